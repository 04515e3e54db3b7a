namespace jalneTix.View.Part.RadinScale
{
    partial class FrmScalePartRadin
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
            this.partControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::jalneTix.Properties.Resources.Radin8800p;
            this.pictureBox1.Location = new System.Drawing.Point(466, 86);
            this.pictureBox1.Size = new System.Drawing.Size(211, 190);
            // 
            // btnSend
            // 
            this.btnSend.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnSend.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnSend.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            // 
            // myButton1
            // 
            this.myButton1.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.myButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.myButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            // 
            // myButton2
            // 
            this.myButton2.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.myButton2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.myButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            // 
            // BtnSend2
            // 
            this.BtnSend2.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnSend2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnSend2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            // 
            // BtnShowPart
            // 
            this.BtnShowPart.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnShowPart.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnShowPart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            // 
            // BtnShowAllPart
            // 
            this.BtnShowAllPart.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnShowAllPart.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnShowAllPart.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            // 
            // btnRemoveSpecial1
            // 
            this.btnRemoveSpecial1.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnRemoveSpecial1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnRemoveSpecial1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            // 
            // btnRemoveSpecial2
            // 
            this.btnRemoveSpecial2.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnRemoveSpecial2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnRemoveSpecial2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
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
            // btnPrint
            // 
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            // 
            // btnMoving1
            // 
            this.btnMoving1.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnMoving1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnMoving1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            // 
            // btnMoving2
            // 
            this.btnMoving2.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnMoving2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnMoving2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            // 
            // FrmScalePartRadin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(706, 615);
            this.Name = "FrmScalePartRadin";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmScalePart_FormClosing);
            this.Load += new System.EventHandler(this.FrmScalePart_Load);
            this.panel1.ResumeLayout(false);
            this.partControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
