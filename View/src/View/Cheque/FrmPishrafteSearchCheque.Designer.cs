namespace View.Cheque
{
    partial class FrmPishrafteSearchCheque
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
            this.lblSerial = new System.Windows.Forms.Label();
            this.txtSerial = new System.Windows.Forms.TextBox();
            this.lblDP = new System.Windows.Forms.Label();
            this.txtDP = new System.Windows.Forms.TextBox();
            this.lblBank = new System.Windows.Forms.Label();
            this.txtBank = new System.Windows.Forms.TextBox();
            this.lblFromValue = new System.Windows.Forms.Label();
            this.txtFromValue = new System.Windows.Forms.TextBox();
            this.lblToValue = new System.Windows.Forms.Label();
            this.txtToValue = new System.Windows.Forms.TextBox();
            this.chDate = new System.Windows.Forms.CheckBox();
            this.txtFromDate = new System.Windows.Forms.MyMaskedTextBox();
            this.lblToDate = new System.Windows.Forms.Label();
            this.txtToDate = new System.Windows.Forms.MyMaskedTextBox();
            this.btnSearch = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.SuspendLayout();
            // 
            // lblSerial
            // 
            this.lblSerial.AutoSize = true;
            this.lblSerial.Location = new System.Drawing.Point(478, 14);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(70, 22);
            this.lblSerial.TabIndex = 0;
            this.lblSerial.Text = "شماره سریال";
            // 
            // txtSerial
            // 
            this.txtSerial.Location = new System.Drawing.Point(312, 14);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Size = new System.Drawing.Size(160, 27);
            this.txtSerial.TabIndex = 1;
            // 
            // lblDP
            // 
            this.lblDP.AutoSize = true;
            this.lblDP.Location = new System.Drawing.Point(236, 14);
            this.lblDP.Name = "lblDP";
            this.lblDP.Size = new System.Drawing.Size(70, 22);
            this.lblDP.TabIndex = 2;
            this.lblDP.Text = "طرف حساب";
            // 
            // txtDP
            // 
            this.txtDP.Location = new System.Drawing.Point(30, 14);
            this.txtDP.Name = "txtDP";
            this.txtDP.Size = new System.Drawing.Size(200, 27);
            this.txtDP.TabIndex = 3;
            // 
            // lblBank
            // 
            this.lblBank.AutoSize = true;
            this.lblBank.Location = new System.Drawing.Point(478, 48);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(70, 22);
            this.lblBank.TabIndex = 4;
            this.lblBank.Text = "بانک";
            // 
            // txtBank
            // 
            this.txtBank.Location = new System.Drawing.Point(312, 48);
            this.txtBank.Name = "txtBank";
            this.txtBank.Size = new System.Drawing.Size(160, 27);
            this.txtBank.TabIndex = 5;
            // 
            // lblFromValue
            // 
            this.lblFromValue.AutoSize = true;
            this.lblFromValue.Location = new System.Drawing.Point(478, 82);
            this.lblFromValue.Name = "lblFromValue";
            this.lblFromValue.Size = new System.Drawing.Size(70, 22);
            this.lblFromValue.TabIndex = 6;
            this.lblFromValue.Text = "از مبلغ";
            // 
            // txtFromValue
            // 
            this.txtFromValue.Location = new System.Drawing.Point(312, 82);
            this.txtFromValue.Name = "txtFromValue";
            this.txtFromValue.Size = new System.Drawing.Size(160, 27);
            this.txtFromValue.TabIndex = 7;
            // 
            // lblToValue
            // 
            this.lblToValue.AutoSize = true;
            this.lblToValue.Location = new System.Drawing.Point(236, 82);
            this.lblToValue.Name = "lblToValue";
            this.lblToValue.Size = new System.Drawing.Size(70, 22);
            this.lblToValue.TabIndex = 8;
            this.lblToValue.Text = "تا مبلغ";
            // 
            // txtToValue
            // 
            this.txtToValue.Location = new System.Drawing.Point(30, 82);
            this.txtToValue.Name = "txtToValue";
            this.txtToValue.Size = new System.Drawing.Size(200, 27);
            this.txtToValue.TabIndex = 9;
            // 
            // chDate
            // 
            this.chDate.Location = new System.Drawing.Point(458, 116);
            this.chDate.Name = "chDate";
            this.chDate.Size = new System.Drawing.Size(90, 27);
            this.chDate.TabIndex = 10;
            this.chDate.Text = "سررسید از";
            this.chDate.UseVisualStyleBackColor = true;
            // 
            // txtFromDate
            // 
            this.txtFromDate.Mask = "0000/00/00";
            this.txtFromDate.PromptChar = '-';
            this.txtFromDate.Location = new System.Drawing.Point(352, 116);
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.Size = new System.Drawing.Size(100, 27);
            this.txtFromDate.TabIndex = 11;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(316, 116);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(30, 22);
            this.lblToDate.TabIndex = 12;
            this.lblToDate.Text = "تا";
            // 
            // txtToDate
            // 
            this.txtToDate.Mask = "0000/00/00";
            this.txtToDate.PromptChar = '-';
            this.txtToDate.Location = new System.Drawing.Point(210, 116);
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.Size = new System.Drawing.Size(100, 27);
            this.txtToDate.TabIndex = 13;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(448, 176);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Size = new System.Drawing.Size(100, 32);
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "جستجو";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(342, 176);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReturn.Size = new System.Drawing.Size(100, 32);
            this.btnReturn.TabIndex = 15;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmPishrafteSearchCheque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 220);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtToDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.txtFromDate);
            this.Controls.Add(this.chDate);
            this.Controls.Add(this.txtToValue);
            this.Controls.Add(this.lblToValue);
            this.Controls.Add(this.txtFromValue);
            this.Controls.Add(this.lblFromValue);
            this.Controls.Add(this.txtBank);
            this.Controls.Add(this.lblBank);
            this.Controls.Add(this.txtDP);
            this.Controls.Add(this.lblDP);
            this.Controls.Add(this.txtSerial);
            this.Controls.Add(this.lblSerial);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmPishrafteSearchCheque";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "جستجوی پیشرفته چک";
            this.Load += new System.EventHandler(this.FrmPishrafteSearchCheque_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.TextBox txtSerial;
        private System.Windows.Forms.Label lblDP;
        private System.Windows.Forms.TextBox txtDP;
        private System.Windows.Forms.Label lblBank;
        private System.Windows.Forms.TextBox txtBank;
        private System.Windows.Forms.Label lblFromValue;
        private System.Windows.Forms.TextBox txtFromValue;
        private System.Windows.Forms.Label lblToValue;
        private System.Windows.Forms.TextBox txtToValue;
        private System.Windows.Forms.CheckBox chDate;
        private System.Windows.Forms.MyMaskedTextBox txtFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.MyMaskedTextBox txtToDate;
        private System.Windows.Forms.MyButton btnSearch;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
