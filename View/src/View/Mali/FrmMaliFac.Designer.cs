namespace View.Mali
{
    partial class FrmMaliFac
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMaliFac));
            GbPeik = new System.Windows.Forms.GroupBox();
            txtPeikPrice = new System.Windows.Forms.TextBox();
            label10 = new System.Windows.Forms.Label();
            cmbPeikPersonnel = new System.Windows.Forms.ComboBox();
            panel1 = new System.Windows.Forms.Panel();
            lblHeader = new System.Windows.Forms.Label();
            GbCustomer = new System.Windows.Forms.GroupBox();
            lblTitleGaranty = new System.Windows.Forms.Label();
            txtBonDesc = new System.Windows.Forms.TextBox();
            cmbGaranty = new System.Windows.Forms.ComboBox();
            txtBon = new System.Windows.Forms.TextBox();
            label14 = new System.Windows.Forms.Label();
            lblGaranty = new System.Windows.Forms.Label();
            txtGarantyDate = new System.Windows.Forms.MyMaskedTextBox();
            chIsTasvie = new System.Windows.Forms.CheckBox();
            label18 = new System.Windows.Forms.Label();
            txtTasvieDate = new System.Windows.Forms.MyMaskedTextBox();
            txtSum = new System.Windows.Forms.TextBox();
            lblSum = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            lblBedBesFactor = new System.Windows.Forms.Label();
            btnSabegheFactor = new System.Windows.Forms.MyButton();
            GbPrice = new System.Windows.Forms.GroupBox();
            lblEqRanande = new System.Windows.Forms.Label();
            lblDarsadRanande = new System.Windows.Forms.Label();
            txtdarsadranande = new System.Windows.Forms.TextBox();
            lbldRanande = new System.Windows.Forms.Label();
            txtValueRanande = new System.Windows.Forms.TextBox();
            lblMosB = new System.Windows.Forms.Label();
            lblDarsadBazaryab = new System.Windows.Forms.Label();
            txtDarsadBazaryab = new System.Windows.Forms.TextBox();
            lblDarsadB = new System.Windows.Forms.Label();
            txtSumBazaryab = new System.Windows.Forms.TextBox();
            txtNesie = new System.Windows.Forms.TextBox();
            lblNesie = new System.Windows.Forms.Label();
            CmbBankCart = new System.Windows.Forms.ComboBox();
            lblTasviyeWarning = new System.Windows.Forms.Label();
            cmbTo = new System.Windows.Forms.ComboBox();
            txtCart = new System.Windows.Forms.TextBox();
            lblBank2 = new System.Windows.Forms.Label();
            NumericTasviyeNesie = new System.Windows.Forms.NumericUpDown();
            label8 = new System.Windows.Forms.Label();
            btnShowChKharji = new System.Windows.Forms.MyButton();
            txtNaghd = new System.Windows.Forms.TextBox();
            btnListCheque = new System.Windows.Forms.MyButton();
            btnDefineCheque = new System.Windows.Forms.MyButton();
            btnChandDar = new System.Windows.Forms.MyButton();
            lblKharj = new System.Windows.Forms.Label();
            btnShowCh = new System.Windows.Forms.MyButton();
            label7 = new System.Windows.Forms.Label();
            txtKharjCheque = new System.Windows.Forms.TextBox();
            txtSabetTakhfif = new System.Windows.Forms.TextBox();
            lblTakhfif = new System.Windows.Forms.Label();
            txtDarsad = new System.Windows.Forms.TextBox();
            txtCheque = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            lblNaghd = new System.Windows.Forms.Label();
            lblCheque = new System.Windows.Forms.Label();
            lblDarsad = new System.Windows.Forms.Label();
            txtTakhfif = new System.Windows.Forms.TextBox();
            btnReturn = new System.Windows.Forms.MyButton();
            btnSave = new System.Windows.Forms.MyButton();
            GbOffCard = new System.Windows.Forms.GroupBox();
            txtOffCard = new System.Windows.Forms.TextBox();
            label12 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            FLPMain = new System.Windows.Forms.FlowLayoutPanel();
            GbMaliat = new System.Windows.Forms.GroupBox();
            label5 = new System.Windows.Forms.Label();
            txtMaliatKol = new System.Windows.Forms.TextBox();
            txtAvarezKol = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            LblSumFactor = new System.Windows.Forms.Label();
            txtSumFactor = new System.Windows.Forms.TextBox();
            TxtAvarez = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            TxtMaliat = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            GbKarmozd = new System.Windows.Forms.GroupBox();
            label17 = new System.Windows.Forms.Label();
            txtDateFinish = new System.Windows.Forms.MyMaskedTextBox();
            TxtKarmozdPercent = new System.Windows.Forms.TextBox();
            txtRoozaneh = new System.Windows.Forms.TextBox();
            txtKarmozdPrice = new System.Windows.Forms.TextBox();
            txtKarmozdRozaneh = new System.Windows.Forms.TextBox();
            label15 = new System.Windows.Forms.Label();
            CbKarmozd = new System.Windows.Forms.CheckBox();
            label16 = new System.Windows.Forms.Label();
            GbBon = new System.Windows.Forms.GroupBox();
            GBDesc = new System.Windows.Forms.GroupBox();
            txtDes = new System.Windows.Forms.TextBox();
            lblSumAdad = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            GbBedBes = new System.Windows.Forms.GroupBox();
            lblBedBes = new System.Windows.Forms.Label();
            GbPeik.SuspendLayout();
            panel1.SuspendLayout();
            GbCustomer.SuspendLayout();
            GbPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NumericTasviyeNesie).BeginInit();
            GbOffCard.SuspendLayout();
            FLPMain.SuspendLayout();
            GbMaliat.SuspendLayout();
            GbKarmozd.SuspendLayout();
            GbBon.SuspendLayout();
            GBDesc.SuspendLayout();
            GbBedBes.SuspendLayout();
            SuspendLayout();
            // 
            // GbPeik
            // 
            GbPeik.Controls.Add(txtPeikPrice);
            GbPeik.Controls.Add(label10);
            GbPeik.Controls.Add(cmbPeikPersonnel);
            GbPeik.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            GbPeik.Location = new System.Drawing.Point(14, 250);
            GbPeik.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            GbPeik.Name = "GbPeik";
            GbPeik.Padding = new System.Windows.Forms.Padding(0);
            GbPeik.Size = new System.Drawing.Size(521, 50);
            GbPeik.TabIndex = 2;
            GbPeik.TabStop = false;
            GbPeik.Visible = false;
            // 
            // txtPeikPrice
            // 
            txtPeikPrice.Font = new System.Drawing.Font("B Yekan", 11.25F);
            txtPeikPrice.Location = new System.Drawing.Point(288, 15);
            txtPeikPrice.Name = "txtPeikPrice";
            txtPeikPrice.ReadOnly = true;
            txtPeikPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtPeikPrice.Size = new System.Drawing.Size(142, 30);
            txtPeikPrice.TabIndex = 0;
            txtPeikPrice.Text = "0";
            // 
            // label10
            // 
            label10.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label10.Location = new System.Drawing.Point(432, 16);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(72, 29);
            label10.TabIndex = 515;
            label10.Text = "مبلغ پیک :";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbPeikPersonnel
            // 
            cmbPeikPersonnel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cmbPeikPersonnel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmbPeikPersonnel.DropDownHeight = 220;
            cmbPeikPersonnel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbPeikPersonnel.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            cmbPeikPersonnel.FormattingEnabled = true;
            cmbPeikPersonnel.IntegralHeight = false;
            cmbPeikPersonnel.Location = new System.Drawing.Point(11, 14);
            cmbPeikPersonnel.Name = "cmbPeikPersonnel";
            cmbPeikPersonnel.Size = new System.Drawing.Size(262, 31);
            cmbPeikPersonnel.TabIndex = 0;
            cmbPeikPersonnel.TabStop = false;
            cmbPeikPersonnel.Visible = false;
            // 
            // panel1
            // 
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(lblHeader);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(557, 30);
            panel1.TabIndex = 0;
            // 
            // lblHeader
            // 
            lblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            lblHeader.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblHeader.Location = new System.Drawing.Point(0, 0);
            lblHeader.Name = "lblHeader";
            lblHeader.Size = new System.Drawing.Size(555, 28);
            lblHeader.TabIndex = 32;
            lblHeader.Text = "تسویه فاکتور";
            lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GbCustomer
            // 
            GbCustomer.Controls.Add(lblTitleGaranty);
            GbCustomer.Controls.Add(cmbGaranty);
            GbCustomer.Controls.Add(lblGaranty);
            GbCustomer.Controls.Add(txtGarantyDate);
            GbCustomer.Controls.Add(chIsTasvie);
            GbCustomer.Controls.Add(label18);
            GbCustomer.Controls.Add(txtTasvieDate);
            GbCustomer.Controls.Add(txtSum);
            GbCustomer.Controls.Add(lblSum);
            GbCustomer.Controls.Add(label22);
            GbCustomer.Controls.Add(lblBedBesFactor);
            GbCustomer.Controls.Add(btnSabegheFactor);
            GbCustomer.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            GbCustomer.Location = new System.Drawing.Point(14, 5);
            GbCustomer.Margin = new System.Windows.Forms.Padding(5, 5, 0, 0);
            GbCustomer.Name = "GbCustomer";
            GbCustomer.Size = new System.Drawing.Size(521, 125);
            GbCustomer.TabIndex = 0;
            GbCustomer.TabStop = false;
            // 
            // lblTitleGaranty
            // 
            lblTitleGaranty.AutoSize = true;
            lblTitleGaranty.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblTitleGaranty.Location = new System.Drawing.Point(324, 93);
            lblTitleGaranty.Name = "lblTitleGaranty";
            lblTitleGaranty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lblTitleGaranty.Size = new System.Drawing.Size(55, 19);
            lblTitleGaranty.TabIndex = 510;
            lblTitleGaranty.Text = "نوع گارانتی";
            // 
            // txtBonDesc
            // 
            txtBonDesc.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            txtBonDesc.Location = new System.Drawing.Point(12, 17);
            txtBonDesc.Name = "txtBonDesc";
            txtBonDesc.ReadOnly = true;
            txtBonDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtBonDesc.Size = new System.Drawing.Size(271, 31);
            txtBonDesc.TabIndex = 45;
            txtBonDesc.TabStop = false;
            // 
            // cmbGaranty
            // 
            cmbGaranty.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cmbGaranty.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmbGaranty.DropDownHeight = 220;
            cmbGaranty.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            cmbGaranty.FormattingEnabled = true;
            cmbGaranty.IntegralHeight = false;
            cmbGaranty.Location = new System.Drawing.Point(203, 87);
            cmbGaranty.Name = "cmbGaranty";
            cmbGaranty.Size = new System.Drawing.Size(116, 31);
            cmbGaranty.TabIndex = 509;
            cmbGaranty.TabStop = false;
            cmbGaranty.SelectedIndexChanged += new System.EventHandler(cmbGaranty_SelectedIndexChanged);
            // 
            // txtBon
            // 
            txtBon.Font = new System.Drawing.Font("B Yekan", 11.25F);
            txtBon.Location = new System.Drawing.Point(287, 17);
            txtBon.Name = "txtBon";
            txtBon.ReadOnly = true;
            txtBon.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtBon.Size = new System.Drawing.Size(140, 30);
            txtBon.TabIndex = 511;
            txtBon.TabStop = false;
            txtBon.Text = "0";
            // 
            // label14
            // 
            label14.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label14.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            label14.Location = new System.Drawing.Point(436, 20);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(75, 25);
            label14.TabIndex = 512;
            label14.Text = "بن خرید :";
            label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblGaranty
            // 
            lblGaranty.AutoSize = true;
            lblGaranty.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblGaranty.Location = new System.Drawing.Point(102, 93);
            lblGaranty.Name = "lblGaranty";
            lblGaranty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lblGaranty.Size = new System.Drawing.Size(65, 19);
            lblGaranty.TabIndex = 54;
            lblGaranty.Text = "تاریخ گارانتی:";
            // 
            // txtGarantyDate
            // 
            txtGarantyDate.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            txtGarantyDate.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            txtGarantyDate.HideSelection = false;
            txtGarantyDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            txtGarantyDate.Location = new System.Drawing.Point(13, 88);
            txtGarantyDate.Mask = "0000/00/00";
            txtGarantyDate.Name = "txtGarantyDate";
            txtGarantyDate.PromptChar = '-';
            txtGarantyDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtGarantyDate.Size = new System.Drawing.Size(86, 31);
            txtGarantyDate.TabIndex = 53;
            txtGarantyDate.Text = "14000126";
            // 
            // chIsTasvie
            // 
            chIsTasvie.AutoSize = true;
            chIsTasvie.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            chIsTasvie.ForeColor = System.Drawing.Color.Crimson;
            chIsTasvie.Location = new System.Drawing.Point(54, 18);
            chIsTasvie.Name = "chIsTasvie";
            chIsTasvie.Size = new System.Drawing.Size(92, 27);
            chIsTasvie.TabIndex = 52;
            chIsTasvie.Text = "تسویه گردید";
            chIsTasvie.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label18.Location = new System.Drawing.Point(102, 61);
            label18.Name = "label18";
            label18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label18.Size = new System.Drawing.Size(65, 19);
            label18.TabIndex = 51;
            label18.Text = "تاریخ تسویه :";
            // 
            // txtTasvieDate
            // 
            txtTasvieDate.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            txtTasvieDate.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            txtTasvieDate.HideSelection = false;
            txtTasvieDate.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            txtTasvieDate.Location = new System.Drawing.Point(13, 56);
            txtTasvieDate.Mask = "0000/00/00";
            txtTasvieDate.Name = "txtTasvieDate";
            txtTasvieDate.PromptChar = '-';
            txtTasvieDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtTasvieDate.Size = new System.Drawing.Size(86, 31);
            txtTasvieDate.TabIndex = 50;
            txtTasvieDate.Text = "14000126";
            // 
            // txtSum
            // 
            txtSum.BackColor = System.Drawing.Color.LemonChiffon;
            txtSum.Font = new System.Drawing.Font("B Yekan", 13.25F, System.Drawing.FontStyle.Bold);
            txtSum.ForeColor = System.Drawing.Color.DarkSlateGray;
            txtSum.Location = new System.Drawing.Point(203, 49);
            txtSum.Name = "txtSum";
            txtSum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtSum.Size = new System.Drawing.Size(197, 35);
            txtSum.TabIndex = 49;
            // 
            // lblSum
            // 
            lblSum.AutoSize = true;
            lblSum.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblSum.ForeColor = System.Drawing.Color.Crimson;
            lblSum.Location = new System.Drawing.Point(405, 52);
            lblSum.Name = "lblSum";
            lblSum.Size = new System.Drawing.Size(62, 19);
            lblSum.TabIndex = 48;
            lblSum.Text = "جمع فاکتور :";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label22.Location = new System.Drawing.Point(403, 16);
            label22.Name = "label22";
            label22.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            label22.Size = new System.Drawing.Size(78, 24);
            label22.TabIndex = 47;
            label22.Text = "طرف حساب :";
            // 
            // lblBedBesFactor
            // 
            lblBedBesFactor.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            lblBedBesFactor.Location = new System.Drawing.Point(83, 17);
            lblBedBesFactor.Name = "lblBedBesFactor";
            lblBedBesFactor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lblBedBesFactor.Size = new System.Drawing.Size(294, 23);
            lblBedBesFactor.TabIndex = 45;
            lblBedBesFactor.Text = "...";
            lblBedBesFactor.Visible = false;
            // 
            // btnSabegheFactor
            // 
            btnSabegheFactor.BackColor = System.Drawing.Color.WhiteSmoke;
            btnSabegheFactor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnSabegheFactor.Cursor = System.Windows.Forms.Cursors.Hand;
            btnSabegheFactor.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            btnSabegheFactor.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
            btnSabegheFactor.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            btnSabegheFactor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnSabegheFactor.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            btnSabegheFactor.ID = -1L;
            btnSabegheFactor.Image = (System.Drawing.Image)resources.GetObject("btnSabegheFactor.Image");
            btnSabegheFactor.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSabegheFactor.Location = new System.Drawing.Point(11, 14);
            btnSabegheFactor.Name = "btnSabegheFactor";
            btnSabegheFactor.Size = new System.Drawing.Size(37, 31);
            btnSabegheFactor.TabIndex = 0;
            btnSabegheFactor.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSabegheFactor.UseVisualStyleBackColor = false;
            btnSabegheFactor.Visible = false;
            btnSabegheFactor.Click += new System.EventHandler(btnSabegheFactor_Click);
            // 
            // GbPrice
            // 
            GbPrice.Controls.Add(lblEqRanande);
            GbPrice.Controls.Add(lblDarsadRanande);
            GbPrice.Controls.Add(txtdarsadranande);
            GbPrice.Controls.Add(lbldRanande);
            GbPrice.Controls.Add(txtValueRanande);
            GbPrice.Controls.Add(lblMosB);
            GbPrice.Controls.Add(lblDarsadBazaryab);
            GbPrice.Controls.Add(txtDarsadBazaryab);
            GbPrice.Controls.Add(lblDarsadB);
            GbPrice.Controls.Add(txtSumBazaryab);
            GbPrice.Controls.Add(txtNesie);
            GbPrice.Controls.Add(lblNesie);
            GbPrice.Controls.Add(CmbBankCart);
            GbPrice.Controls.Add(lblTasviyeWarning);
            GbPrice.Controls.Add(txtCart);
            GbPrice.Controls.Add(NumericTasviyeNesie);
            GbPrice.Controls.Add(label8);
            GbPrice.Controls.Add(btnShowChKharji);
            GbPrice.Controls.Add(txtNaghd);
            GbPrice.Controls.Add(btnListCheque);
            GbPrice.Controls.Add(btnDefineCheque);
            GbPrice.Controls.Add(btnChandDar);
            GbPrice.Controls.Add(lblKharj);
            GbPrice.Controls.Add(btnShowCh);
            GbPrice.Controls.Add(label7);
            GbPrice.Controls.Add(txtKharjCheque);
            GbPrice.Controls.Add(txtSabetTakhfif);
            GbPrice.Controls.Add(lblTakhfif);
            GbPrice.Controls.Add(txtDarsad);
            GbPrice.Controls.Add(txtCheque);
            GbPrice.Controls.Add(label6);
            GbPrice.Controls.Add(lblCheque);
            GbPrice.Controls.Add(lblDarsad);
            GbPrice.Controls.Add(txtTakhfif);
            GbPrice.Controls.Add(cmbTo);
            GbPrice.Controls.Add(lblBank2);
            GbPrice.Controls.Add(lblNaghd);
            GbPrice.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            GbPrice.Location = new System.Drawing.Point(14, 300);
            GbPrice.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            GbPrice.Name = "GbPrice";
            GbPrice.Size = new System.Drawing.Size(521, 267);
            GbPrice.TabIndex = 3;
            GbPrice.TabStop = false;
            // 
            // TxtKarmozdPercent
            // 
            TxtKarmozdPercent.Enabled = false;
            TxtKarmozdPercent.Font = new System.Drawing.Font("B Yekan", 11.25F);
            TxtKarmozdPercent.Location = new System.Drawing.Point(245, 19);
            TxtKarmozdPercent.Name = "TxtKarmozdPercent";
            TxtKarmozdPercent.Size = new System.Drawing.Size(48, 30);
            TxtKarmozdPercent.TabIndex = 2;
            TxtKarmozdPercent.Text = "4";
            TxtKarmozdPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblEqRanande
            // 
            lblEqRanande.AutoSize = true;
            lblEqRanande.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            lblEqRanande.Location = new System.Drawing.Point(91, 233);
            lblEqRanande.Name = "lblEqRanande";
            lblEqRanande.Size = new System.Drawing.Size(17, 18);
            lblEqRanande.TabIndex = 518;
            lblEqRanande.Text = "=";
            lblEqRanande.Visible = false;
            // 
            // lblDarsadRanande
            // 
            lblDarsadRanande.Font = new System.Drawing.Font("B Nazanin", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblDarsadRanande.ForeColor = System.Drawing.Color.Crimson;
            lblDarsadRanande.Location = new System.Drawing.Point(177, 231);
            lblDarsadRanande.Name = "lblDarsadRanande";
            lblDarsadRanande.Size = new System.Drawing.Size(68, 19);
            lblDarsadRanande.TabIndex = 519;
            lblDarsadRanande.Text = "درصد راننده :";
            lblDarsadRanande.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblDarsadRanande.Visible = false;
            // 
            // txtdarsadranande
            // 
            txtdarsadranande.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold);
            txtdarsadranande.ForeColor = System.Drawing.Color.Red;
            txtdarsadranande.Location = new System.Drawing.Point(132, 226);
            txtdarsadranande.Name = "txtdarsadranande";
            txtdarsadranande.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtdarsadranande.Size = new System.Drawing.Size(44, 27);
            txtdarsadranande.TabIndex = 515;
            txtdarsadranande.Visible = false;
            // 
            // lbldRanande
            // 
            lbldRanande.AutoSize = true;
            lbldRanande.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            lbldRanande.Location = new System.Drawing.Point(111, 230);
            lbldRanande.Name = "lbldRanande";
            lbldRanande.Size = new System.Drawing.Size(17, 23);
            lbldRanande.TabIndex = 517;
            lbldRanande.Text = "%";
            lbldRanande.Visible = false;
            // 
            // txtValueRanande
            // 
            txtValueRanande.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            txtValueRanande.Enabled = false;
            txtValueRanande.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold);
            txtValueRanande.Location = new System.Drawing.Point(8, 227);
            txtValueRanande.Name = "txtValueRanande";
            txtValueRanande.ReadOnly = true;
            txtValueRanande.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtValueRanande.Size = new System.Drawing.Size(82, 27);
            txtValueRanande.TabIndex = 516;
            txtValueRanande.TabStop = false;
            txtValueRanande.Visible = false;
            // 
            // lblMosB
            // 
            lblMosB.AutoSize = true;
            lblMosB.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            lblMosB.Location = new System.Drawing.Point(342, 235);
            lblMosB.Name = "lblMosB";
            lblMosB.Size = new System.Drawing.Size(17, 18);
            lblMosB.TabIndex = 513;
            lblMosB.Text = "=";
            lblMosB.Visible = false;
            // 
            // lblDarsadBazaryab
            // 
            lblDarsadBazaryab.Font = new System.Drawing.Font("B Nazanin", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblDarsadBazaryab.ForeColor = System.Drawing.Color.Crimson;
            lblDarsadBazaryab.Location = new System.Drawing.Point(432, 230);
            lblDarsadBazaryab.Name = "lblDarsadBazaryab";
            lblDarsadBazaryab.Size = new System.Drawing.Size(76, 19);
            lblDarsadBazaryab.TabIndex = 514;
            lblDarsadBazaryab.Text = "درصد بازاریاب :";
            lblDarsadBazaryab.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblDarsadBazaryab.Visible = false;
            // 
            // txtDarsadBazaryab
            // 
            txtDarsadBazaryab.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold);
            txtDarsadBazaryab.ForeColor = System.Drawing.Color.Red;
            txtDarsadBazaryab.Location = new System.Drawing.Point(385, 226);
            txtDarsadBazaryab.Name = "txtDarsadBazaryab";
            txtDarsadBazaryab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtDarsadBazaryab.Size = new System.Drawing.Size(44, 27);
            txtDarsadBazaryab.TabIndex = 510;
            txtDarsadBazaryab.Visible = false;
            // 
            // lblDarsadB
            // 
            lblDarsadB.AutoSize = true;
            lblDarsadB.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            lblDarsadB.Location = new System.Drawing.Point(362, 230);
            lblDarsadB.Name = "lblDarsadB";
            lblDarsadB.Size = new System.Drawing.Size(17, 23);
            lblDarsadB.TabIndex = 512;
            lblDarsadB.Text = "%";
            lblDarsadB.Visible = false;
            // 
            // txtSumBazaryab
            // 
            txtSumBazaryab.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            txtSumBazaryab.Enabled = false;
            txtSumBazaryab.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold);
            txtSumBazaryab.Location = new System.Drawing.Point(256, 226);
            txtSumBazaryab.Name = "txtSumBazaryab";
            txtSumBazaryab.ReadOnly = true;
            txtSumBazaryab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtSumBazaryab.Size = new System.Drawing.Size(82, 27);
            txtSumBazaryab.TabIndex = 511;
            txtSumBazaryab.TabStop = false;
            txtSumBazaryab.Visible = false;
            // 
            // txtNesie
            // 
            txtNesie.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            txtNesie.Location = new System.Drawing.Point(288, 187);
            txtNesie.Name = "txtNesie";
            txtNesie.ReadOnly = true;
            txtNesie.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtNesie.Size = new System.Drawing.Size(140, 30);
            txtNesie.TabIndex = 0;
            txtNesie.TextChanged += new System.EventHandler(txtNesie_TextChanged_1);
            // 
            // lblNesie
            // 
            lblNesie.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            lblNesie.Location = new System.Drawing.Point(428, 191);
            lblNesie.Name = "lblNesie";
            lblNesie.Size = new System.Drawing.Size(64, 19);
            lblNesie.TabIndex = 404;
            lblNesie.Text = "نسیه :";
            lblNesie.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CmbBankCart
            // 
            CmbBankCart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            CmbBankCart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            CmbBankCart.DropDownHeight = 220;
            CmbBankCart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            CmbBankCart.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            CmbBankCart.FormattingEnabled = true;
            CmbBankCart.IntegralHeight = false;
            CmbBankCart.Location = new System.Drawing.Point(166, 53);
            CmbBankCart.Name = "CmbBankCart";
            CmbBankCart.Size = new System.Drawing.Size(116, 31);
            CmbBankCart.TabIndex = 508;
            CmbBankCart.TabStop = false;
            CmbBankCart.KeyDown += new System.Windows.Forms.KeyEventHandler(CmbBankCart_KeyDown);
            // 
            // lblTasviyeWarning
            // 
            lblTasviyeWarning.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            lblTasviyeWarning.Location = new System.Drawing.Point(104, 189);
            lblTasviyeWarning.Name = "lblTasviyeWarning";
            lblTasviyeWarning.Size = new System.Drawing.Size(133, 28);
            lblTasviyeWarning.TabIndex = 509;
            lblTasviyeWarning.Text = "مهلت پرداخت حساب :";
            lblTasviyeWarning.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblTasviyeWarning.Visible = false;
            // 
            // cmbTo
            // 
            cmbTo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cmbTo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cmbTo.DropDownHeight = 220;
            cmbTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbTo.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            cmbTo.FormattingEnabled = true;
            cmbTo.IntegralHeight = false;
            cmbTo.Location = new System.Drawing.Point(11, 20);
            cmbTo.Name = "cmbTo";
            cmbTo.Size = new System.Drawing.Size(147, 31);
            cmbTo.TabIndex = 6;
            cmbTo.TabStop = false;
            // 
            // txtCart
            // 
            txtCart.Font = new System.Drawing.Font("B Yekan", 11.25F);
            txtCart.Location = new System.Drawing.Point(289, 53);
            txtCart.Name = "txtCart";
            txtCart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtCart.Size = new System.Drawing.Size(140, 30);
            txtCart.TabIndex = 1;
            txtCart.TextChanged += new System.EventHandler(txtCart_TextChanged_1);
            txtCart.KeyDown += new System.Windows.Forms.KeyEventHandler(txtCart_KeyDown);
            // 
            // lblBank2
            // 
            lblBank2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblBank2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblBank2.Location = new System.Drawing.Point(170, 25);
            lblBank2.Name = "lblBank2";
            lblBank2.Size = new System.Drawing.Size(93, 21);
            lblBank2.TabIndex = 500;
            lblBank2.Text = "به بـــانک :";
            lblBank2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // NumericTasviyeNesie
            // 
            NumericTasviyeNesie.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            NumericTasviyeNesie.Location = new System.Drawing.Point(11, 186);
            NumericTasviyeNesie.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            NumericTasviyeNesie.Name = "NumericTasviyeNesie";
            NumericTasviyeNesie.Size = new System.Drawing.Size(86, 33);
            NumericTasviyeNesie.TabIndex = 1;
            NumericTasviyeNesie.TabStop = false;
            NumericTasviyeNesie.Visible = false;
            // 
            // label8
            // 
            label8.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label8.Location = new System.Drawing.Point(429, 55);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(72, 26);
            label8.TabIndex = 507;
            label8.Text = "مبلغ کارت :";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnShowChKharji
            // 
            btnShowChKharji.BackColor = System.Drawing.Color.WhiteSmoke;
            btnShowChKharji.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnShowChKharji.Cursor = System.Windows.Forms.Cursors.Hand;
            btnShowChKharji.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            btnShowChKharji.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
            btnShowChKharji.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            btnShowChKharji.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnShowChKharji.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            btnShowChKharji.ForeColor = System.Drawing.Color.Black;
            btnShowChKharji.ID = -1L;
            btnShowChKharji.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnShowChKharji.Location = new System.Drawing.Point(11, 122);
            btnShowChKharji.Name = "btnShowChKharji";
            btnShowChKharji.Size = new System.Drawing.Size(113, 32);
            btnShowChKharji.TabIndex = 11;
            btnShowChKharji.TabStop = false;
            btnShowChKharji.Text = "چکهای خرج شده";
            btnShowChKharji.UseVisualStyleBackColor = false;
            btnShowChKharji.Click += new System.EventHandler(btnShowChKharji_Click);
            // 
            // txtNaghd
            // 
            txtNaghd.Font = new System.Drawing.Font("B Yekan", 11.25F);
            txtNaghd.Location = new System.Drawing.Point(289, 20);
            txtNaghd.Name = "txtNaghd";
            txtNaghd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtNaghd.Size = new System.Drawing.Size(140, 30);
            txtNaghd.TabIndex = 0;
            txtNaghd.TextChanged += new System.EventHandler(txtNaghd_TextChanged);
            txtNaghd.KeyDown += new System.Windows.Forms.KeyEventHandler(txtNaghd_KeyDown);
            // 
            // btnListCheque
            // 
            btnListCheque.BackColor = System.Drawing.Color.WhiteSmoke;
            btnListCheque.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnListCheque.Cursor = System.Windows.Forms.Cursors.Hand;
            btnListCheque.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            btnListCheque.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
            btnListCheque.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            btnListCheque.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnListCheque.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            btnListCheque.ForeColor = System.Drawing.Color.Black;
            btnListCheque.ID = -1L;
            btnListCheque.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnListCheque.Location = new System.Drawing.Point(166, 122);
            btnListCheque.Name = "btnListCheque";
            btnListCheque.Size = new System.Drawing.Size(117, 32);
            btnListCheque.TabIndex = 10;
            btnListCheque.TabStop = false;
            btnListCheque.Text = "لیست چکها";
            btnListCheque.UseVisualStyleBackColor = false;
            btnListCheque.Click += new System.EventHandler(btnListCheque_Click);
            // 
            // btnDefineCheque
            // 
            btnDefineCheque.BackColor = System.Drawing.Color.WhiteSmoke;
            btnDefineCheque.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnDefineCheque.Cursor = System.Windows.Forms.Cursors.Hand;
            btnDefineCheque.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            btnDefineCheque.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
            btnDefineCheque.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            btnDefineCheque.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnDefineCheque.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            btnDefineCheque.ForeColor = System.Drawing.Color.Black;
            btnDefineCheque.ID = -1L;
            btnDefineCheque.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnDefineCheque.Location = new System.Drawing.Point(166, 87);
            btnDefineCheque.Name = "btnDefineCheque";
            btnDefineCheque.Size = new System.Drawing.Size(117, 32);
            btnDefineCheque.TabIndex = 8;
            btnDefineCheque.TabStop = false;
            btnDefineCheque.Text = "تعریف چک - F5";
            btnDefineCheque.UseVisualStyleBackColor = false;
            btnDefineCheque.Click += new System.EventHandler(btnDefineCheque_Click);
            // 
            // btnChandDar
            // 
            btnChandDar.BackColor = System.Drawing.Color.WhiteSmoke;
            btnChandDar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnChandDar.Cursor = System.Windows.Forms.Cursors.Hand;
            btnChandDar.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            btnChandDar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
            btnChandDar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            btnChandDar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnChandDar.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            btnChandDar.ForeColor = System.Drawing.Color.Black;
            btnChandDar.ID = -1L;
            btnChandDar.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnChandDar.Location = new System.Drawing.Point(11, 53);
            btnChandDar.Name = "btnChandDar";
            btnChandDar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnChandDar.Size = new System.Drawing.Size(113, 32);
            btnChandDar.TabIndex = 7;
            btnChandDar.Text = "کارتخوان - F9";
            btnChandDar.UseVisualStyleBackColor = false;
            btnChandDar.Click += new System.EventHandler(btnChandDar_Click);
            // 
            // lblKharj
            // 
            lblKharj.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblKharj.Location = new System.Drawing.Point(429, 125);
            lblKharj.Name = "lblKharj";
            lblKharj.Size = new System.Drawing.Size(78, 25);
            lblKharj.TabIndex = 504;
            lblKharj.Text = " خرج چک :";
            lblKharj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnShowCh
            // 
            btnShowCh.BackColor = System.Drawing.Color.WhiteSmoke;
            btnShowCh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            btnShowCh.Cursor = System.Windows.Forms.Cursors.Hand;
            btnShowCh.FlatAppearance.BorderColor = System.Drawing.Color.CadetBlue;
            btnShowCh.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DodgerBlue;
            btnShowCh.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DeepSkyBlue;
            btnShowCh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnShowCh.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            btnShowCh.ForeColor = System.Drawing.Color.Black;
            btnShowCh.ID = -1L;
            btnShowCh.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnShowCh.Location = new System.Drawing.Point(11, 87);
            btnShowCh.Name = "btnShowCh";
            btnShowCh.Size = new System.Drawing.Size(113, 32);
            btnShowCh.TabIndex = 9;
            btnShowCh.TabStop = false;
            btnShowCh.Text = "مشاهده چکها";
            btnShowCh.UseVisualStyleBackColor = false;
            btnShowCh.Click += new System.EventHandler(btnShowCh_Click);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label7.Location = new System.Drawing.Point(199, 160);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(17, 18);
            label7.TabIndex = 360;
            label7.Text = "=";
            // 
            // txtKharjCheque
            // 
            txtKharjCheque.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            txtKharjCheque.Font = new System.Drawing.Font("B Yekan", 11.25F);
            txtKharjCheque.Location = new System.Drawing.Point(289, 122);
            txtKharjCheque.Name = "txtKharjCheque";
            txtKharjCheque.ReadOnly = true;
            txtKharjCheque.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtKharjCheque.Size = new System.Drawing.Size(140, 30);
            txtKharjCheque.TabIndex = 3;
            txtKharjCheque.TextChanged += new System.EventHandler(txtKharjCheque_TextChanged);
            // 
            // txtSabetTakhfif
            // 
            txtSabetTakhfif.Font = new System.Drawing.Font("B Yekan", 11.25F);
            txtSabetTakhfif.ForeColor = System.Drawing.Color.Red;
            txtSabetTakhfif.Location = new System.Drawing.Point(330, 155);
            txtSabetTakhfif.Name = "txtSabetTakhfif";
            txtSabetTakhfif.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtSabetTakhfif.Size = new System.Drawing.Size(99, 30);
            txtSabetTakhfif.TabIndex = 4;
            txtSabetTakhfif.TextChanged += new System.EventHandler(txtSabetTakhfif_TextChanged);
            txtSabetTakhfif.KeyDown += new System.Windows.Forms.KeyEventHandler(txtSabetTakhfif_KeyDown);
            // 
            // lblTakhfif
            // 
            lblTakhfif.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblTakhfif.Location = new System.Drawing.Point(429, 155);
            lblTakhfif.Name = "lblTakhfif";
            lblTakhfif.Size = new System.Drawing.Size(55, 19);
            lblTakhfif.TabIndex = 370;
            lblTakhfif.Text = "تخفیف :";
            lblTakhfif.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDarsad
            // 
            txtDarsad.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold);
            txtDarsad.ForeColor = System.Drawing.Color.Red;
            txtDarsad.Location = new System.Drawing.Point(238, 157);
            txtDarsad.Name = "txtDarsad";
            txtDarsad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtDarsad.Size = new System.Drawing.Size(44, 27);
            txtDarsad.TabIndex = 12;
            txtDarsad.TextChanged += new System.EventHandler(txtDarsad_TextChanged);
            txtDarsad.KeyDown += new System.Windows.Forms.KeyEventHandler(txtDarsad_KeyDown);
            // 
            // txtCheque
            // 
            txtCheque.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            txtCheque.Font = new System.Drawing.Font("B Yekan", 11.25F);
            txtCheque.Location = new System.Drawing.Point(289, 88);
            txtCheque.Name = "txtCheque";
            txtCheque.ReadOnly = true;
            txtCheque.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtCheque.Size = new System.Drawing.Size(140, 30);
            txtCheque.TabIndex = 2;
            txtCheque.TabStop = false;
            txtCheque.TextChanged += new System.EventHandler(txtCheque_TextChanged);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label6.Location = new System.Drawing.Point(303, 159);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(17, 18);
            label6.TabIndex = 14;
            label6.Text = "+";
            // 
            // lblNaghd
            // 
            lblNaghd.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblNaghd.Location = new System.Drawing.Point(429, 23);
            lblNaghd.Name = "lblNaghd";
            lblNaghd.Size = new System.Drawing.Size(68, 19);
            lblNaghd.TabIndex = 290;
            lblNaghd.Text = "مبلغ نقد :";
            lblNaghd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCheque
            // 
            lblCheque.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            lblCheque.Location = new System.Drawing.Point(429, 91);
            lblCheque.Name = "lblCheque";
            lblCheque.Size = new System.Drawing.Size(74, 28);
            lblCheque.TabIndex = 440;
            lblCheque.Text = "مبلغ چک :";
            lblCheque.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDarsad
            // 
            lblDarsad.AutoSize = true;
            lblDarsad.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            lblDarsad.Location = new System.Drawing.Point(214, 158);
            lblDarsad.Name = "lblDarsad";
            lblDarsad.Size = new System.Drawing.Size(17, 23);
            lblDarsad.TabIndex = 14;
            lblDarsad.Text = "%";
            // 
            // txtTakhfif
            // 
            txtTakhfif.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            txtTakhfif.Enabled = false;
            txtTakhfif.Font = new System.Drawing.Font("B Yekan", 9.75F, System.Drawing.FontStyle.Bold);
            txtTakhfif.Location = new System.Drawing.Point(10, 157);
            txtTakhfif.Name = "txtTakhfif";
            txtTakhfif.ReadOnly = true;
            txtTakhfif.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtTakhfif.Size = new System.Drawing.Size(186, 27);
            txtTakhfif.TabIndex = 13;
            txtTakhfif.TabStop = false;
            txtTakhfif.TextChanged += new System.EventHandler(txtTakhfif_TextChanged);
            // 
            // btnReturn
            // 
            btnReturn.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            btnReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            btnReturn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnReturn.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            btnReturn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            btnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            btnReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            btnReturn.ID = -1L;
            btnReturn.Image = jalneTix.Properties.Resources._return;
            btnReturn.Location = new System.Drawing.Point(279, 33);
            btnReturn.Name = "btnReturn";
            btnReturn.Size = new System.Drawing.Size(75, 40);
            btnReturn.TabIndex = 3;
            btnReturn.TabStop = false;
            btnReturn.UseVisualStyleBackColor = false;
            btnReturn.Click += new System.EventHandler(btnReturn_Click);
            // 
            // btnSave
            // 
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            btnSave.BackColor = System.Drawing.Color.WhiteSmoke;
            btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            btnSave.ID = -1L;
            btnSave.Image = jalneTix.Properties.Resources.save;
            btnSave.Location = new System.Drawing.Point(198, 33);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(75, 40);
            btnSave.TabIndex = 2;
            btnSave.UseVisualStyleBackColor = false;
            btnSave.Click += new System.EventHandler(btnSave_Click);
            // 
            // GbOffCard
            // 
            GbOffCard.Controls.Add(txtOffCard);
            GbOffCard.Controls.Add(label12);
            GbOffCard.Controls.Add(label13);
            GbOffCard.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            GbOffCard.Location = new System.Drawing.Point(14, 664);
            GbOffCard.Name = "GbOffCard";
            GbOffCard.Size = new System.Drawing.Size(523, 56);
            GbOffCard.TabIndex = 5;
            GbOffCard.TabStop = false;
            GbOffCard.Visible = false;
            // 
            // txtOffCard
            // 
            txtOffCard.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            txtOffCard.Location = new System.Drawing.Point(11, 15);
            txtOffCard.Name = "txtOffCard";
            txtOffCard.ReadOnly = true;
            txtOffCard.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtOffCard.Size = new System.Drawing.Size(415, 31);
            txtOffCard.TabIndex = 0;
            // 
            // label12
            // 
            label12.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            label12.ForeColor = System.Drawing.Color.MidnightBlue;
            label12.Location = new System.Drawing.Point(6, 18);
            label12.Name = "label12";
            label12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label12.Size = new System.Drawing.Size(355, 25);
            label12.TabIndex = 30;
            label12.Text = "0";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label12.Visible = false;
            // 
            // label13
            // 
            label13.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label13.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            label13.Location = new System.Drawing.Point(432, 18);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(83, 25);
            label13.TabIndex = 44;
            label13.Text = "کارت تخفیف :";
            label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // FLPMain
            // 
            FLPMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            FLPMain.AutoScroll = true;
            FLPMain.Controls.Add(GbCustomer);
            FLPMain.Controls.Add(GbMaliat);
            FLPMain.Controls.Add(GbPeik);
            FLPMain.Controls.Add(GbPrice);
            FLPMain.Controls.Add(GbKarmozd);
            FLPMain.Controls.Add(GbOffCard);
            FLPMain.Controls.Add(GbBon);
            FLPMain.Controls.Add(GBDesc);
            FLPMain.Controls.Add(GbBedBes);

            FLPMain.Location = new System.Drawing.Point(0, 78);
            FLPMain.Name = "FLPMain";
            FLPMain.Size = new System.Drawing.Size(557, 502);
            FLPMain.TabIndex = 7;
            // 
            // GbMaliat
            // 
            GbMaliat.Controls.Add(label5);
            GbMaliat.Controls.Add(txtMaliatKol);
            GbMaliat.Controls.Add(txtAvarezKol);
            GbMaliat.Controls.Add(label2);
            GbMaliat.Controls.Add(label1);
            GbMaliat.Controls.Add(LblSumFactor);
            GbMaliat.Controls.Add(txtSumFactor);
            GbMaliat.Controls.Add(TxtAvarez);
            GbMaliat.Controls.Add(label9);
            GbMaliat.Controls.Add(label4);
            GbMaliat.Controls.Add(TxtMaliat);
            GbMaliat.Controls.Add(label3);
            GbMaliat.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            GbMaliat.Location = new System.Drawing.Point(14, 130);
            GbMaliat.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            GbMaliat.Name = "GbMaliat";
            GbMaliat.Size = new System.Drawing.Size(521, 120);
            GbMaliat.TabIndex = 1;
            GbMaliat.TabStop = false;
            GbMaliat.Visible = false;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label5.Location = new System.Drawing.Point(293, 54);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(17, 18);
            label5.TabIndex = 384;
            label5.Text = "=";
            // 
            // txtMaliatKol
            // 
            txtMaliatKol.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            txtMaliatKol.Enabled = false;
            txtMaliatKol.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold);
            txtMaliatKol.Location = new System.Drawing.Point(184, 16);
            txtMaliatKol.Name = "txtMaliatKol";
            txtMaliatKol.ReadOnly = true;
            txtMaliatKol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtMaliatKol.Size = new System.Drawing.Size(106, 30);
            txtMaliatKol.TabIndex = 381;
            txtMaliatKol.TabStop = false;
            // 
            // txtAvarezKol
            // 
            txtAvarezKol.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            txtAvarezKol.Enabled = false;
            txtAvarezKol.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold);
            txtAvarezKol.Location = new System.Drawing.Point(184, 48);
            txtAvarezKol.Name = "txtAvarezKol";
            txtAvarezKol.ReadOnly = true;
            txtAvarezKol.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtAvarezKol.Size = new System.Drawing.Size(106, 30);
            txtAvarezKol.TabIndex = 383;
            txtAvarezKol.TabStop = false;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label2.Location = new System.Drawing.Point(381, 52);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(86, 24);
            label2.TabIndex = 380;
            label2.Text = "درصد عوارض :";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            label1.Location = new System.Drawing.Point(293, 21);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(17, 18);
            label1.TabIndex = 382;
            label1.Text = "=";
            // 
            // LblSumFactor
            // 
            LblSumFactor.AutoSize = true;
            LblSumFactor.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            LblSumFactor.ForeColor = System.Drawing.Color.Crimson;
            LblSumFactor.Location = new System.Drawing.Point(381, 87);
            LblSumFactor.Name = "LblSumFactor";
            LblSumFactor.Size = new System.Drawing.Size(76, 19);
            LblSumFactor.TabIndex = 15;
            LblSumFactor.Text = "مجمـوع فاکتور :";
            // 
            // txtSumFactor
            // 
            txtSumFactor.BackColor = System.Drawing.Color.LemonChiffon;
            txtSumFactor.Enabled = false;
            txtSumFactor.Font = new System.Drawing.Font("B Yekan", 13.25F, System.Drawing.FontStyle.Bold);
            txtSumFactor.ForeColor = System.Drawing.Color.DarkSlateGray;
            txtSumFactor.Location = new System.Drawing.Point(184, 81);
            txtSumFactor.Name = "txtSumFactor";
            txtSumFactor.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            txtSumFactor.Size = new System.Drawing.Size(197, 35);
            txtSumFactor.TabIndex = 22;
            txtSumFactor.TextChanged += new System.EventHandler(txtSumFactor_TextChanged);
            // 
            // TxtAvarez
            // 
            TxtAvarez.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            TxtAvarez.ForeColor = System.Drawing.Color.Red;
            TxtAvarez.Location = new System.Drawing.Point(337, 49);
            TxtAvarez.Name = "TxtAvarez";
            TxtAvarez.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            TxtAvarez.Size = new System.Drawing.Size(44, 30);
            TxtAvarez.TabIndex = 378;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            label9.Location = new System.Drawing.Point(316, 18);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(17, 23);
            label9.TabIndex = 375;
            label9.Text = "%";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            label4.Location = new System.Drawing.Point(315, 52);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(17, 23);
            label4.TabIndex = 379;
            label4.Text = "%";
            // 
            // TxtMaliat
            // 
            TxtMaliat.Font = new System.Drawing.Font("B Yekan", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            TxtMaliat.ForeColor = System.Drawing.Color.Red;
            TxtMaliat.Location = new System.Drawing.Point(337, 16);
            TxtMaliat.Name = "TxtMaliat";
            TxtMaliat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            TxtMaliat.Size = new System.Drawing.Size(44, 30);
            TxtMaliat.TabIndex = 372;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label3.Location = new System.Drawing.Point(381, 19);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(81, 24);
            label3.TabIndex = 377;
            label3.Text = "درصد مالیات :";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GbKarmozd
            // 
            GbKarmozd.Controls.Add(label17);
            GbKarmozd.Controls.Add(txtDateFinish);
            GbKarmozd.Controls.Add(TxtKarmozdPercent);
            GbKarmozd.Controls.Add(txtRoozaneh);
            GbKarmozd.Controls.Add(txtKarmozdPrice);
            GbKarmozd.Controls.Add(txtKarmozdRozaneh);
            GbKarmozd.Controls.Add(label15);
            GbKarmozd.Controls.Add(CbKarmozd);
            GbKarmozd.Controls.Add(label16);
            GbKarmozd.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            GbKarmozd.Location = new System.Drawing.Point(14, 570);
            GbKarmozd.Name = "GbKarmozd";
            GbKarmozd.Size = new System.Drawing.Size(523, 88);
            GbKarmozd.TabIndex = 4;
            GbKarmozd.TabStop = false;
            GbKarmozd.Visible = false;
            // 
            // label17
            // 
            label17.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label17.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            label17.Location = new System.Drawing.Point(393, 53);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(105, 25);
            label17.TabIndex = 50;
            label17.Text = "تاریخ پایان دوره:";
            label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtDateFinish
            // 
            txtDateFinish.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            txtDateFinish.HideSelection = false;
            txtDateFinish.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Insert;
            txtDateFinish.Location = new System.Drawing.Point(245, 51);
            txtDateFinish.Mask = "0000/00/00";
            txtDateFinish.Name = "txtDateFinish";
            txtDateFinish.PromptChar = '-';
            txtDateFinish.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtDateFinish.Size = new System.Drawing.Size(142, 31);
            txtDateFinish.TabIndex = 49;
            txtDateFinish.Text = "14000126";
            txtDateFinish.TextChanged += new System.EventHandler(txtDateFinish_TextChanged);
            // 
            // txtRoozaneh
            // 
            txtRoozaneh.Enabled = false;
            txtRoozaneh.Font = new System.Drawing.Font("B Yekan", 11.25F);
            txtRoozaneh.Location = new System.Drawing.Point(6, 18);
            txtRoozaneh.Name = "txtRoozaneh";
            txtRoozaneh.ReadOnly = true;
            txtRoozaneh.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtRoozaneh.Size = new System.Drawing.Size(166, 30);
            txtRoozaneh.TabIndex = 48;
            txtRoozaneh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtKarmozdPrice
            // 
            txtKarmozdPrice.Font = new System.Drawing.Font("B Yekan", 11.25F);
            txtKarmozdPrice.Location = new System.Drawing.Point(6, 52);
            txtKarmozdPrice.Name = "txtKarmozdPrice";
            txtKarmozdPrice.ReadOnly = true;
            txtKarmozdPrice.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtKarmozdPrice.Size = new System.Drawing.Size(166, 30);
            txtKarmozdPrice.TabIndex = 3;
            txtKarmozdPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtKarmozdRozaneh
            // 
            txtKarmozdRozaneh.Enabled = false;
            txtKarmozdRozaneh.Font = new System.Drawing.Font("B Yekan", 11.25F);
            txtKarmozdRozaneh.Location = new System.Drawing.Point(346, 19);
            txtKarmozdRozaneh.Name = "txtKarmozdRozaneh";
            txtKarmozdRozaneh.Size = new System.Drawing.Size(39, 30);
            txtKarmozdRozaneh.TabIndex = 1;
            txtKarmozdRozaneh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            txtKarmozdRozaneh.TextChanged += new System.EventHandler(txtKarmozdRozaneh_TextChanged);
            // 
            // label15
            // 
            label15.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label15.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            label15.Location = new System.Drawing.Point(291, 21);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(54, 25);
            label15.TabIndex = 46;
            label15.Text = "روز - با";
            label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CbKarmozd
            // 
            CbKarmozd.AutoSize = true;
            CbKarmozd.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            CbKarmozd.Location = new System.Drawing.Point(387, 21);
            CbKarmozd.Name = "CbKarmozd";
            CbKarmozd.Size = new System.Drawing.Size(64, 28);
            CbKarmozd.TabIndex = 0;
            CbKarmozd.Text = "کارمزد";
            CbKarmozd.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            label16.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label16.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            label16.Location = new System.Drawing.Point(184, 21);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(64, 25);
            label16.TabIndex = 47;
            label16.Text = "% ماهیانه";
            label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GbBon
            // 
            GbBon.Controls.Add(txtBonDesc);
            GbBon.Controls.Add(txtBon);
            GbBon.Controls.Add(label14);
            GbBon.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            GbBon.Location = new System.Drawing.Point(14, 723);
            GbBon.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            GbBon.Name = "GbBon";
            GbBon.Size = new System.Drawing.Size(521, 54);
            GbBon.TabIndex = 6;
            GbBon.TabStop = false;
            GbBon.Visible = false;
            // 
            // GBDesc
            // 
            GBDesc.Controls.Add(txtDes);
            GBDesc.Controls.Add(lblSumAdad);
            GBDesc.Controls.Add(label11);
            GBDesc.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            GBDesc.Location = new System.Drawing.Point(14, 780);
            GBDesc.Name = "GBDesc";
            GBDesc.Size = new System.Drawing.Size(523, 45);
            GBDesc.TabIndex = 7;
            GBDesc.TabStop = false;
            // 
            // txtDes
            // 
            txtDes.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            txtDes.Location = new System.Drawing.Point(10, 12);
            txtDes.Name = "txtDes";
            txtDes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtDes.Size = new System.Drawing.Size(416, 30);
            txtDes.TabIndex = 0;
            txtDes.TabStop = false;
            // 
            // lblSumAdad
            // 
            lblSumAdad.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            lblSumAdad.ForeColor = System.Drawing.Color.MidnightBlue;
            lblSumAdad.Location = new System.Drawing.Point(24, 7);
            lblSumAdad.Name = "lblSumAdad";
            lblSumAdad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblSumAdad.Size = new System.Drawing.Size(355, 25);
            lblSumAdad.TabIndex = 30;
            lblSumAdad.Text = "0";
            lblSumAdad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblSumAdad.Visible = false;
            // 
            // label11
            // 
            label11.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            label11.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            label11.Location = new System.Drawing.Point(434, 15);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(68, 25);
            label11.TabIndex = 44;
            label11.Text = "شرح :";
            label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // GbBedBes
            // 
            GbBedBes.Controls.Add(lblBedBes);
            GbBedBes.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            GbBedBes.Location = new System.Drawing.Point(14, 831);
            GbBedBes.Name = "GbBedBes";
            GbBedBes.Size = new System.Drawing.Size(523, 41);
            GbBedBes.TabIndex = 8;
            GbBedBes.TabStop = false;
            GbBedBes.Visible = false;
            // 
            // lblBedBes
            // 
            lblBedBes.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            lblBedBes.ForeColor = System.Drawing.Color.Red;
            lblBedBes.Location = new System.Drawing.Point(4, 14);
            lblBedBes.Name = "lblBedBes";
            lblBedBes.Size = new System.Drawing.Size(520, 25);
            lblBedBes.TabIndex = 46;
            lblBedBes.Text = " ----------------";
            lblBedBes.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FrmMaliFac
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.AliceBlue;
            CancelButton = btnReturn;
            ClientSize = new System.Drawing.Size(557, 584);
            Controls.Add(FLPMain);
            Controls.Add(btnReturn);
            Controls.Add(btnSave);
            Controls.Add(panel1);
            Font = new System.Drawing.Font("B Nazanin", 11.25F);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            MaximizeBox = false;
            Name = "FrmMaliFac";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            RightToLeftLayout = true;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Activated += new System.EventHandler(FrmMaliFac_Activated);
            Load += new System.EventHandler(FrmMaliFac_Load);

            GbPeik.ResumeLayout(false);
            GbPeik.PerformLayout();
            panel1.ResumeLayout(false);
            GbCustomer.ResumeLayout(false);
            GbCustomer.PerformLayout();
            GbPrice.ResumeLayout(false);
            GbPrice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)NumericTasviyeNesie).EndInit();
            GbOffCard.ResumeLayout(false);
            GbOffCard.PerformLayout();
            FLPMain.ResumeLayout(false);
            GbMaliat.ResumeLayout(false);
            GbMaliat.PerformLayout();
            GbKarmozd.ResumeLayout(false);
            GbKarmozd.PerformLayout();
            GbBon.ResumeLayout(false);
            GbBon.PerformLayout();
            GBDesc.ResumeLayout(false);
            GBDesc.PerformLayout();
            GbBedBes.ResumeLayout(false);

            ResumeLayout(false);
        }
    }
}
