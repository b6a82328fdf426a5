/*
 * Shows post-broadcast statistics for one activity and file. When the window loads, it requests
 * the statistics, builds a BroadcastSummary from the returned JSON and binds its per-slide entries
 * and totals to the list and labels. BroadcastSummary turns the JSON into a duration, some counts
 * and one SlideSummary per page, and fills in the understood and missed counts from the
 * "understand" array.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using MahApps.Metro.Controls;
using Newtonsoft.Json.Linq;
using dalreRo.rest;
using dalreRo.utils;

namespace dalreRo.wpf
{
    public partial class BroadcastSummaryWindow : MetroWindow
    {
        #region attributes

        private readonly long _activityId;

        private readonly long _fileId;

        private BroadcastSummary _broadcastSummary;

        #endregion

        #region action listener

        public BroadcastSummaryWindow(long activityId, long fileId)
        {
            InitializeComponent();
            _activityId = activityId;
            _fileId = fileId;

            Loaded += OnLoaded;
        }

        private async void OnLoaded(object sender, RoutedEventArgs routedEventArgs)
        {
            var query = await Activity.RequestActivityStatics(_activityId, _fileId);
            // A null result leaves the list and labels at their designer defaults.
            if (query == null)
            {
                return;
            }

            //summary
            _broadcastSummary = new BroadcastSummary(query);
            GetMissListView.ItemsSource = _broadcastSummary.SlideSummaries;

            //controls
            DurationLabel.Content = "直播时长：" + _broadcastSummary.DurationString;
            OnlineCountLabel.Content = "在线人数：" + _broadcastSummary.OnlineCount;
            CommentCountLabel.Content = "评论数：" + _broadcastSummary.CommentCount;
            CommentUserCountLabel.Content = "参与评论人数：" + _broadcastSummary.CommentUserCount;
        }
        #endregion
    }

    public class BroadcastSummary
    {
        #region attributes

        public long Duration;//time unit: second

        public int SlidePageCount;

        public List<SlideSummary> SlideSummaries;

        #endregion

        #region properties

        public string DurationString
        {
            // Integer minutes plus one: 125 seconds gives 125/60 = 2, plus 1, so "3分钟". An exact
            // 120 seconds also shows 3.
            get => Duration / 60 + 1 + "分钟";
        }

        public int OnlineCount { get; set; }

        public int CommentCount { get; set; }

        public int CommentUserCount { get; set; }

        #endregion

        #region action listener

        public BroadcastSummary(JObject json)
        {
            //basic
            var basicJson = (JObject)json["basic"];
            var startTime = (long)basicJson["date"];
            // 28,800,000 ms is eight hours. Both ends get the same shift, so it cancels out of
            // Duration whenever endDate is set.
            startTime += 28800000;//adjust to Beijing
            var endTime = (long)basicJson["endDate"];
            // When endDate is 0, the current time from Tools.ConvertTimestamp is used as the end,
            // and that value is not shifted.
            if (endTime == 0)
            {
                endTime = Tools.ConvertTimestamp(DateTime.Now);
            }
            else
            {
                endTime += 28800000;
            }
            // Milliseconds become whole seconds; the remainder is truncated.
            Duration = (endTime - startTime)/1000;
            SlidePageCount = (int)basicJson["pageCount"];

            //room
            OnlineCount = (int)json["roomInfo"]["maxClients"];
            
            //comment
            CommentUserCount = (int)json["comment"]["user_count"];
            CommentCount = (int)json["comment"]["comment_count"];

            //understand
            SlideSummaries = new List<SlideSummary>(SlidePageCount);
            // One entry is created per page, with a 1-based Index and zero counts, so pages absent
            // from "understand" still appear in the list.
            for (int i = 0; i < SlidePageCount; i++)
            {
                SlideSummaries.Add(new SlideSummary()
                {
                    //default
                    Index = i + 1,
                });
            }
            foreach (var o in (JArray)json["understand"])
            {
                var index = (int)o["slideIndex"];
                var get = (int)o["understand"] == 1;
                var count = (int)o["count"];

                // slideIndex is 1-based. A value of 0 or one above pageCount throws
                // ArgumentOutOfRangeException and aborts construction.
                var summary = SlideSummaries[index - 1];
                summary.Index = index;
                // Entries whose understand is not 1 count as missed. A later entry for the same
                // page and kind overwrites the earlier count.
                if (get)
                {
                    summary.GetCount = count;
                }
                else
                {
                    summary.MissCount = count;
                }
            }
        }
        #endregion
    }

    public class SlideSummary
    {
        #region properites

        public int Index { get; set; }

        public int GetCount { get; set; }

        public int MissCount { get; set; }

        #endregion
    }
}
