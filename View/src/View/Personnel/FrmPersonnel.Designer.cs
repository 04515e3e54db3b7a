namespace View.Personnel
{
    partial class FrmPersonnel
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
            this.LblHeader = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPersonnelCodeManual = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbPersonnelType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtLName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtFatherName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtNationalCode = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTel = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtDarsad = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtDarsadBazaryab = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtSalary = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtBedBes = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtInsuranceNo = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtCartNum = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtHesabNum = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtShebaNum = new System.Windows.Forms.TextBox();
            this.chIsAndroid = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.SuspendLayout();
            // 
            // LblHeader
            // 
            this.LblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblHeader.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LblHeader.Name = "LblHeader";
            this.LblHeader.Size = new System.Drawing.Size(760, 32);
            this.LblHeader.Text = "تعریف پرسنل";
            this.LblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(390, 47);
            this.label1.Name = "label1";
            this.label1.Text = "کد پرسنلی :";
            // 
            // txtPersonnelCodeManual
            // 
            this.txtPersonnelCodeManual.AccessibleDescription = "کد پرسنلی";
            this.txtPersonnelCodeManual.AccessibleName = "1";
            this.txtPersonnelCodeManual.Location = new System.Drawing.Point(520, 44);
            this.txtPersonnelCodeManual.Name = "txtPersonnelCodeManual";
            this.txtPersonnelCodeManual.Size = new System.Drawing.Size(190, 30);
            this.txtPersonnelCodeManual.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(390, 83);
            this.label2.Name = "label2";
            this.label2.Text = "نوع پرسنل :";
            // 
            // cmbPersonnelType
            // 
            this.cmbPersonnelType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPersonnelType.FormattingEnabled = true;
            this.cmbPersonnelType.AccessibleDescription = "نوع پرسنل";
            this.cmbPersonnelType.AccessibleName = "1";
            this.cmbPersonnelType.Location = new System.Drawing.Point(520, 80);
            this.cmbPersonnelType.Name = "cmbPersonnelType";
            this.cmbPersonnelType.Size = new System.Drawing.Size(190, 30);
            this.cmbPersonnelType.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(390, 119);
            this.label3.Name = "label3";
            this.label3.Text = "نام خانوادگی :";
            // 
            // txtLName
            // 
            this.txtLName.AccessibleDescription = "نام خانوادگی";
            this.txtLName.AccessibleName = "1";
            this.txtLName.Location = new System.Drawing.Point(520, 116);
            this.txtLName.Name = "txtLName";
            this.txtLName.Size = new System.Drawing.Size(190, 30);
            this.txtLName.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(390, 155);
            this.label4.Name = "label4";
            this.label4.Text = "نام :";
            // 
            // txtFName
            // 
            this.txtFName.Location = new System.Drawing.Point(520, 152);
            this.txtFName.Name = "txtFName";
            this.txtFName.Size = new System.Drawing.Size(190, 30);
            this.txtFName.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(390, 191);
            this.label5.Name = "label5";
            this.label5.Text = "نام پدر :";
            // 
            // txtFatherName
            // 
            this.txtFatherName.Location = new System.Drawing.Point(520, 188);
            this.txtFatherName.Name = "txtFatherName";
            this.txtFatherName.Size = new System.Drawing.Size(190, 30);
            this.txtFatherName.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(390, 227);
            this.label6.Name = "label6";
            this.label6.Text = "کد ملی :";
            // 
            // txtNationalCode
            // 
            this.txtNationalCode.Location = new System.Drawing.Point(520, 224);
            this.txtNationalCode.Name = "txtNationalCode";
            this.txtNationalCode.Size = new System.Drawing.Size(190, 30);
            this.txtNationalCode.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(390, 263);
            this.label7.Name = "label7";
            this.label7.Text = "موبایل :";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(520, 260);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(190, 30);
            this.txtMobile.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(390, 299);
            this.label8.Name = "label8";
            this.label8.Text = "تلفن :";
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(520, 296);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(190, 30);
            this.txtTel.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(390, 335);
            this.label9.Name = "label9";
            this.label9.Text = "آدرس :";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(520, 332);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(190, 30);
            this.txtAddress.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 47);
            this.label10.Name = "label10";
            this.label10.Text = "درصد :";
            // 
            // txtDarsad
            // 
            this.txtDarsad.Location = new System.Drawing.Point(150, 44);
            this.txtDarsad.Name = "txtDarsad";
            this.txtDarsad.Size = new System.Drawing.Size(190, 30);
            this.txtDarsad.TabIndex = 20;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(20, 83);
            this.label11.Name = "label11";
            this.label11.Text = "درصد بازاریاب :";
            // 
            // txtDarsadBazaryab
            // 
            this.txtDarsadBazaryab.Location = new System.Drawing.Point(150, 80);
            this.txtDarsadBazaryab.Name = "txtDarsadBazaryab";
            this.txtDarsadBazaryab.Size = new System.Drawing.Size(190, 30);
            this.txtDarsadBazaryab.TabIndex = 21;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(20, 119);
            this.label12.Name = "label12";
            this.label12.Text = "حقوق :";
            // 
            // txtSalary
            // 
            this.txtSalary.Location = new System.Drawing.Point(150, 116);
            this.txtSalary.Name = "txtSalary";
            this.txtSalary.Size = new System.Drawing.Size(190, 30);
            this.txtSalary.TabIndex = 22;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(20, 155);
            this.label13.Name = "label13";
            this.label13.Text = "مانده اول دوره :";
            // 
            // txtBedBes
            // 
            this.txtBedBes.Location = new System.Drawing.Point(150, 152);
            this.txtBedBes.Name = "txtBedBes";
            this.txtBedBes.Size = new System.Drawing.Size(190, 30);
            this.txtBedBes.TabIndex = 23;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(20, 191);
            this.label14.Name = "label14";
            this.label14.Text = "شماره بیمه :";
            // 
            // txtInsuranceNo
            // 
            this.txtInsuranceNo.Location = new System.Drawing.Point(150, 188);
            this.txtInsuranceNo.Name = "txtInsuranceNo";
            this.txtInsuranceNo.Size = new System.Drawing.Size(190, 30);
            this.txtInsuranceNo.TabIndex = 24;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(20, 227);
            this.label15.Name = "label15";
            this.label15.Text = "شماره کارت :";
            // 
            // txtCartNum
            // 
            this.txtCartNum.Location = new System.Drawing.Point(150, 224);
            this.txtCartNum.Name = "txtCartNum";
            this.txtCartNum.Size = new System.Drawing.Size(190, 30);
            this.txtCartNum.TabIndex = 25;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(20, 263);
            this.label16.Name = "label16";
            this.label16.Text = "شماره حساب :";
            // 
            // txtHesabNum
            // 
            this.txtHesabNum.Location = new System.Drawing.Point(150, 260);
            this.txtHesabNum.Name = "txtHesabNum";
            this.txtHesabNum.Size = new System.Drawing.Size(190, 30);
            this.txtHesabNum.TabIndex = 26;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(20, 299);
            this.label17.Name = "label17";
            this.label17.Text = "شماره شبا :";
            // 
            // txtShebaNum
            // 
            this.txtShebaNum.Location = new System.Drawing.Point(150, 296);
            this.txtShebaNum.Name = "txtShebaNum";
            this.txtShebaNum.Size = new System.Drawing.Size(190, 30);
            this.txtShebaNum.TabIndex = 27;
            // 
            // chIsAndroid
            // 
            this.chIsAndroid.AutoSize = true;
            this.chIsAndroid.Location = new System.Drawing.Point(150, 336);
            this.chIsAndroid.Name = "chIsAndroid";
            this.chIsAndroid.TabIndex = 40;
            this.chIsAndroid.Text = "ورود از برنامه اندروید";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.ID = ((long)(-1));
            this.btnSave.Image = global::jalneTix.Properties.Resources.save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Location = new System.Drawing.Point(520, 380);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 40);
            this.btnSave.TabIndex = 41;
            this.btnSave.Text = "ذخیره (F3)";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturn.ID = ((long)(-1));
            this.btnReturn.Image = global::jalneTix.Properties.Resources._return;
            this.btnReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReturn.Location = new System.Drawing.Point(640, 380);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(110, 40);
            this.btnReturn.TabIndex = 42;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmPersonnel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(760, 430);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chIsAndroid);
            this.Controls.Add(this.txtShebaNum);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtHesabNum);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txtCartNum);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtInsuranceNo);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtBedBes);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtSalary);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtDarsadBazaryab);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtDarsad);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtTel);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtMobile);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtNationalCode);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtFatherName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtFName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtLName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbPersonnelType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPersonnelCodeManual);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LblHeader);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmPersonnel";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پرسنل";
            this.Load += new System.EventHandler(this.FrmPersonnel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LblHeader;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPersonnelCodeManual;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbPersonnelType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtLName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtFName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtFatherName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtNationalCode;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtMobile;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtTel;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtDarsad;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtDarsadBazaryab;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtSalary;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtBedBes;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtInsuranceNo;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtCartNum;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtHesabNum;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtShebaNum;
        private System.Windows.Forms.CheckBox chIsAndroid;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.MyButton btnReturn;
    }
}

