namespace Erp.UI.App.NonFinBalDirectEntry
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class GroupPanel
        : Ice.Lib.Framework.EpiBasePanel
    {
        private Ice.Lib.Framework.EpiGroupBox grpSummary;
        public Ice.Lib.Framework.EpiLabel lblRvnJrnUID;
        public Ice.Lib.Framework.EpiTextBox txtRvnJrnUID;
        public Ice.Lib.Framework.EpiShape eshLocked;
        private Ice.Lib.Framework.EpiGroupBox grpEntryMode;
        public Ice.Lib.Framework.EpiCombo cmbPeriodType;
        private Ice.Lib.Framework.EpiLabel lblPeriodType;
        public Erp.UI.Controls.Combos.GLBookCombo cboGLBook;
        private Ice.Lib.Framework.EpiLabel lblMultiBook;
        private Ice.Lib.Framework.EpiLabel lblSingleBook;
        private Ice.Lib.Framework.EpiRadioButton rbtnMultiBook;
        private Ice.Lib.Framework.EpiRadioButton rbtnSingleBook;
        public Ice.Lib.Framework.EpiTextBox txtGrpID;
        private Ice.Lib.Framework.EpiGroupBox grpJournal;
        public Ice.Lib.Framework.EpiUltraCombo cmbFiscalPeriod;
        private Ice.Lib.Framework.EpiLabel lblFiscalPeriod;
        private Ice.Lib.Framework.EpiButton btnYearSearch;
        private Ice.Lib.Framework.EpiTextBox txtFiscalYearSuffix;
        private Ice.Lib.Framework.EpiNumericEditor txtFiscalYear;
        private Ice.Lib.Framework.EpiDateTimeEditor dtpJournalDate;
        private Ice.Lib.Framework.EpiLabel lblApplyDate;
        public Ice.Lib.Framework.EpiButton btnGrpID;
        private System.ComponentModel.IContainer components;

        public GroupPanel()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupPanel));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();

            this.grpSummary = new Ice.Lib.Framework.EpiGroupBox();
            this.lblRvnJrnUID = new Ice.Lib.Framework.EpiLabel();
            this.txtRvnJrnUID = new Ice.Lib.Framework.EpiTextBox();
            this.eshLocked = new Ice.Lib.Framework.EpiShape();
            this.grpEntryMode = new Ice.Lib.Framework.EpiGroupBox();
            this.cmbPeriodType = new Ice.Lib.Framework.EpiCombo();
            this.lblPeriodType = new Ice.Lib.Framework.EpiLabel();
            this.cboGLBook = new Erp.UI.Controls.Combos.GLBookCombo();
            this.lblMultiBook = new Ice.Lib.Framework.EpiLabel();
            this.lblSingleBook = new Ice.Lib.Framework.EpiLabel();
            this.rbtnMultiBook = new Ice.Lib.Framework.EpiRadioButton();
            this.rbtnSingleBook = new Ice.Lib.Framework.EpiRadioButton();
            this.txtGrpID = new Ice.Lib.Framework.EpiTextBox();
            this.grpJournal = new Ice.Lib.Framework.EpiGroupBox();
            this.cmbFiscalPeriod = new Ice.Lib.Framework.EpiUltraCombo();
            this.lblFiscalPeriod = new Ice.Lib.Framework.EpiLabel();
            this.btnYearSearch = new Ice.Lib.Framework.EpiButton();
            this.txtFiscalYearSuffix = new Ice.Lib.Framework.EpiTextBox();
            this.txtFiscalYear = new Ice.Lib.Framework.EpiNumericEditor();
            this.dtpJournalDate = new Ice.Lib.Framework.EpiDateTimeEditor();
            this.lblApplyDate = new Ice.Lib.Framework.EpiLabel();
            this.btnGrpID = new Ice.Lib.Framework.EpiButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpSummary)).BeginInit();
            ((System.Windows.Forms.Control)(this.grpSummary)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRvnJrnUID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEntryMode)).BeginInit();
            ((System.Windows.Forms.Control)(this.grpEntryMode)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriodType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGLBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrpID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpJournal)).BeginInit();
            ((System.Windows.Forms.Control)(this.grpJournal)).SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiscalPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiscalYearSuffix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiscalYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpJournalDate)).BeginInit();
            ((System.Windows.Forms.Control)(this)).SuspendLayout();
            // 
            // grpSummary
            // 
            ((System.Windows.Forms.Control)(this.grpSummary)).Controls.Add((System.Windows.Forms.Control)(this.lblRvnJrnUID));
            ((System.Windows.Forms.Control)(this.grpSummary)).Controls.Add((System.Windows.Forms.Control)(this.txtRvnJrnUID));
            ((System.Windows.Forms.Control)(this.grpSummary)).Controls.Add((System.Windows.Forms.Control)(this.eshLocked));
            ((System.Windows.Forms.Control)(this.grpSummary)).Controls.Add((System.Windows.Forms.Control)(this.grpEntryMode));
            ((System.Windows.Forms.Control)(this.grpSummary)).Controls.Add((System.Windows.Forms.Control)(this.txtGrpID));
            ((System.Windows.Forms.Control)(this.grpSummary)).Controls.Add((System.Windows.Forms.Control)(this.grpJournal));
            ((System.Windows.Forms.Control)(this.grpSummary)).Controls.Add((System.Windows.Forms.Control)(this.btnGrpID));
            this.grpSummary.EpiGuid = "c497d751-815d-4b6d-91a9-6c889a821871";
            ((System.Windows.Forms.Control)(this.grpSummary)).Location = new System.Drawing.Point(3, 3);
            ((System.Windows.Forms.Control)(this.grpSummary)).Name = "grpSummary";
            ((System.Windows.Forms.Control)(this.grpSummary)).Size = new System.Drawing.Size(705, 147);
            ((System.Windows.Forms.Control)(this.grpSummary)).TabIndex = 16;
            // 
            // lblRvnJrnUID
            // 
            resources.ApplyResources(appearance24, "appearance24");
            ((Infragistics.Win.Misc.ControlBase)(this.lblRvnJrnUID)).Appearance = (Infragistics.Win.AppearanceBase)(appearance24);
            this.lblRvnJrnUID.EpiGuid = "565caf0b-2dd7-4630-9dfd-de412df65a80";
            ((System.Windows.Forms.Control)(this.lblRvnJrnUID)).Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            ((System.Windows.Forms.Control)(this.lblRvnJrnUID)).Location = new System.Drawing.Point(439, 9);
            ((System.Windows.Forms.Control)(this.lblRvnJrnUID)).Name = "lblRvnJrnUID";
            ((System.Windows.Forms.Control)(this.lblRvnJrnUID)).Size = new System.Drawing.Size(120, 20);
            ((System.Windows.Forms.Control)(this.lblRvnJrnUID)).TabIndex = 404;
            resources.ApplyResources(this.lblRvnJrnUID, "lblRvnJrnUID");
            ((System.Windows.Forms.Control)(this.lblRvnJrnUID)).Visible = false;
            // 
            // txtRvnJrnUID
            // 
            resources.ApplyResources(appearance2, "appearance2");
            ((Infragistics.Win.UltraWinEditors.TextEditorControlBase)(this.txtRvnJrnUID)).Appearance = (Infragistics.Win.AppearanceBase)(appearance2);
            ((System.Windows.Forms.Control)(this.txtRvnJrnUID)).AutoSize = false;
            this.txtRvnJrnUID.DBColumn = "RvnJrnUID";
            this.txtRvnJrnUID.EpiBinding = "Group.RvnJrnUID";
            this.txtRvnJrnUID.EpiGuid = "e1f209ed-ac53-4265-9673-4711c2d3997e";
            this.txtRvnJrnUID.EpiLabel = "lblRvnJrnUID";
            ((System.Windows.Forms.Control)(this.txtRvnJrnUID)).Location = new System.Drawing.Point(565, 9);
            ((System.Windows.Forms.Control)(this.txtRvnJrnUID)).Name = "txtRvnJrnUID";
            this.txtRvnJrnUID.ReadOnly = true;
            ((System.Windows.Forms.Control)(this.txtRvnJrnUID)).Size = new System.Drawing.Size(31, 21);
            ((System.Windows.Forms.Control)(this.txtRvnJrnUID)).TabIndex = 403;
            ((System.Windows.Forms.Control)(this.txtRvnJrnUID)).Visible = false;
            // 
            // eshLocked
            // 
            resources.ApplyResources(this.eshLocked, "eshLocked");
            this.eshLocked.DBColumn = null;
            this.eshLocked.EpiGuid = "a096f16e-7b68-4058-8811-df6cf95ff5b7";
            this.eshLocked.EpiTransaction = null;
            ((System.Windows.Forms.Control)(this.eshLocked)).Location = new System.Drawing.Point(602, 9);
            ((System.Windows.Forms.Control)(this.eshLocked)).Name = "eshLocked";
            ((System.Windows.Forms.Control)(this.eshLocked)).Size = new System.Drawing.Size(97, 21);
            this.eshLocked.Status = Ice.Lib.Framework.StatusTypes.Stop;
            ((System.Windows.Forms.Control)(this.eshLocked)).TabIndex = 402;
            ((System.Windows.Forms.Control)(this.eshLocked)).Visible = false;
            // 
            // grpEntryMode
            // 
            ((System.Windows.Forms.Control)(this.grpEntryMode)).Controls.Add((System.Windows.Forms.Control)(this.cmbPeriodType));
            ((System.Windows.Forms.Control)(this.grpEntryMode)).Controls.Add((System.Windows.Forms.Control)(this.lblPeriodType));
            ((System.Windows.Forms.Control)(this.grpEntryMode)).Controls.Add((System.Windows.Forms.Control)(this.cboGLBook));
            ((System.Windows.Forms.Control)(this.grpEntryMode)).Controls.Add((System.Windows.Forms.Control)(this.lblMultiBook));
            ((System.Windows.Forms.Control)(this.grpEntryMode)).Controls.Add((System.Windows.Forms.Control)(this.lblSingleBook));
            ((System.Windows.Forms.Control)(this.grpEntryMode)).Controls.Add((System.Windows.Forms.Control)(this.rbtnMultiBook));
            ((System.Windows.Forms.Control)(this.grpEntryMode)).Controls.Add((System.Windows.Forms.Control)(this.rbtnSingleBook));
            this.grpEntryMode.EpiGuid = "3f233e10-b811-4efa-88fa-4bc38d59363d";
            ((System.Windows.Forms.Control)(this.grpEntryMode)).Location = new System.Drawing.Point(6, 36);
            ((System.Windows.Forms.Control)(this.grpEntryMode)).Name = "grpEntryMode";
            ((System.Windows.Forms.Control)(this.grpEntryMode)).Size = new System.Drawing.Size(342, 106);
            ((System.Windows.Forms.Control)(this.grpEntryMode)).TabIndex = 2;
            resources.ApplyResources(this.grpEntryMode, "grpEntryMode");
            // 
            // cmbPeriodType
            // 
            this.cmbPeriodType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cmbPeriodType.DBColumn = "FiscalPeriodType";
            this.cmbPeriodType.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbPeriodType.EpiAltSearchMethod = null;
            this.cmbPeriodType.EpiBinding = "Group.FiscalPeriodType";
            this.cmbPeriodType.EpiFieldName = "FiscalPeriodType";
            this.cmbPeriodType.EpiGuid = "a882d7e7-b66e-4dd1-9496-02e651c14b90";
            this.cmbPeriodType.EpiLabel = "lblPeriodType";
            this.cmbPeriodType.EpiTableName = "GLJrnGrp";
            ((System.Windows.Forms.Control)(this.cmbPeriodType)).Location = new System.Drawing.Point(148, 65);
            ((System.Windows.Forms.Control)(this.cmbPeriodType)).Name = "cmbPeriodType";
            this.cmbPeriodType.RetrieveOnActivate = false;
            ((System.Windows.Forms.Control)(this.cmbPeriodType)).Size = new System.Drawing.Size(182, 22);
            ((System.Windows.Forms.Control)(this.cmbPeriodType)).TabIndex = 6;
            // 
            // lblPeriodType
            // 
            resources.ApplyResources(appearance25, "appearance25");
            ((Infragistics.Win.Misc.ControlBase)(this.lblPeriodType)).Appearance = (Infragistics.Win.AppearanceBase)(appearance25);
            this.lblPeriodType.EpiGuid = "d40619c0-ed4e-44a0-8e6a-32dc0edf164f";
            ((System.Windows.Forms.Control)(this.lblPeriodType)).Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            ((System.Windows.Forms.Control)(this.lblPeriodType)).Location = new System.Drawing.Point(34, 67);
            ((System.Windows.Forms.Control)(this.lblPeriodType)).Name = "lblPeriodType";
            ((System.Windows.Forms.Control)(this.lblPeriodType)).Size = new System.Drawing.Size(108, 20);
            ((System.Windows.Forms.Control)(this.lblPeriodType)).TabIndex = 5;
            resources.ApplyResources(this.lblPeriodType, "lblPeriodType");
            // 
            // cboGLBook
            // 
            this.cboGLBook.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cboGLBook.DBColumn = "BookID";
            this.cboGLBook.DescColumnName = "BookIDDescription";
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.cboGLBook.DisplayLayout.Appearance = appearance5;
            this.cboGLBook.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cboGLBook.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.cboGLBook.DisplayLayout.GroupByBox.Appearance = appearance6;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cboGLBook.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            this.cboGLBook.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.cboGLBook.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
            this.cboGLBook.DisplayLayout.MaxColScrollRegions = 1;
            this.cboGLBook.DisplayLayout.MaxRowScrollRegions = 1;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cboGLBook.DisplayLayout.Override.ActiveCellAppearance = appearance9;
            appearance10.BackColor = System.Drawing.SystemColors.Highlight;
            appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.cboGLBook.DisplayLayout.Override.ActiveRowAppearance = appearance10;
            this.cboGLBook.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.cboGLBook.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.cboGLBook.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            appearance12.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.cboGLBook.DisplayLayout.Override.CellAppearance = appearance12;
            this.cboGLBook.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.cboGLBook.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = System.Drawing.SystemColors.Control;
            appearance13.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance13.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.BorderColor = System.Drawing.SystemColors.Window;
            this.cboGLBook.DisplayLayout.Override.GroupByRowAppearance = appearance13;
            resources.ApplyResources(appearance14, "appearance13");
            this.cboGLBook.DisplayLayout.Override.HeaderAppearance = appearance14;
            this.cboGLBook.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.cboGLBook.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance15.BackColor = System.Drawing.SystemColors.Window;
            appearance15.BorderColor = System.Drawing.Color.Silver;
            this.cboGLBook.DisplayLayout.Override.RowAppearance = appearance15;
            this.cboGLBook.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLight;
            this.cboGLBook.DisplayLayout.Override.TemplateAddRowAppearance = appearance26;
            this.cboGLBook.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.cboGLBook.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.cboGLBook.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.cboGLBook.DisplayMember = "Description";
            this.cboGLBook.EpiAltSearchMethod = null;
            this.cboGLBook.EpiBinding = "Group.BookID";
            this.cboGLBook.EpiBOName = "Erp:BO:GLBook";
            this.cboGLBook.EpiFiltersAppend = new string[] {
        "Inactive = false"};
            this.cboGLBook.EpiGuid = "0cd74fa0-b8a2-4422-8d39-f490a037b948";
            this.cboGLBook.EpiTableName = "GLBook";
            ((System.Windows.Forms.Control)(this.cboGLBook)).Location = new System.Drawing.Point(148, 18);
            ((System.Windows.Forms.Control)(this.cboGLBook)).Name = "cboGLBook";
            this.cboGLBook.RetrieveOnActivate = true;
            ((System.Windows.Forms.Control)(this.cboGLBook)).Size = new System.Drawing.Size(182, 22);
            ((System.Windows.Forms.Control)(this.cboGLBook)).TabIndex = 2;
            this.cboGLBook.ValueMember = "BookID";
            // 
            // lblMultiBook
            // 
            resources.ApplyResources(appearance27, "appearance26");
            ((Infragistics.Win.Misc.ControlBase)(this.lblMultiBook)).Appearance = (Infragistics.Win.AppearanceBase)(appearance27);
            this.lblMultiBook.EpiGuid = "462a20f7-e4e2-401f-9faa-833ce43fa1b5";
            ((System.Windows.Forms.Control)(this.lblMultiBook)).Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            ((System.Windows.Forms.Control)(this.lblMultiBook)).Location = new System.Drawing.Point(34, 42);
            ((System.Windows.Forms.Control)(this.lblMultiBook)).Name = "lblMultiBook";
            ((System.Windows.Forms.Control)(this.lblMultiBook)).Size = new System.Drawing.Size(90, 20);
            ((System.Windows.Forms.Control)(this.lblMultiBook)).TabIndex = 3;
            resources.ApplyResources(this.lblMultiBook, "lblMultiBook");
            // 
            // lblSingleBook
            // 
            resources.ApplyResources(appearance18, "appearance27");
            ((Infragistics.Win.Misc.ControlBase)(this.lblSingleBook)).Appearance = (Infragistics.Win.AppearanceBase)(appearance18);
            this.lblSingleBook.EpiGuid = "04f62ffc-46f8-4b3a-bc78-aa6d2e33a6db";
            ((System.Windows.Forms.Control)(this.lblSingleBook)).Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            ((System.Windows.Forms.Control)(this.lblSingleBook)).Location = new System.Drawing.Point(6, 18);
            ((System.Windows.Forms.Control)(this.lblSingleBook)).Name = "lblSingleBook";
            ((System.Windows.Forms.Control)(this.lblSingleBook)).Size = new System.Drawing.Size(118, 20);
            ((System.Windows.Forms.Control)(this.lblSingleBook)).TabIndex = 0;
            resources.ApplyResources(this.lblSingleBook, "lblSingleBook");
            // 
            // rbtnMultiBook
            // 
            this.rbtnMultiBook.DBColumn = "BookMode";
            this.rbtnMultiBook.EpiBinding = "Group.BookMode";
            ((Ice.Lib.Framework.EpiUserControl)(this.rbtnMultiBook)).EpiGuid = "0749ee45-beb8-4148-93c2-fe979cfa3c99";
            this.rbtnMultiBook.EpiLabel = "lblMultiBook";
            this.rbtnMultiBook.EpiRadioText = "M";
            ((System.Windows.Forms.Control)(this.rbtnMultiBook)).Location = new System.Drawing.Point(124, 42);
            ((System.Windows.Forms.Control)(this.rbtnMultiBook)).Name = "rbtnMultiBook";
            ((System.Windows.Forms.Control)(this.rbtnMultiBook)).Size = new System.Drawing.Size(16, 16);
            ((System.Windows.Forms.Control)(this.rbtnMultiBook)).TabIndex = 4;
            this.rbtnMultiBook.Text = "";
            resources.ApplyResources(this.rbtnMultiBook, "rbtnMultiBook");
            ((Ice.Lib.Framework.EpiUserControl)(this.rbtnMultiBook)).UseAppStyling = false;
            // 
            // rbtnSingleBook
            // 
            this.rbtnSingleBook.DBColumn = "BookMode";
            this.rbtnSingleBook.EpiBinding = "Group.BookMode";
            ((Ice.Lib.Framework.EpiUserControl)(this.rbtnSingleBook)).EpiGuid = "50290430-cee9-4fab-95cb-d56d5e9bbcdb";
            this.rbtnSingleBook.EpiLabel = "lblSingleBook";
            this.rbtnSingleBook.EpiRadioText = "S";
            ((System.Windows.Forms.Control)(this.rbtnSingleBook)).Location = new System.Drawing.Point(124, 18);
            ((System.Windows.Forms.Control)(this.rbtnSingleBook)).Name = "rbtnSingleBook";
            ((System.Windows.Forms.Control)(this.rbtnSingleBook)).Size = new System.Drawing.Size(16, 16);
            ((System.Windows.Forms.Control)(this.rbtnSingleBook)).TabIndex = 1;
            this.rbtnSingleBook.Text = "";
            resources.ApplyResources(this.rbtnSingleBook, "rbtnSingleBook");
            ((Ice.Lib.Framework.EpiUserControl)(this.rbtnSingleBook)).UseAppStyling = false;
            // 
            // txtGrpID
            // 
            resources.ApplyResources(appearance28, "appearance18");
            ((Infragistics.Win.UltraWinEditors.TextEditorControlBase)(this.txtGrpID)).Appearance = (Infragistics.Win.AppearanceBase)(appearance28);
            ((System.Windows.Forms.Control)(this.txtGrpID)).AutoSize = false;
            this.txtGrpID.DBColumn = "GroupID";
            this.txtGrpID.EpiBinding = "Group.GroupID";
            this.txtGrpID.EpiGuid = "6ceb68ee-a2e8-47ed-836d-5b2980419c1d";
            this.txtGrpID.EpiKeyField = true;
            this.txtGrpID.EpiLabel = "btnGrpID";
            ((System.Windows.Forms.Control)(this.txtGrpID)).Location = new System.Drawing.Point(108, 12);
            ((System.Windows.Forms.Control)(this.txtGrpID)).Name = "txtGrpID";
            ((System.Windows.Forms.Control)(this.txtGrpID)).Size = new System.Drawing.Size(118, 20);
            ((System.Windows.Forms.Control)(this.txtGrpID)).TabIndex = 1;
            // 
            // grpJournal
            // 
            ((System.Windows.Forms.Control)(this.grpJournal)).Controls.Add((System.Windows.Forms.Control)(this.cmbFiscalPeriod));
            ((System.Windows.Forms.Control)(this.grpJournal)).Controls.Add((System.Windows.Forms.Control)(this.lblFiscalPeriod));
            ((System.Windows.Forms.Control)(this.grpJournal)).Controls.Add((System.Windows.Forms.Control)(this.btnYearSearch));
            ((System.Windows.Forms.Control)(this.grpJournal)).Controls.Add((System.Windows.Forms.Control)(this.txtFiscalYearSuffix));
            ((System.Windows.Forms.Control)(this.grpJournal)).Controls.Add((System.Windows.Forms.Control)(this.txtFiscalYear));
            ((System.Windows.Forms.Control)(this.grpJournal)).Controls.Add((System.Windows.Forms.Control)(this.dtpJournalDate));
            ((System.Windows.Forms.Control)(this.grpJournal)).Controls.Add((System.Windows.Forms.Control)(this.lblApplyDate));
            this.grpJournal.EpiGuid = "0c1a6538-05a4-43ae-b874-03c18a7e8c6e";
            ((System.Windows.Forms.Control)(this.grpJournal)).Location = new System.Drawing.Point(357, 36);
            ((System.Windows.Forms.Control)(this.grpJournal)).Name = "grpJournal";
            ((System.Windows.Forms.Control)(this.grpJournal)).Size = new System.Drawing.Size(342, 106);
            ((System.Windows.Forms.Control)(this.grpJournal)).TabIndex = 4;
            resources.ApplyResources(this.grpJournal, "grpJournal");
            // 
            // cmbFiscalPeriod
            // 
            this.cmbFiscalPeriod.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbFiscalPeriod.DBColumn = "FiscalPeriod";
            this.cmbFiscalPeriod.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbFiscalPeriod.EpiBinding = "Group.FiscalPeriod";
            this.cmbFiscalPeriod.EpiGuid = "728e5ddb-075a-4298-a561-764665a0eb58";
            this.cmbFiscalPeriod.EpiLabel = "lblFiscalPeriod";
            ((System.Windows.Forms.Control)(this.cmbFiscalPeriod)).Location = new System.Drawing.Point(141, 72);
            ((System.Windows.Forms.Control)(this.cmbFiscalPeriod)).Name = "cmbFiscalPeriod";
            this.cmbFiscalPeriod.RetrieveOnActivate = false;
            ((System.Windows.Forms.Control)(this.cmbFiscalPeriod)).Size = new System.Drawing.Size(72, 22);
            ((System.Windows.Forms.Control)(this.cmbFiscalPeriod)).TabIndex = 70;
            // 
            // lblFiscalPeriod
            // 
            resources.ApplyResources(appearance22, "appearance28");
            ((Infragistics.Win.Misc.ControlBase)(this.lblFiscalPeriod)).Appearance = (Infragistics.Win.AppearanceBase)(appearance22);
            this.lblFiscalPeriod.EpiGuid = "3ade3b10-04b7-4d34-9bf7-87e9797fc5de";
            ((System.Windows.Forms.Control)(this.lblFiscalPeriod)).Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            ((System.Windows.Forms.Control)(this.lblFiscalPeriod)).Location = new System.Drawing.Point(11, 72);
            ((System.Windows.Forms.Control)(this.lblFiscalPeriod)).Name = "lblFiscalPeriod";
            ((System.Windows.Forms.Control)(this.lblFiscalPeriod)).Size = new System.Drawing.Size(124, 20);
            ((System.Windows.Forms.Control)(this.lblFiscalPeriod)).TabIndex = 69;
            resources.ApplyResources(this.lblFiscalPeriod, "lblFiscalPeriod");
            // 
            // btnYearSearch
            // 
            this.btnYearSearch.DBColumn = "FiscalYrSearch";
            this.btnYearSearch.EpiBinding = "Group.FiscalYrSearch";
            this.btnYearSearch.EpiGuid = "a80b1400-407c-47e4-8d30-d0e7e968742c";
            ((System.Windows.Forms.Control)(this.btnYearSearch)).Location = new System.Drawing.Point(7, 46);
            ((System.Windows.Forms.Control)(this.btnYearSearch)).Name = "btnYearSearch";
            ((System.Windows.Forms.Control)(this.btnYearSearch)).Size = new System.Drawing.Size(128, 22);
            ((System.Windows.Forms.Control)(this.btnYearSearch)).TabIndex = 4;
            resources.ApplyResources(this.btnYearSearch, "btnYearSearch");
            // 
            // txtFiscalYearSuffix
            // 
            resources.ApplyResources(appearance20, "appearance20");
            ((Infragistics.Win.UltraWinEditors.TextEditorControlBase)(this.txtFiscalYearSuffix)).Appearance = (Infragistics.Win.AppearanceBase)(appearance20);
            ((System.Windows.Forms.Control)(this.txtFiscalYearSuffix)).AutoSize = false;
            this.txtFiscalYearSuffix.DBColumn = "FiscalYearSuffix";
            this.txtFiscalYearSuffix.EpiBinding = "Group.FiscalYearSuffix";
            this.txtFiscalYearSuffix.EpiGuid = "0c7fcccf-086e-4506-89a7-de02a8dfcb3e";
            ((System.Windows.Forms.Control)(this.txtFiscalYearSuffix)).Location = new System.Drawing.Point(219, 47);
            ((System.Windows.Forms.Control)(this.txtFiscalYearSuffix)).Name = "txtFiscalYearSuffix";
            ((System.Windows.Forms.Control)(this.txtFiscalYearSuffix)).Size = new System.Drawing.Size(114, 21);
            ((System.Windows.Forms.Control)(this.txtFiscalYearSuffix)).TabIndex = 6;
            // 
            // txtFiscalYear
            // 
            this.txtFiscalYear.AlwaysInEditMode = true;
            appearance4.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            ((Infragistics.Win.UltraWinEditors.UltraNumericEditorBase)(this.txtFiscalYear)).Appearance = (Infragistics.Win.AppearanceBase)(appearance4);
            this.txtFiscalYear.DBColumn = "FiscalYear";
            this.txtFiscalYear.EpiBinding = "Group.FiscalYear";
            this.txtFiscalYear.EpiGuid = "d05bd2a6-72c3-4c8d-a29a-7f5a6b56ce1b";
            this.txtFiscalYear.EpiLabel = "btnYearSearch";
            ((System.Windows.Forms.Control)(this.txtFiscalYear)).Location = new System.Drawing.Point(141, 47);
            ((Infragistics.Win.UltraWinEditors.UltraNumericEditorBase)(this.txtFiscalYear)).MaskInput = "-nnnnnnnnnnnnnnn";
            ((System.Windows.Forms.Control)(this.txtFiscalYear)).Name = "txtFiscalYear";
            this.txtFiscalYear.Nullable = true;
            ((Infragistics.Win.UltraWinEditors.UltraNumericEditorBase)(this.txtFiscalYear)).PromptChar = ' ';
            ((System.Windows.Forms.Control)(this.txtFiscalYear)).Size = new System.Drawing.Size(72, 21);
            ((System.Windows.Forms.Control)(this.txtFiscalYear)).TabIndex = 5;
            // 
            // dtpJournalDate
            // 
            appearance16.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.dtpJournalDate.Appearance = appearance16;
            this.dtpJournalDate.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.MonthAndYear;
            this.dtpJournalDate.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this.dtpJournalDate.DBColumn = "JEDate";
            this.dtpJournalDate.EpiBinding = "Group.JEDate";
            this.dtpJournalDate.EpiGuid = "14d29f01-c655-4a25-a3d9-cf0cddb17d46";
            this.dtpJournalDate.EpiLabel = "lblApplyDate";
            ((System.Windows.Forms.Control)(this.dtpJournalDate)).Location = new System.Drawing.Point(141, 20);
            ((System.Windows.Forms.Control)(this.dtpJournalDate)).Name = "dtpJournalDate";
            ((System.Windows.Forms.Control)(this.dtpJournalDate)).Size = new System.Drawing.Size(192, 21);
            ((System.Windows.Forms.Control)(this.dtpJournalDate)).TabIndex = 3;
            this.dtpJournalDate.Value = null;
            // 
            // lblApplyDate
            // 
            resources.ApplyResources(appearance17, "appearance22");
            ((Infragistics.Win.Misc.ControlBase)(this.lblApplyDate)).Appearance = (Infragistics.Win.AppearanceBase)(appearance17);
            this.lblApplyDate.EpiGuid = "8eee6fa1-9e6a-48ad-82ff-f475c4ae8d44";
            ((System.Windows.Forms.Control)(this.lblApplyDate)).Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            ((System.Windows.Forms.Control)(this.lblApplyDate)).Location = new System.Drawing.Point(15, 20);
            ((System.Windows.Forms.Control)(this.lblApplyDate)).Name = "lblApplyDate";
            ((System.Windows.Forms.Control)(this.lblApplyDate)).Size = new System.Drawing.Size(120, 20);
            ((System.Windows.Forms.Control)(this.lblApplyDate)).TabIndex = 2;
            resources.ApplyResources(this.lblApplyDate, "lblApplyDate");
            // 
            // btnGrpID
            // 
            this.btnGrpID.DBColumn = "btnGroupSearch";
            this.btnGrpID.EpiBinding = "Group.btnGroupSearch";
            this.btnGrpID.EpiGuid = "3b96026c-73d9-4951-b0dd-185ee165628f";
            this.btnGrpID.EpiKeyField = true;
            ((System.Windows.Forms.Control)(this.btnGrpID)).Location = new System.Drawing.Point(6, 11);
            ((System.Windows.Forms.Control)(this.btnGrpID)).Name = "btnGrpID";
            ((System.Windows.Forms.Control)(this.btnGrpID)).Size = new System.Drawing.Size(96, 22);
            ((System.Windows.Forms.Control)(this.btnGrpID)).TabIndex = 0;
            this.btnGrpID.TabStop = false;
            resources.ApplyResources(this.btnGrpID, "btnGrpID");
            this.btnGrpID.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // GroupPanel
            // 
            this.AutoScroll = true;
            ((System.Windows.Forms.UserControl)(this)).Controls.Add((System.Windows.Forms.Control)(this.grpSummary));
            this.Name = "GroupPanel";
            ((System.Windows.Forms.UserControl)(this)).Size = new System.Drawing.Size(710, 153);
            ((System.Windows.Forms.UserControl)(this)).Controls.SetChildIndex((System.Windows.Forms.Control)(this.grpSummary), 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpSummary)).EndInit();
            ((System.Windows.Forms.Control)(this.grpSummary)).ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRvnJrnUID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEntryMode)).EndInit();
            ((System.Windows.Forms.Control)(this.grpEntryMode)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.grpEntryMode)).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPeriodType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGLBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrpID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpJournal)).EndInit();
            ((System.Windows.Forms.Control)(this.grpJournal)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this.grpJournal)).PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiscalPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiscalYearSuffix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiscalYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpJournalDate)).EndInit();
            ((System.Windows.Forms.Control)(this)).ResumeLayout(false);
            ((System.Windows.Forms.Control)(this)).PerformLayout();
        }
    }
}
