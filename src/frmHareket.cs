/*
 * Lists weighing movements in a grid bound to dsGenel.kantar_hareket_list and lets the user add,
 * edit, delete and print them. Load must run first: it creates dbOperations, fills dsGenel.ayarlar
 * (read by printing) and attaches the print handlers before the first fillHareket. In "gunluk"
 * mode rows are filtered to the day in the date picker; otherwise only rows whose Tarih2 is null
 * are shown. Each button opens a modal frmTartim or runs a delete, then calls fillHareket to
 * reload the grid. In "select" mode, double-clicking a row stores its plate in Plaka and closes
 * the form so the caller can read it.
 */
using System;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Windows.Forms;
using Yesilmavi.DBGeneric;

namespace ElreVio
{
    public partial class frmHareket : Form
    {
        /// <summary>
        /// _mode must not be null, because mode.Equals is called on it here and in fillHareket.
        /// Only "gunluk" shows the date panel.
        /// </summary>
        public frmHareket(string _mode, string _defaultPlakaText)
        {
            InitializeComponent();
            this.mode = _mode;
            this.defaultPlakaText = _defaultPlakaText;
            if (mode.Equals("gunluk")) {
                this.flowLayoutPanelTarih.Visible = true;
            } else {
                this.flowLayoutPanelTarih.Visible = false;
            }
        }

        /// <summary>
        /// One static logger shared by every instance of this form.
        /// </summary>
        public static log4net.ILog logger = log4net.LogManager.GetLogger("default");

        /// <summary>
        /// Stays null until frmHareket_Load runs; fillHareket, deleteRow and printing all depend on
        /// it.
        /// </summary>
        dbGeneric dbOperations = null;

        /// <summary>
        /// fillHareket replaces this with a new adapter from getAdapter on every call and disposes
        /// it in its finally block.
        /// </summary>
        System.Data.Common.DbDataAdapter adapter;

        /// <summary>
        /// The code compares this to "gunluk" (filter by day) and "select" (double-click returns a
        /// plate); any other value lists rows whose Tarih2 is null.
        /// </summary>
        string mode = null;
        /// <summary>
        /// Used only as the plate-prefix filter for the first load; later refreshes pass "" and
        /// show every plate.
        /// </summary>
        string defaultPlakaText = null;

