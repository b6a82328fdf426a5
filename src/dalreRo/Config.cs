/*
 * Keeps the signed-in user's identity, session tokens, portrait and display preferences in memory
 * and mirrors nearly every change into the application's persisted settings. Each persisting
 * setter writes one settings key and saves at once, while RefreshFromLocal fills the fields back
 * from those keys, mostly bypassing the setters. UpdateUserInfo takes a server user object,
 * assigns through the setters so that everything is stored, and downloads the portrait image.
 * Static fields hold fixed connection constants, and the constructor builds the shared Socket.IO
 * options from them.
 */
using System;
using System.Collections.Immutable;
using System.Drawing;
using System.IO;
using System.Windows;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using dalreRo.rest;
using dalreRo.bulletDisplay;

namespace dalreRo
{
    /// <summary>
    /// Numeric ids and flags are stored as strings and parsed back with TryParse, so a stored value
    /// that does not parse loads as 0 or false. DateTimes use two different encodings, described at
    /// their setters.
    /// </summary>
    public class Config
    {
        private long userId;
        public long _userId
        {
            get { return userId; }
            set
            {
                userId = value;

                // Saving on every assignment means that setting several properties in a row, as
                // UpdateUserInfo does, writes the settings file once per property.
                Properties.Settings.Default["Galridor_UserId"] = value.ToString();
                Properties.Settings.Default.Save();
            }
        }

        private string nickname = "";
        public string _nickname
        {
            get { return nickname; }
            set
            {
                nickname = value;
                Properties.Settings.Default["Galridor_Nickname"] = value.ToString();
                Properties.Settings.Default.Save();
            }
        }

        private string portrait = "";
        public string _portrait
        {
            get { return portrait; }
            set {
                portrait = value;
                Properties.Settings.Default["Galridor_Portrait"] = value.ToString();
                Properties.Settings.Default.Save();
            }
        }



        private Bitmap portraitImage;
        public Bitmap _portraitImage
        {
            get {
                return portraitImage;
            }

            set {
                portraitImage = value;

                // A null assignment clears the field but leaves the stored image untouched, so the
                // previous portrait comes back on the next RefreshFromLocal.
                if(value != null)
                {
                    String imageString = String.Empty;

                    using (MemoryStream memory = new MemoryStream())
                    {
                        // The image is encoded as PNG bytes and then as Base64 text, because the
                        // setting holds a string; RefreshFromLocal reverses both steps.
                        value.Save(memory, System.Drawing.Imaging.ImageFormat.Png);
                        imageString = Convert.ToBase64String(memory.ToArray());
                    }


                    Properties.Settings.Default["Galridor_PortraitImage"] = imageString;
                    Properties.Settings.Default.Save();
                }
            }
        }

        private string sessionId = "";
        public string _sessionId
        {
            get { return sessionId; }
            set
            {
                sessionId = value;
                Properties.Settings.Default["Galridor_SessionId"] = value.ToString();
                Properties.Settings.Default.Save();
            }
        }

        private DateTime sessionIdExpire;
        public DateTime _sessionIdExpire
        {
            get { return sessionIdExpire; }
            set
            {
                sessionIdExpire = value;
                // ToBinary packs the ticks and the DateTimeKind into one long. A default DateTime
                // encodes to 0, which RefreshFromLocal treats as "never set" and skips.
                Properties.Settings.Default["Galridor_SessionIdExpire"] = value.ToBinary();
                Properties.Settings.Default.Save();
            }
        }

        private string csrftoken = "";
        public string _csrftoken
        {
            get
            {
                return csrftoken;
            }
            set
            {
                csrftoken = value;
                Properties.Settings.Default["Galridor_Csrftoken"] = value.ToString();
                Properties.Settings.Default.Save();
            }
        }

        private DateTime csrftokenExpire;
        public DateTime _csrftokenExpire
        {
            get { return csrftokenExpire; }
            set
            {
                csrftokenExpire = value;
                Properties.Settings.Default["Galridor_CsrftokenExpire"] = value.ToBinary();
                Properties.Settings.Default.Save();
            }
        }

        private long activityId;
        public long _activityId
        {
            get { return activityId; }

            set
            {
                activityId = value;
                Properties.Settings.Default["Galridor_ActivityId"] = value.ToString();
                Properties.Settings.Default.Save();
            }
        }

        private long fileId;
        public long _fileId
        {
            get { return fileId; }

            set
            {
                fileId = value;
                Properties.Settings.Default["Galridor_FileId"] = value.ToString();
                Properties.Settings.Default.Save();
            }
        }

