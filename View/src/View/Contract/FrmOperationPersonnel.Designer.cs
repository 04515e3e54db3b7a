namespace View.Contract
{
    partial class FrmOperationPersonnel
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblHeader = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtDate = new System.Windows.Forms.MyMaskedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtPCManual = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbPersonel = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbContracts = new System.Windows.Forms.ComboBox();
            this.btnUp = new System.Windows.Forms.MyButton();
            this.label15 = new System.Windows.Forms.Label();
            this.cmbmonth = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbYearOP = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.LblEmploymentDate = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.LblEnddate = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.LblIsMarried = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.LblCountChildren = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSalaryBase = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.LblSalaryhourly = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtOperationHour = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.LblHourBase = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtKarkard = new System.Windows.Forms.TextBox();
            this.lblKarkard = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.lblDayInMonth = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtOverTime = new System.Windows.Forms.TextBox();
            this.LblPriceEzafe = new System.Windows.Forms.Label();
            this.LblEzafe = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.txtezafe2 = new System.Windows.Forms.TextBox();
            this.lblezafe2 = new System.Windows.Forms.Label();
            this.lblSumEzafe2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAbsentHour = new System.Windows.Forms.TextBox();
            this.LblPriceGheybat = new System.Windows.Forms.Label();
            this.LblAbsent = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtmissionHour = new System.Windows.Forms.TextBox();
            this.LblMorakhasi = new System.Windows.Forms.Label();
            this.LblMission = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txttravel1 = new System.Windows.Forms.TextBox();
            this.lbltravel1 = new System.Windows.Forms.Label();
            this.lblSumTravel1 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txttravel2 = new System.Windows.Forms.TextBox();
            this.lbltravel2 = new System.Windows.Forms.Label();
            this.lblSumTravel2 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtEncouragement = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtPenalti = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtTransfor = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.lblBon = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.lblChild = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.lblHome = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.lblAelePayed = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.lblBime = new System.Windows.Forms.Label();
            this.chekBime = new System.Windows.Forms.CheckBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtCountDayBime = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtValuePar = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtDatePar = new System.Windows.Forms.MyMaskedTextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.gridParametr = new System.Windows.Forms.DataGridView();
            this.ParametrCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isAdditions = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParametrName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParametrValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsSystem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.delete = new System.Windows.Forms.DataGridViewImageColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtSumAdd = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtSumMinus = new System.Windows.Forms.TextBox();
            this.LblSalaryTotal = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btnAccept = new System.Windows.Forms.MyButton();
            this.btnReturn1 = new System.Windows.Forms.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYearOP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridParametr)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeader.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(1000, 34);
            this.lblHeader.Text = "عملکرد ماهانه پرسنل";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox4
            // 
            this.groupBox4.Location = new System.Drawing.Point(6, 38);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(988, 112);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.Text = "پرسنل و قرارداد";
            this.groupBox4.Controls.Add(this.label25);
            this.groupBox4.Controls.Add(this.txtDate);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.txtPCManual);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.cmbPersonel);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.cmbContracts);
            this.groupBox4.Controls.Add(this.btnUp);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.cmbmonth);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.cmbYearOP);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.LblEmploymentDate);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.LblEnddate);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.LblIsMarried);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.LblCountChildren);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 28);
            this.label25.Name = "label25";
            this.label25.Text = "تاریخ :";
            // 
            // txtDate
            // 
            this.txtDate.Location = new System.Drawing.Point(70, 24);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(100, 30);
            this.txtDate.TabIndex = 0;
            this.txtDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDate_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(190, 28);
            this.label10.Name = "label10";
            this.label10.Text = "کد پرسنلی :";
            // 
            // txtPCManual
            // 
            this.txtPCManual.Location = new System.Drawing.Point(275, 24);
            this.txtPCManual.Name = "txtPCManual";
            this.txtPCManual.Size = new System.Drawing.Size(80, 30);
            this.txtPCManual.TabIndex = 1;
            this.txtPCManual.TextChanged += new System.EventHandler(this.txtPCManual_TextChanged);
            this.txtPCManual.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPCManual_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(370, 28);
            this.label1.Name = "label1";
            this.label1.Text = "پرسنل :";
            // 
            // cmbPersonel
            // 
            this.cmbPersonel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cmbPersonel.FormattingEnabled = true;
            this.cmbPersonel.Location = new System.Drawing.Point(430, 24);
            this.cmbPersonel.Name = "cmbPersonel";
            this.cmbPersonel.Size = new System.Drawing.Size(200, 30);
            this.cmbPersonel.TabIndex = 2;
            this.cmbPersonel.SelectedIndexChanged += new System.EventHandler(this.cmbPersonel_SelectedIndexChanged);
            this.cmbPersonel.TextChanged += new System.EventHandler(this.cmbPersonel_TextChanged_1);
            this.cmbPersonel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbPersonel_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(645, 28);
            this.label3.Name = "label3";
            this.label3.Text = "قرارداد :";
            // 
            // cmbContracts
            // 
            this.cmbContracts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbContracts.FormattingEnabled = true;
            this.cmbContracts.Location = new System.Drawing.Point(710, 24);
            this.cmbContracts.Name = "cmbContracts";
            this.cmbContracts.Size = new System.Drawing.Size(100, 30);
            this.cmbContracts.TabIndex = 3;
            this.cmbContracts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbContracts_KeyDown);
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnUp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnUp.ID = ((long)(-1));
            this.btnUp.Location = new System.Drawing.Point(825, 22);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(150, 34);
            this.btnUp.TabIndex = 4;
            this.btnUp.Text = "ویرایش قرارداد (F12)";
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 70);
            this.label15.Name = "label15";
            this.label15.Text = "ماه :";
            // 
            // cmbmonth
            // 
            this.cmbmonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbmonth.FormattingEnabled = true;
            this.cmbmonth.Location = new System.Drawing.Point(70, 66);
            this.cmbmonth.Items.AddRange(new object[] {
            "فروردین",
            "اردیبهشت",
            "خرداد",
            "تیر",
            "مرداد",
            "شهریور",
            "مهر",
            "آبان",
            "آذر",
            "دی",
            "بهمن",
            "اسفند"});
            this.cmbmonth.Name = "cmbmonth";
            this.cmbmonth.Size = new System.Drawing.Size(100, 30);
            this.cmbmonth.TabIndex = 5;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(190, 70);
            this.label20.Name = "label20";
            this.label20.Text = "سال :";
            // 
            // cmbYearOP
            // 
            this.cmbYearOP.Location = new System.Drawing.Point(275, 66);
            this.cmbYearOP.Maximum = new decimal(new int[] {
            1500,
            0,
            0,
            0});
            this.cmbYearOP.Minimum = new decimal(new int[] {
            1300,
            0,
            0,
            0});
            this.cmbYearOP.Value = new decimal(new int[] {
            1400,
            0,
            0,
            0});
            this.cmbYearOP.Name = "cmbYearOP";
            this.cmbYearOP.Size = new System.Drawing.Size(80, 30);
            this.cmbYearOP.TabIndex = 6;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(370, 70);
            this.label12.Name = "label12";
            this.label12.Text = "استخدام :";
            // 
            // LblEmploymentDate
            // 
            this.LblEmploymentDate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblEmploymentDate.Location = new System.Drawing.Point(430, 66);
            this.LblEmploymentDate.Name = "LblEmploymentDate";
            this.LblEmploymentDate.Size = new System.Drawing.Size(95, 28);
            this.LblEmploymentDate.Text = "";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(535, 70);
            this.label19.Name = "label19";
            this.label19.Text = "پایان :";
            // 
            // LblEnddate
            // 
            this.LblEnddate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblEnddate.Location = new System.Drawing.Point(585, 66);
            this.LblEnddate.Name = "LblEnddate";
            this.LblEnddate.Size = new System.Drawing.Size(95, 28);
            this.LblEnddate.Text = "";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(690, 70);
            this.label21.Name = "label21";
            this.label21.Text = "تاهل :";
            // 
            // LblIsMarried
            // 
            this.LblIsMarried.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblIsMarried.Location = new System.Drawing.Point(740, 66);
            this.LblIsMarried.Name = "LblIsMarried";
            this.LblIsMarried.Size = new System.Drawing.Size(60, 28);
            this.LblIsMarried.Text = "";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(810, 70);
            this.label22.Name = "label22";
            this.label22.Text = "فرزند :";
            this.label22.Click += new System.EventHandler(this.label22_Click);
            // 
            // LblCountChildren
            // 
            this.LblCountChildren.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblCountChildren.Location = new System.Drawing.Point(870, 66);
            this.LblCountChildren.Name = "LblCountChildren";
            this.LblCountChildren.Size = new System.Drawing.Size(40, 28);
            this.LblCountChildren.Text = "";
            // 
            // groupBox5
            // 
            this.groupBox5.Location = new System.Drawing.Point(500, 152);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(494, 330);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.Text = "کارکرد";
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.txtSalaryBase);
            this.groupBox5.Controls.Add(this.label28);
            this.groupBox5.Controls.Add(this.LblSalaryhourly);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.txtOperationHour);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.LblHourBase);
            this.groupBox5.Controls.Add(this.label24);
            this.groupBox5.Controls.Add(this.txtKarkard);
            this.groupBox5.Controls.Add(this.lblKarkard);
            this.groupBox5.Controls.Add(this.label30);
            this.groupBox5.Controls.Add(this.lblDayInMonth);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.txtOverTime);
            this.groupBox5.Controls.Add(this.LblPriceEzafe);
            this.groupBox5.Controls.Add(this.LblEzafe);
            this.groupBox5.Controls.Add(this.label37);
            this.groupBox5.Controls.Add(this.txtezafe2);
            this.groupBox5.Controls.Add(this.lblezafe2);
            this.groupBox5.Controls.Add(this.lblSumEzafe2);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.txtAbsentHour);
            this.groupBox5.Controls.Add(this.LblPriceGheybat);
            this.groupBox5.Controls.Add(this.LblAbsent);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.txtmissionHour);
            this.groupBox5.Controls.Add(this.LblMorakhasi);
            this.groupBox5.Controls.Add(this.LblMission);
            this.groupBox5.Controls.Add(this.label36);
            this.groupBox5.Controls.Add(this.txttravel1);
            this.groupBox5.Controls.Add(this.lbltravel1);
            this.groupBox5.Controls.Add(this.lblSumTravel1);
            this.groupBox5.Enter += new System.EventHandler(this.groupBox5_Enter);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 32);
            this.label6.Name = "label6";
            this.label6.Text = "حقوق پایه :";
            // 
            // txtSalaryBase
            // 
            this.txtSalaryBase.Location = new System.Drawing.Point(140, 28);
            this.txtSalaryBase.Name = "txtSalaryBase";
            this.txtSalaryBase.Size = new System.Drawing.Size(120, 30);
            this.txtSalaryBase.TabIndex = 0;
            this.txtSalaryBase.TextChanged += new System.EventHandler(this.txtSalaryBase_TextChanged);
            this.txtSalaryBase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSalaryBase_KeyDown);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(270, 32);
            this.label28.Name = "label28";
            this.label28.Text = "حقوق ساعتی :";
            // 
            // LblSalaryhourly
            // 
            this.LblSalaryhourly.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblSalaryhourly.Location = new System.Drawing.Point(370, 28);
            this.LblSalaryhourly.Name = "LblSalaryhourly";
            this.LblSalaryhourly.Size = new System.Drawing.Size(100, 28);
            this.LblSalaryhourly.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 66);
            this.label4.Name = "label4";
            this.label4.Text = "ساعت کارکرد :";
            // 
            // txtOperationHour
            // 
            this.txtOperationHour.Location = new System.Drawing.Point(140, 62);
            this.txtOperationHour.Name = "txtOperationHour";
            this.txtOperationHour.Size = new System.Drawing.Size(60, 30);
            this.txtOperationHour.TabIndex = 1;
            this.txtOperationHour.TextChanged += new System.EventHandler(this.txtOperationHour_TextChanged);
            this.txtOperationHour.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOperationHour_KeyDown);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(270, 66);
            this.label13.Name = "label13";
            this.label13.Text = "موظفی :";
            // 
            // LblHourBase
            // 
            this.LblHourBase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblHourBase.Location = new System.Drawing.Point(370, 62);
            this.LblHourBase.Name = "LblHourBase";
            this.LblHourBase.Size = new System.Drawing.Size(100, 28);
            this.LblHourBase.Text = "";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 100);
            this.label24.Name = "label24";
            this.label24.Text = "کارکرد :";
            this.label24.Click += new System.EventHandler(this.label24_Click);
            // 
            // txtKarkard
            // 
            this.txtKarkard.Location = new System.Drawing.Point(140, 96);
            this.txtKarkard.Name = "txtKarkard";
            this.txtKarkard.Size = new System.Drawing.Size(60, 30);
            this.txtKarkard.TabIndex = 2;
            this.txtKarkard.TextChanged += new System.EventHandler(this.txtKarkard_TextChanged);
            this.txtKarkard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKarkard_KeyDown);
            // 
            // lblKarkard
            // 
            this.lblKarkard.AutoSize = true;
            this.lblKarkard.Location = new System.Drawing.Point(205, 100);
            this.lblKarkard.Name = "lblKarkard";
            this.lblKarkard.Text = "روز";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(270, 100);
            this.label30.Name = "label30";
            this.label30.Text = "روزهای ماه :";
            // 
            // lblDayInMonth
            // 
            this.lblDayInMonth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDayInMonth.Location = new System.Drawing.Point(370, 96);
            this.lblDayInMonth.Name = "lblDayInMonth";
            this.lblDayInMonth.Size = new System.Drawing.Size(100, 28);
            this.lblDayInMonth.Text = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 134);
            this.label7.Name = "label7";
            this.label7.Text = "اضافه کاری :";
            // 
            // txtOverTime
            // 
            this.txtOverTime.Location = new System.Drawing.Point(140, 130);
            this.txtOverTime.Name = "txtOverTime";
            this.txtOverTime.Size = new System.Drawing.Size(60, 30);
            this.txtOverTime.TabIndex = 3;
            this.txtOverTime.TextChanged += new System.EventHandler(this.txtOverTime_TextChanged);
            this.txtOverTime.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOverTime_KeyDown);
            // 
            // LblPriceEzafe
            // 
            this.LblPriceEzafe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblPriceEzafe.Location = new System.Drawing.Point(210, 130);
            this.LblPriceEzafe.Name = "LblPriceEzafe";
            this.LblPriceEzafe.Size = new System.Drawing.Size(110, 28);
            this.LblPriceEzafe.Text = "";
            this.LblPriceEzafe.Click += new System.EventHandler(this.LblPriceEzafe_Click);
            // 
            // LblEzafe
            // 
            this.LblEzafe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblEzafe.Location = new System.Drawing.Point(330, 130);
            this.LblEzafe.Name = "LblEzafe";
            this.LblEzafe.Size = new System.Drawing.Size(140, 28);
            this.LblEzafe.Text = "";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(10, 168);
            this.label37.Name = "label37";
            this.label37.Text = "اضافه کاری 2 :";
            // 
            // txtezafe2
            // 
            this.txtezafe2.Location = new System.Drawing.Point(140, 164);
            this.txtezafe2.Name = "txtezafe2";
            this.txtezafe2.Size = new System.Drawing.Size(60, 30);
            this.txtezafe2.TabIndex = 4;
            this.txtezafe2.TextChanged += new System.EventHandler(this.txtezafe2_TextChanged);
            // 
            // lblezafe2
            // 
            this.lblezafe2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblezafe2.Location = new System.Drawing.Point(210, 164);
            this.lblezafe2.Name = "lblezafe2";
            this.lblezafe2.Size = new System.Drawing.Size(110, 28);
            this.lblezafe2.Text = "";
            // 
            // lblSumEzafe2
            // 
            this.lblSumEzafe2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSumEzafe2.Location = new System.Drawing.Point(330, 164);
            this.lblSumEzafe2.Name = "lblSumEzafe2";
            this.lblSumEzafe2.Size = new System.Drawing.Size(140, 28);
            this.lblSumEzafe2.Text = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 202);
            this.label5.Name = "label5";
            this.label5.Text = "غیبت :";
            // 
            // txtAbsentHour
            // 
            this.txtAbsentHour.Location = new System.Drawing.Point(140, 198);
            this.txtAbsentHour.Name = "txtAbsentHour";
            this.txtAbsentHour.Size = new System.Drawing.Size(60, 30);
            this.txtAbsentHour.TabIndex = 5;
            this.txtAbsentHour.TextChanged += new System.EventHandler(this.txtAbsentHour_TextChanged);
            this.txtAbsentHour.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAbsentHour_KeyDown);
            // 
            // LblPriceGheybat
            // 
            this.LblPriceGheybat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblPriceGheybat.Location = new System.Drawing.Point(210, 198);
            this.LblPriceGheybat.Name = "LblPriceGheybat";
            this.LblPriceGheybat.Size = new System.Drawing.Size(110, 28);
            this.LblPriceGheybat.Text = "";
            // 
            // LblAbsent
            // 
            this.LblAbsent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblAbsent.Location = new System.Drawing.Point(330, 198);
            this.LblAbsent.Name = "LblAbsent";
            this.LblAbsent.Size = new System.Drawing.Size(140, 28);
            this.LblAbsent.Text = "";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 236);
            this.label11.Name = "label11";
            this.label11.Text = "ماموریت :";
            // 
            // txtmissionHour
            // 
            this.txtmissionHour.Location = new System.Drawing.Point(140, 232);
            this.txtmissionHour.Name = "txtmissionHour";
            this.txtmissionHour.Size = new System.Drawing.Size(60, 30);
            this.txtmissionHour.TabIndex = 6;
            this.txtmissionHour.TextChanged += new System.EventHandler(this.txtmissionHour_TextChanged);
            this.txtmissionHour.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtmissionHour_KeyDown);
            // 
            // LblMorakhasi
            // 
            this.LblMorakhasi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblMorakhasi.Location = new System.Drawing.Point(210, 232);
            this.LblMorakhasi.Name = "LblMorakhasi";
            this.LblMorakhasi.Size = new System.Drawing.Size(110, 28);
            this.LblMorakhasi.Text = "";
            this.LblMorakhasi.Click += new System.EventHandler(this.LblMorakhasi_Click);
            // 
            // LblMission
            // 
            this.LblMission.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblMission.Location = new System.Drawing.Point(330, 232);
            this.LblMission.Name = "LblMission";
            this.LblMission.Size = new System.Drawing.Size(140, 28);
            this.LblMission.Text = "";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(10, 270);
            this.label36.Name = "label36";
            this.label36.Text = "ایاب و ذهاب 1 :";
            // 
            // txttravel1
            // 
            this.txttravel1.Location = new System.Drawing.Point(140, 266);
            this.txttravel1.Name = "txttravel1";
            this.txttravel1.Size = new System.Drawing.Size(60, 30);
            this.txttravel1.TabIndex = 7;
            this.txttravel1.TextChanged += new System.EventHandler(this.txttravel1_TextChanged);
            // 
            // lbltravel1
            // 
            this.lbltravel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbltravel1.Location = new System.Drawing.Point(210, 266);
            this.lbltravel1.Name = "lbltravel1";
            this.lbltravel1.Size = new System.Drawing.Size(110, 28);
            this.lbltravel1.Text = "";
            // 
            // lblSumTravel1
            // 
            this.lblSumTravel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSumTravel1.Location = new System.Drawing.Point(330, 266);
            this.lblSumTravel1.Name = "lblSumTravel1";
            this.lblSumTravel1.Size = new System.Drawing.Size(140, 28);
            this.lblSumTravel1.Text = "";
            // 
            // groupBox6
            // 
            this.groupBox6.Location = new System.Drawing.Point(6, 152);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(488, 330);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.Text = "مزایا و کسورات";
            this.groupBox6.Controls.Add(this.label38);
            this.groupBox6.Controls.Add(this.txttravel2);
            this.groupBox6.Controls.Add(this.lbltravel2);
            this.groupBox6.Controls.Add(this.lblSumTravel2);
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Controls.Add(this.txtEncouragement);
            this.groupBox6.Controls.Add(this.label9);
            this.groupBox6.Controls.Add(this.txtPenalti);
            this.groupBox6.Controls.Add(this.label26);
            this.groupBox6.Controls.Add(this.txtTransfor);
            this.groupBox6.Controls.Add(this.label31);
            this.groupBox6.Controls.Add(this.lblBon);
            this.groupBox6.Controls.Add(this.label35);
            this.groupBox6.Controls.Add(this.lblChild);
            this.groupBox6.Controls.Add(this.label40);
            this.groupBox6.Controls.Add(this.lblHome);
            this.groupBox6.Controls.Add(this.label33);
            this.groupBox6.Controls.Add(this.lblAelePayed);
            this.groupBox6.Controls.Add(this.label42);
            this.groupBox6.Controls.Add(this.lblBime);
            this.groupBox6.Controls.Add(this.chekBime);
            this.groupBox6.Controls.Add(this.label29);
            this.groupBox6.Controls.Add(this.txtCountDayBime);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(10, 32);
            this.label38.Name = "label38";
            this.label38.Text = "ایاب و ذهاب 2 :";
            // 
            // txttravel2
            // 
            this.txttravel2.Location = new System.Drawing.Point(130, 28);
            this.txttravel2.Name = "txttravel2";
            this.txttravel2.Size = new System.Drawing.Size(60, 30);
            this.txttravel2.TabIndex = 0;
            this.txttravel2.TextChanged += new System.EventHandler(this.txttravel2_TextChanged);
            // 
            // lbltravel2
            // 
            this.lbltravel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbltravel2.Location = new System.Drawing.Point(200, 28);
            this.lbltravel2.Name = "lbltravel2";
            this.lbltravel2.Size = new System.Drawing.Size(110, 28);
            this.lbltravel2.Text = "";
            // 
            // lblSumTravel2
            // 
            this.lblSumTravel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSumTravel2.Location = new System.Drawing.Point(320, 28);
            this.lblSumTravel2.Name = "lblSumTravel2";
            this.lblSumTravel2.Size = new System.Drawing.Size(140, 28);
            this.lblSumTravel2.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 66);
            this.label2.Name = "label2";
            this.label2.Text = "پاداش :";
            // 
            // txtEncouragement
            // 
            this.txtEncouragement.Location = new System.Drawing.Point(130, 62);
            this.txtEncouragement.Name = "txtEncouragement";
            this.txtEncouragement.Size = new System.Drawing.Size(120, 30);
            this.txtEncouragement.TabIndex = 1;
            this.txtEncouragement.TextChanged += new System.EventHandler(this.txtEncouragement_TextChanged);
            this.txtEncouragement.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEncouragement_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(260, 66);
            this.label9.Name = "label9";
            this.label9.Text = "جریمه :";
            // 
            // txtPenalti
            // 
            this.txtPenalti.Location = new System.Drawing.Point(340, 62);
            this.txtPenalti.Name = "txtPenalti";
            this.txtPenalti.Size = new System.Drawing.Size(120, 30);
            this.txtPenalti.TabIndex = 2;
            this.txtPenalti.TextChanged += new System.EventHandler(this.txtPenalti_TextChanged);
            this.txtPenalti.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPenalti_KeyDown);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 100);
            this.label26.Name = "label26";
            this.label26.Text = "انتقال وجه :";
            // 
            // txtTransfor
            // 
            this.txtTransfor.Location = new System.Drawing.Point(130, 96);
            this.txtTransfor.Name = "txtTransfor";
            this.txtTransfor.Size = new System.Drawing.Size(120, 30);
            this.txtTransfor.TabIndex = 3;
            this.txtTransfor.TextChanged += new System.EventHandler(this.txtTransfor_TextChanged);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(10, 134);
            this.label31.Name = "label31";
            this.label31.Text = "بن :";
            // 
            // lblBon
            // 
            this.lblBon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBon.Location = new System.Drawing.Point(130, 130);
            this.lblBon.Name = "lblBon";
            this.lblBon.Size = new System.Drawing.Size(120, 28);
            this.lblBon.Text = "";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(260, 134);
            this.label35.Name = "label35";
            this.label35.Text = "حق اولاد :";
            // 
            // lblChild
            // 
            this.lblChild.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblChild.Location = new System.Drawing.Point(340, 130);
            this.lblChild.Name = "lblChild";
            this.lblChild.Size = new System.Drawing.Size(120, 28);
            this.lblChild.Text = "";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(10, 168);
            this.label40.Name = "label40";
            this.label40.Text = "حق مسکن :";
            // 
            // lblHome
            // 
            this.lblHome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblHome.Location = new System.Drawing.Point(130, 164);
            this.lblHome.Name = "lblHome";
            this.lblHome.Size = new System.Drawing.Size(120, 28);
            this.lblHome.Text = "";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(260, 168);
            this.label33.Name = "label33";
            this.label33.Text = "عائله مندی :";
            // 
            // lblAelePayed
            // 
            this.lblAelePayed.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAelePayed.Location = new System.Drawing.Point(340, 164);
            this.lblAelePayed.Name = "lblAelePayed";
            this.lblAelePayed.Size = new System.Drawing.Size(120, 28);
            this.lblAelePayed.Text = "";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(10, 202);
            this.label42.Name = "label42";
            this.label42.Text = "بیمه :";
            // 
            // lblBime
            // 
            this.lblBime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblBime.Location = new System.Drawing.Point(130, 198);
            this.lblBime.Name = "lblBime";
            this.lblBime.Size = new System.Drawing.Size(120, 28);
            this.lblBime.Text = "";
            // 
            // chekBime
            // 
            this.chekBime.AutoSize = true;
            this.chekBime.Checked = true;
            this.chekBime.Location = new System.Drawing.Point(260, 200);
            this.chekBime.Name = "chekBime";
            this.chekBime.TabIndex = 4;
            this.chekBime.Text = "کسر بیمه";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(10, 236);
            this.label29.Name = "label29";
            this.label29.Text = "روزهای بیمه :";
            // 
            // txtCountDayBime
            // 
            this.txtCountDayBime.Location = new System.Drawing.Point(130, 232);
            this.txtCountDayBime.Name = "txtCountDayBime";
            this.txtCountDayBime.Size = new System.Drawing.Size(60, 30);
            this.txtCountDayBime.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Location = new System.Drawing.Point(6, 484);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(488, 70);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.Text = "پارامتر متفرقه";
            this.groupBox1.Controls.Add(this.label39);
            this.groupBox1.Controls.Add(this.txtValuePar);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.txtDatePar);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(10, 32);
            this.label39.Name = "label39";
            this.label39.Text = "مبلغ :";
            // 
            // txtValuePar
            // 
            this.txtValuePar.Location = new System.Drawing.Point(70, 28);
            this.txtValuePar.Name = "txtValuePar";
            this.txtValuePar.Size = new System.Drawing.Size(120, 30);
            this.txtValuePar.TabIndex = 0;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(200, 32);
            this.label23.Name = "label23";
            this.label23.Text = "تاریخ :";
            // 
            // txtDatePar
            // 
            this.txtDatePar.Location = new System.Drawing.Point(260, 28);
            this.txtDatePar.Name = "txtDatePar";
            this.txtDatePar.Size = new System.Drawing.Size(100, 30);
            this.txtDatePar.TabIndex = 1;
            // 
            // groupBox7
            // 
            this.groupBox7.Location = new System.Drawing.Point(500, 484);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(494, 110);
            this.groupBox7.TabIndex = 4;
            this.groupBox7.Text = "پارامترهای قرارداد";
            this.groupBox7.Controls.Add(this.gridParametr);
            // 
            // gridParametr
            // 
            this.gridParametr.AllowUserToAddRows = false;
            this.gridParametr.AllowUserToDeleteRows = false;
            this.gridParametr.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.gridParametr.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridParametr.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridParametr.BackgroundColor = System.Drawing.Color.White;
            this.gridParametr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridParametr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ParametrCode,
            this.isAdditions,
            this.ParametrName,
            this.ParametrValue,
            this.isPercent,
            this.Description,
            this.IsSystem,
            this.delete});
            this.gridParametr.MultiSelect = false;
            this.gridParametr.RowHeadersVisible = false;
            this.gridParametr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridParametr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridParametr.Name = "gridParametr";
            this.gridParametr.Size = new System.Drawing.Size(488, 84);
            this.gridParametr.TabIndex = 0;
            this.gridParametr.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridParametr_CellContentClick);
            this.gridParametr.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridParametr_CellMouseDoubleClick);
            this.gridParametr.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridParametr_CellContentDoubleClick);
            // 
            // ParametrCode
            // 
            this.ParametrCode.HeaderText = "ParametrCode";
            this.ParametrCode.Name = "ParametrCode";
            this.ParametrCode.ReadOnly = true;
            this.ParametrCode.Visible = false;
            // 
            // isAdditions
            // 
            this.isAdditions.FillWeight = 40F;
            this.isAdditions.HeaderText = "نوع";
            this.isAdditions.Name = "isAdditions";
            this.isAdditions.ReadOnly = true;
            // 
            // ParametrName
            // 
            this.ParametrName.FillWeight = 80F;
            this.ParametrName.HeaderText = "پارامتر";
            this.ParametrName.Name = "ParametrName";
            this.ParametrName.ReadOnly = true;
            // 
            // ParametrValue
            // 
            this.ParametrValue.FillWeight = 60F;
            this.ParametrValue.HeaderText = "مقدار";
            this.ParametrValue.Name = "ParametrValue";
            // 
            // isPercent
            // 
            this.isPercent.FillWeight = 40F;
            this.isPercent.HeaderText = "واحد";
            this.isPercent.Name = "isPercent";
            this.isPercent.ReadOnly = true;
            // 
            // Description
            // 
            this.Description.FillWeight = 80F;
            this.Description.HeaderText = "توضیحات";
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            // 
            // IsSystem
            // 
            this.IsSystem.HeaderText = "IsSystem";
            this.IsSystem.Name = "IsSystem";
            this.IsSystem.ReadOnly = true;
            this.IsSystem.Visible = false;
            // 
            // delete
            // 
            this.delete.FillWeight = 25F;
            this.delete.HeaderText = "حذف";
            this.delete.Image = global::jalneTix.Properties.Resources.dialog_cancel;
            this.delete.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.delete.Name = "delete";
            this.delete.ReadOnly = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Location = new System.Drawing.Point(6, 556);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(988, 80);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.Text = "جمع";
            this.groupBox2.Controls.Add(this.label43);
            this.groupBox2.Controls.Add(this.txtSumAdd);
            this.groupBox2.Controls.Add(this.label41);
            this.groupBox2.Controls.Add(this.txtSumMinus);
            this.groupBox2.Controls.Add(this.LblSalaryTotal);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.btnAccept);
            this.groupBox2.Controls.Add(this.btnReturn1);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(10, 34);
            this.label43.Name = "label43";
            this.label43.Text = "جمع اضافات :";
            // 
            // txtSumAdd
            // 
            this.txtSumAdd.Location = new System.Drawing.Point(110, 30);
            this.txtSumAdd.ReadOnly = true;
            this.txtSumAdd.Name = "txtSumAdd";
            this.txtSumAdd.Size = new System.Drawing.Size(120, 30);
            this.txtSumAdd.TabIndex = 0;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(240, 34);
            this.label41.Name = "label41";
            this.label41.Text = "جمع کسورات :";
            // 
            // txtSumMinus
            // 
            this.txtSumMinus.Location = new System.Drawing.Point(340, 30);
            this.txtSumMinus.ReadOnly = true;
            this.txtSumMinus.Name = "txtSumMinus";
            this.txtSumMinus.Size = new System.Drawing.Size(120, 30);
            this.txtSumMinus.TabIndex = 1;
            // 
            // LblSalaryTotal
            // 
            this.LblSalaryTotal.Location = new System.Drawing.Point(580, 30);
            this.LblSalaryTotal.ReadOnly = true;
            this.LblSalaryTotal.Name = "LblSalaryTotal";
            this.LblSalaryTotal.Size = new System.Drawing.Size(140, 30);
            this.LblSalaryTotal.TabIndex = 2;
            this.LblSalaryTotal.TextChanged += new System.EventHandler(this.LblSalaryTotal_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(470, 34);
            this.label14.Name = "label14";
            this.label14.Text = "خالص پرداختی :";
            // 
            // btnAccept
            // 
            this.btnAccept.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnAccept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAccept.ID = ((long)(-1));
            this.btnAccept.Image = global::jalneTix.Properties.Resources.save;
            this.btnAccept.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAccept.Location = new System.Drawing.Point(740, 24);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(110, 40);
            this.btnAccept.TabIndex = 3;
            this.btnAccept.Text = "ثبت (F3)";
            this.btnAccept.UseVisualStyleBackColor = false;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnReturn1
            // 
            this.btnReturn1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturn1.ID = ((long)(-1));
            this.btnReturn1.Image = global::jalneTix.Properties.Resources._return;
            this.btnReturn1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnReturn1.Location = new System.Drawing.Point(860, 24);
            this.btnReturn1.Name = "btnReturn1";
            this.btnReturn1.Size = new System.Drawing.Size(110, 40);
            this.btnReturn1.TabIndex = 4;
            this.btnReturn1.Text = "بازگشت";
            this.btnReturn1.UseVisualStyleBackColor = false;
            this.btnReturn1.Click += new System.EventHandler(this.btnReturn1_Click);
            // 
            // FrmOperationPersonnel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.CancelButton = this.btnReturn1;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.lblHeader);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmOperationPersonnel";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "عملکرد پرسنل";
            this.Load += new System.EventHandler(this.FrmOperationPersonnel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cmbYearOP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridParametr)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

