/*
 * Tests for undo, delete, refresh and closing. Each test checks the line view, the server table
 * reached through StoredLine, the recorded Messages and, for closing, the CallBacks the launch
 * options deliver. Queued answers decline a confirmation once, and the harness's default Yes
 * accepts the next.
 */
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

namespace Tests
{
    public class UndoDeleteCloseTests
    {
        [Fact]
        public void UndoRestoresTheLineOnceConfirmed()
        {
            Entry.Run(Entry.Journal(1), e =>
            {
                EpiNumericEditor newBalance = e.Control<EpiNumericEditor>("numNewStatAmount");
                e.Type(newBalance, "60");
                // No on the undo prompt keeps the typed 60. The second Undo has nothing queued, so
                // it gets Yes and restores the loaded 45, leaving the data set with no changes.
                e.Answers.Enqueue(DialogResult.No);
                e.Click("&Undo");
                Assert.Equal(60m, e.Line["NewStatBalance"]);

                e.Click("&Undo");
                Assert.Equal(45m, e.Line["NewStatBalance"]);
                Assert.Equal("45", newBalance.Text);
                Assert.False(e.Trans.GLJrnDetView.dataView.Table.DataSet.HasChanges());
            });
        }

        [Fact]
        public void EscapeInTheGridUndoesANewLine()
        {
            Entry.Run(Entry.Journal(1), e =>
            {
                e.Click("&New");
                // Escape on an added line asks once, gets the default Yes, and removes the line.
                e.Press(e.Grid, Keys.Escape);
                Assert.Equal(4, e.Lines.dataView.Count);
                Assert.Equal("Undo your changes?", e.Messages.Single());
            });
        }

        [Fact]
        public void RefreshShowsWhatTheServerHolds()
        {
            Entry.Run(Entry.Journal(1), e =>
            {
                e.StoredLine(1, 2)["NewStatBalance"] = 77m;
                e.StoredLine(1, 4).Delete();
                // AcceptChanges makes the deletion final in the server table, so Refresh shows
                // three lines.
                e.Stored.AcceptChanges();
                e.Click("Refresh");
                Assert.Equal(3, e.Lines.dataView.Count);
                Assert.Equal(77m, e.Lines.dataView[1]["NewStatBalance"]);
                Assert.Empty(e.Messages);
            });
        }

        [Fact]
        public void DeletingANewLineDiscardsItWithoutTheServer()
        {
            Entry.Run(Entry.Journal(1), e =>
            {
                e.Click("&New");
                // The added line is dropped locally, and journal 1 still has four stored rows.
                e.Click("&Delete");
                Assert.Equal(4, e.Lines.dataView.Count);
                Assert.Equal(4, e.Stored.Rows.Cast<System.Data.DataRow>().Count(r => (int)r["JournalNum"] == 1));
            });
        }

        [Fact]
        public void DeletingASavedLineRemovesItFromTheServerOnceConfirmed()
        {
            Entry.Run(Entry.Journal(1), e =>
            {
                // Column -1 is the row header cell of row 1. Pressing its centre selects that row.
                System.Drawing.Rectangle selector = e.Grid.GetCellDisplayRectangle(-1, 1, false);
                e.Press(e.Grid, new System.Drawing.Point(selector.X + selector.Width / 2, selector.Y + selector.Height / 2));
                Assert.Equal(1, e.Lines.Row);
                // No on the first Delete keeps the line on the server. The second Delete gets Yes
                // and removes it, and the remaining lines keep their numbers 1, 3 and 4.
                e.Answers.Enqueue(DialogResult.No);
                e.Press(e.Grid, Keys.Delete);
                Assert.Equal(4, e.Lines.dataView.Count);
                Assert.NotNull(e.StoredLine(1, 2));

                e.Press(e.Grid, Keys.Delete);
                Assert.Equal(3, e.Lines.dataView.Count);
                Assert.Null(e.StoredLine(1, 2));
                Assert.Equal(new[] { 1, 3, 4 }, e.Lines.dataView.Cast<System.Data.DataRowView>().Select(r => (int)r["JournalLine"]));
            });
        }

        [Fact]
        public void ClosingSavesAndTellsTheCaller()
        {
            Entry.Run(Entry.Journal(1), e =>
            {
                e.Type(e.Control<EpiNumericEditor>("numNewStatAmount"), "48");
                // Closing with a pending change prompts once, and the default Yes saves. The form
                // then reports CloseForm with the token given in the launch options, and is
                // disposed.
                e.Form.Close();
                Assert.Equal("Do you want to save your changes?", e.Messages.Single());
                Assert.Equal(48m, e.StoredLine(1, 1)["NewStatBalance"]);
                TransactionCallBackArgs callBack = e.CallBacks.Single();
                Assert.Equal(TransactionEvent.EpiTransactionCallBackCloseForm, callBack.CallBackEvent);
                Assert.Equal(e.Token, callBack.CallBackToken);
                Assert.True(e.Form.IsDisposed);
            });
        }

        [Fact]
        public void ClosingAFormOpenedWithoutLaunchOptionsSavesAndCloses()
        {
            // Passing a Transaction makes Launch build the form directly, with no launch options,
            // so no callback is wired.
            Erp.UI.App.NonFinBalDirectEntry.Transaction trans = new Erp.UI.App.NonFinBalDirectEntry.Transaction(null)
                { BookID = "MAIN", FiscalYear = 2026, FiscalYearSuffix = "", JournalCode = "ST", JournalNum = 1, FiscalCalendarID = "CAL" };
            Entry.Run(trans, e =>
            {
                e.Type(e.Control<EpiNumericEditor>("numNewStatAmount"), "48");
                e.Click("&Save");
                e.Form.Close();
                Assert.Equal(48m, e.StoredLine(1, 1)["NewStatBalance"]);
                Assert.True(e.Form.IsDisposed);
            });
        }

        [Fact]
        public void AFailedSaveKeepsTheWindowOpen()
        {
            Entry.Run(Entry.Journal(1), e =>
            {
                e.Click("&New");
                // The default Yes to the save prompt triggers a save that fails for the missing
                // account. The error is the last message, the window stays open and visible, and
                // no callback fires.
                e.Form.Close();
                Assert.Contains("a GL account is required", e.Messages.Last());
                Assert.False(e.Form.IsDisposed);
                Assert.True(e.Form.Visible);
                Assert.Empty(e.CallBacks);
            });
        }
    }
}
