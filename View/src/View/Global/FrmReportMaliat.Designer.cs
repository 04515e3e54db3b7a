namespace View.Global
{
	partial class FrmReportMaliat
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReportMaliat));
			this.gridBranch = new System.Windows.Forms.DataGridView();
			this.Radif = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.FacMaliCodeManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CreationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CCodeManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LNameFName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SumMaliat = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SumAvarez = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.delete = new System.Windows.Forms.DataGridViewImageColumn();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.txtSearch = new System.Windows.Forms.TextBox();
			this.chDate = new System.Windows.Forms.CheckBox();
			this.groupDates = new System.Windows.Forms.GroupBox();
			this.txtToDate = new System.Windows.Forms.MyMaskedTextBox();
			this.txtFromDate = new System.Windows.Forms.MyMaskedTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lblSummaliyat = new System.Windows.Forms.Label();
			this.lblSumavarez = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rdbforosh = new System.Windows.Forms.RadioButton();
			this.rdbkharid = new System.Windows.Forms.RadioButton();
			this.txtCCode = new System.Windows.Forms.TextBox();
			this.cmbcustomer = new System.Windows.Forms.ComboBox();
			this.btnrefresh = new System.Windows.Forms.Button();
			this.chbox_customer = new System.Windows.Forms.CheckBox();
			this.ReportA4 = new Stimulsoft.Report.StiReport();
			this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
			this.btnPrint = new System.Windows.Forms.MyButton();
			this.btnReturn = new System.Windows.Forms.MyButton();
			((System.ComponentModel.ISupportInitialize)(this.gridBranch)).BeginInit();
			this.panel1.SuspendLayout();
			this.groupDates.SuspendLayout();
			this.panel2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// gridBranch
			// 
			this.gridBranch.AllowUserToAddRows = false;
			this.gridBranch.AllowUserToDeleteRows = false;
			this.gridBranch.AllowUserToOrderColumns = true;
			this.gridBranch.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.gridBranch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.gridBranch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.gridBranch.BackgroundColor = System.Drawing.Color.White;
			this.gridBranch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.gridBranch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Radif,
			this.FacMaliCodeManual,
			this.CreationDate,
			this.CCodeManual,
			this.LNameFName,
			this.Price,
			this.SumMaliat,
			this.SumAvarez,
			this.delete});
			this.gridBranch.Location = new System.Drawing.Point(0, 161);
			this.gridBranch.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.gridBranch.MultiSelect = false;
			this.gridBranch.Name = "gridBranch";
			this.gridBranch.ReadOnly = true;
			this.gridBranch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.gridBranch.RowHeadersVisible = false;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.gridBranch.RowsDefaultCellStyle = dataGridViewCellStyle2;
			this.gridBranch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.gridBranch.ShowEditingIcon = false;
			this.gridBranch.Size = new System.Drawing.Size(834, 324);
			this.gridBranch.TabIndex = 4;
			this.gridBranch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPUnit_CellDoubleClick);
			this.gridBranch.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridPUnit_CellFormatting);
			this.gridBranch.SelectionChanged += new System.EventHandler(this.gridPUnit_SelectionChanged);
			// 
			// Radif
			// 
			this.Radif.FillWeight = 45F;
			this.Radif.HeaderText = "ردیف";
			this.Radif.Name = "Radif";
			this.Radif.ReadOnly = true;
			// 
			// FacMaliCodeManual
			// 
			this.FacMaliCodeManual.DataPropertyName = "FacMaliCodeManual";
			this.FacMaliCodeManual.FillWeight = 50F;
			this.FacMaliCodeManual.HeaderText = "شماره فاکتور";
			this.FacMaliCodeManual.Name = "FacMaliCodeManual";
			this.FacMaliCodeManual.ReadOnly = true;
			// 
			// CreationDate
			// 
			this.CreationDate.DataPropertyName = "PersianDate";
			this.CreationDate.FillWeight = 70F;
			this.CreationDate.HeaderText = "تاریخ";
			this.CreationDate.Name = "CreationDate";
			this.CreationDate.ReadOnly = true;
			// 
			// CCodeManual
			// 
			this.CCodeManual.DataPropertyName = "CCodeManual";
			this.CCodeManual.FillWeight = 50F;
			this.CCodeManual.HeaderText = "کد مشتری";
			this.CCodeManual.Name = "CCodeManual";
			this.CCodeManual.ReadOnly = true;
			// 
			// LNameFName
			// 
			this.LNameFName.DataPropertyName = "LNameFName";
			this.LNameFName.FillWeight = 140F;
			this.LNameFName.HeaderText = "نام مشتری";
			this.LNameFName.Name = "LNameFName";
			this.LNameFName.ReadOnly = true;
			// 
			// Price
			// 
			this.Price.DataPropertyName = "Price";
			this.Price.HeaderText = "مبلغ فاکتور";
			this.Price.Name = "Price";
			this.Price.ReadOnly = true;
			// 
			// SumMaliat
			// 
			this.SumMaliat.DataPropertyName = "SumMaliat";
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			dataGridViewCellStyle3.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle3.Format = "#,###";
			this.SumMaliat.DefaultCellStyle = dataGridViewCellStyle3;
			this.SumMaliat.HeaderText = "مالیات";
			this.SumMaliat.Name = "SumMaliat";
			this.SumMaliat.ReadOnly = true;
			// 
			// SumAvarez
			// 
			this.SumAvarez.DataPropertyName = "SumAvarez";
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
			dataGridViewCellStyle4.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle4.Format = "#,###";
			this.SumAvarez.DefaultCellStyle = dataGridViewCellStyle4;
			this.SumAvarez.HeaderText = "عوارض";
			this.SumAvarez.Name = "SumAvarez";
			this.SumAvarez.ReadOnly = true;
			// 
			// delete
			// 
			this.delete.FillWeight = 35F;
			this.delete.HeaderText = "حذف";
			this.delete.Image = jalneTix.Properties.Resources.dialog_cancel;
			this.delete.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
			this.delete.Name = "delete";
			this.delete.ReadOnly = true;
			this.delete.Visible = false;
			// 
			// panel1
			// 
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel1.Controls.Add(this.label4);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(834, 30);
			this.panel1.TabIndex = 65;
			// 
			// label4
			// 
			this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label4.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.label4.Location = new System.Drawing.Point(0, 0);
			this.label4.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(832, 28);
			this.label4.TabIndex = 0;
			this.label4.Text = "گزارش فصلی مالیاتی";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label4.Click += new System.EventHandler(this.label4_Click);
			// 
			// txtSearch
			// 
			this.txtSearch.AccessibleDescription = "کد";
			this.txtSearch.AccessibleName = "1";
			this.txtSearch.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtSearch.Font = new System.Drawing.Font("B Nazanin", 11.25F);
			this.txtSearch.Location = new System.Drawing.Point(275, 237);
			this.txtSearch.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
			this.txtSearch.Name = "txtSearch";
			this.txtSearch.Size = new System.Drawing.Size(284, 30);
			this.txtSearch.TabIndex = 67;
			// 
			// chDate
			// 
			this.chDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.chDate.AutoSize = true;
			this.chDate.Location = new System.Drawing.Point(660, 83);
			this.chDate.Name = "chDate";
			this.chDate.Size = new System.Drawing.Size(15, 14);
			this.chDate.TabIndex = 0;
			this.chDate.UseVisualStyleBackColor = true;
			this.chDate.CheckedChanged += new System.EventHandler(this.chDate_CheckedChanged_1);
			// 
			// groupDates
			// 
			this.groupDates.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.groupDates.Controls.Add(this.txtToDate);
			this.groupDates.Controls.Add(this.txtFromDate);
			this.groupDates.Controls.Add(this.label1);
			this.groupDates.Controls.Add(this.label2);
			this.groupDates.Location = new System.Drawing.Point(644, 77);
			this.groupDates.Name = "groupDates";
			this.groupDates.Size = new System.Drawing.Size(186, 81);
			this.groupDates.TabIndex = 137;
			this.groupDates.TabStop = false;
			this.groupDates.Enter += new System.EventHandler(this.groupDates_Enter);
			// 
			// txtToDate
			// 
			this.txtToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtToDate.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
			this.txtToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
			this.txtToDate.Location = new System.Drawing.Point(13, 48);
			this.txtToDate.Mask = "0000/00/00";
			this.txtToDate.Name = "txtToDate";
			this.txtToDate.PromptChar = '-';
			this.txtToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtToDate.Size = new System.Drawing.Size(87, 31);
			this.txtToDate.TabIndex = 2;
			this.txtToDate.Text = "13990915";
			this.txtToDate.TextChanged += new System.EventHandler(this.txtToDate_TextChanged);
			// 
			// txtFromDate
			// 
			this.txtFromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtFromDate.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
			this.txtFromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
			this.txtFromDate.Location = new System.Drawing.Point(13, 14);
			this.txtFromDate.Mask = "0000/00/00";
			this.txtFromDate.Name = "txtFromDate";
			this.txtFromDate.PromptChar = '-';
			this.txtFromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txtFromDate.Size = new System.Drawing.Size(87, 31);
			this.txtFromDate.TabIndex = 1;
			this.txtFromDate.Text = "13990915";
			this.txtFromDate.TextChanged += new System.EventHandler(this.txtFromDate_TextChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("B Nazanin", 11.25F);
			this.label1.Location = new System.Drawing.Point(107, 56);
			this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(54, 23);
			this.label1.TabIndex = 15;
			this.label1.Text = "تا تاریخ  :";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25F);
			this.label2.Location = new System.Drawing.Point(107, 18);
			this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(54, 23);
			this.label2.TabIndex = 14;
			this.label2.Text = "از تاریخ  :";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panel2
			// 
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.lblSummaliyat);
			this.panel2.Controls.Add(this.lblSumavarez);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 484);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(834, 39);
			this.panel2.TabIndex = 426;
			// 
			// lblSummaliyat
			// 
			this.lblSummaliyat.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lblSummaliyat.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.lblSummaliyat.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblSummaliyat.Location = new System.Drawing.Point(276, 5);
			this.lblSummaliyat.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.lblSummaliyat.Name = "lblSummaliyat";
			this.lblSummaliyat.Size = new System.Drawing.Size(267, 24);
			this.lblSummaliyat.TabIndex = 429;
			this.lblSummaliyat.Text = "مجموع مالیات:";
			// 
			// lblSumavarez
			// 
			this.lblSumavarez.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lblSumavarez.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.lblSumavarez.ForeColor = System.Drawing.Color.MidnightBlue;
			this.lblSumavarez.Location = new System.Drawing.Point(8, 5);
			this.lblSumavarez.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
			this.lblSumavarez.Name = "lblSumavarez";
			this.lblSumavarez.Size = new System.Drawing.Size(256, 24);
			this.lblSumavarez.TabIndex = 428;
			this.lblSumavarez.Text = "مجموع عوارض:";
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.groupBox1.Controls.Add(this.rdbforosh);
			this.groupBox1.Controls.Add(this.rdbkharid);
			this.groupBox1.Location = new System.Drawing.Point(381, 95);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(256, 57);
			this.groupBox1.TabIndex = 430;
			this.groupBox1.TabStop = false;
			// 
			// rdbforosh
			// 
			this.rdbforosh.AutoSize = true;
			this.rdbforosh.Checked = true;
			this.rdbforosh.Location = new System.Drawing.Point(134, 20);
			this.rdbforosh.Name = "rdbforosh";
			this.rdbforosh.Size = new System.Drawing.Size(110, 27);
			this.rdbforosh.TabIndex = 431;
			this.rdbforosh.TabStop = true;
			this.rdbforosh.Text = "فاکتورهای فروش";
			this.rdbforosh.UseVisualStyleBackColor = true;
			this.rdbforosh.CheckedChanged += new System.EventHandler(this.rdbforosh_CheckedChanged);
			// 
			// rdbkharid
			// 
			this.rdbkharid.AutoSize = true;
			this.rdbkharid.Location = new System.Drawing.Point(11, 20);
			this.rdbkharid.Name = "rdbkharid";
			this.rdbkharid.Size = new System.Drawing.Size(106, 27);
			this.rdbkharid.TabIndex = 430;
			this.rdbkharid.Text = "فاکتورهای خرید";
			this.rdbkharid.UseVisualStyleBackColor = true;
			this.rdbkharid.CheckedChanged += new System.EventHandler(this.rdbkharid_CheckedChanged);
			// 
			// txtCCode
			// 
			this.txtCCode.AccessibleName = "";
			this.txtCCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtCCode.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.txtCCode.Location = new System.Drawing.Point(114, 86);
			this.txtCCode.Name = "txtCCode";
			this.txtCCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.txtCCode.Size = new System.Drawing.Size(59, 30);
			this.txtCCode.TabIndex = 431;
			this.txtCCode.TextChanged += new System.EventHandler(this.txtCCode_TextChanged);
			this.txtCCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCCode_KeyPress);
			// 
			// cmbcustomer
			// 
			this.cmbcustomer.AccessibleDescription = "طرف حساب";
			this.cmbcustomer.AccessibleName = "1";
			this.cmbcustomer.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.cmbcustomer.DropDownHeight = 220;
			this.cmbcustomer.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.cmbcustomer.FormattingEnabled = true;
			this.cmbcustomer.IntegralHeight = false;
			this.cmbcustomer.Location = new System.Drawing.Point(180, 85);
			this.cmbcustomer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.cmbcustomer.Name = "cmbcustomer";
			this.cmbcustomer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cmbcustomer.Size = new System.Drawing.Size(149, 32);
			this.cmbcustomer.TabIndex = 432;
			// 
			// btnrefresh
			// 
			this.btnrefresh.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btnrefresh.Location = new System.Drawing.Point(724, 35);
			this.btnrefresh.Name = "btnrefresh";
			this.btnrefresh.Size = new System.Drawing.Size(98, 39);
			this.btnrefresh.TabIndex = 433;
			this.btnrefresh.Text = "بازسازی";
			this.btnrefresh.UseVisualStyleBackColor = true;
			this.btnrefresh.Visible = false;
			this.btnrefresh.Click += new System.EventHandler(this.button1_Click);
			// 
			// chbox_customer
			// 
			this.chbox_customer.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.chbox_customer.Checked = true;
			this.chbox_customer.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chbox_customer.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.chbox_customer.Location = new System.Drawing.Point(11, 85);
			this.chbox_customer.Name = "chbox_customer";
			this.chbox_customer.Size = new System.Drawing.Size(97, 30);
			this.chbox_customer.TabIndex = 434;
			this.chbox_customer.Text = "نام مشتری :";
			this.chbox_customer.UseVisualStyleBackColor = true;
			this.chbox_customer.CheckedChanged += new System.EventHandler(this.chbox_customer_CheckedChanged);
			// 
			// ReportA4
			// 
			this.ReportA4.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
			this.ReportA4.ReferencedAssemblies = new string[] {
			"System.Dll",
			"System.Drawing.Dll",
			"System.Windows.Forms.Dll",
			"System.Data.Dll",
			"System.Xml.Dll",
			"Stimulsoft.Controls.Dll",
			"Stimulsoft.Base.Dll",
			"Stimulsoft.Report.Dll"};
			this.ReportA4.ReportAlias = "Report";
			this.ReportA4.ReportGuid = "cc0428e9620348b5a1b643a6b63dff63";
			this.ReportA4.ReportName = "Report";
			this.ReportA4.ReportSource = resources.GetString("ReportA4.ReportSource");
			this.ReportA4.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
			this.ReportA4.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
			this.ReportA4.UseProgressInThread = false;
			// 
			// dataGridViewImageColumn1
			// 
			this.dataGridViewImageColumn1.FillWeight = 35F;
			this.dataGridViewImageColumn1.HeaderText = "حذف";
			this.dataGridViewImageColumn1.Image = jalneTix.Properties.Resources.dialog_cancel;
			this.dataGridViewImageColumn1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
			this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
			this.dataGridViewImageColumn1.ReadOnly = true;
			this.dataGridViewImageColumn1.Visible = false;
			// 
			// btnPrint
			// 
			this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnPrint.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
			this.btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
			this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
			this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btnPrint.ID = ((long)(-1));
			this.btnPrint.Image = jalneTix.Properties.Resources.print;
			this.btnPrint.Location = new System.Drawing.Point(317, 33);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(72, 40);
			this.btnPrint.TabIndex = 427;
			this.btnPrint.UseVisualStyleBackColor = false;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnReturn
			// 
			this.btnReturn.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnReturn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnReturn.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
			this.btnReturn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
			this.btnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
			this.btnReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.btnReturn.ID = ((long)(-1));
			this.btnReturn.Image = jalneTix.Properties.Resources._return;
			this.btnReturn.Location = new System.Drawing.Point(402, 34);
			this.btnReturn.Name = "btnReturn";
			this.btnReturn.Size = new System.Drawing.Size(72, 40);
			this.btnReturn.TabIndex = 3;
			this.btnReturn.UseVisualStyleBackColor = false;
			this.btnReturn.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// FrmReportMaliat
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.AliceBlue;
			this.ClientSize = new System.Drawing.Size(834, 523);
			this.Controls.Add(this.chbox_customer);
			this.Controls.Add(this.btnrefresh);
			this.Controls.Add(this.txtCCode);
			this.Controls.Add(this.cmbcustomer);
			this.Controls.Add(this.chDate);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.groupDates);
			this.Controls.Add(this.btnReturn);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.gridBranch);
			this.Controls.Add(this.txtSearch);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.MaximizeBox = false;
			this.Name = "FrmReportMaliat";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.RightToLeftLayout = true;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " ";
			this.Load += new System.EventHandler(this.FrmShowPUnit_Load);
			((System.ComponentModel.ISupportInitialize)(this.gridBranch)).EndInit();
			this.panel1.ResumeLayout(false);
			this.groupDates.ResumeLayout(false);
			this.groupDates.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.DataGridView gridBranch;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.MyButton btnReturn;
		private System.Windows.Forms.TextBox txtSearch;
		private System.Windows.Forms.CheckBox chDate;
		private System.Windows.Forms.GroupBox groupDates;
		private System.Windows.Forms.MyMaskedTextBox txtToDate;
		private System.Windows.Forms.MyMaskedTextBox txtFromDate;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label lblSummaliyat;
		private System.Windows.Forms.Label lblSumavarez;
		private System.Windows.Forms.MyButton btnPrint;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rdbforosh;
		private System.Windows.Forms.RadioButton rdbkharid;
		private System.Windows.Forms.TextBox txtCCode;
		private System.Windows.Forms.ComboBox cmbcustomer;
		private System.Windows.Forms.Button btnrefresh;
		private System.Windows.Forms.CheckBox chbox_customer;
		private Stimulsoft.Report.StiReport ReportA4;
		private System.Windows.Forms.DataGridViewTextBoxColumn Radif;
		private System.Windows.Forms.DataGridViewTextBoxColumn FacMaliCodeManual;
		private System.Windows.Forms.DataGridViewTextBoxColumn CreationDate;
		private System.Windows.Forms.DataGridViewTextBoxColumn CCodeManual;
		private System.Windows.Forms.DataGridViewTextBoxColumn LNameFName;
		private System.Windows.Forms.DataGridViewTextBoxColumn Price;
		private System.Windows.Forms.DataGridViewTextBoxColumn SumMaliat;
		private System.Windows.Forms.DataGridViewTextBoxColumn SumAvarez;
		private System.Windows.Forms.DataGridViewImageColumn delete;
		private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
	}
}
