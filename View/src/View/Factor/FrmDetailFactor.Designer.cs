namespace View.Factor
{
    partial class FrmDetailFactor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.gridList = new System.Windows.Forms.DataGridView();
            this.FacMaliCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FacMaliCodeManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FMTypeCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FMTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LNameFName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CCodeManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserIns = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserUp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Visitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nesie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.keraye = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tahvildar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Naghd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Takhfif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cheque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserCodeIns = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SumAvarez = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SumMaliat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Size = new System.Drawing.Size(900, 40);
            this.pnlTop.Controls.Add(this.lblTitle);
            this.pnlTop.Name = "pnlTop";
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(400, 8);
            this.lblTitle.Size = new System.Drawing.Size(490, 28);
            this.lblTitle.Text = "";
            this.lblTitle.Name = "lblTitle";
            // 
            // gridList
            // 
            this.gridList.AllowUserToAddRows = false;
            this.gridList.AllowUserToDeleteRows = false;
            this.gridList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridList.BackgroundColor = System.Drawing.Color.White;
            this.gridList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FacMaliCode,
            this.FacMaliCodeManual,
            this.FMTypeCode,
            this.Comment,
            this.FMTypeName,
            this.CreationDate,
            this.Price,
            this.CCode,
            this.LNameFName,
            this.CCodeManual,
            this.SCode,
            this.UserIns,
            this.UserUp,
            this.Visitor,
            this.Nesie,
            this.keraye,
            this.Tahvildar,
            this.Naghd,
            this.Takhfif,
            this.cheque,
            this.UserCodeIns,
            this.SumAvarez,
            this.SumMaliat});
            this.gridList.ReadOnly = true;
            this.gridList.RowHeadersVisible = false;
            this.gridList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridList.Name = "gridList";
            this.gridList.TabIndex = 0;
            this.gridList.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridList_CellFormatting);
            // 
            // FacMaliCode
            // 
            this.FacMaliCode.DataPropertyName = "FacMaliCode";
            this.FacMaliCode.HeaderText = "FacMaliCode";
            this.FacMaliCode.Name = "FacMaliCode";
            this.FacMaliCode.ReadOnly = true;
            this.FacMaliCode.Visible = false;
            // 
            // FacMaliCodeManual
            // 
            this.FacMaliCodeManual.DataPropertyName = "FacMaliCodeManual";
            this.FacMaliCodeManual.HeaderText = "ش.فاکتور";
            this.FacMaliCodeManual.Name = "FacMaliCodeManual";
            this.FacMaliCodeManual.ReadOnly = true;
            // 
            // FMTypeCode
            // 
            this.FMTypeCode.DataPropertyName = "FMTypeCode";
            this.FMTypeCode.HeaderText = "FMTypeCode";
            this.FMTypeCode.Name = "FMTypeCode";
            this.FMTypeCode.ReadOnly = true;
            this.FMTypeCode.Visible = false;
            // 
            // Comment
            // 
            this.Comment.DataPropertyName = "Comment";
            this.Comment.HeaderText = "شرح";
            this.Comment.Name = "Comment";
            this.Comment.ReadOnly = true;
            // 
            // FMTypeName
            // 
            this.FMTypeName.DataPropertyName = "FMTypeName";
            this.FMTypeName.HeaderText = "فاکتور";
            this.FMTypeName.Name = "FMTypeName";
            this.FMTypeName.ReadOnly = true;
            // 
            // CreationDate
            // 
            this.CreationDate.DataPropertyName = "CreationDate";
            this.CreationDate.HeaderText = "تاریخ";
            this.CreationDate.Name = "CreationDate";
            this.CreationDate.ReadOnly = true;
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            this.Price.HeaderText = "جمع فاکتور";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            // 
            // CCode
            // 
            this.CCode.DataPropertyName = "CCode";
            this.CCode.HeaderText = "CCode";
            this.CCode.Name = "CCode";
            this.CCode.ReadOnly = true;
            this.CCode.Visible = false;
            // 
            // LNameFName
            // 
            this.LNameFName.DataPropertyName = "LNameFName";
            this.LNameFName.HeaderText = "مشتری";
            this.LNameFName.Name = "LNameFName";
            this.LNameFName.ReadOnly = true;
            // 
            // CCodeManual
            // 
            this.CCodeManual.DataPropertyName = "CCodeManual";
            this.CCodeManual.HeaderText = "کد مشتری";
            this.CCodeManual.Name = "CCodeManual";
            this.CCodeManual.ReadOnly = true;
            // 
            // SCode
            // 
            this.SCode.DataPropertyName = "SCode";
            this.SCode.HeaderText = "ش.سند";
            this.SCode.Name = "SCode";
            this.SCode.ReadOnly = true;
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
            // Visitor
            // 
            this.Visitor.DataPropertyName = "Visitor";
            this.Visitor.HeaderText = "بازاریاب";
            this.Visitor.Name = "Visitor";
            this.Visitor.ReadOnly = true;
            // 
            // Nesie
            // 
            this.Nesie.DataPropertyName = "Nesie";
            this.Nesie.HeaderText = "باقیمانده";
            this.Nesie.Name = "Nesie";
            this.Nesie.ReadOnly = true;
            // 
            // keraye
            // 
            this.keraye.DataPropertyName = "keraye";
            this.keraye.HeaderText = "کرایه";
            this.keraye.Name = "keraye";
            this.keraye.ReadOnly = true;
            // 
            // Tahvildar
            // 
            this.Tahvildar.DataPropertyName = "Tahvildar";
            this.Tahvildar.HeaderText = "تحویلدار";
            this.Tahvildar.Name = "Tahvildar";
            this.Tahvildar.ReadOnly = true;
            // 
            // Naghd
            // 
            this.Naghd.DataPropertyName = "Naghd";
            this.Naghd.HeaderText = "نقد";
            this.Naghd.Name = "Naghd";
            this.Naghd.ReadOnly = true;
            // 
            // Takhfif
            // 
            this.Takhfif.DataPropertyName = "Takhfif";
            this.Takhfif.HeaderText = "تخفیف";
            this.Takhfif.Name = "Takhfif";
            this.Takhfif.ReadOnly = true;
            // 
            // cheque
            // 
            this.cheque.DataPropertyName = "cheque";
            this.cheque.HeaderText = "چک";
            this.cheque.Name = "cheque";
            this.cheque.ReadOnly = true;
            // 
            // UserCodeIns
            // 
            this.UserCodeIns.DataPropertyName = "UserCodeIns";
            this.UserCodeIns.HeaderText = "UserCodeIns";
            this.UserCodeIns.Name = "UserCodeIns";
            this.UserCodeIns.ReadOnly = true;
            this.UserCodeIns.Visible = false;
            // 
            // SumAvarez
            // 
            this.SumAvarez.DataPropertyName = "SumAvarez";
            this.SumAvarez.HeaderText = "عوارض";
            this.SumAvarez.Name = "SumAvarez";
            this.SumAvarez.ReadOnly = true;
            // 
            // SumMaliat
            // 
            this.SumMaliat.DataPropertyName = "SumMaliat";
            this.SumMaliat.HeaderText = "مالیات";
            this.SumMaliat.Name = "SumMaliat";
            this.SumMaliat.ReadOnly = true;
            // 
            // FrmDetailFactor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.gridList);
            this.Controls.Add(this.pnlTop);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "FrmDetailFactor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ریز فاکتورهای کاربر";
            this.Load += new System.EventHandler(this.FrmDetailFactor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel pnlTop;
        protected System.Windows.Forms.Label lblTitle;
        protected System.Windows.Forms.DataGridView gridList;
        private System.Windows.Forms.DataGridViewTextBoxColumn FacMaliCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn FacMaliCodeManual;
        private System.Windows.Forms.DataGridViewTextBoxColumn FMTypeCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Comment;
        private System.Windows.Forms.DataGridViewTextBoxColumn FMTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreationDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn CCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn LNameFName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CCodeManual;
        private System.Windows.Forms.DataGridViewTextBoxColumn SCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserIns;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserUp;
        private System.Windows.Forms.DataGridViewTextBoxColumn Visitor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nesie;
        private System.Windows.Forms.DataGridViewTextBoxColumn keraye;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tahvildar;
        private System.Windows.Forms.DataGridViewTextBoxColumn Naghd;
        private System.Windows.Forms.DataGridViewTextBoxColumn Takhfif;
        private System.Windows.Forms.DataGridViewTextBoxColumn cheque;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserCodeIns;
        private System.Windows.Forms.DataGridViewTextBoxColumn SumAvarez;
        private System.Windows.Forms.DataGridViewTextBoxColumn SumMaliat;
    }
}
