namespace View.Factor
{
    partial class FrmCompeleteReportFactor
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCompeleteReportFactor));
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtCustomer = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbCustomer = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chDate = new System.Windows.Forms.CheckBox();
            this.txtToDate = new System.Windows.Forms.MyMaskedTextBox();
            this.txtFromDate = new System.Windows.Forms.MyMaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chPrice = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPriceTo = new System.Windows.Forms.TextBox();
            this.txtPriceFrom = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chPart = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbPart = new System.Windows.Forms.ComboBox();
            this.gridFactor = new System.Windows.Forms.DataGridView();
            this.FacMaliCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserCodeIns = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Radif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FacMaliCodeManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Username = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FMTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartNameFac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TotalPricePart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LNameFName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PriceKol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.visitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tahvildar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Naghd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cheque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nesie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FacCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnPrint = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.gbType = new System.Windows.Forms.GroupBox();
            this.rbBargashtAzKharid = new System.Windows.Forms.RadioButton();
            this.rbBargashtAzForosh = new System.Windows.Forms.RadioButton();
            this.rbZayeat = new System.Windows.Forms.RadioButton();
            this.rbForosh = new System.Windows.Forms.RadioButton();
            this.rbKharid = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.chTahvildar = new System.Windows.Forms.CheckBox();
            this.txtTahvildar = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbTahvildar = new System.Windows.Forms.ComboBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.chVisitor = new System.Windows.Forms.CheckBox();
            this.txtVisitor = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbVisitor = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblSumPrice = new System.Windows.Forms.Label();
            this.lblSumKol = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbUser = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.GbUser = new System.Windows.Forms.GroupBox();
            this.ChUser = new System.Windows.Forms.CheckBox();
            this.chListPart = new System.Windows.Forms.CheckBox();
            this.chShowPricelessthnAvgprice = new System.Windows.Forms.CheckBox();
            this.rbtnNotSplitPart = new System.Windows.Forms.RadioButton();
            this.rbtnSplitPart = new System.Windows.Forms.RadioButton();
            this.rbtnOfficial = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFactor)).BeginInit();
            this.gbType.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.GbUser.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1163, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "گزارش فاکتورها";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1165, 30);
            this.panel1.TabIndex = 3;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox1.Controls.Add(this.txtCustomer);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cmbCustomer);
            this.groupBox1.Location = new System.Drawing.Point(872, 27);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(281, 51);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // txtCustomer
            // 
            this.txtCustomer.AccessibleDescription = "کد";
            this.txtCustomer.AccessibleName = "1";
            this.txtCustomer.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtCustomer.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtCustomer.Location = new System.Drawing.Point(166, 18);
            this.txtCustomer.Margin = new System.Windows.Forms.Padding(4, 9, 4, 9);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Size = new System.Drawing.Size(43, 30);
            this.txtCustomer.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(209, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "طرف حساب :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmbCustomer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCustomer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCustomer.DropDownHeight = 220;
            this.cmbCustomer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCustomer.FormattingEnabled = true;
            this.cmbCustomer.IntegralHeight = false;
            this.cmbCustomer.Location = new System.Drawing.Point(6, 19);
            this.cmbCustomer.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Size = new System.Drawing.Size(153, 28);
            this.cmbCustomer.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox2.Controls.Add(this.chDate);
            this.groupBox2.Controls.Add(this.txtToDate);
            this.groupBox2.Controls.Add(this.txtFromDate);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(419, 73);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Size = new System.Drawing.Size(173, 101);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "      تاریخ";
            // 
            // chDate
            // 
            this.chDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chDate.AutoSize = true;
            this.chDate.Location = new System.Drawing.Point(149, 2);
            this.chDate.Margin = new System.Windows.Forms.Padding(4);
            this.chDate.Name = "chDate";
            this.chDate.Size = new System.Drawing.Size(15, 14);
            this.chDate.TabIndex = 0;
            this.chDate.UseVisualStyleBackColor = true;
            // 
            // txtToDate
            // 
            this.txtToDate.Enabled = false;
            this.txtToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.txtToDate.Location = new System.Drawing.Point(5, 69);
            this.txtToDate.Mask = "0000/00/00";
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.PromptChar = '-';
            this.txtToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtToDate.Size = new System.Drawing.Size(109, 28);
            this.txtToDate.TabIndex = 2;
            this.txtToDate.Text = "13991022";
            // 
            // txtFromDate
            // 
            this.txtFromDate.Enabled = false;
            this.txtFromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.txtFromDate.Location = new System.Drawing.Point(6, 18);
            this.txtFromDate.Mask = "0000/00/00";
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.PromptChar = '-';
            this.txtFromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFromDate.Size = new System.Drawing.Size(110, 28);
            this.txtFromDate.TabIndex = 1;
            this.txtFromDate.Text = "13991022";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(117, 71);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 20);
            this.label4.TabIndex = 3;
            this.label4.Text = "تا تاریخ :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(118, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "از تاریخ :";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox3.Controls.Add(this.chPrice);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.txtPriceTo);
            this.groupBox3.Controls.Add(this.txtPriceFrom);
            this.groupBox3.Location = new System.Drawing.Point(599, 72);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox3.Size = new System.Drawing.Size(215, 99);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "      مبلغ";
            // 
            // chPrice
            // 
            this.chPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chPrice.AutoSize = true;
            this.chPrice.Location = new System.Drawing.Point(190, 3);
            this.chPrice.Margin = new System.Windows.Forms.Padding(4);
            this.chPrice.Name = "chPrice";
            this.chPrice.Size = new System.Drawing.Size(15, 14);
            this.chPrice.TabIndex = 0;
            this.chPrice.UseVisualStyleBackColor = true;
            this.chPrice.CheckedChanged += new System.EventHandler(this.chPrice_CheckedChanged);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(145, 68);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 20);
            this.label6.TabIndex = 3;
            this.label6.Text = "تا مبلـــغ :";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(145, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 20);
            this.label5.TabIndex = 2;
            this.label5.Text = "از مبلـــغ :";
            // 
            // txtPriceTo
            // 
            this.txtPriceTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPriceTo.Enabled = false;
            this.txtPriceTo.Location = new System.Drawing.Point(9, 66);
            this.txtPriceTo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPriceTo.Name = "txtPriceTo";
            this.txtPriceTo.Size = new System.Drawing.Size(135, 28);
            this.txtPriceTo.TabIndex = 2;
            this.txtPriceTo.TextChanged += new System.EventHandler(this.txtPriceTo_TextChanged);
            // 
            // txtPriceFrom
            // 
            this.txtPriceFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPriceFrom.Enabled = false;
            this.txtPriceFrom.Location = new System.Drawing.Point(6, 13);
            this.txtPriceFrom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPriceFrom.Name = "txtPriceFrom";
            this.txtPriceFrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPriceFrom.Size = new System.Drawing.Size(136, 28);
            this.txtPriceFrom.TabIndex = 1;
            this.txtPriceFrom.TextChanged += new System.EventHandler(this.txtPriceFrom_TextChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox4.Controls.Add(this.chPart);
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.cmbPart);
            this.groupBox4.Location = new System.Drawing.Point(9, 26);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox4.Size = new System.Drawing.Size(293, 47);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "      کالا";
            // 
            // chPart
            // 
            this.chPart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chPart.AutoSize = true;
            this.chPart.Location = new System.Drawing.Point(269, 4);
            this.chPart.Margin = new System.Windows.Forms.Padding(4);
            this.chPart.Name = "chPart";
            this.chPart.Size = new System.Drawing.Size(15, 14);
            this.chPart.TabIndex = 0;
            this.chPart.UseVisualStyleBackColor = true;
            this.chPart.CheckedChanged += new System.EventHandler(this.chPart_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(168, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(119, 20);
            this.label7.TabIndex = 1;
            this.label7.Text = "فاکتورهای شامل کالای :";
            // 
            // cmbPart
            // 
            this.cmbPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPart.DropDownHeight = 220;
            this.cmbPart.Enabled = false;
            this.cmbPart.FormattingEnabled = true;
            this.cmbPart.IntegralHeight = false;
            this.cmbPart.Location = new System.Drawing.Point(11, 14);
            this.cmbPart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbPart.Name = "cmbPart";
            this.cmbPart.Size = new System.Drawing.Size(154, 28);
            this.cmbPart.TabIndex = 1;
            this.cmbPart.SelectedIndexChanged += new System.EventHandler(this.cmbPart_SelectedIndexChanged);
            this.cmbPart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPCodeManual_KeyDown);
            // 
            // gridFactor
            // 
            this.gridFactor.AllowUserToAddRows = false;
            this.gridFactor.AllowUserToDeleteRows = false;
            this.gridFactor.AllowUserToOrderColumns = true;
            this.gridFactor.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.gridFactor.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridFactor.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridFactor.BackgroundColor = System.Drawing.Color.White;
            this.gridFactor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridFactor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FacMaliCode,
            this.UserCodeIns,
            this.Radif,
            this.FacMaliCodeManual,
            this.CreationDate,
            this.Username,
            this.FMTypeName,
            this.PartNameFac,
            this.Count,
            this.PartPrice,
            this.TotalPricePart,
            this.LNameFName,
            this.SCode,
            this.Price,
            this.PriceKol,
            this.visitor,
            this.tahvildar,
            this.Naghd,
            this.Cheque,
            this.Nesie,
            this.FacCode,
            this.PartCode});
            this.gridFactor.Location = new System.Drawing.Point(0, 227);
            this.gridFactor.Margin = new System.Windows.Forms.Padding(4);
            this.gridFactor.MultiSelect = false;
            this.gridFactor.Name = "gridFactor";
            this.gridFactor.ReadOnly = true;
            this.gridFactor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridFactor.RowHeadersVisible = false;
            this.gridFactor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridFactor.ShowEditingIcon = false;
            this.gridFactor.Size = new System.Drawing.Size(1165, 342);
            this.gridFactor.TabIndex = 10;
            this.gridFactor.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridFactor_CellFormatting);
            this.gridFactor.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridFactor_CellMouseDoubleClick);
            this.gridFactor.SelectionChanged += new System.EventHandler(this.gridFactor_SelectionChanged);
            this.gridFactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridFactor_KeyDown);
            // 
            // FacMaliCode
            // 
            this.FacMaliCode.DataPropertyName = "FacMaliCode";
            this.FacMaliCode.FillWeight = 10F;
            this.FacMaliCode.HeaderText = "Column1";
            this.FacMaliCode.Name = "FacMaliCode";
            this.FacMaliCode.ReadOnly = true;
            this.FacMaliCode.Visible = false;
            // 
            // UserCodeIns
            // 
            this.UserCodeIns.DataPropertyName = "UserCodeIns";
            this.UserCodeIns.HeaderText = "UserCodeIns";
            this.UserCodeIns.Name = "UserCodeIns";
            this.UserCodeIns.ReadOnly = true;
            this.UserCodeIns.Visible = false;
            // 
            // Radif
            // 
            this.Radif.FillWeight = 15F;
            this.Radif.HeaderText = "ردیف";
            this.Radif.Name = "Radif";
            this.Radif.ReadOnly = true;
            // 
            // FacMaliCodeManual
            // 
            this.FacMaliCodeManual.DataPropertyName = "FacMaliCodeManual";
            this.FacMaliCodeManual.FillWeight = 20F;
            this.FacMaliCodeManual.HeaderText = "ش.فاکتور";
            this.FacMaliCodeManual.Name = "FacMaliCodeManual";
            this.FacMaliCodeManual.ReadOnly = true;
            // 
            // CreationDate
            // 
            this.CreationDate.DataPropertyName = "PersianDate";
            this.CreationDate.FillWeight = 25F;
            this.CreationDate.HeaderText = "تاریخ";
            this.CreationDate.Name = "CreationDate";
            this.CreationDate.ReadOnly = true;
            // 
            // Username
            // 
            this.Username.DataPropertyName = "Username";
            this.Username.FillWeight = 25F;
            this.Username.HeaderText = "کاربر";
            this.Username.Name = "Username";
            this.Username.ReadOnly = true;
            // 
            // FMTypeName
            // 
            this.FMTypeName.DataPropertyName = "FMTypeName";
            this.FMTypeName.FillWeight = 50F;
            this.FMTypeName.HeaderText = "فاکتور";
            this.FMTypeName.Name = "FMTypeName";
            this.FMTypeName.ReadOnly = true;
            // 
            // PartNameFac
            // 
            this.PartNameFac.DataPropertyName = "PartNameFac";
            this.PartNameFac.HeaderText = "کالا";
            this.PartNameFac.Name = "PartNameFac";
            this.PartNameFac.ReadOnly = true;
            this.PartNameFac.Visible = false;
            // 
            // Count
            // 
            this.Count.DataPropertyName = "Count";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.Count.DefaultCellStyle = dataGridViewCellStyle2;
            this.Count.FillWeight = 30F;
            this.Count.HeaderText = "تعداد";
            this.Count.Name = "Count";
            this.Count.ReadOnly = true;
            this.Count.Visible = false;
            // 
            // PartPrice
            // 
            this.PartPrice.DataPropertyName = "PartPrice";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Yekan", 11.25F);
            dataGridViewCellStyle3.Format = "#,###";
            this.PartPrice.DefaultCellStyle = dataGridViewCellStyle3;
            this.PartPrice.FillWeight = 60F;
            this.PartPrice.HeaderText = "فی";
            this.PartPrice.Name = "PartPrice";
            this.PartPrice.ReadOnly = true;
            this.PartPrice.Visible = false;
            // 
            // TotalPricePart
            // 
            this.TotalPricePart.DataPropertyName = "TotalPricePart";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Yekan", 11.25F);
            dataGridViewCellStyle4.Format = "#,###";
            this.TotalPricePart.DefaultCellStyle = dataGridViewCellStyle4;
            this.TotalPricePart.HeaderText = "قیمت کل";
            this.TotalPricePart.Name = "TotalPricePart";
            this.TotalPricePart.ReadOnly = true;
            this.TotalPricePart.Visible = false;
            // 
            // LNameFName
            // 
            this.LNameFName.DataPropertyName = "LNameFName";
            this.LNameFName.FillWeight = 50F;
            this.LNameFName.HeaderText = "مشتری";
            this.LNameFName.Name = "LNameFName";
            this.LNameFName.ReadOnly = true;
            // 
            // SCode
            // 
            this.SCode.DataPropertyName = "SCode";
            this.SCode.FillWeight = 30F;
            this.SCode.HeaderText = "ش.سند";
            this.SCode.Name = "SCode";
            this.SCode.ReadOnly = true;
            this.SCode.Visible = false;
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Yekan", 11.25F);
            dataGridViewCellStyle5.Format = "#,###";
            this.Price.DefaultCellStyle = dataGridViewCellStyle5;
            this.Price.FillWeight = 50F;
            this.Price.HeaderText = "جمع فاکتور";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            // 
            // PriceKol
            // 
            this.PriceKol.DataPropertyName = "PriceKol";
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle6.Format = "#,###";
            this.PriceKol.DefaultCellStyle = dataGridViewCellStyle6;
            this.PriceKol.FillWeight = 50F;
            this.PriceKol.HeaderText = "خالص فاکتور";
            this.PriceKol.Name = "PriceKol";
            this.PriceKol.ReadOnly = true;
            // 
            // visitor
            // 
            this.visitor.DataPropertyName = "visitor";
            this.visitor.FillWeight = 60F;
            this.visitor.HeaderText = "بازاریاب";
            this.visitor.Name = "visitor";
            this.visitor.ReadOnly = true;
            this.visitor.Visible = false;
            // 
            // tahvildar
            // 
            this.tahvildar.DataPropertyName = "tahvildar";
            this.tahvildar.FillWeight = 60F;
            this.tahvildar.HeaderText = "تحویلدار";
            this.tahvildar.Name = "tahvildar";
            this.tahvildar.ReadOnly = true;
            this.tahvildar.Visible = false;
            // 
            // Naghd
            // 
            this.Naghd.DataPropertyName = "Naghd";
            this.Naghd.FillWeight = 50F;
            this.Naghd.HeaderText = "نقد";
            this.Naghd.Name = "Naghd";
            this.Naghd.ReadOnly = true;
            this.Naghd.Visible = false;
            // 
            // Cheque
            // 
            this.Cheque.DataPropertyName = "Cheque";
            this.Cheque.FillWeight = 50F;
            this.Cheque.HeaderText = "چک";
            this.Cheque.Name = "Cheque";
            this.Cheque.ReadOnly = true;
            this.Cheque.Visible = false;
            // 
            // Nesie
            // 
            this.Nesie.DataPropertyName = "Nesie";
            this.Nesie.FillWeight = 50F;
            this.Nesie.HeaderText = "باقیمانده";
            this.Nesie.Name = "Nesie";
            this.Nesie.ReadOnly = true;
            this.Nesie.Visible = false;
            // 
            // FacCode
            // 
            this.FacCode.DataPropertyName = "FacMaliCode";
            this.FacCode.HeaderText = "FacCode";
            this.FacCode.Name = "FacCode";
            this.FacCode.ReadOnly = true;
            this.FacCode.Visible = false;
            // 
            // PartCode
            // 
            this.PartCode.DataPropertyName = "PCode";
            this.PartCode.HeaderText = "PartCode";
            this.PartCode.Name = "PartCode";
            this.PartCode.ReadOnly = true;
            this.PartCode.Visible = false;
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
            this.btnPrint.Image = global::jalneTix.Properties.Resources.print;
            this.btnPrint.Location = new System.Drawing.Point(594, 31);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 40);
            this.btnPrint.TabIndex = 8;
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
            this.btnReturn.Image = global::jalneTix.Properties.Resources._return;
            this.btnReturn.Location = new System.Drawing.Point(512, 33);
            this.btnReturn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(75, 40);
            this.btnReturn.TabIndex = 9;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // gbType
            // 
            this.gbType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.gbType.Controls.Add(this.rbBargashtAzKharid);
            this.gbType.Controls.Add(this.rbBargashtAzForosh);
            this.gbType.Controls.Add(this.rbZayeat);
            this.gbType.Controls.Add(this.rbForosh);
            this.gbType.Controls.Add(this.rbKharid);
            this.gbType.Location = new System.Drawing.Point(9, 119);
            this.gbType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbType.Name = "gbType";
            this.gbType.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbType.Size = new System.Drawing.Size(292, 78);
            this.gbType.TabIndex = 7;
            this.gbType.TabStop = false;
            this.gbType.Text = "نوع فاکتور";
            // 
            // rbBargashtAzKharid
            // 
            this.rbBargashtAzKharid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbBargashtAzKharid.AutoSize = true;
            this.rbBargashtAzKharid.Location = new System.Drawing.Point(64, 46);
            this.rbBargashtAzKharid.Name = "rbBargashtAzKharid";
            this.rbBargashtAzKharid.Size = new System.Drawing.Size(100, 24);
            this.rbBargashtAzKharid.TabIndex = 4;
            this.rbBargashtAzKharid.Text = " برگشت از خرید";
            this.rbBargashtAzKharid.UseVisualStyleBackColor = true;
            // 
            // rbBargashtAzForosh
            // 
            this.rbBargashtAzForosh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbBargashtAzForosh.AutoSize = true;
            this.rbBargashtAzForosh.Location = new System.Drawing.Point(182, 46);
            this.rbBargashtAzForosh.Name = "rbBargashtAzForosh";
            this.rbBargashtAzForosh.Size = new System.Drawing.Size(104, 24);
            this.rbBargashtAzForosh.TabIndex = 3;
            this.rbBargashtAzForosh.Text = " برگشت از فروش";
            this.rbBargashtAzForosh.UseVisualStyleBackColor = true;
            // 
            // rbZayeat
            // 
            this.rbZayeat.AutoSize = true;
            this.rbZayeat.Location = new System.Drawing.Point(10, 26);
            this.rbZayeat.Name = "rbZayeat";
            this.rbZayeat.Size = new System.Drawing.Size(61, 24);
            this.rbZayeat.TabIndex = 2;
            this.rbZayeat.Text = "ضایعات";
            this.rbZayeat.UseVisualStyleBackColor = true;
            // 
            // rbForosh
            // 
            this.rbForosh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbForosh.AutoSize = true;
            this.rbForosh.Checked = true;
            this.rbForosh.Location = new System.Drawing.Point(232, 20);
            this.rbForosh.Name = "rbForosh";
            this.rbForosh.Size = new System.Drawing.Size(54, 24);
            this.rbForosh.TabIndex = 0;
            this.rbForosh.TabStop = true;
            this.rbForosh.Text = "فروش";
            this.rbForosh.UseVisualStyleBackColor = true;
            // 
            // rbKharid
            // 
            this.rbKharid.AutoSize = true;
            this.rbKharid.Location = new System.Drawing.Point(114, 22);
            this.rbKharid.Name = "rbKharid";
            this.rbKharid.Size = new System.Drawing.Size(50, 24);
            this.rbKharid.TabIndex = 1;
            this.rbKharid.Text = "خرید";
            this.rbKharid.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox6.Controls.Add(this.chTahvildar);
            this.groupBox6.Controls.Add(this.txtTahvildar);
            this.groupBox6.Controls.Add(this.label8);
            this.groupBox6.Controls.Add(this.cmbTahvildar);
            this.groupBox6.Location = new System.Drawing.Point(872, 77);
            this.groupBox6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox6.Size = new System.Drawing.Size(281, 58);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "     تحویلدار";
            // 
            // chTahvildar
            // 
            this.chTahvildar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chTahvildar.AutoSize = true;
            this.chTahvildar.Location = new System.Drawing.Point(259, 2);
            this.chTahvildar.Margin = new System.Windows.Forms.Padding(4);
            this.chTahvildar.Name = "chTahvildar";
            this.chTahvildar.Size = new System.Drawing.Size(15, 14);
            this.chTahvildar.TabIndex = 0;
            this.chTahvildar.UseVisualStyleBackColor = true;
            this.chTahvildar.CheckedChanged += new System.EventHandler(this.chTahvildar_CheckedChanged);
            // 
            // txtTahvildar
            // 
            this.txtTahvildar.AccessibleDescription = "کد";
            this.txtTahvildar.AccessibleName = "1";
            this.txtTahvildar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtTahvildar.Enabled = false;
            this.txtTahvildar.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtTahvildar.Location = new System.Drawing.Point(166, 25);
            this.txtTahvildar.Margin = new System.Windows.Forms.Padding(4, 9, 4, 9);
            this.txtTahvildar.Name = "txtTahvildar";
            this.txtTahvildar.Size = new System.Drawing.Size(43, 30);
            this.txtTahvildar.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(209, 28);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(24, 20);
            this.label8.TabIndex = 3;
            this.label8.Text = "نام:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbTahvildar
            // 
            this.cmbTahvildar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmbTahvildar.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbTahvildar.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTahvildar.DropDownHeight = 220;
            this.cmbTahvildar.Enabled = false;
            this.cmbTahvildar.FormattingEnabled = true;
            this.cmbTahvildar.IntegralHeight = false;
            this.cmbTahvildar.Location = new System.Drawing.Point(6, 26);
            this.cmbTahvildar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbTahvildar.Name = "cmbTahvildar";
            this.cmbTahvildar.Size = new System.Drawing.Size(153, 28);
            this.cmbTahvildar.TabIndex = 2;
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox7.Controls.Add(this.chVisitor);
            this.groupBox7.Controls.Add(this.txtVisitor);
            this.groupBox7.Controls.Add(this.label9);
            this.groupBox7.Controls.Add(this.cmbVisitor);
            this.groupBox7.Location = new System.Drawing.Point(872, 134);
            this.groupBox7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox7.Size = new System.Drawing.Size(281, 57);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "       بازاریاب";
            // 
            // chVisitor
            // 
            this.chVisitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chVisitor.AutoSize = true;
            this.chVisitor.Location = new System.Drawing.Point(259, 4);
            this.chVisitor.Margin = new System.Windows.Forms.Padding(4);
            this.chVisitor.Name = "chVisitor";
            this.chVisitor.Size = new System.Drawing.Size(15, 14);
            this.chVisitor.TabIndex = 118;
            this.chVisitor.UseVisualStyleBackColor = true;
            this.chVisitor.CheckedChanged += new System.EventHandler(this.chVisitor_CheckedChanged);
            // 
            // txtVisitor
            // 
            this.txtVisitor.AccessibleDescription = "کد";
            this.txtVisitor.AccessibleName = "1";
            this.txtVisitor.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.txtVisitor.Enabled = false;
            this.txtVisitor.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtVisitor.Location = new System.Drawing.Point(171, 20);
            this.txtVisitor.Margin = new System.Windows.Forms.Padding(4, 9, 4, 9);
            this.txtVisitor.Name = "txtVisitor";
            this.txtVisitor.Size = new System.Drawing.Size(43, 30);
            this.txtVisitor.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(214, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(24, 20);
            this.label9.TabIndex = 3;
            this.label9.Text = "نام:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmbVisitor
            // 
            this.cmbVisitor.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cmbVisitor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbVisitor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbVisitor.DropDownHeight = 220;
            this.cmbVisitor.Enabled = false;
            this.cmbVisitor.FormattingEnabled = true;
            this.cmbVisitor.IntegralHeight = false;
            this.cmbVisitor.Location = new System.Drawing.Point(11, 21);
            this.cmbVisitor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbVisitor.Name = "cmbVisitor";
            this.cmbVisitor.Size = new System.Drawing.Size(153, 28);
            this.cmbVisitor.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label10.Location = new System.Drawing.Point(29, 571);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(94, 24);
            this.label10.TabIndex = 11;
            this.label10.Text = "تعداد فاکتور ها :";
            // 
            // lblCount
            // 
            this.lblCount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCount.AutoSize = true;
            this.lblCount.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.lblCount.ForeColor = System.Drawing.Color.Maroon;
            this.lblCount.Location = new System.Drawing.Point(145, 571);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(19, 23);
            this.lblCount.TabIndex = 12;
            this.lblCount.Text = "0";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label12.Location = new System.Drawing.Point(736, 570);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(91, 24);
            this.label12.TabIndex = 13;
            this.label12.Text = "جمع فی خالص :";
            // 
            // lblSumPrice
            // 
            this.lblSumPrice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSumPrice.AutoSize = true;
            this.lblSumPrice.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.lblSumPrice.ForeColor = System.Drawing.Color.Maroon;
            this.lblSumPrice.Location = new System.Drawing.Point(847, 570);
            this.lblSumPrice.Name = "lblSumPrice";
            this.lblSumPrice.Size = new System.Drawing.Size(19, 23);
            this.lblSumPrice.TabIndex = 14;
            this.lblSumPrice.Text = "0";
            // 
            // lblSumKol
            // 
            this.lblSumKol.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSumKol.AutoSize = true;
            this.lblSumKol.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.lblSumKol.ForeColor = System.Drawing.Color.Maroon;
            this.lblSumKol.Location = new System.Drawing.Point(574, 571);
            this.lblSumKol.Name = "lblSumKol";
            this.lblSumKol.Size = new System.Drawing.Size(19, 23);
            this.lblSumKol.TabIndex = 16;
            this.lblSumKol.Text = "0";
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label13.Location = new System.Drawing.Point(463, 571);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(87, 24);
            this.label13.TabIndex = 15;
            this.label13.Text = "جمع فاکتورها :";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbUser
            // 
            this.cmbUser.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbUser.DropDownHeight = 220;
            this.cmbUser.Font = new System.Drawing.Font("B Nazanin", 10.25F, System.Drawing.FontStyle.Bold);
            this.cmbUser.FormattingEnabled = true;
            this.cmbUser.IntegralHeight = false;
            this.cmbUser.Items.AddRange(new object[] {
            "بدهکاران",
            "بستانکاران",
            "تمام افراد"});
            this.cmbUser.Location = new System.Drawing.Point(12, 14);
            this.cmbUser.Name = "cmbUser";
            this.cmbUser.Size = new System.Drawing.Size(152, 31);
            this.cmbUser.TabIndex = 448;
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label22.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.label22.Location = new System.Drawing.Point(169, 17);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(51, 24);
            this.label22.TabIndex = 449;
            this.label22.Text = "کاربر :";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GbUser
            // 
            this.GbUser.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.GbUser.Controls.Add(this.ChUser);
            this.GbUser.Controls.Add(this.cmbUser);
            this.GbUser.Controls.Add(this.label22);
            this.GbUser.Enabled = false;
            this.GbUser.Location = new System.Drawing.Point(10, 71);
            this.GbUser.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GbUser.Name = "GbUser";
            this.GbUser.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GbUser.Size = new System.Drawing.Size(293, 51);
            this.GbUser.TabIndex = 450;
            this.GbUser.TabStop = false;
            this.GbUser.Text = "      کاربر";
            // 
            // ChUser
            // 
            this.ChUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChUser.AutoSize = true;
            this.ChUser.Location = new System.Drawing.Point(269, 4);
            this.ChUser.Margin = new System.Windows.Forms.Padding(4);
            this.ChUser.Name = "ChUser";
            this.ChUser.Size = new System.Drawing.Size(15, 14);
            this.ChUser.TabIndex = 451;
            this.ChUser.UseVisualStyleBackColor = true;
            this.ChUser.CheckedChanged += new System.EventHandler(this.ChUser_CheckedChanged);
            // 
            // chListPart
            // 
            this.chListPart.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chListPart.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chListPart.Location = new System.Drawing.Point(143, 196);
            this.chListPart.Margin = new System.Windows.Forms.Padding(4);
            this.chListPart.Name = "chListPart";
            this.chListPart.Size = new System.Drawing.Size(137, 30);
            this.chListPart.TabIndex = 453;
            this.chListPart.Text = "نمایش لیست کالاها";
            this.chListPart.UseVisualStyleBackColor = true;
            this.chListPart.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // chShowPricelessthnAvgprice
            // 
            this.chShowPricelessthnAvgprice.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chShowPricelessthnAvgprice.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chShowPricelessthnAvgprice.Location = new System.Drawing.Point(544, 190);
            this.chShowPricelessthnAvgprice.Margin = new System.Windows.Forms.Padding(4);
            this.chShowPricelessthnAvgprice.Name = "chShowPricelessthnAvgprice";
            this.chShowPricelessthnAvgprice.Size = new System.Drawing.Size(283, 30);
            this.chShowPricelessthnAvgprice.TabIndex = 454;
            this.chShowPricelessthnAvgprice.Text = "فاکتورها با قیمت فروش کوچکتر از قیمت خرید";
            this.chShowPricelessthnAvgprice.UseVisualStyleBackColor = true;
            this.chShowPricelessthnAvgprice.CheckedChanged += new System.EventHandler(this.chShowPricelessthnAvgprice_CheckedChanged);
            // 
            // rbtnNotSplitPart
            // 
            this.rbtnNotSplitPart.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rbtnNotSplitPart.Enabled = false;
            this.rbtnNotSplitPart.Font = new System.Drawing.Font("B Nazanin", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rbtnNotSplitPart.ForeColor = System.Drawing.Color.DarkRed;
            this.rbtnNotSplitPart.Location = new System.Drawing.Point(409, 199);
            this.rbtnNotSplitPart.Name = "rbtnNotSplitPart";
            this.rbtnNotSplitPart.Size = new System.Drawing.Size(84, 23);
            this.rbtnNotSplitPart.TabIndex = 119;
            this.rbtnNotSplitPart.Text = "سرجمع کالاها";
            this.rbtnNotSplitPart.UseVisualStyleBackColor = true;
            // 
            // rbtnSplitPart
            // 
            this.rbtnSplitPart.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rbtnSplitPart.Checked = true;
            this.rbtnSplitPart.Enabled = false;
            this.rbtnSplitPart.Font = new System.Drawing.Font("B Nazanin", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rbtnSplitPart.ForeColor = System.Drawing.Color.DarkRed;
            this.rbtnSplitPart.Location = new System.Drawing.Point(311, 200);
            this.rbtnSplitPart.Name = "rbtnSplitPart";
            this.rbtnSplitPart.Size = new System.Drawing.Size(83, 23);
            this.rbtnSplitPart.TabIndex = 120;
            this.rbtnSplitPart.TabStop = true;
            this.rbtnSplitPart.Text = "تفکیک کالاها";
            this.rbtnSplitPart.UseVisualStyleBackColor = true;
            // 
            // rbtnOfficial
            // 
            this.rbtnOfficial.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rbtnOfficial.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rbtnOfficial.ForeColor = System.Drawing.Color.OrangeRed;
            this.rbtnOfficial.Location = new System.Drawing.Point(1025, 195);
            this.rbtnOfficial.Margin = new System.Windows.Forms.Padding(4);
            this.rbtnOfficial.Name = "rbtnOfficial";
            this.rbtnOfficial.Size = new System.Drawing.Size(127, 30);
            this.rbtnOfficial.TabIndex = 456;
            this.rbtnOfficial.Text = "فاکتورهای رسمی";
            this.rbtnOfficial.UseVisualStyleBackColor = true;
            // 
            // FrmCompeleteReportFactor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(1165, 595);
            this.Controls.Add(this.rbtnOfficial);
            this.Controls.Add(this.rbtnSplitPart);
            this.Controls.Add(this.rbtnNotSplitPart);
            this.Controls.Add(this.chShowPricelessthnAvgprice);
            this.Controls.Add(this.chListPart);
            this.Controls.Add(this.lblSumKol);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.lblSumPrice);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.gbType);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.gridFactor);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.GbUser);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox7);
            this.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrmCompeleteReportFactor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmCompeleteReportFactor_Load);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFactor)).EndInit();
            this.gbType.ResumeLayout(false);
            this.gbType.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.GbUser.ResumeLayout(false);
            this.GbUser.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbCustomer;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtPriceTo;
        private System.Windows.Forms.TextBox txtPriceFrom;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbPart;
        private System.Windows.Forms.DataGridView gridFactor;
        private System.Windows.Forms.MyButton btnPrint;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.MyMaskedTextBox txtToDate;
        private System.Windows.Forms.MyMaskedTextBox txtFromDate;
        private System.Windows.Forms.TextBox txtCustomer;
        private System.Windows.Forms.CheckBox chDate;
        private System.Windows.Forms.GroupBox gbType;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox chTahvildar;
        private System.Windows.Forms.TextBox txtTahvildar;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbTahvildar;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.CheckBox chVisitor;
        private System.Windows.Forms.TextBox txtVisitor;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cmbVisitor;
        private System.Windows.Forms.CheckBox chPrice;
        private System.Windows.Forms.CheckBox chPart;
        private System.Windows.Forms.RadioButton rbForosh;
        private System.Windows.Forms.RadioButton rbKharid;
        private System.Windows.Forms.RadioButton rbBargashtAzKharid;
        private System.Windows.Forms.RadioButton rbBargashtAzForosh;
        private System.Windows.Forms.RadioButton rbZayeat;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblSumPrice;
        private System.Windows.Forms.Label lblSumKol;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbUser;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.GroupBox GbUser;
        private System.Windows.Forms.CheckBox ChUser;
        private System.Windows.Forms.CheckBox chListPart;
        private System.Windows.Forms.CheckBox chShowPricelessthnAvgprice;
        private System.Windows.Forms.RadioButton rbtnSplitPart;
        private System.Windows.Forms.RadioButton rbtnNotSplitPart;
        private System.Windows.Forms.DataGridViewTextBoxColumn FacMaliCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserCodeIns;
        private System.Windows.Forms.DataGridViewTextBoxColumn Radif;
        private System.Windows.Forms.DataGridViewTextBoxColumn FacMaliCodeManual;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreationDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Username;
        private System.Windows.Forms.DataGridViewTextBoxColumn FMTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartNameFac;
        private System.Windows.Forms.DataGridViewTextBoxColumn Count;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn TotalPricePart;
        private System.Windows.Forms.DataGridViewTextBoxColumn LNameFName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn PriceKol;
        private System.Windows.Forms.DataGridViewTextBoxColumn visitor;
        private System.Windows.Forms.DataGridViewTextBoxColumn tahvildar;
        private System.Windows.Forms.DataGridViewTextBoxColumn Naghd;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cheque;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nesie;
        private System.Windows.Forms.DataGridViewTextBoxColumn FacCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartCode;
        private System.Windows.Forms.CheckBox rbtnOfficial;
    }
}
