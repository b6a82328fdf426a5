namespace dalreRo
{
    partial class RibbonMenu : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public RibbonMenu()
            : base(Globals.Factory.GetRibbonFactory())
        {
            this.InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.galridorTab = this.Factory.CreateRibbonTab();
            this.meGroup = this.Factory.CreateRibbonGroup();
            this.publishGroup = this.Factory.CreateRibbonGroup();
            this.audioGroup = this.Factory.CreateRibbonGroup();
            this.label3 = this.Factory.CreateRibbonLabel();
            this.enableAudioCheckBox = this.Factory.CreateRibbonCheckBox();
            this.configGroup = this.Factory.CreateRibbonGroup();
            this.label1 = this.Factory.CreateRibbonLabel();
            this.showBulletCheckBox = this.Factory.CreateRibbonCheckBox();
            this.box1 = this.Factory.CreateRibbonBox();
            this.extraGroup = this.Factory.CreateRibbonGroup();
            this.bulletWindowPositions = this.Factory.CreateRibbonButtonGroup();
            this.loginButton = this.Factory.CreateRibbonButton();
            this.continueButton = this.Factory.CreateRibbonButton();
            this.broadcastButton = this.Factory.CreateRibbonButton();
            this.prepublishButton = this.Factory.CreateRibbonButton();
            this.toggleButton1 = this.Factory.CreateRibbonToggleButton();
            this.toggleButton3 = this.Factory.CreateRibbonToggleButton();
            this.toggleButton2 = this.Factory.CreateRibbonToggleButton();
            this.upgradeButton = this.Factory.CreateRibbonButton();
            this.aboutButton = this.Factory.CreateRibbonButton();
            this.helpButton = this.Factory.CreateRibbonButton();
            this.showBulletButton = this.Factory.CreateRibbonButton();
            this.galridorTab.SuspendLayout();
            this.meGroup.SuspendLayout();
            this.publishGroup.SuspendLayout();
            this.audioGroup.SuspendLayout();
            this.configGroup.SuspendLayout();
            this.box1.SuspendLayout();
            this.extraGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // galridorTab
            // 
            this.galridorTab.ControlId.ControlIdType = Microsoft.Office.Tools.Ribbon.RibbonControlIdType.Office;
            this.galridorTab.Groups.Add(this.meGroup);
            this.galridorTab.Groups.Add(this.publishGroup);
            this.galridorTab.Groups.Add(this.audioGroup);
            this.galridorTab.Groups.Add(this.configGroup);
            this.galridorTab.Label = "欣秀报告助手";
            this.galridorTab.Name = "galridorTab";
            // 
            // meGroup
            // 
            this.meGroup.Items.Add(this.loginButton);
            this.meGroup.Label = "我";
            this.meGroup.Name = "meGroup";
            // 
            // publishGroup
            // 
            this.publishGroup.Items.Add(this.continueButton);
            this.publishGroup.Items.Add(this.broadcastButton);
            this.publishGroup.Items.Add(this.prepublishButton);
            this.publishGroup.Label = "直播";
            this.publishGroup.Name = "publishGroup";
            // 
            // audioGroup
            // 
            this.audioGroup.Items.Add(this.label3);
            this.audioGroup.Items.Add(this.enableAudioCheckBox);
            this.audioGroup.Label = "语音控制";
            this.audioGroup.Name = "audioGroup";
            this.audioGroup.Visible = false;
            // 
            // label3
            // 
            this.label3.Label = "     ";
            this.label3.Name = "label3";
            // 
            // enableAudioCheckBox
            // 
            this.enableAudioCheckBox.Label = "开启语音";
            this.enableAudioCheckBox.Name = "enableAudioCheckBox";
            this.enableAudioCheckBox.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.EnableAudioCheckBox_Click);
            // 
            // configGroup
            // 
            this.configGroup.Items.Add(this.label1);
            this.configGroup.Items.Add(this.showBulletCheckBox);
            this.configGroup.Items.Add(this.box1);
            this.configGroup.Label = "弹幕设置";
            this.configGroup.Name = "configGroup";
            this.configGroup.Visible = false;
            // 
            // label1
            // 
            this.label1.Label = "    ";
            this.label1.Name = "label1";
            // 
            // showBulletCheckBox
            // 
            this.showBulletCheckBox.Label = "显示弹幕";
            this.showBulletCheckBox.Name = "showBulletCheckBox";
            this.showBulletCheckBox.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.ShowBulletCheckBox_Click);
            // 
            // box1
            // 
            this.box1.BoxStyle = Microsoft.Office.Tools.Ribbon.RibbonBoxStyle.Horizontal;
            this.box1.Items.Add(this.toggleButton1);
            this.box1.Items.Add(this.toggleButton3);
            this.box1.Items.Add(this.toggleButton2);
            this.box1.Name = "box1";
            // 
            // extraGroup
            // 
            this.extraGroup.Items.Add(this.upgradeButton);
            this.extraGroup.Items.Add(this.aboutButton);
            this.extraGroup.Items.Add(this.helpButton);
            this.extraGroup.Label = "其它";
            this.extraGroup.Name = "extraGroup";
            // 
            // bulletWindowPositions
            // 
            this.bulletWindowPositions.Name = "bulletWindowPositions";
            // 
            // loginButton
            // 
            this.loginButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.loginButton.Image = global::dalreRo.Properties.Resources.login;
            this.loginButton.Label = "登录欣秀";
            this.loginButton.Name = "loginButton";
            this.loginButton.ScreenTip = "使用欣秀扫一扫登录或用户名密码登录";
            this.loginButton.ShowImage = true;
            this.loginButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.ButtonLogin_Click);
            // 
            // continueButton
            // 
            this.continueButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.continueButton.Image = global::dalreRo.Properties.Resources.publish;
            this.continueButton.Label = "继续放映";
            this.continueButton.Name = "continueButton";
            this.continueButton.ScreenTip = "继续放映当前ppt";
            this.continueButton.ShowImage = true;
            this.continueButton.Visible = false;
            this.continueButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.continueButton_Click);
            // 
            // broadcastButton
            // 
            this.broadcastButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.broadcastButton.Image = global::dalreRo.Properties.Resources.publish;
            this.broadcastButton.Label = "开始直播";
            this.broadcastButton.Name = "broadcastButton";
            this.broadcastButton.ScreenTip = "发布新的直播或从预发布列表选择";
            this.broadcastButton.ShowImage = true;
            this.broadcastButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.BroadcastButton_Click);
            // 
            // prepublishButton
            // 
            this.prepublishButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.prepublishButton.Image = global::dalreRo.Properties.Resources.publish;
            this.prepublishButton.Label = "预发布直播";
            this.prepublishButton.Name = "prepublishButton";
            this.prepublishButton.ScreenTip = "提前发布直播动态";
            this.prepublishButton.ShowImage = true;
            this.prepublishButton.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.PrepublishButton_Click);
            // 
            // toggleButton1
            // 
            this.toggleButton1.Checked = true;
            this.toggleButton1.Image = global::dalreRo.Properties.Resources.pos_top;
            this.toggleButton1.Label = "居上";
            this.toggleButton1.Name = "toggleButton1";
            this.toggleButton1.ShowImage = true;
            this.toggleButton1.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.toggleButton1_Click);
            // 
            // toggleButton3
            // 
            this.toggleButton3.Image = global::dalreRo.Properties.Resources.pos_buttom;
            this.toggleButton3.Label = "居下";
            this.toggleButton3.Name = "toggleButton3";
            this.toggleButton3.ShowImage = true;
            this.toggleButton3.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.toggleButton3_Click);
            // 
            // toggleButton2
            // 
            this.toggleButton2.Image = global::dalreRo.Properties.Resources.pos_mid;
            this.toggleButton2.Label = "铺满";
            this.toggleButton2.Name = "toggleButton2";
            this.toggleButton2.ShowImage = true;
            this.toggleButton2.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.toggleButton2_Click);
            // 
            // upgradeButton
            // 
            this.upgradeButton.Image = global::dalreRo.Properties.Resources.imageLogin;
            this.upgradeButton.Label = "更新";
            this.upgradeButton.Name = "upgradeButton";
            this.upgradeButton.ShowImage = true;
            // 
            // aboutButton
            // 
            this.aboutButton.Image = global::dalreRo.Properties.Resources.imageLogin;
            this.aboutButton.Label = "关于";
            this.aboutButton.Name = "aboutButton";
            this.aboutButton.ShowImage = true;
            // 
            // helpButton
            // 
            this.helpButton.Image = global::dalreRo.Properties.Resources.imageLogin;
            this.helpButton.Label = "帮助";
            this.helpButton.Name = "helpButton";
            this.helpButton.ShowImage = true;
            // 
            // showBulletButton
            // 
            this.showBulletButton.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.showBulletButton.Label = "显示弹幕";
            this.showBulletButton.Name = "showBulletButton";
            this.showBulletButton.ShowImage = true;
            // 
            // RibbonMenu
            // 
            this.Name = "RibbonMenu";
            this.RibbonType = "Microsoft.PowerPoint.Presentation";
            this.Tabs.Add(this.galridorTab);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.RibbonDefault_Load);
            this.galridorTab.ResumeLayout(false);
            this.galridorTab.PerformLayout();
            this.meGroup.ResumeLayout(false);
            this.meGroup.PerformLayout();
            this.publishGroup.ResumeLayout(false);
            this.publishGroup.PerformLayout();
            this.audioGroup.ResumeLayout(false);
            this.audioGroup.PerformLayout();
            this.configGroup.ResumeLayout(false);
            this.configGroup.PerformLayout();
            this.box1.ResumeLayout(false);
            this.box1.PerformLayout();
            this.extraGroup.ResumeLayout(false);
            this.extraGroup.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        internal Microsoft.Office.Tools.Ribbon.RibbonTab galridorTab;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup meGroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup publishGroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup audioGroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox enableAudioCheckBox;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup extraGroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup configGroup;
        internal Microsoft.Office.Tools.Ribbon.RibbonCheckBox showBulletCheckBox;
        internal Microsoft.Office.Tools.Ribbon.RibbonButtonGroup bulletWindowPositions;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel label3;
        internal Microsoft.Office.Tools.Ribbon.RibbonLabel label1;
        internal Microsoft.Office.Tools.Ribbon.RibbonBox box1;
        internal Microsoft.Office.Tools.Ribbon.RibbonToggleButton toggleButton1;
        internal Microsoft.Office.Tools.Ribbon.RibbonToggleButton toggleButton2;
        internal Microsoft.Office.Tools.Ribbon.RibbonToggleButton toggleButton3;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton loginButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton continueButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton broadcastButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton prepublishButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton upgradeButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton aboutButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton helpButton;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton showBulletButton;



    }
}
