/*
 * Records a vehicle weighing in kantar_hareket, either as a new row or as an update to the row
 * with the given Id. Load opens a connection, fills the settings table and the stock, account and
 * operator lists, and when editing reads the stored row into hareketRow and the fields, then
 * disposes the connection. Saving checks the plate, derives both dates, both weights and the net
 * from the weighing kind, and builds one parameterized insert or update whose column list comes
 * from the parameters themselves. The eight custom fields exist only as controls created by name
 * and are reached through Controls.Find.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using System.Configuration;
using Yesilmavi.DBGeneric;

namespace ElreVio
{
    /// <summary>
    /// The weighing dialog: a first weighing, a second weighing, a fixed-tare weighing in one step,
    /// or a correction, saved as one row of kantar_hareket.
    /// </summary>
    public class frmTartim : Form
    {
        /// <summary>
        /// The weighbridge that new weighings belong to, whose slips frmHareket prints.
        /// </summary>
        public const int KANTAR_ID = 1;

        private TableLayoutPanel tableLayoutPanel1;
        private Label lblPlaka;
        private TextBox txtPlaka;
        private Label lblTartim;
        private TextBox txtTartim;
        private Label lblStok;
        private ComboBox cmbStok;
        private Label lblDara;
        private TextBox txtDara;
        private Label lblFirma;
        private ComboBox cmbFirma;
        private Label lblMemur;
        private ComboBox cmbMemur;
        private FlowLayoutPanel flowLayoutPanel4;
        private Button btnIptal;
        private Button btnKaydet;

        private dsGenel dsGenel1;
        private dbGeneric dbOperations;
        private DbDataAdapter adapter;

        /// <summary>
        /// Chooses insert or update, and whether Load reads the stored row.
        /// </summary>
        private Constants.KayitTip kayitTip;
        /// <summary>
        /// Decides which weight the typed value fills and whether the tare box shows.
        /// </summary>
        private Constants.TartimTip tartimTip;
        private int? id;
        /// <summary>
        /// The stored row when editing, null otherwise; saving copies its dates and weights, and
        /// Load fills the custom fields only when it is set.
        /// </summary>
        private dsGenel.kantar_hareket_listRow hareketRow;

        /// <summary>
        /// Besides the designer controls, builds labels and boxes named lblOzelAlan1 to 8 and
        /// txtOzelAlan1 to 8; Load and save find them by exactly these names.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblPlaka = new System.Windows.Forms.Label();
            this.txtPlaka = new System.Windows.Forms.TextBox();
            this.lblTartim = new System.Windows.Forms.Label();
            this.txtTartim = new System.Windows.Forms.TextBox();
            this.lblStok = new System.Windows.Forms.Label();
            this.cmbStok = new System.Windows.Forms.ComboBox();
            this.lblDara = new System.Windows.Forms.Label();
            this.txtDara = new System.Windows.Forms.TextBox();
            this.lblFirma = new System.Windows.Forms.Label();
            this.cmbFirma = new System.Windows.Forms.ComboBox();
            this.lblMemur = new System.Windows.Forms.Label();
            this.cmbMemur = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnIptal = new System.Windows.Forms.Button();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.dsGenel1 = new ElreVio.dsGenel();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsGenel1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.Controls.Add(this.lblPlaka, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtPlaka, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTartim, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtTartim, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblStok, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbStok, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblDara, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtDara, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblFirma, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbFirma, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblMemur, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbMemur, 3, 2);
            // The eight custom fields: 1 to 4 on the left, 5 to 8 on the right, each with its label.
            for (int i = 1; i <= 8; i++)
            {
                Label lblOzelAlan = new System.Windows.Forms.Label();
                lblOzelAlan.AutoSize = true;
                lblOzelAlan.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
                lblOzelAlan.Name = "lblOzelAlan" + i;
                lblOzelAlan.Visible = false;
                TextBox txtOzelAlan = new System.Windows.Forms.TextBox();
                txtOzelAlan.Name = "txtOzelAlan" + i;
                txtOzelAlan.Size = new System.Drawing.Size(200, 21);
                txtOzelAlan.TabIndex = 20 + i;
                txtOzelAlan.Visible = false;
                this.tableLayoutPanel1.Controls.Add(lblOzelAlan, i <= 4 ? 0 : 2, 3 + (i - 1) % 4);
                this.tableLayoutPanel1.Controls.Add(txtOzelAlan, i <= 4 ? 1 : 3, 3 + (i - 1) % 4);
            }
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel4, 0, 7);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 300);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // lblPlaka
            // 
            this.lblPlaka.AutoSize = true;
            this.lblPlaka.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.lblPlaka.Name = "lblPlaka";
            this.lblPlaka.Text = "Plaka";
            // 
            // txtPlaka
            // 
            this.txtPlaka.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPlaka.Name = "txtPlaka";
            this.txtPlaka.Size = new System.Drawing.Size(200, 21);
            this.txtPlaka.TabIndex = 0;
            // 
            // lblTartim
            // 
            this.lblTartim.AutoSize = true;
            this.lblTartim.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.lblTartim.Name = "lblTartim";
            this.lblTartim.Text = "Tartım (kg)";
            // 
            // txtTartim
            // 
            this.txtTartim.Name = "txtTartim";
            this.txtTartim.Size = new System.Drawing.Size(200, 21);
            this.txtTartim.TabIndex = 4;
            this.txtTartim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblStok
            // 
            this.lblStok.AutoSize = true;
            this.lblStok.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.lblStok.Name = "lblStok";
            this.lblStok.Text = "Stok";
            // 
            // cmbStok
            // 
            this.cmbStok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStok.Name = "cmbStok";
            this.cmbStok.Size = new System.Drawing.Size(200, 23);
            this.cmbStok.TabIndex = 1;
            // 
            // lblDara
            // 
            this.lblDara.AutoSize = true;
            this.lblDara.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.lblDara.Name = "lblDara";
            this.lblDara.Text = "Dara (kg)";
            this.lblDara.Visible = false;
            // 
            // txtDara
            // 
            this.txtDara.Name = "txtDara";
            this.txtDara.Size = new System.Drawing.Size(200, 21);
            this.txtDara.TabIndex = 5;
            this.txtDara.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDara.Visible = false;
            // 
            // lblFirma
            // 
            this.lblFirma.AutoSize = true;
            this.lblFirma.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.lblFirma.Name = "lblFirma";
            this.lblFirma.Text = "Firma";
            // 
            // cmbFirma
            // 
            this.cmbFirma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFirma.Name = "cmbFirma";
            this.cmbFirma.Size = new System.Drawing.Size(200, 23);
            this.cmbFirma.TabIndex = 2;
            // 
            // lblMemur
            // 
            this.lblMemur.AutoSize = true;
            this.lblMemur.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.lblMemur.Name = "lblMemur";
            this.lblMemur.Text = "Kantar Memuru";
            // 
            // cmbMemur
            // 
            this.cmbMemur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMemur.Name = "cmbMemur";
            this.cmbMemur.Size = new System.Drawing.Size(200, 23);
            this.cmbMemur.TabIndex = 3;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.flowLayoutPanel4, 4);
            this.flowLayoutPanel4.Controls.Add(this.btnIptal);
            this.flowLayoutPanel4.Controls.Add(this.btnKaydet);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(246, 33);
            this.flowLayoutPanel4.TabIndex = 50;
            // 
            // btnIptal
            // 
            this.btnIptal.AutoSize = true;
            this.btnIptal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnIptal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Size = new System.Drawing.Size(117, 27);
            this.btnIptal.TabIndex = 31;
            this.btnIptal.Text = "İPTAL - ESC";
            this.btnIptal.UseVisualStyleBackColor = false;
            this.btnIptal.Click += new System.EventHandler(this.btnIptal_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.AutoSize = true;
            this.btnKaydet.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnKaydet.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(117, 27);
            this.btnKaydet.TabIndex = 30;
            this.btnKaydet.Text = "KAYDET - F2";
            this.btnKaydet.UseVisualStyleBackColor = false;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // dsGenel1
            // 
            this.dsGenel1.DataSetName = "dsGenel";
            this.dsGenel1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmTartim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 300);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.KeyPreview = true;
            this.Name = "frmTartim";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tartım";
            this.Load += new System.EventHandler(this.frmTartim_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTartim_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsGenel1)).EndInit();
            this.ResumeLayout(false);

        }

        public frmTartim(Constants.KayitTip _kayitTip, Constants.TartimTip _tartimTip, int? _id)
        {
            InitializeComponent();
            this.kayitTip = _kayitTip;
            this.tartimTip = _tartimTip;
            this.id = _id;
            // The tare is typed in only for a fixed-tare weighing.
            this.lblDara.Visible = this.txtDara.Visible = (_tartimTip == Constants.TartimTip.DARALI_TARTIM);
        }

        /// <summary>
        /// Static, so every instance shares the logger named "default", which Main configures
        /// before any form opens.
        /// </summary>
        public static ILog logger = LogManager.GetLogger("default");

        /// <summary>
        /// One command serves as the adapter's SelectCommand for every query here and is changed
        /// only through CommandText, so fillCombo works only once it is attached. Any failure, such
        /// as no settings row or no row with the Id, is logged, shown, and closes the form.
        /// </summary>
        private void frmTartim_Load(object sender, EventArgs e)
        {
            DbConnection con = null;
            DbCommand com = null;
            try
            {
                logger.Debug("Tartım Formu Load_Event");
                dbOperations = new dbGeneric(ConfigurationManager.ConnectionStrings["elrevio_dbConnectionString"]);
                logger.Debug("Tartım Formu dbGeneric oluşturuldu.");

                con = dbOperations.getConnection();
                adapter = dbOperations.getAdapter();

                com = con.CreateCommand();
                adapter.SelectCommand = com;

                com.CommandText = "select * from ayarlar ";
                adapter.Fill(dsGenel1.ayarlar);

                // The lists are bound before the stored row is read, since SelectedValue can match
                // an item only once its DataSource is set.
                fillCombo(cmbStok, "select Id, ad from stok order by ad");
                fillCombo(cmbFirma, "select Id, ad from cari_hesap order by ad");
                fillCombo(cmbMemur, "select Id, ad + ' ' + soyad as ad from memur order by ad");

                if (kayitTip == Constants.KayitTip.EDIT)
                {
                    // Fill matches the table's columns by name, so select * fills whichever listed
                    // columns kantar_hareket has.
                    com.CommandText = "select * from kantar_hareket where Id = " + dbOperations.getAppropriateParamName("id");
                    com.Parameters.Add(dbOperations.createParameter("id", ParameterDirection.Input, DbType.Int32, id));
                    adapter.Fill(dsGenel1.kantar_hareket_list);
                    // Throws when no row has that Id; the catch then closes the form.
                    hareketRow = dsGenel1.kantar_hareket_list[0];
                    txtPlaka.Text = hareketRow.IsPlakaNull() ? "" : hareketRow.Plaka;
                    cmbStok.SelectedValue = hareketRow["StokId"];
                    cmbFirma.SelectedValue = hareketRow["FirmaId"];
                    cmbMemur.SelectedValue = hareketRow["MemurId"];
                    // A correction starts from the first weight; a second weighing is typed in.
                    if (tartimTip == Constants.TartimTip.ILK_TARTIM && !hareketRow.IsTartim1Null())
                    {
                        // The format drops trailing zeros, e.g. 12500.50 shows as 12500.5 and
                        // 12500.00 as 12500.
                        txtTartim.Text = hareketRow.Tartim1.ToString("0.##");
                    }
                }

                // A custom field shows only where row 0 of ayarlar gives it a caption.
                for (int i = 1; i <= 8; i++)
                {
                    // ToString turns DBNull into an empty string, so a null caption hides the
                    // field like an empty one; an empty ayarlar table throws here.
                    string caption = dsGenel1.ayarlar[0]["OzelAlan" + i].ToString();
                    // The search includes child controls because the fields sit inside
                    // tableLayoutPanel1, not directly on the form.
                    Control label = this.Controls.Find("lblOzelAlan" + i, true)[0];
                    Control field = this.Controls.Find("txtOzelAlan" + i, true)[0];
                    label.Text = caption;
                    label.Visible = field.Visible = !string.IsNullOrEmpty(caption);
                    if (hareketRow != null)
                    {
                        field.Text = hareketRow["OzelAlan" + i].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                MessageBox.Show(ex.Message);
                this.Close();
            }
            finally
            {
                if (com != null)
                {
                    com.Dispose();
                }
                if (con != null)
                {
                    con.Dispose();
                }
                // Saving opens its own connection and command and never touches the adapter, so it
                // is released here.
                if (adapter != null)
                {
                    adapter.Dispose();
                }
            }
        }

        /// <summary>
        /// Lists the query's rows in the combo box by their "ad", with "id" as the value, and
        /// none selected.
        /// </summary>
        private void fillCombo(ComboBox combo, string sql)
        {
            DataTable table = new DataTable();
            adapter.SelectCommand.CommandText = sql;
            adapter.Fill(table);
            combo.DisplayMember = "ad";
            combo.ValueMember = "id";
            combo.DataSource = table;
            // With nothing selected SelectedValue is null, which save writes as DBNull.
            combo.SelectedIndex = -1;
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            // Only the plate is required; stock, account and operator may stay unselected.
            if (txtPlaka.Text.Trim().Length == 0)
            {
                MessageBox.Show("Plaka giriniz.", "UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtPlaka.Focus();
                return;
            }

            DbConnection con = null;
            DbCommand com = null;
            try
            {
                // Parsed with the current culture; an empty or invalid weight throws, the message
                // is shown and the form stays open.
                decimal tartim = decimal.Parse(txtTartim.Text);
                // One timestamp, so a fixed-tare weighing gets equal Tarih1 and Tarih2.
                DateTime now = DateTime.Now;
                // A first weighing leaves Tarih2, Tartim2 and Net empty, so the row stays in the
                // open list until its second weighing.
                object tarih1 = now, tarih2 = DBNull.Value, tartim1 = tartim, tartim2 = DBNull.Value;
                // The tare goes to Tartim1 and the typed weight to Tartim2, e.g. tare 8000 and
                // weight 23000 store 8000 and 23000 with net 15000.
                if (tartimTip == Constants.TartimTip.DARALI_TARTIM)
                {
                    tarih2 = now;
                    tartim1 = decimal.Parse(txtDara.Text);
                    tartim2 = tartim;
                }
                else if (kayitTip == Constants.KayitTip.EDIT)
                {
                    // Editing keeps the stored dates and second weight; a correction replaces only
                    // Tartim1, so the net is recomputed against the kept Tartim2.
                    tarih1 = hareketRow["Tarih1"];
                    tarih2 = hareketRow["Tarih2"];
                    tartim2 = hareketRow["Tartim2"];
                    if (tartimTip == Constants.TartimTip.SON_TARTIM)
                    {
                        tarih2 = now;
                        tartim1 = hareketRow["Tartim1"];
                        tartim2 = tartim;
                    }
                }
                // Net is set only when both weights are decimals, never when either is DBNull;
                // Math.Abs makes their order irrelevant, so 23000 then 8000 and 8000 then 23000
                // both give 15000.
                object net = (tartim1 is decimal && tartim2 is decimal) ? (object)Math.Abs((decimal)tartim1 - (decimal)tartim2) : DBNull.Value;

                // Load has already disposed its connection, so a new one is opened here.
                con = dbOperations.getConnection();
                com = con.CreateCommand();
                // The order of these parameters becomes the column order of the generated insert
                // and update.
                addParameter(com, "Plaka", DbType.String, txtPlaka.Text);
                addParameter(com, "StokId", DbType.Int32, cmbStok.SelectedValue ?? DBNull.Value);
                addParameter(com, "FirmaId", DbType.Int32, cmbFirma.SelectedValue ?? DBNull.Value);
                addParameter(com, "MemurId", DbType.Int32, cmbMemur.SelectedValue ?? DBNull.Value);
                addParameter(com, "Tarih1", DbType.DateTime, tarih1);
                addParameter(com, "Tarih2", DbType.DateTime, tarih2);
                addParameter(com, "Tartim1", DbType.Decimal, tartim1);
                addParameter(com, "Tartim2", DbType.Decimal, tartim2);
                addParameter(com, "Net", DbType.Decimal, net);
                for (int i = 1; i <= 8; i++)
                {
                    addParameter(com, "OzelAlan" + i, DbType.String, this.Controls.Find("txtOzelAlan" + i, true)[0].Text);
                }

                // Each list starts with a comma, e.g. sets becomes ", Plaka = @Plaka, StokId =
                // @StokId, …"; the insert puts it after its fixed columns and the update cuts it
                // off.
                string columns = "", values = "", sets = "";
                foreach (DbParameter parameter in com.Parameters)
                {
                    string paramName = dbOperations.getAppropriateParamName(parameter.ParameterName);
                    columns += ", " + parameter.ParameterName;
                    values += ", " + paramName;
                    sets += ", " + parameter.ParameterName + " = " + paramName;
                }
                if (kayitTip == Constants.KayitTip.ADD)
                {
                    // No counts per weighbridge: the next number after its last one, 1 for the first.
                    string kantarId = dbOperations.getAppropriateParamName("KantarId");
                    com.CommandText = "insert into kantar_hareket (KantarId, No" + columns + ") values (" + kantarId
                        + ", (select coalesce(max(No), 0) + 1 from kantar_hareket where KantarId = " + kantarId + ")" + values + ")";
                    // Added after the loop, so KantarId appears only in the fixed part of the
                    // insert; its placeholder occurs twice in the text but needs one parameter.
                    addParameter(com, "KantarId", DbType.Int32, KANTAR_ID);
                }
                else
                {
                    com.CommandText = "update kantar_hareket set " + sets.Substring(2) + " where Id = " + dbOperations.getAppropriateParamName("Id");
                    // Added after the loop, so Id only selects the row and is never in the set
                    // list.
                    addParameter(com, "Id", DbType.Int32, id);
                }
                com.ExecuteNonQuery();
                // Reached only after the statement ran; on failure the catch leaves the form open
                // for another try.
                this.Close();
            }
            catch (Exception ex)
            {
                logger.Error(ex);
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (com != null)
                {
                    com.Dispose();
                }
                if (con != null)
                {
                    con.Dispose();
                }
            }
        }

        /// <summary>
        /// Parameters are named without the "@" that getAppropriateParamName adds in the command
        /// text.
        /// </summary>
        private void addParameter(DbCommand com, string name, DbType dbType, object value)
        {
            com.Parameters.Add(dbOperations.createParameter(name, ParameterDirection.Input, dbType, value));
        }

        private void frmTartim_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so F2 and Esc reach this handler even while a field has focus.
            if (e.KeyCode == Keys.F2)
            {
                // PerformClick runs the same checks and save as clicking the button.
                btnKaydet.PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                btnIptal.PerformClick();
            }
        }

        private void btnIptal_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
