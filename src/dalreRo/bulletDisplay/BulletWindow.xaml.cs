/*
 * Shows scrolling messages in an overlay window that spans the primary screen's width, handing
 * each message to a BulletManager. Once the native handle exists, the window gets the transparent
 * extended style. SetWindowPosition chooses a top or bottom band a quarter of the screen high, or
 * the full height. TestStart and TestStop drive a timer that shoots a fixed yellow message about
 * every 666 ms.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Threading;
using System.Windows.Interop;

namespace dalreRo.bulletDisplay
{ 
    /// <summary>
    /// Interaction logic for BulletWindow.xaml
    /// </summary>
    public partial class BulletWindow
    {
        public enum WindowPosition : ushort
        {
            Top,
            Bottom,
            Fill
        }
        System.Windows.Forms.Timer _timer;
        BulletManager _bulletManager;
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);
            // OnSourceInitialized is the point where the window's native handle first exists, so
            // the style can be set here.
            WindowsServices.SetWindowExTransparent(new WindowInteropHelper(this).Handle);
        }

        static double ScreenHeight => SystemParameters.PrimaryScreenHeight;
        static double ScreenWidth => SystemParameters.PrimaryScreenWidth;

        void Window_Loaded(object sender, RoutedEventArgs e)
        {
        }

        public BulletWindow()
        {
            InitializeComponent();
            Left = 0;
            Width = ScreenWidth;
        }

        public void Shoot(BulletData data)
        {
            // The manager is built on the first shot rather than in the constructor, so its lane
            // count comes from the grid's height at that moment; later size changes do not change
            // the lanes.
            if (_bulletManager == null)
            {
                _bulletManager = new BulletManager(BulletGrid);
            }
            _bulletManager.Shoot(data);
        }

        public void SetWindowPosition(WindowPosition position)
        {
            switch (position)
            {
                case WindowPosition.Top:
                    Height = ScreenHeight / 4;
                    Top = 0;
                    break;

                case WindowPosition.Bottom:
                    Height = ScreenHeight / 4;
                    // The band sits flush with the bottom edge, e.g. a 1080 px screen gives height
                    // 270 and top 810.
                    Top = ScreenHeight - Height;
                    break;

                case WindowPosition.Fill:
                    Height = ScreenHeight;
                    Top = 0;
                    break;
            }
        }

        public void TestStart()
        {
            // Each call creates a new timer; an earlier one is disposed first, which stops it.
            _timer?.Dispose();
            _timer = new System.Windows.Forms.Timer();
            _timer.Tick += new EventHandler(Timer_Elapsed);
            _timer.Enabled = true;

            //设置计时时间 
            _timer.Interval = 666;

            //启动计时器 
            _timer.Start();
        }

        public void Timer_Elapsed(object sender, EventArgs e)
        {
            BulletData data = new BulletData("666666", BulletFont.Large, Brushes.Yellow);
            Shoot(data);
        }
        public void TestStop()
        {
            if (_timer != null)
            {
                _timer.Stop();
            }
        }
    }
}
