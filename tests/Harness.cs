using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Erp.Adapters;
using Erp.UI.App.NonFinBalDirectEntry;
using Ice.Core;
using Ice.Lib.Framework;

namespace Tests
{
    /// <summary>
    /// Opens the entry as the shell does (Launch with a sender, the journal keys and a callback), or as a
    /// dashboard does (the form on a given transaction), on one UI thread, answers the host's message
    /// boxes and searches, and works the window's controls.
    /// </summary>
    internal sealed class Entry : ILaunch, IDisposable
    {
        private static readonly BlockingCollection<Action> uiWork = new BlockingCollection<Action>();

        static Entry()
        {
            Thread ui = new Thread(() => { foreach (Action work in uiWork.GetConsumingEnumerable()) work(); }) { IsBackground = true };
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
        }

        public readonly List<string> Messages = new List<string>();
        public readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        public readonly List<TransactionCallBackArgs> CallBacks = new List<TransactionCallBackArgs>();
        public readonly Guid Token = Guid.NewGuid();
        public SimpleNonFinBalDirectEntryForm Form;
        public Transaction Trans;

        public Session Session { get; } = new Session();

        public static Hashtable Journal(int journalNum)
        {
            return new Hashtable { { "BookID", "MAIN" }, { "FiscalYear", 2026 }, { "FiscalYearSuffix", "" }, { "JournalCode", "ST" }, { "JournalNum", journalNum }, { "FiscalCalendarID", "CAL" } };
        }

        /// <summary>Runs the test body on the UI thread against a newly launched entry.</summary>
        public static void Run(object valueIn, Action<Entry> body)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                uiWork.Add(() =>
                {
                    try
                    {
                        using (Entry entry = new Entry())
                        {
                            entry.Launch(valueIn);
                            body(entry);
                        }
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                    finally
                    {
                        done.Set();
                    }
                });
                done.Wait();
            }
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        private void Launch(object valueIn)
        {
            ServerData.Reload();
            ProcessCaller.ChooseSearchRow = null;
            EpiMessageBox.Answer = (text, buttons) =>
            {
                Messages.Add(text);
                return Answers.Count > 0 ? Answers.Dequeue() : buttons == MessageBoxButtons.OK ? DialogResult.OK : DialogResult.Yes;
            };
            if (valueIn is Transaction)
            {
                // A dashboard's way: the form is built on the caller's transaction and shown with no launch options.
                Form = new SimpleNonFinBalDirectEntryForm((Transaction)valueIn);
                Form.Show();
            }
            else
            {
                LaunchFormOptions options = new LaunchFormOptions { Sender = this, ValueIn = valueIn, CallBackToken = Token, CallBackMethod = (s, a) => CallBacks.Add(a) };
                Form = (SimpleNonFinBalDirectEntryForm)new Ice.Lib.App.Launch().LaunchForm(options);
            }
            Trans = (Transaction)typeof(SimpleNonFinBalDirectEntryForm).GetField("trans", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);
        }

        public EpiDataView Lines { get { return Trans.GLJrnDetView; } }
        public DataRowView Line { get { return Lines.dataView[Lines.Row]; } }
        public DataTable Stored { get { return ServerData.Current.Tables["GLJrnDtlMnlSim"]; } }
        public EpiUltraGrid Grid { get { return Control<EpiUltraGrid>("grdJournalList"); } }

        public DataRow StoredLine(int journalNum, int journalLine)
        {
            return Stored.Rows.Find(new object[] { "MAIN", 2026, "", "ST", journalNum, journalLine });
        }

        public T Control<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        /// <summary>Clicks the first tool (menu entry or tool bar button) with the caption.</summary>
        public void Click(string caption)
        {
            All(Form).OfType<ToolStrip>().SelectMany(s => Items(s.Items)).First(i => i.Text == caption).PerformClick();
        }

        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                yield return control;
                foreach (Control inner in All(control))
                    yield return inner;
            }
        }

        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                if (item is ToolStripDropDownItem)
                    foreach (ToolStripItem inner in Items(((ToolStripDropDownItem)item).DropDownItems))
                        yield return inner;
            }
        }

        /// <summary>Types text into a bound control and leaves it.</summary>
        public void Type(Control control, string text)
        {
            control.Text = text;
            typeof(Control).GetMethod("OnValidated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>Presses a key in a control, as its KeyDown handling sees it.</summary>
        public void Press(Control control, Keys key)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new KeyEventArgs(key) });
        }

        /// <summary>Presses the left mouse button at a point of a control, as its MouseDown handling sees it.</summary>
        public void Press(Control control, System.Drawing.Point at)
        {
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0) });
            Application.DoEvents();
        }

        public void Dispose()
        {
            EpiMessageBox.Answer = (text, buttons) => DialogResult.No;
            if (Form != null && !Form.IsDisposed)
                Form.Dispose();
        }
    }
}
