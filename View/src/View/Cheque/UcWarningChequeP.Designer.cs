namespace View.Cheque
{
    partial class UcWarningChequeP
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
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.MyButton();
            this.gridChequeP = new System.Windows.Forms.DataGridView();
            this.ChequeCode3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Serial3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChBankName3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DaryaftAz3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SarResidDate3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblCountTitle = new System.Windows.Forms.Label();
            this.lblCountP = new System.Windows.Forms.Label();
            this.lblSumTitle = new System.Windows.Forms.Label();
            this.lblSumP = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridChequeP)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Location = new System.Drawing.Point(460, 8);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(300, 22);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "چک های پرداختی @ روز آینده";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(8, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(30, 28);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "X";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gridChequeP
            // 
            this.gridChequeP.AllowUserToAddRows = false;
            this.gridChequeP.AllowUserToDeleteRows = false;
            this.gridChequeP.BackgroundColor = System.Drawing.Color.White;
            this.gridChequeP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridChequeP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ChequeCode3,
            this.Serial3,
            this.ChBankName3,
            this.DaryaftAz3,
            this.Value3,
            this.SarResidDate3});
            this.gridChequeP.Location = new System.Drawing.Point(12, 36);
            this.gridChequeP.Name = "gridChequeP";
            this.gridChequeP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridChequeP.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridChequeP.MultiSelect = false;
            this.gridChequeP.ReadOnly = true;
            this.gridChequeP.RowHeadersVisible = false;
            this.gridChequeP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridChequeP.Size = new System.Drawing.Size(749, 204);
            this.gridChequeP.TabIndex = 2;
            this.gridChequeP.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridChequeP_CellFormatting);
            // 
            // ChequeCode3
            // 
            this.ChequeCode3.DataPropertyName = "ChequeCode";
            this.ChequeCode3.HeaderText = "ChequeCode3";
            this.ChequeCode3.Name = "ChequeCode3";
            this.ChequeCode3.ReadOnly = true;
            this.ChequeCode3.Visible = false;
            // 
            // Serial3
            // 
            this.Serial3.DataPropertyName = "Serial";
            this.Serial3.FillWeight = 70F;
            this.Serial3.HeaderText = "شماره سریال";
            this.Serial3.Name = "Serial3";
            this.Serial3.ReadOnly = true;
            // 
            // ChBankName3
            // 
            this.ChBankName3.DataPropertyName = "ChBankName";
            this.ChBankName3.FillWeight = 80F;
            this.ChBankName3.HeaderText = "بانک";
            this.ChBankName3.Name = "ChBankName3";
            this.ChBankName3.ReadOnly = true;
            // 
            // DaryaftAz3
            // 
            this.DaryaftAz3.DataPropertyName = "DP";
            this.DaryaftAz3.HeaderText = "دریافت از";
            this.DaryaftAz3.Name = "DaryaftAz3";
            this.DaryaftAz3.ReadOnly = true;
            // 
            // Value3
            // 
            this.Value3.DataPropertyName = "Value";
            this.Value3.FillWeight = 70F;
            this.Value3.HeaderText = "مبلغ";
            this.Value3.Name = "Value3";
            this.Value3.ReadOnly = true;
            // 
            // SarResidDate3
            // 
            this.SarResidDate3.DataPropertyName = "SarResidDate";
            this.SarResidDate3.HeaderText = "تاریخ سررسید";
            this.SarResidDate3.Name = "SarResidDate3";
            this.SarResidDate3.ReadOnly = true;
            // 
            // lblCountTitle
            // 
            this.lblCountTitle.AutoSize = true;
            this.lblCountTitle.Location = new System.Drawing.Point(721, 248);
            this.lblCountTitle.Name = "lblCountTitle";
            this.lblCountTitle.Size = new System.Drawing.Size(40, 22);
            this.lblCountTitle.TabIndex = 3;
            this.lblCountTitle.Text = "تعداد";
            // 
            // lblCountP
            // 
            this.lblCountP.AutoSize = true;
            this.lblCountP.Location = new System.Drawing.Point(655, 248);
            this.lblCountP.Name = "lblCountP";
            this.lblCountP.Size = new System.Drawing.Size(60, 22);
            this.lblCountP.TabIndex = 4;
            this.lblCountP.Text = "0";
            // 
            // lblSumTitle
            // 
            this.lblSumTitle.AutoSize = true;
            this.lblSumTitle.Location = new System.Drawing.Point(609, 248);
            this.lblSumTitle.Name = "lblSumTitle";
            this.lblSumTitle.Size = new System.Drawing.Size(40, 22);
            this.lblSumTitle.TabIndex = 5;
            this.lblSumTitle.Text = "جمع";
            // 
            // lblSumP
            // 
            this.lblSumP.AutoSize = true;
            this.lblSumP.Location = new System.Drawing.Point(483, 248);
            this.lblSumP.Name = "lblSumP";
            this.lblSumP.Size = new System.Drawing.Size(120, 22);
            this.lblSumP.TabIndex = 6;
            this.lblSumP.Text = "0";
            // 
            // UcWarningChequeP
            // 
            this.Size = new System.Drawing.Size(773, 280);
            this.Controls.Add(this.lblSumP);
            this.Controls.Add(this.lblSumTitle);
            this.Controls.Add(this.lblCountP);
            this.Controls.Add(this.lblCountTitle);
            this.Controls.Add(this.gridChequeP);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblHeader);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "UcWarningChequeP";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Load += new System.EventHandler(this.UcWarningChequeP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridChequeP)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.MyButton btnClose;
        private System.Windows.Forms.DataGridView gridChequeP;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChequeCode3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Serial3;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChBankName3;
        private System.Windows.Forms.DataGridViewTextBoxColumn DaryaftAz3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value3;
        private System.Windows.Forms.DataGridViewTextBoxColumn SarResidDate3;
        private System.Windows.Forms.Label lblCountTitle;
        private System.Windows.Forms.Label lblCountP;
        private System.Windows.Forms.Label lblSumTitle;
        private System.Windows.Forms.Label lblSumP;
    }
}
