namespace System
{
    partial class FrmBaseLogin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBaseLogin));
            this.axTiny = new AxTINYLib.AxTiny();
            this.lblMaxDemo = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblMinDemo = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chDemo = new System.Windows.Forms.CheckBox();
            this.chSms = new System.Windows.Forms.CheckBox();
            this.chPrintCheck = new System.Windows.Forms.CheckBox();
            this.chPakhsh = new System.Windows.Forms.CheckBox();
            this.chTrazoo = new System.Windows.Forms.CheckBox();
            this.LblProductNum = new System.Windows.Forms.Label();
            this.chToolid = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.axTiny)).BeginInit();
            this.SuspendLayout();
            // 
            // axTiny
            // 
            this.axTiny.Enabled = true;
            this.axTiny.Location = new System.Drawing.Point(266, 12);
            this.axTiny.Name = "axTiny";
            this.axTiny.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axTiny.OcxState")));
            this.axTiny.Size = new System.Drawing.Size(100, 50);
            this.axTiny.TabIndex = 1;
            this.axTiny.Visible = false;
            // 
            // lblMaxDemo
            // 
            this.lblMaxDemo.AutoSize = true;
            this.lblMaxDemo.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblMaxDemo.Location = new System.Drawing.Point(158, 107);
            this.lblMaxDemo.Name = "lblMaxDemo";
            this.lblMaxDemo.Size = new System.Drawing.Size(52, 29);
            this.lblMaxDemo.TabIndex = 10;
            this.lblMaxDemo.Text = "250";
            this.lblMaxDemo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblMaxDemo.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(25, 115);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(108, 20);
            this.label4.TabIndex = 9;
            this.label4.Text = "ماکزیمم اخطار دوم:";
            this.label4.Visible = false;
            // 
            // lblMinDemo
            // 
            this.lblMinDemo.AutoSize = true;
            this.lblMinDemo.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblMinDemo.Location = new System.Drawing.Point(158, 66);
            this.lblMinDemo.Name = "lblMinDemo";
            this.lblMinDemo.Size = new System.Drawing.Size(52, 29);
            this.lblMinDemo.TabIndex = 8;
            this.lblMinDemo.Text = "100";
            this.lblMinDemo.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(25, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 20);
            this.label2.TabIndex = 7;
            this.label2.Text = "ماکزیمم اخطار اول:";
            this.label2.Visible = false;
            // 
            // chDemo
            // 
            this.chDemo.AutoSize = true;
            this.chDemo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.chDemo.ForeColor = System.Drawing.Color.Tomato;
            this.chDemo.Location = new System.Drawing.Point(25, 22);
            this.chDemo.Name = "chDemo";
            this.chDemo.Size = new System.Drawing.Size(187, 24);
            this.chDemo.TabIndex = 11;
            this.chDemo.Text = "برنامه نسخه آزمایشی می باشد ";
            // 
            // chSms
            // 
            this.chSms.AutoSize = true;
            this.chSms.Checked = true;
            this.chSms.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chSms.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.chSms.Location = new System.Drawing.Point(25, 164);
            this.chSms.Name = "chSms";
            this.chSms.Size = new System.Drawing.Size(141, 24);
            this.chSms.TabIndex = 12;
            this.chSms.Text = "پیامک برنامه فعال شود";
            // 
            // chPrintCheck
            // 
            this.chPrintCheck.AutoSize = true;
            this.chPrintCheck.Checked = true;
            this.chPrintCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chPrintCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.chPrintCheck.Location = new System.Drawing.Point(25, 198);
            this.chPrintCheck.Name = "chPrintCheck";
            this.chPrintCheck.Size = new System.Drawing.Size(123, 24);
            this.chPrintCheck.TabIndex = 13;
            this.chPrintCheck.Text = "چاپ چک فعال شود";
            // 
            // chPakhsh
            // 
            this.chPakhsh.AutoSize = true;
            this.chPakhsh.Checked = true;
            this.chPakhsh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chPakhsh.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.chPakhsh.Location = new System.Drawing.Point(25, 232);
            this.chPakhsh.Name = "chPakhsh";
            this.chPakhsh.Size = new System.Drawing.Size(118, 24);
            this.chPakhsh.TabIndex = 14;
            this.chPakhsh.Text = "مویرگی فعال شود";
            // 
            // chTrazoo
            // 
            this.chTrazoo.AutoSize = true;
            this.chTrazoo.Checked = true;
            this.chTrazoo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chTrazoo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.chTrazoo.Location = new System.Drawing.Point(25, 266);
            this.chTrazoo.Name = "chTrazoo";
            this.chTrazoo.Size = new System.Drawing.Size(110, 24);
            this.chTrazoo.TabIndex = 15;
            this.chTrazoo.Text = "ترازو فعال شود";
            // 
            // LblProductNum
            // 
            this.LblProductNum.AutoSize = true;
            this.LblProductNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LblProductNum.Location = new System.Drawing.Point(296, 266);
            this.LblProductNum.Name = "LblProductNum";
            this.LblProductNum.Size = new System.Drawing.Size(65, 29);
            this.LblProductNum.TabIndex = 16;
            this.LblProductNum.Text = "3000";
            this.LblProductNum.Visible = false;
            // 
            // chToolid
            // 
            this.chToolid.AutoSize = true;
            this.chToolid.Checked = true;
            this.chToolid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chToolid.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.chToolid.Location = new System.Drawing.Point(25, 300);
            this.chToolid.Name = "chToolid";
            this.chToolid.Size = new System.Drawing.Size(157, 24);
            this.chToolid.TabIndex = 17;
            this.chToolid.Text = "تولید و مصرف فعال شود";
            // 
            // FrmBaseLogin
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(378, 342);
            this.Controls.Add(this.chToolid);
            this.Controls.Add(this.LblProductNum);
            this.Controls.Add(this.chTrazoo);
            this.Controls.Add(this.chPakhsh);
            this.Controls.Add(this.chPrintCheck);
            this.Controls.Add(this.chSms);
            this.Controls.Add(this.chDemo);
            this.Controls.Add(this.lblMaxDemo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblMinDemo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.axTiny);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBaseLogin";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmBaseLogin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.axTiny)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public AxTINYLib.AxTiny axTiny;
        public System.Windows.Forms.Label lblMaxDemo;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label lblMinDemo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chDemo;
        private System.Windows.Forms.CheckBox chSms;
        private System.Windows.Forms.CheckBox chPrintCheck;
        private System.Windows.Forms.CheckBox chPakhsh;
        private System.Windows.Forms.CheckBox chTrazoo;
        public System.Windows.Forms.Label LblProductNum;
        private System.Windows.Forms.CheckBox chToolid;
    }
}
