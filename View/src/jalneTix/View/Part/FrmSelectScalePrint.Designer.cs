namespace jalneTix.View.Part
{
    partial class FrmSelectScalePrint
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.RbA4 = new System.Windows.Forms.RadioButton();
            this.RbA5 = new System.Windows.Forms.RadioButton();
            this.Rb8Cm = new System.Windows.Forms.RadioButton();
            this.btnOk = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.SuspendLayout();
            // 
            // RbA4
            // 
            this.RbA4.Checked = true;
            this.RbA4.Location = new System.Drawing.Point(20, 15);
            this.RbA4.Name = "RbA4";
            this.RbA4.Size = new System.Drawing.Size(200, 22);
            this.RbA4.TabIndex = 0;
            this.RbA4.TabStop = true;
            this.RbA4.Text = "کاغذ A4";
            // 
            // RbA5
            // 
            this.RbA5.Location = new System.Drawing.Point(20, 42);
            this.RbA5.Name = "RbA5";
            this.RbA5.Size = new System.Drawing.Size(200, 22);
            this.RbA5.TabIndex = 1;
            this.RbA5.Text = "کاغذ A5";
            // 
            // Rb8Cm
            // 
            this.Rb8Cm.Location = new System.Drawing.Point(20, 69);
            this.Rb8Cm.Name = "Rb8Cm";
            this.Rb8Cm.Size = new System.Drawing.Size(200, 22);
            this.Rb8Cm.TabIndex = 2;
            this.Rb8Cm.Text = "کاغذ 8 سانتی متری";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(125, 100);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(90, 30);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "چاپ";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(25, 100);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(90, 30);
            this.btnReturn.TabIndex = 4;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmSelectScalePrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(240, 142);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.Rb8Cm);
            this.Controls.Add(this.RbA5);
            this.Controls.Add(this.RbA4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmSelectScalePrint";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "انتخاب نوع چاپ";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RadioButton RbA4;
        private System.Windows.Forms.RadioButton RbA5;
        private System.Windows.Forms.RadioButton Rb8Cm;
        private System.Windows.Forms.MyButton btnOk;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
