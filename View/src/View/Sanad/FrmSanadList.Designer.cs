namespace View.Sanad
{
    partial class FrmSanadList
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
            this.lblSCodeTitle = new System.Windows.Forms.Label();
            this.lblSCode = new System.Windows.Forms.Label();
            this.dgvSanadList = new System.Windows.Forms.DataGridView();
            this.Bed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblSumBedTitle = new System.Windows.Forms.Label();
            this.lblSumBed = new System.Windows.Forms.Label();
            this.lblSumBesTitle = new System.Windows.Forms.Label();
            this.lblSumBes = new System.Windows.Forms.Label();
            this.btnReturn = new System.Windows.Forms.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSanadList)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSCodeTitle
            // 
            this.lblSCodeTitle.AutoSize = true;
            this.lblSCodeTitle.Location = new System.Drawing.Point(748, 12);
            this.lblSCodeTitle.Name = "lblSCodeTitle";
            this.lblSCodeTitle.Size = new System.Drawing.Size(60, 22);
            this.lblSCodeTitle.TabIndex = 0;
            this.lblSCodeTitle.Text = "شماره سند";
            // 
            // lblSCode
            // 
            this.lblSCode.AutoSize = true;
            this.lblSCode.Location = new System.Drawing.Point(662, 12);
            this.lblSCode.Name = "lblSCode";
            this.lblSCode.Size = new System.Drawing.Size(80, 22);
            this.lblSCode.TabIndex = 1;
            this.lblSCode.Text = "";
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
            this.dgvSanadList.Location = new System.Drawing.Point(12, 42);
            this.dgvSanadList.Name = "dgvSanadList";
            this.dgvSanadList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvSanadList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSanadList.MultiSelect = false;
            this.dgvSanadList.ReadOnly = true;
            this.dgvSanadList.RowHeadersVisible = false;
            this.dgvSanadList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSanadList.Size = new System.Drawing.Size(796, 362);
            this.dgvSanadList.TabIndex = 2;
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
            // lblSumBedTitle
            // 
            this.lblSumBedTitle.AutoSize = true;
            this.lblSumBedTitle.Location = new System.Drawing.Point(628, 420);
            this.lblSumBedTitle.Name = "lblSumBedTitle";
            this.lblSumBedTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSumBedTitle.Size = new System.Drawing.Size(70, 22);
            this.lblSumBedTitle.TabIndex = 3;
            this.lblSumBedTitle.Text = "جمع بدهکار";
            // 
            // lblSumBed
            // 
            this.lblSumBed.AutoSize = true;
            this.lblSumBed.Location = new System.Drawing.Point(512, 420);
            this.lblSumBed.Name = "lblSumBed";
            this.lblSumBed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSumBed.Size = new System.Drawing.Size(110, 22);
            this.lblSumBed.TabIndex = 4;
            this.lblSumBed.Text = "0";
            // 
            // lblSumBesTitle
            // 
            this.lblSumBesTitle.AutoSize = true;
            this.lblSumBesTitle.Location = new System.Drawing.Point(436, 420);
            this.lblSumBesTitle.Name = "lblSumBesTitle";
            this.lblSumBesTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSumBesTitle.Size = new System.Drawing.Size(70, 22);
            this.lblSumBesTitle.TabIndex = 5;
            this.lblSumBesTitle.Text = "جمع بستانکار";
            // 
            // lblSumBes
            // 
            this.lblSumBes.AutoSize = true;
            this.lblSumBes.Location = new System.Drawing.Point(320, 420);
            this.lblSumBes.Name = "lblSumBes";
            this.lblSumBes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSumBes.Size = new System.Drawing.Size(110, 22);
            this.lblSumBes.TabIndex = 6;
            this.lblSumBes.Text = "0";
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(708, 416);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReturn.Size = new System.Drawing.Size(100, 32);
            this.btnReturn.TabIndex = 7;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmSanadList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 460);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.lblSumBes);
            this.Controls.Add(this.lblSumBesTitle);
            this.Controls.Add(this.lblSumBed);
            this.Controls.Add(this.lblSumBedTitle);
            this.Controls.Add(this.dgvSanadList);
            this.Controls.Add(this.lblSCode);
            this.Controls.Add(this.lblSCodeTitle);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmSanadList";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ردیف های سند";
            this.Load += new System.EventHandler(this.FrmSanadList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSanadList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSCodeTitle;
        private System.Windows.Forms.Label lblSCode;
        private System.Windows.Forms.DataGridView dgvSanadList;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bed;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bes;
        private System.Windows.Forms.Label lblSumBedTitle;
        private System.Windows.Forms.Label lblSumBed;
        private System.Windows.Forms.Label lblSumBesTitle;
        private System.Windows.Forms.Label lblSumBes;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