        private void frmHareket_Load(object sender, EventArgs e)
        {
            System.Data.Common.DbConnection objDbConnection = null;
            System.Data.Common.DbCommand objDbCommand = null;
            try
            {
                logger.Debug("Hareket Formu Load_Event");
                this.dbOperations = new dbGeneric(ConfigurationManager.ConnectionStrings["elrevio_dbConnectionString"]);
                logger.Debug("Hareket Formu dbGeneric oluşturuldu.");
                objDbConnection = this.dbOperations.getConnection();
                this.adapter = this.dbOperations.getAdapter();
                objDbCommand = objDbConnection.CreateCommand();
                this.adapter.SelectCommand = objDbCommand;
                // printerEtiket_PrintPage reads ayarlar[0], so printing needs at least one row
                // loaded here.
                objDbCommand.CommandText = "select * from ayarlar ";
                this.adapter.Fill(this.dsGenel.ayarlar);

                // StandardPrintController prints without the status dialog that PrintDocument
                // shows by default.
                this.printerEtiket.PrintController = new StandardPrintController();
                // The handlers are attached here rather than in the designer, so they are added
                // once each time the form loads.
                this.printerEtiket.PrintPage += printerEtiket_PrintPage;
                this.printerEtiket.EndPrint += printerEtiket_EndPrint;
            
                fillHareket(defaultPlakaText);

            }
            catch (Exception ex)
            {
                // Any failure during setup or the first fill is logged and shown, and the form
                // closes instead of opening half-initialised.
                logger.Error(ex);
                MessageBox.Show(ex.Message);
                this.Close();
            }
            finally {
                if (objDbCommand != null) objDbCommand.Dispose();
                if (objDbConnection != null) objDbConnection.Dispose();
            }
        }

        
        /// <summary>
        /// Rebuilds and runs the list query, replacing the grid's rows. For example, in "gunluk"
        /// mode with plaka "34AB" the query gets the conditions Tarih1 &gt;= tarih1, Tarih1 &lt;
        /// tarih2 and plaka like "34AB%". Errors propagate to the caller.
        /// </summary>
        void fillHareket(string plaka) {
            System.Data.Common.DbConnection objDbConnection = null;
            System.Data.Common.DbCommand objDbCommand = null;
            try
            {
                
                string sql = "select h.*,s.ad as StokIsim,c.ad as FirmaIsim from kantar_hareket h";
                sql += " left outer join stok s on h.stokId = s.Id";
                sql += " left outer join cari_hesap c on h.FirmaId = c.Id";
                // Both branches add a where clause, so the plate condition below can always start
                // with "and".
                if (mode.Equals("gunluk")) {
                    sql +=" where h.Tarih1 >= "+ dbOperations.getAppropriateParamName("tarih1");
                    sql +=" and h.Tarih1 < "+ dbOperations.getAppropriateParamName("tarih2");
                } else {
                    sql += " where h.Tarih2 is null ";
                }
                if (!string.IsNullOrEmpty(plaka))
                {
                    sql += " and plaka like " + dbOperations.getAppropriateParamName("plaka");
                }
                // Highest No first.
                sql +=" order by no desc ";


                objDbConnection = this.dbOperations.getConnection();
                
                adapter = this.dbOperations.getAdapter();
                objDbCommand = objDbConnection.CreateCommand();
                objDbCommand.CommandText = sql;
                if(mode.Equals("gunluk")) {
                    // The range runs from midnight of the picked day up to, but not including,
                    // midnight of the next day. The parameter names must match the names used in
                    // the SQL above.
                    objDbCommand.Parameters.Add(this.dbOperations.createParameter("tarih1", ParameterDirection.Input, DbType.DateTime, this.dateTimePicker1.Value.Date));
                    objDbCommand.Parameters.Add(this.dbOperations.createParameter("tarih2", ParameterDirection.Input, DbType.DateTime, this.dateTimePicker1.Value.Date.AddDays(1).Date));
                }
                if (!string.IsNullOrEmpty(plaka))
                {
                    // The trailing % turns the like into a prefix match on the plate.
                    objDbCommand.Parameters.Add(this.dbOperations.createParameter("plaka", ParameterDirection.Input, DbType.String, plaka+"%"));
                }
                adapter.SelectCommand = objDbCommand;
                // Clearing first stops rows from the previous query from staying in the table.
                this.dsGenel.kantar_hareket_list.Clear();
                adapter.Fill(this.dsGenel.kantar_hareket_list);
                
            }
            catch (Exception ex)
            { throw ex; }
            finally {
                if (objDbCommand != null) objDbCommand.Dispose();
                if (objDbConnection != null) objDbConnection.Dispose();
                if (adapter != null) adapter.Dispose();
            }
        }

        /// <summary>
        /// Wired to btnTartim1 (F1). Opens a modal first-weighing entry and reloads without a plate
        /// filter after the dialog closes.
        /// </summary>
        private void btnYeni_Click(object sender, EventArgs e)
        {
            frmTartim entry = new frmTartim(Constants.KayitTip.ADD, Constants.TartimTip.ILK_TARTIM, null);
            entry.ShowDialog();
            fillHareket("");
        }

