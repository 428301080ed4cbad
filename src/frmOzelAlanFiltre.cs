/*
 * Shows a dialog for editing up to eight custom-field filter values held in a caller-supplied
 * string array. On load it fills the typed dataset's ayarlar table and reads its first row. A
 * label and text box pair is shown only when that row names the field, and the name becomes the
 * label text. Save copies the shown boxes back into the same array and sets isFiltersSet, while
 * cancel clears the flag. The caller reads both after the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using log4net;
using System.Configuration;
using Yesilmavi.DBGeneric;
using System.Management;

namespace ElreVio
{
    public class frmOzelAlanFiltre : Form
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblOzelAlan1;
        private TextBox txtOzelAlan1;
        private Label lblOzelAlan2;
        private Label lblOzelAlan3;
        private Label lblOzelAlan4;
        private Label lblOzelAlan5;
        private TextBox txtOzelAlan5;
        private Label lblOzelAlan6;
        private Label lblOzelAlan7;
        private Label lblOzelAlan8;
        private TextBox txtOzelAlan6;
        private TextBox txtOzelAlan7;
        private TextBox txtOzelAlan8;
        private TextBox txtOzelAlan2;
        private TextBox txtOzelAlan3;
        private TextBox txtOzelAlan4;
        private FlowLayoutPanel flowLayoutPanel4;
        private Button btnIptal;
        private Button btnKaydet;

        private dsGenel dsGenel1;
        private dbGeneric dbOperations;
        private DbDataAdapter adapter;

        /// <summary>
        /// Entry i-1 belongs to field i, so the array needs at least eight entries.
        /// </summary>
        public string[] ozelAlanValues;
        public bool isFiltersSet;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblOzelAlan1 = new System.Windows.Forms.Label();
            this.txtOzelAlan1 = new System.Windows.Forms.TextBox();
            this.lblOzelAlan2 = new System.Windows.Forms.Label();
            this.lblOzelAlan3 = new System.Windows.Forms.Label();
            this.lblOzelAlan4 = new System.Windows.Forms.Label();
            this.lblOzelAlan5 = new System.Windows.Forms.Label();
            this.txtOzelAlan5 = new System.Windows.Forms.TextBox();
            this.lblOzelAlan6 = new System.Windows.Forms.Label();
            this.lblOzelAlan7 = new System.Windows.Forms.Label();
            this.lblOzelAlan8 = new System.Windows.Forms.Label();
            this.txtOzelAlan6 = new System.Windows.Forms.TextBox();
            this.txtOzelAlan7 = new System.Windows.Forms.TextBox();
            this.txtOzelAlan8 = new System.Windows.Forms.TextBox();
            this.txtOzelAlan2 = new System.Windows.Forms.TextBox();
            this.txtOzelAlan3 = new System.Windows.Forms.TextBox();
            this.txtOzelAlan4 = new System.Windows.Forms.TextBox();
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
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.lblOzelAlan1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtOzelAlan1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblOzelAlan2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblOzelAlan3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblOzelAlan4, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblOzelAlan5, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtOzelAlan5, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblOzelAlan6, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblOzelAlan7, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblOzelAlan8, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtOzelAlan6, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtOzelAlan7, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtOzelAlan8, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtOzelAlan2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtOzelAlan3, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtOzelAlan4, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel4, 0, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(580, 162);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // lblOzelAlan1
            // 
            this.lblOzelAlan1.AutoSize = true;
            this.lblOzelAlan1.Location = new System.Drawing.Point(6, 9);
            this.lblOzelAlan1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.lblOzelAlan1.Name = "lblOzelAlan1";
            this.lblOzelAlan1.Size = new System.Drawing.Size(67, 15);
            this.lblOzelAlan1.TabIndex = 4;
            this.lblOzelAlan1.Text = "Özel Alan 1";
            this.lblOzelAlan1.Visible = false;
            // 
            // txtOzelAlan1
            // 
            this.txtOzelAlan1.Location = new System.Drawing.Point(79, 6);
            this.txtOzelAlan1.Name = "txtOzelAlan1";
            this.txtOzelAlan1.Size = new System.Drawing.Size(174, 21);
            this.txtOzelAlan1.TabIndex = 25;
            this.txtOzelAlan1.Visible = false;
            // 
            // lblOzelAlan2
            // 
            this.lblOzelAlan2.AutoSize = true;
            this.lblOzelAlan2.Location = new System.Drawing.Point(6, 36);
            this.lblOzelAlan2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.lblOzelAlan2.Name = "lblOzelAlan2";
            this.lblOzelAlan2.Size = new System.Drawing.Size(67, 15);
            this.lblOzelAlan2.TabIndex = 4;
            this.lblOzelAlan2.Text = "Özel Alan 2";
            this.lblOzelAlan2.Visible = false;
            // 
            // lblOzelAlan3
            // 
            this.lblOzelAlan3.AutoSize = true;
            this.lblOzelAlan3.Location = new System.Drawing.Point(6, 63);
            this.lblOzelAlan3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.lblOzelAlan3.Name = "lblOzelAlan3";
            this.lblOzelAlan3.Size = new System.Drawing.Size(67, 15);
            this.lblOzelAlan3.TabIndex = 4;
            this.lblOzelAlan3.Text = "Özel Alan 3";
            this.lblOzelAlan3.Visible = false;
            // 
            // lblOzelAlan4
            // 
            this.lblOzelAlan4.AutoSize = true;
            this.lblOzelAlan4.Location = new System.Drawing.Point(6, 90);
            this.lblOzelAlan4.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.lblOzelAlan4.Name = "lblOzelAlan4";
            this.lblOzelAlan4.Size = new System.Drawing.Size(67, 15);
            this.lblOzelAlan4.TabIndex = 4;
            this.lblOzelAlan4.Text = "Özel Alan 4";
            this.lblOzelAlan4.Visible = false;
            // 
            // lblOzelAlan5
            // 
            this.lblOzelAlan5.AutoSize = true;
            this.lblOzelAlan5.Location = new System.Drawing.Point(259, 9);
            this.lblOzelAlan5.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.lblOzelAlan5.Name = "lblOzelAlan5";
            this.lblOzelAlan5.Size = new System.Drawing.Size(67, 15);
            this.lblOzelAlan5.TabIndex = 4;
            this.lblOzelAlan5.Text = "Özel Alan 5";
            this.lblOzelAlan5.Visible = false;
            // 
            // txtOzelAlan5
            // 
            this.txtOzelAlan5.Location = new System.Drawing.Point(332, 6);
            this.txtOzelAlan5.Name = "txtOzelAlan5";
            this.txtOzelAlan5.Size = new System.Drawing.Size(240, 21);
            this.txtOzelAlan5.TabIndex = 45;
            this.txtOzelAlan5.Visible = false;
            // 
            // lblOzelAlan6
            // 
            this.lblOzelAlan6.AutoSize = true;
            this.lblOzelAlan6.Location = new System.Drawing.Point(259, 36);
            this.lblOzelAlan6.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.lblOzelAlan6.Name = "lblOzelAlan6";
            this.lblOzelAlan6.Size = new System.Drawing.Size(67, 15);
            this.lblOzelAlan6.TabIndex = 4;
            this.lblOzelAlan6.Text = "Özel Alan 6";
            this.lblOzelAlan6.Visible = false;
            // 
            // lblOzelAlan7
            // 
            this.lblOzelAlan7.AutoSize = true;
            this.lblOzelAlan7.Location = new System.Drawing.Point(259, 63);
            this.lblOzelAlan7.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.lblOzelAlan7.Name = "lblOzelAlan7";
            this.lblOzelAlan7.Size = new System.Drawing.Size(67, 15);
            this.lblOzelAlan7.TabIndex = 4;
            this.lblOzelAlan7.Text = "Özel Alan 7";
            this.lblOzelAlan7.Visible = false;
            // 
            // lblOzelAlan8
            // 
            this.lblOzelAlan8.AutoSize = true;
            this.lblOzelAlan8.Location = new System.Drawing.Point(259, 90);
            this.lblOzelAlan8.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.lblOzelAlan8.Name = "lblOzelAlan8";
            this.lblOzelAlan8.Size = new System.Drawing.Size(67, 15);
            this.lblOzelAlan8.TabIndex = 4;
            this.lblOzelAlan8.Text = "Özel Alan 8";
            this.lblOzelAlan8.Visible = false;
            // 
            // txtOzelAlan6
            // 
            this.txtOzelAlan6.Location = new System.Drawing.Point(332, 33);
            this.txtOzelAlan6.Name = "txtOzelAlan6";
            this.txtOzelAlan6.Size = new System.Drawing.Size(240, 21);
            this.txtOzelAlan6.TabIndex = 50;
            this.txtOzelAlan6.Visible = false;
            // 
            // txtOzelAlan7
            // 
            this.txtOzelAlan7.Location = new System.Drawing.Point(332, 60);
            this.txtOzelAlan7.Name = "txtOzelAlan7";
            this.txtOzelAlan7.Size = new System.Drawing.Size(240, 21);
            this.txtOzelAlan7.TabIndex = 55;
            this.txtOzelAlan7.Visible = false;
            // 
            // txtOzelAlan8
            // 
            this.txtOzelAlan8.Location = new System.Drawing.Point(332, 87);
            this.txtOzelAlan8.Name = "txtOzelAlan8";
            this.txtOzelAlan8.Size = new System.Drawing.Size(240, 21);
            this.txtOzelAlan8.TabIndex = 60;
            this.txtOzelAlan8.Visible = false;
            // 
            // txtOzelAlan2
            // 
            this.txtOzelAlan2.Location = new System.Drawing.Point(79, 33);
            this.txtOzelAlan2.Name = "txtOzelAlan2";
            this.txtOzelAlan2.Size = new System.Drawing.Size(174, 21);
            this.txtOzelAlan2.TabIndex = 30;
            this.txtOzelAlan2.Visible = false;
            // 
            // txtOzelAlan3
            // 
            this.txtOzelAlan3.Location = new System.Drawing.Point(79, 60);
            this.txtOzelAlan3.Name = "txtOzelAlan3";
            this.txtOzelAlan3.Size = new System.Drawing.Size(174, 21);
            this.txtOzelAlan3.TabIndex = 35;
            this.txtOzelAlan3.Visible = false;
            // 
            // txtOzelAlan4
            // 
            this.txtOzelAlan4.Location = new System.Drawing.Point(79, 87);
            this.txtOzelAlan4.Name = "txtOzelAlan4";
            this.txtOzelAlan4.Size = new System.Drawing.Size(174, 21);
            this.txtOzelAlan4.TabIndex = 40;
            this.txtOzelAlan4.Visible = false;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.flowLayoutPanel4, 4);
            this.flowLayoutPanel4.Controls.Add(this.btnIptal);
            this.flowLayoutPanel4.Controls.Add(this.btnKaydet);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(328, 123);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(246, 33);
            this.flowLayoutPanel4.TabIndex = 50;
            // 
            // btnIptal
            // 
            this.btnIptal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnIptal.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnIptal.Location = new System.Drawing.Point(126, 3);
            this.btnIptal.Name = "btnIptal";
            this.btnIptal.Size = new System.Drawing.Size(117, 27);
            this.btnIptal.TabIndex = 10;
            this.btnIptal.Text = "İPTAL - ESC";
            this.btnIptal.UseVisualStyleBackColor = false;
            this.btnIptal.Click += new System.EventHandler(this.btnIptal_Click);
            // 
            // btnKaydet
            // 
            this.btnKaydet.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnKaydet.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnKaydet.Location = new System.Drawing.Point(3, 3);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(117, 27);
            this.btnKaydet.TabIndex = 1;
            this.btnKaydet.Text = "KAYDET - F2";
            this.btnKaydet.UseVisualStyleBackColor = false;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydet_Click);
            // 
            // dsGenel1
            // 
            this.dsGenel1.DataSetName = "dsGenel";
            this.dsGenel1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmOzelAlanFiltre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 162);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.KeyPreview = true;
            this.Name = "frmOzelAlanFiltre";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Özel Alan Filtreleri";
            this.Load += new System.EventHandler(this.frmOzelAlanFiltre_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmOzelAlanFiltre_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsGenel1)).EndInit();
            this.ResumeLayout(false);

        }

        public frmOzelAlanFiltre(string[] _ozelAlanValues)
        {
            InitializeComponent();
            // Only the reference is stored, so Save writes straight into the caller's array.
            this.ozelAlanValues = _ozelAlanValues;
        }

        private void frmOzelAlanFiltre_Load(object sender, EventArgs e)
        {
            DbConnection con = null;
            DbCommand com = null;
            try
            {
                logger.Debug("Tartım Formu Load_Event");
                dbOperations = new dbGeneric(System.Configuration.ConfigurationManager.ConnectionStrings["elrevio_dbConnectionString"]);
                logger.Debug("Tartım Formu dbGeneric oluşturuldu.");

                con = dbOperations.getConnection();
                adapter = dbOperations.getAdapter();

                com = con.CreateCommand();
                adapter.SelectCommand = com;

                com.CommandText = "select * from ayarlar ";
                // Only row 0 of ayarlar is used. If the table is empty, indexing row 0 throws and
                // the catch block closes the form.
                adapter.Fill(dsGenel1.ayarlar);

                for (int i = 1; i <= 8; i++)
                {
                    // searchAllChildren is true because the controls sit inside tableLayoutPanel1,
                    // not directly on the form.
                    var labelControls = this.Controls.Find("lblOzelAlan" + i, true);
                    var fieldControls = this.Controls.Find("txtOzelAlan" + i, true);

                    // A null or empty name hides the pair. For example, if OzelAlan3 is empty,
                    // lblOzelAlan3 and txtOzelAlan3 stay hidden.
                    if (dsGenel1.ayarlar[0].IsNull("OzelAlan" + i) ||
                        string.IsNullOrEmpty(dsGenel1.ayarlar[0]["OzelAlan" + i].ToString()))
                    {
                        if (labelControls.Length > 0)
                        {
                            labelControls[0].Visible = false;
                        }
                        if (fieldControls.Length > 0)
                        {
                            fieldControls[0].Visible = false;
                        }
                    }
                    else
                    {
                        if (labelControls.Length > 0)
                        {
                            labelControls[0].Visible = true;
                            labelControls[0].Text = dsGenel1.ayarlar[0]["OzelAlan" + i].ToString();
                        }
                        if (fieldControls.Length > 0)
                        {
                            fieldControls[0].Visible = true;
                            // A null entry in the caller's array shows as an empty box.
                            fieldControls[0].Text = ozelAlanValues[i - 1] ?? "";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any load failure is logged and shown, and then the dialog closes with
                // isFiltersSet still false.
                logger.Error(ex);
                MessageBox.Show(ex.Message);
                this.Close();
            }
            finally
            {
                // The filled ayarlar rows stay in dsGenel1 after the adapter is disposed, and
                // btnKaydet_Click reads them again.
                if (com != null)
                {
                    com.Dispose();
                }
                if (con != null)
                {
                    con.Dispose();
                }
                if (adapter != null)
                {
                    adapter.Dispose();
                }
            }
        }

        private void btnKaydet_Click(object sender, EventArgs e)
        {
            isFiltersSet = true;

            for (int i = 1; i <= 8; i++)
            {
                var fieldControls = this.Controls.Find("txtOzelAlan" + i, true);

                // This uses the same test as the load step, so entries for unnamed, hidden fields
                // keep whatever value the caller passed in.
                if (!dsGenel1.ayarlar[0].IsNull("OzelAlan" + i) &&
                    !string.IsNullOrEmpty(dsGenel1.ayarlar[0]["OzelAlan" + i].ToString()) &&
                    fieldControls.Length > 0)
                {
                    ozelAlanValues[i - 1] = fieldControls[0].Text;
                }
            }
            this.Close();
        }

        private void frmOzelAlanFiltre_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so the form sees F2 and Escape even while a text box has focus.
            if (e.KeyCode == Keys.F2)
            {
                btnKaydet.PerformClick();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                btnIptal.PerformClick();
            }
        }

        public static ILog logger = LogManager.GetLogger("default");

        private void btnIptal_Click(object sender, EventArgs e)
        {
            // Cancel leaves the caller's array unchanged and reports that no filters were set.
            isFiltersSet = false;
            this.Close();
        }
    }
}
