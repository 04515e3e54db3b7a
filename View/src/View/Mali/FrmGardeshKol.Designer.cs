namespace View.Mali
{
    partial class FrmGardeshKol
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
            this.dgvKol = new System.Windows.Forms.DataGridView();
            this.SarfaslCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMoeen = new System.Windows.Forms.DataGridView();
            this.btnReturn = new System.Windows.Forms.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMoeen)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvKol
            // 
            this.dgvKol.AllowUserToAddRows = false;
            this.dgvKol.AllowUserToDeleteRows = false;
            this.dgvKol.BackgroundColor = System.Drawing.Color.White;
            this.dgvKol.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvKol.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SarfaslCode,
            this.CCode});
            this.dgvKol.Location = new System.Drawing.Point(12, 12);
            this.dgvKol.Name = "dgvKol";
            this.dgvKol.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvKol.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvKol.MultiSelect = false;
            this.dgvKol.ReadOnly = true;
            this.dgvKol.RowHeadersVisible = false;
            this.dgvKol.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvKol.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvKol.Size = new System.Drawing.Size(836, 248);
            this.dgvKol.TabIndex = 0;
            this.dgvKol.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvKol_CellDoubleClick);
            // 
            // SarfaslCode
            // 
            this.SarfaslCode.DataPropertyName = "SarfaslCode";
            this.SarfaslCode.HeaderText = "SarfaslCode";
            this.SarfaslCode.Name = "SarfaslCode";
            this.SarfaslCode.ReadOnly = true;
            this.SarfaslCode.Visible = false;
            // 
            // CCode
            // 
            this.CCode.DataPropertyName = "CCode";
            this.CCode.HeaderText = "CCode";
            this.CCode.Name = "CCode";
            this.CCode.ReadOnly = true;
            this.CCode.Visible = false;
            // 
            // dgvMoeen
            // 
            this.dgvMoeen.AllowUserToAddRows = false;
            this.dgvMoeen.AllowUserToDeleteRows = false;
            this.dgvMoeen.BackgroundColor = System.Drawing.Color.White;
            this.dgvMoeen.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMoeen.Location = new System.Drawing.Point(12, 270);
            this.dgvMoeen.Name = "dgvMoeen";
            this.dgvMoeen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMoeen.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMoeen.MultiSelect = false;
            this.dgvMoeen.ReadOnly = true;
            this.dgvMoeen.RowHeadersVisible = false;
            this.dgvMoeen.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMoeen.Size = new System.Drawing.Size(836, 194);
            this.dgvMoeen.TabIndex = 1;
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(748, 476);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReturn.Size = new System.Drawing.Size(100, 32);
            this.btnReturn.TabIndex = 2;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmGardeshKol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 520);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.dgvMoeen);
            this.Controls.Add(this.dgvKol);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmGardeshKol";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گردش حساب کل";
            this.Load += new System.EventHandler(this.FrmGardeshKol_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMoeen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvKol;
        private System.Windows.Forms.DataGridViewTextBoxColumn SarfaslCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn CCode;
        private System.Windows.Forms.DataGridView dgvMoeen;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
