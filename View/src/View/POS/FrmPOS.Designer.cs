namespace View.POS
{
    partial class FrmPOS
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbBankAcc = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbCommunicationType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSerialId = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTerminalId = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAcceptorId = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPass = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtIpAddress = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtLanPort = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtComPort = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Size = new System.Drawing.Size(450, 30);
            this.panel1.Name = "panel1";
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Size = new System.Drawing.Size(448, 28);
            this.lblTitle.Text = "مشخصات کارتخوان";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitle.Name = "lblTitle";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 48);
            this.label1.Text = "حساب بانکی :";
            this.label1.Name = "label1";
            // 
            // cmbBankAcc
            // 
            this.cmbBankAcc.AccessibleDescription = "حساب بانکی";
            this.cmbBankAcc.AccessibleName = "1";
            this.cmbBankAcc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBankAcc.FormattingEnabled = true;
            this.cmbBankAcc.Location = new System.Drawing.Point(130, 45);
            this.cmbBankAcc.Size = new System.Drawing.Size(300, 31);
            this.cmbBankAcc.TabIndex = 0;
            this.cmbBankAcc.Name = "cmbBankAcc";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 86);
            this.label2.Text = "نوع ارتباط :";
            this.label2.Name = "label2";
            // 
            // cmbCommunicationType
            // 
            this.cmbCommunicationType.AccessibleDescription = "نوع ارتباط";
            this.cmbCommunicationType.AccessibleName = "1";
            this.cmbCommunicationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCommunicationType.FormattingEnabled = true;
            this.cmbCommunicationType.Location = new System.Drawing.Point(130, 83);
            this.cmbCommunicationType.Size = new System.Drawing.Size(300, 31);
            this.cmbCommunicationType.TabIndex = 1;
            this.cmbCommunicationType.Name = "cmbCommunicationType";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 124);
            this.label3.Text = "شماره سریال :";
            this.label3.Name = "label3";
            // 
            // txtSerialId
            // 
            this.txtSerialId.Location = new System.Drawing.Point(130, 121);
            this.txtSerialId.Size = new System.Drawing.Size(300, 30);
            this.txtSerialId.TabIndex = 2;
            this.txtSerialId.Name = "txtSerialId";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 162);
            this.label4.Text = "شماره پایانه :";
            this.label4.Name = "label4";
            // 
            // txtTerminalId
            // 
            this.txtTerminalId.Location = new System.Drawing.Point(130, 159);
            this.txtTerminalId.Size = new System.Drawing.Size(300, 30);
            this.txtTerminalId.TabIndex = 3;
            this.txtTerminalId.Name = "txtTerminalId";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 200);
            this.label5.Text = "شماره پذیرنده :";
            this.label5.Name = "label5";
            // 
            // txtAcceptorId
            // 
            this.txtAcceptorId.Location = new System.Drawing.Point(130, 197);
            this.txtAcceptorId.Size = new System.Drawing.Size(300, 30);
            this.txtAcceptorId.TabIndex = 4;
            this.txtAcceptorId.Name = "txtAcceptorId";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 238);
            this.label6.Text = "رمز :";
            this.label6.Name = "label6";
            // 
            // txtPass
            // 
            this.txtPass.Location = new System.Drawing.Point(130, 235);
            this.txtPass.Size = new System.Drawing.Size(300, 30);
            this.txtPass.TabIndex = 5;
            this.txtPass.Name = "txtPass";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 276);
            this.label7.Text = "آدرس IP :";
            this.label7.Name = "label7";
            // 
            // txtIpAddress
            // 
            this.txtIpAddress.Location = new System.Drawing.Point(130, 273);
            this.txtIpAddress.Size = new System.Drawing.Size(300, 30);
            this.txtIpAddress.TabIndex = 6;
            this.txtIpAddress.Name = "txtIpAddress";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 314);
            this.label8.Text = "پورت شبکه :";
            this.label8.Name = "label8";
            // 
            // txtLanPort
            // 
            this.txtLanPort.Location = new System.Drawing.Point(130, 311);
            this.txtLanPort.Size = new System.Drawing.Size(300, 30);
            this.txtLanPort.TabIndex = 7;
            this.txtLanPort.Name = "txtLanPort";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 352);
            this.label9.Text = "پورت سریال :";
            this.label9.Name = "label9";
            // 
            // txtComPort
            // 
            this.txtComPort.Location = new System.Drawing.Point(130, 349);
            this.txtComPort.Size = new System.Drawing.Size(300, 30);
            this.txtComPort.TabIndex = 8;
            this.txtComPort.Name = "txtComPort";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnSave.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.ID = -1L;
            this.btnSave.Location = new System.Drawing.Point(130, 392);
            this.btnSave.Size = new System.Drawing.Size(90, 40);
            this.btnSave.Text = "ثبت";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.TabIndex = 9;
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturn.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnReturn.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = -1L;
            this.btnReturn.Location = new System.Drawing.Point(225, 392);
            this.btnReturn.Size = new System.Drawing.Size(90, 40);
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.TabIndex = 10;
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmPOS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(450, 470);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtComPort);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtLanPort);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtIpAddress);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtPass);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtAcceptorId);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtTerminalId);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtSerialId);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbCommunicationType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbBankAcc);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmPOS";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "کارتخوان";
            this.Load += new System.EventHandler(this.FrmPOS_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbBankAcc;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbCommunicationType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSerialId;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtTerminalId;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtAcceptorId;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtPass;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtIpAddress;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtLanPort;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtComPort;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
