/*
 * Tests frmOzelAlanFiltre, which edits an array of eight values in place. Only fields whose
 * caption is set in ayarlar are shown. F2 writes those fields back and sets isFiltersSet, and
 * Escape closes the dialog, leaving the array untouched.
 */
using System.Windows.Forms;
using Xunit;

namespace ElreVio.Tests
{
    public class OzelAlanFiltreTests
    {
        /// <summary>
        /// The dialog writes into this same array, so the asserts read it directly.
        /// </summary>
        string[] values = { "Ali", "gizli", null, null, null, "A-1", null, null };
        frmOzelAlanFiltre dialog;

        public OzelAlanFiltreTests()
        {
            Db.Reset();
            // Only fields 1 and 6 get captions, so the other six stay hidden.
            Db.Exec("update ayarlar set OzelAlan1 = @p0, OzelAlan6 = @p1", "Sürücü", "İrsaliye No");
            dialog = new frmOzelAlanFiltre(values);
            dialog.Show();
            Application.DoEvents();
        }

        [Fact]
        public void F2WritesBackTheCaptionedFieldsOnly()
        {
            Assert.Equal("Sürücü", Ui.Find<Label>(dialog, "lblOzelAlan1").Text);
            Assert.Equal("Ali", Ui.Find<TextBox>(dialog, "txtOzelAlan1").Text);
            Assert.False(Ui.Find<TextBox>(dialog, "txtOzelAlan2").Visible);
            Ui.Find<TextBox>(dialog, "txtOzelAlan1").Text = "Veli";
            Ui.Find<TextBox>(dialog, "txtOzelAlan2").Text = "görünmez";
            // An emptied visible field is written back as an empty string, not null.
            Ui.Find<TextBox>(dialog, "txtOzelAlan6").Text = "";

            Ui.Press(dialog, Keys.F2);

            Assert.True(dialog.isFiltersSet);
            Assert.False(dialog.Visible);
            Assert.Equal(new[] { "Veli", "gizli", null, null, null, "", null, null }, values);
        }

        [Fact]
        public void EscLeavesTheValues()
        {
            Ui.Find<TextBox>(dialog, "txtOzelAlan1").Text = "Veli";

            Ui.Press(dialog, Keys.Escape);

            Assert.False(dialog.isFiltersSet);
            Assert.False(dialog.Visible);
            Assert.Equal(new[] { "Ali", "gizli", null, null, null, "A-1", null, null }, values);
        }
    }
}
