/*
 * Handles bullet messages: the MSGBULLET is kept at construction and passed to the add-in's
 * MsgBulletHandler when Start reaches InvokeUserHandlers; the other overrides return the base
 * defaults.
 */
using Quobject.SocketIoClientDotNet.Client;
using Newtonsoft.Json.Linq;
using itext = iTextSharp.text;
using com.eltetor.eduproto;
using System.Runtime.Remoting.Messaging;

namespace dalreRo.socket.msghandler
{
    class BulletHandler : BaseHandler
    {
        MsgType msgType;
        MSGBULLET msg;
        public BulletHandler(UniversalHandler universalHandler, MSGBULLET msg)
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
            Globals.ThisAddIn.MsgBulletHandler(this.msg);
            return 0;
        }
    }
}
