/*
 * Turns a bullet comment into display data and a text element that can be drawn. BulletData is
 * built either from plain values or from a MSGBULLET message, whose font-size code is mapped to
 * BulletFont and whose integer color is mapped to a brush. ShadowBullet maps BulletFont to a pixel
 * size, applies the color and a thin black drop shadow, and measures itself so its size is known
 * before it is placed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Effects;
using com.eltetor.eduproto;

namespace dalreRo.bulletDisplay {
    public struct BulletData {
        public string Text;
        public BulletFont Font;
        public Brush Color;

        public BulletData(string text, BulletFont font, Brush color) {
            Text = text;
            Font = font;
            Color = color;
        }

        public BulletData(MSGBULLET msgBullet) {
            Text = msgBullet.Content;
            // Any FontSize value not listed below stays Small.
            Font = BulletFont.Small;
            switch (msgBullet.FontSize) {
                case FONT_SIZE.FsSmall:
                    Font = BulletFont.Small;
                    break;
                case FONT_SIZE.FsMedium:
                    Font = BulletFont.Medium;
                    break;
                case FONT_SIZE.FsLarge:
                    Font = BulletFont.Large;
                    break;
            }

            // A Color of 0 means no color was sent, and the bullet stays yellow.
            System.Windows.Media.Color c = Colors.Yellow;
            if (msgBullet.Color != 0) {
                // Six hex digits, with the highest pair read as red. For example, 0xFF8000 gives
                // "FF8000", which is r 255, g 128, b 0.
                var hex = msgBullet.Color.ToString("X6");
                var r = Byte.Parse(hex.Substring(0, 2), System.Globalization.NumberStyles.HexNumber);
                var g = Byte.Parse(hex.Substring(2, 2), System.Globalization.NumberStyles.HexNumber);
                var b = Byte.Parse(hex.Substring(4, 2), System.Globalization.NumberStyles.HexNumber);
                c = System.Windows.Media.Color.FromRgb(r, g, b);
            }

            Color = new SolidColorBrush(c);
        }
    }

    public class ShadowBullet : TextBlock {
        public ShadowBullet(BulletData data) {
            // A Font value outside the three cases keeps the TextBlock default size.
            switch (data.Font) {
                case BulletFont.Small:
                    this.FontSize = 28;
                    break;
                case BulletFont.Medium:
                    this.FontSize = 36;
                    break;
                case BulletFont.Large:
                    this.FontSize = 44;
                    break;
            }

            this.Text = data.Text;

            this.Foreground = data.Color;
            this.Effect = new DropShadowEffect {
                Color = Colors.Black,
                BlurRadius = 2,
                ShadowDepth = 1,
                Opacity = 1,
                RenderingBias = RenderingBias.Performance
            };
            // Measuring against unbounded space and then arranging at DesiredSize gives the
            // element its final width and height before it is added to any panel.
            this.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
            this.Arrange(new Rect(0, 0, this.DesiredSize.Width, this.DesiredSize.Height));
        }
    }
}
