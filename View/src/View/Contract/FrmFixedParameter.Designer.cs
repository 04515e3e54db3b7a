namespace View.Contract
{
    partial class FrmFixedParameter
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
            this.txtYear = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtHoursInMonth = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDayInMonth = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtEzafe1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtEzafe2 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtAbstract = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMorkhasi = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTravel1 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtTravel2 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtInsuPayed = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtBonPayed = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtChildPayed = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtHomePayed = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtAelePayed = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.SuspendLayout();
            // 
            // LblHeader
            // 
            this.LblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblHeader.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LblHeader.Name = "LblHeader";
            this.LblHeader.Size = new System.Drawing.Size(700, 32);
            this.LblHeader.Text = "پارامترهای ثابت قرارداد";
            this.LblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(370, 47);
            this.label1.Name = "label1";
            this.label1.Text = "سال :";
            // 
            // txtYear
            // 
            this.txtYear.AccessibleDescription = "سال";
            this.txtYear.AccessibleName = "1";
            this.txtYear.Location = new System.Drawing.Point(520, 44);
            this.txtYear.Name = "txtYear";
            this.txtYear.Size = new System.Drawing.Size(150, 30);
            this.txtYear.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(370, 83);
            this.label2.Name = "label2";
            this.label2.Text = "ساعت موظفی ماه :";
            // 
            // txtHoursInMonth
            // 
            this.txtHoursInMonth.Location = new System.Drawing.Point(520, 80);
            this.txtHoursInMonth.Name = "txtHoursInMonth";
            this.txtHoursInMonth.Size = new System.Drawing.Size(150, 30);
            this.txtHoursInMonth.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(370, 119);
            this.label3.Name = "label3";
            this.label3.Text = "روزهای ماه :";
            // 
            // txtDayInMonth
            // 
            this.txtDayInMonth.Location = new System.Drawing.Point(520, 116);
            this.txtDayInMonth.Name = "txtDayInMonth";
            this.txtDayInMonth.Size = new System.Drawing.Size(150, 30);
            this.txtDayInMonth.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(370, 155);
            this.label4.Name = "label4";
            this.label4.Text = "اضافه کاری :";
            // 
            // txtEzafe1
            // 
            this.txtEzafe1.Location = new System.Drawing.Point(520, 152);
            this.txtEzafe1.Name = "txtEzafe1";
            this.txtEzafe1.Size = new System.Drawing.Size(150, 30);
            this.txtEzafe1.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(370, 191);
            this.label5.Name = "label5";
            this.label5.Text = "اضافه کاری 2 :";
            // 
            // txtEzafe2
            // 
            this.txtEzafe2.Location = new System.Drawing.Point(520, 188);
            this.txtEzafe2.Name = "txtEzafe2";
            this.txtEzafe2.Size = new System.Drawing.Size(150, 30);
            this.txtEzafe2.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(370, 227);
            this.label6.Name = "label6";
            this.label6.Text = "غیبت :";
            // 
            // txtAbstract
            // 
            this.txtAbstract.Location = new System.Drawing.Point(520, 224);
            this.txtAbstract.Name = "txtAbstract";
            this.txtAbstract.Size = new System.Drawing.Size(150, 30);
            this.txtAbstract.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(370, 263);
            this.label7.Name = "label7";
            this.label7.Text = "مرخصی :";
            // 
            // txtMorkhasi
            // 
            this.txtMorkhasi.Location = new System.Drawing.Point(520, 260);
            this.txtMorkhasi.Name = "txtMorkhasi";
            this.txtMorkhasi.Size = new System.Drawing.Size(150, 30);
            this.txtMorkhasi.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 47);
            this.label8.Name = "label8";
            this.label8.Text = "ایاب و ذهاب 1 :";
            // 
            // txtTravel1
            // 
            this.txtTravel1.Location = new System.Drawing.Point(170, 44);
            this.txtTravel1.Name = "txtTravel1";
            this.txtTravel1.Size = new System.Drawing.Size(150, 30);
            this.txtTravel1.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 83);
            this.label9.Name = "label9";
            this.label9.Text = "ایاب و ذهاب 2 :";
            // 
            // txtTravel2
            // 
            this.txtTravel2.Location = new System.Drawing.Point(170, 80);
            this.txtTravel2.Name = "txtTravel2";
            this.txtTravel2.Size = new System.Drawing.Size(150, 30);
            this.txtTravel2.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 119);
            this.label10.Name = "label10";
            this.label10.Text = "بیمه :";
            // 
            // txtInsuPayed
            // 
            this.txtInsuPayed.Location = new System.Drawing.Point(170, 116);
            this.txtInsuPayed.Name = "txtInsuPayed";
            this.txtInsuPayed.Size = new System.Drawing.Size(150, 30);
            this.txtInsuPayed.TabIndex = 9;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(20, 155);
            this.label11.Name = "label11";
            this.label11.Text = "بن :";
            // 
            // txtBonPayed
            // 
            this.txtBonPayed.Location = new System.Drawing.Point(170, 152);
            this.txtBonPayed.Name = "txtBonPayed";
            this.txtBonPayed.Size = new System.Drawing.Size(150, 30);
            this.txtBonPayed.TabIndex = 10;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(20, 191);
            this.label12.Name = "label12";
            this.label12.Text = "حق اولاد :";
            // 
            // txtChildPayed
            // 
            this.txtChildPayed.Location = new System.Drawing.Point(170, 188);
            this.txtChildPayed.Name = "txtChildPayed";
            this.txtChildPayed.Size = new System.Drawing.Size(150, 30);
            this.txtChildPayed.TabIndex = 11;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(20, 227);
            this.label13.Name = "label13";
            this.label13.Text = "حق مسکن :";
            // 
            // txtHomePayed
            // 
            this.txtHomePayed.Location = new System.Drawing.Point(170, 224);
            this.txtHomePayed.Name = "txtHomePayed";
            this.txtHomePayed.Size = new System.Drawing.Size(150, 30);
            this.txtHomePayed.TabIndex = 12;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(20, 263);
            this.label14.Name = "label14";
            this.label14.Text = "حق عائله مندی :";
            // 
            // txtAelePayed
            // 
            this.txtAelePayed.Location = new System.Drawing.Point(170, 260);
            this.txtAelePayed.Name = "txtAelePayed";
            this.txtAelePayed.Size = new System.Drawing.Size(150, 30);
            this.txtAelePayed.TabIndex = 13;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.ID = ((long)(-1));
            this.btnSave.Image = global::jalneTix.Properties.Resources.save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Location = new System.Drawing.Point(460, 300);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 40);
            this.btnSave.TabIndex = 20;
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
            this.btnReturn.Location = new System.Drawing.Point(580, 300);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(110, 40);
            this.btnReturn.TabIndex = 21;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmFixedParameter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(700, 350);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtAelePayed);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtHomePayed);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtChildPayed);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtBonPayed);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtInsuPayed);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtTravel2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtTravel1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtMorkhasi);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtAbstract);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtEzafe2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtEzafe1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtDayInMonth);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtHoursInMonth);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtYear);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LblHeader);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmFixedParameter";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پارامترهای ثابت";
            this.Load += new System.EventHandler(this.FrmFixedParameter_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LblHeader;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtYear;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtHoursInMonth;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtDayInMonth;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtEzafe1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtEzafe2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtAbstract;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtMorkhasi;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtTravel1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtTravel2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtInsuPayed;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtBonPayed;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtChildPayed;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtHomePayed;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtAelePayed;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.MyButton btnReturn;
    }
}

