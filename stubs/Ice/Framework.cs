// Stand-in for the ERP client framework's transaction layer (Ice.Lib.Framework): transactions with
// their named data views, view notifications, row rules, confirmations, status text, searches,
// launch options and callbacks. Not the real framework: plain, working, with only what the
// project's code calls and what the form life needs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Core;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinStatusBar;

namespace Ice.Lib.Framework
{
    public enum NotifyType { Initialize, Change, Undo }
    public enum TransactionEvent
    {
        None, AddUnchanged, AddUndone, Refresh, UpdateFinish, DeleteUndone, DeleteFinish, OnClickNew,
        FormClosing, EpiTransactionCallBackCloseForm
    }
    public enum SettingStyle { None, LikeIfEmpty }
    public enum RuleCondition { Equals, NotEqual }
    public enum StatusTypes { Normal, Warning, Stop }

    public delegate void EpiViewNotification(EpiDataView view, EpiNotifyArgs args);
    public delegate void EpiRowChanging(EpiRowChangingArgs args);
    public delegate bool RowRuleConditionDelegate(object arg1, object arg2);

    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, int column)
        {
            Sender = sender;
            Row = row;
            Column = column;
            NotifyType = NotifyType.Change;
        }

        public EpiNotifyArgs(object sender, int row, NotifyType type)
        {
            Sender = sender;
            Row = row;
            NotifyType = type;
        }

        public object Sender { get; private set; }
        public int Row { get; private set; }
        public int Column { get; private set; }
        public NotifyType NotifyType { get; private set; }
    }

    public class EpiRowChangingArgs : EventArgs
    {
        public EpiRowChangingArgs(EpiDataView view, int currentRow, int proposedRow)
        {
            View = view;
            CurrentRow = currentRow;
            ProposedRow = proposedRow;
        }

        public EpiDataView View { get; private set; }
        public int CurrentRow { get; private set; }
        public int ProposedRow { get; private set; }
    }

    /// <summary>
    /// One named view of a transaction: a DataView with a current row. Moving the row or notifying
    /// evaluates the row rules and raises EpiViewNotification; the host raises EpiRowChanging before a
    /// user moves the row away.
    /// </summary>
    public class EpiDataView
    {
        private readonly List<RowRule> rules = new List<RowRule>();
        private int row = -1;

        public EpiDataView(bool addNewMenu, string newToolKey) : this(addNewMenu, newToolKey, newToolKey) { }

        public EpiDataView(bool addNewMenu, string newToolKey, string newToolCaption)
        {
            AddNewMenu = addNewMenu;
            NewToolKey = newToolKey;
            NewToolCaption = newToolCaption;
        }

        public DataView dataView;
        public bool AddNewMenu { get; private set; }
        public string NewToolKey { get; private set; }
        public string NewToolCaption { get; private set; }
        public string ViewName { get; internal set; }
        public int Column { get; set; }
        /// <summary>True while a DisableRow rule holds for the current row.</summary>
        public bool RowDisabled { get; internal set; }
        internal EpiTransaction Transaction;

        public event EpiViewNotification EpiViewNotification;
        public event EpiRowChanging EpiRowChanging;

        public bool HasRow
        {
            get { return dataView != null && row >= 0 && row < dataView.Count; }
        }

        public int Row
        {
            get { return row; }
            set
            {
                int count = dataView == null ? 0 : dataView.Count;
                row = Math.Max(-1, Math.Min(value, count - 1));
                Raise(new EpiNotifyArgs(Transaction, row, NotifyType.Change));
            }
        }

        public void AddRowRule(RowRule rule)
        {
            rules.Add(rule);
        }

        public void Notify(EpiNotifyArgs args)
        {
            int count = dataView == null ? 0 : dataView.Count;
            if (args.NotifyType == NotifyType.Initialize)
                row = count > 0 ? 0 : -1;
            else if (args.Row >= 0 && args.Row < count)
                row = args.Row;
            else if (row < 0 || row >= count)
                row = count == 0 ? -1 : row < 0 ? 0 : count - 1;
            Raise(args);
        }

        /// <summary>A user moves the current row: EpiRowChanging first, then the move.</summary>
        public void ChangeRow(int newRow)
        {
            if (Transaction != null)
                Transaction.SetCurrentEvent(TransactionEvent.None);
            EpiRowChanging?.Invoke(new EpiRowChangingArgs(this, row, newRow));
            Row = newRow;
        }

        private void Raise(EpiNotifyArgs args)
        {
            if (Transaction != null)
                Transaction.LastView = this;
            foreach (RowRule rule in rules)
                rule.Apply(this);
            EpiViewNotification?.Invoke(this, args);
        }
    }

    /// <summary>A condition on the current row of a view and the actions it switches on and off.</summary>
    public class RowRule
    {
        private readonly List<RuleAction> actions = new List<RuleAction>();
        private readonly string column;
        private readonly RowRuleConditionDelegate conditionDelegate;
        private readonly RuleCondition condition;
        private readonly object value;

        public RowRule(string column, RowRuleConditionDelegate condition, object value)
        {
            this.column = column;
            conditionDelegate = condition;
            this.value = value;
        }

        public RowRule(string column, RuleCondition condition, object value)
        {
            this.column = column;
            this.condition = condition;
            this.value = value;
        }

        public void AddAction(RuleAction action)
        {
            actions.Add(action);
        }

        internal void Apply(EpiDataView view)
        {
            object current = view.HasRow && column != null ? view.dataView[view.Row][column] : null;
            bool holds;
            if (conditionDelegate != null)
                holds = conditionDelegate(current, value);
            else
            {
                bool equal = view.HasRow && current != DBNull.Value && current != null
                             && Convert.ChangeType(current, value.GetType()).Equals(value);
                holds = condition == RuleCondition.Equals ? equal : view.HasRow && !equal;
            }
            actions.ForEach(a => a.Apply(holds));
        }
    }

    public class RuleAction
    {
        private readonly Action<bool> apply;

        private RuleAction(Action<bool> apply)
        {
            this.apply = apply;
        }

        internal void Apply(bool holds)
        {
            apply(holds);
        }

        /// <summary>Makes the view's current row read-only while the rule holds.</summary>
        public static RuleAction DisableRow(EpiTransaction trans, string viewName)
        {
            return new RuleAction(holds => trans[viewName].RowDisabled = holds);
        }

        /// <summary>Gives the controls bound to the binding the style while the rule holds.</summary>
        public static RuleAction AddControlSettings(EpiTransaction trans, string binding, SettingStyle style)
        {
            return new RuleAction(holds => trans.ControlSettings[binding] = holds ? style : SettingStyle.None);
        }
    }

    public class StatusDisposer : IDisposable
    {
        private readonly Action onDispose;

        public StatusDisposer(Action onDispose)
        {
            this.onDispose = onDispose;
        }

        public void Dispose()
        {
            onDispose();
        }
    }

    public interface IEpiTransaction
    {
        void TransactionLoad();
    }

    /// <summary>The primary adapter of a transaction, with the search form it offers.</summary>
    public class EpiAdapter
    {
        public string PrimarySearchForm { get; set; }
    }

    public class EpiTransaction : IEpiTransaction, IDisposable
    {
        private readonly List<EpiDataView> views = new List<EpiDataView>();
        private readonly Stack<string> statusTexts = new Stack<string>();
        internal readonly Dictionary<string, SettingStyle> ControlSettings = new Dictionary<string, SettingStyle>();

        public EpiTransaction(object sender)
        {
            Sender = sender;
            Name = GetType().FullName;
        }

        public object Sender { get; private set; }
        public string Name { get; set; }
        public EpiAdapter PrimaryAdapter { get; set; }
        public UltraStatusPanel StatusPanel { get; set; }
        public EpiDataView LastView { get; set; }
        public bool DialogReject { get; private set; }
        public TransactionEvent CurrentEvent { get; private set; }
        public IEnumerable<EpiDataView> Views { get { return views; } }

        public EpiDataView this[string viewName]
        {
            get { return views.FirstOrDefault(v => v.ViewName == viewName); }
        }

        public virtual void TransactionLoad() { }

        public void Add(string viewName, EpiDataView view)
        {
            view.ViewName = viewName;
            view.Transaction = this;
            views.Add(view);
        }

        public SettingStyle GetControlSetting(string binding)
        {
            SettingStyle style;
            return ControlSettings.TryGetValue(binding, out style) ? style : SettingStyle.None;
        }

        public void SetCurrentEvent(TransactionEvent transactionEvent)
        {
            CurrentEvent = transactionEvent;
        }

        public void NotifyAll()
        {
            NotifyAll(NotifyType.Change, null);
        }

        public void NotifyAll(bool initialize)
        {
            NotifyAll(initialize ? NotifyType.Initialize : NotifyType.Change, null);
        }

        public void NotifyAll(NotifyType type, EpiDataView view)
        {
            foreach (EpiDataView each in views)
                each.Notify(new EpiNotifyArgs(this, each.Row, type));
        }

        /// <summary>
        /// Asks Yes/No/Cancel before saving only when the save was not asked for (adding a line,
        /// closing). No sets DialogReject; Cancel returns false.
        /// </summary>
        public bool ConfirmUpdate(bool noPrompt)
        {
            DialogReject = false;
            if (noPrompt || (CurrentEvent != TransactionEvent.AddUnchanged && CurrentEvent != TransactionEvent.FormClosing))
                return true;
            DialogResult answer = EpiMessageBox.Show("Do you want to save your changes?", "Save", MessageBoxButtons.YesNoCancel);
            DialogReject = answer == DialogResult.No;
            return answer != DialogResult.Cancel;
        }

        public bool ConfirmUndo(bool noPrompt)
        {
            return noPrompt || EpiMessageBox.Show("Undo your changes?", "Undo", MessageBoxButtons.YesNo) == DialogResult.Yes;
        }

        public bool ConfirmDelete(bool noPrompt)
        {
            return noPrompt || EpiMessageBox.Show("Delete this record?", "Delete", MessageBoxButtons.YesNo) == DialogResult.Yes;
        }

        public void PushStatusText(string text, bool busy)
        {
            statusTexts.Push(text);
            ShowStatus();
        }

        public void PopStatus()
        {
            if (statusTexts.Count > 0)
                statusTexts.Pop();
            ShowStatus();
        }

        public StatusDisposer PushDisposableStatusText(string text, bool busy)
        {
            PushStatusText(text, busy);
            return new StatusDisposer(PopStatus);
        }

        private void ShowStatus()
        {
            if (StatusPanel != null)
                StatusPanel.Text = statusTexts.Count > 0 ? statusTexts.Peek() : "Ready";
        }

        protected internal virtual void OnButtonClick(string EpiBinding) { }

        public void Dispose()
        {
            Dispose(true);
        }

        public virtual void Dispose(bool disposing) { }
    }

    public class TransactionCallBackArgs : EventArgs
    {
        public TransactionCallBackArgs(TransactionEvent callBackEvent, object callBackToken, Hashtable data)
        {
            CallBackEvent = callBackEvent;
            CallBackToken = callBackToken;
            Data = data;
        }

        public TransactionEvent CallBackEvent { get; private set; }
        public object CallBackToken { get; private set; }
        public Hashtable Data { get; private set; }
    }

    public class LaunchFormOptions
    {
        public object Sender { get; set; }
        public object ValueIn { get; set; }
        public object CallBackToken { get; set; }
        public bool IsModal { get; set; }
        /// <summary>Called with the form's callbacks (closing) for the caller that launched it.</summary>
        public Action<object, TransactionCallBackArgs> CallBackMethod { get; set; }
    }

    public interface ILaunch
    {
        Session Session { get; }
    }

    /// <summary>Starts a form: builds transaction and form, hands on the options and shows it.</summary>
    public abstract class EpiBaseLaunch : ILaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;
        protected Session session;

        public Session Session { get { return session; } }
        public LaunchFormOptions LaunchFormOptions { get; set; }

        protected abstract void InitializeLaunch();

        public virtual object LaunchForm(object LaunchObject)
        {
            LaunchFormOptions = LaunchObject as LaunchFormOptions;
            InitializeLaunch();
            lForm.LaunchFormOpts = LaunchFormOptions;
            if (LaunchFormOptions != null && LaunchFormOptions.IsModal)
                lForm.ShowDialog();
            else
                lForm.Show();
            return lForm;
        }
    }

    /// <summary>The one message-box entry of the host: a test may answer through Answer.</summary>
    public static class EpiMessageBox
    {
        public static Func<string, MessageBoxButtons, DialogResult> Answer;

        public static DialogResult Show(string text)
        {
            return Show(text, string.Empty, MessageBoxButtons.OK);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            if (Answer != null)
                return Answer(text, buttons);
            return MessageBox.Show(text, caption, buttons);
        }
    }

    public static class ProcessCaller
    {
        /// <summary>Makes the choice of a search in place of the dialog: the index of the chosen row
        /// in the rows given, or -1 to cancel.</summary>
        public static Func<string, DataView, int> ChooseSearchRow;

        /// <summary>
        /// Runs the named search adapter with the options and lets the user choose one of its rows;
        /// the choice comes back as a DataSet, null when cancelled.
        /// </summary>
        public static object LaunchSearch(object sender, string adapterName, SearchOptions options)
        {
            Type type = typeof(ProcessCaller).Assembly.GetTypes().FirstOrDefault(t => t.Name == adapterName && typeof(ISearchAdapter).IsAssignableFrom(t));
            if (type == null)
                throw new ArgumentException("No search adapter named " + adapterName);
            ISearchAdapter adapter = (ISearchAdapter)Activator.CreateInstance(type, sender);
            adapter.BOConnect();
            bool more;
            DataSet rows = adapter.GetList(options, out more);
            DataView found = rows.Tables[0].DefaultView;
            int chosen = ChooseSearchRow != null ? ChooseSearchRow(adapterName, found) : SearchDialog.Choose(adapterName, found);
            if (chosen < 0 || chosen >= found.Count)
                return null;
            DataSet result = rows.Clone();
            result.Tables[0].ImportRow(found[chosen].Row);
            return result;
        }

        /// <summary>Passes a callback of a launched form to the caller that launched it.</summary>
        public static void HandleProcessCallBack(object sender, TransactionCallBackArgs args)
        {
            EpiBaseForm form = sender as EpiBaseForm;
            if (form != null && form.LaunchFormOpts != null && form.LaunchFormOpts.CallBackMethod != null)
                form.LaunchFormOpts.CallBackMethod(sender, args);
        }
    }

    /// <summary>The search dialog: the found rows in a grid, OK takes the selected one.</summary>
    internal class SearchDialog : Form
    {
        internal static int Choose(string title, DataView rows)
        {
            using (SearchDialog dialog = new SearchDialog())
            {
                DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, DataSource = rows };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
                Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 28 };
                buttons.Controls.Add(ok);
                buttons.Controls.Add(cancel);
                dialog.Controls.Add(grid);
                dialog.Controls.Add(buttons);
                dialog.Text = title;
                dialog.Size = new System.Drawing.Size(640, 360);
                dialog.StartPosition = FormStartPosition.CenterScreen;
                dialog.AcceptButton = ok;
                dialog.CancelButton = cancel;
                grid.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) dialog.DialogResult = DialogResult.OK; };
                if (dialog.ShowDialog() != DialogResult.OK || grid.CurrentRow == null)
                    return -1;
                return grid.CurrentRow.Index;
            }
        }
    }

    public class EpiRetrievalSequencer
    {
        public EpiRetrievalSequencer(EpiTransaction trans) { }
    }

    public class EpiStyleSettings
    {
        public bool ApplyToChildren { get; set; }
        public string StyleSetCategory { get; set; }
    }

    public class Win2WebArgs
    {
    }
}

namespace Ice.Lib.Searches
{
    /// <summary>An adapter the host can run a search with, found by its name.</summary>
    public interface ISearchAdapter
    {
        bool BOConnect();
        DataSet GetList(SearchOptions options, out bool hasMoreRecords);
    }
}
