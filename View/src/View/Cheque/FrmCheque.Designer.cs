namespace View.Cheque
{
    partial class FrmCheque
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
            this.lblType = new System.Windows.Forms.Label();
            this.lblDP = new System.Windows.Forms.Label();
            this.txtDP = new System.Windows.Forms.TextBox();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.cmbCustomer = new System.Windows.Forms.ComboBox();
            this.lblBank = new System.Windows.Forms.Label();
            this.cmbChBank = new System.Windows.Forms.ComboBox();
            this.lblCash = new System.Windows.Forms.Label();
            this.cmbCash = new System.Windows.Forms.ComboBox();
            this.lblSerial = new System.Windows.Forms.Label();
            this.txtSerial = new System.Windows.Forms.TextBox();
            this.lblBankAccOther = new System.Windows.Forms.Label();
            this.txtBankAccOther = new System.Windows.Forms.TextBox();
            this.lblCreationDate = new System.Windows.Forms.Label();
            this.txtCreationDate = new System.Windows.Forms.MyMaskedTextBox();
            this.lblSarResidDate = new System.Windows.Forms.Label();
            this.txtSarResidDate = new System.Windows.Forms.MyMaskedTextBox();
            this.lblValueTitle = new System.Windows.Forms.Label();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.lblIndexCh = new System.Windows.Forms.Label();
            this.txtIndexCh = new System.Windows.Forms.TextBox();
            this.lblValueWords = new System.Windows.Forms.Label();
            this.lblValue = new System.Windows.Forms.Label();
            this.lblRemind = new System.Windows.Forms.Label();
            this.txtRemind = new System.Windows.Forms.TextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.lblBranch = new System.Windows.Forms.Label();
            this.txtBranch = new System.Windows.Forms.TextBox();
            this.lblComment = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.lblState = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.MyButton();
            this.btnSaveNext = new System.Windows.Forms.MyButton();
            this.btnCansel = new System.Windows.Forms.MyButton();
            this.SuspendLayout();
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(230, 10);
            this.lblType.Name = "lblType";
            this.lblType.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblType.Size = new System.Drawing.Size(100, 22);
            this.lblType.TabIndex = 0;
            this.lblType.Text = "چک";
            // 
            // lblDP
            // 
            this.lblDP.AutoSize = true;
            this.lblDP.Location = new System.Drawing.Point(458, 44);
            this.lblDP.Name = "lblDP";
            this.lblDP.Size = new System.Drawing.Size(90, 22);
            this.lblDP.TabIndex = 1;
            this.lblDP.Text = "پرداخت کننده";
            // 
            // txtDP
            // 
            this.txtDP.Location = new System.Drawing.Point(272, 44);
            this.txtDP.Name = "txtDP";
            this.txtDP.Size = new System.Drawing.Size(180, 27);
            this.txtDP.TabIndex = 2;
            // 
            // lblCustomer
            // 
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Location = new System.Drawing.Point(206, 44);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Visible = false;
            this.lblCustomer.Size = new System.Drawing.Size(60, 22);
            this.lblCustomer.TabIndex = 3;
            this.lblCustomer.Text = "طرف حساب";
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.FormattingEnabled = true;
            this.cmbCustomer.Location = new System.Drawing.Point(20, 44);
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Visible = false;
            this.cmbCustomer.Size = new System.Drawing.Size(180, 27);
            this.cmbCustomer.TabIndex = 4;
            this.cmbCustomer.SelectedIndexChanged += new System.EventHandler(this.cmbCustomer_SelectedIndexChanged);
            // 
            // lblBank
            // 
            this.lblBank.AutoSize = true;
            this.lblBank.Location = new System.Drawing.Point(458, 78);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(90, 22);
            this.lblBank.TabIndex = 5;
            this.lblBank.Text = "بانک";
            // 
            // cmbChBank
            // 
            this.cmbChBank.FormattingEnabled = true;
            this.cmbChBank.Location = new System.Drawing.Point(272, 78);
            this.cmbChBank.Name = "cmbChBank";
            this.cmbChBank.AccessibleDescription = "بانک / دسته چک";
            this.cmbChBank.AccessibleName = "1";
            this.cmbChBank.Size = new System.Drawing.Size(180, 27);
            this.cmbChBank.TabIndex = 6;
            this.cmbChBank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbChBank_KeyDown);
            // 
            // lblCash
            // 
            this.lblCash.AutoSize = true;
            this.lblCash.Location = new System.Drawing.Point(206, 78);
            this.lblCash.Name = "lblCash";
            this.lblCash.Size = new System.Drawing.Size(60, 22);
            this.lblCash.TabIndex = 7;
            this.lblCash.Text = "صندوق";
            // 
            // cmbCash
            // 
            this.cmbCash.FormattingEnabled = true;
            this.cmbCash.Location = new System.Drawing.Point(20, 78);
            this.cmbCash.Name = "cmbCash";
            this.cmbCash.AccessibleDescription = "صندوق";
            this.cmbCash.AccessibleName = "1";
            this.cmbCash.Size = new System.Drawing.Size(180, 27);
            this.cmbCash.TabIndex = 8;
            // 
            // lblSerial
            // 
            this.lblSerial.AutoSize = true;
            this.lblSerial.Location = new System.Drawing.Point(458, 112);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(90, 22);
            this.lblSerial.TabIndex = 9;
            this.lblSerial.Text = "شماره سریال";
            // 
            // txtSerial
            // 
            this.txtSerial.Location = new System.Drawing.Point(272, 112);
            this.txtSerial.Name = "txtSerial";
            this.txtSerial.AccessibleDescription = "شماره سریال";
            this.txtSerial.AccessibleName = "1";
            this.txtSerial.Size = new System.Drawing.Size(180, 27);
            this.txtSerial.TabIndex = 10;
            // 
            // lblBankAccOther
            // 
            this.lblBankAccOther.AutoSize = true;
            this.lblBankAccOther.Location = new System.Drawing.Point(206, 112);
            this.lblBankAccOther.Name = "lblBankAccOther";
            this.lblBankAccOther.Size = new System.Drawing.Size(60, 22);
            this.lblBankAccOther.TabIndex = 11;
            this.lblBankAccOther.Text = "شماره حساب";
            // 
            // txtBankAccOther
            // 
            this.txtBankAccOther.Location = new System.Drawing.Point(20, 112);
            this.txtBankAccOther.Name = "txtBankAccOther";
            this.txtBankAccOther.Size = new System.Drawing.Size(180, 27);
            this.txtBankAccOther.TabIndex = 12;
            // 
            // lblCreationDate
            // 
            this.lblCreationDate.AutoSize = true;
            this.lblCreationDate.Location = new System.Drawing.Point(458, 146);
            this.lblCreationDate.Name = "lblCreationDate";
            this.lblCreationDate.Size = new System.Drawing.Size(90, 22);
            this.lblCreationDate.TabIndex = 13;
            this.lblCreationDate.Text = "تاریخ صدور";
            // 
            // txtCreationDate
            // 
            this.txtCreationDate.Mask = "0000/00/00";
            this.txtCreationDate.PromptChar = '-';
            this.txtCreationDate.Location = new System.Drawing.Point(272, 146);
            this.txtCreationDate.Name = "txtCreationDate";
            this.txtCreationDate.Size = new System.Drawing.Size(180, 27);
            this.txtCreationDate.TabIndex = 14;
            // 
            // lblSarResidDate
            // 
            this.lblSarResidDate.AutoSize = true;
            this.lblSarResidDate.Location = new System.Drawing.Point(206, 146);
            this.lblSarResidDate.Name = "lblSarResidDate";
            this.lblSarResidDate.Size = new System.Drawing.Size(60, 22);
            this.lblSarResidDate.TabIndex = 15;
            this.lblSarResidDate.Text = "سررسید";
            // 
            // txtSarResidDate
            // 
            this.txtSarResidDate.Mask = "0000/00/00";
            this.txtSarResidDate.PromptChar = '-';
            this.txtSarResidDate.Location = new System.Drawing.Point(20, 146);
            this.txtSarResidDate.Name = "txtSarResidDate";
            this.txtSarResidDate.Size = new System.Drawing.Size(180, 27);
            this.txtSarResidDate.TabIndex = 16;
            // 
            // lblValueTitle
            // 
            this.lblValueTitle.AutoSize = true;
            this.lblValueTitle.Location = new System.Drawing.Point(458, 180);
            this.lblValueTitle.Name = "lblValueTitle";
            this.lblValueTitle.Size = new System.Drawing.Size(90, 22);
            this.lblValueTitle.TabIndex = 17;
            this.lblValueTitle.Text = "مبلغ";
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(272, 180);
            this.txtValue.Name = "txtValue";
            this.txtValue.AccessibleDescription = "مبلغ";
            this.txtValue.AccessibleName = "1";
            this.txtValue.Size = new System.Drawing.Size(180, 27);
            this.txtValue.TabIndex = 18;
            this.txtValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtValue_KeyDown);
            this.txtValue.TextChanged += new System.EventHandler(this.txtValue_TextChanged);
            // 
            // lblIndexCh
            // 
            this.lblIndexCh.AutoSize = true;
            this.lblIndexCh.Location = new System.Drawing.Point(206, 180);
            this.lblIndexCh.Name = "lblIndexCh";
            this.lblIndexCh.Size = new System.Drawing.Size(60, 22);
            this.lblIndexCh.TabIndex = 19;
            this.lblIndexCh.Text = "شماره ردیف";
            // 
            // txtIndexCh
            // 
            this.txtIndexCh.Location = new System.Drawing.Point(20, 180);
            this.txtIndexCh.Name = "txtIndexCh";
            this.txtIndexCh.Size = new System.Drawing.Size(180, 27);
            this.txtIndexCh.TabIndex = 20;
            // 
            // lblValueWords
            // 
            this.lblValueWords.AutoSize = true;
            this.lblValueWords.Location = new System.Drawing.Point(458, 214);
            this.lblValueWords.Name = "lblValueWords";
            this.lblValueWords.Size = new System.Drawing.Size(90, 22);
            this.lblValueWords.TabIndex = 21;
            this.lblValueWords.Text = "به حروف";
            // 
            // lblValue
            // 
            this.lblValue.AutoSize = true;
            this.lblValue.Location = new System.Drawing.Point(32, 214);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(420, 22);
            this.lblValue.TabIndex = 22;
            this.lblValue.Text = "";
            // 
            // lblRemind
            // 
            this.lblRemind.AutoSize = true;
            this.lblRemind.Location = new System.Drawing.Point(458, 242);
            this.lblRemind.Name = "lblRemind";
            this.lblRemind.Size = new System.Drawing.Size(90, 22);
            this.lblRemind.TabIndex = 23;
            this.lblRemind.Text = "باقیمانده";
            // 
            // txtRemind
            // 
            this.txtRemind.Location = new System.Drawing.Point(272, 242);
            this.txtRemind.Name = "txtRemind";
            this.txtRemind.ReadOnly = true;
            this.txtRemind.Size = new System.Drawing.Size(180, 27);
            this.txtRemind.TabIndex = 24;
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(458, 276);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(90, 22);
            this.lblCity.TabIndex = 25;
            this.lblCity.Text = "شهر";
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(272, 276);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(180, 27);
            this.txtCity.TabIndex = 26;
            // 
            // lblBranch
            // 
            this.lblBranch.AutoSize = true;
            this.lblBranch.Location = new System.Drawing.Point(206, 276);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(60, 22);
            this.lblBranch.TabIndex = 27;
            this.lblBranch.Text = "شعبه";
            // 
            // txtBranch
            // 
            this.txtBranch.Location = new System.Drawing.Point(20, 276);
            this.txtBranch.Name = "txtBranch";
            this.txtBranch.Size = new System.Drawing.Size(180, 27);
            this.txtBranch.TabIndex = 28;
            // 
            // lblComment
            // 
            this.lblComment.AutoSize = true;
            this.lblComment.Location = new System.Drawing.Point(458, 310);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(90, 22);
            this.lblComment.TabIndex = 29;
            this.lblComment.Text = "توضیحات";
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(32, 310);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(420, 27);
            this.txtComment.TabIndex = 30;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(12, 340);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(530, 22);
            this.lblState.TabIndex = 31;
            this.lblState.Text = "";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(438, 368);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 32);
            this.btnSave.TabIndex = 32;
            this.btnSave.Text = "ثبت (F3)";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSaveNext
            // 
            this.btnSaveNext.Location = new System.Drawing.Point(322, 368);
            this.btnSaveNext.Name = "btnSaveNext";
            this.btnSaveNext.Size = new System.Drawing.Size(110, 32);
            this.btnSaveNext.TabIndex = 33;
            this.btnSaveNext.Text = "ثبت و چک بعدی";
            this.btnSaveNext.UseVisualStyleBackColor = false;
            this.btnSaveNext.Click += new System.EventHandler(this.btnSaveNext_Click);
            // 
            // btnCansel
            // 
            this.btnCansel.Location = new System.Drawing.Point(206, 368);
            this.btnCansel.Name = "btnCansel";
            this.btnCansel.Size = new System.Drawing.Size(110, 32);
            this.btnCansel.TabIndex = 34;
            this.btnCansel.Text = "انصراف";
            this.btnCansel.UseVisualStyleBackColor = false;
            this.btnCansel.Click += new System.EventHandler(this.btnCansel_Click);
            // 
            // FrmCheque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 414);
            this.Controls.Add(this.btnCansel);
            this.Controls.Add(this.btnSaveNext);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.txtBranch);
            this.Controls.Add(this.lblBranch);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.txtRemind);
            this.Controls.Add(this.lblRemind);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.lblValueWords);
            this.Controls.Add(this.txtIndexCh);
            this.Controls.Add(this.lblIndexCh);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.lblValueTitle);
            this.Controls.Add(this.txtSarResidDate);
            this.Controls.Add(this.lblSarResidDate);
            this.Controls.Add(this.txtCreationDate);
            this.Controls.Add(this.lblCreationDate);
            this.Controls.Add(this.txtBankAccOther);
            this.Controls.Add(this.lblBankAccOther);
            this.Controls.Add(this.txtSerial);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.cmbCash);
            this.Controls.Add(this.lblCash);
            this.Controls.Add(this.cmbChBank);
            this.Controls.Add(this.lblBank);
            this.Controls.Add(this.cmbCustomer);
            this.Controls.Add(this.lblCustomer);
            this.Controls.Add(this.txtDP);
            this.Controls.Add(this.lblDP);
            this.Controls.Add(this.lblType);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmCheque";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "چک";
            this.Load += new System.EventHandler(this.FrmCheque_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblDP;
        private System.Windows.Forms.TextBox txtDP;
        private System.Windows.Forms.Label lblCustomer;
        private System.Windows.Forms.ComboBox cmbCustomer;
        private System.Windows.Forms.Label lblBank;
        private System.Windows.Forms.ComboBox cmbChBank;
        private System.Windows.Forms.Label lblCash;
        private System.Windows.Forms.ComboBox cmbCash;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.TextBox txtSerial;
        private System.Windows.Forms.Label lblBankAccOther;
        private System.Windows.Forms.TextBox txtBankAccOther;
        private System.Windows.Forms.Label lblCreationDate;
        private System.Windows.Forms.MyMaskedTextBox txtCreationDate;
        private System.Windows.Forms.Label lblSarResidDate;
        private System.Windows.Forms.MyMaskedTextBox txtSarResidDate;
        private System.Windows.Forms.Label lblValueTitle;
        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.Label lblIndexCh;
        private System.Windows.Forms.TextBox txtIndexCh;
        private System.Windows.Forms.Label lblValueWords;
        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.Label lblRemind;
        private System.Windows.Forms.TextBox txtRemind;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.Label lblBranch;
        private System.Windows.Forms.TextBox txtBranch;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.TextBox txtComment;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.MyButton btnSaveNext;
        private System.Windows.Forms.MyButton btnCansel;
    }
}
