/*
 * Keeps one Socket.IO connection to the server's namespace. SetCookie writes client and session
 * identity into the connection options, and Connect opens a socket with those options and wires
 * lifecycle and message listeners. Incoming protocol messages are parsed and passed to
 * UniversalHandler. A disconnect leads to OnReconnect unless selfDisconnect is set, while
 * reconnect errors, reconnect failures and connect timeouts lead to it every time. OnReconnect
 * refreshes the cookies and calls Connect again, which replaces the socket.
 */
using System;
using System.Windows.Forms;
using Qiniu.Http;
using Qiniu.Storage;
using Quobject.SocketIoClientDotNet.Client;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using RestSharp.Authenticators;
using dalreRo.socket.msghandler;
using dalreRo.rest;
using dalreRo.rest.data;

namespace dalreRo.socket
{
    class SocketAgent
    {
        public Config config;

        private string srvURL;
        private Quobject.SocketIoClientDotNet.Client.IO.Options options;
        private Socket socket;

        /// <summary>
        /// Set by the connect listener and cleared by OnDisconnect; reconnect attempts leave it
        /// false until a connect event fires.
        /// </summary>
        public bool connected = false;
        /// <summary>
        /// Read by the disconnect listener: while this is false, any disconnect event starts a
        /// reconnect.
        /// </summary>
        public bool selfDisconnect = false;

        private static log4net.ILog Log { get { return ThisAddIn.log; } }

        public SocketAgent(Config config)
        {
            this.config = config;
            this.srvURL = Config._server + Config._namespace;
            this.options = Config._options;
        }

        public int SetCookie()
        {
            // Each cookie is overwritten if present and added if not, so calling this again only
            // refreshes the values. It must run before Connect for the new socket to send them,
            // and it always returns 0.
            if (this.options.Cookies.ContainsKey("clienttype"))
                this.options.Cookies["clienttype"] = Config._clientType.ToString();
            else
                this.options.Cookies.Add("clienttype", Config._clientType.ToString());

            if (this.options.Cookies.ContainsKey("devicetype"))
                this.options.Cookies["devicetype"] = Config._deviceType.ToString();
            else
                this.options.Cookies.Add("devicetype", Config._deviceType.ToString());

            if (this.options.Cookies.ContainsKey("clientversion"))
                this.options.Cookies["clientversion"] = Config._clientVersion;
            else
                this.options.Cookies.Add("clientversion", Config._clientVersion);

            if (this.options.Cookies.ContainsKey("protoversion"))
                this.options.Cookies["protoversion"] = Config._protoVersion;
            else
                this.options.Cookies.Add("protoversion", Config._protoVersion);

            if (this.options.Cookies.ContainsKey("lightappid"))
                this.options.Cookies["lightappid"] = Config._lightAppId.ToString();
            else
                this.options.Cookies.Add("lightappid", Config._lightAppId.ToString());


            if (this.options.Cookies.ContainsKey("role"))
                this.options.Cookies["role"] = Config._role.ToString();
            else
                this.options.Cookies.Add("role", Config._role.ToString());

            if (this.options.Cookies.ContainsKey("userid"))
                this.options.Cookies["userid"] = this.config._userId.ToString();
            else
                this.options.Cookies.Add("userid", this.config._userId.ToString());

            if (this.options.Cookies.ContainsKey("activityid"))
                this.options.Cookies["activityid"] = this.config._activityId.ToString();
            else
                this.options.Cookies.Add("activityid", this.config._activityId.ToString());

            if (this.options.Cookies.ContainsKey("fileid"))
                this.options.Cookies["fileid"] = this.config._fileId.ToString();
            else
                this.options.Cookies.Add("fileid", this.config._fileId.ToString());

            if (this.options.Cookies.ContainsKey("sessionid"))
                this.options.Cookies["sessionid"] = this.config._sessionId;
            else
                this.options.Cookies.Add("sessionid", this.config._sessionId);

            return 0;
        }