        private BulletWindow.WindowPosition bulletWindowPosition;
        public BulletWindow.WindowPosition _bulletWindowPosition
        {
            get { return bulletWindowPosition; }
            set {
                bulletWindowPosition = value;
                // The enum is stored as its ushort value; RefreshFromLocal unboxes it with the
                // same ushort cast, so the setting must keep exactly that type.
                Properties.Settings.Default["Galridor_BulletWindowPosition"] = (ushort)value;
                Properties.Settings.Default.Save();
            }
        }

        
        /// <summary>
        /// Unlike the other properties, this flag is never persisted, and RefreshFromLocal forces
        /// it back to true.
        /// </summary>
        private bool showBullet = true;
        public bool _showBullet
        {
            get { return showBullet; }
            set { showBullet = value; }
        }



        private bool _enableAudio;
        public bool EnableAudio
        {
            get { return _enableAudio; }
            set {
                _enableAudio = value;
                Properties.Settings.Default["Galridor_EnableAudio"] = value;
                Properties.Settings.Default.Save();
            }
        }

        private bool logged;
        public bool _logged
        {
            get { return logged; }
            set {
                logged = value;
                Properties.Settings.Default["Galridor_Logged"] = value.ToString();
                Properties.Settings.Default.Save();
            }
        }

        private DateTime lastLoginTime = DateTime.MinValue;
        public DateTime _lastLoginTime
        {
            get { return lastLoginTime; }
            set {
                lastLoginTime = value;
                // The time is stored as culture-formatted text, unlike the binary-encoded expiry
                // times, and is read back with DateTime.TryParse.
                Properties.Settings.Default["Galridor_LastLoginTime"] = value.ToString();
                Properties.Settings.Default.Save();
            }
        }
        /// <summary>
        /// Being static, the options are shared by all instances and are replaced each time a
        /// Config is constructed.
        /// </summary>
        public static Quobject.SocketIoClientDotNet.Client.IO.Options _options;
        public Config()
        {
            _options = CreateOptions();
        }
        /// <summary>
        /// Static field initializers run before the instance constructor, so _options_path and
        /// _options_transports are already set when this reads them.
        /// </summary>
        private Quobject.SocketIoClientDotNet.Client.IO.Options CreateOptions()
        {
            Quobject.SocketIoClientDotNet.Client.IO.Options opt = new Quobject.SocketIoClientDotNet.Client.IO.Options();
            opt.Path = _options_path;
            opt.Transports = _options_transports;
            opt.AutoConnect = true;
            opt.Reconnection = true;
            // Delay and timeout are in milliseconds: 500 ms between reconnection tries and 10000
            // ms for a connection attempt, with a very large attempt limit.
            opt.ReconnectionDelay = 500;
            opt.ReconnectionAttempts = 1000000;
            opt.Timeout = 10000;
            return opt;
        }
        #region 静态字符串
        public static string _server = "https://api.edu-server.example";
        public static string _namespace = "/edu";
        public static string _options_path = "/xxedu.socket";
        /// <summary>
        /// The order of the list gives the transport preference, with websocket first and polling
        /// second.
        /// </summary>
        public static ImmutableList<string> _options_transports = ImmutableList<string>.Empty.Add("websocket").Add("polling");
        public static string _protoName = "xxEduProto";
        public static string _protoVersion = "0.1";
        public static short _clientType = 0x40;//64
        public static short _deviceType = 0;
        public static short _lightAppId = 11;
        public static string _clientVersion = "2.3.4";
        public static short _role = 1;//学生端   账号角色
        public static string _apiRoot = "https://api.edu-server.example";//接口的域名
        public static short _logValidationPeriod = 90;  //有效期
        public static short _sessionIdLength = 32;  //长度
        public static int _loginTimeout = 600000;   //登陆超时时间，10分钟
        public static string _streamPushAddress = "rtmp://video-center-bj.alivecdn.com/cos-live/lg-test?vhost=push.live-server.example";
        public static bool includeHidden = false;
        public static string splitFileFormat = "PDF";
        #endregion
        #region 刷新
        /// <summary>
        /// 从本地获取数据
        /// </summary>
        /// <returns></returns>
        public int RefreshFromLocal()
        {

            // Each string key is read only when it is non-null. Fields are assigned directly so
            // that loading does not write the same values back.
            if (Properties.Settings.Default.Galridor_UserId != null)
            {
                string userIdString = (string)Properties.Settings.Default["Galridor_UserId"];
                long userIdnum;
                // If parsing fails, TryParse sets userIdnum to 0, so an unreadable id loads as 0
                // rather than throwing.
                long.TryParse(userIdString, out userIdnum);
                userId = userIdnum;
            }

            if (Properties.Settings.Default.Galridor_SessionId != null)
            {
                sessionId = (string)Properties.Settings.Default["Galridor_SessionId"];
            }


            // A stored 0 is the encoding of a default DateTime, so skipping it leaves the field at
            // its default value.
            if (Properties.Settings.Default.Galridor_SessionIdExpire != 0)
            {
                sessionIdExpire = DateTime.FromBinary((long)Properties.Settings.Default["Galridor_SessionIdExpire"]);
            }

            if (Properties.Settings.Default.Galridor_Csrftoken != null)
            {
                csrftoken = (string)Properties.Settings.Default["Galridor_Csrftoken"];
            }

            if (Properties.Settings.Default.Galridor_CsrftokenExpire != 0)
            {
                csrftokenExpire = DateTime.FromBinary((long)Properties.Settings.Default["Galridor_CsrftokenExpire"]);
            }

            if (Properties.Settings.Default.Galridor_Nickname != null)
            {
                nickname = (string)Properties.Settings.Default["Galridor_Nickname"];
            }

            if (Properties.Settings.Default.Galridor_Portrait != null)
            {
                portrait = (string)Properties.Settings.Default["Galridor_Portrait"];
            }


            if (Properties.Settings.Default.Galridor_PortraitImage != null)
            {
                String imageString = (string)Properties.Settings.Default["Galridor_PortraitImage"];
                // Convert.FromBase64String throws on text that is not valid Base64. An empty
                // string gives an empty array, which the length check below skips.
                byte[] imageBytes = Convert.FromBase64String(imageString);

                if (imageBytes.Length != 0)
                {
                    using (MemoryStream ms = new MemoryStream(imageBytes))
                    using (System.Drawing.Image image = Image.FromStream(ms))
                    {
                        // The image is copied into a new Bitmap while its stream is still open. The
                        // portrait property setter is bypassed, so nothing is re-encoded or saved.
                        portraitImage = new Bitmap(image);
                    }
                }
            }

            if (Properties.Settings.Default.Galridor_ActivityId != null)
            {
                string activityIdString = (string)Properties.Settings.Default["Galridor_ActivityId"];
                long activityIdnum;
                long.TryParse(activityIdString, out activityIdnum);
                activityId = activityIdnum;
            }

            if (Properties.Settings.Default.Galridor_FileId != null)
            {
                string fileIdString = (string)Properties.Settings.Default["Galridor_FileId"];
                long fileIdnum;
                long.TryParse(fileIdString, out fileIdnum);
                fileId = fileIdnum;
            }

            // This read and the audio read below have no null check. They unbox the stored values
            // directly, so the settings must hold a ushort and a bool.
            bulletWindowPosition = (BulletWindow.WindowPosition)(ushort)Properties.Settings.Default["Galridor_BulletWindowPosition"];
            _showBullet = true;

            _enableAudio = (bool)Properties.Settings.Default["Galridor_EnableAudio"];

            if (Properties.Settings.Default.Galridor_Logged != null)
            {
                string loggedString = (string)Properties.Settings.Default["Galridor_Logged"];
                bool loggedBool;
                Boolean.TryParse(loggedString, out loggedBool);
                // This goes through the _logged setter, so refreshing writes and saves the setting
                // again. A string that does not parse stores "False".
                _logged = loggedBool;
            }

            if (Properties.Settings.Default.Galridor_LastLoginTime != null)
            {
                string lastLoginTimeString = (string)Properties.Settings.Default["Galridor_LastLoginTime"];
                DateTime lastLoginTimeDate;
                DateTime.TryParse(lastLoginTimeString, out lastLoginTimeDate);
                // Also assigned through its setter, so the value is saved again. If parsing fails
                // it becomes DateTime.MinValue and is re-saved in that form.
                _lastLoginTime = lastLoginTimeDate;
            }
            // Always returns 0; no step reports failure through the return value.
            return 0;
        }


