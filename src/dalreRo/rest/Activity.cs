/*
 * Talks to the REST server about classroom activities tied to a presentation.
 * PostBroadcastActivity publishes one and writes the server's ids back into the object passed in.
 * PullPrepublishedActivities finds activities prepared for the open presentation by its hash and
 * rebuilds them as data objects. It does this in three steps: ask for the info list by checksum,
 * turn that list into ids, then fetch full records for those ids. The remaining calls switch an
 * activity to live or fetch its statistics, and the request helpers turn unparseable replies into
 * null rather than exceptions.
 */
using System;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net;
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
    class Activity : RestBase
    {

        /// <summary>
        /// Sends the activity as nested JSON, then fills activityId and fileId on the same object,
        /// so callers read the new ids from what they passed in. activity.survey and its file must
        /// be set before the call. The boolean flags go out as 1 or 0, allowBullet is always 1, and
        /// a reply without survey.id or survey.file throws instead of returning.
        /// </summary>
        public static void PostBroadcastActivity(rest.data.Activity activity)
        {
            string uri = StringEnum.GetStringValue(URIs.PUSH_ACTIVITY);
            var request = new JObject(
                    new JProperty("words" , activity.words),
                    new JProperty("group" , activity.group),
                    new JProperty("at_all" , activity.at_all),
                    new JProperty("survey" , new JObject(
                            new JProperty("type", 0),
                            new JProperty("accept_tip", activity.survey.accept_tip),
                            new JProperty("file", new JObject(
                                    new JProperty("name", activity.survey.file.name),
                                    new JProperty("size", activity.survey.file.size),
                                    new JProperty("domain", activity.survey.file.domain),
                                    new JProperty("key", activity.survey.file.key),
                                    new JProperty("checksum", activity.survey.file.checksum)
                                    )),
                            new JProperty("detail", new JObject(
                                    new JProperty("status", (short)0),
                                    new JProperty("allowBullet", 1),
                                    new JProperty("withVoice", activity.withVoice?1:0),
                                    new JProperty("allowPreview", activity.EnablePreview?1:0),
                                    new JProperty("pageCount", activity.pageCount),
                                    new JProperty("hiddenSlides", activity.hiddenSlides)
                                    ))
                            )));
            var RSP = RestBase.Post(uri, request);
            JObject response = JObject.Parse(RSP.Content);
            activity.activityId = (long)response["survey"]["id"];
            activity.fileId = (long)response["survey"]["file"];
        }

        /// <summary>
        /// Returns an empty list, not null, when the presentation has no hash, no prepublished
        /// entries exist or the data request fails to parse.
        /// </summary>
        public async static Task<List<rest.data.Activity>> PullPrepublishedActivities()
        {
            List<rest.data.Activity> activities = new List<data.Activity>();
            JArray activityInfoArray = await RequestPrepublishedActivityIdList();
            if (activityInfoArray == null || activityInfoArray.Count() == 0)
                return activities;
            JArray activityDataArray = await RequestActivityData(ExtractActivityIdList(activityInfoArray));
            if (activityDataArray == null)
                return activities;
            // The info and data arrays are paired by position, so entry i of each must describe
            // the same activity; withVoice comes from the info entry, and every other field comes
            // from the data entry.
            for (int i = 0; i < activityDataArray.Count; i++)
            {
                JObject activityData = (JObject)activityDataArray[i];
                JObject activityInfo = (JObject)activityInfoArray[i];
                rest.data.Activity activity = new rest.data.Activity
                {
                    activityId = (int)activityData["id"],
                    authorId = (long)activityData["author"]["id"],
                    fileId = (long)activityData["survey"]["file"]["id"],
                    group = (long)activityData["group"],
                    PublishedDateTime = Convert.ToDateTime((string)activityData["timestamp"]),
                    groupName = (string)activityData["group_name"],
                    words = (string)activityData["words"],
                    withVoice = (bool)activityInfo["withVoice"],
                    survey = new data.Survey
                    {
                        type = 0,
                        file = new data.File
                        {
                            name = (string)activityData["survey"]["file"]["name"],
                            size = (int)activityData["survey"]["file"]["size"],
                            checksum = (string)activityData["survey"]["file"]["checksum"]
                        }
                    }
                };
                activities.Add(activity);
            }
            return activities;
        }

        // requesting the ids of the activities that are prepublished for this ppt file
        public async static Task<JArray> RequestPrepublishedActivityIdList()
        {
            // The lookup key is the hash of the active presentation, and status 0 narrows the
            // list; null comes back when no hash can be made or the body is not a JSON array.
            string uri = StringEnum.GetStringValue(URIs.PullPrepublishedActivityList);
            string checksum = data.PowerPoint.GetPresentationHash(Globals.ThisAddIn.ActivePresentation);
            if (checksum == null)
                return null;
            var parameters = new JObject(
                new JProperty("checksum", checksum),
                new JProperty("status", 0)
                );
            IRestResponse RSP = await GetAsync(uri, parameters);
            JArray response;
            try
            {
                response = JArray.Parse(RSP.Content);
            }
            catch { return null; }
            return response;
        }

        // convert the Json array to an id list
        private static List<int> ExtractActivityIdList(JArray activityArray)
        {
            // Each entry must carry an integer activityId; order is kept so the ids line up with
            // the info array.
            List<int> idList = new List<int>();
            foreach (JToken activityInfo in activityArray)
            {
                idList.Add((int)activityInfo["activityId"]);
            }
            return idList;
        }

        // get the activity data of the given ids
        public async static Task<JArray> RequestActivityData(List<int> idList)
        {
            string uri = StringEnum.GetStringValue(URIs.PULL_ACTIVITY);
            // The ids go in one parameter joined by hyphens, so [12, 15] is sent as "12-15"; a
            // reply body that is not a JSON array yields null.
            var parameters = new JObject(
                new JProperty("ids", string.Join("-", idList)),
                new JProperty("nopage", 1)
                );
            IRestResponse RSP = await GetAsync(uri, parameters);
            JArray response;
            try
            {
                response = JArray.Parse(RSP.Content);
            }
            catch { return null; }
            return response;
        }

        /// <summary>
        /// PATCHes status 1 to the activity's own path, the id followed by a slash, such as 42/.
        /// Only a 200 reply counts as success, so any other status, 204 included, gives false.
        /// </summary>
        public async static Task<bool> SwitchLiveOn(long activityId)
        {
            IRestResponse RSP = await PatchAsync(
                StringEnum.GetStringValue(URIs.SwitchLiveOn) + activityId.ToString() + "/",
                new JObject(new JProperty("status", 1))
                );
            return RSP.StatusCode == HttpStatusCode.OK;
        }

        /// <summary>
        /// Asks for the statistics of one activity and file pair; returns null when the body does
        /// not parse as a JSON object.
        /// </summary>
        public async static Task<JObject> RequestActivityStatics(long activityId, long fileId)
        {
            string uri = StringEnum.GetStringValue(URIs.QUERY_ACTIVITY_STATICS);
            var parameters = new JObject(
                new JProperty("activityId", activityId),
                new JProperty("fileId", fileId)
                );
            IRestResponse RSP = await GetAsync(uri, parameters);
            JObject response;
            try
            {
                response = JObject.Parse(RSP.Content);
            }
            catch { return null; }
            return response;
        }
    }
}
