namespace jalneTix.View.Part.RadinScale
{
    partial class FrmAddScaleRadin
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
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnReturn
            // 
            this.btnReturn.BackgroundImage = null;
            this.btnReturn.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnReturn.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnReturn.Image = global::jalneTix.Properties.Resources._return;
            // 
            // btnAdd
            // 
            this.btnAdd.BackgroundImage = null;
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnAdd.Image = global::jalneTix.Properties.Resources.ins;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = null;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.btnSave.Image = global::jalneTix.Properties.Resources.save;
            this.btnSave.Size = new System.Drawing.Size(80, 40);
            // 
            // BtnMultScale
            // 
            this.BtnMultScale.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnMultScale.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnMultScale.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            // 
            // BtnAddghorfeh
            // 
            this.BtnAddghorfeh.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnAddghorfeh.FlatAppearance.BorderSize = 0;
            this.BtnAddghorfeh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnAddghorfeh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            // 
            // lblDesc
            // 
            this.lblDesc.Location = new System.Drawing.Point(6, 542);
            // 
            // BtnChangePrice
            // 
            this.BtnChangePrice.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnChangePrice.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnChangePrice.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnChangePrice.Click += new System.EventHandler(this.BtnChangePrice_Click);
            // 
            // FrmAddScaleRadin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 566);
            this.Name = "FrmAddScaleRadin";
            this.Load += new System.EventHandler(this.FrmAddScaleRadin_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
