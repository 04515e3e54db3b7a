namespace View.Anbar
{
    partial class FrmReportAnbar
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle alternatingStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle existStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReportAnbar));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.gridPart = new System.Windows.Forms.DataGridView();
            this.PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Radif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PCodeManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GSName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CountVa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CountSa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Exist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buyPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SellPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PUnitCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Maliat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Avarez = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbAnbar = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chZeroCount = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chZero = new System.Windows.Forms.CheckBox();
            this.chNegativeCount = new System.Windows.Forms.CheckBox();
            this.ReportPart = new Stimulsoft.Report.StiReport();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.btnPrint = new System.Windows.Forms.MyButton();
            this.btnBarcode = new System.Windows.Forms.MyButton();
            this.ReportBarCode = new Stimulsoft.Report.StiReport();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPart)).BeginInit();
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
            this.panel1.Size = new System.Drawing.Size(945, 30);
            this.panel1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(943, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "گزارش انبارها";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridPart
            // 
            this.gridPart.AllowUserToAddRows = false;
            this.gridPart.AllowUserToDeleteRows = false;
            this.gridPart.AllowUserToOrderColumns = true;
            this.gridPart.AllowUserToResizeRows = false;
            alternatingStyle.BackColor = System.Drawing.Color.LightCyan;
            this.gridPart.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.gridPart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridPart.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridPart.BackgroundColor = System.Drawing.Color.White;
            this.gridPart.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPart.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PCode,
            this.Radif,
            this.PCodeManual,
            this.PName,
            this.GName,
            this.GSName,
            this.CountVa,
            this.CountSa,
            this.Exist,
            this.buyPrice,
            this.SellPrice,
            this.PUnitCount,
            this.Maliat,
            this.Avarez});
            this.gridPart.Location = new System.Drawing.Point(0, 118);
            this.gridPart.Margin = new System.Windows.Forms.Padding(4);
            this.gridPart.MultiSelect = false;
            this.gridPart.Name = "gridPart";
            this.gridPart.ReadOnly = true;
            this.gridPart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridPart.RowHeadersVisible = false;
            this.gridPart.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridPart.ShowEditingIcon = false;
            this.gridPart.Size = new System.Drawing.Size(944, 469);
            this.gridPart.TabIndex = 5;
            this.gridPart.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPart_CellDoubleClick);
            this.gridPart.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridPart_CellFormatting);
            this.gridPart.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridPart_CellMouseDoubleClick);
            this.gridPart.SelectionChanged += new System.EventHandler(this.gridPart_SelectionChanged);
            this.gridPart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridPart_KeyDown);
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
            this.Radif.FillWeight = 25F;
            this.Radif.HeaderText = "ردیف";
            this.Radif.Name = "Radif";
            this.Radif.ReadOnly = true;
            // 
            // PCodeManual
            // 
            this.PCodeManual.DataPropertyName = "PCodeManual";
            this.PCodeManual.FillWeight = 30F;
            this.PCodeManual.HeaderText = "کد";
            this.PCodeManual.Name = "PCodeManual";
            this.PCodeManual.ReadOnly = true;
            // 
            // PName
            // 
            this.PName.DataPropertyName = "PName";
            this.PName.FillWeight = 60F;
            this.PName.HeaderText = "نام کالا";
            this.PName.Name = "PName";
            this.PName.ReadOnly = true;
            // 
            // GName
            // 
            this.GName.DataPropertyName = "GName";
            this.GName.FillWeight = 60F;
            this.GName.HeaderText = "اصلی";
            this.GName.Name = "GName";
            this.GName.ReadOnly = true;
            // 
            // GSName
            // 
            this.GSName.DataPropertyName = "GSName";
            this.GSName.FillWeight = 60F;
            this.GSName.HeaderText = " فرعی";
            this.GSName.Name = "GSName";
            this.GSName.ReadOnly = true;
            // 
            // CountVa
            // 
            this.CountVa.DataPropertyName = "CountVa";
            this.CountVa.FillWeight = 30F;
            this.CountVa.HeaderText = "ورودی";
            this.CountVa.Name = "CountVa";
            this.CountVa.ReadOnly = true;
            // 
            // CountSa
            // 
            this.CountSa.DataPropertyName = "CountSa";
            this.CountSa.FillWeight = 30F;
            this.CountSa.HeaderText = "خروجی ";
            this.CountSa.Name = "CountSa";
            this.CountSa.ReadOnly = true;
            // 
            // Exist
            // 
            this.Exist.DataPropertyName = "Exist";
            existStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.Exist.DefaultCellStyle = existStyle;
            this.Exist.FillWeight = 35F;
            this.Exist.HeaderText = "موجودی";
            this.Exist.Name = "Exist";
            this.Exist.ReadOnly = true;
            // 
            // buyPrice
            // 
            this.buyPrice.DataPropertyName = "buyPrice";
            this.buyPrice.FillWeight = 50F;
            this.buyPrice.HeaderText = "فی خرید";
            this.buyPrice.Name = "buyPrice";
            this.buyPrice.ReadOnly = true;
            // 
            // SellPrice
            // 
            this.SellPrice.DataPropertyName = "SellPrice";
            this.SellPrice.FillWeight = 50F;
            this.SellPrice.HeaderText = "فی فروش";
            this.SellPrice.Name = "SellPrice";
            this.SellPrice.ReadOnly = true;
            // 
            // PUnitCount
            // 
            this.PUnitCount.DataPropertyName = "Exist";
            this.PUnitCount.FillWeight = 40F;
            this.PUnitCount.HeaderText = "تعداد بارکد";
            this.PUnitCount.Name = "PUnitCount";
            this.PUnitCount.ReadOnly = true;
            // 
            // Maliat
            // 
            this.Maliat.DataPropertyName = "Maliat";
            this.Maliat.FillWeight = 30F;
            this.Maliat.HeaderText = "مالیات";
            this.Maliat.Name = "Maliat";
            this.Maliat.ReadOnly = true;
            this.Maliat.Visible = false;
            // 
            // Avarez
            // 
            this.Avarez.DataPropertyName = "Avarez";
            this.Avarez.FillWeight = 30F;
            this.Avarez.HeaderText = "عوارض";
            this.Avarez.Name = "Avarez";
            this.Avarez.ReadOnly = true;
            this.Avarez.Visible = false;
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtSearch.Location = new System.Drawing.Point(396, 78);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(169, 30);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(316, 82);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 20);
            this.label3.TabIndex = 33;
            this.label3.Text = "جست و جو :";
            // 
            // cmbAnbar
            // 
            this.cmbAnbar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbAnbar.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAnbar.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAnbar.DropDownHeight = 220;
            this.cmbAnbar.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.cmbAnbar.FormattingEnabled = true;
            this.cmbAnbar.IntegralHeight = false;
            this.cmbAnbar.Location = new System.Drawing.Point(57, 77);
            this.cmbAnbar.Margin = new System.Windows.Forms.Padding(4);
            this.cmbAnbar.Name = "cmbAnbar";
            this.cmbAnbar.Size = new System.Drawing.Size(170, 31);
            this.cmbAnbar.TabIndex = 1;
            this.cmbAnbar.SelectedIndexChanged += new System.EventHandler(this.cmbAnbar_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(3, 82);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 20);
            this.label2.TabIndex = 31;
            this.label2.Text = " انبار :";
            // 
            // chZeroCount
            // 
            this.chZeroCount.AutoSize = true;
            this.chZeroCount.Location = new System.Drawing.Point(36, 13);
            this.chZeroCount.Name = "chZeroCount";
            this.chZeroCount.Size = new System.Drawing.Size(153, 27);
            this.chZeroCount.TabIndex = 0;
            this.chZeroCount.Text = " عدم نمایش موجودی صفر";
            this.chZeroCount.UseVisualStyleBackColor = true;
            this.chZeroCount.CheckedChanged += new System.EventHandler(this.chZeroCount_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox1.Controls.Add(this.chZero);
            this.groupBox1.Controls.Add(this.chNegativeCount);
            this.groupBox1.Controls.Add(this.chZeroCount);
            this.groupBox1.Location = new System.Drawing.Point(739, 22);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 95);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // chZero
            // 
            this.chZero.AutoSize = true;
            this.chZero.Location = new System.Drawing.Point(54, 68);
            this.chZero.Name = "chZero";
            this.chZero.Size = new System.Drawing.Size(135, 27);
            this.chZero.TabIndex = 2;
            this.chZero.Text = "  نمایش موجودی صفر";
            this.chZero.UseVisualStyleBackColor = true;
            this.chZero.CheckedChanged += new System.EventHandler(this.chZero_CheckedChanged);
            // 
            // chNegativeCount
            // 
            this.chNegativeCount.AutoSize = true;
            this.chNegativeCount.Location = new System.Drawing.Point(35, 39);
            this.chNegativeCount.Name = "chNegativeCount";
            this.chNegativeCount.Size = new System.Drawing.Size(154, 27);
            this.chNegativeCount.TabIndex = 1;
            this.chNegativeCount.Text = "عدم نمایش موجودی منفی";
            this.chNegativeCount.UseVisualStyleBackColor = true;
            this.chNegativeCount.CheckedChanged += new System.EventHandler(this.chZeroCount_CheckedChanged);
            // 
            // ReportPart
            // 
            this.ReportPart.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.ReportPart.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.ReportPart.ReportAlias = "Report";
            this.ReportPart.ReportGuid = "5356a12c9373408093a05608665235ab";
            this.ReportPart.ReportName = "Report";
            this.ReportPart.ReportSource = resources.GetString("ReportPart.ReportSource");
            this.ReportPart.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ReportPart.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.ReportPart.UseProgressInThread = false;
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
            this.btnReturn.Location = new System.Drawing.Point(480, 32);
            this.btnReturn.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(75, 40);
            this.btnReturn.TabIndex = 4;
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
            this.btnPrint.Image = jalneTix.Properties.Resources.print;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.Location = new System.Drawing.Point(394, 32);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 40);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnBarcode
            // 
            this.btnBarcode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnBarcode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnBarcode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnBarcode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBarcode.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnBarcode.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnBarcode.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnBarcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnBarcode.ID = ((long)(-1));
            this.btnBarcode.Image = jalneTix.Properties.Resources.Barcode_Scanner_50;
            this.btnBarcode.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBarcode.Location = new System.Drawing.Point(12, 32);
            this.btnBarcode.Name = "btnBarcode";
            this.btnBarcode.Size = new System.Drawing.Size(50, 40);
            this.btnBarcode.TabIndex = 34;
            this.btnBarcode.UseVisualStyleBackColor = false;
            this.btnBarcode.Click += new System.EventHandler(this.btnBarcode_Click);
            // 
            // ReportBarCode
            // 
            this.ReportBarCode.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.ReportBarCode.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.ReportBarCode.ReportAlias = "Report";
            this.ReportBarCode.ReportGuid = "4429784684cb454eb3d778d04a85278f";
            this.ReportBarCode.ReportName = "Report";
            this.ReportBarCode.ReportSource = resources.GetString("ReportBarCode.ReportSource");
            this.ReportBarCode.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ReportBarCode.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.ReportBarCode.UseProgressInThread = false;
            // 
            // FrmReportAnbar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(945, 584);
            this.Controls.Add(this.btnBarcode);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.cmbAnbar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.gridPart);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrmReportAnbar";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmReportAnbar_FormClosed);
            this.Load += new System.EventHandler(this.FrmReportAnbar_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPart)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView gridPart;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbAnbar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.CheckBox chZeroCount;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chNegativeCount;
        private System.Windows.Forms.MyButton btnPrint;
        private Stimulsoft.Report.StiReport ReportPart;
        private System.Windows.Forms.CheckBox chZero;
        private System.Windows.Forms.MyButton btnBarcode;
        private Stimulsoft.Report.StiReport ReportBarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Radif;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCodeManual;
        private System.Windows.Forms.DataGridViewTextBoxColumn PName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GSName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CountVa;
        private System.Windows.Forms.DataGridViewTextBoxColumn CountSa;
        private System.Windows.Forms.DataGridViewTextBoxColumn Exist;
        private System.Windows.Forms.DataGridViewTextBoxColumn buyPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn SellPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn PUnitCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Maliat;
        private System.Windows.Forms.DataGridViewTextBoxColumn Avarez;
    }
}
