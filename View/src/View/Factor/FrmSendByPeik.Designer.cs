namespace View.Factor
{
    partial class FrmSendByPeik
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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cmbPeik = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtDes = new System.Windows.Forms.TextBox();
            this.chSendSms = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(300, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 28);
            this.label1.Text = "پیک :";
            // 
            // cmbPeik
            // 
            this.cmbPeik.DisplayMember = "LNameFName";
            this.cmbPeik.ValueMember = "PersonnelCode";
            this.cmbPeik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPeik.Location = new System.Drawing.Point(15, 12);
            this.cmbPeik.Name = "cmbPeik";
            this.cmbPeik.Size = new System.Drawing.Size(280, 32);
            this.cmbPeik.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(300, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 28);
            this.label2.Text = "آدرس :";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(15, 52);
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(280, 60);
            this.txtAddress.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(300, 123);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 28);
            this.label3.Text = "کرایه پیک :";
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(15, 120);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(280, 31);
            this.txtPrice.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(300, 163);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 28);
            this.label4.Text = "توضیحات :";
            // 
            // txtDes
            // 
            this.txtDes.Location = new System.Drawing.Point(15, 160);
            this.txtDes.Name = "txtDes";
            this.txtDes.Size = new System.Drawing.Size(280, 31);
            this.txtDes.TabIndex = 3;
            // 
            // chSendSms
            // 
            this.chSendSms.Location = new System.Drawing.Point(15, 198);
            this.chSendSms.Name = "chSendSms";
            this.chSendSms.Size = new System.Drawing.Size(280, 30);
            this.chSendSms.TabIndex = 4;
            this.chSendSms.Text = "ارسال پیامک به پیک";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(175, 238);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(120, 35);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "ثبت و چاپ";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(15, 238);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(120, 35);
            this.btnReturn.TabIndex = 6;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmSendByPeik
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnReturn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(384, 286);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbPeik);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtDes);
            this.Controls.Add(this.chSendSms);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnReturn);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSendByPeik";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ارسال با پیک";
            this.Load += new System.EventHandler(this.FrmSendByPeik_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbPeik;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPrice;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtDes;
        private System.Windows.Forms.CheckBox chSendSms;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
