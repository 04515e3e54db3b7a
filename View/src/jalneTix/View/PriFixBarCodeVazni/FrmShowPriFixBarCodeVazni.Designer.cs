namespace jalneTix.View.PriFixBarCodeVazni
{
    partial class FrmShowPriFixBarCodeVazni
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPriFix = new System.Windows.Forms.TextBox();
            this.chIsVazni = new System.Windows.Forms.CheckBox();
            this.btnAdd = new System.Windows.Forms.MyButton();
            this.btnDel = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.PriFixCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PriFix = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsVazni = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvPriFix = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPriFix)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Size = new System.Drawing.Size(460, 30);
            this.panel1.Name = "panel1";
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Size = new System.Drawing.Size(458, 28);
            this.lblTitle.Text = "پیشوند بارکدهای ترازو";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitle.Name = "lblTitle";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 48);
            this.label1.Text = "پیشوند :";
            this.label1.Name = "label1";
            // 
            // txtPriFix
            // 
            this.txtPriFix.AccessibleDescription = "پیشوند";
            this.txtPriFix.AccessibleName = "1";
            this.txtPriFix.Location = new System.Drawing.Point(80, 45);
            this.txtPriFix.Size = new System.Drawing.Size(120, 30);
            this.txtPriFix.TabIndex = 0;
            this.txtPriFix.Name = "txtPriFix";
            // 
            // chIsVazni
            // 
            this.chIsVazni.AutoSize = true;
            this.chIsVazni.Location = new System.Drawing.Point(220, 48);
            this.chIsVazni.Text = "وزنی";
            this.chIsVazni.UseVisualStyleBackColor = true;
            this.chIsVazni.TabIndex = 1;
            this.chIsVazni.Name = "chIsVazni";
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdd.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnAdd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnAdd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnAdd.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAdd.ID = -1L;
            this.btnAdd.Location = new System.Drawing.Point(10, 85);
            this.btnAdd.Size = new System.Drawing.Size(90, 40);
            this.btnAdd.Text = "ثبت";
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDel
            // 
            this.btnDel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnDel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnDel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnDel.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDel.ID = -1L;
            this.btnDel.Location = new System.Drawing.Point(105, 85);
            this.btnDel.Size = new System.Drawing.Size(90, 40);
            this.btnDel.Text = "حذف";
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.TabIndex = 3;
            this.btnDel.Name = "btnDel";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturn.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnReturn.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = -1L;
            this.btnReturn.Location = new System.Drawing.Point(200, 85);
            this.btnReturn.Size = new System.Drawing.Size(90, 40);
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.TabIndex = 4;
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // PriFixCode
            // 
            this.PriFixCode.DataPropertyName = "PriFixCode";
            this.PriFixCode.HeaderText = "کد";
            this.PriFixCode.ReadOnly = true;
            this.PriFixCode.Visible = false;
            this.PriFixCode.Name = "PriFixCode";
            // 
            // PriFix
            // 
            this.PriFix.DataPropertyName = "PriFix";
            this.PriFix.FillWeight = 60F;
            this.PriFix.HeaderText = "پیشوند";
            this.PriFix.ReadOnly = true;
            this.PriFix.Name = "PriFix";
            // 
            // IsVazni
            // 
            this.IsVazni.DataPropertyName = "IsVazni";
            this.IsVazni.FillWeight = 30F;
            this.IsVazni.HeaderText = "وزنی";
            this.IsVazni.Name = "IsVazni";
            // 
            // dgvPriFix
            // 
            this.dgvPriFix.AllowUserToAddRows = false;
            this.dgvPriFix.AllowUserToDeleteRows = false;
            this.dgvPriFix.AllowUserToResizeRows = false;
            this.dgvPriFix.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPriFix.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPriFix.BackgroundColor = System.Drawing.Color.White;
            this.dgvPriFix.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPriFix.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PriFixCode,
            this.PriFix,
            this.IsVazni});
            this.dgvPriFix.Location = new System.Drawing.Point(0, 132);
            this.dgvPriFix.MultiSelect = false;
            this.dgvPriFix.ReadOnly = true;
            this.dgvPriFix.RowHeadersVisible = false;
            this.dgvPriFix.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPriFix.Size = new System.Drawing.Size(460, 268);
            this.dgvPriFix.TabIndex = 5;
            this.dgvPriFix.Name = "dgvPriFix";
            // 
            // FrmShowPriFixBarCodeVazni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(460, 400);
            this.Controls.Add(this.dgvPriFix);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.chIsVazni);
            this.Controls.Add(this.txtPriFix);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmShowPriFixBarCodeVazni";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پیشوند بارکد";
            this.Load += new System.EventHandler(this.FrmShowPriFixBarCodeVazni_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPriFix)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPriFix;
        private System.Windows.Forms.CheckBox chIsVazni;
        private System.Windows.Forms.MyButton btnAdd;
        private System.Windows.Forms.MyButton btnDel;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.DataGridViewTextBoxColumn PriFixCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PriFix;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsVazni;
        private System.Windows.Forms.DataGridView dgvPriFix;
    }
}
