namespace View.Sanad
{
    partial class FrmReportMoeen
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
            this.lblKol = new System.Windows.Forms.Label();
            this.cmbKol = new System.Windows.Forms.ComboBox();
            this.lblMoeen = new System.Windows.Forms.Label();
            this.cmbMoeen = new System.Windows.Forms.ComboBox();
            this.dgvReport = new System.Windows.Forms.DataGridView();
            this.SCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnReturn = new System.Windows.Forms.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.SuspendLayout();
            // 
            // lblKol
            // 
            this.lblKol.AutoSize = true;
            this.lblKol.Location = new System.Drawing.Point(798, 12);
            this.lblKol.Name = "lblKol";
            this.lblKol.Size = new System.Drawing.Size(50, 22);
            this.lblKol.TabIndex = 0;
            this.lblKol.Text = "حساب کل";
            // 
            // cmbKol
            // 
            this.cmbKol.FormattingEnabled = true;
            this.cmbKol.Location = new System.Drawing.Point(572, 12);
            this.cmbKol.Name = "cmbKol";
            this.cmbKol.Size = new System.Drawing.Size(220, 27);
            this.cmbKol.TabIndex = 1;
            this.cmbKol.SelectedIndexChanged += new System.EventHandler(this.cmbKol_SelectedIndexChanged);
            // 
            // lblMoeen
            // 
            this.lblMoeen.AutoSize = true;
            this.lblMoeen.Location = new System.Drawing.Point(516, 12);
            this.lblMoeen.Name = "lblMoeen";
            this.lblMoeen.Size = new System.Drawing.Size(50, 22);
            this.lblMoeen.TabIndex = 2;
            this.lblMoeen.Text = "حساب معین";
            // 
            // cmbMoeen
            // 
            this.cmbMoeen.FormattingEnabled = true;
            this.cmbMoeen.Location = new System.Drawing.Point(290, 12);
            this.cmbMoeen.Name = "cmbMoeen";
            this.cmbMoeen.Size = new System.Drawing.Size(220, 27);
            this.cmbMoeen.TabIndex = 3;
            this.cmbMoeen.SelectedIndexChanged += new System.EventHandler(this.cmbMoeen_SelectedIndexChanged);
            // 
            // dgvReport
            // 
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            this.dgvReport.BackgroundColor = System.Drawing.Color.White;
            this.dgvReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SCode,
            this.Date,
            this.Comment,
            this.Bed,
            this.Bes,
            this.bb,
            this.Remind});
            this.dgvReport.Location = new System.Drawing.Point(12, 46);
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvReport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvReport.MultiSelect = false;
            this.dgvReport.ReadOnly = true;
            this.dgvReport.RowHeadersVisible = false;
            this.dgvReport.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvReport.Size = new System.Drawing.Size(836, 398);
            this.dgvReport.TabIndex = 4;
            // 
            // SCode
            // 
            this.SCode.DataPropertyName = "SCode";
            this.SCode.HeaderText = "ش سند";
            this.SCode.Name = "SCode";
            this.SCode.ReadOnly = true;
            // 
            // Date
            // 
            this.Date.DataPropertyName = "Date";
            this.Date.HeaderText = "تاریخ";
            this.Date.Name = "Date";
            this.Date.ReadOnly = true;
            // 
            // Comment
            // 
            this.Comment.DataPropertyName = "Comment";
            this.Comment.HeaderText = "شرح";
            this.Comment.Name = "Comment";
            this.Comment.ReadOnly = true;
            // 
            // Bed
            // 
            this.Bed.DataPropertyName = "Bed";
            this.Bed.HeaderText = "بدهکار";
            this.Bed.Name = "Bed";
            this.Bed.ReadOnly = true;
            // 
            // Bes
            // 
            this.Bes.DataPropertyName = "Bes";
            this.Bes.HeaderText = "بستانکار";
            this.Bes.Name = "Bes";
            this.Bes.ReadOnly = true;
            // 
            // bb
            // 
            this.bb.DataPropertyName = "bb";
            this.bb.HeaderText = "تش";
            this.bb.Name = "bb";
            this.bb.ReadOnly = true;
            // 
            // Remind
            // 
            this.Remind.DataPropertyName = "Remind";
            this.Remind.HeaderText = "مانده";
            this.Remind.Name = "Remind";
            this.Remind.ReadOnly = true;
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(748, 456);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReturn.Size = new System.Drawing.Size(100, 32);
            this.btnReturn.TabIndex = 5;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmReportMoeen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 500);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.dgvReport);
            this.Controls.Add(this.cmbMoeen);
            this.Controls.Add(this.lblMoeen);
            this.Controls.Add(this.cmbKol);
            this.Controls.Add(this.lblKol);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmReportMoeen";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دفتر معین";
            this.Load += new System.EventHandler(this.FrmReportMoeen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblKol;
        private System.Windows.Forms.ComboBox cmbKol;
        private System.Windows.Forms.Label lblMoeen;
        private System.Windows.Forms.ComboBox cmbMoeen;
        private System.Windows.Forms.DataGridView dgvReport;
        private System.Windows.Forms.DataGridViewTextBoxColumn SCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comment;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bed;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bes;
        private System.Windows.Forms.DataGridViewTextBoxColumn bb;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remind;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
