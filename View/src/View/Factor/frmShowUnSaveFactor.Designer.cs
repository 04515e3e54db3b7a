namespace View.Factor
{
    partial class frmShowUnSaveFactor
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblHeader = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.gridFactors = new System.Windows.Forms.DataGridView();
            this.FacMaliCodeManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LFname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FMCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.username = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.editRow = new System.Windows.Forms.DataGridViewImageColumn();
            this.delFactor = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridFactors)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.Location = new System.Drawing.Point(0, 0);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(100, 23);
            this.lblHeader.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(602, 37);
            this.label1.TabIndex = 2;
            this.label1.Text = "فاکتورهای ذخیره نشده";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridFactors
            // 
            this.gridFactors.AllowUserToAddRows = false;
            this.gridFactors.AllowUserToDeleteRows = false;
            this.gridFactors.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridFactors.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridFactors.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridFactors.BackgroundColor = System.Drawing.Color.White;
            this.gridFactors.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridFactors.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FacMaliCodeManual,
            this.LFname,
            this.FMCode,
            this.CreationDate,
            this.username,
            this.Price,
            this.editRow,
            this.delFactor});
            this.gridFactors.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridFactors.Location = new System.Drawing.Point(0, 52);
            this.gridFactors.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridFactors.MultiSelect = false;
            this.gridFactors.Name = "gridFactors";
            this.gridFactors.ReadOnly = true;
            this.gridFactors.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridFactors.RowHeadersVisible = false;
            this.gridFactors.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridFactors.ShowEditingIcon = false;
            this.gridFactors.Size = new System.Drawing.Size(602, 316);
            this.gridFactors.TabIndex = 3;
            this.gridFactors.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridFactor_CellClick);
            this.gridFactors.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridFactors_CellMouseDoubleClick);
            this.gridFactors.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridFactors_KeyDown);
            // 
            // FacMaliCodeManual
            // 
            this.FacMaliCodeManual.DataPropertyName = "FacMaliCodeManual";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FacMaliCodeManual.DefaultCellStyle = dataGridViewCellStyle2;
            this.FacMaliCodeManual.FillWeight = 20F;
            this.FacMaliCodeManual.HeaderText = "ش. فاکتور";
            this.FacMaliCodeManual.Name = "FacMaliCodeManual";
            this.FacMaliCodeManual.ReadOnly = true;
            // 
            // LFname
            // 
            this.LFname.DataPropertyName = "lnameFname";
            this.LFname.FillWeight = 50F;
            this.LFname.HeaderText = "طرف حساب";
            this.LFname.Name = "LFname";
            this.LFname.ReadOnly = true;
            // 
            // FMCode
            // 
            this.FMCode.DataPropertyName = "FacMaliCode";
            this.FMCode.HeaderText = "FMCode";
            this.FMCode.Name = "FMCode";
            this.FMCode.ReadOnly = true;
            this.FMCode.Visible = false;
            // 
            // CreationDate
            // 
            this.CreationDate.DataPropertyName = "CreationDate";
            this.CreationDate.FillWeight = 40F;
            this.CreationDate.HeaderText = "تاریخ";
            this.CreationDate.Name = "CreationDate";
            this.CreationDate.ReadOnly = true;
            // 
            // username
            // 
            this.username.DataPropertyName = "Username";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Yekan", 9.75F);
            this.username.DefaultCellStyle = dataGridViewCellStyle3;
            this.username.FillWeight = 40F;
            this.username.HeaderText = "کاربر درج";
            this.username.Name = "username";
            this.username.ReadOnly = true;
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Price.DefaultCellStyle = dataGridViewCellStyle4;
            this.Price.FillWeight = 50F;
            this.Price.HeaderText = "فی کل";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            // 
            // editRow
            // 
            this.editRow.FillWeight = 20F;
            this.editRow.HeaderText = "بروزرسانی";
            this.editRow.Image = global::jalneTix.Properties.Resources.Edit11;
            this.editRow.Name = "editRow";
            this.editRow.ReadOnly = true;
            // 
            // delFactor
            // 
            this.delFactor.FillWeight = 20F;
            this.delFactor.HeaderText = "حذف";
            this.delFactor.Image = global::jalneTix.Properties.Resources.dialog_cancel1;
            this.delFactor.Name = "delFactor";
            this.delFactor.ReadOnly = true;
            // 
            // frmShowUnSaveFactor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(602, 368);
            this.Controls.Add(this.gridFactors);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "frmShowUnSaveFactor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmShowUnSaveFactor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridFactors)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView gridFactors;
        private System.Windows.Forms.DataGridViewTextBoxColumn FacMaliCodeManual;
        private System.Windows.Forms.DataGridViewTextBoxColumn LFname;
        private System.Windows.Forms.DataGridViewTextBoxColumn FMCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreationDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn username;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewImageColumn editRow;
        private System.Windows.Forms.DataGridViewImageColumn delFactor;
    }
}
