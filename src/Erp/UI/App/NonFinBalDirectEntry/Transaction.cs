/*
 * Drives a screen that edits the lines of one GL journal, using a header view and a detail view
 * over the GLJrnHed and GLJrnDtlMnlSim tables of the NonFinBalDirect adapter's dataset.
 * TransactionLoad must run first: it connects the three adapters, binds and registers both views,
 * and reads every statistical unit of measure to size the balance columns' decimal format. It also
 * installs row rules that lock existing non-statistical lines. The key properties must be set
 * before LoadDataPredefinedData and GetNewJournalLine, which pass them to the adapter. Add, save,
 * undo, refresh, delete and close all work on the detail table and follow one pattern: a confirm
 * prompt, then the adapter call, then a status text pop and view notification.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.ExceptionHandler;
using Ice.Lib.Searches;
using Ice.Lib.ExtendedProps;

using Erp;
using Erp.Adapters;
using Erp.BO;
using Erp.UI;

namespace Erp.UI.App.NonFinBalDirectEntry
{
      public class Transaction : EpiTransaction     {

        //======================================================================
        // Variable Declarations
        //======================================================================
        #region Variable Declarations
        NonFinBalDirectAdapter adapter               = null;
        /// <summary>
        /// Used only in TransactionLoad to connect; no later method calls it.
        /// </summary>
        GLJrnGrpAdapter        glJrnGrpAdapter       = null;
        StatUOMAdapter         statUOMadapter        = null;
        /// <summary>
        /// These six keys identify the journal that LoadDataPredefinedData fetches and that
        /// GetNewJournalLine adds lines to; they must be filled before either call.
        /// </summary>
        public int             JournalNum            { get; set; }
        public String          JournalCode           { get; set; }
        public String          BookID                { get; set; }
        public int             FiscalYear            { get; set; }
        public String          FiscalYearSuffix      { get; set; }
        public String          FiscalCalendarID      { get; set; }

        /// <summary>
        /// Starts at 0 and keeps the largest NumOfDec seen, so an empty UOM list gives a format
        /// with no decimal part.
        /// </summary>
        internal int           MaxStatUOMDec;
        /// <summary>
        /// Whole-number part of every balance format; GetStatFormat appends the fraction, and the
        /// two Resolved methods rewrite its symbols.
        /// </summary>
        private const string   numericFormat = "->>>,>>>,>>>,>>9";
        #endregion

        #region Public Data Views
        /// <summary>
        /// Both views get their DataView only in TransactionLoad and are registered there as
        /// "GLJournalHed" and "GLJournalDetail".
        /// </summary>
        public EpiDataView GLJrnHedView   = new EpiDataView(false, "");
        public EpiDataView GLJrnDetView   = new EpiDataView(true, "NewJournalLine", "New");
        #endregion

        /// <summary>
        /// Keyed by StatUOMCode; if a code appears twice, the first row's decimal count is kept.
        /// </summary>
        internal Dictionary<string, int> StatList = new Dictionary<string,int>(); // <uomcode, numofdec>

        //======================================================================
        // Constructors, Disposer, TransactionLoad
        //======================================================================
        #region Constructors, Disposer, TransactionLoad
        public Transaction(object Sender) : base(Sender)
        {
        }

        /// <summary>
        /// Order matters: adapters must be connected before their dataset tables can be bound, and
        /// the views must be bound before handlers, formats and rules touch their tables.
        /// </summary>
        public override void TransactionLoad()
        {
            adapter          = new NonFinBalDirectAdapter(this);
            glJrnGrpAdapter  = new GLJrnGrpAdapter(this);
            statUOMadapter   = new StatUOMAdapter(this);

            // If any connect fails, the error is shown and loading stops, leaving the views
            // unbound and no rules installed.
            try
            {
                adapter.BOConnect();
                glJrnGrpAdapter.BOConnect();
                statUOMadapter.BOConnect();
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
                return;
            }

            GLJrnHedView.dataView  = new DataView(this.adapter.NonFinBalDirectData.GLJrnHed);
            GLJrnDetView.dataView  = new DataView(this.adapter.NonFinBalDirectData.GLJrnDtlMnlSim);

            // These registration names are what bindings such as "GLJournalDetail.GLAccount" and
            // "GLJournalDetail.AcctSearch" refer to.
            this.Add("GLJournalHed", GLJrnHedView);
            this.Add("GLJournalDetail", GLJrnDetView);

            GLJrnDetView.dataView.Table.Columns["JournalLine"].ExtendedProperties["ReadOnly"] = true;

            // Both handlers are removed again in Dispose.
            GLJrnDetView.dataView.Table.ColumnChanging += new DataColumnChangeEventHandler(GLJrnDetView_ColumnChanging);
            GLJrnDetView.EpiRowChanging += new EpiRowChanging(GLJrnDetView_EpiRowChanging);

            // AutoSearch returns the list without a dialog; hasMoreRecords is ignored, so only the
            // returned rows count.
            StatUOMListDataSet uomlds = (StatUOMListDataSet)statUOMadapter.GetList(new SearchOptions(SearchMode.AutoSearch), out bool hasMoreRecords);
            foreach (DataRow dr in uomlds.StatUOMList.Rows)
            {
                int numOfDec = (int)dr["NumOfDec"];
                if (!StatList.ContainsKey(dr["StatUOMCode"].ToString()))
                    StatList.Add(dr["StatUOMCode"].ToString(), numOfDec);
                // Example: UOMs with 2 and 4 decimals leave MaxStatUOMDec at 4, so both balance
                // columns get numericFormat + ".9999".
                if (this.MaxStatUOMDec < numOfDec)
                    this.MaxStatUOMDec = numOfDec;
            }
            // One shared format sized for the most precise UOM, not a per-row format.
            SetNumericFormat(this.MaxStatUOMDec);

            // The condition delegate decides per current row whether the whole detail row is
            // disabled.
            RowRule rule = new RowRule(null, new RowRuleConditionDelegate(disableNonStatAcct), null);
            RuleAction ra = RuleAction.DisableRow(this, "GLJournalDetail");
            rule.AddAction(ra);
            GLJrnDetView.AddRowRule(rule);

            // Summarized lines get the LikeIfEmpty control settings on GLAccount.
            RowRule srule = new RowRule("Summarized", RuleCondition.Equals, true);
            RuleAction sra = RuleAction.AddControlSettings(this, "GLJournalDetail.GLAccount", SettingStyle.LikeIfEmpty);
            srule.AddAction(sra);
            GLJrnDetView.AddRowRule(srule);
        }

        /// <summary>
        /// Leaving a detail row saves pending changes first, which may show the confirm dialog.
        /// </summary>
        private void GLJrnDetView_EpiRowChanging(EpiRowChangingArgs args)
        {
            Update();
        }


        /// <summary>
        /// Example: precision 2 gives "-&gt;&gt;&gt;,&gt;&gt;&gt;,&gt;&gt;&gt;,&gt;&gt;9.99";
        /// precision 0 returns the base pattern with no decimal point.
        /// </summary>
        internal string GetStatFormat(int precision)
        {
            if (precision == 0)
                return numericFormat;
            else
                return numericFormat + "." + repeatSymbol('9', precision);
        }
        /// <summary>
        /// Example: ('9', 3) gives "999"; a count of zero or less gives an empty string.
        /// </summary>
        private string repeatSymbol(char symbol, int count)
        {
            string formatpart=string.Empty;
            for (int i = 0; i < count; i++)
            {
                formatpart += symbol;
            }
            return formatpart;
        }

        /// <summary>
        /// Example: precision 2 turns "-&gt;&gt;&gt;,&gt;&gt;&gt;,&gt;&gt;&gt;,&gt;&gt;9.99" into
        /// "####,###,###,##0.00", a .NET custom numeric format with optional digits and required
        /// ones.
        /// </summary>
        public string GetResolvedStatFormat(int precision)
        {
            var resolvedFormat = GetStatFormat(precision);
            return resolvedFormat.Replace('>', '#').Replace('-', '#').Replace('9', '0');
        }

        /// <summary>
        /// Example: precision 2 gives "-nnn,nnn,nnn,nnn.nn"; the leading '-' is kept, unlike the
        /// resolved format.
        /// </summary>
        public string GetResolvedStatMask(int precision)
        {
            var resolvedFormat = GetStatFormat(precision);
            return resolvedFormat.Replace('>', 'n').Replace('9', 'n');
        }

        /// <summary>
        /// Stores the unresolved pattern in the columns' "Format" extended property; requires the
        /// adapter created in TransactionLoad.
        /// </summary>
        public void SetNumericFormat(int precision)
        {

            var format = this.GetStatFormat(precision);
            adapter.NonFinBalDirectData.GLJrnDtlMnlSim.Columns["CurrStatBalance"].ExtendedProperties["Format"] = format;
            adapter.NonFinBalDirectData.GLJrnDtlMnlSim.Columns["NewStatBalance"].ExtendedProperties["Format"] = format;
        }

        #region Row Rule
        /// <summary>
        /// Returns true, meaning disable, when there is no current row, or when the line is
        /// non-statistical (Statistical parses to 0) and not newly added (RowMod is not "A"); new
        /// lines stay editable.
        /// </summary>
        private bool disableNonStatAcct(object arg1, object arg2)
        {
            if (GLJrnDetView.HasRow)
            {
                DataRowView row = GLJrnDetView.dataView[GLJrnDetView.Row];
                return (Convert.ToInt32(row["Statistical"].ToString()) == 0) && (row["RowMod"].ToString() != "A");
            }
            return true;
        }

        #endregion RowRules

        #endregion Constructors, Disposer, TransactionLoad

        //======================================================================
        // View Events
        //======================================================================
        #region View Events

        #region GLJournalDetail Events
        private void GLJrnDetView_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            e.Row.EndEdit();
            // Only GLAccount changes are checked against the server.
            if (e.Column.ColumnName == "GLAccount")
            {
                // A blank RowMod becomes "U" so the adapter treats the row as changed when
                // validating the account.
                setRowMod(e.Row);
                // Throwing inside ColumnChanging aborts the assignment, so the rejected account
                // never lands in the row; InvokeSearch catches this UIException silently.
                if (!adapter.OnChangeGLAccount(e.ProposedValue.ToString()))
                    throw new UIException();
                else
                    GLJrnDetView.Notify(new EpiNotifyArgs(this, GLJrnDetView.Row, GLJrnDetView.Column));
            }
        }
        #endregion

        #endregion View Events

        //======================================================================
        // Public Procedures
        //======================================================================
        #region Public Procedures
        /// <summary>
        /// Load the GLJournalHeadData and GLJournalDetailData tables with the FetchNewGLJournal. 
        /// </summary>
        public void LoadDataPredefinedData()
        {
            // The retrieving status text stays up until the using block ends, including on the
            // early return after an error.
            using (PushRetrieving())
            {
                try
                {
                    // Fetches header and lines by the six key properties, then reinitializes
                    // controls bound to the header view.
                    adapter.GetJournal(this.BookID, this.FiscalYear, this.FiscalYearSuffix, this.JournalCode, this.JournalNum, this.FiscalCalendarID);
                    NotifyAll(NotifyType.Initialize, GLJrnHedView);
                }
                catch (Exception ex)
                {
                    ExceptionBox.Show(ex);
                    return;
                }
            }

        }

        protected override void OnButtonClick(string EpiBinding)
        {
            if (EpiBinding == "GLJournalDetail.AcctSearch")
            {
                this.InvokeSearch();
            }
        }

        /// <summary>
        /// Fetch a New JournalDetail line into the GlJournalDetailData dataset to be added to the current Journal. 
        /// </summary>
        /// <returns></returns>
        public bool GetNewJournalLine()
        {
            bool ret = true;
            // The event is set before Update so the save prompt reflects an add; if saving fails
            // or is cancelled, no line is fetched and the status text is never pushed.
            SetCurrentEvent(TransactionEvent.AddUnchanged);
            if (!this.Update())
                return false;
            PushStatusText(EpiString.GetString("getNew"), true);
            try
            {
                // Without a header row there is nothing to attach a line to, so the call fails
                // without contacting the adapter.
                if (GLJrnHedView.dataView.Count < 1)    // Count=0, there is no header record.
                {
                    ret = false;
                }
                else
                {
                    // The trailing 0 is passed as the last argument of the new-line request.
                    ret = adapter.GetNewGLJrnDtlMnlSim(BookID, FiscalYear, FiscalYearSuffix, 
                        JournalCode, JournalNum, 0);
                    GLJrnDetView.Notify(new EpiNotifyArgs(this, GLJrnDetView.dataView.Count - 1, NotifyType.Change));
                }
            }
            catch (UIException uiEx)
            {
                ret = false;
                ExceptionBox.Show(uiEx);
            }
            catch (Exception ex)
            {
                ret = false;
                ExceptionBox.Show(ex);
            }

            // this is only jump to the last line of GLJournalDetail tab. 
            if ((ret) && (Convert.ToBoolean(GLJrnHedView.dataView[GLJrnHedView.Row]["CorrAccounting"]) && GLJrnDetView.dataView.Count>1))
            {
                GLJrnDetView.Row = this.GLJrnDetView.dataView.Count - 2;
                NotifyAll(NotifyType.Change, GLJrnDetView);
            }
            else
                GLJrnDetView.Notify(new EpiNotifyArgs(this, GLJrnDetView.dataView.Count - 1,NotifyType.Change));
            // Pairs with the PushStatusText above, on every path past the Update check.
            PopStatus();
            return ret;
        }

        /// <summary>
        /// Updates the data to database.
        /// </summary>
        /// <returns></returns>
        public bool Update()
        {
            // No pending changes means success without prompting.
            bool ret = true;
            if (!adapter.NonFinBalDirectData.HasChanges())
                return true;
            // A cancelled prompt returns false so callers such as GetNewJournalLine stop.
            if (!ConfirmUpdate(false))
                return false;
            // The user declined saving: detail changes are discarded and true is returned so the
            // caller continues.
            if (DialogReject)
            {
                undoChanges();
                return true;        // Transaction.Update()'s retVal needs to match Grid.Update's retVal
            }
            try
            {
                // Pushed inside try so the finally block always pops it.
                PushStatusText(EpiString.GetString("savingData"), true);
                adapter.Update();
            }
            catch (Exception ex)
            {
                ret = false;
                ExceptionBox.Show(ex);
            }
            finally
            {
                PopStatus();
            }
            return ret;
        }

        /// <summary>
        /// Reject updated lines
        /// </summary>
        /// <returns></returns>
        public bool Undo()
        {
            // The event is chosen before the change check, so an unchanged new row still reports
            // AddUndone.
            if (isNewRow(this.LastView))
                SetCurrentEvent(TransactionEvent.AddUndone);
            if (!adapter.NonFinBalDirectData.HasChanges())
                return true;
            //	Ask the user if the undo is ok
            if (!ConfirmUndo(false))
                return false;
            undoChanges();
            return true;
        }

        /// <summary>
        /// Refreshes the data.
        /// Users provided with a 'Save Continue' dialog box
        /// </summary>
        public void Refresh()
        {
            try
            {
                // A cancelled undo prompt skips the reload entirely.
                if (Undo())
                    using (PushRetrieving())
                    {
                        SetCurrentEvent(TransactionEvent.Refresh);
                        // Lines are cleared before the reload so stale rows do not mix with the
                        // fetched ones.
                        adapter.NonFinBalDirectData.GLJrnDtlMnlSim.Clear();
                        // Reloads by the current header row's SysRowID, so a header row must be
                        // selected.
                        adapter.GetJournal(new Guid(GLJrnHedView.dataView[GLJrnHedView.Row]["SysRowID"].ToString()));
                        NotifyAll();
                    }
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
            // Set whether the reload succeeded, failed or was skipped.
            SetCurrentEvent(TransactionEvent.UpdateFinish); 
        }

        /// <summary>
        /// Rejects the changes of the journal lines and notifies the last view.
        /// </summary>
        private void undoChanges()
        {
            // Only the detail table is rejected; header changes stay pending.
            adapter.NonFinBalDirectData.GLJrnDtlMnlSim.RejectChanges();
            NotifyAll(NotifyType.Undo, LastView);
        }

        /// <summary>
        /// Delete one or more records of JournalDetail.
        /// </summary>
        public void Delete()
        {
            // Nothing to delete in an empty view.
            if (LastView.dataView.Count <= 0)
                return;
            // Key values are copied in the table's PrimaryKey column order, which Rows.Find
            // requires.
            Object[] PrimaryKeyValues = new Object[LastView.dataView.Table.PrimaryKey.Length];      // A object[] for ID fields
            int DC = 0;
            foreach (DataColumn PrimaryKeyColumn in LastView.dataView.Table.PrimaryKey)
            {
                PrimaryKeyValues[DC] = LastView.dataView[LastView.Row][PrimaryKeyColumn.ColumnName];
                DC++;
            }
            //Locates the corresponding data in the dataset.  
            DataRow myRow = adapter.NonFinBalDirectData.Tables[LastView.dataView.Table.TableName].Rows.Find(PrimaryKeyValues);
            if (myRow != null)
            {
                // A row never saved is removed by undoChanges, which rejects every pending detail
                // change, not only this row.
                if (myRow.RowState == DataRowState.Added)
                {
                    SetCurrentEvent(TransactionEvent.DeleteUndone);
                    if (ConfirmDelete(false))
                    {
                        undoChanges();
                        return;
                    }
                }
                else
                {
                    // Saved rows are deleted on the server only after the user confirms.
                    SetCurrentEvent(TransactionEvent.DeleteFinish);
                    if (ConfirmDelete(false) == false)
                        return;
                    PushStatusText(EpiString.GetString("deleting"), true);
                    try
                    {
                        adapter.Delete(myRow);
                        NotifyAll();
                    }
                    catch (Exception ex)
                    {
                        ExceptionBox.Show(ex);
                        // On failure the current row is reinitialized so controls show its current
                        // values.
                        LastView.Notify(new EpiNotifyArgs(this, LastView.Row, NotifyType.Initialize));
                    }
                    finally
                    {
                        PopStatus();
                    }
                }
            }
        }

        /// <summary>
        /// DialogClose
        /// </summary>
        /// <returns></returns>
        public bool OnFormClose()
        {
            // Returns false when no header row is current.
            if (GLJrnHedView.Row < 0)
                return false;
            // On an unchanged header, a blank RowMod becomes "U", which marks the row Modified, so
            // HasChanges is then true and adapter.OnFormClose decides.
            setRowMod(GLJrnHedView.dataView[GLJrnHedView.Row].Row);
            if (!adapter.NonFinBalDirectData.HasChanges())
                return true;
            else
                return adapter.OnFormClose();
        }
        #endregion Public Procedures
        
        //======================================================================
        // Private/Protected Procedures
        //======================================================================
        #region Private/Protected Procedures

        protected void InvokeSearch()
        {
            using (PushRetrieving())
            {
                // Searching needs a current detail row, because the chart of accounts comes from
                // it.
                if (GLJrnDetView.HasRow)
                {
                    String GLAcctValue = string.Empty;
                    String[] SegValues = new string[20];
                    String sErrorMsg = string.Empty;
                    getGLAccountFromSearch(out GLAcctValue, out SegValues, out sErrorMsg);
                    // Applies only a non-empty account that differs from the current one and came
                    // back without an error message.
                    if ((GLAcctValue.Length > 0) && (GLAcctValue != this.GLJrnDetView.dataView[GLJrnDetView.Row]["GLAccount"].ToString()) &&
                        string.IsNullOrWhiteSpace(sErrorMsg))
                    {
                        try
                        {
                            // This assignment fires GLJrnDetView_ColumnChanging, so the account is
                            // validated before segments are copied.
                            this.GLJrnDetView.dataView[GLJrnDetView.Row]["GLAccount"] = GLAcctValue;
                            // Copies SegValue1 to SegValue20 from the array's indexes 0 to 19.
                            for (int i = 1; i <= 20; i++)
                                this.GLJrnDetView.dataView[GLJrnDetView.Row]["SegValue" + i] = SegValues[i - 1];
                            NotifyAll();
                        }
                        catch (UIException)
                        {
                            // The rejection from ColumnChanging lands here; the row keeps its old
                            // account and segments.
                            return; //If user selects 'No' to a confirmation messageboxdon't display the Adapter Method could not be invoke, just try-catch and do nothing.
                        }
                        catch (Exception ex)
                        {
                            ExceptionBox.Show(ex);
                        }
                    }
                }
            }
        }

        private void getGLAccountFromSearch(out String sGLAccount, out String[] sSegValues, out string errMessage)
        {
            String cWhereClause = ""; // reset
            errMessage = "";
            // Reads the current detail row, so the caller must have checked HasRow.
            String CoaCode = GLJrnDetView.dataView[GLJrnDetView.Row]["COACode"].ToString();
            // Outputs start empty, so a cancelled or failed search leaves them empty.
            sGLAccount = string.Empty;
            sSegValues = new string[20];

            SearchOptions lcOptions = new SearchOptions(SearchMode.ShowDialog);
            lcOptions.DataSetMode = DataSetMode.SingleDataSet;
            lcOptions.SelectMode = SelectMode.SingleSelect;
            // Single quotes in the code are doubled so they stay inside the quoted filter value.
            cWhereClause = " COACode ='" + CoaCode.Replace("'", "''") + "' and IsGLAccount = true ";
            lcOptions.PreLoadSearchFilter = cWhereClause;
            lcOptions.CustomArgs.Add("COACode", CoaCode);
            lcOptions.CustomArgs.Add("Statistical", true);
            try
            {
                // Only the first row of the first returned table is used, matching single-select
                // mode.
                DataSet searchDataSet = (DataSet)ProcessCaller.LaunchSearch(this, "GLAcctDispAdapter", lcOptions);
                if (searchDataSet != null && searchDataSet.Tables[0].Rows.Count > 0)
                {
                    sGLAccount = searchDataSet.Tables[0].Rows[0]["GLAccount"].ToString();
                    for (int i = 1; i <= 20; i++)
                        sSegValues[i - 1] = searchDataSet.Tables[0].Rows[0]["SegValue" + i].ToString();
                }
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
        }

        public override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Removing a new delegate for the same method on the same instance
                    // unsubscribes the handler added in TransactionLoad.
                    GLJrnDetView.dataView.Table.ColumnChanging -= new DataColumnChangeEventHandler(GLJrnDetView_ColumnChanging);
                    GLJrnDetView.EpiRowChanging -= new EpiRowChanging(GLJrnDetView_EpiRowChanging);
                }
                catch
                {
                    // A failure to unsubscribe is reported, and base disposal still runs.
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
                }
            }
            base.Dispose(disposing);
        }

        private String GetCodeDescList(String slTableName, String slFieldName)
        {
            return adapter.GetCodeDescList(slTableName, slFieldName);
        }

        /// <summary>
        /// While editing, after write to database, the rowMod will changed, but the dr.rowstate will change too, but 
        /// some result is returned to this level, so have to chage this rowMod even REST now.
        /// </summary>
        /// <param name="dr"></param>
        private void setRowMod(DataRow dr)
        {
            // Example: "" becomes "U", while "A" or "U" stays as it is.
            if (dr["RowMod"].ToString() == "")
                dr["RowMod"] = "U";
        }

        /// <summary>
        /// Callers wrap work in using so the status text pops even on early return or exception.
        /// </summary>
        private StatusDisposer PushRetrieving()
        {
            return PushDisposableStatusText(EpiString.GetString("retrievingData"), true);
        }

        public bool isNewRow(EpiDataView currentView)
        {
            // An empty view has no current row, so it counts as not new.
            if (currentView.dataView.Count == 0)
                return false;
            return currentView.dataView[currentView.Row].Row.RowState == DataRowState.Added;
        }

        public void ClearDataSets()
        {
            clearDS();
        }

        private void clearDS()
        {
            // Clears each view table's whole DataSet, then NotifyAll(true) refreshes all views.
            GLJrnDetView.dataView.Table.DataSet.Clear();
            GLJrnHedView.dataView.Table.DataSet.Clear();
            NotifyAll(true);
        }
        
        #endregion Private/Protected Procedures
        
    }
}
