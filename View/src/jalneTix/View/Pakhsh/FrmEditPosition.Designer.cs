namespace jalneTix.View.Pakhsh
{
    partial class FrmEditPosition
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
            this.lblOwnPercent = new System.Windows.Forms.Label();
            this.txtOwnPercent = new System.Windows.Forms.TextBox();
            this.dgvChild = new System.Windows.Forms.DataGridView();
            this.btnSave = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.Location = new System.Drawing.Point(12, 12);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(376, 20);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Text = "";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOwnPercent
            // 
            this.lblOwnPercent.Location = new System.Drawing.Point(250, 45);
            this.lblOwnPercent.Name = "lblOwnPercent";
            this.lblOwnPercent.Size = new System.Drawing.Size(140, 20);
            this.lblOwnPercent.TabIndex = 1;
            this.lblOwnPercent.Text = "درصد از فروش خود :";
            // 
            // txtOwnPercent
            // 
            this.txtOwnPercent.Location = new System.Drawing.Point(140, 42);
            this.txtOwnPercent.Name = "txtOwnPercent";
            this.txtOwnPercent.Size = new System.Drawing.Size(100, 21);
            this.txtOwnPercent.TabIndex = 2;
            // 
            // dgvChild
            // 
            this.dgvChild.Location = new System.Drawing.Point(12, 72);
            this.dgvChild.Name = "dgvChild";
            this.dgvChild.Size = new System.Drawing.Size(376, 210);
            this.dgvChild.TabIndex = 3;
            this.dgvChild.AllowUserToAddRows = false;
            this.dgvChild.AllowUserToDeleteRows = false;
            this.dgvChild.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvChild.Columns.Add("PersonnelName", "زیر مجموعه");
            this.dgvChild.Columns.Add("ParrentPercent", "درصد از فروش");
            this.dgvChild.Columns["PersonnelName"].ReadOnly = true;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(108, 290);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 30);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "ثبت";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(12, 290);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(90, 30);
            this.btnReturn.TabIndex = 5;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmEditPosition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 330);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgvChild);
            this.Controls.Add(this.txtOwnPercent);
            this.Controls.Add(this.lblOwnPercent);
            this.Controls.Add(this.lblHeader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmEditPosition";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اطلاعات مویرگی";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblOwnPercent;
        private System.Windows.Forms.TextBox txtOwnPercent;
        private System.Windows.Forms.DataGridView dgvChild;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
