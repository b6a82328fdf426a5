/*
 * Asks the REST server for the live push address of one activity and returns its "source" field,
 * or null if that field is absent; a body that is not JSON throws.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using RestSharp;
using dalreRo.rest.data;
using System.Threading.Tasks;

namespace dalreRo.rest
{
    class Live : RestBase
    {
        public async static Task<string> PullLivePushAddress(long activityId)
        {
            string uri = StringEnum.GetStringValue(URIs.PULL_ALI_LIVE_SOURCE);
            var parameters = new JObject(
                new JProperty("activity", activityId)
            );
            IRestResponse RSP = await GetAsync(uri, parameters);
            return (string)JObject.Parse(RSP.Content)["source"];
        }
    }
}
