// Stand-in for PowerPoint (the host), not the real thing: writes the blank files that stand for
// exported slides, a PDF with empty pages and a white JPEG image.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop.PowerPoint
{
    internal static class BlankFiles
    {
        private const int DefaultWidth = 1280;
        private const int DefaultHeight = 720;

        /// <summary>A white image; width or height 0 gives the default size.</summary>
        internal static void WriteJpeg(string path, int width, int height)
        {
            if (width <= 0 || height <= 0)
            {
                width = DefaultWidth;
                height = DefaultHeight;
            }
            using (var bitmap = new Bitmap(width, height))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(Color.White);
                }
                bitmap.Save(path, ImageFormat.Jpeg);
            }
        }

        /// <summary>
        /// A PDF 1.4 file with the given number of empty 960 x 540 pt pages (a 16:9 slide).
        /// Objects: 1 catalog, 2 page tree, then a page and its empty content stream per page.
        /// </summary>
        internal static void WritePdf(string path, int pageCount)
        {
            var objects = new List<string>();
            var kids = new StringBuilder();
            for (int i = 0; i < pageCount; i++)
            {
                kids.Append(3 + 2 * i).Append(" 0 R ");
            }
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            objects.Add("<< /Type /Pages /Kids [ " + kids + "] /Count " + pageCount + " >>");
            for (int i = 0; i < pageCount; i++)
            {
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 960 540] /Resources << >> /Contents "
                    + (4 + 2 * i) + " 0 R >>");
                objects.Add("<< /Length 0 >>\nstream\n\nendstream");
            }

            // Every character is ASCII, so string lengths are byte offsets.
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Count + 1).Append('\n');
            pdf.Append("0000000000 65535 f \n");
            foreach (int offset in offsets)
            {
                pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            }
            pdf.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\n");
            pdf.Append("startxref\n").Append(xref).Append("\n%%EOF\n");
            File.WriteAllBytes(path, Encoding.ASCII.GetBytes(pdf.ToString()));
        }
    }
}
