// Stand-in for the RestSharp.Serializers.Newtonsoft.Json package, which no registry here serves:
// RestSharp 106's ISerializer with Json.NET doing the work.
using Newtonsoft.Json;
using RestSharp.Serializers;

namespace RestSharp.Serializers.Newtonsoft.Json
{
    public class NewtonsoftJsonSerializer : ISerializer
    {
        public string ContentType { get; set; } = "application/json";

        public string Serialize(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }
    }
}
