/*
 * Shows the signed-in user's portrait and nickname and offers logout. It also opens the user's QR
 * code or the download QR code in separate windows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using dalreRo.rest;
using dalreRo.utils;

namespace dalreRo
{
    public class FormUserInfo : Form
    {
        private Label LabelUsernameHint;
        private LinkLabel LabelDownloadGalridor;
        private Label label1;
        private Label label2;
        private Button ButtonLogout;
        private PictureBox ImageUserQrcode;
        private PictureBox ImagePortrait;
        private System.ComponentModel.IContainer components;
        private Label LabelAlias;

        public FormUserInfo()
        {
            InitializeComponent();            
        }

        private void InitializeComponent()
        {
            this.LabelUsernameHint = new Label();
            this.LabelDownloadGalridor = new LinkLabel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.ButtonLogout = new Button();
            this.LabelAlias = new Label();
            this.ImageUserQrcode = new PictureBox();
            this.ImagePortrait = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)this.ImageUserQrcode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.ImagePortrait).BeginInit();
            this.SuspendLayout();
            // 
            // LabelUsernameHint
            // 
            this.LabelUsernameHint.AutoSize = true;
            this.LabelUsernameHint.Font = new Font("SimSun", 8F);
            this.LabelUsernameHint.Location = new Point(133, 337);
            this.LabelUsernameHint.Name = "LabelUsernameHint";
            this.LabelUsernameHint.Size = new Size(115, 11);
            this.LabelUsernameHint.TabIndex = 1;
            this.LabelUsernameHint.Text = "用户当前处于登录状态";
            // 
            // LabelDownloadGalridor
            // 
            this.LabelDownloadGalridor.AutoSize = true;
            this.LabelDownloadGalridor.Location = new Point(319, 9);
            this.LabelDownloadGalridor.Name = "LabelDownloadGalridor";
            this.LabelDownloadGalridor.Size = new Size(53, 12);
            this.LabelDownloadGalridor.TabIndex = 2;
            this.LabelDownloadGalridor.TabStop = true;
            this.LabelDownloadGalridor.Text = "下载云帆";
            this.LabelDownloadGalridor.LinkClicked += new LinkLabelLinkClickedEventHandler(this.LabelDownloadGalridor_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("SimSun", 10F);
            this.label1.Location = new Point(90, 151);
            this.label1.Name = "label1";
            this.label1.Size = new Size(35, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "昵称";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("SimSun", 10F);
            this.label2.Location = new Point(90, 200);
            this.label2.Name = "label2";
            this.label2.Size = new Size(49, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "二维码";
            // 
            // ButtonLogout
            // 
            this.ButtonLogout.Font = new Font("SimSun", 10F);
            this.ButtonLogout.Location = new Point(90, 253);
            this.ButtonLogout.Margin = new Padding(0);
            this.ButtonLogout.Name = "ButtonLogout";
            this.ButtonLogout.Size = new Size(200, 40);
            this.ButtonLogout.TabIndex = 6;
            this.ButtonLogout.Text = "退出登录";
            this.ButtonLogout.UseVisualStyleBackColor = true;
            this.ButtonLogout.Click += new EventHandler(this.ButtonLogout_Click);
            // 
            // LabelAlias
            // 
            this.LabelAlias.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.LabelAlias.Font = new Font("SimSun", 10F);
            this.LabelAlias.Location = new Point(140, 146);
            this.LabelAlias.Margin = new Padding(0);
            this.LabelAlias.Name = "LabelAlias";
            this.LabelAlias.Size = new Size(150, 25);
            this.LabelAlias.TabIndex = 11;
            this.LabelAlias.Text = "用户昵称";
            this.LabelAlias.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ImageUserQrcode
            // 
            this.ImageUserQrcode.Image = Properties.Resources.imageLogin;
            this.ImageUserQrcode.InitialImage = null;
            this.ImageUserQrcode.Location = new Point(265, 195);
            this.ImageUserQrcode.Name = "ImageUserQrcode";
            this.ImageUserQrcode.Size = new Size(25, 25);
            this.ImageUserQrcode.SizeMode = PictureBoxSizeMode.StretchImage;
            this.ImageUserQrcode.TabIndex = 10;
            this.ImageUserQrcode.TabStop = false;
            this.ImageUserQrcode.Click += new EventHandler(this.ImageUserQrcode_Click);
            // 
            // ImagePortrait
            // 
            this.ImagePortrait.Image = Properties.Resources.imageLogin;
            this.ImagePortrait.InitialImage = null;
            this.ImagePortrait.Location = new Point(140, 20);
            this.ImagePortrait.Margin = new Padding(0);
            this.ImagePortrait.Name = "ImagePortrait";
            this.ImagePortrait.Size = new Size(100, 100);
            this.ImagePortrait.SizeMode = PictureBoxSizeMode.StretchImage;
            this.ImagePortrait.TabIndex = 8;
            this.ImagePortrait.TabStop = false;
            // 
            // FormUserInfo
            // 
            this.ClientSize = new Size(384, 362);
            this.Controls.Add(this.LabelAlias);
            this.Controls.Add(this.ImageUserQrcode);
            this.Controls.Add(this.ImagePortrait);
            this.Controls.Add(this.ButtonLogout);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LabelDownloadGalridor);
            this.Controls.Add(this.LabelUsernameHint);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormUserInfo";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "用户信息";
            ((System.ComponentModel.ISupportInitialize)this.ImageUserQrcode).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.ImagePortrait).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The constructor leaves the placeholder image and text in place, so this must be called
        /// once the add-in's config holds the user's data.
        /// </summary>
        public void LoadUserInfo()
        {
            // Load Portrait Image
            ImagePortrait.Image = Globals.ThisAddIn.config._portraitImage;
            // Load nickname
            LabelAlias.Text = Globals.ThisAddIn.config._nickname;
        }

        /// <summary>
        /// 点击按钮退出登录
        /// Asynchronous method, use a wrapper
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void ButtonLogout_Click(object sender, EventArgs e)
        {
            await Globals.ThisAddIn.OnLogoutClick();
            // The form closes only if the user is no longer logged in after the logout; otherwise
            // it stays open.
            if (!Globals.ThisAddIn.CheckUserLogin())
            {
                this.Invoke(new Action(Close));
            }
        }

        private void ImageUserQrcode_Click(object sender, EventArgs e)
        {
            // Builds a URL from the config's user id, renders it into a bitmap and shows it
            // without blocking. The default isUserQRCode of true selects the user caption, and
            // each click opens a new window.
            FormQrcode qrcodeForm = new FormQrcode(Tools.genQrcodeImage(Account.GetUserQrcodeUrl(Globals.ThisAddIn.config._userId)));
            qrcodeForm.Show();
        }

        private void LabelDownloadGalridor_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Globals.ThisAddIn.ShowGalriDorDownloadQRCode();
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
