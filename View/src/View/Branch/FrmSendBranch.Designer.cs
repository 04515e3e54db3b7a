namespace View.Branch
{
    partial class FrmSendBranch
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
            this.cmbBranch = new System.Windows.Forms.ComboBox();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PCodeManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SellPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsUpdate = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvPart = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPart)).BeginInit();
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
            this.lblTitle.Text = "کالاهای ارسالی به شعبه";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitle.Name = "lblTitle";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 44);
            this.label1.Text = "شعبه :";
            this.label1.Name = "label1";
            // 
            // cmbBranch
            // 
            this.cmbBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBranch.FormattingEnabled = true;
            this.cmbBranch.Location = new System.Drawing.Point(70, 41);
            this.cmbBranch.Size = new System.Drawing.Size(250, 31);
            this.cmbBranch.TabIndex = 0;
            this.cmbBranch.Name = "cmbBranch";
            this.cmbBranch.SelectedIndexChanged += new System.EventHandler(this.cmbBranch_SelectedIndexChanged);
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
            this.btnReturn.Location = new System.Drawing.Point(340, 36);
            this.btnReturn.Size = new System.Drawing.Size(90, 40);
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.TabIndex = 1;
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // PCode
            // 
            this.PCode.DataPropertyName = "PCode";
            this.PCode.HeaderText = "کد";
            this.PCode.ReadOnly = true;
            this.PCode.Visible = false;
            this.PCode.Name = "PCode";
            // 
            // Col
            // 
            this.Col.FillWeight = 10F;
            this.Col.HeaderText = "ردیف";
            this.Col.ReadOnly = true;
            this.Col.Name = "Col";
            // 
            // PCodeManual
            // 
            this.PCodeManual.DataPropertyName = "PCodeManual";
            this.PCodeManual.FillWeight = 20F;
            this.PCodeManual.HeaderText = "کد کالا";
            this.PCodeManual.ReadOnly = true;
            this.PCodeManual.Name = "PCodeManual";
            // 
            // PartName
            // 
            this.PartName.DataPropertyName = "Name";
            this.PartName.FillWeight = 60F;
            this.PartName.HeaderText = "نام کالا";
            this.PartName.ReadOnly = true;
            this.PartName.Name = "PartName";
            // 
            // SellPrice
            // 
            this.SellPrice.DataPropertyName = "SellPrice";
            this.SellPrice.FillWeight = 25F;
            this.SellPrice.HeaderText = "قیمت فروش";
            this.SellPrice.ReadOnly = true;
            this.SellPrice.Name = "SellPrice";
            // 
            // IsUpdate
            // 
            this.IsUpdate.DataPropertyName = "Isupdate_Branch";
            this.IsUpdate.FillWeight = 15F;
            this.IsUpdate.HeaderText = "در انتظار ارسال";
            this.IsUpdate.Name = "IsUpdate";
            // 
            // dgvPart
            // 
            this.dgvPart.AllowUserToAddRows = false;
            this.dgvPart.AllowUserToDeleteRows = false;
            this.dgvPart.AllowUserToResizeRows = false;
            this.dgvPart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPart.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPart.BackgroundColor = System.Drawing.Color.White;
            this.dgvPart.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPart.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PCode,
            this.Col,
            this.PCodeManual,
            this.PartName,
            this.SellPrice,
            this.IsUpdate});
            this.dgvPart.Location = new System.Drawing.Point(0, 82);
            this.dgvPart.MultiSelect = false;
            this.dgvPart.ReadOnly = true;
            this.dgvPart.RowHeadersVisible = false;
            this.dgvPart.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPart.Size = new System.Drawing.Size(760, 378);
            this.dgvPart.TabIndex = 2;
            this.dgvPart.Name = "dgvPart";
            this.dgvPart.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvPart_CellFormatting);
            // 
            // FrmSendBranch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(760, 460);
            this.Controls.Add(this.dgvPart);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.cmbBranch);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmSendBranch";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "کالاهای ارسالی به شعبه";
            this.Load += new System.EventHandler(this.FrmSendBranch_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPart)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbBranch;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCodeManual;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SellPrice;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsUpdate;
        private System.Windows.Forms.DataGridView dgvPart;
    }
}
