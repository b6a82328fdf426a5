using System;
using System.Drawing;
using QRCoder;

namespace dalreRo.utils
{
    public class Tools
    {
        /// <summary>
        /// 生成二维码图片
        /// </summary>
        public static Bitmap genQrcodeImage(string text)
        {
            using (QRCodeGenerator generator = new QRCodeGenerator())
            using (QRCodeData data = generator.CreateQrCode(text, QRCodeGenerator.ECCLevel.Q))
            using (QRCode code = new QRCode(data))
            {
                return code.GetGraphic(20);
            }
        }

        /// <summary>
        /// Milliseconds since 1970-01-01 for the time as it stands; a local time is not converted
        /// to UTC first.
        /// </summary>
        public static long ConvertTimestamp(DateTime time)
        {
            return (long)(time - new DateTime(1970, 1, 1)).TotalMilliseconds;
        }
    }
}
