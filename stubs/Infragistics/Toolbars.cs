// Stand-in for the Infragistics toolbars manager (Infragistics.Win.UltraWinToolbars): keeps the tools
// and toolbars the designer declares and builds them as a plain MenuStrip and ToolStrips in the top
// dock area. Each tool shows its caption (there is no art) and a click raises ToolClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>
    /// Nothing appears until BuildToolbars runs, and only in a dock area whose DockedPosition was
    /// already Top when its ToolbarsManager was set, so that order matters. Toolbars docked
    /// elsewhere or floating are never built, and tools show captions with no images. A
    /// ControlContainerTool, which in UltraToolbarsManager hosts a control, shows nothing at all.
    /// </summary>
    public enum DropDownArrowStyle { Default, None, Standard, Segmented }
    public enum StateButtonMenuDisplayStyle { Default, DisplayCheckmark, DisplayToolImage }
    public enum ToolDisplayStyle { Default, DefaultForToolType, ImageOnlyOnToolbars, TextOnlyAlways, ImageAndText }
    public enum DockedPosition { Top, Bottom, Left, Right, Floating }

    public class AppearanceHolder
    {
        public AppearanceBase Appearance { get; set; }
    }

    /// <summary>Properties every instance of one tool shares; changes reach the items already built.</summary>
    public class SharedProps
    {
        private readonly List<ToolStripItem> items = new List<ToolStripItem>();
        private string caption;
        private bool visible = true;
        private bool enabled = true;

        public string Caption
        {
            get { return caption; }
            set { caption = value; items.ForEach(i => i.Text = value); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; items.ForEach(i => i.Visible = value); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; items.ForEach(i => i.Enabled = value); }
        }

        public Shortcut Shortcut { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
        public AppearanceHolder AppearancesLarge { get; } = new AppearanceHolder();
        public AppearanceHolder AppearancesSmall { get; } = new AppearanceHolder();

        internal void Attach(ToolStripItem item, string key)
        {
            items.Add(item);
            item.Text = string.IsNullOrEmpty(caption) ? key : caption;
            item.Visible = visible;
            item.Enabled = enabled;
        }

        internal void DetachAll()
        {
            items.Clear();
        }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public abstract class ToolBase
    {
        protected ToolBase(string key)
        {
            Key = key;
        }

        public string Key { get; private set; }
        public SharedProps SharedPropsInternal { get; } = new SharedProps();
        public SharedProps SharedProps { get { return SharedPropsInternal; } }
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        public string ForceApplyResources { get; set; }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class StateButtonTool : ButtonTool
    {
        /// <summary>
        /// The option set key is dropped, so these buttons never act as a group in which checking
        /// one clears the others, as an Infragistics option set does.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key) { }
        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key) { }
        public string ControlName { get; set; }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public ToolsCollection Tools { get; } = new ToolsCollection();
    }

    public class ToolsCollection : List<ToolBase>
    {
        public ToolBase this[string key]
        {
            get
            {
                ToolBase tool = Find(key);
                if (tool == null)
                    throw new KeyNotFoundException("No tool with key " + key);
                return tool;
            }
        }

        public ToolBase Find(string key)
        {
            return this.FirstOrDefault(t => t.Key == key);
        }

        public bool Exists(string key)
        {
            return Find(key) != null;
        }
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key)
        {
            Key = key;
        }

        public string Key { get; private set; }
        public string Text { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Size FloatingSize { get; set; }
        public ToolsCollection NonInheritedTools { get; } = new ToolsCollection();
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; private set; }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        internal UltraToolbarsDockArea TopDockArea;

        public UltraToolbarsManager() { }

        public UltraToolbarsManager(IContainer container)
        {
            if (container != null)
                container.Add(this);
        }

        public int DesignerFlags { get; set; }
        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public List<UltraToolbar> Toolbars { get; } = new List<UltraToolbar>();
        public ToolsCollection Tools { get; } = new ToolsCollection();

        public event ToolClickEventHandler ToolClick;

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Builds the toolbars into the top dock area: a toolbar of popup menus only becomes the menu
        /// bar, the others share one tool strip for each docked row.
        /// </summary>
        public void BuildToolbars()
        {
            if (TopDockArea == null)
                return;
            foreach (ToolBase tool in Tools)
                tool.SharedPropsInternal.DetachAll();
            TopDockArea.Controls.Clear();
            int height = 0;
            // Toolbars on one DockedRow are merged into a single strip, in DockedColumn order with
            // separators between them, while Infragistics keeps each UltraToolbar a separate,
            // movable bar.
            foreach (var row in Toolbars.GroupBy(t => t.NonInheritedTools.All(x => x is PopupMenuTool) ? -1 : t.DockedRow)
                                        .OrderByDescending(g => g.Key))
            {
                ToolStrip strip = row.Key < 0 ? new MenuStrip() : new ToolStrip();
                strip.Dock = DockStyle.Top;
                strip.GripStyle = ToolStripGripStyle.Hidden;
                foreach (UltraToolbar toolbar in row.OrderBy(t => t.DockedColumn))
                {
                    if (strip.Items.Count > 0)
                        strip.Items.Add(new ToolStripSeparator());
                    AddItems(strip.Items, toolbar.NonInheritedTools, row.Key < 0);
                }
                TopDockArea.Controls.Add(strip);
                height += strip.PreferredSize.Height;
            }
            TopDockArea.Height = height;
        }

        private void AddItems(ToolStripItemCollection items, IEnumerable<ToolBase> instances, bool asMenu)
        {
            foreach (ToolBase instance in instances)
            {
                ToolBase tool = Tools.Find(instance.Key) ?? instance;
                ToolStripItem item = CreateItem(tool, asMenu);
                if (item == null)
                    continue;
                if (instance.InstanceProps.IsFirstInGroup && items.Count > 0)
                    items.Add(new ToolStripSeparator());
                tool.SharedPropsInternal.Attach(item, tool.Key);
                items.Add(item);
            }
        }

        private ToolStripItem CreateItem(ToolBase tool, bool asMenu)
        {
            PopupMenuTool popup = tool as PopupMenuTool;
            if (popup != null)
            {
                ToolStripDropDownItem dropDown;
                if (asMenu)
                    dropDown = new ToolStripMenuItem();
                else if (popup.DropDownArrowStyle == DropDownArrowStyle.Segmented)
                {
                    ToolStripSplitButton split = new ToolStripSplitButton();
                    split.ButtonClick += (s, e) => OnToolClick(tool);
                    dropDown = split;
                }
                else
                    dropDown = new ToolStripDropDownButton();
                AddItems(dropDown.DropDownItems, popup.Tools, true);
                return dropDown;
            }
            if (tool is ControlContainerTool)
                return null;
            ToolStripItem item;
            if (asMenu)
            {
                ToolStripMenuItem menuItem = new ToolStripMenuItem();
                if (tool.SharedPropsInternal.Shortcut != Shortcut.None)
                    menuItem.ShortcutKeys = (Keys)tool.SharedPropsInternal.Shortcut;
                // Only in a menu does a StateButtonTool toggle a check here; on a toolbar it is a
                // plain button. There is also no Checked property to read, unlike the Infragistics
                // state button.
                menuItem.CheckOnClick = tool is StateButtonTool;
                item = menuItem;
            }
            else
                item = new ToolStripButton();
            item.Click += (s, e) => OnToolClick(tool);
            return item;
        }

        protected virtual void OnToolClick(ToolBase tool)
        {
            ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
        }
    }

    public class UltraToolbarsDockArea : Panel
    {
        private DockedPosition dockedPosition;
        private UltraToolbarsManager toolbarsManager;

        public DockedPosition DockedPosition
        {
            get { return dockedPosition; }
            set
            {
                dockedPosition = value;
                Dock = value == DockedPosition.Top ? DockStyle.Top : value == DockedPosition.Bottom ? DockStyle.Bottom
                     : value == DockedPosition.Left ? DockStyle.Left : value == DockedPosition.Right ? DockStyle.Right : DockStyle.None;
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return toolbarsManager; }
            set
            {
                toolbarsManager = value;
                if (value != null && dockedPosition == DockedPosition.Top)
                    value.TopDockArea = this;
            }
        }
    }
}
