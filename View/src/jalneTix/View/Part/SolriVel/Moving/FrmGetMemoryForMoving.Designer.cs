namespace jalneTix.View.Part.SolriVel.Moving
{
    partial class FrmGetMemoryForMoving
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
            this.lblHeader = new System.Windows.Forms.Label();
            this.FLMain = new System.Windows.Forms.FlowLayoutPanel();
            this.BtnAdd = new System.Windows.Forms.MyButton();
            this.BtnSend = new System.Windows.Forms.MyButton();
            this.BtnReturn = new System.Windows.Forms.MyButton();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.BackColor = System.Drawing.Color.Teal;
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblHeader.ForeColor = System.Drawing.Color.White;
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(560, 32);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "جا به جایی کالا ها در حافظه ترازو";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FLMain
            // 
            this.FLMain.AutoScroll = true;
            this.FLMain.Location = new System.Drawing.Point(12, 40);
            this.FLMain.Name = "FLMain";
            this.FLMain.Size = new System.Drawing.Size(536, 300);
            this.FLMain.TabIndex = 1;
            // 
            // BtnAdd
            // 
            this.BtnAdd.Location = new System.Drawing.Point(448, 350);
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(100, 32);
            this.BtnAdd.TabIndex = 2;
            this.BtnAdd.Text = "سطر جدید";
            this.BtnAdd.UseVisualStyleBackColor = false;
            this.BtnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // BtnSend
            // 
            this.BtnSend.Location = new System.Drawing.Point(118, 350);
            this.BtnSend.Name = "BtnSend";
            this.BtnSend.Size = new System.Drawing.Size(100, 32);
            this.BtnSend.TabIndex = 3;
            this.BtnSend.Text = "ارسال";
            this.BtnSend.UseVisualStyleBackColor = false;
            this.BtnSend.Click += new System.EventHandler(this.BtnSend_Click);
            // 
            // BtnReturn
            // 
            this.BtnReturn.Location = new System.Drawing.Point(12, 350);
            this.BtnReturn.Name = "BtnReturn";
            this.BtnReturn.Size = new System.Drawing.Size(100, 32);
            this.BtnReturn.TabIndex = 4;
            this.BtnReturn.Text = "بازگشت";
            this.BtnReturn.UseVisualStyleBackColor = false;
            this.BtnReturn.Click += new System.EventHandler(this.BtnReturn_Click);
            // 
            // FrmGetMemoryForMoving
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 392);
            this.Controls.Add(this.BtnReturn);
            this.Controls.Add(this.BtnSend);
            this.Controls.Add(this.BtnAdd);
            this.Controls.Add(this.FLMain);
            this.Controls.Add(this.lblHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmGetMemoryForMoving";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmGetMemoryForMoving_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.FlowLayoutPanel FLMain;
        private System.Windows.Forms.MyButton BtnAdd;
        private System.Windows.Forms.MyButton BtnSend;
        private System.Windows.Forms.MyButton BtnReturn;
    }
}
