// Stand-in for the ERP server's datasets (Erp.BO): the journal header and statistical lines, the
// statistical units, and the account search rows, with the columns the project's code and the
// designer bindings name.
using System;
using System.Data;

namespace Erp.BO
{
    /// <summary>
    /// Built as a plain DataSet with untyped DataTable properties and only the columns this project
    /// uses. The library's dataset is a generated typed dataset whose table properties return typed
    /// tables with typed rows.
    /// </summary>
    public class NonFinBalDirectDataSet : DataSet
    {
        public NonFinBalDirectDataSet()
        {
            DataSetName = "NonFinBalDirect";
            DataTable hed = Tables.Add("GLJrnHed");
            AddKeys(hed);
            AddColumn(hed, "FiscalCalendarID", typeof(string), "Fiscal Calendar", string.Empty);
            AddColumn(hed, "Description", typeof(string), "Description", string.Empty);
            AddColumn(hed, "JEDate", typeof(DateTime), "Journal Date", null);
            AddColumn(hed, "CorrAccounting", typeof(bool), "Correspondence Accounting", false);
            AddColumn(hed, "SysRowID", typeof(Guid), "SysRowID", null);
            AddColumn(hed, "RowMod", typeof(string), "RowMod", string.Empty);
            hed.PrimaryKey = new[] { hed.Columns[0], hed.Columns[1], hed.Columns[2], hed.Columns[3], hed.Columns[4] };

            DataTable dtl = Tables.Add("GLJrnDtlMnlSim");
            AddKeys(dtl);
            AddColumn(dtl, "JournalLine", typeof(int), "Line", 0);
            AddColumn(dtl, "COACode", typeof(string), "Chart", string.Empty);
            AddColumn(dtl, "GLAccount", typeof(string), "GL Account", string.Empty);
            AddColumn(dtl, "GLAccountDesc", typeof(string), "Description", string.Empty);
            for (int i = 1; i <= 20; i++)
                AddColumn(dtl, "SegValue" + i, typeof(string), "Segment " + i, string.Empty);
            AddColumn(dtl, "Statistical", typeof(int), "Statistical", 0);
            AddColumn(dtl, "StatUOMCode", typeof(string), "Unit", string.Empty);
            AddColumn(dtl, "CurrStatBalance", typeof(decimal), "Current Balance", 0m);
            AddColumn(dtl, "NewStatBalance", typeof(decimal), "New Balance", 0m);
            AddColumn(dtl, "Reverse", typeof(bool), "Reverse", false);
            AddColumn(dtl, "Summarized", typeof(bool), "Summarized", false);
            AddColumn(dtl, "RowMod", typeof(string), "RowMod", string.Empty);
            dtl.PrimaryKey = new[] { dtl.Columns[0], dtl.Columns[1], dtl.Columns[2], dtl.Columns[3], dtl.Columns[4], dtl.Columns["JournalLine"] };
        }

        public DataTable GLJrnHed { get { return Tables["GLJrnHed"]; } }
        public DataTable GLJrnDtlMnlSim { get { return Tables["GLJrnDtlMnlSim"]; } }

        private static void AddKeys(DataTable table)
        {
            AddColumn(table, "BookID", typeof(string), "Book", string.Empty);
            AddColumn(table, "FiscalYear", typeof(int), "Fiscal Year", 0);
            AddColumn(table, "FiscalYearSuffix", typeof(string), "Suffix", string.Empty);
            AddColumn(table, "JournalCode", typeof(string), "Journal Code", string.Empty);
            AddColumn(table, "JournalNum", typeof(int), "Journal", 0);
        }

        internal static void AddColumn(DataTable table, string name, Type type, string caption, object defaultValue)
        {
            DataColumn column = table.Columns.Add(name, type);
            column.Caption = caption;
            if (defaultValue != null)
                column.DefaultValue = defaultValue;
        }
    }

    public class StatUOMListDataSet : DataSet
    {
        public StatUOMListDataSet()
        {
            DataTable list = Tables.Add("StatUOMList");
            NonFinBalDirectDataSet.AddColumn(list, "StatUOMCode", typeof(string), "Unit", string.Empty);
            NonFinBalDirectDataSet.AddColumn(list, "Description", typeof(string), "Description", string.Empty);
            NonFinBalDirectDataSet.AddColumn(list, "NumOfDec", typeof(int), "Decimals", 0);
        }

        public DataTable StatUOMList { get { return Tables["StatUOMList"]; } }
    }

    /// <summary>The accounts of the charts, as the server holds them and as the account search lists them.</summary>
    public class GLAcctDispDataSet : DataSet
    {
        public GLAcctDispDataSet()
        {
            DataTable list = Tables.Add("GLAcctDisp");
            NonFinBalDirectDataSet.AddColumn(list, "COACode", typeof(string), "Chart", string.Empty);
            NonFinBalDirectDataSet.AddColumn(list, "GLAccount", typeof(string), "GL Account", string.Empty);
            NonFinBalDirectDataSet.AddColumn(list, "AccountDesc", typeof(string), "Description", string.Empty);
            NonFinBalDirectDataSet.AddColumn(list, "IsGLAccount", typeof(bool), "GL Account", true);
            NonFinBalDirectDataSet.AddColumn(list, "Statistical", typeof(int), "Statistical", 0);
            NonFinBalDirectDataSet.AddColumn(list, "StatUOMCode", typeof(string), "Unit", string.Empty);
            NonFinBalDirectDataSet.AddColumn(list, "CurrStatBalance", typeof(decimal), "Current Balance", 0m);
            for (int i = 1; i <= 20; i++)
                NonFinBalDirectDataSet.AddColumn(list, "SegValue" + i, typeof(string), "Segment " + i, string.Empty);
        }

        public DataTable GLAcctDisp { get { return Tables["GLAcctDisp"]; } }
    }
}
