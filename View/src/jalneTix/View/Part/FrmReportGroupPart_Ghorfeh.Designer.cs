namespace jalneTix.View.Part
{
    partial class FrmReportGroupPart_Ghorfeh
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReportGroupPart_Ghorfeh));
            this.gridPart = new System.Windows.Forms.DataGridView();
            this.PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FMTypeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Radif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PCodeManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Name1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CountBuy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastBuyPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CountSell = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastSellPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CountBarForosh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SumBarForosh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.btnPrint = new System.Windows.Forms.MyButton();
            this.GbDate = new System.Windows.Forms.GroupBox();
            this.txtToDate = new System.Windows.Forms.MyMaskedTextBox();
            this.txtFromDate = new System.Windows.Forms.MyMaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.chDate = new System.Windows.Forms.CheckBox();
            this.Report = new Stimulsoft.Report.StiReport();
            this.lblSumForosh = new System.Windows.Forms.Label();
            this.lblCountForosh = new System.Windows.Forms.Label();
            this.lblSumBarForosh = new System.Windows.Forms.Label();
            this.lblCountBarForosh = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CmbGhorfeh = new System.Windows.Forms.ComboBox();
            this.lblBank2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridPart)).BeginInit();
            this.GbDate.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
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
            this.FMTypeCode,
            this.Radif,
            this.PCodeManual,
            this.Name1,
            this.CountBuy,
            this.LastBuyPrice,
            this.CountSell,
            this.LastSellPrice,
            this.CountBarForosh,
            this.SumBarForosh});
            this.gridPart.Location = new System.Drawing.Point(0, 197);
            this.gridPart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridPart.MultiSelect = false;
            this.gridPart.Name = "gridPart";
            this.gridPart.ReadOnly = true;
            this.gridPart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridPart.RowHeadersVisible = false;
            this.gridPart.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridPart.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridPart.ShowEditingIcon = false;
            this.gridPart.Size = new System.Drawing.Size(985, 332);
            this.gridPart.TabIndex = 5;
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
            // FMTypeCode
            // 
            this.FMTypeCode.DataPropertyName = "FMTypeCode";
            this.FMTypeCode.HeaderText = "FMTypeCode";
            this.FMTypeCode.Name = "FMTypeCode";
            this.FMTypeCode.ReadOnly = true;
            this.FMTypeCode.Visible = false;
            // 
            // Radif
            // 
            this.Radif.DataPropertyName = "Radif";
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
            this.Name1.DataPropertyName = "PartName";
            this.Name1.FillWeight = 60F;
            this.Name1.HeaderText = "نام کالا";
            this.Name1.Name = "Name1";
            this.Name1.ReadOnly = true;
            // 
            // CountBuy
            // 
            this.CountBuy.DataPropertyName = "CountKharid";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CountBuy.DefaultCellStyle = dataGridViewCellStyle2;
            this.CountBuy.FillWeight = 35F;
            this.CountBuy.HeaderText = "تعداد خرید";
            this.CountBuy.Name = "CountBuy";
            this.CountBuy.ReadOnly = true;
            this.CountBuy.Visible = false;
            // 
            // LastBuyPrice
            // 
            this.LastBuyPrice.DataPropertyName = "SumPriceKharid";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Yekan", 12F);
            dataGridViewCellStyle3.Format = "#,###";
            this.LastBuyPrice.DefaultCellStyle = dataGridViewCellStyle3;
            this.LastBuyPrice.FillWeight = 50F;
            this.LastBuyPrice.HeaderText = " قیمت خرید";
            this.LastBuyPrice.Name = "LastBuyPrice";
            this.LastBuyPrice.ReadOnly = true;
            this.LastBuyPrice.Visible = false;
            // 
            // CountSell
            // 
            this.CountSell.DataPropertyName = "CountForosh";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Yekan", 12F);
            this.CountSell.DefaultCellStyle = dataGridViewCellStyle4;
            this.CountSell.FillWeight = 35F;
            this.CountSell.HeaderText = "تعداد فروش";
            this.CountSell.Name = "CountSell";
            this.CountSell.ReadOnly = true;
            // 
            // LastSellPrice
            // 
            this.LastSellPrice.DataPropertyName = "SumPriceForosh";
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Yekan", 12F);
            dataGridViewCellStyle5.Format = "#,###";
            this.LastSellPrice.DefaultCellStyle = dataGridViewCellStyle5;
            this.LastSellPrice.FillWeight = 50F;
            this.LastSellPrice.HeaderText = " قیمت فروش";
            this.LastSellPrice.Name = "LastSellPrice";
            this.LastSellPrice.ReadOnly = true;
            // 
            // CountBarForosh
            // 
            this.CountBarForosh.DataPropertyName = "CountBarForosh";
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Yekan", 12F);
            this.CountBarForosh.DefaultCellStyle = dataGridViewCellStyle6;
            this.CountBarForosh.FillWeight = 30F;
            this.CountBarForosh.HeaderText = "تعداد برگشتی";
            this.CountBarForosh.Name = "CountBarForosh";
            this.CountBarForosh.ReadOnly = true;
            // 
            // SumBarForosh
            // 
            this.SumBarForosh.DataPropertyName = "SumBarForosh";
            dataGridViewCellStyle7.Font = new System.Drawing.Font("B Yekan", 12F);
            this.SumBarForosh.DefaultCellStyle = dataGridViewCellStyle7;
            this.SumBarForosh.FillWeight = 35F;
            this.SumBarForosh.HeaderText = "قیمت برگشتی";
            this.SumBarForosh.Name = "SumBarForosh";
            this.SumBarForosh.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(985, 28);
            this.label1.TabIndex = 2;
            this.label1.Text = "کاردکس کالا بر اساس غرفه";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.btnReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReturn.Location = new System.Drawing.Point(487, 35);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(75, 40);
            this.btnReturn.TabIndex = 6;
            this.btnReturn.UseVisualStyleBackColor = false;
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
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.Location = new System.Drawing.Point(404, 35);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 40);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // GbDate
            // 
            this.GbDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.GbDate.Controls.Add(this.txtToDate);
            this.GbDate.Controls.Add(this.txtFromDate);
            this.GbDate.Controls.Add(this.chDate);
            this.GbDate.Controls.Add(this.label4);
            this.GbDate.Controls.Add(this.label3);
            this.GbDate.Enabled = false;
            this.GbDate.Location = new System.Drawing.Point(28, 35);
            this.GbDate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GbDate.Name = "GbDate";
            this.GbDate.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.GbDate.Size = new System.Drawing.Size(243, 100);
            this.GbDate.TabIndex = 1;
            this.GbDate.TabStop = false;
            this.GbDate.Text = "      تاریخ";
            // 
            // txtToDate
            // 
            this.txtToDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.txtToDate.Location = new System.Drawing.Point(38, 63);
            this.txtToDate.Mask = "0000/00/00";
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.PromptChar = '-';
            this.txtToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtToDate.Size = new System.Drawing.Size(109, 30);
            this.txtToDate.TabIndex = 1;
            this.txtToDate.Text = "13990908";
            // 
            // txtFromDate
            // 
            this.txtFromDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.txtFromDate.Location = new System.Drawing.Point(39, 23);
            this.txtFromDate.Mask = "0000/00/00";
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.PromptChar = '-';
            this.txtFromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFromDate.Size = new System.Drawing.Size(110, 30);
            this.txtFromDate.TabIndex = 0;
            this.txtFromDate.Text = "13990908";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(150, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 23);
            this.label4.TabIndex = 3;
            this.label4.Text = "تا تاریخ :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(151, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(50, 23);
            this.label3.TabIndex = 2;
            this.label3.Text = "از تاریخ :";
            // 
            // chDate
            // 
            this.chDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chDate.AutoSize = true;
            this.chDate.Location = new System.Drawing.Point(215, 7);
            this.chDate.Margin = new System.Windows.Forms.Padding(4);
            this.chDate.Name = "chDate";
            this.chDate.Size = new System.Drawing.Size(15, 14);
            this.chDate.TabIndex = 2;
            this.chDate.UseVisualStyleBackColor = true;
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
            this.Report.ReportGuid = "40de0f75fbc54314b48107a50d696194";
            this.Report.ReportName = "Report";
            this.Report.ReportSource = resources.GetString("Report.ReportSource");
            this.Report.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.Report.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.Report.UseProgressInThread = false;
            // 
            // lblSumForosh
            // 
            this.lblSumForosh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSumForosh.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSumForosh.Location = new System.Drawing.Point(487, 19);
            this.lblSumForosh.Name = "lblSumForosh";
            this.lblSumForosh.Size = new System.Drawing.Size(205, 34);
            this.lblSumForosh.TabIndex = 13;
            this.lblSumForosh.Text = "1";
            this.lblSumForosh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCountForosh
            // 
            this.lblCountForosh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCountForosh.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCountForosh.Location = new System.Drawing.Point(702, 19);
            this.lblCountForosh.Name = "lblCountForosh";
            this.lblCountForosh.Size = new System.Drawing.Size(202, 34);
            this.lblCountForosh.TabIndex = 12;
            this.lblCountForosh.Text = "1";
            this.lblCountForosh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSumBarForosh
            // 
            this.lblSumBarForosh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSumBarForosh.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblSumBarForosh.Location = new System.Drawing.Point(10, 19);
            this.lblSumBarForosh.Name = "lblSumBarForosh";
            this.lblSumBarForosh.Size = new System.Drawing.Size(233, 34);
            this.lblSumBarForosh.TabIndex = 16;
            this.lblSumBarForosh.Text = "1";
            this.lblSumBarForosh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCountBarForosh
            // 
            this.lblCountBarForosh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCountBarForosh.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblCountBarForosh.Location = new System.Drawing.Point(249, 19);
            this.lblCountBarForosh.Name = "lblCountBarForosh";
            this.lblCountBarForosh.Size = new System.Drawing.Size(228, 34);
            this.lblCountBarForosh.TabIndex = 15;
            this.lblCountBarForosh.Text = "1";
            this.lblCountBarForosh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox1.Controls.Add(this.lblCountBarForosh);
            this.groupBox1.Controls.Add(this.lblSumBarForosh);
            this.groupBox1.Controls.Add(this.lblCountForosh);
            this.groupBox1.Controls.Add(this.lblSumForosh);
            this.groupBox1.Location = new System.Drawing.Point(12, 129);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(925, 60);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            // 
            // CmbGhorfeh
            // 
            this.CmbGhorfeh.DropDownHeight = 220;
            this.CmbGhorfeh.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.CmbGhorfeh.FormattingEnabled = true;
            this.CmbGhorfeh.IntegralHeight = false;
            this.CmbGhorfeh.Location = new System.Drawing.Point(776, 72);
            this.CmbGhorfeh.Name = "CmbGhorfeh";
            this.CmbGhorfeh.Size = new System.Drawing.Size(194, 31);
            this.CmbGhorfeh.TabIndex = 1025;
            this.CmbGhorfeh.TabStop = false;
            this.CmbGhorfeh.SelectedIndexChanged += new System.EventHandler(this.CmbGhorfeh_SelectedIndexChanged);
            // 
            // lblBank2
            // 
            this.lblBank2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblBank2.Location = new System.Drawing.Point(704, 76);
            this.lblBank2.Name = "lblBank2";
            this.lblBank2.Size = new System.Drawing.Size(69, 21);
            this.lblBank2.TabIndex = 1026;
            this.lblBank2.Text = "غـــرفه :";
            this.lblBank2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FrmReportGroupPart_Ghorfeh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(985, 529);
            this.Controls.Add(this.CmbGhorfeh);
            this.Controls.Add(this.lblBank2);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gridPart);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.GbDate);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrmReportGroupPart_Ghorfeh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmReportGroupPart_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridPart)).EndInit();
            this.GbDate.ResumeLayout(false);
            this.GbDate.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView gridPart;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.MyButton btnPrint;
        private System.Windows.Forms.GroupBox GbDate;
        private System.Windows.Forms.CheckBox chDate;
        private System.Windows.Forms.MyMaskedTextBox txtToDate;
        private System.Windows.Forms.MyMaskedTextBox txtFromDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private Stimulsoft.Report.StiReport Report;
        private System.Windows.Forms.Label lblSumForosh;
        private System.Windows.Forms.Label lblCountForosh;
        private System.Windows.Forms.Label lblSumBarForosh;
        private System.Windows.Forms.Label lblCountBarForosh;
        private System.Windows.Forms.GroupBox groupBox1;
        protected System.Windows.Forms.ComboBox CmbGhorfeh;
        protected System.Windows.Forms.Label lblBank2;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn FMTypeCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Radif;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCodeManual;
        private System.Windows.Forms.DataGridViewTextBoxColumn Name1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CountBuy;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastBuyPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn CountSell;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastSellPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn CountBarForosh;
        private System.Windows.Forms.DataGridViewTextBoxColumn SumBarForosh;
    }
}
