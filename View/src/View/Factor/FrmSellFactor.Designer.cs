namespace View.Factor
{
    partial class FrmSellFactor
    {
        /// <summary>
        /// The sale screen: the code and customer above, the rows in the middle (the group slider
        /// beside them when opened), totals, payment buttons and the number pad below; the menu
        /// carries the screen's shortcut keys.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menu = new System.Windows.Forms.MenuStrip();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.CMS = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.ReportA4 = new Stimulsoft.Report.StiReport();
            this.ReportA5 = new Stimulsoft.Report.StiReport();
            this.Report8Cm = new Stimulsoft.Report.StiReport();
            this.CntrlF1aa = new System.Windows.Forms.ToolStripMenuItem();
            this.F1aa = new System.Windows.Forms.ToolStripMenuItem();
            this.F2aa = new System.Windows.Forms.ToolStripMenuItem();
            this.F3aa = new System.Windows.Forms.ToolStripMenuItem();
            this.F5aa = new System.Windows.Forms.ToolStripMenuItem();
            this.F8aa = new System.Windows.Forms.ToolStripMenuItem();
            this.F9aa = new System.Windows.Forms.ToolStripMenuItem();
            this.F10aa = new System.Windows.Forms.ToolStripMenuItem();
            this.CntrlF10aa = new System.Windows.Forms.ToolStripMenuItem();
            this.F11ShowPart = new System.Windows.Forms.ToolStripMenuItem();
            this.CtrlF11aa = new System.Windows.Forms.ToolStripMenuItem();
            this.AltOaa = new System.Windows.Forms.ToolStripMenuItem();
            this.CntrlOaa = new System.Windows.Forms.ToolStripMenuItem();
            this.AltCaa = new System.Windows.Forms.ToolStripMenuItem();
            this.AltLaa = new System.Windows.Forms.ToolStripMenuItem();
            this.CntrlRaa = new System.Windows.Forms.ToolStripMenuItem();
            this.CntrlNaa = new System.Windows.Forms.ToolStripMenuItem();
            this.ShiftKaa = new System.Windows.Forms.ToolStripMenuItem();
            this.Insertaa = new System.Windows.Forms.ToolStripMenuItem();
            this.Deleteaa = new System.Windows.Forms.ToolStripMenuItem();
            this.CntrlEnteraa = new System.Windows.Forms.ToolStripMenuItem();
            this.Escaa = new System.Windows.Forms.ToolStripMenuItem();
            this.Upaa = new System.Windows.Forms.ToolStripMenuItem();
            this.Downaa = new System.Windows.Forms.ToolStripMenuItem();
            this.Tabaa = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPCodeManual = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtCCode = new System.Windows.Forms.TextBox();
            this.cmbCustomer = new System.Windows.Forms.ComboBox();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.lblCustomerName = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.txtMotafareghe = new System.Windows.Forms.TextBox();
            this.lblMobile = new System.Windows.Forms.Label();
            this.txtCustomerTel = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtDes = new System.Windows.Forms.TextBox();
            this.lblFacType = new System.Windows.Forms.Label();
            this.lblSchemeSellPrice = new System.Windows.Forms.Label();
            this.ChSchemeSellPrice = new System.Windows.Forms.ComboBox();
            this.lblTableNumber = new System.Windows.Forms.Label();
            this.txtTableNumber = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbtnBirunbar = new System.Windows.Forms.RadioButton();
            this.rbtnSalon = new System.Windows.Forms.RadioButton();
            this.Lbltarazoo = new System.Windows.Forms.Label();
            this.lblTWeight = new System.Windows.Forms.Label();
            this.lblWeight = new System.Windows.Forms.Label();
            this.LblTFi = new System.Windows.Forms.Label();
            this.LblFi = new System.Windows.Forms.Label();
            this.LblNotPartFound = new System.Windows.Forms.Label();
            this.lblOldAlgho = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtSaleCount = new System.Windows.Forms.TextBox();
            this.lblCasher = new System.Windows.Forms.Label();
            this.lblClock = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.PanelBon = new System.Windows.Forms.Panel();
            this.LblBon = new System.Windows.Forms.Label();
            this.BtnDelBon = new System.Windows.Forms.MyButton();
            this.PanelOffCard = new System.Windows.Forms.Panel();
            this.LblOffCard = new System.Windows.Forms.Label();
            this.BtnDelOffCard = new System.Windows.Forms.MyButton();
            this.UcComment = new System.UCAddBtnComment();
            this.label20 = new System.Windows.Forms.Label();
            this.txtSum = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTakhfifSum = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSumKoli = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtMaxParts = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnNaghd = new System.Windows.Forms.MyButton();
            this.btnCart = new System.Windows.Forms.MyButton();
            this.btnNaghdCart = new System.Windows.Forms.MyButton();
            this.btnNesie = new System.Windows.Forms.MyButton();
            this.btnSave = new System.Windows.Forms.MyButton();
            this.BtnSendByPeik = new System.Windows.Forms.MyButton();
            this.btnNewFactor = new System.Windows.Forms.MyButton();
            this.btnRecoverFactor = new System.Windows.Forms.MyButton();
            this.btnLastFactor = new System.Windows.Forms.MyButton();
            this.btnListFac = new System.Windows.Forms.MyButton();
            this.btnCasher = new System.Windows.Forms.MyButton();
            this.btnNewPart = new System.Windows.Forms.MyButton();
            this.BtnUpFactor = new System.Windows.Forms.MyButton();
            this.BtnDownFactor = new System.Windows.Forms.MyButton();
            this.BtnRefresh = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.myButton11 = new System.Windows.Forms.MyButton();
            this.btnNum1 = new System.Windows.Forms.MyButton();
            this.myButton3 = new System.Windows.Forms.MyButton();
            this.myButton4 = new System.Windows.Forms.MyButton();
            this.myButton5 = new System.Windows.Forms.MyButton();
            this.myButton6 = new System.Windows.Forms.MyButton();
            this.myButton7 = new System.Windows.Forms.MyButton();
            this.myButton8 = new System.Windows.Forms.MyButton();
            this.myButton9 = new System.Windows.Forms.MyButton();
            this.myButton10 = new System.Windows.Forms.MyButton();
            this.btnEnter = new System.Windows.Forms.MyButton();
            this.BtnPinPNum = new System.Windows.Forms.MyButton();
            this.BtnPinPNumIn = new System.Windows.Forms.MyButton();
            this.Slider = new System.Windows.Forms.SliderPanel();
            this.BtnSlider = new System.Windows.Forms.MyButton();
            this.Row = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsDecimal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EnteredCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PCodeManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PUnitCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PUnitCode1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PUnitCode2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Zarib = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Exist = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomerPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SellPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveRow = new System.Windows.Forms.DataGridViewImageColumn();
            this.AnbarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridFactor = new System.Windows.Forms.DataGridView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.menu.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.PanelBon.SuspendLayout();
            this.PanelOffCard.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFactor)).BeginInit();
            this.SuspendLayout();
            // 
            // menu
            // 
            this.menu.Dock = System.Windows.Forms.DockStyle.Top;
            this.menu.Size = new System.Drawing.Size(1000, 28);
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CntrlF1aa,
            this.F1aa,
            this.F2aa,
            this.F3aa,
            this.F5aa,
            this.F8aa,
            this.F9aa,
            this.F10aa,
            this.CntrlF10aa,
            this.F11ShowPart,
            this.CtrlF11aa,
            this.AltOaa,
            this.CntrlOaa,
            this.AltCaa,
            this.AltLaa,
            this.CntrlRaa,
            this.CntrlNaa,
            this.ShiftKaa,
            this.Insertaa,
            this.Deleteaa,
            this.CntrlEnteraa,
            this.Escaa,
            this.Upaa,
            this.Downaa,
            this.Tabaa});
            this.menu.Name = "menu";
            this.menu.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Size = new System.Drawing.Size(1000, 150);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtPCodeManual);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txtCCode);
            this.panel1.Controls.Add(this.cmbCustomer);
            this.panel1.Controls.Add(this.lblCustomer);
            this.panel1.Controls.Add(this.lblCustomerName);
            this.panel1.Controls.Add(this.lblName);
            this.panel1.Controls.Add(this.txtMotafareghe);
            this.panel1.Controls.Add(this.lblMobile);
            this.panel1.Controls.Add(this.txtCustomerTel);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.txtDes);
            this.panel1.Controls.Add(this.lblFacType);
            this.panel1.Controls.Add(this.lblSchemeSellPrice);
            this.panel1.Controls.Add(this.ChSchemeSellPrice);
            this.panel1.Controls.Add(this.lblTableNumber);
            this.panel1.Controls.Add(this.txtTableNumber);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.Lbltarazoo);
            this.panel1.Controls.Add(this.lblTWeight);
            this.panel1.Controls.Add(this.lblWeight);
            this.panel1.Controls.Add(this.LblTFi);
            this.panel1.Controls.Add(this.LblFi);
            this.panel1.Controls.Add(this.LblNotPartFound);
            this.panel1.Controls.Add(this.lblOldAlgho);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.txtSaleCount);
            this.panel1.Controls.Add(this.lblCasher);
            this.panel1.Controls.Add(this.lblClock);
            this.panel1.Controls.Add(this.lblDate);
            this.panel1.Controls.Add(this.PanelBon);
            this.panel1.Controls.Add(this.PanelOffCard);
            this.panel1.Controls.Add(this.UcComment);
            this.panel1.Name = "panel1";
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Size = new System.Drawing.Size(1000, 150);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.txtSum);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.txtTakhfifSum);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.txtSumKoli);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.txtMaxParts);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.flowLayoutPanel1);
            this.panel2.Controls.Add(this.flowLayoutPanel2);
            this.panel2.Name = "panel2";
            // 
            // toolTip
            // 
            // 
            // CMS
            // 
            // 
            // timer
            // 
            this.timer.Interval = 1000;
            this.timer.Enabled = true;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // ReportA4
            // 
            // 
            // ReportA5
            // 
            // 
            // Report8Cm
            // 
            // 
            // CntrlF1aa
            // 
            this.CntrlF1aa.Size = new System.Drawing.Size(120, 24);
            this.CntrlF1aa.Text = "Ctrl+F1";
            this.CntrlF1aa.Click += new System.EventHandler(this.CntrlF1_Click);
            this.CntrlF1aa.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F1));
            this.CntrlF1aa.Name = "CntrlF1aa";
            // 
            // F1aa
            // 
            this.F1aa.Size = new System.Drawing.Size(120, 24);
            this.F1aa.Text = "راهنما F1";
            this.F1aa.Click += new System.EventHandler(this.F1aa_Click);
            this.F1aa.Name = "F1aa";
            // 
            // F2aa
            // 
            this.F2aa.Size = new System.Drawing.Size(120, 24);
            this.F2aa.Text = "F2";
            this.F2aa.Click += new System.EventHandler(this.F2aa_Click);
            this.F2aa.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F2));
            this.F2aa.Name = "F2aa";
            // 
            // F3aa
            // 
            this.F3aa.Size = new System.Drawing.Size(120, 24);
            this.F3aa.Text = "F3";
            this.F3aa.Click += new System.EventHandler(this.F3aa_Click);
            this.F3aa.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F3));
            this.F3aa.Name = "F3aa";
            // 
            // F5aa
            // 
            this.F5aa.Size = new System.Drawing.Size(120, 24);
            this.F5aa.Text = "F5";
            this.F5aa.Click += new System.EventHandler(this.F5aa_Click);
            this.F5aa.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F5));
            this.F5aa.Name = "F5aa";
            // 
            // F8aa
            // 
            this.F8aa.Size = new System.Drawing.Size(120, 24);
            this.F8aa.Text = "F8";
            this.F8aa.Click += new System.EventHandler(this.F8aa_Click);
            this.F8aa.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F8));
            this.F8aa.Name = "F8aa";
            // 
            // F9aa
            // 
            this.F9aa.Size = new System.Drawing.Size(120, 24);
            this.F9aa.Text = "F9";
            this.F9aa.Click += new System.EventHandler(this.F9aa_Click);
            this.F9aa.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F9));
            this.F9aa.Name = "F9aa";
            // 
            // F10aa
            // 
            this.F10aa.Size = new System.Drawing.Size(120, 24);
            this.F10aa.Text = "تغییر قیمت F10";
            this.F10aa.Click += new System.EventHandler(this.F10_Click);
            this.F10aa.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F10));
            this.F10aa.Name = "F10aa";
            // 
            // CntrlF10aa
            // 
            this.CntrlF10aa.Size = new System.Drawing.Size(120, 24);
            this.CntrlF10aa.Text = "انتخاب کالا Ctrl+F10";
            this.CntrlF10aa.Click += new System.EventHandler(this.CntrlF10aa_Click);
            this.CntrlF10aa.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F10));
            this.CntrlF10aa.Name = "CntrlF10aa";
            // 
            // F11ShowPart
            // 
            this.F11ShowPart.Size = new System.Drawing.Size(120, 24);
            this.F11ShowPart.Text = "ویرایش کالا F11";
            this.F11ShowPart.Click += new System.EventHandler(this.F11ShowPart_Click);
            this.F11ShowPart.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.F11));
            this.F11ShowPart.Name = "F11ShowPart";
            // 
            // CtrlF11aa
            // 
            this.CtrlF11aa.Size = new System.Drawing.Size(120, 24);
            this.CtrlF11aa.Text = "Ctrl+F11";
            this.CtrlF11aa.Click += new System.EventHandler(this.CtrlF11aa_Click);
            this.CtrlF11aa.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F11));
            this.CtrlF11aa.Name = "CtrlF11aa";
            // 
            // AltOaa
            // 
            this.AltOaa.Size = new System.Drawing.Size(120, 24);
            this.AltOaa.Text = "Alt+O";
            this.AltOaa.Click += new System.EventHandler(this.AltOaa_Click);
            this.AltOaa.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.O));
            this.AltOaa.Name = "AltOaa";
            // 
            // CntrlOaa
            // 
            this.CntrlOaa.Size = new System.Drawing.Size(120, 24);
            this.CntrlOaa.Text = "Ctrl+O";
            this.CntrlOaa.Click += new System.EventHandler(this.ShiftOaa_Click);
            this.CntrlOaa.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O));
            this.CntrlOaa.Name = "CntrlOaa";
            // 
            // AltCaa
            // 
            this.AltCaa.Size = new System.Drawing.Size(120, 24);
            this.AltCaa.Text = "Alt+C";
            this.AltCaa.Click += new System.EventHandler(this.AltCaa_Click);
            this.AltCaa.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.C));
            this.AltCaa.Name = "AltCaa";
            // 
            // AltLaa
            // 
            this.AltLaa.Size = new System.Drawing.Size(120, 24);
            this.AltLaa.Text = "Alt+L";
            this.AltLaa.Click += new System.EventHandler(this.AltLaa_Click);
            this.AltLaa.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.L));
            this.AltLaa.Name = "AltLaa";
            // 
            // CntrlRaa
            // 
            this.CntrlRaa.Size = new System.Drawing.Size(120, 24);
            this.CntrlRaa.Text = "Ctrl+R";
            this.CntrlRaa.Click += new System.EventHandler(this.CntrlRaa_Click);
            this.CntrlRaa.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.R));
            this.CntrlRaa.Name = "CntrlRaa";
            // 
            // CntrlNaa
            // 
            this.CntrlNaa.Size = new System.Drawing.Size(120, 24);
            this.CntrlNaa.Text = "Ctrl+N";
            this.CntrlNaa.Click += new System.EventHandler(this.CntrlNaa_Click);
            this.CntrlNaa.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.CntrlNaa.Name = "CntrlNaa";
            // 
            // ShiftKaa
            // 
            this.ShiftKaa.Size = new System.Drawing.Size(120, 24);
            this.ShiftKaa.Text = "Shift+K";
            this.ShiftKaa.Click += new System.EventHandler(this.ShiftKaa_Click);
            this.ShiftKaa.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.K));
            this.ShiftKaa.Name = "ShiftKaa";
            // 
            // Insertaa
            // 
            this.Insertaa.Size = new System.Drawing.Size(120, 24);
            this.Insertaa.Text = "فاکتور جدید Insert";
            this.Insertaa.Click += new System.EventHandler(this.Insertaa_Click);
            this.Insertaa.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Insert));
            this.Insertaa.Name = "Insertaa";
            // 
            // Deleteaa
            // 
            this.Deleteaa.Size = new System.Drawing.Size(120, 24);
            this.Deleteaa.Text = "حذف ردیف Delete";
            this.Deleteaa.Click += new System.EventHandler(this.Deleteaa_Click);
            this.Deleteaa.ShortcutKeys = ((System.Windows.Forms.Keys)(System.Windows.Forms.Keys.Delete));
            this.Deleteaa.Name = "Deleteaa";
            // 
            // CntrlEnteraa
            // 
            this.CntrlEnteraa.Size = new System.Drawing.Size(120, 24);
            this.CntrlEnteraa.Text = "Ctrl+Enter";
            this.CntrlEnteraa.Click += new System.EventHandler(this.CntrlEnteraa_Click);
            this.CntrlEnteraa.Name = "CntrlEnteraa";
            // 
            // Escaa
            // 
            this.Escaa.Size = new System.Drawing.Size(120, 24);
            this.Escaa.Text = "Esc";
            this.Escaa.Click += new System.EventHandler(this.Escaa_Click);
            this.Escaa.Name = "Escaa";
            // 
            // Upaa
            // 
            this.Upaa.Size = new System.Drawing.Size(120, 24);
            this.Upaa.Text = "Up";
            this.Upaa.Click += new System.EventHandler(this.Upaa_Click);
            this.Upaa.Name = "Upaa";
            // 
            // Downaa
            // 
            this.Downaa.Size = new System.Drawing.Size(120, 24);
            this.Downaa.Text = "Down";
            this.Downaa.Click += new System.EventHandler(this.Downaa_Click);
            this.Downaa.Name = "Downaa";
            // 
            // Tabaa
            // 
            this.Tabaa.Size = new System.Drawing.Size(120, 24);
            this.Tabaa.Text = "Tab";
            this.Tabaa.Click += new System.EventHandler(this.Tabaa_Click);
            this.Tabaa.Name = "Tabaa";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(900, 8);
            this.label1.Size = new System.Drawing.Size(90, 28);
            this.label1.Text = "کد کالا :";
            this.label1.Name = "label1";
            // 
            // txtPCodeManual
            // 
            this.txtPCodeManual.Location = new System.Drawing.Point(640, 4);
            this.txtPCodeManual.Size = new System.Drawing.Size(255, 31);
            this.txtPCodeManual.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtPCodeManual.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPCodeManual_KeyDown);
            this.txtPCodeManual.TextChanged += new System.EventHandler(this.txtPCodeManual_TextChanged);
            this.txtPCodeManual.Name = "txtPCodeManual";
            this.txtPCodeManual.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(900, 48);
            this.label8.Size = new System.Drawing.Size(90, 28);
            this.label8.Text = "مشتری :";
            this.label8.Name = "label8";
            // 
            // txtCCode
            // 
            this.txtCCode.Location = new System.Drawing.Point(820, 45);
            this.txtCCode.Size = new System.Drawing.Size(75, 31);
            this.txtCCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCCode_KeyPress);
            this.txtCCode.TextChanged += new System.EventHandler(this.txtCCode_TextChanged);
            this.txtCCode.Name = "txtCCode";
            this.txtCCode.TabIndex = 2;
            // 
            // cmbCustomer
            // 
            this.cmbCustomer.Location = new System.Drawing.Point(560, 45);
            this.cmbCustomer.Size = new System.Drawing.Size(255, 32);
            this.cmbCustomer.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCustomer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCustomer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbCustomer_KeyDown);
            this.cmbCustomer.Name = "cmbCustomer";
            this.cmbCustomer.TabIndex = 3;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Location = new System.Drawing.Point(490, 48);
            this.lblCustomer.Size = new System.Drawing.Size(65, 28);
            this.lblCustomer.Text = "مانده :";
            this.lblCustomer.Name = "lblCustomer";
            // 
            // lblCustomerName
            // 
            this.lblCustomerName.Location = new System.Drawing.Point(330, 48);
            this.lblCustomerName.Size = new System.Drawing.Size(155, 28);
            this.lblCustomerName.Name = "lblCustomerName";
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(900, 84);
            this.lblName.Size = new System.Drawing.Size(90, 28);
            this.lblName.Text = "نام :";
            this.lblName.Name = "lblName";
            // 
            // txtMotafareghe
            // 
            this.txtMotafareghe.Location = new System.Drawing.Point(640, 82);
            this.txtMotafareghe.Size = new System.Drawing.Size(255, 31);
            this.txtMotafareghe.Name = "txtMotafareghe";
            this.txtMotafareghe.TabIndex = 4;
            // 
            // lblMobile
            // 
            this.lblMobile.Location = new System.Drawing.Point(560, 84);
            this.lblMobile.Size = new System.Drawing.Size(70, 28);
            this.lblMobile.Text = "تلفن :";
            this.lblMobile.Name = "lblMobile";
            // 
            // txtCustomerTel
            // 
            this.txtCustomerTel.Location = new System.Drawing.Point(405, 82);
            this.txtCustomerTel.Size = new System.Drawing.Size(150, 31);
            this.txtCustomerTel.TextChanged += new System.EventHandler(this.txtCustomerTel_TextChanged);
            this.txtCustomerTel.Name = "txtCustomerTel";
            this.txtCustomerTel.TabIndex = 5;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(900, 118);
            this.label11.Size = new System.Drawing.Size(90, 28);
            this.label11.Text = "توضیحات :";
            this.label11.Name = "label11";
            // 
            // txtDes
            // 
            this.txtDes.Location = new System.Drawing.Point(405, 115);
            this.txtDes.Size = new System.Drawing.Size(490, 31);
            this.txtDes.Name = "txtDes";
            this.txtDes.TabIndex = 6;
            // 
            // lblFacType
            // 
            this.lblFacType.Location = new System.Drawing.Point(10, 4);
            this.lblFacType.Size = new System.Drawing.Size(300, 35);
            this.lblFacType.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblFacType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFacType.Name = "lblFacType";
            // 
            // lblSchemeSellPrice
            // 
            this.lblSchemeSellPrice.Location = new System.Drawing.Point(320, 118);
            this.lblSchemeSellPrice.Size = new System.Drawing.Size(80, 28);
            this.lblSchemeSellPrice.Text = "طرح قیمت :";
            this.lblSchemeSellPrice.Name = "lblSchemeSellPrice";
            // 
            // ChSchemeSellPrice
            // 
            this.ChSchemeSellPrice.Location = new System.Drawing.Point(160, 115);
            this.ChSchemeSellPrice.Size = new System.Drawing.Size(155, 32);
            this.ChSchemeSellPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ChSchemeSellPrice.SelectedIndexChanged += new System.EventHandler(this.ChSchemeSellPrice_SelectedIndexChanged);
            this.ChSchemeSellPrice.Name = "ChSchemeSellPrice";
            this.ChSchemeSellPrice.TabIndex = 7;
            // 
            // lblTableNumber
            // 
            this.lblTableNumber.Location = new System.Drawing.Point(320, 84);
            this.lblTableNumber.Size = new System.Drawing.Size(80, 28);
            this.lblTableNumber.Text = "شماره میز :";
            this.lblTableNumber.Visible = false;
            this.lblTableNumber.Name = "lblTableNumber";
            // 
            // txtTableNumber
            // 
            this.txtTableNumber.Location = new System.Drawing.Point(240, 82);
            this.txtTableNumber.Size = new System.Drawing.Size(75, 31);
            this.txtTableNumber.Visible = false;
            this.txtTableNumber.TextChanged += new System.EventHandler(this.txtTableNumber_TextChanged);
            this.txtTableNumber.Name = "txtTableNumber";
            this.txtTableNumber.TabIndex = 8;
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(10, 80);
            this.panel3.Size = new System.Drawing.Size(225, 34);
            this.panel3.Visible = false;
            this.panel3.Controls.Add(this.rbtnBirunbar);
            this.panel3.Controls.Add(this.rbtnSalon);
            this.panel3.Name = "panel3";
            // 
            // rbtnBirunbar
            // 
            this.rbtnBirunbar.Location = new System.Drawing.Point(115, 3);
            this.rbtnBirunbar.Size = new System.Drawing.Size(105, 28);
            this.rbtnBirunbar.Text = "بیرون بر";
            this.rbtnBirunbar.Checked = true;
            this.rbtnBirunbar.CheckedChanged += new System.EventHandler(this.rbtnBirunbar_CheckedChanged);
            this.rbtnBirunbar.Name = "rbtnBirunbar";
            this.rbtnBirunbar.TabIndex = 9;
            // 
            // rbtnSalon
            // 
            this.rbtnSalon.Location = new System.Drawing.Point(5, 3);
            this.rbtnSalon.Size = new System.Drawing.Size(105, 28);
            this.rbtnSalon.Text = "سالن";
            this.rbtnSalon.Name = "rbtnSalon";
            this.rbtnSalon.TabIndex = 10;
            // 
            // Lbltarazoo
            // 
            this.Lbltarazoo.Location = new System.Drawing.Point(320, 4);
            this.Lbltarazoo.Size = new System.Drawing.Size(120, 28);
            this.Lbltarazoo.Name = "Lbltarazoo";
            // 
            // lblTWeight
            // 
            this.lblTWeight.Location = new System.Drawing.Point(250, 4);
            this.lblTWeight.Size = new System.Drawing.Size(60, 28);
            this.lblTWeight.Text = "وزن :";
            this.lblTWeight.Name = "lblTWeight";
            // 
            // lblWeight
            // 
            this.lblWeight.Location = new System.Drawing.Point(170, 40);
            this.lblWeight.Size = new System.Drawing.Size(75, 28);
            this.lblWeight.Name = "lblWeight";
            // 
            // LblTFi
            // 
            this.LblTFi.Location = new System.Drawing.Point(250, 40);
            this.LblTFi.Size = new System.Drawing.Size(60, 28);
            this.LblTFi.Text = "فی :";
            this.LblTFi.Name = "LblTFi";
            // 
            // LblFi
            // 
            this.LblFi.Location = new System.Drawing.Point(10, 40);
            this.LblFi.Size = new System.Drawing.Size(155, 28);
            this.LblFi.Name = "LblFi";
            // 
            // LblNotPartFound
            // 
            this.LblNotPartFound.Location = new System.Drawing.Point(320, 40);
            this.LblNotPartFound.Size = new System.Drawing.Size(230, 28);
            this.LblNotPartFound.Text = "کالا یافت نشد";
            this.LblNotPartFound.ForeColor = System.Drawing.Color.Red;
            this.LblNotPartFound.Visible = false;
            this.LblNotPartFound.Name = "LblNotPartFound";
            // 
            // lblOldAlgho
            // 
            this.lblOldAlgho.Location = new System.Drawing.Point(450, 4);
            this.lblOldAlgho.Size = new System.Drawing.Size(25, 28);
            this.lblOldAlgho.Name = "lblOldAlgho";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(560, 118);
            this.label10.Size = new System.Drawing.Size(90, 28);
            this.label10.Text = "شماره فاکتور :";
            this.label10.Name = "label10";
            // 
            // txtSaleCount
            // 
            this.txtSaleCount.Location = new System.Drawing.Point(480, 115);
            this.txtSaleCount.Size = new System.Drawing.Size(75, 31);
            this.txtSaleCount.ReadOnly = true;
            this.txtSaleCount.Name = "txtSaleCount";
            this.txtSaleCount.TabIndex = 11;
            // 
            // lblCasher
            // 
            this.lblCasher.Location = new System.Drawing.Point(10, 118);
            this.lblCasher.Size = new System.Drawing.Size(140, 28);
            this.lblCasher.Name = "lblCasher";
            // 
            // lblClock
            // 
            this.lblClock.Location = new System.Drawing.Point(160, 150);
            this.lblClock.Size = new System.Drawing.Size(70, 28);
            this.lblClock.Name = "lblClock";
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(240, 150);
            this.lblDate.Size = new System.Drawing.Size(90, 28);
            this.lblDate.Name = "lblDate";
            // 
            // PanelBon
            // 
            this.PanelBon.Location = new System.Drawing.Point(10, 150);
            this.PanelBon.Size = new System.Drawing.Size(140, 32);
            this.PanelBon.Visible = false;
            this.PanelBon.Controls.Add(this.LblBon);
            this.PanelBon.Controls.Add(this.BtnDelBon);
            this.PanelBon.Name = "PanelBon";
            // 
            // LblBon
            // 
            this.LblBon.Location = new System.Drawing.Point(35, 2);
            this.LblBon.Size = new System.Drawing.Size(100, 28);
            this.LblBon.Name = "LblBon";
            // 
            // BtnDelBon
            // 
            this.BtnDelBon.Location = new System.Drawing.Point(2, 2);
            this.BtnDelBon.Size = new System.Drawing.Size(28, 28);
            this.BtnDelBon.Text = "x";
            this.BtnDelBon.Click += new System.EventHandler(this.BtnDelBon_Click);
            this.BtnDelBon.Name = "BtnDelBon";
            this.BtnDelBon.TabIndex = 12;
            // 
            // PanelOffCard
            // 
            this.PanelOffCard.Location = new System.Drawing.Point(160, 150);
            this.PanelOffCard.Size = new System.Drawing.Size(140, 32);
            this.PanelOffCard.Visible = false;
            this.PanelOffCard.Controls.Add(this.LblOffCard);
            this.PanelOffCard.Controls.Add(this.BtnDelOffCard);
            this.PanelOffCard.Name = "PanelOffCard";
            // 
            // LblOffCard
            // 
            this.LblOffCard.Location = new System.Drawing.Point(35, 2);
            this.LblOffCard.Size = new System.Drawing.Size(100, 28);
            this.LblOffCard.Name = "LblOffCard";
            // 
            // BtnDelOffCard
            // 
            this.BtnDelOffCard.Location = new System.Drawing.Point(2, 2);
            this.BtnDelOffCard.Size = new System.Drawing.Size(28, 28);
            this.BtnDelOffCard.Text = "x";
            this.BtnDelOffCard.Click += new System.EventHandler(this.BtnDelOffCard_Click);
            this.BtnDelOffCard.Name = "BtnDelOffCard";
            this.BtnDelOffCard.TabIndex = 13;
            // 
            // UcComment
            // 
            this.UcComment.Location = new System.Drawing.Point(640, 150);
            this.UcComment.Size = new System.Drawing.Size(350, 32);
            this.UcComment.Visible = false;
            this.UcComment.Name = "UcComment";
            this.UcComment.TabIndex = 14;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(900, 6);
            this.label20.Size = new System.Drawing.Size(90, 28);
            this.label20.Text = "جمع :";
            this.label20.Name = "label20";
            // 
            // txtSum
            // 
            this.txtSum.Location = new System.Drawing.Point(740, 4);
            this.txtSum.Size = new System.Drawing.Size(155, 31);
            this.txtSum.ReadOnly = true;
            this.txtSum.Name = "txtSum";
            this.txtSum.TabIndex = 15;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(900, 40);
            this.label7.Size = new System.Drawing.Size(90, 28);
            this.label7.Text = "تخفیف :";
            this.label7.Name = "label7";
            // 
            // txtTakhfifSum
            // 
            this.txtTakhfifSum.Location = new System.Drawing.Point(740, 38);
            this.txtTakhfifSum.Size = new System.Drawing.Size(155, 31);
            this.txtTakhfifSum.ReadOnly = true;
            this.txtTakhfifSum.Name = "txtTakhfifSum";
            this.txtTakhfifSum.TabIndex = 16;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(900, 74);
            this.label6.Size = new System.Drawing.Size(90, 28);
            this.label6.Text = "قابل پرداخت :";
            this.label6.Name = "label6";
            // 
            // txtSumKoli
            // 
            this.txtSumKoli.Location = new System.Drawing.Point(680, 70);
            this.txtSumKoli.Size = new System.Drawing.Size(215, 31);
            this.txtSumKoli.ReadOnly = true;
            this.txtSumKoli.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtSumKoli.Name = "txtSumKoli";
            this.txtSumKoli.TabIndex = 17;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(640, 74);
            this.label5.Size = new System.Drawing.Size(40, 28);
            this.label5.Text = "ریال";
            this.label5.Name = "label5";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(900, 110);
            this.label4.Size = new System.Drawing.Size(90, 28);
            this.label4.Text = "تعداد اقلام :";
            this.label4.Name = "label4";
            // 
            // txtMaxParts
            // 
            this.txtMaxParts.Location = new System.Drawing.Point(820, 108);
            this.txtMaxParts.Size = new System.Drawing.Size(75, 31);
            this.txtMaxParts.ReadOnly = true;
            this.txtMaxParts.Name = "txtMaxParts";
            this.txtMaxParts.TabIndex = 18;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(740, 110);
            this.label17.Size = new System.Drawing.Size(75, 28);
            this.label17.Name = "label17";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Location = new System.Drawing.Point(10, 4);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(620, 140);
            this.flowLayoutPanel1.Controls.Add(this.btnNaghd);
            this.flowLayoutPanel1.Controls.Add(this.btnCart);
            this.flowLayoutPanel1.Controls.Add(this.btnNaghdCart);
            this.flowLayoutPanel1.Controls.Add(this.btnNesie);
            this.flowLayoutPanel1.Controls.Add(this.btnSave);
            this.flowLayoutPanel1.Controls.Add(this.BtnSendByPeik);
            this.flowLayoutPanel1.Controls.Add(this.btnNewFactor);
            this.flowLayoutPanel1.Controls.Add(this.btnRecoverFactor);
            this.flowLayoutPanel1.Controls.Add(this.btnLastFactor);
            this.flowLayoutPanel1.Controls.Add(this.btnListFac);
            this.flowLayoutPanel1.Controls.Add(this.btnCasher);
            this.flowLayoutPanel1.Controls.Add(this.btnNewPart);
            this.flowLayoutPanel1.Controls.Add(this.BtnUpFactor);
            this.flowLayoutPanel1.Controls.Add(this.BtnDownFactor);
            this.flowLayoutPanel1.Controls.Add(this.BtnRefresh);
            this.flowLayoutPanel1.Controls.Add(this.btnReturn);
            this.flowLayoutPanel1.Controls.Add(this.myButton11);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.TabIndex = 19;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Location = new System.Drawing.Point(1000, 4);
            this.flowLayoutPanel2.Size = new System.Drawing.Size(0, 0);
            this.flowLayoutPanel2.Visible = false;
            this.flowLayoutPanel2.Controls.Add(this.btnNum1);
            this.flowLayoutPanel2.Controls.Add(this.myButton3);
            this.flowLayoutPanel2.Controls.Add(this.myButton4);
            this.flowLayoutPanel2.Controls.Add(this.myButton5);
            this.flowLayoutPanel2.Controls.Add(this.myButton6);
            this.flowLayoutPanel2.Controls.Add(this.myButton7);
            this.flowLayoutPanel2.Controls.Add(this.myButton8);
            this.flowLayoutPanel2.Controls.Add(this.myButton9);
            this.flowLayoutPanel2.Controls.Add(this.myButton10);
            this.flowLayoutPanel2.Controls.Add(this.btnEnter);
            this.flowLayoutPanel2.Controls.Add(this.BtnPinPNum);
            this.flowLayoutPanel2.Controls.Add(this.BtnPinPNumIn);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.TabIndex = 20;
            // 
            // btnNaghd
            // 
            this.btnNaghd.Size = new System.Drawing.Size(100, 45);
            this.btnNaghd.Text = "نقد";
            this.btnNaghd.Click += new System.EventHandler(this.btnNaghd_Click);
            this.btnNaghd.Name = "btnNaghd";
            this.btnNaghd.TabIndex = 21;
            // 
            // btnCart
            // 
            this.btnCart.Size = new System.Drawing.Size(100, 45);
            this.btnCart.Text = "کارتخوان";
            this.btnCart.Click += new System.EventHandler(this.btnCart_Click);
            this.btnCart.Name = "btnCart";
            this.btnCart.TabIndex = 22;
            // 
            // btnNaghdCart
            // 
            this.btnNaghdCart.Size = new System.Drawing.Size(100, 45);
            this.btnNaghdCart.Text = "نقد و کارت";
            this.btnNaghdCart.Click += new System.EventHandler(this.btnNaghdCart_Click);
            this.btnNaghdCart.Name = "btnNaghdCart";
            this.btnNaghdCart.TabIndex = 23;
            // 
            // btnNesie
            // 
            this.btnNesie.Size = new System.Drawing.Size(100, 45);
            this.btnNesie.Text = "نسیه";
            this.btnNesie.Click += new System.EventHandler(this.btnNesie_Click);
            this.btnNesie.Name = "btnNesie";
            this.btnNesie.TabIndex = 24;
            // 
            // btnSave
            // 
            this.btnSave.Size = new System.Drawing.Size(100, 45);
            this.btnSave.Text = "پیشرفته";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 25;
            // 
            // BtnSendByPeik
            // 
            this.BtnSendByPeik.Size = new System.Drawing.Size(100, 45);
            this.BtnSendByPeik.Text = "ارسال با پیک";
            this.BtnSendByPeik.Click += new System.EventHandler(this.BtnSendByPeik_Click);
            this.BtnSendByPeik.Visible = false;
            this.BtnSendByPeik.Name = "BtnSendByPeik";
            this.BtnSendByPeik.TabIndex = 26;
            // 
            // btnNewFactor
            // 
            this.btnNewFactor.Size = new System.Drawing.Size(100, 45);
            this.btnNewFactor.Text = "فاکتور جدید";
            this.btnNewFactor.Click += new System.EventHandler(this.btnNewFactor_Click);
            this.btnNewFactor.Name = "btnNewFactor";
            this.btnNewFactor.TabIndex = 27;
            // 
            // btnRecoverFactor
            // 
            this.btnRecoverFactor.Size = new System.Drawing.Size(100, 45);
            this.btnRecoverFactor.Text = "بازیابی";
            this.btnRecoverFactor.Click += new System.EventHandler(this.btnRecoverFactor_Click);
            this.btnRecoverFactor.Name = "btnRecoverFactor";
            this.btnRecoverFactor.TabIndex = 28;
            // 
            // btnLastFactor
            // 
            this.btnLastFactor.Size = new System.Drawing.Size(100, 45);
            this.btnLastFactor.Text = "آخرین فاکتور ترازو";
            this.btnLastFactor.Click += new System.EventHandler(this.btnLastFactor_Click);
            this.btnLastFactor.Visible = false;
            this.btnLastFactor.Name = "btnLastFactor";
            this.btnLastFactor.TabIndex = 29;
            // 
            // btnListFac
            // 
            this.btnListFac.Size = new System.Drawing.Size(100, 45);
            this.btnListFac.Text = "فاکتورها";
            this.btnListFac.Click += new System.EventHandler(this.btnListFac_Click);
            this.btnListFac.Name = "btnListFac";
            this.btnListFac.TabIndex = 30;
            // 
            // btnCasher
            // 
            this.btnCasher.Size = new System.Drawing.Size(100, 45);
            this.btnCasher.Text = "صندوق";
            this.btnCasher.Click += new System.EventHandler(this.btnCasher_Click);
            this.btnCasher.Name = "btnCasher";
            this.btnCasher.TabIndex = 31;
            // 
            // btnNewPart
            // 
            this.btnNewPart.Size = new System.Drawing.Size(100, 45);
            this.btnNewPart.Text = "کالای جدید";
            this.btnNewPart.Click += new System.EventHandler(this.btnNewPart_Click);
            this.btnNewPart.Visible = false;
            this.btnNewPart.Name = "btnNewPart";
            this.btnNewPart.TabIndex = 32;
            // 
            // BtnUpFactor
            // 
            this.BtnUpFactor.Size = new System.Drawing.Size(100, 45);
            this.BtnUpFactor.Text = "فاکتور قبلی";
            this.BtnUpFactor.Click += new System.EventHandler(this.BtnUpFactor_Click);
            this.BtnUpFactor.Name = "BtnUpFactor";
            this.BtnUpFactor.TabIndex = 33;
            // 
            // BtnDownFactor
            // 
            this.BtnDownFactor.Size = new System.Drawing.Size(100, 45);
            this.BtnDownFactor.Text = "فاکتور بعدی";
            this.BtnDownFactor.Click += new System.EventHandler(this.BtnDownFactor_Click);
            this.BtnDownFactor.Name = "BtnDownFactor";
            this.BtnDownFactor.TabIndex = 34;
            // 
            // BtnRefresh
            // 
            this.BtnRefresh.Size = new System.Drawing.Size(100, 45);
            this.BtnRefresh.Text = "بازخوانی";
            this.BtnRefresh.Click += new System.EventHandler(this.BtnRefresh_Click);
            this.BtnRefresh.Name = "BtnRefresh";
            this.BtnRefresh.TabIndex = 35;
            // 
            // btnReturn
            // 
            this.btnReturn.Size = new System.Drawing.Size(100, 45);
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.TabIndex = 36;
            // 
            // myButton11
            // 
            this.myButton11.Size = new System.Drawing.Size(100, 45);
            this.myButton11.Text = "";
            this.myButton11.Visible = false;
            this.myButton11.Name = "myButton11";
            this.myButton11.TabIndex = 37;
            // 
            // btnNum1
            // 
            this.btnNum1.Size = new System.Drawing.Size(45, 45);
            this.btnNum1.Text = "1";
            this.btnNum1.Click += new System.EventHandler(this.btnNum1_Click);
            this.btnNum1.Name = "btnNum1";
            this.btnNum1.TabIndex = 38;
            // 
            // myButton3
            // 
            this.myButton3.Size = new System.Drawing.Size(45, 45);
            this.myButton3.Text = "2";
            this.myButton3.Click += new System.EventHandler(this.btnNum1_Click);
            this.myButton3.Name = "myButton3";
            this.myButton3.TabIndex = 39;
            // 
            // myButton4
            // 
            this.myButton4.Size = new System.Drawing.Size(45, 45);
            this.myButton4.Text = "3";
            this.myButton4.Click += new System.EventHandler(this.btnNum1_Click);
            this.myButton4.Name = "myButton4";
            this.myButton4.TabIndex = 40;
            // 
            // myButton5
            // 
            this.myButton5.Size = new System.Drawing.Size(45, 45);
            this.myButton5.Text = "4";
            this.myButton5.Click += new System.EventHandler(this.btnNum1_Click);
            this.myButton5.Name = "myButton5";
            this.myButton5.TabIndex = 41;
            // 
            // myButton6
            // 
            this.myButton6.Size = new System.Drawing.Size(45, 45);
            this.myButton6.Text = "5";
            this.myButton6.Click += new System.EventHandler(this.btnNum1_Click);
            this.myButton6.Name = "myButton6";
            this.myButton6.TabIndex = 42;
            // 
            // myButton7
            // 
            this.myButton7.Size = new System.Drawing.Size(45, 45);
            this.myButton7.Text = "6";
            this.myButton7.Click += new System.EventHandler(this.btnNum1_Click);
            this.myButton7.Name = "myButton7";
            this.myButton7.TabIndex = 43;
            // 
            // myButton8
            // 
            this.myButton8.Size = new System.Drawing.Size(45, 45);
            this.myButton8.Text = "7";
            this.myButton8.Click += new System.EventHandler(this.btnNum1_Click);
            this.myButton8.Name = "myButton8";
            this.myButton8.TabIndex = 44;
            // 
            // myButton9
            // 
            this.myButton9.Size = new System.Drawing.Size(45, 45);
            this.myButton9.Text = "8";
            this.myButton9.Click += new System.EventHandler(this.btnNum1_Click);
            this.myButton9.Name = "myButton9";
            this.myButton9.TabIndex = 45;
            // 
            // myButton10
            // 
            this.myButton10.Size = new System.Drawing.Size(45, 45);
            this.myButton10.Text = "9";
            this.myButton10.Click += new System.EventHandler(this.btnNum1_Click);
            this.myButton10.Name = "myButton10";
            this.myButton10.TabIndex = 46;
            // 
            // btnEnter
            // 
            this.btnEnter.Size = new System.Drawing.Size(95, 45);
            this.btnEnter.Text = "Enter";
            this.btnEnter.Click += new System.EventHandler(this.btnEnter_Click);
            this.btnEnter.Name = "btnEnter";
            this.btnEnter.TabIndex = 47;
            // 
            // BtnPinPNum
            // 
            this.BtnPinPNum.Size = new System.Drawing.Size(45, 45);
            this.BtnPinPNum.Text = "+";
            this.BtnPinPNum.Click += new System.EventHandler(this.BtnPinPNum_Click);
            this.BtnPinPNum.Name = "BtnPinPNum";
            this.BtnPinPNum.TabIndex = 48;
            // 
            // BtnPinPNumIn
            // 
            this.BtnPinPNumIn.Size = new System.Drawing.Size(45, 45);
            this.BtnPinPNumIn.Text = "-";
            this.BtnPinPNumIn.Click += new System.EventHandler(this.BtnPinPNumIn_Click);
            this.BtnPinPNumIn.Name = "BtnPinPNumIn";
            this.BtnPinPNumIn.TabIndex = 49;
            // 
            // Slider
            // 
            this.Slider.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Slider.PartSelected += new System.Windows.Forms.SliderPanel.SelectedPartdl(this.Slider_PartSelected);
            this.Slider.Name = "Slider";
            this.Slider.TabIndex = 50;
            // 
            // BtnSlider
            // 
            this.BtnSlider.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BtnSlider.Size = new System.Drawing.Size(100, 35);
            this.BtnSlider.Text = "گروه ها";
            this.BtnSlider.Click += new System.EventHandler(this.BtnSlider_Click);
            this.BtnSlider.Name = "BtnSlider";
            this.BtnSlider.TabIndex = 51;
            // 
            // Row
            // 
            this.Row.HeaderText = "ردیف";
            this.Row.DataPropertyName = "Row";
            this.Row.ReadOnly = true;
            this.Row.Name = "Row";
            // 
            // IsDecimal
            // 
            this.IsDecimal.HeaderText = "IsDecimal";
            this.IsDecimal.DataPropertyName = "IsDecimal";
            this.IsDecimal.Visible = false;
            this.IsDecimal.ReadOnly = true;
            this.IsDecimal.Name = "IsDecimal";
            // 
            // PCode
            // 
            this.PCode.HeaderText = "PCode";
            this.PCode.DataPropertyName = "PCode";
            this.PCode.Visible = false;
            this.PCode.ReadOnly = true;
            this.PCode.Name = "PCode";
            // 
            // EnteredCode
            // 
            this.EnteredCode.HeaderText = "کد وارد شده";
            this.EnteredCode.DataPropertyName = "EnteredCode";
            this.EnteredCode.Visible = false;
            this.EnteredCode.ReadOnly = true;
            this.EnteredCode.Name = "EnteredCode";
            // 
            // PCodeManual
            // 
            this.PCodeManual.HeaderText = "کد کالا";
            this.PCodeManual.DataPropertyName = "PCodeManual";
            this.PCodeManual.ReadOnly = true;
            this.PCodeManual.Name = "PCodeManual";
            // 
            // PName
            // 
            this.PName.HeaderText = "نام کالا";
            this.PName.DataPropertyName = "PName";
            this.PName.ReadOnly = true;
            this.PName.Name = "PName";
            // 
            // Count
            // 
            this.Count.HeaderText = "تعداد";
            this.Count.DataPropertyName = "Count";
            this.Count.Name = "Count";
            // 
            // Unit
            // 
            this.Unit.HeaderText = "واحد";
            this.Unit.DataPropertyName = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Name = "Unit";
            // 
            // PUnitCode
            // 
            this.PUnitCode.HeaderText = "PUnitCode";
            this.PUnitCode.DataPropertyName = "PUnitCode";
            this.PUnitCode.Visible = false;
            this.PUnitCode.ReadOnly = true;
            this.PUnitCode.Name = "PUnitCode";
            // 
            // PUnitCode1
            // 
            this.PUnitCode1.HeaderText = "PUnitCode1";
            this.PUnitCode1.DataPropertyName = "PUnitCode1";
            this.PUnitCode1.Visible = false;
            this.PUnitCode1.ReadOnly = true;
            this.PUnitCode1.Name = "PUnitCode1";
            // 
            // PUnitCode2
            // 
            this.PUnitCode2.HeaderText = "PUnitCode2";
            this.PUnitCode2.DataPropertyName = "PUnitCode2";
            this.PUnitCode2.Visible = false;
            this.PUnitCode2.ReadOnly = true;
            this.PUnitCode2.Name = "PUnitCode2";
            // 
            // Zarib
            // 
            this.Zarib.HeaderText = "ضریب";
            this.Zarib.DataPropertyName = "Zarib";
            this.Zarib.Visible = false;
            this.Zarib.ReadOnly = true;
            this.Zarib.Name = "Zarib";
            // 
            // Exist
            // 
            this.Exist.HeaderText = "موجودی";
            this.Exist.DataPropertyName = "Exist";
            this.Exist.ReadOnly = true;
            this.Exist.Name = "Exist";
            // 
            // UnitPrice
            // 
            this.UnitPrice.HeaderText = "فی";
            this.UnitPrice.DataPropertyName = "UnitPrice";
            this.UnitPrice.Name = "UnitPrice";
            // 
            // CustomerPrice
            // 
            this.CustomerPrice.HeaderText = "قیمت مصرف کننده";
            this.CustomerPrice.DataPropertyName = "CustomerPrice";
            this.CustomerPrice.ReadOnly = true;
            this.CustomerPrice.Name = "CustomerPrice";
            // 
            // SellPrice
            // 
            this.SellPrice.HeaderText = "قیمت فروش";
            this.SellPrice.DataPropertyName = "SellPrice";
            this.SellPrice.Visible = false;
            this.SellPrice.ReadOnly = true;
            this.SellPrice.Name = "SellPrice";
            // 
            // Sum
            // 
            this.Sum.HeaderText = "جمع";
            this.Sum.DataPropertyName = "Sum";
            this.Sum.ReadOnly = true;
            this.Sum.Name = "Sum";
            // 
            // RemoveRow
            // 
            this.RemoveRow.HeaderText = "حذف";
            this.RemoveRow.ReadOnly = true;
            this.RemoveRow.Name = "RemoveRow";
            // 
            // AnbarCode
            // 
            this.AnbarCode.HeaderText = "AnbarCode";
            this.AnbarCode.DataPropertyName = "AnbarCode";
            this.AnbarCode.Visible = false;
            this.AnbarCode.ReadOnly = true;
            this.AnbarCode.Name = "AnbarCode";
            // 
            // Description
            // 
            this.Description.HeaderText = "توضیحات";
            this.Description.DataPropertyName = "Description";
            this.Description.Name = "Description";
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.DataPropertyName = "Column1";
            this.Column1.Visible = false;
            this.Column1.ReadOnly = true;
            this.Column1.Name = "Column1";
            // 
            // gridFactor
            // 
            this.gridFactor.AllowUserToAddRows = false;
            this.gridFactor.AllowUserToDeleteRows = false;
            this.gridFactor.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridFactor.BackgroundColor = System.Drawing.Color.White;
            this.gridFactor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridFactor.ReadOnly = false;
            this.gridFactor.RowHeadersVisible = false;
            this.gridFactor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridFactor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFactor.AutoGenerateColumns = false;
            this.gridFactor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Row,
            this.IsDecimal,
            this.PCode,
            this.EnteredCode,
            this.PCodeManual,
            this.PName,
            this.Count,
            this.Unit,
            this.PUnitCode,
            this.PUnitCode1,
            this.PUnitCode2,
            this.Zarib,
            this.Exist,
            this.UnitPrice,
            this.CustomerPrice,
            this.SellPrice,
            this.Sum,
            this.RemoveRow,
            this.AnbarCode,
            this.Description,
            this.Column1});
            this.gridFactor.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridFactor_CellClick);
            this.gridFactor.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridFactor_CellValueChanged);
            this.gridFactor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridFactor_KeyDown_1);
            this.gridFactor.MouseClick += new System.Windows.Forms.MouseEventHandler(this.gridFactor_MouseClick);
            this.gridFactor.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.gridFactor_RowsAdded);
            this.gridFactor.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.gridFactor_RowsRemoved_1);
            this.gridFactor.SelectionChanged += new System.EventHandler(this.gridFactor_SelectionChanged);
            this.gridFactor.Name = "gridFactor";
            this.gridFactor.TabIndex = 52;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Panel1Collapsed = true;
            this.splitContainer1.Panel1.Controls.Add(this.Slider);
            this.splitContainer1.Panel1.Controls.Add(this.BtnSlider);
            this.splitContainer1.Panel2.Controls.Add(this.gridFactor);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.TabIndex = 53;
            // 
            // FrmSellFactor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.menu);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menu;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Name = "FrmSellFactor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فروش";
            this.Load += new System.EventHandler(this.FrmFactor_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSellFactor_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSellFactor_FormClosed);
            this.Resize += new System.EventHandler(this.FrmSellFactor_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.gridFactor)).EndInit();
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.PanelBon.ResumeLayout(false);
            this.PanelBon.PerformLayout();
            this.PanelOffCard.ResumeLayout(false);
            this.PanelOffCard.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
