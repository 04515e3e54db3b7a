namespace View.Mali
{
    partial class FrmMali
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblHeader = new System.Windows.Forms.Label();
            this.gBoxType = new System.Windows.Forms.GroupBox();
            this.rbtnDaramad = new System.Windows.Forms.RadioButton();
            this.rbtnHaz = new System.Windows.Forms.RadioButton();
            this.rbtnDar = new System.Windows.Forms.RadioButton();
            this.rbtnPar = new System.Windows.Forms.RadioButton();
            this.rbtnBTB = new System.Windows.Forms.RadioButton();
            this.rbtnCTB = new System.Windows.Forms.RadioButton();
            this.gBoxBtn = new System.Windows.Forms.GroupBox();
            this.btnHav = new System.Windows.Forms.MyButton();
            this.btnHas = new System.Windows.Forms.MyButton();
            this.btnBtb = new System.Windows.Forms.MyButton();
            this.btnBtc = new System.Windows.Forms.MyButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMaliCode = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDate = new System.Windows.Forms.MyMaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblScode = new System.Windows.Forms.Label();
            this.lblCCode = new System.Windows.Forms.Label();
            this.txtCCode = new System.Windows.Forms.TextBox();
            this.lblBank1 = new System.Windows.Forms.Label();
            this.cmbFrom = new System.Windows.Forms.ComboBox();
            this.btnSabeghe = new System.Windows.Forms.MyButton();
            this.btnAddDarHaz = new System.Windows.Forms.MyButton();
            this.btnShowFactor = new System.Windows.Forms.MyButton();
            this.label2 = new System.Windows.Forms.Label();
            this.lblBedBes = new System.Windows.Forms.Label();
            this.lblBank2 = new System.Windows.Forms.Label();
            this.cmbTo = new System.Windows.Forms.ComboBox();
            this.btnAdd = new System.Windows.Forms.MyButton();
            this.lblSchemeSellPrice = new System.Windows.Forms.Label();
            this.ChSchemeSellPrice = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblFinalBedBes = new System.Windows.Forms.Label();
            this.lblPrice = new System.Windows.Forms.Label();
            this.txtPrice = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtDes = new System.Windows.Forms.TextBox();
            this.gBoxPrice = new System.Windows.Forms.GroupBox();
            this.lblNaghd = new System.Windows.Forms.Label();
            this.txtNaghd = new System.Windows.Forms.TextBox();
            this.lblTakhfif = new System.Windows.Forms.Label();
            this.txtTakhfif = new System.Windows.Forms.TextBox();
            this.lblDarsad = new System.Windows.Forms.Label();
            this.txtDarsad = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSabetTakhfif = new System.Windows.Forms.TextBox();
            this.grbKart = new System.Windows.Forms.GroupBox();
            this.rbOneKart = new System.Windows.Forms.RadioButton();
            this.rbChandKart = new System.Windows.Forms.RadioButton();
            this.lblCart = new System.Windows.Forms.Label();
            this.txtCart = new System.Windows.Forms.TextBox();
            this.cmbBank = new System.Windows.Forms.ComboBox();
            this.btnChandDar = new System.Windows.Forms.MyButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.rbtnTypeCart = new System.Windows.Forms.RadioButton();
            this.rbtnTypeHavale = new System.Windows.Forms.RadioButton();
            this.lblCheque = new System.Windows.Forms.Label();
            this.txtCheque = new System.Windows.Forms.TextBox();
            this.btnDefineCheque = new System.Windows.Forms.MyButton();
            this.btnShowCh = new System.Windows.Forms.MyButton();
            this.btnMoreCheque = new System.Windows.Forms.MyButton();
            this.lblKharj = new System.Windows.Forms.Label();
            this.txtKharjCheque = new System.Windows.Forms.TextBox();
            this.btnListCheque = new System.Windows.Forms.MyButton();
            this.btnShowChKharji = new System.Windows.Forms.MyButton();
            this.gBoxRemind = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lblSum = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblSumAdad = new System.Windows.Forms.Label();
            this.lblRemind = new System.Windows.Forms.Label();
            this.txtRemind = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lblSumHorof = new System.Windows.Forms.Label();
            this.gbTahvilDar = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.lblTahvildar = new System.Windows.Forms.Label();
            this.cmbTahvildar = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.MyButton();
            this.btnUp_Save = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.ReportA5 = new Stimulsoft.Report.StiReport();
            this.panel2.SuspendLayout();
            this.gBoxType.SuspendLayout();
            this.gBoxBtn.SuspendLayout();
            this.panel3.SuspendLayout();
            this.gBoxPrice.SuspendLayout();
            this.grbKart.SuspendLayout();
            this.panel4.SuspendLayout();
            this.gBoxRemind.SuspendLayout();
            this.gbTahvilDar.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblHeader);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.BackColor = System.Drawing.Color.SteelBlue;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Size = new System.Drawing.Size(800, 40);
            this.panel2.TabIndex = 0;
            // 
            // lblHeader
            // 
            this.lblHeader.AutoSize = true;
            this.lblHeader.Location = new System.Drawing.Point(330, 8);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.lblHeader.ForeColor = System.Drawing.Color.White;
            this.lblHeader.Size = new System.Drawing.Size(140, 24);
            this.lblHeader.TabIndex = 1;
            this.lblHeader.Text = "امور مالی";
            // 
            // gBoxType
            // 
            this.gBoxType.Controls.Add(this.rbtnDaramad);
            this.gBoxType.Controls.Add(this.rbtnHaz);
            this.gBoxType.Controls.Add(this.rbtnDar);
            this.gBoxType.Controls.Add(this.rbtnPar);
            this.gBoxType.Controls.Add(this.rbtnBTB);
            this.gBoxType.Controls.Add(this.rbtnCTB);
            this.gBoxType.Location = new System.Drawing.Point(12, 44);
            this.gBoxType.Name = "gBoxType";
            this.gBoxType.Size = new System.Drawing.Size(776, 48);
            this.gBoxType.TabIndex = 2;
            this.gBoxType.Text = "نوع عملیات";
            // 
            // rbtnDaramad
            // 
            this.rbtnDaramad.Location = new System.Drawing.Point(666, 18);
            this.rbtnDaramad.Name = "rbtnDaramad";
            this.rbtnDaramad.Size = new System.Drawing.Size(100, 24);
            this.rbtnDaramad.TabIndex = 3;
            this.rbtnDaramad.Text = "درآمد";
            this.rbtnDaramad.UseVisualStyleBackColor = true;
            this.rbtnDaramad.CheckedChanged += new System.EventHandler(this.rbtnDaramad_CheckedChanged_1);
            // 
            // rbtnHaz
            // 
            this.rbtnHaz.Location = new System.Drawing.Point(560, 18);
            this.rbtnHaz.Name = "rbtnHaz";
            this.rbtnHaz.Size = new System.Drawing.Size(100, 24);
            this.rbtnHaz.TabIndex = 4;
            this.rbtnHaz.Text = "هزینه";
            this.rbtnHaz.UseVisualStyleBackColor = true;
            this.rbtnHaz.CheckedChanged += new System.EventHandler(this.rbtnHaz_CheckedChanged_1);
            // 
            // rbtnDar
            // 
            this.rbtnDar.Location = new System.Drawing.Point(454, 18);
            this.rbtnDar.Name = "rbtnDar";
            this.rbtnDar.Size = new System.Drawing.Size(100, 24);
            this.rbtnDar.TabIndex = 5;
            this.rbtnDar.Text = "دریافت";
            this.rbtnDar.UseVisualStyleBackColor = true;
            this.rbtnDar.CheckedChanged += new System.EventHandler(this.rbtnDar_CheckedChanged_1);
            // 
            // rbtnPar
            // 
            this.rbtnPar.Location = new System.Drawing.Point(348, 18);
            this.rbtnPar.Name = "rbtnPar";
            this.rbtnPar.Size = new System.Drawing.Size(100, 24);
            this.rbtnPar.TabIndex = 6;
            this.rbtnPar.Text = "پرداخت";
            this.rbtnPar.UseVisualStyleBackColor = true;
            this.rbtnPar.CheckedChanged += new System.EventHandler(this.rbtnPar_CheckedChanged_1);
            // 
            // rbtnBTB
            // 
            this.rbtnBTB.Location = new System.Drawing.Point(222, 18);
            this.rbtnBTB.Name = "rbtnBTB";
            this.rbtnBTB.Size = new System.Drawing.Size(120, 24);
            this.rbtnBTB.TabIndex = 7;
            this.rbtnBTB.Text = "بانک";
            this.rbtnBTB.UseVisualStyleBackColor = true;
            this.rbtnBTB.CheckedChanged += new System.EventHandler(this.rbtnBTB_CheckedChanged_1);
            // 
            // rbtnCTB
            // 
            this.rbtnCTB.Location = new System.Drawing.Point(96, 18);
            this.rbtnCTB.Name = "rbtnCTB";
            this.rbtnCTB.Size = new System.Drawing.Size(120, 24);
            this.rbtnCTB.TabIndex = 8;
            this.rbtnCTB.Text = "صندوق";
            this.rbtnCTB.UseVisualStyleBackColor = true;
            this.rbtnCTB.CheckedChanged += new System.EventHandler(this.rbtnCTB_CheckedChanged_1);
            // 
            // gBoxBtn
            // 
            this.gBoxBtn.Controls.Add(this.btnHav);
            this.gBoxBtn.Controls.Add(this.btnHas);
            this.gBoxBtn.Controls.Add(this.btnBtb);
            this.gBoxBtn.Controls.Add(this.btnBtc);
            this.gBoxBtn.Location = new System.Drawing.Point(12, 44);
            this.gBoxBtn.Name = "gBoxBtn";
            this.gBoxBtn.Visible = false;
            this.gBoxBtn.Size = new System.Drawing.Size(776, 48);
            this.gBoxBtn.TabIndex = 9;
            this.gBoxBtn.Text = "نوع عملیات";
            // 
            // btnHav
            // 
            this.btnHav.Location = new System.Drawing.Point(616, 14);
            this.btnHav.Name = "btnHav";
            this.btnHav.Size = new System.Drawing.Size(150, 28);
            this.btnHav.TabIndex = 10;
            this.btnHav.Text = "حواله وارده";
            this.btnHav.UseVisualStyleBackColor = false;
            // 
            // btnHas
            // 
            this.btnHas.Location = new System.Drawing.Point(460, 14);
            this.btnHas.Name = "btnHas";
            this.btnHas.Size = new System.Drawing.Size(150, 28);
            this.btnHas.TabIndex = 11;
            this.btnHas.Text = "حواله صادره";
            this.btnHas.UseVisualStyleBackColor = false;
            // 
            // btnBtb
            // 
            this.btnBtb.Location = new System.Drawing.Point(304, 14);
            this.btnBtb.Name = "btnBtb";
            this.btnBtb.Size = new System.Drawing.Size(150, 28);
            this.btnBtb.TabIndex = 12;
            this.btnBtb.Text = "بانک به بانک";
            this.btnBtb.UseVisualStyleBackColor = false;
            // 
            // btnBtc
            // 
            this.btnBtc.Location = new System.Drawing.Point(148, 14);
            this.btnBtc.Name = "btnBtc";
            this.btnBtc.Size = new System.Drawing.Size(150, 28);
            this.btnBtc.TabIndex = 13;
            this.btnBtc.Text = "بانک به صندوق";
            this.btnBtc.UseVisualStyleBackColor = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.txtMaliCode);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.txtDate);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.lblScode);
            this.panel3.Controls.Add(this.lblCCode);
            this.panel3.Controls.Add(this.txtCCode);
            this.panel3.Controls.Add(this.lblBank1);
            this.panel3.Controls.Add(this.cmbFrom);
            this.panel3.Controls.Add(this.btnSabeghe);
            this.panel3.Controls.Add(this.btnAddDarHaz);
            this.panel3.Controls.Add(this.btnShowFactor);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.lblBedBes);
            this.panel3.Controls.Add(this.lblBank2);
            this.panel3.Controls.Add(this.cmbTo);
            this.panel3.Controls.Add(this.btnAdd);
            this.panel3.Controls.Add(this.lblSchemeSellPrice);
            this.panel3.Controls.Add(this.ChSchemeSellPrice);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.lblFinalBedBes);
            this.panel3.Controls.Add(this.lblPrice);
            this.panel3.Controls.Add(this.txtPrice);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.txtDes);
            this.panel3.Location = new System.Drawing.Point(12, 96);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(776, 132);
            this.panel3.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(710, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 22);
            this.label1.TabIndex = 15;
            this.label1.Text = "شماره";
            // 
            // txtMaliCode
            // 
            this.txtMaliCode.Location = new System.Drawing.Point(614, 6);
            this.txtMaliCode.Name = "txtMaliCode";
            this.txtMaliCode.ReadOnly = true;
            this.txtMaliCode.Size = new System.Drawing.Size(90, 27);
            this.txtMaliCode.TabIndex = 16;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(568, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 22);
            this.label3.TabIndex = 17;
            this.label3.Text = "تاریخ";
            // 
            // txtDate
            // 
            this.txtDate.Mask = "0000/00/00";
            this.txtDate.PromptChar = '-';
            this.txtDate.Location = new System.Drawing.Point(472, 6);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(90, 27);
            this.txtDate.TabIndex = 18;
            this.txtDate.TextChanged += new System.EventHandler(this.txtDate_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(406, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 22);
            this.label4.TabIndex = 19;
            this.label4.Text = "شماره سند";
            // 
            // lblScode
            // 
            this.lblScode.AutoSize = true;
            this.lblScode.Location = new System.Drawing.Point(340, 6);
            this.lblScode.Name = "lblScode";
            this.lblScode.Size = new System.Drawing.Size(60, 22);
            this.lblScode.TabIndex = 20;
            this.lblScode.Text = "0";
            // 
            // lblCCode
            // 
            this.lblCCode.AutoSize = true;
            this.lblCCode.Location = new System.Drawing.Point(284, 6);
            this.lblCCode.Name = "lblCCode";
            this.lblCCode.Size = new System.Drawing.Size(50, 22);
            this.lblCCode.TabIndex = 21;
            this.lblCCode.Text = "کد طرف";
            // 
            // txtCCode
            // 
            this.txtCCode.Location = new System.Drawing.Point(198, 6);
            this.txtCCode.Name = "txtCCode";
            this.txtCCode.Size = new System.Drawing.Size(80, 27);
            this.txtCCode.TabIndex = 22;
            this.txtCCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCCode_KeyPress);
            this.txtCCode.TextChanged += new System.EventHandler(this.txtCCode_TextChanged);
            // 
            // lblBank1
            // 
            this.lblBank1.AutoSize = true;
            this.lblBank1.Location = new System.Drawing.Point(690, 38);
            this.lblBank1.Name = "lblBank1";
            this.lblBank1.Size = new System.Drawing.Size(80, 22);
            this.lblBank1.TabIndex = 23;
            this.lblBank1.Text = "از طرف حساب";
            // 
            // cmbFrom
            // 
            this.cmbFrom.FormattingEnabled = true;
            this.cmbFrom.Location = new System.Drawing.Point(444, 38);
            this.cmbFrom.Name = "cmbFrom";
            this.cmbFrom.AccessibleDescription = "طرف حساب";
            this.cmbFrom.AccessibleName = "1";
            this.cmbFrom.Size = new System.Drawing.Size(240, 27);
            this.cmbFrom.TabIndex = 24;
            this.cmbFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbFrom_KeyDown);
            // 
            // btnSabeghe
            // 
            this.btnSabeghe.Location = new System.Drawing.Point(368, 38);
            this.btnSabeghe.Name = "btnSabeghe";
            this.btnSabeghe.Visible = false;
            this.btnSabeghe.Size = new System.Drawing.Size(70, 27);
            this.btnSabeghe.TabIndex = 25;
            this.btnSabeghe.Text = "سابقه";
            this.btnSabeghe.UseVisualStyleBackColor = false;
            // 
            // btnAddDarHaz
            // 
            this.btnAddDarHaz.Location = new System.Drawing.Point(332, 38);
            this.btnAddDarHaz.Name = "btnAddDarHaz";
            this.btnAddDarHaz.Visible = false;
            this.btnAddDarHaz.Size = new System.Drawing.Size(30, 27);
            this.btnAddDarHaz.TabIndex = 26;
            this.btnAddDarHaz.Text = "+";
            this.btnAddDarHaz.UseVisualStyleBackColor = false;
            this.btnAddDarHaz.Click += new System.EventHandler(this.btnAddDarHaz_Click);
            // 
            // btnShowFactor
            // 
            this.btnShowFactor.Location = new System.Drawing.Point(216, 38);
            this.btnShowFactor.Name = "btnShowFactor";
            this.btnShowFactor.Visible = false;
            this.btnShowFactor.Size = new System.Drawing.Size(110, 27);
            this.btnShowFactor.TabIndex = 27;
            this.btnShowFactor.Text = "فاکتورهای تسویه نشده";
            this.btnShowFactor.UseVisualStyleBackColor = false;
            this.btnShowFactor.Click += new System.EventHandler(this.btnShowFactor_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(170, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 22);
            this.label2.TabIndex = 28;
            this.label2.Text = "مانده";
            // 
            // lblBedBes
            // 
            this.lblBedBes.AutoSize = true;
            this.lblBedBes.Location = new System.Drawing.Point(64, 38);
            this.lblBedBes.Name = "lblBedBes";
            this.lblBedBes.Size = new System.Drawing.Size(100, 22);
            this.lblBedBes.TabIndex = 29;
            this.lblBedBes.Text = "";
            // 
            // lblBank2
            // 
            this.lblBank2.AutoSize = true;
            this.lblBank2.Location = new System.Drawing.Point(690, 70);
            this.lblBank2.Name = "lblBank2";
            this.lblBank2.Size = new System.Drawing.Size(80, 22);
            this.lblBank2.TabIndex = 30;
            this.lblBank2.Text = "به صندوق";
            // 
            // cmbTo
            // 
            this.cmbTo.FormattingEnabled = true;
            this.cmbTo.Location = new System.Drawing.Point(444, 70);
            this.cmbTo.Name = "cmbTo";
            this.cmbTo.AccessibleDescription = "صندوق / بانک";
            this.cmbTo.AccessibleName = "1";
            this.cmbTo.Size = new System.Drawing.Size(240, 27);
            this.cmbTo.TabIndex = 31;
            this.cmbTo.SelectedIndexChanged += new System.EventHandler(this.cmbTo_SelectedIndexChanged);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(408, 70);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(30, 27);
            this.btnAdd.TabIndex = 32;
            this.btnAdd.Text = "+";
            this.btnAdd.UseVisualStyleBackColor = false;
            // 
            // lblSchemeSellPrice
            // 
            this.lblSchemeSellPrice.AutoSize = true;
            this.lblSchemeSellPrice.Location = new System.Drawing.Point(342, 70);
            this.lblSchemeSellPrice.Name = "lblSchemeSellPrice";
            this.lblSchemeSellPrice.Visible = false;
            this.lblSchemeSellPrice.Size = new System.Drawing.Size(60, 22);
            this.lblSchemeSellPrice.TabIndex = 33;
            this.lblSchemeSellPrice.Text = "طرح قیمت";
            // 
            // ChSchemeSellPrice
            // 
            this.ChSchemeSellPrice.FormattingEnabled = true;
            this.ChSchemeSellPrice.Location = new System.Drawing.Point(216, 70);
            this.ChSchemeSellPrice.Name = "ChSchemeSellPrice";
            this.ChSchemeSellPrice.Visible = false;
            this.ChSchemeSellPrice.Size = new System.Drawing.Size(120, 27);
            this.ChSchemeSellPrice.TabIndex = 34;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(150, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 22);
            this.label5.TabIndex = 35;
            this.label5.Text = "مانده نهایی";
            // 
            // lblFinalBedBes
            // 
            this.lblFinalBedBes.AutoSize = true;
            this.lblFinalBedBes.Location = new System.Drawing.Point(54, 70);
            this.lblFinalBedBes.Name = "lblFinalBedBes";
            this.lblFinalBedBes.Size = new System.Drawing.Size(90, 22);
            this.lblFinalBedBes.TabIndex = 36;
            this.lblFinalBedBes.Text = "";
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.Location = new System.Drawing.Point(690, 102);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(80, 22);
            this.lblPrice.TabIndex = 37;
            this.lblPrice.Text = "مبلغ";
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(524, 102);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(160, 27);
            this.txtPrice.TabIndex = 38;
            this.txtPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrice_KeyDown);
            this.txtPrice.TextChanged += new System.EventHandler(this.txtPrice_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(468, 102);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 22);
            this.label11.TabIndex = 39;
            this.label11.Text = "توضیحات";
            // 
            // txtDes
            // 
            this.txtDes.Location = new System.Drawing.Point(72, 102);
            this.txtDes.Name = "txtDes";
            this.txtDes.Size = new System.Drawing.Size(390, 27);
            this.txtDes.TabIndex = 40;
            // 
            // gBoxPrice
            // 
            this.gBoxPrice.Controls.Add(this.lblNaghd);
            this.gBoxPrice.Controls.Add(this.txtNaghd);
            this.gBoxPrice.Controls.Add(this.lblTakhfif);
            this.gBoxPrice.Controls.Add(this.txtTakhfif);
            this.gBoxPrice.Controls.Add(this.lblDarsad);
            this.gBoxPrice.Controls.Add(this.txtDarsad);
            this.gBoxPrice.Controls.Add(this.label7);
            this.gBoxPrice.Controls.Add(this.txtSabetTakhfif);
            this.gBoxPrice.Controls.Add(this.grbKart);
            this.gBoxPrice.Controls.Add(this.lblCart);
            this.gBoxPrice.Controls.Add(this.txtCart);
            this.gBoxPrice.Controls.Add(this.cmbBank);
            this.gBoxPrice.Controls.Add(this.btnChandDar);
            this.gBoxPrice.Controls.Add(this.panel4);
            this.gBoxPrice.Controls.Add(this.lblCheque);
            this.gBoxPrice.Controls.Add(this.txtCheque);
            this.gBoxPrice.Controls.Add(this.btnDefineCheque);
            this.gBoxPrice.Controls.Add(this.btnShowCh);
            this.gBoxPrice.Controls.Add(this.btnMoreCheque);
            this.gBoxPrice.Controls.Add(this.lblKharj);
            this.gBoxPrice.Controls.Add(this.txtKharjCheque);
            this.gBoxPrice.Controls.Add(this.btnListCheque);
            this.gBoxPrice.Controls.Add(this.btnShowChKharji);
            this.gBoxPrice.Location = new System.Drawing.Point(12, 232);
            this.gBoxPrice.Name = "gBoxPrice";
            this.gBoxPrice.Size = new System.Drawing.Size(776, 220);
            this.gBoxPrice.TabIndex = 41;
            this.gBoxPrice.Text = "نحوه پرداخت";
            // 
            // lblNaghd
            // 
            this.lblNaghd.AutoSize = true;
            this.lblNaghd.Location = new System.Drawing.Point(676, 20);
            this.lblNaghd.Name = "lblNaghd";
            this.lblNaghd.Size = new System.Drawing.Size(90, 22);
            this.lblNaghd.TabIndex = 42;
            this.lblNaghd.Text = "مبلغ نقد";
            // 
            // txtNaghd
            // 
            this.txtNaghd.Location = new System.Drawing.Point(520, 20);
            this.txtNaghd.Name = "txtNaghd";
            this.txtNaghd.Size = new System.Drawing.Size(150, 27);
            this.txtNaghd.TabIndex = 43;
            this.txtNaghd.TextChanged += new System.EventHandler(this.txtNaghd_TextChanged);
            // 
            // lblTakhfif
            // 
            this.lblTakhfif.AutoSize = true;
            this.lblTakhfif.Location = new System.Drawing.Point(454, 20);
            this.lblTakhfif.Name = "lblTakhfif";
            this.lblTakhfif.Size = new System.Drawing.Size(60, 22);
            this.lblTakhfif.TabIndex = 44;
            this.lblTakhfif.Text = "تخفیف";
            // 
            // txtTakhfif
            // 
            this.txtTakhfif.Location = new System.Drawing.Point(328, 20);
            this.txtTakhfif.Name = "txtTakhfif";
            this.txtTakhfif.Size = new System.Drawing.Size(120, 27);
            this.txtTakhfif.TabIndex = 45;
            // 
            // lblDarsad
            // 
            this.lblDarsad.AutoSize = true;
            this.lblDarsad.Location = new System.Drawing.Point(282, 20);
            this.lblDarsad.Name = "lblDarsad";
            this.lblDarsad.Size = new System.Drawing.Size(40, 22);
            this.lblDarsad.TabIndex = 46;
            this.lblDarsad.Text = "درصد";
            // 
            // txtDarsad
            // 
            this.txtDarsad.Location = new System.Drawing.Point(226, 20);
            this.txtDarsad.Name = "txtDarsad";
            this.txtDarsad.Size = new System.Drawing.Size(50, 27);
            this.txtDarsad.TabIndex = 47;
            this.txtDarsad.TextChanged += new System.EventHandler(this.txtDarsad_TextChanged_1);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(160, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 22);
            this.label7.TabIndex = 48;
            this.label7.Text = "تخفیف ثابت";
            // 
            // txtSabetTakhfif
            // 
            this.txtSabetTakhfif.Location = new System.Drawing.Point(64, 20);
            this.txtSabetTakhfif.Name = "txtSabetTakhfif";
            this.txtSabetTakhfif.Size = new System.Drawing.Size(90, 27);
            this.txtSabetTakhfif.TabIndex = 49;
            // 
            // grbKart
            // 
            this.grbKart.Controls.Add(this.rbOneKart);
            this.grbKart.Controls.Add(this.rbChandKart);
            this.grbKart.Location = new System.Drawing.Point(556, 48);
            this.grbKart.Name = "grbKart";
            this.grbKart.Size = new System.Drawing.Size(210, 44);
            this.grbKart.TabIndex = 50;
            this.grbKart.Text = "کارتخوان";
            // 
            // rbOneKart
            // 
            this.rbOneKart.Location = new System.Drawing.Point(110, 16);
            this.rbOneKart.Name = "rbOneKart";
            this.rbOneKart.Checked = true;
            this.rbOneKart.Size = new System.Drawing.Size(90, 22);
            this.rbOneKart.TabIndex = 51;
            this.rbOneKart.Text = "یک کارت";
            this.rbOneKart.UseVisualStyleBackColor = true;
            // 
            // rbChandKart
            // 
            this.rbChandKart.Location = new System.Drawing.Point(4, 16);
            this.rbChandKart.Name = "rbChandKart";
            this.rbChandKart.Size = new System.Drawing.Size(100, 22);
            this.rbChandKart.TabIndex = 52;
            this.rbChandKart.Text = "چند کارت";
            this.rbChandKart.UseVisualStyleBackColor = true;
            this.rbChandKart.CheckedChanged += new System.EventHandler(this.rbChandKart_CheckedChanged);
            // 
            // lblCart
            // 
            this.lblCart.AutoSize = true;
            this.lblCart.Location = new System.Drawing.Point(510, 58);
            this.lblCart.Name = "lblCart";
            this.lblCart.Size = new System.Drawing.Size(40, 22);
            this.lblCart.TabIndex = 53;
            this.lblCart.Text = "کارت";
            // 
            // txtCart
            // 
            this.txtCart.Location = new System.Drawing.Point(384, 58);
            this.txtCart.Name = "txtCart";
            this.txtCart.Size = new System.Drawing.Size(120, 27);
            this.txtCart.TabIndex = 54;
            // 
            // cmbBank
            // 
            this.cmbBank.FormattingEnabled = true;
            this.cmbBank.Location = new System.Drawing.Point(208, 58);
            this.cmbBank.Name = "cmbBank";
            this.cmbBank.Size = new System.Drawing.Size(170, 27);
            this.cmbBank.TabIndex = 55;
            this.cmbBank.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbBank_KeyDown);
            // 
            // btnChandDar
            // 
            this.btnChandDar.Location = new System.Drawing.Point(122, 58);
            this.btnChandDar.Name = "btnChandDar";
            this.btnChandDar.Enabled = false;
            this.btnChandDar.Size = new System.Drawing.Size(80, 27);
            this.btnChandDar.TabIndex = 56;
            this.btnChandDar.Text = "چند کارت";
            this.btnChandDar.UseVisualStyleBackColor = false;
            this.btnChandDar.Click += new System.EventHandler(this.btnChandDar_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label12);
            this.panel4.Controls.Add(this.rbtnTypeCart);
            this.panel4.Controls.Add(this.rbtnTypeHavale);
            this.panel4.Location = new System.Drawing.Point(10, 96);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(300, 28);
            this.panel4.TabIndex = 57;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(236, 3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 22);
            this.label12.TabIndex = 58;
            this.label12.Text = "نوع واریز";
            // 
            // rbtnTypeCart
            // 
            this.rbtnTypeCart.Location = new System.Drawing.Point(140, 3);
            this.rbtnTypeCart.Name = "rbtnTypeCart";
            this.rbtnTypeCart.Size = new System.Drawing.Size(90, 22);
            this.rbtnTypeCart.TabIndex = 59;
            this.rbtnTypeCart.Text = "کارتخوان";
            this.rbtnTypeCart.UseVisualStyleBackColor = true;
            // 
            // rbtnTypeHavale
            // 
            this.rbtnTypeHavale.Location = new System.Drawing.Point(44, 3);
            this.rbtnTypeHavale.Name = "rbtnTypeHavale";
            this.rbtnTypeHavale.Size = new System.Drawing.Size(90, 22);
            this.rbtnTypeHavale.TabIndex = 60;
            this.rbtnTypeHavale.Text = "حواله";
            this.rbtnTypeHavale.UseVisualStyleBackColor = true;
            // 
            // lblCheque
            // 
            this.lblCheque.AutoSize = true;
            this.lblCheque.Location = new System.Drawing.Point(676, 130);
            this.lblCheque.Name = "lblCheque";
            this.lblCheque.Size = new System.Drawing.Size(90, 22);
            this.lblCheque.TabIndex = 61;
            this.lblCheque.Text = "مبلغ چک";
            // 
            // txtCheque
            // 
            this.txtCheque.Location = new System.Drawing.Point(520, 130);
            this.txtCheque.Name = "txtCheque";
            this.txtCheque.ReadOnly = true;
            this.txtCheque.Size = new System.Drawing.Size(150, 27);
            this.txtCheque.TabIndex = 62;
            this.txtCheque.TextChanged += new System.EventHandler(this.txtCheque_TextChanged);
            // 
            // btnDefineCheque
            // 
            this.btnDefineCheque.Location = new System.Drawing.Point(424, 130);
            this.btnDefineCheque.Name = "btnDefineCheque";
            this.btnDefineCheque.Size = new System.Drawing.Size(90, 27);
            this.btnDefineCheque.TabIndex = 63;
            this.btnDefineCheque.Text = "تعریف چک";
            this.btnDefineCheque.UseVisualStyleBackColor = false;
            this.btnDefineCheque.Click += new System.EventHandler(this.btnDefineCheque_Click);
            // 
            // btnShowCh
            // 
            this.btnShowCh.Location = new System.Drawing.Point(328, 130);
            this.btnShowCh.Name = "btnShowCh";
            this.btnShowCh.Size = new System.Drawing.Size(90, 27);
            this.btnShowCh.TabIndex = 64;
            this.btnShowCh.Text = "لیست چک";
            this.btnShowCh.UseVisualStyleBackColor = false;
            this.btnShowCh.Click += new System.EventHandler(this.btnShowCh_Click);
            // 
            // btnMoreCheque
            // 
            this.btnMoreCheque.Location = new System.Drawing.Point(232, 130);
            this.btnMoreCheque.Name = "btnMoreCheque";
            this.btnMoreCheque.Visible = false;
            this.btnMoreCheque.Size = new System.Drawing.Size(90, 27);
            this.btnMoreCheque.TabIndex = 65;
            this.btnMoreCheque.Text = "چند چک";
            this.btnMoreCheque.UseVisualStyleBackColor = false;
            // 
            // lblKharj
            // 
            this.lblKharj.AutoSize = true;
            this.lblKharj.Location = new System.Drawing.Point(676, 166);
            this.lblKharj.Name = "lblKharj";
            this.lblKharj.Size = new System.Drawing.Size(90, 22);
            this.lblKharj.TabIndex = 66;
            this.lblKharj.Text = "خرج چک";
            // 
            // txtKharjCheque
            // 
            this.txtKharjCheque.Location = new System.Drawing.Point(520, 166);
            this.txtKharjCheque.Name = "txtKharjCheque";
            this.txtKharjCheque.Size = new System.Drawing.Size(150, 27);
            this.txtKharjCheque.TabIndex = 67;
            this.txtKharjCheque.TextChanged += new System.EventHandler(this.txtKharjCheque_TextChanged);
            // 
            // btnListCheque
            // 
            this.btnListCheque.Location = new System.Drawing.Point(424, 166);
            this.btnListCheque.Name = "btnListCheque";
            this.btnListCheque.Size = new System.Drawing.Size(90, 27);
            this.btnListCheque.TabIndex = 68;
            this.btnListCheque.Text = "چکهای دریافتی";
            this.btnListCheque.UseVisualStyleBackColor = false;
            this.btnListCheque.Click += new System.EventHandler(this.btnListCheque_Click_1);
            // 
            // btnShowChKharji
            // 
            this.btnShowChKharji.Location = new System.Drawing.Point(328, 166);
            this.btnShowChKharji.Name = "btnShowChKharji";
            this.btnShowChKharji.Enabled = false;
            this.btnShowChKharji.Size = new System.Drawing.Size(90, 27);
            this.btnShowChKharji.TabIndex = 69;
            this.btnShowChKharji.Text = "چکهای خرج شده";
            this.btnShowChKharji.UseVisualStyleBackColor = false;
            this.btnShowChKharji.Click += new System.EventHandler(this.btnShowChKharji_Click);
            // 
            // gBoxRemind
            // 
            this.gBoxRemind.Controls.Add(this.label8);
            this.gBoxRemind.Controls.Add(this.lblSum);
            this.gBoxRemind.Controls.Add(this.label9);
            this.gBoxRemind.Controls.Add(this.lblSumAdad);
            this.gBoxRemind.Controls.Add(this.lblRemind);
            this.gBoxRemind.Controls.Add(this.txtRemind);
            this.gBoxRemind.Controls.Add(this.label10);
            this.gBoxRemind.Controls.Add(this.lblSumHorof);
            this.gBoxRemind.Location = new System.Drawing.Point(12, 456);
            this.gBoxRemind.Name = "gBoxRemind";
            this.gBoxRemind.Size = new System.Drawing.Size(776, 84);
            this.gBoxRemind.TabIndex = 70;
            this.gBoxRemind.Text = "جمع";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(706, 20);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 22);
            this.label8.TabIndex = 71;
            this.label8.Text = "جمع کل";
            // 
            // lblSum
            // 
            this.lblSum.AutoSize = true;
            this.lblSum.Location = new System.Drawing.Point(590, 20);
            this.lblSum.Name = "lblSum";
            this.lblSum.Size = new System.Drawing.Size(110, 22);
            this.lblSum.TabIndex = 72;
            this.lblSum.Text = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(524, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 22);
            this.label9.TabIndex = 73;
            this.label9.Text = "جمع عددی";
            // 
            // lblSumAdad
            // 
            this.lblSumAdad.AutoSize = true;
            this.lblSumAdad.Location = new System.Drawing.Point(408, 20);
            this.lblSumAdad.Name = "lblSumAdad";
            this.lblSumAdad.Size = new System.Drawing.Size(110, 22);
            this.lblSumAdad.TabIndex = 74;
            this.lblSumAdad.Text = "0";
            // 
            // lblRemind
            // 
            this.lblRemind.AutoSize = true;
            this.lblRemind.Location = new System.Drawing.Point(352, 20);
            this.lblRemind.Name = "lblRemind";
            this.lblRemind.Size = new System.Drawing.Size(50, 22);
            this.lblRemind.TabIndex = 75;
            this.lblRemind.Text = "باقیمانده";
            // 
            // txtRemind
            // 
            this.txtRemind.Location = new System.Drawing.Point(216, 20);
            this.txtRemind.Name = "txtRemind";
            this.txtRemind.ReadOnly = true;
            this.txtRemind.Size = new System.Drawing.Size(130, 27);
            this.txtRemind.TabIndex = 76;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(706, 50);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 22);
            this.label10.TabIndex = 77;
            this.label10.Text = "به حروف";
            // 
            // lblSumHorof
            // 
            this.lblSumHorof.AutoSize = true;
            this.lblSumHorof.Location = new System.Drawing.Point(100, 50);
            this.lblSumHorof.Name = "lblSumHorof";
            this.lblSumHorof.Size = new System.Drawing.Size(600, 22);
            this.lblSumHorof.TabIndex = 78;
            this.lblSumHorof.Text = "";
            // 
            // gbTahvilDar
            // 
            this.gbTahvilDar.Controls.Add(this.label21);
            this.gbTahvilDar.Controls.Add(this.txtCode);
            this.gbTahvilDar.Controls.Add(this.lblTahvildar);
            this.gbTahvilDar.Controls.Add(this.cmbTahvildar);
            this.gbTahvilDar.Location = new System.Drawing.Point(12, 544);
            this.gbTahvilDar.Name = "gbTahvilDar";
            this.gbTahvilDar.Visible = false;
            this.gbTahvilDar.Size = new System.Drawing.Size(420, 48);
            this.gbTahvilDar.TabIndex = 79;
            this.gbTahvilDar.Text = "تحویل دار";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(380, 18);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(30, 22);
            this.label21.TabIndex = 80;
            this.label21.Text = "کد";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(304, 18);
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(70, 24);
            this.txtCode.TabIndex = 81;
            this.txtCode.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
            // 
            // lblTahvildar
            // 
            this.lblTahvildar.AutoSize = true;
            this.lblTahvildar.Location = new System.Drawing.Point(238, 18);
            this.lblTahvildar.Name = "lblTahvildar";
            this.lblTahvildar.Size = new System.Drawing.Size(60, 22);
            this.lblTahvildar.TabIndex = 82;
            this.lblTahvildar.Text = "تحویل دار";
            // 
            // cmbTahvildar
            // 
            this.cmbTahvildar.FormattingEnabled = true;
            this.cmbTahvildar.Location = new System.Drawing.Point(32, 18);
            this.cmbTahvildar.Name = "cmbTahvildar";
            this.cmbTahvildar.Size = new System.Drawing.Size(200, 24);
            this.cmbTahvildar.TabIndex = 83;
            this.cmbTahvildar.SelectedIndexChanged += new System.EventHandler(this.cmbTahvildar_SelectedIndexChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnUp_Save);
            this.panel1.Controls.Add(this.btnReturn);
            this.panel1.Location = new System.Drawing.Point(440, 552);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(348, 40);
            this.panel1.TabIndex = 84;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(244, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 32);
            this.btnSave.TabIndex = 85;
            this.btnSave.Text = "ثبت (F3)";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnUp_Save
            // 
            this.btnUp_Save.Location = new System.Drawing.Point(138, 4);
            this.btnUp_Save.Name = "btnUp_Save";
            this.btnUp_Save.Visible = false;
            this.btnUp_Save.Size = new System.Drawing.Size(100, 32);
            this.btnUp_Save.TabIndex = 86;
            this.btnUp_Save.Text = "ویرایش (F3)";
            this.btnUp_Save.UseVisualStyleBackColor = false;
            this.btnUp_Save.Click += new System.EventHandler(this.btnUp_Save_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(32, 4);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(100, 32);
            this.btnReturn.TabIndex = 87;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // ReportA5
            // 
            // 
            // FrmMali
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 640);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gbTahvilDar);
            this.Controls.Add(this.gBoxRemind);
            this.Controls.Add(this.gBoxPrice);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.gBoxBtn);
            this.Controls.Add(this.gBoxType);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmMali";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "امور مالی";
            this.Load += new System.EventHandler(this.FrmMali_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.gBoxType.ResumeLayout(false);
            this.gBoxType.PerformLayout();
            this.gBoxBtn.ResumeLayout(false);
            this.gBoxBtn.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.gBoxPrice.ResumeLayout(false);
            this.gBoxPrice.PerformLayout();
            this.grbKart.ResumeLayout(false);
            this.grbKart.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.gBoxRemind.ResumeLayout(false);
            this.gBoxRemind.PerformLayout();
            this.gbTahvilDar.ResumeLayout(false);
            this.gbTahvilDar.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
