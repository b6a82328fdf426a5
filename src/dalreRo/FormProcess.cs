/*
 * Shows a progress bar and percentage for file processing, driven from other threads through the
 * public Delegate methods. Each of these checks InvokeRequired and, when off the UI thread,
 * re-calls itself through Invoke so that controls are only changed on the UI thread. The
 * background button lets the user move the remaining work to the background: it flags the linked
 * window's progress object, releases the add-in's publish-window semaphore and minimises the form.
 * DelegateHideForm later resets the bar, the button and the window state, so the same instance can
 * be shown again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using dalreRo.wpf;

namespace dalreRo
{
    public class FormProcess : Form
    {
        private Label label2;
        private PublishBroadcastWindow window;
        private System.ComponentModel.IContainer components;
        private ProgressBar ProgressBarUpload;
        private Button ButtonSwitchBg;
        private Label LabelBackgroundHint;
        private Label LabelProgressRatio;

        /// <summary>
        /// Each delegate type matches one Delegate method's signature so that the method can pass
        /// itself to Invoke.
        /// </summary>
        private delegate void FreshProgressDele(int progress);
        private delegate void HideBackgroundDele();
        private delegate void HideFormDele();
        private delegate void ShowBackgroundDele();

        public FormProcess()
        {
            InitializeComponent();
            // Every constructor fixes the maximum at 100, so a bar value equals the percent shown
            // in LabelProgressRatio.
            SetProgressBarMaximum(100);
        }

        public FormProcess(PublishBroadcastWindow window)
        {
            InitializeComponent();
            SetProgressBarMaximum(100);
            this.window = window;
        }

        public FormProcess(string hint)
        {
            InitializeComponent();
            SetProgressBarMaximum(100);
            label2.Text = hint;
        }

        private void InitializeComponent()
        {
            this.label2 = new Label();
            this.ProgressBarUpload = new ProgressBar();
            this.ButtonSwitchBg = new Button();
            this.LabelBackgroundHint = new Label();
            this.LabelProgressRatio = new Label();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("SimSun", 10F);
            this.label2.Location = new Point(23, 19);
            this.label2.Name = "label2";
            this.label2.Size = new Size(182, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "文件处理过程中，请稍候...";
            // 
            // ProgressBarUpload
            // 
            this.ProgressBarUpload.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ProgressBarUpload.Location = new Point(26, 51);
            this.ProgressBarUpload.Name = "ProgressBarUpload";
            this.ProgressBarUpload.Size = new Size(340, 23);
            this.ProgressBarUpload.TabIndex = 5;
            // 
            // ButtonSwitchBg
            // 
            this.ButtonSwitchBg.Font = new Font("SimSun", 11F);
            this.ButtonSwitchBg.Location = new Point(271, 92);
            this.ButtonSwitchBg.Name = "ButtonSwitchBg";
            this.ButtonSwitchBg.Size = new Size(95, 38);
            this.ButtonSwitchBg.TabIndex = 6;
            this.ButtonSwitchBg.Text = "后台上传";
            this.ButtonSwitchBg.UseVisualStyleBackColor = true;
            this.ButtonSwitchBg.Click += new EventHandler(this.ButtonSwitchBg_Click);
            // 
            // LabelBackgroundHint
            // 
            this.LabelBackgroundHint.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.LabelBackgroundHint.Font = new Font("SimSun", 8F);
            this.LabelBackgroundHint.ImageAlign = ContentAlignment.TopLeft;
            this.LabelBackgroundHint.Location = new Point(26, 92);
            this.LabelBackgroundHint.Name = "LabelBackgroundHint";
            this.LabelBackgroundHint.RightToLeft = RightToLeft.No;
            this.LabelBackgroundHint.Size = new Size(239, 38);
            this.LabelBackgroundHint.TabIndex = 7;
            this.LabelBackgroundHint.Text = "已完成部分处理工作，点击“后台上传”可将剩余工作置于后台进行，而您可以直接直播";
            this.LabelBackgroundHint.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // LabelProgressRatio
            // 
            this.LabelProgressRatio.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.LabelProgressRatio.AutoSize = true;
            this.LabelProgressRatio.Font = new Font("SimSun", 10F);
            this.LabelProgressRatio.Location = new Point(331, 19);
            this.LabelProgressRatio.Name = "LabelProgressRatio";
            this.LabelProgressRatio.RightToLeft = RightToLeft.Yes;
            this.LabelProgressRatio.Size = new Size(35, 14);
            this.LabelProgressRatio.TabIndex = 8;
            this.LabelProgressRatio.Text = "100%";
            this.LabelProgressRatio.TextAlign = ContentAlignment.MiddleRight;
            // 
            // FormProcess
            // 
            this.ClientSize = new Size(398, 143);
            this.Controls.Add(this.LabelProgressRatio);
            this.Controls.Add(this.LabelBackgroundHint);
            this.Controls.Add(this.ButtonSwitchBg);
            this.Controls.Add(this.ProgressBarUpload);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProcess";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "文件处理";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 设置Progress Bar条的最大值
        /// </summary>
        public void SetProgressBarMaximum(int max)
        {
            ProgressBarUpload.Maximum = max;
        }

        public void DelegateHideBackground()
        {
            // Invoke blocks the calling thread until the re-entered call finishes on the UI
            // thread, where InvokeRequired is false and the else branch runs.
            if (this.InvokeRequired)
            {
                var task = new HideBackgroundDele(DelegateHideBackground);
                this.Invoke(task);
            }
            else
            {
                ButtonSwitchBg.Visible = false;
                LabelBackgroundHint.Visible = false;
            }
        }

        public void DelegateShowBackground()
        {
            if (this.InvokeRequired)
            {
                var task = new ShowBackgroundDele(DelegateShowBackground);
                this.Invoke(task);
            }
            else
            {
                ButtonSwitchBg.Visible = true;
                LabelBackgroundHint.Visible = true;
            }
        }

        public void DelegateHideForm()
        {
            if (this.InvokeRequired)
            {
                var task = new HideFormDele(DelegateHideForm);
                this.Invoke(task);
            }
            else
            {
                // Resetting the bar, restoring the background controls and the window leaves the
                // hidden form ready for its next use.
                ProgressBarUpload.Value = 0;
                ButtonSwitchBg.Visible = true;
                ButtonSwitchBg.Enabled = true;
                LabelBackgroundHint.Visible = true;
                this.WindowState = FormWindowState.Normal;
                this.Hide();
            }
        }

        /// <summary>
        /// Progress is a percentage from 0 to 100; for example, 42 sets the label to "42%" and the
        /// bar to 42 of 100. A value outside the bar's Minimum to Maximum range makes
        /// ProgressBar.Value throw ArgumentOutOfRangeException.
        /// </summary>
        public void DelegateFreshProgress(int progress)
        {
            if (this.InvokeRequired)
            {
                var task = new FreshProgressDele(DelegateFreshProgress);
                this.Invoke(task, progress);
            }
            else
            {
                LabelProgressRatio.Text = progress + "%";
                ProgressBarUpload.Value = progress;
            }
        }

        private void ButtonSwitchBg_Click(object sender, EventArgs e)
        {
            // The progress flag is set only when the form was built with a window that has a
            // Progress object; the other constructors leave window null.
            if (window != null && window.Progress != null)
            {
                window.Progress.background = true;
            }

            // The semaphore is released on the add-in's own publish window, which is not
            // necessarily the window passed to the constructor.
            Globals.ThisAddIn._publishBroadcastWindow.ReleaseSem();
            // The button stays disabled until DelegateHideForm turns it back on, so it works once
            // per run.
            ButtonSwitchBg.Enabled = false;
            this.WindowState = FormWindowState.Minimized;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
