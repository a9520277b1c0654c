// Stand-in for the Infragistics grid and combo (Infragistics.Win.UltraWinGrid) on a plain DataGridView
// and ComboBox. The layout objects hold what the designer sets; the grid shows the columns its first
// band names (all when it names none) in the order of the data, applies each column's Format,
// MaskInput and ValueList, ends a cell's edit when validated, makes a row current on a press on its
// selector, asks BeforeRowInsert on the Insert key and BeforeRowsDeleted on Delete.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>
    /// Unlike UltraGrid, which draws its own rows and shows related tables as child bands, this
    /// grid is a DataGridView with a single band. Columns are never sortable, and headers and
    /// read-only state come from the DataTable column's Caption and its ReadOnly extended property.
    /// Appearance, border, scroll and group-by settings are kept but unused, and a MaskInput only
    /// rounds typed decimals instead of masking input.
    /// </summary>
    public enum CellClickAction { Default, Edit, EditAndSelectText, RowSelect, CellSelect }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum ScrollStyle { Deferred, Immediate }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }

    public class GroupByBox
    {
        public AppearanceBase Appearance { get; set; }
        public AppearanceBase BandLabelAppearance { get; set; }
        public AppearanceBase PromptAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class UltraGridOverride
    {
        public AppearanceBase ActiveCellAppearance { get; set; }
        public AppearanceBase ActiveRowAppearance { get; set; }
        public AppearanceBase CardAreaAppearance { get; set; }
        public AppearanceBase CellAppearance { get; set; }
        public AppearanceBase GroupByRowAppearance { get; set; }
        public AppearanceBase HeaderAppearance { get; set; }
        public AppearanceBase RowAppearance { get; set; }
        public AppearanceBase TemplateAddRowAppearance { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public int CellPadding { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
    }

    public class UltraGridColumn
    {
        private string format;
        private string maskInput;
        private IValueList valueList;
        internal UltraGrid Grid;

        public UltraGridColumn(string key)
        {
            Key = key;
        }

        public string Key { get; private set; }
        public string Format { get { return format; } set { format = value; Apply(); } }
        public string MaskInput { get { return maskInput; } set { maskInput = value; Apply(); } }
        public IValueList ValueList { get { return valueList; } set { valueList = value; Apply(); } }

        private void Apply()
        {
            if (Grid != null)
                Grid.ApplyColumn(this);
        }
    }

    public class ColumnsCollection : List<UltraGridColumn>
    {
        internal UltraGrid Grid;

        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn column = this.FirstOrDefault(c => c.Key == key);
                if (column == null)
                    Add(column = new UltraGridColumn(key) { Grid = Grid });
                return column;
            }
        }

        public new void AddRange(IEnumerable<UltraGridColumn> columns)
        {
            foreach (UltraGridColumn column in columns)
            {
                column.Grid = Grid;
                Add(column);
            }
        }
    }

    public class UltraGridBand
    {
        public ColumnsCollection Columns { get; } = new ColumnsCollection();
    }

    public class BandsCollection
    {
        private readonly UltraGridBand band = new UltraGridBand();

        internal BandsCollection(UltraGrid grid)
        {
            band.Columns.Grid = grid;
        }

        /// <summary>
        /// Every index gives the same band, so a related table never gets child-band columns of its
        /// own here, whereas UltraGrid keeps one band for each level.
        /// </summary>
        public UltraGridBand this[int index]
        {
            get { return band; }
        }
    }

    public class UltraGridLayout
    {
        internal UltraGridLayout(UltraGrid grid)
        {
            Bands = new BandsCollection(grid);
        }

        public AppearanceBase Appearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public BandsCollection Bands { get; private set; }
    }

    public class BeforeRowInsertEventArgs : CancelEventArgs { }
    public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);

    public class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
        public BeforeRowsDeletedEventArgs(DataRowView[] rows)
        {
            Rows = rows;
        }

        public DataRowView[] Rows { get; private set; }
        public bool DisplayPromptMsg { get; set; }
    }
    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

    public class UltraGrid : DataGridView, ISupportInitialize
    {
        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout(this);
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            DataBindingComplete += (s, e) => ApplyLayout();
            CellFormatting += OnCellFormatting;
            CellParsing += OnCellParsing;
            // A value the data source rejects is dropped silently and the edit is cancelled here,
            // whereas UltraGrid reports such errors through its Error event and, by default, a
            // message.
            DataError += (s, e) => { e.ThrowException = false; CancelEdit(); };
        }

        public UltraGridLayout DisplayLayout { get; private set; }

        public event BeforeRowInsertEventHandler BeforeRowInsert;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;

        public void BeginInit() { }
        public void EndInit() { }

        private ColumnsCollection BandColumns
        {
            get { return DisplayLayout.Bands[0].Columns; }
        }

        private void ApplyLayout()
        {
            List<string> shown = BandColumns.Select(c => c.Key).ToList();
            foreach (DataGridViewColumn column in Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.Visible = shown.Count == 0 || shown.Contains(column.DataPropertyName);
                DataView view = DataSource as DataView;
                if (view != null && view.Table.Columns.Contains(column.DataPropertyName))
                {
                    DataColumn dataColumn = view.Table.Columns[column.DataPropertyName];
                    column.HeaderText = dataColumn.Caption;
                    column.ReadOnly = true.Equals(dataColumn.ExtendedProperties["ReadOnly"]);
                }
            }
            BandColumns.ForEach(ApplyColumn);
        }

        internal void ApplyColumn(UltraGridColumn bandColumn)
        {
            if (Columns.Contains(bandColumn.Key))
                Columns[bandColumn.Key].DefaultCellStyle.Format = bandColumn.Format;
            Invalidate();
        }

        private UltraGridColumn BandColumn(int columnIndex)
        {
            if (columnIndex < 0)
                return null;
            string key = Columns[columnIndex].DataPropertyName;
            return BandColumns.FirstOrDefault(c => c.Key == key);
        }

        private void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            UltraGridColumn column = BandColumn(e.ColumnIndex);
            if (column != null && column.ValueList != null)
            {
                e.Value = column.ValueList.GetText(e.Value);
                e.FormattingApplied = true;
            }
        }

        /// <summary>Reads a typed cell: a value list turns the text back into its code; a numeric mask
        /// rounds to the decimals it allows.</summary>
        private void OnCellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            UltraGridColumn column = BandColumn(e.ColumnIndex);
            if (column == null || e.Value == null)
                return;
            if (column.ValueList != null)
            {
                e.Value = column.ValueList.GetValue(e.Value.ToString());
                e.ParsingApplied = true;
            }
            else if (!string.IsNullOrEmpty(column.MaskInput) && e.DesiredType == typeof(decimal))
            {
                decimal number;
                if (decimal.TryParse(e.Value.ToString(), NumberStyles.Number, CultureInfo.CurrentCulture, out number))
                {
                    int decimals = Infragistics.Win.UltraWinEditors.UltraNumericEditorBase.DecimalsOf(column.MaskInput);
                    e.Value = Math.Round(number, decimals, MidpointRounding.AwayFromZero);
                    e.ParsingApplied = true;
                }
            }
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            EndEdit();
            base.OnValidating(e);
        }

        /// <summary>A press on a row's selector makes that row current, as a press in one of its cells does.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            HitTestInfo hit = HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.RowHeader && hit.RowIndex >= 0)
            {
                DataGridViewCell cell = Rows[hit.RowIndex].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                if (cell != null)
                    CurrentCell = cell;
            }
            base.OnMouseDown(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (IsCurrentCellInEditMode)
                return;
            if (e.KeyCode == Keys.Insert)
            {
                e.Handled = true;
                BeforeRowInsertEventArgs args = new BeforeRowInsertEventArgs();
                BeforeRowInsert?.Invoke(this, args);
                if (!args.Cancel && DataSource is DataView)
                    ((DataView)DataSource).AddNew().EndEdit();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
                List<DataGridViewRow> rows = SelectedRows.Cast<DataGridViewRow>().ToList();
                if (rows.Count == 0 && CurrentRow != null)
                    rows.Add(CurrentRow);
                BeforeRowsDeletedEventArgs args = new BeforeRowsDeletedEventArgs(rows.Select(r => r.DataBoundItem).OfType<DataRowView>().ToArray());
                BeforeRowsDeleted?.Invoke(this, args);
                // DisplayPromptMsg is never read, so no confirmation appears before rows are
                // deleted here, whereas UltraGrid asks first when it is left true.
                if (!args.Cancel)
                    Array.ForEach(args.Rows, r => r.Delete());
            }
        }
    }

    /// <summary>A drop-down list with the grid layout object the designer sets.</summary>
    public class UltraCombo : ComboBox, ISupportInitialize
    {
        public UltraCombo()
        {
            // This layout has no grid, so columns set on it change nothing; UltraCombo shows such
            // columns as a multi-column drop-down.
            DisplayLayout = new UltraGridLayout(null);
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public UltraGridLayout DisplayLayout { get; private set; }
        public new Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
