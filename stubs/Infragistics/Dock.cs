// Stand-in for the Infragistics dock manager (Infragistics.Win.UltraWinDock): keeps the panes the
// designer declares and, when initialised, fills each docking area with its panes; a dock area in
// TabGroup style with more than one pane shows them as the pages of a TabControl.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    /// <summary>
    /// Only EndInit lays anything out, and only for panes whose Control already has a Parent. It
    /// sets each such control and its parent to fill. A TabGroup area with two or more panes
    /// becomes a TabControl inside the docking area. Unlike UltraDockManager, panes here never
    /// float, unpin, slide out or move. Sizes, captions, tab style, close buttons and context menus
    /// are kept but ignored.
    /// </summary>
    public enum DockedLocation { Floating, DockedLeft, DockedRight, DockedTop, DockedBottom }
    public enum ChildPaneStyle { Default, TabGroup, VerticalSplit, HorizontalSplit, SlidingGroup }
    public enum DockAreaLayoutStyle { Default, FillContainer }
    public enum Location { Default, Top, Bottom, Left, Right }

    public class GroupSettings
    {
        public Location TabLocation { get; set; }
        public Infragistics.Win.UltraWinTabs.TabStyle TabStyle { get; set; }
    }

    public class PaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public abstract class DockablePaneBase
    {
        public Size Size { get; set; }
        public string Text { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        public DockableControlPane(Guid id, Guid parentId, int index, Guid dockedParentId, int dockedIndex) { }
        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
    }

    public class DockAreaPane : DockablePaneBase
    {
        public DockAreaPane(DockedLocation location, Guid id)
        {
            DockedLocation = location;
        }

        public DockedLocation DockedLocation { get; private set; }
        public ChildPaneStyle ChildPaneStyle { get; set; }
        public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();
        public Size UnfilledSize { get; set; }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        public UltraDockManager() { }

        public UltraDockManager(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        public GroupSettings DefaultGroupSettings { get; } = new GroupSettings();
        public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();
        public bool UseDefaultContextMenus { get; set; }
        public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();
        public Control HostControl { get; set; }
        public DockAreaLayoutStyle LayoutStyle { get; set; }
        public bool ShowCloseButton { get; set; }

        public void BeginInit() { }

        public void EndInit()
        {
            foreach (DockAreaPane area in DockAreas)
            {
                List<DockableControlPane> panes = area.Panes.OfType<DockableControlPane>().Where(p => p.Control != null && p.Control.Parent != null).ToList();
                foreach (DockableControlPane pane in panes)
                {
                    pane.Control.Dock = DockStyle.Fill;
                    pane.Control.Parent.Dock = DockStyle.Fill;
                }
                if (area.ChildPaneStyle != ChildPaneStyle.TabGroup || panes.Count < 2)
                    continue;
                Control dockingArea = panes[0].Control.Parent.Parent;
                TabControl tabs = new TabControl();
                tabs.Dock = DockStyle.Fill;
                tabs.Alignment = DefaultGroupSettings.TabLocation == Location.Bottom ? TabAlignment.Bottom : TabAlignment.Top;
                foreach (DockableControlPane pane in panes)
                {
                    TabPage page = new TabPage(pane.Text);
                    page.Controls.Add(pane.Control.Parent);
                    tabs.TabPages.Add(page);
                }
                dockingArea.Controls.Add(tabs);
            }
        }
    }

    public class WindowDockingArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class DockableWindow : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class UnpinnedTabArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    /// <summary>Holds unpinned panes as they slide out; with none unpinned it stays hidden.</summary>
    public class AutoHideControl : Panel
    {
        public AutoHideControl()
        {
            Visible = false;
        }

        public UltraDockManager Owner { get; set; }
    }
}