        public int Connect()
        {
            // Any existing socket is closed and marked disconnected before the field is replaced.
            if (this.socket != null)
                this.OnDisconnect();
            this.socket = IO.Socket(this.srvURL, this.options);
            this.socket.On(Socket.EVENT_CONNECT, () =>
            {
                Log.Info("EVENT_CONNECT");
                this.OnConnect();
            });
            this.socket.On(Socket.EVENT_RECONNECT, () =>
            {
                Log.Info("EVENT_RECONNECT");
            });
            this.socket.On(Socket.EVENT_RECONNECT_ATTEMPT, () =>
            {
                Log.Info("EVENT_RECONNECT_ATTEMPT");
            });
            // A disconnect always closes the socket; only when selfDisconnect is false does it go
            // on to rebuild the connection through OnReconnect.
            this.socket.On(Socket.EVENT_DISCONNECT, (data) =>
            {
                Log.Info("EVENT_DISCONNECT");
                Log.Info("selfDisconnect: " + this.selfDisconnect.ToString());
                this.OnDisconnect();
                if (this.selfDisconnect == false)
                    this.OnReconnect();
            });
            this.socket.On(Socket.EVENT_ERROR, (e) =>
            {
                Log.Info("EVENT_ERROR: " + e.ToString());
            });
            // Reconnect errors and connect timeouts close the socket first and then reconnect; a
            // reconnect failure goes straight to reconnecting.
            this.socket.On(Socket.EVENT_RECONNECT_ERROR, (e) =>
            {
                Log.Info("EVENT_RECONNECT_ERROR: " + e.ToString());
                this.OnConnectError();
                this.OnReconnect();
            });
            this.socket.On(Socket.EVENT_RECONNECT_FAILED, (e) =>
            {
                Log.Info("EVENT_RECONNECT_FAILED: " + e.ToString());
                this.OnReconnect();
            });
            this.socket.On(Socket.EVENT_CONNECT_TIMEOUT, (e) =>
            {
                Log.Info("EVENT_CONNECT_TIMEOUT: " + e.ToString());
                this.OnConnectError();
                this.OnReconnect();
            });
            // The protocol listener is added last, on the same socket, so every new socket from a
            // reconnect gets it again.
            this.ConstructHandlers();
            return 0;
        }

        public void Disconnect()
        {
            if (this.socket != null || this.connected)
                this.OnDisconnect();
        }

        private void OnConnect()
        {
            this.connected = true;
        }

        private void ConstructHandlers()
        {
            
            // Payloads on the protocol event are cast to bytes and parsed as a protobuf message.
            // Only HandlerException is caught here, so a bad cast or parse error escapes the
            // listener; errors inside processing are logged by UniversalHandler below.
            this.socket.On(Config._protoName, (data) =>
            {
                try {
                    var msg = com.eltetor.eduproto.XXEDUMSG.Parser.ParseFrom((byte[])data);
                    this.UniversalHandler(msg);
                }
                catch (HandlerException e)
                {
                    Log.Error("ConstructHandlers: this.config._protoName: ", e);
                }
            });
        }

        private void OnConnectError()
        {
            this.socket.Close();
        }

        private void OnReconnect()
        {
            // The cookies are rewritten before connecting so the new socket carries the current
            // user, activity, file and session values from config.
            Log.Info("Going to reconnect the server...");
            this.SetCookie();
            this.Connect();
        }

        private void OnDisconnect()
        {
            this.connected = false;
            this.socket.Close();
        }

        public void SendMessage(com.eltetor.eduproto.CONTEXT context, com.eltetor.eduproto.MsgType msgType, JObject msg)
        {
            // A new Sender is built for each call around the current socket, so after a reconnect,
            // messages go out on the replacement.
            Sender sender = new Sender(this, this.socket);
            sender.SendMessage(context, msgType, msg);
        }

        private void UniversalHandler(com.eltetor.eduproto.XXEDUMSG message)
        {
            try
            {
                // Any exception from processing is logged and dropped here rather than leaving the
                // socket listener.
                UniversalHandler uh = new UniversalHandler(this, this.socket, message);
                uh.Process();
            }
            catch (Exception e)
            {
                Log.Error("UniversalHandler", e);
            }
        }
    }
}
