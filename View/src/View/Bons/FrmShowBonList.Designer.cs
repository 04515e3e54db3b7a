namespace View.Bons
{
    partial class FrmShowBonList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShowBonList));
            this.dgvBon = new System.Windows.Forms.DataGridView();
            this.BonList_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bon_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Radif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NameBon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Barcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsActive = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IsUse = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SelectRow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblNameBon = new System.Windows.Forms.Label();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.CbSelect = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbIsUse = new System.Windows.Forms.ComboBox();
            this.cmbIsActive = new System.Windows.Forms.ComboBox();
            this.ReportBarCode = new Stimulsoft.Report.StiReport();
            this.CmbBon = new System.Windows.Forms.ComboBox();
            this.lblIp = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnPrint = new System.Windows.Forms.MyButton();
            this.btnClose = new System.Windows.Forms.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBon)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvBon
            // 
            this.dgvBon.AllowUserToAddRows = false;
            this.dgvBon.AllowUserToDeleteRows = false;
            this.dgvBon.AllowUserToOrderColumns = true;
            this.dgvBon.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgvBon.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvBon.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBon.BackgroundColor = System.Drawing.Color.White;
            this.dgvBon.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBon.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BonList_Code,
            this.Bon_Code,
            this.Radif,
            this.NameBon,
            this.Barcode,
            this.IsActive,
            this.IsUse,
            this.SelectRow});
            this.dgvBon.Location = new System.Drawing.Point(0, 148);
            this.dgvBon.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.dgvBon.MultiSelect = false;
            this.dgvBon.Name = "dgvBon";
            this.dgvBon.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvBon.RowHeadersVisible = false;
            this.dgvBon.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBon.ShowEditingIcon = false;
            this.dgvBon.Size = new System.Drawing.Size(523, 251);
            this.dgvBon.TabIndex = 5;
            this.dgvBon.TabStop = false;
            this.dgvBon.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBon_CellEndEdit);
            this.dgvBon.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvBon_CellFormatting);
            this.dgvBon.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvBon_CellMouseClick);
            // 
            // BonList_Code
            // 
            this.BonList_Code.DataPropertyName = "BonList_Code";
            this.BonList_Code.HeaderText = "BonList_Code";
            this.BonList_Code.Name = "BonList_Code";
            this.BonList_Code.ReadOnly = true;
            this.BonList_Code.Visible = false;
            // 
            // Bon_Code
            // 
            this.Bon_Code.DataPropertyName = "Bon_Code";
            this.Bon_Code.HeaderText = "Bon_Code";
            this.Bon_Code.Name = "Bon_Code";
            this.Bon_Code.ReadOnly = true;
            this.Bon_Code.Visible = false;
            // 
            // Radif
            // 
            this.Radif.DataPropertyName = "Radif";
            this.Radif.FillWeight = 14.4027F;
            this.Radif.HeaderText = "ردیف";
            this.Radif.Name = "Radif";
            this.Radif.ReadOnly = true;
            // 
            // NameBon
            // 
            this.NameBon.DataPropertyName = "NameBon";
            this.NameBon.FillWeight = 46.51197F;
            this.NameBon.HeaderText = "نام بن";
            this.NameBon.Name = "NameBon";
            this.NameBon.ReadOnly = true;
            this.NameBon.Visible = false;
            // 
            // Barcode
            // 
            this.Barcode.DataPropertyName = "Barcode";
            this.Barcode.FillWeight = 50F;
            this.Barcode.HeaderText = "بارکد";
            this.Barcode.Name = "Barcode";
            this.Barcode.ReadOnly = true;
            // 
            // IsActive
            // 
            this.IsActive.DataPropertyName = "IsActive";
            this.IsActive.FillWeight = 20F;
            this.IsActive.HeaderText = "فعال";
            this.IsActive.Name = "IsActive";
            this.IsActive.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IsActive.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // IsUse
            // 
            this.IsUse.DataPropertyName = "IsUse";
            this.IsUse.FillWeight = 20F;
            this.IsUse.HeaderText = "استفاده شده";
            this.IsUse.Name = "IsUse";
            this.IsUse.ReadOnly = true;
            // 
            // SelectRow
            // 
            this.SelectRow.FillWeight = 10F;
            this.SelectRow.HeaderText = "انتخاب";
            this.SelectRow.Name = "SelectRow";
            this.SelectRow.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SelectRow.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblNameBon);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(523, 30);
            this.panel1.TabIndex = 1;
            // 
            // lblNameBon
            // 
            this.lblNameBon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNameBon.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblNameBon.Location = new System.Drawing.Point(0, 0);
            this.lblNameBon.Name = "lblNameBon";
            this.lblNameBon.Size = new System.Drawing.Size(521, 28);
            this.lblNameBon.TabIndex = 0;
            this.lblNameBon.Text = "لیست بن";
            this.lblNameBon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.FillWeight = 30F;
            this.dataGridViewImageColumn1.HeaderText = "حذف(Del)";
            this.dataGridViewImageColumn1.Image = jalneTix.Properties.Resources.dialog_cancel;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn1.Width = 69;
            // 
            // CbSelect
            // 
            this.CbSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CbSelect.AutoSize = true;
            this.CbSelect.Location = new System.Drawing.Point(437, 122);
            this.CbSelect.Name = "CbSelect";
            this.CbSelect.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CbSelect.Size = new System.Drawing.Size(83, 27);
            this.CbSelect.TabIndex = 1026;
            this.CbSelect.Text = "انتخاب همه";
            this.CbSelect.UseVisualStyleBackColor = true;
            this.CbSelect.CheckedChanged += new System.EventHandler(this.CbSelect_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cmbIsUse);
            this.groupBox1.Controls.Add(this.cmbIsActive);
            this.groupBox1.Location = new System.Drawing.Point(189, 32);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(224, 110);
            this.groupBox1.TabIndex = 1027;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "فیلتر جستوجو";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(129, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 24);
            this.label5.TabIndex = 1026;
            this.label5.Text = "استفاده شده :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(129, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 24);
            this.label4.TabIndex = 1025;
            this.label4.Text = "فعال :";
            // 
            // cmbIsUse
            // 
            this.cmbIsUse.DropDownHeight = 220;
            this.cmbIsUse.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbIsUse.FormattingEnabled = true;
            this.cmbIsUse.IntegralHeight = false;
            this.cmbIsUse.Items.AddRange(new object[] {
            "انتخاب همه",
            "استفاده شده",
            "استفاده نشده"});
            this.cmbIsUse.Location = new System.Drawing.Point(21, 66);
            this.cmbIsUse.Name = "cmbIsUse";
            this.cmbIsUse.Size = new System.Drawing.Size(102, 32);
            this.cmbIsUse.TabIndex = 1024;
            this.cmbIsUse.SelectedIndexChanged += new System.EventHandler(this.cmbIsUse_SelectedIndexChanged);
            // 
            // cmbIsActive
            // 
            this.cmbIsActive.DropDownHeight = 220;
            this.cmbIsActive.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbIsActive.FormattingEnabled = true;
            this.cmbIsActive.IntegralHeight = false;
            this.cmbIsActive.Items.AddRange(new object[] {
            "انتخاب همه",
            "فعال",
            "غیر فعال"});
            this.cmbIsActive.Location = new System.Drawing.Point(21, 24);
            this.cmbIsActive.Name = "cmbIsActive";
            this.cmbIsActive.Size = new System.Drawing.Size(102, 32);
            this.cmbIsActive.TabIndex = 1023;
            this.cmbIsActive.SelectedIndexChanged += new System.EventHandler(this.cmbIsActive_SelectedIndexChanged);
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
            this.ReportBarCode.ReportGuid = "22494f1742754b3481470ea3ea2f5a51";
            this.ReportBarCode.ReportName = "Report";
            this.ReportBarCode.ReportSource = resources.GetString("ReportBarCode.ReportSource");
            this.ReportBarCode.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ReportBarCode.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.ReportBarCode.UseProgressInThread = false;
            // 
            // CmbBon
            // 
            this.CmbBon.DropDownHeight = 220;
            this.CmbBon.Enabled = false;
            this.CmbBon.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CmbBon.FormattingEnabled = true;
            this.CmbBon.IntegralHeight = false;
            this.CmbBon.Location = new System.Drawing.Point(229, 220);
            this.CmbBon.Name = "CmbBon";
            this.CmbBon.Size = new System.Drawing.Size(180, 32);
            this.CmbBon.TabIndex = 422;
            this.CmbBon.SelectedIndexChanged += new System.EventHandler(this.CmbBon_SelectedIndexChanged);
            // 
            // lblIp
            // 
            this.lblIp.AccessibleDescription = "آی پی  :";
            this.lblIp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIp.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblIp.Location = new System.Drawing.Point(112, 405);
            this.lblIp.Name = "lblIp";
            this.lblIp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblIp.Size = new System.Drawing.Size(411, 37);
            this.lblIp.TabIndex = 1029;
            this.lblIp.Text = "(Ctrl + Space) انتخاب ,(F4) فعال و غیر فعال کردن ,\r\n(Ctrl + A) انتخاب همه,(Ctrl + Shift + A) عدم انتخاب همه";
            // 
            // txtSearch
            // 
            this.txtSearch.AccessibleDescription = "نام بن";
            this.txtSearch.AccessibleName = "1";
            this.txtSearch.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSearch.Location = new System.Drawing.Point(11, 183);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(172, 30);
            this.txtSearch.TabIndex = 1030;
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPrint.ID = ((long)(-1));
            this.btnPrint.Image = jalneTix.Properties.Resources.print;
            this.btnPrint.Location = new System.Drawing.Point(12, 39);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 40);
            this.btnPrint.TabIndex = 1028;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnClose.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnClose.ID = ((long)(-1));
            this.btnClose.Image = jalneTix.Properties.Resources._return;
            this.btnClose.Location = new System.Drawing.Point(98, 39);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 40);
            this.btnClose.TabIndex = 4;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmShowBonList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(523, 445);
            this.Controls.Add(this.lblIp);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgvBon);
            this.Controls.Add(this.CmbBon);
            this.Controls.Add(this.CbSelect);
            this.Controls.Add(this.txtSearch);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.MaximizeBox = false;
            this.Name = "FrmShowBonList";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmShowBon_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBon)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dgvBon;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblNameBon;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.MyButton btnClose;
        private System.Windows.Forms.CheckBox CbSelect;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbIsActive;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbIsUse;
        private System.Windows.Forms.MyButton btnPrint;
        private Stimulsoft.Report.StiReport ReportBarCode;
        private System.Windows.Forms.ComboBox CmbBon;
        private System.Windows.Forms.Label lblIp;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn BonList_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bon_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Radif;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameBon;
        private System.Windows.Forms.DataGridViewTextBoxColumn Barcode;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsActive;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsUse;
        private System.Windows.Forms.DataGridViewTextBoxColumn SelectRow;
    }
}
