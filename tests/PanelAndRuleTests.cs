/*
 * Tests for loading by InputParams, clearing the views, the layout of the main panel, the stat
 * format helpers and new-row detection.
 */
using System.Linq;
using System.Windows.Forms;
using Erp.UI.App.NonFinBalDirectEntry;
using Erp.UI.Controls.Combos;
using Ice.Lib.Framework;
using Xunit;

namespace Tests
{
    public class PanelAndRuleTests
    {
        [Fact]
        public void KeysPassedAsInputParamsLoadThatJournal()
        {
            // The same six keys as Entry.Journal, passed as an InputParams object instead of a
            // Hashtable.
            InputParams keys = new InputParams { BookID = "MAIN", FiscalYear = 2026, FiscalYearSuffix = "", JournalCode = "ST", JournalNum = 2, FiscalCalendarID = "CAL" };
            Entry.Run(keys, e =>
            {
                Assert.Equal(2, e.Trans.GLJrnHedView.dataView[0]["JournalNum"]);
                Assert.Equal(2, e.Trans.JournalNum);
                Assert.Empty(e.Messages);
            });
        }

        [Fact]
        public void ClearDataSetsEmptiesBothViews()
        {
            Entry.Run(Entry.Journal(1), e =>
            {
                // After clearing, the line view has no current row (-1) and the bound account
                // editor shows empty text.
                e.Trans.ClearDataSets();
                Assert.Equal(0, e.Trans.GLJrnHedView.dataView.Count);
                Assert.Equal(0, e.Lines.dataView.Count);
                Assert.Equal(-1, e.Lines.Row);
                Assert.Equal("", e.Control<EpiGLAccountEditor>("glaeGLAccount").Text);
            });
        }

        [Fact]
        public void MainPanelBuildsTheGroupAndAccountPanels()
        {
            Entry.Run(Entry.Journal(1), e =>
            {
                // A separate host form is shown so that Visible reports true for the panels, since
                // Visible is false while a parent is unshown.
                using (Form host = new Form())
                {
                    MainPanel main = new MainPanel();
                    host.Controls.Add(main);
                    host.Show();
                    GroupPanel group = main.Controls.OfType<GroupPanel>().Single();
                    Assert.True(group.Visible);
                    Assert.True(group.cboGLBook.Visible);
                    Assert.Equal("Entry Mode", group.Controls.Find("grpEntryMode", true).Single().Text);
                    AccountDataPanel lines = main.Controls.OfType<AccountDataPanel>().Single();
                    // The docking area is searched non-recursively, and its tab pages must come in
                    // the order Detail, List.
                    Assert.Equal(new[] { "Detail", "List" }, lines.Controls.Find("windowDockingArea1", false).Single()
                        .Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>().Select(p => p.Text));
                }
            });
        }

        [Fact]
        public void StatFormatsHaveADecimalPartOnlyAbovePrecisionZero()
        {
            // This runs on the test thread with no form. At precision 0 there is no decimal part;
            // precision 2 appends ".00" to the format and ".nn" to the mask.
            Transaction trans = new Transaction(null);
            Assert.Equal("####,###,###,##0", trans.GetResolvedStatFormat(0));
            Assert.Equal("-nnn,nnn,nnn,nnn", trans.GetResolvedStatMask(0));
            Assert.Equal("####,###,###,##0.00", trans.GetResolvedStatFormat(2));
            Assert.Equal("-nnn,nnn,nnn,nnn.nn", trans.GetResolvedStatMask(2));
        }

        [Fact]
        public void OnlyAnAddedLineIsNew()
        {
            Entry.Run(Entry.Journal(1), e =>
            {
                // A loaded line is not new, an added one is, and once the data is cleared there is
                // no current row to be new.
                Assert.False(e.Trans.isNewRow(e.Lines));
                e.Click("&New");
                Assert.True(e.Trans.isNewRow(e.Lines));
                e.Trans.ClearDataSets();
                Assert.False(e.Trans.isNewRow(e.Lines));
            });
        }
    }
}
