/*
 * Base for the per-type socket message handlers. Start runs a fixed pipeline of overridable hooks:
 * ProcessIn, PreForward, Forward, PreRespond, Respond, ProcessOut and then InvokeUserHandlers.
 * Subclasses override only the stages they need.
 */
using Quobject.SocketIoClientDotNet.Client;
using Newtonsoft.Json.Linq;
using itext = iTextSharp.text;
using Google.Protobuf;

namespace dalreRo.socket.msghandler
{
    class BaseHandler
    {
        UniversalHandler uh;
        Socket socket;
        IMessage msg;
        IMessage _object;

        public BaseHandler(UniversalHandler universalHandler, IMessage msg)
        {
        }

        /// <summary>
        /// The hook return codes are ignored, so no stage can stop later ones, and Start always
        /// returns 0; CheckMsgFormat is not part of the run.
        /// </summary>
        public virtual int Start()
        {
            this.ProcessIn();
            this.PreForward();
            this.Forward();
            this.PreRespond();
            this.Respond();
            this.ProcessOut();
            this.InvokeUserHandlers();
            return 0;
        }

        public virtual int ProcessIn()
        {
            return 0;
        }

        public virtual int CheckMsgFormat()
        {
            return 1;
        }

        public virtual int PreForward()
        {
            return 0;
        }

        public virtual int Forward()
        {
            return 0;
        }

        public virtual int PreRespond()
        {
            return 0;
        }

        public virtual int Respond()
        {
            return 0;
        }

        public virtual int ProcessOut()
        {
            return 0;
        }

        public virtual int InvokeUserHandlers()
        {
            return 0;
        }
    }
}
