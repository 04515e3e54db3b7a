namespace View.Anbar
{
    partial class FrmSelectAnbar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectAnbar));
            this.gridAnbar = new System.Windows.Forms.DataGridView();
            this.Radif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnbarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnbarName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.BtnReturn = new System.Windows.Forms.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridAnbar)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridAnbar
            // 
            this.gridAnbar.AllowUserToAddRows = false;
            this.gridAnbar.AllowUserToDeleteRows = false;
            this.gridAnbar.AllowUserToOrderColumns = true;
            this.gridAnbar.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridAnbar.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridAnbar.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridAnbar.BackgroundColor = System.Drawing.Color.White;
            this.gridAnbar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridAnbar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Radif,
            this.AnbarCode,
            this.AnbarName});
            this.gridAnbar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridAnbar.Location = new System.Drawing.Point(0, 49);
            this.gridAnbar.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridAnbar.MultiSelect = false;
            this.gridAnbar.Name = "gridAnbar";
            this.gridAnbar.ReadOnly = true;
            this.gridAnbar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridAnbar.RowHeadersVisible = false;
            this.gridAnbar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridAnbar.ShowEditingIcon = false;
            this.gridAnbar.Size = new System.Drawing.Size(284, 244);
            this.gridAnbar.TabIndex = 0;
            this.gridAnbar.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridAnbar_CellMouseDoubleClick);
            this.gridAnbar.SelectionChanged += new System.EventHandler(this.gridAnbar_SelectionChanged);
            this.gridAnbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridAnbar_KeyDown);
            // 
            // Radif
            // 
            this.Radif.FillWeight = 20F;
            this.Radif.HeaderText = "ردیف";
            this.Radif.Name = "Radif";
            this.Radif.ReadOnly = true;
            // 
            // AnbarCode
            // 
            this.AnbarCode.DataPropertyName = "AnbarCode";
            this.AnbarCode.HeaderText = "کد انبار";
            this.AnbarCode.Name = "AnbarCode";
            this.AnbarCode.ReadOnly = true;
            this.AnbarCode.Visible = false;
            // 
            // AnbarName
            // 
            this.AnbarName.DataPropertyName = "AnbarName";
            this.AnbarName.HeaderText = "انبار";
            this.AnbarName.Name = "AnbarName";
            this.AnbarName.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(282, 39);
            this.label1.TabIndex = 2;
            this.label1.Text = "انتخاب انبار";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(284, 41);
            this.panel1.TabIndex = 3;
            // 
            // BtnReturn
            // 
            this.BtnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnReturn.BackgroundImage = jalneTix.Properties.Resources.canvel;
            this.BtnReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnReturn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnReturn.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnReturn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnReturn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnReturn.Location = new System.Drawing.Point(102, 126);
            this.BtnReturn.Name = "BtnReturn";
            this.BtnReturn.Size = new System.Drawing.Size(80, 40);
            this.BtnReturn.TabIndex = 5;
            this.BtnReturn.UseVisualStyleBackColor = false;
            // 
            // FrmSelectAnbar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.BtnReturn;
            this.ClientSize = new System.Drawing.Size(284, 293);
            this.Controls.Add(this.gridAnbar);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.BtnReturn);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmSelectAnbar";
            this.ShowInTaskbar = false;
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmSelectAnbar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridAnbar)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView gridAnbar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Radif;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnbarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnbarName;
        private System.Windows.Forms.MyButton BtnReturn;
    }
}
