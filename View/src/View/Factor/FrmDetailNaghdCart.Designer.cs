namespace View.Factor
{
    partial class FrmDetailNaghdCart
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
            this.txtSum = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtTakhfif = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCart = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtNaghd = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(230, 15);
            this.label1.Size = new System.Drawing.Size(130, 28);
            this.label1.Text = "جمع فاکتور :";
            this.label1.Name = "label1";
            // 
            // txtSum
            // 
            this.txtSum.Location = new System.Drawing.Point(20, 12);
            this.txtSum.Size = new System.Drawing.Size(200, 31);
            this.txtSum.ReadOnly = true;
            this.txtSum.Name = "txtSum";
            this.txtSum.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(230, 55);
            this.label2.Size = new System.Drawing.Size(130, 28);
            this.label2.Text = "تخفیف :";
            this.label2.Name = "label2";
            // 
            // txtTakhfif
            // 
            this.txtTakhfif.Location = new System.Drawing.Point(20, 52);
            this.txtTakhfif.Size = new System.Drawing.Size(200, 31);
            this.txtTakhfif.Name = "txtTakhfif";
            this.txtTakhfif.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(230, 95);
            this.label3.Size = new System.Drawing.Size(130, 28);
            this.label3.Text = "کارت :";
            this.label3.Name = "label3";
            // 
            // txtCart
            // 
            this.txtCart.Location = new System.Drawing.Point(20, 92);
            this.txtCart.Size = new System.Drawing.Size(200, 31);
            this.txtCart.Name = "txtCart";
            this.txtCart.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(230, 135);
            this.label4.Size = new System.Drawing.Size(130, 28);
            this.label4.Text = "مبلغ نقد :";
            this.label4.Name = "label4";
            // 
            // txtNaghd
            // 
            this.txtNaghd.Location = new System.Drawing.Point(20, 132);
            this.txtNaghd.Size = new System.Drawing.Size(200, 31);
            this.txtNaghd.ReadOnly = true;
            this.txtNaghd.Name = "txtNaghd";
            this.txtNaghd.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(200, 185);
            this.btnSave.Size = new System.Drawing.Size(110, 35);
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 4;
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(20, 185);
            this.btnReturn.Size = new System.Drawing.Size(110, 35);
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.TabIndex = 5;
            // 
            // FrmDetailNaghdCart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(380, 240);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtNaghd);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtCart);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtTakhfif);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSum);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnReturn;
            this.Name = "FrmDetailNaghdCart";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پرداخت نقد و کارت";
            this.Load += new System.EventHandler(this.FrmDetailNaghdCart_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtSum;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtTakhfif;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCart;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtNaghd;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
