/*
 * Builds a panel whose dock manager holds a detail panel and a list panel as two tabs of one tab
 * group docked at the bottom, with tabs at the bottom and pane captions hidden. The constructor
 * runs InitializeComponent, and Dispose releases the component container before the base disposal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;
using Ice.Lib.Framework;
using Ice.Lib.ExtendedProps;
using Ice.Lib.Customization;
using Ice.Lib.Searches;
using Ice.Adapters;
using Ice.Contracts;
using Ice.BO;
using Ice.Proxy.BO;
using Ice.Proxy.Adapters;
using Ice.Proxy.Lib;
using Ice.Bpm;
using Ice.Bpm.Form;
using Ice.UI;
using Ice.UI.FormFunctions;
using Ice.Lib;
using Ice.Lib.Extensions;
using Ice.Lib.Framework.Services;
using Erp.UI.Controls;
using Erp.UI.Controls.Combos;
using Erp.Proxy.BO;
using Erp.Proxy.Adapters;
using Erp.Adapters;
using Erp.Proxy;
#region ICS Using
using Erp.Contracts.BO;
#endregion ICS Using

namespace Erp.UI.App.NonFinBalDirectEntry
{
    public class AccountDataPanel : EpiDockManagerPanel
    {
        public DetailPanel detailPanel1;
        public ListPanel listPanel1;
        private WindowDockingArea windowDockingArea1;
        private DockableWindow dockableWindow1;
        private DockableWindow dockableWindow2;
        private System.ComponentModel.IContainer components;
        
        public AccountDataPanel()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both control panes name the same dock area pane GUID as their parent, which puts them in
        /// that pane's tab group. The list window's x of -10000 keeps it out of view beside the
        /// detail window.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("7e1aaea3-792f-4cc3-9653-633e9d4ffdf8"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("c7b0b250-1ae1-4175-b8ee-4a753169f47b"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("7e1aaea3-792f-4cc3-9653-633e9d4ffdf8"), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountDataPanel));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("551c7089-1ee6-4be4-9586-7a4950f6fd80"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("7e1aaea3-792f-4cc3-9653-633e9d4ffdf8"), -1);
            this.detailPanel1 = new DetailPanel();
            this.listPanel1 = new ListPanel();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.SuspendLayout();
            // 
            // baseDockManager
            // 
            this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Bottom;
            this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.VisualStudio;
            this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.detailPanel1;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(17, 4, 426, 264);
            dockableControlPane1.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockableControlPane2.Control = this.listPanel1;
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(155, 101, 424, 352);
            dockableControlPane2.Size = new System.Drawing.Size(100, 100);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2});
            dockAreaPane1.Size = new System.Drawing.Size(564, 297);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(100, 100);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.baseDockManager.UseDefaultContextMenus = true;
            // 
            // detailPanel1
            // 
            this.detailPanel1.AutoScroll = true;
            this.detailPanel1.EpiGuid = "1d2bf2e0-3c71-4d4c-87d8-6e6a1d5cc7c2";
            this.detailPanel1.Location = new System.Drawing.Point(0, 2);
            this.detailPanel1.Name = "detailPanel1";
            this.detailPanel1.Size = new System.Drawing.Size(564, 271);
            this.detailPanel1.TabIndex = 16;
            // 
            // listPanel1
            // 
            this.listPanel1.AutoScroll = true;
            this.listPanel1.EpiGuid = "514ffc42-985e-45ab-86bb-1d1f57221b9a";
            this.listPanel1.EpiTabIndex = 1;
            this.listPanel1.Location = new System.Drawing.Point(0, 2);
            this.listPanel1.Name = "listPanel1";
            this.listPanel1.Size = new System.Drawing.Size(564, 424);
            this.listPanel1.TabIndex = 17;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Controls.Add(this.dockableWindow2);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(564, 297);
            this.windowDockingArea1.TabIndex = 18;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.detailPanel1);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 24);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(564, 273);
            this.dockableWindow1.TabIndex = 19;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.listPanel1);
            this.dockableWindow2.Location = new System.Drawing.Point(-10000, 24);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.baseDockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(564, 426);
            this.dockableWindow2.TabIndex = 20;
            // 
            // AccountDataPanel
            // 
            this.Controls.Add(this.windowDockingArea1);
            this.Name = "AccountDataPanel";
            this.Size = new System.Drawing.Size(564, 297);
            this.Controls.SetChildIndex(this.windowDockingArea1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
