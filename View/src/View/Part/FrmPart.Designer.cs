using System.ComponentModel;
using System.Windows.Forms;

namespace View.Part
{
    partial class FrmPart
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblHeader = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.MyButton();
            this.btnUp_Save = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.lblMojoodi = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label21 = new System.Windows.Forms.Label();
            this.txtPCodeManual = new System.Windows.Forms.TextBox();
            this.btnRefreshPartCode = new System.Windows.Forms.MyButton();
            this.label22 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtNameLatin = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtExtraName = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cmbGPart = new System.Windows.Forms.ComboBox();
            this.txtGPartCode = new System.Windows.Forms.TextBox();
            this.btnGPart = new System.Windows.Forms.MyButton();
            this.label26 = new System.Windows.Forms.Label();
            this.cmbGSSPart = new System.Windows.Forms.ComboBox();
            this.txtGSPartCode = new System.Windows.Forms.TextBox();
            this.btnGSPart = new System.Windows.Forms.MyButton();
            this.label27 = new System.Windows.Forms.Label();
            this.cmbMadeIn = new System.Windows.Forms.ComboBox();
            this.btnPMaker = new System.Windows.Forms.MyButton();
            this.label28 = new System.Windows.Forms.Label();
            this.txtModel = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtBrand = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtBarCode = new System.Windows.Forms.TextBox();
            this.AddPartCode = new System.Windows.Forms.MyButton();
            this.label32 = new System.Windows.Forms.Label();
            this.txtWeightBarCode = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtPhysicalPath = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.CmbPrimery = new System.Windows.Forms.ComboBox();
            this.myButton1 = new System.Windows.Forms.MyButton();
            this.chIsProduct = new System.Windows.Forms.CheckBox();
            this.chIsUsage = new System.Windows.Forms.CheckBox();
            this.PicBoxLogo = new System.Windows.Forms.PictureBox();
            this.btnSelectPic = new System.Windows.Forms.MyButton();
            this.label35 = new System.Windows.Forms.Label();
            this.txtBuyPrice = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtLastBuyPrice = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtAvgBuyPriceFactor = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtSellPrice = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtLastSellPrice = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtCustomerPrice = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtBasePrice = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtfinalPrice = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtMinPrice = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtMaxPrice = new System.Windows.Forms.TextBox();
            this.lblLa = new System.Windows.Forms.Label();
            this.txtPrice1 = new System.Windows.Forms.TextBox();
            this.lblL = new System.Windows.Forms.Label();
            this.txtPrice2 = new System.Windows.Forms.TextBox();
            this.lblLabel3 = new System.Windows.Forms.Label();
            this.txtPrice3 = new System.Windows.Forms.TextBox();
            this.lblLabel4 = new System.Windows.Forms.Label();
            this.txtPrice4 = new System.Windows.Forms.TextBox();
            this.lblLabel5 = new System.Windows.Forms.Label();
            this.txtPrice5 = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtDarsadBazaryab = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.cmbPUnit = new System.Windows.Forms.ComboBox();
            this.btnUnit = new System.Windows.Forms.MyButton();
            this.label47 = new System.Windows.Forms.Label();
            this.cmbPUnit1 = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txtZarib1 = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.cmbPUnit2 = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.txtZarib2 = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.cmbAnbar = new System.Windows.Forms.ComboBox();
            this.btnAnbar = new System.Windows.Forms.MyButton();
            this.label52 = new System.Windows.Forms.Label();
            this.txtExistFirst = new System.Windows.Forms.TextBox();
            this.btnChandAnbar = new System.Windows.Forms.MyButton();
            this.label53 = new System.Windows.Forms.Label();
            this.txtExist = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.txtExistFirst2 = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.txtMinExist = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.txtMaxExist = new System.Windows.Forms.TextBox();
            this.chbIsTakhfif = new System.Windows.Forms.CheckBox();
            this.chbIsMaliat = new System.Windows.Forms.CheckBox();
            this.txtMaliat = new System.Windows.Forms.TextBox();
            this.chbIsAvarez = new System.Windows.Forms.CheckBox();
            this.txtAvarez = new System.Windows.Forms.TextBox();
            this.chbIsGaranty = new System.Windows.Forms.CheckBox();
            this.txtGarantyDays = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxLogo)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblHeader);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(820, 30);
            this.panel1.TabIndex = 0;
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.TabIndex = 1;
            this.lblHeader.Text = "تعریف کـــالا";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.ID = -1L;
            this.btnSave.Image = global::jalneTix.Properties.Resources.save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Location = new System.Drawing.Point(12, 36);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 40);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnUp_Save
            // 
            this.btnUp_Save.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnUp_Save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUp_Save.ID = -1L;
            this.btnUp_Save.Image = global::jalneTix.Properties.Resources.save;
            this.btnUp_Save.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUp_Save.UseVisualStyleBackColor = false;
            this.btnUp_Save.Location = new System.Drawing.Point(12, 36);
            this.btnUp_Save.Name = "btnUp_Save";
            this.btnUp_Save.Size = new System.Drawing.Size(90, 40);
            this.btnUp_Save.TabIndex = 3;
            this.btnUp_Save.Text = "ویرایش";
            this.btnUp_Save.Click += new System.EventHandler(this.btnUp_Save_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturn.ID = -1L;
            this.btnReturn.Image = global::jalneTix.Properties.Resources._return;
            this.btnReturn.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Location = new System.Drawing.Point(108, 36);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(90, 40);
            this.btnReturn.TabIndex = 4;
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // lblMojoodi
            // 
            this.lblMojoodi.AutoSize = true;
            this.lblMojoodi.Visible = false;
            this.lblMojoodi.Location = new System.Drawing.Point(220, 46);
            this.lblMojoodi.Name = "lblMojoodi";
            this.lblMojoodi.Size = new System.Drawing.Size(200, 24);
            this.lblMojoodi.TabIndex = 5;
            this.lblMojoodi.Text = "موجودی :";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Location = new System.Drawing.Point(6, 84);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(808, 440);
            this.tabControl1.TabIndex = 6;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label21);
            this.tabPage1.Controls.Add(this.txtPCodeManual);
            this.tabPage1.Controls.Add(this.btnRefreshPartCode);
            this.tabPage1.Controls.Add(this.label22);
            this.tabPage1.Controls.Add(this.txtName);
            this.tabPage1.Controls.Add(this.label23);
            this.tabPage1.Controls.Add(this.txtNameLatin);
            this.tabPage1.Controls.Add(this.label24);
            this.tabPage1.Controls.Add(this.txtExtraName);
            this.tabPage1.Controls.Add(this.label25);
            this.tabPage1.Controls.Add(this.cmbGPart);
            this.tabPage1.Controls.Add(this.txtGPartCode);
            this.tabPage1.Controls.Add(this.btnGPart);
            this.tabPage1.Controls.Add(this.label26);
            this.tabPage1.Controls.Add(this.cmbGSSPart);
            this.tabPage1.Controls.Add(this.txtGSPartCode);
            this.tabPage1.Controls.Add(this.btnGSPart);
            this.tabPage1.Controls.Add(this.label27);
            this.tabPage1.Controls.Add(this.cmbMadeIn);
            this.tabPage1.Controls.Add(this.btnPMaker);
            this.tabPage1.Controls.Add(this.label28);
            this.tabPage1.Controls.Add(this.txtModel);
            this.tabPage1.Controls.Add(this.label29);
            this.tabPage1.Controls.Add(this.txtBrand);
            this.tabPage1.Controls.Add(this.label30);
            this.tabPage1.Controls.Add(this.txtComment);
            this.tabPage1.Controls.Add(this.label31);
            this.tabPage1.Controls.Add(this.txtBarCode);
            this.tabPage1.Controls.Add(this.AddPartCode);
            this.tabPage1.Controls.Add(this.label32);
            this.tabPage1.Controls.Add(this.txtWeightBarCode);
            this.tabPage1.Controls.Add(this.label33);
            this.tabPage1.Controls.Add(this.txtPhysicalPath);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.CmbPrimery);
            this.tabPage1.Controls.Add(this.myButton1);
            this.tabPage1.Controls.Add(this.chIsProduct);
            this.tabPage1.Controls.Add(this.chIsUsage);
            this.tabPage1.Controls.Add(this.PicBoxLogo);
            this.tabPage1.Controls.Add(this.btnSelectPic);
            this.tabPage1.Location = new System.Drawing.Point(4, 44);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(800, 392);
            this.tabPage1.TabIndex = 7;
            this.tabPage1.Text = "مشخصات کالا";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label35);
            this.tabPage2.Controls.Add(this.txtBuyPrice);
            this.tabPage2.Controls.Add(this.label36);
            this.tabPage2.Controls.Add(this.txtLastBuyPrice);
            this.tabPage2.Controls.Add(this.label37);
            this.tabPage2.Controls.Add(this.txtAvgBuyPriceFactor);
            this.tabPage2.Controls.Add(this.label38);
            this.tabPage2.Controls.Add(this.txtSellPrice);
            this.tabPage2.Controls.Add(this.label39);
            this.tabPage2.Controls.Add(this.txtLastSellPrice);
            this.tabPage2.Controls.Add(this.label40);
            this.tabPage2.Controls.Add(this.txtCustomerPrice);
            this.tabPage2.Controls.Add(this.label41);
            this.tabPage2.Controls.Add(this.txtBasePrice);
            this.tabPage2.Controls.Add(this.label42);
            this.tabPage2.Controls.Add(this.txtfinalPrice);
            this.tabPage2.Controls.Add(this.label43);
            this.tabPage2.Controls.Add(this.txtMinPrice);
            this.tabPage2.Controls.Add(this.label44);
            this.tabPage2.Controls.Add(this.txtMaxPrice);
            this.tabPage2.Controls.Add(this.lblLa);
            this.tabPage2.Controls.Add(this.txtPrice1);
            this.tabPage2.Controls.Add(this.lblL);
            this.tabPage2.Controls.Add(this.txtPrice2);
            this.tabPage2.Controls.Add(this.lblLabel3);
            this.tabPage2.Controls.Add(this.txtPrice3);
            this.tabPage2.Controls.Add(this.lblLabel4);
            this.tabPage2.Controls.Add(this.txtPrice4);
            this.tabPage2.Controls.Add(this.lblLabel5);
            this.tabPage2.Controls.Add(this.txtPrice5);
            this.tabPage2.Controls.Add(this.label45);
            this.tabPage2.Controls.Add(this.txtDarsadBazaryab);
            this.tabPage2.Location = new System.Drawing.Point(4, 44);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(800, 392);
            this.tabPage2.TabIndex = 8;
            this.tabPage2.Text = "قیمت ها";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.label46);
            this.tabPage3.Controls.Add(this.cmbPUnit);
            this.tabPage3.Controls.Add(this.btnUnit);
            this.tabPage3.Controls.Add(this.label47);
            this.tabPage3.Controls.Add(this.cmbPUnit1);
            this.tabPage3.Controls.Add(this.label48);
            this.tabPage3.Controls.Add(this.txtZarib1);
            this.tabPage3.Controls.Add(this.label49);
            this.tabPage3.Controls.Add(this.cmbPUnit2);
            this.tabPage3.Controls.Add(this.label50);
            this.tabPage3.Controls.Add(this.txtZarib2);
            this.tabPage3.Controls.Add(this.label51);
            this.tabPage3.Controls.Add(this.cmbAnbar);
            this.tabPage3.Controls.Add(this.btnAnbar);
            this.tabPage3.Controls.Add(this.label52);
            this.tabPage3.Controls.Add(this.txtExistFirst);
            this.tabPage3.Controls.Add(this.btnChandAnbar);
            this.tabPage3.Controls.Add(this.label53);
            this.tabPage3.Controls.Add(this.txtExist);
            this.tabPage3.Controls.Add(this.label54);
            this.tabPage3.Controls.Add(this.txtExistFirst2);
            this.tabPage3.Controls.Add(this.label55);
            this.tabPage3.Controls.Add(this.txtMinExist);
            this.tabPage3.Controls.Add(this.label56);
            this.tabPage3.Controls.Add(this.txtMaxExist);
            this.tabPage3.Location = new System.Drawing.Point(4, 44);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(800, 392);
            this.tabPage3.TabIndex = 9;
            this.tabPage3.Text = "واحد و موجودی";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.chbIsTakhfif);
            this.tabPage4.Controls.Add(this.chbIsMaliat);
            this.tabPage4.Controls.Add(this.txtMaliat);
            this.tabPage4.Controls.Add(this.chbIsAvarez);
            this.tabPage4.Controls.Add(this.txtAvarez);
            this.tabPage4.Controls.Add(this.chbIsGaranty);
            this.tabPage4.Controls.Add(this.txtGarantyDays);
            this.tabPage4.Location = new System.Drawing.Point(4, 44);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(800, 392);
            this.tabPage4.TabIndex = 10;
            this.tabPage4.Text = "مالیات و تخفیف";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 13);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(110, 24);
            this.label21.TabIndex = 11;
            this.label21.Text = "کد کالا :";
            // 
            // txtPCodeManual
            // 
            this.txtPCodeManual.AccessibleDescription = "کد کالا";
            this.txtPCodeManual.AccessibleName = "1";
            this.txtPCodeManual.Location = new System.Drawing.Point(125, 10);
            this.txtPCodeManual.Name = "txtPCodeManual";
            this.txtPCodeManual.Size = new System.Drawing.Size(120, 29);
            this.txtPCodeManual.TabIndex = 12;
            // 
            // btnRefreshPartCode
            // 
            this.btnRefreshPartCode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnRefreshPartCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefreshPartCode.ID = -1L;
            this.btnRefreshPartCode.UseVisualStyleBackColor = false;
            this.btnRefreshPartCode.Location = new System.Drawing.Point(250, 8);
            this.btnRefreshPartCode.Name = "btnRefreshPartCode";
            this.btnRefreshPartCode.Size = new System.Drawing.Size(60, 32);
            this.btnRefreshPartCode.TabIndex = 13;
            this.btnRefreshPartCode.Text = "کد جدید";
            this.btnRefreshPartCode.Click += new System.EventHandler(this.btnRefreshPartCode_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 48);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(110, 24);
            this.label22.TabIndex = 14;
            this.label22.Text = "نام کالا :";
            // 
            // txtName
            // 
            this.txtName.AccessibleDescription = "نام کالا";
            this.txtName.AccessibleName = "1";
            this.txtName.Location = new System.Drawing.Point(125, 45);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(260, 29);
            this.txtName.TabIndex = 15;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 83);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(110, 24);
            this.label23.TabIndex = 16;
            this.label23.Text = "نام لاتین :";
            // 
            // txtNameLatin
            // 
            this.txtNameLatin.Location = new System.Drawing.Point(125, 80);
            this.txtNameLatin.Name = "txtNameLatin";
            this.txtNameLatin.Size = new System.Drawing.Size(260, 29);
            this.txtNameLatin.TabIndex = 17;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 118);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(110, 24);
            this.label24.TabIndex = 18;
            this.label24.Text = "نام دیگر :";
            // 
            // txtExtraName
            // 
            this.txtExtraName.Location = new System.Drawing.Point(125, 115);
            this.txtExtraName.Name = "txtExtraName";
            this.txtExtraName.Size = new System.Drawing.Size(260, 29);
            this.txtExtraName.TabIndex = 19;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 153);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(110, 24);
            this.label25.TabIndex = 20;
            this.label25.Text = "گروه :";
            // 
            // cmbGPart
            // 
            this.cmbGPart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGPart.FormattingEnabled = true;
            this.cmbGPart.Location = new System.Drawing.Point(125, 150);
            this.cmbGPart.Name = "cmbGPart";
            this.cmbGPart.Size = new System.Drawing.Size(180, 29);
            this.cmbGPart.TabIndex = 21;
            this.cmbGPart.SelectedIndexChanged += new System.EventHandler(this.cmbGPart_SelectedIndexChanged);
            // 
            // txtGPartCode
            // 
            this.txtGPartCode.Location = new System.Drawing.Point(310, 150);
            this.txtGPartCode.Name = "txtGPartCode";
            this.txtGPartCode.Size = new System.Drawing.Size(50, 29);
            this.txtGPartCode.TabIndex = 22;
            // 
            // btnGPart
            // 
            this.btnGPart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnGPart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGPart.ID = -1L;
            this.btnGPart.UseVisualStyleBackColor = false;
            this.btnGPart.Location = new System.Drawing.Point(365, 148);
            this.btnGPart.Name = "btnGPart";
            this.btnGPart.Size = new System.Drawing.Size(34, 32);
            this.btnGPart.TabIndex = 23;
            this.btnGPart.Text = "+";
            this.btnGPart.Click += new System.EventHandler(this.btnGPart_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 188);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(110, 24);
            this.label26.TabIndex = 24;
            this.label26.Text = "زیر گروه :";
            // 
            // cmbGSSPart
            // 
            this.cmbGSSPart.AccessibleDescription = "زیر گروه";
            this.cmbGSSPart.AccessibleName = "1";
            this.cmbGSSPart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGSSPart.FormattingEnabled = true;
            this.cmbGSSPart.Location = new System.Drawing.Point(125, 185);
            this.cmbGSSPart.Name = "cmbGSSPart";
            this.cmbGSSPart.Size = new System.Drawing.Size(180, 29);
            this.cmbGSSPart.TabIndex = 25;
            this.cmbGSSPart.SelectedIndexChanged += new System.EventHandler(this.cmbGSSPart_SelectedIndexChanged);
            this.cmbGSSPart.SelectedValueChanged += new System.EventHandler(this.cmbGSSPart_SelectedValueChanged);
            // 
            // txtGSPartCode
            // 
            this.txtGSPartCode.Location = new System.Drawing.Point(310, 185);
            this.txtGSPartCode.Name = "txtGSPartCode";
            this.txtGSPartCode.Size = new System.Drawing.Size(50, 29);
            this.txtGSPartCode.TabIndex = 26;
            // 
            // btnGSPart
            // 
            this.btnGSPart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnGSPart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGSPart.ID = -1L;
            this.btnGSPart.UseVisualStyleBackColor = false;
            this.btnGSPart.Location = new System.Drawing.Point(365, 183);
            this.btnGSPart.Name = "btnGSPart";
            this.btnGSPart.Size = new System.Drawing.Size(34, 32);
            this.btnGSPart.TabIndex = 27;
            this.btnGSPart.Text = "+";
            this.btnGSPart.Click += new System.EventHandler(this.btnGSPart_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 223);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(110, 24);
            this.label27.TabIndex = 28;
            this.label27.Text = "سازنده :";
            // 
            // cmbMadeIn
            // 
            this.cmbMadeIn.Location = new System.Drawing.Point(125, 220);
            this.cmbMadeIn.Name = "cmbMadeIn";
            this.cmbMadeIn.Size = new System.Drawing.Size(180, 29);
            this.cmbMadeIn.TabIndex = 29;
            this.cmbMadeIn.SelectedIndexChanged += new System.EventHandler(this.cmbMadeIn_SelectedIndexChanged);
            this.cmbMadeIn.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbMadeIn_KeyDown);
            // 
            // btnPMaker
            // 
            this.btnPMaker.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnPMaker.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPMaker.ID = -1L;
            this.btnPMaker.UseVisualStyleBackColor = false;
            this.btnPMaker.Location = new System.Drawing.Point(310, 218);
            this.btnPMaker.Name = "btnPMaker";
            this.btnPMaker.Size = new System.Drawing.Size(34, 32);
            this.btnPMaker.TabIndex = 30;
            this.btnPMaker.Text = "+";
            this.btnPMaker.Click += new System.EventHandler(this.btnPMaker_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 258);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(110, 24);
            this.label28.TabIndex = 31;
            this.label28.Text = "مدل :";
            // 
            // txtModel
            // 
            this.txtModel.Location = new System.Drawing.Point(125, 255);
            this.txtModel.Name = "txtModel";
            this.txtModel.Size = new System.Drawing.Size(180, 29);
            this.txtModel.TabIndex = 32;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(10, 293);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(110, 24);
            this.label29.TabIndex = 33;
            this.label29.Text = "برند :";
            // 
            // txtBrand
            // 
            this.txtBrand.Location = new System.Drawing.Point(125, 290);
            this.txtBrand.Name = "txtBrand";
            this.txtBrand.Size = new System.Drawing.Size(180, 29);
            this.txtBrand.TabIndex = 34;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(10, 328);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(110, 24);
            this.label30.TabIndex = 35;
            this.label30.Text = "توضیحات :";
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(125, 325);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(260, 29);
            this.txtComment.TabIndex = 36;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(410, 13);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(110, 24);
            this.label31.TabIndex = 37;
            this.label31.Text = "بارکد :";
            // 
            // txtBarCode
            // 
            this.txtBarCode.ReadOnly = true;
            this.txtBarCode.Location = new System.Drawing.Point(525, 10);
            this.txtBarCode.Name = "txtBarCode";
            this.txtBarCode.Size = new System.Drawing.Size(150, 29);
            this.txtBarCode.TabIndex = 38;
            // 
            // AddPartCode
            // 
            this.AddPartCode.BackColor = System.Drawing.Color.WhiteSmoke;
            this.AddPartCode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.AddPartCode.ID = -1L;
            this.AddPartCode.UseVisualStyleBackColor = false;
            this.AddPartCode.Location = new System.Drawing.Point(680, 8);
            this.AddPartCode.Name = "AddPartCode";
            this.AddPartCode.Size = new System.Drawing.Size(60, 32);
            this.AddPartCode.TabIndex = 39;
            this.AddPartCode.Text = "بارکدها";
            this.AddPartCode.Click += new System.EventHandler(this.AddPartCode_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(410, 48);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(110, 24);
            this.label32.TabIndex = 40;
            this.label32.Text = "بارکد ترازو :";
            // 
            // txtWeightBarCode
            // 
            this.txtWeightBarCode.Location = new System.Drawing.Point(525, 45);
            this.txtWeightBarCode.Name = "txtWeightBarCode";
            this.txtWeightBarCode.Size = new System.Drawing.Size(150, 29);
            this.txtWeightBarCode.TabIndex = 41;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(410, 83);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(110, 24);
            this.label33.TabIndex = 42;
            this.label33.Text = "محل کالا :";
            // 
            // txtPhysicalPath
            // 
            this.txtPhysicalPath.Location = new System.Drawing.Point(525, 80);
            this.txtPhysicalPath.Name = "txtPhysicalPath";
            this.txtPhysicalPath.Size = new System.Drawing.Size(150, 29);
            this.txtPhysicalPath.TabIndex = 43;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(410, 118);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 24);
            this.label10.TabIndex = 44;
            this.label10.Text = "ماده اولیه :";
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // CmbPrimery
            // 
            this.CmbPrimery.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbPrimery.FormattingEnabled = true;
            this.CmbPrimery.Location = new System.Drawing.Point(525, 115);
            this.CmbPrimery.Name = "CmbPrimery";
            this.CmbPrimery.Size = new System.Drawing.Size(150, 29);
            this.CmbPrimery.TabIndex = 45;
            this.CmbPrimery.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CmbPrimery_KeyDown);
            // 
            // myButton1
            // 
            this.myButton1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.myButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.myButton1.ID = -1L;
            this.myButton1.UseVisualStyleBackColor = false;
            this.myButton1.Location = new System.Drawing.Point(680, 113);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new System.Drawing.Size(34, 32);
            this.myButton1.TabIndex = 46;
            this.myButton1.Text = "+";
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            // 
            // chIsProduct
            // 
            this.chIsProduct.AutoSize = true;
            this.chIsProduct.Location = new System.Drawing.Point(410, 150);
            this.chIsProduct.Name = "chIsProduct";
            this.chIsProduct.Size = new System.Drawing.Size(120, 28);
            this.chIsProduct.TabIndex = 47;
            this.chIsProduct.Text = "محصول نهایی";
            this.chIsProduct.CheckedChanged += new System.EventHandler(this.chIsProduct_CheckedChanged);
            // 
            // chIsUsage
            // 
            this.chIsUsage.AutoSize = true;
            this.chIsUsage.Location = new System.Drawing.Point(560, 150);
            this.chIsUsage.Name = "chIsUsage";
            this.chIsUsage.Size = new System.Drawing.Size(120, 28);
            this.chIsUsage.TabIndex = 48;
            this.chIsUsage.Text = "کالای مصرفی";
            this.chIsUsage.CheckedChanged += new System.EventHandler(this.chIsUsage_CheckedChanged);
            // 
            // PicBoxLogo
            // 
            this.PicBoxLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PicBoxLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PicBoxLogo.Location = new System.Drawing.Point(525, 190);
            this.PicBoxLogo.Name = "PicBoxLogo";
            this.PicBoxLogo.Size = new System.Drawing.Size(150, 150);
            this.PicBoxLogo.TabIndex = 49;
            this.PicBoxLogo.Click += new System.EventHandler(this.PicBoxLogo_Click);
            // 
            // btnSelectPic
            // 
            this.btnSelectPic.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSelectPic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectPic.ID = -1L;
            this.btnSelectPic.UseVisualStyleBackColor = false;
            this.btnSelectPic.Location = new System.Drawing.Point(410, 190);
            this.btnSelectPic.Name = "btnSelectPic";
            this.btnSelectPic.Size = new System.Drawing.Size(100, 40);
            this.btnSelectPic.TabIndex = 50;
            this.btnSelectPic.Text = "انتخاب تصویر";
            this.btnSelectPic.Click += new System.EventHandler(this.btnSelectPic_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(10, 13);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(110, 24);
            this.label35.TabIndex = 51;
            this.label35.Text = "میانگین خرید :";
            // 
            // txtBuyPrice
            // 
            this.txtBuyPrice.Location = new System.Drawing.Point(125, 10);
            this.txtBuyPrice.Name = "txtBuyPrice";
            this.txtBuyPrice.Size = new System.Drawing.Size(150, 29);
            this.txtBuyPrice.TabIndex = 52;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(10, 48);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(110, 24);
            this.label36.TabIndex = 53;
            this.label36.Text = "آخرین خرید :";
            // 
            // txtLastBuyPrice
            // 
            this.txtLastBuyPrice.Location = new System.Drawing.Point(125, 45);
            this.txtLastBuyPrice.Name = "txtLastBuyPrice";
            this.txtLastBuyPrice.Size = new System.Drawing.Size(150, 29);
            this.txtLastBuyPrice.TabIndex = 54;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(10, 83);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(110, 24);
            this.label37.TabIndex = 55;
            this.label37.Text = "خرید فاکتور :";
            // 
            // txtAvgBuyPriceFactor
            // 
            this.txtAvgBuyPriceFactor.Location = new System.Drawing.Point(125, 80);
            this.txtAvgBuyPriceFactor.Name = "txtAvgBuyPriceFactor";
            this.txtAvgBuyPriceFactor.Size = new System.Drawing.Size(150, 29);
            this.txtAvgBuyPriceFactor.TabIndex = 56;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(10, 118);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(110, 24);
            this.label38.TabIndex = 57;
            this.label38.Text = "قیمت فروش :";
            // 
            // txtSellPrice
            // 
            this.txtSellPrice.Location = new System.Drawing.Point(125, 115);
            this.txtSellPrice.Name = "txtSellPrice";
            this.txtSellPrice.Size = new System.Drawing.Size(150, 29);
            this.txtSellPrice.TabIndex = 58;
            this.txtSellPrice.Enter += new System.EventHandler(this.txtSellPrice_Enter);
            this.txtSellPrice.TextChanged += new System.EventHandler(this.txtSellPrice_TextChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(10, 153);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(110, 24);
            this.label39.TabIndex = 59;
            this.label39.Text = "آخرین فروش :";
            // 
            // txtLastSellPrice
            // 
            this.txtLastSellPrice.Location = new System.Drawing.Point(125, 150);
            this.txtLastSellPrice.Name = "txtLastSellPrice";
            this.txtLastSellPrice.Size = new System.Drawing.Size(150, 29);
            this.txtLastSellPrice.TabIndex = 60;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(10, 188);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(110, 24);
            this.label40.TabIndex = 61;
            this.label40.Text = "مصرف کننده :";
            // 
            // txtCustomerPrice
            // 
            this.txtCustomerPrice.Location = new System.Drawing.Point(125, 185);
            this.txtCustomerPrice.Name = "txtCustomerPrice";
            this.txtCustomerPrice.Size = new System.Drawing.Size(150, 29);
            this.txtCustomerPrice.TabIndex = 62;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(10, 223);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(110, 24);
            this.label41.TabIndex = 63;
            this.label41.Text = "قیمت پایه :";
            // 
            // txtBasePrice
            // 
            this.txtBasePrice.Location = new System.Drawing.Point(125, 220);
            this.txtBasePrice.Name = "txtBasePrice";
            this.txtBasePrice.Size = new System.Drawing.Size(150, 29);
            this.txtBasePrice.TabIndex = 64;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(10, 258);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(110, 24);
            this.label42.TabIndex = 65;
            this.label42.Text = "قیمت تمام شده :";
            // 
            // txtfinalPrice
            // 
            this.txtfinalPrice.Location = new System.Drawing.Point(125, 255);
            this.txtfinalPrice.Name = "txtfinalPrice";
            this.txtfinalPrice.Size = new System.Drawing.Size(150, 29);
            this.txtfinalPrice.TabIndex = 66;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(10, 293);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(110, 24);
            this.label43.TabIndex = 67;
            this.label43.Text = "کمترین قیمت :";
            // 
            // txtMinPrice
            // 
            this.txtMinPrice.Location = new System.Drawing.Point(125, 290);
            this.txtMinPrice.Name = "txtMinPrice";
            this.txtMinPrice.Size = new System.Drawing.Size(150, 29);
            this.txtMinPrice.TabIndex = 68;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(10, 328);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(110, 24);
            this.label44.TabIndex = 69;
            this.label44.Text = "بیشترین قیمت :";
            // 
            // txtMaxPrice
            // 
            this.txtMaxPrice.Location = new System.Drawing.Point(125, 325);
            this.txtMaxPrice.Name = "txtMaxPrice";
            this.txtMaxPrice.Size = new System.Drawing.Size(150, 29);
            this.txtMaxPrice.TabIndex = 70;
            // 
            // lblLa
            // 
            this.lblLa.AutoSize = true;
            this.lblLa.Location = new System.Drawing.Point(410, 13);
            this.lblLa.Name = "lblLa";
            this.lblLa.Size = new System.Drawing.Size(110, 24);
            this.lblLa.TabIndex = 71;
            this.lblLa.Text = "قیمت 1";
            // 
            // txtPrice1
            // 
            this.txtPrice1.Location = new System.Drawing.Point(525, 10);
            this.txtPrice1.Name = "txtPrice1";
            this.txtPrice1.Size = new System.Drawing.Size(150, 29);
            this.txtPrice1.TabIndex = 72;
            this.txtPrice1.Enter += new System.EventHandler(this.txtPrice1_Enter);
            this.txtPrice1.TextChanged += new System.EventHandler(this.txtPrice1_TextChanged);
            // 
            // lblL
            // 
            this.lblL.AutoSize = true;
            this.lblL.Location = new System.Drawing.Point(410, 48);
            this.lblL.Name = "lblL";
            this.lblL.Size = new System.Drawing.Size(110, 24);
            this.lblL.TabIndex = 73;
            this.lblL.Text = "قیمت 2";
            // 
            // txtPrice2
            // 
            this.txtPrice2.Location = new System.Drawing.Point(525, 45);
            this.txtPrice2.Name = "txtPrice2";
            this.txtPrice2.Size = new System.Drawing.Size(150, 29);
            this.txtPrice2.TabIndex = 74;
            this.txtPrice2.Enter += new System.EventHandler(this.txtPrice2_Enter);
            this.txtPrice2.TextChanged += new System.EventHandler(this.txtPrice2_TextChanged);
            // 
            // lblLabel3
            // 
            this.lblLabel3.AutoSize = true;
            this.lblLabel3.Location = new System.Drawing.Point(410, 83);
            this.lblLabel3.Name = "lblLabel3";
            this.lblLabel3.Size = new System.Drawing.Size(110, 24);
            this.lblLabel3.TabIndex = 75;
            this.lblLabel3.Text = "قیمت 3";
            // 
            // txtPrice3
            // 
            this.txtPrice3.Location = new System.Drawing.Point(525, 80);
            this.txtPrice3.Name = "txtPrice3";
            this.txtPrice3.Size = new System.Drawing.Size(150, 29);
            this.txtPrice3.TabIndex = 76;
            this.txtPrice3.Enter += new System.EventHandler(this.txtPrice3_Enter);
            this.txtPrice3.TextChanged += new System.EventHandler(this.txtPrice3_TextChanged);
            // 
            // lblLabel4
            // 
            this.lblLabel4.AutoSize = true;
            this.lblLabel4.Location = new System.Drawing.Point(410, 118);
            this.lblLabel4.Name = "lblLabel4";
            this.lblLabel4.Size = new System.Drawing.Size(110, 24);
            this.lblLabel4.TabIndex = 77;
            this.lblLabel4.Text = "قیمت 4";
            // 
            // txtPrice4
            // 
            this.txtPrice4.Location = new System.Drawing.Point(525, 115);
            this.txtPrice4.Name = "txtPrice4";
            this.txtPrice4.Size = new System.Drawing.Size(150, 29);
            this.txtPrice4.TabIndex = 78;
            this.txtPrice4.Enter += new System.EventHandler(this.txtPrice4_Enter);
            this.txtPrice4.TextChanged += new System.EventHandler(this.txtPrice4_TextChanged);
            // 
            // lblLabel5
            // 
            this.lblLabel5.AutoSize = true;
            this.lblLabel5.Location = new System.Drawing.Point(410, 153);
            this.lblLabel5.Name = "lblLabel5";
            this.lblLabel5.Size = new System.Drawing.Size(110, 24);
            this.lblLabel5.TabIndex = 79;
            this.lblLabel5.Text = "قیمت 5";
            // 
            // txtPrice5
            // 
            this.txtPrice5.Location = new System.Drawing.Point(525, 150);
            this.txtPrice5.Name = "txtPrice5";
            this.txtPrice5.Size = new System.Drawing.Size(150, 29);
            this.txtPrice5.TabIndex = 80;
            this.txtPrice5.Enter += new System.EventHandler(this.txtPrice5_Enter);
            this.txtPrice5.TextChanged += new System.EventHandler(this.txtPrice5_TextChanged);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(410, 188);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(110, 24);
            this.label45.TabIndex = 81;
            this.label45.Text = "درصد بازاریاب :";
            // 
            // txtDarsadBazaryab
            // 
            this.txtDarsadBazaryab.Location = new System.Drawing.Point(525, 185);
            this.txtDarsadBazaryab.Name = "txtDarsadBazaryab";
            this.txtDarsadBazaryab.Size = new System.Drawing.Size(150, 29);
            this.txtDarsadBazaryab.TabIndex = 82;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(10, 13);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(110, 24);
            this.label46.TabIndex = 83;
            this.label46.Text = "واحد اصلی :";
            // 
            // cmbPUnit
            // 
            this.cmbPUnit.AccessibleDescription = "واحد اصلی";
            this.cmbPUnit.AccessibleName = "1";
            this.cmbPUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPUnit.FormattingEnabled = true;
            this.cmbPUnit.Location = new System.Drawing.Point(125, 10);
            this.cmbPUnit.Name = "cmbPUnit";
            this.cmbPUnit.Size = new System.Drawing.Size(180, 29);
            this.cmbPUnit.TabIndex = 84;
            this.cmbPUnit.SelectedIndexChanged += new System.EventHandler(this.cmbPUnit_SelectedIndexChanged);
            // 
            // btnUnit
            // 
            this.btnUnit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnUnit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUnit.ID = -1L;
            this.btnUnit.UseVisualStyleBackColor = false;
            this.btnUnit.Location = new System.Drawing.Point(310, 8);
            this.btnUnit.Name = "btnUnit";
            this.btnUnit.Size = new System.Drawing.Size(34, 32);
            this.btnUnit.TabIndex = 85;
            this.btnUnit.Text = "+";
            this.btnUnit.Click += new System.EventHandler(this.btnUnit_Click);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(10, 48);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(110, 24);
            this.label47.TabIndex = 86;
            this.label47.Text = "واحد فرعی اول :";
            // 
            // cmbPUnit1
            // 
            this.cmbPUnit1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPUnit1.FormattingEnabled = true;
            this.cmbPUnit1.Location = new System.Drawing.Point(125, 45);
            this.cmbPUnit1.Name = "cmbPUnit1";
            this.cmbPUnit1.Size = new System.Drawing.Size(180, 29);
            this.cmbPUnit1.TabIndex = 87;
            this.cmbPUnit1.SelectedIndexChanged += new System.EventHandler(this.cmbPUnit1_SelectedIndexChanged);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(410, 48);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(110, 24);
            this.label48.TabIndex = 88;
            this.label48.Text = "ضریب :";
            // 
            // txtZarib1
            // 
            this.txtZarib1.Location = new System.Drawing.Point(525, 45);
            this.txtZarib1.Name = "txtZarib1";
            this.txtZarib1.Size = new System.Drawing.Size(100, 29);
            this.txtZarib1.TabIndex = 89;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(10, 83);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(110, 24);
            this.label49.TabIndex = 90;
            this.label49.Text = "واحد فرعی دوم :";
            // 
            // cmbPUnit2
            // 
            this.cmbPUnit2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPUnit2.FormattingEnabled = true;
            this.cmbPUnit2.Location = new System.Drawing.Point(125, 80);
            this.cmbPUnit2.Name = "cmbPUnit2";
            this.cmbPUnit2.Size = new System.Drawing.Size(180, 29);
            this.cmbPUnit2.TabIndex = 91;
            this.cmbPUnit2.SelectedIndexChanged += new System.EventHandler(this.cmbPUnit2_SelectedIndexChanged);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(410, 83);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(110, 24);
            this.label50.TabIndex = 92;
            this.label50.Text = "ضریب :";
            // 
            // txtZarib2
            // 
            this.txtZarib2.Location = new System.Drawing.Point(525, 80);
            this.txtZarib2.Name = "txtZarib2";
            this.txtZarib2.Size = new System.Drawing.Size(100, 29);
            this.txtZarib2.TabIndex = 93;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(10, 133);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(110, 24);
            this.label51.TabIndex = 94;
            this.label51.Text = "انبار :";
            // 
            // cmbAnbar
            // 
            this.cmbAnbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnbar.FormattingEnabled = true;
            this.cmbAnbar.Location = new System.Drawing.Point(125, 130);
            this.cmbAnbar.Name = "cmbAnbar";
            this.cmbAnbar.Size = new System.Drawing.Size(180, 29);
            this.cmbAnbar.TabIndex = 95;
            // 
            // btnAnbar
            // 
            this.btnAnbar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAnbar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAnbar.ID = -1L;
            this.btnAnbar.UseVisualStyleBackColor = false;
            this.btnAnbar.Location = new System.Drawing.Point(310, 128);
            this.btnAnbar.Name = "btnAnbar";
            this.btnAnbar.Size = new System.Drawing.Size(34, 32);
            this.btnAnbar.TabIndex = 96;
            this.btnAnbar.Text = "+";
            this.btnAnbar.Click += new System.EventHandler(this.btnAnbar_Click);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(10, 168);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(110, 24);
            this.label52.TabIndex = 97;
            this.label52.Text = "موجودی اول دوره :";
            // 
            // txtExistFirst
            // 
            this.txtExistFirst.Location = new System.Drawing.Point(125, 165);
            this.txtExistFirst.Name = "txtExistFirst";
            this.txtExistFirst.Size = new System.Drawing.Size(120, 29);
            this.txtExistFirst.TabIndex = 98;
            // 
            // btnChandAnbar
            // 
            this.btnChandAnbar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnChandAnbar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnChandAnbar.ID = -1L;
            this.btnChandAnbar.UseVisualStyleBackColor = false;
            this.btnChandAnbar.Location = new System.Drawing.Point(250, 163);
            this.btnChandAnbar.Name = "btnChandAnbar";
            this.btnChandAnbar.Size = new System.Drawing.Size(90, 32);
            this.btnChandAnbar.TabIndex = 99;
            this.btnChandAnbar.Text = "چند انبار";
            this.btnChandAnbar.Click += new System.EventHandler(this.btnChandAnbar_Click);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(10, 203);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(110, 24);
            this.label53.TabIndex = 100;
            this.label53.Text = "موجودی :";
            // 
            // txtExist
            // 
            this.txtExist.ReadOnly = true;
            this.txtExist.Location = new System.Drawing.Point(125, 200);
            this.txtExist.Name = "txtExist";
            this.txtExist.Size = new System.Drawing.Size(120, 29);
            this.txtExist.TabIndex = 101;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(410, 203);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(110, 24);
            this.label54.TabIndex = 102;
            this.label54.Text = "اول دوره انبار :";
            // 
            // txtExistFirst2
            // 
            this.txtExistFirst2.ReadOnly = true;
            this.txtExistFirst2.Location = new System.Drawing.Point(525, 200);
            this.txtExistFirst2.Name = "txtExistFirst2";
            this.txtExistFirst2.Size = new System.Drawing.Size(120, 29);
            this.txtExistFirst2.TabIndex = 103;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(10, 238);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(110, 24);
            this.label55.TabIndex = 104;
            this.label55.Text = "حداقل موجودی :";
            // 
            // txtMinExist
            // 
            this.txtMinExist.Location = new System.Drawing.Point(125, 235);
            this.txtMinExist.Name = "txtMinExist";
            this.txtMinExist.Size = new System.Drawing.Size(120, 29);
            this.txtMinExist.TabIndex = 105;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(410, 238);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(110, 24);
            this.label56.TabIndex = 106;
            this.label56.Text = "حداکثر موجودی :";
            // 
            // txtMaxExist
            // 
            this.txtMaxExist.Location = new System.Drawing.Point(525, 235);
            this.txtMaxExist.Name = "txtMaxExist";
            this.txtMaxExist.Size = new System.Drawing.Size(120, 29);
            this.txtMaxExist.TabIndex = 107;
            // 
            // chbIsTakhfif
            // 
            this.chbIsTakhfif.AutoSize = true;
            this.chbIsTakhfif.Location = new System.Drawing.Point(10, 10);
            this.chbIsTakhfif.Name = "chbIsTakhfif";
            this.chbIsTakhfif.Size = new System.Drawing.Size(120, 28);
            this.chbIsTakhfif.TabIndex = 108;
            this.chbIsTakhfif.Text = "تخفیف دارد";
            // 
            // chbIsMaliat
            // 
            this.chbIsMaliat.AutoSize = true;
            this.chbIsMaliat.Location = new System.Drawing.Point(10, 45);
            this.chbIsMaliat.Name = "chbIsMaliat";
            this.chbIsMaliat.Size = new System.Drawing.Size(120, 28);
            this.chbIsMaliat.TabIndex = 109;
            this.chbIsMaliat.Text = "مالیات (درصد)";
            // 
            // txtMaliat
            // 
            this.txtMaliat.Location = new System.Drawing.Point(150, 45);
            this.txtMaliat.Name = "txtMaliat";
            this.txtMaliat.Size = new System.Drawing.Size(100, 29);
            this.txtMaliat.TabIndex = 110;
            // 
            // chbIsAvarez
            // 
            this.chbIsAvarez.AutoSize = true;
            this.chbIsAvarez.Location = new System.Drawing.Point(10, 80);
            this.chbIsAvarez.Name = "chbIsAvarez";
            this.chbIsAvarez.Size = new System.Drawing.Size(120, 28);
            this.chbIsAvarez.TabIndex = 111;
            this.chbIsAvarez.Text = "عوارض (درصد)";
            // 
            // txtAvarez
            // 
            this.txtAvarez.Location = new System.Drawing.Point(150, 80);
            this.txtAvarez.Name = "txtAvarez";
            this.txtAvarez.Size = new System.Drawing.Size(100, 29);
            this.txtAvarez.TabIndex = 112;
            // 
            // chbIsGaranty
            // 
            this.chbIsGaranty.AutoSize = true;
            this.chbIsGaranty.Location = new System.Drawing.Point(10, 115);
            this.chbIsGaranty.Name = "chbIsGaranty";
            this.chbIsGaranty.Size = new System.Drawing.Size(120, 28);
            this.chbIsGaranty.TabIndex = 113;
            this.chbIsGaranty.Text = "گارانتی (روز)";
            // 
            // txtGarantyDays
            // 
            this.txtGarantyDays.Location = new System.Drawing.Point(150, 115);
            this.txtGarantyDays.Name = "txtGarantyDays";
            this.txtGarantyDays.Size = new System.Drawing.Size(100, 29);
            this.txtGarantyDays.TabIndex = 114;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // FrmPart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new System.Drawing.Size(820, 530);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.lblMojoodi);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnUp_Save);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmPart";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تعریف کالا";
            this.Load += new System.EventHandler(this.FrmPart_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxLogo)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.MyButton btnUp_Save;
        private System.Windows.Forms.MyButton btnReturn;
        private System.Windows.Forms.Label lblMojoodi;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtPCodeManual;
        private System.Windows.Forms.MyButton btnRefreshPartCode;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtNameLatin;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtExtraName;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cmbGPart;
        private System.Windows.Forms.TextBox txtGPartCode;
        private System.Windows.Forms.MyButton btnGPart;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cmbGSSPart;
        private System.Windows.Forms.TextBox txtGSPartCode;
        private System.Windows.Forms.MyButton btnGSPart;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cmbMadeIn;
        private System.Windows.Forms.MyButton btnPMaker;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtModel;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtBrand;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtComment;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtBarCode;
        private System.Windows.Forms.MyButton AddPartCode;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtWeightBarCode;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtPhysicalPath;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox CmbPrimery;
        private System.Windows.Forms.MyButton myButton1;
        private System.Windows.Forms.CheckBox chIsProduct;
        private System.Windows.Forms.CheckBox chIsUsage;
        private System.Windows.Forms.PictureBox PicBoxLogo;
        private System.Windows.Forms.MyButton btnSelectPic;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtBuyPrice;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtLastBuyPrice;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtAvgBuyPriceFactor;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtSellPrice;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox txtLastSellPrice;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txtCustomerPrice;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox txtBasePrice;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txtfinalPrice;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txtMinPrice;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txtMaxPrice;
        private System.Windows.Forms.Label lblLa;
        private System.Windows.Forms.TextBox txtPrice1;
        private System.Windows.Forms.Label lblL;
        private System.Windows.Forms.TextBox txtPrice2;
        private System.Windows.Forms.Label lblLabel3;
        private System.Windows.Forms.TextBox txtPrice3;
        private System.Windows.Forms.Label lblLabel4;
        private System.Windows.Forms.TextBox txtPrice4;
        private System.Windows.Forms.Label lblLabel5;
        private System.Windows.Forms.TextBox txtPrice5;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox txtDarsadBazaryab;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox cmbPUnit;
        private System.Windows.Forms.MyButton btnUnit;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.ComboBox cmbPUnit1;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox txtZarib1;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.ComboBox cmbPUnit2;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox txtZarib2;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.ComboBox cmbAnbar;
        private System.Windows.Forms.MyButton btnAnbar;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox txtExistFirst;
        private System.Windows.Forms.MyButton btnChandAnbar;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox txtExist;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox txtExistFirst2;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox txtMinExist;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox txtMaxExist;
        private System.Windows.Forms.CheckBox chbIsTakhfif;
        private System.Windows.Forms.CheckBox chbIsMaliat;
        private System.Windows.Forms.TextBox txtMaliat;
        private System.Windows.Forms.CheckBox chbIsAvarez;
        private System.Windows.Forms.TextBox txtAvarez;
        private System.Windows.Forms.CheckBox chbIsGaranty;
        private System.Windows.Forms.TextBox txtGarantyDays;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
