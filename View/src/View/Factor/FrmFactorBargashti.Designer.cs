namespace View.Factor
{
    partial class FrmFactorBargashti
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFactorBargashti));
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.MyButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblName = new System.Windows.Forms.Label();
            this.gridFactor = new System.Windows.Forms.DataGridView();
            this.FacMaliCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FacMaliCodeManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblAghlam = new System.Windows.Forms.Label();
            this.gridFactorList = new System.Windows.Forms.DataGridView();
            this.Row = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GSPart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PCodeManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnbarName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AnbarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CountPunit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitNameTemp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Kol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PUnitCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PUnitCode1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PUnitCode2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Zarib = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Zarib1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Zarib2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Exist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaxExist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MinExist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FinalPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Difference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SellPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastSellPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LastBuyPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AvgBuyPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MinPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaxPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DarsadTakhfif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SabetTakhfif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PurePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Maliat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Avarez = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Garanty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrecentSellPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NewSellPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GarantyDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Keraye = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Checked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.FacListCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chAll = new System.Windows.Forms.CheckBox();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();
            this.RowUp = new System.Windows.Forms.DataGridViewImageColumn();
            this.RowDown = new System.Windows.Forms.DataGridViewImageColumn();
            this.RemoveRow = new System.Windows.Forms.DataGridViewImageColumn();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFactorList)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(939, 30);
            this.panel1.TabIndex = 90;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(937, 28);
            this.label1.TabIndex = 0;
            this.label1.Text = "فاکتور های فروش این طرف حساب";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnSave.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.ID = ((long)(-1));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.Location = new System.Drawing.Point(412, 34);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(64, 40);
            this.btnSave.TabIndex = 91;
            this.btnSave.Text = "انتخاب";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.69099F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 66.30901F));
            this.tableLayoutPanel1.Controls.Add(this.lblName, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gridFactor, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblAghlam, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.gridFactorList, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 82);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.60166F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 94.39834F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(939, 502);
            this.tableLayoutPanel1.TabIndex = 93;
            // 
            // lblName
            // 
            this.lblName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblName.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblName.Location = new System.Drawing.Point(627, 0);
            this.lblName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(308, 28);
            this.lblName.TabIndex = 89;
            this.lblName.Text = "لیست فاکتور های این طرف حساب";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridFactor
            // 
            this.gridFactor.AllowUserToAddRows = false;
            this.gridFactor.AllowUserToDeleteRows = false;
            this.gridFactor.AllowUserToOrderColumns = true;
            this.gridFactor.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.gridFactor.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridFactor.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridFactor.BackgroundColor = System.Drawing.Color.White;
            this.gridFactor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridFactor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FacMaliCode,
            this.FacMaliCodeManual,
            this.CreationDate,
            this.Price});
            this.gridFactor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFactor.Location = new System.Drawing.Point(627, 33);
            this.gridFactor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gridFactor.MultiSelect = false;
            this.gridFactor.Name = "gridFactor";
            this.gridFactor.ReadOnly = true;
            this.gridFactor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridFactor.RowHeadersVisible = false;
            this.gridFactor.RowTemplate.Height = 30;
            this.gridFactor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridFactor.ShowEditingIcon = false;
            this.gridFactor.Size = new System.Drawing.Size(308, 464);
            this.gridFactor.TabIndex = 91;
            this.gridFactor.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridFactor_CellFormatting);
            this.gridFactor.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridFactor_CellMouseClick);
            // 
            // FacMaliCode
            // 
            this.FacMaliCode.DataPropertyName = "FacMaliCode";
            this.FacMaliCode.HeaderText = "FacMaliCode";
            this.FacMaliCode.Name = "FacMaliCode";
            this.FacMaliCode.ReadOnly = true;
            this.FacMaliCode.Visible = false;
            // 
            // FacMaliCodeManual
            // 
            this.FacMaliCodeManual.DataPropertyName = "FacMaliCodeManual";
            this.FacMaliCodeManual.FillWeight = 30F;
            this.FacMaliCodeManual.HeaderText = "ش.فاکتور";
            this.FacMaliCodeManual.Name = "FacMaliCodeManual";
            this.FacMaliCodeManual.ReadOnly = true;
            // 
            // CreationDate
            // 
            this.CreationDate.DataPropertyName = "CreationDate";
            this.CreationDate.FillWeight = 40F;
            this.CreationDate.HeaderText = "تاریخ";
            this.CreationDate.Name = "CreationDate";
            this.CreationDate.ReadOnly = true;
            this.CreationDate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 12.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle2.Format = "#,###";
            this.Price.DefaultCellStyle = dataGridViewCellStyle2;
            this.Price.FillWeight = 50F;
            this.Price.HeaderText = "مبلغ";
            this.Price.Name = "Price";
            this.Price.ReadOnly = true;
            // 
            // lblAghlam
            // 
            this.lblAghlam.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold);
            this.lblAghlam.Location = new System.Drawing.Point(69, 0);
            this.lblAghlam.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblAghlam.Name = "lblAghlam";
            this.lblAghlam.Size = new System.Drawing.Size(550, 27);
            this.lblAghlam.TabIndex = 90;
            this.lblAghlam.Text = "اقلام فاکتور انتخابی";
            this.lblAghlam.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridFactorList
            // 
            this.gridFactorList.AccessibleName = ".";
            this.gridFactorList.AllowUserToAddRows = false;
            this.gridFactorList.AllowUserToDeleteRows = false;
            this.gridFactorList.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.gridFactorList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.gridFactorList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridFactorList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridFactorList.BackgroundColor = System.Drawing.Color.White;
            this.gridFactorList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightSkyBlue;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridFactorList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.gridFactorList.ColumnHeadersHeight = 40;
            this.gridFactorList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Row,
            this.GSPart,
            this.PCode,
            this.PCodeManual,
            this.PName,
            this.AnbarName,
            this.AnbarCode,
            this.CountPunit,
            this.Count,
            this.Unit,
            this.UnitNameTemp,
            this.Kol,
            this.PUnitCode,
            this.PUnitCode1,
            this.PUnitCode2,
            this.Zarib,
            this.Zarib1,
            this.Zarib2,
            this.Exist,
            this.MaxExist,
            this.MinExist,
            this.UnitPrice,
            this.FinalPrice,
            this.Difference,
            this.SellPrice,
            this.LastSellPrice,
            this.LastBuyPrice,
            this.AvgBuyPrice,
            this.MinPrice,
            this.MaxPrice,
            this.Sum,
            this.DarsadTakhfif,
            this.SabetTakhfif,
            this.PurePrice,
            this.Maliat,
            this.Avarez,
            this.Garanty,
            this.PrecentSellPrice,
            this.NewSellPrice,
            this.GarantyDate,
            this.Keraye,
            this.Price1,
            this.Price2,
            this.Description,
            this.Sod,
            this.RowUp,
            this.RowDown,
            this.RemoveRow,
            this.Checked,
            this.FacListCode});
            this.gridFactorList.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.gridFactorList.EnableHeadersVisualStyles = false;
            this.gridFactorList.Location = new System.Drawing.Point(3, 31);
            this.gridFactorList.MultiSelect = false;
            this.gridFactorList.Name = "gridFactorList";
            this.gridFactorList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridFactorList.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.gridFactorList.RowHeadersVisible = false;
            this.gridFactorList.RowHeadersWidth = 10;
            this.gridFactorList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("B Yekan", 11.25F);
            this.gridFactorList.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gridFactorList.RowTemplate.Height = 27;
            this.gridFactorList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gridFactorList.ShowEditingIcon = false;
            this.gridFactorList.Size = new System.Drawing.Size(617, 468);
            this.gridFactorList.TabIndex = 92;
            this.gridFactorList.TabStop = false;
            // 
            // Row
            // 
            this.Row.FillWeight = 10.19325F;
            this.Row.HeaderText = "ردیف";
            this.Row.Name = "Row";
            this.Row.Visible = false;
            // 
            // GSPart
            // 
            this.GSPart.FillWeight = 25.48313F;
            this.GSPart.HeaderText = "گروه فرعی";
            this.GSPart.Name = "GSPart";
            this.GSPart.ReadOnly = true;
            this.GSPart.Visible = false;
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
            this.PCodeManual.FillWeight = 20F;
            this.PCodeManual.HeaderText = "کد کالا";
            this.PCodeManual.Name = "PCodeManual";
            // 
            // PName
            // 
            this.PName.DataPropertyName = "PartName";
            this.PName.FillWeight = 30F;
            this.PName.HeaderText = "نام کالا";
            this.PName.Name = "PName";
            // 
            // AnbarName
            // 
            this.AnbarName.DataPropertyName = "AnbarName";
            this.AnbarName.FillWeight = 17F;
            this.AnbarName.HeaderText = "انبار";
            this.AnbarName.Name = "AnbarName";
            this.AnbarName.ReadOnly = true;
            this.AnbarName.Visible = false;
            // 
            // AnbarCode
            // 
            this.AnbarCode.DataPropertyName = "AnbarCode";
            this.AnbarCode.HeaderText = "AnbarCode";
            this.AnbarCode.Name = "AnbarCode";
            this.AnbarCode.ReadOnly = true;
            this.AnbarCode.Visible = false;
            // 
            // CountPunit
            // 
            this.CountPunit.DataPropertyName = "CountPunit";
            this.CountPunit.FillWeight = 10F;
            this.CountPunit.HeaderText = "تعداد فرعی";
            this.CountPunit.Name = "CountPunit";
            this.CountPunit.Visible = false;
            // 
            // Count
            // 
            this.Count.DataPropertyName = "Count";
            this.Count.FillWeight = 10F;
            this.Count.HeaderText = "تعداد ";
            this.Count.Name = "Count";
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "PUnitName";
            this.Unit.FillWeight = 16F;
            this.Unit.HeaderText = "واحد";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // UnitNameTemp
            // 
            this.UnitNameTemp.DataPropertyName = "UnitNameTemp";
            this.UnitNameTemp.HeaderText = "UnitNameTemp";
            this.UnitNameTemp.Name = "UnitNameTemp";
            this.UnitNameTemp.Visible = false;
            // 
            // Kol
            // 
            this.Kol.DataPropertyName = "Kol";
            this.Kol.FillWeight = 20F;
            this.Kol.HeaderText = "مقدار";
            this.Kol.Name = "Kol";
            this.Kol.ReadOnly = true;
            this.Kol.Visible = false;
            // 
            // PUnitCode
            // 
            this.PUnitCode.DataPropertyName = "PUnitCode";
            this.PUnitCode.HeaderText = "PUnitCode";
            this.PUnitCode.Name = "PUnitCode";
            this.PUnitCode.ReadOnly = true;
            this.PUnitCode.Visible = false;
            // 
            // PUnitCode1
            // 
            this.PUnitCode1.DataPropertyName = "PUnitCode1";
            this.PUnitCode1.HeaderText = "PUnitCode1";
            this.PUnitCode1.Name = "PUnitCode1";
            this.PUnitCode1.ReadOnly = true;
            this.PUnitCode1.Visible = false;
            // 
            // PUnitCode2
            // 
            this.PUnitCode2.DataPropertyName = "PUnitCode2";
            this.PUnitCode2.HeaderText = "PUnitCode2";
            this.PUnitCode2.Name = "PUnitCode2";
            this.PUnitCode2.ReadOnly = true;
            this.PUnitCode2.Visible = false;
            // 
            // Zarib
            // 
            this.Zarib.DataPropertyName = "Zarib";
            this.Zarib.FillWeight = 10F;
            this.Zarib.HeaderText = "ضریب واحد";
            this.Zarib.Name = "Zarib";
            this.Zarib.ReadOnly = true;
            this.Zarib.Visible = false;
            // 
            // Zarib1
            // 
            this.Zarib1.DataPropertyName = "Zarib1";
            this.Zarib1.FillWeight = 10F;
            this.Zarib1.HeaderText = "ضریب واحد";
            this.Zarib1.Name = "Zarib1";
            this.Zarib1.Visible = false;
            // 
            // Zarib2
            // 
            this.Zarib2.DataPropertyName = "Zarib2";
            this.Zarib2.FillWeight = 10F;
            this.Zarib2.HeaderText = "ضریب واحد";
            this.Zarib2.Name = "Zarib2";
            this.Zarib2.Visible = false;
            // 
            // Exist
            // 
            this.Exist.DataPropertyName = "Exist";
            this.Exist.HeaderText = "Exist";
            this.Exist.Name = "Exist";
            this.Exist.ReadOnly = true;
            this.Exist.Visible = false;
            // 
            // MaxExist
            // 
            this.MaxExist.DataPropertyName = "MaxExist";
            this.MaxExist.HeaderText = "MaxExist";
            this.MaxExist.Name = "MaxExist";
            this.MaxExist.ReadOnly = true;
            this.MaxExist.Visible = false;
            // 
            // MinExist
            // 
            this.MinExist.DataPropertyName = "MinExist";
            this.MinExist.HeaderText = "MinExist";
            this.MinExist.Name = "MinExist";
            this.MinExist.ReadOnly = true;
            this.MinExist.Visible = false;
            // 
            // UnitPrice
            // 
            this.UnitPrice.DataPropertyName = "Price";
            dataGridViewCellStyle6.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle6.Format = "#,###";
            dataGridViewCellStyle6.NullValue = null;
            this.UnitPrice.DefaultCellStyle = dataGridViewCellStyle6;
            this.UnitPrice.FillWeight = 20F;
            this.UnitPrice.HeaderText = "فی";
            this.UnitPrice.Name = "UnitPrice";
            // 
            // FinalPrice
            // 
            this.FinalPrice.DataPropertyName = "FinalPrice";
            this.FinalPrice.FillWeight = 30F;
            this.FinalPrice.HeaderText = "کرایه واحد کالا";
            this.FinalPrice.Name = "FinalPrice";
            this.FinalPrice.Visible = false;
            // 
            // Difference
            // 
            this.Difference.DataPropertyName = "Difference";
            dataGridViewCellStyle7.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold);
            this.Difference.DefaultCellStyle = dataGridViewCellStyle7;
            this.Difference.FillWeight = 20F;
            this.Difference.HeaderText = "اختلاف قیمت";
            this.Difference.Name = "Difference";
            this.Difference.ReadOnly = true;
            this.Difference.Visible = false;
            // 
            // SellPrice
            // 
            this.SellPrice.DataPropertyName = "SellPrice";
            this.SellPrice.HeaderText = "SellPrice";
            this.SellPrice.Name = "SellPrice";
            this.SellPrice.ReadOnly = true;
            this.SellPrice.Visible = false;
            // 
            // LastSellPrice
            // 
            this.LastSellPrice.DataPropertyName = "LastSellPrice";
            this.LastSellPrice.HeaderText = "LastSellPrice";
            this.LastSellPrice.Name = "LastSellPrice";
            this.LastSellPrice.ReadOnly = true;
            this.LastSellPrice.Visible = false;
            // 
            // LastBuyPrice
            // 
            this.LastBuyPrice.DataPropertyName = "LastBuyPrice";
            this.LastBuyPrice.HeaderText = "LastBuyPrice";
            this.LastBuyPrice.Name = "LastBuyPrice";
            this.LastBuyPrice.ReadOnly = true;
            this.LastBuyPrice.Visible = false;
            // 
            // AvgBuyPrice
            // 
            this.AvgBuyPrice.DataPropertyName = "AvgBuyPrice";
            this.AvgBuyPrice.HeaderText = "AvgBuyPrice";
            this.AvgBuyPrice.Name = "AvgBuyPrice";
            this.AvgBuyPrice.ReadOnly = true;
            this.AvgBuyPrice.Visible = false;
            // 
            // MinPrice
            // 
            this.MinPrice.DataPropertyName = "MinPrice";
            this.MinPrice.HeaderText = "MinPrice";
            this.MinPrice.Name = "MinPrice";
            this.MinPrice.ReadOnly = true;
            this.MinPrice.Visible = false;
            // 
            // MaxPrice
            // 
            this.MaxPrice.DataPropertyName = "MaxPrice";
            this.MaxPrice.HeaderText = "MaxPrice";
            this.MaxPrice.Name = "MaxPrice";
            this.MaxPrice.ReadOnly = true;
            this.MaxPrice.Visible = false;
            // 
            // Sum
            // 
            this.Sum.DataPropertyName = "TotalPrice";
            dataGridViewCellStyle8.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold);
            this.Sum.DefaultCellStyle = dataGridViewCellStyle8;
            this.Sum.FillWeight = 22F;
            this.Sum.HeaderText = "جمع";
            this.Sum.Name = "Sum";
            // 
            // DarsadTakhfif
            // 
            this.DarsadTakhfif.DataPropertyName = "DarsadTakhfif";
            this.DarsadTakhfif.FillWeight = 9F;
            this.DarsadTakhfif.HeaderText = "% تخفیف";
            this.DarsadTakhfif.Name = "DarsadTakhfif";
            this.DarsadTakhfif.Visible = false;
            // 
            // SabetTakhfif
            // 
            this.SabetTakhfif.DataPropertyName = "SabetTakhfif";
            dataGridViewCellStyle9.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold);
            this.SabetTakhfif.DefaultCellStyle = dataGridViewCellStyle9;
            this.SabetTakhfif.FillWeight = 15F;
            this.SabetTakhfif.HeaderText = "تخفیف";
            this.SabetTakhfif.Name = "SabetTakhfif";
            this.SabetTakhfif.Visible = false;
            // 
            // PurePrice
            // 
            this.PurePrice.DataPropertyName = "PurePrice";
            this.PurePrice.FillWeight = 22F;
            this.PurePrice.HeaderText = "فی خالص";
            this.PurePrice.Name = "PurePrice";
            this.PurePrice.ReadOnly = true;
            this.PurePrice.Visible = false;
            // 
            // Maliat
            // 
            this.Maliat.DataPropertyName = "Maliat";
            this.Maliat.FillWeight = 9F;
            this.Maliat.HeaderText = "مالیات%";
            this.Maliat.Name = "Maliat";
            this.Maliat.ReadOnly = true;
            this.Maliat.Visible = false;
            // 
            // Avarez
            // 
            this.Avarez.DataPropertyName = "Avarez";
            this.Avarez.FillWeight = 9F;
            this.Avarez.HeaderText = "عوارض%";
            this.Avarez.Name = "Avarez";
            this.Avarez.ReadOnly = true;
            this.Avarez.Visible = false;
            // 
            // Garanty
            // 
            this.Garanty.DataPropertyName = "Garanty";
            this.Garanty.FillWeight = 15.28988F;
            this.Garanty.HeaderText = "گارانتی";
            this.Garanty.Name = "Garanty";
            this.Garanty.ReadOnly = true;
            this.Garanty.Visible = false;
            // 
            // PrecentSellPrice
            // 
            this.PrecentSellPrice.DataPropertyName = "PrecentSellPrice";
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.MistyRose;
            this.PrecentSellPrice.DefaultCellStyle = dataGridViewCellStyle10;
            this.PrecentSellPrice.FillWeight = 15F;
            this.PrecentSellPrice.HeaderText = "درصد فروش";
            this.PrecentSellPrice.Name = "PrecentSellPrice";
            this.PrecentSellPrice.Visible = false;
            // 
            // NewSellPrice
            // 
            this.NewSellPrice.DataPropertyName = "NewSellPrice";
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.PeachPuff;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold);
            this.NewSellPrice.DefaultCellStyle = dataGridViewCellStyle11;
            this.NewSellPrice.FillWeight = 20F;
            this.NewSellPrice.HeaderText = "فی فروش";
            this.NewSellPrice.Name = "NewSellPrice";
            this.NewSellPrice.Visible = false;
            // 
            // GarantyDate
            // 
            this.GarantyDate.DataPropertyName = "GarantyDate";
            this.GarantyDate.HeaderText = "GarantyDate";
            this.GarantyDate.Name = "GarantyDate";
            this.GarantyDate.ReadOnly = true;
            this.GarantyDate.Visible = false;
            // 
            // Keraye
            // 
            this.Keraye.DataPropertyName = "Keraye";
            this.Keraye.FillWeight = 25F;
            this.Keraye.HeaderText = "کرایه";
            this.Keraye.Name = "Keraye";
            this.Keraye.Visible = false;
            // 
            // Price1
            // 
            this.Price1.DataPropertyName = "Price1";
            this.Price1.FillWeight = 22F;
            this.Price1.HeaderText = "Price1";
            this.Price1.Name = "Price1";
            this.Price1.Visible = false;
            // 
            // Price2
            // 
            this.Price2.DataPropertyName = "Price2";
            this.Price2.FillWeight = 22F;
            this.Price2.HeaderText = "Price2";
            this.Price2.Name = "Price2";
            this.Price2.Visible = false;
            // 
            // Description
            // 
            this.Description.DataPropertyName = "Description";
            this.Description.FillWeight = 27F;
            this.Description.HeaderText = "توضیحات";
            this.Description.Name = "Description";
            this.Description.Visible = false;
            // 
            // Sod
            // 
            this.Sod.DataPropertyName = "Sod";
            this.Sod.FillWeight = 25F;
            this.Sod.HeaderText = "سود";
            this.Sod.Name = "Sod";
            this.Sod.Visible = false;
            // 
            // Checked
            // 
            this.Checked.FillWeight = 10F;
            this.Checked.HeaderText = "انتخاب";
            this.Checked.Name = "Checked";
            // 
            // FacListCode
            // 
            this.FacListCode.DataPropertyName = "FacListCode";
            this.FacListCode.HeaderText = "FacListCode";
            this.FacListCode.Name = "FacListCode";
            this.FacListCode.Visible = false;
            // 
            // chAll
            // 
            this.chAll.AutoSize = true;
            this.chAll.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chAll.Location = new System.Drawing.Point(875, 79);
            this.chAll.Name = "chAll";
            this.chAll.Size = new System.Drawing.Size(53, 30);
            this.chAll.TabIndex = 94;
            this.chAll.Text = "همه";
            this.chAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chAll.UseVisualStyleBackColor = true;
            this.chAll.CheckedChanged += new System.EventHandler(this.chAll_CheckedChanged);
            // 
            // btnReturn
            // 
            this.btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnReturn.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = ((long)(-1));
            this.btnReturn.Image = jalneTix.Properties.Resources._return;
            this.btnReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReturn.Location = new System.Drawing.Point(482, 32);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(73, 40);
            this.btnReturn.TabIndex = 92;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.FillWeight = 7F;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = jalneTix.Properties.Resources.Up;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Visible = false;
            // 
            // dataGridViewImageColumn2
            // 
            this.dataGridViewImageColumn2.FillWeight = 7F;
            this.dataGridViewImageColumn2.HeaderText = "";
            this.dataGridViewImageColumn2.Image = jalneTix.Properties.Resources.Down;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.Visible = false;
            // 
            // dataGridViewImageColumn3
            // 
            this.dataGridViewImageColumn3.FillWeight = 7F;
            this.dataGridViewImageColumn3.HeaderText = "حذف";
            this.dataGridViewImageColumn3.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn3.Image")));
            this.dataGridViewImageColumn3.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn3.Name = "dataGridViewImageColumn3";
            this.dataGridViewImageColumn3.Visible = false;
            // 
            // RowUp
            // 
            this.RowUp.FillWeight = 7F;
            this.RowUp.HeaderText = "";
            this.RowUp.Image = jalneTix.Properties.Resources.Up;
            this.RowUp.Name = "RowUp";
            this.RowUp.Visible = false;
            // 
            // RowDown
            // 
            this.RowDown.FillWeight = 7F;
            this.RowDown.HeaderText = "";
            this.RowDown.Image = jalneTix.Properties.Resources.Down;
            this.RowDown.Name = "RowDown";
            this.RowDown.Visible = false;
            // 
            // RemoveRow
            // 
            this.RemoveRow.FillWeight = 7F;
            this.RemoveRow.HeaderText = "حذف";
            this.RemoveRow.Image = ((System.Drawing.Image)(resources.GetObject("RemoveRow.Image")));
            this.RemoveRow.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.RemoveRow.Name = "RemoveRow";
            this.RemoveRow.Visible = false;
            // 
            // FrmFactorBargashti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(939, 584);
            this.Controls.Add(this.chAll);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.MaximizeBox = false;
            this.Name = "FrmFactorBargashti";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmFactorBargashti_Load);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFactorList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblAghlam;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.DataGridView gridFactor;
        private System.Windows.Forms.DataGridViewTextBoxColumn FacMaliCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn FacMaliCodeManual;
        private System.Windows.Forms.DataGridViewTextBoxColumn CreationDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.CheckBox chAll;
        private System.Windows.Forms.DataGridView gridFactorList;
        private System.Windows.Forms.DataGridViewTextBoxColumn Row;
        private System.Windows.Forms.DataGridViewTextBoxColumn GSPart;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCodeManual;
        private System.Windows.Forms.DataGridViewTextBoxColumn PName;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnbarName;
        private System.Windows.Forms.DataGridViewTextBoxColumn AnbarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn CountPunit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Count;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitNameTemp;
        private System.Windows.Forms.DataGridViewTextBoxColumn Kol;
        private System.Windows.Forms.DataGridViewTextBoxColumn PUnitCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PUnitCode1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PUnitCode2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Zarib;
        private System.Windows.Forms.DataGridViewTextBoxColumn Zarib1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Zarib2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Exist;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaxExist;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinExist;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn FinalPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Difference;
        private System.Windows.Forms.DataGridViewTextBoxColumn SellPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastSellPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn LastBuyPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn AvgBuyPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaxPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sum;
        private System.Windows.Forms.DataGridViewTextBoxColumn DarsadTakhfif;
        private System.Windows.Forms.DataGridViewTextBoxColumn SabetTakhfif;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Maliat;
        private System.Windows.Forms.DataGridViewTextBoxColumn Avarez;
        private System.Windows.Forms.DataGridViewTextBoxColumn Garanty;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrecentSellPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn NewSellPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn GarantyDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Keraye;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sod;
        private System.Windows.Forms.DataGridViewImageColumn RowUp;
        private System.Windows.Forms.DataGridViewImageColumn RowDown;
        private System.Windows.Forms.DataGridViewImageColumn RemoveRow;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Checked;
        private System.Windows.Forms.DataGridViewTextBoxColumn FacListCode;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn3;
    }
}
