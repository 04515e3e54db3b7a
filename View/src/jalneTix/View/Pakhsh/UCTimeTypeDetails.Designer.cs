namespace jalneTix.View.Pakhsh
{
    partial class UCTimeTypeDetails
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
            this.lblTime = new System.Windows.Forms.Label();
            this.lblRange = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblTime
            // 
            this.lblTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTime.Location = new System.Drawing.Point(0, 0);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(120, 20);
            this.lblTime.TabIndex = 0;
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTime.Click += new System.EventHandler(this.UCTimeTypeDetails_Click);
            // 
            // lblRange
            // 
            this.lblRange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRange.Location = new System.Drawing.Point(0, 20);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new System.Drawing.Size(120, 50);
            this.lblRange.TabIndex = 1;
            this.lblRange.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblRange.Click += new System.EventHandler(this.UCTimeTypeDetails_Click);
            // 
            // UCTimeTypeDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lblRange);
            this.Controls.Add(this.lblTime);
            this.Name = "UCTimeTypeDetails";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(120, 72);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Label lblRange;
    }
}
