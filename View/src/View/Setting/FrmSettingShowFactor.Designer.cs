namespace View.Setting
{
    partial class FrmSettingShowFactor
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
            this.chIsMaliatKol = new System.Windows.Forms.CheckBox();
            this.chIsAvarezKol = new System.Windows.Forms.CheckBox();
            this.chShowSumFactors = new System.Windows.Forms.CheckBox();
            this.chShowHavaleAnbarFactor = new System.Windows.Forms.CheckBox();
            this.chRegisterVisitorFactor = new System.Windows.Forms.CheckBox();
            this.chRegisterTahvildarFactor = new System.Windows.Forms.CheckBox();
            this.chRegisterRanandeFactor = new System.Windows.Forms.CheckBox();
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
            this.panel1.Size = new System.Drawing.Size(420, 30);
            this.panel1.Name = "panel1";
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Size = new System.Drawing.Size(418, 28);
            this.lblTitle.Text = "تنظیمات نمایش فاکتورها";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitle.Name = "lblTitle";
            // 
            // chIsMaliatKol
            // 
            this.chIsMaliatKol.AutoSize = true;
            this.chIsMaliatKol.Location = new System.Drawing.Point(20, 45);
            this.chIsMaliatKol.Text = "نمایش مالیات کل";
            this.chIsMaliatKol.UseVisualStyleBackColor = true;
            this.chIsMaliatKol.TabIndex = 0;
            this.chIsMaliatKol.Name = "chIsMaliatKol";
            // 
            // chIsAvarezKol
            // 
            this.chIsAvarezKol.AutoSize = true;
            this.chIsAvarezKol.Location = new System.Drawing.Point(20, 78);
            this.chIsAvarezKol.Text = "نمایش عوارض کل";
            this.chIsAvarezKol.UseVisualStyleBackColor = true;
            this.chIsAvarezKol.TabIndex = 1;
            this.chIsAvarezKol.Name = "chIsAvarezKol";
            // 
            // chShowSumFactors
            // 
            this.chShowSumFactors.AutoSize = true;
            this.chShowSumFactors.Location = new System.Drawing.Point(20, 111);
            this.chShowSumFactors.Text = "نمایش جمع فاکتورها";
            this.chShowSumFactors.UseVisualStyleBackColor = true;
            this.chShowSumFactors.TabIndex = 2;
            this.chShowSumFactors.Name = "chShowSumFactors";
            // 
            // chShowHavaleAnbarFactor
            // 
            this.chShowHavaleAnbarFactor.AutoSize = true;
            this.chShowHavaleAnbarFactor.Location = new System.Drawing.Point(20, 144);
            this.chShowHavaleAnbarFactor.Text = "نمایش حواله انبار";
            this.chShowHavaleAnbarFactor.UseVisualStyleBackColor = true;
            this.chShowHavaleAnbarFactor.TabIndex = 3;
            this.chShowHavaleAnbarFactor.Name = "chShowHavaleAnbarFactor";
            // 
            // chRegisterVisitorFactor
            // 
            this.chRegisterVisitorFactor.AutoSize = true;
            this.chRegisterVisitorFactor.Location = new System.Drawing.Point(20, 177);
            this.chRegisterVisitorFactor.Text = "نمایش بازاریاب";
            this.chRegisterVisitorFactor.UseVisualStyleBackColor = true;
            this.chRegisterVisitorFactor.TabIndex = 4;
            this.chRegisterVisitorFactor.Name = "chRegisterVisitorFactor";
            // 
            // chRegisterTahvildarFactor
            // 
            this.chRegisterTahvildarFactor.AutoSize = true;
            this.chRegisterTahvildarFactor.Location = new System.Drawing.Point(20, 210);
            this.chRegisterTahvildarFactor.Text = "نمایش تحویلدار";
            this.chRegisterTahvildarFactor.UseVisualStyleBackColor = true;
            this.chRegisterTahvildarFactor.TabIndex = 5;
            this.chRegisterTahvildarFactor.Name = "chRegisterTahvildarFactor";
            // 
            // chRegisterRanandeFactor
            // 
            this.chRegisterRanandeFactor.AutoSize = true;
            this.chRegisterRanandeFactor.Location = new System.Drawing.Point(20, 243);
            this.chRegisterRanandeFactor.Text = "نمایش راننده";
            this.chRegisterRanandeFactor.UseVisualStyleBackColor = true;
            this.chRegisterRanandeFactor.TabIndex = 6;
            this.chRegisterRanandeFactor.Name = "chRegisterRanandeFactor";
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
            this.btnSave.Location = new System.Drawing.Point(110, 286);
            this.btnSave.Size = new System.Drawing.Size(90, 40);
            this.btnSave.Text = "ثبت";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.TabIndex = 7;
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
            this.btnReturn.Location = new System.Drawing.Point(205, 286);
            this.btnReturn.Size = new System.Drawing.Size(90, 40);
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.TabIndex = 8;
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmSettingShowFactor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(420, 360);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chRegisterRanandeFactor);
            this.Controls.Add(this.chRegisterTahvildarFactor);
            this.Controls.Add(this.chRegisterVisitorFactor);
            this.Controls.Add(this.chShowHavaleAnbarFactor);
            this.Controls.Add(this.chShowSumFactors);
            this.Controls.Add(this.chIsAvarezKol);
            this.Controls.Add(this.chIsMaliatKol);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmSettingShowFactor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات نمایش فاکتورها";
            this.Load += new System.EventHandler(this.FrmSettingShowFactor_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.CheckBox chIsMaliatKol;
        private System.Windows.Forms.CheckBox chIsAvarezKol;
        private System.Windows.Forms.CheckBox chShowSumFactors;
        private System.Windows.Forms.CheckBox chShowHavaleAnbarFactor;
        private System.Windows.Forms.CheckBox chRegisterVisitorFactor;
        private System.Windows.Forms.CheckBox chRegisterTahvildarFactor;
        private System.Windows.Forms.CheckBox chRegisterRanandeFactor;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
