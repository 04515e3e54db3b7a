namespace View.Factor
{
    partial class FrmSelectTasvieType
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
            this.btnNaghd = new System.Windows.Forms.MyButton();
            this.btnKartkhan = new System.Windows.Forms.MyButton();
            this.btnNesie = new System.Windows.Forms.MyButton();
            this.btnPishrafte = new System.Windows.Forms.MyButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 5);
            this.label1.Size = new System.Drawing.Size(480, 28);
            this.label1.Text = "نوع تسویه فاکتور را انتخاب کنید";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Name = "label1";
            // 
            // btnNaghd
            // 
            this.btnNaghd.Location = new System.Drawing.Point(375, 50);
            this.btnNaghd.Size = new System.Drawing.Size(110, 35);
            this.btnNaghd.Text = "نقد";
            this.btnNaghd.Click += new System.EventHandler(this.btnNaghd_Click);
            this.btnNaghd.Name = "btnNaghd";
            this.btnNaghd.TabIndex = 0;
            // 
            // btnKartkhan
            // 
            this.btnKartkhan.Location = new System.Drawing.Point(255, 50);
            this.btnKartkhan.Size = new System.Drawing.Size(110, 35);
            this.btnKartkhan.Text = "کارتخوان";
            this.btnKartkhan.Click += new System.EventHandler(this.btnKartkhan_Click);
            this.btnKartkhan.Name = "btnKartkhan";
            this.btnKartkhan.TabIndex = 1;
            // 
            // btnNesie
            // 
            this.btnNesie.Location = new System.Drawing.Point(135, 50);
            this.btnNesie.Size = new System.Drawing.Size(110, 35);
            this.btnNesie.Text = "نسیه";
            this.btnNesie.Click += new System.EventHandler(this.btnNesie_Click);
            this.btnNesie.Name = "btnNesie";
            this.btnNesie.TabIndex = 2;
            // 
            // btnPishrafte
            // 
            this.btnPishrafte.Location = new System.Drawing.Point(15, 50);
            this.btnPishrafte.Size = new System.Drawing.Size(110, 35);
            this.btnPishrafte.Text = "پیشرفته";
            this.btnPishrafte.Click += new System.EventHandler(this.btnPishrafte_Click);
            this.btnPishrafte.Name = "btnPishrafte";
            this.btnPishrafte.TabIndex = 3;
            // 
            // FrmSelectTasvieType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(500, 120);
            this.Controls.Add(this.btnPishrafte);
            this.Controls.Add(this.btnNesie);
            this.Controls.Add(this.btnKartkhan);
            this.Controls.Add(this.btnNaghd);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectTasvieType";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نوع تسویه";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MyButton btnNaghd;
        private System.Windows.Forms.MyButton btnKartkhan;
        private System.Windows.Forms.MyButton btnNesie;
        private System.Windows.Forms.MyButton btnPishrafte;
    }
}
