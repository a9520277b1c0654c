/*
 * Provides an edit form for journal detail lines, where a grid and a detail panel show current and
 * new statistical balances. Every data action (new line, delete, undo, refresh, save, load) is
 * delegated to a shared Transaction object, and grid events are redirected into those same
 * actions. When the form loads, key values from the launch options are copied onto the transaction
 * before its data is loaded. A view notification reformats the balance columns and detail inputs
 * to the decimal precision of each line's statistical unit. Closing the form saves first and stays
 * open if the save fails.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Ice.Common;
using Ice.Lib;
using Ice.Lib.Framework;
using Infragistics.Win.UltraWinGrid;

namespace Erp.UI.App.NonFinBalDirectEntry
{
    public class SimpleNonFinBalDirectEntryForm : Ice.Lib.Framework.EpiBaseForm
    {
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar baseStatusBar;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager baseToolbarsManager;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SonomaForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SonomaFormUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SonomaFormUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SonomaFormUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SonomaFormUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _SonomaFormAutoHideControl;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Constructed in the transaction constructor; no other shown member reads it.
        /// </summary>
        private Ice.Lib.Framework.EpiRetrievalSequencer retrieverSet;
        private Ice.Lib.Framework.EpiUltraComboPlus navControl;
        private AccountDataPanel mainPanel1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        /// <summary>
        /// Set only by the constructor that takes a transaction; every data action below goes
        /// through it.
        /// </summary>
        private Transaction trans;

        /// <summary>
        /// Builds the controls only: no transaction is stored and no grid or view events are
        /// subscribed.
        /// </summary>
        public SimpleNonFinBalDirectEntryForm(Ice.Lib.Framework.Win2WebArgs args)
        {
            this.InitializeComponent();
        }


        /// <summary>
        /// Constructor for Dashboards
        /// </summary>
        /// <param name="iTrans"></param>
        public SimpleNonFinBalDirectEntryForm(Ice.Lib.Framework.EpiTransaction iTrans): base(iTrans)
        {
            this.InitializeComponent();

            // A direct cast, so an EpiTransaction that is not this namespace's Transaction throws
            // InvalidCastException here.
            this.trans = (Transaction)iTrans;

            if (this.trans.PrimaryAdapter != null)
            {
                this.SearchName = this.trans.PrimaryAdapter.PrimarySearchForm;
            }

            // The "sbpStatus" key is created in InitializeComponent, so this lookup must run after
            // it.
            this.trans.StatusPanel = this.baseStatusBar.Panels["sbpStatus"];

            this.SetupToolbarImages(this.baseToolbarsManager);

            this.navControl.EpiCombo.SetColumnFilter(new string[] { "JournalLine" });

            // These handlers are removed in Dispose. Delegates built over the same method and
            // target compare equal, so the fresh delegates there still unsubscribe these ones.
            this.mainPanel1.listPanel1.GrdList.BeforeRowInsert += new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.beforeRowInsert);
            this.mainPanel1.listPanel1.GrdList.KeyDown += new KeyEventHandler(this.grid_KeyDown);
            this.mainPanel1.listPanel1.GrdList.BeforeRowsDeleted += new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);

            trans.GLJrnDetView.EpiViewNotification += GLJrnDetView_EpiViewNotification;

            this.retrieverSet = new EpiRetrievalSequencer(this.trans);

        }

        /// <summary>
        /// Fires on detail view changes. It gives the grid columns one display format based on the
        /// highest precision among all rows, while some input masks follow only the selected row.
        /// Example: if the rows' units have precisions 2 and 4 and the selected row's unit has 2,
        /// both columns display with 4 decimals, but NewStatBalance and the detail inputs accept 2.
        /// </summary>
        private void GLJrnDetView_EpiViewNotification(EpiDataView view, EpiNotifyArgs args)
        {
            if (view.dataView.Count > 0)
            {
                // Row is -1 when there is no current row; in that case nothing is reformatted.
                if (view.Row > -1)
                {
                    //get StatUOMCodes and determine max precision from all rows
                    int maxPrecision = 0;
                    for (int i = 0; i < view.dataView.Count; i++)
                    {
                        int uomPrecision;
                        // A unit code missing from StatList leaves uomPrecision at 0, so it never
                        // raises the maximum.
                        trans.StatList.TryGetValue(view.dataView[i]["StatUOMCode"].ToString(), out uomPrecision);
                        if (uomPrecision > maxPrecision)
                            maxPrecision = uomPrecision;
                    }

                    //detail view specifics
                    int selectedRowPrecision = 0;
                    trans.StatList.TryGetValue(view.dataView[view.Row]["StatUOMCode"].ToString(), out selectedRowPrecision);

                    //format grid
                    UltraGridColumn newStatBalance = mainPanel1.listPanel1.GrdList.DisplayLayout.Bands[0].Columns["NewStatBalance"];
                    newStatBalance.Format = trans.GetResolvedStatFormat(maxPrecision);
                    // Unlike CurrStatBalance below, the input mask here follows the selected row
                    // rather than the maximum.
                    newStatBalance.MaskInput = trans.GetResolvedStatMask(selectedRowPrecision);

                    UltraGridColumn currStatBalance = mainPanel1.listPanel1.GrdList.DisplayLayout.Bands[0].Columns["CurrStatBalance"];
                    currStatBalance.Format = trans.GetResolvedStatFormat(maxPrecision);
                    currStatBalance.MaskInput = trans.GetResolvedStatMask(maxPrecision);

                    // Applies the same all-row maximum to the transaction's numeric formatting.
                    trans.SetNumericFormat(maxPrecision);

                    //detail panel
                    string maskString = trans.GetStatFormat(selectedRowPrecision);
                    this.mainPanel1.detailPanel1.numCurrStatAmount.MaskInput = maskString;
                    this.mainPanel1.detailPanel1.numNewStatAmount.MaskInput = maskString;

                    this.mainPanel1.detailPanel1.numCurrStatAmount.ApplyMaskFormat(maskString);
                    this.mainPanel1.detailPanel1.numNewStatAmount.ApplyMaskFormat(maskString);
                }
            }
        }

        #region Dispose

        /// <summary>
        /// Unsubscribes events before disposing components. If unsubscribing fails, a message
        /// naming this form is shown, and component disposal still runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this.trans.GLJrnDetView.EpiViewNotification -= GLJrnDetView_EpiViewNotification;

                    this.mainPanel1.listPanel1.GrdList.BeforeRowInsert -= new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.beforeRowInsert);
                    this.mainPanel1.listPanel1.GrdList.KeyDown -= new KeyEventHandler(this.grid_KeyDown);
                    this.mainPanel1.listPanel1.GrdList.BeforeRowsDeleted -= new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(this.grid_BeforeRowsDeleted);
                }
                catch
                {
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
                }

                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Ice.Lib.Framework.EpiStyleSettings epiStyleSettings1 = new Ice.Lib.Framework.EpiStyleSettings();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SimpleNonFinBalDirectEntryForm));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Navigation Toolbar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool21 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool22 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool18 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool19 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool45 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool46 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool47 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool48 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool49 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool50 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool51 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool20 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool52 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool53 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool54 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool55 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool56 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool57 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool58 = new Infragistics.Win.UltraWinToolbars.ButtonTool("logoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool59 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool60 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool61 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool62 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool63 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool23 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool24 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool25 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool26 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool27 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool64 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinDock.DockAreaPane autohideControl1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("a662f961-2922-4afd-996c-7688cf68a06f"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"), -1);
            this.mainPanel1 = new Erp.UI.App.NonFinBalDirectEntry.AccountDataPanel();
            this.navControl = new Ice.Lib.Framework.EpiUltraComboPlus();
            this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.baseToolbarsManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._SonomaForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SonomaForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SonomaForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SonomaForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._SonomaFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SonomaFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea2.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel1
            // 
            this.mainPanel1.AutoScroll = true;
            this.mainPanel1.EpiGuid = "1dff11bc-3024-4d17-acfc-b7af287e274b";
            this.mainPanel1.EpiSelectedSheet = null;
            this.mainPanel1.Location = new System.Drawing.Point(0, 18);
            this.mainPanel1.Name = "mainPanel1";
            this.mainPanel1.Size = new System.Drawing.Size(578, 249);
            this.mainPanel1.TabIndex = 41;
            // 
            // navControl
            // 
            this.navControl.ChangesRows = true;
            this.navControl.EpiBinding = "GLJournalDetail.JournalLine";
            this.navControl.EpiGuid = "cb27bd11-f6d2-44a0-8686-16db4b4cd048";
            epiStyleSettings1.ApplyToChildren = true;
            epiStyleSettings1.StyleSetCategory = "EpiUltraComboPlus";
            this.navControl.EpiStyleSettings = epiStyleSettings1;
            this.navControl.Location = new System.Drawing.Point(-10000, -10000);
            this.navControl.Name = "navControl";
            this.navControl.Size = new System.Drawing.Size(287, 24);
            this.navControl.TabIndex = 36;
            this.navControl.TabStop = false;
            this.navControl.Visible = false;
            // 
            // baseStatusBar
            // 
            this.baseStatusBar.Location = new System.Drawing.Point(0, 317);
            this.baseStatusBar.Name = "baseStatusBar";
            ultraStatusPanel1.Key = "sbpStatus";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            resources.ApplyResources(ultraStatusPanel1, "ultraStatusPanel1");
            ultraStatusPanel2.Key = "sbpCompany";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            resources.ApplyResources(ultraStatusPanel2, "ultraStatusPanel2");
            ultraStatusPanel3.Key = "sbpDate";
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
            resources.ApplyResources(ultraStatusPanel3, "ultraStatusPanel3");
            ultraStatusPanel4.Key = "sbpTime";
            ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
            resources.ApplyResources(ultraStatusPanel4, "ultraStatusPanel4");
            this.baseStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
            this.baseStatusBar.Size = new System.Drawing.Size(578, 20);
            this.baseStatusBar.TabIndex = 0;
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.DesignerFlags = 1;
            this.baseToolbarsManager.DockWithinContainer = this;
            this.baseToolbarsManager.DockWithinContainerBaseType = typeof(Ice.Lib.Framework.EpiBaseForm);
            this.baseToolbarsManager.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool10,
            popupMenuTool11,
            popupMenuTool12,
            popupMenuTool13,
            popupMenuTool14,
            popupMenuTool15,
            popupMenuTool16});
            resources.ApplyResources(ultraToolbar1, "ultraToolbar1");
            ultraToolbar2.DockedColumn = 1;
            ultraToolbar2.DockedRow = 1;
            ultraToolbar2.FloatingSize = new System.Drawing.Size(424, 26);
            controlContainerTool1.ControlName = "navControl";
            ultraToolbar2.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2,
            controlContainerTool1});
            resources.ApplyResources(ultraToolbar2, "ultraToolbar2");
            ultraToolbar3.DockedColumn = 0;
            ultraToolbar3.DockedRow = 1;
            ultraToolbar3.FloatingSize = new System.Drawing.Size(210, 22);
            buttonTool25.InstanceProps.IsFirstInGroup = true;
            buttonTool27.InstanceProps.IsFirstInGroup = true;
            ultraToolbar3.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool22,
            popupMenuTool21,
            buttonTool23,
            popupMenuTool22,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27,
            buttonTool28,
            buttonTool29,
            buttonTool30});
            resources.ApplyResources(ultraToolbar3, "ultraToolbar3");
            this.baseToolbarsManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2,
            ultraToolbar3});
            popupMenuTool17.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool17.SharedPropsInternal, "popupMenuTool10.SharedPropsInternal");
            popupMenuTool17.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool31,
            buttonTool32,
            buttonTool33,
            buttonTool34,
            buttonTool35,
            buttonTool36});
            popupMenuTool17.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool18.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool18.SharedPropsInternal, "popupMenuTool11.SharedPropsInternal");
            buttonTool38.InstanceProps.IsFirstInGroup = true;
            popupMenuTool18.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool37,
            buttonTool38,
            buttonTool39,
            buttonTool40});
            popupMenuTool18.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool19.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool19.SharedPropsInternal, "popupMenuTool12.SharedPropsInternal");
            popupMenuTool19.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool41});
            popupMenuTool19.ForceApplyResources = "SharedPropsInternal";
            appearance2.Image = ((object)(0));
            buttonTool42.SharedPropsInternal.AppearancesLarge.Appearance = appearance2;
            appearance3.Image = ((object)(0));
            buttonTool42.SharedPropsInternal.AppearancesSmall.Appearance = appearance3;
            resources.ApplyResources(buttonTool42.SharedPropsInternal, "buttonTool22.SharedPropsInternal");
            buttonTool42.ForceApplyResources = "SharedPropsInternal";
            appearance5.Image = ((object)(2));
            buttonTool43.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
            appearance6.Image = ((object)(2));
            buttonTool43.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            resources.ApplyResources(buttonTool43.SharedPropsInternal, "buttonTool23.SharedPropsInternal");
            buttonTool43.ForceApplyResources = "SharedPropsInternal";
            appearance7.Image = ((object)(3));
            buttonTool44.SharedPropsInternal.AppearancesLarge.Appearance = appearance7;
            appearance8.Image = ((object)(3));
            buttonTool44.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            resources.ApplyResources(buttonTool44.SharedPropsInternal, "buttonTool24.SharedPropsInternal");
            buttonTool44.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
            buttonTool44.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool45.SharedPropsInternal, "buttonTool25.SharedPropsInternal");
            buttonTool45.ForceApplyResources = "SharedPropsInternal";
            appearance9.Image = ((object)(4));
            buttonTool46.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
            appearance10.Image = ((object)(4));
            buttonTool46.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            resources.ApplyResources(buttonTool46.SharedPropsInternal, "buttonTool26.SharedPropsInternal");
            buttonTool46.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            buttonTool46.ForceApplyResources = "SharedPropsInternal";
            appearance11.Image = ((object)(5));
            buttonTool47.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
            appearance12.Image = ((object)(5));
            buttonTool47.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            resources.ApplyResources(buttonTool47.SharedPropsInternal, "buttonTool27.SharedPropsInternal");
            buttonTool47.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            buttonTool47.ForceApplyResources = "SharedPropsInternal";
            appearance13.Image = ((object)(6));
            buttonTool48.SharedPropsInternal.AppearancesLarge.Appearance = appearance13;
            appearance14.Image = ((object)(6));
            buttonTool48.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            resources.ApplyResources(buttonTool48.SharedPropsInternal, "buttonTool28.SharedPropsInternal");
            buttonTool48.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            buttonTool48.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool49.SharedPropsInternal, "buttonTool29.SharedPropsInternal");
            buttonTool49.ForceApplyResources = "SharedPropsInternal";
            appearance15.Image = ((object)(8));
            buttonTool50.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
            appearance16.Image = ((object)(8));
            buttonTool50.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            resources.ApplyResources(buttonTool50.SharedPropsInternal, "buttonTool30.SharedPropsInternal");
            buttonTool50.ForceApplyResources = "SharedPropsInternal";
            appearance17.Image = ((object)(7));
            buttonTool51.SharedPropsInternal.AppearancesLarge.Appearance = appearance17;
            appearance18.Image = ((object)(7));
            buttonTool51.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            resources.ApplyResources(buttonTool51.SharedPropsInternal, "buttonTool31.SharedPropsInternal");
            buttonTool51.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
            buttonTool51.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool20.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool20.SharedPropsInternal, "popupMenuTool13.SharedPropsInternal");
            stateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            popupMenuTool20.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool1,
            buttonTool52,
            buttonTool53,
            buttonTool54,
            buttonTool55,
            buttonTool56});
            popupMenuTool20.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool57.SharedPropsInternal, "buttonTool37.SharedPropsInternal");
            buttonTool57.ForceApplyResources = "SharedPropsInternal";
            stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
            resources.ApplyResources(stateButtonTool2.SharedPropsInternal, "stateButtonTool2.SharedPropsInternal");
            stateButtonTool2.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool58.SharedPropsInternal, "buttonTool38.SharedPropsInternal");
            buttonTool58.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool59.SharedPropsInternal, "buttonTool39.SharedPropsInternal");
            buttonTool59.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool60.SharedPropsInternal, "buttonTool40.SharedPropsInternal");
            buttonTool60.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool61.SharedPropsInternal, "buttonTool41.SharedPropsInternal");
            buttonTool61.ForceApplyResources = "SharedPropsInternal";
            appearance19.Image = resources.GetObject("appearance17.Image");
            buttonTool62.SharedPropsInternal.AppearancesSmall.Appearance = appearance19;
            buttonTool62.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            resources.ApplyResources(buttonTool63.SharedPropsInternal, "buttonTool43.SharedPropsInternal");
            buttonTool63.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool23.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            controlContainerTool2.ControlName = "navControl";
            resources.ApplyResources(controlContainerTool2.SharedPropsInternal, "controlContainerTool2.SharedPropsInternal");
            controlContainerTool2.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool24.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool24.SharedPropsInternal, "popupMenuTool15.SharedPropsInternal");
            popupMenuTool24.SharedPropsInternal.Visible = false;
            popupMenuTool24.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool25.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool25.SharedPropsInternal, "popupMenuTool16.SharedPropsInternal");
            popupMenuTool25.SharedPropsInternal.Visible = false;
            popupMenuTool25.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool26.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            resources.ApplyResources(popupMenuTool26.SharedPropsInternal, "popupMenuTool17.SharedPropsInternal");
            popupMenuTool26.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool27.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            popupMenuTool27.SharedPropsInternal.Visible = false;
            resources.ApplyResources(buttonTool64.SharedPropsInternal, "buttonTool45.SharedPropsInternal");
            buttonTool64.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            buttonTool64.ForceApplyResources = "SharedPropsInternal";
            this.baseToolbarsManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool17,
            popupMenuTool18,
            popupMenuTool19,
            buttonTool42,
            buttonTool43,
            buttonTool44,
            buttonTool45,
            buttonTool46,
            buttonTool47,
            buttonTool48,
            buttonTool49,
            buttonTool50,
            buttonTool51,
            popupMenuTool20,
            buttonTool57,
            stateButtonTool2,
            buttonTool58,
            buttonTool59,
            buttonTool60,
            buttonTool61,
            buttonTool62,
            buttonTool63,
            popupMenuTool23,
            controlContainerTool2,
            popupMenuTool24,
            popupMenuTool25,
            popupMenuTool26,
            popupMenuTool27,
            buttonTool64});
            // 
            // _SonomaForm_Toolbars_Dock_Area_Left
            // 
            this._SonomaForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._SonomaForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 50);
            this._SonomaForm_Toolbars_Dock_Area_Left.Name = "_SonomaForm_Toolbars_Dock_Area_Left";
            this._SonomaForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 267);
            this._SonomaForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _SonomaForm_Toolbars_Dock_Area_Right
            // 
            this._SonomaForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._SonomaForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(578, 50);
            this._SonomaForm_Toolbars_Dock_Area_Right.Name = "_SonomaForm_Toolbars_Dock_Area_Right";
            this._SonomaForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 267);
            this._SonomaForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _SonomaForm_Toolbars_Dock_Area_Top
            // 
            this._SonomaForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._SonomaForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._SonomaForm_Toolbars_Dock_Area_Top.Name = "_SonomaForm_Toolbars_Dock_Area_Top";
            this._SonomaForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(578, 50);
            this._SonomaForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarsManager;
            // 
            // _SonomaForm_Toolbars_Dock_Area_Bottom
            // 
            this._SonomaForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SonomaForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 317);
            this._SonomaForm_Toolbars_Dock_Area_Bottom.Name = "_SonomaForm_Toolbars_Dock_Area_Bottom";
            this._SonomaForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(578, 0);
            this._SonomaForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarsManager;
            // 
            // baseDockManager
            // 
            autohideControl1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.mainPanel1;
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(360, 136, 624, 328);
            dockableControlPane1.Size = new System.Drawing.Size(425, 369);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            autohideControl1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
            autohideControl1.Size = new System.Drawing.Size(578, 267);
            autohideControl1.UnfilledSize = new System.Drawing.Size(425, 363);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            autohideControl1});
            this.baseDockManager.HostControl = this;
            this.baseDockManager.LayoutStyle = Infragistics.Win.UltraWinDock.DockAreaLayoutStyle.FillContainer;
            this.baseDockManager.ShowCloseButton = false;
            // 
            // _SonomaFormUnpinnedTabAreaLeft
            // 
            this._SonomaFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._SonomaFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 50);
            this._SonomaFormUnpinnedTabAreaLeft.Name = "_SonomaFormUnpinnedTabAreaLeft";
            this._SonomaFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 267);
            this._SonomaFormUnpinnedTabAreaLeft.TabIndex = 6;
            // 
            // _SonomaFormUnpinnedTabAreaRight
            // 
            this._SonomaFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._SonomaFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(578, 50);
            this._SonomaFormUnpinnedTabAreaRight.Name = "_SonomaFormUnpinnedTabAreaRight";
            this._SonomaFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 267);
            this._SonomaFormUnpinnedTabAreaRight.TabIndex = 7;
            // 
            // _SonomaFormUnpinnedTabAreaTop
            // 
            this._SonomaFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._SonomaFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 50);
            this._SonomaFormUnpinnedTabAreaTop.Name = "_SonomaFormUnpinnedTabAreaTop";
            this._SonomaFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(578, 0);
            this._SonomaFormUnpinnedTabAreaTop.TabIndex = 8;
            // 
            // _SonomaFormUnpinnedTabAreaBottom
            // 
            this._SonomaFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._SonomaFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 317);
            this._SonomaFormUnpinnedTabAreaBottom.Name = "_SonomaFormUnpinnedTabAreaBottom";
            this._SonomaFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
            this._SonomaFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(578, 0);
            this._SonomaFormUnpinnedTabAreaBottom.TabIndex = 9;
            // 
            // _SonomaFormAutoHideControl
            // 
            this._SonomaFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._SonomaFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
            this._SonomaFormAutoHideControl.Name = "_SonomaFormAutoHideControl";
            this._SonomaFormAutoHideControl.Owner = this.baseDockManager;
            this._SonomaFormAutoHideControl.TabIndex = 10;
            // 
            // windowDockingArea2
            // 
            this.windowDockingArea2.Controls.Add(this.dockableWindow1);
            this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea2.Location = new System.Drawing.Point(0, 50);
            this.windowDockingArea2.Name = "windowDockingArea2";
            this.windowDockingArea2.Owner = this.baseDockManager;
            this.windowDockingArea2.Size = new System.Drawing.Size(578, 267);
            this.windowDockingArea2.TabIndex = 42;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.mainPanel1);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(578, 267);
            this.dockableWindow1.TabIndex = 47;
            // 
            // SimpleNonFinBalDirectEntryForm
            // 
            this.ClientSize = new System.Drawing.Size(578, 337);
            this.Controls.Add(this._SonomaFormAutoHideControl);
            this.Controls.Add(this.navControl);
            this.Controls.Add(this.windowDockingArea2);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaTop);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaBottom);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaLeft);
            this.Controls.Add(this._SonomaFormUnpinnedTabAreaRight);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.baseStatusBar);
            this.Controls.Add(this._SonomaForm_Toolbars_Dock_Area_Top);
            this.EpiGuid = "2dcd1674-5e34-4d98-b493-c75747027376";
            this.Name = "SimpleNonFinBalDirectEntryForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea2.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
		#region Main
		/// <summary>
		/// The body is empty, so running this entry point does nothing.
		/// </summary>
		[System.STAThread]
		public static void Main() 
		{
		}
		#endregion
        /// <summary>
        /// Do what the base class does when loading
        /// </summary>
        protected override void OnFormLoad()
        {
            base.OnFormLoad();

        }

        /// <summary>
        /// Copies any journal keys passed at launch onto the transaction, then loads data, so the
        /// load sees those keys.
        /// </summary>
        protected override void OnFormLoaded()
        {
            //*******  Call BO method and set data *********

            if (LaunchFormOpts != null)
            {
                // For a Hashtable, only the keys present are copied. Convert.ToInt32 throws for a
                // value that is not numeric.
                System.Collections.Hashtable args = LaunchFormOpts.ValueIn as System.Collections.Hashtable;
                if (args != null)
                {
                    if (args.ContainsKey("BookID"))
                        trans.BookID = args["BookID"].ToString();

                    if (args.ContainsKey("FiscalYear"))
                        trans.FiscalYear = Convert.ToInt32(args["FiscalYear"]);

                    if (args.ContainsKey("FiscalYearSuffix"))
                        trans.FiscalYearSuffix = args["FiscalYearSuffix"].ToString();

                    if (args.ContainsKey("JournalCode"))
                        trans.JournalCode = args["JournalCode"].ToString();

                    if (args.ContainsKey("JournalNum"))
                        trans.JournalNum = Convert.ToInt32(args["JournalNum"]);

                    if (args.ContainsKey("FiscalCalendarID"))
                        trans.FiscalCalendarID = args["FiscalCalendarID"].ToString();
                }
                // For an InputParams value, all six keys are copied unconditionally.
                if (LaunchFormOpts.ValueIn is InputParams)
                {
                    InputParams keys = (InputParams)LaunchFormOpts.ValueIn;
                    trans.BookID = keys.BookID;
                    trans.FiscalYear = keys.FiscalYear;
                    trans.FiscalYearSuffix = keys.FiscalYearSuffix;
                    trans.JournalCode = keys.JournalCode;
                    trans.JournalNum = keys.JournalNum;
                    trans.FiscalCalendarID = keys.FiscalCalendarID;
                }
            }

            this.baseToolbarsManager.Tools["PrimarySearchTool"].SharedProps.Visible = false;
            this.baseToolbarsManager.Tools["ClearTool"].SharedProps.Visible = false;

            // Must stay after the key assignments above.
            this.trans.LoadDataPredefinedData();
        }

        /// <summary>
        /// This before row insert event handler for the grid in the panel replaces the default before row insert
        /// </summary>
        private void beforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
        {
            // Cancels the grid's own row insertion, so new rows come only from the transaction
            // through OnClickNew.
            e.Cancel = true;
            // Marks the current event as a new-click before the new line is requested.
            trans.SetCurrentEvent(TransactionEvent.OnClickNew);

            this.OnClickNew();
        }

        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape in the grid undoes pending changes through the transaction.
            if (e.KeyCode == Keys.Escape)
            {
                this.trans.Undo();
            }
        }

        protected override void OnClickNew()
        {
            this.trans.GetNewJournalLine();
        }

        protected override void OnClickDelete()
        {
            this.trans.Delete();
        }

        protected override void OnClickRefresh()
        {
            this.trans.Refresh();
        }

        /// <summary>
        /// Cancels the grid's own deletion and deletes through the transaction instead. Any
        /// exception from Delete is discarded here.
        /// </summary>
        private void grid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                e.Cancel = true;
                trans.Delete();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Set up the combos after the base display is set.
        /// </summary>
        protected override void SetDisplay()
        {
            // Runs after the base display setup so the grid layout exists before its column is
            // bound.
            base.SetDisplay();
            SetupCombos();

        }

        // Uses the statistical combo as the value list of the journal grid column.
        private void SetupCombos()
        {
            // This binding is on grdJournalList, which is a different grid property from the
            // GrdList whose events are hooked in the constructor.
            this.mainPanel1.listPanel1.grdJournalList.DisplayLayout.Bands[0].Columns["Statistical"].ValueList = this.mainPanel1.listPanel1.cmbStatistical;
            // The combo serves only as the column's value list, so it is hidden.
            this.mainPanel1.listPanel1.cmbStatistical.Visible = false;

        }

        /// <summary>
        /// Saves before closing; a false result keeps the form open. After a successful save,
        /// base.OnClosing runs and the caller is notified only when OnFormClose returns true. A
        /// BusinessObjectException cancels the close, and any other exception propagates.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
                try
                {
                    if (!trans.Update())
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        if (trans.OnFormClose())
                        {
                            Hashtable htOut = new Hashtable();
                            // The callback token from the launch options ties this notification to
                            // the caller that opened the form; a form opened without them has none.
                            TransactionCallBackArgs callBack = new TransactionCallBackArgs(TransactionEvent.EpiTransactionCallBackCloseForm, LaunchFormOpts != null ? LaunchFormOpts.CallBackToken : null, htOut);

                            //Notify the caller that the form is closing.
                            ProcessCaller.HandleProcessCallBack(this, callBack);

                            

                            base.OnClosing(e);
                        }
                    }
                }
                catch (BusinessObjectException)
                {
                    e.Cancel = true;
                    return;
                }
            
        }

        protected override void OnClickUndo()
        {
            this.trans.Undo();
        }

        /// <summary>
        /// Any exception from the save is discarded, and the Boolean result of Update is ignored.
        /// </summary>
        protected override void OnClickSave()
        {
            try
            {
                trans.Update();
            }
            catch
            {
            }
        }
    }
}
