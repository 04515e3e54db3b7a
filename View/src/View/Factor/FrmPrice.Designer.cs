namespace View.Factor
{
    partial class FrmPrice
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
            this.lblPName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCustomerPrice = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.SuspendLayout();
            // 
            // lblPName
            // 
            this.lblPName.Location = new System.Drawing.Point(10, 10);
            this.lblPName.Size = new System.Drawing.Size(360, 28);
            this.lblPName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblPName.Name = "lblPName";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(230, 55);
            this.label1.Size = new System.Drawing.Size(130, 28);
            this.label1.Text = "قیمت واحد :";
            this.label1.Name = "label1";
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(20, 52);
            this.txtPrice.Size = new System.Drawing.Size(200, 31);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(230, 95);
            this.label2.Size = new System.Drawing.Size(130, 28);
            this.label2.Text = "قیمت مشتری :";
            this.label2.Name = "label2";
            // 
            // txtCustomerPrice
            // 
            this.txtCustomerPrice.Location = new System.Drawing.Point(20, 92);
            this.txtCustomerPrice.Size = new System.Drawing.Size(200, 31);
            this.txtCustomerPrice.Name = "txtCustomerPrice";
            this.txtCustomerPrice.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(200, 145);
            this.btnSave.Size = new System.Drawing.Size(110, 35);
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 2;
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(20, 145);
            this.btnReturn.Size = new System.Drawing.Size(110, 35);
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.TabIndex = 3;
            // 
            // FrmPrice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(380, 200);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtCustomerPrice);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblPName);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnReturn;
            this.Name = "FrmPrice";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تغییر قیمت";
            this.Load += new System.EventHandler(this.FrmPrice_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblPName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPrice;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtCustomerPrice;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
