/*
 * Builds a right-to-left daily account form with a date box, user list, pie chart and four tabs of
 * totals, wiring events to handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Title = System.Windows.Forms.DataVisualization.Charting.Title;
using jalneTix.Properties;

namespace View.Mali
{
    public partial class FrmDailyMaliUser_sanlist : System.Windows.Forms.Form
    {
        /// <summary>
        /// Layout stays suspended and the chart in BeginInit until every property is set, so layout
        /// runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            Title title1 = new Title();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmDailyMaliUser_sanlist));
            this.panel1 = new Panel();
            this.label2 = new Label();
            this.label1 = new Label();
            this.Chart = new Chart();
            this.cmbCash1 = new ComboBox();
            this.btnDetailCash = new MyButton();
            this.label377 = new Label();
            this.btnReturn = new MyButton();
            this.btnPrint = new MyButton();
            this.txtDate = new MyMaskedTextBox();
            this.myButton1 = new MyButton();
            this.lblCashNameUser = new Label();
            this.cmbUser = new ComboBox();
            this.label22 = new Label();
            this.lblInCash = new Label();
            this.btnAllFactorKharid = new TabControl();
            this.tabPage1 = new TabPage();
            this.txtMojudiNaghd = new Label();
            this.label37 = new Label();
            this.lblSumchequedar = new Label();
            this.label40 = new Label();
            this.lblSumCartPar = new Label();
            this.label34 = new Label();
            this.lblRemaindBankAcc = new Label();
            this.label6 = new Label();
            this.lblInBankAcc = new Label();
            this.lblOutBankAcc = new Label();
            this.label18 = new Label();
            this.label16 = new Label();
            this.btnDetail = new MyButton();
            this.cmbBankAcc = new ComboBox();
            this.label15 = new Label();
            this.label7 = new Label();
            this.lblCountFactor = new Label();
            this.lblRemaindforosh = new Label();
            this.label3 = new Label();
            this.lblSumTakhfif = new Label();
            this.label12 = new Label();
            this.lblSumFactorB = new Label();
            this.label31 = new Label();
            this.label5 = new Label();
            this.lblSumNaghdCart = new Label();
            this.lblOutCash = new Label();
            this.label8 = new Label();
            this.lblSumNesie = new Label();
            this.label27 = new Label();
            this.btnCart = new MyButton();
            this.label20 = new Label();
            this.lblSumCart = new Label();
            this.btnNaghd = new MyButton();
            this.lblRemaindCash = new Label();
            this.label4 = new Label();
            this.label26 = new Label();
            this.lblSumFactor = new Label();
            this.btnAllFactor = new MyButton();
            this.label46 = new Label();
            this.tabPage2 = new TabPage();
            this.lblSumNesieKh = new Label();
            this.label39 = new Label();
            this.lblSumCartkhariddary = new Label();
            this.lblSumNaghdkhariddar = new Label();
            this.label36 = new Label();
            this.label35 = new Label();
            this.lblRemaindkharid = new Label();
            this.label24 = new Label();
            this.lblSumFactorkharidB = new Label();
            this.label33 = new Label();
            this.lblRemaindBankAcckh = new Label();
            this.label23 = new Label();
            this.lblInBankAcckh = new Label();
            this.lblOutBankAcckh = new Label();
            this.label28 = new Label();
            this.label29 = new Label();
            this.btnDetailKharid = new MyButton();
            this.cmbBankAcckh = new ComboBox();
            this.label30 = new Label();
            this.label21 = new Label();
            this.lblSumcheque3kharid = new Label();
            this.lblSumchequekharid = new Label();
            this.label17 = new Label();
            this.btnCartKharid = new MyButton();
            this.label9 = new Label();
            this.lblSumCartkharid = new Label();
            this.lblSumTakhfifkharid = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.lblCountFactorkharid = new Label();
            this.btnNaghdKharid = new MyButton();
            this.lblCashkharid = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.lblSumFactorkharid = new Label();
            this.btnAllKharidFactor = new MyButton();
            this.label47 = new Label();
            this.tabPage3 = new TabPage();
            this.BtnCashReportOut = new MyButton();
            this.BtnCashReportKolIn = new MyButton();
            this.BtnCashReportKol = new MyButton();
            this.lblRemaindcashcol = new Label();
            this.label32 = new Label();
            this.lblInCashcol = new Label();
            this.lblOutCashcol = new Label();
            this.label25 = new Label();
            this.label19 = new Label();
            this.tabPage4 = new TabPage();
            this.txtremindbanki = new Label();
            this.label38 = new Label();
            this.txtVarizbanki = new Label();
            this.txtBardashtbank = new Label();
            this.label41 = new Label();
            this.label42 = new Label();
            this.BtnShowBanki = new MyButton();
            this.CmbBankAcc1 = new ComboBox();
            this.label43 = new Label();
            this.label44 = new Label();
            this.txtCountForoshbanki = new Label();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.Chart)).BeginInit();
            this.btnAllFactorKharid.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(976, 28);
            this.panel1.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.Dock = DockStyle.Fill;
            this.label2.Font = new Font("B Titr", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new Point(0, 0);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(974, 26);
            this.label2.TabIndex = 0;
            this.label2.Text = "گردش حساب کلی روزانه";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label1.Location = new Point(495, 42);
            this.label1.Name = "label1";
            this.label1.Size = new Size(82, 24);
            this.label1.TabIndex = 8;
            this.label1.Text = "انتخاب تاریخ :";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // Chart
            // 
            this.Chart.BackColor = Color.AliceBlue;
            this.Chart.BackImageAlignment = ChartImageAlignmentStyle.Center;
            this.Chart.BackSecondaryColor = Color.AliceBlue;
            this.Chart.BorderlineColor = Color.Black;
            chartArea1.Area3DStyle.Enable3D = true;
            chartArea1.Area3DStyle.Inclination = 25;
            chartArea1.Area3DStyle.IsRightAngleAxes = false;
            chartArea1.Area3DStyle.Rotation = 0;
            chartArea1.BackColor = Color.AliceBlue;
            chartArea1.Name = "ChartArea1";
            this.Chart.ChartAreas.Add(chartArea1);
            legend1.Alignment = StringAlignment.Center;
            legend1.BackColor = Color.AliceBlue;
            legend1.Docking = Docking.Bottom;
            legend1.Font = new Font("B Yekan", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            this.Chart.Legends.Add(legend1);
            this.Chart.Location = new Point(730, 57);
            this.Chart.Name = "Chart";
            series1.BackImageAlignment = ChartImageAlignmentStyle.Center;
            series1.BorderColor = Color.AliceBlue;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = SeriesChartType.Pie;
            series1.Color = Color.AliceBlue;
            series1.CustomProperties = "PieLineColor=AliceBlue, MinPixelPointWidth=20, PieDrawingStyle=Concave, PieLabelStyle=Disabled";
            series1.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold);
            series1.Label = "#SERIESNAME";
            series1.LabelBorderDashStyle = ChartDashStyle.NotSet;
            series1.Legend = "Legend1";
            series1.MarkerStyle = MarkerStyle.Square;
            series1.Name = "Series1";
            series1.YValuesPerPoint = 6;
            this.Chart.Series.Add(series1);
            this.Chart.Size = new Size(234, 401);
            this.Chart.TabIndex = 11;
            this.Chart.Text = "chart1";
            this.Chart.TextAntiAliasingQuality = TextAntiAliasingQuality.High;
            title1.BackColor = Color.AliceBlue;
            title1.Font = new Font("B Titr", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            title1.Name = "Title1";
            title1.Text = "نمودار کل فروش روزانه کاربر";
            this.Chart.Titles.Add(title1);
            // 
            // cmbCash1
            // 
            this.cmbCash1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cmbCash1.DropDownHeight = 220;
            this.cmbCash1.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.cmbCash1.FormattingEnabled = true;
            this.cmbCash1.IntegralHeight = false;
            this.cmbCash1.Items.AddRange(new object[] {
            "بدهکاران",
            "بستانکاران",
            "تمام افراد"});
            this.cmbCash1.Location = new Point(54, 64);
            this.cmbCash1.Name = "cmbCash1";
            this.cmbCash1.Size = new Size(183, 32);
            this.cmbCash1.TabIndex = 0;
            this.cmbCash1.Visible = false;
            this.cmbCash1.SelectedValueChanged += new EventHandler(this.cmbCash_SelectedValueChanged);
            // 
            // btnDetailCash
            // 
            this.btnDetailCash.BackColor = Color.WhiteSmoke;
            this.btnDetailCash.BackgroundImage = ((Image)(resources.GetObject("btnDetailCash.BackgroundImage")));
            this.btnDetailCash.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnDetailCash.Cursor = Cursors.Hand;
            this.btnDetailCash.FlatAppearance.BorderColor = Color.Teal;
            this.btnDetailCash.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnDetailCash.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnDetailCash.FlatStyle = FlatStyle.Flat;
            this.btnDetailCash.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnDetailCash.ID = -1L;
            this.btnDetailCash.ImageAlign = ContentAlignment.MiddleRight;
            this.btnDetailCash.Location = new Point(322, 99);
            this.btnDetailCash.Margin = new Padding(4);
            this.btnDetailCash.Name = "btnDetailCash";
            this.btnDetailCash.Size = new Size(19, 23);
            this.btnDetailCash.TabIndex = 56;
            this.btnDetailCash.UseVisualStyleBackColor = false;
            this.btnDetailCash.Visible = false;
            this.btnDetailCash.Click += new EventHandler(this.btnDetailCash_Click);
            // 
            // label377
            // 
            this.label377.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label377.AutoSize = true;
            this.label377.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label377.Location = new Point(2, 65);
            this.label377.Margin = new Padding(4, 0, 4, 0);
            this.label377.Name = "label377";
            this.label377.Size = new Size(53, 24);
            this.label377.TabIndex = 29;
            this.label377.Text = "صندوق :";
            this.label377.TextAlign = ContentAlignment.MiddleRight;
            this.label377.Visible = false;
            // 
            // btnReturn
            // 
            this.btnReturn.BackColor = Color.WhiteSmoke;
            this.btnReturn.BackgroundImageLayout = ImageLayout.None;
            this.btnReturn.Cursor = Cursors.Hand;
            this.btnReturn.DialogResult = DialogResult.Cancel;
            this.btnReturn.FlatAppearance.BorderColor = Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnReturn.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = -1L;
            this.btnReturn.Image = Resources._return;
            this.btnReturn.Location = new Point(396, 35);
            this.btnReturn.Margin = new Padding(4);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new Size(75, 40);
            this.btnReturn.TabIndex = 5;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new EventHandler(this.btnReturn_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = Color.WhiteSmoke;
            this.btnPrint.BackgroundImageLayout = ImageLayout.None;
            this.btnPrint.Cursor = Cursors.Hand;
            this.btnPrint.FlatAppearance.BorderColor = Color.Teal;
            this.btnPrint.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnPrint.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnPrint.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.btnPrint.ID = -1L;
            this.btnPrint.Image = Resources.print;
            this.btnPrint.Location = new Point(313, 35);
            this.btnPrint.Margin = new Padding(4);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(75, 40);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // txtDate
            // 
            this.txtDate.BackColor = Color.White;
            this.txtDate.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.txtDate.HideSelection = false;
            this.txtDate.InsertKeyMode = InsertKeyMode.Insert;
            this.txtDate.Location = new Point(583, 39);
            this.txtDate.Mask = "0000/00/00";
            this.txtDate.Name = "txtDate";
            this.txtDate.PromptChar = '-';
            this.txtDate.RightToLeft = RightToLeft.No;
            this.txtDate.Size = new Size(120, 31);
            this.txtDate.TabIndex = 0;
            this.txtDate.Text = "13990915";
            // 
            // myButton1
            // 
            this.myButton1.BackColor = Color.WhiteSmoke;
            this.myButton1.BackgroundImageLayout = ImageLayout.Stretch;
            this.myButton1.Cursor = Cursors.Hand;
            this.myButton1.FlatAppearance.BorderColor = Color.Teal;
            this.myButton1.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.myButton1.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.myButton1.Font = new Font("Titr", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.myButton1.ID = -1L;
            this.myButton1.ImageAlign = ContentAlignment.MiddleRight;
            this.myButton1.Location = new Point(208, 35);
            this.myButton1.Name = "myButton1";
            this.myButton1.Size = new Size(102, 41);
            this.myButton1.TabIndex = 57;
            this.myButton1.Text = "بازسازی";
            this.myButton1.UseVisualStyleBackColor = false;
            this.myButton1.Click += new EventHandler(this.myButton1_Click);
            // 
            // lblCashNameUser
            // 
            this.lblCashNameUser.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblCashNameUser.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.lblCashNameUser.Location = new Point(349, 90);
            this.lblCashNameUser.Margin = new Padding(4, 0, 4, 0);
            this.lblCashNameUser.Name = "lblCashNameUser";
            this.lblCashNameUser.Size = new Size(228, 37);
            this.lblCashNameUser.TabIndex = 65;
            this.lblCashNameUser.Text = "صندوق :";
            this.lblCashNameUser.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // cmbUser
            // 
            this.cmbUser.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cmbUser.DropDownHeight = 220;
            this.cmbUser.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbUser.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.cmbUser.FormattingEnabled = true;
            this.cmbUser.IntegralHeight = false;
            this.cmbUser.Items.AddRange(new object[] {
            "بدهکاران",
            "بستانکاران",
            "تمام افراد"});
            this.cmbUser.Location = new Point(53, 101);
            this.cmbUser.Name = "cmbUser";
            this.cmbUser.Size = new Size(184, 32);
            this.cmbUser.TabIndex = 64;
            // 
            // label22
            // 
            this.label22.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label22.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label22.Location = new Point(2, 101);
            this.label22.Margin = new Padding(4, 0, 4, 0);
            this.label22.Name = "label22";
            this.label22.Size = new Size(49, 24);
            this.label22.TabIndex = 66;
            this.label22.Text = "کاربر :";
            this.label22.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblInCash
            // 
            this.lblInCash.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblInCash.Font = new Font("B Yekan", 11.25F);
            this.lblInCash.ForeColor = Color.OrangeRed;
            this.lblInCash.Location = new Point(545, 380);
            this.lblInCash.Margin = new Padding(4, 0, 4, 0);
            this.lblInCash.Name = "lblInCash";
            this.lblInCash.Size = new Size(114, 36);
            this.lblInCash.TabIndex = 67;
            this.lblInCash.Text = "0";
            this.lblInCash.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnAllFactorKharid
            // 
            this.btnAllFactorKharid.Controls.Add(this.tabPage1);
            this.btnAllFactorKharid.Controls.Add(this.tabPage2);
            this.btnAllFactorKharid.Controls.Add(this.tabPage3);
            this.btnAllFactorKharid.Controls.Add(this.tabPage4);
            this.btnAllFactorKharid.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.btnAllFactorKharid.ItemSize = new Size(169, 29);
            this.btnAllFactorKharid.Location = new Point(6, 135);
            this.btnAllFactorKharid.Name = "btnAllFactorKharid";
            this.btnAllFactorKharid.RightToLeft = RightToLeft.Yes;
            this.btnAllFactorKharid.RightToLeftLayout = true;
            this.btnAllFactorKharid.SelectedIndex = 0;
            this.btnAllFactorKharid.Size = new Size(698, 412);
            this.btnAllFactorKharid.SizeMode = TabSizeMode.Fixed;
            this.btnAllFactorKharid.TabIndex = 68;
            this.btnAllFactorKharid.SelectedIndexChanged += new EventHandler(this.btnAllFactorKharid_SelectedIndexChanged);
            this.btnAllFactorKharid.TabIndexChanged += new EventHandler(this.btnAllFactorKharid_TabIndexChanged);
            this.btnAllFactorKharid.MouseClick += new MouseEventHandler(this.btnAllFactorKharid_MouseClick);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txtMojudiNaghd);
            this.tabPage1.Controls.Add(this.label37);
            this.tabPage1.Controls.Add(this.lblSumchequedar);
            this.tabPage1.Controls.Add(this.label40);
            this.tabPage1.Controls.Add(this.lblSumCartPar);
            this.tabPage1.Controls.Add(this.label34);
            this.tabPage1.Controls.Add(this.lblRemaindBankAcc);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.lblInBankAcc);
            this.tabPage1.Controls.Add(this.lblOutBankAcc);
            this.tabPage1.Controls.Add(this.label18);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.btnDetail);
            this.tabPage1.Controls.Add(this.cmbBankAcc);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.lblCountFactor);
            this.tabPage1.Controls.Add(this.lblRemaindforosh);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.lblSumTakhfif);
            this.tabPage1.Controls.Add(this.label12);
            this.tabPage1.Controls.Add(this.lblSumFactorB);
            this.tabPage1.Controls.Add(this.label31);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.lblSumNaghdCart);
            this.tabPage1.Controls.Add(this.lblOutCash);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.lblSumNesie);
            this.tabPage1.Controls.Add(this.label27);
            this.tabPage1.Controls.Add(this.btnCart);
            this.tabPage1.Controls.Add(this.label20);
            this.tabPage1.Controls.Add(this.lblSumCart);
            this.tabPage1.Controls.Add(this.btnNaghd);
            this.tabPage1.Controls.Add(this.lblRemaindCash);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label26);
            this.tabPage1.Controls.Add(this.lblSumFactor);
            this.tabPage1.Controls.Add(this.btnAllFactor);
            this.tabPage1.Controls.Add(this.label46);
            this.tabPage1.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.tabPage1.Location = new Point(4, 33);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(690, 375);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = " اطلاعات فاکتور های فروش";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // txtMojudiNaghd
            // 
            this.txtMojudiNaghd.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtMojudiNaghd.Font = new Font("B Yekan", 11.25F);
            this.txtMojudiNaghd.ForeColor = Color.OrangeRed;
            this.txtMojudiNaghd.Location = new Point(41, 337);
            this.txtMojudiNaghd.Margin = new Padding(4, 0, 4, 0);
            this.txtMojudiNaghd.Name = "txtMojudiNaghd";
            this.txtMojudiNaghd.Size = new Size(180, 32);
            this.txtMojudiNaghd.TabIndex = 145;
            this.txtMojudiNaghd.Text = "0";
            this.txtMojudiNaghd.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label37
            // 
            this.label37.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label37.AutoSize = true;
            this.label37.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label37.Location = new Point(229, 342);
            this.label37.Margin = new Padding(4, 0, 4, 0);
            this.label37.Name = "label37";
            this.label37.Size = new Size(80, 24);
            this.label37.TabIndex = 144;
            this.label37.Text = "موجودی نقد :";
            this.label37.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblSumchequedar
            // 
            this.lblSumchequedar.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblSumchequedar.Font = new Font("B Yekan", 11.25F);
            this.lblSumchequedar.ForeColor = Color.OrangeRed;
            this.lblSumchequedar.Location = new Point(397, 340);
            this.lblSumchequedar.Margin = new Padding(4, 0, 4, 0);
            this.lblSumchequedar.Name = "lblSumchequedar";
            this.lblSumchequedar.Size = new Size(161, 32);
            this.lblSumchequedar.TabIndex = 143;
            this.lblSumchequedar.Text = "0";
            this.lblSumchequedar.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label40
            // 
            this.label40.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label40.AutoSize = true;
            this.label40.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label40.Location = new Point(567, 339);
            this.label40.Margin = new Padding(4, 0, 4, 0);
            this.label40.Name = "label40";
            this.label40.Size = new Size(80, 24);
            this.label40.TabIndex = 142;
            this.label40.Text = "چک دریافتی:";
            this.label40.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblSumCartPar
            // 
            this.lblSumCartPar.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblSumCartPar.Font = new Font("B Yekan", 11.25F);
            this.lblSumCartPar.ForeColor = Color.OrangeRed;
            this.lblSumCartPar.Location = new Point(41, 302);
            this.lblSumCartPar.Margin = new Padding(4, 0, 4, 0);
            this.lblSumCartPar.Name = "lblSumCartPar";
            this.lblSumCartPar.Size = new Size(180, 32);
            this.lblSumCartPar.TabIndex = 140;
            this.lblSumCartPar.Text = "0";
            this.lblSumCartPar.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label34
            // 
            this.label34.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label34.AutoSize = true;
            this.label34.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label34.Location = new Point(229, 308);
            this.label34.Margin = new Padding(4, 0, 4, 0);
            this.label34.Name = "label34";
            this.label34.Size = new Size(108, 24);
            this.label34.TabIndex = 139;
            this.label34.Text = "پرداختی کارتخوان:";
            this.label34.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblRemaindBankAcc
            // 
            this.lblRemaindBankAcc.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblRemaindBankAcc.BackColor = Color.AliceBlue;
            this.lblRemaindBankAcc.BorderStyle = BorderStyle.FixedSingle;
            this.lblRemaindBankAcc.Font = new Font("B Yekan", 13.25F);
            this.lblRemaindBankAcc.ForeColor = Color.Black;
            this.lblRemaindBankAcc.Location = new Point(33, 142);
            this.lblRemaindBankAcc.Margin = new Padding(4, 0, 4, 0);
            this.lblRemaindBankAcc.Name = "lblRemaindBankAcc";
            this.lblRemaindBankAcc.Size = new Size(180, 32);
            this.lblRemaindBankAcc.TabIndex = 138;
            this.lblRemaindBankAcc.Text = "0";
            this.lblRemaindBankAcc.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label6.Location = new Point(225, 147);
            this.label6.Margin = new Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new Size(79, 24);
            this.label6.TabIndex = 137;
            this.label6.Text = "مانده حساب :";
            this.label6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblInBankAcc
            // 
            this.lblInBankAcc.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblInBankAcc.Font = new Font("B Yekan", 11.25F);
            this.lblInBankAcc.ForeColor = Color.OrangeRed;
            this.lblInBankAcc.Location = new Point(33, 98);
            this.lblInBankAcc.Margin = new Padding(4, 0, 4, 0);
            this.lblInBankAcc.Name = "lblInBankAcc";
            this.lblInBankAcc.Size = new Size(180, 32);
            this.lblInBankAcc.TabIndex = 136;
            this.lblInBankAcc.Text = "0";
            this.lblInBankAcc.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblOutBankAcc
            // 
            this.lblOutBankAcc.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblOutBankAcc.Font = new Font("B Yekan", 11.25F);
            this.lblOutBankAcc.ForeColor = Color.OrangeRed;
            this.lblOutBankAcc.Location = new Point(33, 185);
            this.lblOutBankAcc.Margin = new Padding(4, 0, 4, 0);
            this.lblOutBankAcc.Name = "lblOutBankAcc";
            this.lblOutBankAcc.Size = new Size(180, 32);
            this.lblOutBankAcc.TabIndex = 135;
            this.lblOutBankAcc.Text = "0";
            this.lblOutBankAcc.TextAlign = ContentAlignment.MiddleLeft;
            this.lblOutBankAcc.Visible = false;
            // 
            // label18
            // 
            this.label18.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label18.AutoSize = true;
            this.label18.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label18.Location = new Point(225, 106);
            this.label18.Margin = new Padding(4, 0, 4, 0);
            this.label18.Name = "label18";
            this.label18.Size = new Size(42, 24);
            this.label18.TabIndex = 134;
            this.label18.Text = "واریز :";
            this.label18.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label16.Location = new Point(225, 192);
            this.label16.Margin = new Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new Size(60, 24);
            this.label16.TabIndex = 133;
            this.label16.Text = "برداشت  :";
            this.label16.TextAlign = ContentAlignment.MiddleRight;
            this.label16.Visible = false;
            // 
            // btnDetail
            // 
            this.btnDetail.BackColor = Color.WhiteSmoke;
            this.btnDetail.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnDetail.Cursor = Cursors.Hand;
            this.btnDetail.FlatAppearance.BorderColor = Color.Teal;
            this.btnDetail.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnDetail.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnDetail.FlatStyle = FlatStyle.Flat;
            this.btnDetail.Font = new Font("Microsoft Sans Serif", 9.25F, FontStyle.Bold);
            this.btnDetail.ID = -1L;
            this.btnDetail.ImageAlign = ContentAlignment.MiddleRight;
            this.btnDetail.Location = new Point(7, 52);
            this.btnDetail.Margin = new Padding(4);
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new Size(30, 29);
            this.btnDetail.TabIndex = 131;
            this.btnDetail.Text = "...";
            this.btnDetail.UseVisualStyleBackColor = false;
            this.btnDetail.Click += new EventHandler(this.btnDetail_Click);
            // 
            // cmbBankAcc
            // 
            this.cmbBankAcc.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cmbBankAcc.DropDownHeight = 220;
            this.cmbBankAcc.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBankAcc.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.cmbBankAcc.FormattingEnabled = true;
            this.cmbBankAcc.IntegralHeight = false;
            this.cmbBankAcc.Items.AddRange(new object[] {
            "بدهکاران",
            "بستانکاران",
            "تمام افراد"});
            this.cmbBankAcc.Location = new Point(54, 52);
            this.cmbBankAcc.Name = "cmbBankAcc";
            this.cmbBankAcc.Size = new Size(160, 32);
            this.cmbBankAcc.TabIndex = 130;
            // 
            // label15
            // 
            this.label15.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label15.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label15.Location = new Point(225, 55);
            this.label15.Margin = new Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new Size(81, 24);
            this.label15.TabIndex = 132;
            this.label15.Text = "حساب بانکی :";
            this.label15.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label7.Location = new Point(225, 21);
            this.label7.Margin = new Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(79, 24);
            this.label7.TabIndex = 128;
            this.label7.Text = "تعداد فروش :";
            this.label7.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblCountFactor
            // 
            this.lblCountFactor.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblCountFactor.Font = new Font("B Yekan", 14.25F);
            this.lblCountFactor.ForeColor = Color.Maroon;
            this.lblCountFactor.Location = new Point(33, 11);
            this.lblCountFactor.Margin = new Padding(4, 0, 4, 0);
            this.lblCountFactor.Name = "lblCountFactor";
            this.lblCountFactor.Size = new Size(180, 32);
            this.lblCountFactor.TabIndex = 129;
            this.lblCountFactor.Text = "0";
            this.lblCountFactor.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblRemaindforosh
            // 
            this.lblRemaindforosh.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblRemaindforosh.BackColor = Color.PeachPuff;
            this.lblRemaindforosh.BorderStyle = BorderStyle.FixedSingle;
            this.lblRemaindforosh.Font = new Font("B Yekan", 13.25F);
            this.lblRemaindforosh.ForeColor = Color.Black;
            this.lblRemaindforosh.Location = new Point(380, 121);
            this.lblRemaindforosh.Margin = new Padding(4, 0, 4, 0);
            this.lblRemaindforosh.Name = "lblRemaindforosh";
            this.lblRemaindforosh.Size = new Size(180, 32);
            this.lblRemaindforosh.TabIndex = 127;
            this.lblRemaindforosh.Text = "0";
            this.lblRemaindforosh.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label3.Location = new Point(566, 126);
            this.label3.Margin = new Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(78, 24);
            this.label3.TabIndex = 126;
            this.label3.Text = "خالص فروش:";
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblSumTakhfif
            // 
            this.lblSumTakhfif.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblSumTakhfif.Font = new Font("B Yekan", 11.25F);
            this.lblSumTakhfif.ForeColor = Color.OrangeRed;
            this.lblSumTakhfif.Location = new Point(380, 48);
            this.lblSumTakhfif.Margin = new Padding(4, 0, 4, 0);
            this.lblSumTakhfif.Name = "lblSumTakhfif";
            this.lblSumTakhfif.Size = new Size(180, 32);
            this.lblSumTakhfif.TabIndex = 125;
            this.lblSumTakhfif.Text = "0";
            this.lblSumTakhfif.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label12.Location = new Point(566, 57);
            this.label12.Margin = new Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new Size(92, 24);
            this.label12.TabIndex = 124;
            this.label12.Text = "مجموع تخفیف :";
            this.label12.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblSumFactorB
            // 
            this.lblSumFactorB.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblSumFactorB.Font = new Font("B Yekan", 11.25F);
            this.lblSumFactorB.ForeColor = Color.OrangeRed;
            this.lblSumFactorB.Location = new Point(380, 84);
            this.lblSumFactorB.Margin = new Padding(4, 0, 4, 0);
            this.lblSumFactorB.Name = "lblSumFactorB";
            this.lblSumFactorB.Size = new Size(180, 32);
            this.lblSumFactorB.TabIndex = 122;
            this.lblSumFactorB.Text = "0";
            this.lblSumFactorB.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label31
            // 
            this.label31.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label31.AutoSize = true;
            this.label31.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label31.Location = new Point(566, 86);
            this.label31.Margin = new Padding(4, 0, 4, 0);
            this.label31.Name = "label31";
            this.label31.Size = new Size(99, 24);
            this.label31.TabIndex = 121;
            this.label31.Text = "برگشت از فروش:";
            this.label31.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label5.Location = new Point(229, 270);
            this.label5.Margin = new Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(80, 24);
            this.label5.TabIndex = 104;
            this.label5.Text = "پرداختی نقد :";
            this.label5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblSumNaghdCart
            // 
            this.lblSumNaghdCart.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblSumNaghdCart.Font = new Font("B Yekan", 11.25F);
            this.lblSumNaghdCart.ForeColor = Color.OrangeRed;
            this.lblSumNaghdCart.Location = new Point(378, 305);
            this.lblSumNaghdCart.Margin = new Padding(4, 0, 4, 0);
            this.lblSumNaghdCart.Name = "lblSumNaghdCart";
            this.lblSumNaghdCart.Size = new Size(180, 32);
            this.lblSumNaghdCart.TabIndex = 107;
            this.lblSumNaghdCart.Text = "0";
            this.lblSumNaghdCart.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblOutCash
            // 
            this.lblOutCash.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblOutCash.Font = new Font("B Yekan", 11.25F);
            this.lblOutCash.ForeColor = Color.OrangeRed;
            this.lblOutCash.Location = new Point(41, 264);
            this.lblOutCash.Margin = new Padding(4, 0, 4, 0);
            this.lblOutCash.Name = "lblOutCash";
            this.lblOutCash.Size = new Size(180, 32);
            this.lblOutCash.TabIndex = 102;
            this.lblOutCash.Text = "0";
            this.lblOutCash.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label8.Location = new Point(564, 309);
            this.label8.Margin = new Padding(4, 0, 4, 0);
            this.label8.Name = "label8";
            this.label8.Size = new Size(120, 24);
            this.label8.TabIndex = 106;
            this.label8.Text = "جمع نقد و کارتخوان :";
            this.label8.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblSumNesie
            // 
            this.lblSumNesie.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblSumNesie.Font = new Font("B Yekan", 11.25F);
            this.lblSumNesie.ForeColor = Color.OrangeRed;
            this.lblSumNesie.Location = new Point(378, 268);
            this.lblSumNesie.Margin = new Padding(4, 0, 4, 0);
            this.lblSumNesie.Name = "lblSumNesie";
            this.lblSumNesie.Size = new Size(180, 32);
            this.lblSumNesie.TabIndex = 105;
            this.lblSumNesie.Text = "0";
            this.lblSumNesie.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label27.AutoSize = true;
            this.label27.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label27.Location = new Point(564, 276);
            this.label27.Margin = new Padding(4, 0, 4, 0);
            this.label27.Name = "label27";
            this.label27.Size = new Size(118, 24);
            this.label27.TabIndex = 103;
            this.label27.Text = "جمع نسیه ها فروش :";
            this.label27.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnCart
            // 
            this.btnCart.BackColor = Color.WhiteSmoke;
            this.btnCart.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnCart.Cursor = Cursors.Hand;
            this.btnCart.FlatAppearance.BorderColor = Color.Teal;
            this.btnCart.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnCart.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnCart.FlatStyle = FlatStyle.Flat;
            this.btnCart.Font = new Font("Microsoft Sans Serif", 9.25F, FontStyle.Bold);
            this.btnCart.ID = -1L;
            this.btnCart.ImageAlign = ContentAlignment.MiddleRight;
            this.btnCart.Location = new Point(334, 200);
            this.btnCart.Margin = new Padding(4);
            this.btnCart.Name = "btnCart";
            this.btnCart.Size = new Size(30, 29);
            this.btnCart.TabIndex = 99;
            this.btnCart.Text = "...";
            this.btnCart.UseVisualStyleBackColor = false;
            this.btnCart.Click += new EventHandler(this.btnCart_Click);
            // 
            // label20
            // 
            this.label20.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label20.Location = new Point(566, 202);
            this.label20.Margin = new Padding(4, 0, 4, 0);
            this.label20.Name = "label20";
            this.label20.Size = new Size(111, 24);
            this.label20.TabIndex = 100;
            this.label20.Text = "دریافتی کارتخوان  :";
            this.label20.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblSumCart
            // 
            this.lblSumCart.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblSumCart.BackColor = Color.PeachPuff;
            this.lblSumCart.BorderStyle = BorderStyle.Fixed3D;
            this.lblSumCart.Font = new Font("B Yekan", 13.25F);
            this.lblSumCart.ForeColor = Color.OrangeRed;
            this.lblSumCart.Location = new Point(380, 197);
            this.lblSumCart.Margin = new Padding(4, 0, 4, 0);
            this.lblSumCart.Name = "lblSumCart";
            this.lblSumCart.Size = new Size(180, 32);
            this.lblSumCart.TabIndex = 101;
            this.lblSumCart.Text = "0";
            this.lblSumCart.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnNaghd
            // 
            this.btnNaghd.BackColor = Color.WhiteSmoke;
            this.btnNaghd.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnNaghd.Cursor = Cursors.Hand;
            this.btnNaghd.FlatAppearance.BorderColor = Color.Teal;
            this.btnNaghd.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnNaghd.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnNaghd.FlatStyle = FlatStyle.Flat;
            this.btnNaghd.Font = new Font("Microsoft Sans Serif", 9.25F, FontStyle.Bold);
            this.btnNaghd.ID = -1L;
            this.btnNaghd.ImageAlign = ContentAlignment.MiddleRight;
            this.btnNaghd.Location = new Point(334, 163);
            this.btnNaghd.Margin = new Padding(4);
            this.btnNaghd.Name = "btnNaghd";
            this.btnNaghd.Size = new Size(30, 29);
            this.btnNaghd.TabIndex = 96;
            this.btnNaghd.Text = "...";
            this.btnNaghd.UseVisualStyleBackColor = false;
            this.btnNaghd.Click += new EventHandler(this.btnNaghd_Click);
            // 
            // lblRemaindCash
            // 
            this.lblRemaindCash.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblRemaindCash.BackColor = Color.PeachPuff;
            this.lblRemaindCash.BorderStyle = BorderStyle.Fixed3D;
            this.lblRemaindCash.Font = new Font("B Yekan", 13.25F);
            this.lblRemaindCash.ForeColor = Color.Black;
            this.lblRemaindCash.Location = new Point(380, 160);
            this.lblRemaindCash.Margin = new Padding(4, 0, 4, 0);
            this.lblRemaindCash.Name = "lblRemaindCash";
            this.lblRemaindCash.Size = new Size(180, 32);
            this.lblRemaindCash.TabIndex = 98;
            this.lblRemaindCash.Text = "0";
            this.lblRemaindCash.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label4.Location = new Point(566, 163);
            this.label4.Margin = new Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(77, 24);
            this.label4.TabIndex = 97;
            this.label4.Text = "دریافتی نقد :";
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label26
            // 
            this.label26.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label26.Location = new Point(564, 21);
            this.label26.Margin = new Padding(4, 0, 4, 0);
            this.label26.Name = "label26";
            this.label26.Size = new Size(67, 24);
            this.label26.TabIndex = 95;
            this.label26.Text = "کل فروش :";
            this.label26.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblSumFactor
            // 
            this.lblSumFactor.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblSumFactor.BackColor = Color.PeachPuff;
            this.lblSumFactor.BorderStyle = BorderStyle.Fixed3D;
            this.lblSumFactor.Font = new Font("B Yekan", 14.25F);
            this.lblSumFactor.ForeColor = Color.Maroon;
            this.lblSumFactor.Location = new Point(380, 21);
            this.lblSumFactor.Margin = new Padding(4, 0, 4, 0);
            this.lblSumFactor.Name = "lblSumFactor";
            this.lblSumFactor.Size = new Size(180, 32);
            this.lblSumFactor.TabIndex = 94;
            this.lblSumFactor.Text = "0";
            this.lblSumFactor.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnAllFactor
            // 
            this.btnAllFactor.BackColor = Color.WhiteSmoke;
            this.btnAllFactor.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnAllFactor.Cursor = Cursors.Hand;
            this.btnAllFactor.FlatAppearance.BorderColor = Color.Teal;
            this.btnAllFactor.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnAllFactor.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnAllFactor.FlatStyle = FlatStyle.Flat;
            this.btnAllFactor.Font = new Font("Microsoft Sans Serif", 9.25F, FontStyle.Bold);
            this.btnAllFactor.ID = -1L;
            this.btnAllFactor.ImageAlign = ContentAlignment.MiddleRight;
            this.btnAllFactor.Location = new Point(334, 21);
            this.btnAllFactor.Margin = new Padding(4);
            this.btnAllFactor.Name = "btnAllFactor";
            this.btnAllFactor.Size = new Size(30, 29);
            this.btnAllFactor.TabIndex = 93;
            this.btnAllFactor.Text = "...";
            this.btnAllFactor.UseVisualStyleBackColor = false;
            this.btnAllFactor.Click += new EventHandler(this.btnAllFactor_Click);
            // 
            // label46
            // 
            this.label46.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label46.AutoSize = true;
            this.label46.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label46.Location = new Point(21, 234);
            this.label46.Margin = new Padding(4, 0, 4, 0);
            this.label46.Name = "label46";
            this.label46.Size = new Size(650, 24);
            this.label46.TabIndex = 141;
            this.label46.Text = "________________________________________________________________";
            this.label46.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lblSumNesieKh);
            this.tabPage2.Controls.Add(this.label39);
            this.tabPage2.Controls.Add(this.lblSumCartkhariddary);
            this.tabPage2.Controls.Add(this.lblSumNaghdkhariddar);
            this.tabPage2.Controls.Add(this.label36);
            this.tabPage2.Controls.Add(this.label35);
            this.tabPage2.Controls.Add(this.lblRemaindkharid);
            this.tabPage2.Controls.Add(this.label24);
            this.tabPage2.Controls.Add(this.lblSumFactorkharidB);
            this.tabPage2.Controls.Add(this.label33);
            this.tabPage2.Controls.Add(this.lblRemaindBankAcckh);
            this.tabPage2.Controls.Add(this.label23);
            this.tabPage2.Controls.Add(this.lblInBankAcckh);
            this.tabPage2.Controls.Add(this.lblOutBankAcckh);
            this.tabPage2.Controls.Add(this.label28);
            this.tabPage2.Controls.Add(this.label29);
            this.tabPage2.Controls.Add(this.btnDetailKharid);
            this.tabPage2.Controls.Add(this.cmbBankAcckh);
            this.tabPage2.Controls.Add(this.label30);
            this.tabPage2.Controls.Add(this.label21);
            this.tabPage2.Controls.Add(this.lblSumcheque3kharid);
            this.tabPage2.Controls.Add(this.lblSumchequekharid);
            this.tabPage2.Controls.Add(this.label17);
            this.tabPage2.Controls.Add(this.btnCartKharid);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.lblSumCartkharid);
            this.tabPage2.Controls.Add(this.lblSumTakhfifkharid);
            this.tabPage2.Controls.Add(this.label13);
            this.tabPage2.Controls.Add(this.label14);
            this.tabPage2.Controls.Add(this.lblCountFactorkharid);
            this.tabPage2.Controls.Add(this.btnNaghdKharid);
            this.tabPage2.Controls.Add(this.lblCashkharid);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.label11);
            this.tabPage2.Controls.Add(this.lblSumFactorkharid);
            this.tabPage2.Controls.Add(this.btnAllKharidFactor);
            this.tabPage2.Controls.Add(this.label47);
            this.tabPage2.Location = new Point(4, 33);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(690, 375);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = " اطلاعات فاکتورهای خرید";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // lblSumNesieKh
            // 
            this.lblSumNesieKh.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblSumNesieKh.Font = new Font("B Yekan", 11.25F);
            this.lblSumNesieKh.ForeColor = Color.OrangeRed;
            this.lblSumNesieKh.Location = new Point(46, 339);
            this.lblSumNesieKh.Margin = new Padding(4, 0, 4, 0);
            this.lblSumNesieKh.Name = "lblSumNesieKh";
            this.lblSumNesieKh.Size = new Size(180, 32);
            this.lblSumNesieKh.TabIndex = 144;
            this.lblSumNesieKh.Text = "0";
            this.lblSumNesieKh.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label39
            // 
            this.label39.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label39.AutoSize = true;
            this.label39.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label39.Location = new Point(232, 343);
            this.label39.Margin = new Padding(4, 0, 4, 0);
            this.label39.Name = "label39";
            this.label39.Size = new Size(113, 24);
            this.label39.TabIndex = 143;
            this.label39.Text = "جمع نسیه ها خرید :";
            this.label39.TextAlign = ContentAlignment.MiddleRight;
            this.label39.Click += new EventHandler(this.label39_Click);
            // 
            // lblSumCartkhariddary
            // 
            this.lblSumCartkhariddary.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblSumCartkhariddary.Font = new Font("B Yekan", 11.25F);
            this.lblSumCartkhariddary.ForeColor = Color.OrangeRed;
            this.lblSumCartkhariddary.Location = new Point(66, 307);
            this.lblSumCartkhariddary.Margin = new Padding(4, 0, 4, 0);
            this.lblSumCartkhariddary.Name = "lblSumCartkhariddary";
            this.lblSumCartkhariddary.Size = new Size(160, 32);
            this.lblSumCartkhariddary.TabIndex = 140;
            this.lblSumCartkhariddary.Text = "0";
            this.lblSumCartkhariddary.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblSumNaghdkhariddar
            // 
            this.lblSumNaghdkhariddar.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblSumNaghdkhariddar.Font = new Font("B Yekan", 11.25F);
            this.lblSumNaghdkhariddar.ForeColor = Color.OrangeRed;
            this.lblSumNaghdkhariddar.Location = new Point(66, 266);
            this.lblSumNaghdkhariddar.Margin = new Padding(4, 0, 4, 0);
            this.lblSumNaghdkhariddar.Name = "lblSumNaghdkhariddar";
            this.lblSumNaghdkhariddar.Size = new Size(160, 32);
            this.lblSumNaghdkhariddar.TabIndex = 139;
            this.lblSumNaghdkhariddar.Text = "0";
            this.lblSumNaghdkhariddar.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label36
            // 
            this.label36.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label36.AutoSize = true;
            this.label36.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label36.Location = new Point(234, 308);
            this.label36.Margin = new Padding(4, 0, 4, 0);
            this.label36.Name = "label36";
            this.label36.Size = new Size(105, 24);
            this.label36.TabIndex = 138;
            this.label36.Text = "دریافت کارتخوان :";
            this.label36.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label35
            // 
            this.label35.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label35.AutoSize = true;
            this.label35.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label35.Location = new Point(234, 270);
            this.label35.Margin = new Padding(4, 0, 4, 0);
            this.label35.Name = "label35";
            this.label35.Size = new Size(74, 24);
            this.label35.TabIndex = 137;
            this.label35.Text = "دریافت نقد :";
            this.label35.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblRemaindkharid
            // 
            this.lblRemaindkharid.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblRemaindkharid.BackColor = Color.PeachPuff;
            this.lblRemaindkharid.BorderStyle = BorderStyle.FixedSingle;
            this.lblRemaindkharid.Font = new Font("B Yekan", 13.25F);
            this.lblRemaindkharid.ForeColor = Color.Black;
            this.lblRemaindkharid.Location = new Point(407, 133);
            this.lblRemaindkharid.Margin = new Padding(4, 0, 4, 0);
            this.lblRemaindkharid.Name = "lblRemaindkharid";
            this.lblRemaindkharid.Size = new Size(161, 32);
            this.lblRemaindkharid.TabIndex = 136;
            this.lblRemaindkharid.Text = "0";
            this.lblRemaindkharid.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label24
            // 
            this.label24.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label24.Location = new Point(577, 135);
            this.label24.Margin = new Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.Size = new Size(73, 24);
            this.label24.TabIndex = 135;
            this.label24.Text = "خالص خرید:";
            this.label24.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblSumFactorkharidB
            // 
            this.lblSumFactorkharidB.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblSumFactorkharidB.Font = new Font("B Yekan", 11.25F);
            this.lblSumFactorkharidB.ForeColor = Color.OrangeRed;
            this.lblSumFactorkharidB.Location = new Point(407, 97);
            this.lblSumFactorkharidB.Margin = new Padding(4, 0, 4, 0);
            this.lblSumFactorkharidB.Name = "lblSumFactorkharidB";
            this.lblSumFactorkharidB.Size = new Size(161, 32);
            this.lblSumFactorkharidB.TabIndex = 133;
            this.lblSumFactorkharidB.Text = "0";
            this.lblSumFactorkharidB.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label33
            // 
            this.label33.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label33.AutoSize = true;
            this.label33.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label33.Location = new Point(577, 97);
            this.label33.Margin = new Padding(4, 0, 4, 0);
            this.label33.Name = "label33";
            this.label33.Size = new Size(94, 24);
            this.label33.TabIndex = 132;
            this.label33.Text = "برگشت از خرید:";
            this.label33.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblRemaindBankAcckh
            // 
            this.lblRemaindBankAcckh.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblRemaindBankAcckh.BackColor = Color.AliceBlue;
            this.lblRemaindBankAcckh.BorderStyle = BorderStyle.FixedSingle;
            this.lblRemaindBankAcckh.Font = new Font("B Yekan", 13.25F);
            this.lblRemaindBankAcckh.ForeColor = Color.Black;
            this.lblRemaindBankAcckh.Location = new Point(57, 191);
            this.lblRemaindBankAcckh.Margin = new Padding(4, 0, 4, 0);
            this.lblRemaindBankAcckh.Name = "lblRemaindBankAcckh";
            this.lblRemaindBankAcckh.Size = new Size(186, 32);
            this.lblRemaindBankAcckh.TabIndex = 131;
            this.lblRemaindBankAcckh.Text = "0";
            this.lblRemaindBankAcckh.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label23
            // 
            this.label23.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label23.Location = new Point(251, 191);
            this.label23.Margin = new Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new Size(79, 24);
            this.label23.TabIndex = 130;
            this.label23.Text = "مانده حساب :";
            this.label23.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblInBankAcckh
            // 
            this.lblInBankAcckh.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblInBankAcckh.Font = new Font("B Yekan", 11.25F);
            this.lblInBankAcckh.ForeColor = Color.OrangeRed;
            this.lblInBankAcckh.Location = new Point(57, 145);
            this.lblInBankAcckh.Margin = new Padding(4, 0, 4, 0);
            this.lblInBankAcckh.Name = "lblInBankAcckh";
            this.lblInBankAcckh.Size = new Size(186, 32);
            this.lblInBankAcckh.TabIndex = 129;
            this.lblInBankAcckh.Text = "0";
            this.lblInBankAcckh.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblOutBankAcckh
            // 
            this.lblOutBankAcckh.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblOutBankAcckh.Font = new Font("B Yekan", 11.25F);
            this.lblOutBankAcckh.ForeColor = Color.OrangeRed;
            this.lblOutBankAcckh.Location = new Point(57, 107);
            this.lblOutBankAcckh.Margin = new Padding(4, 0, 4, 0);
            this.lblOutBankAcckh.Name = "lblOutBankAcckh";
            this.lblOutBankAcckh.Size = new Size(186, 32);
            this.lblOutBankAcckh.TabIndex = 128;
            this.lblOutBankAcckh.Text = "0";
            this.lblOutBankAcckh.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label28
            // 
            this.label28.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label28.Location = new Point(251, 153);
            this.label28.Margin = new Padding(4, 0, 4, 0);
            this.label28.Name = "label28";
            this.label28.Size = new Size(42, 24);
            this.label28.TabIndex = 127;
            this.label28.Text = "واریز :";
            this.label28.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label29
            // 
            this.label29.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label29.AutoSize = true;
            this.label29.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label29.Location = new Point(251, 115);
            this.label29.Margin = new Padding(4, 0, 4, 0);
            this.label29.Name = "label29";
            this.label29.Size = new Size(60, 24);
            this.label29.TabIndex = 126;
            this.label29.Text = "برداشت  :";
            this.label29.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnDetailKharid
            // 
            this.btnDetailKharid.BackColor = Color.WhiteSmoke;
            this.btnDetailKharid.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnDetailKharid.Cursor = Cursors.Hand;
            this.btnDetailKharid.FlatAppearance.BorderColor = Color.Teal;
            this.btnDetailKharid.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnDetailKharid.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnDetailKharid.FlatStyle = FlatStyle.Flat;
            this.btnDetailKharid.Font = new Font("Microsoft Sans Serif", 9.25F, FontStyle.Bold);
            this.btnDetailKharid.ID = -1L;
            this.btnDetailKharid.ImageAlign = ContentAlignment.MiddleRight;
            this.btnDetailKharid.Location = new Point(33, 60);
            this.btnDetailKharid.Margin = new Padding(4);
            this.btnDetailKharid.Name = "btnDetailKharid";
            this.btnDetailKharid.Size = new Size(30, 29);
            this.btnDetailKharid.TabIndex = 124;
            this.btnDetailKharid.Text = "...";
            this.btnDetailKharid.UseVisualStyleBackColor = false;
            this.btnDetailKharid.Click += new EventHandler(this.btnDetailKharid_Click);
            // 
            // cmbBankAcckh
            // 
            this.cmbBankAcckh.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cmbBankAcckh.DropDownHeight = 220;
            this.cmbBankAcckh.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBankAcckh.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.cmbBankAcckh.FormattingEnabled = true;
            this.cmbBankAcckh.IntegralHeight = false;
            this.cmbBankAcckh.Items.AddRange(new object[] {
            "بدهکاران",
            "بستانکاران",
            "تمام افراد"});
            this.cmbBankAcckh.Location = new Point(79, 57);
            this.cmbBankAcckh.Name = "cmbBankAcckh";
            this.cmbBankAcckh.Size = new Size(160, 32);
            this.cmbBankAcckh.TabIndex = 123;
            // 
            // label30
            // 
            this.label30.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label30.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label30.Location = new Point(251, 60);
            this.label30.Margin = new Padding(4, 0, 4, 0);
            this.label30.Name = "label30";
            this.label30.Size = new Size(81, 24);
            this.label30.TabIndex = 125;
            this.label30.Text = "حساب بانکی :";
            this.label30.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            this.label21.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label21.AutoSize = true;
            this.label21.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label21.Location = new Point(577, 302);
            this.label21.Margin = new Padding(4, 0, 4, 0);
            this.label21.Name = "label21";
            this.label21.Size = new Size(72, 24);
            this.label21.TabIndex = 122;
            this.label21.Text = "چک خرجی:";
            this.label21.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblSumcheque3kharid
            // 
            this.lblSumcheque3kharid.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblSumcheque3kharid.Font = new Font("B Yekan", 11.25F);
            this.lblSumcheque3kharid.ForeColor = Color.OrangeRed;
            this.lblSumcheque3kharid.Location = new Point(407, 298);
            this.lblSumcheque3kharid.Margin = new Padding(4, 0, 4, 0);
            this.lblSumcheque3kharid.Name = "lblSumcheque3kharid";
            this.lblSumcheque3kharid.Size = new Size(161, 32);
            this.lblSumcheque3kharid.TabIndex = 121;
            this.lblSumcheque3kharid.Text = "0";
            this.lblSumcheque3kharid.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblSumchequekharid
            // 
            this.lblSumchequekharid.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblSumchequekharid.Font = new Font("B Yekan", 11.25F);
            this.lblSumchequekharid.ForeColor = Color.OrangeRed;
            this.lblSumchequekharid.Location = new Point(407, 266);
            this.lblSumchequekharid.Margin = new Padding(4, 0, 4, 0);
            this.lblSumchequekharid.Name = "lblSumchequekharid";
            this.lblSumchequekharid.Size = new Size(161, 32);
            this.lblSumchequekharid.TabIndex = 120;
            this.lblSumchequekharid.Text = "0";
            this.lblSumchequekharid.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label17.Location = new Point(577, 265);
            this.label17.Margin = new Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new Size(83, 24);
            this.label17.TabIndex = 119;
            this.label17.Text = "چک پرداختی:";
            this.label17.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnCartKharid
            // 
            this.btnCartKharid.BackColor = Color.WhiteSmoke;
            this.btnCartKharid.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnCartKharid.Cursor = Cursors.Hand;
            this.btnCartKharid.FlatAppearance.BorderColor = Color.Teal;
            this.btnCartKharid.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnCartKharid.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnCartKharid.FlatStyle = FlatStyle.Flat;
            this.btnCartKharid.Font = new Font("Microsoft Sans Serif", 9.25F, FontStyle.Bold);
            this.btnCartKharid.ID = -1L;
            this.btnCartKharid.ImageAlign = ContentAlignment.MiddleRight;
            this.btnCartKharid.Location = new Point(361, 210);
            this.btnCartKharid.Margin = new Padding(4);
            this.btnCartKharid.Name = "btnCartKharid";
            this.btnCartKharid.Size = new Size(30, 29);
            this.btnCartKharid.TabIndex = 116;
            this.btnCartKharid.Text = "...";
            this.btnCartKharid.UseVisualStyleBackColor = false;
            this.btnCartKharid.Click += new EventHandler(this.btnCartKharid_Click);
            // 
            // label9
            // 
            this.label9.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label9.Location = new Point(577, 214);
            this.label9.Margin = new Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new Size(108, 24);
            this.label9.TabIndex = 117;
            this.label9.Text = "پرداختی کارتخوان:";
            this.label9.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblSumCartkharid
            // 
            this.lblSumCartkharid.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblSumCartkharid.BackColor = Color.PeachPuff;
            this.lblSumCartkharid.BorderStyle = BorderStyle.Fixed3D;
            this.lblSumCartkharid.Font = new Font("B Yekan", 13.25F);
            this.lblSumCartkharid.ForeColor = Color.OrangeRed;
            this.lblSumCartkharid.Location = new Point(407, 211);
            this.lblSumCartkharid.Margin = new Padding(4, 0, 4, 0);
            this.lblSumCartkharid.Name = "lblSumCartkharid";
            this.lblSumCartkharid.Size = new Size(161, 32);
            this.lblSumCartkharid.TabIndex = 118;
            this.lblSumCartkharid.Text = "0";
            this.lblSumCartkharid.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblSumTakhfifkharid
            // 
            this.lblSumTakhfifkharid.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblSumTakhfifkharid.Font = new Font("B Yekan", 11.25F);
            this.lblSumTakhfifkharid.ForeColor = Color.OrangeRed;
            this.lblSumTakhfifkharid.Location = new Point(407, 62);
            this.lblSumTakhfifkharid.Margin = new Padding(4, 0, 4, 0);
            this.lblSumTakhfifkharid.Name = "lblSumTakhfifkharid";
            this.lblSumTakhfifkharid.Size = new Size(161, 32);
            this.lblSumTakhfifkharid.TabIndex = 115;
            this.lblSumTakhfifkharid.Text = "0";
            this.lblSumTakhfifkharid.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label13.Location = new Point(577, 67);
            this.label13.Margin = new Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new Size(92, 24);
            this.label13.TabIndex = 114;
            this.label13.Text = "مجموع تخفیف :";
            this.label13.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label14.Location = new Point(251, 24);
            this.label14.Margin = new Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new Size(71, 24);
            this.label14.TabIndex = 112;
            this.label14.Text = "تعداد خرید:";
            this.label14.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblCountFactorkharid
            // 
            this.lblCountFactorkharid.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblCountFactorkharid.Font = new Font("B Yekan", 14.25F);
            this.lblCountFactorkharid.ForeColor = Color.Maroon;
            this.lblCountFactorkharid.Location = new Point(79, 17);
            this.lblCountFactorkharid.Margin = new Padding(4, 0, 4, 0);
            this.lblCountFactorkharid.Name = "lblCountFactorkharid";
            this.lblCountFactorkharid.Size = new Size(161, 32);
            this.lblCountFactorkharid.TabIndex = 113;
            this.lblCountFactorkharid.Text = "0";
            this.lblCountFactorkharid.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnNaghdKharid
            // 
            this.btnNaghdKharid.BackColor = Color.WhiteSmoke;
            this.btnNaghdKharid.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnNaghdKharid.Cursor = Cursors.Hand;
            this.btnNaghdKharid.FlatAppearance.BorderColor = Color.Teal;
            this.btnNaghdKharid.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnNaghdKharid.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnNaghdKharid.FlatStyle = FlatStyle.Flat;
            this.btnNaghdKharid.Font = new Font("Microsoft Sans Serif", 9.25F, FontStyle.Bold);
            this.btnNaghdKharid.ID = -1L;
            this.btnNaghdKharid.ImageAlign = ContentAlignment.MiddleRight;
            this.btnNaghdKharid.Location = new Point(361, 174);
            this.btnNaghdKharid.Margin = new Padding(4);
            this.btnNaghdKharid.Name = "btnNaghdKharid";
            this.btnNaghdKharid.Size = new Size(30, 29);
            this.btnNaghdKharid.TabIndex = 102;
            this.btnNaghdKharid.Text = "...";
            this.btnNaghdKharid.UseVisualStyleBackColor = false;
            this.btnNaghdKharid.Click += new EventHandler(this.btnNaghdKharid_Click);
            // 
            // lblCashkharid
            // 
            this.lblCashkharid.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblCashkharid.BackColor = Color.PeachPuff;
            this.lblCashkharid.BorderStyle = BorderStyle.Fixed3D;
            this.lblCashkharid.Font = new Font("B Yekan", 13.25F);
            this.lblCashkharid.ForeColor = Color.Black;
            this.lblCashkharid.Location = new Point(407, 173);
            this.lblCashkharid.Margin = new Padding(4, 0, 4, 0);
            this.lblCashkharid.Name = "lblCashkharid";
            this.lblCashkharid.Size = new Size(161, 32);
            this.lblCashkharid.TabIndex = 104;
            this.lblCashkharid.Text = "0";
            this.lblCashkharid.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label10.Location = new Point(577, 173);
            this.label10.Margin = new Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new Size(74, 24);
            this.label10.TabIndex = 103;
            this.label10.Text = "پرداخت نقد:";
            this.label10.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label11.Location = new Point(577, 26);
            this.label11.Margin = new Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new Size(59, 24);
            this.label11.TabIndex = 101;
            this.label11.Text = "کل خرید:";
            this.label11.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblSumFactorkharid
            // 
            this.lblSumFactorkharid.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblSumFactorkharid.BackColor = Color.PeachPuff;
            this.lblSumFactorkharid.BorderStyle = BorderStyle.Fixed3D;
            this.lblSumFactorkharid.Font = new Font("B Yekan", 14.25F);
            this.lblSumFactorkharid.ForeColor = Color.Maroon;
            this.lblSumFactorkharid.Location = new Point(407, 26);
            this.lblSumFactorkharid.Margin = new Padding(4, 0, 4, 0);
            this.lblSumFactorkharid.Name = "lblSumFactorkharid";
            this.lblSumFactorkharid.Size = new Size(161, 32);
            this.lblSumFactorkharid.TabIndex = 100;
            this.lblSumFactorkharid.Text = "0";
            this.lblSumFactorkharid.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btnAllKharidFactor
            // 
            this.btnAllKharidFactor.BackColor = Color.WhiteSmoke;
            this.btnAllKharidFactor.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnAllKharidFactor.Cursor = Cursors.Hand;
            this.btnAllKharidFactor.FlatAppearance.BorderColor = Color.Teal;
            this.btnAllKharidFactor.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.btnAllKharidFactor.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.btnAllKharidFactor.FlatStyle = FlatStyle.Flat;
            this.btnAllKharidFactor.Font = new Font("Microsoft Sans Serif", 9.25F, FontStyle.Bold);
            this.btnAllKharidFactor.ID = -1L;
            this.btnAllKharidFactor.ImageAlign = ContentAlignment.MiddleRight;
            this.btnAllKharidFactor.Location = new Point(361, 27);
            this.btnAllKharidFactor.Margin = new Padding(4);
            this.btnAllKharidFactor.Name = "btnAllKharidFactor";
            this.btnAllKharidFactor.Size = new Size(30, 29);
            this.btnAllKharidFactor.TabIndex = 99;
            this.btnAllKharidFactor.Text = "...";
            this.btnAllKharidFactor.UseVisualStyleBackColor = false;
            this.btnAllKharidFactor.Click += new EventHandler(this.btnAllKharidFactor_Click);
            // 
            // label47
            // 
            this.label47.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label47.AutoSize = true;
            this.label47.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label47.Location = new Point(21, 234);
            this.label47.Margin = new Padding(4, 0, 4, 0);
            this.label47.Name = "label47";
            this.label47.Size = new Size(650, 24);
            this.label47.TabIndex = 142;
            this.label47.Text = "________________________________________________________________";
            this.label47.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.BtnCashReportOut);
            this.tabPage3.Controls.Add(this.BtnCashReportKolIn);
            this.tabPage3.Controls.Add(this.BtnCashReportKol);
            this.tabPage3.Controls.Add(this.lblRemaindcashcol);
            this.tabPage3.Controls.Add(this.label32);
            this.tabPage3.Controls.Add(this.lblInCashcol);
            this.tabPage3.Controls.Add(this.lblOutCashcol);
            this.tabPage3.Controls.Add(this.label25);
            this.tabPage3.Controls.Add(this.label19);
            this.tabPage3.Location = new Point(4, 33);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Size = new Size(690, 375);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "اطلاعات دریافت/پرداخت صندوق";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // BtnCashReportOut
            // 
            this.BtnCashReportOut.BackColor = Color.WhiteSmoke;
            this.BtnCashReportOut.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtnCashReportOut.Cursor = Cursors.Hand;
            this.BtnCashReportOut.FlatAppearance.BorderColor = Color.Teal;
            this.BtnCashReportOut.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.BtnCashReportOut.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.BtnCashReportOut.FlatStyle = FlatStyle.Flat;
            this.BtnCashReportOut.Font = new Font("Microsoft Sans Serif", 9.25F, FontStyle.Bold);
            this.BtnCashReportOut.ID = -1L;
            this.BtnCashReportOut.ImageAlign = ContentAlignment.MiddleRight;
            this.BtnCashReportOut.Location = new Point(336, 104);
            this.BtnCashReportOut.Margin = new Padding(4);
            this.BtnCashReportOut.Name = "BtnCashReportOut";
            this.BtnCashReportOut.Size = new Size(30, 29);
            this.BtnCashReportOut.TabIndex = 113;
            this.BtnCashReportOut.Text = "...";
            this.BtnCashReportOut.UseVisualStyleBackColor = false;
            this.BtnCashReportOut.Click += new EventHandler(this.BtnCashReportOut_Click);
            // 
            // BtnCashReportKolIn
            // 
            this.BtnCashReportKolIn.BackColor = Color.WhiteSmoke;
            this.BtnCashReportKolIn.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtnCashReportKolIn.Cursor = Cursors.Hand;
            this.BtnCashReportKolIn.FlatAppearance.BorderColor = Color.Teal;
            this.BtnCashReportKolIn.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.BtnCashReportKolIn.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.BtnCashReportKolIn.FlatStyle = FlatStyle.Flat;
            this.BtnCashReportKolIn.Font = new Font("Microsoft Sans Serif", 9.25F, FontStyle.Bold);
            this.BtnCashReportKolIn.ID = -1L;
            this.BtnCashReportKolIn.ImageAlign = ContentAlignment.MiddleRight;
            this.BtnCashReportKolIn.Location = new Point(336, 40);
            this.BtnCashReportKolIn.Margin = new Padding(4);
            this.BtnCashReportKolIn.Name = "BtnCashReportKolIn";
            this.BtnCashReportKolIn.Size = new Size(30, 29);
            this.BtnCashReportKolIn.TabIndex = 112;
            this.BtnCashReportKolIn.Text = "...";
            this.BtnCashReportKolIn.UseVisualStyleBackColor = false;
            this.BtnCashReportKolIn.Click += new EventHandler(this.BtnCashReportKolIn_Click);
            // 
            // BtnCashReportKol
            // 
            this.BtnCashReportKol.BackColor = Color.WhiteSmoke;
            this.BtnCashReportKol.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtnCashReportKol.Cursor = Cursors.Hand;
            this.BtnCashReportKol.FlatAppearance.BorderColor = Color.Teal;
            this.BtnCashReportKol.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.BtnCashReportKol.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.BtnCashReportKol.FlatStyle = FlatStyle.Flat;
            this.BtnCashReportKol.Font = new Font("Microsoft Sans Serif", 9.25F, FontStyle.Bold);
            this.BtnCashReportKol.ID = -1L;
            this.BtnCashReportKol.ImageAlign = ContentAlignment.MiddleRight;
            this.BtnCashReportKol.Location = new Point(336, 171);
            this.BtnCashReportKol.Margin = new Padding(4);
            this.BtnCashReportKol.Name = "BtnCashReportKol";
            this.BtnCashReportKol.Size = new Size(30, 29);
            this.BtnCashReportKol.TabIndex = 111;
            this.BtnCashReportKol.Text = "...";
            this.BtnCashReportKol.UseVisualStyleBackColor = false;
            this.BtnCashReportKol.Click += new EventHandler(this.BtnCashReport_Click);
            // 
            // lblRemaindcashcol
            // 
            this.lblRemaindcashcol.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblRemaindcashcol.BackColor = Color.PeachPuff;
            this.lblRemaindcashcol.BorderStyle = BorderStyle.FixedSingle;
            this.lblRemaindcashcol.Font = new Font("B Yekan", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblRemaindcashcol.ForeColor = Color.Maroon;
            this.lblRemaindcashcol.Location = new Point(382, 170);
            this.lblRemaindcashcol.Margin = new Padding(4, 0, 4, 0);
            this.lblRemaindcashcol.Name = "lblRemaindcashcol";
            this.lblRemaindcashcol.Size = new Size(180, 32);
            this.lblRemaindcashcol.TabIndex = 110;
            this.lblRemaindcashcol.Text = "0";
            this.lblRemaindcashcol.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label32
            // 
            this.label32.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label32.AutoSize = true;
            this.label32.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label32.Location = new Point(570, 174);
            this.label32.Margin = new Padding(4, 0, 4, 0);
            this.label32.Name = "label32";
            this.label32.Size = new Size(97, 24);
            this.label32.TabIndex = 109;
            this.label32.Text = "موجودی صندوق:";
            this.label32.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblInCashcol
            // 
            this.lblInCashcol.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblInCashcol.BackColor = Color.PeachPuff;
            this.lblInCashcol.BorderStyle = BorderStyle.FixedSingle;
            this.lblInCashcol.Font = new Font("B Yekan", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblInCashcol.ForeColor = Color.Maroon;
            this.lblInCashcol.Location = new Point(382, 39);
            this.lblInCashcol.Margin = new Padding(4, 0, 4, 0);
            this.lblInCashcol.Name = "lblInCashcol";
            this.lblInCashcol.Size = new Size(180, 32);
            this.lblInCashcol.TabIndex = 108;
            this.lblInCashcol.Text = "0";
            this.lblInCashcol.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblOutCashcol
            // 
            this.lblOutCashcol.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lblOutCashcol.BackColor = Color.PeachPuff;
            this.lblOutCashcol.BorderStyle = BorderStyle.FixedSingle;
            this.lblOutCashcol.Font = new Font("B Yekan", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblOutCashcol.ForeColor = Color.Maroon;
            this.lblOutCashcol.Location = new Point(382, 103);
            this.lblOutCashcol.Margin = new Padding(4, 0, 4, 0);
            this.lblOutCashcol.Name = "lblOutCashcol";
            this.lblOutCashcol.Size = new Size(180, 32);
            this.lblOutCashcol.TabIndex = 107;
            this.lblOutCashcol.Text = "0";
            this.lblOutCashcol.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label25
            // 
            this.label25.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label25.Location = new Point(570, 103);
            this.label25.Margin = new Padding(4, 0, 4, 0);
            this.label25.Name = "label25";
            this.label25.Size = new Size(97, 24);
            this.label25.TabIndex = 106;
            this.label25.Text = "پرداختی صندوق:";
            this.label25.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label19.AutoSize = true;
            this.label19.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label19.Location = new Point(570, 43);
            this.label19.Margin = new Padding(4, 0, 4, 0);
            this.label19.Name = "label19";
            this.label19.Size = new Size(97, 24);
            this.label19.TabIndex = 105;
            this.label19.Text = "دریافتی صندوق :";
            this.label19.TextAlign = ContentAlignment.MiddleRight;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.txtremindbanki);
            this.tabPage4.Controls.Add(this.label38);
            this.tabPage4.Controls.Add(this.txtVarizbanki);
            this.tabPage4.Controls.Add(this.txtBardashtbank);
            this.tabPage4.Controls.Add(this.label41);
            this.tabPage4.Controls.Add(this.label42);
            this.tabPage4.Controls.Add(this.BtnShowBanki);
            this.tabPage4.Controls.Add(this.CmbBankAcc1);
            this.tabPage4.Controls.Add(this.label43);
            this.tabPage4.Controls.Add(this.label44);
            this.tabPage4.Controls.Add(this.txtCountForoshbanki);
            this.tabPage4.Location = new Point(4, 33);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new Padding(3);
            this.tabPage4.Size = new Size(690, 375);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "اطلاعات کلی بانک ها";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // txtremindbanki
            // 
            this.txtremindbanki.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtremindbanki.BackColor = Color.AliceBlue;
            this.txtremindbanki.BorderStyle = BorderStyle.FixedSingle;
            this.txtremindbanki.Font = new Font("B Yekan", 13.25F);
            this.txtremindbanki.ForeColor = Color.Black;
            this.txtremindbanki.Location = new Point(384, 188);
            this.txtremindbanki.Margin = new Padding(4, 0, 4, 0);
            this.txtremindbanki.Name = "txtremindbanki";
            this.txtremindbanki.Size = new Size(186, 32);
            this.txtremindbanki.TabIndex = 149;
            this.txtremindbanki.Text = "0";
            this.txtremindbanki.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label38
            // 
            this.label38.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label38.AutoSize = true;
            this.label38.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label38.Location = new Point(579, 191);
            this.label38.Margin = new Padding(4, 0, 4, 0);
            this.label38.Name = "label38";
            this.label38.Size = new Size(79, 24);
            this.label38.TabIndex = 148;
            this.label38.Text = "مانده حساب :";
            this.label38.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtVarizbanki
            // 
            this.txtVarizbanki.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtVarizbanki.Font = new Font("B Yekan", 11.25F);
            this.txtVarizbanki.ForeColor = Color.OrangeRed;
            this.txtVarizbanki.Location = new Point(384, 145);
            this.txtVarizbanki.Margin = new Padding(4, 0, 4, 0);
            this.txtVarizbanki.Name = "txtVarizbanki";
            this.txtVarizbanki.Size = new Size(186, 32);
            this.txtVarizbanki.TabIndex = 147;
            this.txtVarizbanki.Text = "0";
            this.txtVarizbanki.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtBardashtbank
            // 
            this.txtBardashtbank.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtBardashtbank.Font = new Font("B Yekan", 11.25F);
            this.txtBardashtbank.ForeColor = Color.OrangeRed;
            this.txtBardashtbank.Location = new Point(384, 106);
            this.txtBardashtbank.Margin = new Padding(4, 0, 4, 0);
            this.txtBardashtbank.Name = "txtBardashtbank";
            this.txtBardashtbank.Size = new Size(186, 32);
            this.txtBardashtbank.TabIndex = 146;
            this.txtBardashtbank.Text = "0";
            this.txtBardashtbank.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label41
            // 
            this.label41.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label41.AutoSize = true;
            this.label41.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label41.Location = new Point(579, 149);
            this.label41.Margin = new Padding(4, 0, 4, 0);
            this.label41.Name = "label41";
            this.label41.Size = new Size(42, 24);
            this.label41.TabIndex = 145;
            this.label41.Text = "واریز :";
            this.label41.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label42
            // 
            this.label42.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label42.AutoSize = true;
            this.label42.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label42.Location = new Point(579, 108);
            this.label42.Margin = new Padding(4, 0, 4, 0);
            this.label42.Name = "label42";
            this.label42.Size = new Size(60, 24);
            this.label42.TabIndex = 144;
            this.label42.Text = "برداشت  :";
            this.label42.TextAlign = ContentAlignment.MiddleRight;
            // 
            // BtnShowBanki
            // 
            this.BtnShowBanki.BackColor = Color.WhiteSmoke;
            this.BtnShowBanki.BackgroundImageLayout = ImageLayout.Stretch;
            this.BtnShowBanki.Cursor = Cursors.Hand;
            this.BtnShowBanki.FlatAppearance.BorderColor = Color.Teal;
            this.BtnShowBanki.FlatAppearance.MouseDownBackColor = Color.LightCyan;
            this.BtnShowBanki.FlatAppearance.MouseOverBackColor = Color.PowderBlue;
            this.BtnShowBanki.FlatStyle = FlatStyle.Flat;
            this.BtnShowBanki.Font = new Font("Microsoft Sans Serif", 9.25F, FontStyle.Bold);
            this.BtnShowBanki.ID = -1L;
            this.BtnShowBanki.ImageAlign = ContentAlignment.MiddleRight;
            this.BtnShowBanki.Location = new Point(367, 65);
            this.BtnShowBanki.Margin = new Padding(4);
            this.BtnShowBanki.Name = "BtnShowBanki";
            this.BtnShowBanki.Size = new Size(30, 29);
            this.BtnShowBanki.TabIndex = 142;
            this.BtnShowBanki.Text = "...";
            this.BtnShowBanki.UseVisualStyleBackColor = false;
            this.BtnShowBanki.Click += new EventHandler(this.BtnShowBanki_Click);
            // 
            // CmbBankAcc1
            // 
            this.CmbBankAcc1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.CmbBankAcc1.DropDownHeight = 220;
            this.CmbBankAcc1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CmbBankAcc1.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.CmbBankAcc1.FormattingEnabled = true;
            this.CmbBankAcc1.IntegralHeight = false;
            this.CmbBankAcc1.Items.AddRange(new object[] {
            "بدهکاران",
            "بستانکاران",
            "تمام افراد"});
            this.CmbBankAcc1.Location = new Point(410, 65);
            this.CmbBankAcc1.Name = "CmbBankAcc1";
            this.CmbBankAcc1.Size = new Size(160, 32);
            this.CmbBankAcc1.TabIndex = 141;
            this.CmbBankAcc1.SelectedIndexChanged += new EventHandler(this.CmbBankAcc1_SelectedIndexChanged);
            this.CmbBankAcc1.SelectedValueChanged += new EventHandler(this.CmbBankAcc1_SelectedValueChanged);
            // 
            // label43
            // 
            this.label43.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label43.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label43.Location = new Point(579, 68);
            this.label43.Margin = new Padding(4, 0, 4, 0);
            this.label43.Name = "label43";
            this.label43.Size = new Size(81, 24);
            this.label43.TabIndex = 143;
            this.label43.Text = "حساب بانکی :";
            this.label43.TextAlign = ContentAlignment.MiddleRight;
            // 
            // label44
            // 
            this.label44.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label44.AutoSize = true;
            this.label44.Font = new Font("B Nazanin", 11.25F, FontStyle.Bold);
            this.label44.Location = new Point(579, 27);
            this.label44.Margin = new Padding(4, 0, 4, 0);
            this.label44.Name = "label44";
            this.label44.Size = new Size(79, 24);
            this.label44.TabIndex = 139;
            this.label44.Text = "تعداد فروش :";
            this.label44.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtCountForoshbanki
            // 
            this.txtCountForoshbanki.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtCountForoshbanki.Font = new Font("B Yekan", 14.25F);
            this.txtCountForoshbanki.ForeColor = Color.Maroon;
            this.txtCountForoshbanki.Location = new Point(390, 23);
            this.txtCountForoshbanki.Margin = new Padding(4, 0, 4, 0);
            this.txtCountForoshbanki.Name = "txtCountForoshbanki";
            this.txtCountForoshbanki.Size = new Size(180, 32);
            this.txtCountForoshbanki.TabIndex = 140;
            this.txtCountForoshbanki.Text = "0";
            this.txtCountForoshbanki.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // FrmDailyMaliUser_sanlist
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.AliceBlue;
            this.CancelButton = this.btnReturn;
            this.ClientSize = new Size(976, 554);
            this.Controls.Add(this.cmbCash1);
            this.Controls.Add(this.label377);
            this.Controls.Add(this.btnAllFactorKharid);
            this.Controls.Add(this.lblInCash);
            this.Controls.Add(this.lblCashNameUser);
            this.Controls.Add(this.cmbUser);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.myButton1);
            this.Controls.Add(this.Chart);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnDetailCash);
            this.Font = new Font("B Nazanin", 9.75F);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmDailyMaliUser_sanlist";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.FrmDailyMali_Load);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize)(this.Chart)).EndInit();
            this.btnAllFactorKharid.ResumeLayout(false);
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
    }
}
