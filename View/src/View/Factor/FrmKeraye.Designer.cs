namespace View.Factor
{
    partial class FrmKeraye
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
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.chAddFinalPrice = new System.Windows.Forms.CheckBox();
            this.chAddPrice = new System.Windows.Forms.CheckBox();
            this.chKerayePart = new System.Windows.Forms.CheckBox();
            this.chIsHazine = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(230, 15);
            this.label1.Size = new System.Drawing.Size(130, 28);
            this.label1.Text = "مبلغ کرایه :";
            this.label1.Name = "label1";
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(20, 12);
            this.txtPrice.Size = new System.Drawing.Size(200, 31);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.TabIndex = 0;
            // 
            // chAddFinalPrice
            // 
            this.chAddFinalPrice.Location = new System.Drawing.Point(20, 50);
            this.chAddFinalPrice.Size = new System.Drawing.Size(340, 30);
            this.chAddFinalPrice.Text = "افزودن کرایه به قیمت تمام شده کالا";
            this.chAddFinalPrice.Name = "chAddFinalPrice";
            this.chAddFinalPrice.TabIndex = 1;
            // 
            // chAddPrice
            // 
            this.chAddPrice.Location = new System.Drawing.Point(20, 82);
            this.chAddPrice.Size = new System.Drawing.Size(340, 30);
            this.chAddPrice.Text = "افزودن کرایه به مبلغ فاکتور";
            this.chAddPrice.Name = "chAddPrice";
            this.chAddPrice.TabIndex = 2;
            // 
            // chKerayePart
            // 
            this.chKerayePart.Location = new System.Drawing.Point(20, 114);
            this.chKerayePart.Size = new System.Drawing.Size(340, 30);
            this.chKerayePart.Text = "تقسیم کرایه بر تعداد اقلام";
            this.chKerayePart.Name = "chKerayePart";
            this.chKerayePart.TabIndex = 3;
            // 
            // chIsHazine
            // 
            this.chIsHazine.Location = new System.Drawing.Point(20, 146);
            this.chIsHazine.Size = new System.Drawing.Size(340, 30);
            this.chIsHazine.Text = "ثبت کرایه به عنوان هزینه";
            this.chIsHazine.Name = "chIsHazine";
            this.chIsHazine.TabIndex = 4;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(200, 195);
            this.btnSave.Size = new System.Drawing.Size(110, 35);
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 5;
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(20, 195);
            this.btnReturn.Size = new System.Drawing.Size(110, 35);
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.TabIndex = 6;
            // 
            // FrmKeraye
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(380, 250);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chIsHazine);
            this.Controls.Add(this.chKerayePart);
            this.Controls.Add(this.chAddPrice);
            this.Controls.Add(this.chAddFinalPrice);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnReturn;
            this.Name = "FrmKeraye";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "کرایه";
            this.Load += new System.EventHandler(this.FrmKeraye_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPrice;
        private System.Windows.Forms.CheckBox chAddFinalPrice;
        private System.Windows.Forms.CheckBox chAddPrice;
        private System.Windows.Forms.CheckBox chKerayePart;
        private System.Windows.Forms.CheckBox chIsHazine;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
