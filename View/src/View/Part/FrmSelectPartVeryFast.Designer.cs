using System.ComponentModel;
using System.Windows.Forms;
using jalneTix;

namespace View.Part
{
    partial class FrmSelectPartVeryFast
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelectPartVeryFast));
            this.dgvPart = new System.Windows.Forms.DataGridView();
            this.PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PCodeManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SellPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomerPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.MyButton1 = new System.Windows.Forms.MyButton();
            this.ReportAll = new Stimulsoft.Report.StiReport();
            this.label25 = new System.Windows.Forms.Label();
            this.txtSearchSecond = new System.Windows.Forms.TextBox();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.txtSearchThird = new System.Windows.Forms.TextBox();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.btnAddPart = new System.Windows.Forms.MyButton();
            this.chEnglishSearch = new System.Windows.Forms.CheckBox();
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
            this.dgvPart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPart.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPart.BackgroundColor = System.Drawing.Color.White;
            this.dgvPart.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPart.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PCode,
            this.PCodeManual,
            this.PartName,
            this.SellPrice,
            this.CustomerPrice});
            this.dgvPart.Location = new System.Drawing.Point(0, 119);
            this.dgvPart.Margin = new System.Windows.Forms.Padding(4);
            this.dgvPart.MultiSelect = false;
            this.dgvPart.Name = "dgvPart";
            this.dgvPart.ReadOnly = true;
            this.dgvPart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvPart.RowHeadersVisible = false;
            this.dgvPart.RowTemplate.Height = 30;
            this.dgvPart.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgvPart.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPart.ShowEditingIcon = false;
            this.dgvPart.Size = new System.Drawing.Size(593, 431);
            this.dgvPart.TabIndex = 3;
            this.dgvPart.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPart_CellContentClick);
            this.dgvPart.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPart_CellDoubleClick);
            this.dgvPart.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvPart_Scroll);
            this.dgvPart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridPart_KeyDown);
            // 
            // PCode
            // 
            this.PCode.DataPropertyName = "PCode";
            this.PCode.HeaderText = "PCode";
            this.PCode.Name = "PCode";
            this.PCode.ReadOnly = true;
            this.PCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PCode.Visible = false;
            // 
            // PCodeManual
            // 
            this.PCodeManual.DataPropertyName = "PCodeManual";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.PCodeManual.DefaultCellStyle = dataGridViewCellStyle2;
            this.PCodeManual.FillWeight = 30F;
            this.PCodeManual.HeaderText = "کد ";
            this.PCodeManual.Name = "PCodeManual";
            this.PCodeManual.ReadOnly = true;
            this.PCodeManual.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PartName
            // 
            this.PartName.DataPropertyName = "PartName";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LemonChiffon;
            this.PartName.DefaultCellStyle = dataGridViewCellStyle3;
            this.PartName.FillWeight = 90F;
            this.PartName.HeaderText = "نام کالا";
            this.PartName.Name = "PartName";
            this.PartName.ReadOnly = true;
            // 
            // SellPrice
            // 
            this.SellPrice.DataPropertyName = "SellPrice";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Yekan", 12F);
            this.SellPrice.DefaultCellStyle = dataGridViewCellStyle4;
            this.SellPrice.FillWeight = 43F;
            this.SellPrice.HeaderText = "قیمت فروش";
            this.SellPrice.Name = "SellPrice";
            this.SellPrice.ReadOnly = true;
            this.SellPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CustomerPrice
            // 
            this.CustomerPrice.DataPropertyName = "CustomerPrice";
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Yekan", 12F);
            this.CustomerPrice.DefaultCellStyle = dataGridViewCellStyle5;
            this.CustomerPrice.FillWeight = 40F;
            this.CustomerPrice.HeaderText = "مصرف کننده";
            this.CustomerPrice.Name = "CustomerPrice";
            this.CustomerPrice.ReadOnly = true;
            this.CustomerPrice.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(593, 30);
            this.panel1.TabIndex = 416;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(591, 28);
            this.label1.TabIndex = 329;
            this.label1.Text = "انتخـــــــاب کـــــالا";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MyButton1
            // 
            this.MyButton1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.MyButton1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MyButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MyButton1.BackgroundImage")));
            this.MyButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MyButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.MyButton1.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.MyButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.MyButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.MyButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MyButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MyButton1.ID = -1L;
            this.MyButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.MyButton1.Location = new System.Drawing.Point(653, 34);
            this.MyButton1.Name = "MyButton1";
            this.MyButton1.Size = new System.Drawing.Size(80, 40);
            this.MyButton1.TabIndex = 7;
            this.MyButton1.UseVisualStyleBackColor = false;
            this.MyButton1.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // ReportAll
            // 
            this.ReportAll.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.ReportAll.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.ReportAll.ReportAlias = "Report";
            this.ReportAll.ReportGuid = "869695124e96413b8c042612b2056166";
            this.ReportAll.ReportName = "Report";
            this.ReportAll.ReportSource = resources.GetString("ReportAll.ReportSource");
            this.ReportAll.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ReportAll.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.ReportAll.UseProgressInThread = false;
            // 
            // label25
            // 
            this.label25.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label25.Location = new System.Drawing.Point(39, 82);
            this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(71, 24);
            this.label25.TabIndex = 427;
            this.label25.Text = "جست وجو :";
            // 
            // txtSearchSecond
            // 
            this.txtSearchSecond.AccessibleDescription = "کد";
            this.txtSearchSecond.AccessibleName = "1";
            this.txtSearchSecond.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtSearchSecond.Location = new System.Drawing.Point(248, 80);
            this.txtSearchSecond.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.txtSearchSecond.Name = "txtSearchSecond";
            this.txtSearchSecond.Size = new System.Drawing.Size(129, 29);
            this.txtSearchSecond.TabIndex = 1;
            this.txtSearchSecond.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearchSecond.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_PreviewKeyDown);
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(112, 80);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(129, 29);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearch.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_PreviewKeyDown);
            // 
            // txtSearchThird
            // 
            this.txtSearchThird.AccessibleDescription = "کد";
            this.txtSearchThird.AccessibleName = "1";
            this.txtSearchThird.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtSearchThird.Location = new System.Drawing.Point(384, 80);
            this.txtSearchThird.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.txtSearchThird.Name = "txtSearchThird";
            this.txtSearchThird.Size = new System.Drawing.Size(129, 29);
            this.txtSearchThird.TabIndex = 2;
            this.txtSearchThird.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtSearchThird_MouseClick);
            this.txtSearchThird.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearchThird.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearchThird_KeyPress);
            this.txtSearchThird.Leave+=new System.EventHandler(txtSearchThird_Leave);
            this.txtSearchThird.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_PreviewKeyDown);
            // 
            // btnReturn
            // 
            this.btnReturn.AccessibleName = ".";
            this.btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnReturn.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = -1L;
            this.btnReturn.Image = global::jalneTix.Properties.Resources._return;
            this.btnReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReturn.Location = new System.Drawing.Point(272, 35);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(73, 40);
            this.btnReturn.TabIndex = 5;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click_1);
            // 
            // btnAddPart
            // 
            this.btnAddPart.BackColor = System.Drawing.Color.Transparent;
            this.btnAddPart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddPart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddPart.FlatAppearance.BorderSize = 0;
            this.btnAddPart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddPart.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnAddPart.ForeColor = System.Drawing.Color.LightGray;
            this.btnAddPart.ID = -1L;
            this.btnAddPart.Image = global::jalneTix.Properties.Resources.add1;
            this.btnAddPart.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddPart.Location = new System.Drawing.Point(547, 35);
            this.btnAddPart.Name = "btnAddPart";
            this.btnAddPart.Size = new System.Drawing.Size(34, 32);
            this.btnAddPart.TabIndex = 4;
            this.btnAddPart.Text = "    ";
            this.btnAddPart.UseVisualStyleBackColor = false;
            this.btnAddPart.Visible = false;
            this.btnAddPart.Click += new System.EventHandler(this.btnAddPart_Click);
            // 
            // chEnglishSearch
            // 
            this.chEnglishSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chEnglishSearch.AutoSize = true;
            this.chEnglishSearch.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.chEnglishSearch.Location = new System.Drawing.Point(6, 39);
            this.chEnglishSearch.Name = "chEnglishSearch";
            this.chEnglishSearch.Size = new System.Drawing.Size(117, 28);
            this.chEnglishSearch.TabIndex = 452;
            this.chEnglishSearch.Text = "جستجو انگلیسی";
            this.chEnglishSearch.UseVisualStyleBackColor = true;
            this.chEnglishSearch.CheckedChanged += new System.EventHandler(this.chEnglishSearch_CheckedChanged);
            // 
            // FrmSelectPartVeryFast
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(593, 547);
            this.Controls.Add(this.chEnglishSearch);
            this.Controls.Add(this.btnAddPart);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.txtSearchThird);
            this.Controls.Add(this.txtSearchSecond);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.MyButton1);
            this.Controls.Add(this.dgvPart);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtSearch);
            this.Font = new System.Drawing.Font("B Titr", 9F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "FrmSelectPartVeryFast";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSelectPartVeryFast_FormClosed);
            this.Load += new System.EventHandler(this.FrmSelectPart_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPart)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private DataGridView dgvPart;
        private Stimulsoft.Report.StiReport ReportAll;
        private Label label25;
        private TextBox txtSearchSecond;
        private TextBox txtSearch;
        private DataGridViewTextBoxColumn PCode;
        private DataGridViewTextBoxColumn PCodeManual;
        private DataGridViewTextBoxColumn PartName;
        private DataGridViewTextBoxColumn SellPrice;
        private DataGridViewTextBoxColumn CustomerPrice;

        private Panel panel1;
        private Label label1;
        private MyButton MyButton1;
        private TextBox txtSearchThird;
        private MyButton btnReturn;
        private MyButton btnAddPart;
        private CheckBox chEnglishSearch;
    }
}
