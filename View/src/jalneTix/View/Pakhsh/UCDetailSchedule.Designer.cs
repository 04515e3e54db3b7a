namespace jalneTix.View.Pakhsh
{
    partial class UCDetailSchedule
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
            this.lblDay = new System.Windows.Forms.Label();
            this.FLTimes = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // lblDay
            // 
            this.lblDay.BackColor = System.Drawing.Color.PaleTurquoise;
            this.lblDay.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblDay.Location = new System.Drawing.Point(0, 0);
            this.lblDay.Name = "lblDay";
            this.lblDay.Size = new System.Drawing.Size(130, 24);
            this.lblDay.TabIndex = 0;
            this.lblDay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FLTimes
            // 
            this.FLTimes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FLTimes.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.FLTimes.Location = new System.Drawing.Point(0, 24);
            this.FLTimes.Name = "FLTimes";
            this.FLTimes.Size = new System.Drawing.Size(130, 246);
            this.FLTimes.TabIndex = 1;
            // 
            // UCDetailSchedule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.FLTimes);
            this.Controls.Add(this.lblDay);
            this.Name = "UCDetailSchedule";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(130, 270);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblDay;
        private System.Windows.Forms.FlowLayoutPanel FLTimes;
    }
}
