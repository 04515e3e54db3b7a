namespace View.Customer
{
    partial class FrmCustomerEtebarat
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
            this.txtEtebarName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTasviyeDay = new System.Windows.Forms.TextBox();
            this.chIsActive = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.SuspendLayout();
            // 
            // LblHeader
            // 
            this.LblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblHeader.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LblHeader.Name = "LblHeader";
            this.LblHeader.Size = new System.Drawing.Size(420, 32);
            this.LblHeader.Text = "اعتبار طرف حساب";
            this.LblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 47);
            this.label1.Name = "label1";
            this.label1.Text = "نام اعتبار :";
            // 
            // txtEtebarName
            // 
            this.txtEtebarName.AccessibleDescription = "نام اعتبار";
            this.txtEtebarName.AccessibleName = "1";
            this.txtEtebarName.Location = new System.Drawing.Point(150, 44);
            this.txtEtebarName.Name = "txtEtebarName";
            this.txtEtebarName.Size = new System.Drawing.Size(190, 30);
            this.txtEtebarName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 83);
            this.label2.Name = "label2";
            this.label2.Text = "روز تسویه :";
            // 
            // txtTasviyeDay
            // 
            this.txtTasviyeDay.Location = new System.Drawing.Point(150, 80);
            this.txtTasviyeDay.Name = "txtTasviyeDay";
            this.txtTasviyeDay.Size = new System.Drawing.Size(80, 30);
            this.txtTasviyeDay.TabIndex = 1;
            // 
            // chIsActive
            // 
            this.chIsActive.AutoSize = true;
            this.chIsActive.Checked = true;
            this.chIsActive.Location = new System.Drawing.Point(150, 116);
            this.chIsActive.Name = "chIsActive";
            this.chIsActive.TabIndex = 2;
            this.chIsActive.Text = "فعال";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.ID = ((long)(-1));
            this.btnSave.Image = global::jalneTix.Properties.Resources.save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Location = new System.Drawing.Point(180, 150);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(105, 38);
            this.btnSave.TabIndex = 3;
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
            this.btnReturn.Location = new System.Drawing.Point(295, 150);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(105, 38);
            this.btnReturn.TabIndex = 4;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmCustomerEtebarat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(420, 200);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chIsActive);
            this.Controls.Add(this.txtTasviyeDay);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtEtebarName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LblHeader);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmCustomerEtebarat";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اعتبار طرف حساب";
            this.Load += new System.EventHandler(this.FrmCustomerEtebarat_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label LblHeader;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtEtebarName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtTasviyeDay;
        private System.Windows.Forms.CheckBox chIsActive;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.MyButton btnReturn;
    }
}

