/*
 * Handles sign-in through the client inherited from RestBase. In the QR code flow,
 * RefreshLoginQrcodeId stores an id in the static LoginQrcodeId, which GetLoginQrcodeUrl and
 * TryGetQrcodeLoginSessionId then build on. In the password flow, PreLogin puts the CSRF token
 * cookie on the client as a default header. PasswordLogin then posts the credentials and saves the
 * user and session cookies into the add-in config. Failures come back as false or null rather than
 * being thrown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Net;
using System.Web;
using Qiniu.Http;
using Qiniu.Storage;
using Quobject.SocketIoClientDotNet.Client;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using RestSharp.Deserializers;
using System.Threading.Tasks;
using dalreRo.rest.data;


namespace dalreRo.rest
{
    class Account : RestBase
    {
        /// <summary>
        /// Shared by all callers; refresh it before building either QR code URL or polling the
        /// state, since both append it as it stands.
        /// </summary>
        public static string LoginQrcodeId;

        public async static Task<bool> RefreshLoginQrcodeId()
        {
            string uri = StringEnum.GetStringValue(URIs.QRCODE_ID);
            IRestResponse RSP = await GetAsync(uri, null);
            try
            {
                // If the body is not JSON, the old id is kept and false is returned; a reply
                // without "id" sets it to null, which also gives false.
                LoginQrcodeId = (string)JObject.Parse(RSP.Content)["id"];
            }
            catch
            {
                return false;
            }
            return LoginQrcodeId != null;
        }

        public static string GetLoginQrcodeUrl()
        {
            return Config._apiRoot + StringEnum.GetStringValue(URIs.QRCODE_LOGIN_STATE) + LoginQrcodeId;
        }

        public static string GetUserQrcodeUrl(long userId)
        {
            return Config._apiRoot + StringEnum.GetStringValue(URIs.SHARE_USER) + userId;
        }

        public async static Task<bool> UpdateCsrftoken()
        {
            string uri = StringEnum.GetStringValue(URIs.ACCOUNT_LOGIN);
            IRestResponse RSP = await GetAsync(uri, null);
            return RSP.StatusCode == HttpStatusCode.OK;
        }

        public async static Task<JObject> GetUserInfo()
        {
            string uri = StringEnum.GetStringValue(URIs.FSUSER);
            IRestResponse RSP = await GetAsync(uri, null);
            if (RSP.StatusCode == HttpStatusCode.OK)
            {
                try
                {
                    // On a 200 reply the user is the first element of a JSON array; a non-array
                    // body or an empty array yields null.
                    return (JObject)JArray.Parse(RSP.Content)[0];
                }
                catch { return null; }
            }
            else
                return null;
        }
        public async static Task<bool> Logout()
        {
            string uri = StringEnum.GetStringValue(URIs.ACCOUNT_LOGOUT);
            IRestResponse RSP = await GetAsync(uri, null);
            return RSP.StatusCode == HttpStatusCode.OK;
        }
        public async static Task<bool> PreLogin()
        {
            //++++++++++++++++++++++++get csrftoken from server++++++++++++++++++++++++++++++++
            // 必须get一次，否则不返回csrftoken
            string uri = StringEnum.GetStringValue(URIs.ACCOUNT_LOGIN);
            IRestResponse RSP = await GetAsync(uri, null);
            if (RSP.StatusCode != HttpStatusCode.OK)
                return false;

            // The token cookie comes from the GET above; as a default header, it goes with every
            // later request on this client.
            string csrftoken = GetCookie("csrftoken").Value;
            client.AddDefaultHeader("X-CSRFToken", csrftoken);
            return true;
        }

        /// <summary>  
        /// 用户名密码登录  
        /// </summary>
        public async static Task<bool> PasswordLogin(string username, string password)
        { 
            string uri = StringEnum.GetStringValue(URIs.ACCOUNT_LOGIN);
            // Both values are URL-encoded so that characters such as & or = cannot split the form
            // body; a password a&b is sent as a%26b.
            string parameters = "username=" + HttpUtility.UrlEncode(username) + "&password=" + HttpUtility.UrlEncode(password);
            IRestResponse RSP = await PostAsync(uri, parameters);

            try
            {
                // Any step in this block that fails, such as a reply that is not a JSON array or a
                // missing cookie, lands in the catch and gives false.
                var userJObject = (JObject)JArray.Parse(RSP.Content)[0];
                ThisAddIn.userInfo = userJObject;
                Globals.ThisAddIn.config.UpdateUserInfo(userJObject);
                Cookie sessionidCookie = GetCookie("sessionid");
                Cookie csrftokenCookie = GetCookie("csrftoken");
                Globals.ThisAddIn.config._sessionId = sessionidCookie.Value;
                Globals.ThisAddIn.config._sessionIdExpire = sessionidCookie.Expires;
                Globals.ThisAddIn.config._csrftoken = csrftokenCookie.Value;
                Globals.ThisAddIn.config._csrftokenExpire = csrftokenCookie.Expires;
                RemoveCsrfTokenHeader();
                AddCsrfTokenHeader();
                return true;
            }
            catch
            {
                return false;
            }
        }

        public async static Task<string> TryGetQrcodeLoginSessionId()
        {
            string uri = StringEnum.GetStringValue(URIs.QRCODE_LOGIN_STATE) + LoginQrcodeId;
            IRestResponse RSP = await GetAsync(uri, null);
            try
            {
                // Returns null both when the body is not JSON and when it lacks session_key, so a
                // polling caller cannot tell the two apart.
                return (string)JObject.Parse(RSP.Content)["session_key"];
            }
            catch
            {
                return null;
            }
        }
    }
}
