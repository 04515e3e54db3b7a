namespace View.Global
{
    partial class FrmBranch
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
            this.txtBranchCodeManual = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBranchName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSummeryName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtIp = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtManagement = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtTel = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.chIsActive = new System.Windows.Forms.CheckBox();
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
            this.panel1.Size = new System.Drawing.Size(470, 30);
            this.panel1.Name = "panel1";
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Size = new System.Drawing.Size(468, 28);
            this.lblTitle.Text = "مشخصات شعبه";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitle.Name = "lblTitle";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 48);
            this.label1.Text = "کد شعبه :";
            this.label1.Name = "label1";
            // 
            // txtBranchCodeManual
            // 
            this.txtBranchCodeManual.AccessibleDescription = "کد شعبه";
            this.txtBranchCodeManual.AccessibleName = "1";
            this.txtBranchCodeManual.Location = new System.Drawing.Point(120, 45);
            this.txtBranchCodeManual.Size = new System.Drawing.Size(330, 30);
            this.txtBranchCodeManual.TabIndex = 0;
            this.txtBranchCodeManual.Name = "txtBranchCodeManual";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 86);
            this.label2.Text = "نام شعبه :";
            this.label2.Name = "label2";
            // 
            // txtBranchName
            // 
            this.txtBranchName.AccessibleDescription = "نام شعبه";
            this.txtBranchName.AccessibleName = "1";
            this.txtBranchName.Location = new System.Drawing.Point(120, 83);
            this.txtBranchName.Size = new System.Drawing.Size(330, 30);
            this.txtBranchName.TabIndex = 1;
            this.txtBranchName.Name = "txtBranchName";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 124);
            this.label3.Text = "نام خلاصه :";
            this.label3.Name = "label3";
            // 
            // txtSummeryName
            // 
            this.txtSummeryName.Location = new System.Drawing.Point(120, 121);
            this.txtSummeryName.Size = new System.Drawing.Size(330, 30);
            this.txtSummeryName.TabIndex = 2;
            this.txtSummeryName.Name = "txtSummeryName";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 162);
            this.label4.Text = "آدرس IP :";
            this.label4.Name = "label4";
            // 
            // txtIp
            // 
            this.txtIp.Location = new System.Drawing.Point(120, 159);
            this.txtIp.Size = new System.Drawing.Size(330, 30);
            this.txtIp.TabIndex = 3;
            this.txtIp.Name = "txtIp";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 200);
            this.label5.Text = "مدیر :";
            this.label5.Name = "label5";
            // 
            // txtManagement
            // 
            this.txtManagement.Location = new System.Drawing.Point(120, 197);
            this.txtManagement.Size = new System.Drawing.Size(330, 30);
            this.txtManagement.TabIndex = 4;
            this.txtManagement.Name = "txtManagement";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 238);
            this.label6.Text = "تلفن :";
            this.label6.Name = "label6";
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(120, 235);
            this.txtTel.Size = new System.Drawing.Size(330, 30);
            this.txtTel.TabIndex = 5;
            this.txtTel.Name = "txtTel";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 276);
            this.label7.Text = "آدرس :";
            this.label7.Name = "label7";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(120, 273);
            this.txtAddress.Size = new System.Drawing.Size(330, 30);
            this.txtAddress.TabIndex = 6;
            this.txtAddress.Name = "txtAddress";
            // 
            // chIsActive
            // 
            this.chIsActive.AutoSize = true;
            this.chIsActive.Location = new System.Drawing.Point(120, 311);
            this.chIsActive.Text = "فعال";
            this.chIsActive.UseVisualStyleBackColor = true;
            this.chIsActive.TabIndex = 7;
            this.chIsActive.Name = "chIsActive";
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
            this.btnSave.Location = new System.Drawing.Point(135, 351);
            this.btnSave.Size = new System.Drawing.Size(90, 40);
            this.btnSave.Text = "ثبت";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.TabIndex = 8;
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
            this.btnReturn.Location = new System.Drawing.Point(230, 351);
            this.btnReturn.Size = new System.Drawing.Size(90, 40);
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.TabIndex = 9;
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmBranch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(470, 420);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chIsActive);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtTel);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtManagement);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtIp);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtSummeryName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtBranchName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtBranchCodeManual);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmBranch";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "شعبه";
            this.Load += new System.EventHandler(this.FrmBranch_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtBranchCodeManual;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtBranchName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSummeryName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtIp;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtManagement;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtTel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.CheckBox chIsActive;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
