namespace View.Global
{
    partial class FrmKasriEzafat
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
            this.lblDate = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblDaryaftiCash = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblDaryaftiCart = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtKasri = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtEzafat = new System.Windows.Forms.TextBox();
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
            this.panel1.Size = new System.Drawing.Size(430, 30);
            this.panel1.Name = "panel1";
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Size = new System.Drawing.Size(428, 28);
            this.lblTitle.Text = "ثبت کسری و اضافات صندوق";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitle.Name = "lblTitle";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 48);
            this.label1.Text = "تاریخ :";
            this.label1.Name = "label1";
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(150, 48);
            this.lblDate.Text = "";
            this.lblDate.Name = "lblDate";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 83);
            this.label2.Text = "دریافت نقدی :";
            this.label2.Name = "label2";
            // 
            // lblDaryaftiCash
            // 
            this.lblDaryaftiCash.AutoSize = true;
            this.lblDaryaftiCash.Location = new System.Drawing.Point(150, 83);
            this.lblDaryaftiCash.Text = "0";
            this.lblDaryaftiCash.Name = "lblDaryaftiCash";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 118);
            this.label3.Text = "دریافت کارتخوان :";
            this.label3.Name = "label3";
            // 
            // lblDaryaftiCart
            // 
            this.lblDaryaftiCart.AutoSize = true;
            this.lblDaryaftiCart.Location = new System.Drawing.Point(150, 118);
            this.lblDaryaftiCart.Text = "0";
            this.lblDaryaftiCart.Name = "lblDaryaftiCart";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 153);
            this.label4.Text = "کسری :";
            this.label4.Name = "label4";
            // 
            // txtKasri
            // 
            this.txtKasri.Location = new System.Drawing.Point(150, 150);
            this.txtKasri.Size = new System.Drawing.Size(200, 30);
            this.txtKasri.TabIndex = 0;
            this.txtKasri.Name = "txtKasri";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 193);
            this.label5.Text = "اضافات :";
            this.label5.Name = "label5";
            // 
            // txtEzafat
            // 
            this.txtEzafat.Location = new System.Drawing.Point(150, 190);
            this.txtEzafat.Size = new System.Drawing.Size(200, 30);
            this.txtEzafat.TabIndex = 1;
            this.txtEzafat.Name = "txtEzafat";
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
            this.btnSave.Location = new System.Drawing.Point(120, 245);
            this.btnSave.Size = new System.Drawing.Size(90, 40);
            this.btnSave.Text = "ثبت";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.TabIndex = 2;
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
            this.btnReturn.Location = new System.Drawing.Point(215, 245);
            this.btnReturn.Size = new System.Drawing.Size(90, 40);
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.TabIndex = 3;
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmKasriEzafat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(430, 330);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtEzafat);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtKasri);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblDaryaftiCart);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblDaryaftiCash);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmKasriEzafat";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "کسری و اضافات";
            this.Load += new System.EventHandler(this.FrmKasriEzafat_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblDaryaftiCash;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblDaryaftiCart;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtKasri;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtEzafat;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
