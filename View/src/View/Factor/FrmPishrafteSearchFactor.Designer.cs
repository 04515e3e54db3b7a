namespace View.Factor
{
    partial class FrmPishrafteSearchFactor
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
            this.txtName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFromCode = new System.Windows.Forms.TextBox();
            this.txtToCode = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFromPrice = new System.Windows.Forms.TextBox();
            this.txtToPrice = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(260, 15);
            this.label1.Size = new System.Drawing.Size(130, 28);
            this.label1.Text = "طرف حساب :";
            this.label1.Name = "label1";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(20, 12);
            this.txtName.Size = new System.Drawing.Size(230, 31);
            this.txtName.Name = "txtName";
            this.txtName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(260, 55);
            this.label2.Size = new System.Drawing.Size(130, 28);
            this.label2.Text = "کد فاکتور از :";
            this.label2.Name = "label2";
            // 
            // txtFromCode
            // 
            this.txtFromCode.Location = new System.Drawing.Point(140, 52);
            this.txtFromCode.Size = new System.Drawing.Size(110, 31);
            this.txtFromCode.Name = "txtFromCode";
            this.txtFromCode.TabIndex = 1;
            // 
            // txtToCode
            // 
            this.txtToCode.Location = new System.Drawing.Point(20, 52);
            this.txtToCode.Size = new System.Drawing.Size(110, 31);
            this.txtToCode.Name = "txtToCode";
            this.txtToCode.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(260, 95);
            this.label3.Size = new System.Drawing.Size(130, 28);
            this.label3.Text = "مبلغ از :";
            this.label3.Name = "label3";
            // 
            // txtFromPrice
            // 
            this.txtFromPrice.Location = new System.Drawing.Point(140, 92);
            this.txtFromPrice.Size = new System.Drawing.Size(110, 31);
            this.txtFromPrice.Name = "txtFromPrice";
            this.txtFromPrice.TabIndex = 3;
            // 
            // txtToPrice
            // 
            this.txtToPrice.Location = new System.Drawing.Point(20, 92);
            this.txtToPrice.Size = new System.Drawing.Size(110, 31);
            this.txtToPrice.Name = "txtToPrice";
            this.txtToPrice.TabIndex = 4;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(150, 150);
            this.btnSearch.Size = new System.Drawing.Size(110, 32);
            this.btnSearch.Text = "جستجو";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.TabIndex = 5;
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(20, 150);
            this.btnReturn.Size = new System.Drawing.Size(110, 32);
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.TabIndex = 6;
            // 
            // FrmPishrafteSearchFactor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(400, 250);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.txtToPrice);
            this.Controls.Add(this.txtFromPrice);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtToCode);
            this.Controls.Add(this.txtFromCode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.AcceptButton = this.btnSearch;
            this.CancelButton = this.btnReturn;
            this.Name = "FrmPishrafteSearchFactor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "جستجوی پیشرفته";
            this.Load += new System.EventHandler(this.FrmPishrafteSearchFactor_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtFromCode;
        private System.Windows.Forms.TextBox txtToCode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtFromPrice;
        private System.Windows.Forms.TextBox txtToPrice;
        private System.Windows.Forms.MyButton btnSearch;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
