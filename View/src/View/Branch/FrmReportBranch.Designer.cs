namespace View.Branch
{
    partial class FrmReportBranch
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReportBranch));
            this.gridBranch = new System.Windows.Forms.DataGridView();
            this.CashCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Radif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CasherName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CountFac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sumPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SumPriceb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pricekh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nesie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.naghd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Takhfif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kasri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ezafat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PriceVaghei = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.check1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.delete = new System.Windows.Forms.DataGridViewImageColumn();
            this.CMS = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TsmTasviye = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDeleteTasviye = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.btnPrint = new System.Windows.Forms.MyButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chBranch = new System.Windows.Forms.CheckBox();
            this.cmbBranch = new System.Windows.Forms.ComboBox();
            this.txtDate = new System.Windows.Forms.MyMaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ReportA4 = new Stimulsoft.Report.StiReport();
            this.btntasviye = new System.Windows.Forms.MyButton();
            this.BtnReport = new System.Windows.Forms.MyButton();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbUser = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.lblRemaindcashcol = new System.Windows.Forms.Label();
            this.lblInCashcol = new System.Windows.Forms.Label();
            this.lblOutCashcol = new System.Windows.Forms.Label();
            this.CmbBankAcc1 = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtremindbanki = new System.Windows.Forms.Label();
            this.txtVarizbanki = new System.Windows.Forms.Label();
            this.txtBardashtbank = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridBranch)).BeginInit();
            this.CMS.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridBranch
            // 
            this.gridBranch.AllowUserToAddRows = false;
            this.gridBranch.AllowUserToDeleteRows = false;
            this.gridBranch.AllowUserToOrderColumns = true;
            this.gridBranch.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridBranch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridBranch.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridBranch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridBranch.BackgroundColor = System.Drawing.Color.White;
            this.gridBranch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridBranch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CashCode,
            this.UserCode,
            this.Radif,
            this.CasherName,
            this.CountFac,
            this.sumPrice,
            this.SumPriceb,
            this.pricekh,
            this.Nesie,
            this.naghd,
            this.Pos,
            this.Takhfif,
            this.Kasri,
            this.Ezafat,
            this.PriceVaghei,
            this.check1,
            this.delete});
            this.gridBranch.Location = new System.Drawing.Point(-1, 184);
            this.gridBranch.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridBranch.MultiSelect = false;
            this.gridBranch.Name = "gridBranch";
            this.gridBranch.ReadOnly = true;
            this.gridBranch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridBranch.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridBranch.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gridBranch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridBranch.ShowEditingIcon = false;
            this.gridBranch.Size = new System.Drawing.Size(1247, 415);
            this.gridBranch.TabIndex = 6;
            this.gridBranch.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridBranch_CellClick);
            this.gridBranch.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridBranch_CellMouseClick);
            this.gridBranch.Click += new System.EventHandler(this.gridBranch_Click);
            // 
            // CashCode
            // 
            this.CashCode.DataPropertyName = "CashCode";
            this.CashCode.FillWeight = 1F;
            this.CashCode.HeaderText = "CashCode";
            this.CashCode.Name = "CashCode";
            this.CashCode.ReadOnly = true;
            this.CashCode.Visible = false;
            // 
            // UserCode
            // 
            this.UserCode.DataPropertyName = "UserCode";
            this.UserCode.HeaderText = "UserCode";
            this.UserCode.Name = "UserCode";
            this.UserCode.ReadOnly = true;
            this.UserCode.Visible = false;
            // 
            // Radif
            // 
            this.Radif.DataPropertyName = "CashCode";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Radif.DefaultCellStyle = dataGridViewCellStyle3;
            this.Radif.FillWeight = 50F;
            this.Radif.HeaderText = "شماره صندوق";
            this.Radif.Name = "Radif";
            this.Radif.ReadOnly = true;
            // 
            // CasherName
            // 
            this.CasherName.DataPropertyName = "CasherName";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CasherName.DefaultCellStyle = dataGridViewCellStyle4;
            this.CasherName.FillWeight = 70F;
            this.CasherName.HeaderText = "نام صندوقدار";
            this.CasherName.Name = "CasherName";
            this.CasherName.ReadOnly = true;
            // 
            // CountFac
            // 
            this.CountFac.DataPropertyName = "CountFac";
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CountFac.DefaultCellStyle = dataGridViewCellStyle5;
            this.CountFac.FillWeight = 60F;
            this.CountFac.HeaderText = "تعداد فاکتور";
            this.CountFac.Name = "CountFac";
            this.CountFac.ReadOnly = true;
            // 
            // sumPrice
            // 
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.sumPrice.DefaultCellStyle = dataGridViewCellStyle6;
            this.sumPrice.HeaderText = "مبلغ کل فروش";
            this.sumPrice.Name = "sumPrice";
            this.sumPrice.ReadOnly = true;
            // 
            // SumPriceb
            // 
            dataGridViewCellStyle7.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.SumPriceb.DefaultCellStyle = dataGridViewCellStyle7;
            this.SumPriceb.HeaderText = " برگشت از فروش";
            this.SumPriceb.Name = "SumPriceb";
            this.SumPriceb.ReadOnly = true;
            // 
            // pricekh
            // 
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle8.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.pricekh.DefaultCellStyle = dataGridViewCellStyle8;
            this.pricekh.HeaderText = "خالص فروش";
            this.pricekh.Name = "pricekh";
            this.pricekh.ReadOnly = true;
            // 
            // Nesie
            // 
            dataGridViewCellStyle9.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.Nesie.DefaultCellStyle = dataGridViewCellStyle9;
            this.Nesie.HeaderText = "نسیه";
            this.Nesie.Name = "Nesie";
            this.Nesie.ReadOnly = true;
            // 
            // naghd
            // 
            dataGridViewCellStyle10.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.naghd.DefaultCellStyle = dataGridViewCellStyle10;
            this.naghd.HeaderText = "نقدی";
            this.naghd.Name = "naghd";
            this.naghd.ReadOnly = true;
            // 
            // Pos
            // 
            dataGridViewCellStyle11.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.Pos.DefaultCellStyle = dataGridViewCellStyle11;
            this.Pos.HeaderText = "کارتخوان";
            this.Pos.Name = "Pos";
            this.Pos.ReadOnly = true;
            // 
            // Takhfif
            // 
            this.Takhfif.DataPropertyName = "takhfif";
            dataGridViewCellStyle12.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.Takhfif.DefaultCellStyle = dataGridViewCellStyle12;
            this.Takhfif.HeaderText = "تخفیف";
            this.Takhfif.Name = "Takhfif";
            this.Takhfif.ReadOnly = true;
            // 
            // Kasri
            // 
            dataGridViewCellStyle13.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.Kasri.DefaultCellStyle = dataGridViewCellStyle13;
            this.Kasri.FillWeight = 90F;
            this.Kasri.HeaderText = "کسری";
            this.Kasri.Name = "Kasri";
            this.Kasri.ReadOnly = true;
            // 
            // Ezafat
            // 
            dataGridViewCellStyle14.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.Ezafat.DefaultCellStyle = dataGridViewCellStyle14;
            this.Ezafat.FillWeight = 90F;
            this.Ezafat.HeaderText = "اضافات";
            this.Ezafat.Name = "Ezafat";
            this.Ezafat.ReadOnly = true;
            // 
            // PriceVaghei
            // 
            dataGridViewCellStyle15.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.PriceVaghei.DefaultCellStyle = dataGridViewCellStyle15;
            this.PriceVaghei.HeaderText = "مبلغ دریافتی (نقد و کارتخوان)";
            this.PriceVaghei.Name = "PriceVaghei";
            this.PriceVaghei.ReadOnly = true;
            // 
            // check1
            // 
            this.check1.DataPropertyName = "check1";
            this.check1.FillWeight = 60F;
            this.check1.HeaderText = "تسویه صندوق";
            this.check1.Name = "check1";
            this.check1.ReadOnly = true;
            // 
            // delete
            // 
            this.delete.FillWeight = 35F;
            this.delete.HeaderText = "حذف";
            this.delete.Image = global::jalneTix.Properties.Resources.dialog_cancel;
            this.delete.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.delete.Name = "delete";
            this.delete.ReadOnly = true;
            this.delete.Visible = false;
            // 
            // CMS
            // 
            this.CMS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmTasviye,
            this.tsmDeleteTasviye});
            this.CMS.Name = "CMS";
            this.CMS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CMS.Size = new System.Drawing.Size(161, 48);
            this.CMS.Opening += new System.ComponentModel.CancelEventHandler(this.CMS_Opening);
            this.CMS.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.CMS_Click);
            // 
            // TsmTasviye
            // 
            this.TsmTasviye.Name = "TsmTasviye";
            this.TsmTasviye.Size = new System.Drawing.Size(160, 22);
            this.TsmTasviye.Text = "تسویه صندوق";
            this.TsmTasviye.Click += new System.EventHandler(this.TsmTasviye_Click);
            // 
            // tsmDeleteTasviye
            // 
            this.tsmDeleteTasviye.Name = "tsmDeleteTasviye";
            this.tsmDeleteTasviye.Size = new System.Drawing.Size(160, 22);
            this.tsmDeleteTasviye.Text = "حذف تسویه صندوق";
            this.tsmDeleteTasviye.Click += new System.EventHandler(this.tsmDeleteTasviye_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1247, 30);
            this.panel1.TabIndex = 65;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1245, 28);
            this.label4.TabIndex = 0;
            this.label4.Text = "تسویه حساب صندوق ها";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label4.Click += new System.EventHandler(this.label4_Click);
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
            this.btnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = ((long)(-1));
            this.btnReturn.Image = global::jalneTix.Properties.Resources._return;
            this.btnReturn.Location = new System.Drawing.Point(543, 32);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(75, 40);
            this.btnReturn.TabIndex = 5;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnPrint.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnPrint.ID = ((long)(-1));
            this.btnPrint.Image = global::jalneTix.Properties.Resources.print;
            this.btnPrint.Location = new System.Drawing.Point(643, 32);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 40);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(725, 80);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 24);
            this.label2.TabIndex = 122;
            this.label2.Text = "جست و جو :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtSearch.Location = new System.Drawing.Point(543, 80);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(175, 30);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chBranch);
            this.groupBox1.Controls.Add(this.cmbBranch);
            this.groupBox1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox1.Location = new System.Drawing.Point(22, 33);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(230, 58);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "     شعبه ";
            // 
            // chBranch
            // 
            this.chBranch.AutoSize = true;
            this.chBranch.Checked = true;
            this.chBranch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chBranch.Location = new System.Drawing.Point(209, 4);
            this.chBranch.Name = "chBranch";
            this.chBranch.Size = new System.Drawing.Size(15, 14);
            this.chBranch.TabIndex = 0;
            this.chBranch.UseVisualStyleBackColor = true;
            this.chBranch.CheckedChanged += new System.EventHandler(this.chBranch_CheckedChanged);
            // 
            // cmbBranch
            // 
            this.cmbBranch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbBranch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBranch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBranch.DropDownHeight = 220;
            this.cmbBranch.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.cmbBranch.FormattingEnabled = true;
            this.cmbBranch.IntegralHeight = false;
            this.cmbBranch.Location = new System.Drawing.Point(14, 17);
            this.cmbBranch.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.cmbBranch.Name = "cmbBranch";
            this.cmbBranch.Size = new System.Drawing.Size(144, 32);
            this.cmbBranch.TabIndex = 0;
            this.cmbBranch.SelectedIndexChanged += new System.EventHandler(this.cmbBranch_SelectedIndexChanged);
            // 
            // txtDate
            // 
            this.txtDate.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.txtDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.txtDate.Location = new System.Drawing.Point(22, 97);
            this.txtDate.Mask = "0000/00/00";
            this.txtDate.Name = "txtDate";
            this.txtDate.PromptChar = '-';
            this.txtDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDate.Size = new System.Drawing.Size(144, 31);
            this.txtDate.TabIndex = 3;
            this.txtDate.Text = "13990915";
            this.txtDate.TextChanged += new System.EventHandler(this.txtDate_TextChanged);
            this.txtDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDate_KeyDown);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(173, 97);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 24);
            this.label3.TabIndex = 124;
            this.label3.Text = "تاریخ  :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ReportA4
            // 
            this.ReportA4.EngineVersion = Stimulsoft.Report.Engine.StiEngineVersion.EngineV2;
            this.ReportA4.ReferencedAssemblies = new string[] {
        "System.Dll",
        "System.Drawing.Dll",
        "System.Windows.Forms.Dll",
        "System.Data.Dll",
        "System.Xml.Dll",
        "Stimulsoft.Controls.Dll",
        "Stimulsoft.Base.Dll",
        "Stimulsoft.Report.Dll"};
            this.ReportA4.ReportAlias = "Report";
            this.ReportA4.ReportGuid = "ace0d8f7970746e3ae044cb2bf9eb719";
            this.ReportA4.ReportName = "Report";
            this.ReportA4.ReportSource = resources.GetString("ReportA4.ReportSource");
            this.ReportA4.ReportUnit = Stimulsoft.Report.StiReportUnitType.Centimeters;
            this.ReportA4.ScriptLanguage = Stimulsoft.Report.StiReportLanguageType.CSharp;
            this.ReportA4.UseProgressInThread = false;
            // 
            // btntasviye
            // 
            this.btntasviye.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btntasviye.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btntasviye.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btntasviye.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btntasviye.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btntasviye.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btntasviye.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btntasviye.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btntasviye.ID = ((long)(-1));
            this.btntasviye.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btntasviye.Location = new System.Drawing.Point(22, 136);
            this.btntasviye.Name = "btntasviye";
            this.btntasviye.Size = new System.Drawing.Size(102, 40);
            this.btntasviye.TabIndex = 427;
            this.btntasviye.Text = "تسویه صندوق";
            this.btntasviye.UseVisualStyleBackColor = false;
            this.btntasviye.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // BtnReport
            // 
            this.BtnReport.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BtnReport.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnReport.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnReport.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnReport.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnReport.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnReport.ID = ((long)(-1));
            this.BtnReport.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnReport.Location = new System.Drawing.Point(1036, 136);
            this.BtnReport.Name = "BtnReport";
            this.BtnReport.Size = new System.Drawing.Size(199, 40);
            this.BtnReport.TabIndex = 428;
            this.BtnReport.Text = "گزارش کسری و اضافات صندوق ها";
            this.BtnReport.UseVisualStyleBackColor = false;
            this.BtnReport.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(131, 143);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(423, 26);
            this.label1.TabIndex = 430;
            this.label1.Text = "جهت تسویه صندوق کاربر با انتخاب کاربر مربوطه بر روی دکمه کلیک نمایید:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbUser
            // 
            this.cmbUser.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbUser.DropDownHeight = 220;
            this.cmbUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUser.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.cmbUser.FormattingEnabled = true;
            this.cmbUser.IntegralHeight = false;
            this.cmbUser.Items.AddRange(new object[] {
            "بدهکاران",
            "بستانکاران",
            "تمام افراد"});
            this.cmbUser.Location = new System.Drawing.Point(1051, 45);
            this.cmbUser.Name = "cmbUser";
            this.cmbUser.Size = new System.Drawing.Size(184, 32);
            this.cmbUser.TabIndex = 431;
            this.cmbUser.Visible = false;
            // 
            // label22
            // 
            this.label22.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label22.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.label22.Location = new System.Drawing.Point(999, 48);
            this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(49, 24);
            this.label22.TabIndex = 432;
            this.label22.Text = "کاربر :";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label22.Visible = false;
            // 
            // lblRemaindcashcol
            // 
            this.lblRemaindcashcol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRemaindcashcol.BackColor = System.Drawing.Color.PeachPuff;
            this.lblRemaindcashcol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRemaindcashcol.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblRemaindcashcol.ForeColor = System.Drawing.Color.Maroon;
            this.lblRemaindcashcol.Location = new System.Drawing.Point(673, 402);
            this.lblRemaindcashcol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblRemaindcashcol.Name = "lblRemaindcashcol";
            this.lblRemaindcashcol.Size = new System.Drawing.Size(180, 32);
            this.lblRemaindcashcol.TabIndex = 435;
            this.lblRemaindcashcol.Text = "0";
            this.lblRemaindcashcol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblRemaindcashcol.Visible = false;
            // 
            // lblInCashcol
            // 
            this.lblInCashcol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblInCashcol.BackColor = System.Drawing.Color.PeachPuff;
            this.lblInCashcol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblInCashcol.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblInCashcol.ForeColor = System.Drawing.Color.Maroon;
            this.lblInCashcol.Location = new System.Drawing.Point(673, 271);
            this.lblInCashcol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblInCashcol.Name = "lblInCashcol";
            this.lblInCashcol.Size = new System.Drawing.Size(180, 32);
            this.lblInCashcol.TabIndex = 434;
            this.lblInCashcol.Text = "0";
            this.lblInCashcol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInCashcol.Visible = false;
            // 
            // lblOutCashcol
            // 
            this.lblOutCashcol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOutCashcol.BackColor = System.Drawing.Color.PeachPuff;
            this.lblOutCashcol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblOutCashcol.Font = new System.Drawing.Font("B Yekan", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblOutCashcol.ForeColor = System.Drawing.Color.Maroon;
            this.lblOutCashcol.Location = new System.Drawing.Point(673, 335);
            this.lblOutCashcol.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOutCashcol.Name = "lblOutCashcol";
            this.lblOutCashcol.Size = new System.Drawing.Size(180, 32);
            this.lblOutCashcol.TabIndex = 433;
            this.lblOutCashcol.Text = "0";
            this.lblOutCashcol.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblOutCashcol.Visible = false;
            // 
            // CmbBankAcc1
            // 
            this.CmbBankAcc1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CmbBankAcc1.DropDownHeight = 220;
            this.CmbBankAcc1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbBankAcc1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.CmbBankAcc1.FormattingEnabled = true;
            this.CmbBankAcc1.IntegralHeight = false;
            this.CmbBankAcc1.Location = new System.Drawing.Point(1051, 82);
            this.CmbBankAcc1.Name = "CmbBankAcc1";
            this.CmbBankAcc1.Size = new System.Drawing.Size(184, 32);
            this.CmbBankAcc1.TabIndex = 436;
            this.CmbBankAcc1.Visible = false;
            this.CmbBankAcc1.SelectedIndexChanged += new System.EventHandler(this.CmbBankAcc1_SelectedIndexChanged);
            // 
            // label43
            // 
            this.label43.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label43.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.label43.Location = new System.Drawing.Point(962, 85);
            this.label43.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(90, 24);
            this.label43.TabIndex = 437;
            this.label43.Text = "حساب بانکی :";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label43.Visible = false;
            // 
            // txtremindbanki
            // 
            this.txtremindbanki.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtremindbanki.BackColor = System.Drawing.Color.AliceBlue;
            this.txtremindbanki.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtremindbanki.Font = new System.Drawing.Font("B Yekan", 13.25F);
            this.txtremindbanki.ForeColor = System.Drawing.Color.Black;
            this.txtremindbanki.Location = new System.Drawing.Point(714, 299);
            this.txtremindbanki.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.txtremindbanki.Name = "txtremindbanki";
            this.txtremindbanki.Size = new System.Drawing.Size(186, 32);
            this.txtremindbanki.TabIndex = 440;
            this.txtremindbanki.Text = "0";
            this.txtremindbanki.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtremindbanki.Visible = false;
            // 
            // txtVarizbanki
            // 
            this.txtVarizbanki.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVarizbanki.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtVarizbanki.ForeColor = System.Drawing.Color.OrangeRed;
            this.txtVarizbanki.Location = new System.Drawing.Point(714, 256);
            this.txtVarizbanki.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.txtVarizbanki.Name = "txtVarizbanki";
            this.txtVarizbanki.Size = new System.Drawing.Size(186, 32);
            this.txtVarizbanki.TabIndex = 439;
            this.txtVarizbanki.Text = "0";
            this.txtVarizbanki.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtVarizbanki.Visible = false;
            // 
            // txtBardashtbank
            // 
            this.txtBardashtbank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBardashtbank.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtBardashtbank.ForeColor = System.Drawing.Color.OrangeRed;
            this.txtBardashtbank.Location = new System.Drawing.Point(714, 217);
            this.txtBardashtbank.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.txtBardashtbank.Name = "txtBardashtbank";
            this.txtBardashtbank.Size = new System.Drawing.Size(186, 32);
            this.txtBardashtbank.TabIndex = 438;
            this.txtBardashtbank.Text = "0";
            this.txtBardashtbank.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtBardashtbank.Visible = false;
            // 
            // FrmReportBranch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(1247, 626);
            this.Controls.Add(this.CmbBankAcc1);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.cmbUser);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BtnReport);
            this.Controls.Add(this.btntasviye);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gridBranch);
            this.Controls.Add(this.lblRemaindcashcol);
            this.Controls.Add(this.lblInCashcol);
            this.Controls.Add(this.lblOutCashcol);
            this.Controls.Add(this.txtremindbanki);
            this.Controls.Add(this.txtVarizbanki);
            this.Controls.Add(this.txtBardashtbank);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmReportBranch";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmReportBranch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridBranch)).EndInit();
            this.CMS.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView gridBranch;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.MyButton btnPrint;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chBranch;
        private System.Windows.Forms.ComboBox cmbBranch;
        private System.Windows.Forms.MyMaskedTextBox txtDate;
        private System.Windows.Forms.Label label3;
        private Stimulsoft.Report.StiReport ReportA4;
        private System.Windows.Forms.MyButton btntasviye;
        private System.Windows.Forms.ContextMenuStrip CMS;
        private System.Windows.Forms.ToolStripMenuItem TsmTasviye;
        private System.Windows.Forms.ToolStripMenuItem tsmDeleteTasviye;
        private System.Windows.Forms.MyButton BtnReport;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn CashCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Radif;
        private System.Windows.Forms.DataGridViewTextBoxColumn CasherName;
        private System.Windows.Forms.DataGridViewTextBoxColumn CountFac;
        private System.Windows.Forms.DataGridViewTextBoxColumn sumPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn SumPriceb;
        private System.Windows.Forms.DataGridViewTextBoxColumn pricekh;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nesie;
        private System.Windows.Forms.DataGridViewTextBoxColumn naghd;
        private System.Windows.Forms.DataGridViewTextBoxColumn Pos;
        private System.Windows.Forms.DataGridViewTextBoxColumn Takhfif;
        private System.Windows.Forms.DataGridViewTextBoxColumn Kasri;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ezafat;
        private System.Windows.Forms.DataGridViewTextBoxColumn PriceVaghei;
        private System.Windows.Forms.DataGridViewCheckBoxColumn check1;
        private System.Windows.Forms.DataGridViewImageColumn delete;
        private System.Windows.Forms.ComboBox cmbUser;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblRemaindcashcol;
        private System.Windows.Forms.Label lblInCashcol;
        private System.Windows.Forms.Label lblOutCashcol;
        private System.Windows.Forms.ComboBox CmbBankAcc1;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label txtremindbanki;
        private System.Windows.Forms.Label txtVarizbanki;
        private System.Windows.Forms.Label txtBardashtbank;
    }
}
