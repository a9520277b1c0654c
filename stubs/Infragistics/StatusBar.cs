// Stand-in for the Infragistics status bar (Infragistics.Win.UltraWinStatusBar) on a plain StatusStrip:
// one label for each panel, found by its key.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    /// <summary>
    /// Date and Time panels take their text once, when Style is set, and never refresh, unlike
    /// UltraStatusBar's panels, which keep showing the current date and time; every sizing mode
    /// other than Spring acts as Automatic.
    /// </summary>
    public enum PanelSizingMode { Default, Fixed, Automatic, Spring, Adjustable }
    public enum PanelStyle { Default, Text, Date, Time }

    public class UltraStatusPanel
    {
        internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel();
        private PanelStyle style;

        public string Key { get; set; }

        public PanelSizingMode SizingMode
        {
            get { return Label.Spring ? PanelSizingMode.Spring : PanelSizingMode.Automatic; }
            set { Label.Spring = value == PanelSizingMode.Spring; Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft; }
        }

        public PanelStyle Style
        {
            get { return style; }
            set
            {
                style = value;
                if (value == PanelStyle.Date)
                    Label.Text = DateTime.Today.ToShortDateString();
                else if (value == PanelStyle.Time)
                    Label.Text = DateTime.Now.ToShortTimeString();
            }
        }

        public string Text
        {
            get { return Label.Text; }
            set { Label.Text = value; }
        }
    }

    public class StatusPanelsCollection : List<UltraStatusPanel>
    {
        private readonly StatusStrip owner;

        internal StatusPanelsCollection(StatusStrip owner)
        {
            this.owner = owner;
        }

        public UltraStatusPanel this[string key]
        {
            get { return this.First(p => p.Key == key); }
        }

        public new void AddRange(IEnumerable<UltraStatusPanel> panels)
        {
            foreach (UltraStatusPanel panel in panels)
            {
                Add(panel);
                owner.Items.Add(panel.Label);
            }
        }
    }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        public UltraStatusBar()
        {
            Panels = new StatusPanelsCollection(this);
            Dock = DockStyle.Bottom;
        }

        public StatusPanelsCollection Panels { get; private set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
