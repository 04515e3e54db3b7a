namespace View.BankAcc
{
    partial class FrmReportBankAcc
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
            this.lblBankAcc = new System.Windows.Forms.Label();
            this.cmbBankAcc = new System.Windows.Forms.ComboBox();
            this.chDate = new System.Windows.Forms.CheckBox();
            this.txtFromDate = new System.Windows.Forms.MyMaskedTextBox();
            this.lblToDate = new System.Windows.Forms.Label();
            this.txtToDate = new System.Windows.Forms.MyMaskedTextBox();
            this.btnShow = new System.Windows.Forms.MyButton();
            this.dgvReport = new System.Windows.Forms.DataGridView();
            this.Bed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblSumBedTitle = new System.Windows.Forms.Label();
            this.lblSumBed = new System.Windows.Forms.Label();
            this.lblSumBesTitle = new System.Windows.Forms.Label();
            this.lblSumBes = new System.Windows.Forms.Label();
            this.btnReturn = new System.Windows.Forms.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.SuspendLayout();
            // 
            // lblBankAcc
            // 
            this.lblBankAcc.AutoSize = true;
            this.lblBankAcc.Location = new System.Drawing.Point(728, 12);
            this.lblBankAcc.Name = "lblBankAcc";
            this.lblBankAcc.Size = new System.Drawing.Size(60, 22);
            this.lblBankAcc.TabIndex = 0;
            this.lblBankAcc.Text = "حساب";
            // 
            // cmbBankAcc
            // 
            this.cmbBankAcc.FormattingEnabled = true;
            this.cmbBankAcc.Location = new System.Drawing.Point(502, 12);
            this.cmbBankAcc.Name = "cmbBankAcc";
            this.cmbBankAcc.Size = new System.Drawing.Size(220, 27);
            this.cmbBankAcc.TabIndex = 1;
            this.cmbBankAcc.SelectedIndexChanged += new System.EventHandler(this.cmbBankAcc_SelectedIndexChanged);
            // 
            // chDate
            // 
            this.chDate.Location = new System.Drawing.Point(436, 12);
            this.chDate.Name = "chDate";
            this.chDate.Size = new System.Drawing.Size(60, 27);
            this.chDate.TabIndex = 2;
            this.chDate.Text = "از تاریخ";
            this.chDate.UseVisualStyleBackColor = true;
            // 
            // txtFromDate
            // 
            this.txtFromDate.Mask = "0000/00/00";
            this.txtFromDate.PromptChar = '-';
            this.txtFromDate.Location = new System.Drawing.Point(340, 12);
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.Size = new System.Drawing.Size(90, 27);
            this.txtFromDate.TabIndex = 3;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(294, 12);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(40, 22);
            this.lblToDate.TabIndex = 4;
            this.lblToDate.Text = "تا تاریخ";
            // 
            // txtToDate
            // 
            this.txtToDate.Mask = "0000/00/00";
            this.txtToDate.PromptChar = '-';
            this.txtToDate.Location = new System.Drawing.Point(198, 12);
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.Size = new System.Drawing.Size(90, 27);
            this.txtToDate.TabIndex = 5;
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(112, 12);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 27);
            this.btnShow.TabIndex = 6;
            this.btnShow.Text = "نمایش";
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // dgvReport
            // 
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            this.dgvReport.BackgroundColor = System.Drawing.Color.White;
            this.dgvReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Bed,
            this.Bes});
            this.dgvReport.Location = new System.Drawing.Point(12, 48);
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvReport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvReport.MultiSelect = false;
            this.dgvReport.ReadOnly = true;
            this.dgvReport.RowHeadersVisible = false;
            this.dgvReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReport.Size = new System.Drawing.Size(776, 396);
            this.dgvReport.TabIndex = 7;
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
            // lblSumBedTitle
            // 
            this.lblSumBedTitle.AutoSize = true;
            this.lblSumBedTitle.Location = new System.Drawing.Point(608, 460);
            this.lblSumBedTitle.Name = "lblSumBedTitle";
            this.lblSumBedTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSumBedTitle.Size = new System.Drawing.Size(70, 22);
            this.lblSumBedTitle.TabIndex = 8;
            this.lblSumBedTitle.Text = "جمع بدهکار";
            // 
            // lblSumBed
            // 
            this.lblSumBed.AutoSize = true;
            this.lblSumBed.Location = new System.Drawing.Point(492, 460);
            this.lblSumBed.Name = "lblSumBed";
            this.lblSumBed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSumBed.Size = new System.Drawing.Size(110, 22);
            this.lblSumBed.TabIndex = 9;
            this.lblSumBed.Text = "0";
            // 
            // lblSumBesTitle
            // 
            this.lblSumBesTitle.AutoSize = true;
            this.lblSumBesTitle.Location = new System.Drawing.Point(416, 460);
            this.lblSumBesTitle.Name = "lblSumBesTitle";
            this.lblSumBesTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSumBesTitle.Size = new System.Drawing.Size(70, 22);
            this.lblSumBesTitle.TabIndex = 10;
            this.lblSumBesTitle.Text = "جمع بستانکار";
            // 
            // lblSumBes
            // 
            this.lblSumBes.AutoSize = true;
            this.lblSumBes.Location = new System.Drawing.Point(300, 460);
            this.lblSumBes.Name = "lblSumBes";
            this.lblSumBes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSumBes.Size = new System.Drawing.Size(110, 22);
            this.lblSumBes.TabIndex = 11;
            this.lblSumBes.Text = "0";
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(688, 456);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReturn.Size = new System.Drawing.Size(100, 32);
            this.btnReturn.TabIndex = 12;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmReportBankAcc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.lblSumBes);
            this.Controls.Add(this.lblSumBesTitle);
            this.Controls.Add(this.lblSumBed);
            this.Controls.Add(this.lblSumBedTitle);
            this.Controls.Add(this.dgvReport);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.txtToDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.txtFromDate);
            this.Controls.Add(this.chDate);
            this.Controls.Add(this.cmbBankAcc);
            this.Controls.Add(this.lblBankAcc);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmReportBankAcc";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گردش حساب بانکی";
            this.Load += new System.EventHandler(this.FrmReportBankAcc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblBankAcc;
        private System.Windows.Forms.ComboBox cmbBankAcc;
        private System.Windows.Forms.CheckBox chDate;
        private System.Windows.Forms.MyMaskedTextBox txtFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.MyMaskedTextBox txtToDate;
        private System.Windows.Forms.MyButton btnShow;
        private System.Windows.Forms.DataGridView dgvReport;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bed;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bes;
        private System.Windows.Forms.Label lblSumBedTitle;
        private System.Windows.Forms.Label lblSumBed;
        private System.Windows.Forms.Label lblSumBesTitle;
        private System.Windows.Forms.Label lblSumBes;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
