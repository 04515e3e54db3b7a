namespace View.Cash
{
    partial class FrmShowCash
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
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.dgvCash = new System.Windows.Forms.DataGridView();
            this.CashCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CashName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserIns = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserUp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mojodi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnNew = new System.Windows.Forms.MyButton();
            this.btnEdit = new System.Windows.Forms.MyButton();
            this.btnDel = new System.Windows.Forms.MyButton();
            this.btnReport = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCash)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSearch
            // 
            this.lblSearch.AutoSize = true;
            this.lblSearch.Location = new System.Drawing.Point(578, 12);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(50, 22);
            this.lblSearch.TabIndex = 0;
            this.lblSearch.Text = "جستجو";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(352, 12);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(220, 27);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // dgvCash
            // 
            this.dgvCash.AllowUserToAddRows = false;
            this.dgvCash.AllowUserToDeleteRows = false;
            this.dgvCash.BackgroundColor = System.Drawing.Color.White;
            this.dgvCash.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCash.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CashCode,
            this.CashName,
            this.UserIns,
            this.UserUp,
            this.Mojodi});
            this.dgvCash.Location = new System.Drawing.Point(12, 46);
            this.dgvCash.Name = "dgvCash";
            this.dgvCash.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvCash.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCash.MultiSelect = false;
            this.dgvCash.ReadOnly = true;
            this.dgvCash.RowHeadersVisible = false;
            this.dgvCash.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCash.Size = new System.Drawing.Size(616, 358);
            this.dgvCash.TabIndex = 2;
            this.dgvCash.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvCash_CellDoubleClick);
            // 
            // CashCode
            // 
            this.CashCode.DataPropertyName = "CashCode";
            this.CashCode.HeaderText = "CashCode";
            this.CashCode.Name = "CashCode";
            this.CashCode.ReadOnly = true;
            this.CashCode.Visible = false;
            // 
            // CashName
            // 
            this.CashName.DataPropertyName = "CashName";
            this.CashName.HeaderText = "صندوق/ حساب ";
            this.CashName.Name = "CashName";
            this.CashName.ReadOnly = true;
            // 
            // UserIns
            // 
            this.UserIns.DataPropertyName = "UserIns";
            this.UserIns.HeaderText = "درج";
            this.UserIns.Name = "UserIns";
            this.UserIns.ReadOnly = true;
            // 
            // UserUp
            // 
            this.UserUp.DataPropertyName = "UserUp";
            this.UserUp.HeaderText = "بروزرسانی";
            this.UserUp.Name = "UserUp";
            this.UserUp.ReadOnly = true;
            // 
            // Mojodi
            // 
            this.Mojodi.DataPropertyName = "Mojodi";
            this.Mojodi.HeaderText = "مانده حساب";
            this.Mojodi.Name = "Mojodi";
            this.Mojodi.ReadOnly = true;
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(528, 416);
            this.btnNew.Name = "btnNew";
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.Size = new System.Drawing.Size(100, 32);
            this.btnNew.TabIndex = 3;
            this.btnNew.Text = "جدید";
            this.btnNew.UseVisualStyleBackColor = false;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(422, 416);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Size = new System.Drawing.Size(100, 32);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.Text = "ویرایش";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(316, 416);
            this.btnDel.Name = "btnDel";
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.Size = new System.Drawing.Size(100, 32);
            this.btnDel.TabIndex = 5;
            this.btnDel.Text = "حذف";
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnReport
            // 
            this.btnReport.Location = new System.Drawing.Point(210, 416);
            this.btnReport.Name = "btnReport";
            this.btnReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReport.Size = new System.Drawing.Size(100, 32);
            this.btnReport.TabIndex = 6;
            this.btnReport.Text = "گزارش";
            this.btnReport.UseVisualStyleBackColor = false;
            this.btnReport.Click += new System.EventHandler(this.btnReport_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(104, 416);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReturn.Size = new System.Drawing.Size(100, 32);
            this.btnReturn.TabIndex = 7;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // FrmShowCash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 460);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnReport);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.dgvCash);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.lblSearch);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmShowCash";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "صندوق ها";
            this.Load += new System.EventHandler(this.FrmShowCash_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCash)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.DataGridView dgvCash;
        private System.Windows.Forms.DataGridViewTextBoxColumn CashCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn CashName;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserIns;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserUp;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mojodi;
        private System.Windows.Forms.MyButton btnNew;
        private System.Windows.Forms.MyButton btnEdit;
        private System.Windows.Forms.MyButton btnDel;
        private System.Windows.Forms.MyButton btnReport;
        private System.Windows.Forms.MyButton btnReturn;
    }
}
