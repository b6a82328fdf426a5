/*
 * Handler for event messages whose overrides return the base defaults. It neither stores the
 * MSGEVENT nor overrides InvokeUserHandlers, so Start on it runs only no-op stages.
 */
using System;
using Quobject.SocketIoClientDotNet.Client;
using Newtonsoft.Json.Linq;
using itext = iTextSharp.text;
using System.Runtime.Remoting.Messaging;
using com.eltetor.eduproto;

namespace dalreRo.socket.msghandler
{
    class EventHandler : BaseHandler
    {
        MsgType msgType;

        public EventHandler(UniversalHandler universalHandler, MSGEVENT msg)
        : base(universalHandler, msg)
        {
            this.msgType = MsgType.TEvent;
        }

        public override int CheckMsgFormat()
        {
            return 1;
        }

        public override int PreForward()
        {
            return 0;
        }

        public override int Forward()
        {
            return 0;
        }
    }
}
