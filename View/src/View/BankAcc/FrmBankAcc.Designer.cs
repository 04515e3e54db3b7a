namespace View.BankAcc
{
    partial class FrmBankAcc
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
            this.lblBank = new System.Windows.Forms.Label();
            this.cmbBank = new System.Windows.Forms.ComboBox();
            this.lblAccNumber = new System.Windows.Forms.Label();
            this.txtAccNumber = new System.Windows.Forms.TextBox();
            this.lblCartNumber = new System.Windows.Forms.Label();
            this.txtCartNumber = new System.Windows.Forms.TextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.lblBranchName = new System.Windows.Forms.Label();
            this.txtBranchName = new System.Windows.Forms.TextBox();
            this.lblBranchNumber = new System.Windows.Forms.Label();
            this.txtBranchNumber = new System.Windows.Forms.TextBox();
            this.lblTel = new System.Windows.Forms.Label();
            this.txtTel = new System.Windows.Forms.TextBox();
            this.lblMojodi = new System.Windows.Forms.Label();
            this.txtMojodi = new System.Windows.Forms.TextBox();
            this.lblKarmozd = new System.Windows.Forms.Label();
            this.txtKarmozd = new System.Windows.Forms.TextBox();
            this.chIsPos = new System.Windows.Forms.CheckBox();
            this.chIsJari = new System.Windows.Forms.CheckBox();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.SuspendLayout();
            // 
            // lblBank
            // 
            this.lblBank.AutoSize = true;
            this.lblBank.Location = new System.Drawing.Point(538, 16);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(70, 22);
            this.lblBank.TabIndex = 0;
            this.lblBank.Text = "بانک";
            // 
            // cmbBank
            // 
            this.cmbBank.FormattingEnabled = true;
            this.cmbBank.Location = new System.Drawing.Point(332, 16);
            this.cmbBank.Name = "cmbBank";
            this.cmbBank.AccessibleDescription = "بانک";
            this.cmbBank.AccessibleName = "1";
            this.cmbBank.Size = new System.Drawing.Size(200, 27);
            this.cmbBank.TabIndex = 1;
            this.cmbBank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbBank_KeyDown);
            // 
            // lblAccNumber
            // 
            this.lblAccNumber.AutoSize = true;
            this.lblAccNumber.Location = new System.Drawing.Point(256, 16);
            this.lblAccNumber.Name = "lblAccNumber";
            this.lblAccNumber.Size = new System.Drawing.Size(70, 22);
            this.lblAccNumber.TabIndex = 2;
            this.lblAccNumber.Text = "شماره حساب";
            // 
            // txtAccNumber
            // 
            this.txtAccNumber.Location = new System.Drawing.Point(50, 16);
            this.txtAccNumber.Name = "txtAccNumber";
            this.txtAccNumber.AccessibleDescription = "شماره حساب";
            this.txtAccNumber.AccessibleName = "1";
            this.txtAccNumber.Size = new System.Drawing.Size(200, 27);
            this.txtAccNumber.TabIndex = 3;
            // 
            // lblCartNumber
            // 
            this.lblCartNumber.AutoSize = true;
            this.lblCartNumber.Location = new System.Drawing.Point(538, 50);
            this.lblCartNumber.Name = "lblCartNumber";
            this.lblCartNumber.Size = new System.Drawing.Size(70, 22);
            this.lblCartNumber.TabIndex = 4;
            this.lblCartNumber.Text = "شماره کارت";
            // 
            // txtCartNumber
            // 
            this.txtCartNumber.Location = new System.Drawing.Point(332, 50);
            this.txtCartNumber.Name = "txtCartNumber";
            this.txtCartNumber.Size = new System.Drawing.Size(200, 27);
            this.txtCartNumber.TabIndex = 5;
            // 
            // lblCity
            // 
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(256, 50);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(70, 22);
            this.lblCity.TabIndex = 6;
            this.lblCity.Text = "شهر";
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(50, 50);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(200, 27);
            this.txtCity.TabIndex = 7;
            // 
            // lblBranchName
            // 
            this.lblBranchName.AutoSize = true;
            this.lblBranchName.Location = new System.Drawing.Point(538, 84);
            this.lblBranchName.Name = "lblBranchName";
            this.lblBranchName.Size = new System.Drawing.Size(70, 22);
            this.lblBranchName.TabIndex = 8;
            this.lblBranchName.Text = "نام شعبه";
            // 
            // txtBranchName
            // 
            this.txtBranchName.Location = new System.Drawing.Point(332, 84);
            this.txtBranchName.Name = "txtBranchName";
            this.txtBranchName.Size = new System.Drawing.Size(200, 27);
            this.txtBranchName.TabIndex = 9;
            // 
            // lblBranchNumber
            // 
            this.lblBranchNumber.AutoSize = true;
            this.lblBranchNumber.Location = new System.Drawing.Point(256, 84);
            this.lblBranchNumber.Name = "lblBranchNumber";
            this.lblBranchNumber.Size = new System.Drawing.Size(70, 22);
            this.lblBranchNumber.TabIndex = 10;
            this.lblBranchNumber.Text = "کد شعبه";
            // 
            // txtBranchNumber
            // 
            this.txtBranchNumber.Location = new System.Drawing.Point(50, 84);
            this.txtBranchNumber.Name = "txtBranchNumber";
            this.txtBranchNumber.Size = new System.Drawing.Size(200, 27);
            this.txtBranchNumber.TabIndex = 11;
            // 
            // lblTel
            // 
            this.lblTel.AutoSize = true;
            this.lblTel.Location = new System.Drawing.Point(538, 118);
            this.lblTel.Name = "lblTel";
            this.lblTel.Size = new System.Drawing.Size(70, 22);
            this.lblTel.TabIndex = 12;
            this.lblTel.Text = "تلفن";
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(332, 118);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(200, 27);
            this.txtTel.TabIndex = 13;
            // 
            // lblMojodi
            // 
            this.lblMojodi.AutoSize = true;
            this.lblMojodi.Location = new System.Drawing.Point(256, 118);
            this.lblMojodi.Name = "lblMojodi";
            this.lblMojodi.Size = new System.Drawing.Size(70, 22);
            this.lblMojodi.TabIndex = 14;
            this.lblMojodi.Text = "موجودی اول";
            // 
            // txtMojodi
            // 
            this.txtMojodi.Location = new System.Drawing.Point(50, 118);
            this.txtMojodi.Name = "txtMojodi";
            this.txtMojodi.Size = new System.Drawing.Size(200, 27);
            this.txtMojodi.TabIndex = 15;
            // 
            // lblKarmozd
            // 
            this.lblKarmozd.AutoSize = true;
            this.lblKarmozd.Location = new System.Drawing.Point(538, 152);
            this.lblKarmozd.Name = "lblKarmozd";
            this.lblKarmozd.Size = new System.Drawing.Size(70, 22);
            this.lblKarmozd.TabIndex = 16;
            this.lblKarmozd.Text = "کارمزد";
            // 
            // txtKarmozd
            // 
            this.txtKarmozd.Location = new System.Drawing.Point(332, 152);
            this.txtKarmozd.Name = "txtKarmozd";
            this.txtKarmozd.Size = new System.Drawing.Size(200, 27);
            this.txtKarmozd.TabIndex = 17;
            // 
            // chIsPos
            // 
            this.chIsPos.Location = new System.Drawing.Point(196, 152);
            this.chIsPos.Name = "chIsPos";
            this.chIsPos.Size = new System.Drawing.Size(130, 27);
            this.chIsPos.TabIndex = 18;
            this.chIsPos.Text = "کارتخوان دارد";
            this.chIsPos.UseVisualStyleBackColor = true;
            // 
            // chIsJari
            // 
            this.chIsJari.Location = new System.Drawing.Point(60, 152);
            this.chIsJari.Name = "chIsJari";
            this.chIsJari.Size = new System.Drawing.Size(130, 27);
            this.chIsJari.TabIndex = 19;
            this.chIsJari.Text = "حساب جاری";
            this.chIsJari.UseVisualStyleBackColor = true;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(538, 186);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(70, 22);
            this.lblAddress.TabIndex = 20;
            this.lblAddress.Text = "آدرس";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(56, 186);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(476, 27);
            this.txtAddress.TabIndex = 21;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(508, 286);
            this.btnSave.Name = "btnSave";
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Size = new System.Drawing.Size(100, 32);
            this.btnSave.TabIndex = 22;
            this.btnSave.Text = "ثبت";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(402, 286);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReturn.Size = new System.Drawing.Size(100, 32);
            this.btnReturn.TabIndex = 23;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmBankAcc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 330);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.chIsJari);
            this.Controls.Add(this.chIsPos);
            this.Controls.Add(this.txtKarmozd);
            this.Controls.Add(this.lblKarmozd);
            this.Controls.Add(this.txtMojodi);
            this.Controls.Add(this.lblMojodi);
            this.Controls.Add(this.txtTel);
            this.Controls.Add(this.lblTel);
            this.Controls.Add(this.txtBranchNumber);
            this.Controls.Add(this.lblBranchNumber);
            this.Controls.Add(this.txtBranchName);
            this.Controls.Add(this.lblBranchName);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.txtCartNumber);
            this.Controls.Add(this.lblCartNumber);
            this.Controls.Add(this.txtAccNumber);
            this.Controls.Add(this.lblAccNumber);
            this.Controls.Add(this.cmbBank);
            this.Controls.Add(this.lblBank);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmBankAcc";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "حساب بانکی";
            this.Load += new System.EventHandler(this.FrmBankAcc_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblBank;
        private System.Windows.Forms.ComboBox cmbBank;
        private System.Windows.Forms.Label lblAccNumber;
        private System.Windows.Forms.TextBox txtAccNumber;
        private System.Windows.Forms.Label lblCartNumber;
        private System.Windows.Forms.TextBox txtCartNumber;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.Label lblBranchName;
        private System.Windows.Forms.TextBox txtBranchName;
        private System.Windows.Forms.Label lblBranchNumber;
        private System.Windows.Forms.TextBox txtBranchNumber;
        private System.Windows.Forms.Label lblTel;
        private System.Windows.Forms.TextBox txtTel;
        private System.Windows.Forms.Label lblMojodi;
        private System.Windows.Forms.TextBox txtMojodi;
        private System.Windows.Forms.Label lblKarmozd;
        private System.Windows.Forms.TextBox txtKarmozd;
        private System.Windows.Forms.CheckBox chIsPos;
        private System.Windows.Forms.CheckBox chIsJari;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
