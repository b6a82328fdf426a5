/*
 * Lists the user's prepublished activities and starts a live broadcast for the chosen one. On
 * load, it pulls the activities into the list view, and selecting one enables the begin button.
 * The button's handler checks the add-in's state, fetches a stream push address when voice is on,
 * switches the activity live and hands it to the add-in.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using MahApps.Metro.Controls;
using dalreRo.rest;
using dalreRo.rest.data;
using Activity = dalreRo.rest.data.Activity;

namespace dalreRo.wpf
{
    public partial class PrepublishedBroadcastWindow : MetroWindow
    {
        #region attributes

        /// <summary>
        /// 所有预发布的直播
        /// </summary>
        private List<Activity> _prepublishedActivities;

        #endregion

        #region action listener

        public PrepublishedBroadcastWindow()
        {
            InitializeComponent();

            Loaded += PrepublishedBroadcasts_Loaded;
        }

        /// <summary>
        /// 订阅获取到预发布直播的结果
        /// </summary>
        private async void PrepublishedBroadcasts_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                _prepublishedActivities = await rest.Activity.PullPrepublishedActivities();
                ActivityListView.ItemsSource = _prepublishedActivities;
            }
            catch (HandlerException handlerException)
            {
                ThisAddIn.log.Error(handlerException.Message);

                // Error code 601 closes the window and opens the login flow. Other handler errors
                // are only logged and leave the list empty.
                if (handlerException.GetErrorCode() == 601)
                {
                    Close();
                    Globals.ThisAddIn.OnLoginClick();
                }
            }
        }

        /// <summary>
        /// 对话框选择直播
        /// </summary>
        private void ActivityListView_OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The button is enabled only while an item is selected.
            BeginBroadcastButton.IsEnabled = ActivityListView.SelectedIndex != -1;
        }

        /// <summary>
        /// 发布
        /// </summary>
        private async void BeginBroadcastButton_Click(object sender, RoutedEventArgs e)
        {
            if (!Globals.ThisAddIn.CanBeginBroadcast())
            {
                return;
            }

            // With more than one presentation open, the other windows must be closed first; if the
            // add-in does not manage that, nothing changes.
            if (Globals.ThisAddIn.Application.Presentations.Count > 1
                && !Globals.ThisAddIn.TryCloseOtherPresentationWindows())
            {
                return;
            }

            Close();
            Globals.ThisAddIn.config._showBullet = ShowBulletCheckBox.IsChecked ?? false;

            // SelectedIndex is valid here because the button is enabled only while an item is
            // selected, and it indexes the same list that is bound as ItemsSource.
            var activity = _prepublishedActivities[ActivityListView.SelectedIndex];
            if (activity.withVoice)
            {
                try
                {
                    // Voice activities need a push address before going live. Any failure here
                    // stops before SwitchLiveOn is called.
                    Config._streamPushAddress = await Live.PullLivePushAddress(activity.activityId);
                }
                catch
                {
                    MessageBox.Show(@"进入直播状态失败，请重试");
                    return;
                }
            }

            // The add-in context is refreshed only when the server accepts the switch; otherwise
            // the user is asked to retry.
            if (await rest.Activity.SwitchLiveOn(activity.activityId))
            {
                Globals.ThisAddIn.RefershContext(activity);
                Globals.ThisAddIn.OnPrepublishedActivitySelected(activity.withVoice);
            }
            else
            {
                MessageBox.Show(@"进入直播状态失败，请重试");
            }
        }
        #endregion
    }
}
