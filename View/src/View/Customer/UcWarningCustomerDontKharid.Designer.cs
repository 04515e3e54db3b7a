namespace View.Customer
{
    partial class UcWarningCustomerDontKharid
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblHeaderDown = new System.Windows.Forms.Label();
            this.picBoxClose = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.lblCount = new System.Windows.Forms.Label();
            this.gridCustomer = new System.Windows.Forms.DataGridView();
            this.Radif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ccodemanual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lnamefname = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creationdate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCustomer)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(600, 32);
            this.panel2.Controls.Add(this.lblHeaderDown);
            this.panel2.Controls.Add(this.picBoxClose);
            // 
            // lblHeaderDown
            // 
            this.lblHeaderDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeaderDown.Name = "lblHeaderDown";
            this.lblHeaderDown.Size = new System.Drawing.Size(570, 32);
            this.lblHeaderDown.Text = "طرف حساب هایی که @ روز است خرید نکرده اند";
            this.lblHeaderDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // picBoxClose
            // 
            this.picBoxClose.Dock = System.Windows.Forms.DockStyle.Left;
            this.picBoxClose.Image = global::jalneTix.Properties.Resources.X;
            this.picBoxClose.Name = "picBoxClose";
            this.picBoxClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBoxClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.picBoxClose.Size = new System.Drawing.Size(30, 32);
            this.picBoxClose.Click += new System.EventHandler(this.picBoxClose_Click);
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(600, 30);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.lblCount);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(520, 5);
            this.label6.Name = "label6";
            this.label6.Text = "تعداد :";
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new System.Drawing.Point(470, 5);
            this.lblCount.Name = "lblCount";
            this.lblCount.Text = "0";
            // 
            // gridCustomer
            // 
            this.gridCustomer.AllowUserToAddRows = false;
            this.gridCustomer.AllowUserToDeleteRows = false;
            this.gridCustomer.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.gridCustomer.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridCustomer.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCustomer.BackgroundColor = System.Drawing.Color.White;
            this.gridCustomer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCustomer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Radif,
            this.ccodemanual,
            this.lnamefname,
            this.creationdate});
            this.gridCustomer.MultiSelect = false;
            this.gridCustomer.ReadOnly = true;
            this.gridCustomer.RowHeadersVisible = false;
            this.gridCustomer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCustomer.Name = "gridCustomer";
            this.gridCustomer.Size = new System.Drawing.Size(600, 200);
            this.gridCustomer.TabIndex = 0;
            this.gridCustomer.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridCustomer_CellFormatting);
            // 
            // Radif
            // 
            this.Radif.FillWeight = 20F;
            this.Radif.HeaderText = "ردیف";
            this.Radif.Name = "Radif";
            this.Radif.ReadOnly = true;
            // 
            // ccodemanual
            // 
            this.ccodemanual.DataPropertyName = "ccodemanual";
            this.ccodemanual.FillWeight = 40F;
            this.ccodemanual.HeaderText = "کد";
            this.ccodemanual.Name = "ccodemanual";
            this.ccodemanual.ReadOnly = true;
            // 
            // lnamefname
            // 
            this.lnamefname.DataPropertyName = "lnamefname";
            this.lnamefname.FillWeight = 100F;
            this.lnamefname.HeaderText = "طرف حساب";
            this.lnamefname.Name = "lnamefname";
            this.lnamefname.ReadOnly = true;
            // 
            // creationdate
            // 
            this.creationdate.DataPropertyName = "creationdate";
            this.creationdate.FillWeight = 50F;
            this.creationdate.HeaderText = "آخرین خرید";
            this.creationdate.Name = "creationdate";
            this.creationdate.ReadOnly = true;
            // 
            // UcWarningCustomerDontKharid
            // 
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.Size = new System.Drawing.Size(600, 262);
            this.Controls.Add(this.gridCustomer);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.Name = "UcWarningCustomerDontKharid";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Load += new System.EventHandler(this.UcWarningCustomerDontKharid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picBoxClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCustomer)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblHeaderDown;
        private System.Windows.Forms.PictureBox picBoxClose;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.DataGridView gridCustomer;
        private System.Windows.Forms.DataGridViewTextBoxColumn Radif;
        private System.Windows.Forms.DataGridViewTextBoxColumn ccodemanual;
        private System.Windows.Forms.DataGridViewTextBoxColumn lnamefname;
        private System.Windows.Forms.DataGridViewTextBoxColumn creationdate;
    }
}

