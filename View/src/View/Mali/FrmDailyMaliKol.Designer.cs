namespace View.Mali
{
    partial class FrmDailyMaliKol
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
            this.lblDate = new System.Windows.Forms.Label();
            this.txtDate = new System.Windows.Forms.MyMaskedTextBox();
            this.btnShow = new System.Windows.Forms.MyButton();
            this.dgvDay = new System.Windows.Forms.DataGridView();
            this.Naghd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cheque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblNaghdTitle = new System.Windows.Forms.Label();
            this.lblNaghd = new System.Windows.Forms.Label();
            this.lblCartTitle = new System.Windows.Forms.Label();
            this.lblCart = new System.Windows.Forms.Label();
            this.lblChequeTitle = new System.Windows.Forms.Label();
            this.lblCheque = new System.Windows.Forms.Label();
            this.btnReturn = new System.Windows.Forms.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDay)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(808, 12);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(40, 22);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "تاریخ";
            // 
            // txtDate
            // 
            this.txtDate.Mask = "0000/00/00";
            this.txtDate.PromptChar = '-';
            this.txtDate.Location = new System.Drawing.Point(702, 12);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(100, 27);
            this.txtDate.TabIndex = 1;
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(616, 12);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 27);
            this.btnShow.TabIndex = 2;
            this.btnShow.Text = "نمایش";
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // dgvDay
            // 
            this.dgvDay.AllowUserToAddRows = false;
            this.dgvDay.AllowUserToDeleteRows = false;
            this.dgvDay.BackgroundColor = System.Drawing.Color.White;
            this.dgvDay.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDay.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Naghd,
            this.Cheque});
            this.dgvDay.Location = new System.Drawing.Point(12, 48);
            this.dgvDay.Name = "dgvDay";
            this.dgvDay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDay.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvDay.MultiSelect = false;
            this.dgvDay.ReadOnly = true;
            this.dgvDay.RowHeadersVisible = false;
            this.dgvDay.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDay.Size = new System.Drawing.Size(836, 396);
            this.dgvDay.TabIndex = 3;
            // 
            // Naghd
            // 
            this.Naghd.DataPropertyName = "Naghd";
            this.Naghd.HeaderText = "نقد";
            this.Naghd.Name = "Naghd";
            this.Naghd.ReadOnly = true;
            // 
            // Cheque
            // 
            this.Cheque.DataPropertyName = "Cheque";
            this.Cheque.HeaderText = "چک";
            this.Cheque.Name = "Cheque";
            this.Cheque.ReadOnly = true;
            // 
            // lblNaghdTitle
            // 
            this.lblNaghdTitle.AutoSize = true;
            this.lblNaghdTitle.Location = new System.Drawing.Point(698, 460);
            this.lblNaghdTitle.Name = "lblNaghdTitle";
            this.lblNaghdTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNaghdTitle.Size = new System.Drawing.Size(40, 22);
            this.lblNaghdTitle.TabIndex = 4;
            this.lblNaghdTitle.Text = "نقد";
            // 
            // lblNaghd
            // 
            this.lblNaghd.AutoSize = true;
            this.lblNaghd.Location = new System.Drawing.Point(582, 460);
            this.lblNaghd.Name = "lblNaghd";
            this.lblNaghd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNaghd.Size = new System.Drawing.Size(110, 22);
            this.lblNaghd.TabIndex = 5;
            this.lblNaghd.Text = "0";
            // 
            // lblCartTitle
            // 
            this.lblCartTitle.AutoSize = true;
            this.lblCartTitle.Location = new System.Drawing.Point(536, 460);
            this.lblCartTitle.Name = "lblCartTitle";
            this.lblCartTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCartTitle.Size = new System.Drawing.Size(40, 22);
            this.lblCartTitle.TabIndex = 6;
            this.lblCartTitle.Text = "کارت";
            // 
            // lblCart
            // 
            this.lblCart.AutoSize = true;
            this.lblCart.Location = new System.Drawing.Point(420, 460);
            this.lblCart.Name = "lblCart";
            this.lblCart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCart.Size = new System.Drawing.Size(110, 22);
            this.lblCart.TabIndex = 7;
            this.lblCart.Text = "0";
            // 
            // lblChequeTitle
            // 
            this.lblChequeTitle.AutoSize = true;
            this.lblChequeTitle.Location = new System.Drawing.Point(374, 460);
            this.lblChequeTitle.Name = "lblChequeTitle";
            this.lblChequeTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChequeTitle.Size = new System.Drawing.Size(40, 22);
            this.lblChequeTitle.TabIndex = 8;
            this.lblChequeTitle.Text = "چک";
            // 
            // lblCheque
            // 
            this.lblCheque.AutoSize = true;
            this.lblCheque.Location = new System.Drawing.Point(258, 460);
            this.lblCheque.Name = "lblCheque";
            this.lblCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCheque.Size = new System.Drawing.Size(110, 22);
            this.lblCheque.TabIndex = 9;
            this.lblCheque.Text = "0";
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(748, 456);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReturn.Size = new System.Drawing.Size(100, 32);
            this.btnReturn.TabIndex = 10;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmDailyMaliKol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 500);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.lblCheque);
            this.Controls.Add(this.lblChequeTitle);
            this.Controls.Add(this.lblCart);
            this.Controls.Add(this.lblCartTitle);
            this.Controls.Add(this.lblNaghd);
            this.Controls.Add(this.lblNaghdTitle);
            this.Controls.Add(this.dgvDay);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.lblDate);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmDailyMaliKol";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گردش مالی روزانه";
            this.Load += new System.EventHandler(this.FrmDailyMaliKol_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.MyMaskedTextBox txtDate;
        private System.Windows.Forms.MyButton btnShow;
        private System.Windows.Forms.DataGridView dgvDay;
        private System.Windows.Forms.DataGridViewTextBoxColumn Naghd;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cheque;
        private System.Windows.Forms.Label lblNaghdTitle;
        private System.Windows.Forms.Label lblNaghd;
        private System.Windows.Forms.Label lblCartTitle;
        private System.Windows.Forms.Label lblCart;
        private System.Windows.Forms.Label lblChequeTitle;
        private System.Windows.Forms.Label lblCheque;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
