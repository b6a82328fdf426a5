/*
 * Builds minimal .pptx files in a temporary folder for each test and opens them through PowerPoint
 * automation. Then it checks the deck hash, the slide count and the hidden-slide list that the
 * PowerPoint data class reports.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using Xunit;
using Interop = Microsoft.Office.Interop.PowerPoint;
using DeckInfo = dalreRo.rest.data.PowerPoint;

namespace dalreRo.Tests
{
    public class PowerPointTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own folder from a
        /// fresh GUID. The folder is created in the constructor and deleted with its contents in
        /// Dispose.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "dalreRo.Tests." + Guid.NewGuid().ToString("N"));

        public PowerPointTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        // Writes a .pptx holding one ppt/slides/slideN.xml part per flag; true marks it hidden.
        private string WriteDeck(params bool[] hidden)
        {
            string path = Path.Combine(_dir, "deck.pptx");
            using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                for (int i = 0; i < hidden.Length; i++)
                {
                    // Slide parts are numbered from 1. So the flags false, true, false, true mark
                    // slide2.xml and slide4.xml as hidden.
                    using (var writer = new StreamWriter(zip.CreateEntry("ppt/slides/slide" + (i + 1) + ".xml").Open()))
                    {
                        writer.Write("<p:sld xmlns:p=\"http://schemas.openxmlformats.org/presentationml/2006/main\""
                            + (hidden[i] ? " show=\"0\"" : "") + "/>");
                    }
                }
            }
            return path;
        }

        private static Interop.Presentation Open(string path)
        {
            return new Interop.Application().Presentations.Open(path);
        }

        [Fact]
        public void DescribesTheDeckToPublish()
        {
            string path = WriteDeck(false, true, false, true);
            Interop.Presentation presentation = Open(path);

            string expected;
            using (var md5 = MD5.Create())
            {
                // The expected value is the lowercase hex MD5 of the file's bytes, so
                // GetPresentationHash must hash the saved file.
                expected = string.Concat(md5.ComputeHash(File.ReadAllBytes(path)).Select(b => b.ToString("x2")));
            }
            Assert.Equal(expected, DeckInfo.GetPresentationHash(presentation));

            var info = new DeckInfo();
            Assert.Equal(4, info.RetrieveNumberOfSlides(presentation));
            // hiddenIndex lists 1-based slide numbers in order.
            Assert.Equal(new[] { 2, 4 }, info.hiddenIndex);
        }

        [Fact]
        public void HasNoHashOnceTheFileIsGone()
        {
            string path = WriteDeck(false);
            Interop.Presentation presentation = Open(path);
            // Once the file is gone there is nothing to hash, and the result must be null rather
            // than an exception.
            File.Delete(path);

            Assert.Null(DeckInfo.GetPresentationHash(presentation));
        }
    }
}
