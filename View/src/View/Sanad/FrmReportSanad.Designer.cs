namespace View.Sanad
{
    partial class FrmReportSanad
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
            this.dgvSanad = new System.Windows.Forms.DataGridView();
            this.SCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSanadList = new System.Windows.Forms.DataGridView();
            this.Bed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnReturn = new System.Windows.Forms.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSanad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSanadList)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvSanad
            // 
            this.dgvSanad.AllowUserToAddRows = false;
            this.dgvSanad.AllowUserToDeleteRows = false;
            this.dgvSanad.BackgroundColor = System.Drawing.Color.White;
            this.dgvSanad.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSanad.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SCode});
            this.dgvSanad.Location = new System.Drawing.Point(12, 12);
            this.dgvSanad.Name = "dgvSanad";
            this.dgvSanad.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSanad.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSanad.MultiSelect = false;
            this.dgvSanad.ReadOnly = true;
            this.dgvSanad.RowHeadersVisible = false;
            this.dgvSanad.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSanad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSanad.Size = new System.Drawing.Size(856, 248);
            this.dgvSanad.TabIndex = 0;
            this.dgvSanad.SelectionChanged += new System.EventHandler(this.dgvSanad_SelectionChanged);
            // 
            // SCode
            // 
            this.SCode.DataPropertyName = "SCode";
            this.SCode.HeaderText = "ش.سند";
            this.SCode.Name = "SCode";
            this.SCode.ReadOnly = true;
            // 
            // dgvSanadList
            // 
            this.dgvSanadList.AllowUserToAddRows = false;
            this.dgvSanadList.AllowUserToDeleteRows = false;
            this.dgvSanadList.BackgroundColor = System.Drawing.Color.White;
            this.dgvSanadList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSanadList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Bed,
            this.Bes});
            this.dgvSanadList.Location = new System.Drawing.Point(12, 270);
            this.dgvSanadList.Name = "dgvSanadList";
            this.dgvSanadList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSanadList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSanadList.MultiSelect = false;
            this.dgvSanadList.ReadOnly = true;
            this.dgvSanadList.RowHeadersVisible = false;
            this.dgvSanadList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSanadList.Size = new System.Drawing.Size(856, 234);
            this.dgvSanadList.TabIndex = 1;
            // 
            // Bed
            // 
            this.Bed.DataPropertyName = "Bed";
            this.Bed.HeaderText = "بدهکاری";
            this.Bed.Name = "Bed";
            this.Bed.ReadOnly = true;
            // 
            // Bes
            // 
            this.Bes.DataPropertyName = "Bes";
            this.Bes.HeaderText = "بستانکاری";
            this.Bes.Name = "Bes";
            this.Bes.ReadOnly = true;
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(768, 516);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReturn.Size = new System.Drawing.Size(100, 32);
            this.btnReturn.TabIndex = 2;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmReportSanad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 560);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.dgvSanadList);
            this.Controls.Add(this.dgvSanad);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmReportSanad";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش اسناد";
            this.Load += new System.EventHandler(this.FrmReportSanad_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSanad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSanadList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvSanad;
        private System.Windows.Forms.DataGridViewTextBoxColumn SCode;
        private System.Windows.Forms.DataGridView dgvSanadList;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bed;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bes;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
