// Stand-in for Qiniu's storage SDK, which no registry here serves: the zones and the one upload
// call the add-in makes. The file is sent as the multipart form of Qiniu's upload API (token, key,
// file) to the zone's upload host.
using System.IO;
using System.Net.Http;
using Qiniu.Http;

namespace Qiniu.Storage
{
    public class Zone
    {
        public static readonly Zone ZONE_CN_East = new Zone("https://upload.qiniup.com");
        public static readonly Zone ZONE_CN_North = new Zone("https://upload-z1.qiniup.com");
        public static readonly Zone ZONE_CN_South = new Zone("https://upload-z2.qiniup.com");

        private Zone(string upHost)
        {
            UpHost = upHost;
        }

        public string UpHost { get; }
    }

    public class Config
    {
        public Zone Zone { get; set; } = Zone.ZONE_CN_East;
    }

    public class UploadManager
    {
        private readonly Config config;

        public UploadManager(Config config)
        {
            this.config = config;
        }

        /// <summary>
        /// extra (Qiniu's PutExtra) is not used by the add-in, which passes null.
        /// </summary>
        public HttpResult UploadFile(string localFile, string saveKey, string token, object extra)
        {
            using (var client = new HttpClient())
            using (var form = new MultipartFormDataContent())
            using (var file = new StreamContent(File.OpenRead(localFile)))
            {
                form.Add(new StringContent(token), "token");
                form.Add(new StringContent(saveKey), "key");
                form.Add(file, "file", Path.GetFileName(localFile));
                HttpResponseMessage response = client.PostAsync(config.Zone.UpHost, form).Result;
                return new HttpResult { Code = (int)response.StatusCode };
            }
        }
    }
}

namespace Qiniu.Http
{
    public class HttpResult
    {
        /// <summary>The HTTP status of the upload.</summary>
        public int Code { get; set; }
    }
}
