namespace View.Cheque
{
    partial class FrmReportChequeDaily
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
            this.dgvCheque = new System.Windows.Forms.DataGridView();
            this.lblPassDTitle = new System.Windows.Forms.Label();
            this.lblPassD = new System.Windows.Forms.Label();
            this.lblPassPTitle = new System.Windows.Forms.Label();
            this.lblPassP = new System.Windows.Forms.Label();
            this.btnReturn = new System.Windows.Forms.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheque)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(768, 12);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(40, 22);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "تاریخ";
            // 
            // txtDate
            // 
            this.txtDate.Mask = "0000/00/00";
            this.txtDate.PromptChar = '-';
            this.txtDate.Location = new System.Drawing.Point(662, 12);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(100, 27);
            this.txtDate.TabIndex = 1;
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(576, 12);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 27);
            this.btnShow.TabIndex = 2;
            this.btnShow.Text = "نمایش";
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // dgvCheque
            // 
            this.dgvCheque.AllowUserToAddRows = false;
            this.dgvCheque.AllowUserToDeleteRows = false;
            this.dgvCheque.BackgroundColor = System.Drawing.Color.White;
            this.dgvCheque.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCheque.Location = new System.Drawing.Point(12, 48);
            this.dgvCheque.Name = "dgvCheque";
            this.dgvCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCheque.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCheque.MultiSelect = false;
            this.dgvCheque.ReadOnly = true;
            this.dgvCheque.RowHeadersVisible = false;
            this.dgvCheque.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCheque.Size = new System.Drawing.Size(796, 396);
            this.dgvCheque.TabIndex = 3;
            this.dgvCheque.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvCheque_CellFormatting);
            // 
            // lblPassDTitle
            // 
            this.lblPassDTitle.AutoSize = true;
            this.lblPassDTitle.Location = new System.Drawing.Point(588, 460);
            this.lblPassDTitle.Name = "lblPassDTitle";
            this.lblPassDTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPassDTitle.Size = new System.Drawing.Size(110, 22);
            this.lblPassDTitle.TabIndex = 4;
            this.lblPassDTitle.Text = "وصول چک دریافتی";
            // 
            // lblPassD
            // 
            this.lblPassD.AutoSize = true;
            this.lblPassD.Location = new System.Drawing.Point(462, 460);
            this.lblPassD.Name = "lblPassD";
            this.lblPassD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPassD.Size = new System.Drawing.Size(120, 22);
            this.lblPassD.TabIndex = 5;
            this.lblPassD.Text = "0";
            // 
            // lblPassPTitle
            // 
            this.lblPassPTitle.AutoSize = true;
            this.lblPassPTitle.Location = new System.Drawing.Point(346, 460);
            this.lblPassPTitle.Name = "lblPassPTitle";
            this.lblPassPTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPassPTitle.Size = new System.Drawing.Size(110, 22);
            this.lblPassPTitle.TabIndex = 6;
            this.lblPassPTitle.Text = "پاس چک پرداختی";
            // 
            // lblPassP
            // 
            this.lblPassP.AutoSize = true;
            this.lblPassP.Location = new System.Drawing.Point(220, 460);
            this.lblPassP.Name = "lblPassP";
            this.lblPassP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPassP.Size = new System.Drawing.Size(120, 22);
            this.lblPassP.TabIndex = 7;
            this.lblPassP.Text = "0";
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(708, 456);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReturn.Size = new System.Drawing.Size(100, 32);
            this.btnReturn.TabIndex = 8;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmReportChequeDaily
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 500);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.lblPassP);
            this.Controls.Add(this.lblPassPTitle);
            this.Controls.Add(this.lblPassD);
            this.Controls.Add(this.lblPassDTitle);
            this.Controls.Add(this.dgvCheque);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.lblDate);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmReportChequeDaily";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش روزانه چک";
            this.Load += new System.EventHandler(this.FrmReportChequeDaily_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheque)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.MyMaskedTextBox txtDate;
        private System.Windows.Forms.MyButton btnShow;
        private System.Windows.Forms.DataGridView dgvCheque;
        private System.Windows.Forms.Label lblPassDTitle;
        private System.Windows.Forms.Label lblPassD;
        private System.Windows.Forms.Label lblPassPTitle;
        private System.Windows.Forms.Label lblPassP;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