        /// <summary>
        /// With more than one arac row, Enter or Down moves focus on with Tab. With exactly one
        /// row, Enter acts like a double-click on the grid and Down tabs. With no rows, nothing
        /// happens.
        /// </summary>
        private void txtPlaka_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (this.dsGenel.arac.Rows.Count > 1)
            {
                if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");

                }
            }
            else if (this.dsGenel.arac.Rows.Count == 1)
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The indices (0,0) only pass the header check; the handler acts on the
                    // binding source's current row.
                    dgvHareket_CellDoubleClick(this.dgvHareket, new DataGridViewCellEventArgs(0,0));
                }
                else if (e.KeyCode == Keys.Down)
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");

                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so these keys reach the form even when the grid has focus.
        /// PerformClick sends each key through the same handler as its button.
        /// </summary>
        private void frmHareket_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F1)
            {
                this.btnTartim1.PerformClick();
            }
            if (e.KeyCode == Keys.F2)
            {
                this.btnTartim2.PerformClick();
            }
            if (e.KeyCode == Keys.F3)
            {
                this.btnTartimSabit.PerformClick();
            }
            if (e.KeyCode == Keys.F4)
            {
                this.btnDuzelt.PerformClick();
            }
            if (e.KeyCode == Keys.Delete)
            {
                this.btnSil.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            
        }

        /// <summary>
        /// Opens the current row for editing as a first weighing, then reloads the list. Does
        /// nothing when no row is current.
        /// </summary>
        private void btnDuzelt_Click(object sender, EventArgs e)
        {
            DataRowView drView = (DataRowView)kantarhareketlistBindingSource.Current;
            if (drView != null && drView.Row != null)
            {
                dsGenel.kantar_hareket_listRow row = drView.Row as dsGenel.kantar_hareket_listRow;
                    
                frmTartim entry = new frmTartim(Constants.KayitTip.EDIT, Constants.TartimTip.ILK_TARTIM,row.Id);
                entry.ShowDialog();
                fillHareket("");
            }
        }

        private void dgvHareket_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Negative indices come from header clicks and are ignored. Outside "select" mode, a
        /// double-click does the same as F4.
        /// </summary>
        private void dgvHareket_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                if (mode.Equals("select"))
                {
                    DataRowView drView = (DataRowView)kantarhareketlistBindingSource.Current;
                    if (drView != null && drView.Row != null)
                    {
                        dsGenel.kantar_hareket_listRow row = drView.Row as dsGenel.kantar_hareket_listRow;
                        // Set before Close so the caller can read Plaka after the dialog returns.
                        plaka = row.Plaka;
                        Close();
                    }
                }
                else {
                    this.btnDuzelt.PerformClick();
                }
            }
        }
        /// <summary>
        /// Stays null unless a row was chosen in "select" mode.
        /// </summary>
        string plaka = null;
        public string Plaka {
            get {
                return plaka;
            }
        }
        /// <summary>
        /// Enter in the grid is treated as a double-click on the current cell;
        /// DataGridViewCellEventArgs takes the column index first and the row index second.
        /// </summary>
        private void dgvHareket_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return && this.dgvHareket.CurrentCell != null)
            {
                this.dgvHareket_CellDoubleClick(sender, new DataGridViewCellEventArgs(
                    this.dgvHareket.CurrentCell.ColumnIndex,
                    this.dgvHareket.CurrentCell.RowIndex));
            }
        }

        private void txtPlaka_TextChanged(object sender, EventArgs e)
        {

        }

        private void frmHareket_Shown(object sender, EventArgs e)
        {

        }

        private void btnTartimSabit_Click(object sender, EventArgs e)
        {
            // Adds a new DARALI_TARTIM record.
            frmTartim entry = new frmTartim(Constants.KayitTip.ADD, Constants.TartimTip.DARALI_TARTIM, null);
            // The list is reloaded after the dialog closes so the new record appears.
            entry.ShowDialog();
            fillHareket("");
        }

        
        /// <summary>
        /// Deletes the current row after confirmation, inside a transaction, then reloads the list.
        /// Returns early when no row is current.
        /// </summary>
        private void deleteRow()
        {
            System.Data.Common.DbConnection objDbConnection = null;
            System.Data.Common.DbCommand objDbCommand = null;
            System.Data.Common.DbTransaction objDbTransaction = null;
            try
            {
            

                DataRowView drView = (DataRowView)kantarhareketlistBindingSource.Current;
                if (drView == null || drView.Row == null) return;
                dsGenel.kantar_hareket_listRow row = drView.Row as dsGenel.kantar_hareket_listRow;
                // The Id is read before the dialog is shown, while the row is still current.
                int id = row.Id;
                
                // The default button is No, and any answer other than Yes, including Cancel or
                // closing the box, aborts the delete.
                if (System.Windows.Forms.MessageBox.Show("Bu hareket silinecektir.\nEmin misiniz?", "UYARI",
                    System.Windows.Forms.MessageBoxButtons.YesNoCancel,
                    System.Windows.Forms.MessageBoxIcon.Exclamation,
                    System.Windows.Forms.MessageBoxDefaultButton.Button2
                    ) != System.Windows.Forms.DialogResult.Yes)
                {
                    return;
                }
                objDbConnection = this.dbOperations.getConnection();
                objDbTransaction = objDbConnection.BeginTransaction();
                objDbCommand = objDbConnection.CreateCommand();
                objDbCommand.Transaction = objDbTransaction;
                objDbCommand.CommandText = @"delete from kantar_hareket where Id = "+dbOperations.getAppropriateParamName("id");
                objDbCommand.Parameters.Add(dbOperations.createParameter("id", ParameterDirection.Input, DbType.Int32, id));
                objDbCommand.ExecuteNonQuery();
                objDbTransaction.Commit();
                // The list is reloaded only after the commit succeeds.
                fillHareket("");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally {
                if (objDbTransaction != null) objDbTransaction.Dispose();
                if (objDbCommand != null) objDbCommand.Dispose();
                if (objDbConnection != null) objDbConnection.Dispose();
                if (adapter != null) adapter.Dispose();
            }
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            deleteRow();
        }

        /// <summary>
        /// Draws one page for the current grid row through Constants.PrintTartim, using the row's
        /// No and the first ayarlar row. HasMorePages is left false, so each job prints a single
        /// page.
        /// </summary>
        private void printerEtiket_PrintPage(object sender,PrintPageEventArgs e)
        {
            try
            {
                DataRowView drView = (DataRowView)kantarhareketlistBindingSource.Current;
                if (drView != null && drView.Row != null)
                {
                    dsGenel.kantar_hareket_listRow row = drView.Row as dsGenel.kantar_hareket_listRow;
                    Constants.PrintTartim(logger, dbOperations, frmTartim.KANTAR_ID,row.No, this.dsGenel.ayarlar[0],e);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Opens the current row for its second weighing, then reloads the list.
        /// </summary>
        private void btnTartim2_Click(object sender, EventArgs e)
        {
            DataRowView drView = (DataRowView)kantarhareketlistBindingSource.Current;
            if (drView != null && drView.Row != null)
            {
                dsGenel.kantar_hareket_listRow row = drView.Row as dsGenel.kantar_hareket_listRow;
                    
                frmTartim entry = new frmTartim(Constants.KayitTip.EDIT, Constants.TartimTip.SON_TARTIM, row.Id);
                entry.ShowDialog();
                fillHareket("");
            }

        }

        /// <summary>
        /// Any date change reloads the list; outside "gunluk" mode the date panel is hidden and the
        /// query ignores the date.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            this.fillHareket("");
        }

        private void btnYazdir_Click(object sender, EventArgs e)
        {
            // Print raises PrintPage and then EndPrint before it returns, so the line feeds in
            // printerEtiket_EndPrint run before this message box appears.
            this.printerEtiket.Print();

            MessageBox.Show("Kağıdı Geri Çekmek için bir tuşa basınız.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2);

            // The reverse feeds are sent only after the user dismisses the message box.
            for (int i = 0; i < 3; i++)
            {
                Constants.doReverseLineFeed(this.printerEtiket.PrinterSettings.PrinterName, 238);
            }
        }

        /// <summary>
        /// Sends six single line feeds to the same printer after every print job.
        /// </summary>
        private void printerEtiket_EndPrint(object sender, PrintEventArgs e)
        {
            for (int i = 0; i < 6; i++)
            {
                Constants.doLineFeed(this.printerEtiket.PrinterSettings.PrinterName, 1);
            }
        }
    }
}
