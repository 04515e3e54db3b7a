namespace View.POS
{
    partial class FrmPOSPec
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.groupPec = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtR1 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtR2 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtT1 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtT2 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtSV = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtSG = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtKeyValue = new System.Windows.Forms.TextBox();
            this.groupPec.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPec
            // 
            this.groupPec.Controls.Add(this.label10);
            this.groupPec.Controls.Add(this.txtR1);
            this.groupPec.Controls.Add(this.label11);
            this.groupPec.Controls.Add(this.txtR2);
            this.groupPec.Controls.Add(this.label12);
            this.groupPec.Controls.Add(this.txtT1);
            this.groupPec.Controls.Add(this.label13);
            this.groupPec.Controls.Add(this.txtT2);
            this.groupPec.Controls.Add(this.label14);
            this.groupPec.Controls.Add(this.txtSV);
            this.groupPec.Controls.Add(this.label15);
            this.groupPec.Controls.Add(this.txtSG);
            this.groupPec.Controls.Add(this.label16);
            this.groupPec.Controls.Add(this.txtKeyValue);
            this.groupPec.Location = new System.Drawing.Point(450, 40);
            this.groupPec.Size = new System.Drawing.Size(440, 360);
            this.groupPec.TabStop = false;
            this.groupPec.Text = "تنظیمات پارسیان";
            this.groupPec.TabIndex = 0;
            this.groupPec.Name = "groupPec";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 33);
            this.label10.Text = "رسید دارنده کارت R1 :";
            this.label10.Name = "label10";
            // 
            // txtR1
            // 
            this.txtR1.Location = new System.Drawing.Point(170, 30);
            this.txtR1.Size = new System.Drawing.Size(250, 30);
            this.txtR1.TabIndex = 1;
            this.txtR1.Name = "txtR1";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 78);
            this.label11.Text = "رسید پذیرنده R2 :";
            this.label11.Name = "label11";
            // 
            // txtR2
            // 
            this.txtR2.Location = new System.Drawing.Point(170, 75);
            this.txtR2.Size = new System.Drawing.Size(250, 30);
            this.txtR2.TabIndex = 2;
            this.txtR2.Name = "txtR2";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 123);
            this.label12.Text = "رسید دارنده کارت T1 :";
            this.label12.Name = "label12";
            // 
            // txtT1
            // 
            this.txtT1.Location = new System.Drawing.Point(170, 120);
            this.txtT1.Size = new System.Drawing.Size(250, 30);
            this.txtT1.TabIndex = 3;
            this.txtT1.Name = "txtT1";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 168);
            this.label13.Text = "رسید پذیرنده T2 :";
            this.label13.Name = "label13";
            // 
            // txtT2
            // 
            this.txtT2.Location = new System.Drawing.Point(170, 165);
            this.txtT2.Size = new System.Drawing.Size(250, 30);
            this.txtT2.TabIndex = 4;
            this.txtT2.Name = "txtT2";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 213);
            this.label14.Text = "سرویس SV :";
            this.label14.Name = "label14";
            // 
            // txtSV
            // 
            this.txtSV.Location = new System.Drawing.Point(170, 210);
            this.txtSV.Size = new System.Drawing.Size(250, 30);
            this.txtSV.TabIndex = 5;
            this.txtSV.Name = "txtSV";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 258);
            this.label15.Text = "گروه سرویس SG :";
            this.label15.Name = "label15";
            // 
            // txtSG
            // 
            this.txtSG.Location = new System.Drawing.Point(170, 255);
            this.txtSG.Size = new System.Drawing.Size(250, 30);
            this.txtSG.TabIndex = 6;
            this.txtSG.Name = "txtSG";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 303);
            this.label16.Text = "کلید :";
            this.label16.Name = "label16";
            // 
            // txtKeyValue
            // 
            this.txtKeyValue.Location = new System.Drawing.Point(170, 300);
            this.txtKeyValue.Size = new System.Drawing.Size(250, 30);
            this.txtKeyValue.TabIndex = 7;
            this.txtKeyValue.Name = "txtKeyValue";
            // 
            // FrmPOSPec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(900, 470);
            this.Controls.Add(this.groupPec);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmPOSPec";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "کارتخوان پارسیان";
            this.groupPec.ResumeLayout(false);
            this.groupPec.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox groupPec;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtR1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtR2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtT1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtT2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtSV;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtSG;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtKeyValue;
    }
}
