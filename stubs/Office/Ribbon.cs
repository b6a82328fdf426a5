// Stand-in for the VSTO ribbon of the host, not the real thing: ribbon objects that keep what is
// set on them and raise Click when the host clicks them. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Microsoft.Office.Core;

namespace Microsoft.Office.Tools.Ribbon
{
    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);

    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);

    /// <summary>Arguments of a control's Click.</summary>
    public class RibbonControlEventArgs : EventArgs
    {
        public RibbonControlEventArgs(RibbonControl control)
        {
            Control = control;
        }

        /// <summary>The control that was clicked.</summary>
        public RibbonControl Control { get; }
    }

    /// <summary>Arguments of a ribbon's Load.</summary>
    public class RibbonUIEventArgs : EventArgs
    {
    }

    /// <summary>Whether a control's id names a custom control or a built-in Office one.</summary>
    public enum RibbonControlIdType
    {
        Office = 1
    }

    /// <summary>How a box lays out its items.</summary>
    public enum RibbonBoxStyle
    {
        Horizontal = 0
    }

    /// <summary>The id of a tab.</summary>
    public class RibbonControlId
    {
        internal RibbonControlId()
        {
        }

        public RibbonControlIdType ControlIdType { get; set; }
    }

    /// <summary>Anything on a ribbon, the ribbon itself included. Layout calls do nothing.</summary>
    public abstract class RibbonComponent : Component
    {
        public string Name { get; set; }

        public void SuspendLayout()
        {
        }

        public void ResumeLayout(bool performLayout)
        {
        }

        public void PerformLayout()
        {
        }
    }

    /// <summary>A tab, group or item of a ribbon.</summary>
    public abstract class RibbonControl : RibbonComponent
    {
        public string Label { get; set; }

        public bool Visible { get; set; } = true;
    }

    /// <summary>
    /// A control the user clicks. PerformClick is how the host clicks it: it raises Click with
    /// the control as sender.
    /// </summary>
    public abstract class RibbonClickableControl : RibbonControl
    {
        public event RibbonControlEventHandler Click;

        public virtual void PerformClick()
        {
            Click?.Invoke(this, new RibbonControlEventArgs(this));
        }
    }

    public class RibbonTab : RibbonControl
    {
        internal RibbonTab()
        {
        }

        public RibbonControlId ControlId { get; } = new RibbonControlId();

        public IList<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
    }

    public class RibbonGroup : RibbonControl
    {
        internal RibbonGroup()
        {
        }

        public IList<RibbonControl> Items { get; } = new List<RibbonControl>();
    }

    public class RibbonBox : RibbonControl
    {
        internal RibbonBox()
        {
        }

        public RibbonBoxStyle BoxStyle { get; set; }

        public IList<RibbonControl> Items { get; } = new List<RibbonControl>();
    }

    public class RibbonButtonGroup : RibbonControl
    {
        internal RibbonButtonGroup()
        {
        }
    }

    public class RibbonLabel : RibbonControl
    {
        internal RibbonLabel()
        {
        }
    }

    public class RibbonButton : RibbonClickableControl
    {
        internal RibbonButton()
        {
        }

        public RibbonControlSize ControlSize { get; set; }

        public Image Image { get; set; }

        public bool ShowImage { get; set; }

        public string ScreenTip { get; set; }
    }

    /// <summary>A check box; a click flips Checked before Click is raised.</summary>
    public class RibbonCheckBox : RibbonClickableControl
    {
        internal RibbonCheckBox()
        {
        }

        public bool Checked { get; set; }

        public override void PerformClick()
        {
            Checked = !Checked;
            base.PerformClick();
        }
    }

    /// <summary>A button that stays pressed; a click flips Checked before Click is raised.</summary>
    public class RibbonToggleButton : RibbonClickableControl
    {
        internal RibbonToggleButton()
        {
        }

        public bool Checked { get; set; }

        public Image Image { get; set; }

        public bool ShowImage { get; set; }

        public override void PerformClick()
        {
            Checked = !Checked;
            base.PerformClick();
        }
    }

    /// <summary>
    /// Makes ribbon controls, and keeps the ribbons handed out by GetRibbon (Ribbons) so the host
    /// can look at their tabs.
    /// </summary>
    public class RibbonFactory
    {
        private readonly List<RibbonBase> _ribbons = new List<RibbonBase>();

        internal RibbonFactory()
        {
        }

        /// <summary>The ribbons GetRibbon has made, in the order they were made.</summary>
        public IReadOnlyList<RibbonBase> Ribbons
        {
            get { return _ribbons; }
        }

        /// <summary>
        /// The ribbon of this type: the one already made, or a new one made with its
        /// parameterless constructor. Load is raised the first time a ribbon is handed out.
        /// </summary>
        public T GetRibbon<T>() where T : RibbonBase, new()
        {
            T ribbon = null;
            foreach (RibbonBase r in _ribbons)
            {
                if (r.GetType() == typeof(T))
                {
                    ribbon = (T)r;
                    break;
                }
            }
            if (ribbon == null)
            {
                ribbon = new T();
                _ribbons.Add(ribbon);
            }
            ribbon.LoadOnce();
            return ribbon;
        }

        public RibbonTab CreateRibbonTab()
        {
            return new RibbonTab();
        }

        public RibbonGroup CreateRibbonGroup()
        {
            return new RibbonGroup();
        }

        public RibbonLabel CreateRibbonLabel()
        {
            return new RibbonLabel();
        }

        public RibbonCheckBox CreateRibbonCheckBox()
        {
            return new RibbonCheckBox();
        }

        public RibbonBox CreateRibbonBox()
        {
            return new RibbonBox();
        }

        public RibbonButtonGroup CreateRibbonButtonGroup()
        {
            return new RibbonButtonGroup();
        }

        public RibbonButton CreateRibbonButton()
        {
            return new RibbonButton();
        }

        public RibbonToggleButton CreateRibbonToggleButton()
        {
            return new RibbonToggleButton();
        }
    }

    /// <summary>Base of the add-in's ribbon class.</summary>
    public abstract class RibbonBase : RibbonComponent
    {
        private bool _loaded;

        protected RibbonBase(RibbonFactory factory)
        {
            Factory = factory;
        }

        public event RibbonUIEventHandler Load;

        public RibbonFactory Factory { get; }

        /// <summary>Which Office window type shows the ribbon, e.g. "Microsoft.PowerPoint.Presentation".</summary>
        public string RibbonType { get; set; }

        public IList<RibbonTab> Tabs { get; } = new List<RibbonTab>();

        internal void LoadOnce()
        {
            if (_loaded)
            {
                return;
            }
            _loaded = true;
            Load?.Invoke(this, new RibbonUIEventArgs());
        }
    }

    /// <summary>Base of the add-in's ribbon list (Globals.Ribbons).</summary>
    public abstract class RibbonCollectionBase
    {
        private readonly RibbonFactory _factory;

        protected RibbonCollectionBase(RibbonFactory factory)
        {
            _factory = factory;
        }

        /// <summary>The one ribbon of this type, made on first request.</summary>
        protected T GetRibbon<T>() where T : RibbonBase, new()
        {
            return _factory.GetRibbon<T>();
        }
    }
}
