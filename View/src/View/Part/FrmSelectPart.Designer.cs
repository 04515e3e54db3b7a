using System.ComponentModel;
using System.Windows.Forms;
using jalneTix;

namespace View.Part
{
    partial class FrmSelectPart
    {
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvPart = new System.Windows.Forms.DataGridView();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PCodeManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PUnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Exist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MySellPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnbarName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.txtSearchSecond = new System.Windows.Forms.TextBox();
            this.txtSearchThird = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbAnbar = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbGPart = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbSort = new System.Windows.Forms.ComboBox();
            this.btnSelect = new System.Windows.Forms.MyButton();
            this.btnShow = new System.Windows.Forms.MyButton();
            this.btnAddPart = new System.Windows.Forms.MyButton();
            this.btnConfigGrid = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.tmrSearch = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPart)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvPart
            // 
            this.dgvPart.AllowUserToAddRows = false;
            this.dgvPart.AllowUserToDeleteRows = false;
            this.dgvPart.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dgvPart.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPart.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPart.BackgroundColor = System.Drawing.Color.White;
            this.dgvPart.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPart.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Select,
            this.PCode,
            this.PCodeManual,
            this.PartName,
            this.PUnitName,
            this.Exist,
            this.MySellPrice,
            this.AnbarName});
            this.dgvPart.Location = new System.Drawing.Point(0, 150);
            this.dgvPart.MultiSelect = false;
            this.dgvPart.Name = "dgvPart";
            this.dgvPart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvPart.RowHeadersVisible = false;
            this.dgvPart.RowTemplate.Height = 30;
            this.dgvPart.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPart.Size = new System.Drawing.Size(784, 411);
            this.dgvPart.TabIndex = 3;
            this.dgvPart.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPart_CellContentClick);
            this.dgvPart.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPart_CellDoubleClick);
            this.dgvPart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvPart_KeyDown);
            // 
            // Select
            // 
            this.Select.DataPropertyName = "Select";
            this.Select.FillWeight = 12F;
            this.Select.HeaderText = "انتخاب";
            this.Select.Name = "Select";
            this.Select.ReadOnly = true;
            // 
            // PCode
            // 
            this.PCode.DataPropertyName = "PCode";
            this.PCode.HeaderText = "PCode";
            this.PCode.Name = "PCode";
            this.PCode.ReadOnly = true;
            this.PCode.Visible = false;
            // 
            // PCodeManual
            // 
            this.PCodeManual.DataPropertyName = "PCodeManual";
            this.PCodeManual.FillWeight = 25F;
            this.PCodeManual.HeaderText = "کد کالا";
            this.PCodeManual.Name = "PCodeManual";
            this.PCodeManual.ReadOnly = true;
            // 
            // PartName
            // 
            this.PartName.DataPropertyName = "PartName";
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LemonChiffon;
            this.PartName.DefaultCellStyle = dataGridViewCellStyle2;
            this.PartName.FillWeight = 80F;
            this.PartName.HeaderText = "نام کالا";
            this.PartName.Name = "PartName";
            this.PartName.ReadOnly = true;
            // 
            // PUnitName
            // 
            this.PUnitName.DataPropertyName = "PUnitName";
            this.PUnitName.FillWeight = 20F;
            this.PUnitName.HeaderText = "واحد";
            this.PUnitName.Name = "PUnitName";
            this.PUnitName.ReadOnly = true;
            // 
            // Exist
            // 
            this.Exist.DataPropertyName = "Exist";
            this.Exist.FillWeight = 20F;
            this.Exist.HeaderText = "موجودی";
            this.Exist.Name = "Exist";
            this.Exist.ReadOnly = true;
            // 
            // MySellPrice
            // 
            this.MySellPrice.DataPropertyName = "MySellPrice";
            this.MySellPrice.FillWeight = 30F;
            this.MySellPrice.HeaderText = "قیمت فروش";
            this.MySellPrice.Name = "MySellPrice";
            this.MySellPrice.ReadOnly = true;
            // 
            // AnbarName
            // 
            this.AnbarName.DataPropertyName = "AnbarName";
            this.AnbarName.FillWeight = 25F;
            this.AnbarName.HeaderText = "انبار";
            this.AnbarName.Name = "AnbarName";
            this.AnbarName.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(784, 30);
            this.panel1.TabIndex = 416;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(782, 28);
            this.label1.TabIndex = 329;
            this.label1.Text = "انتخـــــــاب کـــــالا";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(12, 110);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(71, 24);
            this.label25.TabIndex = 427;
            this.label25.Text = "جست وجو :";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(90, 107);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(160, 29);
            this.txtSearch.TabIndex = 0;
            // 
            // txtSearchSecond
            // 
            this.txtSearchSecond.Location = new System.Drawing.Point(256, 107);
            this.txtSearchSecond.Name = "txtSearchSecond";
            this.txtSearchSecond.Size = new System.Drawing.Size(160, 29);
            this.txtSearchSecond.TabIndex = 1;
            // 
            // txtSearchThird
            // 
            this.txtSearchThird.Location = new System.Drawing.Point(422, 107);
            this.txtSearchThird.Name = "txtSearchThird";
            this.txtSearchThird.Size = new System.Drawing.Size(160, 29);
            this.txtSearchThird.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 24);
            this.label2.TabIndex = 428;
            this.label2.Text = "انبار :";
            // 
            // cmbAnbar
            // 
            this.cmbAnbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnbar.Location = new System.Drawing.Point(90, 37);
            this.cmbAnbar.Name = "cmbAnbar";
            this.cmbAnbar.Size = new System.Drawing.Size(160, 29);
            this.cmbAnbar.TabIndex = 10;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 24);
            this.label3.TabIndex = 429;
            this.label3.Text = "گروه :";
            // 
            // cmbGPart
            // 
            this.cmbGPart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGPart.Location = new System.Drawing.Point(90, 72);
            this.cmbGPart.Name = "cmbGPart";
            this.cmbGPart.Size = new System.Drawing.Size(160, 29);
            this.cmbGPart.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(256, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 24);
            this.label4.TabIndex = 430;
            this.label4.Text = "مرتب سازی :";
            // 
            // cmbSort
            // 
            this.cmbSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSort.Items.AddRange(new object[] {
            "کد کالا",
            "نام کالا"});
            this.cmbSort.Location = new System.Drawing.Point(332, 72);
            this.cmbSort.Name = "cmbSort";
            this.cmbSort.Size = new System.Drawing.Size(120, 29);
            this.cmbSort.TabIndex = 12;
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSelect.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelect.ID = -1L;
            this.btnSelect.Image = global::jalneTix.Properties.Resources._checked;
            this.btnSelect.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSelect.Location = new System.Drawing.Point(700, 36);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(80, 40);
            this.btnSelect.TabIndex = 4;
            this.btnSelect.Text = "تایید";
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnShow
            // 
            this.btnShow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnShow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShow.ID = -1L;
            this.btnShow.Location = new System.Drawing.Point(614, 36);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 40);
            this.btnShow.TabIndex = 5;
            this.btnShow.Text = "ویرایش F12";
            this.btnShow.UseVisualStyleBackColor = false;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnAddPart
            // 
            this.btnAddPart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAddPart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddPart.ID = -1L;
            this.btnAddPart.Image = global::jalneTix.Properties.Resources.add1;
            this.btnAddPart.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddPart.Location = new System.Drawing.Point(528, 36);
            this.btnAddPart.Name = "btnAddPart";
            this.btnAddPart.Size = new System.Drawing.Size(80, 40);
            this.btnAddPart.TabIndex = 6;
            this.btnAddPart.Text = "جدید";
            this.btnAddPart.UseVisualStyleBackColor = false;
            this.btnAddPart.Visible = false;
            this.btnAddPart.Click += new System.EventHandler(this.btnAddPart_Click);
            // 
            // btnConfigGrid
            // 
            this.btnConfigGrid.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnConfigGrid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConfigGrid.ID = -1L;
            this.btnConfigGrid.Location = new System.Drawing.Point(614, 82);
            this.btnConfigGrid.Name = "btnConfigGrid";
            this.btnConfigGrid.Size = new System.Drawing.Size(80, 40);
            this.btnConfigGrid.TabIndex = 8;
            this.btnConfigGrid.Text = "ستون ها";
            this.btnConfigGrid.UseVisualStyleBackColor = false;
            this.btnConfigGrid.Click += new System.EventHandler(this.btnConfigGrid_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturn.ID = -1L;
            this.btnReturn.Image = global::jalneTix.Properties.Resources._return;
            this.btnReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReturn.Location = new System.Drawing.Point(700, 82);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(80, 40);
            this.btnReturn.TabIndex = 7;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // tmrSearch
            // 
            this.tmrSearch.Interval = 500;
            this.tmrSearch.Tick += new System.EventHandler(this.tmrSearch_Tick);
            // 
            // FrmSelectPart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnConfigGrid);
            this.Controls.Add(this.btnAddPart);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.cmbSort);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbGPart);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbAnbar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSearchThird);
            this.Controls.Add(this.txtSearchSecond);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.dgvPart);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold);
            this.KeyPreview = true;
            this.Name = "FrmSelectPart";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتخاب کالا";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSelectPart_FormClosed);
            this.Load += new System.EventHandler(this.FrmSelectPart_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPart)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private DataGridView dgvPart;
        private DataGridViewCheckBoxColumn Select;
        private DataGridViewTextBoxColumn PCode;
        private DataGridViewTextBoxColumn PCodeManual;
        private DataGridViewTextBoxColumn PartName;
        private DataGridViewTextBoxColumn PUnitName;
        private DataGridViewTextBoxColumn Exist;
        private DataGridViewTextBoxColumn MySellPrice;
        private DataGridViewTextBoxColumn AnbarName;
        private Panel panel1;
        private Label label1;
        private Label label25;
        private TextBox txtSearch;
        private TextBox txtSearchSecond;
        private TextBox txtSearchThird;
        private Label label2;
        private ComboBox cmbAnbar;
        private Label label3;
        private ComboBox cmbGPart;
        private Label label4;
        private ComboBox cmbSort;
        private MyButton btnSelect;
        private MyButton btnShow;
        private MyButton btnAddPart;
        private MyButton btnConfigGrid;
        private MyButton btnReturn;
        private Timer tmrSearch;
    }
}
