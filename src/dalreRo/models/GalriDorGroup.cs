/*
 * Group record read from a JSON object: the id, name, description, and the portrait URL taken from
 * the "portrait_qc" key.
 */
using Newtonsoft.Json.Linq;

namespace dalreRo.models
{
    public struct GalriDorGroup
    {
        public int id { get; set; }
        public string name { get; set; }
        public string description { get; set; }
        public string portraitURL { get; set; }

        public GalriDorGroup(JObject groupJSON) {
            // A missing "id" makes the int cast throw, while a missing string key gives null.
            id = (int)groupJSON["id"];
            name = (string)groupJSON["name"];
            description = (string)groupJSON["description"];
            portraitURL = (string)groupJSON["portrait_qc"];
        }
    }
}
