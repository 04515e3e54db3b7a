namespace View.Cheque
{
    partial class FrmMoreCheques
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
            this.lblChBank = new System.Windows.Forms.Label();
            this.cmbChBank = new System.Windows.Forms.ComboBox();
            this.lblCash = new System.Windows.Forms.Label();
            this.cmbCash = new System.Windows.Forms.ComboBox();
            this.lblValue = new System.Windows.Forms.Label();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.lblSerial = new System.Windows.Forms.Label();
            this.txtSerial = new System.Windows.Forms.TextBox();
            this.lblSarResidDate = new System.Windows.Forms.Label();
            this.txtSarResidDate = new System.Windows.Forms.MyMaskedTextBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.txtCount = new System.Windows.Forms.TextBox();
            this.lblMonths = new System.Windows.Forms.Label();
            this.txtMonths = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.MyButton();
            this.dgvCheque = new System.Windows.Forms.DataGridView();
            this.ChCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsAvailable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChBank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChStateCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CashCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BankAccCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IndexCh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Serial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChBankName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DPName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SarResidDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CashName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.City = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Branch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChStateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnDel = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheque)).BeginInit();
            this.SuspendLayout();
            // 
            // lblChBank
            // 
            this.lblChBank.AutoSize = true;
            this.lblChBank.Location = new System.Drawing.Point(748, 12);
            this.lblChBank.Name = "lblChBank";
            this.lblChBank.Size = new System.Drawing.Size(40, 22);
            this.lblChBank.TabIndex = 0;
            this.lblChBank.Text = "بانک";
            // 
            // cmbChBank
            // 
            this.cmbChBank.FormattingEnabled = true;
            this.cmbChBank.Location = new System.Drawing.Point(572, 12);
            this.cmbChBank.Name = "cmbChBank";
            this.cmbChBank.AccessibleDescription = "بانک";
            this.cmbChBank.AccessibleName = "1";
            this.cmbChBank.Size = new System.Drawing.Size(170, 27);
            this.cmbChBank.TabIndex = 1;
            // 
            // lblCash
            // 
            this.lblCash.AutoSize = true;
            this.lblCash.Location = new System.Drawing.Point(526, 12);
            this.lblCash.Name = "lblCash";
            this.lblCash.Size = new System.Drawing.Size(40, 22);
            this.lblCash.TabIndex = 2;
            this.lblCash.Text = "صندوق";
            // 
            // cmbCash
            // 
            this.cmbCash.FormattingEnabled = true;
            this.cmbCash.Location = new System.Drawing.Point(350, 12);
            this.cmbCash.Name = "cmbCash";
            this.cmbCash.AccessibleDescription = "صندوق";
            this.cmbCash.AccessibleName = "1";
            this.cmbCash.Size = new System.Drawing.Size(170, 27);
            this.cmbCash.TabIndex = 3;
            // 
            // lblValue
            // 
            this.lblValue.AutoSize = true;
            this.lblValue.Location = new System.Drawing.Point(274, 12);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(70, 22);
            this.lblValue.TabIndex = 4;
            this.lblValue.Text = "مبلغ هر چک";
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(128, 12);
            this.txtValue.Name = "txtValue";
            this.txtValue.AccessibleDescription = "مبلغ";
            this.txtValue.AccessibleName = "1";
            this.txtValue.Size = new System.Drawing.Size(140, 27);
            this.txtValue.TabIndex = 5;
            // 
            // lblSerial
            // 
            this.lblSerial.AutoSize = true;
            this.lblSerial.Location = new System.Drawing.Point(718, 46);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(70, 22);
            this.lblSerial.TabIndex = 6;
            this.lblSerial.Text = "سریال اولین";
            // 
            // txtSerial
            // 
            this.txtSerial.Location = new System.Drawing.Point(602, 46);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.AccessibleDescription = "سریال";
            this.txtSerial.AccessibleName = "1";
            this.txtSerial.Size = new System.Drawing.Size(110, 27);
            this.txtSerial.TabIndex = 7;
            // 
            // lblSarResidDate
            // 
            this.lblSarResidDate.AutoSize = true;
            this.lblSarResidDate.Location = new System.Drawing.Point(516, 46);
            this.lblSarResidDate.Name = "lblSarResidDate";
            this.lblSarResidDate.Size = new System.Drawing.Size(80, 22);
            this.lblSarResidDate.TabIndex = 8;
            this.lblSarResidDate.Text = "سررسید اولین";
            // 
            // txtSarResidDate
            // 
            this.txtSarResidDate.Mask = "0000/00/00";
            this.txtSarResidDate.PromptChar = '-';
            this.txtSarResidDate.Location = new System.Drawing.Point(410, 46);
            this.txtSarResidDate.Name = "txtSarResidDate";
            this.txtSarResidDate.Size = new System.Drawing.Size(100, 27);
            this.txtSarResidDate.TabIndex = 9;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(364, 46);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(40, 22);
            this.lblCount.TabIndex = 10;
            this.lblCount.Text = "تعداد";
            // 
            // txtCount
            // 
            this.txtCount.Location = new System.Drawing.Point(308, 46);
            this.txtCount.Name = "txtCount";
            this.txtCount.AccessibleDescription = "تعداد";
            this.txtCount.AccessibleName = "1";
            this.txtCount.Size = new System.Drawing.Size(50, 27);
            this.txtCount.TabIndex = 11;
            // 
            // lblMonths
            // 
            this.lblMonths.AutoSize = true;
            this.lblMonths.Location = new System.Drawing.Point(242, 46);
            this.lblMonths.Name = "lblMonths";
            this.lblMonths.Size = new System.Drawing.Size(60, 22);
            this.lblMonths.TabIndex = 12;
            this.lblMonths.Text = "فاصله (ماه)";
            // 
            // txtMonths
            // 
            this.txtMonths.Location = new System.Drawing.Point(186, 46);
            this.txtMonths.Name = "txtMonths";
            this.txtMonths.AccessibleDescription = "فاصله";
            this.txtMonths.AccessibleName = "1";
            this.txtMonths.Size = new System.Drawing.Size(50, 27);
            this.txtMonths.TabIndex = 13;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(100, 46);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(80, 27);
            this.btnAdd.TabIndex = 14;
            this.btnAdd.Text = "افزودن";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dgvCheque
            // 
            this.dgvCheque.AllowUserToAddRows = false;
            this.dgvCheque.AllowUserToDeleteRows = false;
            this.dgvCheque.BackgroundColor = System.Drawing.Color.White;
            this.dgvCheque.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCheque.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ChCode,
            this.IsAvailable,
            this.DP,
            this.ChType,
            this.ChBank,
            this.ChStateCode,
            this.CashCode,
            this.BankAccCode,
            this.IndexCh,
            this.Serial,
            this.ChBankName,
            this.ChTypeName,
            this.Comment,
            this.DPName,
            this.Value,
            this.CreationDate,
            this.SarResidDate,
            this.CashName,
            this.City,
            this.Branch,
            this.ChStateName});
            this.dgvCheque.Location = new System.Drawing.Point(12, 82);
            this.dgvCheque.Name = "dgvCheque";
            this.dgvCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCheque.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCheque.MultiSelect = false;
            this.dgvCheque.ReadOnly = true;
            this.dgvCheque.RowHeadersVisible = false;
            this.dgvCheque.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCheque.Size = new System.Drawing.Size(776, 362);
            this.dgvCheque.TabIndex = 15;
            this.dgvCheque.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvCheque_CellFormatting);
            // 
            // ChCode
            // 
            this.ChCode.DataPropertyName = "ChCode";
            this.ChCode.HeaderText = "ChequeCode2";
            this.ChCode.Name = "ChCode";
            this.ChCode.ReadOnly = true;
            this.ChCode.Visible = false;
            // 
            // IsAvailable
            // 
            this.IsAvailable.DataPropertyName = "IsAvailable";
            this.IsAvailable.HeaderText = "IsAvailable";
            this.IsAvailable.Name = "IsAvailable";
            this.IsAvailable.ReadOnly = true;
            this.IsAvailable.Visible = false;
            // 
            // DP
            // 
            this.DP.DataPropertyName = "DP";
            this.DP.HeaderText = "DP";
            this.DP.Name = "DP";
            this.DP.ReadOnly = true;
            this.DP.Visible = false;
            // 
            // ChType
            // 
            this.ChType.DataPropertyName = "ChType";
            this.ChType.HeaderText = "ChTypeCode2";
            this.ChType.Name = "ChType";
            this.ChType.ReadOnly = true;
            this.ChType.Visible = false;
            // 
            // ChBank
            // 
            this.ChBank.DataPropertyName = "ChBank";
            this.ChBank.HeaderText = "ChBank";
            this.ChBank.Name = "ChBank";
            this.ChBank.ReadOnly = true;
            this.ChBank.Visible = false;
            // 
            // ChStateCode
            // 
            this.ChStateCode.DataPropertyName = "ChStateCode";
            this.ChStateCode.HeaderText = "ChStateCode";
            this.ChStateCode.Name = "ChStateCode";
            this.ChStateCode.ReadOnly = true;
            this.ChStateCode.Visible = false;
            // 
            // CashCode
            // 
            this.CashCode.DataPropertyName = "CashCode";
            this.CashCode.HeaderText = "CashCode";
            this.CashCode.Name = "CashCode";
            this.CashCode.ReadOnly = true;
            this.CashCode.Visible = false;
            // 
            // BankAccCode
            // 
            this.BankAccCode.DataPropertyName = "BankAccCode";
            this.BankAccCode.HeaderText = "BankAccCode";
            this.BankAccCode.Name = "BankAccCode";
            this.BankAccCode.ReadOnly = true;
            this.BankAccCode.Visible = false;
            // 
            // IndexCh
            // 
            this.IndexCh.DataPropertyName = "IndexCh";
            this.IndexCh.HeaderText = "د.چک";
            this.IndexCh.Name = "IndexCh";
            this.IndexCh.ReadOnly = true;
            // 
            // Serial
            // 
            this.Serial.DataPropertyName = "Serial";
            this.Serial.HeaderText = "سریال";
            this.Serial.Name = "Serial";
            this.Serial.ReadOnly = true;
            // 
            // ChBankName
            // 
            this.ChBankName.DataPropertyName = "ChBankName";
            this.ChBankName.HeaderText = "بانک";
            this.ChBankName.Name = "ChBankName";
            this.ChBankName.ReadOnly = true;
            // 
            // ChTypeName
            // 
            this.ChTypeName.DataPropertyName = "ChTypeName";
            this.ChTypeName.HeaderText = "نوع چک";
            this.ChTypeName.Name = "ChTypeName";
            this.ChTypeName.ReadOnly = true;
            // 
            // Comment
            // 
            this.Comment.DataPropertyName = "Comment";
            this.Comment.HeaderText = "شرح چک";
            this.Comment.Name = "Comment";
            this.Comment.ReadOnly = true;
            // 
            // DPName
            // 
            this.DPName.DataPropertyName = "DPName";
            this.DPName.HeaderText = "دریافت از";
            this.DPName.Name = "DPName";
            this.DPName.ReadOnly = true;
            // 
            // Value
            // 
            this.Value.DataPropertyName = "Value";
            this.Value.HeaderText = "مبلغ";
            this.Value.Name = "Value";
            this.Value.ReadOnly = true;
            // 
            // CreationDate
            // 
            this.CreationDate.DataPropertyName = "CreationDate";
            this.CreationDate.HeaderText = "تاریخ صدور";
            this.CreationDate.Name = "CreationDate";
            this.CreationDate.ReadOnly = true;
            // 
            // SarResidDate
            // 
            this.SarResidDate.DataPropertyName = "SarResidDate";
            this.SarResidDate.HeaderText = "سررسید";
            this.SarResidDate.Name = "SarResidDate";
            this.SarResidDate.ReadOnly = true;
            // 
            // CashName
            // 
            this.CashName.DataPropertyName = "CashName";
            this.CashName.HeaderText = "صندوق/ حساب ";
            this.CashName.Name = "CashName";
            this.CashName.ReadOnly = true;
            // 
            // City
            // 
            this.City.DataPropertyName = "City";
            this.City.HeaderText = "شهر";
            this.City.Name = "City";
            this.City.ReadOnly = true;
            // 
            // Branch
            // 
            this.Branch.DataPropertyName = "Branch";
            this.Branch.HeaderText = "شعبه";
            this.Branch.Name = "Branch";
            this.Branch.ReadOnly = true;
            // 
            // ChStateName
            // 
            this.ChStateName.DataPropertyName = "ChStateName";
            this.ChStateName.HeaderText = "وضعیت";
            this.ChStateName.Name = "ChStateName";
            this.ChStateName.ReadOnly = true;
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(688, 456);
            this.btnDel.Name = "btnDel";
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.Size = new System.Drawing.Size(100, 32);
            this.btnDel.TabIndex = 16;
            this.btnDel.Text = "حذف";
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(582, 456);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReturn.Size = new System.Drawing.Size(100, 32);
            this.btnReturn.TabIndex = 17;
            this.btnReturn.Text = "تایید";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmMoreCheques
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.dgvCheque);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtMonths);
            this.Controls.Add(this.lblMonths);
            this.Controls.Add(this.txtCount);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.txtSarResidDate);
            this.Controls.Add(this.lblSarResidDate);
            this.Controls.Add(this.txtSerial);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.cmbCash);
            this.Controls.Add(this.lblCash);
            this.Controls.Add(this.cmbChBank);
            this.Controls.Add(this.lblChBank);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmMoreCheques";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "چند چک";
            this.Load += new System.EventHandler(this.FrmMoreCheques_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheque)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblChBank;
        private System.Windows.Forms.ComboBox cmbChBank;
        private System.Windows.Forms.Label lblCash;
        private System.Windows.Forms.ComboBox cmbCash;
        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.TextBox txtSerial;
        private System.Windows.Forms.Label lblSarResidDate;
        private System.Windows.Forms.MyMaskedTextBox txtSarResidDate;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.TextBox txtCount;
        private System.Windows.Forms.Label lblMonths;
        private System.Windows.Forms.TextBox txtMonths;
        private System.Windows.Forms.MyButton btnAdd;
        private System.Windows.Forms.DataGridView dgvCheque;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsAvailable;
        private System.Windows.Forms.DataGridViewTextBoxColumn DP;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChBank;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChStateCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn CashCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BankAccCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn IndexCh;
        private System.Windows.Forms.DataGridViewTextBoxColumn Serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChBankName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comment;
        private System.Windows.Forms.DataGridViewTextBoxColumn DPName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreationDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn SarResidDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn CashName;
        private System.Windows.Forms.DataGridViewTextBoxColumn City;
        private System.Windows.Forms.DataGridViewTextBoxColumn Branch;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChStateName;
        private System.Windows.Forms.MyButton btnDel;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
