/*
 * Three standard bullet-comment font sizes, numbered 0 to 2 like FONT_SIZE.
 */
using System.Windows.Media.Animation;


namespace dalreRo.bulletDisplay
{
    /// <summary>
    /// 几种标准的弹幕字体大小
    /// </summary>
    public enum BulletFont
    {
        /// <summary>
        /// Keep these values equal to FONT_SIZE so integer casts between them match.
        /// </summary>
        Small = 0,
        Medium = 1,
        Large = 2
    }
}
