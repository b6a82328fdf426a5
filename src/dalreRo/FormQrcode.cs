/*
 * Displays a QR-code bitmap with one of two captions, chosen when the form is built.
 */
using System.Drawing;
using System.Windows.Forms;

namespace dalreRo
{
    public class FormQrcode : Form
    {
        private Label label2;
        private PictureBox ImageQrcode;
        private System.ComponentModel.IContainer components;
        private Label label1;

        public FormQrcode()
        {
            InitializeComponent();
        }

        public FormQrcode(Bitmap qrcodeImage, bool isUserQRCode = true)
        {
            InitializeComponent();
            ImageQrcode.Image = qrcodeImage;
            // Both captions sit at the same height, so one is hidden: true (the default) keeps
            // label2 and hides label1, false does the reverse.
            if (isUserQRCode)
            {
                label1.Visible = false;
            }
            else
            {
                label2.Visible = false;
            }
        }

        private void InitializeComponent()
        {
            this.label2 = new Label();
            this.ImageQrcode = new PictureBox();
            this.label1 = new Label();
            ((System.ComponentModel.ISupportInitialize)this.ImageQrcode).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("SimSun", 10F);
            this.label2.Location = new Point(78, 225);
            this.label2.Name = "label2";
            this.label2.Size = new Size(77, 14);
            this.label2.TabIndex = 4;
            this.label2.Text = "我的二维码";
            // 
            // ImageQrcode
            // 
            this.ImageQrcode.Image = Properties.Resources.imageLogin;
            this.ImageQrcode.InitialImage = null;
            this.ImageQrcode.Location = new Point(26, 21);
            this.ImageQrcode.Margin = new Padding(0);
            this.ImageQrcode.Name = "ImageQrcode";
            this.ImageQrcode.Size = new Size(180, 180);
            this.ImageQrcode.SizeMode = PictureBoxSizeMode.StretchImage;
            this.ImageQrcode.TabIndex = 8;
            this.ImageQrcode.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("SimSun", 10F);
            this.label1.Location = new Point(39, 225);
            this.label1.Name = "label1";
            this.label1.Size = new Size(154, 14);
            this.label1.TabIndex = 9;
            this.label1.Text = "扫描二维码下载云帆App";
            // 
            // FormQrcode
            // 
            this.ClientSize = new Size(234, 251);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ImageQrcode);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormQrcode";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "二维码";
            ((System.ComponentModel.ISupportInitialize)this.ImageQrcode).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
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
