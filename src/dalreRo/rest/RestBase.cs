/*
 * Wraps one shared RestSharp client rooted at Config._apiRoot with a cookie container, so all
 * requests share cookies and default headers. Get and Post run synchronously; GetAsync, PatchAsync
 * and PostAsync run asynchronously. Each passes the status code to CheckResponseStatusCode, which
 * shows a message box for unexpected codes and logs the user out on 403, and then returns the
 * response anyway. The header and cookie helpers change the shared client, so their effects carry
 * over to every later request.
 */
using System.Net;
using System.Net.Http;
using System;
using System.Windows.Forms;
using RestSharp;
using Newtonsoft.Json.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using RestSharp.Serializers.Newtonsoft.Json;
using RestSharp.Serializers;
using dalreRo.rest.data;
using dalreRo.models;

namespace dalreRo.rest
{
    public class RestBase
    {
        /// <summary>
        /// Relative API paths attached through StringValue. Entries ending in "=" expect the caller
        /// to append a value, such as an id or a user.
        /// </summary>
        public enum URIs
        {
            [StringValue("/fsqrcode-login/?client_type=BOS")]
            QRCODE_ID,
            [StringValue("/fsqrcode-login-state/?id=")]
            QRCODE_LOGIN_STATE,
            [StringValue("/api-auth/login/")]
            ACCOUNT_LOGIN,
            [StringValue("api-auth/logout/")]
            ACCOUNT_LOGOUT,
            [StringValue("/fsuser/")]
            FSUSER,
            [StringValue("/fsgroup-mine-v1.7.0/")]
            PULL_GROUP,
            [StringValue("/fenmerio/queryActivityInfo/")]
            PullPrepublishedActivityList,
            [StringValue("/fenmerio/queryActivityStatics")]
            QUERY_ACTIVITY_STATICS,
            [StringValue("/fsactivity-mine/")]
            PULL_ACTIVITY,
            [StringValue("/fsactivity-new-with-survey/")]
            PUSH_ACTIVITY,
            [StringValue("/fenmerio/postActivityInfo")]
            PUSH_ACTIVITY_FENMERIO,
            [StringValue("/fsdownload?friend_to=")]
            SHARE_USER,
            [StringValue("/fsqc-upload-request")]
            PULL_UPTOKEN,
            [StringValue("/fsget-aliyun-live-push-source")]
            PULL_ALI_LIVE_SOURCE,
            [StringValue("/fssurvey-switch-to-live/")]
            SwitchLiveOn
        }

        /// <summary>
        /// A single static client, so the session cookies and default headers set by the helpers
        /// below reach every call.
        /// </summary>
        public static RestClient client = new RestClient(Config._apiRoot)
        {
            CookieContainer = new CookieContainer()
        };

        public static IRestResponse Get(string uri)
        {
            var request = new RestRequest(uri, Method.GET);
            var response = client.Execute(request);
            // The check only shows dialogs and never throws, so callers still have to read the
            // status of the returned response themselves.
            CheckResponseStatusCode(response.StatusCode);
            return response;
        }

        public async static Task<IRestResponse> GetAsync(string uri, JObject parameters = null)
        {
            var request = new RestRequest(uri, Method.GET);
            if (parameters != null) {
                // Each top-level JSON property becomes one request parameter. For GET, RestSharp
                // places these in the query string.
                foreach (KeyValuePair<string, JToken> kvp in parameters)
                    request.AddParameter(kvp.Key, kvp.Value);

            }
            // ExecuteTaskAsync reports a transport failure as status code 0 instead of throwing,
            // and that code falls into the "network" default message.
            var response = await client.ExecuteTaskAsync(request);
            CheckResponseStatusCode(response.StatusCode);
            return response;
        }

        public async static Task<IRestResponse> PatchAsync(string uri, JObject parameters = null)
        {
             var request = new RestRequest(uri, Method.PATCH);
            if (parameters != null) {
                foreach (KeyValuePair<string, JToken> kvp in parameters)
                    request.AddParameter(kvp.Key, kvp.Value);

            }
            var response = await client.ExecuteTaskAsync(request);
            CheckResponseStatusCode(response.StatusCode);
            return response;

        }

        /// <summary>
        /// Returns null only when a WebException is thrown. The status code is not checked here.
        /// </summary>
        public static byte[] DownloadFile(string uri)
        {
            try
            {
                RestRequest request = new RestRequest(uri);
                return client.DownloadData(request);
            }
            catch (WebException e)
            {
                ThisAddIn.log.Error("获取资源" + uri + "失败：" + e.Message);
                return null;
            }
        }

