/*
 * Tests frmTartim as frmHareket opens it: F1 adds a first weighing, F2 finishes the selected one,
 * F3 records a weighing with a given tare in one step, and F4 corrects a listed one. A timer set
 * by Ui.WhenShown fills the modal dialog and presses F2 while the list's key press waits for the
 * dialog to close. Results are read from the newest kantar_hareket row through Column. The
 * constructor seeds one row each in stok, cari_hesap and memur, all with Id 1.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace ElreVio.Tests
{
    /// <summary>
    /// The weighing dialog as frmHareket opens it, from its keys.
    /// </summary>
    public class TartimTests : IDisposable
    {
        frmHareket form;

        public TartimTests()
        {
            Db.Reset();
            Db.Exec("insert into stok (ad) values ('Kum'); insert into cari_hesap (ad) values ('Yeşil İnşaat'); "
                + "insert into memur (ad, soyad) values ('Ali', 'Kaya')");
        }

        public void Dispose()
        {
            form.Dispose();
        }

        void Open(string mode)
        {
            form = new frmHareket(mode, "");
            form.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Presses the key on the list; the dialog it opens gets the fields (null leaves a field
        /// as it opened) and then F2.
        /// </summary>
        void Weigh(Keys key, string plaka, string tartim, string dara = null)
        {
            // Registered before the key, because the dialog is modal and Ui.Press returns only
            // after it closes.
            Ui.WhenShown<frmTartim>(dialog =>
            {
                if (plaka != null) Ui.Find<TextBox>(dialog, "txtPlaka").Text = plaka;
                if (tartim != null) Ui.Find<TextBox>(dialog, "txtTartim").Text = tartim;
                if (dara != null) Ui.Find<TextBox>(dialog, "txtDara").Text = dara;
                Ui.Press(dialog, Keys.F2);
            });
            Ui.Press(form, key);
        }

        DataGridView Grid
        {
            get { return Ui.Find<DataGridView>(form, "dgvHareket"); }
        }

        object Column(string sql)
        {
            // Joining columns with || lets one scalar compare several of the newest row's values.
            return Db.Exec("select " + sql + " from kantar_hareket order by Id desc limit 1");
        }

        [Fact]
        public void FirstWeighingAddsAnOpenWeighingWithTheNextNumber()
        {
            // A finished weighing numbered 7 on kantar 1, so the next number is 8; being finished,
            // it stays out of the list.
            Db.Hareket(7, "06 ZZ 9", DateTime.Now.AddDays(-1), 9000, DateTime.Now.AddDays(-1), 3000);
            Open("");

            Ui.WhenShown<frmTartim>(dialog =>
            {
                Ui.Find<TextBox>(dialog, "txtPlaka").Text = "34 ABC 12";
                Ui.Find<TextBox>(dialog, "txtTartim").Text = "12500";
                // Index 0 is the only seeded row, Id 1.
                Ui.Find<ComboBox>(dialog, "cmbStok").SelectedIndex = 0;
                Ui.Find<ComboBox>(dialog, "cmbFirma").SelectedIndex = 0;
                Ui.Find<ComboBox>(dialog, "cmbMemur").SelectedIndex = 0;
                Ui.Press(dialog, Keys.F2);
            });
            Ui.Press(form, Keys.F1);

            // Weights come back with two decimals.
            Assert.Equal("1 8 12500.00 1 1 1", Column("KantarId || ' ' || No || ' ' || Tartim1 || ' ' || StokId || ' ' || FirmaId || ' ' || MemurId"));
            Assert.Equal(true, Column("Tarih1 is not null and Tarih2 is null and Tartim2 is null and Net is null"));
            Assert.Equal(1, Grid.Rows.Count);
            Assert.Equal("34 ABC 12", Grid.Rows[0].Cells["plakaDataGridViewTextBoxColumn"].Value);
            Assert.Equal("Kum", Grid.Rows[0].Cells["stokIsimDataGridViewTextBoxColumn"].Value);
            Assert.Equal("Yeşil İnşaat", Grid.Rows[0].Cells["firmaIsimDataGridViewTextBoxColumn"].Value);
        }

        [Fact]
        public void SecondWeighingFinishesTheSelectedWeighing()
        {
            Db.Hareket(1, "34 ABC 12", DateTime.Now.AddMinutes(-30), 12500);
            Open("");

            // The only open weighing is the selected row. 12500 - 4200 gives a Net of 8300, and
            // the finished row leaves the list.
            Weigh(Keys.F2, null, "4200");

            Assert.Equal("4200.00 8300.00", Column("Tartim2 || ' ' || Net"));
            Assert.Equal(true, Column("Tarih2 > Tarih1"));
            Assert.Equal(0, Grid.Rows.Count);
        }

        [Fact]
        public void FixedTareWeighingIsFinishedInOneStep()
        {
            Open("");

            // Gross 15000 with tare 4000: the tare is stored as Tartim1, the gross as Tartim2, and
            // Net is 11000.
            Weigh(Keys.F3, "34 DEF 34", "15000", "4000");

            Assert.Equal("1 4000.00 15000.00 11000.00", Column("No || ' ' || Tartim1 || ' ' || Tartim2 || ' ' || Net"));
            Assert.Equal(true, Column("Tarih2 = Tarih1"));
            Assert.Equal(0, Grid.Rows.Count);
        }

        [Fact]
        public void CorrectionSavesTheChangesAndNetFollowsTheFirstWeight()
        {
            Db.Hareket(1, "34 ABC 12", DateTime.Today.AddHours(8), 12000, DateTime.Today.AddHours(9), 4000);
            // The daily list shows this finished weighing dated today, so F4 has a row to correct.
            Open("gunluk");

            // The plate and first weight change, and Net becomes 13000 - 4000 = 9000.
            Weigh(Keys.F4, "34 ABC 13", "13000");

            Assert.Equal("34 ABC 13 13000.00 4000.00 9000.00", Column("Plaka || ' ' || Tartim1 || ' ' || Tartim2 || ' ' || Net"));
            Assert.Equal("34 ABC 13", Grid.Rows[0].Cells["plakaDataGridViewTextBoxColumn"].Value);
        }

        [Fact]
        public void EmptyPlateIsRefusedAndCancelSavesNothing()
        {
            Open("");
            Func<string> message = null;
            bool stayedOpen = false;

            Ui.WhenShown<frmTartim>(dialog =>
            {
                Ui.Find<TextBox>(dialog, "txtTartim").Text = "12500";
                // Set inside the dialog, since the refusal box is modal too.
                message = Ui.AnswerMessage(DialogResult.OK);
                Ui.Press(dialog, Keys.F2);
                // Read after the refused F2, before Escape closes the dialog.
                stayedOpen = dialog.Visible;
                Ui.Press(dialog, Keys.Escape);
            });
            Ui.Press(form, Keys.F1);

            Assert.Equal("Plaka giriniz.", message());
            Assert.True(stayedOpen);
            // Escape cancelled, so nothing was saved.
            Assert.Equal(0L, Db.Exec("select count(*) from kantar_hareket"));
        }
    }
}
