namespace View.Cheque
{
    partial class FrmShowEditStateCheque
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.dgvCheque = new System.Windows.Forms.DataGridView();
            this.ChequeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IndexCh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChTypeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChBankName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Serial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SarResidDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChStateCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChStateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChBank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DateState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SCodeState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsAvailable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CashCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserIns = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserUp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CashName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FacMali = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsFactor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FacMaliCodeManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BankAccCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FacMaliCodeKharji = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnState = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheque)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(560, 14);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(240, 22);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "";
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(490, 12);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(50, 22);
            this.lblSearch.TabIndex = 1;
            this.lblSearch.Text = "جستجو";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(264, 12);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(220, 27);
            this.txtSearch.TabIndex = 2;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // dgvCheque
            // 
            this.dgvCheque.AllowUserToAddRows = false;
            this.dgvCheque.AllowUserToDeleteRows = false;
            this.dgvCheque.BackgroundColor = System.Drawing.Color.White;
            this.dgvCheque.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCheque.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ChequeCode,
            this.IndexCh,
            this.CreationDate,
            this.Column3,
            this.Column4,
            this.ChTypeCode,
            this.ChBankName,
            this.Serial,
            this.SarResidDate,
            this.Value,
            this.ChStateCode,
            this.ChStateName,
            this.ChBank,
            this.DateState,
            this.SCodeState,
            this.IsAvailable,
            this.CashCode,
            this.UserIns,
            this.UserUp,
            this.DP,
            this.CashName,
            this.FacMali,
            this.IsFactor,
            this.FacMaliCodeManual,
            this.BankAccCode,
            this.FacMaliCodeKharji});
            this.dgvCheque.Location = new System.Drawing.Point(12, 46);
            this.dgvCheque.Name = "dgvCheque";
            this.dgvCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCheque.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCheque.MultiSelect = false;
            this.dgvCheque.ReadOnly = true;
            this.dgvCheque.RowHeadersVisible = false;
            this.dgvCheque.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCheque.MultiSelect = true;
            this.dgvCheque.Size = new System.Drawing.Size(796, 398);
            this.dgvCheque.TabIndex = 3;
            this.dgvCheque.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvCheque_CellFormatting);
            // 
            // ChequeCode
            // 
            this.ChequeCode.DataPropertyName = "ChequeCode";
            this.ChequeCode.HeaderText = "ChequeCode";
            this.ChequeCode.Name = "ChequeCode";
            this.ChequeCode.ReadOnly = true;
            this.ChequeCode.Visible = false;
            // 
            // IndexCh
            // 
            this.IndexCh.DataPropertyName = "IndexCh";
            this.IndexCh.HeaderText = "د.چک";
            this.IndexCh.Name = "IndexCh";
            this.IndexCh.ReadOnly = true;
            // 
            // CreationDate
            // 
            this.CreationDate.DataPropertyName = "CreationDate";
            this.CreationDate.HeaderText = "تاریخ صدور";
            this.CreationDate.Name = "CreationDate";
            this.CreationDate.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "FacMaliCode";
            this.Column3.HeaderText = "مالی/فاکتور";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "DaryaftAz";
            this.Column4.HeaderText = "دریافت از";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // ChTypeCode
            // 
            this.ChTypeCode.DataPropertyName = "ChTypeCode";
            this.ChTypeCode.HeaderText = "ChTypeCode";
            this.ChTypeCode.Name = "ChTypeCode";
            this.ChTypeCode.ReadOnly = true;
            this.ChTypeCode.Visible = false;
            // 
            // ChBankName
            // 
            this.ChBankName.DataPropertyName = "ChBankName";
            this.ChBankName.HeaderText = "بانک";
            this.ChBankName.Name = "ChBankName";
            this.ChBankName.ReadOnly = true;
            // 
            // Serial
            // 
            this.Serial.DataPropertyName = "Serial";
            this.Serial.HeaderText = "سریال";
            this.Serial.Name = "Serial";
            this.Serial.ReadOnly = true;
            // 
            // SarResidDate
            // 
            this.SarResidDate.DataPropertyName = "SarResidDate";
            this.SarResidDate.HeaderText = "سررسید";
            this.SarResidDate.Name = "SarResidDate";
            this.SarResidDate.ReadOnly = true;
            // 
            // Value
            // 
            this.Value.DataPropertyName = "Value";
            this.Value.HeaderText = "مبلغ";
            this.Value.Name = "Value";
            this.Value.ReadOnly = true;
            // 
            // ChStateCode
            // 
            this.ChStateCode.DataPropertyName = "ChStateCode";
            this.ChStateCode.HeaderText = "ChStateCode";
            this.ChStateCode.Name = "ChStateCode";
            this.ChStateCode.ReadOnly = true;
            this.ChStateCode.Visible = false;
            // 
            // ChStateName
            // 
            this.ChStateName.DataPropertyName = "ChStateName";
            this.ChStateName.HeaderText = "وضعیت";
            this.ChStateName.Name = "ChStateName";
            this.ChStateName.ReadOnly = true;
            // 
            // ChBank
            // 
            this.ChBank.DataPropertyName = "ChBank";
            this.ChBank.HeaderText = "ChBank";
            this.ChBank.Name = "ChBank";
            this.ChBank.ReadOnly = true;
            this.ChBank.Visible = false;
            // 
            // DateState
            // 
            this.DateState.DataPropertyName = "DateState";
            this.DateState.HeaderText = "تاریخ تراکنش";
            this.DateState.Name = "DateState";
            this.DateState.ReadOnly = true;
            // 
            // SCodeState
            // 
            this.SCodeState.DataPropertyName = "SCodeState";
            this.SCodeState.HeaderText = "SCodeState";
            this.SCodeState.Name = "SCodeState";
            this.SCodeState.ReadOnly = true;
            this.SCodeState.Visible = false;
            // 
            // IsAvailable
            // 
            this.IsAvailable.DataPropertyName = "IsAvailable";
            this.IsAvailable.HeaderText = "IsAvailable";
            this.IsAvailable.Name = "IsAvailable";
            this.IsAvailable.ReadOnly = true;
            this.IsAvailable.Visible = false;
            // 
            // CashCode
            // 
            this.CashCode.DataPropertyName = "CashCode";
            this.CashCode.HeaderText = "CashCode";
            this.CashCode.Name = "CashCode";
            this.CashCode.ReadOnly = true;
            this.CashCode.Visible = false;
            // 
            // UserIns
            // 
            this.UserIns.DataPropertyName = "UserIns";
            this.UserIns.HeaderText = "UserIns";
            this.UserIns.Name = "UserIns";
            this.UserIns.ReadOnly = true;
            this.UserIns.Visible = false;
            // 
            // UserUp
            // 
            this.UserUp.DataPropertyName = "UserUp";
            this.UserUp.HeaderText = "UserUp";
            this.UserUp.Name = "UserUp";
            this.UserUp.ReadOnly = true;
            this.UserUp.Visible = false;
            // 
            // DP
            // 
            this.DP.DataPropertyName = "DP";
            this.DP.HeaderText = "DP";
            this.DP.Name = "DP";
            this.DP.ReadOnly = true;
            this.DP.Visible = false;
            // 
            // CashName
            // 
            this.CashName.DataPropertyName = "CashName";
            this.CashName.HeaderText = "صندوق/حساب";
            this.CashName.Name = "CashName";
            this.CashName.ReadOnly = true;
            // 
            // FacMali
            // 
            this.FacMali.DataPropertyName = "FacMali";
            this.FacMali.HeaderText = "FacMali";
            this.FacMali.Name = "FacMali";
            this.FacMali.ReadOnly = true;
            this.FacMali.Visible = false;
            // 
            // IsFactor
            // 
            this.IsFactor.DataPropertyName = "IsFactor";
            this.IsFactor.HeaderText = "IsFactor";
            this.IsFactor.Name = "IsFactor";
            this.IsFactor.ReadOnly = true;
            this.IsFactor.Visible = false;
            // 
            // FacMaliCodeManual
            // 
            this.FacMaliCodeManual.DataPropertyName = "FacMaliCodeManual";
            this.FacMaliCodeManual.HeaderText = "FacMaliCodeManual";
            this.FacMaliCodeManual.Name = "FacMaliCodeManual";
            this.FacMaliCodeManual.ReadOnly = true;
            this.FacMaliCodeManual.Visible = false;
            // 
            // BankAccCode
            // 
            this.BankAccCode.DataPropertyName = "BankAccCode";
            this.BankAccCode.HeaderText = "BankAccCode";
            this.BankAccCode.Name = "BankAccCode";
            this.BankAccCode.ReadOnly = true;
            this.BankAccCode.Visible = false;
            // 
            // FacMaliCodeKharji
            // 
            this.FacMaliCodeKharji.DataPropertyName = "FacMaliCodeKharji";
            this.FacMaliCodeKharji.HeaderText = "FacMaliCodeKharji";
            this.FacMaliCodeKharji.Name = "FacMaliCodeKharji";
            this.FacMaliCodeKharji.ReadOnly = true;
            this.FacMaliCodeKharji.Visible = false;
            // 
            // btnState
            // 
            this.btnState.Location = new System.Drawing.Point(708, 456);
            this.btnState.Name = "btnState";
            this.btnState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnState.Size = new System.Drawing.Size(100, 32);
            this.btnState.TabIndex = 4;
            this.btnState.Text = "تغییر وضعیت";
            this.btnState.UseVisualStyleBackColor = false;
            this.btnState.Click += new System.EventHandler(this.btnState_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(602, 456);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReturn.Size = new System.Drawing.Size(100, 32);
            this.btnReturn.TabIndex = 5;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmShowEditStateCheque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 500);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnState);
            this.Controls.Add(this.dgvCheque);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.lblTitle);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmShowEditStateCheque";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تغییر وضعیت چک";
            this.Load += new System.EventHandler(this.FrmShowEditStateCheque_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheque)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.DataGridView dgvCheque;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChequeCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn IndexCh;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreationDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChTypeCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChBankName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn SarResidDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChStateCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChStateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChBank;
        private System.Windows.Forms.DataGridViewTextBoxColumn DateState;
        private System.Windows.Forms.DataGridViewTextBoxColumn SCodeState;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsAvailable;
        private System.Windows.Forms.DataGridViewTextBoxColumn CashCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserIns;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserUp;
        private System.Windows.Forms.DataGridViewTextBoxColumn DP;
        private System.Windows.Forms.DataGridViewTextBoxColumn CashName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FacMali;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsFactor;
        private System.Windows.Forms.DataGridViewTextBoxColumn FacMaliCodeManual;
        private System.Windows.Forms.DataGridViewTextBoxColumn BankAccCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn FacMaliCodeKharji;
        private System.Windows.Forms.MyButton btnState;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
