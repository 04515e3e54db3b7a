/*
 * Shows the status panel for one Karin scale in the progress form, with its connection state
 * written into lblStatus.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using jalneTix.App_Data;
using jalneTix.View.Part.BaseTarazoo;

namespace jalneTix.View.Part.KarinScale
{
    public class UCScaleStatusKarin : UCScaleStatus
    {
        public UCScaleStatusKarin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the label directly, so it must be called on the UI thread.
        /// </summary>
        public void SetStatus(string Status, Color _Color)
        {
            lblStatus.Text = Status;
            lblStatus.ForeColor = _Color;
        }

        /// <summary>
        /// Called from the connect event as well as from ShowScales, so the update goes through
        /// BeginInvoke; the control's handle must already exist for BeginInvoke to work.
        /// </summary>
        public void Connected()
        {
            this.BeginInvoke(new Action(() =>
                {
                    lblStatus.Text = "وضعیت اتصال : متصل";
                    lblStatus.ForeColor = Color.MediumSeaGreen;
                }));
        }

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
            this.SuspendLayout();
            // 
            // UCScaleStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Name = "UCScaleStatusRadin";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(319, 121);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