        /// <summary>
        /// Every assignment here goes through a persisting setter, so the whole profile is saved as
        /// it is applied. The "id" token must convert to long.
        /// </summary>
        public void UpdateUserInfo(JObject userInfo)
        {
            _userId = (long)userInfo["id"];
            _nickname = (string)userInfo["nickname"] ?? "";
            // A missing or empty portrait_qc both map to "", which skips the download below.
            if ((string)userInfo["portrait_qc"] == null || (string)userInfo["portrait_qc"] == "")
            {
                _portrait = "";
            }
            else
            {
                _portrait = (string)userInfo["portrait_qc"];
            }
            

            if (_portrait != "")
            {
                
                // A null result or one of at most one byte is ignored, so the previous
                // portraitImage stays in place when the download yields nothing usable.
                byte[] imageBuf = RestBase.DownloadFile(_portrait);

                if (imageBuf != null && imageBuf.Length > 1)
                {
                    using (MemoryStream ms = new MemoryStream(imageBuf))
                    using (System.Drawing.Image image = Image.FromStream(ms))
                    {
                        // Assigning through the property makes the setter re-encode this copy as
                        // PNG Base64 and save it, so the next RefreshFromLocal restores it.
                        _portraitImage = new Bitmap(image);
                    }
                }
            }
        }

        #endregion
    }


}
