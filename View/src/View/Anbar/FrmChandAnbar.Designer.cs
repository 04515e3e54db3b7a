namespace View.Anbar
{
    partial class FrmChandAnbar
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmChandAnbar));
            this.gridAnbar = new System.Windows.Forms.DataGridView();
            this.AnbarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Row = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnbarName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExistFirst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExistFirstPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Exist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtSum = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.btnSave = new System.Windows.Forms.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnbar)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridAnbar
            // 
            this.gridAnbar.AllowUserToAddRows = false;
            this.gridAnbar.AllowUserToDeleteRows = false;
            this.gridAnbar.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.gridAnbar.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridAnbar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.gridAnbar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridAnbar.BackgroundColor = System.Drawing.Color.White;
            this.gridAnbar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridAnbar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridAnbar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AnbarCode,
            this.Row,
            this.AnbarName,
            this.ExistFirst,
            this.ExistFirstPrice,
            this.Exist});
            this.gridAnbar.Location = new System.Drawing.Point(0, 84);
            this.gridAnbar.Margin = new System.Windows.Forms.Padding(6);
            this.gridAnbar.MultiSelect = false;
            this.gridAnbar.Name = "gridAnbar";
            this.gridAnbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridAnbar.RowHeadersVisible = false;
            this.gridAnbar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridAnbar.ShowEditingIcon = false;
            this.gridAnbar.Size = new System.Drawing.Size(443, 165);
            this.gridAnbar.TabIndex = 0;
            this.gridAnbar.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridAnbar_CellMouseClick);
            this.gridAnbar.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridAnbar_EditingControlShowing);
            this.gridAnbar.SelectionChanged += new System.EventHandler(this.gridAnbar_SelectionChanged);
            this.gridAnbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridAnbar_KeyDown);
            this.gridAnbar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.gridAnbar_KeyPress);
            // 
            // AnbarCode
            // 
            this.AnbarCode.DataPropertyName = "AnbarCode";
            this.AnbarCode.FillWeight = 1F;
            this.AnbarCode.HeaderText = "AnbarCode";
            this.AnbarCode.Name = "AnbarCode";
            this.AnbarCode.Visible = false;
            // 
            // Row
            // 
            this.Row.DataPropertyName = "Row";
            this.Row.FillWeight = 21.27049F;
            this.Row.HeaderText = "ردیف";
            this.Row.Name = "Row";
            this.Row.ReadOnly = true;
            // 
            // AnbarName
            // 
            this.AnbarName.DataPropertyName = "AnbarName";
            this.AnbarName.FillWeight = 63.81148F;
            this.AnbarName.HeaderText = "انبار";
            this.AnbarName.Name = "AnbarName";
            this.AnbarName.ReadOnly = true;
            // 
            // ExistFirst
            // 
            this.ExistFirst.DataPropertyName = "ExistFirst";
            this.ExistFirst.FillWeight = 28.58042F;
            this.ExistFirst.HeaderText = "تعداد";
            this.ExistFirst.Name = "ExistFirst";
            // 
            // ExistFirstPrice
            // 
            this.ExistFirstPrice.DataPropertyName = "ExistFirstPrice";
            this.ExistFirstPrice.FillWeight = 39F;
            this.ExistFirstPrice.HeaderText = "قیمت";
            this.ExistFirstPrice.Name = "ExistFirstPrice";
            // 
            // Exist
            // 
            this.Exist.DataPropertyName = "Exist";
            this.Exist.HeaderText = "Exist";
            this.Exist.Name = "Exist";
            this.Exist.Visible = false;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(441, 28);
            this.label1.TabIndex = 425;
            this.label1.Text = "چند انبار";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(443, 30);
            this.panel1.TabIndex = 0;
            // 
            // txtSum
            // 
            this.txtSum.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtSum.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtSum.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSum.ForeColor = System.Drawing.Color.Red;
            this.txtSum.Location = new System.Drawing.Point(292, 261);
            this.txtSum.Name = "txtSum";
            this.txtSum.ReadOnly = true;
            this.txtSum.Size = new System.Drawing.Size(84, 30);
            this.txtSum.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(237, 264);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 24);
            this.label4.TabIndex = 432;
            this.label4.Text = "مجموع :";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(110, 129);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(157, 20);
            this.txtSearch.TabIndex = 433;
            this.txtSearch.Visible = false;
            // 
            // btnReturn
            // 
            this.btnReturn.AccessibleName = ".";
            this.btnReturn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnReturn.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = ((long)(-1));
            this.btnReturn.Image = global::jalneTix.Properties.Resources._return;
            this.btnReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReturn.Location = new System.Drawing.Point(224, 32);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(70, 35);
            this.btnReturn.TabIndex = 2;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnSave.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.ID = ((long)(-1));
            this.btnSave.Image = global::jalneTix.Properties.Resources.save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Location = new System.Drawing.Point(139, 32);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(70, 35);
            this.btnSave.TabIndex = 1;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmChandAnbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(443, 295);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtSum);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gridAnbar);
            this.Controls.Add(this.txtSearch);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrmChandAnbar";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.Activated += new System.EventHandler(this.FrmChandAnbar_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmChandAnbar_FormClosing);
            this.Load += new System.EventHandler(this.FrmChandAnbar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridAnbar)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView gridAnbar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtSum;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnbarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Row;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnbarName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExistFirst;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExistFirstPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Exist;
    }
}
