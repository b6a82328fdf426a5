/*
 * Hands each message in a parsed XXEDUMSG to a handler for its kind. Every handler receives this
 * object, so it can reach the agent, the socket and the whole message.
 */
using Quobject.SocketIoClientDotNet.Client;
using com.eltetor.eduproto;
using dalreRo.socket.msghandler;

namespace dalreRo.socket
{
    /// <summary>
    /// Starts one handler for each message in every MSGCONTENT of an incoming XXEDUMSG. MsgAck has
    /// no handler and is left alone.
    /// </summary>
    class UniversalHandler
    {
        /// <summary>
        /// The fields are set once by the constructor. Every handler that Process creates shares
        /// them.
        /// </summary>
        public SocketAgent agent;
        public Socket socket;
        public XXEDUMSG message;

        public UniversalHandler(SocketAgent agent, Socket socket, XXEDUMSG message)
        {
            this.agent = agent;
            this.socket = socket;
            this.message = message;
        }

        /// <summary>
        /// Within each content, handlers start in a fixed order of kinds: system, config, event,
        /// bullet, understand, comment. Then the next content follows. A message with no contents
        /// starts nothing.
        /// </summary>
        public void Process()
        {
            foreach (MSGCONTENT content in this.message.MsgContent)
            {
                foreach (MSGSYS msg in content.MsgSys)
                    new SysHandler(this, msg).Start();
                foreach (MSGCONFIG msg in content.MsgConfig)
                    new ConfigHandler(this, msg).Start();
                foreach (MSGEVENT msg in content.MsgEvent)
                    new EventHandler(this, msg).Start();
                foreach (MSGBULLET msg in content.MsgBullet)
                    new BulletHandler(this, msg).Start();
                foreach (MSGUNDERSTAND msg in content.MsgUnderstand)
                    new UnderstandHandler(this, msg).Start();
                foreach (MSGCOMMENT msg in content.MsgComment)
                    new CommentHandler(this, msg).Start();
            }
        }
    }
}
