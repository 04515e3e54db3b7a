namespace View.Part
{
    partial class FrmShowPriceFormuls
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShowPriceFormuls));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.gridAnbar = new System.Windows.Forms.DataGridView();
            this.FormulCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Radif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FormulName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LabelName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Mabna = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GSName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CalcuteAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsActive = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.OrderUp = new System.Windows.Forms.DataGridViewImageColumn();
            this.OrderDown = new System.Windows.Forms.DataGridViewImageColumn();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.btnDel = new System.Windows.Forms.MyButton();
            this.btnUp = new System.Windows.Forms.MyButton();
            this.btn = new System.Windows.Forms.MyButton();
            this.BtnBranch = new System.Windows.Forms.MyButton();
            this.txtSearchSecond = new System.Windows.Forms.TextBox();
            this.txtSearchThird = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnbar)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(544, 30);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(542, 28);
            this.label1.TabIndex = 1;
            this.label1.Text = "فرمول های قیمت کالا";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridAnbar
            // 
            this.gridAnbar.AllowUserToAddRows = false;
            this.gridAnbar.AllowUserToDeleteRows = false;
            this.gridAnbar.AllowUserToOrderColumns = true;
            this.gridAnbar.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.gridAnbar.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridAnbar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridAnbar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridAnbar.BackgroundColor = System.Drawing.Color.White;
            this.gridAnbar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridAnbar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FormulCode,
            this.Radif,
            this.FormulName,
            this.LabelName,
            this.Mabna,
            this.GSName,
            this.CalcuteAmount,
            this.IsActive,
            this.OrderUp,
            this.OrderDown});
            this.gridAnbar.Location = new System.Drawing.Point(0, 141);
            this.gridAnbar.Margin = new System.Windows.Forms.Padding(4);
            this.gridAnbar.MultiSelect = false;
            this.gridAnbar.Name = "gridAnbar";
            this.gridAnbar.ReadOnly = true;
            this.gridAnbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridAnbar.RowHeadersVisible = false;
            this.gridAnbar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridAnbar.ShowEditingIcon = false;
            this.gridAnbar.Size = new System.Drawing.Size(544, 476);
            this.gridAnbar.TabIndex = 3;
            this.gridAnbar.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridAnbar_CellClick);
            this.gridAnbar.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridAnbar_CellContentClick);
            this.gridAnbar.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridAnbar_CellDoubleClick);
            this.gridAnbar.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridAnbar_CellFormatting);
            this.gridAnbar.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridAnbar_CellMouseClick);
            this.gridAnbar.SelectionChanged += new System.EventHandler(this.gridAnbar_SelectionChanged);
            this.gridAnbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridAnbar_KeyDown);
            // 
            // FormulCode
            // 
            this.FormulCode.DataPropertyName = "FormulCode";
            this.FormulCode.HeaderText = "FormulCode";
            this.FormulCode.Name = "FormulCode";
            this.FormulCode.ReadOnly = true;
            this.FormulCode.Visible = false;
            // 
            // Radif
            // 
            this.Radif.FillWeight = 14.83885F;
            this.Radif.HeaderText = "ردیف";
            this.Radif.Name = "Radif";
            this.Radif.ReadOnly = true;
            // 
            // FormulName
            // 
            this.FormulName.DataPropertyName = "FormulName";
            this.FormulName.FillWeight = 120F;
            this.FormulName.HeaderText = "نام فرمول";
            this.FormulName.Name = "FormulName";
            this.FormulName.ReadOnly = true;
            // 
            // LabelName
            // 
            this.LabelName.DataPropertyName = "LabelName";
            this.LabelName.FillWeight = 50F;
            this.LabelName.HeaderText = "تیپ قیمت";
            this.LabelName.Name = "LabelName";
            this.LabelName.ReadOnly = true;
            // 
            // Mabna
            // 
            this.Mabna.DataPropertyName = "Mabna";
            this.Mabna.FillWeight = 80F;
            this.Mabna.HeaderText = "مبنا";
            this.Mabna.Name = "Mabna";
            this.Mabna.ReadOnly = true;
            this.Mabna.Visible = false;
            // 
            // GSName
            // 
            this.GSName.DataPropertyName = "GSName";
            this.GSName.FillWeight = 80F;
            this.GSName.HeaderText = "نام گروه کالا";
            this.GSName.Name = "GSName";
            this.GSName.ReadOnly = true;
            this.GSName.Visible = false;
            // 
            // CalcuteAmount
            // 
            this.CalcuteAmount.DataPropertyName = "CalcuteAmount";
            this.CalcuteAmount.FillWeight = 50F;
            this.CalcuteAmount.HeaderText = "مقدار تغییر فی";
            this.CalcuteAmount.Name = "CalcuteAmount";
            this.CalcuteAmount.ReadOnly = true;
            this.CalcuteAmount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CalcuteAmount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CalcuteAmount.Visible = false;
            // 
            // IsActive
            // 
            this.IsActive.FillWeight = 15F;
            this.IsActive.HeaderText = "فعال";
            this.IsActive.Name = "IsActive";
            this.IsActive.ReadOnly = true;
            // 
            // OrderUp
            // 
            this.OrderUp.FillWeight = 14.91608F;
            this.OrderUp.HeaderText = "";
            this.OrderUp.Image = jalneTix.Properties.Resources.Up;
            this.OrderUp.Name = "OrderUp";
            this.OrderUp.ReadOnly = true;
            // 
            // OrderDown
            // 
            this.OrderDown.FillWeight = 13.73557F;
            this.OrderDown.HeaderText = "";
            this.OrderDown.Image = jalneTix.Properties.Resources.Down;
            this.OrderDown.Name = "OrderDown";
            this.OrderDown.ReadOnly = true;
            // 
            // txtSearch
            // 
            this.txtSearch.AccessibleDescription = "کد";
            this.txtSearch.AccessibleName = "1";
            this.txtSearch.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtSearch.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtSearch.Location = new System.Drawing.Point(81, 97);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(4, 8, 4, 8);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(129, 30);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            this.txtSearch.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtSearch_PreviewKeyDown);
            // 
            // btnReturn
            // 
            this.btnReturn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnReturn.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkTurquoise;
            this.btnReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = -1L;
            this.btnReturn.Image = jalneTix.Properties.Resources._return;
            this.btnReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReturn.Location = new System.Drawing.Point(422, 35);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(72, 40);
            this.btnReturn.TabIndex = 8;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.FillWeight = 30F;
            this.dataGridViewImageColumn1.HeaderText = "حذف";
            this.dataGridViewImageColumn1.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn1.Image")));
            this.dataGridViewImageColumn1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn1.Width = 49;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.FillWeight = 35F;
            this.dataGridViewImageColumn2.HeaderText = "حذف(Del)";
            this.dataGridViewImageColumn2.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn2.Image")));
            this.dataGridViewImageColumn2.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.Visible = false;
            this.dataGridViewImageColumn2.Width = 77;
            // 
            // btnDel
            // 
            this.btnDel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnDel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnDel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDel.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnDel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnDel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkTurquoise;
            this.btnDel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnDel.ID = -1L;
            this.btnDel.Image = jalneTix.Properties.Resources.del0;
            this.btnDel.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDel.Location = new System.Drawing.Point(235, 35);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(72, 40);
            this.btnDel.TabIndex = 6;
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnUp
            // 
            this.btnUp.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnUp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUp.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnUp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnUp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkTurquoise;
            this.btnUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnUp.ID = -1L;
            this.btnUp.Image = jalneTix.Properties.Resources.f12;
            this.btnUp.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUp.Location = new System.Drawing.Point(150, 35);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(72, 40);
            this.btnUp.TabIndex = 5;
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btn
            // 
            this.btn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkTurquoise;
            this.btn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btn.ID = -1L;
            this.btn.Image = jalneTix.Properties.Resources.ins;
            this.btn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn.Location = new System.Drawing.Point(70, 35);
            this.btn.Name = "btn";
            this.btn.Size = new System.Drawing.Size(72, 40);
            this.btn.TabIndex = 4;
            this.btn.UseVisualStyleBackColor = false;
            this.btn.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // BtnBranch
            // 
            this.BtnBranch.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BtnBranch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnBranch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnBranch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnBranch.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnBranch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnBranch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnBranch.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnBranch.ID = -1L;
            this.BtnBranch.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnBranch.Location = new System.Drawing.Point(321, 36);
            this.BtnBranch.Name = "BtnBranch";
            this.BtnBranch.Size = new System.Drawing.Size(95, 40);
            this.BtnBranch.TabIndex = 7;
            this.BtnBranch.Text = "ارسال به شعب";
            this.BtnBranch.UseVisualStyleBackColor = false;
            this.BtnBranch.Click += new System.EventHandler(this.BtnBranch_Click);
            // 
            // txtSearchSecond
            // 
            this.txtSearchSecond.AccessibleDescription = "کد";
            this.txtSearchSecond.AccessibleName = "1";
            this.txtSearchSecond.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtSearchSecond.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtSearchSecond.Location = new System.Drawing.Point(215, 97);
            this.txtSearchSecond.Margin = new System.Windows.Forms.Padding(4, 8, 4, 8);
            this.txtSearchSecond.Name = "txtSearchSecond";
            this.txtSearchSecond.Size = new System.Drawing.Size(129, 30);
            this.txtSearchSecond.TabIndex = 1;
            this.txtSearchSecond.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearchSecond.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            this.txtSearchSecond.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtSearch_PreviewKeyDown);
            // 
            // txtSearchThird
            // 
            this.txtSearchThird.AccessibleDescription = "کد";
            this.txtSearchThird.AccessibleName = "1";
            this.txtSearchThird.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtSearchThird.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtSearchThird.Location = new System.Drawing.Point(350, 97);
            this.txtSearchThird.Margin = new System.Windows.Forms.Padding(4, 8, 4, 8);
            this.txtSearchThird.Name = "txtSearchThird";
            this.txtSearchThird.Size = new System.Drawing.Size(129, 30);
            this.txtSearchThird.TabIndex = 2;
            this.txtSearchThird.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearchThird.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            this.txtSearchThird.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtSearch_PreviewKeyDown);
            // 
            // label25
            // 
            this.label25.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label25.Location = new System.Drawing.Point(7, 99);
            this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(71, 24);
            this.label25.TabIndex = 453;
            this.label25.Text = "جست وجو :";
            // 
            // FrmShowPriceFormuls
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(544, 617);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.txtSearchThird);
            this.Controls.Add(this.txtSearchSecond);
            this.Controls.Add(this.BtnBranch);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.btn);
            this.Controls.Add(this.gridAnbar);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtSearch);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrmShowPriceFormuls";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmShowAnbar_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAnbar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView gridAnbar;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.MyButton btn;
        private System.Windows.Forms.MyButton btnUp;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.MyButton btnDel;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.MyButton BtnBranch;
        private System.Windows.Forms.TextBox txtSearchSecond;
        private System.Windows.Forms.TextBox txtSearchThird;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.DataGridViewTextBoxColumn FormulCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Radif;
        private System.Windows.Forms.DataGridViewTextBoxColumn FormulName;
        private System.Windows.Forms.DataGridViewTextBoxColumn LabelName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mabna;
        private System.Windows.Forms.DataGridViewTextBoxColumn GSName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CalcuteAmount;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsActive;
        private System.Windows.Forms.DataGridViewImageColumn OrderUp;
        private System.Windows.Forms.DataGridViewImageColumn OrderDown;
    }
}
