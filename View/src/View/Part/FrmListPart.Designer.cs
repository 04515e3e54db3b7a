namespace View.Part
{
    partial class FrmListPart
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmListPart));
            this.label1 = new System.Windows.Forms.Label();
            this.gridPart = new System.Windows.Forms.DataGridView();
            this.PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PCodeManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Exist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SellPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AvgBuyPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastBuyPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.del = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnDel = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.chZeroSellPrice = new System.Windows.Forms.CheckBox();
            this.btnPrint = new System.Windows.Forms.MyButton();
            this.ReportAll = new Stimulsoft.Report.StiReport();
            ((System.ComponentModel.ISupportInitialize)(this.gridPart)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(913, 28);
            this.label1.TabIndex = 3;
            this.label1.Text = "لیست کالاها";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridPart
            // 
            this.gridPart.AllowUserToAddRows = false;
            this.gridPart.AllowUserToDeleteRows = false;
            this.gridPart.AllowUserToOrderColumns = true;
            this.gridPart.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.gridPart.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridPart.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridPart.BackgroundColor = System.Drawing.Color.White;
            this.gridPart.ColumnHeadersHeight = 54;
            this.gridPart.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PCode,
            this.PCodeManual,
            this.PartName,
            this.BarCode,
            this.Exist,
            this.SellPrice,
            this.AvgBuyPrice,
            this.LastBuyPrice,
            this.Price1,
            this.del});
            this.gridPart.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridPart.Location = new System.Drawing.Point(0, 110);
            this.gridPart.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridPart.MultiSelect = false;
            this.gridPart.Name = "gridPart";
            this.gridPart.ReadOnly = true;
            this.gridPart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridPart.RowHeadersVisible = false;
            this.gridPart.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridPart.ShowEditingIcon = false;
            this.gridPart.Size = new System.Drawing.Size(913, 400);
            this.gridPart.TabIndex = 1;
            this.gridPart.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridPart_CellMouseClick);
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
            // PCodeManual
            // 
            this.PCodeManual.DataPropertyName = "PCodeManual";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.PCodeManual.DefaultCellStyle = dataGridViewCellStyle2;
            this.PCodeManual.FillWeight = 7.148111F;
            this.PCodeManual.HeaderText = "کد";
            this.PCodeManual.Name = "PCodeManual";
            this.PCodeManual.ReadOnly = true;
            // 
            // PartName
            // 
            this.PartName.DataPropertyName = "PartName";
            this.PartName.FillWeight = 14.29622F;
            this.PartName.HeaderText = "نام کالا";
            this.PartName.Name = "PartName";
            this.PartName.ReadOnly = true;
            // 
            // BarCode
            // 
            this.BarCode.DataPropertyName = "PBarCode";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.BarCode.DefaultCellStyle = dataGridViewCellStyle3;
            this.BarCode.FillWeight = 13.10487F;
            this.BarCode.HeaderText = "بارکد";
            this.BarCode.Name = "BarCode";
            this.BarCode.ReadOnly = true;
            // 
            // Exist
            // 
            this.Exist.DataPropertyName = "Exist";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.Exist.DefaultCellStyle = dataGridViewCellStyle4;
            this.Exist.FillWeight = 7.148111F;
            this.Exist.HeaderText = "موجودی";
            this.Exist.Name = "Exist";
            this.Exist.ReadOnly = true;
            // 
            // SellPrice
            // 
            this.SellPrice.DataPropertyName = "SellPrice";
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle5.Format = "#,###";
            this.SellPrice.DefaultCellStyle = dataGridViewCellStyle5;
            this.SellPrice.FillWeight = 11.91352F;
            this.SellPrice.HeaderText = "قیمت فروش";
            this.SellPrice.Name = "SellPrice";
            this.SellPrice.ReadOnly = true;
            // 
            // AvgBuyPrice
            // 
            this.AvgBuyPrice.DataPropertyName = "AvgBuyPrice";
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle6.Format = "#,###";
            this.AvgBuyPrice.DefaultCellStyle = dataGridViewCellStyle6;
            this.AvgBuyPrice.FillWeight = 14.29622F;
            this.AvgBuyPrice.HeaderText = "قیمت خرید";
            this.AvgBuyPrice.Name = "AvgBuyPrice";
            this.AvgBuyPrice.ReadOnly = true;
            // 
            // LastBuyPrice
            // 
            this.LastBuyPrice.DataPropertyName = "LastBuyPrice";
            this.LastBuyPrice.FillWeight = 14.29622F;
            this.LastBuyPrice.HeaderText = "آخرین قیمت خرید";
            this.LastBuyPrice.Name = "LastBuyPrice";
            this.LastBuyPrice.ReadOnly = true;
            // 
            // Price1
            // 
            this.Price1.DataPropertyName = "Price1";
            this.Price1.FillWeight = 9.82697F;
            this.Price1.HeaderText = "قیمت عمده 1";
            this.Price1.Name = "Price1";
            this.Price1.ReadOnly = true;
            // 
            // del
            // 
            this.del.FillWeight = 4.765407F;
            this.del.HeaderText = "حذف";
            this.del.Image = global::jalneTix.Properties.Resources.Close_2_icon;
            this.del.Name = "del";
            this.del.ReadOnly = true;
            this.del.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.del.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // btnDel
            // 
            this.btnDel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnDel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnDel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnDel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnDel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDel.ID = -1L;
            this.btnDel.Image = global::jalneTix.Properties.Resources.del0;
            this.btnDel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDel.Location = new System.Drawing.Point(343, 31);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(73, 40);
            this.btnDel.TabIndex = 2;
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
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
            this.btnReturn.ID = -1L;
            this.btnReturn.Image = global::jalneTix.Properties.Resources._return;
            this.btnReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReturn.Location = new System.Drawing.Point(514, 31);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(73, 40);
            this.btnReturn.TabIndex = 3;
            this.btnReturn.UseVisualStyleBackColor = false;
            // 
            // txtSearch
            // 
            this.txtSearch.AccessibleDescription = "کد";
            this.txtSearch.AccessibleName = "1";
            this.txtSearch.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtSearch.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtSearch.Location = new System.Drawing.Point(345, 75);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(245, 30);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // label25
            // 
            this.label25.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label25.Location = new System.Drawing.Point(272, 77);
            this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(71, 24);
            this.label25.TabIndex = 129;
            this.label25.Text = "جست وجو :";
            // 
            // chZeroSellPrice
            // 
            this.chZeroSellPrice.AutoSize = true;
            this.chZeroSellPrice.Font = new System.Drawing.Font("B Nazanin", 10.75F);
            this.chZeroSellPrice.Location = new System.Drawing.Point(746, 78);
            this.chZeroSellPrice.Name = "chZeroSellPrice";
            this.chZeroSellPrice.Size = new System.Drawing.Size(155, 27);
            this.chZeroSellPrice.TabIndex = 4;
            this.chZeroSellPrice.Text = "کالاهای بدون قیمت فروش";
            this.chZeroSellPrice.UseVisualStyleBackColor = true;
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
            this.btnPrint.ID = -1L;
            this.btnPrint.Image = global::jalneTix.Properties.Resources.print;
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.Location = new System.Drawing.Point(428, 31);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(73, 40);
            this.btnPrint.TabIndex = 130;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // ReportAll
            // 
            this.ReportAll.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.ReportAll.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.ReportAll.ReportAlias = "Report";
            this.ReportAll.ReportGuid = "1e89f966fc654eb3b56cbef6996c686a";
            this.ReportAll.ReportName = "Report";
            this.ReportAll.ReportSource = resources.GetString("ReportAll.ReportSource");
            this.ReportAll.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ReportAll.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.ReportAll.UseProgressInThread = false;
            // 
            // FrmListPart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(913, 510);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.chZeroSellPrice);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.gridPart);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrmListPart";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmListPart_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridPart)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView gridPart;
        private System.Windows.Forms.MyButton btnDel;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.CheckBox chZeroSellPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCodeManual;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartName;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Exist;
        private System.Windows.Forms.DataGridViewTextBoxColumn SellPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn AvgBuyPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastBuyPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price1;
        private System.Windows.Forms.DataGridViewImageColumn del;
        private System.Windows.Forms.MyButton btnPrint;
        private Stimulsoft.Report.StiReport ReportAll;
    }
}
