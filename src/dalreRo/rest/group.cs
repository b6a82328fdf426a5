/*
 * Fetches the group list from the REST server as a JSON array, returning null when the reply body
 * does not parse as an array.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using RestSharp;
using System.Threading.Tasks;

namespace dalreRo.rest
{
    class Group : RestBase
    {
        public async static Task<JArray> PullGroupInfo()
        {
            string uri = StringEnum.GetStringValue(URIs.PULL_GROUP);
            IRestResponse RSP = await GetAsync(uri, null);
            JArray response;
            try
            {
                response = JArray.Parse(RSP.Content);
            }
            catch { return null; }
            return response;
        }
    }
}
