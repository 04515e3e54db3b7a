namespace jalneTix.View.Part.SolriVel
{
    partial class UCConfigScaleMahakPort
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCConfigScaleMahakPort));
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // CbIsActive
            // 
            this.CbIsActive.Location = new System.Drawing.Point(240, 16);
            // 
            // BtnRemove
            // 
            this.BtnRemove.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnRemove.FlatAppearance.BorderSize = 0;
            this.BtnRemove.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnRemove.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            // 
            // txtPort
            // 
            this.txtPort.AccessibleDescription = "";
            this.txtPort.AccessibleName = "";
            this.txtPort.Location = new System.Drawing.Point(-2, 198);
            this.txtPort.Visible = false;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(161, 199);
            this.label5.Visible = false;
            // 
            // CmbConType
            // 
            this.CmbConType.AccessibleDescription = "";
            this.CmbConType.AccessibleName = "";
            this.CmbConType.Location = new System.Drawing.Point(141, 182);
            this.CmbConType.Visible = false;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(215, 184);
            this.label6.Visible = false;
            // 
            // btnPartMemory
            // 
            this.btnPartMemory.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnPartMemory.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnPartMemory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            // 
            // CbForSystem
            // 
            this.CbForSystem.Location = new System.Drawing.Point(318, 118);
            // 
            // label4
            // 
            this.label4.Size = new System.Drawing.Size(44, 24);
            this.label4.Text = "پورت :";
            // 
            // txtIP
            // 
            this.txtIP.Text = "COM3";
            // 
            // txtBufferSize
            // 
            this.txtBufferSize.Location = new System.Drawing.Point(141, 152);
            this.txtBufferSize.Visible = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(215, 153);
            this.label2.Visible = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(94, 158);
            this.label3.Visible = false;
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
            // UCConfigScaleMahakPort
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.Name = "UCConfigScaleMahakPort";
            this.Size = new System.Drawing.Size(760, 155);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
