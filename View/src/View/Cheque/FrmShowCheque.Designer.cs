namespace View.Cheque
{
    partial class FrmShowCheque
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShowCheque));
            this.lblSum = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblCountKharji = new System.Windows.Forms.Label();
            this.lblCountKharji1 = new System.Windows.Forms.Label();
            this.lblSumKharji = new System.Windows.Forms.Label();
            this.lblSumKharji1 = new System.Windows.Forms.Label();
            this.lblRemind1 = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.gridCheque = new System.Windows.Forms.DataGridView();
            this.ChCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsAvailable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChTypeCode2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChState2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Radif2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IndexCh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Serial2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChBankName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChTypeName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vajh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DaryaftAz2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SarResidDate2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CashName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.City = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Branch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChStateName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrintResid = new System.Windows.Forms.DataGridViewImageColumn();
            this.Select2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Delete2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnSelect = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.btnUp_Save = new System.Windows.Forms.MyButton();
            this.btnSave = new System.Windows.Forms.MyButton();
            this.btnDel = new System.Windows.Forms.MyButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblRasKol = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblRasSelected = new System.Windows.Forms.Label();
            this.Report = new Stimulsoft.Report.StiReport();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnShowChKharji = new System.Windows.Forms.MyButton();
            this.btnPishrafte = new System.Windows.Forms.MyButton();
            this.txtSRadif = new System.Windows.Forms.TextBox();
            this.lblSRadif = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridCheque)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSum
            // 
            this.lblSum.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblSum.ForeColor = System.Drawing.Color.Maroon;
            this.lblSum.Location = new System.Drawing.Point(33, 16);
            this.lblSum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSum.Name = "lblSum";
            this.lblSum.Size = new System.Drawing.Size(100, 23);
            this.lblSum.TabIndex = 72;
            this.lblSum.Text = "0";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label9.Location = new System.Drawing.Point(144, 16);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(105, 23);
            this.label9.TabIndex = 71;
            this.label9.Text = "جمــع کلیه چک ها";
            // 
            // lblCount
            // 
            this.lblCount.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblCount.ForeColor = System.Drawing.Color.Maroon;
            this.lblCount.Location = new System.Drawing.Point(30, 46);
            this.lblCount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(103, 23);
            this.lblCount.TabIndex = 75;
            this.lblCount.Text = "0";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(136, 46);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 23);
            this.label3.TabIndex = 74;
            this.label3.Text = "تعداد کلیه چک ها";
            // 
            // lblCountKharji
            // 
            this.lblCountKharji.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblCountKharji.ForeColor = System.Drawing.Color.Maroon;
            this.lblCountKharji.Location = new System.Drawing.Point(8, 47);
            this.lblCountKharji.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCountKharji.Name = "lblCountKharji";
            this.lblCountKharji.Size = new System.Drawing.Size(100, 23);
            this.lblCountKharji.TabIndex = 79;
            this.lblCountKharji.Text = "0";
            // 
            // lblCountKharji1
            // 
            this.lblCountKharji1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCountKharji1.Location = new System.Drawing.Point(116, 46);
            this.lblCountKharji1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCountKharji1.Name = "lblCountKharji1";
            this.lblCountKharji1.Size = new System.Drawing.Size(151, 23);
            this.lblCountKharji1.TabIndex = 78;
            this.lblCountKharji1.Text = " تعداد چک های خرج شده";
            // 
            // lblSumKharji
            // 
            this.lblSumKharji.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.lblSumKharji.ForeColor = System.Drawing.Color.Maroon;
            this.lblSumKharji.Location = new System.Drawing.Point(8, 17);
            this.lblSumKharji.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSumKharji.Name = "lblSumKharji";
            this.lblSumKharji.Size = new System.Drawing.Size(100, 23);
            this.lblSumKharji.TabIndex = 77;
            this.lblSumKharji.Text = "0";
            // 
            // lblSumKharji1
            // 
            this.lblSumKharji1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSumKharji1.Location = new System.Drawing.Point(116, 17);
            this.lblSumKharji1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSumKharji1.Name = "lblSumKharji1";
            this.lblSumKharji1.Size = new System.Drawing.Size(154, 23);
            this.lblSumKharji1.TabIndex = 76;
            this.lblSumKharji1.Text = "جمــع چک های انتخابی";
            this.lblSumKharji1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRemind1
            // 
            this.lblRemind1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblRemind1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRemind1.Location = new System.Drawing.Point(334, 120);
            this.lblRemind1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRemind1.Name = "lblRemind1";
            this.lblRemind1.Size = new System.Drawing.Size(87, 23);
            this.lblRemind1.TabIndex = 81;
            this.lblRemind1.Text = "جست و جو :";
            this.lblRemind1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtSearch.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtSearch.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtSearch.Location = new System.Drawing.Point(422, 118);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(192, 30);
            this.txtSearch.TabIndex = 1;
            // 
            // gridCheque
            // 
            this.gridCheque.AllowUserToAddRows = false;
            this.gridCheque.AllowUserToDeleteRows = false;
            this.gridCheque.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Nazanin", 12.25F);
            this.gridCheque.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCheque.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCheque.BackgroundColor = System.Drawing.Color.White;
            this.gridCheque.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCheque.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ChCode,
            this.IsAvailable,
            this.DP,
            this.ChTypeCode2,
            this.ChState2,
            this.Radif2,
            this.IndexCh,
            this.Serial2,
            this.ChBankName2,
            this.ChTypeName2,
            this.Vajh,
            this.DaryaftAz2,
            this.Value2,
            this.SarResidDate2,
            this.CashName2,
            this.City,
            this.Branch,
            this.ChStateName2,
            this.PrintResid,
            this.Select2,
            this.Delete2});
            this.gridCheque.Location = new System.Drawing.Point(0, 162);
            this.gridCheque.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridCheque.MultiSelect = false;
            this.gridCheque.Name = "gridCheque";
            this.gridCheque.ReadOnly = true;
            this.gridCheque.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Nazanin", 12.25F);
            this.gridCheque.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gridCheque.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("B Nazanin", 12.25F);
            this.gridCheque.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridCheque.Size = new System.Drawing.Size(1097, 424);
            this.gridCheque.TabIndex = 2;
            this.gridCheque.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCheque_CellClick);
            this.gridCheque.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCheque_CellContentClick);
            this.gridCheque.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCheque_CellDoubleClick);
            this.gridCheque.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridCheque_CellFormatting);
            this.gridCheque.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridCheque_CellMouseDoubleClick);
            this.gridCheque.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridCheque_CellMouseEnter);
            this.gridCheque.SelectionChanged += new System.EventHandler(this.gridCheque_SelectionChanged);
            this.gridCheque.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridCheque_KeyDown);
            // 
            // ChCode
            // 
            this.ChCode.DataPropertyName = "ChCode";
            this.ChCode.HeaderText = "ChequeCode2";
            this.ChCode.Name = "ChCode";
            this.ChCode.ReadOnly = true;
            this.ChCode.Visible = false;
            // 
            // IsAvailable
            // 
            this.IsAvailable.DataPropertyName = "IsAvailable";
            this.IsAvailable.HeaderText = "IsAvailable";
            this.IsAvailable.Name = "IsAvailable";
            this.IsAvailable.ReadOnly = true;
            this.IsAvailable.Visible = false;
            // 
            // DP
            // 
            this.DP.DataPropertyName = "DP";
            this.DP.HeaderText = "DP";
            this.DP.Name = "DP";
            this.DP.ReadOnly = true;
            this.DP.Visible = false;
            // 
            // ChTypeCode2
            // 
            this.ChTypeCode2.DataPropertyName = "ChType";
            this.ChTypeCode2.HeaderText = "ChTypeCode2";
            this.ChTypeCode2.Name = "ChTypeCode2";
            this.ChTypeCode2.ReadOnly = true;
            this.ChTypeCode2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ChTypeCode2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ChTypeCode2.Visible = false;
            // 
            // ChState2
            // 
            this.ChState2.DataPropertyName = "ChState";
            this.ChState2.HeaderText = "ChState2";
            this.ChState2.Name = "ChState2";
            this.ChState2.ReadOnly = true;
            this.ChState2.Visible = false;
            // 
            // Radif2
            // 
            this.Radif2.FillWeight = 30F;
            this.Radif2.HeaderText = "دسته چک";
            this.Radif2.Name = "Radif2";
            this.Radif2.ReadOnly = true;
            this.Radif2.Visible = false;
            // 
            // IndexCh
            // 
            this.IndexCh.DataPropertyName = "IndexCh";
            this.IndexCh.FillWeight = 10.58481F;
            this.IndexCh.HeaderText = "د.چک";
            this.IndexCh.Name = "IndexCh";
            this.IndexCh.ReadOnly = true;
            // 
            // Serial2
            // 
            this.Serial2.DataPropertyName = "Serial";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Wheat;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Serial2.DefaultCellStyle = dataGridViewCellStyle3;
            this.Serial2.FillWeight = 29.63745F;
            this.Serial2.HeaderText = "سریال";
            this.Serial2.Name = "Serial2";
            this.Serial2.ReadOnly = true;
            // 
            // ChBankName2
            // 
            this.ChBankName2.DataPropertyName = "ChBankName";
            this.ChBankName2.FillWeight = 33.87138F;
            this.ChBankName2.HeaderText = "بانک";
            this.ChBankName2.Name = "ChBankName2";
            this.ChBankName2.ReadOnly = true;
            // 
            // ChTypeName2
            // 
            this.ChTypeName2.DataPropertyName = "ChTypeName";
            this.ChTypeName2.FillWeight = 33.87138F;
            this.ChTypeName2.HeaderText = "نوع چک";
            this.ChTypeName2.Name = "ChTypeName2";
            this.ChTypeName2.ReadOnly = true;
            // 
            // Vajh
            // 
            this.Vajh.DataPropertyName = "Comment";
            this.Vajh.FillWeight = 55F;
            this.Vajh.HeaderText = "شرح چک";
            this.Vajh.Name = "Vajh";
            this.Vajh.ReadOnly = true;
            // 
            // DaryaftAz2
            // 
            this.DaryaftAz2.DataPropertyName = "DPName";
            this.DaryaftAz2.FillWeight = 42.33923F;
            this.DaryaftAz2.HeaderText = "دریافت از";
            this.DaryaftAz2.Name = "DaryaftAz2";
            this.DaryaftAz2.ReadOnly = true;
            // 
            // Value2
            // 
            this.Value2.DataPropertyName = "Value";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Yekan", 13F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Red;
            this.Value2.DefaultCellStyle = dataGridViewCellStyle4;
            this.Value2.FillWeight = 29.63745F;
            this.Value2.HeaderText = "مبلغ";
            this.Value2.Name = "Value2";
            this.Value2.ReadOnly = true;
            // 
            // SarResidDate2
            // 
            this.SarResidDate2.DataPropertyName = "SarResidDate";
            this.SarResidDate2.FillWeight = 42.33923F;
            this.SarResidDate2.HeaderText = "سررسید";
            this.SarResidDate2.Name = "SarResidDate2";
            this.SarResidDate2.ReadOnly = true;
            // 
            // CashName2
            // 
            this.CashName2.DataPropertyName = "CashName";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.CashName2.DefaultCellStyle = dataGridViewCellStyle5;
            this.CashName2.FillWeight = 42.33923F;
            this.CashName2.HeaderText = "صندوق/ حساب ";
            this.CashName2.Name = "CashName2";
            this.CashName2.ReadOnly = true;
            // 
            // City
            // 
            this.City.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.City.DataPropertyName = "City";
            this.City.FillWeight = 40F;
            this.City.HeaderText = "شهر";
            this.City.Name = "City";
            this.City.ReadOnly = true;
            // 
            // Branch
            // 
            this.Branch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Branch.DataPropertyName = "Branch";
            this.Branch.FillWeight = 40F;
            this.Branch.HeaderText = "شعبه";
            this.Branch.Name = "Branch";
            this.Branch.ReadOnly = true;
            // 
            // ChStateName2
            // 
            this.ChStateName2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ChStateName2.DataPropertyName = "ChStateName";
            this.ChStateName2.FillWeight = 30F;
            this.ChStateName2.HeaderText = "وضعیت";
            this.ChStateName2.Name = "ChStateName2";
            this.ChStateName2.ReadOnly = true;
            this.ChStateName2.Width = 90;
            // 
            // PrintResid
            // 
            this.PrintResid.FillWeight = 10F;
            this.PrintResid.HeaderText = "رسید چک";
            this.PrintResid.Image = global::jalneTix.Properties.Resources.printPic;
            this.PrintResid.Name = "PrintResid";
            this.PrintResid.ReadOnly = true;
            this.PrintResid.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PrintResid.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Select2
            // 
            this.Select2.FillWeight = 30F;
            this.Select2.HeaderText = "انتخاب";
            this.Select2.Name = "Select2";
            this.Select2.ReadOnly = true;
            this.Select2.Visible = false;
            // 
            // Delete2
            // 
            this.Delete2.FillWeight = 30F;
            this.Delete2.HeaderText = "حذف";
            this.Delete2.Image = global::jalneTix.Properties.Resources.dialog_cancel;
            this.Delete2.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.Delete2.Name = "Delete2";
            this.Delete2.ReadOnly = true;
            this.Delete2.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1097, 30);
            this.panel1.TabIndex = 103;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.ForeColor = System.Drawing.Color.MediumBlue;
            this.label8.Location = new System.Drawing.Point(2, 2);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(174, 24);
            this.label8.TabIndex = 445;
            this.label8.Text = "جست و جوی پیشرفته Ctrl+F";
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1095, 28);
            this.label2.TabIndex = 5;
            this.label2.Text = "لیســت چـــک ها";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.FillWeight = 20F;
            this.dataGridViewImageColumn1.HeaderText = "حذف";
            this.dataGridViewImageColumn1.Image = global::jalneTix.Properties.Resources.dialog_cancel;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 62;
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.PowderBlue;
            this.btnSelect.BackgroundImage = global::jalneTix.Properties.Resources.btnselect;
            this.btnSelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelect.FlatAppearance.BorderSize = 0;
            this.btnSelect.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
            this.btnSelect.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnSelect.Font = new System.Drawing.Font("B Nazanin", 11F);
            this.btnSelect.ID = ((long)(-1));
            this.btnSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSelect.Location = new System.Drawing.Point(706, 31);
            this.btnSelect.Margin = new System.Windows.Forms.Padding(4, 7, 4, 7);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(148, 39);
            this.btnSelect.TabIndex = 2;
            this.btnSelect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Visible = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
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
            this.btnReturn.Location = new System.Drawing.Point(605, 32);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(75, 40);
            this.btnReturn.TabIndex = 6;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnUp_Save
            // 
            this.btnUp_Save.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnUp_Save.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnUp_Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnUp_Save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUp_Save.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnUp_Save.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnUp_Save.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnUp_Save.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnUp_Save.ID = ((long)(-1));
            this.btnUp_Save.Image = global::jalneTix.Properties.Resources.f12;
            this.btnUp_Save.Location = new System.Drawing.Point(519, 32);
            this.btnUp_Save.Name = "btnUp_Save";
            this.btnUp_Save.Size = new System.Drawing.Size(75, 40);
            this.btnUp_Save.TabIndex = 5;
            this.btnUp_Save.UseVisualStyleBackColor = false;
            this.btnUp_Save.Click += new System.EventHandler(this.btnUp_Save_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSave.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.ID = ((long)(-1));
            this.btnSave.Image = global::jalneTix.Properties.Resources.save;
            this.btnSave.Location = new System.Drawing.Point(438, 32);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 40);
            this.btnSave.TabIndex = 4;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnDel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDel.BackgroundImage")));
            this.btnDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnDel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnDel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnDel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDel.ID = ((long)(-1));
            this.btnDel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDel.Location = new System.Drawing.Point(438, 32);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(75, 40);
            this.btnDel.TabIndex = 4;
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.lblSum);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.lblRasKol);
            this.groupBox1.Controls.Add(this.lblCount);
            this.groupBox1.Location = new System.Drawing.Point(7, 60);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(256, 100);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            // 
            // lblRasKol
            // 
            this.lblRasKol.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblRasKol.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRasKol.ForeColor = System.Drawing.Color.Maroon;
            this.lblRasKol.Location = new System.Drawing.Point(7, 69);
            this.lblRasKol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRasKol.Name = "lblRasKol";
            this.lblRasKol.Size = new System.Drawing.Size(242, 23);
            this.lblRasKol.TabIndex = 507;
            this.lblRasKol.Text = "0";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox2.Controls.Add(this.lblSumKharji1);
            this.groupBox2.Controls.Add(this.lblSumKharji);
            this.groupBox2.Controls.Add(this.lblCountKharji1);
            this.groupBox2.Controls.Add(this.lblRasSelected);
            this.groupBox2.Controls.Add(this.lblCountKharji);
            this.groupBox2.Location = new System.Drawing.Point(814, 61);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(277, 100);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            // 
            // lblRasSelected
            // 
            this.lblRasSelected.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblRasSelected.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRasSelected.ForeColor = System.Drawing.Color.Maroon;
            this.lblRasSelected.Location = new System.Drawing.Point(26, 70);
            this.lblRasSelected.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRasSelected.Name = "lblRasSelected";
            this.lblRasSelected.Size = new System.Drawing.Size(241, 23);
            this.lblRasSelected.TabIndex = 508;
            this.lblRasSelected.Text = "0";
            // 
            // Report
            // 
            this.Report.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.Report.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.Report.ReportAlias = "Report";
            this.Report.ReportGuid = "e123cbfc38694af19788d8e4649de568";
            this.Report.ReportName = "Report";
            this.Report.ReportSource = resources.GetString("Report.ReportSource");
            this.Report.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.Report.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.Report.UseProgressInThread = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 585);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1097, 27);
            this.panel2.TabIndex = 104;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.MediumBlue;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1097, 27);
            this.label1.TabIndex = 82;
            this.label1.Text = "انتخاب چک Space";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnShowChKharji
            // 
            this.btnShowChKharji.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnShowChKharji.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnShowChKharji.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShowChKharji.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.btnShowChKharji.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
            this.btnShowChKharji.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnShowChKharji.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.btnShowChKharji.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnShowChKharji.ID = ((long)(-1));
            this.btnShowChKharji.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShowChKharji.Location = new System.Drawing.Point(6, 34);
            this.btnShowChKharji.Name = "btnShowChKharji";
            this.btnShowChKharji.Size = new System.Drawing.Size(166, 32);
            this.btnShowChKharji.TabIndex = 506;
            this.btnShowChKharji.TabStop = false;
            this.btnShowChKharji.Text = "مشاهده چکهای خرج شده";
            this.btnShowChKharji.UseVisualStyleBackColor = false;
            this.btnShowChKharji.Visible = false;
            this.btnShowChKharji.Click += new System.EventHandler(this.btnShowChKharji_Click);
            // 
            // btnPishrafte
            // 
            this.btnPishrafte.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnPishrafte.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPishrafte.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPishrafte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPishrafte.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnPishrafte.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnPishrafte.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnPishrafte.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnPishrafte.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPishrafte.ID = ((long)(-1));
            this.btnPishrafte.Image = global::jalneTix.Properties.Resources.spish;
            this.btnPishrafte.Location = new System.Drawing.Point(352, 32);
            this.btnPishrafte.Name = "btnPishrafte";
            this.btnPishrafte.Size = new System.Drawing.Size(75, 40);
            this.btnPishrafte.TabIndex = 3;
            this.btnPishrafte.UseVisualStyleBackColor = false;
            this.btnPishrafte.Click += new System.EventHandler(this.btnPishrafte_Click);
            // 
            // txtSRadif
            // 
            this.txtSRadif.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtSRadif.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtSRadif.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtSRadif.Location = new System.Drawing.Point(422, 84);
            this.txtSRadif.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSRadif.Name = "txtSRadif";
            this.txtSRadif.Size = new System.Drawing.Size(78, 30);
            this.txtSRadif.TabIndex = 0;
            this.txtSRadif.Visible = false;
            // 
            // lblSRadif
            // 
            this.lblSRadif.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblSRadif.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSRadif.Location = new System.Drawing.Point(304, 87);
            this.lblSRadif.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblSRadif.Name = "lblSRadif";
            this.lblSRadif.Size = new System.Drawing.Size(113, 23);
            this.lblSRadif.TabIndex = 511;
            this.lblSRadif.Text = "جست و جو ردیف :";
            this.lblSRadif.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSRadif.Visible = false;
            // 
            // FrmShowCheque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(1097, 612);
            this.Controls.Add(this.txtSRadif);
            this.Controls.Add(this.lblSRadif);
            this.Controls.Add(this.btnPishrafte);
            this.Controls.Add(this.btnShowChKharji);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnUp_Save);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gridCheque);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.lblRemind1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDel);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrmShowCheque";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmShowCheque_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridCheque)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MyButton btnSelect;
        private System.Windows.Forms.Label lblSum;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblCountKharji;
        private System.Windows.Forms.Label lblCountKharji1;
        private System.Windows.Forms.Label lblSumKharji;
        private System.Windows.Forms.Label lblSumKharji1;
        private System.Windows.Forms.Label lblRemind1;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.DataGridView gridCheque;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.MyButton btnUp_Save;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.MyButton btnDel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblRasKol;
        private System.Windows.Forms.Label lblRasSelected;
        private Stimulsoft.Report.StiReport Report;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MyButton btnShowChKharji;
        private System.Windows.Forms.MyButton btnPishrafte;
        private System.Windows.Forms.TextBox txtSRadif;
        private System.Windows.Forms.Label lblSRadif;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsAvailable;
        private System.Windows.Forms.DataGridViewTextBoxColumn DP;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChTypeCode2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChState2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Radif2;
        private System.Windows.Forms.DataGridViewTextBoxColumn IndexCh;
        private System.Windows.Forms.DataGridViewTextBoxColumn Serial2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChBankName2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChTypeName2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vajh;
        private System.Windows.Forms.DataGridViewTextBoxColumn DaryaftAz2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value2;
        private System.Windows.Forms.DataGridViewTextBoxColumn SarResidDate2;
        private System.Windows.Forms.DataGridViewTextBoxColumn CashName2;
        private System.Windows.Forms.DataGridViewTextBoxColumn City;
        private System.Windows.Forms.DataGridViewTextBoxColumn Branch;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChStateName2;
        private System.Windows.Forms.DataGridViewImageColumn PrintResid;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select2;
        private System.Windows.Forms.DataGridViewImageColumn Delete2;
    }
}
