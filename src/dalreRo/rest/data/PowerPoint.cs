/*
 * Collects upload metadata for an open PowerPoint presentation: the MD5 of the saved file, its
 * size, the name before the first dot, the slide count and the positions of hidden slides.
 * GetPresentationInfo fills these in by calling GetPresentationHash and RetrieveNumberOfSlides.
 * key and bucket_domain are left unset here.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using PowerPointInterop = Microsoft.Office.Interop.PowerPoint;
using Office = Microsoft.Office.Core;
using RestSharp;
using System.Security.Cryptography;
using System.IO;
using Newtonsoft.Json;
using System.Timers;

namespace dalreRo.rest.data
{
    public class PowerPoint
    {
        public string name;
        public long size;
        public string checksum;
        public string key;
        public string bucket_domain;
        public int pageCount;
        public List<int> hiddenIndex;

        public static PowerPoint GetPresentationInfo(PowerPointInterop.Presentation presentation)
        {
            PowerPoint inst = new PowerPoint();

            inst.checksum = GetPresentationHash(presentation);
  
            // The path is built from the saved file location, so a presentation that was never
            // saved makes FileInfo.Length throw FileNotFoundException.
            FileInfo fileInfo = new FileInfo(presentation.Path + "\\" + presentation.Name);
            inst.size = fileInfo.Length;
            
            string[] splited = fileInfo.Name.Split(new char[]{'.'});
            // Keeps only the text before the first dot, so "week.3.pptx" becomes "week".
            inst.name = splited[0];
            
            inst.pageCount = inst.RetrieveNumberOfSlides(presentation, Config.includeHidden);
            return inst;
        }

        public static string GetPresentationHash(PowerPointInterop.Presentation presentation)
        {
            // Returns null when the file does not exist on disk, for example before the
            // presentation is first saved.
            if (!System.IO.File.Exists(presentation.FullName))
                return null;

            string hash;
            using (var md5 = MD5.Create())
            {
                using (var stream = System.IO.File.OpenRead(presentation.FullName))
                {
                    // BitConverter writes dash-separated hex pairs; removing the dashes and
                    // lowercasing gives 32 hex characters.
                    hash = BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", "").ToLowerInvariant();
                }
            }
            return hash;
        }

        public int RetrieveNumberOfSlides(PowerPointInterop.Presentation presentation, bool includeHidden = false)
        {
            int cnt = 0;
            // Rebuilt on every call and holds 1-based slide positions. For example, five slides
            // with slides 2 and 4 hidden give [2, 4], and the method returns 5.
            hiddenIndex = new List<int>();
            int index = 1;
            foreach (PowerPointInterop.Slide slide in presentation.Slides)
            {
                // index starts at 1 and moves forward with the foreach, so Range(index) is the
                // same slide as the loop variable.
                if (presentation.Slides.Range(index).SlideShowTransition.Hidden == Office.MsoTriState.msoTrue) {
                    hiddenIndex.Add(index);
                    ++cnt;
                }
                else
                    ++cnt;
                ++index;
            }

            return cnt;
        }
    }
}
