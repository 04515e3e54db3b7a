namespace jalneTix.View.Part.KarinScale
{
    partial class FrmAddScaleKarin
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
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label4
            // 
            this.label4.Text = "اطـــــلاعات تـــــرازو کارین";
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
            this.BtnMultScale.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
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
            this.lblDesc.Location = new System.Drawing.Point(6, 653);
            // 
            // BtnChangePrice
            // 
            this.BtnChangePrice.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnChangePrice.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnChangePrice.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnChangePrice.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            // 
            // FrmAddScaleKarin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 566);
            this.Name = "FrmAddScaleKarin";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
