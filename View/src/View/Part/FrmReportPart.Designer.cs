namespace View.Part
{
    partial class FrmReportPart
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReportPart));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.gridPart = new System.Windows.Forms.DataGridView();
            this.PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GPartCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FMTypeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GSPartCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Radif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PCodeManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Name1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Exist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CountBuy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastBuyPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CountSell = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastSellPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Report = new Stimulsoft.Report.StiReport();
            this.grBoxSort = new System.Windows.Forms.GroupBox();
            this.rbtnMaxBuy = new System.Windows.Forms.RadioButton();
            this.rbtnMinBuy = new System.Windows.Forms.RadioButton();
            this.rbtnMaxSell = new System.Windows.Forms.RadioButton();
            this.rbtnExist = new System.Windows.Forms.RadioButton();
            this.rbtnMinSell = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnShowChart = new System.Windows.Forms.MyButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtDateTo = new System.Windows.Forms.MyMaskedTextBox();
            this.txtdateFrom = new System.Windows.Forms.MyMaskedTextBox();
            this.chDate = new System.Windows.Forms.CheckBox();
            this.btnPrint = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.rdRiz = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdKol = new System.Windows.Forms.RadioButton();
            this.grBoxType = new System.Windows.Forms.GroupBox();
            this.rdZayeaat = new System.Windows.Forms.RadioButton();
            this.rdBargashtF = new System.Windows.Forms.RadioButton();
            this.rdBargashtKh = new System.Windows.Forms.RadioButton();
            this.rdForoosh = new System.Windows.Forms.RadioButton();
            this.rdKharid = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chGPart = new System.Windows.Forms.CheckBox();
            this.lblGSPart = new System.Windows.Forms.Label();
            this.lblGPart = new System.Windows.Forms.Label();
            this.cmbGSPart = new System.Windows.Forms.ComboBox();
            this.cmbGPart = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPart)).BeginInit();
            this.grBoxSort.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.grBoxType.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1068, 30);
            this.panel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1066, 28);
            this.label1.TabIndex = 1;
            this.label1.Text = "گزارش خرید و فروش کالا";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridPart
            // 
            this.gridPart.AllowUserToAddRows = false;
            this.gridPart.AllowUserToDeleteRows = false;
            this.gridPart.AllowUserToOrderColumns = true;
            this.gridPart.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightCyan;
            this.gridPart.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gridPart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridPart.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridPart.BackgroundColor = System.Drawing.Color.White;
            this.gridPart.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPart.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PCode,
            this.GPartCode,
            this.FMTypeCode,
            this.GSPartCode,
            this.Radif,
            this.PCodeManual,
            this.Name1,
            this.Exist,
            this.CountBuy,
            this.LastBuyPrice,
            this.CountSell,
            this.LastSellPrice,
            this.CreationDate});
            this.gridPart.Location = new System.Drawing.Point(0, 225);
            this.gridPart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridPart.MultiSelect = false;
            this.gridPart.Name = "gridPart";
            this.gridPart.ReadOnly = true;
            this.gridPart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridPart.RowHeadersVisible = false;
            this.gridPart.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridPart.ShowEditingIcon = false;
            this.gridPart.Size = new System.Drawing.Size(1068, 390);
            this.gridPart.TabIndex = 3;
            this.gridPart.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridPart_CellFormatting);
            this.gridPart.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridPart_CellMouseDoubleClick);
            this.gridPart.SelectionChanged += new System.EventHandler(this.gridPart_SelectionChanged);
            // 
            // PCode
            // 
            this.PCode.DataPropertyName = "PCode";
            this.PCode.FillWeight = 10F;
            this.PCode.HeaderText = "PCode";
            this.PCode.Name = "PCode";
            this.PCode.ReadOnly = true;
            this.PCode.Visible = false;
            // 
            // GPartCode
            // 
            this.GPartCode.DataPropertyName = "GPartCode";
            this.GPartCode.HeaderText = "GPartCode";
            this.GPartCode.Name = "GPartCode";
            this.GPartCode.ReadOnly = true;
            this.GPartCode.Visible = false;
            // 
            // FMTypeCode
            // 
            this.FMTypeCode.DataPropertyName = "FMTypeCode";
            this.FMTypeCode.HeaderText = "FMTypeCode";
            this.FMTypeCode.Name = "FMTypeCode";
            this.FMTypeCode.ReadOnly = true;
            this.FMTypeCode.Visible = false;
            // 
            // GSPartCode
            // 
            this.GSPartCode.DataPropertyName = "GSPartCode";
            this.GSPartCode.HeaderText = "GSPartCode";
            this.GSPartCode.Name = "GSPartCode";
            this.GSPartCode.ReadOnly = true;
            this.GSPartCode.Visible = false;
            // 
            // Radif
            // 
            this.Radif.FillWeight = 15F;
            this.Radif.HeaderText = "ردیف";
            this.Radif.Name = "Radif";
            this.Radif.ReadOnly = true;
            // 
            // PCodeManual
            // 
            this.PCodeManual.DataPropertyName = "PCodeManual";
            this.PCodeManual.FillWeight = 20F;
            this.PCodeManual.HeaderText = "کد";
            this.PCodeManual.Name = "PCodeManual";
            this.PCodeManual.ReadOnly = true;
            // 
            // Name1
            // 
            this.Name1.DataPropertyName = "Name";
            this.Name1.FillWeight = 60F;
            this.Name1.HeaderText = "نام کالا";
            this.Name1.Name = "Name1";
            this.Name1.ReadOnly = true;
            // 
            // Exist
            // 
            this.Exist.DataPropertyName = "Exist";
            this.Exist.FillWeight = 30F;
            this.Exist.HeaderText = "موجودی";
            this.Exist.Name = "Exist";
            this.Exist.ReadOnly = true;
            // 
            // CountBuy
            // 
            this.CountBuy.DataPropertyName = "CountBuy";
            this.CountBuy.FillWeight = 35F;
            this.CountBuy.HeaderText = "تعداد خرید";
            this.CountBuy.Name = "CountBuy";
            this.CountBuy.ReadOnly = true;
            // 
            // LastBuyPrice
            // 
            this.LastBuyPrice.DataPropertyName = "LastBuyPrice";
            this.LastBuyPrice.FillWeight = 50F;
            this.LastBuyPrice.HeaderText = "آخرین قیمت خرید";
            this.LastBuyPrice.Name = "LastBuyPrice";
            this.LastBuyPrice.ReadOnly = true;
            // 
            // CountSell
            // 
            this.CountSell.DataPropertyName = "CountSell";
            this.CountSell.FillWeight = 35F;
            this.CountSell.HeaderText = "تعداد فروش";
            this.CountSell.Name = "CountSell";
            this.CountSell.ReadOnly = true;
            // 
            // LastSellPrice
            // 
            this.LastSellPrice.DataPropertyName = "LastSellPrice";
            this.LastSellPrice.FillWeight = 50F;
            this.LastSellPrice.HeaderText = "آخرین قیمت فروش";
            this.LastSellPrice.Name = "LastSellPrice";
            this.LastSellPrice.ReadOnly = true;
            // 
            // CreationDate
            // 
            this.CreationDate.DataPropertyName = "Date";
            this.CreationDate.FillWeight = 50F;
            this.CreationDate.HeaderText = "تاریخ";
            this.CreationDate.Name = "CreationDate";
            this.CreationDate.ReadOnly = true;
            this.CreationDate.Visible = false;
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
            this.Report.ReportGuid = "44419df9ac014e619c98145efb6d9c5a";
            this.Report.ReportName = "Report";
            this.Report.ReportSource = resources.GetString("Report.ReportSource");
            this.Report.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.Report.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.Report.UseProgressInThread = false;
            // 
            // grBoxSort
            // 
            this.grBoxSort.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.grBoxSort.Controls.Add(this.rbtnMaxBuy);
            this.grBoxSort.Controls.Add(this.rbtnMinBuy);
            this.grBoxSort.Controls.Add(this.rbtnMaxSell);
            this.grBoxSort.Controls.Add(this.rbtnExist);
            this.grBoxSort.Controls.Add(this.rbtnMinSell);
            this.grBoxSort.Location = new System.Drawing.Point(260, 114);
            this.grBoxSort.Name = "grBoxSort";
            this.grBoxSort.Size = new System.Drawing.Size(515, 98);
            this.grBoxSort.TabIndex = 1;
            this.grBoxSort.TabStop = false;
            // 
            // rbtnMaxBuy
            // 
            this.rbtnMaxBuy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtnMaxBuy.AutoSize = true;
            this.rbtnMaxBuy.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rbtnMaxBuy.Location = new System.Drawing.Point(18, 41);
            this.rbtnMaxBuy.Name = "rbtnMaxBuy";
            this.rbtnMaxBuy.Size = new System.Drawing.Size(240, 28);
            this.rbtnMaxBuy.TabIndex = 1;
            this.rbtnMaxBuy.TabStop = true;
            this.rbtnMaxBuy.Text = "مرتب سازی براساس بیشترین تعداد خرید";
            this.rbtnMaxBuy.UseVisualStyleBackColor = true;
            this.rbtnMaxBuy.CheckedChanged += new System.EventHandler(this.rbtnMinSell_CheckedChanged);
            // 
            // rbtnMinBuy
            // 
            this.rbtnMinBuy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtnMinBuy.AutoSize = true;
            this.rbtnMinBuy.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rbtnMinBuy.Location = new System.Drawing.Point(275, 15);
            this.rbtnMinBuy.Name = "rbtnMinBuy";
            this.rbtnMinBuy.Size = new System.Drawing.Size(234, 28);
            this.rbtnMinBuy.TabIndex = 2;
            this.rbtnMinBuy.TabStop = true;
            this.rbtnMinBuy.Text = "مرتب سازی براساس کمترین تعداد خرید";
            this.rbtnMinBuy.UseVisualStyleBackColor = true;
            this.rbtnMinBuy.CheckedChanged += new System.EventHandler(this.rbtnMinSell_CheckedChanged);
            // 
            // rbtnMaxSell
            // 
            this.rbtnMaxSell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtnMaxSell.AutoSize = true;
            this.rbtnMaxSell.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rbtnMaxSell.Location = new System.Drawing.Point(264, 40);
            this.rbtnMaxSell.Name = "rbtnMaxSell";
            this.rbtnMaxSell.Size = new System.Drawing.Size(245, 28);
            this.rbtnMaxSell.TabIndex = 3;
            this.rbtnMaxSell.TabStop = true;
            this.rbtnMaxSell.Text = "مرتب سازی براساس بیشترین تعداد فروش";
            this.rbtnMaxSell.UseVisualStyleBackColor = true;
            this.rbtnMaxSell.CheckedChanged += new System.EventHandler(this.rbtnMinSell_CheckedChanged);
            // 
            // rbtnExist
            // 
            this.rbtnExist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtnExist.AutoSize = true;
            this.rbtnExist.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rbtnExist.Location = new System.Drawing.Point(323, 64);
            this.rbtnExist.Name = "rbtnExist";
            this.rbtnExist.Size = new System.Drawing.Size(186, 28);
            this.rbtnExist.TabIndex = 4;
            this.rbtnExist.TabStop = true;
            this.rbtnExist.Text = "مرتب سازی بر اساس تعداد کالا";
            this.rbtnExist.UseVisualStyleBackColor = true;
            this.rbtnExist.CheckedChanged += new System.EventHandler(this.rbtnMinSell_CheckedChanged);
            // 
            // rbtnMinSell
            // 
            this.rbtnMinSell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtnMinSell.AutoSize = true;
            this.rbtnMinSell.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rbtnMinSell.Location = new System.Drawing.Point(19, 15);
            this.rbtnMinSell.Name = "rbtnMinSell";
            this.rbtnMinSell.Size = new System.Drawing.Size(239, 28);
            this.rbtnMinSell.TabIndex = 0;
            this.rbtnMinSell.TabStop = true;
            this.rbtnMinSell.Text = "مرتب سازی براساس کمترین تعداد فروش";
            this.rbtnMinSell.UseVisualStyleBackColor = true;
            this.rbtnMinSell.CheckedChanged += new System.EventHandler(this.rbtnMinSell_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(87, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 24);
            this.label3.TabIndex = 8;
            this.label3.Text = "از تاریخ :";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(87, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 24);
            this.label2.TabIndex = 7;
            this.label2.Text = "تا تاریخ :";
            // 
            // btnShowChart
            // 
            this.btnShowChart.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.btnShowChart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnShowChart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnShowChart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShowChart.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            this.btnShowChart.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
            this.btnShowChart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnShowChart.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.btnShowChart.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnShowChart.ID = -1L;
            this.btnShowChart.Image = ((System.Drawing.Image)(resources.GetObject("btnShowChart.Image")));
            this.btnShowChart.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShowChart.Location = new System.Drawing.Point(617, 34);
            this.btnShowChart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnShowChart.Name = "btnShowChart";
            this.btnShowChart.Size = new System.Drawing.Size(130, 38);
            this.btnShowChart.TabIndex = 6;
            this.btnShowChart.Text = "نمایش نموداری";
            this.btnShowChart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowChart.UseVisualStyleBackColor = false;
            this.btnShowChart.Visible = false;
            this.btnShowChart.Click += new System.EventHandler(this.btnShowChart_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox2.Controls.Add(this.txtDateTo);
            this.groupBox2.Controls.Add(this.txtdateFrom);
            this.groupBox2.Controls.Add(this.chDate);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(903, 26);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(152, 100);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            // 
            // txtDateTo
            // 
            this.txtDateTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDateTo.Enabled = false;
            this.txtDateTo.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.txtDateTo.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.txtDateTo.Location = new System.Drawing.Point(8, 63);
            this.txtDateTo.Mask = "0000/00/00";
            this.txtDateTo.Name = "txtDateTo";
            this.txtDateTo.PromptChar = '-';
            this.txtDateTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDateTo.Size = new System.Drawing.Size(75, 31);
            this.txtDateTo.TabIndex = 2;
            this.txtDateTo.Text = "13990915";
            this.txtDateTo.TextChanged += new System.EventHandler(this.dPickTo_TextChanged);
            // 
            // txtdateFrom
            // 
            this.txtdateFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtdateFrom.Enabled = false;
            this.txtdateFrom.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.txtdateFrom.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.txtdateFrom.Location = new System.Drawing.Point(8, 28);
            this.txtdateFrom.Mask = "0000/00/00";
            this.txtdateFrom.Name = "txtdateFrom";
            this.txtdateFrom.PromptChar = '-';
            this.txtdateFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtdateFrom.Size = new System.Drawing.Size(75, 31);
            this.txtdateFrom.TabIndex = 1;
            this.txtdateFrom.Text = "13990915";
            this.txtdateFrom.TextChanged += new System.EventHandler(this.dPickFrom_TextChanged);
            // 
            // chDate
            // 
            this.chDate.AutoSize = true;
            this.chDate.Location = new System.Drawing.Point(95, -1);
            this.chDate.Name = "chDate";
            this.chDate.Size = new System.Drawing.Size(52, 27);
            this.chDate.TabIndex = 9;
            this.chDate.Text = "تاریخ";
            this.chDate.UseVisualStyleBackColor = true;
            this.chDate.CheckedChanged += new System.EventHandler(this.chDate_CheckedChanged);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.btnPrint.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPrint.ID = -1L;
            this.btnPrint.Image = global::jalneTix.Properties.Resources.print;
            this.btnPrint.Location = new System.Drawing.Point(454, 35);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(74, 40);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnReturn.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = -1L;
            this.btnReturn.Image = global::jalneTix.Properties.Resources._return;
            this.btnReturn.Location = new System.Drawing.Point(536, 35);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(74, 40);
            this.btnReturn.TabIndex = 5;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.AccessibleDescription = "کد";
            this.txtSearch.AccessibleName = "1";
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.txtSearch.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtSearch.Location = new System.Drawing.Point(436, 86);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(4, 8, 4, 8);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(200, 30);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top));
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label25.Location = new System.Drawing.Point(357, 89);
            this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(71, 24);
            this.label25.TabIndex = 421;
            this.label25.Text = "جست وجو :";
            // 
            // rdRiz
            // 
            this.rdRiz.AutoSize = true;
            this.rdRiz.BackColor = System.Drawing.Color.Transparent;
            this.rdRiz.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rdRiz.Location = new System.Drawing.Point(132, 37);
            this.rdRiz.Name = "rdRiz";
            this.rdRiz.Size = new System.Drawing.Size(108, 28);
            this.rdRiz.TabIndex = 422;
            this.rdRiz.TabStop = true;
            this.rdRiz.Text = "ریز اقلام فاکتور";
            this.rdRiz.UseVisualStyleBackColor = false;
            this.rdRiz.CheckedChanged += new System.EventHandler(this.rdRiz_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox3.Controls.Add(this.rdKol);
            this.groupBox3.Controls.Add(this.rdRiz);
            this.groupBox3.Location = new System.Drawing.Point(4, 35);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(254, 76);
            this.groupBox3.TabIndex = 423;
            this.groupBox3.TabStop = false;
            // 
            // rdKol
            // 
            this.rdKol.AutoSize = true;
            this.rdKol.BackColor = System.Drawing.Color.Transparent;
            this.rdKol.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rdKol.Location = new System.Drawing.Point(149, 12);
            this.rdKol.Name = "rdKol";
            this.rdKol.Size = new System.Drawing.Size(91, 28);
            this.rdKol.TabIndex = 423;
            this.rdKol.TabStop = true;
            this.rdKol.Text = "کل فاکتورها";
            this.rdKol.UseVisualStyleBackColor = false;
            // 
            // grBoxType
            // 
            this.grBoxType.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.grBoxType.Controls.Add(this.rdZayeaat);
            this.grBoxType.Controls.Add(this.rdBargashtF);
            this.grBoxType.Controls.Add(this.rdBargashtKh);
            this.grBoxType.Controls.Add(this.rdForoosh);
            this.grBoxType.Controls.Add(this.rdKharid);
            this.grBoxType.Location = new System.Drawing.Point(3, 110);
            this.grBoxType.Name = "grBoxType";
            this.grBoxType.Size = new System.Drawing.Size(254, 102);
            this.grBoxType.TabIndex = 424;
            this.grBoxType.TabStop = false;
            this.grBoxType.Text = "نوع فاکتور";
            // 
            // rdZayeaat
            // 
            this.rdZayeaat.AutoSize = true;
            this.rdZayeaat.BackColor = System.Drawing.Color.Transparent;
            this.rdZayeaat.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rdZayeaat.Location = new System.Drawing.Point(60, 72);
            this.rdZayeaat.Name = "rdZayeaat";
            this.rdZayeaat.Size = new System.Drawing.Size(66, 28);
            this.rdZayeaat.TabIndex = 4;
            this.rdZayeaat.TabStop = true;
            this.rdZayeaat.Text = "ضایعات";
            this.rdZayeaat.UseVisualStyleBackColor = false;
            // 
            // rdBargashtF
            // 
            this.rdBargashtF.AutoSize = true;
            this.rdBargashtF.BackColor = System.Drawing.Color.Transparent;
            this.rdBargashtF.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rdBargashtF.Location = new System.Drawing.Point(12, 44);
            this.rdBargashtF.Name = "rdBargashtF";
            this.rdBargashtF.Size = new System.Drawing.Size(114, 28);
            this.rdBargashtF.TabIndex = 3;
            this.rdBargashtF.TabStop = true;
            this.rdBargashtF.Text = "برگشت از فروش\r\n";
            this.rdBargashtF.UseVisualStyleBackColor = false;
            this.rdBargashtF.CheckedChanged += new System.EventHandler(this.rdKharid_CheckedChanged);
            // 
            // rdBargashtKh
            // 
            this.rdBargashtKh.AutoSize = true;
            this.rdBargashtKh.BackColor = System.Drawing.Color.Transparent;
            this.rdBargashtKh.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rdBargashtKh.Location = new System.Drawing.Point(17, 16);
            this.rdBargashtKh.Name = "rdBargashtKh";
            this.rdBargashtKh.Size = new System.Drawing.Size(109, 28);
            this.rdBargashtKh.TabIndex = 2;
            this.rdBargashtKh.TabStop = true;
            this.rdBargashtKh.Text = "برگشت از خرید";
            this.rdBargashtKh.UseVisualStyleBackColor = false;
            this.rdBargashtKh.CheckedChanged += new System.EventHandler(this.rdKharid_CheckedChanged);
            // 
            // rdForoosh
            // 
            this.rdForoosh.AutoSize = true;
            this.rdForoosh.BackColor = System.Drawing.Color.Transparent;
            this.rdForoosh.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rdForoosh.Location = new System.Drawing.Point(185, 62);
            this.rdForoosh.Name = "rdForoosh";
            this.rdForoosh.Size = new System.Drawing.Size(60, 28);
            this.rdForoosh.TabIndex = 1;
            this.rdForoosh.TabStop = true;
            this.rdForoosh.Text = "فروش";
            this.rdForoosh.UseVisualStyleBackColor = false;
            this.rdForoosh.CheckedChanged += new System.EventHandler(this.rdKharid_CheckedChanged);
            // 
            // rdKharid
            // 
            this.rdKharid.AutoSize = true;
            this.rdKharid.BackColor = System.Drawing.Color.Transparent;
            this.rdKharid.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rdKharid.Location = new System.Drawing.Point(190, 30);
            this.rdKharid.Name = "rdKharid";
            this.rdKharid.Size = new System.Drawing.Size(55, 28);
            this.rdKharid.TabIndex = 0;
            this.rdKharid.TabStop = true;
            this.rdKharid.Text = "خرید";
            this.rdKharid.UseVisualStyleBackColor = false;
            this.rdKharid.CheckedChanged += new System.EventHandler(this.rdKharid_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox1.Controls.Add(this.chGPart);
            this.groupBox1.Controls.Add(this.lblGSPart);
            this.groupBox1.Controls.Add(this.lblGPart);
            this.groupBox1.Controls.Add(this.cmbGSPart);
            this.groupBox1.Controls.Add(this.cmbGPart);
            this.groupBox1.Location = new System.Drawing.Point(781, 120);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(274, 92);
            this.groupBox1.TabIndex = 425;
            this.groupBox1.TabStop = false;
            this.groupBox1.Visible = false;
            // 
            // chGPart
            // 
            this.chGPart.AutoSize = true;
            this.chGPart.Location = new System.Drawing.Point(244, 6);
            this.chGPart.Name = "chGPart";
            this.chGPart.Size = new System.Drawing.Size(15, 14);
            this.chGPart.TabIndex = 424;
            this.chGPart.UseVisualStyleBackColor = true;
            this.chGPart.Visible = false;
            this.chGPart.CheckedChanged += new System.EventHandler(this.chGPart_CheckedChanged);
            // 
            // lblGSPart
            // 
            this.lblGSPart.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblGSPart.AutoSize = true;
            this.lblGSPart.Enabled = false;
            this.lblGSPart.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblGSPart.Location = new System.Drawing.Point(179, 58);
            this.lblGSPart.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblGSPart.Name = "lblGSPart";
            this.lblGSPart.Size = new System.Drawing.Size(73, 24);
            this.lblGSPart.TabIndex = 423;
            this.lblGSPart.Text = "گروه فرعی :";
            // 
            // lblGPart
            // 
            this.lblGPart.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblGPart.AutoSize = true;
            this.lblGPart.Enabled = false;
            this.lblGPart.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblGPart.Location = new System.Drawing.Point(179, 22);
            this.lblGPart.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblGPart.Name = "lblGPart";
            this.lblGPart.Size = new System.Drawing.Size(74, 24);
            this.lblGPart.TabIndex = 422;
            this.lblGPart.Text = "گروه اصلی  :";
            // 
            // cmbGSPart
            // 
            this.cmbGSPart.Enabled = false;
            this.cmbGSPart.FormattingEnabled = true;
            this.cmbGSPart.Location = new System.Drawing.Point(7, 55);
            this.cmbGSPart.Name = "cmbGSPart";
            this.cmbGSPart.Size = new System.Drawing.Size(165, 31);
            this.cmbGSPart.TabIndex = 1;
            // 
            // cmbGPart
            // 
            this.cmbGPart.Enabled = false;
            this.cmbGPart.FormattingEnabled = true;
            this.cmbGPart.Location = new System.Drawing.Point(7, 18);
            this.cmbGPart.Name = "cmbGPart";
            this.cmbGPart.Size = new System.Drawing.Size(165, 31);
            this.cmbGPart.TabIndex = 0;
            // 
            // FrmReportPart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9, 23);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(1068, 615);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnShowChart);
            this.Controls.Add(this.gridPart);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.grBoxSort);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.grBoxType);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.MaximizeBox = false;
            this.Name = "FrmReportPart";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmReportPart_FormClosed);
            this.Load += new System.EventHandler(this.FrmReportPart_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPart)).EndInit();
            this.grBoxSort.ResumeLayout(false);
            this.grBoxSort.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.grBoxType.ResumeLayout(false);
            this.grBoxType.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView gridPart;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GPartCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn FMTypeCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn GSPartCode;
        private Stimulsoft.Report.StiReport Report;
        private System.Windows.Forms.GroupBox grBoxSort;
        private System.Windows.Forms.RadioButton rbtnMinBuy;
        private System.Windows.Forms.RadioButton rbtnMaxBuy;
        private System.Windows.Forms.RadioButton rbtnMinSell;
        private System.Windows.Forms.RadioButton rbtnMaxSell;
        private System.Windows.Forms.MyButton btnShowChart;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rbtnExist;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.MyButton btnPrint;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.MyMaskedTextBox txtDateTo;
        private System.Windows.Forms.MyMaskedTextBox txtdateFrom;
        private System.Windows.Forms.DataGridViewTextBoxColumn Radif;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCodeManual;
        private System.Windows.Forms.DataGridViewTextBoxColumn Name1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Exist;
        private System.Windows.Forms.DataGridViewTextBoxColumn CountBuy;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastBuyPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn CountSell;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastSellPrice;
        private System.Windows.Forms.RadioButton rdRiz;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreationDate;
        private System.Windows.Forms.CheckBox chDate;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rdKol;
        private System.Windows.Forms.GroupBox grBoxType;
        private System.Windows.Forms.RadioButton rdBargashtKh;
        private System.Windows.Forms.RadioButton rdForoosh;
        private System.Windows.Forms.RadioButton rdKharid;
        private System.Windows.Forms.RadioButton rdBargashtF;
        private System.Windows.Forms.RadioButton rdZayeaat;
        public System.Windows.Threading.DispatcherTimer disTimerRefresh;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbGSPart;
        private System.Windows.Forms.ComboBox cmbGPart;
        private System.Windows.Forms.Label lblGSPart;
        private System.Windows.Forms.Label lblGPart;
        private System.Windows.Forms.CheckBox chGPart;
        System.Data.DataTable dt = new System.Data.DataTable();
        int row = -1;
        int _TopSelect = 50;
    }
}
