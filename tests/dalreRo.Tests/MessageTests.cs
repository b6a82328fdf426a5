/*
 * Round-trips a protobuf XXEDUMSG through its byte encoding. It checks that a system query reply
 * and a bullet come back field for field.
 */
using com.eltetor.eduproto;
using Google.Protobuf;
using Xunit;

namespace dalreRo.Tests
{
    public class MessageTests
    {
        [Fact]
        public void ReadsAQueryReplyAndABulletFromTheWire()
        {
            // One MSGCONTENT holds both a system message and a bullet, the same nesting that
            // UniversalHandler walks.
            var content = new MSGCONTENT();
            content.MsgSys.Add(new MSGSYS
            {
                Type = MsgSysType.Query,
                Query = new MsgSysQuery
                {
                    Type = SysQueryType.SlideInfo,
                    Params = "{\"activityId\":7,\"slideIndex\":2}",
                    Content = "{\"userCount\":30,\"understand\":12,\"misunderstand\":3}"
                }
            });
            content.MsgBullet.Add(new MSGBULLET
            {
                Content = "666",
                Color = 0xFF8000,
                FontSize = FONT_SIZE.FsLarge
            });
            var sent = new XXEDUMSG();
            sent.MsgContent.Add(content);

            // ToByteArray writes the protobuf wire form and Parser.ParseFrom reads it back. Any
            // field that is lost or misnumbered in the generated classes shows up as a mismatch
            // below.
            XXEDUMSG received = XXEDUMSG.Parser.ParseFrom(sent.ToByteArray());

            MSGCONTENT got = Assert.Single(received.MsgContent);
            MSGSYS sys = Assert.Single(got.MsgSys);
            Assert.Equal(MsgSysType.Query, sys.Type);
            Assert.Equal(SysQueryType.SlideInfo, sys.Query.Type);
            Assert.Equal("{\"activityId\":7,\"slideIndex\":2}", sys.Query.Params);
            Assert.Equal("{\"userCount\":30,\"understand\":12,\"misunderstand\":3}", sys.Query.Content);
            MSGBULLET bullet = Assert.Single(got.MsgBullet);
            Assert.Equal("666", bullet.Content);
            // The expected colour is written as an unsigned literal so it compares with Color at
            // the same type.
            Assert.Equal(0xFF8000u, bullet.Color);
            Assert.Equal(FONT_SIZE.FsLarge, bullet.FontSize);
        }
    }
}
