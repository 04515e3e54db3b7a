namespace View.Cheque
{
    partial class FrmShowDarCheque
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label2 = new System.Windows.Forms.Label();
            this.gridCheque = new System.Windows.Forms.DataGridView();
            this.ChequeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Radif = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnReturn = new System.Windows.Forms.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridCheque)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1100, 35);
            this.label2.TabIndex = 6;
            this.label2.Text = "نمایش چک ها";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridCheque
            // 
            this.gridCheque.AccessibleName = "..";
            this.gridCheque.AllowUserToAddRows = false;
            this.gridCheque.AllowUserToDeleteRows = false;
            this.gridCheque.AllowUserToOrderColumns = true;
            this.gridCheque.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.gridCheque.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCheque.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCheque.BackgroundColor = System.Drawing.Color.White;
            this.gridCheque.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridCheque.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.gridCheque.ColumnHeadersHeight = 60;
            this.gridCheque.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ChequeCode,
            this.Radif,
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
            this.gridCheque.EnableHeadersVisualStyles = false;
            this.gridCheque.Location = new System.Drawing.Point(0, 87);
            this.gridCheque.Margin = new System.Windows.Forms.Padding(4);
            this.gridCheque.MultiSelect = false;
            this.gridCheque.Name = "gridCheque";
            this.gridCheque.ReadOnly = true;
            this.gridCheque.RowHeadersVisible = false;
            this.gridCheque.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridCheque.ShowEditingIcon = false;
            this.gridCheque.Size = new System.Drawing.Size(1100, 454);
            this.gridCheque.TabIndex = 7;
            this.gridCheque.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridCheque_CellFormatting);
            // 
            // ChequeCode
            // 
            this.ChequeCode.DataPropertyName = "ChequeCode";
            this.ChequeCode.HeaderText = "ChequeCode";
            this.ChequeCode.Name = "ChequeCode";
            this.ChequeCode.ReadOnly = true;
            this.ChequeCode.Visible = false;
            // 
            // Radif
            // 
            this.Radif.HeaderText = "ردیف";
            this.Radif.Name = "Radif";
            this.Radif.ReadOnly = true;
            this.Radif.Visible = false;
            // 
            // IndexCh
            // 
            this.IndexCh.DataPropertyName = "IndexCh";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.IndexCh.DefaultCellStyle = dataGridViewCellStyle3;
            this.IndexCh.HeaderText = "د.چک";
            this.IndexCh.Name = "IndexCh";
            this.IndexCh.ReadOnly = true;
            // 
            // CreationDate
            // 
            this.CreationDate.DataPropertyName = "CreationDate";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CreationDate.DefaultCellStyle = dataGridViewCellStyle4;
            this.CreationDate.HeaderText = "تاریخ صدور";
            this.CreationDate.Name = "CreationDate";
            this.CreationDate.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "FacMaliCode";
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Column3.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column3.HeaderText = "مالی/فاکتور";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "DaryaftAz";
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.Pink;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Column4.DefaultCellStyle = dataGridViewCellStyle6;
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
            dataGridViewCellStyle7.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ChBankName.DefaultCellStyle = dataGridViewCellStyle7;
            this.ChBankName.HeaderText = "بانک";
            this.ChBankName.Name = "ChBankName";
            this.ChBankName.ReadOnly = true;
            // 
            // Serial
            // 
            this.Serial.DataPropertyName = "Serial";
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.LightBlue;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Serial.DefaultCellStyle = dataGridViewCellStyle8;
            this.Serial.HeaderText = "سریال";
            this.Serial.Name = "Serial";
            this.Serial.ReadOnly = true;
            // 
            // SarResidDate
            // 
            this.SarResidDate.DataPropertyName = "SarResidDate";
            dataGridViewCellStyle9.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SarResidDate.DefaultCellStyle = dataGridViewCellStyle9;
            this.SarResidDate.HeaderText = "سررسید";
            this.SarResidDate.Name = "SarResidDate";
            this.SarResidDate.ReadOnly = true;
            // 
            // Value
            // 
            this.Value.DataPropertyName = "Value";
            dataGridViewCellStyle10.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Red;
            this.Value.DefaultCellStyle = dataGridViewCellStyle10;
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
            dataGridViewCellStyle11.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ChStateName.DefaultCellStyle = dataGridViewCellStyle11;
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
            dataGridViewCellStyle12.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.DateState.DefaultCellStyle = dataGridViewCellStyle12;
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
            dataGridViewCellStyle13.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CashName.DefaultCellStyle = dataGridViewCellStyle13;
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
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.FillWeight = 30F;
            this.dataGridViewImageColumn1.HeaderText = "رسید چک";
            this.dataGridViewImageColumn1.Image = global::jalneTix.Properties.Resources.printPic;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn1.Width = 32;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.FillWeight = 30F;
            this.dataGridViewImageColumn2.HeaderText = "حذف";
            this.dataGridViewImageColumn2.Image = global::jalneTix.Properties.Resources.dialog_cancel;
            this.dataGridViewImageColumn2.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.Visible = false;
            // 
            // btnReturn
            // 
            this.btnReturn.AutoSize = true;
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
            this.btnReturn.Location = new System.Drawing.Point(502, 39);
            this.btnReturn.Margin = new System.Windows.Forms.Padding(4);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(76, 44);
            this.btnReturn.TabIndex = 8;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Visible = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmShowDarCheque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(1100, 541);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.gridCheque);
            this.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FrmShowDarCheque";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmShowDarCheque_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridCheque)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView gridCheque;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChequeCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Radif;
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
        private System.Windows.Forms.MyButton btnReturn;
    }
}
