/*
 * Tests for adding, filling, saving and rule handling of journal lines. Each test runs through
 * Entry.Run on the harness's single UI thread, against server data reloaded at launch. The tests
 * drive the window by tool caption (Click), by Type (which sets Text and then raises Validated)
 * and by Press. They check results in the line view, in control texts, in the server table through
 * StoredLine, and in Messages, which records every message box text. Queued Answers reply to
 * message boxes in order; with nothing queued, an OK box gets OK and any other box gets Yes.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

namespace Tests
{
    public class EditTests
    {
        [Fact]
        public void NewAddsALineUnderTheHeaderAndFocusesIt()
        {
            Entry.Run(Entry.Journal(1), e =>
            {
                e.Click("&New");
                Assert.Equal(5, e.Lines.dataView.Count);
                Assert.Equal(4, e.Lines.Row);
                Assert.Equal(5, e.Line["JournalLine"]);
                Assert.Equal("CORP", e.Line["COACode"]);
                Assert.Equal("A", e.Line["RowMod"]);
                // The account editor of a newly added line must be editable.
                Assert.False(e.Control<EpiGLAccountEditor>("glaeGLAccount").ReadOnly);
                Assert.Empty(e.Messages);
            });
        }

        [Fact]
        public void NewUnderCorrespondenceAccountingAddsAPairAndFocusesTheFirst()
        {
            // Journal 2 is expected to start with no lines: one New yields two rows numbered 1 and
            // 2, and focus goes to row 0 rather than to the last row.
            Entry.Run(Entry.Journal(2), e =>
            {
                e.Click("New");
                Assert.Equal(2, e.Lines.dataView.Count);
                Assert.Equal(0, e.Lines.Row);
                Assert.Equal(new[] { 1, 2 }, e.Lines.dataView.Cast<DataRowView>().Select(r => (int)r["JournalLine"]));
            });
        }

        [Fact]
        public void NewWithoutAHeaderAddsNothing()
        {
            Entry.Run(Entry.Journal(1), e =>
            {
                // Clearing also empties the header view, so there is no header to attach a line to
                // and GetNewJournalLine returns false.
                e.Trans.ClearDataSets();
                Assert.False(e.Trans.GetNewJournalLine());
                Assert.Equal(0, e.Lines.dataView.Count);
            });
        }

        [Fact]
        public void NewAsksToSavePendingChangesFirst()
        {
            Entry.Run(Entry.Journal(1), e =>
            {
                // This leaves an unsaved change on row 0, which is JournalLine 1, the current line
                // after launch.
                e.Type(e.Control<EpiNumericEditor>("numNewStatAmount"), "50");
                // Cancel on the save prompt aborts New, so the count stays 4. The Yes queued next
                // lets the Insert key save first and then add the line.
                e.Answers.Enqueue(DialogResult.Cancel);
                e.Click("&New");
                Assert.Equal(4, e.Lines.dataView.Count);
                e.Answers.Enqueue(DialogResult.Yes);
                e.Press(e.Grid, Keys.Insert);
                Assert.Equal(5, e.Lines.dataView.Count);
                Assert.Equal(50m, e.StoredLine(1, 1)["NewStatBalance"]);
            });
        }

        [Fact]
        public void TypingAnAccountFillsTheLine()
        {
            Entry.Run(Entry.Journal(1), e =>
            {
                e.Click("&New");
                // The account lookup fills the description, segment 2, the unit code and the
                // current balance, and the numeric editor then shows 86.25.
                e.Type(e.Control<EpiGLAccountEditor>("glaeGLAccount"), "9100-10");
                Assert.Equal("9100-10", e.Line["GLAccount"]);
                Assert.Equal("Overtime Hours", e.Control<EpiTextBox>("txtAcctDesc").Text);
                Assert.Equal("10", e.Line["SegValue2"]);
                Assert.Equal("HRS", e.Line["StatUOMCode"]);
                Assert.Equal(86.25m, e.Line["CurrStatBalance"]);
                Assert.Equal("86.25", e.Control<EpiNumericEditor>("numCurrStatAmount").Text);
            });
        }

        [Fact]
        public void ARefusedAccountKeepsTheOldValue()
        {
            Entry.Run(Entry.Journal(1), e =>
            {
                EpiGLAccountEditor account = e.Control<EpiGLAccountEditor>("glaeGLAccount");
                e.Type(account, "8000-00");
                // Single() proves the first refusal raised exactly one message. The second refusal
                // adds another, read with Last().
                Assert.Contains("not in chart CORP", e.Messages.Single());
                e.Type(account, "1000-00");
                Assert.Contains("not a statistical account", e.Messages.Last());
                // Both refusals leave row 0 with the account and description it was loaded with.
                Assert.Equal("9000-00", e.Line["GLAccount"]);
                Assert.Equal("9000-00", account.Text);
                Assert.Equal("Headcount", e.Line["GLAccountDesc"]);
            });
        }

        [Fact]
        public void TheSearchWritesTheChosenAccountAndItsSegments()
        {
            Entry.Run(Entry.Journal(1), e =>
            {
                string[] offered = null;
                // The hook receives the rows the search offers and returns the index to pick. Here
                // "9200-00" is at index 3 of the four offered accounts.
                ProcessCaller.ChooseSearchRow = (adapter, rows) =>
                {
                    offered = rows.Cast<DataRowView>().Select(r => (string)r["GLAccount"]).ToArray();
                    return offered.ToList().IndexOf("9200-00");
                };
                e.Control<EpiButton>("btnAcct").PerformClick();
                Assert.Equal(new[] { "9000-00", "9100-00", "9100-10", "9200-00" }, offered);
                Assert.Equal("9200-00", e.Line["GLAccount"]);
                Assert.Equal("9200", e.Line["SegValue1"]);
                Assert.Equal("Material Weight", e.Control<EpiTextBox>("txtAcctDesc").Text);

                // Returning -1 picks nothing, so the line keeps its account and no message
                // appears.
                ProcessCaller.ChooseSearchRow = (adapter, rows) => -1;
                e.Control<EpiButton>("btnAcct").PerformClick();
                Assert.Equal("9200-00", e.Line["GLAccount"]);
                Assert.Empty(e.Messages);
            });
        }

        [Fact]
        public void ASavedNewBalanceIsOnTheServer()
        {
            Entry.Run(Entry.Journal(1), e =>
            {
                e.Lines.Row = 1;
                // The typed 1400.756 is stored as 1400.76, rounded to two decimals.
                e.Type(e.Control<EpiNumericEditor>("numNewStatAmount"), "1400.756");
                Assert.Equal(1400.76m, e.Line["NewStatBalance"]);
                e.Click("&Save");
                Assert.Empty(e.Messages);
                Assert.Equal(1400.76m, e.StoredLine(1, 2)["NewStatBalance"]);
                // A successful save clears RowMod. Refresh then reloads from the server, and row 1
                // must still hold the value.
                Assert.Equal("", e.Line["RowMod"]);
                e.Click("Refresh");
                Assert.Equal(1400.76m, e.Lines.dataView[1]["NewStatBalance"]);
            });
        }

        [Fact]
        public void SaveTakesTheValueStillInAGridCellsEdit()
        {
            Entry.Run(Entry.Journal(1), e =>
            {
                e.Grid.CurrentCell = e.Grid.Rows[1].Cells["NewStatBalance"];
                // DoEvents lets the current cell change settle before editing starts. Without it,
                // BeginEdit could act on the old cell.
                Application.DoEvents();
                e.Grid.BeginEdit(true);
                // The text sits only in the cell editor, not yet committed. Save must end the edit
                // and store 1401.
                e.Grid.EditingControl.Text = "1401";
                e.Click("&Save");
                Assert.False(e.Grid.IsCurrentCellInEditMode);
                Assert.Equal(1401m, e.StoredLine(1, 2)["NewStatBalance"]);
            });
        }

        [Fact]
        public void LeavingAChangedRowSavesIt()
        {
            Entry.Run(Entry.Journal(1), e =>
            {
                e.Type(e.Control<EpiNumericEditor>("numNewStatAmount"), "46");
                // Moving the grid to row 1 must save row 0 on its own. An empty Messages list
                // means no save prompt was shown.
                e.Grid.CurrentCell = e.Grid.Rows[1].Cells["GLAccount"];
                Application.DoEvents();
                Assert.Equal(1, e.Lines.Row);
                Assert.Equal(46m, e.StoredLine(1, 1)["NewStatBalance"]);
                Assert.Empty(e.Messages);
            });
        }

        [Fact]
        public void ASaveWithoutAnAccountIsShownAndKeepsTheLine()
        {
            Entry.Run(Entry.Journal(1), e =>
            {
                // A new line without an account fails on save with one message. A second Update
                // also fails, and the line stays in the view but never reaches the server.
                e.Click("&New");
                e.Click("&Save");
                Assert.Contains("a GL account is required", e.Messages.Single());
                Assert.False(e.Trans.Update());
                Assert.Equal(5, e.Lines.dataView.Count);
                Assert.Null(e.StoredLine(1, 5));
            });
        }

        [Fact]
        public void LineRulesFollowTheCurrentLine()
        {
            Entry.Run(Entry.Journal(1), e =>
            {
                EpiGLAccountEditor account = e.Control<EpiGLAccountEditor>("glaeGLAccount");
                // Row 2 is locked in the editor, in the numeric field and in the grid row, and
                // gets SettingStyle.None. Row 3 is open and gets LikeIfEmpty.
                e.Lines.Row = 2;
                Assert.True(account.ReadOnly);
                Assert.True(e.Control<EpiNumericEditor>("numNewStatAmount").ReadOnly);
                Assert.True(e.Grid.Rows[2].ReadOnly);
                Assert.Equal(SettingStyle.None, account.EpiSettingStyle);

                e.Lines.Row = 3;
                Assert.False(account.ReadOnly);
                Assert.Equal(SettingStyle.LikeIfEmpty, account.EpiSettingStyle);

                e.Click("&New");
                e.Line["Statistical"] = 0;
                // Writing the field directly raises no rules. The Change notification reruns them
                // for the current row, and the account stays editable.
                e.Lines.Notify(new EpiNotifyArgs(e.Trans, e.Lines.Row, NotifyType.Change));
                Assert.False(account.ReadOnly);
            });
        }
    }
}
