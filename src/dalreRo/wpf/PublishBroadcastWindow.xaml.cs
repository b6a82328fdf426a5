/*
 * Collects the options for a new broadcast or a prepublish, then uploads the active presentation
 * and posts the activity. The constructor picks the mode and removes the control that does not
 * apply. On load, the text box gets a placeholder and the group list is filled from the server
 * into the add-in's shared groupList. Submitting checks the group, builds an Activity from the
 * form and the presentation info, and runs Publish on a worker thread while the window closes.
 * Publish preprocesses and uploads the slides, posts the activity, fetches a push address for
 * voice broadcasts, then stores the new ids and notifies the add-in.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Forms;
using MahApps.Metro.Controls;
using Microsoft.Office.Interop.PowerPoint;
using Newtonsoft.Json.Linq;
using dalreRo.models;
using dalreRo.rest;
using Group = dalreRo.rest.Group;
using Task = System.Threading.Tasks.Task;
using dalreRo.rest.data;
using Activity = dalreRo.rest.data.Activity;
using MessageBox = System.Windows.Forms.MessageBox;

namespace dalreRo.wpf
{
    public partial class PublishBroadcastWindow : MetroWindow
    {
        #region constants

        /// <summary>
        /// Placeholder shown while the text box is empty. It is stripped before submission, so it
        /// never becomes the posted words.
        /// </summary>
        private const string DefaultText = "请在此输入动态文字";

        #endregion

        #region attributes
        
        public UploaderProgress Progress;

        private readonly bool _forPrepublish;

        #endregion

        #region action listener

        public PublishBroadcastWindow(bool forPreload, bool forPrepublish = false)
        {
            InitializeComponent();

            // A preload instance only runs InitializeComponent: no load handlers are attached, the
            // title and button text stay as designed, _forPrepublish stays false and both option
            // checkboxes remain.
            if (forPreload)
            {
                return;
            }

            Loaded += SetDefaultText;
            Loaded += RefreshGroupList;

            _forPrepublish = forPrepublish;
            // Prepublish removes the bullet option and keeps the preview option; a direct publish
            // does the reverse.
            if (_forPrepublish)
            {
                Title = @"预发布";

                //remove show bullet
                OptionPanel.Children.Remove(ShowBullets);

                //change content
                SubmitBroadcast.Content = @"预发布";
            }
            else
            {
                Title = @"发布直播";

                //remove showPreview
                OptionPanel.Children.Remove(EnablePreviewCheckBox);

                //change content
                SubmitBroadcast.Content = @"发布并开始";
            }
        }

        public void SetDefaultText(object sender, EventArgs e)
        {
            // Add the default text to the text box.
            TextBoxWords.Text = DefaultText;

            // Add handlers to manage the default text.
            TextBoxWords.GotFocus += RemoveText;
            // Together with RemoveText on focus, this keeps the placeholder visible only while the
            // box is unfocused and empty.
            TextBoxWords.LostFocus += AddText;
        }

        public void RemoveText(object sender, EventArgs e)
        {
            if (TextBoxWords.Text == DefaultText)
            {
                TextBoxWords.Text = "";
            }
        }

        /// <summary>
        /// If the user has not typed anything, go back to showing default text.
        /// </summary>
        public void AddText(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(TextBoxWords.Text))
            {
                TextBoxWords.Text = DefaultText;
            }
        }

        /// <summary>
        /// 异步填充gorup列表
        /// </summary>
        public async void RefreshGroupList(object sender, EventArgs e)
        {
            try
            {
                var query = await Group.PullGroupInfo();

                if (query == null)
                {
                    return;
                }

                // groupList is shared through the add-in, and SubmitBroadcast_Click indexes it
                // with the combo box's SelectedIndex, so the bound source must be this same list.
                Globals.ThisAddIn.groupList.Clear();
                foreach (var o in query)
                {
                    var item = new GalriDorGroup((JObject)o["group"]);
                    Globals.ThisAddIn.groupList.Add(item);
                }
                groupSelectionBox.ItemsSource = Globals.ThisAddIn.groupList;
                groupSelectionBox.SelectedIndex = 0;
            }
            catch (HandlerException handlerException)
            {
                ThisAddIn.log.Error(handlerException.Message);

                // Error code 601 closes the window and starts the login flow. Other errors are
                // only logged.
                if (handlerException.GetErrorCode() == 601)
                {
                    Close();
                    Globals.ThisAddIn.OnLoginClick();
                }
            }
        }

        /// <summary>
        /// 發布直播
        /// </summary>
        private void SubmitBroadcast_Click(object sender, RoutedEventArgs e)
        {
            if (groupSelectionBox.SelectedItem == null)
            {
                MessageBox.Show(Properties.Resources.GroupSelectionEmptyWarning);
                return;
            }

            var selectedGroup = Globals.ThisAddIn.groupList[groupSelectionBox.SelectedIndex];
            var words = TextBoxWords.Text;
            if (words == DefaultText)
            {
                words = "";
            }
            // In prepublish mode the bullet checkbox was removed, so the stored bullet setting is
            // left unchanged.
            if (!_forPrepublish)
            {
                Globals.ThisAddIn.config._showBullet = ShowBullets.IsChecked ?? false;
            }

            Progress = new UploaderProgress(this);
            Progress.Start();

            // The presentation info is stored on the add-in before the activity is built. Publish
            // reuses it for the uploader, and its name, size, checksum and page data go into the
            // activity here.
            Globals.ThisAddIn.ppt = PowerPoint.GetPresentationInfo(Globals.ThisAddIn.ActivePresentation);
            // hiddenSlides joins the hidden indexes with commas, so indexes 2 and 5 give "2,5".
            // The file size is narrowed to int.
            var activity = new Activity
            {
                authorId = Globals.ThisAddIn.config._userId,
                group = selectedGroup.id,
                groupName = selectedGroup.name,

                words = words,
                withVoice = EnableAudio.IsChecked ?? false,
                at_all = false,
                EnablePreview = EnablePreviewCheckBox.IsChecked ?? false,

                survey = new Survey
                {
                    type = 0,
                    accept_tip = EnableTipCheckBox.IsChecked ?? false,
                    file = new File
                    {
                        name = Globals.ThisAddIn.ppt.name,
                        size = (int)Globals.ThisAddIn.ppt.size,
                        checksum = Globals.ThisAddIn.ppt.checksum,
                    },
                },
                
                pageCount = Globals.ThisAddIn.ppt.pageCount,
                hiddenSlides = string.Join(",", Globals.ThisAddIn.ppt.hiddenIndex),
            };
            // Publish runs on a thread-pool thread and is not awaited, so the window closes at
            // once while the progress form stays up. Progress must be assigned before this call,
            // because Publish hides it on every outcome.
            Task.Run(() => Publish(activity));
            Close();
        }

        #region available features

        private void EnableAudio_OnChecked(object sender, RoutedEventArgs e)
        {
            Globals.ThisAddIn.EnableAudio();
        }

        private void EnableAudio_OnUnchecked(object sender, RoutedEventArgs e)
        {
            Globals.ThisAddIn.DisableAudio();
        }

        #endregion

        /// <summary>
        /// 上传文件并发布直播
        /// </summary>
        private async void Publish(Activity activity)
        {
            // upload file
            Uploader uploader;
            List<Slide> slides;

            try
            {
                // Each stage has its own catch that hides the progress form and names the failed
                // stage in the message, so a failure stops the later stages.
                uploader = new Uploader(Globals.ThisAddIn.ActivePresentation, Globals.ThisAddIn.ppt);
                slides = uploader.GetSlidesForUpload();
            }
            catch (Exception e)
            {
                Progress.form.DelegateHideForm();
                MessageBox.Show(@"文件预处理失败：""" + e.Message + @"""。请重试");
                return;
            }

            try
            {
                // The upload token is requested by the file's checksum. The returned bucket domain
                // and key are stored on the presentation info before uploading and are copied into
                // the activity afterwards.
                var response = galridorFile.GetUploadToken(uploader.ppt.checksum);
                uploader.ppt.bucket_domain = (string)response["bucket_domain"];
                uploader.ppt.key = (string)response["key"];

                uploader.Upload(slides);
                activity.survey.file.key = uploader.ppt.key;
                activity.survey.file.domain = uploader.ppt.bucket_domain;
            }
            catch (Exception e)
            {
                Progress.form.DelegateHideForm();
                MessageBox.Show(@"文件上传失败：""" + e.Message + @"""。请重试");
                return;
            }

            try
            {
                rest.Activity.PostBroadcastActivity(activity);

                // activityId and fileId are read from the activity after PostBroadcastActivity,
                // both for the push address and for the add-in config.
                if (activity.withVoice)
                {
                    //publish -> to get stream push address
                    Config._streamPushAddress = await Live.PullLivePushAddress(activity.activityId);
                }
                Globals.ThisAddIn.config._activityId = activity.activityId;
                Globals.ThisAddIn.config._fileId = activity.fileId;
                Globals.ThisAddIn.RefershContext(activity);
                Progress.form.DelegateHideForm();

                // Dispatcher.Invoke runs the success callback on this window's UI thread. The
                // argument is true for a direct publish and false for a prepublish.
                Dispatcher.Invoke(() =>
                {
                    Globals.ThisAddIn.OnActivityPublishSuccess(!_forPrepublish);
                });
            }
            catch (Exception e)
            {
                Progress.form.DelegateHideForm();
                MessageBox.Show(@"直播发布失败：""" + e.Message + @"""，请重试");
            }
        }

        public void ReleaseSem()
        {
        }

        #endregion
    }
}
