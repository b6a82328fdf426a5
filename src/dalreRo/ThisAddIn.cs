/*
 * Runs a PowerPoint add-in that signs a teacher in, publishes the open presentation as a live
 * activity and drives that broadcast. Startup loads the local config and restores a saved session
 * if CheckUserLogin accepts it. It then opens a socket agent, which the login handlers also do
 * after a fresh login. BeginBroadcast and EndBroadcast switch the IsBroadcasting flag, the ribbon
 * controls, voice recording and the slide show. PowerPoint's slide show and presentation events
 * read that flag and the captured broadcasting presentation to create status and bullet windows,
 * report slide jumps and block closing or opening other files. Incoming socket messages reach the
 * Msg*Handler methods and are marshalled onto the WPF windows' dispatchers, while the shared
 * context supplies the group, activity and file data that both send methods pass along.
 */
using com.eltetor.eduproto;
using log4net;
using log4net.Config;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Tools;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using dalreRo.bulletDisplay;
using dalreRo.capture;
using dalreRo.models;
using dalreRo.rest;
using dalreRo.rest.data;
using dalreRo.socket;
using dalreRo.utils;
using dalreRo.windows;
using dalreRo.wpf;
using Activity = dalreRo.rest.data.Activity;
using File = System.IO.File;

namespace dalreRo
{
    [Microsoft.VisualStudio.Tools.Applications.Runtime.StartupObjectAttribute(0)] [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public sealed partial class ThisAddIn : Microsoft.Office.Tools.AddInBase
    {
        /// <summary>
        /// Shared broadcast state: RefershContext fills it from an activity, both send methods pass
        /// it with each message, and EndBroadcast reads ActivityId and File.Id for the summary
        /// window before resetting ActivityId to 0.
        /// </summary>
        public CONTEXT context = new CONTEXT();
        public PowerPoint ppt;

        /// <summary>
        /// Captured by BeginBroadcast and cleared by EndBroadcast, so PresentationBeforeClose can
        /// cancel closing for this one presentation only, not for every open file.
        /// </summary>
        private Presentation _broadcastingPresentation;

        /// <summary>
        /// When Application.ActivePresentation throws, the presentation of the active
        /// protected-view window is returned instead; if that fallback also fails, its exception
        /// reaches the caller.
        /// </summary>
        public Presentation ActivePresentation
        {
            get
            {
                try
                {
                    return Application.ActivePresentation;
                }
                catch
                {
                    return Application.ActiveProtectedViewWindow.Presentation;
                }
            }
        }

        // 教师端ppt, 账号, 提交信息用
        public static JObject userInfo;
        /// <summary>
        /// Logger named after ThisAddIn; XmlConfigurator.Configure at startup sets up its appenders
        /// before the first message is written.
        /// </summary>
        public static ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);


        //socket
        private SocketAgent sa;

        // Config object for storing common settings
        public Config config;

        // Voice Recorder
        public VoiceRecoder voiceRecorder;

        //登录窗口对象
        private FormLoginQrcode formLoginQrcode;

        private FormLoginUsername formLoginUsername;

        // 已登录用户信息窗口
        private FormUserInfo formUserInfo;

        /// <summary>
        /// Reused by ShowPublishWindow while it is still loaded; a closed window is replaced by a
        /// new instance on the next call.
        /// </summary>
        public PublishBroadcastWindow _publishBroadcastWindow;

        /// <summary>
        /// Central guard: the slide show, message and presentation handlers all return early or
        /// behave differently while this is false.
        /// </summary>
        public bool IsBroadcasting = false;


        // 以下为直播过程中需要的实体，普通操作不用

        // 用于展示用户弹幕的窗口
        public BulletWindow BulletWindow;

        // 用于展示直播状态的窗口
        private BroadcastStatusWindow _broadcastStatusWindow;

        // 以下两个字段用于控制直播过程中slideShow
        private bool _shouldCloseAfterOpen;

        /// <summary>
        /// Set by ContinueSlideShow just before Run so the first SlideShowNextSlide raised after
        /// the show starts is consumed without being reported; the GotoSlide that follows raises
        /// the event that is sent. It is also cleared if Run fails, so a later real jump is not
        /// swallowed.
        /// </summary>
        private bool _continueBroadcast;

        /// <summary>
        /// Cleared on logout so no group data from the previous account remains.
        /// </summary>
        public List<GalriDorGroup> groupList = new List<GalriDorGroup>();

        /// <summary>
        /// Shorthand for the default ribbon, reached through Globals, that all ribbon updates in
        /// this class go through.
        /// </summary>
        private static RibbonMenu Ribbon => Globals.Ribbons.RibbonDefault;

        /// <summary>
        /// Selects both which login form OnLoginClick shows and which branch OnLoginSuccess takes,
        /// so it must match the form that reported the login.
        /// </summary>
        public bool loginQrcode = true;

        #region Application Console

        /// <summary>
        /// The relative path is joined by plain string concatenation, so it must start with a
        /// separator: a directory of C:\addin and "\tools\a.exe" give C:\addin\tools\a.exe.
        /// CodeBase is a URI, and LocalPath turns it into a file path. A missing file raises
        /// FileNotFoundException with no file name.
        /// </summary>
        public static string GetExternalExeFilePath(string relativePath)
        {
            Uri tempDir = new Uri(Assembly.GetExecutingAssembly().CodeBase);
            var exeFileName = Path.GetDirectoryName(tempDir.LocalPath) + relativePath;
            if (!File.Exists(exeFileName)) throw new FileNotFoundException();
            return exeFileName;
        }
        
        /// <summary>
        /// Same assembly directory as GetExternalExeFilePath, returned without any existence check.
        /// </summary>
        public static string GetExternalFilePath()
        {
            Uri tempDir = new Uri(Assembly.GetExecutingAssembly().CodeBase);
            return Path.GetDirectoryName(tempDir.LocalPath);
        }

        /// <summary>
        /// Called once during startup, before any real WPF window is opened, so the 10 by 10 dummy
        /// absorbs the first-load behaviour described below and is closed at once.
        /// </summary>
        private void PreloadMetroWindow()
        {
            //由于wpf首次加载时会有著名的最大化bug(使得wpf应用会着色全部屏幕)，目前修复比较方便的方式是先预加载一个wpf窗口
            PublishBroadcastWindow dummy = new PublishBroadcastWindow(true, false){Width = 10, Height = 10};
            dummy.Show();
            dummy.Close();
        }

        #endregion

        /// <summary>
        /// The order matters: logging is configured first, the config is loaded before request
        /// headers are set and before any handler can read it, and the socket is opened only when a
        /// saved login is still valid.
        /// </summary>
        private void ThisAddIn_Startup(object sender, System.EventArgs e)
        {
            XmlConfigurator.Configure();
            config = new Config();
            config.RefreshFromLocal();
            // Only the common headers are set here; session cookies and the CSRF header are added
            // later, either just below when the saved login is restored or in OnLoginSuccess.
            RestBase.AddCommonHeaders();

            // These handlers stay attached for the add-in's lifetime; each one checks
            // IsBroadcasting itself, rather than being attached only while broadcasting.
            Application.SlideShowBegin += Application_SlideShowBegin;
            Application.SlideShowEnd += Application_SlideShowEnd;
            Application.SlideShowNextSlide += Application_SlideShowNextSlide;
            Application.PresentationBeforeClose += Application_PresentationBeforeClose;
            Application.PresentationOpen += Application_PresentationOpen;
            Application.AfterPresentationOpen += Application_AfterPresentationOpen;

            // Preloading happens before the ribbon is touched and before any broadcast window can
            // be created.
            PreloadMetroWindow();
            // Applies the bullet window position stored in config to the ribbon so it shows the
            // saved choice.
            Ribbon.UpdateBulletWindowPositions(config._bulletWindowPosition);

            // 按本地保存的设置开启语音；ffmpeg.exe未部署时记录错误并继续启动
            if (config.EnableAudio)
            {
                try
                {
                    EnableAudio();
                }
                catch (Exception error)
                {
                    log.Error(error.Message);
                }
            }

            // 本地保存的登录仍有效时，恢复会话并连接socket
            if (CheckUserLogin())
            {
                // The cookies and CSRF header are restored before the ribbon shows the user and
                // before the socket agent is built, so both the REST client and the agent's
                // SetCookie work with the restored session.
                RestBase.AddSessionCookies();
                RestBase.AddCsrfTokenHeader();
                Ribbon.ShowUserInfo();
                SocketIoInit();
            }
        }

        private void ThisAddIn_Shutdown(object sender, System.EventArgs e)
        {
            
        }

        #region VSTO generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InternalStartup()
        {
            // These handlers are attached here, before FinishInitialization calls OnStartup, which
            // is what makes ThisAddIn_Startup run at all.
            this.Startup += new System.EventHandler(ThisAddIn_Startup);
            this.Shutdown += new System.EventHandler(ThisAddIn_Shutdown);
        }

        #endregion

        private void UI_RefreshAccount(bool loginState)
        {
            
        }

        #region Account methods

        /// <summary>
        /// Each failing check also clears config._logged, so later code that reads the flag
        /// directly sees the user as logged out. A session id is accepted only when its length
        /// equals Config._sessionIdLength.
        /// </summary>
        public bool CheckUserLogin()
        {
            if (!config._logged || IsExpired())
            {
                config._logged = false;
                return false;
            }
            if (config._sessionId.Length != Config._sessionIdLength)
            {
                config._logged = false;
                return false;
            }
            return true;
        }

        bool IsExpired()
        {
            TimeSpan currentTime = new TimeSpan(DateTime.Now.Ticks);
            TimeSpan t = new TimeSpan(config._lastLoginTime.Ticks);

            TimeSpan t2 = currentTime.Subtract(t).Duration();
            return t2.Days < Config._logValidationPeriod;
        }
        /// <summary>
        /// Each call builds a new SocketAgent from the current config and replaces sa. Any
        /// exception from construction, SetCookie or Connect is logged and not rethrown, so login
        /// and startup carry on without a socket.
        /// </summary>
        int SocketIoInit()
        {
            log.Error("开始初始化socket连接");
            try
            {
                sa = new SocketAgent(config);
                sa.SetCookie();
                sa.Connect();
            }
            catch (Exception e)
            {
                log.Error(e.Message);
                return 0;
            }
            return 0;
        }
        #endregion


        #region Rest and Socket.io Co-invoking methods
        /// <summary>
        /// The file URL, name, size and checksum come from activity.survey.file, while the file id
        /// comes from activity.fileId. The activity author is built from the logged-in account
        /// stored in config, with the nickname used for both the nickname and the username.
        /// </summary>
        public void RefershContext(Activity activity)
        {
            context.GroupId = activity.group;
            context.GroupName = activity.groupName;
            context.ActivityId = activity.activityId;
            FILE file = new FILE()
            {
                Url = activity.survey.file.url,
                Id = activity.fileId,
                Name = activity.survey.file.name,
                Size = activity.survey.file.size,
                Hash = activity.survey.file.checksum
            };
            context.File = file;
            Client clientInfo = new com.eltetor.eduproto.Client
            {
                ClientID = (int)Globals.ThisAddIn.config._userId,
                ClientNickname = Globals.ThisAddIn.config._nickname,
                ClientUsername = Globals.ThisAddIn.config._nickname,
                ClientPhotoID = Globals.ThisAddIn.config._portrait
            };
            context.ActivityAuthor = clientInfo;
        }

        /// <summary>
        /// Called after publishing succeeds: a live publish starts broadcasting at once, using the
        /// audio setting stored in config, while a prepublish only shows a notice.
        /// </summary>
        public void OnActivityPublishSuccess(bool shouldBeginBroadcast)
        {
            // BeginBroadcast
            if (shouldBeginBroadcast)
            {
                BeginBroadcast(config.EnableAudio);
                return;
            }
            MessageBox.Show("预发布成功，你可以点击\"开始直播\"-\"从预发布列表选择\"以开始");
        }

        /// <summary>
        /// Audio is enabled before BeginBroadcast because BeginBroadcast calls voiceRecorder.Start,
        /// and EnableAudio is where the recorder is created and a device chosen.
        /// </summary>
        public void OnPrepublishedActivitySelected(bool enableAudio)
        {
            if (enableAudio)
            {
                EnableAudio();
            }
            BeginBroadcast(enableAudio);
        }

        /// <summary>
        /// Ignored unless a broadcast is running and its status window exists. Votes of any type
        /// other than understood or misunderstood count toward neither total.
        /// </summary>
        public void MsgUnderstandHandler(object obj)
        {
            MSGUNDERSTAND msgUnderstand = (MSGUNDERSTAND)obj;
            if (!IsBroadcasting || _broadcastStatusWindow == null)
                return;
            SLIDE slide = msgUnderstand.Slide;
            int slideIndex = slide.Index;
            int newUnderstand = 0;
            int newMisunderstand = 0;
            foreach (UNDERSTAND understand in msgUnderstand.Understand)
            {
                if (understand.Understand == UNDERSTANDTYPE.UUndersatood)
                    newUnderstand++;
                if (understand.Understand == UNDERSTANDTYPE.UMisunderstood)
                    newMisunderstand++;
            }

            // Counts are merged on the UI thread. The message carries new votes, which are added
            // to what the window already shows: 3 understood, 1 not, plus a message with 2 and 1
            // gives 5 and 2. The window is captured, as EndBroadcast may clear the field first.
            BroadcastStatusWindow statusWindow = _broadcastStatusWindow;
            statusWindow.Dispatcher.InvokeAsync(() =>
            {
                Tuple<int, int> currInfo = statusWindow.GetSlideGetMissInfo(slideIndex);
                int newUnd = currInfo.Item1 + newUnderstand;
                int newMis = currInfo.Item2 + newMisunderstand;
                statusWindow.UpdateSlideGetMissInfo(slideIndex, newUnd, newMis);
            });
        }

        /// <summary>
        /// There is no queue: when the agent is missing or not connected, the event is dropped and
        /// only a warning is logged.
        /// </summary>
        public void SendMsgEvent(JObject content)
        {
            if (sa != null && sa.connected)
            {
                sa.SendMessage(context, MsgType.TEvent, content);
                return;
            }

            log.Warn("SendMsgEvent: socket is not connected.");
        }

        /// <summary>
        /// Each bullet is wrapped in BulletData and shot on the bullet window's dispatcher; when no
        /// bullet window exists, for example outside a broadcast, the message is dropped.
        /// </summary>
        public void MsgBulletHandler(object obj)
        {
            MSGBULLET bullet = (MSGBULLET)obj;
            BulletWindow?.Dispatcher.InvokeAsync(() =>
            {
                BulletData bd = new BulletData(bullet);
                BulletWindow.Shoot(bd);
            });
        }


        /// <summary>
        /// As with SendMsgEvent, a system message sent while disconnected is dropped with a
        /// warning.
        /// </summary>
        public void SendMsgSys(JObject content)
        {
            if (sa != null && sa.connected)
            {
                sa.SendMessage(context, MsgType.TSys, content);
                return;
            }
            log.Warn("SendMsgSys: socket is not connected.");
        }

        /// <summary>
        /// Only query messages are handled, and all other system types are ignored. A failed cast,
        /// JSON parse or unknown query type is caught here and logged.
        /// </summary>
        public void MsgSysHandler(object obj)
        {
            try
            {
                MSGSYS msgSys = (MSGSYS)obj;
                if (msgSys.Type == MsgSysType.Query)
                {
                    MsgSysQuery query = msgSys.Query;
                    MsgSysQueryHandler(msgSys, query);
                }
            }
            catch (Exception ex)
            {
                log.Error(ex.Message);
            }
        }

        /// <summary>
        /// Params and Content are both parsed as JSON before the switch, so malformed text throws
        /// straight to the catch in MsgSysHandler.
        /// </summary>
        public void MsgSysQueryHandler(MSGSYS sys, MsgSysQuery query)
        {
            SysQueryType type = query.Type;
            JObject queryParams = JObject.Parse(query.Params);
            JObject content = JObject.Parse(query.Content);

            switch (type)
            {
                // The enum's zero value is accepted and does nothing.
                case default(SysQueryType):
                    break;
                case SysQueryType.SlideInfo:
                    if (!IsBroadcasting || _broadcastStatusWindow == null)
                    {
                        return;
                    }

                    // Replies are matched to the running activity, and an answer meant for another
                    // activity is dropped.
                    int activityId = (int)queryParams["activityId"];
                    int slideIndex = (int)queryParams["slideIndex"];

                    if (activityId != context.ActivityId)
                    {
                        return;
                    }

                    // Unlike MsgUnderstandHandler, these values replace what the window shows
                    // rather than adding to it: userCount 30, understand 12 and misunderstand 3
                    // set the online count to 30 and the slide's counts to 12 and 3.
                    int onlineCount = (int)content["userCount"];
                    int getCount = (int)content["understand"];
                    int missCount = (int)content["misunderstand"];

                    // The window is captured locally, as in MsgUnderstandHandler, so the queued
                    // lambda still has it if EndBroadcast clears the field first.
                    BroadcastStatusWindow statusWindow = _broadcastStatusWindow;
                    statusWindow.Dispatcher.InvokeAsync(() =>
                    {
                        statusWindow.OnlineCount = onlineCount;
                        statusWindow.UpdateSlideGetMissInfo(slideIndex, getCount, missCount);
                    });
                    break;
                default:
                    // Any other query type throws, which MsgSysHandler catches and logs.
                    throw new ArgumentOutOfRangeException();
            }
        }
        #endregion

        #region Global gui action handler
        /// <summary>
        /// When the saved login is still valid, the user info dialog opens. Otherwise one of the
        /// two login forms opens, chosen by loginQrcode. Any exception is logged rather than shown.
        /// </summary>
        public void OnLoginClick()
        {
            try
            {
                if (CheckUserLogin())
                {
                    //如果已经存在窗口实例，重复点击时是显示同一个窗口
                    if (formUserInfo == null || formUserInfo.IsDisposed)
                    {
                        formUserInfo = new FormUserInfo();
                    }
                    formUserInfo.LoadUserInfo();
                    // The user info form is modal, while the login forms below are shown without
                    // blocking, because the login finishes asynchronously and OnLoginSuccess later
                    // closes them through Invoke.
                    formUserInfo.ShowDialog();
                }
                else
                {
                    if (loginQrcode)
                    {
                        //如果已经有一个登陆窗口，需要将之激活，使用上次的状态
                        if (formLoginQrcode == null || formLoginQrcode.IsDisposed)
                        {
                            formLoginQrcode = new FormLoginQrcode();
                        }
                        formLoginQrcode.Show();
                        if (!formLoginQrcode.Focused)
                        {
                            formLoginQrcode.Activate();
                        }
                    }
                    else
                    {
                        if (formLoginUsername == null || formLoginUsername.IsDisposed)
                        {
                            formLoginUsername = new FormLoginUsername();
                        }
                        formLoginUsername.Show();
                        if (!formLoginUsername.Focused)
                        {
                            formLoginUsername.Activate();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                log.Error(e.Message);
            }
        }

        /// <summary>
        /// Cancelling the confirmation leaves result false and so takes the same OnLogoutFailure
        /// path as a failed server logout.
        /// </summary>
        public async Task OnLogoutClick()
        {
            try
            {
                if (CheckUserLogin())
                {
                    bool result = MessageBox.Show(IsBroadcasting ? "当前正在直播中，退出登录将结束直播，确定退出？" : "确定退出登录？", "退出",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK;
                    if (result)
                    {
                        result = await Account.Logout();
                    }

                    if (result)
                    {
                        // OnLogoutSuccess runs through Invoke on the user info form's thread,
                        // since it updates ribbon state after an await.
                        formUserInfo.Invoke(new Action(OnLogoutSuccess));
                    }
                    else
                    {
                        OnLogoutFailure();
                    }
                }
                else
                {
                    MessageBox.Show("用户未登录，是否现在登录？", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception e)
            {
                log.Error(e.Message);
            }
        }


        /// <summary>
        /// The QR-code path passes the session id. It then refreshes the CSRF token, stores a
        /// session cookie that expires two months from now, copies the csrftoken cookie into
        /// config, adds the CSRF header and fetches the user info. The password path calls this
        /// without arguments and only closes its form. Both failure branches reset the cookies and
        /// header and return before config._logged is set.
        /// </summary>
        public async Task OnLoginSuccess(string sessionId = null)
        {
            if (loginQrcode)
            {
                // The forms are always called through Invoke so their controls are touched on
                // their own thread, whatever thread the awaits resume on.
                formLoginQrcode.Invoke(new Action(() => { formLoginQrcode.ShowLogging(); }));
                //更新CsrfToken后立即获取UserInfo
                if ((await Account.UpdateCsrftoken()))
                {
                    DateTime expireTime = DateTime.Now.AddMonths(2);
                    //获取CookieSessionId
                    config._sessionId = sessionId;
                    config._sessionIdExpire = expireTime;
                    // The session cookie is set on the shared REST client before the header is
                    // added, so the user info request that follows carries the new session.
                    RestBase.SetCookie("sessionid", sessionId, expireTime);
                    //获取CookieCsrfToken
                    Cookie csrfCookie = RestBase.GetCookie("csrftoken");
                    config._csrftoken = csrfCookie.Value;
                    config._csrftokenExpire = csrfCookie.Expires;
                    //客户端的所有Http请求在该登录操作之后均需要添加CsrfTokenHeader
                    RestBase.AddCsrfTokenHeader();

                    //获取UserInfo信息
                    userInfo = await Account.GetUserInfo();
                    //userInfo为空，说明csrftoken过期，需要更新csrftoken后重新发送login请求
                    if (userInfo != null)
                    {
                        //更新config
                        config.UpdateUserInfo(userInfo);
                        if (!formLoginQrcode.IsDisposed)
                        {
                            formLoginQrcode.Invoke(new Action(() => { formLoginQrcode.Close(); }));
                        }
                    }
                    else
                    {
                        // Failure undoes the partial login: the CSRF header is removed and a fresh
                        // CookieContainer discards every stored cookie.
                        RestBase.RemoveCsrfTokenHeader();
                        RestBase.client.CookieContainer = new CookieContainer();
                        if (!formLoginQrcode.IsDisposed)
                        {
                            formLoginQrcode.Invoke(new Action(() => { formLoginQrcode.OnQrCodeLoginFailed(); }));
                        }
                        return;
                    }
                }
                else
                {
                    RestBase.RemoveCsrfTokenHeader();
                    RestBase.client.CookieContainer = new CookieContainer();
                    if (!formLoginQrcode.IsDisposed)
                    {
                        formLoginQrcode.Invoke(new Action(() => { formLoginQrcode.OnQrCodeLoginFailed(); }));
                    }
                    return;
                }
            }
            else
            {
                if (!formLoginUsername.IsDisposed)
                {
                    formLoginUsername.Invoke(new Action(() =>
                    {
                        formLoginUsername.Close();
                    }));
                }
            }

            // The confirmation closes itself after 1000 milliseconds; after it, the logged flag,
            // ribbon and socket are updated the same way for both login paths.
            ShowMsg.ShowMessageBoxTimeout("登录成功", Properties.Resources.CaptionPrompt, MessageBoxButtons.OK, 1000);
            //更新界面
            config._logged = true;
            Ribbon.ShowUserInfo();
            SocketIoInit();
        }

        /// <summary>
        /// The broadcast is ended first, while the socket is still connected, because EndBroadcast
        /// returns early without sending the end message when sa is disconnected.
        /// </summary>
        public void OnLogoutSuccess()
        {
            if (IsBroadcasting)
            {
                EndBroadcast();
            }

            //退出socket
            if (sa != null && sa.connected)
            {
                // selfDisconnect is set before Disconnect, so the agent can tell a logout from a
                // lost connection.
                sa.selfDisconnect = true;
                sa.Disconnect();
            }

            //更新account信息
            config._logged = false;
            config._sessionId = "";
            groupList.Clear();
            RestBase.RemoveCsrfTokenHeader();
            // Replacing the container drops every cookie, so later requests carry no session.
            RestBase.client.CookieContainer = new CookieContainer();
            //更新界面
            //更新头像等界面元素


            Ribbon.ResetLoginButton();
            Ribbon.HideConfigGroup();
        }


        public void OnLogoutFailure()
        {
        }

        /// <summary>
        /// PreLogin must succeed before the credentials are sent. A failed PreLogin is reported as
        /// a network problem and a rejected password as wrong credentials. On success,
        /// OnLoginSuccess gets no session id and relies on loginQrcode being false to close the
        /// username form.
        /// </summary>
        public async Task PasswordLogin(string username, string password)
        {
            if (await Account.PreLogin()) 
            {
                if (await Account.PasswordLogin(username, password))
                {
                    await OnLoginSuccess();
                }
                else
                    MessageBox.Show("用户名或密码错误，请重新输入！");
            }
            else
                MessageBox.Show("登录失败，请检查网络是否连接！");
        }
            

        /// <summary>
        /// A logged-out user is offered the login window; a logged-in user reaches
        /// TryShowPublishWindow in prepublish mode.
        /// </summary>
        public void OnPrepublishButtonClick()
        {
            if (CheckUserLogin())
            {
                TryShowPublishWindow(true);
            }
            else
            {
                if (MessageBox.Show("用户未登录，是否现在登录？", "提示", MessageBoxButtons.YesNo) ==
                    DialogResult.Yes)
                {
                    OnLoginClick();
                }
            }
        }

        /// <summary>
        /// The same ribbon button toggles: while broadcasting it offers to end the broadcast,
        /// otherwise it opens the modal broadcast selection window.
        /// </summary>
        public void OnBroadcastButtonClicked()
        {
            if (CheckUserLogin())
            {
                if (IsBroadcasting)
                {
                    if (MessageBox.Show("确定结束直播？(当前不支持结束直播后重新开始，如果只需暂停语音传输，请关闭语音。)", "提示",
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        EndBroadcast();
                    }
                }
                else
                {
                    //show dialog
                    BroadcastSelectionWindow broadcastSelectionWindow = new BroadcastSelectionWindow();
                    broadcastSelectionWindow.ShowDialog();
                }
            }
            else
            {
                if (MessageBox.Show("用户未登录，是否现在登录？", "提示", MessageBoxButtons.YesNo) ==
                    DialogResult.Yes)
                {
                    OnLoginClick();
                }
            }
            
        }

        //从直播选择窗口调用，其他地方调用参考 //
        public void TryShowPublishWindow(bool forPrepublish)
        {
            // While a broadcast runs, this call only offers to end it and returns in either case;
            // the publish window is never opened.
            if (IsBroadcasting)
            {
                if (MessageBox.Show("确定结束直播？(当前不支持结束直播后重新开始，如果只需暂停语音传输，请关闭语音。)", "提示",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    EndBroadcast();
                }
                return;
            }
            
            // Presentations that are read-only or marked as final are refused before anything is
            // uploaded.
            if (ActivePresentation.ReadOnly == MsoTriState.msoTrue || ActivePresentation.Final)
            {
                MessageBox.Show(Properties.Resources.ReadOnlyFilePrompt, Properties.Resources.CaptionPrompt);
                return;
            }

            // Only a live publish requires every other presentation to be closed; a prepublish
            // allows several open files.
            if (Application.Presentations.Count > 1 && !forPrepublish)
            {
                if (!TryCloseOtherPresentationWindows()) return;
            }

            // For ppt may be deleted after began broadcast.
            if (!File.Exists(ActivePresentation.FullName))
            {
                MessageBox.Show(Properties.Resources.PptFileNotExistPrompt, Properties.Resources.CaptionPrompt);
                return;
            }

            // Declining to save still continues, with the copy already on disk as the upload. A
            // failed save shows its error and stops the publish.
            if (ActivePresentation.Saved == MsoTriState.msoFalse)
            {
                if (MessageBox.Show("检测到当前ppt存在未保存的改动，是否保存后再上传？（文件上传完成后，新的改动不会同步到播放端。）",
                        Properties.Resources.CaptionPrompt, MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        ActivePresentation.Save();
                    }
                    catch (Exception e)
                    {
                        log.Error(e.Message);
                        MessageBox.Show("保存失败：" + e.Message, Properties.Resources.CaptionPrompt);
                        return;
                    }

                    ShowMsg.ShowMessageBoxTimeout("已保存", "提示", MessageBoxButtons.OK, 1000);
                }
            }

            ShowPublishWindow(forPrepublish);
        }

        /// <summary>
        /// The other presentations are collected first and closed in a second loop, so the
        /// Presentations collection is not changed while it is being iterated. Read-only ones are
        /// closed without saving, and a failed save is only logged before that presentation is
        /// closed anyway. Returns false only when the user declines.
        /// </summary>
        public bool TryCloseOtherPresentationWindows()
        {
            var result = (MessageBox.Show("直播时只能打开一个ppt，继续直播将保存并关闭其他已打开的ppt，是否继续？", "警告",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes);
            if (!result) return false;
            var otherPresentations = new List<Presentation>();
            foreach (Presentation p in Application.Presentations)
            {
                if (p != ActivePresentation)
                {
                    otherPresentations.Add(p);
                }
            }

            foreach (Presentation p in otherPresentations)
            {
                if (p.ReadOnly != MsoTriState.msoTrue)
                {
                    if (p.Saved == MsoTriState.msoFalse)
                    {
                        try
                        {
                            p.Save();
                        }
                        catch (Exception e)
                        {
                            log.Error(e.Message);
                        }
                    }
                }

                p.Close();
            }

            return true;
        }

        /// <summary>
        /// Any failure to create or show the dialog is logged, not shown to the user.
        /// </summary>
        private void ShowPublishWindow(bool forPrepublish)
        {
            try
            {
                if (_publishBroadcastWindow == null || !_publishBroadcastWindow.IsLoaded)
                {
                    _publishBroadcastWindow = new PublishBroadcastWindow(false, forPrepublish);
                }
                _publishBroadcastWindow.ShowDialog();
            }
            catch (Exception e)
            {
                log.Error(e.Message);
            }
        }

        /// <summary>
        /// Returns true at once when idle. When a broadcast is running, the user must agree to end
        /// it first; declining returns false and leaves the broadcast running.
        /// </summary>
        public bool CanBeginBroadcast()
        {
            if (!IsBroadcasting)
                return true;
            var result = (MessageBox.Show("检测到当前已在直播，继续操作将结束当前直播，是否继续？", "警告",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes);
            if (result)
            {
                EndBroadcast();
                ShowMsg.ShowMessageBoxTimeout("已结束当前直播", "提示", MessageBoxButtons.OK, 1000);
                return true;
            }
            return false;
        }

        /// <summary>
        /// IsBroadcasting and the presentation are set before BeginSlideShow, because the
        /// SlideShowBegin handler returns early unless the flag is already true, and that handler
        /// is what creates the bullet and status windows.
        /// </summary>
        private void BeginBroadcast(bool enableAudio)
        {
            IsBroadcasting = true;
            _broadcastingPresentation = ActivePresentation;

            Ribbon.broadcastButton.Label = "结束直播";
            Ribbon.broadcastButton.Image = Properties.Resources.end;
            Ribbon.audioGroup.Visible = enableAudio;
            Ribbon.configGroup.Visible = true;
            Ribbon.showBulletCheckBox.Checked = config._showBullet;
            Ribbon.continueButton.Visible = true;
            Ribbon.prepublishButton.Visible = false;

            // 开始直播消息
            JObject content = new JObject
            {
                ["type"] = (int) EventType.EventstartBroadcast
            };
            // The start event is sent before the slide show starts, so it goes out before the
            // first slide jump.
            SendMsgEvent(content);

            // 开始slideshosw
            BeginSlideShow();

            if (enableAudio)
            {
                // Assumes voiceRecorder exists, which EnableAudio guarantees when audio was
                // chosen.
                voiceRecorder.Start();
            }

            // 启动监听网络变化线程
            NetworkConnectionMonitor.StartMonitor();
            ShowMsg.ShowMessageBoxTimeout("直播已开始", "提示", MessageBoxButtons.OK, 2000);
        }

        private void EndBroadcast()
        {
            // When disconnected, the broadcast stays active and nothing is reset, so the user can
            // retry once the network returns.
            if (!sa.connected)
            {
                MessageBox.Show("未能连接到服务器，请检查您的网络后重试");
                return;
            }

            try
            {
                // 停止直播消息
                JObject content = new JObject
                {
                    ["type"] = (int) EventType.EventendBroadcast
                };
                SendMsgEvent(content);

                // 停止slideshow
                EndSlideShow();

                Ribbon.broadcastButton.Label = "开始直播";
                Ribbon.broadcastButton.Image = Properties.Resources.publish;
                Ribbon.HideConfigGroup();
                Ribbon.continueButton.Visible = false;
                Ribbon.prepublishButton.Visible = true;

                IsBroadcasting = false;
                _broadcastingPresentation = null;

                if (voiceRecorder != null)
                {
                    voiceRecorder.Stop();
                }

                // 重置窗口
                BulletWindow = null;
                _broadcastStatusWindow = null;

                // 直播结束弹出窗口，对活动进行概述
                BroadcastSummaryWindow broadcastSummaryWindow =
                    new BroadcastSummaryWindow(context.ActivityId, context.File.Id);
                broadcastSummaryWindow.Show();

                context.ActivityId = 0;
                // 关闭监听线程
                NetworkConnectionMonitor.StopMonitor();
            }
            catch (Exception e)
            {
                    log.Error(e.Message);
            }

        }

        /// <summary>
        /// Does nothing if a slide show is already running, so an open show is kept rather than
        /// restarted.
        /// </summary>
        private void BeginSlideShow()
        {
            if (Application.SlideShowWindows.Count == 0)
            {
                ActivePresentation.SlideShowSettings.Run();
            }
        }

        /// <summary>
        /// Resumes the show at the slide selected in normal view. A slide is taken only when
        /// neither the second nor the third pane is active; otherwise index stays 0 and the user is
        /// asked to pick a slide. With slide 5 selected, the show runs and then jumps to slide 5.
        /// </summary>
        public void ContinueSlideShow()
        {
            if (Application.SlideShowWindows.Count == 0)
            {
                var index = 0;
                var window = Application.ActiveWindow;
                if (window.View.Type == PpViewType.ppViewNormal && window.View != null &&
                    window.Panes[2].Active != MsoTriState.msoCTrue &&
                    window.Panes[3].Active != MsoTriState.msoCTrue)
                {
                    index = ((Microsoft.Office.Interop.PowerPoint.Slide)window.View.Slide).SlideIndex;
                }

                if (index == 0)
                {
                    MessageBox.Show("请选择合适的页！");
                    return;
                }


                _continueBroadcast = true;
                try
                {
                    ActivePresentation.SlideShowSettings.Run();
                }
                catch (Exception ex)
                {
                    // The flag is cleared so the next real slide change is not swallowed, and the
                    // error is rethrown to the caller after the user is told.
                    _continueBroadcast = false;
                    log.Error(ex.Message);
                    MessageBox.Show("开始放映失败！");
                    throw ex;
                }

                ActivePresentation.SlideShowWindow.View.GotoSlide(index);
            }
        }

        /// <summary>
        /// Exits only when a slide show window exists, so calling it with no show running does
        /// nothing.
        /// </summary>
        private void EndSlideShow()
        {
            if (Application.SlideShowWindows.Count > 0)
            {
                ActivePresentation.SlideShowWindow.View.Exit();
            }
        }

        /// <summary>
        /// Shows a non-modal form with a QR code image generated from a fixed download address.
        /// </summary>
        public void ShowGalriDorDownloadQRCode()
        {
            FormQrcode formQrCode = new FormQrcode(Tools.genQrcodeImage("https://ssl.download.example/fsdownload/?download=COS"), false);
            formQrCode.Show();
        }

        /// <summary>
        /// The choice is stored in config first, so broadcasts started later use it. It is then
        /// mirrored into the status window's switch and applied to the bullet window when one
        /// exists. SlideShowBegin calls this to apply the stored setting.
        /// </summary>
        public void ShowBullet(bool showBullet)
        {
            config._showBullet = showBullet;
            if (_broadcastStatusWindow != null)
            {
                _broadcastStatusWindow.BulletSwitch.IsChecked = showBullet;
            }

            if (BulletWindow == null)
                return;

            if (showBullet)
            {
                BulletWindow.Show();
            }
            else
            {
                BulletWindow.Hide();
            }
        }

        /// <summary>
        /// The enum value is cast straight to a list index, so the enum's order must match the
        /// order of the position list in the status window.
        /// </summary>
        public void ChangeBulletWindowPosition(BulletWindow.WindowPosition position)
        {
            config._bulletWindowPosition = position;
            if (_broadcastStatusWindow != null)
            {
                _broadcastStatusWindow.BulletWindowPositionSelection.SelectedIndex = (ushort) position;
            }

            BulletWindow?.SetWindowPosition(Globals.ThisAddIn.config._bulletWindowPosition);
        }

        /// <summary>
        /// The recorder is created once and reused, but the device list is refreshed on each call
        /// and the first candidate is chosen. When no device is found, both the ribbon checkbox and
        /// the config flag are turned off.
        /// </summary>
        public void EnableAudio()
        {
            //检测设备
            if (voiceRecorder == null)
            {
                voiceRecorder = new VoiceRecoder();
            }

            voiceRecorder.RefreshDeviceList();
            if (VoiceRecoder.candidateDevices == null || VoiceRecoder.candidateDevices.Count == 0)
            {
                MessageBox.Show("未检测到有效的音频输入设备！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Ribbon.enableAudioCheckBox.Checked = false;
                config.EnableAudio = false;
            }
            else
            {
                SelectDevice(VoiceRecoder.candidateDevices[0]);
            }
        }

        /// <summary>
        /// The device name reserved for remote sessions is refused with a message, and audio
        /// settings stay unchanged. Otherwise the device is stored in a static field on
        /// VoiceRecoder, and recording restarts at once if a broadcast is running.
        /// </summary>
        public void SelectDevice(string device)
        {
            if (device == "远程音频")
            {
                MessageBox.Show("远程连接模式下，无法访问麦克风设备！");
                return;
            }

            config.EnableAudio = true;
            if (!Ribbon.enableAudioCheckBox.Checked)
            {
                Ribbon.enableAudioCheckBox.Checked = true;
            }

            VoiceRecoder.device = device;
            if (IsBroadcasting)
            {
                voiceRecorder.Start();
            }
        }

        /// <summary>
        /// The config flag and checkbox are cleared even when no recorder was ever created; Stop is
        /// called only on an existing recorder.
        /// </summary>
        public void DisableAudio()
        {
            config.EnableAudio = false;
            if (Ribbon.enableAudioCheckBox.Checked)
            {
                Ribbon.enableAudioCheckBox.Checked = false;
            }

            voiceRecorder?.Stop();
        }
        /// <summary>
        /// The windows are created only when BulletWindow is null, which happens once per broadcast
        /// because EndBroadcast clears it. Restarting the show within a broadcast reuses them with
        /// their counts. The status window starts with the presentation's slide count and the
        /// current show position.
        /// </summary>
        private void Application_SlideShowBegin(SlideShowWindow window)
        {
            if (!IsBroadcasting)
                return;

            if (BulletWindow == null)
            {
                BulletWindow = new BulletWindow();
                BulletWindow.SetWindowPosition(config._bulletWindowPosition);

                _broadcastStatusWindow = new BroadcastStatusWindow(window.Presentation.Slides.Count,
                    window.View.CurrentShowPosition)
                {
                    BulletSwitch =
                    {
                        IsChecked = config._showBullet
                    },
                    BulletWindowPositionSelection =
                    {
                        SelectedIndex = (ushort) config._bulletWindowPosition
                    }
                };
            }

            ShowBullet(config._showBullet);
            _broadcastStatusWindow.Show();
            // The slide show window is activated again after the status window appears, so focus
            // and keyboard navigation go back to the show.
            ActivePresentation.SlideShowWindow.Activate();
        }

        /// <summary>
        /// The windows are hidden rather than closed, so ContinueSlideShow can bring them back with
        /// the same data.
        /// </summary>
        private void Application_SlideShowEnd(Presentation presentation)
        {
            if (!IsBroadcasting)
                return;
            BulletWindow.Hide();
            _broadcastStatusWindow.Hide();
        }

        /// <summary>
        /// Each slide change outside the swallowed resume event sends two messages: a jump event
        /// with the new show position and a SlideInfo query for that slide. Moving to position 4
        /// sends slideTo 4 and a query with slideIndex 4. The reply comes back through
        /// MsgSysQueryHandler, which checks the activity id.
        /// </summary>
        private void Application_SlideShowNextSlide(SlideShowWindow window)
        {
            if (_continueBroadcast)
            {
                _continueBroadcast = false;
                return;
            }

            if (!IsBroadcasting)
                return;

            _broadcastStatusWindow?.UpdateSlideGetMissInfo(window.View.CurrentShowPosition);

            try
            {
                int index = window.View.CurrentShowPosition;
                JObject content = new JObject
                {
                    ["type"] = (int) EventType.EventslideJump,
                    ["slideTo"] = index
                };

                SendMsgEvent(content);

                //直接查询
                JObject queryParams = new JObject
                {
                    ["activityId"] = context.ActivityId,
                    ["fileId"] = context.File.Id,
                    ["slideIndex"] = index
                };
                JObject content2 = new JObject()
                {
                    ["type"] = (int)EventType.SysQuery,
                    ["queryType"] = (int)SysQueryType.SlideInfo,
                    ["queryMethod"] = (int)SysQueryMethod.AdminToClient,
                    ["queryParams"] = queryParams.ToString()

                };
                SendMsgSys(content2);

            }
            catch (Exception ex)
            {
                ShowMsg.ShowMessageBoxTimeout("发送消息到服务器失败!", "直播助手-错误", MessageBoxButtons.OK, 1000);
                log.Error(ex.Message);
            }

        }

        /// <summary>
        /// Closing is cancelled only for the presentation being broadcast; other files close
        /// normally during a broadcast.
        /// </summary>
        private void Application_PresentationBeforeClose(Presentation presentation, ref bool cancel)
        {
            if (IsBroadcasting && presentation == _broadcastingPresentation)
            {
                cancel = true;
                MessageBox.Show("检测到直播尚未结束，请先点击“结束直播”按钮结束当前直播", "提示");
            }
        }

        /// <summary>
        /// Opening another file during a broadcast must either end the broadcast or mark the new
        /// file to be closed. The open cannot be refused in this event, so refusing only sets the
        /// flag that AfterPresentationOpen acts on.
        /// </summary>
        private void Application_PresentationOpen(Presentation presentation)
        {
            if (!IsBroadcasting)
                return;
            var result = (MessageBox.Show("直播时只能打开一个ppt，继续打开会结束当前直播，是否继续？", "警告",
                MessageBoxButtons.YesNo, MessageBoxIcon.Warning));
            if (result == DialogResult.Yes)
            {
                EndBroadcast();
            }
            else
            {
                _shouldCloseAfterOpen = true;
            }
        }

        // Cause: PpFixOpenDisablePromptTo, PpFixOpenDisablePromptCancel
        private void Application_AfterPresentationOpen(Presentation presentation)
        {
            // The unwanted presentation is closed in this later event, once it is fully open, and
            // the flag is reset so later opens are not affected.
            if (!_shouldCloseAfterOpen)
                return;
            presentation.Close();
            _shouldCloseAfterOpen = false;
        }
        #endregion

        #region Designer generated code
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public ThisAddIn(global::Microsoft.Office.Tools.Factory factory, global::System.IServiceProvider serviceProvider) : 
                base(factory, serviceProvider, "AddIn", "ThisAddIn")
        {
            // The factory is stored globally because InitializeControls later uses Globals.Factory
            // to create the task pane collection.
            Globals.Factory = factory;
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        private object missing = global::System.Type.Missing;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void Initialize()
        {
            base.Initialize();
            // The host application and Globals.ThisAddIn are set here, before FinishInitialization
            // runs InternalStartup and OnStartup, so the startup handler can already use
            // Application and Globals.
            this.Application = base.GetHostItem<global::Microsoft.Office.Interop.PowerPoint.Application>(typeof(global::Microsoft.Office.Interop.PowerPoint.Application), "Application");
            Globals.ThisAddIn = this;
            global::System.Windows.Forms.Application.EnableVisualStyles();
            this.InitializeCachedData();
            this.InitializeControls();
            this.InitializeComponents();
            this.InitializeData();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void FinishInitialization()
        {
            // Handlers must be attached before OnStartup raises the Startup event.
            this.InternalStartup();
            this.OnStartup();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void InitializeDataBindings()
        {
            this.BeginInitialization();
            this.BindToData();
            this.EndInitialization();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeCachedData()
        {
            // Without a data host there is nothing to fill; cached members are filled only when
            // its cache is initialized.
            if ((this.DataHost == null))
            {
                return;
            }
            if (this.DataHost.IsCacheInitialized)
            {
                this.DataHost.FillCachedData(this);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeData()
        {
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void BindToData()
        {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private void StartCaching(string MemberName)
        {
            this.DataHost.StartCaching(this, MemberName);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private void StopCaching(string MemberName)
        {
            this.DataHost.StopCaching(this, MemberName);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private bool IsCached(string MemberName)
        {
            return this.DataHost.IsCached(this, MemberName);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void BeginInitialization()
        {
            this.BeginInit();
            this.CustomTaskPanes.BeginInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void EndInitialization()
        {
            this.CustomTaskPanes.EndInit();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeControls()
        {
            // The collection created here is disposed in OnShutdown before base shutdown runs.
            this.CustomTaskPanes = Globals.Factory.CreateCustomTaskPaneCollection(null, null, "CustomTaskPanes", "CustomTaskPanes", this);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeComponents()
        {
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private bool NeedsFill(string MemberName)
        {
            return this.DataHost.NeedsFill(this, MemberName);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void OnShutdown()
        {
            ((System.IDisposable)(this.CustomTaskPanes)).Dispose();
            base.OnShutdown();
        }
        
        internal global::Microsoft.Office.Tools.CustomTaskPaneCollection CustomTaskPanes;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "15.0.0.0")]
        internal global::Microsoft.Office.Interop.PowerPoint.Application Application;
        #endregion
    }
}
