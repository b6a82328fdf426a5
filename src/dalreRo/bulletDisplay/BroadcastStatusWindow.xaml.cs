/*
 * Full-screen, borderless WPF status window that shows the online count and per-slide "understood
 * / not understood" counts, and lets the user switch the bullet window on or off and move it. The
 * per-slide counts are kept in a list indexed by page minus one, which the constructor fills with
 * zero pairs. An update repaints the text only when it is for the slide currently shown. Each
 * bullet handler writes the setting to the add-in config, applies it to BulletWindow and mirrors
 * it on the ribbon, so the three stay in step.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace dalreRo.bulletDisplay {
    public partial class BroadcastStatusWindow : Window {
        private int _onlineCount;
        /// <summary>
        /// Holds one (understood, not understood) pair per slide at index page-1. Its length is
        /// fixed by the constructor's page count.
        /// </summary>
        private readonly List<Tuple<int, int>> _getMissData;

        public int OnlineCount {
            get => _onlineCount;
            // The setter also repaints the label, so it has to run on the window's UI thread, as
            // WPF requires.
            set {
                _onlineCount = value;
                OnlineCountTextBlock.Text = "在线人数 " + value;
            }
        }

        private const int OnlineCountBorderWidth = 136, 
            GetCountBorderWidth = 100,
            MissCountBorderWidth = 110;

        /// <summary>
        /// A page outside 1..count makes the list indexer throw. The exception is logged and (0, 0)
        /// is returned; page 0, for example, gives key -1.
        /// </summary>
        public Tuple<int, int> GetSlideGetMissInfo(int page) {
            var key = page - 1;
            try {
                return _getMissData[key];
            }
            catch (Exception e) {
                ThisAddIn.log.Error(e.Message);
                return new Tuple<int, int>(0, 0);
            }
        }

        /// <summary>
        /// The value is stored first, then shown only if the page is the slide-show position, which
        /// needs a running show. There is no range check, so a bad page throws.
        /// </summary>
        public void UpdateSlideGetMissInfo(int page, int getCount, int missCount) {
            _getMissData[page - 1] = new Tuple<int, int>(getCount, missCount);
            if (page != Globals.ThisAddIn.ActivePresentation.SlideShowWindow.View.CurrentShowPosition) 
                return;
            Update(getCount, missCount);
        }

        /// <summary>
        /// Repaints from the stored pair without a range check.
        /// </summary>
        public void UpdateSlideGetMissInfo(int page) {
            var key = page - 1;
            var getCount = _getMissData[key].Item1;
            var missCount = _getMissData[key].Item2;
            
            Update(getCount, missCount);
        }

        private void Update(int getCount, int missCount) {
            GetCountTextBlock.Text = "懂 " + getCount;
            MissCountTextBlock.Text = "不懂 " + missCount;
        }

        public BroadcastStatusWindow(int presentationPageCount, int initialPage) {
            InitializeComponent();
            WindowState = WindowState.Normal;
            WindowStyle = WindowStyle.None;
            ResizeMode = ResizeMode.NoResize;
            Left = 0;
            Top = 0;
            
            Width = SystemParameters.PrimaryScreenWidth;
            Height = SystemParameters.PrimaryScreenHeight;

            // With Width 1920, the start margin is (1920-100)/2 - 136 - 20 = 754 and the end
            // margin is 910 - 110 - 20 = 780.
            double borderStartPos = (Width - GetCountBorderWidth) / 2d - OnlineCountBorderWidth - 20;
            double borderEndPos = (Width - GetCountBorderWidth) / 2d - MissCountBorderWidth - 20;
            
            OnlineCountBorder.Margin = new Thickness(borderStartPos, 0, 0, 10);
            GetCountBorder.Margin = new Thickness(0, 0, 0, 10);
            MissCountBorder.Margin = new Thickness(0, 0, borderEndPos, 10);

            _onlineCount = 0;
            // The list must be filled before UpdateSlideGetMissInfo(initialPage) runs, or the
            // indexer throws. initialPage must lie in 1..presentationPageCount.
            _getMissData = new List<Tuple<int, int>>(presentationPageCount);
            for (int i = 0; i < presentationPageCount; ++i) {
                _getMissData.Add(new Tuple<int, int>(0, 0));
            }

            UpdateSlideGetMissInfo(initialPage);
        }

        private void BulletSwitch_Checked(object sender, RoutedEventArgs e) {
            Globals.ThisAddIn.config._showBullet = true;
            Globals.ThisAddIn.BulletWindow.Show();
            Globals.Ribbons.RibbonDefault.showBulletCheckBox.Checked = true;
        }

        private void BulletSwitch_Unchecked(object sender, RoutedEventArgs e) {
            Globals.ThisAddIn.config._showBullet = false;
            Globals.ThisAddIn.BulletWindow.Hide();
            Globals.Ribbons.RibbonDefault.showBulletCheckBox.Checked = false;
        }

        private void BulletWindowPositionSelection_SelectionChanged(object sender, System.Windows.Controls.SelectionChangedEventArgs e) {
            // SelectedIndex is cast straight to the enum, so the order of the list items must
            // match the enum values. With nothing selected, the value is -1.
            var selectedPos = (BulletWindow.WindowPosition) (BulletWindowPositionSelection.SelectedIndex);
            Globals.ThisAddIn.config._bulletWindowPosition = selectedPos;
            Globals.ThisAddIn.BulletWindow.SetWindowPosition(selectedPos);
            Globals.Ribbons.RibbonDefault.UpdateBulletWindowPositions(selectedPos);
        }
    }
}
