namespace View.Part
{
    partial class FrmChangePart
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmChangePart));
            this.DgvChangePrice = new System.Windows.Forms.DataGridView();
            this.PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnbarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RdifRow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnbarName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GPartName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GSPartName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PCodeManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Exist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastSellPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SellPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FirstPlacePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomerPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BuyPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NewPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Selected = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbGSPart = new System.Windows.Forms.ComboBox();
            this.cmbGPart = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupType = new System.Windows.Forms.GroupBox();
            this.txtChangeValue = new System.Windows.Forms.TextBox();
            this.lblChangeType = new System.Windows.Forms.Label();
            this.RBChangePriceValue = new System.Windows.Forms.RadioButton();
            this.RBChangePricePercent = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.btnUp_Save = new System.Windows.Forms.MyButton();
            this.cmbAnbar = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.myButton1 = new System.Windows.Forms.MyButton();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.GbSearch = new System.Windows.Forms.GroupBox();
            this.txtSearchThird = new System.Windows.Forms.TextBox();
            this.txtSearchSecond = new System.Windows.Forms.TextBox();
            this.GbRound = new System.Windows.Forms.GroupBox();
            this.ChRound = new System.Windows.Forms.CheckBox();
            this.RbUp = new System.Windows.Forms.RadioButton();
            this.RbDown = new System.Windows.Forms.RadioButton();
            this.NUDRoundCount = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.CmbPrimary = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CmbGhorfeh = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.CmbChangePrice = new System.Windows.Forms.ComboBox();
            this.PanelMain1 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbPMaker = new System.Windows.Forms.ComboBox();
            this.cmbPrice = new System.Windows.Forms.ComboBox();
            this.btnAddChangePrice = new System.Windows.Forms.MyButton();
            this.PanelMain2 = new System.Windows.Forms.Panel();
            this.BtnChange = new System.Windows.Forms.MyButton();
            this.BtnEndChangePrice = new System.Windows.Forms.MyButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RbChoose = new System.Windows.Forms.RadioButton();
            this.RbAll = new System.Windows.Forms.RadioButton();
            this.rbtnChangePrice = new System.Windows.Forms.RadioButton();
            this.rbtnPrice = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.DgvChangePrice)).BeginInit();
            this.groupType.SuspendLayout();
            this.panel1.SuspendLayout();
            this.GbSearch.SuspendLayout();
            this.GbRound.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUDRoundCount)).BeginInit();
            this.PanelMain1.SuspendLayout();
            this.PanelMain2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DgvChangePrice
            // 
            this.DgvChangePrice.AllowUserToAddRows = false;
            this.DgvChangePrice.AllowUserToDeleteRows = false;
            this.DgvChangePrice.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.DgvChangePrice.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DgvChangePrice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.DgvChangePrice.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DgvChangePrice.BackgroundColor = System.Drawing.Color.White;
            this.DgvChangePrice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DgvChangePrice.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PCode,
            this.AnbarCode,
            this.RdifRow,
            this.AnbarName,
            this.GPartName,
            this.GSPartName,
            this.PCodeManual,
            this.PartName,
            this.Exist,
            this.LastSellPrice,
            this.Price3,
            this.Price4,
            this.Price5,
            this.Price2,
            this.Price1,
            this.SellPrice,
            this.FirstPlacePrice,
            this.CustomerPrice,
            this.BasePrice,
            this.BuyPrice,
            this.NewPrice,
            this.Selected});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DgvChangePrice.DefaultCellStyle = dataGridViewCellStyle2;
            this.DgvChangePrice.Location = new System.Drawing.Point(0, 277);
            this.DgvChangePrice.Margin = new System.Windows.Forms.Padding(4);
            this.DgvChangePrice.MultiSelect = false;
            this.DgvChangePrice.Name = "DgvChangePrice";
            this.DgvChangePrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DgvChangePrice.RowHeadersVisible = false;
            this.DgvChangePrice.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DgvChangePrice.ShowEditingIcon = false;
            this.DgvChangePrice.Size = new System.Drawing.Size(1186, 402);
            this.DgvChangePrice.TabIndex = 7;
            this.DgvChangePrice.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DgvChangePrice_CellMouseClick);
            this.DgvChangePrice.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DgvChangePrice_Scroll);
            // 
            // PCode
            // 
            this.PCode.DataPropertyName = "PCode";
            this.PCode.HeaderText = "PCode";
            this.PCode.Name = "PCode";
            this.PCode.ReadOnly = true;
            this.PCode.Visible = false;
            // 
            // AnbarCode
            // 
            this.AnbarCode.DataPropertyName = "AnbarCode";
            this.AnbarCode.HeaderText = "AnbarCode";
            this.AnbarCode.Name = "AnbarCode";
            this.AnbarCode.Visible = false;
            // 
            // RdifRow
            // 
            this.RdifRow.DataPropertyName = "Row";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.RdifRow.DefaultCellStyle = dataGridViewCellStyle3;
            this.RdifRow.FillWeight = 25F;
            this.RdifRow.HeaderText = "ردیف";
            this.RdifRow.Name = "RdifRow";
            this.RdifRow.ReadOnly = true;
            // 
            // AnbarName
            // 
            this.AnbarName.DataPropertyName = "AnbarName";
            this.AnbarName.FillWeight = 55F;
            this.AnbarName.HeaderText = "انبار";
            this.AnbarName.Name = "AnbarName";
            // 
            // GPartName
            // 
            this.GPartName.DataPropertyName = "GPartName";
            this.GPartName.FillWeight = 70F;
            this.GPartName.HeaderText = "گروه اصلی";
            this.GPartName.Name = "GPartName";
            this.GPartName.ReadOnly = true;
            this.GPartName.Visible = false;
            // 
            // GSPartName
            // 
            this.GSPartName.DataPropertyName = "GSPartName";
            this.GSPartName.FillWeight = 70F;
            this.GSPartName.HeaderText = "گروه فرعی";
            this.GSPartName.Name = "GSPartName";
            this.GSPartName.ReadOnly = true;
            this.GSPartName.Visible = false;
            // 
            // PCodeManual
            // 
            this.PCodeManual.DataPropertyName = "PCodeManual";
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.PCodeManual.DefaultCellStyle = dataGridViewCellStyle4;
            this.PCodeManual.FillWeight = 60F;
            this.PCodeManual.HeaderText = "کد";
            this.PCodeManual.Name = "PCodeManual";
            this.PCodeManual.ReadOnly = true;
            // 
            // PartName
            // 
            this.PartName.DataPropertyName = "PartName";
            this.PartName.FillWeight = 80F;
            this.PartName.HeaderText = "نام کالا";
            this.PartName.Name = "PartName";
            this.PartName.ReadOnly = true;
            // 
            // Exist
            // 
            this.Exist.DataPropertyName = "Exist";
            this.Exist.FillWeight = 30F;
            this.Exist.HeaderText = "موجودی";
            this.Exist.Name = "Exist";
            this.Exist.ReadOnly = true;
            this.Exist.Visible = false;
            // 
            // LastSellPrice
            // 
            this.LastSellPrice.DataPropertyName = "LastSellPrice";
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.LastSellPrice.DefaultCellStyle = dataGridViewCellStyle5;
            this.LastSellPrice.HeaderText = "آخرین قیمت فروش";
            this.LastSellPrice.Name = "LastSellPrice";
            this.LastSellPrice.Visible = false;
            // 
            // Price3
            // 
            this.Price3.DataPropertyName = "Price3";
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.Price3.DefaultCellStyle = dataGridViewCellStyle6;
            this.Price3.HeaderText = "Price3";
            this.Price3.Name = "Price3";
            this.Price3.Visible = false;
            // 
            // Price4
            // 
            this.Price4.DataPropertyName = "Price4";
            dataGridViewCellStyle7.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.Price4.DefaultCellStyle = dataGridViewCellStyle7;
            this.Price4.HeaderText = "Price4";
            this.Price4.Name = "Price4";
            this.Price4.Visible = false;
            // 
            // Price5
            // 
            this.Price5.DataPropertyName = "Price5";
            dataGridViewCellStyle8.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.Price5.DefaultCellStyle = dataGridViewCellStyle8;
            this.Price5.HeaderText = "Price5";
            this.Price5.Name = "Price5";
            this.Price5.Visible = false;
            // 
            // Price2
            // 
            this.Price2.DataPropertyName = "Price2";
            dataGridViewCellStyle9.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.Price2.DefaultCellStyle = dataGridViewCellStyle9;
            this.Price2.HeaderText = "Price2";
            this.Price2.Name = "Price2";
            this.Price2.Visible = false;
            // 
            // Price1
            // 
            this.Price1.DataPropertyName = "Price1";
            dataGridViewCellStyle10.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.Price1.DefaultCellStyle = dataGridViewCellStyle10;
            this.Price1.HeaderText = "Price1";
            this.Price1.Name = "Price1";
            this.Price1.Visible = false;
            // 
            // SellPrice
            // 
            this.SellPrice.DataPropertyName = "SellPrice";
            dataGridViewCellStyle11.Font = new System.Drawing.Font("B Yekan", 11.25F);
            dataGridViewCellStyle11.Format = "###,#";
            this.SellPrice.DefaultCellStyle = dataGridViewCellStyle11;
            this.SellPrice.FillWeight = 70F;
            this.SellPrice.HeaderText = "قیمت فروش";
            this.SellPrice.Name = "SellPrice";
            this.SellPrice.ReadOnly = true;
            // 
            // FirstPlacePrice
            // 
            this.FirstPlacePrice.DataPropertyName = "FirstPlacePrice";
            dataGridViewCellStyle12.Font = new System.Drawing.Font("B Yekan", 11.25F);
            dataGridViewCellStyle12.Format = "###,#";
            this.FirstPlacePrice.DefaultCellStyle = dataGridViewCellStyle12;
            this.FirstPlacePrice.FillWeight = 85F;
            this.FirstPlacePrice.HeaderText = "قیمت در شروع تغییرات";
            this.FirstPlacePrice.Name = "FirstPlacePrice";
            // 
            // CustomerPrice
            // 
            this.CustomerPrice.DataPropertyName = "CustomerPrice";
            dataGridViewCellStyle13.Font = new System.Drawing.Font("B Yekan", 11.25F);
            dataGridViewCellStyle13.Format = "###,#";
            this.CustomerPrice.DefaultCellStyle = dataGridViewCellStyle13;
            this.CustomerPrice.FillWeight = 70F;
            this.CustomerPrice.HeaderText = "قیمت مصرف کننده";
            this.CustomerPrice.Name = "CustomerPrice";
            this.CustomerPrice.ReadOnly = true;
            // 
            // BasePrice
            // 
            this.BasePrice.DataPropertyName = "BasePrice";
            dataGridViewCellStyle14.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.BasePrice.DefaultCellStyle = dataGridViewCellStyle14;
            this.BasePrice.FillWeight = 70F;
            this.BasePrice.HeaderText = "قیمت پایه";
            this.BasePrice.Name = "BasePrice";
            this.BasePrice.ReadOnly = true;
            // 
            // BuyPrice
            // 
            this.BuyPrice.DataPropertyName = "AvgBuyPrice";
            dataGridViewCellStyle15.Font = new System.Drawing.Font("B Yekan", 11.25F);
            dataGridViewCellStyle15.Format = "###,#";
            this.BuyPrice.DefaultCellStyle = dataGridViewCellStyle15;
            this.BuyPrice.FillWeight = 70F;
            this.BuyPrice.HeaderText = "قیمت خرید";
            this.BuyPrice.Name = "BuyPrice";
            this.BuyPrice.ReadOnly = true;
            // 
            // NewPrice
            // 
            this.NewPrice.DataPropertyName = "NewPrice";
            dataGridViewCellStyle16.BackColor = System.Drawing.Color.NavajoWhite;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.NewPrice.DefaultCellStyle = dataGridViewCellStyle16;
            this.NewPrice.FillWeight = 70F;
            this.NewPrice.HeaderText = "اختلاف";
            this.NewPrice.Name = "NewPrice";
            this.NewPrice.ReadOnly = true;
            this.NewPrice.Visible = false;
            // 
            // Selected
            // 
            this.Selected.FillWeight = 25F;
            this.Selected.HeaderText = "انتخاب";
            this.Selected.Name = "Selected";
            this.Selected.Visible = false;
            // 
            // cmbGSPart
            // 
            this.cmbGSPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbGSPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbGSPart.Enabled = false;
            this.cmbGSPart.FormattingEnabled = true;
            this.cmbGSPart.Location = new System.Drawing.Point(262, 75);
            this.cmbGSPart.Margin = new System.Windows.Forms.Padding(4);
            this.cmbGSPart.Name = "cmbGSPart";
            this.cmbGSPart.Size = new System.Drawing.Size(146, 32);
            this.cmbGSPart.TabIndex = 2;
            // 
            // cmbGPart
            // 
            this.cmbGPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbGPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbGPart.FormattingEnabled = true;
            this.cmbGPart.Location = new System.Drawing.Point(262, 40);
            this.cmbGPart.Margin = new System.Windows.Forms.Padding(4);
            this.cmbGPart.Name = "cmbGPart";
            this.cmbGPart.Size = new System.Drawing.Size(146, 32);
            this.cmbGPart.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.label2.Location = new System.Drawing.Point(420, 81);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 24);
            this.label2.TabIndex = 18;
            this.label2.Text = "گروه فرعی :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.label1.Location = new System.Drawing.Point(420, 43);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 24);
            this.label1.TabIndex = 17;
            this.label1.Text = "گروه اصلی :";
            // 
            // groupType
            // 
            this.groupType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.groupType.Controls.Add(this.txtChangeValue);
            this.groupType.Controls.Add(this.lblChangeType);
            this.groupType.Controls.Add(this.RBChangePriceValue);
            this.groupType.Controls.Add(this.RBChangePricePercent);
            this.groupType.Location = new System.Drawing.Point(263, 4);
            this.groupType.Name = "groupType";
            this.groupType.Size = new System.Drawing.Size(206, 93);
            this.groupType.TabIndex = 0;
            this.groupType.TabStop = false;
            // 
            // txtChangeValue
            // 
            this.txtChangeValue.AccessibleDescription = "کد";
            this.txtChangeValue.AccessibleName = "1";
            this.txtChangeValue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtChangeValue.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtChangeValue.Location = new System.Drawing.Point(9, 57);
            this.txtChangeValue.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.txtChangeValue.Name = "txtChangeValue";
            this.txtChangeValue.Size = new System.Drawing.Size(128, 30);
            this.txtChangeValue.TabIndex = 2;
            // 
            // lblChangeType
            // 
            this.lblChangeType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblChangeType.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.lblChangeType.Location = new System.Drawing.Point(145, 59);
            this.lblChangeType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblChangeType.Name = "lblChangeType";
            this.lblChangeType.Size = new System.Drawing.Size(44, 24);
            this.lblChangeType.TabIndex = 117;
            this.lblChangeType.Text = "مقدار :";
            this.lblChangeType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RBChangePriceValue
            // 
            this.RBChangePriceValue.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.RBChangePriceValue.AutoSize = true;
            this.RBChangePriceValue.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.RBChangePriceValue.Location = new System.Drawing.Point(7, 20);
            this.RBChangePriceValue.Name = "RBChangePriceValue";
            this.RBChangePriceValue.Size = new System.Drawing.Size(96, 28);
            this.RBChangePriceValue.TabIndex = 1;
            this.RBChangePriceValue.TabStop = true;
            this.RBChangePriceValue.Text = "تغییر مقداری";
            this.RBChangePriceValue.UseVisualStyleBackColor = true;
            // 
            // RBChangePricePercent
            // 
            this.RBChangePricePercent.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.RBChangePricePercent.AutoSize = true;
            this.RBChangePricePercent.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.RBChangePricePercent.Location = new System.Drawing.Point(102, 20);
            this.RBChangePricePercent.Name = "RBChangePricePercent";
            this.RBChangePricePercent.Size = new System.Drawing.Size(98, 28);
            this.RBChangePricePercent.TabIndex = 0;
            this.RBChangePricePercent.TabStop = true;
            this.RBChangePricePercent.Text = "تغییر درصدی";
            this.RBChangePricePercent.UseVisualStyleBackColor = true;
            this.RBChangePricePercent.CheckedChanged += new System.EventHandler(this.rbChangeType_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1186, 42);
            this.panel1.TabIndex = 34;
            // 
            // label4
            // 
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(1184, 40);
            this.label4.TabIndex = 0;
            this.label4.Text = "تغییرات قیمت کالا";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.btnReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.btnReturn.ID = -1L;
            this.btnReturn.Image = jalneTix.Properties.Resources._return;
            this.btnReturn.Location = new System.Drawing.Point(642, 44);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(75, 40);
            this.btnReturn.TabIndex = 7;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnUp_Save
            // 
            this.btnUp_Save.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnUp_Save.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnUp_Save.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnUp_Save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUp_Save.Enabled = false;
            this.btnUp_Save.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnUp_Save.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnUp_Save.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnUp_Save.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.btnUp_Save.ID = -1L;
            this.btnUp_Save.Image = jalneTix.Properties.Resources.save;
            this.btnUp_Save.Location = new System.Drawing.Point(558, 44);
            this.btnUp_Save.Name = "btnUp_Save";
            this.btnUp_Save.Size = new System.Drawing.Size(75, 40);
            this.btnUp_Save.TabIndex = 6;
            this.btnUp_Save.UseVisualStyleBackColor = false;
            this.btnUp_Save.Click += new System.EventHandler(this.btnUp_Save_Click);
            // 
            // cmbAnbar
            // 
            this.cmbAnbar.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAnbar.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAnbar.FormattingEnabled = true;
            this.cmbAnbar.Location = new System.Drawing.Point(262, 4);
            this.cmbAnbar.Margin = new System.Windows.Forms.Padding(4);
            this.cmbAnbar.Name = "cmbAnbar";
            this.cmbAnbar.Size = new System.Drawing.Size(146, 32);
            this.cmbAnbar.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.label3.Location = new System.Drawing.Point(420, 7);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 24);
            this.label3.TabIndex = 100;
            this.label3.Text = "انبار :";
            // 
            // myButton1
            // 
            this.myButton1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.myButton1.BackColor = System.Drawing.Color.PowderBlue;
            this.myButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myButton1.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.myButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.myButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.myButton1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.myButton1.ID = -1L;
            this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.myButton1.Location = new System.Drawing.Point(1005, 44);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(178, 40);
            this.myButton1.TabIndex = 6;
            this.myButton1.Text = "اعمال تغییر قیمت در کلاینت ها";
            this.myButton1.UseVisualStyleBackColor = false;
            this.myButton1.Visible = false;
            // 
            // txtSearch
            // 
            this.txtSearch.AccessibleDescription = "کد";
            this.txtSearch.AccessibleName = "1";
            this.txtSearch.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtSearch.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtSearch.Location = new System.Drawing.Point(463, 23);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(4, 8, 4, 8);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(220, 30);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            this.txtSearch.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtSearch_PreviewKeyDown);
            // 
            // GbSearch
            // 
            this.GbSearch.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.GbSearch.Controls.Add(this.txtSearchThird);
            this.GbSearch.Controls.Add(this.txtSearchSecond);
            this.GbSearch.Controls.Add(this.txtSearch);
            this.GbSearch.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.GbSearch.Location = new System.Drawing.Point(227, 218);
            this.GbSearch.Name = "GbSearch";
            this.GbSearch.Size = new System.Drawing.Size(694, 59);
            this.GbSearch.TabIndex = 4;
            this.GbSearch.TabStop = false;
            this.GbSearch.Text = "جستجو";
            // 
            // txtSearchThird
            // 
            this.txtSearchThird.AccessibleDescription = "کد";
            this.txtSearchThird.AccessibleName = "1";
            this.txtSearchThird.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtSearchThird.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtSearchThird.Location = new System.Drawing.Point(8, 23);
            this.txtSearchThird.Margin = new System.Windows.Forms.Padding(4, 8, 4, 8);
            this.txtSearchThird.Name = "txtSearchThird";
            this.txtSearchThird.Size = new System.Drawing.Size(220, 30);
            this.txtSearchThird.TabIndex = 2;
            this.txtSearchThird.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearchThird.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            this.txtSearchThird.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtSearch_PreviewKeyDown);
            // 
            // txtSearchSecond
            // 
            this.txtSearchSecond.AccessibleDescription = "کد";
            this.txtSearchSecond.AccessibleName = "1";
            this.txtSearchSecond.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtSearchSecond.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.txtSearchSecond.Location = new System.Drawing.Point(235, 23);
            this.txtSearchSecond.Margin = new System.Windows.Forms.Padding(4, 8, 4, 8);
            this.txtSearchSecond.Name = "txtSearchSecond";
            this.txtSearchSecond.Size = new System.Drawing.Size(220, 30);
            this.txtSearchSecond.TabIndex = 1;
            this.txtSearchSecond.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearchSecond.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            this.txtSearchSecond.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtSearch_PreviewKeyDown);
            // 
            // GbRound
            // 
            this.GbRound.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.GbRound.Controls.Add(this.ChRound);
            this.GbRound.Controls.Add(this.RbUp);
            this.GbRound.Controls.Add(this.RbDown);
            this.GbRound.Controls.Add(this.NUDRoundCount);
            this.GbRound.Controls.Add(this.label5);
            this.GbRound.Enabled = false;
            this.GbRound.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.GbRound.Location = new System.Drawing.Point(25, 5);
            this.GbRound.Name = "GbRound";
            this.GbRound.Size = new System.Drawing.Size(230, 93);
            this.GbRound.TabIndex = 2;
            this.GbRound.TabStop = false;
            // 
            // ChRound
            // 
            this.ChRound.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ChRound.AutoSize = true;
            this.ChRound.Location = new System.Drawing.Point(113, -1);
            this.ChRound.Name = "ChRound";
            this.ChRound.Size = new System.Drawing.Size(110, 28);
            this.ChRound.TabIndex = 1;
            this.ChRound.Text = "رند کردن قیمت";
            this.ChRound.UseVisualStyleBackColor = true;
            this.ChRound.CheckedChanged += new System.EventHandler(this.ChRound_CheckedChanged);
            // 
            // RbUp
            // 
            this.RbUp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.RbUp.AutoSize = true;
            this.RbUp.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.RbUp.Location = new System.Drawing.Point(75, 57);
            this.RbUp.Name = "RbUp";
            this.RbUp.Size = new System.Drawing.Size(56, 28);
            this.RbUp.TabIndex = 2;
            this.RbUp.Text = "به بالا";
            this.RbUp.UseVisualStyleBackColor = true;
            // 
            // RbDown
            // 
            this.RbDown.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.RbDown.AutoSize = true;
            this.RbDown.Checked = true;
            this.RbDown.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.RbDown.Location = new System.Drawing.Point(140, 57);
            this.RbDown.Name = "RbDown";
            this.RbDown.Size = new System.Drawing.Size(68, 28);
            this.RbDown.TabIndex = 3;
            this.RbDown.TabStop = true;
            this.RbDown.Text = "به پایین";
            this.RbDown.UseVisualStyleBackColor = true;
            // 
            // NUDRoundCount
            // 
            this.NUDRoundCount.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.NUDRoundCount.Location = new System.Drawing.Point(11, 20);
            this.NUDRoundCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NUDRoundCount.Name = "NUDRoundCount";
            this.NUDRoundCount.Size = new System.Drawing.Size(56, 30);
            this.NUDRoundCount.TabIndex = 1;
            this.NUDRoundCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label5.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.label5.Location = new System.Drawing.Point(70, 24);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(153, 24);
            this.label5.TabIndex = 0;
            this.label5.Text = "تعداد ارقام از سمت راست :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CmbPrimary
            // 
            this.CmbPrimary.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbPrimary.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbPrimary.FormattingEnabled = true;
            this.CmbPrimary.Location = new System.Drawing.Point(9, 45);
            this.CmbPrimary.Margin = new System.Windows.Forms.Padding(4);
            this.CmbPrimary.Name = "CmbPrimary";
            this.CmbPrimary.Size = new System.Drawing.Size(152, 32);
            this.CmbPrimary.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.label6.Location = new System.Drawing.Point(170, 48);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 24);
            this.label6.TabIndex = 104;
            this.label6.Text = "مواد اولیه :";
            // 
            // CmbGhorfeh
            // 
            this.CmbGhorfeh.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbGhorfeh.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbGhorfeh.FormattingEnabled = true;
            this.CmbGhorfeh.Location = new System.Drawing.Point(9, 9);
            this.CmbGhorfeh.Margin = new System.Windows.Forms.Padding(4);
            this.CmbGhorfeh.Name = "CmbGhorfeh";
            this.CmbGhorfeh.Size = new System.Drawing.Size(152, 32);
            this.CmbGhorfeh.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.label7.Location = new System.Drawing.Point(170, 15);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 24);
            this.label7.TabIndex = 106;
            this.label7.Text = "غرفه :";
            // 
            // CmbChangePrice
            // 
            this.CmbChangePrice.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.CmbChangePrice.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.CmbChangePrice.FormattingEnabled = true;
            this.CmbChangePrice.Location = new System.Drawing.Point(94, 67);
            this.CmbChangePrice.Margin = new System.Windows.Forms.Padding(4);
            this.CmbChangePrice.Name = "CmbChangePrice";
            this.CmbChangePrice.Size = new System.Drawing.Size(146, 32);
            this.CmbChangePrice.TabIndex = 0;
            // 
            // PanelMain1
            // 
            this.PanelMain1.Controls.Add(this.label10);
            this.PanelMain1.Controls.Add(this.cmbPMaker);
            this.PanelMain1.Controls.Add(this.cmbAnbar);
            this.PanelMain1.Controls.Add(this.label3);
            this.PanelMain1.Controls.Add(this.CmbGhorfeh);
            this.PanelMain1.Controls.Add(this.cmbGPart);
            this.PanelMain1.Controls.Add(this.label7);
            this.PanelMain1.Controls.Add(this.label1);
            this.PanelMain1.Controls.Add(this.label6);
            this.PanelMain1.Controls.Add(this.CmbPrimary);
            this.PanelMain1.Controls.Add(this.label2);
            this.PanelMain1.Controls.Add(this.cmbGSPart);
            this.PanelMain1.Location = new System.Drawing.Point(0, 107);
            this.PanelMain1.Name = "PanelMain1";
            this.PanelMain1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PanelMain1.Size = new System.Drawing.Size(501, 120);
            this.PanelMain1.TabIndex = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.label10.Location = new System.Drawing.Point(172, 84);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 24);
            this.label10.TabIndex = 112;
            this.label10.Text = "سازنده :";
            // 
            // cmbPMaker
            // 
            this.cmbPMaker.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPMaker.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPMaker.FormattingEnabled = true;
            this.cmbPMaker.Location = new System.Drawing.Point(9, 79);
            this.cmbPMaker.Margin = new System.Windows.Forms.Padding(4);
            this.cmbPMaker.Name = "cmbPMaker";
            this.cmbPMaker.Size = new System.Drawing.Size(152, 32);
            this.cmbPMaker.TabIndex = 111;
            this.cmbPMaker.SelectedIndexChanged += new System.EventHandler(this.cmbPMaker_SelectedIndexChanged);
            // 
            // cmbPrice
            // 
            this.cmbPrice.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPrice.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPrice.Enabled = false;
            this.cmbPrice.FormattingEnabled = true;
            this.cmbPrice.Location = new System.Drawing.Point(340, 69);
            this.cmbPrice.Margin = new System.Windows.Forms.Padding(4);
            this.cmbPrice.Name = "cmbPrice";
            this.cmbPrice.Size = new System.Drawing.Size(152, 32);
            this.cmbPrice.TabIndex = 109;
            // 
            // btnAddChangePrice
            // 
            this.btnAddChangePrice.BackColor = System.Drawing.Color.Transparent;
            this.btnAddChangePrice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAddChangePrice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddChangePrice.FlatAppearance.BorderSize = 0;
            this.btnAddChangePrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddChangePrice.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.btnAddChangePrice.ForeColor = System.Drawing.Color.LightGray;
            this.btnAddChangePrice.ID = -1L;
            this.btnAddChangePrice.Image = jalneTix.Properties.Resources.add1;
            this.btnAddChangePrice.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAddChangePrice.Location = new System.Drawing.Point(242, 67);
            this.btnAddChangePrice.Name = "btnAddChangePrice";
            this.btnAddChangePrice.Size = new System.Drawing.Size(34, 32);
            this.btnAddChangePrice.TabIndex = 107;
            this.btnAddChangePrice.Text = "    ";
            this.btnAddChangePrice.UseVisualStyleBackColor = false;
            this.btnAddChangePrice.Click += new System.EventHandler(this.btnAddChangePrice_Click);
            // 
            // PanelMain2
            // 
            this.PanelMain2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.PanelMain2.Controls.Add(this.groupType);
            this.PanelMain2.Controls.Add(this.GbRound);
            this.PanelMain2.Location = new System.Drawing.Point(708, 116);
            this.PanelMain2.Name = "PanelMain2";
            this.PanelMain2.Size = new System.Drawing.Size(479, 106);
            this.PanelMain2.TabIndex = 2;
            // 
            // BtnChange
            // 
            this.BtnChange.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BtnChange.BackColor = System.Drawing.Color.PowderBlue;
            this.BtnChange.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnChange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnChange.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnChange.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnChange.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnChange.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.BtnChange.ID = -1L;
            this.BtnChange.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnChange.Location = new System.Drawing.Point(905, 44);
            this.BtnChange.Name = "BtnChange";
            this.BtnChange.Size = new System.Drawing.Size(94, 39);
            this.BtnChange.TabIndex = 3;
            this.BtnChange.Text = "اعمال تغییر";
            this.BtnChange.UseVisualStyleBackColor = false;
            this.BtnChange.Click += new System.EventHandler(this.BtnChange_Click);
            // 
            // BtnEndChangePrice
            // 
            this.BtnEndChangePrice.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BtnEndChangePrice.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnEndChangePrice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BtnEndChangePrice.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnEndChangePrice.Enabled = false;
            this.BtnEndChangePrice.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnEndChangePrice.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnEndChangePrice.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnEndChangePrice.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.BtnEndChangePrice.ID = -1L;
            this.BtnEndChangePrice.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnEndChangePrice.Location = new System.Drawing.Point(460, 44);
            this.BtnEndChangePrice.Name = "BtnEndChangePrice";
            this.BtnEndChangePrice.Size = new System.Drawing.Size(95, 40);
            this.BtnEndChangePrice.TabIndex = 5;
            this.BtnEndChangePrice.Text = "پایان تغییرات";
            this.BtnEndChangePrice.UseVisualStyleBackColor = false;
            this.BtnEndChangePrice.Click += new System.EventHandler(this.BtnEndChangePrice_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.RbChoose);
            this.groupBox1.Controls.Add(this.RbAll);
            this.groupBox1.Location = new System.Drawing.Point(1044, 216);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(138, 57);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "نحوه تغییر";
            // 
            // RbChoose
            // 
            this.RbChoose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.RbChoose.AutoSize = true;
            this.RbChoose.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.RbChoose.Location = new System.Drawing.Point(9, 24);
            this.RbChoose.Name = "RbChoose";
            this.RbChoose.Size = new System.Drawing.Size(63, 28);
            this.RbChoose.TabIndex = 1;
            this.RbChoose.Text = "انتخاب";
            this.RbChoose.UseVisualStyleBackColor = true;
            this.RbChoose.CheckedChanged += new System.EventHandler(this.RbChoose_CheckedChanged);
            // 
            // RbAll
            // 
            this.RbAll.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.RbAll.AutoSize = true;
            this.RbAll.Checked = true;
            this.RbAll.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.RbAll.Location = new System.Drawing.Point(78, 24);
            this.RbAll.Name = "RbAll";
            this.RbAll.Size = new System.Drawing.Size(49, 28);
            this.RbAll.TabIndex = 0;
            this.RbAll.TabStop = true;
            this.RbAll.Text = "همه";
            this.RbAll.UseVisualStyleBackColor = true;
            // 
            // rbtnChangePrice
            // 
            this.rbtnChangePrice.AutoSize = true;
            this.rbtnChangePrice.Checked = true;
            this.rbtnChangePrice.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.rbtnChangePrice.Location = new System.Drawing.Point(6, 70);
            this.rbtnChangePrice.Name = "rbtnChangePrice";
            this.rbtnChangePrice.Size = new System.Drawing.Size(86, 27);
            this.rbtnChangePrice.TabIndex = 111;
            this.rbtnChangePrice.TabStop = true;
            this.rbtnChangePrice.Text = "نوبت تغییر :";
            this.rbtnChangePrice.UseVisualStyleBackColor = true;
            this.rbtnChangePrice.CheckedChanged += new System.EventHandler(this.rbtnChangePrice_CheckedChanged);
            // 
            // rbtnPrice
            // 
            this.rbtnPrice.AutoSize = true;
            this.rbtnPrice.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.rbtnPrice.Location = new System.Drawing.Point(276, 70);
            this.rbtnPrice.Name = "rbtnPrice";
            this.rbtnPrice.Size = new System.Drawing.Size(61, 27);
            this.rbtnPrice.TabIndex = 112;
            this.rbtnPrice.TabStop = true;
            this.rbtnPrice.Text = "قیمت :";
            this.rbtnPrice.UseVisualStyleBackColor = true;
            this.rbtnPrice.CheckedChanged += new System.EventHandler(this.rbtnPrice_CheckedChanged);
            // 
            // FrmChangePart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(1186, 682);
            this.Controls.Add(this.rbtnPrice);
            this.Controls.Add(this.rbtnChangePrice);
            this.Controls.Add(this.BtnChange);
            this.Controls.Add(this.BtnEndChangePrice);
            this.Controls.Add(this.btnAddChangePrice);
            this.Controls.Add(this.cmbPrice);
            this.Controls.Add(this.CmbChangePrice);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnUp_Save);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.DgvChangePrice);
            this.Controls.Add(this.PanelMain2);
            this.Controls.Add(this.GbSearch);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.PanelMain1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrmChangePart";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmChangePart_FormClosed);
            this.Load += new System.EventHandler(this.FrmChangePart_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DgvChangePrice)).EndInit();
            this.groupType.ResumeLayout(false);
            this.groupType.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.GbSearch.ResumeLayout(false);
            this.GbSearch.PerformLayout();
            this.GbRound.ResumeLayout(false);
            this.GbRound.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUDRoundCount)).EndInit();
            this.PanelMain1.ResumeLayout(false);
            this.PanelMain1.PerformLayout();
            this.PanelMain2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView DgvChangePrice;
        private System.Windows.Forms.ComboBox cmbGSPart;
        private System.Windows.Forms.ComboBox cmbGPart;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupType;
        private System.Windows.Forms.RadioButton RBChangePriceValue;
        private System.Windows.Forms.RadioButton RBChangePricePercent;
        private System.Windows.Forms.TextBox txtChangeValue;
        private System.Windows.Forms.Label lblChangeType;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.MyButton btnUp_Save;
        private System.Windows.Forms.ComboBox cmbAnbar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MyButton myButton1;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.GroupBox GbSearch;
        private System.Windows.Forms.GroupBox GbRound;
        private System.Windows.Forms.NumericUpDown NUDRoundCount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox ChRound;
        private System.Windows.Forms.RadioButton RbUp;
        private System.Windows.Forms.RadioButton RbDown;
        private System.Windows.Forms.ComboBox CmbPrimary;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox CmbGhorfeh;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox CmbChangePrice;
        private System.Windows.Forms.Panel PanelMain1;
        private System.Windows.Forms.Panel PanelMain2;
        private System.Windows.Forms.MyButton btnAddChangePrice;
        private System.Windows.Forms.MyButton BtnChange;
        private System.Windows.Forms.TextBox txtSearchThird;
        private System.Windows.Forms.TextBox txtSearchSecond;
        private System.Windows.Forms.MyButton BtnEndChangePrice;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton RbChoose;
        private System.Windows.Forms.RadioButton RbAll;
        private System.Windows.Forms.ComboBox cmbPrice;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbPMaker;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnbarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn RdifRow;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnbarName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GPartName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GSPartName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCodeManual;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Exist;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastSellPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SellPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn FirstPlacePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn CustomerPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn BasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn NewPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Selected;
        private System.Windows.Forms.RadioButton rbtnChangePrice;
        private System.Windows.Forms.RadioButton rbtnPrice;
    }
}
