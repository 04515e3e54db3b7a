namespace View.Cheque
{
    partial class FrmRasGiriCheque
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
            this.lblCustomer = new System.Windows.Forms.Label();
            this.cmbCustomer = new System.Windows.Forms.ComboBox();
            this.lblBaseDate = new System.Windows.Forms.Label();
            this.txtBaseDate = new System.Windows.Forms.MyMaskedTextBox();
            this.btnRas = new System.Windows.Forms.MyButton();
            this.rbDaryafti = new System.Windows.Forms.RadioButton();
            this.rbPardakhti = new System.Windows.Forms.RadioButton();
            this.dgvCheque = new System.Windows.Forms.DataGridView();
            this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SarResidDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblSumTitle = new System.Windows.Forms.Label();
            this.lblSum = new System.Windows.Forms.Label();
            this.lblRasTitle = new System.Windows.Forms.Label();
            this.lblRas = new System.Windows.Forms.Label();
            this.btnReturn = new System.Windows.Forms.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheque)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCustomer
            // 
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Location = new System.Drawing.Point(688, 12);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(60, 22);
            this.lblCustomer.TabIndex = 0;
            this.lblCustomer.Text = "طرف حساب";
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.FormattingEnabled = true;
            this.cmbCustomer.Location = new System.Drawing.Point(442, 12);
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Size = new System.Drawing.Size(240, 27);
            this.cmbCustomer.TabIndex = 1;
            this.cmbCustomer.SelectedIndexChanged += new System.EventHandler(this.cmbCustomer_SelectedIndexChanged);
            // 
            // lblBaseDate
            // 
            this.lblBaseDate.AutoSize = true;
            this.lblBaseDate.Location = new System.Drawing.Point(376, 12);
            this.lblBaseDate.Name = "lblBaseDate";
            this.lblBaseDate.Size = new System.Drawing.Size(60, 22);
            this.lblBaseDate.TabIndex = 2;
            this.lblBaseDate.Text = "تاریخ مبنا";
            // 
            // txtBaseDate
            // 
            this.txtBaseDate.Mask = "0000/00/00";
            this.txtBaseDate.PromptChar = '-';
            this.txtBaseDate.Location = new System.Drawing.Point(270, 12);
            this.txtBaseDate.Name = "txtBaseDate";
            this.txtBaseDate.Size = new System.Drawing.Size(100, 27);
            this.txtBaseDate.TabIndex = 3;
            // 
            // btnRas
            // 
            this.btnRas.Location = new System.Drawing.Point(184, 12);
            this.btnRas.Name = "btnRas";
            this.btnRas.Size = new System.Drawing.Size(80, 27);
            this.btnRas.TabIndex = 4;
            this.btnRas.Text = "راس گیری";
            this.btnRas.UseVisualStyleBackColor = false;
            this.btnRas.Click += new System.EventHandler(this.btnRas_Click);
            // 
            // rbDaryafti
            // 
            this.rbDaryafti.AutoSize = true;
            this.rbDaryafti.Checked = true;
            this.rbDaryafti.Location = new System.Drawing.Point(98, 14);
            this.rbDaryafti.Name = "rbDaryafti";
            this.rbDaryafti.Size = new System.Drawing.Size(80, 22);
            this.rbDaryafti.TabIndex = 11;
            this.rbDaryafti.TabStop = true;
            this.rbDaryafti.Text = "دریافتی";
            // 
            // rbPardakhti
            // 
            this.rbPardakhti.AutoSize = true;
            this.rbPardakhti.Location = new System.Drawing.Point(12, 14);
            this.rbPardakhti.Name = "rbPardakhti";
            this.rbPardakhti.Size = new System.Drawing.Size(80, 22);
            this.rbPardakhti.TabIndex = 12;
            this.rbPardakhti.Text = "پرداختی";
            this.rbPardakhti.CheckedChanged += new System.EventHandler(this.cmbCustomer_SelectedIndexChanged);
            // 
            // dgvCheque
            // 
            this.dgvCheque.AllowUserToAddRows = false;
            this.dgvCheque.AllowUserToDeleteRows = false;
            this.dgvCheque.BackgroundColor = System.Drawing.Color.White;
            this.dgvCheque.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCheque.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Value,
            this.SarResidDate});
            this.dgvCheque.Location = new System.Drawing.Point(12, 48);
            this.dgvCheque.Name = "dgvCheque";
            this.dgvCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCheque.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCheque.MultiSelect = false;
            this.dgvCheque.ReadOnly = true;
            this.dgvCheque.RowHeadersVisible = false;
            this.dgvCheque.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCheque.Size = new System.Drawing.Size(736, 376);
            this.dgvCheque.TabIndex = 5;
            this.dgvCheque.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvCheque_CellFormatting);
            // 
            // Value
            // 
            this.Value.DataPropertyName = "Value";
            this.Value.HeaderText = "مبلغ";
            this.Value.Name = "Value";
            this.Value.ReadOnly = true;
            // 
            // SarResidDate
            // 
            this.SarResidDate.DataPropertyName = "SarResidDate";
            this.SarResidDate.HeaderText = "تاریخ سررسید";
            this.SarResidDate.Name = "SarResidDate";
            this.SarResidDate.ReadOnly = true;
            // 
            // lblSumTitle
            // 
            this.lblSumTitle.AutoSize = true;
            this.lblSumTitle.Location = new System.Drawing.Point(588, 440);
            this.lblSumTitle.Name = "lblSumTitle";
            this.lblSumTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSumTitle.Size = new System.Drawing.Size(50, 22);
            this.lblSumTitle.TabIndex = 6;
            this.lblSumTitle.Text = "جمع";
            // 
            // lblSum
            // 
            this.lblSum.AutoSize = true;
            this.lblSum.Location = new System.Drawing.Point(462, 440);
            this.lblSum.Name = "lblSum";
            this.lblSum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSum.Size = new System.Drawing.Size(120, 22);
            this.lblSum.TabIndex = 7;
            this.lblSum.Text = "0";
            // 
            // lblRasTitle
            // 
            this.lblRasTitle.AutoSize = true;
            this.lblRasTitle.Location = new System.Drawing.Point(396, 440);
            this.lblRasTitle.Name = "lblRasTitle";
            this.lblRasTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRasTitle.Size = new System.Drawing.Size(60, 22);
            this.lblRasTitle.TabIndex = 8;
            this.lblRasTitle.Text = "تاریخ راس";
            // 
            // lblRas
            // 
            this.lblRas.AutoSize = true;
            this.lblRas.Location = new System.Drawing.Point(290, 440);
            this.lblRas.Name = "lblRas";
            this.lblRas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRas.Size = new System.Drawing.Size(100, 22);
            this.lblRas.TabIndex = 9;
            this.lblRas.Text = "";
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(648, 436);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReturn.Size = new System.Drawing.Size(100, 32);
            this.btnReturn.TabIndex = 10;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmRasGiriCheque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.lblRas);
            this.Controls.Add(this.lblRasTitle);
            this.Controls.Add(this.lblSum);
            this.Controls.Add(this.lblSumTitle);
            this.Controls.Add(this.dgvCheque);
            this.Controls.Add(this.rbPardakhti);
            this.Controls.Add(this.rbDaryafti);
            this.Controls.Add(this.btnRas);
            this.Controls.Add(this.txtBaseDate);
            this.Controls.Add(this.lblBaseDate);
            this.Controls.Add(this.cmbCustomer);
            this.Controls.Add(this.lblCustomer);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmRasGiriCheque";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "راس گیری چک";
            this.Load += new System.EventHandler(this.FrmRasGiriCheque_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheque)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.ComboBox cmbCustomer;
        private System.Windows.Forms.Label lblBaseDate;
        private System.Windows.Forms.MyMaskedTextBox txtBaseDate;
        private System.Windows.Forms.MyButton btnRas;
        private System.Windows.Forms.RadioButton rbDaryafti;
        private System.Windows.Forms.RadioButton rbPardakhti;
        private System.Windows.Forms.DataGridView dgvCheque;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value;
        private System.Windows.Forms.DataGridViewTextBoxColumn SarResidDate;
        private System.Windows.Forms.Label lblSumTitle;
        private System.Windows.Forms.Label lblSum;
        private System.Windows.Forms.Label lblRasTitle;
        private System.Windows.Forms.Label lblRas;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
