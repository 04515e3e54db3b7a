namespace View.Factor
{
    partial class FrmSelectStatus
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
            this.btnSabtShod = new System.Windows.Forms.MyButton();
            this.btnDarhalAmadeSazi = new System.Windows.Forms.MyButton();
            this.btnTakmil = new System.Windows.Forms.MyButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 5);
            this.label1.Size = new System.Drawing.Size(360, 28);
            this.label1.Text = "وضعیت سفارش را انتخاب کنید";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Name = "label1";
            // 
            // btnSabtShod
            // 
            this.btnSabtShod.Location = new System.Drawing.Point(255, 50);
            this.btnSabtShod.Size = new System.Drawing.Size(110, 35);
            this.btnSabtShod.Text = "ثبت شد";
            this.btnSabtShod.Click += new System.EventHandler(this.btnSabtShod_Click);
            this.btnSabtShod.Name = "btnSabtShod";
            this.btnSabtShod.TabIndex = 0;
            // 
            // btnDarhalAmadeSazi
            // 
            this.btnDarhalAmadeSazi.Location = new System.Drawing.Point(135, 50);
            this.btnDarhalAmadeSazi.Size = new System.Drawing.Size(110, 35);
            this.btnDarhalAmadeSazi.Text = "در حال آماده سازی";
            this.btnDarhalAmadeSazi.Click += new System.EventHandler(this.btnDarhalAmadeSazi_Click);
            this.btnDarhalAmadeSazi.Name = "btnDarhalAmadeSazi";
            this.btnDarhalAmadeSazi.TabIndex = 1;
            // 
            // btnTakmil
            // 
            this.btnTakmil.Location = new System.Drawing.Point(15, 50);
            this.btnTakmil.Size = new System.Drawing.Size(110, 35);
            this.btnTakmil.Text = "تکمیل";
            this.btnTakmil.Click += new System.EventHandler(this.btnTakmil_Click);
            this.btnTakmil.Name = "btnTakmil";
            this.btnTakmil.TabIndex = 2;
            // 
            // FrmSelectStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(380, 120);
            this.Controls.Add(this.btnTakmil);
            this.Controls.Add(this.btnDarhalAmadeSazi);
            this.Controls.Add(this.btnSabtShod);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectStatus";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "وضعیت سفارش";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MyButton btnSabtShod;
        private System.Windows.Forms.MyButton btnDarhalAmadeSazi;
        private System.Windows.Forms.MyButton btnTakmil;
    }
}
