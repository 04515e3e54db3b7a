namespace jalneTix.View.Cheque.PrintCheque
{
    partial class UCPrintField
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblField = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblField
            // 
            this.lblField.BackColor = System.Drawing.Color.FromArgb(120, System.Drawing.Color.LightYellow);
            this.lblField.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.lblField.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblField.Name = "lblField";
            this.lblField.TabIndex = 0;
            this.lblField.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblField.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblField_MouseDown);
            this.lblField.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblField_MouseMove);
            this.lblField.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblField_MouseUp);
            // 
            // UCPrintField
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblField);
            this.Name = "UCPrintField";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(120, 24);
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblField;
    }
}
