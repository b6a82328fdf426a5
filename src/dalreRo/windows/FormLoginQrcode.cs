/*
 * Runs a QR code login dialog. When the form is shown or the refresh button is clicked, it asks
 * Account for a new login code id, draws the login URL as a bitmap and starts a one-second poll.
 * Each tick asks Account for a session id. The first non-null id is stored, polling stops, and the
 * id is handed to the add-in's OnLoginSuccess. ShowLogging and OnQrCodeLoginFailed are public
 * hooks that switch the dialog into and out of a busy state.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using dalreRo.rest;
using dalreRo.utils;

namespace dalreRo.windows
{
    public class FormLoginQrcode : Form
    {
        private Label ScanHintLabel;
        private LinkLabel LabelDownloadGalridor;
        private Button ButtonRefreshQrcode;
        private Button ButtonChangeLoginUsername;
        private PictureBox ImageQrcode;
        /// <summary>
        /// This is a WinForms timer, so ticks run on the UI thread. It is started only after a code
        /// has been displayed.
        /// </summary>
        private readonly Timer _loginStateTimer;
        /// <summary>
        /// Stays null until a poll returns an id. It ensures OnLoginSuccess runs at most once per
        /// loaded code, and LoadQrCode resets it.
        /// </summary>
        private string _sessionId;
        private System.ComponentModel.IContainer components;
        private Label LabelLoadingQrcode;
        public FormLoginQrcode()
        {
            InitializeComponent();
            _loginStateTimer = new Timer
            {
                Interval = 1000
            };
            _loginStateTimer.Tick += LoginStateTimerOnTick;
        }

        /// <summary>
        /// The timer keeps firing while this handler awaits, so several polls can be in flight at
        /// once. The _sessionId check lets only the first successful one report the login.
        /// </summary>
        private async void LoginStateTimerOnTick(object sender, EventArgs e)
        {
            string sessionId = await Account.TryGetQrcodeLoginSessionId();
            if (sessionId != null && _sessionId == null && !IsDisposed)
            {
                _sessionId = sessionId;
                Invoke(new Action(() =>
                {
                    _loginStateTimer.Stop();
                }));
                await Globals.ThisAddIn.OnLoginSuccess(sessionId);
            }
        }

        private void InitializeComponent()
        {
            this.ScanHintLabel = new System.Windows.Forms.Label();
            this.LabelDownloadGalridor = new System.Windows.Forms.LinkLabel();
            this.ButtonRefreshQrcode = new System.Windows.Forms.Button();
            this.ButtonChangeLoginUsername = new System.Windows.Forms.Button();
            this.LabelLoadingQrcode = new System.Windows.Forms.Label();
            this.ImageQrcode = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.ImageQrcode)).BeginInit();
            this.SuspendLayout();
            // 
            // ScanHintLabel
            // 
            this.ScanHintLabel.AutoSize = true;
            this.ScanHintLabel.Font = new System.Drawing.Font("SimSun", 10F);
            this.ScanHintLabel.Location = new System.Drawing.Point(124, 30);
            this.ScanHintLabel.Name = "ScanHintLabel";
            this.ScanHintLabel.Size = new System.Drawing.Size(133, 14);
            this.ScanHintLabel.TabIndex = 1;
            this.ScanHintLabel.Text = "使用欣秀扫一扫登录";
            // 
            // LabelDownloadGalridor
            // 
            this.LabelDownloadGalridor.AutoSize = true;
            this.LabelDownloadGalridor.Location = new System.Drawing.Point(319, 9);
            this.LabelDownloadGalridor.Name = "LabelDownloadGalridor";
            this.LabelDownloadGalridor.Size = new System.Drawing.Size(53, 12);
            this.LabelDownloadGalridor.TabIndex = 2;
            this.LabelDownloadGalridor.TabStop = true;
            this.LabelDownloadGalridor.Text = "下载欣秀";
            this.LabelDownloadGalridor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LabelDownloadGalridor_LinkClicked);
            // 
            // ButtonRefreshQrcode
            // 
            this.ButtonRefreshQrcode.Font = new System.Drawing.Font("SimSun", 10F);
            this.ButtonRefreshQrcode.Location = new System.Drawing.Point(73, 281);
            this.ButtonRefreshQrcode.Margin = new System.Windows.Forms.Padding(0);
            this.ButtonRefreshQrcode.Name = "ButtonRefreshQrcode";
            this.ButtonRefreshQrcode.Size = new System.Drawing.Size(116, 40);
            this.ButtonRefreshQrcode.TabIndex = 3;
            this.ButtonRefreshQrcode.Text = "刷新二维码";
            this.ButtonRefreshQrcode.UseVisualStyleBackColor = true;
            this.ButtonRefreshQrcode.Click += new System.EventHandler(this.ButtonRefreshQrcode_Click);
            // 
            // ButtonChangeLoginUsername
            // 
            this.ButtonChangeLoginUsername.Font = new System.Drawing.Font("SimSun", 10F);
            this.ButtonChangeLoginUsername.Location = new System.Drawing.Point(189, 281);
            this.ButtonChangeLoginUsername.Margin = new System.Windows.Forms.Padding(0);
            this.ButtonChangeLoginUsername.Name = "ButtonChangeLoginUsername";
            this.ButtonChangeLoginUsername.Size = new System.Drawing.Size(116, 40);
            this.ButtonChangeLoginUsername.TabIndex = 4;
            this.ButtonChangeLoginUsername.Text = "账号登录";
            this.ButtonChangeLoginUsername.UseVisualStyleBackColor = true;
            this.ButtonChangeLoginUsername.Click += new System.EventHandler(this.ButtonChangeLoginUsername_Click);
            // 
            // LabelLoadingQrcode
            // 
            this.LabelLoadingQrcode.AutoSize = true;
            this.LabelLoadingQrcode.Font = new System.Drawing.Font("YouYuan", 11F);
            this.LabelLoadingQrcode.Location = new System.Drawing.Point(95, 159);
            this.LabelLoadingQrcode.Name = "LabelLoadingQrcode";
            this.LabelLoadingQrcode.Size = new System.Drawing.Size(191, 15);
            this.LabelLoadingQrcode.TabIndex = 5;
            this.LabelLoadingQrcode.Text = "二维码加载中，请稍候...";
            // 
            // ImageQrcode
            // 
            this.ImageQrcode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ImageQrcode.InitialImage = null;
            this.ImageQrcode.Location = new System.Drawing.Point(90, 66);
            this.ImageQrcode.Margin = new System.Windows.Forms.Padding(0);
            this.ImageQrcode.Name = "ImageQrcode";
            this.ImageQrcode.Size = new System.Drawing.Size(200, 200);
            this.ImageQrcode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ImageQrcode.TabIndex = 0;
            this.ImageQrcode.TabStop = false;
            // 
            // FormLoginQrcode
            // 
            this.ClientSize = new System.Drawing.Size(384, 362);
            this.Controls.Add(this.LabelLoadingQrcode);
            this.Controls.Add(this.ButtonChangeLoginUsername);
            this.Controls.Add(this.ButtonRefreshQrcode);
            this.Controls.Add(this.LabelDownloadGalridor);
            this.Controls.Add(this.ScanHintLabel);
            this.Controls.Add(this.ImageQrcode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLoginQrcode";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "二维码登录";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormLoginQrcode_FormClosed);
            this.Shown += new System.EventHandler(this.FormLoginQrcode_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.ImageQrcode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The add-in's QR flag is cleared before this dialog closes and the add-in's login handler
        /// is called.
        /// </summary>
        private void ButtonChangeLoginUsername_Click(object sender, EventArgs e)
        {
            Globals.ThisAddIn.loginQrcode = false;
            Close();
            Globals.ThisAddIn.OnLoginClick();
        }

        private async void ButtonRefreshQrcode_Click(object sender, EventArgs e)
        {
            await LoadQrCode();
        }

        private void LabelDownloadGalridor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Globals.ThisAddIn.ShowGalriDorDownloadQRCode();
        }

        private async void FormLoginQrcode_Shown(object sender, EventArgs e)
        {
            await LoadQrCode();
        }

        public async Task LoadQrCode()
        {
            // Stopping the poll and clearing the old session first means the previous code is no
            // longer polled while a new one loads.
            if (_loginStateTimer.Enabled)
            {
                _loginStateTimer.Stop();
            }
            
            _sessionId = null;
            LabelLoadingQrcode.Text = "二维码加载中，请稍候...";
            LabelLoadingQrcode.Show();
            // Disposing the old bitmap releases its GDI resources before the reference is dropped.
            ImageQrcode.Image?.Dispose();
            ImageQrcode.Image = null;

            var buildQrRes = await Account.RefreshLoginQrcodeId();
            // The form may be closed during the await, and calling Invoke on a disposed form would
            // throw.
            if (buildQrRes && !IsDisposed)
            {
                string url = Account.GetLoginQrcodeUrl();

                Bitmap qrcodeImage = Tools.genQrcodeImage(url);
                Invoke(new Action(() =>
                {
                    ImageQrcode.Image = qrcodeImage;
                    LabelLoadingQrcode.Hide();
                    _loginStateTimer.Start();
                }));
            }
            else if (!IsDisposed)
            {
                Invoke(new Action(() =>
                {
                    LabelLoadingQrcode.Text = "二维码加载失败，请重试";
                }));
            }
        }

        /// <summary>
        /// Stops polling once the window is gone.
        /// </summary>
        private void FormLoginQrcode_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_loginStateTimer.Enabled)
            {
                _loginStateTimer.Stop();
            }
        }

        public void ShowLogging()
        {
            ImageQrcode.Hide();
            LabelLoadingQrcode.Text = "正在登录，请稍后...";
            LabelLoadingQrcode.Show();
            ButtonRefreshQrcode.Enabled = false;
            ButtonChangeLoginUsername.Enabled = false;
        }

        /// <summary>
        /// Undoes ShowLogging. The timer stays stopped and _sessionId stays set, so the shown code
        /// is not polled again until LoadQrCode runs.
        /// </summary>
        public void OnQrCodeLoginFailed()
        {
            MessageBox.Show("登录失败，请重试", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            LabelLoadingQrcode.Text = "二维码加载中，请稍候...";
            LabelLoadingQrcode.Hide();
            ImageQrcode.Show();
            ButtonChangeLoginUsername.Enabled = true;
            ButtonRefreshQrcode.Enabled = true;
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
