/*
 * Handler for config messages that overrides only CheckMsgFormat and PreForward, with the base
 * results, so Start on it runs only no-op stages.
 */
using Quobject.SocketIoClientDotNet.Client;
using Newtonsoft.Json.Linq;
using itext = iTextSharp.text;
using System.Runtime.Remoting.Messaging;
using com.eltetor.eduproto;

namespace dalreRo.socket.msghandler
{
    class ConfigHandler : BaseHandler
    {
        MsgType msgType;
        public ConfigHandler(UniversalHandler universalHandler, MSGCONFIG msg)
        :base(universalHandler, msg)
        {
            this.msgType = MsgType.TConfig;
        }

        public override int CheckMsgFormat()
        {
            return 1;
        }

        public override int PreForward()
        {
            return 0;
        }
    }
}
