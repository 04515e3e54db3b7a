namespace View.Global.MultiPrinter
{
    partial class FrmMultiPrinter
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbPrinter = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbPrintType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPrintCount = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPrintFileMrt = new System.Windows.Forms.TextBox();
            this.chIsActive = new System.Windows.Forms.CheckBox();
            this.btnAdd = new System.Windows.Forms.MyButton();
            this.btnDel = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.PrinterCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrinterName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrintType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrintFileMrt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrintCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsActive = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvPrinter = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrinter)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Size = new System.Drawing.Size(760, 30);
            this.panel1.Name = "panel1";
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Size = new System.Drawing.Size(758, 28);
            this.lblTitle.Text = "چاپ روی چند چاپگر";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitle.Name = "lblTitle";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 48);
            this.label1.Text = "چاپگر :";
            this.label1.Name = "label1";
            // 
            // cmbPrinter
            // 
            this.cmbPrinter.AccessibleDescription = "چاپگر";
            this.cmbPrinter.AccessibleName = "1";
            this.cmbPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrinter.FormattingEnabled = true;
            this.cmbPrinter.Location = new System.Drawing.Point(90, 45);
            this.cmbPrinter.Size = new System.Drawing.Size(250, 31);
            this.cmbPrinter.TabIndex = 0;
            this.cmbPrinter.Name = "cmbPrinter";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(360, 48);
            this.label2.Text = "اندازه :";
            this.label2.Name = "label2";
            // 
            // cmbPrintType
            // 
            this.cmbPrintType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrintType.FormattingEnabled = true;
            this.cmbPrintType.Location = new System.Drawing.Point(430, 45);
            this.cmbPrintType.Size = new System.Drawing.Size(120, 31);
            this.cmbPrintType.Items.AddRange(new object[] {
            "A4",
            "A5",
            "8Cm"});
            this.cmbPrintType.TabIndex = 1;
            this.cmbPrintType.Name = "cmbPrintType";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(570, 48);
            this.label3.Text = "تعداد :";
            this.label3.Name = "label3";
            // 
            // txtPrintCount
            // 
            this.txtPrintCount.Location = new System.Drawing.Point(630, 45);
            this.txtPrintCount.Size = new System.Drawing.Size(60, 30);
            this.txtPrintCount.TabIndex = 2;
            this.txtPrintCount.Name = "txtPrintCount";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 88);
            this.label4.Text = "فایل گزارش :";
            this.label4.Name = "label4";
            // 
            // txtPrintFileMrt
            // 
            this.txtPrintFileMrt.AccessibleDescription = "فایل گزارش";
            this.txtPrintFileMrt.AccessibleName = "1";
            this.txtPrintFileMrt.Location = new System.Drawing.Point(110, 85);
            this.txtPrintFileMrt.Size = new System.Drawing.Size(440, 30);
            this.txtPrintFileMrt.TabIndex = 3;
            this.txtPrintFileMrt.Name = "txtPrintFileMrt";
            // 
            // chIsActive
            // 
            this.chIsActive.AutoSize = true;
            this.chIsActive.Location = new System.Drawing.Point(570, 88);
            this.chIsActive.Text = "فعال";
            this.chIsActive.UseVisualStyleBackColor = true;
            this.chIsActive.TabIndex = 4;
            this.chIsActive.Name = "chIsActive";
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnAdd.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAdd.ID = -1L;
            this.btnAdd.Location = new System.Drawing.Point(10, 125);
            this.btnAdd.Size = new System.Drawing.Size(90, 40);
            this.btnAdd.Text = "ثبت";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDel
            // 
            this.btnDel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnDel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnDel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnDel.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDel.ID = -1L;
            this.btnDel.Location = new System.Drawing.Point(105, 125);
            this.btnDel.Size = new System.Drawing.Size(90, 40);
            this.btnDel.Text = "حذف";
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.TabIndex = 6;
            this.btnDel.Name = "btnDel";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturn.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnReturn.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = -1L;
            this.btnReturn.Location = new System.Drawing.Point(200, 125);
            this.btnReturn.Size = new System.Drawing.Size(90, 40);
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.TabIndex = 7;
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // PrinterCode
            // 
            this.PrinterCode.DataPropertyName = "PrinterCode";
            this.PrinterCode.HeaderText = "کد";
            this.PrinterCode.ReadOnly = true;
            this.PrinterCode.Visible = false;
            this.PrinterCode.Name = "PrinterCode";
            // 
            // PrinterName
            // 
            this.PrinterName.DataPropertyName = "PrinterName";
            this.PrinterName.FillWeight = 40F;
            this.PrinterName.HeaderText = "چاپگر";
            this.PrinterName.ReadOnly = true;
            this.PrinterName.Name = "PrinterName";
            // 
            // PrintType
            // 
            this.PrintType.DataPropertyName = "PrintType";
            this.PrintType.FillWeight = 15F;
            this.PrintType.HeaderText = "اندازه";
            this.PrintType.ReadOnly = true;
            this.PrintType.Name = "PrintType";
            // 
            // PrintFileMrt
            // 
            this.PrintFileMrt.DataPropertyName = "PrintFileMrt";
            this.PrintFileMrt.FillWeight = 40F;
            this.PrintFileMrt.HeaderText = "فایل گزارش";
            this.PrintFileMrt.ReadOnly = true;
            this.PrintFileMrt.Name = "PrintFileMrt";
            // 
            // PrintCount
            // 
            this.PrintCount.DataPropertyName = "PrintCount";
            this.PrintCount.FillWeight = 10F;
            this.PrintCount.HeaderText = "تعداد";
            this.PrintCount.ReadOnly = true;
            this.PrintCount.Name = "PrintCount";
            // 
            // IsActive
            // 
            this.IsActive.DataPropertyName = "IsActive";
            this.IsActive.FillWeight = 10F;
            this.IsActive.HeaderText = "فعال";
            this.IsActive.Name = "IsActive";
            // 
            // dgvPrinter
            // 
            this.dgvPrinter.AllowUserToAddRows = false;
            this.dgvPrinter.AllowUserToDeleteRows = false;
            this.dgvPrinter.AllowUserToResizeRows = false;
            this.dgvPrinter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPrinter.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPrinter.BackgroundColor = System.Drawing.Color.White;
            this.dgvPrinter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrinter.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PrinterCode,
            this.PrinterName,
            this.PrintType,
            this.PrintFileMrt,
            this.PrintCount,
            this.IsActive});
            this.dgvPrinter.Location = new System.Drawing.Point(0, 172);
            this.dgvPrinter.MultiSelect = false;
            this.dgvPrinter.ReadOnly = true;
            this.dgvPrinter.RowHeadersVisible = false;
            this.dgvPrinter.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPrinter.Size = new System.Drawing.Size(760, 298);
            this.dgvPrinter.TabIndex = 8;
            this.dgvPrinter.Name = "dgvPrinter";
            // 
            // FrmMultiPrinter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(760, 470);
            this.Controls.Add(this.dgvPrinter);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.chIsActive);
            this.Controls.Add(this.txtPrintFileMrt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtPrintCount);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbPrintType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbPrinter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmMultiPrinter";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "چاپگرها";
            this.Load += new System.EventHandler(this.FrmMultiPrinter_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrinter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbPrinter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbPrintType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPrintCount;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPrintFileMrt;
        private System.Windows.Forms.CheckBox chIsActive;
        private System.Windows.Forms.MyButton btnAdd;
        private System.Windows.Forms.MyButton btnDel;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrinterCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrinterName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrintType;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrintFileMrt;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrintCount;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsActive;
        private System.Windows.Forms.DataGridView dgvPrinter;
    }
}
