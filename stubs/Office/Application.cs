// Stand-in for PowerPoint (the host), not the real thing: an application object that opens .pptx
// files from disk, keeps them in a list, runs a slide show without drawing anything, and raises
// the application events the add-in listens to.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.PowerPoint
{
    public delegate void EApplication_SlideShowBeginEventHandler(SlideShowWindow Wn);

    public delegate void EApplication_SlideShowEndEventHandler(Presentation Pres);

    public delegate void EApplication_SlideShowNextSlideEventHandler(SlideShowWindow Wn);

    public delegate void EApplication_PresentationBeforeCloseEventHandler(Presentation Pres, ref bool Cancel);

    public delegate void EApplication_PresentationOpenEventHandler(Presentation Pres);

    public delegate void EApplication_AfterPresentationOpenEventHandler(Presentation Pres);

    /// <summary>
    /// The host program. Create it, then open decks with Presentations.Open. Events are raised
    /// on the calling thread, before the call that caused them returns.
    /// </summary>
    public class Application
    {
        private Presentation _active;

        public Application()
        {
            Presentations = new Presentations(this);
            SlideShowWindows = new SlideShowWindows();
        }

        public event EApplication_SlideShowBeginEventHandler SlideShowBegin;

        public event EApplication_SlideShowEndEventHandler SlideShowEnd;

        public event EApplication_SlideShowNextSlideEventHandler SlideShowNextSlide;

        public event EApplication_PresentationBeforeCloseEventHandler PresentationBeforeClose;

        public event EApplication_PresentationOpenEventHandler PresentationOpen;

        public event EApplication_AfterPresentationOpenEventHandler AfterPresentationOpen;

        public Presentations Presentations { get; }

        /// <summary>Shows that are running, one per presentation at most.</summary>
        public SlideShowWindows SlideShowWindows { get; }

        /// <summary>The deck opened last that is still open. Throws when none is open.</summary>
        public Presentation ActivePresentation
        {
            get
            {
                if (_active == null)
                {
                    throw new COMException("No presentation is open.");
                }
                return _active;
            }
        }

        /// <summary>The editing window of the active presentation. Throws when none is open.</summary>
        public DocumentWindow ActiveWindow
        {
            get { return ActivePresentation.Window; }
        }

        /// <summary>This host never opens a deck in Protected View, so this always throws.</summary>
        public ProtectedViewWindow ActiveProtectedViewWindow
        {
            get { throw new COMException("No Protected View window is open."); }
        }

        internal void OnOpened(Presentation presentation)
        {
            _active = presentation;
            PresentationOpen?.Invoke(presentation);
            AfterPresentationOpen?.Invoke(presentation);
        }

        /// <summary>Asks the handlers; returns false when one of them cancelled the close.</summary>
        internal bool OnBeforeClose(Presentation presentation)
        {
            bool cancel = false;
            PresentationBeforeClose?.Invoke(presentation, ref cancel);
            return !cancel;
        }

        internal void OnClosed(Presentation presentation)
        {
            if (_active == presentation)
            {
                _active = Presentations.Count > 0 ? Presentations.Last : null;
            }
        }

        internal void OnSlideShowBegin(SlideShowWindow window)
        {
            SlideShowBegin?.Invoke(window);
        }

        internal void OnSlideShowNextSlide(SlideShowWindow window)
        {
            SlideShowNextSlide?.Invoke(window);
        }

        internal void OnSlideShowEnd(Presentation presentation)
        {
            SlideShowEnd?.Invoke(presentation);
        }
    }

    /// <summary>The open presentations, in the order they were opened.</summary>
    public class Presentations : IEnumerable<Presentation>
    {
        private readonly Application _application;
        private readonly List<Presentation> _items = new List<Presentation>();

        internal Presentations(Application application)
        {
            _application = application;
        }

        public int Count
        {
            get { return _items.Count; }
        }

        internal Presentation Last
        {
            get { return _items[_items.Count - 1]; }
        }

        /// <summary>
        /// Opens a .pptx file, makes it the active presentation and raises PresentationOpen and
        /// then AfterPresentationOpen. Slides are the file's ppt/slides/slideN.xml parts in the
        /// order of N. Untitled and WithWindow are accepted and ignored.
        /// </summary>
        public Presentation Open(string FileName, MsoTriState ReadOnly = MsoTriState.msoFalse,
            MsoTriState Untitled = MsoTriState.msoFalse, MsoTriState WithWindow = MsoTriState.msoTrue)
        {
            var presentation = new Presentation(_application, FileName, ReadOnly != MsoTriState.msoFalse);
            _items.Add(presentation);
            _application.OnOpened(presentation);
            return presentation;
        }

        internal void Remove(Presentation presentation)
        {
            _items.Remove(presentation);
        }

        public IEnumerator<Presentation> GetEnumerator()
        {
            return _items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>The running slide shows.</summary>
    public class SlideShowWindows
    {
        private readonly List<SlideShowWindow> _items = new List<SlideShowWindow>();

        internal SlideShowWindows()
        {
        }

        public int Count
        {
            get { return _items.Count; }
        }

        internal void Add(SlideShowWindow window)
        {
            _items.Add(window);
        }

        internal void Remove(SlideShowWindow window)
        {
            _items.Remove(window);
        }
    }

    /// <summary>A window showing a deck in Protected View. This host never creates one.</summary>
    public class ProtectedViewWindow
    {
        private ProtectedViewWindow()
        {
        }

        public Presentation Presentation { get; }
    }

    /// <summary>
    /// The editing window of a presentation. It is always in normal view, with the slide pane
    /// (pane 2) active and the first slide selected.
    /// </summary>
    public class DocumentWindow
    {
        internal DocumentWindow(Presentation presentation)
        {
            View = new View(presentation);
            Panes = new Panes();
        }

        public View View { get; }

        public Panes Panes { get; }
    }

    /// <summary>The view of an editing window.</summary>
    public class View
    {
        private readonly Presentation _presentation;

        internal View(Presentation presentation)
        {
            _presentation = presentation;
        }

        public PpViewType Type
        {
            get { return PpViewType.ppViewNormal; }
        }

        /// <summary>The selected slide (a Slide): always the first, or null when the deck has no slides.</summary>
        public object Slide
        {
            get { return _presentation.Slides.Count == 0 ? null : _presentation.Slides[1]; }
        }
    }

    /// <summary>The three panes of normal view: 1 thumbnails, 2 slide, 3 notes.</summary>
    public class Panes
    {
        private readonly Pane[] _items =
        {
            new Pane(MsoTriState.msoFalse), new Pane(MsoTriState.msoTrue), new Pane(MsoTriState.msoFalse)
        };

        internal Panes()
        {
        }

        /// <summary>1-based.</summary>
        public Pane this[int index]
        {
            get
            {
                if (index < 1 || index > _items.Length)
                {
                    throw new ArgumentOutOfRangeException(nameof(index));
                }
                return _items[index - 1];
            }
        }
    }

    /// <summary>One pane of a document window.</summary>
    public class Pane
    {
        internal Pane(MsoTriState active)
        {
            Active = active;
        }

        /// <summary>msoTrue for the active pane, msoFalse for the others.</summary>
        public MsoTriState Active { get; }
    }
}
