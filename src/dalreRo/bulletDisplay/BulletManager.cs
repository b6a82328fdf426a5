using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace dalreRo.bulletDisplay
{
    /// <summary>
    /// Assigns each message a free horizontal lane and animates it leftward; a lane is freed once
    /// its message has fully left the left edge.
    /// </summary>
    public class BulletManager
    {
        Grid _container;
        const int LineHeight = 48;      // 每行弹幕高度
        const int PaddingTop = 8;       // 弹幕距离窗口顶部的距离
        bool[] _isOccupied;             // 当前行是否已被占用
        int _lines;                     // 一共允许出现几行的弹幕

        #region public function

                public BulletManager(Grid grid)
        {
            _container = grid;
            // Lane count comes from the grid's rendered height at construction, so the grid must
            // already be laid out; e.g. 300 px gives 300/48 = 6, minus 1 = 5 lanes. A height under
            // 96 px, or a grid not yet laid out, gives one lane.
            _lines = Math.Max((int)(grid.RenderSize.Height / LineHeight) - 1, 1);
            _isOccupied = new bool[_lines];
        }

        public void Shoot(BulletData data)
        {
            // 如果获取可用行为-1, 执行清除操作后再次获取可用行
            int line = UsableLine();
            if (line == -1)
            {
                // When every lane is busy, all lanes are marked free, so new messages may overlap
                // ones still in flight.
                ClearLine();
                line = UsableLine();
            }

            // 调整弹幕高度
            var bullet = new ShadowBullet(data)
            {
                Margin = new Thickness(0, LineLocationY(line), 0, 0)
            };
            // Width and height come from the measured desired size, which is zero if the bullet
            // has not been measured yet.
            bullet.Width = bullet.DesiredSize.Width;
            bullet.Height = bullet.DesiredSize.Height;
            bullet.VerticalAlignment = System.Windows.VerticalAlignment.Top;
            // Inserting at index 0 puts newer messages under older ones in drawing order.
            _container.Children.Insert(0, bullet);

            // 启动射击动画

            double paddingLeft = 0.5 * _container.RenderSize.Width;
            // Starts at the grid's horizontal middle and travels until fully past the left edge by
            // another half-width; wider messages get a smaller speed ratio, e.g. width 100 gives
            // 1.5/10 = 0.15. An empty message (width 0) moves as one of width 1.
            var animation = new DoubleAnimation
            {
                From = 0.5 * _container.RenderSize.Width,
                To = -bullet.DesiredSize.Width - paddingLeft,
                SpeedRatio = 1.5 / Math.Sqrt(Math.Max(bullet.DesiredSize.Width, 1))
            };
            animation.Completed += (s, e) =>
            {
                _container.Children.Remove(bullet);
            };
            var transform = new TranslateTransform();
            bullet.RenderTransform = transform;
            transform.BeginAnimation(TranslateTransform.XProperty, animation);

            // 定期确认当前弹幕是否已经射出屏幕 射出的弹幕标记行可用
            var timer = new DispatcherTimer();
            timer.Interval = TimeSpan.FromMilliseconds(100);
            timer.Tick += (s, e) => {
                var location = bullet.TransformToAncestor(_container).Transform(new Point(0, 0));
                // The lane is released once the message's left edge is a full width past zero,
                // before the animation ends.
                if (location.X <= -bullet.DesiredSize.Width)
                {
                    timer.Stop();
                    _isOccupied[line] = false;
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Claims the first free lane as a side effect; returns -1 when none is free.
        /// </summary>
        public int UsableLine()
        {
            for (int c = 0; c < _lines; c++)
            {
                if (_isOccupied[c] == false)
                {
                    _isOccupied[c] = true;
                    return c;
                }
            }
            return -1;
        }
        public void ClearLine()
        {
            for (int c = 0; c < _lines; c++)
            {
                _isOccupied[c] = false;
            }
        }
        public int LineLocationY(int line)
        {
            // Example: lane 2 sits at 2*48+8 = 104 px from the top.
            return line * LineHeight + PaddingTop;
        }
        #endregion

    }
}
