namespace Erp.UI.App.NonFinBalDirectEntry
{
    /// <summary>
    /// Lists the journal's statistical lines in a grid bound to the GLJournalDetail view; the hidden
    /// statistical combo serves as the value list of the grid's Statistical column.
    /// </summary>
    public class ListPanel : global::Ice.Lib.Framework.EpiBasePanel
    {
        public global::Ice.Lib.Framework.EpiUltraGrid grdJournalList;
        public global::Ice.Lib.Framework.EpiCombo cmbStatistical;

        private global::System.ComponentModel.IContainer components;

        public ListPanel()
        {
            InitializeComponent();

        }

        public global::Ice.Lib.Framework.EpiUltraGrid GrdList
        {
            get { return this.grdJournalList; }
        }

        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new global::Infragistics.Win.UltraWinGrid.UltraGridColumn("JournalLine");
            global::Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new global::Infragistics.Win.UltraWinGrid.UltraGridColumn("GLAccount");
            global::Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new global::Infragistics.Win.UltraWinGrid.UltraGridColumn("GLAccountDesc");
            global::Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new global::Infragistics.Win.UltraWinGrid.UltraGridColumn("Statistical");
            global::Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new global::Infragistics.Win.UltraWinGrid.UltraGridColumn("StatUOMCode");
            global::Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new global::Infragistics.Win.UltraWinGrid.UltraGridColumn("CurrStatBalance");
            global::Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new global::Infragistics.Win.UltraWinGrid.UltraGridColumn("NewStatBalance");
            global::Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new global::Infragistics.Win.UltraWinGrid.UltraGridColumn("Reverse");
            this.grdJournalList = new global::Ice.Lib.Framework.EpiUltraGrid();
            this.cmbStatistical = new global::Ice.Lib.Framework.EpiCombo();
            ((global::System.ComponentModel.ISupportInitialize)(this.grdJournalList)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.cmbStatistical)).BeginInit();
            this.SuspendLayout();
            // 
            // grdJournalList
            // 
            this.grdJournalList.DisplayLayout.Bands[0].Columns.AddRange(new global::Infragistics.Win.UltraWinGrid.UltraGridColumn[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8});
            this.grdJournalList.Dock = global::System.Windows.Forms.DockStyle.Fill;
            this.grdJournalList.EpiBinding = "GLJournalDetail";
            this.grdJournalList.EpiGuid = "0f6b3c55-8e2a-4f0e-9b7d-2c4a6d1e5f38";
            this.grdJournalList.Location = new System.Drawing.Point(0, 0);
            this.grdJournalList.Name = "grdJournalList";
            this.grdJournalList.Size = new System.Drawing.Size(564, 424);
            this.grdJournalList.TabIndex = 0;
            // 
            // cmbStatistical
            // 
            this.cmbStatistical.DBColumn = "Statistical";
            this.cmbStatistical.EpiBinding = "GLJournalDetail.Statistical";
            this.cmbStatistical.EpiFieldName = "Statistical";
            this.cmbStatistical.EpiGuid = "5e2d7a90-3c1b-4a8f-b6e4-9d0c2f7a1b63";
            this.cmbStatistical.EpiTableName = "GLJrnDtlMnlSim";
            this.cmbStatistical.Location = new System.Drawing.Point(3, 3);
            this.cmbStatistical.Name = "cmbStatistical";
            this.cmbStatistical.Size = new System.Drawing.Size(120, 22);
            this.cmbStatistical.TabIndex = 1;
            // 
            // ListPanel
            // 
            this.Controls.Add(this.cmbStatistical);
            this.Controls.Add(this.grdJournalList);
            this.Name = "ListPanel";
            this.Size = new System.Drawing.Size(564, 424);
            ((global::System.ComponentModel.ISupportInitialize)(this.grdJournalList)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.cmbStatistical)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
