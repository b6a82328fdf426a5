using System;
using Quobject.SocketIoClientDotNet.Client;
using Newtonsoft.Json.Linq;
using Google.Protobuf;
using com.eltetor.eduproto;

namespace dalreRo.socket
{
    /// <summary>
    /// Wraps one outgoing message in an XXEDUMSG and emits its bytes on the socket under
    /// Config._protoName, the event SocketAgent also listens to.
    /// </summary>
    class Sender
    {
        private SocketAgent agent;
        private Socket socket;

        public Sender(SocketAgent agent, Socket socket)
        {
            this.agent = agent;
            this.socket = socket;
        }

        /// <summary>
        /// Only TEvent and TSys are built here; other types go out with an empty MSGCONTENT.
        /// </summary>
        public void SendMessage(CONTEXT context, MsgType msgType, JObject msg)
        {
            // Real epoch milliseconds (UTC), for whenCreated and the event time alike.
            long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            MSGCONTENT content = new MSGCONTENT();
            switch (msgType)
            {
                case MsgType.TEvent:
                    MSGEVENT msgEvent = new MSGEVENT { Type = (EventType)(int)msg["type"], Time = now };
                    if (msg["slideTo"] != null)
                        msgEvent.SlideJump = new SlideJump { To = new SLIDE { Index = (int)msg["slideTo"] } };
                    content.MsgEvent.Add(msgEvent);
                    break;
                case MsgType.TSys:
                    // type carries a MsgSysType number, e.g. EventType.SysQuery = QUERY (40).
                    MSGSYS msgSys = new MSGSYS { Type = (MsgSysType)(int)msg["type"] };
                    if (msg["queryType"] != null)
                        msgSys.Query = new MsgSysQuery
                        {
                            Type = (SysQueryType)(int)msg["queryType"],
                            Method = (SysQueryMethod)(int)msg["queryMethod"],
                            Params = (string)msg["queryParams"]
                        };
                    content.MsgSys.Add(msgSys);
                    break;
            }

            XXEDUMSG message = new XXEDUMSG
            {
                RouteType = MsgRouteType.C2S,
                Userid = this.agent.config._userId,
                Role = (ROLE)Config._role,
                Version = Config._protoVersion,
                WhenCreated = now,
                Context = context
            };
            message.MsgContent.Add(content);
            this.socket.Emit(Config._protoName, message.ToByteArray());
        }
    }
}
