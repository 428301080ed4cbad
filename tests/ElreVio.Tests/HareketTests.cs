/*
 * Tests the frmHareket weighing list against the shared test database. Each test starts from
 * Db.Reset and seeds kantar_hareket through Db.Hareket. It then opens the form in a mode (empty,
 * gunluk or select), with an optional plate prefix, and reads the plate column of dgvHareket back.
 * Message boxes are answered by timers that are set before the key or load that raises them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ElreVio.Tests
{
    public class HareketTests : IDisposable
    {
        frmHareket form;

        public HareketTests()
        {
            // xUnit builds a new instance of the class for each test, so every test starts with
            // empty tables.
            Db.Reset();
        }

        public void Dispose()
        {
            if (form != null) form.Dispose();
        }

        frmHareket Open(string mode, string plaka)
        {
            form = new frmHareket(mode, plaka);
            form.Show();
            // Lets queued window messages run, so the form has finished showing and loading before
            // the test reads it.
            Application.DoEvents();
            return form;
        }

        DataGridView Grid
        {
            get { return Ui.Find<DataGridView>(form, "dgvHareket"); }
        }

        string[] Plates()
        {
            return Grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["plakaDataGridViewTextBoxColumn"].Value).ToArray();
        }

        [Fact]
        public void ListsOpenWeighingsNewestFirstWithTheirNames()
        {
            Db.Exec("insert into stok (ad) values ('Kum'); insert into cari_hesap (ad) values ('Yeşil İnşaat')");
            Db.Hareket(1, "34 AB 1", DateTime.Now, 12000);
            // A second weighing finishes this row, so the list of open weighings leaves it out.
            Db.Hareket(2, "06 CD 2", DateTime.Now, 9000, DateTime.Now, 4000);
            int id = Db.Hareket(3, "34 EF 3", DateTime.Now, 15000);
            // After the reset's identity restart, 1 is the Id of both rows just added to stok and
            // cari_hesap.
            Db.Exec("update kantar_hareket set StokId = 1, FirmaId = 1 where Id = @p0", id);

            Open("", "");

            Assert.Equal(new[] { "34 EF 3", "34 AB 1" }, Plates());
            Assert.Equal("Kum", Grid.Rows[0].Cells["stokIsimDataGridViewTextBoxColumn"].Value);
            Assert.Equal("Yeşil İnşaat", Grid.Rows[0].Cells["firmaIsimDataGridViewTextBoxColumn"].Value);
        }

        [Fact]
        public void PlateGivenAtStartListsOnlyPlatesStartingWithIt()
        {
            Db.Hareket(1, "34 AB 1", DateTime.Now, 12000);
            Db.Hareket(2, "06 34 2", DateTime.Now, 9000);

            Open("", "34");

            Assert.Equal(new[] { "34 AB 1" }, Plates());
        }

        [Fact]
        public void DailyListShowsThePickedDayAndReloadsWhenItChanges()
        {
            DateTime today = DateTime.Today;
            // This is one second before today starts. Row 2 is today's last second and row 3 is
            // tomorrow's first, so only row 2 falls on today.
            Db.Hareket(1, "34 AB 1", today.AddSeconds(-1), 12000);
            Db.Hareket(2, "34 AB 2", today.AddDays(1).AddSeconds(-1), 9000, today.AddDays(1).AddSeconds(-1), 4000);
            Db.Hareket(3, "34 AB 3", today.AddDays(1), 8000);

            Open("gunluk", "");
            Assert.True(Ui.Find<Control>(form, "flowLayoutPanelTarih").Visible);
            Assert.Equal(new[] { "34 AB 2" }, Plates());

            // Setting Value raises ValueChanged, and the grid holds the new day's rows with no
            // DoEvents call.
            Ui.Find<DateTimePicker>(form, "dateTimePicker1").Value = today.AddDays(1);
            Assert.Equal(new[] { "34 AB 3" }, Plates());
        }

        [Fact]
        public void DeleteAsksAndOnlyYesDeletes()
        {
            Db.Hareket(1, "34 AB 1", DateTime.Now, 12000);
            Db.Hareket(2, "34 AB 2", DateTime.Now, 9000);
            Open("", "");
            // The list is newest first, so row 1 of the grid is 34 AB 1.
            Grid.CurrentCell = Grid.Rows[1].Cells[1];

            // The confirmation box is modal, so its answer is set up before the key that opens it.
            Func<string> message = Ui.AnswerMessage(DialogResult.No);
            Ui.Press(form, Keys.Delete);
            Assert.Equal("Bu hareket silinecektir.\nEmin misiniz?", message());
            Assert.Equal(2L, Db.Exec("select count(*) from kantar_hareket"));

            Ui.AnswerMessage(DialogResult.Yes);
            Ui.Press(form, Keys.Delete);
            Assert.Equal(new[] { "34 AB 2" }, Plates());
            // string_agg shows that the deleted row is gone from the table itself, not only from
            // the grid.
            Assert.Equal("34 AB 2", Db.Exec("select string_agg(Plaka, ',') from kantar_hareket"));
        }

        [Fact]
        public void EscapeClosesTheList()
        {
            Open("", "");

            Ui.Press(form, Keys.Escape);

            Assert.False(form.Visible);
        }

        [Fact]
        public void SelectModeReturnsTheDoubleClickedPlate()
        {
            Db.Hareket(1, "34 AB 1", DateTime.Now, 12000);
            Db.Hareket(2, "34 AB 2", DateTime.Now, 9000);
            Open("select", "");
            Grid.CurrentCell = Grid.Rows[1].Cells[1];

            // OnCellDoubleClick is protected, so it is called through reflection with column 1,
            // row 1.
            typeof(DataGridView).GetMethod("OnCellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(Grid, new object[] { new DataGridViewCellEventArgs(1, 1) });

            Assert.False(form.Visible);
            Assert.Equal("34 AB 1", form.Plaka);
        }

        [Fact]
        public void LoadFailureShowsTheErrorAndCloses()
        {
            // A database without its settings table fails the load's first query.
            Db.Exec("alter table ayarlar rename to ayarlar_eski");
            try
            {
                // Set before Open, since the error box shows while the form loads.
                Func<string> message = Ui.AnswerMessage(DialogResult.OK);
                Open("", "");

                Assert.Contains("ayarlar", message());
                Assert.False(form.Visible);
            }
            finally
            {
                // Restored even on failure, because later tests share this database.
                Db.Exec("alter table ayarlar_eski rename to ayarlar");
            }
        }
    }
}
