/*
 * Lets the user sign in with a phone number and password, or switch to QR-code login. Both inputs
 * are trimmed and checked for emptiness before the add-in's PasswordLogin is awaited. While that
 * runs, the login and QR buttons are disabled, and afterwards they are restored.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using dalreRo.utils;
using Font = System.Drawing.Font;

namespace dalreRo
{
    public class FormLoginUsername : Form
    {
        private Label LabelUsernameHint;
        private LinkLabel LabelDownloadGalridor;
        private TextBox TextBoxUserName;
        private TextBox TextBoxPassword;
        private Label label1;
        private Label label2;
        /// <summary>
        /// Set as the form's AcceptButton, so pressing Enter in either text box runs
        /// LoginButton_Click.
        /// </summary>
        private Button _loginButton;
        private PictureBox pictureBox1;
        private Button ButtonChangeLoginQrcode;
        private System.ComponentModel.IContainer components;

        public FormLoginUsername()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.LabelUsernameHint = new Label();
            this.LabelDownloadGalridor = new LinkLabel();
            this.ButtonChangeLoginQrcode = new Button();
            this.TextBoxUserName = new TextBox();
            this.TextBoxPassword = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this._loginButton = new Button();
            this.pictureBox1 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();
            // 
            // LabelUsernameHint
            // 
            this.LabelUsernameHint.AutoSize = true;
            this.LabelUsernameHint.Font = new Font("SimSun", 10F);
            this.LabelUsernameHint.Location = new Point(133, 131);
            this.LabelUsernameHint.Name = "LabelUsernameHint";
            this.LabelUsernameHint.Size = new Size(119, 14);
            this.LabelUsernameHint.TabIndex = 1;
            this.LabelUsernameHint.Text = "使用云帆账号登录";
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
            // ButtonChangeLoginQrcode
            // 
            this.ButtonChangeLoginQrcode.Font = new Font("SimSun", 10F);
            this.ButtonChangeLoginQrcode.Location = new Point(92, 339);
            this.ButtonChangeLoginQrcode.Margin = new Padding(0);
            this.ButtonChangeLoginQrcode.Name = "ButtonChangeLoginQrcode";
            this.ButtonChangeLoginQrcode.Size = new Size(200, 40);
            this.ButtonChangeLoginQrcode.TabIndex = 7;
            this.ButtonChangeLoginQrcode.Text = "扫描二维码";
            this.ButtonChangeLoginQrcode.UseVisualStyleBackColor = true;
            this.ButtonChangeLoginQrcode.Click += new EventHandler(this.ButtonChangeLoginQrcode_Click);
            // 
            // TextBoxUserName
            // 
            this.TextBoxUserName.Font = new Font("SimSun", 10F);
            this.TextBoxUserName.Location = new Point(92, 189);
            this.TextBoxUserName.Margin = new Padding(0);
            this.TextBoxUserName.Name = "TextBoxUserName";
            this.TextBoxUserName.Size = new Size(200, 23);
            this.TextBoxUserName.TabIndex = 3;
            // 
            // TextBoxPassword
            // 
            this.TextBoxPassword.Font = new Font("SimSun", 10F);
            this.TextBoxPassword.Location = new Point(92, 249);
            this.TextBoxPassword.Name = "TextBoxPassword";
            this.TextBoxPassword.PasswordChar = '*';
            this.TextBoxPassword.Size = new Size(200, 23);
            this.TextBoxPassword.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = SystemColors.Control;
            this.label1.Font = new Font("SimSun", 10F);
            this.label1.Location = new Point(92, 164);
            this.label1.Name = "label1";
            this.label1.Size = new Size(49, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "手机号";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("SimSun", 10F);
            this.label2.Location = new Point(92, 223);
            this.label2.Name = "label2";
            this.label2.Size = new Size(35, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "密码";
            // 
            // _loginButton
            // 
            this._loginButton.Font = new Font("SimSun", 10F);
            this._loginButton.Location = new Point(92, 290);
            this._loginButton.Margin = new Padding(0);
            this._loginButton.Name = "_loginButton";
            this._loginButton.Size = new Size(200, 40);
            this._loginButton.TabIndex = 6;
            this._loginButton.Text = "登      录";
            this._loginButton.UseVisualStyleBackColor = true;
            this._loginButton.Click += new EventHandler(this.LoginButton_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Properties.Resources.imageLogin;
            this.pictureBox1.Location = new Point(142, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(100, 100);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // FormLoginUsername
            // 
            this.AcceptButton = this._loginButton;
            this.ClientSize = new Size(384, 412);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this._loginButton);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TextBoxPassword);
            this.Controls.Add(this.TextBoxUserName);
            this.Controls.Add(this.ButtonChangeLoginQrcode);
            this.Controls.Add(this.LabelDownloadGalridor);
            this.Controls.Add(this.LabelUsernameHint);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLoginUsername";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "账号登录";
            ((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void ButtonChangeLoginQrcode_Click(object sender, EventArgs e)
        {
            // The flag is set before the form hides and OnLoginClick is called, so it already
            // holds when that call runs; Hide keeps this instance alive rather than disposing it.
            Globals.ThisAddIn.loginQrcode = true;
            Hide();
            Globals.ThisAddIn.OnLoginClick();
        }

        private async void LoginButton_Click(object sender, EventArgs e)
        {
            // The password is trimmed as well, so leading and trailing spaces are never sent. The
            // username is checked first, so when both fields are empty only the username warning
            // appears.
            string username = TextBoxUserName.Text.Trim();
            string password = TextBoxPassword.Text.Trim();
            if (username.Length == 0)
            {
                MessageBox.Show(Properties.Resources.UsernameEmptyWarning);
                return;
            }
            if (password.Length == 0)
            {
                MessageBox.Show(Properties.Resources.PasswordEmptyWarning);
                return;
            }

            // These buttons stay disabled for the whole await, whether the login succeeds or
            // fails.
            _loginButton.Enabled = false;
            _loginButton.Text = "正在登录，请稍候...";
            ButtonChangeLoginQrcode.Enabled = false;

            // Calls an asynchronous method, return immediately
            // This keeps UI responsive
            await Globals.ThisAddIn.PasswordLogin(username, password);
            // The form can be closed and disposed while the login is awaited, and touching its
            // controls then would fail, so the restore step is skipped in that case.
            if (!this.IsDisposed)
            {
                this.Invoke((Action)(() => {
                    _loginButton.Enabled = true;
                    _loginButton.Text = "登      录";
                    ButtonChangeLoginQrcode.Enabled = true;
                }));
            }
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
