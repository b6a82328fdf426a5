// Example host standing in for PowerPoint, with the stand-in in stubs/Office and no more: it
// opens the deck named on the command line, loads the add-in as the VSTO runtime would, and shows
// the add-in's ribbon tab in a window (a click raises the control's Click), with buttons to move
// through a running show and end it.
//
// Usage: example.exe deck.pptx
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Ribbon;
using Application = Microsoft.Office.Interop.PowerPoint.Application;

namespace example
{
    /// <summary>
    /// Opens the deck named by the single argument, starts the add-in, takes its RibbonMenu from
    /// the factory, and builds a form whose top panel mirrors the ribbon and whose bottom panel
    /// drives a running show. RefreshPanels rebuilds both panels from scratch. It runs once
    /// directly before the message loop, and afterwards only through RefreshLater, which queues it
    /// after each ribbon click, show button, or show begin or end event. The static fields are
    /// shared state set once in Main, before any rebuild reads them. When the form closes, the
    /// add-in's shutdown runs.
    /// </summary>
    internal static class Program
    {
        private static Application _app;
        private static Presentation _pres;
        private static RibbonBase _ribbon;
        private static Form _form;
        private static FlowLayoutPanel _ribbonPanel;
        private static FlowLayoutPanel _showPanel;

        [STAThread]
        private static void Main(string[] args)
        {
            // Anything but exactly one argument ends the process with code 2, so nothing below
            // runs without a deck.
            if (args.Length != 1)
            {
                Console.Error.WriteLine("Usage: example.exe deck.pptx");
                Environment.Exit(2);
            }

            _app = new Application();
            _pres = _app.Presentations.Open(args[0]);

            var factory = new Factory(_app);
            AddInBase addIn = StartAddIn(factory);
            _ribbon = factory.GetRibbonFactory().GetRibbon<dalreRo.RibbonMenu>();

            _form = new Form { Text = "dalreRo example host - " + _pres.Name, Width = 800, Height = 300 };
            _ribbonPanel = new FlowLayoutPanel { Dock = DockStyle.Fill };
            _showPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true };
            _form.Controls.Add(_ribbonPanel);
            _form.Controls.Add(_showPanel);
            // Both handlers ignore their argument: any show starting or ending triggers a full
            // rebuild.
            _app.SlideShowBegin += window => RefreshLater();
            _app.SlideShowEnd += presentation => RefreshLater();
            // The first build runs directly because the form has no handle yet, and RefreshLater
            // would drop the request.
            RefreshPanels();

            System.Windows.Forms.Application.Run(_form);
            // Reached only after the form is closed and Application.Run returns.
            addIn.HostShutdown();
        }

        // What the VSTO runtime does: create the add-in with the factory and run its startup. Kept
        // out of Main so that Main runs even where ThisAddIn cannot load (Mono has no WPF).
        private static AddInBase StartAddIn(Factory factory)
        {
            var addIn = new dalreRo.ThisAddIn(factory, null);
            addIn.HostStartup();
            return addIn;
        }

        // Events may come while a click is still being handled, so the rebuild waits its turn.
        private static void RefreshLater()
        {
            // BeginInvoke needs a window handle, so requests made before the form exists are
            // dropped; the direct call in Main covers that time.
            if (_form.IsHandleCreated)
            {
                _form.BeginInvoke((Action)RefreshPanels);
            }
        }

        private static void RefreshPanels()
        {
            // Every control is recreated, so shown labels, visibility and checked states always
            // follow the ribbon's current values.
            _ribbonPanel.Controls.Clear();
            foreach (RibbonTab tab in _ribbon.Tabs)
            {
                if (!tab.Visible)
                {
                    continue;
                }
                _ribbonPanel.Controls.Add(new Label { Text = tab.Label, AutoSize = true });
                foreach (RibbonGroup group in tab.Groups)
                {
                    if (!group.Visible)
                    {
                        continue;
                    }
                    var panel = new FlowLayoutPanel
                    {
                        FlowDirection = FlowDirection.TopDown, AutoSize = true, BorderStyle = BorderStyle.FixedSingle
                    };
                    panel.Controls.Add(new Label { Text = group.Label, AutoSize = true });
                    AddItems(panel, group.Items);
                    _ribbonPanel.Controls.Add(panel);
                }
            }

            _showPanel.Controls.Clear();
            // A count above zero is taken to mean this deck's show is running; reading
            // SlideShowWindow with no show would throw.
            if (_app.SlideShowWindows.Count > 0)
            {
                SlideShowView view = _pres.SlideShowWindow.View;
                _showPanel.Controls.Add(new Label { Text = "Slide " + view.CurrentShowPosition, AutoSize = true });
                // Next on the last slide ends the show, and the end event queues one more rebuild
                // that removes these buttons.
                _showPanel.Controls.Add(ShowButton("Previous", view.Previous));
                _showPanel.Controls.Add(ShowButton("Next", view.Next));
                _showPanel.Controls.Add(ShowButton("End show", view.Exit));
            }
        }

        private static void AddItems(Control panel, IEnumerable<RibbonControl> items)
        {
            foreach (RibbonControl item in items)
            {
                if (!item.Visible)
                {
                    continue;
                }
                // Boxes are flattened: their visible items go into the same group panel,
                // recursively.
                if (item is RibbonBox ribbonBox)
                {
                    AddItems(panel, ribbonBox.Items);
                    continue;
                }
                ButtonBase control;
                if (item is RibbonCheckBox checkBox)
                {
                    // AutoCheck false keeps the box from flipping itself; the shown state comes
                    // only from the ribbon control on the next rebuild.
                    control = new CheckBox { Checked = checkBox.Checked, AutoCheck = false };
                }
                else if (item is RibbonToggleButton toggle)
                {
                    control = new CheckBox { Checked = toggle.Checked, AutoCheck = false, Appearance = Appearance.Button };
                }
                else if (item is RibbonButton)
                {
                    control = new Button();
                }
                else
                {
                    // Other control kinds never appear in the window.
                    continue;
                }
                control.Text = item.Label;
                control.AutoSize = true;
                // Only the three clickable kinds reach here, so the cast holds; the queued rebuild
                // then shows any label, visibility or checked change the handler made.
                control.Click += (sender, e) =>
                {
                    ((RibbonClickableControl)item).PerformClick();
                    RefreshLater();
                };
                panel.Controls.Add(control);
            }
        }

        /// <summary>
        /// After the action runs, the panel is rebuilt, which is how the Slide label gets its new
        /// position.
        /// </summary>
        private static Button ShowButton(string text, Action action)
        {
            var button = new Button { Text = text, AutoSize = true };
            button.Click += (sender, e) =>
            {
                action();
                RefreshLater();
            };
            return button;
        }
    }
}
