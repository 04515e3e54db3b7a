namespace View.Global
{
    partial class FrmSettingPrint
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
            this.chDescription = new System.Windows.Forms.CheckBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.chCountFactor = new System.Windows.Forms.CheckBox();
            this.txtCountPrint = new System.Windows.Forms.TextBox();
            this.chGirande = new System.Windows.Forms.CheckBox();
            this.txtGirande = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbA4 = new System.Windows.Forms.RadioButton();
            this.rbA5 = new System.Windows.Forms.RadioButton();
            this.rb8Cm = new System.Windows.Forms.RadioButton();
            this.chHavale = new System.Windows.Forms.CheckBox();
            this.chDontShowMandeh = new System.Windows.Forms.CheckBox();
            this.btnPrint = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Size = new System.Drawing.Size(460, 30);
            this.panel1.Name = "panel1";
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Size = new System.Drawing.Size(458, 28);
            this.lblTitle.Text = "تنظیمات چاپ فاکتور";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitle.Name = "lblTitle";
            // 
            // chDescription
            // 
            this.chDescription.AutoSize = true;
            this.chDescription.Location = new System.Drawing.Point(10, 45);
            this.chDescription.Text = "توضیحات :";
            this.chDescription.UseVisualStyleBackColor = true;
            this.chDescription.TabIndex = 0;
            this.chDescription.Name = "chDescription";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(140, 42);
            this.txtDescription.Size = new System.Drawing.Size(300, 30);
            this.txtDescription.TabIndex = 1;
            this.txtDescription.Name = "txtDescription";
            // 
            // chCountFactor
            // 
            this.chCountFactor.AutoSize = true;
            this.chCountFactor.Location = new System.Drawing.Point(10, 85);
            this.chCountFactor.Text = "تعداد چاپ :";
            this.chCountFactor.UseVisualStyleBackColor = true;
            this.chCountFactor.TabIndex = 2;
            this.chCountFactor.Name = "chCountFactor";
            // 
            // txtCountPrint
            // 
            this.txtCountPrint.Location = new System.Drawing.Point(140, 82);
            this.txtCountPrint.Size = new System.Drawing.Size(80, 30);
            this.txtCountPrint.TabIndex = 3;
            this.txtCountPrint.Name = "txtCountPrint";
            // 
            // chGirande
            // 
            this.chGirande.AutoSize = true;
            this.chGirande.Location = new System.Drawing.Point(10, 125);
            this.chGirande.Text = "گیرنده :";
            this.chGirande.UseVisualStyleBackColor = true;
            this.chGirande.TabIndex = 4;
            this.chGirande.Name = "chGirande";
            // 
            // txtGirande
            // 
            this.txtGirande.Location = new System.Drawing.Point(140, 122);
            this.txtGirande.Size = new System.Drawing.Size(300, 30);
            this.txtGirande.TabIndex = 5;
            this.txtGirande.Name = "txtGirande";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbA4);
            this.groupBox1.Controls.Add(this.rbA5);
            this.groupBox1.Controls.Add(this.rb8Cm);
            this.groupBox1.Location = new System.Drawing.Point(10, 160);
            this.groupBox1.Size = new System.Drawing.Size(430, 60);
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "اندازه کاغذ";
            this.groupBox1.TabIndex = 6;
            this.groupBox1.Name = "groupBox1";
            // 
            // rbA4
            // 
            this.rbA4.AutoSize = true;
            this.rbA4.Location = new System.Drawing.Point(20, 25);
            this.rbA4.Text = "A4";
            this.rbA4.UseVisualStyleBackColor = true;
            this.rbA4.TabIndex = 7;
            this.rbA4.Name = "rbA4";
            // 
            // rbA5
            // 
            this.rbA5.AutoSize = true;
            this.rbA5.Location = new System.Drawing.Point(120, 25);
            this.rbA5.Text = "A5";
            this.rbA5.UseVisualStyleBackColor = true;
            this.rbA5.TabIndex = 8;
            this.rbA5.Name = "rbA5";
            // 
            // rb8Cm
            // 
            this.rb8Cm.AutoSize = true;
            this.rb8Cm.Location = new System.Drawing.Point(220, 25);
            this.rb8Cm.Text = "8 سانتی";
            this.rb8Cm.UseVisualStyleBackColor = true;
            this.rb8Cm.TabIndex = 9;
            this.rb8Cm.Name = "rb8Cm";
            // 
            // chHavale
            // 
            this.chHavale.AutoSize = true;
            this.chHavale.Location = new System.Drawing.Point(10, 228);
            this.chHavale.Text = "چاپ حواله انبار";
            this.chHavale.UseVisualStyleBackColor = true;
            this.chHavale.TabIndex = 10;
            this.chHavale.Name = "chHavale";
            // 
            // chDontShowMandeh
            // 
            this.chDontShowMandeh.AutoSize = true;
            this.chDontShowMandeh.Location = new System.Drawing.Point(200, 228);
            this.chDontShowMandeh.Text = "عدم نمایش مانده حساب";
            this.chDontShowMandeh.UseVisualStyleBackColor = true;
            this.chDontShowMandeh.TabIndex = 11;
            this.chDontShowMandeh.Name = "chDontShowMandeh";
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnPrint.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPrint.ID = -1L;
            this.btnPrint.Location = new System.Drawing.Point(130, 270);
            this.btnPrint.Size = new System.Drawing.Size(90, 40);
            this.btnPrint.Text = "چاپ";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.TabIndex = 12;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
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
            this.btnReturn.Location = new System.Drawing.Point(225, 270);
            this.btnReturn.Size = new System.Drawing.Size(90, 40);
            this.btnReturn.Text = "انصراف";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.TabIndex = 13;
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmSettingPrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(460, 330);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.chDontShowMandeh);
            this.Controls.Add(this.chHavale);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtGirande);
            this.Controls.Add(this.chGirande);
            this.Controls.Add(this.txtCountPrint);
            this.Controls.Add(this.chCountFactor);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.chDescription);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmSettingPrint";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات چاپ";
            this.Load += new System.EventHandler(this.FrmSettingPrint_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitle;
        public System.Windows.Forms.CheckBox chDescription;
        private System.Windows.Forms.TextBox txtDescription;
        public System.Windows.Forms.CheckBox chCountFactor;
        private System.Windows.Forms.TextBox txtCountPrint;
        public System.Windows.Forms.CheckBox chGirande;
        private System.Windows.Forms.TextBox txtGirande;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbA4;
        private System.Windows.Forms.RadioButton rbA5;
        private System.Windows.Forms.RadioButton rb8Cm;
        private System.Windows.Forms.CheckBox chHavale;
        private System.Windows.Forms.CheckBox chDontShowMandeh;
        private System.Windows.Forms.MyButton btnPrint;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
