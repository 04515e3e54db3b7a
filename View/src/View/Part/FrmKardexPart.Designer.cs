namespace View.Part
{
    partial class FrmKardexPart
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmKardexPart));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.gridPart = new System.Windows.Forms.DataGridView();
            this.PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Radif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FacMaliCodeManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FMTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FacMaliCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PCodeManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LNameFName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnbarName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GPartName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GSPartName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tarikh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FMTypeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CountVarede = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CountSadere = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Exist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbGSPart = new System.Windows.Forms.ComboBox();
            this.cmbGPart = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbPart = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSumSadere = new System.Windows.Forms.TextBox();
            this.txtSumVarede = new System.Windows.Forms.TextBox();
            this.Report = new Stimulsoft.Report.StiReport();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbAnbar = new System.Windows.Forms.ComboBox();
            this.chShowSadere = new System.Windows.Forms.CheckBox();
            this.chShowVarede = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPCode = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtDateTo = new System.Windows.Forms.MyMaskedTextBox();
            this.txtDateFrom = new System.Windows.Forms.MyMaskedTextBox();
            this.chSerchDate = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chAnbar = new System.Windows.Forms.CheckBox();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.btnPrint = new System.Windows.Forms.MyButton();
            this.lblGPart = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblAllAnbar = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPart)).BeginInit();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(796, 30);
            this.panel1.TabIndex = 34;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(794, 28);
            this.label4.TabIndex = 0;
            this.label4.Text = "کــاردکــس کـــالا";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // gridPart
            // 
            this.gridPart.AllowUserToAddRows = false;
            this.gridPart.AllowUserToDeleteRows = false;
            this.gridPart.AllowUserToOrderColumns = true;
            this.gridPart.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.gridPart.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridPart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridPart.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridPart.BackgroundColor = System.Drawing.Color.White;
            this.gridPart.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPart.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PCode,
            this.Radif,
            this.FacMaliCodeManual,
            this.FMTypeName,
            this.FacMaliCode,
            this.PCodeManual,
            this.LNameFName,
            this.PartName,
            this.AnbarName,
            this.GPartName,
            this.GSPartName,
            this.Tarikh,
            this.Price,
            this.FMTypeCode,
            this.CountVarede,
            this.CountSadere,
            this.Exist});
            this.gridPart.Location = new System.Drawing.Point(0, 154);
            this.gridPart.Margin = new System.Windows.Forms.Padding(6);
            this.gridPart.MultiSelect = false;
            this.gridPart.Name = "gridPart";
            this.gridPart.ReadOnly = true;
            this.gridPart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridPart.RowHeadersVisible = false;
            this.gridPart.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridPart.ShowEditingIcon = false;
            this.gridPart.Size = new System.Drawing.Size(796, 371);
            this.gridPart.TabIndex = 3;
            this.gridPart.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPart_CellDoubleClick);
            this.gridPart.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridPart_CellFormatting);
            // 
            // PCode
            // 
            this.PCode.DataPropertyName = "PCode";
            this.PCode.HeaderText = "PCode";
            this.PCode.Name = "PCode";
            this.PCode.ReadOnly = true;
            this.PCode.Visible = false;
            // 
            // Radif
            // 
            this.Radif.DataPropertyName = "Row";
            this.Radif.FillWeight = 10F;
            this.Radif.HeaderText = "ردیف";
            this.Radif.Name = "Radif";
            this.Radif.ReadOnly = true;
            // 
            // FacMaliCodeManual
            // 
            this.FacMaliCodeManual.DataPropertyName = "FacMaliCodeManual";
            this.FacMaliCodeManual.FillWeight = 30F;
            this.FacMaliCodeManual.HeaderText = "ش. فاکتور";
            this.FacMaliCodeManual.Name = "FacMaliCodeManual";
            this.FacMaliCodeManual.ReadOnly = true;
            // 
            // FMTypeName
            // 
            this.FMTypeName.DataPropertyName = "FMTypeName";
            this.FMTypeName.FillWeight = 30F;
            this.FMTypeName.HeaderText = "فاکتور";
            this.FMTypeName.Name = "FMTypeName";
            this.FMTypeName.ReadOnly = true;
            // 
            // FacMaliCode
            // 
            this.FacMaliCode.DataPropertyName = "FacMaliCode";
            this.FacMaliCode.HeaderText = "FacMaliCode";
            this.FacMaliCode.Name = "FacMaliCode";
            this.FacMaliCode.ReadOnly = true;
            this.FacMaliCode.Visible = false;
            // 
            // PCodeManual
            // 
            this.PCodeManual.DataPropertyName = "PCodeManual";
            this.PCodeManual.FillWeight = 25F;
            this.PCodeManual.HeaderText = "کد کالا";
            this.PCodeManual.Name = "PCodeManual";
            this.PCodeManual.ReadOnly = true;
            this.PCodeManual.Visible = false;
            // 
            // LNameFName
            // 
            this.LNameFName.DataPropertyName = "LNameFName";
            this.LNameFName.FillWeight = 40F;
            this.LNameFName.HeaderText = "طرف حساب";
            this.LNameFName.Name = "LNameFName";
            this.LNameFName.ReadOnly = true;
            // 
            // PartName
            // 
            this.PartName.DataPropertyName = "PartName";
            this.PartName.FillWeight = 40F;
            this.PartName.HeaderText = "نام کالا";
            this.PartName.Name = "PartName";
            this.PartName.ReadOnly = true;
            this.PartName.Visible = false;
            // 
            // AnbarName
            // 
            this.AnbarName.DataPropertyName = "AnbarName";
            this.AnbarName.FillWeight = 30F;
            this.AnbarName.HeaderText = "انبار";
            this.AnbarName.Name = "AnbarName";
            this.AnbarName.ReadOnly = true;
            // 
            // GPartName
            // 
            this.GPartName.DataPropertyName = "GPartName";
            this.GPartName.FillWeight = 25F;
            this.GPartName.HeaderText = "گروه اصلی";
            this.GPartName.Name = "GPartName";
            this.GPartName.ReadOnly = true;
            this.GPartName.Visible = false;
            // 
            // GSPartName
            // 
            this.GSPartName.DataPropertyName = "GSPartName";
            this.GSPartName.FillWeight = 25F;
            this.GSPartName.HeaderText = "گروه فرعی";
            this.GSPartName.Name = "GSPartName";
            this.GSPartName.ReadOnly = true;
            this.GSPartName.Visible = false;
            // 
            // Tarikh
            // 
            this.Tarikh.DataPropertyName = "Tarikh";
            this.Tarikh.FillWeight = 30F;
            this.Tarikh.HeaderText = "تاریخ";
            this.Tarikh.Name = "Tarikh";
            this.Tarikh.ReadOnly = true;
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Price.DefaultCellStyle = dataGridViewCellStyle2;
            this.Price.FillWeight = 35F;
            this.Price.HeaderText = "فی واحد";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            // 
            // FMTypeCode
            // 
            this.FMTypeCode.DataPropertyName = "FMTypeCode";
            this.FMTypeCode.HeaderText = "FMTypeCode";
            this.FMTypeCode.Name = "FMTypeCode";
            this.FMTypeCode.ReadOnly = true;
            this.FMTypeCode.Visible = false;
            // 
            // CountVarede
            // 
            this.CountVarede.DataPropertyName = "CountVarede";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CountVarede.DefaultCellStyle = dataGridViewCellStyle3;
            this.CountVarede.FillWeight = 22F;
            this.CountVarede.HeaderText = "وارده";
            this.CountVarede.Name = "CountVarede";
            this.CountVarede.ReadOnly = true;
            // 
            // CountSadere
            // 
            this.CountSadere.DataPropertyName = "CountSadere";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.CountSadere.DefaultCellStyle = dataGridViewCellStyle4;
            this.CountSadere.FillWeight = 22F;
            this.CountSadere.HeaderText = "صادره";
            this.CountSadere.Name = "CountSadere";
            this.CountSadere.ReadOnly = true;
            // 
            // Exist
            // 
            this.Exist.DataPropertyName = "ExistFirst";
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.Exist.DefaultCellStyle = dataGridViewCellStyle5;
            this.Exist.FillWeight = 25F;
            this.Exist.HeaderText = "موجود";
            this.Exist.Name = "Exist";
            this.Exist.ReadOnly = true;
            // 
            // cmbGSPart
            // 
            this.cmbGSPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbGSPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbGSPart.Font = new System.Drawing.Font("B Nazanin", 10.25F);
            this.cmbGSPart.FormattingEnabled = true;
            this.cmbGSPart.Location = new System.Drawing.Point(382, 250);
            this.cmbGSPart.Margin = new System.Windows.Forms.Padding(4);
            this.cmbGSPart.Name = "cmbGSPart";
            this.cmbGSPart.Size = new System.Drawing.Size(169, 29);
            this.cmbGSPart.TabIndex = 1;
            this.cmbGSPart.Visible = false;
            // 
            // cmbGPart
            // 
            this.cmbGPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbGPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbGPart.Font = new System.Drawing.Font("B Nazanin", 10.25F);
            this.cmbGPart.FormattingEnabled = true;
            this.cmbGPart.Location = new System.Drawing.Point(382, 291);
            this.cmbGPart.Margin = new System.Windows.Forms.Padding(4);
            this.cmbGPart.Name = "cmbGPart";
            this.cmbGPart.Size = new System.Drawing.Size(169, 29);
            this.cmbGPart.TabIndex = 0;
            this.cmbGPart.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(557, 329);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 24);
            this.label2.TabIndex = 37;
            this.label2.Text = "گروه فرعی :";
            this.label2.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(557, 296);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 24);
            this.label1.TabIndex = 36;
            this.label1.Text = "گروه اصلی :";
            this.label1.Visible = false;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(119, 70);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 24);
            this.label3.TabIndex = 43;
            this.label3.Text = "تا تاریخ :";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(119, 32);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 24);
            this.label5.TabIndex = 42;
            this.label5.Text = "از تاریخ :";
            // 
            // cmbPart
            // 
            this.cmbPart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPart.DropDownHeight = 220;
            this.cmbPart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPart.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.cmbPart.FormattingEnabled = true;
            this.cmbPart.IntegralHeight = false;
            this.cmbPart.Location = new System.Drawing.Point(11, 66);
            this.cmbPart.Margin = new System.Windows.Forms.Padding(4);
            this.cmbPart.Name = "cmbPart";
            this.cmbPart.Size = new System.Drawing.Size(169, 32);
            this.cmbPart.TabIndex = 1;
            this.cmbPart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPCode_KeyPress);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new System.Drawing.Point(202, 68);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 24);
            this.label6.TabIndex = 44;
            this.label6.Text = "کالا :";
            // 
            // txtSumSadere
            // 
            this.txtSumSadere.BackColor = System.Drawing.Color.White;
            this.txtSumSadere.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSumSadere.Location = new System.Drawing.Point(392, 571);
            this.txtSumSadere.Name = "txtSumSadere";
            this.txtSumSadere.ReadOnly = true;
            this.txtSumSadere.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSumSadere.Size = new System.Drawing.Size(94, 27);
            this.txtSumSadere.TabIndex = 46;
            this.txtSumSadere.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtSumVarede
            // 
            this.txtSumVarede.BackColor = System.Drawing.Color.White;
            this.txtSumVarede.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSumVarede.Location = new System.Drawing.Point(137, 571);
            this.txtSumVarede.Name = "txtSumVarede";
            this.txtSumVarede.ReadOnly = true;
            this.txtSumVarede.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSumVarede.Size = new System.Drawing.Size(94, 27);
            this.txtSumVarede.TabIndex = 47;
            this.txtSumVarede.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            this.Report.ReportGuid = "d9364b5b9c6b4b708c81e02ea5f2f2ae";
            this.Report.ReportName = "Report";
            this.Report.ReportSource = resources.GetString("Report.ReportSource");
            this.Report.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.Report.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.Report.UseProgressInThread = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.Location = new System.Drawing.Point(184, 23);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 24);
            this.label7.TabIndex = 46;
            this.label7.Text = "انبار :";
            // 
            // cmbAnbar
            // 
            this.cmbAnbar.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAnbar.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAnbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnbar.Enabled = false;
            this.cmbAnbar.Font = new System.Drawing.Font("B Nazanin", 10.25F);
            this.cmbAnbar.FormattingEnabled = true;
            this.cmbAnbar.Location = new System.Drawing.Point(11, 21);
            this.cmbAnbar.Margin = new System.Windows.Forms.Padding(4);
            this.cmbAnbar.Name = "cmbAnbar";
            this.cmbAnbar.Size = new System.Drawing.Size(169, 29);
            this.cmbAnbar.TabIndex = 0;
            // 
            // chShowSadere
            // 
            this.chShowSadere.AutoSize = true;
            this.chShowSadere.Checked = true;
            this.chShowSadere.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chShowSadere.Location = new System.Drawing.Point(33, 21);
            this.chShowSadere.Name = "chShowSadere";
            this.chShowSadere.Size = new System.Drawing.Size(80, 24);
            this.chShowSadere.TabIndex = 0;
            this.chShowSadere.Text = "نمایش صادره";
            this.chShowSadere.UseVisualStyleBackColor = true;
            this.chShowSadere.CheckedChanged += new System.EventHandler(this.chShow_CheckedChanged);
            // 
            // chShowVarede
            // 
            this.chShowVarede.AutoSize = true;
            this.chShowVarede.Checked = true;
            this.chShowVarede.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chShowVarede.Location = new System.Drawing.Point(35, 57);
            this.chShowVarede.Name = "chShowVarede";
            this.chShowVarede.Size = new System.Drawing.Size(78, 24);
            this.chShowVarede.TabIndex = 1;
            this.chShowVarede.Text = "نمایش وارده";
            this.chShowVarede.UseVisualStyleBackColor = true;
            this.chShowVarede.CheckedChanged += new System.EventHandler(this.chShow_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.chShowVarede);
            this.panel3.Controls.Add(this.chShowSadere);
            this.panel3.Location = new System.Drawing.Point(533, 320);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(141, 100);
            this.panel3.TabIndex = 144;
            this.panel3.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.cmbPart);
            this.groupBox1.Controls.Add(this.txtPCode);
            this.groupBox1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(15, 26);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(257, 102);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " جست وجو بر اساس کالا :";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new System.Drawing.Point(180, 31);
            this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 24);
            this.label8.TabIndex = 47;
            this.label8.Text = "کد کالا :";
            // 
            // txtPCode
            // 
            this.txtPCode.AccessibleDescription = "کد";
            this.txtPCode.AccessibleName = "1";
            this.txtPCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPCode.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.txtPCode.Location = new System.Drawing.Point(10, 28);
            this.txtPCode.Margin = new System.Windows.Forms.Padding(4, 8, 4, 8);
            this.txtPCode.Name = "txtPCode";
            this.txtPCode.Size = new System.Drawing.Size(169, 31);
            this.txtPCode.TabIndex = 0;
            this.txtPCode.Text = " ";
            this.txtPCode.TextChanged += new System.EventHandler(this.txtPCode_TextChanged);
            this.txtPCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPCode_KeyPress);
            this.txtPCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtPCode_KeyUp);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox3.Controls.Add(this.txtDateTo);
            this.groupBox3.Controls.Add(this.txtDateFrom);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.chSerchDate);
            this.groupBox3.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.groupBox3.Location = new System.Drawing.Point(651, 35);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(190, 101);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "      جست وجو بر اساس تاریخ :";
            // 
            // txtDateTo
            // 
            this.txtDateTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDateTo.Font = new System.Drawing.Font("Titr", 9F, System.Drawing.FontStyle.Bold);
            this.txtDateTo.HideSelection = false;
            this.txtDateTo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.txtDateTo.Location = new System.Drawing.Point(28, 68);
            this.txtDateTo.Mask = "0000/00/00";
            this.txtDateTo.Name = "txtDateTo";
            this.txtDateTo.PromptChar = '-';
            this.txtDateTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateTo.Size = new System.Drawing.Size(84, 29);
            this.txtDateTo.TabIndex = 2;
            this.txtDateTo.Text = "13991226";
            // 
            // txtDateFrom
            // 
            this.txtDateFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDateFrom.Font = new System.Drawing.Font("Titr", 9F, System.Drawing.FontStyle.Bold);
            this.txtDateFrom.HideSelection = false;
            this.txtDateFrom.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.txtDateFrom.Location = new System.Drawing.Point(28, 32);
            this.txtDateFrom.Mask = "0000/00/00";
            this.txtDateFrom.Name = "txtDateFrom";
            this.txtDateFrom.PromptChar = '-';
            this.txtDateFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateFrom.Size = new System.Drawing.Size(84, 29);
            this.txtDateFrom.TabIndex = 1;
            this.txtDateFrom.Text = "13991226";
            // 
            // chSerchDate
            // 
            this.chSerchDate.AutoSize = true;
            this.chSerchDate.Location = new System.Drawing.Point(164, 6);
            this.chSerchDate.Name = "chSerchDate";
            this.chSerchDate.Size = new System.Drawing.Size(15, 14);
            this.chSerchDate.TabIndex = 0;
            this.chSerchDate.UseVisualStyleBackColor = true;
            this.chSerchDate.CheckedChanged += new System.EventHandler(this.chSerchDate_CheckedChanged);
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label9.Location = new System.Drawing.Point(115, 574);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(84, 24);
            this.label9.TabIndex = 152;
            this.label9.Text = "مجموع وارده :";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label10.Location = new System.Drawing.Point(366, 574);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(88, 24);
            this.label10.TabIndex = 153;
            this.label10.Text = "مجموع صادره :";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox2.Controls.Add(this.chAnbar);
            this.groupBox2.Controls.Add(this.cmbAnbar);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Location = new System.Drawing.Point(299, 79);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(259, 53);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // chAnbar
            // 
            this.chAnbar.AutoSize = true;
            this.chAnbar.Location = new System.Drawing.Point(234, 6);
            this.chAnbar.Name = "chAnbar";
            this.chAnbar.Size = new System.Drawing.Size(15, 14);
            this.chAnbar.TabIndex = 155;
            this.chAnbar.UseVisualStyleBackColor = true;
            this.chAnbar.CheckedChanged += new System.EventHandler(this.chAnbar_CheckedChanged);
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
            this.btnReturn.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnReturn.Location = new System.Drawing.Point(438, 40);
            this.btnReturn.Margin = new System.Windows.Forms.Padding(4);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(79, 40);
            this.btnReturn.TabIndex = 5;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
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
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.btnPrint.Location = new System.Drawing.Point(352, 39);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(79, 40);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lblGPart
            // 
            this.lblGPart.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblGPart.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblGPart.ForeColor = System.Drawing.Color.Red;
            this.lblGPart.Location = new System.Drawing.Point(15, 131);
            this.lblGPart.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblGPart.Name = "lblGPart";
            this.lblGPart.Size = new System.Drawing.Size(543, 24);
            this.lblGPart.TabIndex = 154;
            this.lblGPart.Text = "0";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Bisque;
            this.panel2.Controls.Add(this.lblAllAnbar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 531);
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel2.Size = new System.Drawing.Size(796, 43);
            this.panel2.TabIndex = 155;
            // 
            // lblAllAnbar
            // 
            this.lblAllAnbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAllAnbar.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblAllAnbar.Location = new System.Drawing.Point(0, 0);
            this.lblAllAnbar.Name = "lblAllAnbar";
            this.lblAllAnbar.Size = new System.Drawing.Size(796, 43);
            this.lblAllAnbar.TabIndex = 0;
            this.lblAllAnbar.Text = "0";
            this.lblAllAnbar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmKardexPart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(796, 574);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.lblGPart);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.gridPart);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.cmbGPart);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.cmbGSPart);
            this.Controls.Add(this.txtSumVarede);
            this.Controls.Add(this.txtSumSadere);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "FrmKardexPart";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmKardexPart_FormClosed);
            this.Load += new System.EventHandler(this.FrmKardksPart_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPart)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView gridPart;
        private System.Windows.Forms.ComboBox cmbGSPart;
        private System.Windows.Forms.ComboBox cmbGPart;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbPart;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtSumSadere;
        private System.Windows.Forms.TextBox txtSumVarede;
        private Stimulsoft.Report.StiReport Report;
        private System.Windows.Forms.MyButton btnPrint;
        private System.Windows.Forms.ComboBox cmbAnbar;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox chShowSadere;
        private System.Windows.Forms.CheckBox chShowVarede;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtPCode;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.MyMaskedTextBox txtDateTo;
        private System.Windows.Forms.MyMaskedTextBox txtDateFrom;
        private System.Windows.Forms.CheckBox chSerchDate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chAnbar;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Radif;
        private System.Windows.Forms.DataGridViewTextBoxColumn FacMaliCodeManual;
        private System.Windows.Forms.DataGridViewTextBoxColumn FMTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FacMaliCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCodeManual;
        private System.Windows.Forms.DataGridViewTextBoxColumn LNameFName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartName;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnbarName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GPartName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GSPartName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tarikh;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn FMTypeCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn CountVarede;
        private System.Windows.Forms.DataGridViewTextBoxColumn CountSadere;
        private System.Windows.Forms.DataGridViewTextBoxColumn Exist;
        private System.Windows.Forms.Label lblGPart;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblAllAnbar;
    }
}
