namespace jalneTix.View.Part.KarinScale
{
    partial class FrmScaleKarinFactors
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
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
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
            // FrmScaleKarinFactors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(974, 574);
            this.Name = "FrmScaleKarinFactors";
            this.Load += new System.EventHandler(this.FrmScaleKarinFactors_Load);
            this.panel1.ResumeLayout(false);
            this.PanelFilter.ResumeLayout(false);
            this.PanelFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
