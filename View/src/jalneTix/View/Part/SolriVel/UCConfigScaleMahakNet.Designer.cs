namespace jalneTix.View.Part.SolriVel
{
    partial class UCConfigScaleMahakNet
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCConfigScaleMahakNet));
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnRemove
            // 
            this.BtnRemove.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnRemove.FlatAppearance.BorderSize = 0;
            this.BtnRemove.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnRemove.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            // 
            // btnPartMemory
            // 
            this.btnPartMemory.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnPartMemory.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnPartMemory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            // 
            // BtnSave
            // 
            this.BtnSave.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            // 
            // BtnCopy
            // 
            this.BtnCopy.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnCopy.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnCopy.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            // 
            // UCConfigScaleMahakNet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Name = "UCConfigScaleMahakNet";
            this.Size = new System.Drawing.Size(760, 155);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
