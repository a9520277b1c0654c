// Server replacement (Erp.Adapters): the client adapters of the ERP server's business objects, working
// in memory against ServerData. Business rules that fail are thrown as BusinessObjectException.
using System;
using System.Collections;
using System.Data;
using System.Linq;
using Erp.BO;
using Ice.Common;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Erp.Adapters
{
    public class NonFinBalDirectAdapter
    {
        private DataSet server;
        private DataRow changingRow;

        /// <summary>
        /// The transaction argument is ignored. This stub works on the in-memory ServerData instead
        /// of a server session, whereas the library's adapters reach the server through the
        /// transaction they are built with.
        /// </summary>
        public NonFinBalDirectAdapter(object transaction)
        {
            NonFinBalDirectData = new NonFinBalDirectDataSet();
            // The line whose account a user changes is the one the account change call works on.
            NonFinBalDirectData.GLJrnDtlMnlSim.ColumnChanging += (s, e) =>
            {
                if (e.Column.ColumnName == "GLAccount")
                    changingRow = e.Row;
            };
        }

        public NonFinBalDirectDataSet NonFinBalDirectData { get; private set; }

        /// <summary>
        /// No server connection is made. The adapter only takes ServerData.Current, which loads the
        /// seed on first use, and always returns true, while the library's BOConnect opens the
        /// business object on the application server.
        /// </summary>
        public bool BOConnect()
        {
            server = ServerData.Current;
            return true;
        }

        public void GetJournal(string bookID, int fiscalYear, string fiscalYearSuffix, string journalCode, int journalNum, string fiscalCalendarID)
        {
            DataRow hed = server.Tables["GLJrnHed"].Rows.Find(new object[] { bookID, fiscalYear, fiscalYearSuffix ?? string.Empty, journalCode, journalNum });
            if (hed == null || (!string.IsNullOrEmpty(fiscalCalendarID) && hed["FiscalCalendarID"].ToString() != fiscalCalendarID))
                throw new BusinessObjectException(string.Format("Journal {0}/{1}{2}/{3}/{4} not found.", bookID, fiscalYear, fiscalYearSuffix, journalCode, journalNum));
            Fill(hed);
        }

        public void GetJournal(Guid sysRowID)
        {
            DataRow hed = server.Tables["GLJrnHed"].Rows.Cast<DataRow>().FirstOrDefault(r => sysRowID.Equals(r["SysRowID"]));
            if (hed == null)
                throw new BusinessObjectException("Journal not found.");
            Fill(hed);
        }

        private void Fill(DataRow hed)
        {
            NonFinBalDirectData.Clear();
            NonFinBalDirectData.GLJrnHed.ImportRow(hed);
            foreach (DataRow line in LinesOf(server.Tables["GLJrnDtlMnlSim"], hed))
                NonFinBalDirectData.GLJrnDtlMnlSim.ImportRow(line);
            NonFinBalDirectData.AcceptChanges();
        }

        private static bool SameJournal(DataRow a, DataRow b)
        {
            return new[] { "BookID", "FiscalYear", "FiscalYearSuffix", "JournalCode", "JournalNum" }.All(k => a[k].Equals(b[k]));
        }

        private static DataRow[] LinesOf(DataTable lines, DataRow hed)
        {
            return lines.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && SameJournal(r, hed)).OrderBy(r => (int)r["JournalLine"]).ToArray();
        }

        /// <summary>Adds a new line under the journal (a pair under correspondence accounting).</summary>
        public bool GetNewGLJrnDtlMnlSim(string bookID, int fiscalYear, string fiscalYearSuffix, string journalCode, int journalNum, int journalLine)
        {
            DataRow hed = NonFinBalDirectData.GLJrnHed.Rows.Find(new object[] { bookID, fiscalYear, fiscalYearSuffix ?? string.Empty, journalCode, journalNum });
            if (hed == null)
                throw new BusinessObjectException("The journal header is not loaded.");
            DataRow book = server.Tables["GLBook"].Rows.Cast<DataRow>().First(r => r["BookID"].ToString() == bookID);
            int next = LinesOf(server.Tables["GLJrnDtlMnlSim"], hed).Concat(LinesOf(NonFinBalDirectData.GLJrnDtlMnlSim, hed))
                       .Select(r => (int)r["JournalLine"]).DefaultIfEmpty(0).Max() + 1;
            for (int i = 0; i < (Convert.ToBoolean(hed["CorrAccounting"]) ? 2 : 1); i++)
            {
                DataRow line = NonFinBalDirectData.GLJrnDtlMnlSim.NewRow();
                foreach (string key in new[] { "BookID", "FiscalYear", "FiscalYearSuffix", "JournalCode", "JournalNum" })
                    line[key] = hed[key];
                line["JournalLine"] = next + i;
                line["COACode"] = book["COACode"];
                line["RowMod"] = "A";
                NonFinBalDirectData.GLJrnDtlMnlSim.Rows.Add(line);
            }
            return true;
        }

        /// <summary>
        /// Checks the proposed account for the line being changed: it must be in the line's chart and
        /// statistical. A refused account is reported and false returned; an accepted one fills the
        /// line's description, segments, unit, Statistical and current balance.
        /// </summary>
        public bool OnChangeGLAccount(string proposedGLAccount)
        {
            DataRow line = changingRow;
            if (line == null || (line["RowMod"].ToString() != "A" && line["RowMod"].ToString() != "U"))
                throw new BusinessObjectException("No journal line is marked for the change.");
            DataRow account = server.Tables["GLAcctDisp"].Rows.Cast<DataRow>()
                .FirstOrDefault(r => r["COACode"].Equals(line["COACode"]) && r["GLAccount"].ToString() == proposedGLAccount);
            string refusal = account == null ? string.Format("GL Account {0} is not in chart {1}.", proposedGLAccount, line["COACode"])
                           : (int)account["Statistical"] == 0 ? string.Format("GL Account {0} is not a statistical account.", proposedGLAccount)
                           : null;
            if (refusal != null)
            {
                EpiMessageBox.Show(refusal);
                return false;
            }
            line["GLAccountDesc"] = account["AccountDesc"];
            for (int i = 1; i <= 20; i++)
                line["SegValue" + i] = account["SegValue" + i];
            line["StatUOMCode"] = account["StatUOMCode"];
            line["Statistical"] = account["Statistical"];
            line["CurrStatBalance"] = account["CurrStatBalance"];
            return true;
        }

        /// <summary>Stores the changed lines; every one needs an account.</summary>
        public void Update()
        {
            DataRow[] changed = NonFinBalDirectData.GLJrnDtlMnlSim.Rows.Cast<DataRow>()
                .Where(r => r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified).ToArray();
            DataRow missing = changed.FirstOrDefault(r => string.IsNullOrWhiteSpace(r["GLAccount"].ToString()));
            if (missing != null)
                throw new BusinessObjectException(string.Format("Line {0}: a GL account is required.", missing["JournalLine"]));
            foreach (DataRow line in changed)
            {
                line["RowMod"] = string.Empty;
                server.Tables["GLJrnDtlMnlSim"].LoadDataRow(line.ItemArray, true);
            }
            foreach (DataRow hed in NonFinBalDirectData.GLJrnHed.Rows)
                hed["RowMod"] = string.Empty;
            NonFinBalDirectData.AcceptChanges();
        }

        /// <summary>Deletes a stored line on the server and from the dataset.</summary>
        public bool Delete(DataRow row)
        {
            DataRow stored = server.Tables["GLJrnDtlMnlSim"].Rows.Find(row.Table.PrimaryKey.Select(c => row[c]).ToArray());
            if (stored == null)
                throw new BusinessObjectException(string.Format("Line {0} is not on the server.", row["JournalLine"]));
            stored.Delete();
            stored.AcceptChanges();
            row.Delete();
            row.AcceptChanges();
            return true;
        }

        /// <summary>Whether the journal header still stands on the server.</summary>
        public bool OnFormClose()
        {
            DataRow hed = NonFinBalDirectData.GLJrnHed.Rows.Cast<DataRow>().FirstOrDefault();
            return hed != null && server.Tables["GLJrnHed"].Rows.Find(hed.Table.PrimaryKey.Select(c => hed[c]).ToArray()) != null;
        }

        /// <summary>The code list of a field: "code`description~code`description".</summary>
        public string GetCodeDescList(string tableName, string fieldName)
        {
            return string.Join("~", server.Tables["CodeDesc"].Rows.Cast<DataRow>()
                .Where(r => r["TableName"].ToString() == tableName && r["FieldName"].ToString() == fieldName)
                .Select(r => r["Code"] + "`" + r["Description"]));
        }
    }

    public class GLJrnGrpAdapter
    {
        /// <summary>
        /// The argument is ignored, and the class offers nothing but BOConnect, which returns true
        /// whenever the in-memory data loads. The library's journal group adapter also reads and
        /// stores groups.
        /// </summary>
        public GLJrnGrpAdapter(object transaction) { }

        public bool BOConnect()
        {
            return ServerData.Current != null;
        }
    }

    public class StatUOMAdapter : ISearchAdapter
    {
        public StatUOMAdapter(object transaction) { }

        public bool BOConnect()
        {
            return ServerData.Current != null;
        }

        /// <summary>
        /// Neither the search filter nor any paging in options is applied. Every unit comes back in
        /// one set, and hasMoreRecords is always false, whereas the library's searches filter and
        /// page their results.
        /// </summary>
        public DataSet GetList(SearchOptions options, out bool hasMoreRecords)
        {
            StatUOMListDataSet list = new StatUOMListDataSet();
            list.StatUOMList.Merge(ServerData.Current.Tables["StatUOMList"]);
            hasMoreRecords = false;
            return list;
        }
    }

    /// <summary>The account search: the chart's accounts filtered by the search filter as given and by
    /// the custom arguments COACode and Statistical.</summary>
    public class GLAcctDispAdapter : ISearchAdapter
    {
        public GLAcctDispAdapter(object transaction) { }

        public bool BOConnect()
        {
            return ServerData.Current != null;
        }

        public DataSet GetList(SearchOptions options, out bool hasMoreRecords)
        {
            GLAcctDispDataSet list = new GLAcctDispDataSet();
            // No paging is done here, so every matching account comes back at once with
            // hasMoreRecords false, unlike the library's paged search.
            DataView found = new DataView(ServerData.Current.Tables["GLAcctDisp"]) { RowFilter = options.PreLoadSearchFilter ?? string.Empty };
            Hashtable args = options.CustomArgs;
            foreach (DataRowView row in found)
            {
                if (args.ContainsKey("COACode") && !row["COACode"].Equals(args["COACode"]))
                    continue;
                if (true.Equals(args["Statistical"]) && (int)row["Statistical"] == 0)
                    continue;
                list.GLAcctDisp.ImportRow(row.Row);
            }
            hasMoreRecords = false;
            return list;
        }
    }
}
