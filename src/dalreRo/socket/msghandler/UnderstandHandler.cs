/*
 * Handles understand messages by keeping the MSGUNDERSTAND at construction and passing it to the
 * add-in's MsgUnderstandHandler when Start reaches InvokeUserHandlers; the other overrides return
 * the base defaults.
 */
using Quobject.SocketIoClientDotNet.Client;
using Newtonsoft.Json.Linq;
using itext = iTextSharp.text;
using com.eltetor.eduproto;
using System.Runtime.Remoting.Messaging;

namespace dalreRo.socket.msghandler
{
    class UnderstandHandler : BaseHandler
    {
        MsgType msgType;
        MSGUNDERSTAND msg;
        public UnderstandHandler(UniversalHandler universalHandler, MSGUNDERSTAND msg)
        :base(universalHandler, msg)
        {
            this.msgType = MsgType.TBullet;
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
            Globals.ThisAddIn.MsgUnderstandHandler(this.msg);
            return 0;
        }
    }
}
