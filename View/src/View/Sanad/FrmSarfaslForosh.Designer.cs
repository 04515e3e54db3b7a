namespace View.Sanad
{
    partial class FrmSarfaslForosh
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
            this.lblFactor = new System.Windows.Forms.Label();
            this.cmbFactor = new System.Windows.Forms.ComboBox();
            this.lblSellFactor = new System.Windows.Forms.Label();
            this.cmbSellFactor = new System.Windows.Forms.ComboBox();
            this.lblPeik = new System.Windows.Forms.Label();
            this.cmbPeik = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.SuspendLayout();
            // 
            // lblFactor
            // 
            this.lblFactor.AutoSize = true;
            this.lblFactor.Location = new System.Drawing.Point(428, 14);
            this.lblFactor.Name = "lblFactor";
            this.lblFactor.Size = new System.Drawing.Size(80, 22);
            this.lblFactor.TabIndex = 0;
            this.lblFactor.Text = "حساب خرید";
            // 
            // cmbFactor
            // 
            this.cmbFactor.FormattingEnabled = true;
            this.cmbFactor.Location = new System.Drawing.Point(42, 14);
            this.cmbFactor.Name = "cmbFactor";
            this.cmbFactor.AccessibleDescription = "حساب خرید";
            this.cmbFactor.AccessibleName = "1";
            this.cmbFactor.Size = new System.Drawing.Size(380, 27);
            this.cmbFactor.TabIndex = 1;
            // 
            // lblSellFactor
            // 
            this.lblSellFactor.AutoSize = true;
            this.lblSellFactor.Location = new System.Drawing.Point(428, 48);
            this.lblSellFactor.Name = "lblSellFactor";
            this.lblSellFactor.Size = new System.Drawing.Size(80, 22);
            this.lblSellFactor.TabIndex = 2;
            this.lblSellFactor.Text = "حساب فروش";
            // 
            // cmbSellFactor
            // 
            this.cmbSellFactor.FormattingEnabled = true;
            this.cmbSellFactor.Location = new System.Drawing.Point(42, 48);
            this.cmbSellFactor.Name = "cmbSellFactor";
            this.cmbSellFactor.AccessibleDescription = "حساب فروش";
            this.cmbSellFactor.AccessibleName = "1";
            this.cmbSellFactor.Size = new System.Drawing.Size(380, 27);
            this.cmbSellFactor.TabIndex = 3;
            // 
            // lblPeik
            // 
            this.lblPeik.AutoSize = true;
            this.lblPeik.Location = new System.Drawing.Point(428, 82);
            this.lblPeik.Name = "lblPeik";
            this.lblPeik.Size = new System.Drawing.Size(80, 22);
            this.lblPeik.TabIndex = 4;
            this.lblPeik.Text = "حساب پیک";
            // 
            // cmbPeik
            // 
            this.cmbPeik.FormattingEnabled = true;
            this.cmbPeik.Location = new System.Drawing.Point(42, 82);
            this.cmbPeik.Name = "cmbPeik";
            this.cmbPeik.AccessibleDescription = "حساب پیک";
            this.cmbPeik.AccessibleName = "1";
            this.cmbPeik.Size = new System.Drawing.Size(380, 27);
            this.cmbPeik.TabIndex = 5;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(408, 146);
            this.btnSave.Name = "btnSave";
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Size = new System.Drawing.Size(100, 32);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "ثبت";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(302, 146);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReturn.Size = new System.Drawing.Size(100, 32);
            this.btnReturn.TabIndex = 7;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmSarfaslForosh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 190);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cmbPeik);
            this.Controls.Add(this.lblPeik);
            this.Controls.Add(this.cmbSellFactor);
            this.Controls.Add(this.lblSellFactor);
            this.Controls.Add(this.cmbFactor);
            this.Controls.Add(this.lblFactor);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmSarfaslForosh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "حساب های پیش فرض فاکتور";
            this.Load += new System.EventHandler(this.FrmSarfaslForosh_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblFactor;
        private System.Windows.Forms.ComboBox cmbFactor;
        private System.Windows.Forms.Label lblSellFactor;
        private System.Windows.Forms.ComboBox cmbSellFactor;
        private System.Windows.Forms.Label lblPeik;
        private System.Windows.Forms.ComboBox cmbPeik;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
