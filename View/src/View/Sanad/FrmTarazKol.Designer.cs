namespace View.Sanad
{
    partial class FrmTarazKol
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
            this.lblFromSCode = new System.Windows.Forms.Label();
            this.txtFromSCode = new System.Windows.Forms.TextBox();
            this.lblToSCode = new System.Windows.Forms.Label();
            this.txtToSCode = new System.Windows.Forms.TextBox();
            this.chDate = new System.Windows.Forms.CheckBox();
            this.txtFromDate = new System.Windows.Forms.MyMaskedTextBox();
            this.lblToDate = new System.Windows.Forms.Label();
            this.txtToDate = new System.Windows.Forms.MyMaskedTextBox();
            this.btnShow = new System.Windows.Forms.MyButton();
            this.dgvTaraz = new System.Windows.Forms.DataGridView();
            this.KolCode1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SarfaslName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Bes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblSumBedTitle = new System.Windows.Forms.Label();
            this.lblSumBed = new System.Windows.Forms.Label();
            this.lblSumBesTitle = new System.Windows.Forms.Label();
            this.lblSumBes = new System.Windows.Forms.Label();
            this.btnReturn = new System.Windows.Forms.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTaraz)).BeginInit();
            this.SuspendLayout();
            // 
            // lblKol
            // 
            this.lblKol.AutoSize = true;
            this.lblKol.Location = new System.Drawing.Point(838, 12);
            this.lblKol.Name = "lblKol";
            this.lblKol.Size = new System.Drawing.Size(30, 22);
            this.lblKol.TabIndex = 0;
            this.lblKol.Text = "کل";
            // 
            // cmbKol
            // 
            this.cmbKol.FormattingEnabled = true;
            this.cmbKol.Location = new System.Drawing.Point(672, 12);
            this.cmbKol.Name = "cmbKol";
            this.cmbKol.Size = new System.Drawing.Size(160, 27);
            this.cmbKol.TabIndex = 1;
            // 
            // lblFromSCode
            // 
            this.lblFromSCode.AutoSize = true;
            this.lblFromSCode.Location = new System.Drawing.Point(611, 12);
            this.lblFromSCode.Name = "lblFromSCode";
            this.lblFromSCode.Size = new System.Drawing.Size(55, 22);
            this.lblFromSCode.TabIndex = 2;
            this.lblFromSCode.Text = "از سند";
            // 
            // txtFromSCode
            // 
            this.txtFromSCode.Location = new System.Drawing.Point(545, 12);
            this.txtFromSCode.Name = "txtFromSCode";
            this.txtFromSCode.Size = new System.Drawing.Size(60, 27);
            this.txtFromSCode.TabIndex = 3;
            // 
            // lblToSCode
            // 
            this.lblToSCode.AutoSize = true;
            this.lblToSCode.Location = new System.Drawing.Point(499, 12);
            this.lblToSCode.Name = "lblToSCode";
            this.lblToSCode.Size = new System.Drawing.Size(40, 22);
            this.lblToSCode.TabIndex = 4;
            this.lblToSCode.Text = "تا سند";
            // 
            // txtToSCode
            // 
            this.txtToSCode.Location = new System.Drawing.Point(433, 12);
            this.txtToSCode.Name = "txtToSCode";
            this.txtToSCode.Size = new System.Drawing.Size(60, 27);
            this.txtToSCode.TabIndex = 5;
            // 
            // chDate
            // 
            this.chDate.Location = new System.Drawing.Point(362, 12);
            this.chDate.Name = "chDate";
            this.chDate.Size = new System.Drawing.Size(65, 27);
            this.chDate.TabIndex = 6;
            this.chDate.Text = "از تاریخ";
            this.chDate.UseVisualStyleBackColor = true;
            // 
            // txtFromDate
            // 
            this.txtFromDate.Mask = "0000/00/00";
            this.txtFromDate.PromptChar = '-';
            this.txtFromDate.Location = new System.Drawing.Point(266, 12);
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.Size = new System.Drawing.Size(90, 27);
            this.txtFromDate.TabIndex = 7;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(220, 12);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(40, 22);
            this.lblToDate.TabIndex = 8;
            this.lblToDate.Text = "تا تاریخ";
            // 
            // txtToDate
            // 
            this.txtToDate.Mask = "0000/00/00";
            this.txtToDate.PromptChar = '-';
            this.txtToDate.Location = new System.Drawing.Point(124, 12);
            this.txtToDate.Name = "txtToDate";
            this.txtToDate.Size = new System.Drawing.Size(90, 27);
            this.txtToDate.TabIndex = 9;
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(48, 12);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(70, 27);
            this.btnShow.TabIndex = 10;
            this.btnShow.Text = "نمایش";
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // dgvTaraz
            // 
            this.dgvTaraz.AllowUserToAddRows = false;
            this.dgvTaraz.AllowUserToDeleteRows = false;
            this.dgvTaraz.BackgroundColor = System.Drawing.Color.White;
            this.dgvTaraz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTaraz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KolCode1,
            this.SarfaslName,
            this.Bed,
            this.Bes});
            this.dgvTaraz.Location = new System.Drawing.Point(12, 48);
            this.dgvTaraz.Name = "dgvTaraz";
            this.dgvTaraz.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTaraz.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTaraz.MultiSelect = false;
            this.dgvTaraz.ReadOnly = true;
            this.dgvTaraz.RowHeadersVisible = false;
            this.dgvTaraz.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTaraz.Size = new System.Drawing.Size(856, 416);
            this.dgvTaraz.TabIndex = 11;
            // 
            // KolCode1
            // 
            this.KolCode1.DataPropertyName = "KolCode";
            this.KolCode1.HeaderText = "کل";
            this.KolCode1.Name = "KolCode1";
            this.KolCode1.ReadOnly = true;
            // 
            // SarfaslName
            // 
            this.SarfaslName.DataPropertyName = "SarfaslName";
            this.SarfaslName.HeaderText = "نام حساب";
            this.SarfaslName.Name = "SarfaslName";
            this.SarfaslName.ReadOnly = true;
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
            // lblSumBedTitle
            // 
            this.lblSumBedTitle.AutoSize = true;
            this.lblSumBedTitle.Location = new System.Drawing.Point(688, 480);
            this.lblSumBedTitle.Name = "lblSumBedTitle";
            this.lblSumBedTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSumBedTitle.Size = new System.Drawing.Size(70, 22);
            this.lblSumBedTitle.TabIndex = 12;
            this.lblSumBedTitle.Text = "جمع بدهکار";
            // 
            // lblSumBed
            // 
            this.lblSumBed.AutoSize = true;
            this.lblSumBed.Location = new System.Drawing.Point(572, 480);
            this.lblSumBed.Name = "lblSumBed";
            this.lblSumBed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSumBed.Size = new System.Drawing.Size(110, 22);
            this.lblSumBed.TabIndex = 13;
            this.lblSumBed.Text = "0";
            // 
            // lblSumBesTitle
            // 
            this.lblSumBesTitle.AutoSize = true;
            this.lblSumBesTitle.Location = new System.Drawing.Point(496, 480);
            this.lblSumBesTitle.Name = "lblSumBesTitle";
            this.lblSumBesTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSumBesTitle.Size = new System.Drawing.Size(70, 22);
            this.lblSumBesTitle.TabIndex = 14;
            this.lblSumBesTitle.Text = "جمع بستانکار";
            // 
            // lblSumBes
            // 
            this.lblSumBes.AutoSize = true;
            this.lblSumBes.Location = new System.Drawing.Point(380, 480);
            this.lblSumBes.Name = "lblSumBes";
            this.lblSumBes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSumBes.Size = new System.Drawing.Size(110, 22);
            this.lblSumBes.TabIndex = 15;
            this.lblSumBes.Text = "0";
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(768, 476);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReturn.Size = new System.Drawing.Size(100, 32);
            this.btnReturn.TabIndex = 17;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmTarazKol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 520);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.lblSumBes);
            this.Controls.Add(this.lblSumBesTitle);
            this.Controls.Add(this.lblSumBed);
            this.Controls.Add(this.lblSumBedTitle);
            this.Controls.Add(this.dgvTaraz);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.txtToDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.txtFromDate);
            this.Controls.Add(this.chDate);
            this.Controls.Add(this.txtToSCode);
            this.Controls.Add(this.lblToSCode);
            this.Controls.Add(this.txtFromSCode);
            this.Controls.Add(this.lblFromSCode);
            this.Controls.Add(this.cmbKol);
            this.Controls.Add(this.lblKol);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmTarazKol";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تراز کل";
            this.Load += new System.EventHandler(this.FrmTarazKol_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTaraz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblKol;
        private System.Windows.Forms.ComboBox cmbKol;
        private System.Windows.Forms.Label lblFromSCode;
        private System.Windows.Forms.TextBox txtFromSCode;
        private System.Windows.Forms.Label lblToSCode;
        private System.Windows.Forms.TextBox txtToSCode;
        private System.Windows.Forms.CheckBox chDate;
        private System.Windows.Forms.MyMaskedTextBox txtFromDate;
        private System.Windows.Forms.Label lblToDate;
        private System.Windows.Forms.MyMaskedTextBox txtToDate;
        private System.Windows.Forms.MyButton btnShow;
        protected System.Windows.Forms.DataGridView dgvTaraz;
        private System.Windows.Forms.DataGridViewTextBoxColumn KolCode1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SarfaslName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bed;
        private System.Windows.Forms.DataGridViewTextBoxColumn Bes;
        private System.Windows.Forms.Label lblSumBedTitle;
        private System.Windows.Forms.Label lblSumBed;
        private System.Windows.Forms.Label lblSumBesTitle;
        private System.Windows.Forms.Label lblSumBes;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
