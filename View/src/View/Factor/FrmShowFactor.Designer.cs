namespace View.Factor
{
    partial class FrmShowFactor
    {
        /// <summary>
        /// Creates the list's controls; the grid's columns, widths and order are then read from
        /// ConfigGrid_FrmShowFactor by CreateGrid.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tooltip = new System.Windows.Forms.ToolTip(this.components);
            this.lblHeader = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbtnAll = new System.Windows.Forms.RadioButton();
            this.rbtnFacMaliCodeManual = new System.Windows.Forms.RadioButton();
            this.rbtnLNameFName = new System.Windows.Forms.RadioButton();
            this.rbtnPrice = new System.Windows.Forms.RadioButton();
            this.rbtnVisitor = new System.Windows.Forms.RadioButton();
            this.rbtnTahvildar = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFacMaliCode = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtFMNumber = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cmbUser = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDes = new System.Windows.Forms.TextBox();
            this.chShowSumFactors = new System.Windows.Forms.CheckBox();
            this.LinkSettingShowFactor = new System.Windows.Forms.LinkLabel();
            this.btnConfig = new System.Windows.Forms.MyButton();
            this.PanelPeik = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbPeikPersonnel = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.LblTotalPeik = new System.Windows.Forms.Label();
            this.btnAdd = new System.Windows.Forms.MyButton();
            this.btnUp = new System.Windows.Forms.MyButton();
            this.btnDel = new System.Windows.Forms.MyButton();
            this.btnPrint = new System.Windows.Forms.MyButton();
            this.BtnRefresh = new System.Windows.Forms.MyButton();
            this.btnUnSave = new System.Windows.Forms.MyButton();
            this.btnPishrafte = new System.Windows.Forms.MyButton();
            this.btnExcel = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.TopTenFacs = new System.Windows.Forms.TabPage();
            this.AllFacs = new System.Windows.Forms.TabPage();
            this.TodaysFacs = new System.Windows.Forms.TabPage();
            this.YesterdayFacs = new System.Windows.Forms.TabPage();
            this.SellFactor = new System.Windows.Forms.TabPage();
            this.Factor = new System.Windows.Forms.TabPage();
            this.PeikFactor = new System.Windows.Forms.TabPage();
            this.DelFactor = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.lblSumFactor = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblCountFactor = new System.Windows.Forms.Label();
            this.FacMaliCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FacMaliCodeManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FMNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CCodeManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LNameFName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaliatKol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AvarezKol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Naghd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.keraye = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cheque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Takhfif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KarmozdPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nesie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsFactorRasmi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GarantyDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TableNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SanadList = new System.Windows.Forms.DataGridViewImageColumn();
            this.Tahvildar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Visitor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ranande = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InsertDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UpdateDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserIns = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserUp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Print = new System.Windows.Forms.DataGridViewImageColumn();
            this.PrintBarcode = new System.Windows.Forms.DataGridViewImageColumn();
            this.sms = new System.Windows.Forms.DataGridViewImageColumn();
            this.HistoryPrint = new System.Windows.Forms.DataGridViewImageColumn();
            this.ResidAnbar = new System.Windows.Forms.DataGridViewImageColumn();
            this.Anbar = new System.Windows.Forms.DataGridViewImageColumn();
            this.Delete = new System.Windows.Forms.DataGridViewImageColumn();
            this.Comment = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabQueryType = new System.Windows.Forms.TabControl();
            this.plSum = new System.Windows.Forms.Panel();
            this.gridFactor = new System.Windows.Forms.DataGridView();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.PanelPeik.SuspendLayout();
            this.TopTenFacs.SuspendLayout();
            this.AllFacs.SuspendLayout();
            this.TodaysFacs.SuspendLayout();
            this.YesterdayFacs.SuspendLayout();
            this.SellFactor.SuspendLayout();
            this.Factor.SuspendLayout();
            this.PeikFactor.SuspendLayout();
            this.DelFactor.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabQueryType.SuspendLayout();
            this.plSum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFactor)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(1000, 40);
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Name = "panel1";
            // 
            // tooltip
            // 
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader.Font = new System.Drawing.Font("B Titr", 12F, System.Drawing.FontStyle.Bold);
            this.lblHeader.Text = "نمایش فاکتورهای ";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHeader.Name = "lblHeader";
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(900, 8);
            this.label25.Size = new System.Drawing.Size(90, 28);
            this.label25.Text = "جستجو :";
            this.label25.Name = "label25";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(690, 5);
            this.txtSearch.Size = new System.Drawing.Size(200, 31);
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(320, 0);
            this.groupBox1.Size = new System.Drawing.Size(360, 95);
            this.groupBox1.Text = "جستجو بر اساس";
            this.groupBox1.Controls.Add(this.rbtnAll);
            this.groupBox1.Controls.Add(this.rbtnFacMaliCodeManual);
            this.groupBox1.Controls.Add(this.rbtnLNameFName);
            this.groupBox1.Controls.Add(this.rbtnPrice);
            this.groupBox1.Controls.Add(this.rbtnVisitor);
            this.groupBox1.Controls.Add(this.rbtnTahvildar);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabIndex = 1;
            // 
            // rbtnAll
            // 
            this.rbtnAll.Location = new System.Drawing.Point(240, 25);
            this.rbtnAll.Size = new System.Drawing.Size(110, 28);
            this.rbtnAll.Text = "همه";
            this.rbtnAll.Checked = true;
            this.rbtnAll.Name = "rbtnAll";
            this.rbtnAll.TabIndex = 2;
            // 
            // rbtnFacMaliCodeManual
            // 
            this.rbtnFacMaliCodeManual.Location = new System.Drawing.Point(125, 25);
            this.rbtnFacMaliCodeManual.Size = new System.Drawing.Size(110, 28);
            this.rbtnFacMaliCodeManual.Text = "شماره فاکتور";
            this.rbtnFacMaliCodeManual.Name = "rbtnFacMaliCodeManual";
            this.rbtnFacMaliCodeManual.TabIndex = 3;
            // 
            // rbtnLNameFName
            // 
            this.rbtnLNameFName.Location = new System.Drawing.Point(10, 25);
            this.rbtnLNameFName.Size = new System.Drawing.Size(110, 28);
            this.rbtnLNameFName.Text = "طرف حساب";
            this.rbtnLNameFName.Name = "rbtnLNameFName";
            this.rbtnLNameFName.TabIndex = 4;
            // 
            // rbtnPrice
            // 
            this.rbtnPrice.Location = new System.Drawing.Point(240, 58);
            this.rbtnPrice.Size = new System.Drawing.Size(110, 28);
            this.rbtnPrice.Text = "مبلغ";
            this.rbtnPrice.Name = "rbtnPrice";
            this.rbtnPrice.TabIndex = 5;
            // 
            // rbtnVisitor
            // 
            this.rbtnVisitor.Location = new System.Drawing.Point(125, 58);
            this.rbtnVisitor.Size = new System.Drawing.Size(110, 28);
            this.rbtnVisitor.Text = "ویزیتور";
            this.rbtnVisitor.Name = "rbtnVisitor";
            this.rbtnVisitor.TabIndex = 6;
            // 
            // rbtnTahvildar
            // 
            this.rbtnTahvildar.Location = new System.Drawing.Point(10, 58);
            this.rbtnTahvildar.Size = new System.Drawing.Size(110, 28);
            this.rbtnTahvildar.Text = "تحویلدار";
            this.rbtnTahvildar.Name = "rbtnTahvildar";
            this.rbtnTahvildar.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(900, 42);
            this.label1.Size = new System.Drawing.Size(90, 28);
            this.label1.Text = "شماره فاکتور :";
            this.label1.Name = "label1";
            // 
            // txtFacMaliCode
            // 
            this.txtFacMaliCode.Location = new System.Drawing.Point(690, 40);
            this.txtFacMaliCode.Size = new System.Drawing.Size(200, 31);
            this.txtFacMaliCode.Name = "txtFacMaliCode";
            this.txtFacMaliCode.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(900, 76);
            this.label6.Size = new System.Drawing.Size(90, 28);
            this.label6.Text = "شماره سریال :";
            this.label6.Name = "label6";
            // 
            // txtFMNumber
            // 
            this.txtFMNumber.Location = new System.Drawing.Point(690, 74);
            this.txtFMNumber.Size = new System.Drawing.Size(200, 31);
            this.txtFMNumber.Name = "txtFMNumber";
            this.txtFMNumber.TabIndex = 9;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(250, 8);
            this.label22.Size = new System.Drawing.Size(60, 28);
            this.label22.Text = "کاربر :";
            this.label22.Name = "label22";
            // 
            // cmbUser
            // 
            this.cmbUser.Location = new System.Drawing.Point(10, 5);
            this.cmbUser.Size = new System.Drawing.Size(235, 32);
            this.cmbUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUser.Name = "cmbUser";
            this.cmbUser.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(250, 42);
            this.label2.Size = new System.Drawing.Size(60, 28);
            this.label2.Text = "توضیحات :";
            this.label2.Name = "label2";
            // 
            // txtDes
            // 
            this.txtDes.Location = new System.Drawing.Point(10, 40);
            this.txtDes.Size = new System.Drawing.Size(235, 31);
            this.txtDes.Name = "txtDes";
            this.txtDes.TabIndex = 11;
            // 
            // chShowSumFactors
            // 
            this.chShowSumFactors.Location = new System.Drawing.Point(130, 76);
            this.chShowSumFactors.Size = new System.Drawing.Size(180, 28);
            this.chShowSumFactors.Text = "نمایش جمع فاکتورها";
            this.chShowSumFactors.CheckedChanged += new System.EventHandler(this.chShowSumFactors_CheckedChanged);
            this.chShowSumFactors.Name = "chShowSumFactors";
            this.chShowSumFactors.TabIndex = 12;
            // 
            // LinkSettingShowFactor
            // 
            this.LinkSettingShowFactor.Location = new System.Drawing.Point(10, 78);
            this.LinkSettingShowFactor.Size = new System.Drawing.Size(115, 28);
            this.LinkSettingShowFactor.Text = "تنظیمات نمایش";
            this.LinkSettingShowFactor.Name = "LinkSettingShowFactor";
            this.LinkSettingShowFactor.TabIndex = 13;
            // 
            // btnConfig
            // 
            this.btnConfig.Location = new System.Drawing.Point(690, 100);
            this.btnConfig.Size = new System.Drawing.Size(95, 30);
            this.btnConfig.Text = "ستون ها";
            this.btnConfig.Name = "btnConfig";
            this.btnConfig.TabIndex = 14;
            // 
            // PanelPeik
            // 
            this.PanelPeik.Location = new System.Drawing.Point(320, 98);
            this.PanelPeik.Size = new System.Drawing.Size(360, 34);
            this.PanelPeik.Visible = false;
            this.PanelPeik.Controls.Add(this.label3);
            this.PanelPeik.Controls.Add(this.cmbPeikPersonnel);
            this.PanelPeik.Controls.Add(this.label8);
            this.PanelPeik.Controls.Add(this.LblTotalPeik);
            this.PanelPeik.Name = "PanelPeik";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(300, 3);
            this.label3.Size = new System.Drawing.Size(55, 28);
            this.label3.Text = "پیک :";
            this.label3.Name = "label3";
            // 
            // cmbPeikPersonnel
            // 
            this.cmbPeikPersonnel.Location = new System.Drawing.Point(130, 0);
            this.cmbPeikPersonnel.Size = new System.Drawing.Size(165, 32);
            this.cmbPeikPersonnel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPeikPersonnel.SelectedIndexChanged += new System.EventHandler(this.cmbPeikPersonnel_SelectedIndexChanged);
            this.cmbPeikPersonnel.Name = "cmbPeikPersonnel";
            this.cmbPeikPersonnel.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(80, 3);
            this.label8.Size = new System.Drawing.Size(45, 28);
            this.label8.Text = "جمع :";
            this.label8.Name = "label8";
            // 
            // LblTotalPeik
            // 
            this.LblTotalPeik.Location = new System.Drawing.Point(0, 3);
            this.LblTotalPeik.Size = new System.Drawing.Size(80, 28);
            this.LblTotalPeik.Name = "LblTotalPeik";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(10, 100);
            this.btnAdd.Size = new System.Drawing.Size(95, 35);
            this.btnAdd.Text = "جدید";
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.TabIndex = 16;
            // 
            // btnUp
            // 
            this.btnUp.Location = new System.Drawing.Point(110, 100);
            this.btnUp.Size = new System.Drawing.Size(95, 35);
            this.btnUp.Text = "ویرایش";
            this.btnUp.Name = "btnUp";
            this.btnUp.TabIndex = 17;
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(210, 100);
            this.btnDel.Size = new System.Drawing.Size(95, 35);
            this.btnDel.Text = "حذف";
            this.btnDel.Name = "btnDel";
            this.btnDel.TabIndex = 18;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(790, 100);
            this.btnPrint.Size = new System.Drawing.Size(95, 35);
            this.btnPrint.Text = "چاپ";
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.TabIndex = 19;
            // 
            // BtnRefresh
            // 
            this.BtnRefresh.Location = new System.Drawing.Point(890, 100);
            this.BtnRefresh.Size = new System.Drawing.Size(95, 35);
            this.BtnRefresh.Text = "بازخوانی";
            this.BtnRefresh.Name = "BtnRefresh";
            this.BtnRefresh.TabIndex = 20;
            // 
            // btnUnSave
            // 
            this.btnUnSave.Location = new System.Drawing.Point(310, 100);
            this.btnUnSave.Size = new System.Drawing.Size(90, 32);
            this.btnUnSave.Text = "ذخیره نشده";
            this.btnUnSave.Name = "btnUnSave";
            this.btnUnSave.TabIndex = 21;
            // 
            // btnPishrafte
            // 
            this.btnPishrafte.Location = new System.Drawing.Point(402, 100);
            this.btnPishrafte.Size = new System.Drawing.Size(90, 32);
            this.btnPishrafte.Text = "پیشرفته";
            this.btnPishrafte.Name = "btnPishrafte";
            this.btnPishrafte.TabIndex = 22;
            // 
            // btnExcel
            // 
            this.btnExcel.Location = new System.Drawing.Point(494, 100);
            this.btnExcel.Size = new System.Drawing.Size(90, 32);
            this.btnExcel.Text = "اکسل";
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.TabIndex = 23;
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(586, 100);
            this.btnReturn.Size = new System.Drawing.Size(90, 32);
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.TabIndex = 24;
            // 
            // TopTenFacs
            // 
            this.TopTenFacs.Text = "آخرین فاکتورها";
            this.TopTenFacs.Name = "TopTenFacs";
            // 
            // AllFacs
            // 
            this.AllFacs.Text = "همه";
            this.AllFacs.Name = "AllFacs";
            // 
            // TodaysFacs
            // 
            this.TodaysFacs.Text = "امروز";
            this.TodaysFacs.Name = "TodaysFacs";
            // 
            // YesterdayFacs
            // 
            this.YesterdayFacs.Text = "دیروز";
            this.YesterdayFacs.Name = "YesterdayFacs";
            // 
            // SellFactor
            // 
            this.SellFactor.Text = "فروش";
            this.SellFactor.Name = "SellFactor";
            // 
            // Factor
            // 
            this.Factor.Text = "فاکتور";
            this.Factor.Name = "Factor";
            // 
            // PeikFactor
            // 
            this.PeikFactor.Text = "پیک";
            this.PeikFactor.Name = "PeikFactor";
            // 
            // DelFactor
            // 
            this.DelFactor.Text = "حذف شده";
            this.DelFactor.Name = "DelFactor";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(880, 4);
            this.label4.Size = new System.Drawing.Size(110, 28);
            this.label4.Text = "جمع فاکتورها :";
            this.label4.Name = "label4";
            // 
            // lblSumFactor
            // 
            this.lblSumFactor.Location = new System.Drawing.Point(700, 4);
            this.lblSumFactor.Size = new System.Drawing.Size(175, 28);
            this.lblSumFactor.Name = "lblSumFactor";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(600, 4);
            this.label5.Size = new System.Drawing.Size(80, 28);
            this.label5.Text = "تعداد :";
            this.label5.Name = "label5";
            // 
            // lblCountFactor
            // 
            this.lblCountFactor.Location = new System.Drawing.Point(480, 4);
            this.lblCountFactor.Size = new System.Drawing.Size(115, 28);
            this.lblCountFactor.Name = "lblCountFactor";
            // 
            // FacMaliCode
            // 
            this.FacMaliCode.HeaderText = "کد";
            this.FacMaliCode.DataPropertyName = "FacMaliCode";
            this.FacMaliCode.Visible = false;
            this.FacMaliCode.Name = "FacMaliCode";
            // 
            // FacMaliCodeManual
            // 
            this.FacMaliCodeManual.HeaderText = "شماره فاکتور";
            this.FacMaliCodeManual.DataPropertyName = "FacMaliCodeManual";
            this.FacMaliCodeManual.Name = "FacMaliCodeManual";
            // 
            // FMNumber
            // 
            this.FMNumber.HeaderText = "شماره سریال";
            this.FMNumber.DataPropertyName = "FMNumber";
            this.FMNumber.Name = "FMNumber";
            // 
            // CreationDate
            // 
            this.CreationDate.HeaderText = "تاریخ";
            this.CreationDate.DataPropertyName = "CreationDate";
            this.CreationDate.Name = "CreationDate";
            // 
            // Time
            // 
            this.Time.HeaderText = "ساعت";
            this.Time.DataPropertyName = "Time";
            this.Time.Name = "Time";
            // 
            // CCodeManual
            // 
            this.CCodeManual.HeaderText = "کد طرف حساب";
            this.CCodeManual.DataPropertyName = "CCodeManual";
            this.CCodeManual.Name = "CCodeManual";
            // 
            // LNameFName
            // 
            this.LNameFName.HeaderText = "طرف حساب";
            this.LNameFName.DataPropertyName = "LNameFName";
            this.LNameFName.Name = "LNameFName";
            // 
            // Tel
            // 
            this.Tel.HeaderText = "تلفن";
            this.Tel.DataPropertyName = "Tel";
            this.Tel.Name = "Tel";
            // 
            // Address
            // 
            this.Address.HeaderText = "آدرس";
            this.Address.DataPropertyName = "Address";
            this.Address.Name = "Address";
            // 
            // CCode
            // 
            this.CCode.HeaderText = "CCode";
            this.CCode.DataPropertyName = "CCode";
            this.CCode.Visible = false;
            this.CCode.Name = "CCode";
            // 
            // Price
            // 
            this.Price.HeaderText = "مبلغ";
            this.Price.DataPropertyName = "Price";
            this.Price.Name = "Price";
            // 
            // MaliatKol
            // 
            this.MaliatKol.HeaderText = "مالیات";
            this.MaliatKol.DataPropertyName = "MaliatKol";
            this.MaliatKol.Name = "MaliatKol";
            // 
            // AvarezKol
            // 
            this.AvarezKol.HeaderText = "عوارض";
            this.AvarezKol.DataPropertyName = "AvarezKol";
            this.AvarezKol.Name = "AvarezKol";
            // 
            // Naghd
            // 
            this.Naghd.HeaderText = "نقد";
            this.Naghd.DataPropertyName = "Naghd";
            this.Naghd.Name = "Naghd";
            // 
            // Cart
            // 
            this.Cart.HeaderText = "کارت";
            this.Cart.DataPropertyName = "Cart";
            this.Cart.Name = "Cart";
            // 
            // keraye
            // 
            this.keraye.HeaderText = "کرایه";
            this.keraye.DataPropertyName = "keraye";
            this.keraye.Name = "keraye";
            // 
            // Cheque
            // 
            this.Cheque.HeaderText = "چک";
            this.Cheque.DataPropertyName = "Cheque";
            this.Cheque.Name = "Cheque";
            // 
            // Takhfif
            // 
            this.Takhfif.HeaderText = "تخفیف";
            this.Takhfif.DataPropertyName = "Takhfif";
            this.Takhfif.Name = "Takhfif";
            // 
            // KarmozdPrice
            // 
            this.KarmozdPrice.HeaderText = "کارمزد";
            this.KarmozdPrice.DataPropertyName = "KarmozdPrice";
            this.KarmozdPrice.Name = "KarmozdPrice";
            // 
            // Nesie
            // 
            this.Nesie.HeaderText = "نسیه";
            this.Nesie.DataPropertyName = "Nesie";
            this.Nesie.Name = "Nesie";
            // 
            // IsFactorRasmi
            // 
            this.IsFactorRasmi.HeaderText = "رسمی";
            this.IsFactorRasmi.DataPropertyName = "IsFactorRasmi";
            this.IsFactorRasmi.Name = "IsFactorRasmi";
            // 
            // GarantyDate
            // 
            this.GarantyDate.HeaderText = "تاریخ گارانتی";
            this.GarantyDate.DataPropertyName = "GarantyDate";
            this.GarantyDate.Name = "GarantyDate";
            // 
            // TableNumber
            // 
            this.TableNumber.HeaderText = "شماره میز";
            this.TableNumber.DataPropertyName = "TableNumber";
            this.TableNumber.Name = "TableNumber";
            // 
            // SCode
            // 
            this.SCode.HeaderText = "کد سند";
            this.SCode.DataPropertyName = "SCode";
            this.SCode.Name = "SCode";
            // 
            // SanadList
            // 
            this.SanadList.HeaderText = "سند";
            this.SanadList.Name = "SanadList";
            // 
            // Tahvildar
            // 
            this.Tahvildar.HeaderText = "تحویلدار";
            this.Tahvildar.DataPropertyName = "Tahvildar";
            this.Tahvildar.Name = "Tahvildar";
            // 
            // Visitor
            // 
            this.Visitor.HeaderText = "ویزیتور";
            this.Visitor.DataPropertyName = "Visitor";
            this.Visitor.Name = "Visitor";
            // 
            // Ranande
            // 
            this.Ranande.HeaderText = "راننده";
            this.Ranande.DataPropertyName = "Ranande";
            this.Ranande.Name = "Ranande";
            // 
            // InsertDate
            // 
            this.InsertDate.HeaderText = "تاریخ ثبت";
            this.InsertDate.DataPropertyName = "InsertDate";
            this.InsertDate.Name = "InsertDate";
            // 
            // UpdateDate
            // 
            this.UpdateDate.HeaderText = "تاریخ ویرایش";
            this.UpdateDate.DataPropertyName = "UpdateDate";
            this.UpdateDate.Name = "UpdateDate";
            // 
            // UserIns
            // 
            this.UserIns.HeaderText = "کاربر ثبت";
            this.UserIns.DataPropertyName = "UserIns";
            this.UserIns.Name = "UserIns";
            // 
            // UserUp
            // 
            this.UserUp.HeaderText = "کاربر ویرایش";
            this.UserUp.DataPropertyName = "UserUp";
            this.UserUp.Name = "UserUp";
            // 
            // Print
            // 
            this.Print.HeaderText = "چاپ";
            this.Print.Name = "Print";
            // 
            // PrintBarcode
            // 
            this.PrintBarcode.HeaderText = "بارکد";
            this.PrintBarcode.Name = "PrintBarcode";
            // 
            // sms
            // 
            this.sms.HeaderText = "پیامک";
            this.sms.Name = "sms";
            // 
            // HistoryPrint
            // 
            this.HistoryPrint.HeaderText = "سوابق چاپ";
            this.HistoryPrint.Name = "HistoryPrint";
            // 
            // ResidAnbar
            // 
            this.ResidAnbar.HeaderText = "رسید انبار";
            this.ResidAnbar.Name = "ResidAnbar";
            // 
            // Anbar
            // 
            this.Anbar.HeaderText = "حواله انبار";
            this.Anbar.Name = "Anbar";
            // 
            // Delete
            // 
            this.Delete.HeaderText = "حذف";
            this.Delete.Name = "Delete";
            // 
            // Comment
            // 
            this.Comment.HeaderText = "توضیحات";
            this.Comment.DataPropertyName = "Comment";
            this.Comment.Name = "Comment";
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Size = new System.Drawing.Size(1000, 135);
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.txtSearch);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.txtFacMaliCode);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.txtFMNumber);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.cmbUser);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.txtDes);
            this.panel2.Controls.Add(this.chShowSumFactors);
            this.panel2.Controls.Add(this.LinkSettingShowFactor);
            this.panel2.Controls.Add(this.btnConfig);
            this.panel2.Controls.Add(this.PanelPeik);
            this.panel2.Controls.Add(this.btnAdd);
            this.panel2.Controls.Add(this.btnUp);
            this.panel2.Controls.Add(this.btnDel);
            this.panel2.Controls.Add(this.btnPrint);
            this.panel2.Controls.Add(this.BtnRefresh);
            this.panel2.Controls.Add(this.btnUnSave);
            this.panel2.Controls.Add(this.btnPishrafte);
            this.panel2.Controls.Add(this.btnExcel);
            this.panel2.Controls.Add(this.btnReturn);
            this.panel2.Name = "panel2";
            // 
            // tabQueryType
            // 
            this.tabQueryType.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabQueryType.Size = new System.Drawing.Size(1000, 45);
            this.tabQueryType.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabQueryType.SelectedIndexChanged += new System.EventHandler(this.tabQueryType_SelectedIndexChanged);
            this.tabQueryType.Controls.Add(this.TopTenFacs);
            this.tabQueryType.Controls.Add(this.AllFacs);
            this.tabQueryType.Controls.Add(this.TodaysFacs);
            this.tabQueryType.Controls.Add(this.YesterdayFacs);
            this.tabQueryType.Controls.Add(this.SellFactor);
            this.tabQueryType.Controls.Add(this.Factor);
            this.tabQueryType.Controls.Add(this.PeikFactor);
            this.tabQueryType.Controls.Add(this.DelFactor);
            this.tabQueryType.Name = "tabQueryType";
            this.tabQueryType.TabIndex = 25;
            // 
            // plSum
            // 
            this.plSum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.plSum.Size = new System.Drawing.Size(1000, 35);
            this.plSum.Visible = false;
            this.plSum.Controls.Add(this.label4);
            this.plSum.Controls.Add(this.lblSumFactor);
            this.plSum.Controls.Add(this.label5);
            this.plSum.Controls.Add(this.lblCountFactor);
            this.plSum.Name = "plSum";
            // 
            // gridFactor
            // 
            this.gridFactor.AllowUserToAddRows = false;
            this.gridFactor.AllowUserToDeleteRows = false;
            this.gridFactor.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridFactor.BackgroundColor = System.Drawing.Color.White;
            this.gridFactor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridFactor.ReadOnly = true;
            this.gridFactor.RowHeadersVisible = false;
            this.gridFactor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridFactor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFactor.AutoGenerateColumns = false;
            this.gridFactor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.FacMaliCode,
            this.FacMaliCodeManual,
            this.FMNumber,
            this.CreationDate,
            this.Time,
            this.CCodeManual,
            this.LNameFName,
            this.Tel,
            this.Address,
            this.CCode,
            this.Price,
            this.MaliatKol,
            this.AvarezKol,
            this.Naghd,
            this.Cart,
            this.keraye,
            this.Cheque,
            this.Takhfif,
            this.KarmozdPrice,
            this.Nesie,
            this.IsFactorRasmi,
            this.GarantyDate,
            this.TableNumber,
            this.SCode,
            this.SanadList,
            this.Tahvildar,
            this.Visitor,
            this.Ranande,
            this.InsertDate,
            this.UpdateDate,
            this.UserIns,
            this.UserUp,
            this.Print,
            this.PrintBarcode,
            this.sms,
            this.HistoryPrint,
            this.ResidAnbar,
            this.Anbar,
            this.Delete,
            this.Comment});
            this.gridFactor.Scroll += new System.Windows.Forms.ScrollEventHandler(this.gridFactor_Scroll);
            this.gridFactor.SelectionChanged += new System.EventHandler(this.gridFactor_SelectionChanged);
            this.gridFactor.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.gridFactor_CellFormatting);
            this.gridFactor.Name = "gridFactor";
            this.gridFactor.TabIndex = 26;
            // 
            // FrmShowFactor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.gridFactor);
            this.Controls.Add(this.plSum);
            this.Controls.Add(this.tabQueryType);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Name = "FrmShowFactor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نمایش فاکتورها";
            this.Load += new System.EventHandler(this.FrmShowFactor_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmShowFactor_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmShowFactor_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.gridFactor)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.PanelPeik.ResumeLayout(false);
            this.PanelPeik.PerformLayout();
            this.TopTenFacs.ResumeLayout(false);
            this.TopTenFacs.PerformLayout();
            this.AllFacs.ResumeLayout(false);
            this.AllFacs.PerformLayout();
            this.TodaysFacs.ResumeLayout(false);
            this.TodaysFacs.PerformLayout();
            this.YesterdayFacs.ResumeLayout(false);
            this.YesterdayFacs.PerformLayout();
            this.SellFactor.ResumeLayout(false);
            this.SellFactor.PerformLayout();
            this.Factor.ResumeLayout(false);
            this.Factor.PerformLayout();
            this.PeikFactor.ResumeLayout(false);
            this.PeikFactor.PerformLayout();
            this.DelFactor.ResumeLayout(false);
            this.DelFactor.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabQueryType.ResumeLayout(false);
            this.tabQueryType.PerformLayout();
            this.plSum.ResumeLayout(false);
            this.plSum.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
