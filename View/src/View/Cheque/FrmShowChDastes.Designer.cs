namespace View.Cheque
{
    partial class FrmShowChDastes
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
            this.dgvChDaste = new System.Windows.Forms.DataGridView();
            this.lblMaxSerialTitle = new System.Windows.Forms.Label();
            this.lblMaxSerial = new System.Windows.Forms.Label();
            this.btnReturn = new System.Windows.Forms.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvChDaste)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvChDaste
            // 
            this.dgvChDaste.AllowUserToAddRows = false;
            this.dgvChDaste.AllowUserToDeleteRows = false;
            this.dgvChDaste.BackgroundColor = System.Drawing.Color.White;
            this.dgvChDaste.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvChDaste.Location = new System.Drawing.Point(12, 12);
            this.dgvChDaste.Name = "dgvChDaste";
            this.dgvChDaste.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvChDaste.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvChDaste.MultiSelect = false;
            this.dgvChDaste.ReadOnly = true;
            this.dgvChDaste.RowHeadersVisible = false;
            this.dgvChDaste.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvChDaste.Size = new System.Drawing.Size(676, 372);
            this.dgvChDaste.TabIndex = 0;
            this.dgvChDaste.SelectionChanged += new System.EventHandler(this.dgvChDaste_SelectionChanged);
            this.dgvChDaste.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvChDaste_CellFormatting);
            // 
            // lblMaxSerialTitle
            // 
            this.lblMaxSerialTitle.AutoSize = true;
            this.lblMaxSerialTitle.Location = new System.Drawing.Point(458, 400);
            this.lblMaxSerialTitle.Name = "lblMaxSerialTitle";
            this.lblMaxSerialTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMaxSerialTitle.Size = new System.Drawing.Size(120, 22);
            this.lblMaxSerialTitle.TabIndex = 1;
            this.lblMaxSerialTitle.Text = "آخرین سریال مصرف شده";
            // 
            // lblMaxSerial
            // 
            this.lblMaxSerial.AutoSize = true;
            this.lblMaxSerial.Location = new System.Drawing.Point(342, 400);
            this.lblMaxSerial.Name = "lblMaxSerial";
            this.lblMaxSerial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMaxSerial.Size = new System.Drawing.Size(110, 22);
            this.lblMaxSerial.TabIndex = 2;
            this.lblMaxSerial.Text = "";
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(588, 396);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReturn.Size = new System.Drawing.Size(100, 32);
            this.btnReturn.TabIndex = 3;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmShowChDastes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 440);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.lblMaxSerial);
            this.Controls.Add(this.lblMaxSerialTitle);
            this.Controls.Add(this.dgvChDaste);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmShowChDastes";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش دسته چک ها";
            this.Load += new System.EventHandler(this.FrmShowChDastes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvChDaste)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvChDaste;
        private System.Windows.Forms.Label lblMaxSerialTitle;
        private System.Windows.Forms.Label lblMaxSerial;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