        public static IRestResponse Post(string uri, object postData)
        {
            try
            {
                var request = new RestRequest(uri, Method.POST);
                // postData is serialized to JSON by Newtonsoft and sent as the request body.
                request.JsonSerializer = new NewtonsoftJsonSerializer();
                request.RequestFormat = DataFormat.Json;
                request.AddJsonBody(postData);

                var response = client.Execute(request);
                CheckResponseStatusCode(response.StatusCode);

                return response;
            }
            catch (WebException e)
            {
                // The error is logged and then rethrown, so callers still receive the
                // WebException.
                ThisAddIn.log.Error("Post请求" + uri + "失败：" + e.Message);
                throw e;
            }
        }

        public async static Task<IRestResponse> PostAsync(string uri, string postData)
        {
            try
            {
                var request = new RestRequest(uri, Method.POST);
                // postData is sent as-is as a form-encoded body, so the caller must already have
                // encoded it, for example "a=1&b=2".
                request.AddParameter("application/x-www-form-urlencoded", postData, ParameterType.RequestBody);

                IRestResponse response = await client.ExecuteTaskAsync(request);
                CheckResponseStatusCode(response.StatusCode);

                return response;
            }
            catch (WebException e)
            {
                ThisAddIn.log.Error("Post请求" + uri + "失败：" + e.Message);
                throw;
            }
        }

        private static void CheckResponseStatusCode(HttpStatusCode statusCode) {
            switch (statusCode) {
                case HttpStatusCode.OK:
                case HttpStatusCode.Created:
                case HttpStatusCode.Accepted:
                    break;
                // A 302 is accepted like a success and the response is returned without being
                // followed here.
                case HttpStatusCode.Found:  // 302, 临时重定向
                    break;
                case HttpStatusCode.Forbidden:  // 403
                    // The logout runs before the dialog, so the session is already cleared while
                    // the message is showing.
                    Globals.ThisAddIn.OnLogoutSuccess();
                    MessageBox.Show("你的账号已在欣秀网页版登录，继续使用请重新登录", "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case HttpStatusCode.InternalServerError:  // 500
                    MessageBox.Show("服务器异常，请稍候再试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                case HttpStatusCode.BadRequest:  // 400
                    MessageBox.Show("网络请求错误，请稍候再试！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
                // Every code not listed above goes here, including 0 from a failed connection and
                // codes such as 401, 404 or 204.
                default:
                    MessageBox.Show("网络异常，请确认网络已正常连接！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
            }
        }

        public static void AddCommonHeaders()
        {
            client.AddDefaultHeader("Access-Control-Allow-Origin", "true");
            client.AddDefaultHeader("Client-Type", "BOS");
            client.AddDefaultHeader("Device-Type", "iOS");
            client.AddDefaultHeader("Referer", Config._apiRoot);
            client.AddDefaultHeader("COS-Version", Config._clientVersion);
        }

        public static void AddCsrfTokenHeader() {
            // The token is read when this is called, so it has to be called again after the config
            // value changes.
            client.AddDefaultHeader("X-CSRFToken", Globals.ThisAddIn.config._csrftoken);
        }

        public static void RemoveCsrfTokenHeader() {
            foreach (Parameter field in client.DefaultParameters) {
                if (field.Name == "X-CSRFToken") {
                    // The loop breaks right after Remove, because changing a list during foreach
                    // would throw on the next step; only the first matching header is removed.
                    client.DefaultParameters.Remove(field);
                    break;
                }
            }
        }

        public static void AddSessionCookies()
        {
            // Both cookies carry the expiry times stored in the add-in config.
            SetCookie("csrftoken", Globals.ThisAddIn.config._csrftoken, Globals.ThisAddIn.config._csrftokenExpire);
            SetCookie("sessionid", Globals.ThisAddIn.config._sessionId, Globals.ThisAddIn.config._sessionIdExpire);
        }

        public static void SetCookie(string name, string value) {
            // The cookie is scoped to the API host with path "/", so it is sent on every request
            // from the client.
            var cookie = new Cookie(name, value, "/", new Uri(Config._apiRoot).Host);
            client.CookieContainer.Add(cookie);
        }

        public static void SetCookie(string name, string value, DateTime expires) {
            var cookie = new Cookie(name, value, "/", new Uri(Config._apiRoot).Host)
            {
                Expires = expires
            };
            var cookies = client.CookieContainer.GetCookies(new Uri(Config._apiRoot));
            // Any existing cookie with the same name for the API root is marked expired before the
            // new one is added, so only the new value stays in use.
            foreach (Cookie field in cookies) {
               if (field.Name == name) {
                    field.Expired = true;
               }
            }
            client.CookieContainer.Add(cookie);
        }

        /// <summary>
        /// Returns the first cookie sent to the API root with this exact name, or null if there is
        /// none.
        /// </summary>
        public static Cookie GetCookie(string name) {
            var cookies = client.CookieContainer.GetCookies(new Uri(Config._apiRoot));
            foreach(Cookie field in cookies) {
                if (field.Name == name) {
                    return field;
                }
            }
            return null;
        }
    }
}
