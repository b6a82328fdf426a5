/*
 * Data classes for an activity as it is exchanged with the REST API. The lowercase and underscore
 * field names follow the server's JSON, and the read-only properties provide display-ready values.
 * Survey nests a File, whose url is built from its domain and key.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Windows;
using System.Timers;

namespace dalreRo.rest.data
{
    public class Activity
    {
        public long group;
        public string words;
        public bool at_all;
        public Survey survey;
        public long activityId;
        public long fileId;
        public int pageCount;

        // 报备模式
        public long authorId;
        public DateTime PublishedDateTime;
        public string groupName;
        public bool withVoice;
        public bool EnablePreview = true;
        public string hiddenSlides;

        public string GroupName {
            get => groupName;
        }

        public string ActivityText {
            get => words;
        }

        public string EnableAudioDescription {
            // Shows "是" for yes when voice is on and "否" for no otherwise.
            get => withVoice ? "是" : "否";
        }

        public string LocalDateTimeString {
            // ToLocalTime treats a value whose Kind is Unspecified as UTC, so the displayed time
            // shifts by the local offset.
            get => PublishedDateTime.ToLocalTime().ToString("yyyy/MM/dd HH:mm");
        }
    }

    public class Survey
    {
        public short type;
        public bool accept_tip;
        public File file;
    }

    public class File
    {
        public string name;
        public int size;
        public string key;
        public string domain;
        public string checksum;

        public string url {
            // Joins the two with a slash, so domain "d" and key "k" give "d/k"; a domain that
            // already ends in "/" gives a double slash.
            get => domain + "/" + key;
        }
    }
}
