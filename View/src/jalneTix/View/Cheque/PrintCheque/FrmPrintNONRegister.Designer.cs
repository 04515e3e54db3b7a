namespace jalneTix.View.Cheque.PrintCheque
{
    partial class FrmPrintNONRegister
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
            this.lblBankName = new System.Windows.Forms.Label();
            this.txtBankName = new System.Windows.Forms.TextBox();
            this.lblSerial = new System.Windows.Forms.Label();
            this.txtSerial = new System.Windows.Forms.TextBox();
            this.lblValue = new System.Windows.Forms.Label();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.txtDate = new System.Windows.Forms.TextBox();
            this.lblDarVajh = new System.Windows.Forms.Label();
            this.txtDarVajh = new System.Windows.Forms.TextBox();
            this.lblComment = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.btnPrint = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.SuspendLayout();
            // 
            // lblBankName
            // 
            this.lblBankName.Location = new System.Drawing.Point(250, 15);
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Size = new System.Drawing.Size(100, 20);
            this.lblBankName.TabIndex = 0;
            this.lblBankName.Text = "بانک :";
            // 
            // txtBankName
            // 
            this.txtBankName.Location = new System.Drawing.Point(12, 12);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Size = new System.Drawing.Size(230, 21);
            this.txtBankName.TabIndex = 1;
            // 
            // lblSerial
            // 
            this.lblSerial.Location = new System.Drawing.Point(250, 45);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(100, 20);
            this.lblSerial.TabIndex = 2;
            this.lblSerial.Text = "سریال :";
            // 
            // txtSerial
            // 
            this.txtSerial.Location = new System.Drawing.Point(12, 42);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.Size = new System.Drawing.Size(230, 21);
            this.txtSerial.TabIndex = 3;
            // 
            // lblValue
            // 
            this.lblValue.Location = new System.Drawing.Point(250, 75);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(100, 20);
            this.lblValue.TabIndex = 4;
            this.lblValue.Text = "مبلغ :";
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(12, 72);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(230, 21);
            this.txtValue.TabIndex = 5;
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(250, 105);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(100, 20);
            this.lblDate.TabIndex = 6;
            this.lblDate.Text = "تاریخ سررسید :";
            // 
            // txtDate
            // 
            this.txtDate.Location = new System.Drawing.Point(12, 102);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(230, 21);
            this.txtDate.TabIndex = 7;
            // 
            // lblDarVajh
            // 
            this.lblDarVajh.Location = new System.Drawing.Point(250, 135);
            this.lblDarVajh.Name = "lblDarVajh";
            this.lblDarVajh.Size = new System.Drawing.Size(100, 20);
            this.lblDarVajh.TabIndex = 8;
            this.lblDarVajh.Text = "در وجه :";
            // 
            // txtDarVajh
            // 
            this.txtDarVajh.Location = new System.Drawing.Point(12, 132);
            this.txtDarVajh.Name = "txtDarVajh";
            this.txtDarVajh.Size = new System.Drawing.Size(230, 21);
            this.txtDarVajh.TabIndex = 9;
            // 
            // lblComment
            // 
            this.lblComment.Location = new System.Drawing.Point(250, 165);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(100, 20);
            this.lblComment.TabIndex = 10;
            this.lblComment.Text = "شرح :";
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(12, 162);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(230, 21);
            this.txtComment.TabIndex = 11;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(108, 195);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(90, 30);
            this.btnPrint.TabIndex = 12;
            this.btnPrint.Text = "چاپ";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(12, 195);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(90, 30);
            this.btnReturn.TabIndex = 13;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmPrintNONRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 235);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.txtDarVajh);
            this.Controls.Add(this.lblDarVajh);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.txtSerial);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.txtBankName);
            this.Controls.Add(this.lblBankName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmPrintNONRegister";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "چاپ چک ثبت نشده";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblBankName;
        private System.Windows.Forms.TextBox txtBankName;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.TextBox txtSerial;
        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.TextBox txtDate;
        private System.Windows.Forms.Label lblDarVajh;
        private System.Windows.Forms.TextBox txtDarVajh;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.TextBox txtComment;
        private System.Windows.Forms.MyButton btnPrint;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
