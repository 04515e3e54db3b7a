using System.Drawing;
using System.Windows.Forms;

namespace View.BankAcc
{
    partial class FrmShowBank
    {
        private System.ComponentModel.IContainer components = null;

        private DataGridView dgvBank;
        private Panel panel1;
        private Label label1;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private MyButton MyButton1;
        private MyButton btnSave;
        private MyButton btnUp_Save;
        private DataGridViewTextBoxColumn Code;
        private DataGridViewTextBoxColumn Col;
        private DataGridViewTextBoxColumn NameBk;
        private DataGridViewTextBoxColumn UserIns;
        private DataGridViewTextBoxColumn UserUp;
        private DataGridViewImageColumn Del;
        private MyButton btnDel;
        private TextBox txtSearch;
        private Label label25;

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
            DataGridViewCellStyle alternatingStyle = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShowBank));
            this.dgvBank = new DataGridView();
            this.Code = new DataGridViewTextBoxColumn();
            this.Col = new DataGridViewTextBoxColumn();
            this.NameBk = new DataGridViewTextBoxColumn();
            this.UserIns = new DataGridViewTextBoxColumn();
            this.UserUp = new DataGridViewTextBoxColumn();
            this.Del = new DataGridViewImageColumn();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.dataGridViewImageColumn1 = new DataGridViewImageColumn();
            this.txtSearch = new TextBox();
            this.label25 = new Label();
            this.btnDel = new MyButton();
            this.btnUp_Save = new MyButton();
            this.btnSave = new MyButton();
            this.MyButton1 = new MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBank)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvBank
            // 
            this.dgvBank.AllowUserToAddRows = false;
            this.dgvBank.AllowUserToDeleteRows = false;
            this.dgvBank.AllowUserToOrderColumns = true;
            this.dgvBank.AllowUserToResizeRows = false;
            alternatingStyle.BackColor = Color.LightCyan;
            alternatingStyle.Font = new Font("B Titr", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.dgvBank.AlternatingRowsDefaultCellStyle = alternatingStyle;
            this.dgvBank.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.dgvBank.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBank.BackgroundColor = Color.White;
            this.dgvBank.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBank.Columns.AddRange(new DataGridViewColumn[] {
            this.Code,
            this.Col,
            this.NameBk,
            this.UserIns,
            this.UserUp,
            this.Del});
            this.dgvBank.Location = new Point(0, 112);
            this.dgvBank.Margin = new Padding(3, 6, 3, 6);
            this.dgvBank.MultiSelect = false;
            this.dgvBank.Name = "dgvBank";
            this.dgvBank.ReadOnly = true;
            this.dgvBank.RightToLeft = RightToLeft.Yes;
            this.dgvBank.RowHeadersVisible = false;
            this.dgvBank.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvBank.ShowEditingIcon = false;
            this.dgvBank.Size = new Size(523, 267);
            this.dgvBank.TabIndex = 5;
            this.dgvBank.TabStop = false;
            this.dgvBank.CellContentClick += new DataGridViewCellEventHandler(this.dgvBank_CellContentClick);
            this.dgvBank.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvBank_CellFormatting);
            this.dgvBank.KeyDown += new KeyEventHandler(this.dgvBank_KeyDown);
            this.dgvBank.MouseDoubleClick += new MouseEventHandler(this.dgvBank_MouseDoubleClick);
            // 
            // Code
            // 
            this.Code.DataPropertyName = "BankCode";
            this.Code.FillWeight = 20F;
            this.Code.HeaderText = "Column1";
            this.Code.Name = "Code";
            this.Code.ReadOnly = true;
            this.Code.Visible = false;
            // 
            // Col
            // 
            this.Col.FillWeight = 20F;
            this.Col.HeaderText = "ردیف";
            this.Col.Name = "Col";
            this.Col.ReadOnly = true;
            // 
            // NameBk
            // 
            this.NameBk.DataPropertyName = "NameBk";
            this.NameBk.FillWeight = 80F;
            this.NameBk.HeaderText = "نـــام بانـــک";
            this.NameBk.Name = "NameBk";
            this.NameBk.ReadOnly = true;
            // 
            // UserIns
            // 
            this.UserIns.DataPropertyName = "UserIns";
            this.UserIns.FillWeight = 45F;
            this.UserIns.HeaderText = "درج";
            this.UserIns.Name = "UserIns";
            this.UserIns.ReadOnly = true;
            // 
            // UserUp
            // 
            this.UserUp.DataPropertyName = "UserUp";
            this.UserUp.FillWeight = 50F;
            this.UserUp.HeaderText = "بروزرسانی";
            this.UserUp.Name = "UserUp";
            this.UserUp.ReadOnly = true;
            // 
            // Del
            // 
            this.Del.FillWeight = 30F;
            this.Del.HeaderText = "حذف";
            this.Del.Image = jalneTix.Properties.Resources.dialog_cancel;
            this.Del.ImageLayout = DataGridViewImageCellLayout.Zoom;
            this.Del.Name = "Del";
            this.Del.ReadOnly = true;
            this.Del.Resizable = DataGridViewTriState.True;
            this.Del.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Del.Visible = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(3, 6, 3, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(523, 30);
            this.panel1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Fill;
            this.label1.Font = new Font("B Titr", 11.25F, FontStyle.Bold);
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(521, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "بانک ها";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.FillWeight = 30F;
            this.dataGridViewImageColumn1.HeaderText = "حذف(Del)";
            this.dataGridViewImageColumn1.Image = jalneTix.Properties.Resources.dialog_cancel;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = DataGridViewTriState.True;
            this.dataGridViewImageColumn1.SortMode = DataGridViewColumnSortMode.Automatic;
            this.dataGridViewImageColumn1.Width = 69;
            // 
            // txtSearch
            // 
            this.txtSearch.AccessibleDescription = "کد";
            this.txtSearch.AccessibleName = "1";
            this.txtSearch.Anchor = AnchorStyles.Top;
            this.txtSearch.Font = new Font("B Nazanin", 11.25F);
            this.txtSearch.Location = new Point(193, 76);
            this.txtSearch.Margin = new Padding(4, 8, 4, 8);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(200, 30);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // label25
            // 
            this.label25.Anchor = AnchorStyles.Top;
            this.label25.AutoSize = true;
            this.label25.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label25.Location = new Point(120, 79);
            this.label25.Margin = new Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new Size(71, 24);
            this.label25.TabIndex = 421;
            this.label25.Text = "جست وجو :";
            // 
            // btnDel
            // 
            this.btnDel.Anchor = AnchorStyles.Top;
            this.btnDel.BackColor = Color.WhiteSmoke;
            this.btnDel.BackgroundImageLayout = ImageLayout.None;
            this.btnDel.Cursor = Cursors.Hand;
            this.btnDel.FlatAppearance.BorderColor = Color.Teal;
            this.btnDel.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnDel.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnDel.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnDel.ID = -1L;
            this.btnDel.Image = jalneTix.Properties.Resources.del0;
            this.btnDel.Location = new Point(261, 31);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(75, 40);
            this.btnDel.TabIndex = 3;
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnUp_Save
            // 
            this.btnUp_Save.Anchor = AnchorStyles.Top;
            this.btnUp_Save.BackColor = Color.WhiteSmoke;
            this.btnUp_Save.BackgroundImageLayout = ImageLayout.None;
            this.btnUp_Save.Cursor = Cursors.Hand;
            this.btnUp_Save.FlatAppearance.BorderColor = Color.Teal;
            this.btnUp_Save.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnUp_Save.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnUp_Save.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnUp_Save.ID = -1L;
            this.btnUp_Save.Image = jalneTix.Properties.Resources.f12;
            this.btnUp_Save.Location = new Point(187, 31);
            this.btnUp_Save.Name = "btnUp_Save";
            this.btnUp_Save.Size = new Size(75, 40);
            this.btnUp_Save.TabIndex = 2;
            this.btnUp_Save.UseVisualStyleBackColor = false;
            this.btnUp_Save.Click += new System.EventHandler(this.btnUp_Save_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = AnchorStyles.Top;
            this.btnSave.BackColor = Color.WhiteSmoke;
            this.btnSave.BackgroundImageLayout = ImageLayout.None;
            this.btnSave.Cursor = Cursors.Hand;
            this.btnSave.FlatAppearance.BorderColor = Color.Teal;
            this.btnSave.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnSave.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnSave.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.ID = -1L;
            this.btnSave.Image = jalneTix.Properties.Resources.ins;
            this.btnSave.Location = new Point(113, 31);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 40);
            this.btnSave.TabIndex = 1;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // MyButton1
            // 
            this.MyButton1.Anchor = AnchorStyles.Top;
            this.MyButton1.BackColor = Color.WhiteSmoke;
            this.MyButton1.BackgroundImageLayout = ImageLayout.None;
            this.MyButton1.Cursor = Cursors.Hand;
            this.MyButton1.FlatAppearance.BorderColor = Color.Teal;
            this.MyButton1.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.MyButton1.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.MyButton1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.MyButton1.ID = -1L;
            this.MyButton1.Image = jalneTix.Properties.Resources._return;
            this.MyButton1.Location = new Point(336, 31);
            this.MyButton1.Name = "MyButton1";
            this.MyButton1.Size = new Size(75, 40);
            this.MyButton1.TabIndex = 4;
            this.MyButton1.UseVisualStyleBackColor = false;
            this.MyButton1.Click += new System.EventHandler(this.MyButton1_Click);
            // 
            // FrmShowBank
            // 
            this.AutoScaleDimensions = new SizeF(9F, 23F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(523, 378);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnUp_Save);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.MyButton1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dgvBank);
            this.Font = new Font("B Nazanin", 11.25F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(3, 6, 3, 6);
            this.MaximizeBox = false;
            this.Name = "FrmShowBank";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmBankPos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBank)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
