namespace View.BackupAndRestore
{
    partial class FrmBackUp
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
            this.txtPath = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.MyButton();
            this.btnBackUp = new System.Windows.Forms.MyButton();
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
            this.panel1.Size = new System.Drawing.Size(520, 30);
            this.panel1.Name = "panel1";
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Size = new System.Drawing.Size(518, 28);
            this.lblTitle.Text = "پشتیبان گیری از اطلاعات";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitle.Name = "lblTitle";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 48);
            this.label1.Text = "مسیر فایل :";
            this.label1.Name = "label1";
            // 
            // txtPath
            // 
            this.txtPath.AccessibleDescription = "مسیر فایل";
            this.txtPath.AccessibleName = "1";
            this.txtPath.Location = new System.Drawing.Point(100, 45);
            this.txtPath.Size = new System.Drawing.Size(330, 30);
            this.txtPath.TabIndex = 0;
            this.txtPath.Name = "txtPath";
            // 
            // btnBrowse
            // 
            this.btnBrowse.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnBrowse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBrowse.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnBrowse.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnBrowse.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnBrowse.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnBrowse.ID = -1L;
            this.btnBrowse.Location = new System.Drawing.Point(435, 41);
            this.btnBrowse.Size = new System.Drawing.Size(60, 40);
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = false;
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnBackUp
            // 
            this.btnBackUp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnBackUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBackUp.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnBackUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnBackUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnBackUp.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnBackUp.ID = -1L;
            this.btnBackUp.Location = new System.Drawing.Point(150, 95);
            this.btnBackUp.Size = new System.Drawing.Size(120, 40);
            this.btnBackUp.Text = "پشتیبان گیری";
            this.btnBackUp.UseVisualStyleBackColor = false;
            this.btnBackUp.TabIndex = 2;
            this.btnBackUp.Name = "btnBackUp";
            this.btnBackUp.Click += new System.EventHandler(this.btnBackUp_Click);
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
            this.btnReturn.Location = new System.Drawing.Point(275, 95);
            this.btnReturn.Size = new System.Drawing.Size(90, 40);
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.TabIndex = 3;
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmBackUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(520, 150);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnBackUp);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmBackUp";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پشتیبان گیری";
            this.Load += new System.EventHandler(this.FrmBackUp_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPath;
        private System.Windows.Forms.MyButton btnBrowse;
        private System.Windows.Forms.MyButton btnBackUp;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
