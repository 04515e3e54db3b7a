namespace View.Anbar.ResidHavaleh
{
    partial class FrmAddNewDoc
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.LblHeader = new System.Windows.Forms.Label();
            this.dgvPart = new System.Windows.Forms.DataGridView();
            this.Row = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnbarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PCodeManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PUnitCount2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PUnitCount1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PUnitCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BuyPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PUnitNameKol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PUnitCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PUnitCode1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PUnitCode2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PUnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PUnitName1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PUnitName2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Zarib = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Zarib1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Zarib2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastBuyPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblDocNumber = new System.Windows.Forms.Label();
            this.txtDocNumber = new System.Windows.Forms.TextBox();
            this.cmbCustomer = new System.Windows.Forms.ComboBox();
            this.txtCCode = new System.Windows.Forms.TextBox();
            this.lblCustomerName = new System.Windows.Forms.Label();
            this.CmbAnbarSource = new System.Windows.Forms.ComboBox();
            this.LblAnbar = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBarNameh = new System.Windows.Forms.TextBox();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ChIsCertain = new System.Windows.Forms.CheckBox();
            this.CmbAnbarDestination = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.PanelAnbar = new System.Windows.Forms.Panel();
            this.cmbBranch = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chIsbranch = new System.Windows.Forms.CheckBox();
            this.txtRegisterDate = new System.Windows.Forms.MyMaskedTextBox();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.btnSave = new System.Windows.Forms.MyButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPart)).BeginInit();
            this.PanelAnbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.LblHeader);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1020, 30);
            this.panel1.TabIndex = 4;
            // 
            // LblHeader
            // 
            this.LblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblHeader.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold);
            this.LblHeader.Location = new System.Drawing.Point(0, 0);
            this.LblHeader.Name = "LblHeader";
            this.LblHeader.Size = new System.Drawing.Size(1018, 28);
            this.LblHeader.TabIndex = 0;
            this.LblHeader.Text = "جدید";
            this.LblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dgvPart
            // 
            this.dgvPart.AccessibleName = ".";
            this.dgvPart.AllowUserToAddRows = false;
            this.dgvPart.AllowUserToDeleteRows = false;
            this.dgvPart.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.dgvPart.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPart.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPart.BackgroundColor = System.Drawing.Color.White;
            this.dgvPart.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPart.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPart.ColumnHeadersHeight = 70;
            this.dgvPart.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Row,
            this.PCode,
            this.AnbarCode,
            this.PCodeManual,
            this.PartName,
            this.PUnitCount2,
            this.PUnitCount1,
            this.PUnitCount,
            this.UnitPrice,
            this.Sum,
            this.Amount,
            this.BuyPrice,
            this.PUnitNameKol,
            this.PUnitCode,
            this.PUnitCode1,
            this.PUnitCode2,
            this.PUnitName,
            this.PUnitName1,
            this.PUnitName2,
            this.Zarib,
            this.Zarib1,
            this.Zarib2,
            this.LastBuyPrice});
            this.dgvPart.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dgvPart.EnableHeadersVisualStyles = false;
            this.dgvPart.Location = new System.Drawing.Point(0, 161);
            this.dgvPart.MultiSelect = false;
            this.dgvPart.Name = "dgvPart";
            this.dgvPart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgvPart.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvPart.RowHeadersVisible = false;
            this.dgvPart.RowHeadersWidth = 10;
            this.dgvPart.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.dgvPart.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPart.RowTemplate.Height = 27;
            this.dgvPart.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvPart.ShowEditingIcon = false;
            this.dgvPart.Size = new System.Drawing.Size(1067, 432);
            this.dgvPart.TabIndex = 8;
            this.dgvPart.TabStop = false;
            this.dgvPart.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPart_CellContentClick);
            this.dgvPart.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPart_CellValueChanged);
            this.dgvPart.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvPart_EditingControlShowing);
            this.dgvPart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvPart_KeyDown);
            // 
            // Row
            // 
            this.Row.DataPropertyName = "Row";
            this.Row.FillWeight = 7F;
            this.Row.HeaderText = "ردیف";
            this.Row.Name = "Row";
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
            this.AnbarCode.HeaderText = "AnbarCode";
            this.AnbarCode.Name = "AnbarCode";
            this.AnbarCode.ReadOnly = true;
            this.AnbarCode.Visible = false;
            // 
            // PCodeManual
            // 
            this.PCodeManual.FillWeight = 20F;
            this.PCodeManual.HeaderText = "کد کالا";
            this.PCodeManual.Name = "PCodeManual";
            // 
            // PartName
            // 
            this.PartName.FillWeight = 30F;
            this.PartName.HeaderText = "نام کالا";
            this.PartName.Name = "PartName";
            // 
            // PUnitCount2
            // 
            this.PUnitCount2.FillWeight = 10F;
            this.PUnitCount2.HeaderText = "تعداد فرعی 2";
            this.PUnitCount2.Name = "PUnitCount2";
            this.PUnitCount2.Visible = false;
            // 
            // PUnitCount1
            // 
            this.PUnitCount1.FillWeight = 10F;
            this.PUnitCount1.HeaderText = "تعداد فرعی 1";
            this.PUnitCount1.Name = "PUnitCount1";
            this.PUnitCount1.Visible = false;
            // 
            // PUnitCount
            // 
            this.PUnitCount.FillWeight = 10F;
            this.PUnitCount.HeaderText = "تعداد جزء";
            this.PUnitCount.Name = "PUnitCount";
            // 
            // UnitPrice
            // 
            this.UnitPrice.FillWeight = 20F;
            this.UnitPrice.HeaderText = "فی";
            this.UnitPrice.Name = "UnitPrice";
            // 
            // Sum
            // 
            this.Sum.FillWeight = 20F;
            this.Sum.HeaderText = "جمع";
            this.Sum.Name = "Sum";
            this.Sum.ReadOnly = true;
            // 
            // Amount
            // 
            this.Amount.FillWeight = 20F;
            this.Amount.HeaderText = "مقدار";
            this.Amount.Name = "Amount";
            // 
            // BuyPrice
            // 
            this.BuyPrice.FillWeight = 20F;
            this.BuyPrice.HeaderText = "قیمت خرید";
            this.BuyPrice.Name = "BuyPrice";
            this.BuyPrice.Visible = false;
            // 
            // PUnitNameKol
            // 
            this.PUnitNameKol.FillWeight = 16F;
            this.PUnitNameKol.HeaderText = "واحد";
            this.PUnitNameKol.Name = "PUnitNameKol";
            this.PUnitNameKol.ReadOnly = true;
            this.PUnitNameKol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // PUnitCode
            // 
            this.PUnitCode.DataPropertyName = "PUnitCode";
            this.PUnitCode.HeaderText = "PUnitCode";
            this.PUnitCode.Name = "PUnitCode";
            this.PUnitCode.Visible = false;
            // 
            // PUnitCode1
            // 
            this.PUnitCode1.DataPropertyName = "PUnitCode1";
            this.PUnitCode1.HeaderText = "PUnitCode1";
            this.PUnitCode1.Name = "PUnitCode1";
            this.PUnitCode1.Visible = false;
            // 
            // PUnitCode2
            // 
            this.PUnitCode2.DataPropertyName = "PUnitCode2";
            this.PUnitCode2.HeaderText = "PUnitCode2";
            this.PUnitCode2.Name = "PUnitCode2";
            this.PUnitCode2.Visible = false;
            // 
            // PUnitName
            // 
            this.PUnitName.HeaderText = "PUnitName";
            this.PUnitName.Name = "PUnitName";
            this.PUnitName.Visible = false;
            // 
            // PUnitName1
            // 
            this.PUnitName1.DataPropertyName = "PUnitName1";
            this.PUnitName1.HeaderText = "PUnitName1";
            this.PUnitName1.Name = "PUnitName1";
            this.PUnitName1.Visible = false;
            // 
            // PUnitName2
            // 
            this.PUnitName2.DataPropertyName = "PUnitName2";
            this.PUnitName2.HeaderText = "PUnitName2";
            this.PUnitName2.Name = "PUnitName2";
            this.PUnitName2.Visible = false;
            // 
            // Zarib
            // 
            this.Zarib.DataPropertyName = "Zarib";
            this.Zarib.HeaderText = "Zarib";
            this.Zarib.Name = "Zarib";
            this.Zarib.Visible = false;
            // 
            // Zarib1
            // 
            this.Zarib1.DataPropertyName = "Zarib1";
            this.Zarib1.HeaderText = "Zarib1";
            this.Zarib1.Name = "Zarib1";
            this.Zarib1.Visible = false;
            // 
            // Zarib2
            // 
            this.Zarib2.DataPropertyName = "Zarib2";
            this.Zarib2.HeaderText = "Zarib2";
            this.Zarib2.Name = "Zarib2";
            this.Zarib2.Visible = false;
            // 
            // LastBuyPrice
            // 
            this.LastBuyPrice.DataPropertyName = "LastBuyPrice";
            this.LastBuyPrice.HeaderText = "LastBuyPrice";
            this.LastBuyPrice.Name = "LastBuyPrice";
            this.LastBuyPrice.Visible = false;
            // 
            // lblDocNumber
            // 
            this.lblDocNumber.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblDocNumber.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblDocNumber.Location = new System.Drawing.Point(23, 56);
            this.lblDocNumber.Name = "lblDocNumber";
            this.lblDocNumber.Size = new System.Drawing.Size(63, 24);
            this.lblDocNumber.TabIndex = 195;
            this.lblDocNumber.Text = "شماره :";
            this.lblDocNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDocNumber
            // 
            this.txtDocNumber.AccessibleDescription = "کد";
            this.txtDocNumber.AccessibleName = "1";
            this.txtDocNumber.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtDocNumber.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDocNumber.Location = new System.Drawing.Point(88, 55);
            this.txtDocNumber.Margin = new System.Windows.Forms.Padding(4, 8, 4, 8);
            this.txtDocNumber.Name = "txtDocNumber";
            this.txtDocNumber.ReadOnly = true;
            this.txtDocNumber.Size = new System.Drawing.Size(95, 30);
            this.txtDocNumber.TabIndex = 0;
            this.txtDocNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.AccessibleDescription = "طرف حساب";
            this.cmbCustomer.AccessibleName = "1";
            this.cmbCustomer.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbCustomer.DisplayMember = "LNameFname";
            this.cmbCustomer.DropDownHeight = 220;
            this.cmbCustomer.DropDownWidth = 220;
            this.cmbCustomer.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cmbCustomer.FormattingEnabled = true;
            this.cmbCustomer.IntegralHeight = false;
            this.cmbCustomer.Location = new System.Drawing.Point(186, 89);
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.Size = new System.Drawing.Size(183, 32);
            this.cmbCustomer.TabIndex = 4;
            this.cmbCustomer.ValueMember = "CCode";
            this.cmbCustomer.SelectedIndexChanged += new System.EventHandler(this.cmbCustomer_SelectedIndexChanged);
            this.cmbCustomer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbCustomer_KeyDown);
            // 
            // txtCCode
            // 
            this.txtCCode.AccessibleDescription = "";
            this.txtCCode.AccessibleName = "";
            this.txtCCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtCCode.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtCCode.Location = new System.Drawing.Point(89, 90);
            this.txtCCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtCCode.Name = "txtCCode";
            this.txtCCode.Size = new System.Drawing.Size(94, 30);
            this.txtCCode.TabIndex = 3;
            this.txtCCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCCode.TextChanged += new System.EventHandler(this.txtCCode_TextChanged);
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lblCustomerName.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblCustomerName.Location = new System.Drawing.Point(2, 90);
            this.lblCustomerName.Name = "lblCustomerName";
            this.lblCustomerName.Size = new System.Drawing.Size(84, 28);
            this.lblCustomerName.TabIndex = 198;
            this.lblCustomerName.Text = "طرف حساب :";
            this.lblCustomerName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CmbAnbarSource
            // 
            this.CmbAnbarSource.AccessibleDescription = "انبار";
            this.CmbAnbarSource.AccessibleName = "1";
            this.CmbAnbarSource.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CmbAnbarSource.DropDownHeight = 220;
            this.CmbAnbarSource.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CmbAnbarSource.FormattingEnabled = true;
            this.CmbAnbarSource.IntegralHeight = false;
            this.CmbAnbarSource.Location = new System.Drawing.Point(461, 114);
            this.CmbAnbarSource.Name = "CmbAnbarSource";
            this.CmbAnbarSource.Size = new System.Drawing.Size(164, 32);
            this.CmbAnbarSource.TabIndex = 6;
            this.CmbAnbarSource.SelectedIndexChanged += new System.EventHandler(this.CmbAnbarSource_SelectedIndexChanged);
            // 
            // LblAnbar
            // 
            this.LblAnbar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.LblAnbar.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LblAnbar.Location = new System.Drawing.Point(384, 119);
            this.LblAnbar.Name = "LblAnbar";
            this.LblAnbar.Size = new System.Drawing.Size(75, 24);
            this.LblAnbar.TabIndex = 5;
            this.LblAnbar.Text = "انبار :";
            this.LblAnbar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(392, 83);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 24);
            this.label5.TabIndex = 202;
            this.label5.Text = "تاریخ ثبت :";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(188, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(83, 24);
            this.label3.TabIndex = 204;
            this.label3.Text = "شماره بارنامه :";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBarNameh
            // 
            this.txtBarNameh.AccessibleDescription = "";
            this.txtBarNameh.AccessibleName = "";
            this.txtBarNameh.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtBarNameh.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.txtBarNameh.Location = new System.Drawing.Point(274, 55);
            this.txtBarNameh.Margin = new System.Windows.Forms.Padding(4, 8, 4, 8);
            this.txtBarNameh.Name = "txtBarNameh";
            this.txtBarNameh.Size = new System.Drawing.Size(95, 30);
            this.txtBarNameh.TabIndex = 1;
            this.txtBarNameh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDescription
            // 
            this.txtDescription.AccessibleDescription = "";
            this.txtDescription.AccessibleName = "";
            this.txtDescription.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtDescription.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtDescription.Location = new System.Drawing.Point(89, 124);
            this.txtDescription.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(280, 30);
            this.txtDescription.TabIndex = 8;
            this.txtDescription.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtDescription_PreviewKeyDown);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(12, 124);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 28);
            this.label4.TabIndex = 206;
            this.label4.Text = "توضیحات :";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ChIsCertain
            // 
            this.ChIsCertain.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ChIsCertain.AutoSize = true;
            this.ChIsCertain.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.ChIsCertain.ForeColor = System.Drawing.Color.Coral;
            this.ChIsCertain.Location = new System.Drawing.Point(956, 122);
            this.ChIsCertain.Name = "ChIsCertain";
            this.ChIsCertain.Size = new System.Drawing.Size(58, 28);
            this.ChIsCertain.TabIndex = 207;
            this.ChIsCertain.Text = "قطعی";
            this.ChIsCertain.UseVisualStyleBackColor = true;
            // 
            // CmbAnbarDestination
            // 
            this.CmbAnbarDestination.AccessibleDescription = "انبار مقصد";
            this.CmbAnbarDestination.AccessibleName = "1";
            this.CmbAnbarDestination.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CmbAnbarDestination.DropDownHeight = 220;
            this.CmbAnbarDestination.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CmbAnbarDestination.FormattingEnabled = true;
            this.CmbAnbarDestination.IntegralHeight = false;
            this.CmbAnbarDestination.Location = new System.Drawing.Point(3, 8);
            this.CmbAnbarDestination.Name = "CmbAnbarDestination";
            this.CmbAnbarDestination.Size = new System.Drawing.Size(164, 32);
            this.CmbAnbarDestination.TabIndex = 0;
            this.CmbAnbarDestination.SelectedIndexChanged += new System.EventHandler(this.CmbAnbarDestination_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(170, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 24);
            this.label1.TabIndex = 209;
            this.label1.Text = "انبار مقصد :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PanelAnbar
            // 
            this.PanelAnbar.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.PanelAnbar.Controls.Add(this.CmbAnbarDestination);
            this.PanelAnbar.Controls.Add(this.label1);
            this.PanelAnbar.Location = new System.Drawing.Point(765, 78);
            this.PanelAnbar.Name = "PanelAnbar";
            this.PanelAnbar.Size = new System.Drawing.Size(251, 49);
            this.PanelAnbar.TabIndex = 7;
            this.PanelAnbar.Visible = false;
            // 
            // cmbBranch
            // 
            this.cmbBranch.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cmbBranch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBranch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBranch.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.cmbBranch.FormattingEnabled = true;
            this.cmbBranch.Location = new System.Drawing.Point(850, 44);
            this.cmbBranch.Margin = new System.Windows.Forms.Padding(4);
            this.cmbBranch.Name = "cmbBranch";
            this.cmbBranch.Size = new System.Drawing.Size(164, 32);
            this.cmbBranch.TabIndex = 208;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(805, 47);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 24);
            this.label2.TabIndex = 209;
            this.label2.Text = "شعبه :";
            // 
            // chIsbranch
            // 
            this.chIsbranch.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.chIsbranch.AutoSize = true;
            this.chIsbranch.Checked = true;
            this.chIsbranch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chIsbranch.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.chIsbranch.Location = new System.Drawing.Point(783, 53);
            this.chIsbranch.Name = "chIsbranch";
            this.chIsbranch.Size = new System.Drawing.Size(15, 14);
            this.chIsbranch.TabIndex = 210;
            this.chIsbranch.UseVisualStyleBackColor = true;
            this.chIsbranch.CheckedChanged += new System.EventHandler(this.chIsbranch_CheckedChanged);
            // 
            // txtRegisterDate
            // 
            this.txtRegisterDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.txtRegisterDate.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.txtRegisterDate.HideSelection = false;
            this.txtRegisterDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            this.txtRegisterDate.Location = new System.Drawing.Point(461, 80);
            this.txtRegisterDate.Mask = "0000/00/00";
            this.txtRegisterDate.Name = "txtRegisterDate";
            this.txtRegisterDate.PromptChar = '-';
            this.txtRegisterDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRegisterDate.Size = new System.Drawing.Size(95, 31);
            this.txtRegisterDate.TabIndex = 2;
            this.txtRegisterDate.Text = "13990906";
            this.txtRegisterDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnReturn
            // 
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
            this.btnReturn.Image = jalneTix.Properties.Resources._return;
            this.btnReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReturn.Location = new System.Drawing.Point(524, 34);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(76, 37);
            this.btnReturn.TabIndex = 10;
            this.btnReturn.UseVisualStyleBackColor = false;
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
            this.btnSave.Image = jalneTix.Properties.Resources.save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Location = new System.Drawing.Point(439, 34);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(76, 37);
            this.btnSave.TabIndex = 9;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // FrmAddNewDoc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(1020, 594);
            this.Controls.Add(this.chIsbranch);
            this.Controls.Add(this.cmbBranch);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dgvPart);
            this.Controls.Add(this.ChIsCertain);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtBarNameh);
            this.Controls.Add(this.txtRegisterDate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.CmbAnbarSource);
            this.Controls.Add(this.LblAnbar);
            this.Controls.Add(this.cmbCustomer);
            this.Controls.Add(this.txtCCode);
            this.Controls.Add(this.lblCustomerName);
            this.Controls.Add(this.txtDocNumber);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lblDocNumber);
            this.Controls.Add(this.PanelAnbar);
            this.Name = "FrmAddNewDoc";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmAddNewDoc_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPart)).EndInit();
            this.PanelAnbar.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label LblHeader;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.DataGridView dgvPart;
        private System.Windows.Forms.Label lblDocNumber;
        private System.Windows.Forms.TextBox txtDocNumber;
        private System.Windows.Forms.ComboBox cmbCustomer;
        private System.Windows.Forms.TextBox txtCCode;
        private System.Windows.Forms.Label lblCustomerName;
        private System.Windows.Forms.ComboBox CmbAnbarSource;
        private System.Windows.Forms.Label LblAnbar;
        private System.Windows.Forms.MyMaskedTextBox txtRegisterDate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtBarNameh;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox ChIsCertain;
        private System.Windows.Forms.ComboBox CmbAnbarDestination;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel PanelAnbar;
        private System.Windows.Forms.ComboBox cmbBranch;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chIsbranch;
        private System.Windows.Forms.DataGridViewTextBoxColumn Row;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnbarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCodeManual;
        private System.Windows.Forms.DataGridViewTextBoxColumn PartName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PUnitCount2;
        private System.Windows.Forms.DataGridViewTextBoxColumn PUnitCount1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PUnitCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sum;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn BuyPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn PUnitNameKol;
        private System.Windows.Forms.DataGridViewTextBoxColumn PUnitCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PUnitCode1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PUnitCode2;
        private System.Windows.Forms.DataGridViewTextBoxColumn PUnitName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PUnitName1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PUnitName2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Zarib;
        private System.Windows.Forms.DataGridViewTextBoxColumn Zarib1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Zarib2;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastBuyPrice;
    }
}
