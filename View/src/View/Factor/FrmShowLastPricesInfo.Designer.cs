namespace View.Factor
{
    partial class FrmShowLastPricesInfo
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
            this.FacMaliCode1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FacMaliCodeManual1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Date1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlInfo = new System.Windows.Forms.Panel();
            this.lblExist = new System.Windows.Forms.Label();
            this.lblAvgPrice = new System.Windows.Forms.Label();
            this.lblLastBuy = new System.Windows.Forms.Label();
            this.lblBasePrice = new System.Windows.Forms.Label();
            this.grpSell = new System.Windows.Forms.GroupBox();
            this.grpBuy = new System.Windows.Forms.GroupBox();
            this.gridBuy = new System.Windows.Forms.DataGridView();
            this.FacMaliCode2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FacMaliCodeManual2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Date2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grpPUnit = new System.Windows.Forms.GroupBox();
            this.gridPUnit = new System.Windows.Forms.DataGridView();
            this.pnlTop.SuspendLayout();
            this.pnlInfo.SuspendLayout();
            this.grpSell.SuspendLayout();
            this.grpBuy.SuspendLayout();
            this.grpPUnit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBuy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPUnit)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Size = new System.Drawing.Size(760, 40);
            this.pnlTop.Controls.Add(this.lblTitle);
            this.pnlTop.Name = "pnlTop";
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(10, 8);
            this.lblTitle.Size = new System.Drawing.Size(740, 28);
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
            this.FacMaliCode1,
            this.FacMaliCodeManual1,
            this.Date1,
            this.Price1});
            this.gridList.ReadOnly = true;
            this.gridList.RowHeadersVisible = false;
            this.gridList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridList.Name = "gridList";
            this.gridList.TabIndex = 0;
            // 
            // FacMaliCode1
            // 
            this.FacMaliCode1.DataPropertyName = "facmalicode";
            this.FacMaliCode1.HeaderText = "FacMaliCode";
            this.FacMaliCode1.Name = "FacMaliCode1";
            this.FacMaliCode1.ReadOnly = true;
            this.FacMaliCode1.Visible = false;
            // 
            // FacMaliCodeManual1
            // 
            this.FacMaliCodeManual1.DataPropertyName = "facmalicodeManual";
            this.FacMaliCodeManual1.HeaderText = "ش.فاکتور";
            this.FacMaliCodeManual1.Name = "FacMaliCodeManual1";
            this.FacMaliCodeManual1.ReadOnly = true;
            // 
            // Date1
            // 
            this.Date1.DataPropertyName = "date";
            this.Date1.HeaderText = "تاریخ";
            this.Date1.Name = "Date1";
            this.Date1.ReadOnly = true;
            // 
            // Price1
            // 
            this.Price1.DataPropertyName = "price";
            this.Price1.HeaderText = "فی";
            this.Price1.Name = "Price1";
            this.Price1.ReadOnly = true;
            // 
            // pnlInfo
            // 
            this.pnlInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlInfo.Size = new System.Drawing.Size(760, 36);
            this.pnlInfo.Controls.Add(this.lblExist);
            this.pnlInfo.Controls.Add(this.lblAvgPrice);
            this.pnlInfo.Controls.Add(this.lblLastBuy);
            this.pnlInfo.Controls.Add(this.lblBasePrice);
            this.pnlInfo.Name = "pnlInfo";
            // 
            // lblExist
            // 
            this.lblExist.Location = new System.Drawing.Point(570, 4);
            this.lblExist.Size = new System.Drawing.Size(180, 28);
            this.lblExist.Name = "lblExist";
            // 
            // lblAvgPrice
            // 
            this.lblAvgPrice.Location = new System.Drawing.Point(380, 4);
            this.lblAvgPrice.Size = new System.Drawing.Size(180, 28);
            this.lblAvgPrice.Name = "lblAvgPrice";
            // 
            // lblLastBuy
            // 
            this.lblLastBuy.Location = new System.Drawing.Point(190, 4);
            this.lblLastBuy.Size = new System.Drawing.Size(180, 28);
            this.lblLastBuy.Name = "lblLastBuy";
            // 
            // lblBasePrice
            // 
            this.lblBasePrice.Location = new System.Drawing.Point(10, 4);
            this.lblBasePrice.Size = new System.Drawing.Size(170, 28);
            this.lblBasePrice.Name = "lblBasePrice";
            // 
            // grpSell
            // 
            this.grpSell.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpSell.Size = new System.Drawing.Size(760, 150);
            this.grpSell.Controls.Add(this.gridList);
            this.grpSell.Name = "grpSell";
            this.grpSell.Text = "آخرین قیمت های فروش";
            // 
            // grpBuy
            // 
            this.grpBuy.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpBuy.Size = new System.Drawing.Size(760, 150);
            this.grpBuy.Controls.Add(this.gridBuy);
            this.grpBuy.Name = "grpBuy";
            this.grpBuy.Text = "آخرین قیمت های خرید";
            // 
            // gridBuy
            // 
            this.gridBuy.AllowUserToAddRows = false;
            this.gridBuy.AllowUserToDeleteRows = false;
            this.gridBuy.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridBuy.BackgroundColor = System.Drawing.Color.White;
            this.gridBuy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridBuy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FacMaliCode2,
            this.FacMaliCodeManual2,
            this.Date2,
            this.Price2});
            this.gridBuy.ReadOnly = true;
            this.gridBuy.RowHeadersVisible = false;
            this.gridBuy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridBuy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridBuy.Name = "gridBuy";
            this.gridBuy.TabIndex = 1;
            // 
            // FacMaliCode2
            // 
            this.FacMaliCode2.DataPropertyName = "facmalicode";
            this.FacMaliCode2.HeaderText = "FacMaliCode";
            this.FacMaliCode2.Name = "FacMaliCode2";
            this.FacMaliCode2.ReadOnly = true;
            this.FacMaliCode2.Visible = false;
            // 
            // FacMaliCodeManual2
            // 
            this.FacMaliCodeManual2.DataPropertyName = "facmalicodeManual";
            this.FacMaliCodeManual2.HeaderText = "ش.فاکتور";
            this.FacMaliCodeManual2.Name = "FacMaliCodeManual2";
            this.FacMaliCodeManual2.ReadOnly = true;
            // 
            // Date2
            // 
            this.Date2.DataPropertyName = "date";
            this.Date2.HeaderText = "تاریخ";
            this.Date2.Name = "Date2";
            this.Date2.ReadOnly = true;
            // 
            // Price2
            // 
            this.Price2.DataPropertyName = "price";
            this.Price2.HeaderText = "فی";
            this.Price2.Name = "Price2";
            this.Price2.ReadOnly = true;
            // 
            // grpPUnit
            // 
            this.grpPUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpPUnit.Controls.Add(this.gridPUnit);
            this.grpPUnit.Name = "grpPUnit";
            this.grpPUnit.Text = "واحدها";
            // 
            // gridPUnit
            // 
            this.gridPUnit.AllowUserToAddRows = false;
            this.gridPUnit.AllowUserToDeleteRows = false;
            this.gridPUnit.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridPUnit.BackgroundColor = System.Drawing.Color.White;
            this.gridPUnit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPUnit.ReadOnly = true;
            this.gridPUnit.RowHeadersVisible = false;
            this.gridPUnit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridPUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPUnit.Name = "gridPUnit";
            this.gridPUnit.TabIndex = 2;
            // 
            // FrmShowLastPricesInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(760, 560);
            this.Controls.Add(this.grpPUnit);
            this.Controls.Add(this.grpBuy);
            this.Controls.Add(this.grpSell);
            this.Controls.Add(this.pnlInfo);
            this.Controls.Add(this.pnlTop);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "FrmShowLastPricesInfo";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "آخرین قیمت ها";
            this.Load += new System.EventHandler(this.FrmShowLastPricesInfo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBuy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPUnit)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlInfo.ResumeLayout(false);
            this.grpSell.ResumeLayout(false);
            this.grpBuy.ResumeLayout(false);
            this.grpPUnit.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.DataGridView gridList;
        private System.Windows.Forms.DataGridViewTextBoxColumn FacMaliCode1;
        private System.Windows.Forms.DataGridViewTextBoxColumn FacMaliCodeManual1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price1;
        private System.Windows.Forms.Panel pnlInfo;
        private System.Windows.Forms.Label lblExist;
        private System.Windows.Forms.Label lblAvgPrice;
        private System.Windows.Forms.Label lblLastBuy;
        private System.Windows.Forms.Label lblBasePrice;
        private System.Windows.Forms.GroupBox grpSell;
        private System.Windows.Forms.GroupBox grpBuy;
        private System.Windows.Forms.DataGridView gridBuy;
        private System.Windows.Forms.DataGridViewTextBoxColumn FacMaliCode2;
        private System.Windows.Forms.DataGridViewTextBoxColumn FacMaliCodeManual2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price2;
        private System.Windows.Forms.GroupBox grpPUnit;
        private System.Windows.Forms.DataGridView gridPUnit;
    }
}
