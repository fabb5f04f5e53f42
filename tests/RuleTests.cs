/*
 * Checks the rules behind the jobs: how CustNum and a missing ValueIn are read, what the part
 * field does when it is left, what Select returns with no row, and how the handheld form handles
 * F2, Left and Right. Each test drives the picker through Driver.Launch and asserts inside the
 * action.
 */
using System.Linq;
using System.Windows.Forms;
using Erp.UI.App.PartXRefSelectEntry;
using Xunit;
using static PartXRefSelectEntry.Tests.Driver;

namespace PartXRefSelectEntry.Tests
{
    /// <summary>
    /// The rules, branches and error paths that the jobs rest on.
    /// </summary>
    public class RuleTests
    {
        [Theory]
        [InlineData("NO")]
        [InlineData("YES")]
        public void CustNumThatIsNoNumber_CountsAsZero(string handheld)
        {
            // A CustNum that does not parse counts as zero, which lists all four PUMP-100 rows,
            // GLOBEX included, unlike CustNum 10 in JobTests.
            Driver.Launch(Args("PartNum", "PUMP-100", "CustNum", "ten", "Handheld", handheld), form =>
                Assert.Equal(new[] { "ACME", "GLOBEX", "HYDRO", "FLOWTEK" }, Rows(form).Select(r => Cell(r, "DispID"))));
        }

        [Fact]
        public void NoValueIn_OpensTheEmptyStandardFormWithoutMessages()
        {
            // A null ValueIn, unlike an argument Hashtable without PartNum, opens an empty
            // standard form and raises no message.
            Driver driver = Driver.Launch(null, form =>
            {
                Assert.IsType<PartXRefSelectForm>(form);
                Assert.Empty(Rows(form));
            });
            Assert.Empty(driver.Messages);
        }

        [Fact]
        public void PartField_EmptyKeepsTheList_UnknownPartKeepsTheFocus()
        {
            Driver.Launch(Args("PartNum", "PUMP-100"), form =>
            {
                TextBox partField = Find<TextBox>(form, "txtPartNum");
                partField.Focus();
                // Leaving the part field unchanged keeps the four loaded rows and lets the focus
                // move.
                Grid(form).Focus();
                Assert.True(Grid(form).Focused);
                Assert.Equal(4, Rows(form).Count);

                partField.Focus();
                partField.Text = "NOPE";
                Grid(form).Focus();
                // An unknown part empties the list and keeps the focus in the field when the grid
                // asks for it.
                Assert.True(partField.Focused);
                Assert.Empty(Rows(form));
                partField.Text = "";
            });
        }

        [Fact]
        public void SelectWithNoRow_ReturnsEveryKeyEmpty()
        {
            Driver driver = Driver.Launch(Args("PartNum", "NOPE"), form =>
            {
                Assert.Empty(Rows(form));
                Find<Button>(form, "btnSelect").PerformClick();
            });
            // Select with an empty list still returns a Hashtable with the four keys, each holding
            // an empty string.
            Assert.Equal(new[] { "", "", "", "" }, new[] { "PartNum", "UOM", "PartType", "RowGUID" }.Select(k => driver.ReturnedRow[k]));
        }

        [Fact]
        public void Handheld_F2DoesNothingWhileSelectIsReadOnly()
        {
            bool openAfterF2 = false;
            Driver driver = Driver.Launch(Args("PartNum", "PUMP-100", "Handheld", "YES"), form =>
            {
                ((Ice.Lib.Framework.EpiButton)Find<Button>(form, "btnSelect")).ReadOnly = true;
                // With Select read-only, F2 neither returns a row nor closes the form, so only the
                // driver's close ends it.
                Press(Grid(form), Keys.F2);
                openAfterF2 = form.Visible;
            });
            Assert.True(openAfterF2);
            Assert.Null(driver.Returned);
        }

        [Fact]
        public void Handheld_LeftAndRightPageTheColumns()
        {
            Driver.Launch(Args("PartNum", "PUMP-100", "Handheld", "YES"), form =>
            {
                DataGridView grid = Grid(form);
                Press(grid, Keys.Right);
                int paged = grid.HorizontalScrollingOffset;
                // Right scrolls the columns sideways, and Left scrolls them back to offset zero.
                Assert.True(paged > 0);
                Press(grid, Keys.Left);
                Assert.Equal(0, grid.HorizontalScrollingOffset);
            });
        }
    }
}
