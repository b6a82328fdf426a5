/*
 * Handles system messages by keeping the MSGSYS at construction and passing it to the add-in's
 * MsgSysHandler when Start reaches InvokeUserHandlers; the other overrides return the base
 * defaults.
 */
using Quobject.SocketIoClientDotNet.Client;
using Newtonsoft.Json.Linq;
using itext = iTextSharp.text;
using com.eltetor.eduproto;
using System.Runtime.Remoting.Messaging;

namespace dalreRo.socket.msghandler
{
    class SysHandler : BaseHandler
    {
        MsgType msgType;
        MSGSYS msg;

        public SysHandler(UniversalHandler universalHandler, MSGSYS msg)
        :base(universalHandler, msg)
        {
            this.msgType = MsgType.TSys;
            this.msg = msg;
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

        /// <summary>
        /// Reached last in Start; this call is the handler's only effect.
        /// </summary>
        public override int InvokeUserHandlers()
        {
            Globals.ThisAddIn.MsgSysHandler(this.msg);
            return 0;
        }
    }
}
