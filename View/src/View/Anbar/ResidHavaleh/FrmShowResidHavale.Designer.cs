namespace View.Anbar.ResidHavaleh
{
    partial class FrmShowResidHavale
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShowResidHavale));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblHeader = new System.Windows.Forms.Label();
            this.DgvDocs = new System.Windows.Forms.DataGridView();
            this.SType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsCheck = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomerCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnbarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FacMaliCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Radif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DocNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegisterDatePersian = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnbarName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarnameNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StatusType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FacMaliCodeManual = new System.Windows.Forms.DataGridViewLinkColumn();
            this.IsCheckStr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Checked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IsSend_Image = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BranchName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReverceDocCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DocCode1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsSend = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isbranch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BranchCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.CmbAnbar = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chSerchDate = new System.Windows.Forms.CheckBox();
            this.GbDate = new System.Windows.Forms.GroupBox();
            this.txtDateTo = new System.Windows.Forms.MyMaskedTextBox();
            this.txtDateFrom = new System.Windows.Forms.MyMaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtFacMaliCode = new System.Windows.Forms.TextBox();
            this.TCFilter = new System.Windows.Forms.TabControl();
            this.TabAll = new System.Windows.Forms.TabPage();
            this.TabCertain = new System.Windows.Forms.TabPage();
            this.TabUnCertain = new System.Windows.Forms.TabPage();
            this.shobe = new System.Windows.Forms.TabPage();
            this.lblHelp = new System.Windows.Forms.Label();
            this.cmbBranch = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnInsertFac = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.BtnBranch = new System.Windows.Forms.MyButton();
            this.btnDel = new System.Windows.Forms.MyButton();
            this.btnUp = new System.Windows.Forms.MyButton();
            this.btnAddNew = new System.Windows.Forms.MyButton();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DgvDocs)).BeginInit();
            this.GbDate.SuspendLayout();
            this.TCFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1015, 30);
            this.panel1.TabIndex = 0;
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(1013, 28);
            this.lblHeader.TabIndex = 1;
            this.lblHeader.Text = "رسید";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DgvDocs
            // 
            this.DgvDocs.AllowUserToAddRows = false;
            this.DgvDocs.AllowUserToDeleteRows = false;
            this.DgvDocs.AllowUserToOrderColumns = true;
            this.DgvDocs.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.DgvDocs.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvDocs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DgvDocs.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvDocs.BackgroundColor = System.Drawing.Color.White;
            this.DgvDocs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvDocs.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SType,
            this.IsCheck,
            this.CustomerCode,
            this.AnbarCode,
            this.FacMaliCode,
            this.Radif,
            this.DocNumber,
            this.CustomerName,
            this.RegisterDatePersian,
            this.AnbarName,
            this.BarnameNumber,
            this.StatusType,
            this.FacMaliCodeManual,
            this.IsCheckStr,
            this.Checked,
            this.IsSend_Image,
            this.BranchName,
            this.ReverceDocCode,
            this.DocCode1,
            this.IsSend,
            this.isbranch,
            this.BranchCode});
            this.DgvDocs.Location = new System.Drawing.Point(0, 183);
            this.DgvDocs.Margin = new System.Windows.Forms.Padding(4);
            this.DgvDocs.MultiSelect = false;
            this.DgvDocs.Name = "DgvDocs";
            this.DgvDocs.ReadOnly = true;
            this.DgvDocs.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DgvDocs.RowHeadersVisible = false;
            this.DgvDocs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvDocs.ShowEditingIcon = false;
            this.DgvDocs.Size = new System.Drawing.Size(1015, 332);
            this.DgvDocs.TabIndex = 4;
            this.DgvDocs.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvDocs_CellClick);
            this.DgvDocs.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvDocs_CellContentClick);
            this.DgvDocs.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvDocs_CellMouseDoubleClick);
            this.DgvDocs.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvDocs_CellMouseEnter);
            // 
            // SType
            // 
            this.SType.DataPropertyName = "SType";
            this.SType.HeaderText = "SType";
            this.SType.Name = "SType";
            this.SType.ReadOnly = true;
            this.SType.Visible = false;
            // 
            // IsCheck
            // 
            this.IsCheck.DataPropertyName = "IsCheck";
            this.IsCheck.HeaderText = "IsCheck";
            this.IsCheck.Name = "IsCheck";
            this.IsCheck.ReadOnly = true;
            this.IsCheck.Visible = false;
            // 
            // CustomerCode
            // 
            this.CustomerCode.DataPropertyName = "CustomerCode";
            this.CustomerCode.HeaderText = "CustomerCode";
            this.CustomerCode.Name = "CustomerCode";
            this.CustomerCode.ReadOnly = true;
            this.CustomerCode.Visible = false;
            // 
            // AnbarCode
            // 
            this.AnbarCode.DataPropertyName = "AnbarCode";
            this.AnbarCode.HeaderText = "AnbarCode";
            this.AnbarCode.Name = "AnbarCode";
            this.AnbarCode.ReadOnly = true;
            this.AnbarCode.Visible = false;
            // 
            // FacMaliCode
            // 
            this.FacMaliCode.DataPropertyName = "FacMaliCode";
            this.FacMaliCode.HeaderText = "FacMaliCode";
            this.FacMaliCode.Name = "FacMaliCode";
            this.FacMaliCode.ReadOnly = true;
            this.FacMaliCode.Visible = false;
            // 
            // Radif
            // 
            this.Radif.DataPropertyName = "Row";
            this.Radif.FillWeight = 9.142533F;
            this.Radif.HeaderText = "ردیف";
            this.Radif.Name = "Radif";
            this.Radif.ReadOnly = true;
            // 
            // DocNumber
            // 
            this.DocNumber.DataPropertyName = "DocNumber";
            this.DocNumber.FillWeight = 24.38009F;
            this.DocNumber.HeaderText = "شماره رسید";
            this.DocNumber.Name = "DocNumber";
            this.DocNumber.ReadOnly = true;
            // 
            // CustomerName
            // 
            this.CustomerName.DataPropertyName = "CustomerName";
            this.CustomerName.FillWeight = 60.95022F;
            this.CustomerName.HeaderText = "طرف حساب";
            this.CustomerName.Name = "CustomerName";
            this.CustomerName.ReadOnly = true;
            // 
            // RegisterDatePersian
            // 
            this.RegisterDatePersian.DataPropertyName = "RegisterDatePersian";
            this.RegisterDatePersian.FillWeight = 24.38009F;
            this.RegisterDatePersian.HeaderText = "تاریخ ثبت";
            this.RegisterDatePersian.Name = "RegisterDatePersian";
            this.RegisterDatePersian.ReadOnly = true;
            // 
            // AnbarName
            // 
            this.AnbarName.DataPropertyName = "AnbarName";
            this.AnbarName.FillWeight = 36.57013F;
            this.AnbarName.HeaderText = "انبار";
            this.AnbarName.Name = "AnbarName";
            this.AnbarName.ReadOnly = true;
            // 
            // BarnameNumber
            // 
            this.BarnameNumber.DataPropertyName = "BarnameNumber";
            this.BarnameNumber.FillWeight = 30.47511F;
            this.BarnameNumber.HeaderText = "شماره بار نامه";
            this.BarnameNumber.Name = "BarnameNumber";
            this.BarnameNumber.ReadOnly = true;
            // 
            // StatusType
            // 
            this.StatusType.DataPropertyName = "StatusType";
            this.StatusType.FillWeight = 36.57013F;
            this.StatusType.HeaderText = "وضعیت";
            this.StatusType.Name = "StatusType";
            this.StatusType.ReadOnly = true;
            // 
            // FacMaliCodeManual
            // 
            this.FacMaliCodeManual.DataPropertyName = "FacMaliCodeManual";
            this.FacMaliCodeManual.FillWeight = 30.47511F;
            this.FacMaliCodeManual.HeaderText = "فاکتور";
            this.FacMaliCodeManual.Name = "FacMaliCodeManual";
            this.FacMaliCodeManual.ReadOnly = true;
            this.FacMaliCodeManual.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.FacMaliCodeManual.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // IsCheckStr
            // 
            this.IsCheckStr.DataPropertyName = "IsCheckStr";
            this.IsCheckStr.FillWeight = 50F;
            this.IsCheckStr.HeaderText = "وضعیت بررسی";
            this.IsCheckStr.Name = "IsCheckStr";
            this.IsCheckStr.ReadOnly = true;
            this.IsCheckStr.Visible = false;
            // 
            // Checked
            // 
            this.Checked.FillWeight = 17.27803F;
            this.Checked.HeaderText = "انتخاب";
            this.Checked.Name = "Checked";
            this.Checked.ReadOnly = true;
            this.Checked.Visible = false;
            // 
            // IsSend_Image
            // 
            this.IsSend_Image.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.IsSend_Image.DataPropertyName = "IsSend_Image";
            this.IsSend_Image.FillWeight = 40F;
            this.IsSend_Image.HeaderText = "وضعیت ارسال";
            this.IsSend_Image.Name = "IsSend_Image";
            this.IsSend_Image.ReadOnly = true;
            this.IsSend_Image.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsSend_Image.Width = 40;
            // 
            // BranchName
            // 
            this.BranchName.DataPropertyName = "BranchName";
            this.BranchName.FillWeight = 30F;
            this.BranchName.HeaderText = "شعبه ";
            this.BranchName.Name = "BranchName";
            this.BranchName.ReadOnly = true;
            // 
            // ReverceDocCode
            // 
            this.ReverceDocCode.DataPropertyName = "ReverceDocCode";
            this.ReverceDocCode.FillWeight = 20F;
            this.ReverceDocCode.HeaderText = "ش.رسید شعبه";
            this.ReverceDocCode.Name = "ReverceDocCode";
            this.ReverceDocCode.ReadOnly = true;
            // 
            // DocCode1
            // 
            this.DocCode1.DataPropertyName = "DocCode";
            this.DocCode1.HeaderText = "DocCode";
            this.DocCode1.Name = "DocCode1";
            this.DocCode1.ReadOnly = true;
            this.DocCode1.Visible = false;
            // 
            // IsSend
            // 
            this.IsSend.DataPropertyName = "IsSend";
            this.IsSend.HeaderText = "IsSend";
            this.IsSend.Name = "IsSend";
            this.IsSend.ReadOnly = true;
            this.IsSend.Visible = false;
            // 
            // isbranch
            // 
            this.isbranch.DataPropertyName = "isbranch";
            this.isbranch.HeaderText = "isbranch";
            this.isbranch.Name = "isbranch";
            this.isbranch.ReadOnly = true;
            this.isbranch.Visible = false;
            // 
            // BranchCode
            // 
            this.BranchCode.DataPropertyName = "BranchCode";
            this.BranchCode.HeaderText = "BranchCode";
            this.BranchCode.Name = "BranchCode";
            this.BranchCode.ReadOnly = true;
            this.BranchCode.Visible = false;
            // 
            // txtSearch
            // 
            this.txtSearch.AccessibleDescription = "کد";
            this.txtSearch.AccessibleName = "1";
            this.txtSearch.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtSearch.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtSearch.Location = new System.Drawing.Point(418, 90);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(4, 8, 4, 8);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(228, 30);
            this.txtSearch.TabIndex = 5;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // CmbAnbar
            // 
            this.CmbAnbar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CmbAnbar.DropDownHeight = 220;
            this.CmbAnbar.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CmbAnbar.FormattingEnabled = true;
            this.CmbAnbar.IntegralHeight = false;
            this.CmbAnbar.Location = new System.Drawing.Point(61, 52);
            this.CmbAnbar.Name = "CmbAnbar";
            this.CmbAnbar.Size = new System.Drawing.Size(168, 32);
            this.CmbAnbar.TabIndex = 14;
            this.CmbAnbar.SelectedIndexChanged += new System.EventHandler(this.CmbAnbar_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(-1, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 24);
            this.label2.TabIndex = 15;
            this.label2.Text = "انبـــار :";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(337, 92);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 24);
            this.label3.TabIndex = 190;
            this.label3.Text = "جست و جو :";
            // 
            // chSerchDate
            // 
            this.chSerchDate.AutoSize = true;
            this.chSerchDate.Location = new System.Drawing.Point(828, 35);
            this.chSerchDate.Name = "chSerchDate";
            this.chSerchDate.Size = new System.Drawing.Size(15, 14);
            this.chSerchDate.TabIndex = 0;
            this.chSerchDate.UseVisualStyleBackColor = true;
            this.chSerchDate.CheckedChanged += new System.EventHandler(this.chSerchDate_CheckedChanged);
            // 
            // GbDate
            // 
            this.GbDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.GbDate.Controls.Add(this.txtDateTo);
            this.GbDate.Controls.Add(this.txtDateFrom);
            this.GbDate.Controls.Add(this.label5);
            this.GbDate.Controls.Add(this.label4);
            this.GbDate.Enabled = false;
            this.GbDate.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.GbDate.Location = new System.Drawing.Point(819, 29);
            this.GbDate.Name = "GbDate";
            this.GbDate.Size = new System.Drawing.Size(190, 103);
            this.GbDate.TabIndex = 191;
            this.GbDate.TabStop = false;
            this.GbDate.Text = "      جست وجو بر اساس تاریخ :";
            // 
            // txtDateTo
            // 
            this.txtDateTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDateTo.Font = new System.Drawing.Font("Titr", 9F, System.Drawing.FontStyle.Bold);
            this.txtDateTo.HideSelection = false;
            this.txtDateTo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.txtDateTo.Location = new System.Drawing.Point(28, 63);
            this.txtDateTo.Mask = "0000/00/00";
            this.txtDateTo.Name = "txtDateTo";
            this.txtDateTo.PromptChar = '-';
            this.txtDateTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateTo.Size = new System.Drawing.Size(84, 29);
            this.txtDateTo.TabIndex = 2;
            this.txtDateTo.Text = "13990906";
            this.txtDateTo.TextChanged += new System.EventHandler(this.txtDate_TextChanged);
            // 
            // txtDateFrom
            // 
            this.txtDateFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDateFrom.Font = new System.Drawing.Font("Titr", 9F, System.Drawing.FontStyle.Bold);
            this.txtDateFrom.HideSelection = false;
            this.txtDateFrom.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.txtDateFrom.Location = new System.Drawing.Point(28, 27);
            this.txtDateFrom.Mask = "0000/00/00";
            this.txtDateFrom.Name = "txtDateFrom";
            this.txtDateFrom.PromptChar = '-';
            this.txtDateFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateFrom.Size = new System.Drawing.Size(84, 29);
            this.txtDateFrom.TabIndex = 1;
            this.txtDateFrom.Text = "13990906";
            this.txtDateFrom.TextChanged += new System.EventHandler(this.txtDate_TextChanged);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(112, 27);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 24);
            this.label5.TabIndex = 42;
            this.label5.Text = "از تاریخ :";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(112, 65);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 24);
            this.label4.TabIndex = 43;
            this.label4.Text = "تا تاریخ :";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new System.Drawing.Point(5, 96);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 24);
            this.label6.TabIndex = 193;
            this.label6.Text = " فاکتور :";
            // 
            // txtFacMaliCode
            // 
            this.txtFacMaliCode.AccessibleDescription = "کد";
            this.txtFacMaliCode.AccessibleName = "1";
            this.txtFacMaliCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtFacMaliCode.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtFacMaliCode.Location = new System.Drawing.Point(61, 89);
            this.txtFacMaliCode.Margin = new System.Windows.Forms.Padding(4, 8, 4, 8);
            this.txtFacMaliCode.Name = "txtFacMaliCode";
            this.txtFacMaliCode.Size = new System.Drawing.Size(74, 30);
            this.txtFacMaliCode.TabIndex = 192;
            this.txtFacMaliCode.TextChanged += new System.EventHandler(this.txtFacMaliCode_TextChanged);
            // 
            // TCFilter
            // 
            this.TCFilter.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.TCFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TCFilter.Controls.Add(this.TabAll);
            this.TCFilter.Controls.Add(this.TabCertain);
            this.TCFilter.Controls.Add(this.TabUnCertain);
            this.TCFilter.Controls.Add(this.shobe);
            this.TCFilter.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.TCFilter.HotTrack = true;
            this.TCFilter.ItemSize = new System.Drawing.Size(192, 40);
            this.TCFilter.Location = new System.Drawing.Point(0, 502);
            this.TCFilter.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TCFilter.Name = "TCFilter";
            this.TCFilter.RightToLeftLayout = true;
            this.TCFilter.SelectedIndex = 0;
            this.TCFilter.Size = new System.Drawing.Size(1069, 57);
            this.TCFilter.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.TCFilter.TabIndex = 195;
            this.TCFilter.TabStop = false;
            this.TCFilter.SelectedIndexChanged += new System.EventHandler(this.TCFilter_SelectedIndexChanged);
            // 
            // TabAll
            // 
            this.TabAll.Location = new System.Drawing.Point(4, 4);
            this.TabAll.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TabAll.Name = "TabAll";
            this.TabAll.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.TabAll.Size = new System.Drawing.Size(1061, 9);
            this.TabAll.TabIndex = 3;
            this.TabAll.Text = "همه";
            this.TabAll.UseVisualStyleBackColor = true;
            // 
            // TabCertain
            // 
            this.TabCertain.Location = new System.Drawing.Point(4, 4);
            this.TabCertain.Name = "TabCertain";
            this.TabCertain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TabCertain.Size = new System.Drawing.Size(1061, 9);
            this.TabCertain.TabIndex = 4;
            this.TabCertain.Text = "قطعی";
            this.TabCertain.UseVisualStyleBackColor = true;
            // 
            // TabUnCertain
            // 
            this.TabUnCertain.Location = new System.Drawing.Point(4, 4);
            this.TabUnCertain.Name = "TabUnCertain";
            this.TabUnCertain.Size = new System.Drawing.Size(1061, 9);
            this.TabUnCertain.TabIndex = 5;
            this.TabUnCertain.Text = "غیر قطعی";
            this.TabUnCertain.UseVisualStyleBackColor = true;
            // 
            // shobe
            // 
            this.shobe.Location = new System.Drawing.Point(4, 4);
            this.shobe.Name = "shobe";
            this.shobe.Size = new System.Drawing.Size(1061, 9);
            this.shobe.TabIndex = 6;
            this.shobe.Text = "حواله شعبات";
            this.shobe.UseVisualStyleBackColor = true;
            // 
            // lblHelp
            // 
            this.lblHelp.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblHelp.ForeColor = System.Drawing.Color.Black;
            this.lblHelp.Location = new System.Drawing.Point(848, 530);
            this.lblHelp.Name = "lblHelp";
            this.lblHelp.Size = new System.Drawing.Size(163, 24);
            this.lblHelp.TabIndex = 196;
            this.lblHelp.Text = "تبدیل به قطعی (F3)";
            this.lblHelp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbBranch
            // 
            this.cmbBranch.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbBranch.DropDownHeight = 220;
            this.cmbBranch.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbBranch.FormattingEnabled = true;
            this.cmbBranch.IntegralHeight = false;
            this.cmbBranch.Location = new System.Drawing.Point(59, 124);
            this.cmbBranch.Name = "cmbBranch";
            this.cmbBranch.Size = new System.Drawing.Size(167, 32);
            this.cmbBranch.TabIndex = 198;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(17, 125);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 24);
            this.label1.TabIndex = 199;
            this.label1.Text = "شعبه:";
            // 
            // btnInsertFac
            // 
            this.btnInsertFac.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnInsertFac.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnInsertFac.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnInsertFac.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInsertFac.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnInsertFac.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnInsertFac.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnInsertFac.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnInsertFac.ID = ((long)(-1));
            this.btnInsertFac.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInsertFac.Location = new System.Drawing.Point(269, 34);
            this.btnInsertFac.Name = "btnInsertFac";
            this.btnInsertFac.Size = new System.Drawing.Size(121, 33);
            this.btnInsertFac.TabIndex = 200;
            this.btnInsertFac.Text = "تبدیل به فاکتور خرید";
            this.btnInsertFac.UseVisualStyleBackColor = false;
            this.btnInsertFac.Click += new System.EventHandler(this.btnInsertFac_Click);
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
            this.btnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkTurquoise;
            this.btnReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = ((long)(-1));
            this.btnReturn.Image = jalneTix.Properties.Resources._return;
            this.btnReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReturn.Location = new System.Drawing.Point(619, 35);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(74, 33);
            this.btnReturn.TabIndex = 3;
            this.btnReturn.UseVisualStyleBackColor = false;
            // 
            // BtnBranch
            // 
            this.BtnBranch.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BtnBranch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnBranch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnBranch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnBranch.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnBranch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnBranch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnBranch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnBranch.Font = new System.Drawing.Font("B Nazanin", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnBranch.ID = ((long)(-1));
            this.BtnBranch.Image = jalneTix.Properties.Resources.Network;
            this.BtnBranch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnBranch.Location = new System.Drawing.Point(819, 134);
            this.BtnBranch.Name = "BtnBranch";
            this.BtnBranch.Size = new System.Drawing.Size(190, 48);
            this.BtnBranch.TabIndex = 197;
            this.BtnBranch.Text = "ارسال به شعبه";
            this.BtnBranch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnBranch.UseVisualStyleBackColor = false;
            this.BtnBranch.Click += new System.EventHandler(this.BtnBranch_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnDel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnDel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnDel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkTurquoise;
            this.btnDel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDel.ID = ((long)(-1));
            this.btnDel.Image = jalneTix.Properties.Resources.del0;
            this.btnDel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDel.Location = new System.Drawing.Point(544, 35);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(74, 33);
            this.btnDel.TabIndex = 2;
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnUp
            // 
            this.btnUp.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnUp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUp.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkTurquoise;
            this.btnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnUp.ID = ((long)(-1));
            this.btnUp.Image = jalneTix.Properties.Resources.f12;
            this.btnUp.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUp.Location = new System.Drawing.Point(469, 35);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(74, 33);
            this.btnUp.TabIndex = 1;
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnAddNew.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAddNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnAddNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddNew.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnAddNew.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnAddNew.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkTurquoise;
            this.btnAddNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAddNew.ID = ((long)(-1));
            this.btnAddNew.Image = jalneTix.Properties.Resources.ins;
            this.btnAddNew.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddNew.Location = new System.Drawing.Point(394, 35);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(74, 33);
            this.btnAddNew.TabIndex = 0;
            this.btnAddNew.UseVisualStyleBackColor = false;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.FillWeight = 30F;
            this.dataGridViewImageColumn1.HeaderText = "حذف";
            this.dataGridViewImageColumn1.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn1.Image")));
            this.dataGridViewImageColumn1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn1.Width = 49;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.FillWeight = 35F;
            this.dataGridViewImageColumn2.HeaderText = "حذف(Del)";
            this.dataGridViewImageColumn2.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn2.Image")));
            this.dataGridViewImageColumn2.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.Visible = false;
            this.dataGridViewImageColumn2.Width = 77;
            // 
            // FrmShowResidHavale
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(1015, 559);
            this.Controls.Add(this.btnInsertFac);
            this.Controls.Add(this.cmbBranch);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BtnBranch);
            this.Controls.Add(this.lblHelp);
            this.Controls.Add(this.DgvDocs);
            this.Controls.Add(this.TCFilter);
            this.Controls.Add(this.chSerchDate);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtFacMaliCode);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.CmbAnbar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btnAddNew);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.GbDate);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrmShowResidHavale";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmShowResidHavale_FormClosed);
            this.Load += new System.EventHandler(this.FrmShowAnbar_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DgvDocs)).EndInit();
            this.GbDate.ResumeLayout(false);
            this.GbDate.PerformLayout();
            this.TCFilter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.DataGridView DgvDocs;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.MyButton btnAddNew;
        private System.Windows.Forms.MyButton btnUp;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.MyButton btnDel;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.ComboBox CmbAnbar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox chSerchDate;
        private System.Windows.Forms.GroupBox GbDate;
        private System.Windows.Forms.MyMaskedTextBox txtDateTo;
        private System.Windows.Forms.MyMaskedTextBox txtDateFrom;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtFacMaliCode;
        private System.Windows.Forms.TabControl TCFilter;
        private System.Windows.Forms.TabPage TabAll;
        private System.Windows.Forms.TabPage TabCertain;
        private System.Windows.Forms.TabPage TabUnCertain;
        private System.Windows.Forms.Label lblHelp;
        private System.Windows.Forms.MyButton BtnBranch;
        private System.Windows.Forms.ComboBox cmbBranch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage shobe;
        private System.Windows.Forms.MyButton btnInsertFac;
        private System.Windows.Forms.DataGridViewTextBoxColumn SType;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnbarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn FacMaliCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Radif;
        private System.Windows.Forms.DataGridViewTextBoxColumn DocNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegisterDatePersian;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnbarName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarnameNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn StatusType;
        private System.Windows.Forms.DataGridViewLinkColumn FacMaliCodeManual;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsCheckStr;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Checked;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsSend_Image;
        private System.Windows.Forms.DataGridViewTextBoxColumn BranchName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReverceDocCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn DocCode1;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsSend;
        private System.Windows.Forms.DataGridViewTextBoxColumn isbranch;
        private System.Windows.Forms.DataGridViewTextBoxColumn BranchCode;
    }
}
