namespace jalneTix.View.Part.SolriVel
{
    partial class FrmScaleMahakFactors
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
            this.panel1.SuspendLayout();
            this.PanelFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.BackgroundImage = null;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnSave.Image = global::jalneTix.Properties.Resources.save;
            // 
            // btnSendToSellFactor
            // 
            this.btnSendToSellFactor.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnSendToSellFactor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnSendToSellFactor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnSendToSellFactor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            // 
            // BtnGetFactor
            // 
            this.BtnGetFactor.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnGetFactor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnGetFactor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnGetFactor.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            // 
            // txtDate
            // 
            this.txtDate.Text = "13990907";
            // 
            // FrmScaleMahakFactors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(974, 574);
            this.Name = "FrmScaleMahakFactors";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmScaleMahakFactors_FormClosing);
            this.Load += new System.EventHandler(this.FrmScaleMahakFactors_Load);
            this.panel1.ResumeLayout(false);
            this.PanelFilter.ResumeLayout(false);
            this.PanelFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
