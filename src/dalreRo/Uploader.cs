/*
 * Turns a PowerPoint presentation into per-slide files in a temp folder keyed by its checksum,
 * then uploads them. GetSlidesForUpload picks the format from Config.splitFileFormat. PDF mode
 * exports one full PDF, splits it into single-page files and also uploads the first shown slide as
 * a JPG teaser. Any other mode saves every slide as a numbered JPG. Upload then sends the list in
 * two passes through UploadFiles while the publish window's progress bar climbs from 10 toward
 * 100. Hidden slides are left out unless Config.includeHidden is set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text.RegularExpressions;


//doc
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Core;


using iTextSharp.text.pdf;
using iTextSharp.text;

using dalreRo.rest;
using rest = dalreRo.rest;
using restData =dalreRo.rest.data;

namespace dalreRo
{
    public class Uploader
    {
        public Presentation presentation;
        public restData.PowerPoint ppt;
        /// <summary>
        /// Copied from ppt.checksum and used to name the temp folder, so each presentation's
        /// exports land in their own folder.
        /// </summary>
        public string md5Hash;

        // 幻灯片数目
        public int number;
        // 上传进度：已经上传的数目
        public int current;

        // 滑动窗口大小：连续上传多少后等待
        public int window = 5;

        // 上传与发布进度比例
        int publishRatio = 10;//10
        /// <summary>
        /// The bar spends publishRatio percent before uploading and uploadRatio percent on the
        /// uploads themselves; together they make 100.
        /// </summary>
        int uploadRatio = 90;//90

        public Uploader(Presentation presentation, restData.PowerPoint ppt)
        {
            this.presentation = presentation;
            this.ppt = ppt;
            this.md5Hash = ppt.checksum;

            // Taken from ppt.pageCount. Slide-position loops run from 1 to this value, and upload
            // progress is measured against it.
            this.number = ppt.pageCount;
            this.current = 0;

        }
        /// <summary>
        /// 临时生成文件并上传至七牛
        /// </summary>
        /// <param name="slides"></param>
        public void Upload(List<Slide> slides)
        {

            // Progress is set to publishRatio before any file goes out.
            Globals.ThisAddIn._publishBroadcastWindow.Progress.form.DelegateFreshProgress(publishRatio);
            // 每次上传窗口大小的文件，知道上传完毕
            UploadFiles(slides, this.window);
            // The first call uploads up to window entries and removes that many from the front of
            // slides itself. This call with 0 has no limit and uploads whatever remains. Example:
            // with 12 slides and window 5, five are uploaded and then the other seven.
            UploadFiles(slides, 0);
        }
        /// <summary>
        /// 导出幻灯片，获得文件列表
        /// </summary>
        public List<Slide> GetSlidesForUpload()
        {
            List<Slide> r;
            // Exact, case-sensitive comparison; any other value, "pdf" included, takes the JPG
            // path.
            if (Config.splitFileFormat == "PDF")
            {
                // In PDF mode the first shown slide is also exported as a JPG and uploaded
                // straight away, before Upload runs. Its returned list is not kept.
                r= ExportAsPdf();
                // PDF模式默认上传为图片
                UploadFirstPageAsImage();
            }
            else
            {
                r= ExportAsJpeg();
            }
            return r;
        }

        /// <summary>
        /// 导出pdf,并在每一页pdf之后加到list中
        /// </summary>
        /// <returns></returns>
        public List<Slide> ExportAsPdf()
        {
            // ExportAsJpeg and UploadFirstPageAsImage build the same folder, so all files of one
            // presentation share it.
            string tempDir = ThisAddIn.GetExternalFilePath() + @"\temp\" + md5Hash;

            if (!System.IO.Directory.Exists(tempDir))
            {
                System.IO.Directory.CreateDirectory(tempDir);
            }

            // 总的完整pdf, 之后会删除
            string pdfPath = tempDir + @"\" + presentation.Name + "_all.PDF";

            //如果不包含隐藏项目，则添加选项： PPT.PpPrintRangeType.ppPrintSlideShow,
            presentation.ExportAsFixedFormat(pdfPath, PpFixedFormatType.ppFixedFormatTypePDF, PpFixedFormatIntent.ppFixedFormatIntentPrint, 
                MsoTriState.msoFalse, PpPrintHandoutOrder.ppPrintHandoutHorizontalFirst, 
                PpPrintOutputType.ppPrintOutputSlides,
                Config.includeHidden?MsoTriState.msoCTrue : MsoTriState.msoFalse ,
                 null, PpPrintRangeType.ppPrintAll,
                "", false, false, false, false, false,
                System.Reflection.Missing.Value);

            // The hidden-slide option passed to the export decides which pages exist in the full
            // PDF. GenerateSeparatedPdfFiles matches pages to slides using the same includeHidden
            // choice.
            return GenerateSeparatedPdfFiles(tempDir, pdfPath);
        }

        /// <summary>
        /// 获得单页的pdf
        /// </summary>
        private List<Slide> GenerateSeparatedPdfFiles(string tempDir, string pdfPath)
        {

            // 用于读取output pdf中被打印的页面
            PdfReader pdfReader = new PdfReader(pdfPath);

            List<Slide> slideLocalFiles = new List<Slide>();
            // 用于读取output pdf中的页面
            int i = 1;

            // i walks the pages of the full PDF while slidePosition walks the slides; the two
            // differ once a hidden slide is left out. Example: slides 1 to 4, slide 2 hidden,
            // includeHidden off: slide 3 is cut from PDF page 2 and slide 4 from page 3.
            for (int slidePosition = 1; slidePosition <= number; slidePosition++)
            {
                // Which slides count as hidden comes from ppt.hiddenIndex, not from the
                // presentation; page i is matched to whichever slide passes this test.
                if (!ppt.hiddenIndex.Contains(slidePosition) || Config.includeHidden)
                {
                    // 单页PDF
                    string singlePagePath =
                    tempDir + @"\" +
                    string.Format("{0}_{1}.PDF", presentation.Name, slidePosition);
                    GenerateSinglePage(pdfReader, i, singlePagePath);

                    // Each entry keeps the slide's own position rather than its PDF page number,
                    // so uploads stay tied to the slide.
                    slideLocalFiles.Add(new Slide(md5Hash, "PDF", singlePagePath, slidePosition));
                    i++;
                }
                    
            }

            // The reader is closed only after every single page has been copied out of it.
            pdfReader.Close();
            pdfReader.Dispose();

            return slideLocalFiles;
        }

        private static void GenerateSinglePage(PdfReader reader, int realSequence, string singlePagePath)
        {
            Document document = new Document();
            // Each page becomes its own document in a new file; FileMode.Create overwrites a file
            // left over from an earlier run.
            PdfWriter copy = PdfWriter.GetInstance(document, new FileStream(singlePagePath, FileMode.Create));
            copy.PdfVersion = PdfWriter.VERSION_1_7;
            copy.CompressionLevel = PdfStream.BEST_COMPRESSION;
            copy.SetFullCompression();
            // The size is set before Open, so the first page takes the source page's rotated size.
            document.SetPageSize(reader.GetPageSizeWithRotation(realSequence));
            document.NewPage();
            document.Open();

            PdfContentByte cb = copy.DirectContent;
            // 导入页面
            PdfImportedPage page = copy.GetImportedPage(reader, realSequence);
            // 获得旋转角度
            int rotate = reader.GetPageRotation(realSequence);
            // For pages rotated 90 or 270 degrees, the matrix (0,-1,1,0) maps a point (x, y) to
            // (y, H − x), where H is the rotated height. That puts the turned page back inside the
            // page box. Any other rotation, including 180, is copied unchanged.
            if (rotate == 90 || rotate == 270)
            {
                // 矩阵变幻：旋转pdf:逆时针旋转90度，也就是坐标变环
                cb.AddTemplate(page, 0, -1, 1, 0, 0, reader.GetPageSizeWithRotation(realSequence).Height);
            }
            else
            {
                cb.AddTemplate(page, 1, 0, 0, 1, 0, 0);
            }

            // Closing the document finishes writing the single-page file.
            document.Close();
            document.Dispose();
        }

        /// <summary>
        /// 上传存储在本地的文件
        /// </summary>
        /// <param name="slides"></param>
        /// <param name="window">默认的每次上传文件数目</param>
        /// <returns>剩余要上传的文件</returns>
        public List<Slide> UploadFiles(List<Slide> slides, int window)
        {
            // i counts every entry passed, whether shown or skipped, so window limits the entries
            // examined, not the files uploaded.
            int i = 0;
            foreach (Slide slide in slides)
            {
                // 跳过隐藏页，除非按配置包含隐藏页（与导出时的选择一致）
                if (presentation.Slides.Range(slide.index).SlideShowTransition.Hidden != MsoTriState.msoTrue || Config.includeHidden)
                {
                    // current counts the uploaded slides, hidden ones too when they are included.
                    current++;
                    // This checks the live presentation's Hidden flag, while the export lists were
                    // filtered with ppt.hiddenIndex. After each upload the bar moves to
                    // publishRatio + current*100/number*0.9, truncated. Example: number 20 and
                    // current 5 give 10 + 25*0.9 = 32.5, shown as 32; all 20 uploaded gives 100.
                    rest.galridorFile.UploadToQiniu(slide);

                    // 进度条显示  0~ publishRatio ~ publishRatio+uploadRatio
                    Globals.ThisAddIn._publishBroadcastWindow.Progress.form.DelegateFreshProgress((int)(publishRatio + ((double)this.current * 100 / this.number) * (uploadRatio / 100.0)));
                }
                i++;
                // With window 0 the loop never breaks and walks the whole list.
                if (window > 0 && i == window)
                {
                    break;
                }
            }

            if (window > 0)
            {
                // Removes up to window entries from the front of the caller's list, the same ones
                // just examined; a shorter list is simply emptied. The returned list is that same
                // object, now shortened.
                for (int k = 0; k < window; k++)
                {
                    if (slides.Count > 0)
                        slides.RemoveAt(0);
                }
            }

            return slides;
        }
        /// <summary>
        /// 导出并获得jpg,并在每一页pdf之后加到list中
        /// </summary>
        public List<Slide> ExportAsJpeg()
        {
            // Same temp folder as the PDF path, keyed by the checksum.
            string tempDir = ThisAddIn.GetExternalFilePath() + @"\temp\" + md5Hash;

            // 获取 
            if (!System.IO.Directory.Exists(tempDir))
            {
                System.IO.Directory.CreateDirectory(tempDir);
            }

            // 导出: 保存的文件名为:
            // temp\xxxx_eeeedd_1,temp\xxxx_eeeedd_2,... 扩展名一致
            // SaveAs to JPG writes one numbered image per slide into this folder.
            presentation.SaveAs(tempDir, PpSaveAsFileType.ppSaveAsJPG, MsoTriState.msoFalse);

            // 获取导出的文件命名规则，重写为temp\yyyy_eeee_ff_1,temp\yyyy_eeee_ff_2\,...一致
            string extension = "JPG";
            // SaveAs chooses the image names itself, so the prefix is read back from a JPG it
            // wrote rather than assumed.
            string prefix = GetFilePrefixInDir(tempDir, extension);

            List<Slide> slideList = new List<Slide>();
            // 由外向里枚举，1, 2, 3
            for (int slidePosition = 1; slidePosition <= number; slidePosition++)
            {
                // 没有隐藏，或者bucket包含隐藏页
                if (!ppt.hiddenIndex.Contains(slidePosition) || Config.includeHidden)
                {
                    // 上传文件的路径
                    // temp\eeee_ff_1
                    string realSequencePath =
                        tempDir + @"\" +
                        prefix + slidePosition + "." + extension;

                    // Paths are built, not checked against the folder, so every shown slide gets
                    // an entry whether or not its image exists.
                    slideList.Add(new Slide(md5Hash, extension, realSequencePath, slidePosition));
                }

            }
            return slideList;
        }

        /// <summary>
        /// 获得目录中导出文件名的前缀
        /// </summary>
        /// <param name="path"></param>
        public string GetFilePrefixInDir(string path, string extension)
        {
            string prefix = "";
            // Only the first file with the wanted extension is used; the others are expected to
            // share its prefix.
            foreach (String absolutePath in Directory.GetFiles(path))
            {
                string fileName = Path.GetFileNameWithoutExtension(absolutePath);

                // The extension check ignores case: ".jpg" and ".JPG" both become "JPG".
                if (Path.GetExtension(absolutePath).Trim(new char[] { '.' }).ToUpper() == extension)
                {
                    // Every digit is stripped wherever it appears in the name: "abc7" and "a1bc12"
                    // both give "abc".
                    prefix = Regex.Replace(fileName, "[0-9]*", "");
                    break;
                }
            }

            // If no file matches, or the name is made only of digits, the prefix stays empty and
            // the export stops with this exception.
            if (prefix == "")
            {
                throw new Exception("Can not find the prefix of file generated by SaveAs.");
            }
            return prefix;
        }
        /// <summary>
        /// 默认获得第一张PDF，转换为图片
        /// </summary>
        public List<Slide> UploadFirstPageAsImage()
        {
            string tempDir = ThisAddIn.GetExternalFilePath() + @"\temp\" + md5Hash;

            // 获取 
            if (!System.IO.Directory.Exists(tempDir))
            {
                System.IO.Directory.CreateDirectory(tempDir);
            }

            List<Slide> slides = new List<Slide>();
            // 循环到第一张没有隐藏的slide
            for (int slidePosition = 1; slidePosition <= number; slidePosition++)
            {
                // Here the Hidden flag is read from the slide itself, whereas the PDF page
                // matching relies on ppt.hiddenIndex.
                Microsoft.Office.Interop.PowerPoint.Slide slide = presentation.Slides[slidePosition];

                if (slide.SlideShowTransition.Hidden != MsoTriState.msoTrue || Config.includeHidden)
                {

                    string realSequencePath =
                        tempDir + @"\" +
                        presentation.Name + "_" + slidePosition + "_teaser." + "JPG";

                    slide.Export(realSequencePath, "JPG", 0, 0);
                    slides.Add(new Slide(md5Hash, "JPG", realSequencePath, slidePosition));
                    // Only the first slide that qualifies is exported. The list holds one entry,
                    // or none when every slide is hidden and hidden slides are excluded.
                    break;
                }
            }

            foreach (Slide pic in slides)
            {
                // The teaser is uploaded right away rather than through Upload, so it does not
                // move the progress bar.
                rest.galridorFile.UploadToQiniu(pic);
            }

            // 高清大图保存到了本地，上传至欣秀
            return slides;
        }



    }

}
