namespace ElreVio
{
    partial class frmHareket
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHareket));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dgvHareket = new System.Windows.Forms.DataGridView();
            this.noDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tarih1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tarih2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.plakaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.stokIsimDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firmaIsimDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tartim1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tartim2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.netDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ozelAlan1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ozelAlan2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ozelAlan3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ozelAlan4DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ozelAlan5DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ozelAlan6DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ozelAlan7DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ozelAlan8DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kantarhareketlistBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dsGenel = new ElreVio.dsGenel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnTartim1 = new System.Windows.Forms.Button();
            this.btnTartim2 = new System.Windows.Forms.Button();
            this.btnTartimSabit = new System.Windows.Forms.Button();
            this.btnDuzelt = new System.Windows.Forms.Button();
            this.btnSil = new System.Windows.Forms.Button();
            this.btnYazdir = new System.Windows.Forms.Button();
            this.flowLayoutPanelTarih = new System.Windows.Forms.FlowLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.printerEtiket = new System.Drawing.Printing.PrintDocument();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHareket)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kantarhareketlistBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGenel)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanelTarih.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.SteelBlue;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.15929F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85.84071F));
            this.tableLayoutPanel1.Controls.Add(this.dgvHareket, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanelTarih, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.ForeColor = System.Drawing.Color.Black;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1017, 460);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // dgvHareket
            // 
            this.dgvHareket.AllowUserToAddRows = false;
            this.dgvHareket.AllowUserToDeleteRows = false;
            this.dgvHareket.AutoGenerateColumns = false;
            this.dgvHareket.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvHareket.BackgroundColor = System.Drawing.Color.FloralWhite;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.SteelBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvHareket.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvHareket.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHareket.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.noDataGridViewTextBoxColumn,
            this.tarih1DataGridViewTextBoxColumn,
            this.tarih2DataGridViewTextBoxColumn,
            this.plakaDataGridViewTextBoxColumn,
            this.stokIsimDataGridViewTextBoxColumn,
            this.firmaIsimDataGridViewTextBoxColumn,
            this.tartim1DataGridViewTextBoxColumn,
            this.tartim2DataGridViewTextBoxColumn,
            this.netDataGridViewTextBoxColumn,
            this.ozelAlan1DataGridViewTextBoxColumn,
            this.ozelAlan2DataGridViewTextBoxColumn,
            this.ozelAlan3DataGridViewTextBoxColumn,
            this.ozelAlan4DataGridViewTextBoxColumn,
            this.ozelAlan5DataGridViewTextBoxColumn,
            this.ozelAlan6DataGridViewTextBoxColumn,
            this.ozelAlan7DataGridViewTextBoxColumn,
            this.ozelAlan8DataGridViewTextBoxColumn});
            this.tableLayoutPanel1.SetColumnSpan(this.dgvHareket, 2);
            this.dgvHareket.DataSource = this.kantarhareketlistBindingSource;
            this.dgvHareket.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHareket.Location = new System.Drawing.Point(3, 60);
            this.dgvHareket.MultiSelect = false;
            this.dgvHareket.Name = "dgvHareket";
            this.dgvHareket.ReadOnly = true;
            this.dgvHareket.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHareket.Size = new System.Drawing.Size(1011, 397);
            this.dgvHareket.TabIndex = 15;
            this.dgvHareket.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHareket_CellDoubleClick);
            this.dgvHareket.DoubleClick += new System.EventHandler(this.dgvHareket_DoubleClick);
            this.dgvHareket.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvHareket_KeyDown);
            // 
            // noDataGridViewTextBoxColumn
            // 
            this.noDataGridViewTextBoxColumn.DataPropertyName = "No";
            this.noDataGridViewTextBoxColumn.HeaderText = "No";
            this.noDataGridViewTextBoxColumn.Name = "noDataGridViewTextBoxColumn";
            this.noDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tarih1DataGridViewTextBoxColumn
            // 
            this.tarih1DataGridViewTextBoxColumn.DataPropertyName = "Tarih1";
            this.tarih1DataGridViewTextBoxColumn.HeaderText = "Tarih1";
            this.tarih1DataGridViewTextBoxColumn.Name = "tarih1DataGridViewTextBoxColumn";
            this.tarih1DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tarih2DataGridViewTextBoxColumn
            // 
            this.tarih2DataGridViewTextBoxColumn.DataPropertyName = "Tarih2";
            this.tarih2DataGridViewTextBoxColumn.HeaderText = "Tarih2";
            this.tarih2DataGridViewTextBoxColumn.Name = "tarih2DataGridViewTextBoxColumn";
            this.tarih2DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // plakaDataGridViewTextBoxColumn
            // 
            this.plakaDataGridViewTextBoxColumn.DataPropertyName = "Plaka";
            this.plakaDataGridViewTextBoxColumn.HeaderText = "Plaka";
            this.plakaDataGridViewTextBoxColumn.Name = "plakaDataGridViewTextBoxColumn";
            this.plakaDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // stokIsimDataGridViewTextBoxColumn
            // 
            this.stokIsimDataGridViewTextBoxColumn.DataPropertyName = "StokIsim";
            this.stokIsimDataGridViewTextBoxColumn.HeaderText = "Stok";
            this.stokIsimDataGridViewTextBoxColumn.Name = "stokIsimDataGridViewTextBoxColumn";
            this.stokIsimDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // firmaIsimDataGridViewTextBoxColumn
            // 
            this.firmaIsimDataGridViewTextBoxColumn.DataPropertyName = "FirmaIsim";
            this.firmaIsimDataGridViewTextBoxColumn.HeaderText = "Firma";
            this.firmaIsimDataGridViewTextBoxColumn.Name = "firmaIsimDataGridViewTextBoxColumn";
            this.firmaIsimDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tartim1DataGridViewTextBoxColumn
            // 
            this.tartim1DataGridViewTextBoxColumn.DataPropertyName = "Tartim1";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            this.tartim1DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.tartim1DataGridViewTextBoxColumn.HeaderText = "1. Tartım";
            this.tartim1DataGridViewTextBoxColumn.Name = "tartim1DataGridViewTextBoxColumn";
            this.tartim1DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tartim2DataGridViewTextBoxColumn
            // 
            this.tartim2DataGridViewTextBoxColumn.DataPropertyName = "Tartim2";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            this.tartim2DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.tartim2DataGridViewTextBoxColumn.HeaderText = "2. Tartım";
            this.tartim2DataGridViewTextBoxColumn.Name = "tartim2DataGridViewTextBoxColumn";
            this.tartim2DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // netDataGridViewTextBoxColumn
            // 
            this.netDataGridViewTextBoxColumn.DataPropertyName = "Net";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.netDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.netDataGridViewTextBoxColumn.HeaderText = "Net";
            this.netDataGridViewTextBoxColumn.Name = "netDataGridViewTextBoxColumn";
            this.netDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ozelAlan1DataGridViewTextBoxColumn
            // 
            this.ozelAlan1DataGridViewTextBoxColumn.DataPropertyName = "OzelAlan1";
            this.ozelAlan1DataGridViewTextBoxColumn.HeaderText = "OzelAlan1";
            this.ozelAlan1DataGridViewTextBoxColumn.Name = "ozelAlan1DataGridViewTextBoxColumn";
            this.ozelAlan1DataGridViewTextBoxColumn.ReadOnly = true;
            this.ozelAlan1DataGridViewTextBoxColumn.Visible = false;
            // 
            // ozelAlan2DataGridViewTextBoxColumn
            // 
            this.ozelAlan2DataGridViewTextBoxColumn.DataPropertyName = "OzelAlan2";
            this.ozelAlan2DataGridViewTextBoxColumn.HeaderText = "OzelAlan2";
            this.ozelAlan2DataGridViewTextBoxColumn.Name = "ozelAlan2DataGridViewTextBoxColumn";
            this.ozelAlan2DataGridViewTextBoxColumn.ReadOnly = true;
            this.ozelAlan2DataGridViewTextBoxColumn.Visible = false;
            // 
            // ozelAlan3DataGridViewTextBoxColumn
            // 
            this.ozelAlan3DataGridViewTextBoxColumn.DataPropertyName = "OzelAlan3";
            this.ozelAlan3DataGridViewTextBoxColumn.HeaderText = "OzelAlan3";
            this.ozelAlan3DataGridViewTextBoxColumn.Name = "ozelAlan3DataGridViewTextBoxColumn";
            this.ozelAlan3DataGridViewTextBoxColumn.ReadOnly = true;
            this.ozelAlan3DataGridViewTextBoxColumn.Visible = false;
            // 
            // ozelAlan4DataGridViewTextBoxColumn
            // 
            this.ozelAlan4DataGridViewTextBoxColumn.DataPropertyName = "OzelAlan4";
            this.ozelAlan4DataGridViewTextBoxColumn.HeaderText = "OzelAlan4";
            this.ozelAlan4DataGridViewTextBoxColumn.Name = "ozelAlan4DataGridViewTextBoxColumn";
            this.ozelAlan4DataGridViewTextBoxColumn.ReadOnly = true;
            this.ozelAlan4DataGridViewTextBoxColumn.Visible = false;
            // 
            // ozelAlan5DataGridViewTextBoxColumn
            // 
            this.ozelAlan5DataGridViewTextBoxColumn.DataPropertyName = "OzelAlan5";
            this.ozelAlan5DataGridViewTextBoxColumn.HeaderText = "OzelAlan5";
            this.ozelAlan5DataGridViewTextBoxColumn.Name = "ozelAlan5DataGridViewTextBoxColumn";
            this.ozelAlan5DataGridViewTextBoxColumn.ReadOnly = true;
            this.ozelAlan5DataGridViewTextBoxColumn.Visible = false;
            // 
            // ozelAlan6DataGridViewTextBoxColumn
            // 
            this.ozelAlan6DataGridViewTextBoxColumn.DataPropertyName = "OzelAlan6";
            this.ozelAlan6DataGridViewTextBoxColumn.HeaderText = "OzelAlan6";
            this.ozelAlan6DataGridViewTextBoxColumn.Name = "ozelAlan6DataGridViewTextBoxColumn";
            this.ozelAlan6DataGridViewTextBoxColumn.ReadOnly = true;
            this.ozelAlan6DataGridViewTextBoxColumn.Visible = false;
            // 
            // ozelAlan7DataGridViewTextBoxColumn
            // 
            this.ozelAlan7DataGridViewTextBoxColumn.DataPropertyName = "OzelAlan7";
            this.ozelAlan7DataGridViewTextBoxColumn.HeaderText = "OzelAlan7";
            this.ozelAlan7DataGridViewTextBoxColumn.Name = "ozelAlan7DataGridViewTextBoxColumn";
            this.ozelAlan7DataGridViewTextBoxColumn.ReadOnly = true;
            this.ozelAlan7DataGridViewTextBoxColumn.Visible = false;
            // 
            // ozelAlan8DataGridViewTextBoxColumn
            // 
            this.ozelAlan8DataGridViewTextBoxColumn.DataPropertyName = "OzelAlan8";
            this.ozelAlan8DataGridViewTextBoxColumn.HeaderText = "OzelAlan8";
            this.ozelAlan8DataGridViewTextBoxColumn.Name = "ozelAlan8DataGridViewTextBoxColumn";
            this.ozelAlan8DataGridViewTextBoxColumn.ReadOnly = true;
            this.ozelAlan8DataGridViewTextBoxColumn.Visible = false;
            // 
            // kantarhareketlistBindingSource
            // 
            this.kantarhareketlistBindingSource.DataMember = "kantar_hareket_list";
            this.kantarhareketlistBindingSource.DataSource = this.dsGenel;
            // 
            // dsGenel
            // 
            this.dsGenel.DataSetName = "dsGenel";
            this.dsGenel.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanel1.Controls.Add(this.btnTartim1);
            this.flowLayoutPanel1.Controls.Add(this.btnTartim2);
            this.flowLayoutPanel1.Controls.Add(this.btnTartimSabit);
            this.flowLayoutPanel1.Controls.Add(this.btnDuzelt);
            this.flowLayoutPanel1.Controls.Add(this.btnSil);
            this.flowLayoutPanel1.Controls.Add(this.btnYazdir);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(146, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(856, 51);
            this.flowLayoutPanel1.TabIndex = 10;
            // 
            // btnTartim1
            // 
            this.btnTartim1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnTartim1.Image = ((System.Drawing.Image)(resources.GetObject("btnTartim1.Image")));
            this.btnTartim1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTartim1.Location = new System.Drawing.Point(3, 3);
            this.btnTartim1.Name = "btnTartim1";
            this.btnTartim1.Size = new System.Drawing.Size(138, 43);
            this.btnTartim1.TabIndex = 0;
            this.btnTartim1.TabStop = false;
            this.btnTartim1.Text = "F1 - 1.TARTIM";
            this.btnTartim1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTartim1.UseVisualStyleBackColor = true;
            this.btnTartim1.Click += new System.EventHandler(this.btnYeni_Click);
            // 
            // btnTartim2
            // 
            this.btnTartim2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnTartim2.Image = ((System.Drawing.Image)(resources.GetObject("btnTartim2.Image")));
            this.btnTartim2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTartim2.Location = new System.Drawing.Point(147, 3);
            this.btnTartim2.Name = "btnTartim2";
            this.btnTartim2.Size = new System.Drawing.Size(135, 43);
            this.btnTartim2.TabIndex = 0;
            this.btnTartim2.TabStop = false;
            this.btnTartim2.Text = "F2 - 2.TARTIM";
            this.btnTartim2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTartim2.UseVisualStyleBackColor = true;
            this.btnTartim2.Click += new System.EventHandler(this.btnTartim2_Click);
            // 
            // btnTartimSabit
            // 
            this.btnTartimSabit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnTartimSabit.Image = ((System.Drawing.Image)(resources.GetObject("btnTartimSabit.Image")));
            this.btnTartimSabit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTartimSabit.Location = new System.Drawing.Point(288, 3);
            this.btnTartimSabit.Name = "btnTartimSabit";
            this.btnTartimSabit.Size = new System.Drawing.Size(210, 43);
            this.btnTartimSabit.TabIndex = 0;
            this.btnTartimSabit.TabStop = false;
            this.btnTartimSabit.Text = "F3 - SABİT DARALI TARTIM";
            this.btnTartimSabit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTartimSabit.UseVisualStyleBackColor = true;
            this.btnTartimSabit.Click += new System.EventHandler(this.btnTartimSabit_Click);
            // 
            // btnDuzelt
            // 
            this.btnDuzelt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnDuzelt.Image = ((System.Drawing.Image)(resources.GetObject("btnDuzelt.Image")));
            this.btnDuzelt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDuzelt.Location = new System.Drawing.Point(504, 3);
            this.btnDuzelt.Name = "btnDuzelt";
            this.btnDuzelt.Size = new System.Drawing.Size(135, 43);
            this.btnDuzelt.TabIndex = 1;
            this.btnDuzelt.TabStop = false;
            this.btnDuzelt.Text = "F4 - DÜZELT";
            this.btnDuzelt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDuzelt.UseVisualStyleBackColor = true;
            this.btnDuzelt.Click += new System.EventHandler(this.btnDuzelt_Click);
            // 
            // btnSil
            // 
            this.btnSil.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnSil.Image = global::ElreVio.Properties.Resources.cancel1;
            this.btnSil.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSil.Location = new System.Drawing.Point(645, 3);
            this.btnSil.Name = "btnSil";
            this.btnSil.Size = new System.Drawing.Size(106, 43);
            this.btnSil.TabIndex = 0;
            this.btnSil.TabStop = false;
            this.btnSil.Text = "DEL - SİL";
            this.btnSil.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSil.UseVisualStyleBackColor = true;
            this.btnSil.Click += new System.EventHandler(this.btnSil_Click);
            // 
            // btnYazdir
            // 
            this.btnYazdir.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnYazdir.Image = global::ElreVio.Properties.Resources.printer;
            this.btnYazdir.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnYazdir.Location = new System.Drawing.Point(757, 3);
            this.btnYazdir.Name = "btnYazdir";
            this.btnYazdir.Size = new System.Drawing.Size(94, 43);
            this.btnYazdir.TabIndex = 0;
            this.btnYazdir.TabStop = false;
            this.btnYazdir.Text = "&YAZDIR";
            this.btnYazdir.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnYazdir.UseVisualStyleBackColor = true;
            this.btnYazdir.Click += new System.EventHandler(this.btnYazdir_Click);
            // 
            // flowLayoutPanelTarih
            // 
            this.flowLayoutPanelTarih.AutoSize = true;
            this.flowLayoutPanelTarih.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanelTarih.Controls.Add(this.label5);
            this.flowLayoutPanelTarih.Controls.Add(this.dateTimePicker1);
            this.flowLayoutPanelTarih.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanelTarih.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.flowLayoutPanelTarih.Location = new System.Drawing.Point(3, 25);
            this.flowLayoutPanelTarih.Name = "flowLayoutPanelTarih";
            this.flowLayoutPanelTarih.Size = new System.Drawing.Size(137, 29);
            this.flowLayoutPanelTarih.TabIndex = 5;
            this.flowLayoutPanelTarih.WrapContents = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 5);
            this.label5.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 15);
            this.label5.TabIndex = 5;
            this.label5.Text = "Tarih";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(43, 3);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(88, 21);
            this.dateTimePicker1.TabIndex = 6;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // frmHareket
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MidnightBlue;
            this.ClientSize = new System.Drawing.Size(1017, 460);
            this.Controls.Add(this.tableLayoutPanel1);
            this.ForeColor = System.Drawing.Color.White;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmHareket";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kantar Hareketleri";
            this.Load += new System.EventHandler(this.frmHareket_Load);
            this.Shown += new System.EventHandler(this.frmHareket_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmHareket_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHareket)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kantarhareketlistBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsGenel)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanelTarih.ResumeLayout(false);
            this.flowLayoutPanelTarih.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.DataGridView dgvHareket;
        private dsGenel dsGenel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnTartim1;
        private System.Windows.Forms.Button btnYazdir;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelTarih;
        private System.Windows.Forms.Button btnTartim2;
        private System.Windows.Forms.Button btnTartimSabit;
        private System.Windows.Forms.Button btnSil;
        private System.Windows.Forms.BindingSource kantarhareketlistBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn noDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tarih1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tarih2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn plakaDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn stokIsimDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn firmaIsimDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tartim1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tartim2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn netDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ozelAlan1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ozelAlan2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ozelAlan3DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ozelAlan4DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ozelAlan5DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ozelAlan6DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ozelAlan7DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ozelAlan8DataGridViewTextBoxColumn;
        private System.Drawing.Printing.PrintDocument printerEtiket;
        private System.Windows.Forms.Button btnDuzelt;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
    }
}
