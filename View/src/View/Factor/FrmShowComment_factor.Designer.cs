namespace View.Factor
{
    partial class FrmShowComment_factor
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.btnNew = new System.Windows.Forms.MyButton();
            this.btnEdit = new System.Windows.Forms.MyButton();
            this.btnDelete = new System.Windows.Forms.MyButton();
            this.gridList = new System.Windows.Forms.DataGridView();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Size = new System.Drawing.Size(560, 80);
            this.pnlTop.Controls.Add(this.label1);
            this.pnlTop.Controls.Add(this.txtName);
            this.pnlTop.Controls.Add(this.btnNew);
            this.pnlTop.Controls.Add(this.btnEdit);
            this.pnlTop.Controls.Add(this.btnDelete);
            this.pnlTop.Name = "pnlTop";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(440, 8);
            this.label1.Size = new System.Drawing.Size(110, 28);
            this.label1.Text = "توضیح :";
            this.label1.Name = "label1";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(10, 5);
            this.txtName.Size = new System.Drawing.Size(420, 31);
            this.txtName.Name = "txtName";
            this.txtName.TabIndex = 0;
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(330, 42);
            this.btnNew.Size = new System.Drawing.Size(100, 32);
            this.btnNew.Text = "جدید";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            this.btnNew.Name = "btnNew";
            this.btnNew.TabIndex = 1;
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(220, 42);
            this.btnEdit.Size = new System.Drawing.Size(100, 32);
            this.btnEdit.Text = "ویرایش";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.TabIndex = 2;
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(110, 42);
            this.btnDelete.Size = new System.Drawing.Size(100, 32);
            this.btnDelete.Text = "حذف";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.TabIndex = 3;
            // 
            // gridList
            // 
            this.gridList.AllowUserToAddRows = false;
            this.gridList.AllowUserToDeleteRows = false;
            this.gridList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridList.BackgroundColor = System.Drawing.Color.White;
            this.gridList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridList.ReadOnly = true;
            this.gridList.RowHeadersVisible = false;
            this.gridList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridList_CellClick);
            this.gridList.Name = "gridList";
            this.gridList.TabIndex = 4;
            // 
            // FrmShowComment_factor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.gridList);
            this.Controls.Add(this.pnlTop);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "FrmShowComment_factor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "توضیحات فاکتور";
            this.Load += new System.EventHandler(this.FrmShowComment_factor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.MyButton btnNew;
        private System.Windows.Forms.MyButton btnEdit;
        private System.Windows.Forms.MyButton btnDelete;
        private System.Windows.Forms.DataGridView gridList;
    }
}
