/*
 * Runs each job of the picker through Driver.Launch, with ValueIn either an argument Hashtable
 * built by Args or a bare part number. Assertions on the form run inside the action on the UI
 * thread, while values read from the grid there are kept in locals and compared with the returned
 * row once LaunchForm has returned. The expected rows are those listed for PUMP-100 and VALVE-200
 * under each customer number.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Erp.UI.App.PartXRefSelectEntry;
using Ice.Lib.Framework;
using Xunit;
using static PartXRefSelectEntry.Tests.Driver;

namespace PartXRefSelectEntry.Tests
{
    /// <summary>
    /// One test a job of the picker, each through Launch as the client calls it.
    /// </summary>
    public class JobTests
    {
        [Fact]
        public void StandardPicker_ReturnsTheRowPickedAfterSorting()
        {
            string rowGuid = null, type = null;
            Driver driver = Driver.Launch(Args("PartNum", "PUMP-100", "CustNum", "10"), form =>
            {
                Assert.IsType<PartXRefSelectForm>(form);
                Assert.Equal("Cross-References for PUMP-100", form.Text);
                // With CustNum 10 the list holds three of the four PUMP-100 rows, GLOBEX left out,
                // in the order they were loaded.
                Assert.Equal(new[] { "ACME", "HYDRO", "FLOWTEK" }, Rows(form).Select(r => Cell(r, "DispID")));
                DataGridView grid = Grid(form);
                // Sorting ascending gives ACME, FLOWTEK, HYDRO, so row 1 is FLOWTEK; Select must
                // return that row, not HYDRO, which sat at index 1 before sorting.
                grid.Sort(grid.Columns["DispID"], ListSortDirection.Ascending);
                grid.CurrentCell = grid.Rows[1].Cells["PartNum"];
                rowGuid = Cell(grid.Rows[1], "RowGUID");
                // The grid's Type column comes back under the PartType key of the returned row.
                type = Cell(grid.Rows[1], "Type");
                Find<Button>(form, "btnSelect").PerformClick();
                // Select closes the form itself, before the driver would.
                Assert.False(form.Visible);
            });
            Assert.Equal(rowGuid, driver.ReturnedRow["RowGUID"]);
            Assert.Equal("M", type);
            Assert.Equal("M", driver.ReturnedRow["PartType"]);
            Assert.Equal("PUMP-100", driver.ReturnedRow["PartNum"]);
            Assert.Equal("EA", driver.ReturnedRow["UOM"]);
        }

        [Fact]
        public void ViewOnlyList_ListsThePartWithSelectHidden()
        {
            // A plain string instead of a Hashtable opens the list in view-only mode: every
            // VALVE-200 row, with Select hidden and Cancel shown.
            Driver.Launch("VALVE-200", form =>
            {
                Assert.IsType<PartXRefSelectForm>(form);
                Assert.Equal(4, Rows(form).Count);
                Assert.All(Rows(form), r => Assert.Equal("VALVE-200", Cell(r, "PartNum")));
                Assert.False(Find<Button>(form, "btnSelect").Visible);
                Assert.True(Find<Button>(form, "btnCancel").Visible);
            });
        }

        [Fact]
        public void SearchInPartField_ReplacesTheListAndSelectReturnsFromIt()
        {
            Driver driver = Driver.Launch(Args("PartNum", "PUMP-100"), form =>
            {
                TextBox partField = Find<TextBox>(form, "txtPartNum");
                partField.Focus();
                // The typed text is lowercase and differs from the part number returned later;
                // moving the focus to the grid makes the field run its search.
                partField.Text = "gx-77200";
                Grid(form).Focus();
                Assert.True(Grid(form).Focused);
                // The search replaced the whole list with the one matching row.
                Assert.Equal(new[] { "GLOBEX" }, Rows(form).Select(r => Cell(r, "DispID")));
                Find<Button>(form, "btnSelect").PerformClick();
            });
            Assert.Equal("VALVE-200", driver.ReturnedRow["PartNum"]);
            Assert.Equal("00000000-0000-4000-8000-000000000006", driver.ReturnedRow["RowGUID"]);
        }

        [Fact]
        public void Cancel_ClosesWithEmptyResultAndReturnsNothing()
        {
            Driver driver = Driver.Launch(Args("PartNum", "PUMP-100"), form => Find<Button>(form, "btnCancel").PerformClick());
            // Cancel gives no return value and sets Result on the options to an empty string.
            Assert.Null(driver.Returned);
            Assert.Equal("", driver.Options.Result);

            bool closed = false;
            driver = Driver.Launch(Args("PartNum", "PUMP-100", "Handheld", "YES"), form =>
            {
                Press(Grid(form), Keys.Escape);
                // Read inside the action, because the driver closes any form still open
                // afterwards, so a check after Launch could not tell who closed it.
                closed = !form.Visible;
            });
            Assert.True(closed);
            Assert.Null(driver.Returned);
        }

        [Fact]
        public void HandheldPicker_ShowsKeysInCaptionsAndF2ReturnsTheRow()
        {
            string rowGuid = null;
            // Handheld "Yes" picks the handheld form just as "YES" does, and the lowercase part
            // number is shown upper-cased.
            Driver driver = Driver.Launch(Args("PartNum", "valve-200", "CustNum", "20", "Handheld", "Yes"), form =>
            {
                Assert.IsType<HHPartXRefSelectForm>(form);
                // The handheld form shows its caption on the grpMain group box rather than in the
                // form title.
                Assert.Equal("Cross-References for VALVE-200", Find<GroupBox>(form, "grpMain").Text);
                // Each button text names, on a second line, the key that does the same thing.
                Assert.Equal("Select\nF2", Find<Button>(form, "btnSelect").Text);
                Assert.Equal("Cancel\nEsc", Find<Button>(form, "btnCancel").Text);
                // CustNum 20 gives another three rows, with GLOBEX first and ACME left out.
                Assert.Equal(new[] { "GLOBEX", "HYDRO", "FLOWTEK" }, Rows(form).Select(r => Cell(r, "DispID")));
                DataGridView grid = Grid(form);
                grid.CurrentCell = grid.Rows[2].Cells["PartNum"];
                rowGuid = Cell(grid.Rows[2], "RowGUID");
                // F2 on the grid returns the current row, here FLOWTEK at index 2.
                Press(grid, Keys.F2);
            });
            Assert.Equal(rowGuid, driver.ReturnedRow["RowGUID"]);
            Assert.Equal("M", driver.ReturnedRow["PartType"]);
        }

        [Theory]
        [InlineData("NO", typeof(PartXRefSelectForm))]
        [InlineData("YES", typeof(HHPartXRefSelectForm))]
        public void WrongArguments_WithoutPartNum_ShowInvalidArguments(string handheld, System.Type formType)
        {
            // Without PartNum the form of the chosen type still opens, and the invalid-arguments
            // box the driver closed is the only message.
            Driver driver = Driver.Launch(Args("CustNum", "10", "Handheld", handheld), form => Assert.IsType(formType, form));
            Assert.Equal(new[] { "Invalid arguments: a part number (PartNum) is required." }, driver.Messages);
        }

        [Theory]
        [InlineData("NO")]
        [InlineData("YES")]
        public void ReadOnlyList_RefusesDeletingAndAddingRows(string handheld)
        {
            Driver.Launch(Args("PartNum", "PUMP-100", "Handheld", handheld), form =>
            {
                DataGridView grid = Grid(form);
                grid.Focus();
                grid.CurrentCell = grid.Rows[0].Cells["PartNum"];
                grid.Rows[0].Selected = true;
                // Delete with a whole row selected removes nothing.
                Press(grid, Keys.Delete);
                Assert.Equal(4, Rows(form).Count);
                // Indexing by NewRowIndex shows the placeholder row exists, since the indexer
                // would throw otherwise, yet BeginEdit refuses to edit it, so no row can be added.
                grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells["PartNum"];
                Assert.False(grid.BeginEdit(false));
                Assert.Equal(4, Rows(form).Count);
            });
        }
    }
}
