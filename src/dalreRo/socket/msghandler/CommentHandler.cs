/*
 * Handler for comment messages whose overrides return the base defaults. InvokeUserHandlers is not
 * overridden and the message is not kept, so Start on it runs only no-op stages.
 */
using Quobject.SocketIoClientDotNet.Client;
using Newtonsoft.Json.Linq;
using itext = iTextSharp.text;
using com.eltetor.eduproto;
using System.Runtime.Remoting.Messaging;

namespace dalreRo.socket.msghandler
{
    class CommentHandler : BaseHandler
    {
        MsgType msgType;
        public CommentHandler(UniversalHandler universalHandler, MSGCOMMENT msg)
        :base(universalHandler, msg)
        {
            this.msgType = MsgType.TComment;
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
