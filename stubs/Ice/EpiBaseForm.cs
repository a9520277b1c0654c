// Stand-in for the ERP client framework's base form (Ice.Lib.Framework.EpiBaseForm): the form life
// (transaction load, binding of the Epi controls to the views, OnFormLoad, SetDisplay, OnFormLoaded),
// the standard tools and their clicks, and the closing event. Not the real framework.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ice.Lib.ExceptionHandler;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
    public class EpiBaseForm : Form
    {
        private const int WM_CLOSE = 0x0010;
        private readonly EpiTransaction trans;
        private UltraToolbarsManager toolbars;

        public EpiBaseForm() { }

        public EpiBaseForm(IEpiTransaction trans)
        {
            this.trans = trans as EpiTransaction;
        }

        public string EpiGuid { get; set; }
        public string SearchName { get; set; }
        public LaunchFormOptions LaunchFormOpts { get; set; }

        /// <summary>
        /// Takes the form's toolbars: adds the standard tools the designer lacks next to the Save tool
        /// and turns tool clicks into the OnClick methods.
        /// </summary>
        protected void SetupToolbarImages(UltraToolbarsManager manager)
        {
            toolbars = manager;
            UltraToolbar standard = manager.Toolbars.FirstOrDefault(t => t.NonInheritedTools.Exists("SaveTool"));
            foreach (string key in new[] { "RefreshTool", "ClearTool" })
            {
                if (manager.Tools.Exists(key))
                    continue;
                ButtonTool tool = new ButtonTool(key);
                tool.SharedProps.Caption = key.Replace("Tool", string.Empty);
                manager.Tools.Add(tool);
                if (standard != null)
                    standard.NonInheritedTools.Add(new ButtonTool(key));
            }
            manager.ToolClick += OnToolClick;
        }

        private void OnToolClick(object sender, ToolClickEventArgs e)
        {
            // A tool takes no focus: the editor or grid cell still being typed in hands its value on first.
            ValidateChildren();
            if (trans != null)
                trans.SetCurrentEvent(TransactionEvent.None);
            switch (e.Tool.Key)
            {
                case "NewTool": case "NewMenuTool": OnClickNew(); break;
                case "SaveTool": OnClickSave(); break;
                case "DeleteTool": OnClickDelete(); break;
                case "UndoTool": OnClickUndo(); break;
                case "RefreshTool": OnClickRefresh(); break;
                case "ExitTool": Close(); break;
                default:
                    if (trans != null && trans.Views.Any(v => v.AddNewMenu && v.NewToolKey == e.Tool.Key))
                        OnClickNew();
                    break;
            }
        }

        protected virtual void OnClickNew() { }
        protected virtual void OnClickSave() { }
        protected virtual void OnClickDelete() { }
        protected virtual void OnClickUndo() { }
        protected virtual void OnClickRefresh() { }
        protected virtual void OnFormLoad() { }
        protected virtual void SetDisplay() { }
        protected virtual void OnFormLoaded() { }

        protected override void OnLoad(EventArgs e)
        {
            if (trans != null)
            {
                trans.TransactionLoad();
                BindControls(this);
                AddNewMenuEntries();
            }
            OnFormLoad();
            SetDisplay();
            OnFormLoaded();
            if (toolbars != null)
                toolbars.BuildToolbars();
            base.OnLoad(e);
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_CLOSE && trans != null)
                trans.SetCurrentEvent(TransactionEvent.FormClosing);
            base.WndProc(ref m);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && trans != null)
                trans.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>Each view that asks for it gets an entry under the New menu tool.</summary>
        private void AddNewMenuEntries()
        {
            PopupMenuTool newMenu = toolbars == null ? null : toolbars.Tools.Find("NewMenuTool") as PopupMenuTool;
            if (newMenu == null)
                return;
            foreach (EpiDataView view in trans.Views.Where(v => v.AddNewMenu && !toolbars.Tools.Exists(v.NewToolKey)))
            {
                ButtonTool tool = new ButtonTool(view.NewToolKey);
                tool.SharedProps.Caption = view.NewToolCaption;
                toolbars.Tools.Add(tool);
                newMenu.Tools.Add(tool);
            }
        }

        private void BindControls(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                Bind(control);
                BindControls(control);
            }
        }

        private void Bind(Control control)
        {
            IEpiBound bound = control as IEpiBound;
            EpiButton button = control as EpiButton;
            EpiUltraGrid grid = control as EpiUltraGrid;
            string binding = bound != null ? bound.EpiBinding : button != null ? button.EpiBinding : grid != null ? grid.EpiBinding : null;
            if (string.IsNullOrEmpty(binding))
                return;
            string[] parts = binding.Split('.');
            EpiDataView view = trans[parts[0]];
            if (view == null || view.dataView == null)
                return;
            control.Enter += (s, e) => trans.LastView = view;
            if (grid != null)
                BindGrid(grid, view);
            else if (button != null)
            {
                if (parts.Length > 1 && !view.dataView.Table.Columns.Contains(parts[1]))
                    button.Click += (s, e) => trans.OnButtonClick(binding);
            }
            else if (parts.Length > 1 && view.dataView.Table.Columns.Contains(parts[1]))
                BindValue(bound, view, view.dataView.Table.Columns[parts[1]]);
        }

        private void BindValue(IEpiBound control, EpiDataView view, DataColumn column)
        {
            EpiCombo combo = control as EpiCombo;
            if (combo != null && !string.IsNullOrEmpty(combo.EpiTableName))
            {
                MethodInfo codeList = trans.GetType().GetMethod("GetCodeDescList", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (codeList != null)
                    combo.SetCodeList((string)codeList.Invoke(trans, new object[] { combo.EpiTableName, combo.EpiFieldName }));
            }
            EpiViewNotification show = (v, a) =>
            {
                control.EpiValue = view.HasRow ? view.dataView[view.Row][column.ColumnName] : null;
                control.EpiReadOnly = !view.HasRow || view.RowDisabled || true.Equals(column.ExtendedProperties["ReadOnly"]);
                control.EpiSettingStyle = trans.GetControlSetting(control.EpiBinding);
            };
            view.EpiViewNotification += show;
            control.EpiValueCommitted += (s, e) =>
            {
                if (!view.HasRow || control.EpiReadOnly)
                    return;
                try
                {
                    view.dataView[view.Row].Row[column] = control.EpiValue ?? DBNull.Value;
                }
                catch (UIException)
                {
                    // Refused and reported already: the old value stays.
                }
                catch (Exception ex)
                {
                    ExceptionBox.Show(ex);
                }
                show(view, null);
            };
            show(view, null);
        }

        /// <summary>The grid shows the whole view; its current row and the view's move together.</summary>
        private void BindGrid(EpiUltraGrid grid, EpiDataView view)
        {
            grid.DataSource = view.dataView;
            CurrencyManager rows = (CurrencyManager)grid.BindingContext[view.dataView];
            bool moving = false;
            // The move is handed on after the grid has finished its own, since saving the row left
            // changes the rows the grid shows.
            rows.PositionChanged += (s, e) =>
            {
                if (!moving)
                    grid.BeginInvoke((Action)(() =>
                    {
                        if (rows.Position != view.Row && rows.Position >= 0)
                            view.ChangeRow(rows.Position);
                    }));
            };
            view.EpiViewNotification += (v, a) =>
            {
                moving = true;
                try
                {
                    if (view.HasRow && rows.Count > view.Row)
                    {
                        rows.Position = view.Row;
                        grid.Rows[view.Row].ReadOnly = view.RowDisabled;
                    }
                }
                finally
                {
                    moving = false;
                }
            };
        }
    }
}
