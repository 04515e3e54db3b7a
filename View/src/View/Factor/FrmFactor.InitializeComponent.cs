/*
 * Creates the form's controls, docks them into a two-pane split container, then continues setup in
 * two further methods.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Properties = jalneTix.Properties;
using jalneTix.View.Factor;


namespace View.Factor
{
	public partial class FrmFactor : Form
	{
		/// <summary>
		/// Every control is created before any is configured, because parents add children whose
		/// properties are set later.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.plService = new System.Windows.Forms.Panel();
			this.label30 = new System.Windows.Forms.Label();
			this.cmbService = new System.Windows.Forms.ComboBox();
			this.pnlVisitor = new System.Windows.Forms.Panel();
			this.LblSumBazaryab = new System.Windows.Forms.Label();
			this.cmbVisitor = new System.Windows.Forms.ComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.ucStringPrice = new UCStringPrice();
			this.pnlAnbar = new System.Windows.Forms.Panel();
			this.label29 = new System.Windows.Forms.Label();
			this.cmbAnbar = new System.Windows.Forms.ComboBox();
			this.pnlFacKharid = new System.Windows.Forms.Panel();
			this.txtFacKharidCode = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.btnBargashtazf = new System.Windows.Forms.MyButton();
			this.lblAlarmEshantion = new System.Windows.Forms.Label();
			this.lblwarningcheque1 = new System.Windows.Forms.Label();
			this.lblwarningcheque = new System.Windows.Forms.Label();
			this.ChSchemeSellPrice = new System.Windows.Forms.ComboBox();
			this.lblSchemeSellPrice = new System.Windows.Forms.Label();
			this.myButton1 = new System.Windows.Forms.MyButton();
			this.txtTableNumber = new System.Windows.Forms.TextBox();
			this.lbltablenumber = new System.Windows.Forms.Label();
			this.panel3 = new System.Windows.Forms.Panel();
			this.rbtnBirunbar = new System.Windows.Forms.RadioButton();
			this.LblBazaryab = new System.Windows.Forms.Label();
			this.rbtnSalon = new System.Windows.Forms.RadioButton();
			this.LblClock = new System.Windows.Forms.Label();
			this.LblTime = new System.Windows.Forms.Label();
			this.btnAccept = new System.Windows.Forms.MyButton();
			this.lblCasherL = new System.Windows.Forms.Label();
			this.lblCasher = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.btnPrint = new System.Windows.Forms.MyButton();
			this.label23 = new System.Windows.Forms.Label();
			this.lblSCode = new System.Windows.Forms.Label();
			this.txtCCode = new System.Windows.Forms.TextBox();
			this.pnlRanande = new System.Windows.Forms.Panel();
			this.cmbRanande = new System.Windows.Forms.ComboBox();
			this.label16 = new System.Windows.Forms.Label();
			this.pnlTahvildar = new System.Windows.Forms.Panel();
			this.cmbTahvildar = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.btnReturn = new System.Windows.Forms.MyButton();
			this.txtDate = new System.Windows.Forms.MyMaskedTextBox();
			this.btnSabeghe = new System.Windows.Forms.MyButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblAlarmDontKharidCustomer = new System.Windows.Forms.Label();
			this.PanelUpLeft = new System.Windows.Forms.FlowLayoutPanel();
			this.btnRecoverFactor = new System.Windows.Forms.MyButton();
			this.btnNewFactor = new System.Windows.Forms.MyButton();
			this.BtnHavePeik = new System.Windows.Forms.MyButton();
			this.btnUnSave = new System.Windows.Forms.MyButton();
			this.btnSetting = new System.Windows.Forms.MyButton();
			this.chMarked = new System.Windows.Forms.CheckBox();
			this.btnOfficial = new System.Windows.Forms.MyButton();
			this.lblWeight = new System.Windows.Forms.Label();
			this.lblFacType = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.cmbFacType = new System.Windows.Forms.ComboBox();
			this.txtCode = new System.Windows.Forms.TextBox();
			this.btnAddCustomer = new System.Windows.Forms.MyButton();
			this.cmbCustomer = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lblCustomerName = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.PlInfo = new System.Windows.Forms.Panel();
			this.lblBedBes2 = new System.Windows.Forms.Label();
			this.lblBedBes = new System.Windows.Forms.Label();
			this.lblAddress = new System.Windows.Forms.Label();
			this.lblTel = new System.Windows.Forms.Label();
			this.lblWarningBargashti = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.PlMotafareghe = new System.Windows.Forms.Panel();
			this.txtCustomerTel = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.txtMotafareghe = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.txtSumParKol = new System.Windows.Forms.TextBox();
			this.txtSumTakhfifKol = new System.Windows.Forms.TextBox();
			this.lblSumDarsad = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lblLastBuyPriceHamGroup = new System.Windows.Forms.Label();
			this.lblLastUnitPriceKharid = new System.Windows.Forms.Label();
			this.lblLastPriceCustomer = new System.Windows.Forms.Label();
			this.lblDefaultCodePriceString = new System.Windows.Forms.Label();
			this.lblLastBuyLNameFName = new System.Windows.Forms.Label();
			this.txtMaxParts = new System.Windows.Forms.Label();
			this.lblPurePrice = new System.Windows.Forms.Label();
			this.LblBuyDate = new System.Windows.Forms.Label();
			this.lblLastPrice = new System.Windows.Forms.Label();
			this.lblPrice = new System.Windows.Forms.Label();
			this.lblGPart = new System.Windows.Forms.Label();
			this.lblPartCount = new System.Windows.Forms.Label();
			this.BtnSendByPeik = new System.Windows.Forms.MyButton();
			this.label28 = new System.Windows.Forms.Label();
			this.BtnSlider = new System.Windows.Forms.MyButton();
			this.Slider = new System.Windows.Forms.SliderPanel();
			this.lblPlusKeraye = new System.Windows.Forms.Label();
			this.txtKeraye = new System.Windows.Forms.TextBox();
			this.lbKeraye = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.lblPricies = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.btnNesie = new System.Windows.Forms.MyButton();
			this.pnlBtns = new System.Windows.Forms.Panel();
			this.btnMasraf = new System.Windows.Forms.Button();
			this.btnTolid = new System.Windows.Forms.Button();
			this.btnPreKharid = new System.Windows.Forms.Button();
			this.btnKharidKhadamati = new System.Windows.Forms.Button();
			this.btnForoshKhadamati = new System.Windows.Forms.Button();
			this.btnPreFac = new System.Windows.Forms.Button();
			this.btnZayeat = new System.Windows.Forms.Button();
			this.btnForosh = new System.Windows.Forms.Button();
			this.btnKharid = new System.Windows.Forms.Button();
			this.btnBarKharid = new System.Windows.Forms.Button();
			this.btnBarForosh = new System.Windows.Forms.Button();
			this.btnCart = new System.Windows.Forms.MyButton();
			this.label18 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.txtSum = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtTakhfifSum = new System.Windows.Forms.TextBox();
			this.btnNaghd = new System.Windows.Forms.MyButton();
			this.label6 = new System.Windows.Forms.Label();
			this.txtAvarezSum = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtMaliatSum = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtSumKoli = new System.Windows.Forms.TextBox();
			this.btnSave = new System.Windows.Forms.MyButton();
			this.label5 = new System.Windows.Forms.Label();
			this.gridFactor = new System.Windows.Forms.DataGridView();
			this.Row = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PMakerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AvgBuyPriceFactor = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GPart = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GSPart = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PCodeManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.FirstBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AnbarName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AnbarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CountPunit = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Metrazh = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UnitNameTemp = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Kol = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PUnitCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PUnitCode1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.PUnitCode2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Zarib = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Zarib1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OrderDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Zarib2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.OrderStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
			this.RowUp = new System.Windows.Forms.DataGridViewImageColumn();
			this.RowDown = new System.Windows.Forms.DataGridViewImageColumn();
			this.RemoveRow = new System.Windows.Forms.DataGridViewImageColumn();
			this.DarsadBazaryab = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlRecentFactors = new System.Windows.Forms.Panel();
			this.gridRecentFactors = new System.Windows.Forms.DataGridView();
			this.FacMaliCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.FacMaliCodeManual = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CreationDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.FMTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.label12 = new System.Windows.Forms.Label();
			this.panel4 = new System.Windows.Forms.Panel();
			this.txtDes = new System.Windows.Forms.TextBox();
			this.label15 = new System.Windows.Forms.Label();
			this.lblSoudFactor = new System.Windows.Forms.Label();
			this.lblFinalPrice = new System.Windows.Forms.Label();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
			this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
			this.dataGridViewImageColumn3 = new System.Windows.Forms.DataGridViewImageColumn();

			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.plService.SuspendLayout();
			this.pnlVisitor.SuspendLayout();
			this.pnlAnbar.SuspendLayout();
			this.pnlFacKharid.SuspendLayout();
			this.panel3.SuspendLayout();
			this.pnlRanande.SuspendLayout();
			this.pnlTahvildar.SuspendLayout();
			this.panel1.SuspendLayout();
			this.PanelUpLeft.SuspendLayout();
			this.PlInfo.SuspendLayout();
			this.PlMotafareghe.SuspendLayout();
			this.panel2.SuspendLayout();
			this.pnlBtns.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridFactor)).BeginInit();
			this.pnlRecentFactors.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridRecentFactors)).BeginInit();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
			this.splitContainer1.IsSplitterFixed = true;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.BackColor = System.Drawing.Color.AliceBlue;
			this.splitContainer1.Panel1.Controls.Add(this.plService);
			this.splitContainer1.Panel1.Controls.Add(this.pnlVisitor);
			this.splitContainer1.Panel1.Controls.Add(this.pnlAnbar);
			this.splitContainer1.Panel1.Controls.Add(this.pnlFacKharid);
			this.splitContainer1.Panel1.Controls.Add(this.btnBargashtazf);
			this.splitContainer1.Panel1.Controls.Add(this.lblAlarmEshantion);
			this.splitContainer1.Panel1.Controls.Add(this.lblwarningcheque1);
			this.splitContainer1.Panel1.Controls.Add(this.lblwarningcheque);
			this.splitContainer1.Panel1.Controls.Add(this.ChSchemeSellPrice);
			this.splitContainer1.Panel1.Controls.Add(this.lblSchemeSellPrice);
			this.splitContainer1.Panel1.Controls.Add(this.myButton1);
			this.splitContainer1.Panel1.Controls.Add(this.txtTableNumber);
			this.splitContainer1.Panel1.Controls.Add(this.lbltablenumber);
			this.splitContainer1.Panel1.Controls.Add(this.panel3);
			this.splitContainer1.Panel1.Controls.Add(this.LblClock);
			this.splitContainer1.Panel1.Controls.Add(this.LblTime);
			this.splitContainer1.Panel1.Controls.Add(this.btnAccept);
			this.splitContainer1.Panel1.Controls.Add(this.lblCasherL);
			this.splitContainer1.Panel1.Controls.Add(this.lblCasher);
			this.splitContainer1.Panel1.Controls.Add(this.label24);
			this.splitContainer1.Panel1.Controls.Add(this.btnPrint);
			this.splitContainer1.Panel1.Controls.Add(this.label23);
			this.splitContainer1.Panel1.Controls.Add(this.lblSCode);
			this.splitContainer1.Panel1.Controls.Add(this.txtCCode);
			this.splitContainer1.Panel1.Controls.Add(this.pnlRanande);
			this.splitContainer1.Panel1.Controls.Add(this.pnlTahvildar);
			this.splitContainer1.Panel1.Controls.Add(this.btnReturn);
			this.splitContainer1.Panel1.Controls.Add(this.txtDate);
			this.splitContainer1.Panel1.Controls.Add(this.btnSabeghe);
			this.splitContainer1.Panel1.Controls.Add(this.panel1);
			this.splitContainer1.Panel1.Controls.Add(this.cmbFacType);
			this.splitContainer1.Panel1.Controls.Add(this.txtCode);
			this.splitContainer1.Panel1.Controls.Add(this.btnAddCustomer);
			this.splitContainer1.Panel1.Controls.Add(this.cmbCustomer);
			this.splitContainer1.Panel1.Controls.Add(this.label1);
			this.splitContainer1.Panel1.Controls.Add(this.lblCustomerName);
			this.splitContainer1.Panel1.Controls.Add(this.label9);
			this.splitContainer1.Panel1.Controls.Add(this.label10);
			this.splitContainer1.Panel1.Controls.Add(this.PlInfo);
			this.splitContainer1.Panel1.Controls.Add(this.lblWarningBargashti);
			this.splitContainer1.Panel1.Controls.Add(this.label21);
			this.splitContainer1.Panel1.Controls.Add(this.PlMotafareghe);
			this.splitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.BackColor = System.Drawing.Color.Gainsboro;
			this.splitContainer1.Panel2.Controls.Add(this.label31);
			this.splitContainer1.Panel2.Controls.Add(this.txtSumParKol);
			this.splitContainer1.Panel2.Controls.Add(this.txtSumTakhfifKol);
			this.splitContainer1.Panel2.Controls.Add(this.lblSumDarsad);
			this.splitContainer1.Panel2.Controls.Add(this.label25);
			this.splitContainer1.Panel2.Controls.Add(this.panel2);
			this.splitContainer1.Panel2.Controls.Add(this.BtnSendByPeik);
			this.splitContainer1.Panel2.Controls.Add(this.label28);
			this.splitContainer1.Panel2.Controls.Add(this.BtnSlider);
			this.splitContainer1.Panel2.Controls.Add(this.Slider);
			this.splitContainer1.Panel2.Controls.Add(this.lblPlusKeraye);
			this.splitContainer1.Panel2.Controls.Add(this.txtKeraye);
			this.splitContainer1.Panel2.Controls.Add(this.lbKeraye);
			this.splitContainer1.Panel2.Controls.Add(this.label27);
			this.splitContainer1.Panel2.Controls.Add(this.lblPricies);
			this.splitContainer1.Panel2.Controls.Add(this.label26);
			this.splitContainer1.Panel2.Controls.Add(this.label20);
			this.splitContainer1.Panel2.Controls.Add(this.label19);
			this.splitContainer1.Panel2.Controls.Add(this.btnNesie);
			this.splitContainer1.Panel2.Controls.Add(this.pnlBtns);
			this.splitContainer1.Panel2.Controls.Add(this.btnCart);
			this.splitContainer1.Panel2.Controls.Add(this.label18);
			this.splitContainer1.Panel2.Controls.Add(this.label17);
			this.splitContainer1.Panel2.Controls.Add(this.txtSum);
			this.splitContainer1.Panel2.Controls.Add(this.label7);
			this.splitContainer1.Panel2.Controls.Add(this.txtTakhfifSum);
			this.splitContainer1.Panel2.Controls.Add(this.btnNaghd);
			this.splitContainer1.Panel2.Controls.Add(this.label6);
			this.splitContainer1.Panel2.Controls.Add(this.txtAvarezSum);
			this.splitContainer1.Panel2.Controls.Add(this.label4);
			this.splitContainer1.Panel2.Controls.Add(this.txtMaliatSum);
			this.splitContainer1.Panel2.Controls.Add(this.label3);
			this.splitContainer1.Panel2.Controls.Add(this.txtSumKoli);
			this.splitContainer1.Panel2.Controls.Add(this.btnSave);
			this.splitContainer1.Panel2.Controls.Add(this.label5);
			this.splitContainer1.Panel2.Controls.Add(this.gridFactor);
			this.splitContainer1.Panel2.Controls.Add(this.pnlRecentFactors);
			this.splitContainer1.Panel2.Controls.Add(this.panel4);
			this.splitContainer1.Panel2.Controls.Add(this.lblSoudFactor);
			this.splitContainer1.Panel2.Controls.Add(this.lblFinalPrice);
			this.splitContainer1.Panel2.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.splitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.splitContainer1.Size = new System.Drawing.Size(1020, 742);
			this.splitContainer1.SplitterDistance = 174;
			this.splitContainer1.TabIndex = 104;
			// 
			// plService
			// 
			this.plService.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.plService.Controls.Add(this.label30);
			this.plService.Controls.Add(this.cmbService);
			this.plService.Location = new System.Drawing.Point(188, 133);
			this.plService.Name = "plService";
			this.plService.Size = new System.Drawing.Size(207, 42);
			this.plService.TabIndex = 458;
			this.plService.Visible = false;
			// 
			// label30
			// 
			this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label30.AutoSize = true;
			this.label30.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.label30.Location = new System.Drawing.Point(131, 12);
			this.label30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(71, 19);
			this.label30.TabIndex = 426;
			this.label30.Text = "سرویس دهنده:";
			// 
			// cmbService
			// 
			this.cmbService.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.cmbService.FormattingEnabled = true;
			this.cmbService.Location = new System.Drawing.Point(7, 7);
			this.cmbService.Name = "cmbService";
			this.cmbService.Size = new System.Drawing.Size(117, 28);
			this.cmbService.TabIndex = 0;
			// 
			// pnlVisitor
			// 
			this.pnlVisitor.Controls.Add(this.LblSumBazaryab);
			this.pnlVisitor.Controls.Add(this.cmbVisitor);
			this.pnlVisitor.Controls.Add(this.label13);
			this.pnlVisitor.Controls.Add(this.ucStringPrice);
			this.pnlVisitor.Location = new System.Drawing.Point(410, 133);
			this.pnlVisitor.Name = "pnlVisitor";
			this.pnlVisitor.Size = new System.Drawing.Size(275, 38);
			this.pnlVisitor.TabIndex = 147;
			this.pnlVisitor.Visible = false;
			// 
			// LblSumBazaryab
			// 
			this.LblSumBazaryab.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.LblSumBazaryab.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.LblSumBazaryab.ForeColor = System.Drawing.Color.Red;
			this.LblSumBazaryab.Location = new System.Drawing.Point(12, 4);
			this.LblSumBazaryab.Name = "LblSumBazaryab";
			this.LblSumBazaryab.Size = new System.Drawing.Size(82, 31);
			this.LblSumBazaryab.TabIndex = 460;
			this.LblSumBazaryab.Text = "0";
			this.LblSumBazaryab.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LblSumBazaryab.Visible = false;
			// 
			// cmbVisitor
			// 
			this.cmbVisitor.AccessibleDescription = "بازاریاب";
			this.cmbVisitor.AccessibleName = "1";
			this.cmbVisitor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbVisitor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cmbVisitor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cmbVisitor.DisplayMember = "LNameFname";
			this.cmbVisitor.DropDownHeight = 220;
			this.cmbVisitor.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.cmbVisitor.FormattingEnabled = true;
			this.cmbVisitor.IntegralHeight = false;
			this.cmbVisitor.Items.AddRange(new object[] {
			"فروش",
			"خرید"});
			this.cmbVisitor.Location = new System.Drawing.Point(97, 6);
			this.cmbVisitor.Name = "cmbVisitor";
			this.cmbVisitor.Size = new System.Drawing.Size(122, 28);
			this.cmbVisitor.TabIndex = 145;
			this.cmbVisitor.ValueMember = "PersonnelCode";
			// 
			// label13
			// 
			this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label13.Font = new System.Drawing.Font("B Nazanin", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.label13.Location = new System.Drawing.Point(212, 6);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(51, 28);
			this.label13.TabIndex = 146;
			this.label13.Text = "بازاریاب :";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ucStringPrice
			// 
			this.ucStringPrice.BackColor = System.Drawing.Color.SkyBlue;
			this.ucStringPrice.Location = new System.Drawing.Point(-158, 100);
			this.ucStringPrice.Name = "ucStringPrice";
			this.ucStringPrice.Size = new System.Drawing.Size(134, 22);
			this.ucStringPrice.TabIndex = 150;
			this.ucStringPrice.Load += new System.EventHandler(this.ucStringPrice_Load);
			// 
			// pnlAnbar
			// 
			this.pnlAnbar.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.pnlAnbar.Controls.Add(this.label29);
			this.pnlAnbar.Controls.Add(this.cmbAnbar);
			this.pnlAnbar.Location = new System.Drawing.Point(345, 92);
			this.pnlAnbar.Name = "pnlAnbar";
			this.pnlAnbar.Size = new System.Drawing.Size(163, 42);
			this.pnlAnbar.TabIndex = 105;
			this.pnlAnbar.Visible = false;
			// 
			// label29
			// 
			this.label29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label29.AutoSize = true;
			this.label29.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.label29.Location = new System.Drawing.Point(114, 8);
			this.label29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(37, 20);
			this.label29.TabIndex = 426;
			this.label29.Text = "انبار  :";
			// 
			// cmbAnbar
			// 
			this.cmbAnbar.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.cmbAnbar.FormattingEnabled = true;
			this.cmbAnbar.Location = new System.Drawing.Point(7, 7);
			this.cmbAnbar.Name = "cmbAnbar";
			this.cmbAnbar.Size = new System.Drawing.Size(104, 28);
			this.cmbAnbar.TabIndex = 0;
			// 
			// pnlFacKharid
			// 
			this.pnlFacKharid.Controls.Add(this.txtFacKharidCode);
			this.pnlFacKharid.Controls.Add(this.label2);
			this.pnlFacKharid.Location = new System.Drawing.Point(5, 47);
			this.pnlFacKharid.Name = "pnlFacKharid";
			this.pnlFacKharid.Size = new System.Drawing.Size(204, 37);
			this.pnlFacKharid.TabIndex = 130;
			// 
			// txtFacKharidCode
			// 
			this.txtFacKharidCode.AccessibleDescription = "";
			this.txtFacKharidCode.AccessibleName = "";
			this.txtFacKharidCode.Font = new System.Drawing.Font("Titr", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.txtFacKharidCode.Location = new System.Drawing.Point(7, 3);
			this.txtFacKharidCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.txtFacKharidCode.Name = "txtFacKharidCode";
			this.txtFacKharidCode.Size = new System.Drawing.Size(119, 29);
			this.txtFacKharidCode.TabIndex = 2;
			this.txtFacKharidCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDate_KeyDown);
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.label2.Location = new System.Drawing.Point(127, 3);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(70, 31);
			this.label2.TabIndex = 129;
			this.label2.Text = "ش.قبض :";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnBargashtazf
			// 
			this.btnBargashtazf.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnBargashtazf.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnBargashtazf.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnBargashtazf.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnBargashtazf.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
			this.btnBargashtazf.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
			this.btnBargashtazf.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
			this.btnBargashtazf.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.btnBargashtazf.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.btnBargashtazf.ID = -1L;
			this.btnBargashtazf.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnBargashtazf.Location = new System.Drawing.Point(653, 52);
			this.btnBargashtazf.Name = "btnBargashtazf";
			this.btnBargashtazf.Size = new System.Drawing.Size(110, 30);
			this.btnBargashtazf.TabIndex = 455;
			this.btnBargashtazf.TabStop = false;
			this.btnBargashtazf.Text = "فاکتورهای برگشتی";
			this.btnBargashtazf.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.btnBargashtazf.UseVisualStyleBackColor = false;
			this.btnBargashtazf.Visible = false;
			// 
			// lblAlarmEshantion
			// 
			this.lblAlarmEshantion.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblAlarmEshantion.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.lblAlarmEshantion.ForeColor = System.Drawing.Color.Red;
			this.lblAlarmEshantion.Location = new System.Drawing.Point(346, 48);
			this.lblAlarmEshantion.Name = "lblAlarmEshantion";
			this.lblAlarmEshantion.Size = new System.Drawing.Size(259, 43);
			this.lblAlarmEshantion.TabIndex = 451;
			this.lblAlarmEshantion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblAlarmEshantion.Visible = false;
			// 
			// lblwarningcheque1
			// 
			this.lblwarningcheque1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblwarningcheque1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblwarningcheque1.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.lblwarningcheque1.ForeColor = System.Drawing.Color.Red;
			this.lblwarningcheque1.Location = new System.Drawing.Point(325, 100);
			this.lblwarningcheque1.Name = "lblwarningcheque1";
			this.lblwarningcheque1.Size = new System.Drawing.Size(210, 24);
			this.lblwarningcheque1.TabIndex = 457;
			this.lblwarningcheque1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblwarningcheque1.Visible = false;
			// 
			// lblwarningcheque
			// 
			this.lblwarningcheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblwarningcheque.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblwarningcheque.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.lblwarningcheque.ForeColor = System.Drawing.Color.Red;
			this.lblwarningcheque.Location = new System.Drawing.Point(325, 78);
			this.lblwarningcheque.Name = "lblwarningcheque";
			this.lblwarningcheque.Size = new System.Drawing.Size(255, 24);
			this.lblwarningcheque.TabIndex = 456;
			this.lblwarningcheque.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblwarningcheque.Visible = false;
			// 
			// ChSchemeSellPrice
			// 
			this.ChSchemeSellPrice.AccessibleDescription = "بازاریاب";
			this.ChSchemeSellPrice.AccessibleName = "1";
			this.ChSchemeSellPrice.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.ChSchemeSellPrice.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.ChSchemeSellPrice.DisplayMember = "LNameFname";
			this.ChSchemeSellPrice.DropDownHeight = 220;
			this.ChSchemeSellPrice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ChSchemeSellPrice.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.ChSchemeSellPrice.FormattingEnabled = true;
			this.ChSchemeSellPrice.IntegralHeight = false;
			this.ChSchemeSellPrice.Items.AddRange(new object[] {
			"فروش",
			"خرید"});
			this.ChSchemeSellPrice.Location = new System.Drawing.Point(11, 146);
			this.ChSchemeSellPrice.Name = "ChSchemeSellPrice";
			this.ChSchemeSellPrice.Size = new System.Drawing.Size(121, 28);
			this.ChSchemeSellPrice.TabIndex = 453;
			this.ChSchemeSellPrice.ValueMember = "PersonnelCode";
			this.ChSchemeSellPrice.Visible = false;
			// 
			// lblSchemeSellPrice
			// 
			this.lblSchemeSellPrice.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.lblSchemeSellPrice.Location = new System.Drawing.Point(135, 148);
			this.lblSchemeSellPrice.Name = "lblSchemeSellPrice";
			this.lblSchemeSellPrice.Size = new System.Drawing.Size(81, 28);
			this.lblSchemeSellPrice.TabIndex = 454;
			this.lblSchemeSellPrice.Text = "الگوی فروش:";
			this.lblSchemeSellPrice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblSchemeSellPrice.Visible = false;
			// 
			// myButton1
			// 
			this.myButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.myButton1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.myButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.myButton1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.myButton1.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
			this.myButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
			this.myButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
			this.myButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.myButton1.Font = new System.Drawing.Font("B Nazanin", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.myButton1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.myButton1.ID = -1L;
			this.myButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.myButton1.Location = new System.Drawing.Point(558, 51);
			this.myButton1.Name = "myButton1";
			this.myButton1.Size = new System.Drawing.Size(94, 32);
			this.myButton1.TabIndex = 452;
			this.myButton1.TabStop = false;
			this.myButton1.Text = "فرمول.اشانتیون";
			this.myButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.myButton1.UseVisualStyleBackColor = false;
			// 
			// txtTableNumber
			// 
			this.txtTableNumber.AccessibleDescription = "کد";
			this.txtTableNumber.AccessibleName = "1";
			this.txtTableNumber.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.txtTableNumber.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
			this.txtTableNumber.Location = new System.Drawing.Point(444, 134);
			this.txtTableNumber.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.txtTableNumber.Name = "txtTableNumber";
			this.txtTableNumber.Size = new System.Drawing.Size(68, 31);
			this.txtTableNumber.TabIndex = 450;
			this.txtTableNumber.Visible = false;
			// 
			// lbltablenumber
			// 
			this.lbltablenumber.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.lbltablenumber.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
			this.lbltablenumber.Location = new System.Drawing.Point(516, 137);
			this.lbltablenumber.Name = "lbltablenumber";
			this.lbltablenumber.Size = new System.Drawing.Size(81, 28);
			this.lbltablenumber.TabIndex = 449;
			this.lbltablenumber.Text = "شماره میز :";
			this.lbltablenumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbltablenumber.Visible = false;
			// 
			// panel3
			// 
			this.panel3.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.panel3.Controls.Add(this.rbtnBirunbar);
			this.panel3.Controls.Add(this.LblBazaryab);
			this.panel3.Controls.Add(this.rbtnSalon);
			this.panel3.Location = new System.Drawing.Point(436, 97);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(151, 33);
			this.panel3.TabIndex = 448;
			this.panel3.Visible = false;
			// 
			// rbtnBirunbar
			// 
			this.rbtnBirunbar.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.rbtnBirunbar.AutoSize = true;
			this.rbtnBirunbar.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.rbtnBirunbar.Location = new System.Drawing.Point(69, 2);
			this.rbtnBirunbar.Name = "rbtnBirunbar";
			this.rbtnBirunbar.Size = new System.Drawing.Size(71, 28);
			this.rbtnBirunbar.TabIndex = 89;
			this.rbtnBirunbar.Text = "بیرون بر";
			this.rbtnBirunbar.UseVisualStyleBackColor = true;
			// 
			// LblBazaryab
			// 
			this.LblBazaryab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.LblBazaryab.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.LblBazaryab.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LblBazaryab.Location = new System.Drawing.Point(-96, -10);
			this.LblBazaryab.Name = "LblBazaryab";
			this.LblBazaryab.Size = new System.Drawing.Size(115, 24);
			this.LblBazaryab.TabIndex = 203;
			this.LblBazaryab.Text = "0";
			this.LblBazaryab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.LblBazaryab.Visible = false;
			// 
			// rbtnSalon
			// 
			this.rbtnSalon.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.rbtnSalon.AutoSize = true;
			this.rbtnSalon.Checked = true;
			this.rbtnSalon.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.rbtnSalon.Location = new System.Drawing.Point(5, 2);
			this.rbtnSalon.Name = "rbtnSalon";
			this.rbtnSalon.Size = new System.Drawing.Size(54, 28);
			this.rbtnSalon.TabIndex = 88;
			this.rbtnSalon.TabStop = true;
			this.rbtnSalon.Text = "سالن";
			this.rbtnSalon.UseVisualStyleBackColor = true;
			// 
			// LblClock
			// 
			this.LblClock.Font = new System.Drawing.Font("B Nazanin", 10.25F, System.Drawing.FontStyle.Bold);
			this.LblClock.Location = new System.Drawing.Point(223, 76);
			this.LblClock.Name = "LblClock";
			this.LblClock.Size = new System.Drawing.Size(115, 20);
			this.LblClock.TabIndex = 162;
			this.LblClock.Text = "ساعت :";
			this.LblClock.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.LblClock.Visible = false;
			// 
			// LblTime
			// 
			this.LblTime.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.LblTime.Location = new System.Drawing.Point(2, 49);
			this.LblTime.Name = "LblTime";
			this.LblTime.Size = new System.Drawing.Size(47, 28);
			this.LblTime.TabIndex = 161;
			this.LblTime.Text = "...";
			this.LblTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.LblTime.Visible = false;
			// 
			// btnAccept
			// 
			this.btnAccept.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.btnAccept.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnAccept.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btnAccept.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnAccept.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
			this.btnAccept.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
			this.btnAccept.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
			this.btnAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.btnAccept.ID = -1L;
			this.btnAccept.Image = global::jalneTix.Properties.Resources.save;
			this.btnAccept.Location = new System.Drawing.Point(514, 53);
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.Size = new System.Drawing.Size(75, 40);
			this.btnAccept.TabIndex = 136;
			this.btnAccept.UseVisualStyleBackColor = false;
			// 
			// lblCasherL
			// 
			this.lblCasherL.Font = new System.Drawing.Font("B Nazanin", 10.25F, System.Drawing.FontStyle.Bold);
			this.lblCasherL.Location = new System.Drawing.Point(291, 48);
			this.lblCasherL.Name = "lblCasherL";
			this.lblCasherL.Size = new System.Drawing.Size(67, 28);
			this.lblCasherL.TabIndex = 160;
			this.lblCasherL.Text = "کاربر درج :";
			this.lblCasherL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblCasherL.Visible = false;
			// 
			// lblCasher
			// 
			this.lblCasher.AutoEllipsis = true;
			this.lblCasher.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.lblCasher.Location = new System.Drawing.Point(179, 49);
			this.lblCasher.Name = "lblCasher";
			this.lblCasher.Size = new System.Drawing.Size(114, 27);
			this.lblCasher.TabIndex = 159;
			this.lblCasher.Text = "...";
			this.lblCasher.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblCasher.Visible = false;
			// 
			// label24
			// 
			this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label24.Font = new System.Drawing.Font("B Nazanin", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.label24.ForeColor = System.Drawing.Color.MediumBlue;
			this.label24.Location = new System.Drawing.Point(656, 94);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(129, 24);
			this.label24.TabIndex = 158;
			this.label24.Text = "مشتریان F6 , سابقه فاکتور F4";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnPrint
			// 
			this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPrint.BackColor = System.Drawing.Color.WhiteSmoke;
			this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnPrint.Cursor = System.Windows.Forms.Cursors.Hand;
			this.btnPrint.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
			this.btnPrint.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
			this.btnPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
			this.btnPrint.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
			this.btnPrint.ForeColor = System.Drawing.Color.Black;
			this.btnPrint.ID = -1L;
			this.btnPrint.Image = global::jalneTix.Properties.Resources.printPic;
			this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnPrint.Location = new System.Drawing.Point(764, 51);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(41, 32);
			this.btnPrint.TabIndex = 157;
			this.btnPrint.TabStop = false;
			this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.toolTip.SetToolTip(this.btnPrint, "چاپ فاکتور");
			this.btnPrint.UseVisualStyleBackColor = false;
			this.btnPrint.Visible = false;
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
		}
	}
}
