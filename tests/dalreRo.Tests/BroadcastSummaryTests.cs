/*
 * Feeds BroadcastSummary hand-built statistics replies. The tests fix how it reads duration and
 * counts, how it splits per-slide understanding, and how it treats an answer for a slide the deck
 * lacks.
 */
using System;
using Newtonsoft.Json.Linq;
using Xunit;
using dalreRo.wpf;

namespace dalreRo.Tests
{
    public class BroadcastSummaryTests
    {
        // A statistics reply shaped like the one Activity.RequestActivityStatics returns.
        private static JObject Reply(int pageCount, JArray understand)
        {
            // date and endDate are millisecond timestamps 150000 apart, which becomes a Duration
            // of 150 seconds. maxClients, user_count and comment_count supply the online and
            // comment figures.
            return new JObject(
                new JProperty("basic", new JObject(
                    new JProperty("date", 1500000000000L),
                    new JProperty("endDate", 1500000000000L + 150000),
                    new JProperty("pageCount", pageCount))),
                new JProperty("roomInfo", new JObject(new JProperty("maxClients", 42))),
                new JProperty("comment", new JObject(
                    new JProperty("user_count", 9),
                    new JProperty("comment_count", 17))),
                new JProperty("understand", understand));
        }

        private static JObject Entry(int slideIndex, int understand, int count)
        {
            return new JObject(
                new JProperty("slideIndex", slideIndex),
                new JProperty("understand", understand),
                new JProperty("count", count));
        }

        [Fact]
        public void SummarisesAFinishedBroadcast()
        {
            var summary = new BroadcastSummary(Reply(3, new JArray(
                Entry(1, 1, 5),
                Entry(1, 0, 2),
                Entry(3, 2, 4))));

            // 150 s is two whole minutes, shown as three.
            Assert.Equal(150, summary.Duration);
            Assert.Equal("3分钟", summary.DurationString);
            Assert.Equal(42, summary.OnlineCount);
            Assert.Equal(17, summary.CommentCount);
            Assert.Equal(9, summary.CommentUserCount);

            // pageCount yields one summary per page, indexed from 1, even for slide 2, which has
            // no entries. Understand 1 adds its count to GetCount, while 0 and 2 both add to
            // MissCount. So slide 1 has 5 got and 2 missed, and slide 3 has 4 missed.
            Assert.Equal(3, summary.SlideSummaries.Count);
            Assert.Equal(new[] { 1, 2, 3 }, summary.SlideSummaries.ConvertAll(s => s.Index));
            Assert.Equal(new[] { 5, 0, 0 }, summary.SlideSummaries.ConvertAll(s => s.GetCount));
            Assert.Equal(new[] { 2, 0, 4 }, summary.SlideSummaries.ConvertAll(s => s.MissCount));
        }

        [Fact]
        public void RejectsAnAnswerForAPagePastTheDeck()
        {
            // Slide 3 lies outside a two-page deck's per-page list.
            var reply = Reply(2, new JArray(Entry(3, 1, 1)));

            Assert.Throws<ArgumentOutOfRangeException>(() => new BroadcastSummary(reply));
        }
    }
}
