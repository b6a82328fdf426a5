// Stand-in for PowerPoint (the host), not the real thing: a presentation read from a .pptx file,
// its slides, and a slide show that only keeps track of the current slide.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Xml;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>An open deck. Create it with Application.Presentations.Open.</summary>
    public class Presentation
    {
        private readonly Application _application;

        internal Presentation(Application application, string fileName, bool readOnly)
        {
            _application = application;
            FullName = System.IO.Path.GetFullPath(fileName);
            Slides = new Slides(ReadSlides(FullName));
            ReadOnly = readOnly || (File.GetAttributes(FullName) & FileAttributes.ReadOnly) != 0
                ? MsoTriState.msoTrue
                : MsoTriState.msoFalse;
            Saved = MsoTriState.msoTrue;
            Window = new DocumentWindow(this);
            SlideShowSettings = new SlideShowSettings(this);
        }

        /// <summary>Full path of the file.</summary>
        public string FullName { get; }

        /// <summary>Folder of the file, without a trailing separator.</summary>
        public string Path
        {
            get { return System.IO.Path.GetDirectoryName(FullName); }
        }

        /// <summary>File name with its extension.</summary>
        public string Name
        {
            get { return System.IO.Path.GetFileName(FullName); }
        }

        public Slides Slides { get; }

        /// <summary>msoTrue when opened read-only or the file is marked read-only.</summary>
        public MsoTriState ReadOnly { get; }

        /// <summary>Marked as final; the host may set it.</summary>
        public bool Final { get; set; }

        /// <summary>msoTrue after opening and after Save; the host sets msoFalse to mimic an edit.</summary>
        public MsoTriState Saved { get; set; }

        public SlideShowSettings SlideShowSettings { get; }

        /// <summary>The window of the running show. Throws when no show is running.</summary>
        public SlideShowWindow SlideShowWindow
        {
            get
            {
                if (RunningShow == null)
                {
                    throw new COMException("No slide show is running for this presentation.");
                }
                return RunningShow;
            }
        }

        internal DocumentWindow Window { get; }

        internal Application Application
        {
            get { return _application; }
        }

        /// <summary>Nothing is edited here, so this only marks the deck as saved.</summary>
        public void Save()
        {
            Saved = MsoTriState.msoTrue;
        }

        /// <summary>
        /// Raises PresentationBeforeClose; when a handler cancels, the deck stays open. Otherwise a
        /// running show is ended and the deck is removed from Application.Presentations.
        /// </summary>
        public void Close()
        {
            if (!_application.Presentations.Contains(this))
            {
                return;
            }
            if (!_application.OnBeforeClose(this))
            {
                return;
            }
            if (RunningShow != null)
            {
                RunningShow.View.Exit();
            }
            _application.Presentations.Remove(this);
            _application.OnClosed(this);
        }

        /// <summary>
        /// Writes a PDF with one blank page per slide. Hidden slides are left out unless
        /// PrintHiddenSlides is msoTrue or msoCTrue. Only PDF and the whole deck are supported.
        /// </summary>
        public void ExportAsFixedFormat(string Path, PpFixedFormatType FixedFormatType,
            PpFixedFormatIntent Intent, MsoTriState FrameSlides, PpPrintHandoutOrder HandoutOrder,
            PpPrintOutputType OutputType, MsoTriState PrintHiddenSlides, PrintRange PrintRange,
            PpPrintRangeType RangeType, string SlideShowName, bool IncludeDocProperties,
            bool KeepIRMSettings, bool DocStructureTags, bool BitmapMissingFonts, bool UseISO19005_1,
            object ExternalExporter)
        {
            if (FixedFormatType != PpFixedFormatType.ppFixedFormatTypePDF)
            {
                throw new NotSupportedException("This host exports PDF only.");
            }
            if (PrintRange != null || RangeType != PpPrintRangeType.ppPrintAll)
            {
                throw new NotSupportedException("This host exports the whole deck only.");
            }
            bool withHidden = PrintHiddenSlides == MsoTriState.msoTrue || PrintHiddenSlides == MsoTriState.msoCTrue;
            int pages = Enumerable.Count(Slides, s => withHidden || s.SlideShowTransition.Hidden != MsoTriState.msoTrue);
            BlankFiles.WritePdf(Path, pages);
        }

        /// <summary>
        /// Saves a copy in another format. Only JPG is supported: FileName is taken as a folder
        /// (created if missing) and every slide, hidden ones included, is written into it as a
        /// blank image named SlideN.JPG, N being the 1-based slide index.
        /// </summary>
        public void SaveAs(string FileName, PpSaveAsFileType FileFormat, MsoTriState EmbedTrueTypeFonts)
        {
            if (FileFormat != PpSaveAsFileType.ppSaveAsJPG)
            {
                throw new NotSupportedException("This host saves as JPG only.");
            }
            Directory.CreateDirectory(FileName);
            foreach (Slide slide in Slides)
            {
                BlankFiles.WriteJpeg(System.IO.Path.Combine(FileName, "Slide" + slide.SlideIndex + ".JPG"), 0, 0);
            }
        }

        /// <summary>The window of the running show, or null.</summary>
        internal SlideShowWindow RunningShow { get; set; }

        /// <summary>Hidden flags of the ppt/slides/slideN.xml parts, ordered by N.</summary>
        private static List<bool> ReadSlides(string fileName)
        {
            var slideName = new Regex(@"^ppt/slides/slide(\d+)\.xml$");
            var parts = new List<KeyValuePair<int, bool>>();
            using (ZipArchive zip = ZipFile.OpenRead(fileName))
            {
                foreach (ZipArchiveEntry entry in zip.Entries)
                {
                    Match match = slideName.Match(entry.FullName);
                    if (!match.Success)
                    {
                        continue;
                    }
                    using (Stream stream = entry.Open())
                    using (XmlReader reader = XmlReader.Create(stream))
                    {
                        reader.MoveToContent();
                        string show = reader.GetAttribute("show");
                        bool hidden = show == "0" || show == "false";
                        parts.Add(new KeyValuePair<int, bool>(int.Parse(match.Groups[1].Value), hidden));
                    }
                }
            }
            return parts.OrderBy(p => p.Key).Select(p => p.Value).ToList();
        }
    }

    /// <summary>Slides of a presentation, 1-based.</summary>
    public class Slides : IEnumerable<Slide>
    {
        private readonly List<Slide> _items = new List<Slide>();

        internal Slides(List<bool> hidden)
        {
            for (int i = 0; i < hidden.Count; i++)
            {
                _items.Add(new Slide(i + 1, hidden[i]));
            }
        }

        public int Count
        {
            get { return _items.Count; }
        }

        public Slide this[int index]
        {
            get
            {
                Check(index);
                return _items[index - 1];
            }
        }

        /// <summary>The slide at a 1-based index, as a range of one slide.</summary>
        public SlideRange Range(int Index)
        {
            return new SlideRange(this[Index]);
        }

        internal void Check(int index)
        {
            if (index < 1 || index > _items.Count)
            {
                throw new ArgumentOutOfRangeException(nameof(index), "Slide index is out of range.");
            }
        }

        public IEnumerator<Slide> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>One slide.</summary>
    public class Slide
    {
        internal Slide(int index, bool hidden)
        {
            SlideIndex = index;
            SlideShowTransition = new SlideShowTransition(hidden);
        }

        /// <summary>1-based position in the deck.</summary>
        public int SlideIndex { get; }

        public SlideShowTransition SlideShowTransition { get; }

        /// <summary>
        /// Writes the slide as a blank white image. Only JPG is supported; a width or height of
        /// 0 gives the default size of 1280 by 720.
        /// </summary>
        public void Export(string FileName, string FilterName, int ScaleWidth = 0, int ScaleHeight = 0)
        {
            string filter = (FilterName ?? "").ToUpperInvariant();
            if (filter != "JPG" && filter != "JPEG")
            {
                throw new NotSupportedException("This host exports slides as JPG only.");
            }
            BlankFiles.WriteJpeg(FileName, ScaleWidth, ScaleHeight);
        }
    }

    /// <summary>A selection of slides; here always a single slide.</summary>
    public class SlideRange
    {
        private readonly Slide _slide;

        internal SlideRange(Slide slide)
        {
            _slide = slide;
        }

        public SlideShowTransition SlideShowTransition
        {
            get { return _slide.SlideShowTransition; }
        }
    }

    /// <summary>Slide show settings of a slide, including whether the show skips it.</summary>
    public class SlideShowTransition
    {
        internal SlideShowTransition(bool hidden)
        {
            Hidden = hidden ? MsoTriState.msoTrue : MsoTriState.msoFalse;
        }

        /// <summary>msoTrue for a slide marked show="0" in the file.</summary>
        public MsoTriState Hidden { get; }
    }

    /// <summary>Page range for ExportAsFixedFormat; only null (the whole deck) is supported.</summary>
    public class PrintRange
    {
        private PrintRange()
        {
        }
    }

    /// <summary>Starts the slide show of a presentation.</summary>
    public class SlideShowSettings
    {
        private readonly Presentation _presentation;

        internal SlideShowSettings(Presentation presentation)
        {
            _presentation = presentation;
        }

        /// <summary>
        /// Starts the show on slide 1: SlideShowWindows.Count grows by one, then SlideShowBegin
        /// and SlideShowNextSlide are raised. When the deck's show is already running, its
        /// window is returned and nothing is raised. Throws for a deck without slides.
        /// </summary>
        public SlideShowWindow Run()
        {
            if (_presentation.RunningShow != null)
            {
                return _presentation.RunningShow;
            }
            if (_presentation.Slides.Count == 0)
            {
                throw new COMException("The presentation has no slides to show.");
            }
            var window = new SlideShowWindow(_presentation);
            _presentation.RunningShow = window;
            _presentation.Application.SlideShowWindows.Add(window);
            _presentation.Application.OnSlideShowBegin(window);
            _presentation.Application.OnSlideShowNextSlide(window);
            return window;
        }
    }

    /// <summary>The window of a running slide show. Nothing is drawn.</summary>
    public class SlideShowWindow
    {
        internal SlideShowWindow(Presentation presentation)
        {
            Presentation = presentation;
            View = new SlideShowView(this);
        }

        public Presentation Presentation { get; }

        public SlideShowView View { get; }

        /// <summary>Does nothing: there is no real window to bring to the front.</summary>
        public void Activate()
        {
        }
    }

    /// <summary>Moves through a running show. Hidden slides are not skipped.</summary>
    public class SlideShowView
    {
        private readonly SlideShowWindow _window;
        private bool _ended;

        internal SlideShowView(SlideShowWindow window)
        {
            _window = window;
            CurrentShowPosition = 1;
        }

        /// <summary>1-based index of the slide being shown.</summary>
        public int CurrentShowPosition { get; private set; }

        /// <summary>Moves to a slide (1-based) and raises SlideShowNextSlide.</summary>
        public void GotoSlide(int Index)
        {
            CheckRunning();
            _window.Presentation.Slides.Check(Index);
            CurrentShowPosition = Index;
            _window.Presentation.Application.OnSlideShowNextSlide(_window);
        }

        /// <summary>Moves one slide on and raises SlideShowNextSlide; on the last slide it ends the show.</summary>
        public void Next()
        {
            CheckRunning();
            if (CurrentShowPosition >= _window.Presentation.Slides.Count)
            {
                Exit();
                return;
            }
            GotoSlide(CurrentShowPosition + 1);
        }

        /// <summary>Moves one slide back and raises SlideShowNextSlide; does nothing on slide 1.</summary>
        public void Previous()
        {
            CheckRunning();
            if (CurrentShowPosition > 1)
            {
                GotoSlide(CurrentShowPosition - 1);
            }
        }

        /// <summary>Ends the show: the window leaves SlideShowWindows, then SlideShowEnd is raised.</summary>
        public void Exit()
        {
            if (_ended)
            {
                return;
            }
            _ended = true;
            Presentation presentation = _window.Presentation;
            presentation.RunningShow = null;
            presentation.Application.SlideShowWindows.Remove(_window);
            presentation.Application.OnSlideShowEnd(presentation);
        }

        private void CheckRunning()
        {
            if (_ended)
            {
                throw new COMException("The slide show has ended.");
            }
        }
    }
}
