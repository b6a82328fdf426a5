/*
 * Uploads slide files to Qiniu storage. UploadToQiniu checks that the file exists and asks the
 * REST server for an upload token, keyed by the presentation hash plus an extra suffix. It then
 * picks a storage zone from the returned bucket domain, uploads with the Qiniu UploadManager and
 * marks the slide uploaded. Every failure after the existence check surfaces as HandlerException
 * 604.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using RestSharp;
using Qiniu.Storage;
using System.Web;
using Qiniu.Http;


namespace dalreRo.rest
{
    class galridorFile : RestBase
    {
        public static JObject GetUploadToken(string checksum)
        {
            string uri = StringEnum.GetStringValue(URIs.PULL_UPTOKEN)
                + "?checksum=" + checksum + "&type=survey" + "%2f" + "0";
            var RSP = RestBase.Get(uri);
            return JObject.Parse(RSP.Content);
        }

        public static void RefreshuploadInfo(JObject uploadInfo, Qiniu.Storage.Config c)
        {
            string bucketDomain = (string)uploadInfo["bucket_domain"];
            // The checks run in this order, so a domain containing "test" picks the south zone
            // even if it also holds qiniu01; bucket_domain must be present or this throws.
            if (bucketDomain.Contains("test"))
            {
                //华南
                c.Zone = Zone.ZONE_CN_South;
            }
            else
            {
                if (bucketDomain.Contains("qiniu01") || bucketDomain.Contains("qiniu02"))
                    //华北
                    c.Zone = Zone.ZONE_CN_North;
                else
                    //华东
                    c.Zone = Zone.ZONE_CN_East;
            }
        }

        public static void UploadFile(JObject uploadInfo, Qiniu.Storage.Config c)
        {
            string uptoken = (string)uploadInfo["uptoken"];
            // filePath does not come from the server; UploadToQiniu adds it to the token reply
            // before calling here.
            string filePath = (string)uploadInfo["filePath"];
            string key = (string)uploadInfo["key"];
            UploadManager uploadManager = new UploadManager(c);
            HttpResult uploadResult = uploadManager.UploadFile(filePath, key, uptoken, null);

            // Codes 200 and 614 both count as success; any other code throws HandlerException 604.
            if (uploadResult.Code != 200 && uploadResult.Code != 614)
            {
                throw new HandlerException(604, new Exception());
            }
        }

        public static JObject GetUploadTokenWithExtra(string checksum, string extra)
        {
            string uri = StringEnum.GetStringValue(URIs.PULL_UPTOKEN) + "?checksum=" + checksum + "&type=survey" + "%2f" + "0";
            if (!String.IsNullOrEmpty(extra))
                uri += ("&extra=" + HttpUtility.UrlEncode(extra));

            var RSP = RestBase.Get(uri);
            return JObject.Parse(RSP.Content);
        }

        /**
         * upload the slide file to Qiniu
         * @throws HandlerException
         * HandlerException 603SlideFileMissing
         * HandlerException 604UploadToQiniuFailed
         */
        public static void UploadToQiniu(Slide candidate)
        {
            if (!System.IO.File.Exists(candidate.path))
                throw new HandlerException(603, new System.Exception());

            try
            {
                // For a png slide at index 3 the suffix is "/png/3", which GetUploadTokenWithExtra
                // sends URL-encoded.
                string extra = "/" + candidate.extension + "/" + candidate.index;
                JObject uploadInfo = GetUploadTokenWithExtra(candidate.presentationHash, extra);

                uploadInfo["filePath"] = candidate.path;
                Qiniu.Storage.Config c = new Qiniu.Storage.Config();
                RefreshuploadInfo(uploadInfo, c);
                UploadFile(uploadInfo, c);
                // Set only after the upload returns without error, so the slide stays not uploaded
                // when anything throws.
                candidate.uploaded = true;
            }
            catch (Exception e)
            {
                throw new HandlerException(604, e);
            }
        }
    }
}
