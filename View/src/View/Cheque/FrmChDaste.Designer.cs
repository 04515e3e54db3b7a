namespace View.Cheque
{
    partial class FrmChDaste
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
            this.lblStartSerial = new System.Windows.Forms.Label();
            this.txtStartSerial = new System.Windows.Forms.TextBox();
            this.lblEndSerial = new System.Windows.Forms.Label();
            this.txtEndSerial = new System.Windows.Forms.TextBox();
            this.lblCreationDate = new System.Windows.Forms.Label();
            this.txtCreationDate = new System.Windows.Forms.MyMaskedTextBox();
            this.chIsFinish = new System.Windows.Forms.CheckBox();
            this.lblComment = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.SuspendLayout();
            // 
            // lblBankAcc
            // 
            this.lblBankAcc.AutoSize = true;
            this.lblBankAcc.Location = new System.Drawing.Point(368, 14);
            this.lblBankAcc.Name = "lblBankAcc";
            this.lblBankAcc.Size = new System.Drawing.Size(80, 22);
            this.lblBankAcc.TabIndex = 0;
            this.lblBankAcc.Text = "حساب جاری";
            // 
            // cmbBankAcc
            // 
            this.cmbBankAcc.FormattingEnabled = true;
            this.cmbBankAcc.Location = new System.Drawing.Point(62, 14);
            this.cmbBankAcc.Name = "cmbBankAcc";
            this.cmbBankAcc.AccessibleDescription = "حساب جاری";
            this.cmbBankAcc.AccessibleName = "1";
            this.cmbBankAcc.Size = new System.Drawing.Size(300, 27);
            this.cmbBankAcc.TabIndex = 1;
            // 
            // lblStartSerial
            // 
            this.lblStartSerial.AutoSize = true;
            this.lblStartSerial.Location = new System.Drawing.Point(368, 48);
            this.lblStartSerial.Name = "lblStartSerial";
            this.lblStartSerial.Size = new System.Drawing.Size(80, 22);
            this.lblStartSerial.TabIndex = 2;
            this.lblStartSerial.Text = "از سریال";
            // 
            // txtStartSerial
            // 
            this.txtStartSerial.Location = new System.Drawing.Point(252, 48);
            this.txtStartSerial.Name = "txtStartSerial";
            this.txtStartSerial.AccessibleDescription = "سریال آغازی";
            this.txtStartSerial.AccessibleName = "1";
            this.txtStartSerial.Size = new System.Drawing.Size(110, 27);
            this.txtStartSerial.TabIndex = 3;
            // 
            // lblEndSerial
            // 
            this.lblEndSerial.AutoSize = true;
            this.lblEndSerial.Location = new System.Drawing.Point(186, 48);
            this.lblEndSerial.Name = "lblEndSerial";
            this.lblEndSerial.Size = new System.Drawing.Size(60, 22);
            this.lblEndSerial.TabIndex = 4;
            this.lblEndSerial.Text = "تا سریال";
            // 
            // txtEndSerial
            // 
            this.txtEndSerial.Location = new System.Drawing.Point(70, 48);
            this.txtEndSerial.Name = "txtEndSerial";
            this.txtEndSerial.AccessibleDescription = "سریال پایانی";
            this.txtEndSerial.AccessibleName = "1";
            this.txtEndSerial.Size = new System.Drawing.Size(110, 27);
            this.txtEndSerial.TabIndex = 5;
            // 
            // lblCreationDate
            // 
            this.lblCreationDate.AutoSize = true;
            this.lblCreationDate.Location = new System.Drawing.Point(368, 82);
            this.lblCreationDate.Name = "lblCreationDate";
            this.lblCreationDate.Size = new System.Drawing.Size(80, 22);
            this.lblCreationDate.TabIndex = 6;
            this.lblCreationDate.Text = "تاریخ دریافت";
            // 
            // txtCreationDate
            // 
            this.txtCreationDate.Mask = "0000/00/00";
            this.txtCreationDate.PromptChar = '-';
            this.txtCreationDate.Location = new System.Drawing.Point(252, 82);
            this.txtCreationDate.Name = "txtCreationDate";
            this.txtCreationDate.Size = new System.Drawing.Size(110, 27);
            this.txtCreationDate.TabIndex = 7;
            // 
            // chIsFinish
            // 
            this.chIsFinish.Location = new System.Drawing.Point(126, 82);
            this.chIsFinish.Name = "chIsFinish";
            this.chIsFinish.Size = new System.Drawing.Size(120, 27);
            this.chIsFinish.TabIndex = 8;
            this.chIsFinish.Text = "به اتمام رسیده";
            this.chIsFinish.UseVisualStyleBackColor = true;
            // 
            // lblComment
            // 
            this.lblComment.AutoSize = true;
            this.lblComment.Location = new System.Drawing.Point(368, 116);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(80, 22);
            this.lblComment.TabIndex = 9;
            this.lblComment.Text = "توضیحات";
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(62, 116);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(300, 27);
            this.txtComment.TabIndex = 10;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(348, 196);
            this.btnSave.Name = "btnSave";
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Size = new System.Drawing.Size(100, 32);
            this.btnSave.TabIndex = 11;
            this.btnSave.Text = "ثبت";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(242, 196);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReturn.Size = new System.Drawing.Size(100, 32);
            this.btnReturn.TabIndex = 12;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmChDaste
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 240);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.chIsFinish);
            this.Controls.Add(this.txtCreationDate);
            this.Controls.Add(this.lblCreationDate);
            this.Controls.Add(this.txtEndSerial);
            this.Controls.Add(this.lblEndSerial);
            this.Controls.Add(this.txtStartSerial);
            this.Controls.Add(this.lblStartSerial);
            this.Controls.Add(this.cmbBankAcc);
            this.Controls.Add(this.lblBankAcc);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmChDaste";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دسته چک";
            this.Load += new System.EventHandler(this.FrmChDaste_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblBankAcc;
        private System.Windows.Forms.ComboBox cmbBankAcc;
        private System.Windows.Forms.Label lblStartSerial;
        private System.Windows.Forms.TextBox txtStartSerial;
        private System.Windows.Forms.Label lblEndSerial;
        private System.Windows.Forms.TextBox txtEndSerial;
        private System.Windows.Forms.Label lblCreationDate;
        private System.Windows.Forms.MyMaskedTextBox txtCreationDate;
        private System.Windows.Forms.CheckBox chIsFinish;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.TextBox txtComment;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
