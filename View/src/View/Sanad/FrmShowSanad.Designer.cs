namespace View.Sanad
{
    partial class FrmShowSanad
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
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.chDate = new System.Windows.Forms.CheckBox();
            this.txtFromDate = new System.Windows.Forms.MyMaskedTextBox();
            this.lblToDate = new System.Windows.Forms.Label();
            this.txtToDate = new System.Windows.Forms.MyMaskedTextBox();
            this.btnShow = new System.Windows.Forms.MyButton();
            this.dgvSanad = new System.Windows.Forms.DataGridView();
            this.SCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FacMaliCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChequeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChStateCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FacMaliCodeManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnNew = new System.Windows.Forms.MyButton();
            this.btnEdit = new System.Windows.Forms.MyButton();
            this.btnDel = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSanad)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(843, 12);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(45, 22);
            this.lblSearch.TabIndex = 0;
            this.lblSearch.Text = "جستجو";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(667, 12);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(170, 27);
            this.txtSearch.TabIndex = 1;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(631, 12);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(30, 22);
            this.lblType.TabIndex = 2;
            this.lblType.Text = "نوع";
            // 
            // cmbType
            // 
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(495, 12);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(130, 27);
            this.cmbType.TabIndex = 3;
            // 
            // chDate
            // 
            this.chDate.Location = new System.Drawing.Point(424, 12);
            this.chDate.Name = "chDate";
            this.chDate.Size = new System.Drawing.Size(65, 27);
            this.chDate.TabIndex = 4;
            this.chDate.Text = "از تاریخ";
            this.chDate.UseVisualStyleBackColor = true;
            // 
            // txtFromDate
            // 
            this.txtFromDate.Mask = "0000/00/00";
            this.txtFromDate.PromptChar = '-';
            this.txtFromDate.Location = new System.Drawing.Point(328, 12);
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.Size = new System.Drawing.Size(90, 27);
            this.txtFromDate.TabIndex = 5;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(282, 12);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(40, 22);
            this.lblToDate.TabIndex = 6;
            this.lblToDate.Text = "تا تاریخ";
            // 
            // txtToDate
            // 
            this.txtToDate.Mask = "0000/00/00";
            this.txtToDate.PromptChar = '-';
            this.txtToDate.Location = new System.Drawing.Point(186, 12);
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.Size = new System.Drawing.Size(90, 27);
            this.txtToDate.TabIndex = 7;
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(110, 12);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(70, 27);
            this.btnShow.TabIndex = 8;
            this.btnShow.Text = "نمایش";
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // dgvSanad
            // 
            this.dgvSanad.AllowUserToAddRows = false;
            this.dgvSanad.AllowUserToDeleteRows = false;
            this.dgvSanad.BackgroundColor = System.Drawing.Color.White;
            this.dgvSanad.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSanad.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SCode,
            this.SType,
            this.Date,
            this.Bed,
            this.Bes,
            this.FacMaliCode,
            this.ChequeCode,
            this.ChStateCode,
            this.FacMaliCodeManual});
            this.dgvSanad.Location = new System.Drawing.Point(12, 48);
            this.dgvSanad.Name = "dgvSanad";
            this.dgvSanad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSanad.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSanad.MultiSelect = false;
            this.dgvSanad.ReadOnly = true;
            this.dgvSanad.RowHeadersVisible = false;
            this.dgvSanad.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSanad.Size = new System.Drawing.Size(876, 416);
            this.dgvSanad.TabIndex = 9;
            this.dgvSanad.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSanad_CellDoubleClick);
            this.dgvSanad.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvSanad_CellFormatting);
            // 
            // SCode
            // 
            this.SCode.DataPropertyName = "SCode";
            this.SCode.HeaderText = "ش.سند";
            this.SCode.Name = "SCode";
            this.SCode.ReadOnly = true;
            // 
            // SType
            // 
            this.SType.DataPropertyName = "SType";
            this.SType.HeaderText = "SType";
            this.SType.Name = "SType";
            this.SType.ReadOnly = true;
            this.SType.Visible = false;
            // 
            // Date
            // 
            this.Date.DataPropertyName = "Date";
            this.Date.HeaderText = "تاریخ";
            this.Date.Name = "Date";
            this.Date.ReadOnly = true;
            // 
            // Bed
            // 
            this.Bed.DataPropertyName = "Bed";
            this.Bed.HeaderText = "بدهکاری";
            this.Bed.Name = "Bed";
            this.Bed.ReadOnly = true;
            // 
            // Bes
            // 
            this.Bes.DataPropertyName = "Bes";
            this.Bes.HeaderText = "بستانکاری";
            this.Bes.Name = "Bes";
            this.Bes.ReadOnly = true;
            // 
            // FacMaliCode
            // 
            this.FacMaliCode.DataPropertyName = "FacMaliCode";
            this.FacMaliCode.HeaderText = "FacMaliCode";
            this.FacMaliCode.Name = "FacMaliCode";
            this.FacMaliCode.ReadOnly = true;
            this.FacMaliCode.Visible = false;
            // 
            // ChequeCode
            // 
            this.ChequeCode.DataPropertyName = "ChequeCode";
            this.ChequeCode.HeaderText = "ChequeCode";
            this.ChequeCode.Name = "ChequeCode";
            this.ChequeCode.ReadOnly = true;
            this.ChequeCode.Visible = false;
            // 
            // ChStateCode
            // 
            this.ChStateCode.DataPropertyName = "ChStateCode";
            this.ChStateCode.HeaderText = "ChStateCode";
            this.ChStateCode.Name = "ChStateCode";
            this.ChStateCode.ReadOnly = true;
            this.ChStateCode.Visible = false;
            // 
            // FacMaliCodeManual
            // 
            this.FacMaliCodeManual.DataPropertyName = "FacMaliCodeManual";
            this.FacMaliCodeManual.HeaderText = "ش.فاکتور";
            this.FacMaliCodeManual.Name = "FacMaliCodeManual";
            this.FacMaliCodeManual.ReadOnly = true;
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(788, 476);
            this.btnNew.Name = "btnNew";
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.Size = new System.Drawing.Size(100, 32);
            this.btnNew.TabIndex = 10;
            this.btnNew.Text = "سند جدید";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(682, 476);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Size = new System.Drawing.Size(100, 32);
            this.btnEdit.TabIndex = 11;
            this.btnEdit.Text = "مشاهده";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(576, 476);
            this.btnDel.Name = "btnDel";
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.Size = new System.Drawing.Size(100, 32);
            this.btnDel.TabIndex = 12;
            this.btnDel.Text = "حذف";
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(470, 476);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReturn.Size = new System.Drawing.Size(100, 32);
            this.btnReturn.TabIndex = 13;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmShowSanad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.dgvSanad);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.txtToDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.txtFromDate);
            this.Controls.Add(this.chDate);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lblSearch);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmShowSanad";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اسناد حسابداری";
            this.Load += new System.EventHandler(this.FrmShowSanad_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSanad)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.CheckBox chDate;
        private System.Windows.Forms.MyMaskedTextBox txtFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.MyMaskedTextBox txtToDate;
        private System.Windows.Forms.MyButton btnShow;
        private System.Windows.Forms.DataGridView dgvSanad;
        private System.Windows.Forms.DataGridViewTextBoxColumn SCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bed;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bes;
        private System.Windows.Forms.DataGridViewTextBoxColumn FacMaliCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChequeCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChStateCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn FacMaliCodeManual;
        private System.Windows.Forms.MyButton btnNew;
        private System.Windows.Forms.MyButton btnEdit;
        private System.Windows.Forms.MyButton btnDel;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
