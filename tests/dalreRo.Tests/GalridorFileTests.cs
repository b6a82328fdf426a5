/*
 * Checks how galridorFile picks a Qiniu upload zone from the server's bucket_domain. Also checks
 * that uploading a slide whose image file is absent fails without marking it uploaded.
 */
using System.IO;
using Newtonsoft.Json.Linq;
using Qiniu.Storage;
using Xunit;
using dalreRo.rest;

namespace dalreRo.Tests
{
    public class GalridorFileTests
    {
        public static TheoryData<string, Zone> Domains = new TheoryData<string, Zone>
        {
            { "ppt-test.example.com", Zone.ZONE_CN_South },
            { "qiniu01.example.com", Zone.ZONE_CN_North },
            { "qiniu02.example.com", Zone.ZONE_CN_North },
            { "cdn.example.com", Zone.ZONE_CN_East },
        };

        [Theory]
        [MemberData(nameof(Domains))]
        public void ChoosesTheZoneFromTheBucketDomain(string bucketDomain, Zone expected)
        {
            // Starting from a null Zone shows that RefreshuploadInfo set the zone. Assert.Same
            // requires the very Zone instance exposed by the Zone class, not an equal one.
            var config = new Qiniu.Storage.Config { Zone = null };

            galridorFile.RefreshuploadInfo(new JObject(new JProperty("bucket_domain", bucketDomain)), config);

            Assert.Same(expected, config.Zone);
        }

        [Fact]
        public void RefusesASlideWhoseFileIsMissing()
        {
            // The folder is never created, so the file cannot exist. The failure must carry code
            // 603.
            string path = Path.Combine(Path.GetTempPath(), "dalreRo.Tests.missing", "Slide1.JPG");
            var slide = new Slide("0123456789abcdef0123456789abcdef", "JPG", path, 1);

            var error = Assert.Throws<HandlerException>(() => galridorFile.UploadToQiniu(slide));

            Assert.Equal(603, error.GetErrorCode());
            Assert.False(slide.uploaded);
        }
    }
}
