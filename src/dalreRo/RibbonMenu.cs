/*
 * Handles the ribbon's button and checkbox events by forwarding each one to the add-in instance in
 * Globals.ThisAddIn. It also exposes methods the add-in calls back to change what the ribbon
 * shows. The three bullet-position toggle buttons act as one choice: each click handler first
 * marks its own button as the only checked one, then asks the add-in to move the window only when
 * the stored position differs. UpdateBulletWindowPositions reuses the same marking helpers, so the
 * add-in can sync the buttons without triggering a move.
 */
using System;
using System.Windows.Forms;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Tools.Ribbon;

using dalreRo.bulletDisplay;


namespace dalreRo
{
    public partial class RibbonMenu
    {

        private void RibbonDefault_Load(object sender, RibbonUIEventArgs e)
        {

        }

        /// <summary>
        /// 隐藏配置菜单
        /// </summary>
        public void HideConfigGroup()
        {
            // 考虑到安全，不使用语音控制功能
            audioGroup.Visible = false;
            // The designer already creates both groups hidden, so this only matters if something
            // has shown them since.
            configGroup.Visible = false;
        }
        /// <summary>
        /// 用户按钮被点击
        /// </summary>
        private void ButtonLogin_Click(object sender, RibbonControlEventArgs e)
        {
            Globals.ThisAddIn.OnLoginClick();
        }

        /// <summary>
        /// 显示用户信息：头像和昵称
        /// 
        /// </summary>
        public void ShowUserInfo()
        {
            // Takes the nickname and portrait straight from the add-in's config, so the button
            // shows whatever is stored there at the moment of the call.
            loginButton.Label = Globals.ThisAddIn.config._nickname;
            loginButton.Image = Globals.ThisAddIn.config._portraitImage;
        }

        /// <summary>
        /// 显示登录按钮
        /// </summary>
        public void ResetLoginButton()
        {
            // Restores the same image and label the designer gives the login button, undoing
            // ShowUserInfo.
            loginButton.Image = Properties.Resources.login;
            loginButton.Label = "登录欣秀";
        }


        private void PrepublishButton_Click(object sender, RibbonControlEventArgs e)
        {
            Globals.ThisAddIn.OnPrepublishButtonClick();
        }

        /// <summary>
        /// 发布首播直播按钮
        /// </summary>
        private void BroadcastButton_Click(object sender, RibbonControlEventArgs e)
        {
            Globals.ThisAddIn.OnBroadcastButtonClicked();
        }

        private void ShowBulletCheckBox_Click(object sender, RibbonControlEventArgs e)
        {
            Globals.ThisAddIn.ShowBullet(showBulletCheckBox.Checked);
        }


       
        private void EnableAudioCheckBox_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                // Checked already holds the state after the click, so a checked box means audio
                // was just switched on.
                if (enableAudioCheckBox.Checked){
                    Globals.ThisAddIn.EnableAudio();
                 }
                else
                {
                    Globals.ThisAddIn.DisableAudio();
                }
            }
            catch(Exception error)
            {
                // A failure is logged and shown to the user, but the checkbox keeps its new state.
                ThisAddIn.log.Error(error.Message);
                MessageBox.Show(error.Message);
            }

        }

        private void toggleButton1_Click(object sender, RibbonControlEventArgs e)
        {
            // Clicking a toggle button flips its own Checked state. Re-marking Top first keeps
            // this button checked even when it was already selected, and it clears the other two.
            CheckBulletWindowPositionTop();

            // When the stored position is already Top nothing is moved, so a repeated click only
            // resets the buttons.
            if (Globals.ThisAddIn.config._bulletWindowPosition == BulletWindow.WindowPosition.Top)
            {
                return;
            }
            Globals.ThisAddIn.ChangeBulletWindowPosition(BulletWindow.WindowPosition.Top);
        }

        private void toggleButton2_Click(object sender, RibbonControlEventArgs e)
        {
            // Same pattern as the top button. toggleButton2 stands for Fill, although the designer
            // places it last in the box, after toggleButton3.
            CheckBulletWindowPositionFill();

            if (Globals.ThisAddIn.config._bulletWindowPosition == BulletWindow.WindowPosition.Fill)
            {
                return;
            }
            Globals.ThisAddIn.ChangeBulletWindowPosition(BulletWindow.WindowPosition.Fill);
        }
        private void toggleButton3_Click(object sender, RibbonControlEventArgs e)
        {
            // toggleButton3 stands for Bottom. It is marked before the position check for the same
            // reason as the top button.
            CheckBulletWindowPositionBottom();

            if (Globals.ThisAddIn.config._bulletWindowPosition == BulletWindow.WindowPosition.Bottom)
            {
                return;
            }
            Globals.ThisAddIn.ChangeBulletWindowPosition(BulletWindow.WindowPosition.Bottom);
            
        }

        /// <summary>
        /// 更新弹幕窗口的位置
        /// </summary>
        /// <param name="position"></param>
        public void UpdateBulletWindowPositions(BulletWindow.WindowPosition position)
        {
            // Only changes which button is checked and never calls ChangeBulletWindowPosition, so
            // the add-in can call it after moving the window. A value outside the three cases
            // leaves the buttons as they are.
            switch (position)
            {
                case BulletWindow.WindowPosition.Top:
                    CheckBulletWindowPositionTop();
                    break;
                case BulletWindow.WindowPosition.Fill:
                    CheckBulletWindowPositionFill();
                    break;
                case BulletWindow.WindowPosition.Bottom:
                    CheckBulletWindowPositionBottom();
                    break;
            }
        }

        /// <summary>
        /// 选中弹幕按键，设置为居上
        /// </summary>
        private void CheckBulletWindowPositionTop()
        {
            // Each of these helpers leaves exactly one of the three toggles checked, which lets
            // the box behave as a single choice.
            toggleButton1.Checked = true;
            toggleButton2.Checked = false;
            toggleButton3.Checked = false;
        }
        /// <summary>
        /// 选中弹幕按键，设置为铺满
        /// </summary>
        private void CheckBulletWindowPositionFill()
        {
            toggleButton1.Checked = false;
            toggleButton2.Checked = true;
            toggleButton3.Checked = false;
        }

        /// <summary>
        /// 选中弹幕按键，设置为居下
        /// </summary>
        private void CheckBulletWindowPositionBottom()
        {
            toggleButton1.Checked = false;
            toggleButton2.Checked = false;
            toggleButton3.Checked = true;
        }

        private void continueButton_Click(object sender, RibbonControlEventArgs e)
        {
            try
            {
                Globals.ThisAddIn.ContinueSlideShow();
            }
            catch (Exception error)
            {
                // Unlike the audio checkbox, a failure here is only logged and the user sees no
                // message.
                ThisAddIn.log.Error(error.Message);
            }
        }
    }

}
