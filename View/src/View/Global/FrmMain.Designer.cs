namespace View.Global
{
    partial class FrmMain
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblComanyName = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblDayName = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblUsername = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.PanelMain = new System.Windows.Forms.Panel();
            this.menu = new System.Windows.Forms.MenuStrip();
            this.طرفحسابToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.انبارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.امــــورمالیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.فـــاکتورToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تنظیــــماتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.خــــــــــــروجToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.btnMInimize = new System.Windows.Forms.MyButton();
            this.tsmListAmaliatMali = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmShowFactor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFactorKharid = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFactorZayeat = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDaryaftPardakht = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAnbarGardani = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmChangePart = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCustomer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.label7 = new System.Windows.Forms.Label();
            this.lblCash = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblAnbar = new System.Windows.Forms.Label();
            this.tsmFactorBargashtAzKharid = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFactorBargashtAzForosh = new System.Windows.Forms.ToolStripMenuItem();
            this.btbSanad = new System.Windows.Forms.MyButton();
            this.btnPart = new System.Windows.Forms.MyButton();
            this.btnMali = new System.Windows.Forms.MyButton();
            this.btnFacForosh = new System.Windows.Forms.MyButton();
            this.btnFacKharid = new System.Windows.Forms.MyButton();
            this.btnCustomer = new System.Windows.Forms.MyButton();
            this.حسابداریToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSarfasl = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCreateSanad = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmShowSanad = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmDaftareRozname = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportKol = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportMoeen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportTafsili = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmTarazKol = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTarazMoeen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTarazTafsili = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTarazEjmaliSanad = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmTarazname = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSoodZian = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmPayanDoreh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmShowPreFactor = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmMoyragi = new System.Windows.Forms.ToolStripMenuItem();
            this.PicBoxLogo = new System.Windows.Forms.PictureBox();
            this.tsmFormSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.treeView = new System.Windows.Forms.TreeView();
            this.picToolTip1 = new View.PicToolTip();
            this.tsmPhoneBook = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSendSms = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmShowSms = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAutoSms = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmReportFactor = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmReportRozane = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFormLogs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmPersonnel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmCash = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmBank = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBankAcc = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmReportPart = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmKardexPart = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmChDaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.چکهایدریافتیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblSaleMali = new System.Windows.Forms.Label();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmAnbar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmPart = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmGPart = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPUnit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmChequeDaryafti = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmChequePardakhti = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportBedBes = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmGardeshHesab = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportBankiAcc = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportSanad = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportCash = new System.Windows.Forms.ToolStripMenuItem();
            this.دربارهماToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.tsmReportRialiVistorTahvildar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportRialiAnbar = new System.Windows.Forms.ToolStripMenuItem();
            this.LblVersion = new System.Windows.Forms.Label();
            this.btnDaryaft = new System.Windows.Forms.MyButton();
            this.btnPardakht = new System.Windows.Forms.MyButton();
            this.btnGardeshHesab = new System.Windows.Forms.MyButton();
            this.btnKardex = new System.Windows.Forms.MyButton();
            this.btnSmsList = new System.Windows.Forms.MyButton();
            this.btnBackUp = new System.Windows.Forms.MyButton();
            this.tsmCustomerNoAcc = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmShowPartVistor_Tahvildar = new System.Windows.Forms.ToolStripMenuItem();
            this.picBoxDateSetting = new System.Windows.Forms.PictureBox();
            this.txtFromDate = new System.Windows.Forms.MyMaskedTextBox();
            this.pnlDate = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.btnSetNow = new System.Windows.Forms.PictureBox();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPreFactor = new System.Windows.Forms.MyButton();
            this.tsmBranch = new System.Windows.Forms.ToolStripMenuItem();
            this.label8 = new System.Windows.Forms.Label();
            this.lblBranch = new System.Windows.Forms.Label();
            this.btnFactorShop = new System.Windows.Forms.MyButton();
            this.timePicker = new System.Windows.Forms.DateTimePicker();
            this.label9 = new System.Windows.Forms.Label();
            this.theClock0 = new AnalogClock.Clock();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmBazSaziMojoodi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPersonnelOrders = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBazSaziGardesh = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDarHaz = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.گزارشصندوقToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشتسویهحسابصندوقهاToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ثبتکسریواضافاتصندوقهاToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTestPos = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPosPc = new System.Windows.Forms.ToolStripMenuItem();
            this.GardeshRiz = new System.Windows.Forms.ToolStripMenuItem();
            this.panelWarning = new System.Windows.Forms.FlowLayoutPanel();
            this.tsmGoszareshCheque = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmKambodMojodi = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLabelPrice = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmNetSet = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLimitKalaVisitor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmChequDAval = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmChequPAval = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportRozaneCashUser = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportRozaneKol = new System.Windows.Forms.ToolStripMenuItem();
            this.flPanleFactors = new System.Windows.Forms.FlowLayoutPanel();
            this.حقوقودستمزدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSubAddPersonnel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmContract = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmOperationPersonnel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuProduce = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmProductFormul = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSubAddProduct = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportAnbar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmShowProduce = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportProduce = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشروزانهچکهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmSettingPrintCheque = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmPrintCheque = new System.Windows.Forms.ToolStripMenuItem();
            this.PnlSms = new System.Windows.Forms.Panel();
            this.lblSendTo = new System.Windows.Forms.Label();
            this.picBoxLoading = new System.Windows.Forms.PictureBox();
            this.btnSendAgain = new System.Windows.Forms.MyButton();
            this.PicBoxSms = new System.Windows.Forms.PictureBox();
            this.lblNotSuccessSent = new System.Windows.Forms.Label();
            this.lblSuccessSent = new System.Windows.Forms.Label();
            this.lblSentCount = new System.Windows.Forms.Label();
            this.lblWaitingCount = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.groupSms = new System.Windows.Forms.GroupBox();
            this.PicBoxSmsSetting = new System.Windows.Forms.PictureBox();
            this.label15 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.InformationSecurityMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.LblCredit = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.TsmKadexGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmBazyabiFac = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmUserSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRole = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAddUser = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmRadinFactor = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmChangePassword = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSarfaslForosh = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmShiftKari = new System.Windows.Forms.ToolStripMenuItem();
            this.لیستسریعکالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmLocationRange = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmScheduler = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmCashTasviye = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReportMaliat = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmPayeType = new System.Windows.Forms.ToolStripMenuItem();
            this.نوعقراردادToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmKalaSarie = new System.Windows.Forms.ToolStripMenuItem();
            this.سازندهکالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmManageGhorfeh = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmShowGhorfeh = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmTarazooSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmManageParts = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmReportGroupPart_Ghorfeh = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmRadinPart = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.گردشحسابکلیروزانهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmGhorfehHistory = new System.Windows.Forms.ToolStripMenuItem();
            this.نمایشمشتریانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label18 = new System.Windows.Forms.Label();
            this.TsmEditAnbarGardani = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmEnterPart = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmAmaniEnterPart = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmZayatEnterPart = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmExitPart = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmAmaniExitPart = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmZayeatPart = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmBargashtFoorosh = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmBarghashKharid = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmAnbarTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmHavaleAnbar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmResidAnbar = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmBonAndOff = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmOffCard = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmBons = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmCompleteResid = new System.Windows.Forms.ToolStripMenuItem();
            this.تنظیماتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.linkMemo = new System.Windows.Forms.LinkLabel();
            this.TsmOffCardPish = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmBonPish = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCommentFac = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmshoraka = new System.Windows.Forms.ToolStripMenuItem();
            this.تعاریفاولیهمویرگیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تعریفکشورToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.تعریفشهرToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.تعریفشعبToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.تعریفمنطقهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmState = new System.Windows.Forms.ToolStripMenuItem();
            this.تعریفصنفToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmSellLine = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشگیریToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmCEO = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmSaparast = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmBazaryab = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmTotalSellLine = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmKhadamat = new System.Windows.Forms.ToolStripMenuItem();
            this.تعریفخدماتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.فاکتورفروشخدماتیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.فاکتورخریدخدماتیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.کاردکسخدماتیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.فرمولمصرفمحصولToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.نمایشتولیداتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشفاکتورToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmDailyFactor = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmDailyKarin = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmRealFactor = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmKarinReal = new System.Windows.Forms.ToolStripMenuItem();
            this.سفارشاتفروشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سفارشاتخریدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmKarinPart = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmMahakReal = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmDailyMahak = new System.Windows.Forms.ToolStripMenuItem();
            this.چکضمانتیدریافتیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.چکضمانتیپرداختیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.چکامانتیدریافتیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.چکامانتیپرداختیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TsmSystemInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.panelWarning2 = new System.Windows.Forms.FlowLayoutPanel();
            this.LblAlarm = new System.Windows.Forms.Label();
            this.هشدارToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDaryaftiSms = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.کلیپToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.فرمولاشانتیونToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ارسالاطلاعاتبهسرورToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.تعریففرمولقیمتکالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.تعریفالگویقیمتگذاریمشتریانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اعتبارمشتریانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.کالاهایارسالشدهبهشعبهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.حوالهخروجکالابهشعبهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.رسیدکالابهشعبهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.چاپکالاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سازندهکالاToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.رأسگیریچکهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گردشحسابروزانهکلیهعملیاتهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشاقلامسفارشToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupMemo = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.groupFacList = new System.Windows.Forms.GroupBox();
            this.linkFacList = new System.Windows.Forms.LinkLabel();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشدستهچکهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشدیرکردبدهکارانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشرئوسمشتریانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.گزارشعملکردبازاریابانوتحویلدارانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.نمایشسالمالیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.پلمپسالمالیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.picPolomp = new System.Windows.Forms.PictureBox();
            this.لیستجامعکدینگحسابداریToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.زیرمجموعهتولیدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.پارامترثابتسالانهحقوقToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.لیستکالایسایتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.اتصالبهسایتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.انتقالکالاازسایتToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.theClock = new GHNet.Windows.Forms.AnalogueClock();
            this.گردشحسابپرسنلToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.پیشفاکتورToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.سفارشاتوبToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menu.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.PanelMain.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlDate.SuspendLayout();
            this.PnlSms.SuspendLayout();
            this.groupSms.SuspendLayout();
            this.panelWarning2.SuspendLayout();
            this.groupMemo.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.groupFacList.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxDateSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSetNow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxLoading)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxSms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxSmsSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPolomp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // menu
            // 
            this.menu.Dock = System.Windows.Forms.DockStyle.Top;
            this.menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.طرفحسابToolStripMenuItem,
            this.انبارToolStripMenuItem,
            this.امــــورمالیToolStripMenuItem,
            this.فـــاکتورToolStripMenuItem,
            this.حسابداریToolStripMenuItem,
            this.حقوقودستمزدToolStripMenuItem,
            this.MenuProduce,
            this.tsmKhadamat,
            this.TsmMoyragi,
            this.TsmBonAndOff,
            this.تنظیــــماتToolStripMenuItem,
            this.هشدارToolStripMenuItem,
            this.دربارهماToolStripMenuItem,
            this.خــــــــــــروجToolStripMenuItem});
            this.menu.Location = new System.Drawing.Point(0, 0);
            this.menu.Name = "menu";
            this.menu.Size = new System.Drawing.Size(1024, 28);
            this.menu.TabIndex = 0;
            // 
            // طرفحسابToolStripMenuItem
            // 
            this.طرفحسابToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmCustomer,
            this.tsmCGroup,
            this.toolStripMenuItem1,
            this.tsmCustomerNoAcc,
            this.اعتبارمشتریانToolStripMenuItem,
            this.تعریفالگویقیمتگذاریمشتریانToolStripMenuItem,
            this.toolStripSeparator10,
            this.tsmPersonnel,
            this.tsmshoraka,
            this.tsmPersonnelOrders,
            this.tsmLimitKalaVisitor,
            this.tsmShiftKari,
            this.toolStripSeparator11,
            this.tsmPhoneBook,
            this.toolStripMenuItem12,
            this.toolStripSeparator2,
            this.tsmSendSms,
            this.tsmShowSms,
            this.tsmAutoSms,
            this.tsmDaryaftiSms,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.نمایشمشتریانToolStripMenuItem});
            this.طرفحسابToolStripMenuItem.Name = "طرفحسابToolStripMenuItem";
            this.طرفحسابToolStripMenuItem.Text = "طرف حساب";
            // 
            // انبارToolStripMenuItem
            // 
            this.انبارToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAnbar,
            this.tsmPart,
            this.tsmGPart,
            this.tsmPUnit,
            this.سازندهکالاToolStripMenuItem,
            this.سازندهکالاToolStripMenuItem1,
            this.tsmKalaSarie,
            this.لیستسریعکالاToolStripMenuItem,
            this.فرمولاشانتیونToolStripMenuItem,
            this.تعریففرمولقیمتکالاToolStripMenuItem,
            this.toolStripSeparator15,
            this.tsmResidAnbar,
            this.tsmHavaleAnbar,
            this.tsmAnbarGardani,
            this.TsmEditAnbarGardani,
            this.tsmChangePart,
            this.tsmLabelPrice,
            this.چاپکالاToolStripMenuItem,
            this.toolStripSeparator16,
            this.tsmReportAnbar,
            this.tsmReportPart,
            this.tsmKardexPart,
            this.TsmKadexGroup,
            this.tsmReportRialiAnbar,
            this.tsmKambodMojodi,
            this.tsmReportRialiVistorTahvildar,
            this.tsmShowPartVistor_Tahvildar,
            this.toolStripSeparator4,
            this.tsmBazSaziMojoodi,
            this.tsmBazSaziGardesh,
            this.toolStripSeparator17,
            this.tsmManageGhorfeh,
            this.TsmTarazooSetting,
            this.tsmManageParts,
            this.TsmDailyFactor,
            this.TsmRealFactor,
            this.TsmRadinFactor,
            this.toolStripSeparator18,
            this.کالاهایارسالشدهبهشعبهToolStripMenuItem,
            this.حوالهخروجکالابهشعبهToolStripMenuItem,
            this.رسیدکالابهشعبهToolStripMenuItem,
            this.toolStripSeparator23,
            this.toolStripMenuItem11,
            this.ارسالاطلاعاتبهسرورToolStripMenuItem});
            this.انبارToolStripMenuItem.Name = "انبارToolStripMenuItem";
            this.انبارToolStripMenuItem.Text = "انبار";
            // 
            // امــــورمالیToolStripMenuItem
            // 
            this.امــــورمالیToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmDaryaftPardakht,
            this.tsmListAmaliatMali,
            this.tsmDarHaz,
            this.toolStripSeparator12,
            this.tsmCash,
            this.tsmBank,
            this.tsmBankAcc,
            this.TsmCashTasviye,
            this.toolStripSeparator9,
            this.چکهایدریافتیToolStripMenuItem,
            this.toolStripSeparator14,
            this.tsmReportRozane,
            this.tsmReportBedBes,
            this.tsmGardeshHesab,
            this.GardeshRiz,
            this.tsmReportBankiAcc,
            this.tsmReportCash,
            this.tsmReportMaliat,
            this.toolStripSeparator8,
            this.tsmPosPc,
            this.tsmTestPos});
            this.امــــورمالیToolStripMenuItem.Name = "امــــورمالیToolStripMenuItem";
            this.امــــورمالیToolStripMenuItem.Text = "امــــور مالی";
            // 
            // فـــاکتورToolStripMenuItem
            // 
            this.فـــاکتورToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmShowFactor,
            this.tsmFactorKharid,
            this.tsmFactorBargashtAzForosh,
            this.tsmFactorBargashtAzKharid,
            this.tsmFactorZayeat,
            this.toolStripMenuItem2,
            this.tsmShowPreFactor,
            this.پیشفاکتورToolStripMenuItem,
            this.سفارشاتفروشToolStripMenuItem,
            this.سفارشاتخریدToolStripMenuItem,
            this.سفارشاتوبToolStripMenuItem,
            this.گزارشاقلامسفارشToolStripMenuItem,
            this.toolStripSeparator5,
            this.tsmReportFactor,
            this.گزارشفاکتورToolStripMenuItem,
            this.TsmBazyabiFac,
            this.tsmCommentFac,
            this.toolStripMenuItem15});
            this.فـــاکتورToolStripMenuItem.Name = "فـــاکتورToolStripMenuItem";
            this.فـــاکتورToolStripMenuItem.Text = "فـــاکتور";
            // 
            // تنظیــــماتToolStripMenuItem
            // 
            this.تنظیــــماتToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmFormSetting,
            this.tsmUserSetting,
            this.tsmAddUser,
            this.tsmRole,
            this.tsmChangePassword,
            this.toolStripSeparator6,
            this.tsmBranch,
            this.tsmNetSet,
            this.InformationSecurityMenuItem,
            this.tsmFormLogs,
            this.toolStripSeparator7,
            this.اتصالبهسایتToolStripMenuItem,
            this.لیستکالایسایتToolStripMenuItem,
            this.انتقالکالاازسایتToolStripMenuItem,
            this.toolStripSeparator21,
            this.TsmSystemInfo,
            this.کلیپToolStripMenuItem,
            this.toolStripMenuItem10,
            this.toolStripSeparator3,
            this.toolStripMenuItem14});
            this.تنظیــــماتToolStripMenuItem.Name = "تنظیــــماتToolStripMenuItem";
            this.تنظیــــماتToolStripMenuItem.Text = "تنظیــــمات";
            this.تنظیــــماتToolStripMenuItem.Click += new System.EventHandler(this.تنظیــــماتToolStripMenuItem_Click);
            // 
            // خــــــــــــروجToolStripMenuItem
            // 
            this.خــــــــــــروجToolStripMenuItem.Name = "خــــــــــــروجToolStripMenuItem";
            this.خــــــــــــروجToolStripMenuItem.Text = "خــــــــــــروج";
            this.خــــــــــــروجToolStripMenuItem.Click += new System.EventHandler(this.خــــــــــــروجToolStripMenuItem_Click);
            // 
            // tsmListAmaliatMali
            // 
            this.tsmListAmaliatMali.Name = "tsmListAmaliatMali";
            this.tsmListAmaliatMali.Text = "لیست عملیات مالی";
            this.tsmListAmaliatMali.Click += new System.EventHandler(this.tsmListAmaliatMali_Click);
            // 
            // tsmShowFactor
            // 
            this.tsmShowFactor.Name = "tsmShowFactor";
            this.tsmShowFactor.Text = "فاکتور فروش";
            // 
            // tsmFactorKharid
            // 
            this.tsmFactorKharid.Name = "tsmFactorKharid";
            this.tsmFactorKharid.Text = "فاکتور خرید";
            // 
            // tsmFactorZayeat
            // 
            this.tsmFactorZayeat.Name = "tsmFactorZayeat";
            this.tsmFactorZayeat.Text = "ضایعات";
            // 
            // tsmDaryaftPardakht
            // 
            this.tsmDaryaftPardakht.Name = "tsmDaryaftPardakht";
            this.tsmDaryaftPardakht.Text = "دریافت و پرداخت";
            this.tsmDaryaftPardakht.Click += new System.EventHandler(this.tsmDaryaftPardakht_Click);
            // 
            // tsmAnbarGardani
            // 
            this.tsmAnbarGardani.Name = "tsmAnbarGardani";
            this.tsmAnbarGardani.Text = "انبارگردانی";
            this.tsmAnbarGardani.Click += new System.EventHandler(this.tsmAnbarGardani_Click);
            // 
            // tsmChangePart
            // 
            this.tsmChangePart.Name = "tsmChangePart";
            this.tsmChangePart.Text = "تغییر قیمت کالاهای انبار";
            this.tsmChangePart.Click += new System.EventHandler(this.تغییرقیمتکالاهایانبارToolStripMenuItem_Click);
            // 
            // tsmCustomer
            // 
            this.tsmCustomer.Name = "tsmCustomer";
            this.tsmCustomer.Text = "تعریف طرف حساب";
            // 
            // tsmCGroup
            // 
            this.tsmCGroup.Name = "tsmCGroup";
            this.tsmCGroup.Text = "گروه طرف حساب";
            // 
            // tsmFactorBargashtAzKharid
            // 
            this.tsmFactorBargashtAzKharid.Name = "tsmFactorBargashtAzKharid";
            this.tsmFactorBargashtAzKharid.Text = "برگشت از خرید";
            // 
            // tsmFactorBargashtAzForosh
            // 
            this.tsmFactorBargashtAzForosh.Name = "tsmFactorBargashtAzForosh";
            this.tsmFactorBargashtAzForosh.Text = "برگشت از فروش";
            // 
            // حسابداریToolStripMenuItem
            // 
            this.حسابداریToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmSarfasl,
            this.tsmSarfaslForosh,
            this.لیستجامعکدینگحسابداریToolStripMenuItem,
            this.toolStripSeparator1,
            this.tsmCreateSanad,
            this.tsmShowSanad,
            this.tsmReportSanad,
            this.toolStripMenuItem3,
            this.tsmDaftareRozname,
            this.tsmReportKol,
            this.tsmReportMoeen,
            this.tsmReportTafsili,
            this.toolStripMenuItem4,
            this.tsmTarazKol,
            this.tsmTarazMoeen,
            this.tsmTarazTafsili,
            this.tsmTarazEjmaliSanad,
            this.toolStripMenuItem5,
            this.tsmTarazname,
            this.tsmSoodZian,
            this.toolStripMenuItem13,
            this.toolStripMenuItem6,
            this.tsmPayanDoreh,
            this.نمایشسالمالیToolStripMenuItem,
            this.پلمپسالمالیToolStripMenuItem});
            this.حسابداریToolStripMenuItem.Name = "حسابداریToolStripMenuItem";
            this.حسابداریToolStripMenuItem.Text = "حسابداری";
            this.حسابداریToolStripMenuItem.Click += new System.EventHandler(this.حسابداریToolStripMenuItem_Click);
            // 
            // tsmSarfasl
            // 
            this.tsmSarfasl.Name = "tsmSarfasl";
            this.tsmSarfasl.Text = "سرفصل حساب ها";
            this.tsmSarfasl.Click += new System.EventHandler(this.tsmSarfasl_Click);
            // 
            // tsmCreateSanad
            // 
            this.tsmCreateSanad.Name = "tsmCreateSanad";
            this.tsmCreateSanad.Text = "ایجاد سند حسابداری";
            this.tsmCreateSanad.Click += new System.EventHandler(this.ایجادسندحسابداریToolStripMenuItem_Click);
            // 
            // tsmShowSanad
            // 
            this.tsmShowSanad.Name = "tsmShowSanad";
            this.tsmShowSanad.Text = "نمایش اسناد حسابداری";
            this.tsmShowSanad.Click += new System.EventHandler(this.نمایشاسنادحسابداریToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            // 
            // tsmDaftareRozname
            // 
            this.tsmDaftareRozname.Name = "tsmDaftareRozname";
            this.tsmDaftareRozname.Text = "دفتر روزنامه";
            this.tsmDaftareRozname.Click += new System.EventHandler(this.دفترروزنامهToolStripMenuItem_Click);
            // 
            // tsmReportKol
            // 
            this.tsmReportKol.Name = "tsmReportKol";
            this.tsmReportKol.Text = "دفتر کل";
            this.tsmReportKol.Click += new System.EventHandler(this.دفترکلToolStripMenuItem_Click);
            // 
            // tsmReportMoeen
            // 
            this.tsmReportMoeen.Name = "tsmReportMoeen";
            this.tsmReportMoeen.Text = "دفتر معین";
            this.tsmReportMoeen.Click += new System.EventHandler(this.دفترمعینToolStripMenuItem_Click);
            // 
            // tsmReportTafsili
            // 
            this.tsmReportTafsili.Name = "tsmReportTafsili";
            this.tsmReportTafsili.Text = "دفتر تفصیلی";
            this.tsmReportTafsili.Click += new System.EventHandler(this.دفترتفصیلیToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            // 
            // tsmTarazKol
            // 
            this.tsmTarazKol.Name = "tsmTarazKol";
            this.tsmTarazKol.Text = "تراز کل آزمایشی";
            this.tsmTarazKol.Click += new System.EventHandler(this.ترازکلآزمایشیToolStripMenuItem_Click);
            // 
            // tsmTarazMoeen
            // 
            this.tsmTarazMoeen.Name = "tsmTarazMoeen";
            this.tsmTarazMoeen.Text = "تراز معین";
            this.tsmTarazMoeen.Click += new System.EventHandler(this.ترازمعینToolStripMenuItem_Click);
            // 
            // tsmTarazTafsili
            // 
            this.tsmTarazTafsili.Name = "tsmTarazTafsili";
            this.tsmTarazTafsili.Text = "تراز تفصیلی";
            this.tsmTarazTafsili.Click += new System.EventHandler(this.ترازتفصیلیToolStripMenuItem_Click);
            // 
            // tsmTarazEjmaliSanad
            // 
            this.tsmTarazEjmaliSanad.Name = "tsmTarazEjmaliSanad";
            this.tsmTarazEjmaliSanad.Text = "تراز اجمالی سند";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            // 
            // tsmTarazname
            // 
            this.tsmTarazname.Name = "tsmTarazname";
            this.tsmTarazname.Text = "ترازنامه";
            this.tsmTarazname.Click += new System.EventHandler(this.ترازنامهToolStripMenuItem_Click);
            // 
            // tsmSoodZian
            // 
            this.tsmSoodZian.Name = "tsmSoodZian";
            this.tsmSoodZian.Text = "خلاصه سود و زیان";
            this.tsmSoodZian.Click += new System.EventHandler(this.خلاصهسودوزیانToolStripMenuItem_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            // 
            // tsmPayanDoreh
            // 
            this.tsmPayanDoreh.Name = "tsmPayanDoreh";
            this.tsmPayanDoreh.Text = "پایان دوره";
            this.tsmPayanDoreh.Click += new System.EventHandler(this.سنداختتامیهToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // tsmShowPreFactor
            // 
            this.tsmShowPreFactor.Name = "tsmShowPreFactor";
            this.tsmShowPreFactor.Text = "نمایش پیش فاکتور";
            // 
            // TsmMoyragi
            // 
            this.TsmMoyragi.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.تعاریفاولیهمویرگیToolStripMenuItem,
            this.TsmSellLine,
            this.TsmLocationRange,
            this.tsmScheduler,
            this.toolStripSeparator22,
            this.گزارشگیریToolStripMenuItem});
            this.TsmMoyragi.Name = "TsmMoyragi";
            this.TsmMoyragi.Text = "مویرگی";
            this.TsmMoyragi.Click += new System.EventHandler(this.پخشمویرگیToolStripMenuItem_Click);
            // 
            // tsmFormSetting
            // 
            this.tsmFormSetting.Name = "tsmFormSetting";
            this.tsmFormSetting.Text = "تنظیمات برنامه";
            this.tsmFormSetting.Click += new System.EventHandler(this.تنظیماتToolStripMenuItem_Click);
            // 
            // tsmPhoneBook
            // 
            this.tsmPhoneBook.Name = "tsmPhoneBook";
            this.tsmPhoneBook.Text = "دفتر تلفن";
            this.tsmPhoneBook.Click += new System.EventHandler(this.دفترتلفنToolStripMenuItem_Click);
            // 
            // tsmSendSms
            // 
            this.tsmSendSms.Name = "tsmSendSms";
            this.tsmSendSms.Text = "ارسال پیامک متفرقه";
            this.tsmSendSms.Click += new System.EventHandler(this.ارسالپیامکمتفرقهToolStripMenuItem_Click);
            // 
            // tsmShowSms
            // 
            this.tsmShowSms.Name = "tsmShowSms";
            this.tsmShowSms.Text = "نمایش پیامک های ارسالی";
            this.tsmShowSms.Click += new System.EventHandler(this.نمایشپیامکهایارسالیToolStripMenuItem_Click);
            // 
            // tsmAutoSms
            // 
            this.tsmAutoSms.Name = "tsmAutoSms";
            this.tsmAutoSms.Text = "پیامک خودکار";
            this.tsmAutoSms.Click += new System.EventHandler(this.پیامکهایارسالیToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // tsmReportFactor
            // 
            this.tsmReportFactor.Name = "tsmReportFactor";
            this.tsmReportFactor.Text = "گزارش فاکتور";
            this.tsmReportFactor.Click += new System.EventHandler(this.tsmReportFactor_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // tsmReportRozane
            // 
            this.tsmReportRozane.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmReportRozaneCashUser,
            this.tsmReportRozaneKol,
            this.گردشحسابکلیروزانهToolStripMenuItem,
            this.گردشحسابروزانهکلیهعملیاتهاToolStripMenuItem});
            this.tsmReportRozane.Name = "tsmReportRozane";
            this.tsmReportRozane.Text = "گزارش روزانه";
            this.tsmReportRozane.Click += new System.EventHandler(this.گزارشروزانهToolStripMenuItem_Click);
            // 
            // tsmFormLogs
            // 
            this.tsmFormLogs.Name = "tsmFormLogs";
            this.tsmFormLogs.Text = "گزارش لاگ کاربری";
            this.tsmFormLogs.Click += new System.EventHandler(this.گزارشلاگکاربریToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            // 
            // tsmPersonnel
            // 
            this.tsmPersonnel.Name = "tsmPersonnel";
            this.tsmPersonnel.Text = "پرسنل";
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            // 
            // tsmCash
            // 
            this.tsmCash.Name = "tsmCash";
            this.tsmCash.Text = "صندوق";
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            // 
            // tsmBank
            // 
            this.tsmBank.Name = "tsmBank";
            this.tsmBank.Text = "بانک";
            // 
            // tsmBankAcc
            // 
            this.tsmBankAcc.Name = "tsmBankAcc";
            this.tsmBankAcc.Text = "حساب بانکی";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsmReportPart
            // 
            this.tsmReportPart.Name = "tsmReportPart";
            this.tsmReportPart.Text = "گزارش خرید و فروش کالا";
            this.tsmReportPart.Click += new System.EventHandler(this.گزارشخریدوفروشکالاToolStripMenuItem_Click);
            // 
            // tsmKardexPart
            // 
            this.tsmKardexPart.Name = "tsmKardexPart";
            this.tsmKardexPart.Text = "کاردکس کالا";
            this.tsmKardexPart.Click += new System.EventHandler(this.کاردکسکالاToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            // 
            // tsmChDaste
            // 
            this.tsmChDaste.Name = "tsmChDaste";
            this.tsmChDaste.Text = "دسته چک";
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            // 
            // چکهایدریافتیToolStripMenuItem
            // 
            this.چکهایدریافتیToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmChequeDaryafti,
            this.tsmChequePardakhti,
            this.tsmChequDAval,
            this.tsmChequPAval,
            this.چکضمانتیدریافتیToolStripMenuItem,
            this.چکضمانتیپرداختیToolStripMenuItem,
            this.چکامانتیدریافتیToolStripMenuItem,
            this.چکامانتیپرداختیToolStripMenuItem,
            this.toolStripSeparator13,
            this.tsmChDaste,
            this.TsmPrintCheque,
            this.TsmSettingPrintCheque,
            this.رأسگیریچکهاToolStripMenuItem,
            this.tsmGoszareshCheque,
            this.گزارشروزانهچکهاToolStripMenuItem,
            this.گزارشدستهچکهاToolStripMenuItem});
            this.چکهایدریافتیToolStripMenuItem.Name = "چکهایدریافتیToolStripMenuItem";
            this.چکهایدریافتیToolStripMenuItem.Text = "چک ها";
            this.چکهایدریافتیToolStripMenuItem.Click += new System.EventHandler(this.چکهایدریافتیToolStripMenuItem_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            // 
            // tsmAnbar
            // 
            this.tsmAnbar.Name = "tsmAnbar";
            this.tsmAnbar.Text = "تعریف انبار";
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            // 
            // tsmPart
            // 
            this.tsmPart.Name = "tsmPart";
            this.tsmPart.Text = "تعریف کالا";
            // 
            // tsmGPart
            // 
            this.tsmGPart.Name = "tsmGPart";
            this.tsmGPart.Text = "گروه کالا";
            // 
            // tsmPUnit
            // 
            this.tsmPUnit.Name = "tsmPUnit";
            this.tsmPUnit.Text = "واحد کالا";
            // 
            // tsmChequeDaryafti
            // 
            this.tsmChequeDaryafti.Name = "tsmChequeDaryafti";
            this.tsmChequeDaryafti.Text = "چک های دریافتی";
            this.tsmChequeDaryafti.Click += new System.EventHandler(this.tsmChequeDaryafti_Click);
            // 
            // tsmChequePardakhti
            // 
            this.tsmChequePardakhti.Name = "tsmChequePardakhti";
            this.tsmChequePardakhti.Text = "چک های پرداختی";
            this.tsmChequePardakhti.Click += new System.EventHandler(this.tsmChequePardakhti_Click);
            // 
            // tsmReportBedBes
            // 
            this.tsmReportBedBes.Name = "tsmReportBedBes";
            this.tsmReportBedBes.Text = "گزارش بدهکار و بستانکار";
            this.tsmReportBedBes.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // tsmGardeshHesab
            // 
            this.tsmGardeshHesab.Name = "tsmGardeshHesab";
            this.tsmGardeshHesab.Text = "گردش حساب";
            this.tsmGardeshHesab.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // tsmReportBankiAcc
            // 
            this.tsmReportBankiAcc.Name = "tsmReportBankiAcc";
            this.tsmReportBankiAcc.Text = "گزارش حساب بانکی";
            this.tsmReportBankiAcc.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
            // 
            // tsmReportSanad
            // 
            this.tsmReportSanad.Name = "tsmReportSanad";
            this.tsmReportSanad.Text = "گزارش اسناد";
            this.tsmReportSanad.Click += new System.EventHandler(this.toolStripMenuItem18_Click);
            // 
            // tsmReportCash
            // 
            this.tsmReportCash.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.گزارشصندوقToolStripMenuItem,
            this.گزارشتسویهحسابصندوقهاToolStripMenuItem1,
            this.ثبتکسریواضافاتصندوقهاToolStripMenuItem1});
            this.tsmReportCash.Name = "tsmReportCash";
            this.tsmReportCash.Text = "گزارش صندوق";
            // 
            // دربارهماToolStripMenuItem
            // 
            this.دربارهماToolStripMenuItem.Name = "دربارهماToolStripMenuItem";
            this.دربارهماToolStripMenuItem.Text = "درباره ما";
            this.دربارهماToolStripMenuItem.Click += new System.EventHandler(this.دربارهماToolStripMenuItem_Click);
            // 
            // tsmReportRialiVistorTahvildar
            // 
            this.tsmReportRialiVistorTahvildar.Name = "tsmReportRialiVistorTahvildar";
            this.tsmReportRialiVistorTahvildar.Text = "گزارش ریالی بازاریاب و تحویلدار";
            this.tsmReportRialiVistorTahvildar.Click += new System.EventHandler(this.گزارشریالیبازاریابوتحویلدارToolStripMenuItem_Click);
            // 
            // tsmReportRialiAnbar
            // 
            this.tsmReportRialiAnbar.Name = "tsmReportRialiAnbar";
            this.tsmReportRialiAnbar.Text = "گزارش ریالی انبار";
            this.tsmReportRialiAnbar.Click += new System.EventHandler(this.گزارشریالیانبارToolStripMenuItem_Click);
            // 
            // tsmCustomerNoAcc
            // 
            this.tsmCustomerNoAcc.Name = "tsmCustomerNoAcc";
            this.tsmCustomerNoAcc.Text = "مشتریان بی حساب";
            this.tsmCustomerNoAcc.Click += new System.EventHandler(this.مشتریانبیحسابToolStripMenuItem_Click);
            // 
            // tsmShowPartVistor_Tahvildar
            // 
            this.tsmShowPartVistor_Tahvildar.Name = "tsmShowPartVistor_Tahvildar";
            this.tsmShowPartVistor_Tahvildar.Text = "گزارش کالاهای تحویلدار";
            this.tsmShowPartVistor_Tahvildar.Click += new System.EventHandler(this.گزارشکالاهایتحویلدارToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            // 
            // tsmBranch
            // 
            this.tsmBranch.Name = "tsmBranch";
            this.tsmBranch.Text = "تعریف شعبه";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // tsmBazSaziMojoodi
            // 
            this.tsmBazSaziMojoodi.Name = "tsmBazSaziMojoodi";
            this.tsmBazSaziMojoodi.Text = "بازسازی موجودی کالا";
            this.tsmBazSaziMojoodi.Click += new System.EventHandler(this.بازسازیموجودیکالاToolStripMenuItem_Click);
            // 
            // tsmPersonnelOrders
            // 
            this.tsmPersonnelOrders.Name = "tsmPersonnelOrders";
            this.tsmPersonnelOrders.Text = "سفارشات پرسنل";
            this.tsmPersonnelOrders.Click += new System.EventHandler(this.tsmPersonnelOrders_Click_1);
            // 
            // tsmBazSaziGardesh
            // 
            this.tsmBazSaziGardesh.Name = "tsmBazSaziGardesh";
            this.tsmBazSaziGardesh.Text = "بازسازی گردش حساب افراد";
            this.tsmBazSaziGardesh.Click += new System.EventHandler(this.بازسازیگردشحسابافرادToolStripMenuItem_Click);
            // 
            // tsmDarHaz
            // 
            this.tsmDarHaz.Name = "tsmDarHaz";
            this.tsmDarHaz.Text = "درآمد و هزینه";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // گزارشصندوقToolStripMenuItem
            // 
            this.گزارشصندوقToolStripMenuItem.Name = "گزارشصندوقToolStripMenuItem";
            this.گزارشصندوقToolStripMenuItem.Text = "گزارش صندوق";
            this.گزارشصندوقToolStripMenuItem.Click += new System.EventHandler(this.گزارشصندوقToolStripMenuItem_Click_1);
            // 
            // گزارشتسویهحسابصندوقهاToolStripMenuItem1
            // 
            this.گزارشتسویهحسابصندوقهاToolStripMenuItem1.Name = "گزارشتسویهحسابصندوقهاToolStripMenuItem1";
            this.گزارشتسویهحسابصندوقهاToolStripMenuItem1.Text = "گزارش تسویه حساب صندوق ها";
            this.گزارشتسویهحسابصندوقهاToolStripMenuItem1.Click += new System.EventHandler(this.گزارشتسویهحسابصندوقهاToolStripMenuItem1_Click);
            // 
            // ثبتکسریواضافاتصندوقهاToolStripMenuItem1
            // 
            this.ثبتکسریواضافاتصندوقهاToolStripMenuItem1.Name = "ثبتکسریواضافاتصندوقهاToolStripMenuItem1";
            this.ثبتکسریواضافاتصندوقهاToolStripMenuItem1.Text = "ثبت کسری و اضافات صندوق ها";
            this.ثبتکسریواضافاتصندوقهاToolStripMenuItem1.Click += new System.EventHandler(this.ثبتکسریواضافاتصندوقهاToolStripMenuItem1_Click);
            // 
            // tsmTestPos
            // 
            this.tsmTestPos.Name = "tsmTestPos";
            this.tsmTestPos.Text = "تست کارتخوان";
            this.tsmTestPos.Click += new System.EventHandler(this.tsmTestPos_Click);
            // 
            // tsmPosPc
            // 
            this.tsmPosPc.Name = "tsmPosPc";
            this.tsmPosPc.Text = "کارتخوان ها";
            this.tsmPosPc.Click += new System.EventHandler(this.tsmPosPc_Click);
            // 
            // GardeshRiz
            // 
            this.GardeshRiz.Name = "GardeshRiz";
            this.GardeshRiz.Text = "گردش ریز حساب";
            this.GardeshRiz.Click += new System.EventHandler(this.GardeshRiz_Click);
            // 
            // tsmGoszareshCheque
            // 
            this.tsmGoszareshCheque.Name = "tsmGoszareshCheque";
            this.tsmGoszareshCheque.Text = "گزارش چک ها";
            this.tsmGoszareshCheque.Click += new System.EventHandler(this.گزارشچکهاToolStripMenuItem_Click);
            // 
            // tsmKambodMojodi
            // 
            this.tsmKambodMojodi.Name = "tsmKambodMojodi";
            this.tsmKambodMojodi.Text = "کمبود موجودی";
            this.tsmKambodMojodi.Click += new System.EventHandler(this.لیستنقطهسفارشکالاToolStripMenuItem_Click);
            // 
            // tsmLabelPrice
            // 
            this.tsmLabelPrice.Name = "tsmLabelPrice";
            this.tsmLabelPrice.Text = "چاپ برچسب قیمت";
            // 
            // tsmNetSet
            // 
            this.tsmNetSet.Name = "tsmNetSet";
            this.tsmNetSet.Text = "تنظیمات شبکه";
            this.tsmNetSet.Click += new System.EventHandler(this.tsmNetFolder_Click);
            // 
            // tsmLimitKalaVisitor
            // 
            this.tsmLimitKalaVisitor.Name = "tsmLimitKalaVisitor";
            this.tsmLimitKalaVisitor.Text = "محدودسازی کالاهای بازاریاب";
            this.tsmLimitKalaVisitor.Click += new System.EventHandler(this.محدودسازیکالاهایبازاریابToolStripMenuItem_Click);
            // 
            // tsmChequDAval
            // 
            this.tsmChequDAval.Name = "tsmChequDAval";
            this.tsmChequDAval.Text = "چک اول دوره دریافتی";
            this.tsmChequDAval.Click += new System.EventHandler(this.چکاولدورهToolStripMenuItem_Click);
            // 
            // tsmChequPAval
            // 
            this.tsmChequPAval.Name = "tsmChequPAval";
            this.tsmChequPAval.Text = "چک اول دوره پرداختی";
            this.tsmChequPAval.Click += new System.EventHandler(this.چکاولدورهپرداختیToolStripMenuItem_Click);
            // 
            // tsmReportRozaneCashUser
            // 
            this.tsmReportRozaneCashUser.Name = "tsmReportRozaneCashUser";
            this.tsmReportRozaneCashUser.Text = "گزارش روزانه صندوق کاربر";
            this.tsmReportRozaneCashUser.Click += new System.EventHandler(this.tsmReportRozaneCashUser_Click);
            // 
            // tsmReportRozaneKol
            // 
            this.tsmReportRozaneKol.Name = "tsmReportRozaneKol";
            this.tsmReportRozaneKol.Text = "گزارش روزانه کل";
            this.tsmReportRozaneKol.Click += new System.EventHandler(this.tsmReportRozaneKol_Click);
            // 
            // حقوقودستمزدToolStripMenuItem
            // 
            this.حقوقودستمزدToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmContract,
            this.نوعقراردادToolStripMenuItem,
            this.TsmPayeType,
            this.tsmSubAddPersonnel,
            this.پارامترثابتسالانهحقوقToolStripMenuItem,
            this.toolStripSeparator19,
            this.tsmOperationPersonnel,
            this.گردشحسابپرسنلToolStripMenuItem});
            this.حقوقودستمزدToolStripMenuItem.Name = "حقوقودستمزدToolStripMenuItem";
            this.حقوقودستمزدToolStripMenuItem.Text = "حقوق و دستمزد";
            // 
            // tsmSubAddPersonnel
            // 
            this.tsmSubAddPersonnel.Name = "tsmSubAddPersonnel";
            this.tsmSubAddPersonnel.Text = "اضافات و کسورات";
            this.tsmSubAddPersonnel.Click += new System.EventHandler(this.اضافاتوکسوراتToolStripMenuItem_Click);
            // 
            // tsmContract
            // 
            this.tsmContract.Name = "tsmContract";
            this.tsmContract.Text = "قرارداد";
            this.tsmContract.Click += new System.EventHandler(this.قراردادToolStripMenuItem_Click);
            // 
            // tsmOperationPersonnel
            // 
            this.tsmOperationPersonnel.Name = "tsmOperationPersonnel";
            this.tsmOperationPersonnel.Text = "عملکرد پرسنل";
            this.tsmOperationPersonnel.Click += new System.EventHandler(this.عملکردپرسنلToolStripMenuItem_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            // 
            // MenuProduce
            // 
            this.MenuProduce.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmProductFormul,
            this.tsmSubAddProduct,
            this.زیرمجموعهتولیدToolStripMenuItem,
            this.tsmShowProduce,
            this.tsmReportProduce,
            this.toolStripSeparator20,
            this.فرمولمصرفمحصولToolStripMenuItem,
            this.نمایشتولیداتToolStripMenuItem});
            this.MenuProduce.Name = "MenuProduce";
            this.MenuProduce.Text = "تولید";
            // 
            // tsmProductFormul
            // 
            this.tsmProductFormul.Name = "tsmProductFormul";
            this.tsmProductFormul.Text = "فرمول تولید محصول";
            this.tsmProductFormul.Click += new System.EventHandler(this.فرمولتولیدمحصولToolStripMenuItem_Click);
            // 
            // tsmSubAddProduct
            // 
            this.tsmSubAddProduct.Name = "tsmSubAddProduct";
            this.tsmSubAddProduct.Text = "ثبت اضافات و کسورات کالا";
            this.tsmSubAddProduct.Click += new System.EventHandler(this.ثبتاضافاتوکسوراتکالاToolStripMenuItem_Click);
            // 
            // tsmReportAnbar
            // 
            this.tsmReportAnbar.Name = "tsmReportAnbar";
            this.tsmReportAnbar.Text = "گزارش انبار";
            this.tsmReportAnbar.Click += new System.EventHandler(this.گزارشانبارToolStripMenuItem1_Click);
            // 
            // tsmShowProduce
            // 
            this.tsmShowProduce.Name = "tsmShowProduce";
            this.tsmShowProduce.Text = "تولید";
            this.tsmShowProduce.Click += new System.EventHandler(this.نمایشتولیداتToolStripMenuItem_Click);
            // 
            // tsmReportProduce
            // 
            this.tsmReportProduce.Name = "tsmReportProduce";
            this.tsmReportProduce.Text = "گزارش تولید";
            this.tsmReportProduce.Click += new System.EventHandler(this.گزارشToolStripMenuItem_Click);
            // 
            // گزارشروزانهچکهاToolStripMenuItem
            // 
            this.گزارشروزانهچکهاToolStripMenuItem.Name = "گزارشروزانهچکهاToolStripMenuItem";
            this.گزارشروزانهچکهاToolStripMenuItem.Text = "گزارش روزانه چک ها";
            this.گزارشروزانهچکهاToolStripMenuItem.Click += new System.EventHandler(this.گزارشروزانهچکهاToolStripMenuItem_Click);
            // 
            // TsmSettingPrintCheque
            // 
            this.TsmSettingPrintCheque.Name = "TsmSettingPrintCheque";
            this.TsmSettingPrintCheque.Text = "تنظیمات چاپ چک";
            this.TsmSettingPrintCheque.Click += new System.EventHandler(this.TsmSettingPrintCheque_Click);
            // 
            // TsmPrintCheque
            // 
            this.TsmPrintCheque.Name = "TsmPrintCheque";
            this.TsmPrintCheque.Text = "چاپ چک";
            this.TsmPrintCheque.Click += new System.EventHandler(this.TsmPrintCheque_Click);
            // 
            // InformationSecurityMenuItem
            // 
            this.InformationSecurityMenuItem.Name = "InformationSecurityMenuItem";
            this.InformationSecurityMenuItem.Text = "امنیت اطلاعات";
            this.InformationSecurityMenuItem.Click += new System.EventHandler(this.InformationSecurityMenuItem_Click);
            // 
            // TsmKadexGroup
            // 
            this.TsmKadexGroup.Name = "TsmKadexGroup";
            this.TsmKadexGroup.Text = "کاردکس گروه کالا";
            this.TsmKadexGroup.Click += new System.EventHandler(this.TsmKadexGroup_Click);
            // 
            // TsmBazyabiFac
            // 
            this.TsmBazyabiFac.Name = "TsmBazyabiFac";
            this.TsmBazyabiFac.Text = "بازیابی فاکتور";
            this.TsmBazyabiFac.Click += new System.EventHandler(this.بازیابیفاکتورToolStripMenuItem_Click);
            // 
            // tsmUserSetting
            // 
            this.tsmUserSetting.Name = "tsmUserSetting";
            this.tsmUserSetting.Text = "تنظیمات کاربر";
            this.tsmUserSetting.Click += new System.EventHandler(this.tsmUserSetting_Click);
            // 
            // tsmRole
            // 
            this.tsmRole.Name = "tsmRole";
            this.tsmRole.Text = "نقش کاربران";
            // 
            // tsmAddUser
            // 
            this.tsmAddUser.Name = "tsmAddUser";
            this.tsmAddUser.Text = "تعریف کاربر";
            // 
            // TsmRadinFactor
            // 
            this.TsmRadinFactor.Name = "TsmRadinFactor";
            this.TsmRadinFactor.Text = "فاکتورهای رادین";
            this.TsmRadinFactor.Click += new System.EventHandler(this.TsmRadinFactor_Click);
            // 
            // tsmChangePassword
            // 
            this.tsmChangePassword.Name = "tsmChangePassword";
            this.tsmChangePassword.Text = "تغییر کلمه عبور";
            this.tsmChangePassword.Click += new System.EventHandler(this.toolStripMenuItem1_Click_2);
            // 
            // tsmSarfaslForosh
            // 
            this.tsmSarfaslForosh.Name = "tsmSarfaslForosh";
            this.tsmSarfaslForosh.Text = "سرفصل فروش";
            this.tsmSarfaslForosh.Click += new System.EventHandler(this.tsmSarfaslForosh_Click);
            // 
            // tsmShiftKari
            // 
            this.tsmShiftKari.Name = "tsmShiftKari";
            this.tsmShiftKari.Text = "شیفت کاری";
            // 
            // لیستسریعکالاToolStripMenuItem
            // 
            this.لیستسریعکالاToolStripMenuItem.Name = "لیستسریعکالاToolStripMenuItem";
            this.لیستسریعکالاToolStripMenuItem.Text = "لیست سریع کالا";
            this.لیستسریعکالاToolStripMenuItem.Click += new System.EventHandler(this.لیستسریعکالاToolStripMenuItem_Click);
            // 
            // TsmLocationRange
            // 
            this.TsmLocationRange.Name = "TsmLocationRange";
            this.TsmLocationRange.Text = "محدوده مکانی";
            this.TsmLocationRange.Click += new System.EventHandler(this.TsmLocationRange_Click);
            // 
            // tsmScheduler
            // 
            this.tsmScheduler.Name = "tsmScheduler";
            this.tsmScheduler.Text = "زمان بندی بازاریاب";
            this.tsmScheduler.Click += new System.EventHandler(this.tsmScheduler_Click);
            // 
            // TsmCashTasviye
            // 
            this.TsmCashTasviye.Name = "TsmCashTasviye";
            this.TsmCashTasviye.Text = "تسویه صندوق";
            this.TsmCashTasviye.Click += new System.EventHandler(this.toolStripMenuItem8_Click_1);
            // 
            // tsmReportMaliat
            // 
            this.tsmReportMaliat.Name = "tsmReportMaliat";
            this.tsmReportMaliat.Text = "گزارش مالیات";
            this.tsmReportMaliat.Click += new System.EventHandler(this.tsmReportMaliat_Click);
            // 
            // TsmPayeType
            // 
            this.TsmPayeType.Name = "TsmPayeType";
            this.TsmPayeType.Text = "نوع پایه";
            this.TsmPayeType.Click += new System.EventHandler(this.TsmPayeType_Click);
            // 
            // نوعقراردادToolStripMenuItem
            // 
            this.نوعقراردادToolStripMenuItem.Name = "نوعقراردادToolStripMenuItem";
            this.نوعقراردادToolStripMenuItem.Text = "نوع قرارداد";
            this.نوعقراردادToolStripMenuItem.Click += new System.EventHandler(this.نوعقراردادToolStripMenuItem_Click_1);
            // 
            // tsmKalaSarie
            // 
            this.tsmKalaSarie.Name = "tsmKalaSarie";
            this.tsmKalaSarie.Text = "کالای سریع";
            this.tsmKalaSarie.Click += new System.EventHandler(this.tsmKalaSarie_Click);
            // 
            // سازندهکالاToolStripMenuItem
            // 
            this.سازندهکالاToolStripMenuItem.Name = "سازندهکالاToolStripMenuItem";
            this.سازندهکالاToolStripMenuItem.Text = "تعریف سازنده کالا";
            this.سازندهکالاToolStripMenuItem.Click += new System.EventHandler(this.سازندهکالاToolStripMenuItem_Click);
            // 
            // tsmManageGhorfeh
            // 
            this.tsmManageGhorfeh.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmShowGhorfeh,
            this.TsmGhorfehHistory,
            this.TsmReportGroupPart_Ghorfeh});
            this.tsmManageGhorfeh.Name = "tsmManageGhorfeh";
            this.tsmManageGhorfeh.Text = "مدیریت غرفه";
            // 
            // TsmShowGhorfeh
            // 
            this.TsmShowGhorfeh.Name = "TsmShowGhorfeh";
            this.TsmShowGhorfeh.Text = "تعریف غرفه";
            this.TsmShowGhorfeh.Click += new System.EventHandler(this.تعریفغرفهToolStripMenuItem_Click);
            // 
            // TsmTarazooSetting
            // 
            this.TsmTarazooSetting.Name = "TsmTarazooSetting";
            this.TsmTarazooSetting.Text = "مدیریت حافظه ترازو";
            this.TsmTarazooSetting.Click += new System.EventHandler(this.مدریتحافظهترازوToolStripMenuItem_Click);
            // 
            // tsmManageParts
            // 
            this.tsmManageParts.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmRadinPart,
            this.TsmKarinPart});
            this.tsmManageParts.Name = "tsmManageParts";
            this.tsmManageParts.Text = "ارسال کالا به ترازو";
            this.tsmManageParts.Click += new System.EventHandler(this.ارسالکالابهترازوToolStripMenuItem_Click);
            // 
            // TsmReportGroupPart_Ghorfeh
            // 
            this.TsmReportGroupPart_Ghorfeh.Name = "TsmReportGroupPart_Ghorfeh";
            this.TsmReportGroupPart_Ghorfeh.Text = "کاردکس کالا بر اساس غرفه";
            this.TsmReportGroupPart_Ghorfeh.Click += new System.EventHandler(this.کاردکسکالابراساسغرفهToolStripMenuItem_Click);
            // 
            // TsmRadinPart
            // 
            this.TsmRadinPart.Name = "TsmRadinPart";
            this.TsmRadinPart.Text = "رادین";
            this.TsmRadinPart.Click += new System.EventHandler(this.TsmRadinPart_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            // 
            // گردشحسابکلیروزانهToolStripMenuItem
            // 
            this.گردشحسابکلیروزانهToolStripMenuItem.Name = "گردشحسابکلیروزانهToolStripMenuItem";
            this.گردشحسابکلیروزانهToolStripMenuItem.Text = "گردش حساب کلی روزانه";
            this.گردشحسابکلیروزانهToolStripMenuItem.Click += new System.EventHandler(this.گردشحسابکلیروزانهToolStripMenuItem_Click);
            // 
            // TsmGhorfehHistory
            // 
            this.TsmGhorfehHistory.Name = "TsmGhorfehHistory";
            this.TsmGhorfehHistory.Text = "تاریخچه غرفه";
            this.TsmGhorfehHistory.Click += new System.EventHandler(this.TsmGhorfehHistory_Click);
            // 
            // نمایشمشتریانToolStripMenuItem
            // 
            this.نمایشمشتریانToolStripMenuItem.Name = "نمایشمشتریانToolStripMenuItem";
            this.نمایشمشتریانToolStripMenuItem.Text = "نمایش مشتریان";
            this.نمایشمشتریانToolStripMenuItem.Click += new System.EventHandler(this.نمایشمشتریانToolStripMenuItem_Click);
            // 
            // TsmEditAnbarGardani
            // 
            this.TsmEditAnbarGardani.Name = "TsmEditAnbarGardani";
            this.TsmEditAnbarGardani.Text = "ویرایش انبارگردانی";
            this.TsmEditAnbarGardani.Click += new System.EventHandler(this.TsmEditAnbarGardani_Click);
            // 
            // TsmEnterPart
            // 
            this.TsmEnterPart.Name = "TsmEnterPart";
            this.TsmEnterPart.Text = "ورود کالا";
            this.TsmEnterPart.Click += new System.EventHandler(this.TsmEnterPart_Click);
            // 
            // TsmAmaniEnterPart
            // 
            this.TsmAmaniEnterPart.Name = "TsmAmaniEnterPart";
            this.TsmAmaniEnterPart.Text = "ورود امانی کالا";
            this.TsmAmaniEnterPart.Click += new System.EventHandler(this.TsmEnterAmaniPart_Click);
            // 
            // TsmZayatEnterPart
            // 
            this.TsmZayatEnterPart.Name = "TsmZayatEnterPart";
            this.TsmZayatEnterPart.Text = "ورود ضایعات";
            this.TsmZayatEnterPart.Click += new System.EventHandler(this.TsmZayatEnterPart_Click);
            // 
            // TsmExitPart
            // 
            this.TsmExitPart.Name = "TsmExitPart";
            this.TsmExitPart.Text = "خروج کالا";
            this.TsmExitPart.Click += new System.EventHandler(this.TsmExitPart_Click);
            // 
            // TsmAmaniExitPart
            // 
            this.TsmAmaniExitPart.Name = "TsmAmaniExitPart";
            this.TsmAmaniExitPart.Text = "خروج امانی کالا";
            this.TsmAmaniExitPart.Click += new System.EventHandler(this.TsmExitAmaniPart_Click);
            // 
            // TsmZayeatPart
            // 
            this.TsmZayeatPart.Name = "TsmZayeatPart";
            this.TsmZayeatPart.Text = "خروج ضایعات";
            this.TsmZayeatPart.Click += new System.EventHandler(this.TsmZayeatPart_Click);
            // 
            // TsmBargashtFoorosh
            // 
            this.TsmBargashtFoorosh.Name = "TsmBargashtFoorosh";
            this.TsmBargashtFoorosh.Text = "برگشت از فروش";
            this.TsmBargashtFoorosh.Click += new System.EventHandler(this.TsmBargashtFoorosh_Click);
            // 
            // TsmBarghashKharid
            // 
            this.TsmBarghashKharid.Name = "TsmBarghashKharid";
            this.TsmBarghashKharid.Text = "برگشت از خرید";
            this.TsmBarghashKharid.Click += new System.EventHandler(this.TsmBarghashKharid_Click);
            // 
            // TsmAnbarTransfer
            // 
            this.TsmAnbarTransfer.Name = "TsmAnbarTransfer";
            this.TsmAnbarTransfer.Text = "انتقال بین انبارها";
            this.TsmAnbarTransfer.Click += new System.EventHandler(this.TsmAnbarTransfer_Click);
            // 
            // tsmHavaleAnbar
            // 
            this.tsmHavaleAnbar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmExitPart,
            this.TsmAmaniExitPart,
            this.TsmZayeatPart,
            this.TsmBarghashKharid,
            this.TsmAnbarTransfer});
            this.tsmHavaleAnbar.Name = "tsmHavaleAnbar";
            this.tsmHavaleAnbar.Text = "حواله انبار";
            this.tsmHavaleAnbar.Click += new System.EventHandler(this.tsmHavaleAnbar_Click);
            // 
            // tsmResidAnbar
            // 
            this.tsmResidAnbar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmEnterPart,
            this.TsmAmaniEnterPart,
            this.TsmZayatEnterPart,
            this.TsmBargashtFoorosh,
            this.TsmCompleteResid});
            this.tsmResidAnbar.Name = "tsmResidAnbar";
            this.tsmResidAnbar.Text = "رسید انبار";
            this.tsmResidAnbar.Click += new System.EventHandler(this.tsmResidAnbar_Click);
            // 
            // TsmBonAndOff
            // 
            this.TsmBonAndOff.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmOffCard,
            this.TsmBons,
            this.toolStripMenuItem7,
            this.TsmOffCardPish,
            this.TsmBonPish,
            this.تنظیماتToolStripMenuItem});
            this.TsmBonAndOff.Name = "TsmBonAndOff";
            this.TsmBonAndOff.Text = "کارت تخفیف و بن";
            // 
            // TsmOffCard
            // 
            this.TsmOffCard.Name = "TsmOffCard";
            this.TsmOffCard.Text = "کارت تخفیف";
            this.TsmOffCard.Click += new System.EventHandler(this.TsmOffCard_Click);
            // 
            // TsmBons
            // 
            this.TsmBons.Name = "TsmBons";
            this.TsmBons.Text = "بن";
            this.TsmBons.Click += new System.EventHandler(this.TsmBons_Click);
            // 
            // TsmCompleteResid
            // 
            this.TsmCompleteResid.Name = "TsmCompleteResid";
            this.TsmCompleteResid.Text = "تکمیل رسید";
            this.TsmCompleteResid.Click += new System.EventHandler(this.TsmCompleteResid_Click);
            // 
            // تنظیماتToolStripMenuItem
            // 
            this.تنظیماتToolStripMenuItem.Name = "تنظیماتToolStripMenuItem";
            this.تنظیماتToolStripMenuItem.Text = "تنظیمات";
            this.تنظیماتToolStripMenuItem.Click += new System.EventHandler(this.تنظیماتToolStripMenuItem_Click);
            // 
            // TsmOffCardPish
            // 
            this.TsmOffCardPish.Name = "TsmOffCardPish";
            this.TsmOffCardPish.Text = "پیشوند کارت تخفیف";
            this.TsmOffCardPish.Click += new System.EventHandler(this.TsmOffCardPish_Click);
            // 
            // TsmBonPish
            // 
            this.TsmBonPish.Name = "TsmBonPish";
            this.TsmBonPish.Text = "پیشوند بن";
            this.TsmBonPish.Click += new System.EventHandler(this.TsmBonPish_Click);
            // 
            // tsmCommentFac
            // 
            this.tsmCommentFac.Name = "tsmCommentFac";
            this.tsmCommentFac.Text = "توضیحات فاکتور";
            // 
            // tsmshoraka
            // 
            this.tsmshoraka.Name = "tsmshoraka";
            this.tsmshoraka.Text = "شرکا";
            this.tsmshoraka.Click += new System.EventHandler(this.tsmshoraka_Click_1);
            // 
            // تعاریفاولیهمویرگیToolStripMenuItem
            // 
            this.تعاریفاولیهمویرگیToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.تعریفکشورToolStripMenuItem1,
            this.tsmState,
            this.تعریفشهرToolStripMenuItem,
            this.تعریفمنطقهToolStripMenuItem,
            this.تعریفشعبToolStripMenuItem1,
            this.تعریفصنفToolStripMenuItem});
            this.تعاریفاولیهمویرگیToolStripMenuItem.Name = "تعاریفاولیهمویرگیToolStripMenuItem";
            this.تعاریفاولیهمویرگیToolStripMenuItem.Text = "تعاریف اولیه مویرگی";
            // 
            // تعریفکشورToolStripMenuItem1
            // 
            this.تعریفکشورToolStripMenuItem1.Name = "تعریفکشورToolStripMenuItem1";
            this.تعریفکشورToolStripMenuItem1.Text = "تعریف کشور";
            this.تعریفکشورToolStripMenuItem1.Click += new System.EventHandler(this.تعریفکشورToolStripMenuItem1_Click);
            // 
            // تعریفشهرToolStripMenuItem
            // 
            this.تعریفشهرToolStripMenuItem.Name = "تعریفشهرToolStripMenuItem";
            this.تعریفشهرToolStripMenuItem.Text = "تعریف شهر";
            this.تعریفشهرToolStripMenuItem.Click += new System.EventHandler(this.تعریفشهرToolStripMenuItem_Click);
            // 
            // تعریفشعبToolStripMenuItem1
            // 
            this.تعریفشعبToolStripMenuItem1.Name = "تعریفشعبToolStripMenuItem1";
            this.تعریفشعبToolStripMenuItem1.Text = "تعریف شعب";
            this.تعریفشعبToolStripMenuItem1.Click += new System.EventHandler(this.تعریفشعبToolStripMenuItem1_Click);
            // 
            // تعریفمنطقهToolStripMenuItem
            // 
            this.تعریفمنطقهToolStripMenuItem.Name = "تعریفمنطقهToolStripMenuItem";
            this.تعریفمنطقهToolStripMenuItem.Text = "تعریف منطقه";
            this.تعریفمنطقهToolStripMenuItem.Click += new System.EventHandler(this.تعریفمنطقهToolStripMenuItem_Click);
            // 
            // tsmState
            // 
            this.tsmState.Name = "tsmState";
            this.tsmState.Text = "تعریف استان";
            this.tsmState.Click += new System.EventHandler(this.tsmState_Click);
            // 
            // تعریفصنفToolStripMenuItem
            // 
            this.تعریفصنفToolStripMenuItem.Name = "تعریفصنفToolStripMenuItem";
            this.تعریفصنفToolStripMenuItem.Text = "تعریف صنف";
            this.تعریفصنفToolStripMenuItem.Click += new System.EventHandler(this.تعریفصنفToolStripMenuItem_Click);
            // 
            // TsmSellLine
            // 
            this.TsmSellLine.Name = "TsmSellLine";
            this.TsmSellLine.Text = "خط فروش";
            this.TsmSellLine.Click += new System.EventHandler(this.TsmSellLine_Click);
            // 
            // گزارشگیریToolStripMenuItem
            // 
            this.گزارشگیریToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmCEO,
            this.TsmSaparast,
            this.TsmBazaryab,
            this.TsmTotalSellLine});
            this.گزارشگیریToolStripMenuItem.Name = "گزارشگیریToolStripMenuItem";
            this.گزارشگیریToolStripMenuItem.Text = "گزارش گیری";
            // 
            // TsmCEO
            // 
            this.TsmCEO.Name = "TsmCEO";
            this.TsmCEO.Text = "مدیر عامل";
            this.TsmCEO.Click += new System.EventHandler(this.TsmCEO_Click);
            // 
            // TsmSaparast
            // 
            this.TsmSaparast.Name = "TsmSaparast";
            this.TsmSaparast.Text = "سرپرست";
            this.TsmSaparast.Click += new System.EventHandler(this.TsmSaparast_Click);
            // 
            // TsmBazaryab
            // 
            this.TsmBazaryab.Name = "TsmBazaryab";
            this.TsmBazaryab.Text = "بازاریاب";
            this.TsmBazaryab.Click += new System.EventHandler(this.TsmBazaryab_Click);
            // 
            // TsmTotalSellLine
            // 
            this.TsmTotalSellLine.Name = "TsmTotalSellLine";
            this.TsmTotalSellLine.Text = "کل خط فروش";
            this.TsmTotalSellLine.Click += new System.EventHandler(this.TsmTotalSellLine_Click);
            // 
            // tsmKhadamat
            // 
            this.tsmKhadamat.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.تعریفخدماتToolStripMenuItem,
            this.فاکتورفروشخدماتیToolStripMenuItem,
            this.فاکتورخریدخدماتیToolStripMenuItem,
            this.کاردکسخدماتیToolStripMenuItem});
            this.tsmKhadamat.Name = "tsmKhadamat";
            this.tsmKhadamat.Text = "خدمات";
            this.tsmKhadamat.Click += new System.EventHandler(this.tsmKhadamat_Click);
            // 
            // تعریفخدماتToolStripMenuItem
            // 
            this.تعریفخدماتToolStripMenuItem.Name = "تعریفخدماتToolStripMenuItem";
            this.تعریفخدماتToolStripMenuItem.Text = "تعریف خدمات";
            this.تعریفخدماتToolStripMenuItem.Click += new System.EventHandler(this.تعریفخدماتToolStripMenuItem_Click_1);
            // 
            // فاکتورفروشخدماتیToolStripMenuItem
            // 
            this.فاکتورفروشخدماتیToolStripMenuItem.Name = "فاکتورفروشخدماتیToolStripMenuItem";
            this.فاکتورفروشخدماتیToolStripMenuItem.Text = "فاکتور فروش خدماتی";
            this.فاکتورفروشخدماتیToolStripMenuItem.Click += new System.EventHandler(this.فاکتورفروشخدماتیToolStripMenuItem_Click);
            // 
            // فاکتورخریدخدماتیToolStripMenuItem
            // 
            this.فاکتورخریدخدماتیToolStripMenuItem.Name = "فاکتورخریدخدماتیToolStripMenuItem";
            this.فاکتورخریدخدماتیToolStripMenuItem.Text = "فاکتور خرید خدماتی";
            this.فاکتورخریدخدماتیToolStripMenuItem.Click += new System.EventHandler(this.فاکتورخریدخدماتیToolStripMenuItem_Click);
            // 
            // کاردکسخدماتیToolStripMenuItem
            // 
            this.کاردکسخدماتیToolStripMenuItem.Name = "کاردکسخدماتیToolStripMenuItem";
            this.کاردکسخدماتیToolStripMenuItem.Text = "کاردکس خدماتی";
            this.کاردکسخدماتیToolStripMenuItem.Click += new System.EventHandler(this.کاردکسخدماتیToolStripMenuItem_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            // 
            // فرمولمصرفمحصولToolStripMenuItem
            // 
            this.فرمولمصرفمحصولToolStripMenuItem.Name = "فرمولمصرفمحصولToolStripMenuItem";
            this.فرمولمصرفمحصولToolStripMenuItem.Text = "فرمول مصرف محصول";
            this.فرمولمصرفمحصولToolStripMenuItem.Click += new System.EventHandler(this.فرمولمصرفمحصولToolStripMenuItem_Click_1);
            // 
            // نمایشتولیداتToolStripMenuItem
            // 
            this.نمایشتولیداتToolStripMenuItem.Name = "نمایشتولیداتToolStripMenuItem";
            this.نمایشتولیداتToolStripMenuItem.Text = "نمایش تولیدات";
            this.نمایشتولیداتToolStripMenuItem.Click += new System.EventHandler(this.نمایشتولیداتToolStripMenuItem_Click_1);
            // 
            // گزارشفاکتورToolStripMenuItem
            // 
            this.گزارشفاکتورToolStripMenuItem.Name = "گزارشفاکتورToolStripMenuItem";
            this.گزارشفاکتورToolStripMenuItem.Text = "گزارش کامل فاکتور";
            this.گزارشفاکتورToolStripMenuItem.Click += new System.EventHandler(this.گزارشفاکتورToolStripMenuItem_Click);
            // 
            // TsmDailyFactor
            // 
            this.TsmDailyFactor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmDailyKarin,
            this.TsmDailyMahak});
            this.TsmDailyFactor.Name = "TsmDailyFactor";
            this.TsmDailyFactor.Text = "فاکتورهای روزانه ترازو";
            // 
            // TsmDailyKarin
            // 
            this.TsmDailyKarin.Name = "TsmDailyKarin";
            this.TsmDailyKarin.Text = "کارین";
            this.TsmDailyKarin.Click += new System.EventHandler(this.TsmDailyKarin_Click);
            // 
            // TsmRealFactor
            // 
            this.TsmRealFactor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsmKarinReal,
            this.TsmMahakReal});
            this.TsmRealFactor.Name = "TsmRealFactor";
            this.TsmRealFactor.Text = "فاکتورهای لحظه ای ترازو";
            // 
            // TsmKarinReal
            // 
            this.TsmKarinReal.Name = "TsmKarinReal";
            this.TsmKarinReal.Text = "کارین";
            this.TsmKarinReal.Click += new System.EventHandler(this.TsmKarinReal_Click);
            // 
            // سفارشاتفروشToolStripMenuItem
            // 
            this.سفارشاتفروشToolStripMenuItem.Name = "سفارشاتفروشToolStripMenuItem";
            this.سفارشاتفروشToolStripMenuItem.Text = "سفارشات فروش";
            // 
            // سفارشاتخریدToolStripMenuItem
            // 
            this.سفارشاتخریدToolStripMenuItem.Name = "سفارشاتخریدToolStripMenuItem";
            this.سفارشاتخریدToolStripMenuItem.Text = "سفارشات خرید";
            // 
            // TsmKarinPart
            // 
            this.TsmKarinPart.Name = "TsmKarinPart";
            this.TsmKarinPart.Text = "کارین";
            this.TsmKarinPart.Click += new System.EventHandler(this.TsmKarinPart_Click);
            // 
            // TsmMahakReal
            // 
            this.TsmMahakReal.Name = "TsmMahakReal";
            this.TsmMahakReal.Text = "محک";
            this.TsmMahakReal.Click += new System.EventHandler(this.TsmMahakReal_Click);
            // 
            // TsmDailyMahak
            // 
            this.TsmDailyMahak.Name = "TsmDailyMahak";
            this.TsmDailyMahak.Text = "محک";
            this.TsmDailyMahak.Click += new System.EventHandler(this.TsmDailyMahak_Click);
            // 
            // چکضمانتیدریافتیToolStripMenuItem
            // 
            this.چکضمانتیدریافتیToolStripMenuItem.Name = "چکضمانتیدریافتیToolStripMenuItem";
            this.چکضمانتیدریافتیToolStripMenuItem.Text = "چک ضمانتی دریافتی";
            this.چکضمانتیدریافتیToolStripMenuItem.Click += new System.EventHandler(this.چکضمانتیدریافتیToolStripMenuItem_Click);
            // 
            // چکضمانتیپرداختیToolStripMenuItem
            // 
            this.چکضمانتیپرداختیToolStripMenuItem.Name = "چکضمانتیپرداختیToolStripMenuItem";
            this.چکضمانتیپرداختیToolStripMenuItem.Text = "چک ضمانتی پرداختی";
            this.چکضمانتیپرداختیToolStripMenuItem.Click += new System.EventHandler(this.چکضمانتیپرداختیToolStripMenuItem_Click);
            // 
            // چکامانتیدریافتیToolStripMenuItem
            // 
            this.چکامانتیدریافتیToolStripMenuItem.Name = "چکامانتیدریافتیToolStripMenuItem";
            this.چکامانتیدریافتیToolStripMenuItem.Text = "چک امانی دریافتی";
            this.چکامانتیدریافتیToolStripMenuItem.Click += new System.EventHandler(this.چکامانتیدریافتیToolStripMenuItem_Click);
            // 
            // چکامانتیپرداختیToolStripMenuItem
            // 
            this.چکامانتیپرداختیToolStripMenuItem.Name = "چکامانتیپرداختیToolStripMenuItem";
            this.چکامانتیپرداختیToolStripMenuItem.Text = "چک امانی پرداختی";
            this.چکامانتیپرداختیToolStripMenuItem.Click += new System.EventHandler(this.چکامانتیپرداختیToolStripMenuItem_Click);
            // 
            // TsmSystemInfo
            // 
            this.TsmSystemInfo.Name = "TsmSystemInfo";
            this.TsmSystemInfo.Text = "اطلاعات سیستم";
            this.TsmSystemInfo.Click += new System.EventHandler(this.TsmSystemInfo_Click);
            // 
            // هشدارToolStripMenuItem
            // 
            this.هشدارToolStripMenuItem.Name = "هشدارToolStripMenuItem";
            this.هشدارToolStripMenuItem.Text = "هشدار";
            this.هشدارToolStripMenuItem.Click += new System.EventHandler(this.هشدارToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "گروه فرعی طرف حساب";
            // 
            // tsmDaryaftiSms
            // 
            this.tsmDaryaftiSms.Name = "tsmDaryaftiSms";
            this.tsmDaryaftiSms.Text = "پیامک های دریافتی";
            this.tsmDaryaftiSms.Click += new System.EventHandler(this.tsmDaryaftiSms_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Text = "پیشنهادات";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click_3);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Text = "پیام های دریافتی";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click_1);
            // 
            // کلیپToolStripMenuItem
            // 
            this.کلیپToolStripMenuItem.Name = "کلیپToolStripMenuItem";
            this.کلیپToolStripMenuItem.Text = "کلیپ";
            this.کلیپToolStripMenuItem.Click += new System.EventHandler(this.کلیپToolStripMenuItem_Click_1);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Text = "راهنما";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click_2);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            // 
            // فرمولاشانتیونToolStripMenuItem
            // 
            this.فرمولاشانتیونToolStripMenuItem.Name = "فرمولاشانتیونToolStripMenuItem";
            this.فرمولاشانتیونToolStripMenuItem.Text = "فرمول اشانتیون";
            this.فرمولاشانتیونToolStripMenuItem.Click += new System.EventHandler(this.فرمولاشانتیونToolStripMenuItem_Click);
            // 
            // ارسالاطلاعاتبهسرورToolStripMenuItem
            // 
            this.ارسالاطلاعاتبهسرورToolStripMenuItem.Name = "ارسالاطلاعاتبهسرورToolStripMenuItem";
            this.ارسالاطلاعاتبهسرورToolStripMenuItem.Text = "ارسال اطلاعات به سرور";
            this.ارسالاطلاعاتبهسرورToolStripMenuItem.Click += new System.EventHandler(this.ارسالاطلاعاتبهسرورToolStripMenuItem_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Text = "تغییر کالا برای شعبه";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click_1);
            // 
            // تعریففرمولقیمتکالاToolStripMenuItem
            // 
            this.تعریففرمولقیمتکالاToolStripMenuItem.Name = "تعریففرمولقیمتکالاToolStripMenuItem";
            this.تعریففرمولقیمتکالاToolStripMenuItem.Text = "تعریف فرمول قیمت کالا";
            this.تعریففرمولقیمتکالاToolStripMenuItem.Click += new System.EventHandler(this.تعریففرمولقیمتکالاToolStripMenuItem_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            // 
            // تعریفالگویقیمتگذاریمشتریانToolStripMenuItem
            // 
            this.تعریفالگویقیمتگذاریمشتریانToolStripMenuItem.Name = "تعریفالگویقیمتگذاریمشتریانToolStripMenuItem";
            this.تعریفالگویقیمتگذاریمشتریانToolStripMenuItem.Text = "تعریف الگوی قیمت گذاری مشتریان";
            // 
            // اعتبارمشتریانToolStripMenuItem
            // 
            this.اعتبارمشتریانToolStripMenuItem.Name = "اعتبارمشتریانToolStripMenuItem";
            this.اعتبارمشتریانToolStripMenuItem.Text = "اعتبار مشتریان";
            // 
            // کالاهایارسالشدهبهشعبهToolStripMenuItem
            // 
            this.کالاهایارسالشدهبهشعبهToolStripMenuItem.Name = "کالاهایارسالشدهبهشعبهToolStripMenuItem";
            this.کالاهایارسالشدهبهشعبهToolStripMenuItem.Text = "کالاهای ارسال شده به شعبه";
            this.کالاهایارسالشدهبهشعبهToolStripMenuItem.Click += new System.EventHandler(this.کالاهایارسالشدهبهشعبهToolStripMenuItem_Click);
            // 
            // حوالهخروجکالابهشعبهToolStripMenuItem
            // 
            this.حوالهخروجکالابهشعبهToolStripMenuItem.Name = "حوالهخروجکالابهشعبهToolStripMenuItem";
            this.حوالهخروجکالابهشعبهToolStripMenuItem.Text = "حواله خروج کالا به شعبه";
            this.حوالهخروجکالابهشعبهToolStripMenuItem.Click += new System.EventHandler(this.حوالهخروجکالابهشعبهToolStripMenuItem_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            // 
            // رسیدکالابهشعبهToolStripMenuItem
            // 
            this.رسیدکالابهشعبهToolStripMenuItem.Name = "رسیدکالابهشعبهToolStripMenuItem";
            this.رسیدکالابهشعبهToolStripMenuItem.Text = "رسید کالا به شعبه";
            this.رسیدکالابهشعبهToolStripMenuItem.Click += new System.EventHandler(this.رسیدکالابهشعبهToolStripMenuItem_Click);
            // 
            // چاپکالاToolStripMenuItem
            // 
            this.چاپکالاToolStripMenuItem.Name = "چاپکالاToolStripMenuItem";
            this.چاپکالاToolStripMenuItem.Text = "چاپ کالا";
            this.چاپکالاToolStripMenuItem.Click += new System.EventHandler(this.چاپکالاToolStripMenuItem_Click);
            // 
            // سازندهکالاToolStripMenuItem1
            // 
            this.سازندهکالاToolStripMenuItem1.Name = "سازندهکالاToolStripMenuItem1";
            this.سازندهکالاToolStripMenuItem1.Text = "سازنده کالا";
            // 
            // رأسگیریچکهاToolStripMenuItem
            // 
            this.رأسگیریچکهاToolStripMenuItem.Name = "رأسگیریچکهاToolStripMenuItem";
            this.رأسگیریچکهاToolStripMenuItem.Text = "رأس گیری چک ها";
            this.رأسگیریچکهاToolStripMenuItem.Click += new System.EventHandler(this.رأسگیریچکهاToolStripMenuItem_Click);
            // 
            // گردشحسابروزانهکلیهعملیاتهاToolStripMenuItem
            // 
            this.گردشحسابروزانهکلیهعملیاتهاToolStripMenuItem.Name = "گردشحسابروزانهکلیهعملیاتهاToolStripMenuItem";
            this.گردشحسابروزانهکلیهعملیاتهاToolStripMenuItem.Text = "گردش حساب روزانه کلیه عملیات ها";
            this.گردشحسابروزانهکلیهعملیاتهاToolStripMenuItem.Click += new System.EventHandler(this.گردشحسابروزانهکلیهعملیاتهاToolStripMenuItem_Click);
            // 
            // گزارشاقلامسفارشToolStripMenuItem
            // 
            this.گزارشاقلامسفارشToolStripMenuItem.Name = "گزارشاقلامسفارشToolStripMenuItem";
            this.گزارشاقلامسفارشToolStripMenuItem.Text = "گزارش اقلام سفارش";
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Text = "یادداشت";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.گزارشدیرکردبدهکارانToolStripMenuItem,
            this.گزارشرئوسمشتریانToolStripMenuItem,
            this.گزارشعملکردبازاریابانوتحویلدارانToolStripMenuItem});
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Text = "گزارشات";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItem13_Click_1);
            // 
            // گزارشدستهچکهاToolStripMenuItem
            // 
            this.گزارشدستهچکهاToolStripMenuItem.Name = "گزارشدستهچکهاToolStripMenuItem";
            this.گزارشدستهچکهاToolStripMenuItem.Text = "گزارش دسته چک ها";
            this.گزارشدستهچکهاToolStripMenuItem.Click += new System.EventHandler(this.گزارشدستهچکهاToolStripMenuItem_Click);
            // 
            // گزارشدیرکردبدهکارانToolStripMenuItem
            // 
            this.گزارشدیرکردبدهکارانToolStripMenuItem.Name = "گزارشدیرکردبدهکارانToolStripMenuItem";
            this.گزارشدیرکردبدهکارانToolStripMenuItem.Text = "گزارش دیرکرد بدهکاران";
            this.گزارشدیرکردبدهکارانToolStripMenuItem.Click += new System.EventHandler(this.گزارشدیرکردبدهکارانToolStripMenuItem_Click);
            // 
            // گزارشرئوسمشتریانToolStripMenuItem
            // 
            this.گزارشرئوسمشتریانToolStripMenuItem.Name = "گزارشرئوسمشتریانToolStripMenuItem";
            this.گزارشرئوسمشتریانToolStripMenuItem.Text = "گزارش رئوس مشتریان";
            this.گزارشرئوسمشتریانToolStripMenuItem.Click += new System.EventHandler(this.گزارشرئوسمشتریانToolStripMenuItem_Click);
            // 
            // گزارشعملکردبازاریابانوتحویلدارانToolStripMenuItem
            // 
            this.گزارشعملکردبازاریابانوتحویلدارانToolStripMenuItem.Name = "گزارشعملکردبازاریابانوتحویلدارانToolStripMenuItem";
            this.گزارشعملکردبازاریابانوتحویلدارانToolStripMenuItem.Text = "گزارش عملکرد بازاریابان و تحویلداران";
            this.گزارشعملکردبازاریابانوتحویلدارانToolStripMenuItem.Click += new System.EventHandler(this.گزارشعملکردبازاریابانوتحویلدارانToolStripMenuItem_Click);
            // 
            // نمایشسالمالیToolStripMenuItem
            // 
            this.نمایشسالمالیToolStripMenuItem.Name = "نمایشسالمالیToolStripMenuItem";
            this.نمایشسالمالیToolStripMenuItem.Text = "نمایش سال مالی";
            this.نمایشسالمالیToolStripMenuItem.Click += new System.EventHandler(this.نمایشسالمالیToolStripMenuItem_Click);
            // 
            // پلمپسالمالیToolStripMenuItem
            // 
            this.پلمپسالمالیToolStripMenuItem.Name = "پلمپسالمالیToolStripMenuItem";
            this.پلمپسالمالیToolStripMenuItem.Text = "پلمپ سال مالی";
            this.پلمپسالمالیToolStripMenuItem.Click += new System.EventHandler(this.پلمپسالمالیToolStripMenuItem_Click);
            // 
            // لیستجامعکدینگحسابداریToolStripMenuItem
            // 
            this.لیستجامعکدینگحسابداریToolStripMenuItem.Name = "لیستجامعکدینگحسابداریToolStripMenuItem";
            this.لیستجامعکدینگحسابداریToolStripMenuItem.Text = "لیست جامع کدینگ حسابداری";
            this.لیستجامعکدینگحسابداریToolStripMenuItem.Click += new System.EventHandler(this.لیستجامعکدینگحسابداریToolStripMenuItem_Click);
            // 
            // زیرمجموعهتولیدToolStripMenuItem
            // 
            this.زیرمجموعهتولیدToolStripMenuItem.Name = "زیرمجموعهتولیدToolStripMenuItem";
            this.زیرمجموعهتولیدToolStripMenuItem.Text = "زیرمجموعه تولید";
            this.زیرمجموعهتولیدToolStripMenuItem.Click += new System.EventHandler(this.زیرمجموعهتولیدToolStripMenuItem_Click);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Text = "مجوز";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.toolStripMenuItem14_Click);
            // 
            // پارامترثابتسالانهحقوقToolStripMenuItem
            // 
            this.پارامترثابتسالانهحقوقToolStripMenuItem.Name = "پارامترثابتسالانهحقوقToolStripMenuItem";
            this.پارامترثابتسالانهحقوقToolStripMenuItem.Text = "پارامتر ثابت سالانه حقوق";
            this.پارامترثابتسالانهحقوقToolStripMenuItem.Click += new System.EventHandler(this.پارامترثابتسالانهحقوقToolStripMenuItem_Click);
            // 
            // لیستکالایسایتToolStripMenuItem
            // 
            this.لیستکالایسایتToolStripMenuItem.Name = "لیستکالایسایتToolStripMenuItem";
            this.لیستکالایسایتToolStripMenuItem.Text = "لیست کالای سایت";
            // 
            // اتصالبهسایتToolStripMenuItem
            // 
            this.اتصالبهسایتToolStripMenuItem.Name = "اتصالبهسایتToolStripMenuItem";
            this.اتصالبهسایتToolStripMenuItem.Text = "اتصال به سایت";
            // 
            // انتقالکالاازسایتToolStripMenuItem
            // 
            this.انتقالکالاازسایتToolStripMenuItem.Name = "انتقالکالاازسایتToolStripMenuItem";
            this.انتقالکالاازسایتToolStripMenuItem.Text = "انتقال کالا از سایت";
            // 
            // گردشحسابپرسنلToolStripMenuItem
            // 
            this.گردشحسابپرسنلToolStripMenuItem.Name = "گردشحسابپرسنلToolStripMenuItem";
            this.گردشحسابپرسنلToolStripMenuItem.Text = "گردش حساب پرسنل";
            this.گردشحسابپرسنلToolStripMenuItem.Click += new System.EventHandler(this.گردشحسابپرسنلToolStripMenuItem_Click);
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Text = "لیست گارانتی";
            this.toolStripMenuItem15.Click += new System.EventHandler(this.toolStripMenuItem15_Click);
            // 
            // پیشفاکتورToolStripMenuItem
            // 
            this.پیشفاکتورToolStripMenuItem.Name = "پیشفاکتورToolStripMenuItem";
            this.پیشفاکتورToolStripMenuItem.Text = "پیش فاکتور";
            this.پیشفاکتورToolStripMenuItem.Click += new System.EventHandler(this.پیشفاکتورToolStripMenuItem_Click_1);
            // 
            // سفارشاتوبToolStripMenuItem
            // 
            this.سفارشاتوبToolStripMenuItem.Name = "سفارشاتوبToolStripMenuItem";
            this.سفارشاتوبToolStripMenuItem.Text = "سفارشات وب";
            this.سفارشاتوبToolStripMenuItem.Click += new System.EventHandler(this.سفارشاتوبToolStripMenuItem_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblComanyName);
            this.panel3.Controls.Add(this.groupBox1);
            this.panel3.Controls.Add(this.groupBox2);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.btnMInimize);
            this.panel3.Controls.Add(this.PicBoxLogo);
            this.panel3.Controls.Add(this.groupBox3);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.lblBranch);
            this.panel3.Controls.Add(this.picPolomp);
            this.panel3.BackColor = System.Drawing.Color.SteelBlue;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 28);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1024, 100);
            this.panel3.TabIndex = 0;
            // 
            // lblComanyName
            // 
            this.lblComanyName.Font = new System.Drawing.Font("B Nazanin", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lblComanyName.ForeColor = System.Drawing.Color.White;
            this.lblComanyName.Location = new System.Drawing.Point(600, 10);
            this.lblComanyName.Name = "lblComanyName";
            this.lblComanyName.Size = new System.Drawing.Size(318, 40);
            this.lblComanyName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblComanyName.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pictureBox2);
            this.groupBox1.Controls.Add(this.lblDate);
            this.groupBox1.Controls.Add(this.lblDayName);
            this.groupBox1.Controls.Add(this.picBoxDateSetting);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(150, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(175, 94);
            this.groupBox1.Text = "تاریخ";
            this.groupBox1.TabIndex = 1;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(135, 25);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.TabIndex = 0;
            this.pictureBox2.TabStop = false;
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(10, 46);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(120, 24);
            this.lblDate.TabIndex = 1;
            // 
            // lblDayName
            // 
            this.lblDayName.Location = new System.Drawing.Point(10, 20);
            this.lblDayName.Name = "lblDayName";
            this.lblDayName.Size = new System.Drawing.Size(120, 24);
            this.lblDayName.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pictureBox1);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.lblUsername);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.lblCash);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.lblAnbar);
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(330, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(260, 94);
            this.groupBox2.TabIndex = 2;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(215, 25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(36, 36);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(200, 20);
            this.label4.Text = "کاربر جاری";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label4.TabIndex = 1;
            // 
            // lblUsername
            // 
            this.lblUsername.Location = new System.Drawing.Point(10, 32);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(140, 20);
            this.lblUsername.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(150, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 20);
            this.label2.Text = "کاربر :";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label2.TabIndex = 3;
            // 
            // PanelMain
            // 
            this.PanelMain.Controls.Add(this.treeView);
            this.PanelMain.Controls.Add(this.flowLayoutPanel1);
            this.PanelMain.Controls.Add(this.label3);
            this.PanelMain.Controls.Add(this.LblVersion);
            this.PanelMain.Controls.Add(this.pnlDate);
            this.PanelMain.Controls.Add(this.panelWarning);
            this.PanelMain.Controls.Add(this.flPanleFactors);
            this.PanelMain.Controls.Add(this.PnlSms);
            this.PanelMain.Controls.Add(this.groupSms);
            this.PanelMain.Controls.Add(this.panelWarning2);
            this.PanelMain.Controls.Add(this.groupMemo);
            this.PanelMain.Controls.Add(this.groupFacList);
            this.PanelMain.Controls.Add(this.panel1);
            this.PanelMain.BackColor = System.Drawing.Color.AliceBlue;
            this.PanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelMain.Location = new System.Drawing.Point(0, 128);
            this.PanelMain.Name = "PanelMain";
            this.PanelMain.Size = new System.Drawing.Size(1024, 572);
            this.PanelMain.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(600, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(318, 28);
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Text = "نرم افزار فروش، انبار و حسابداری";
            this.label1.TabIndex = 3;
            // 
            // btnMInimize
            // 
            this.btnMInimize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMInimize.Location = new System.Drawing.Point(2, 2);
            this.btnMInimize.Name = "btnMInimize";
            this.btnMInimize.Size = new System.Drawing.Size(24, 24);
            this.btnMInimize.TabStop = false;
            this.btnMInimize.Text = "_";
            this.btnMInimize.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(150, 72);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 20);
            this.label7.Text = "صندوق :";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label7.TabIndex = 4;
            // 
            // lblCash
            // 
            this.lblCash.Location = new System.Drawing.Point(10, 72);
            this.lblCash.Name = "lblCash";
            this.lblCash.Size = new System.Drawing.Size(140, 20);
            this.lblCash.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(150, 52);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 20);
            this.label5.Text = "انبار :";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label5.TabIndex = 6;
            // 
            // lblAnbar
            // 
            this.lblAnbar.Location = new System.Drawing.Point(10, 52);
            this.lblAnbar.Name = "lblAnbar";
            this.lblAnbar.Size = new System.Drawing.Size(140, 20);
            this.lblAnbar.TabIndex = 7;
            // 
            // btbSanad
            // 
            this.btbSanad.Name = "btbSanad";
            this.btbSanad.Size = new System.Drawing.Size(170, 36);
            this.btbSanad.Text = "سند حسابداری";
            this.btbSanad.TabIndex = 0;
            this.btbSanad.Click += new System.EventHandler(this.btbSanad_Click);
            // 
            // btnPart
            // 
            this.btnPart.Name = "btnPart";
            this.btnPart.Size = new System.Drawing.Size(170, 36);
            this.btnPart.Text = "کالا";
            this.btnPart.TabIndex = 1;
            this.btnPart.Click += new System.EventHandler(this.btnPart_Click);
            // 
            // btnMali
            // 
            this.btnMali.Name = "btnMali";
            this.btnMali.Size = new System.Drawing.Size(170, 36);
            this.btnMali.Text = "عملیات مالی";
            this.btnMali.TabIndex = 2;
            this.btnMali.Click += new System.EventHandler(this.btnMali_Click);
            // 
            // btnFacForosh
            // 
            this.btnFacForosh.Name = "btnFacForosh";
            this.btnFacForosh.Size = new System.Drawing.Size(170, 36);
            this.btnFacForosh.Text = "فاکتور فروش";
            this.btnFacForosh.TabIndex = 3;
            this.btnFacForosh.Click += new System.EventHandler(this.btnFacForosh_Click);
            // 
            // btnFacKharid
            // 
            this.btnFacKharid.Name = "btnFacKharid";
            this.btnFacKharid.Size = new System.Drawing.Size(170, 36);
            this.btnFacKharid.Text = "فاکتور خرید";
            this.btnFacKharid.TabIndex = 4;
            this.btnFacKharid.Click += new System.EventHandler(this.btnFacKharid_Click);
            // 
            // btnCustomer
            // 
            this.btnCustomer.Name = "btnCustomer";
            this.btnCustomer.Size = new System.Drawing.Size(170, 36);
            this.btnCustomer.Text = "طرف حساب";
            this.btnCustomer.TabIndex = 5;
            this.btnCustomer.Click += new System.EventHandler(this.btnCustomer_Click);
            // 
            // PicBoxLogo
            // 
            this.PicBoxLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PicBoxLogo.Location = new System.Drawing.Point(924, 8);
            this.PicBoxLogo.Name = "PicBoxLogo";
            this.PicBoxLogo.Size = new System.Drawing.Size(90, 84);
            this.PicBoxLogo.TabIndex = 5;
            this.PicBoxLogo.TabStop = false;
            // 
            // treeView
            // 
            this.treeView.Location = new System.Drawing.Point(640, 120);
            this.treeView.Name = "treeView";
            this.treeView.Size = new System.Drawing.Size(190, 200);
            this.treeView.Visible = false;
            this.treeView.TabIndex = 0;
            this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblSaleMali);
            this.groupBox3.ForeColor = System.Drawing.Color.White;
            this.groupBox3.Location = new System.Drawing.Point(30, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(115, 60);
            this.groupBox3.Text = "سال مالی";
            this.groupBox3.TabIndex = 6;
            // 
            // lblSaleMali
            // 
            this.lblSaleMali.Location = new System.Drawing.Point(6, 24);
            this.lblSaleMali.Name = "lblSaleMali";
            this.lblSaleMali.Size = new System.Drawing.Size(103, 26);
            this.lblSaleMali.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSaleMali.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btbSanad);
            this.flowLayoutPanel1.Controls.Add(this.btnPart);
            this.flowLayoutPanel1.Controls.Add(this.btnMali);
            this.flowLayoutPanel1.Controls.Add(this.btnFacForosh);
            this.flowLayoutPanel1.Controls.Add(this.btnFacKharid);
            this.flowLayoutPanel1.Controls.Add(this.btnCustomer);
            this.flowLayoutPanel1.Controls.Add(this.btnDaryaft);
            this.flowLayoutPanel1.Controls.Add(this.btnPardakht);
            this.flowLayoutPanel1.Controls.Add(this.btnGardeshHesab);
            this.flowLayoutPanel1.Controls.Add(this.btnKardex);
            this.flowLayoutPanel1.Controls.Add(this.btnSmsList);
            this.flowLayoutPanel1.Controls.Add(this.btnBackUp);
            this.flowLayoutPanel1.Controls.Add(this.btnPreFactor);
            this.flowLayoutPanel1.Controls.Add(this.btnFactorShop);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(844, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(180, 572);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label3.Location = new System.Drawing.Point(10, 540);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 24);
            this.label3.Text = "درباره ما";
            this.label3.TabIndex = 2;
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // LblVersion
            // 
            this.LblVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblVersion.Location = new System.Drawing.Point(115, 540);
            this.LblVersion.Name = "LblVersion";
            this.LblVersion.Size = new System.Drawing.Size(150, 24);
            this.LblVersion.Text = "نسخه";
            this.LblVersion.TabIndex = 3;
            // 
            // btnDaryaft
            // 
            this.btnDaryaft.Name = "btnDaryaft";
            this.btnDaryaft.Size = new System.Drawing.Size(170, 36);
            this.btnDaryaft.Text = "دریافت";
            this.btnDaryaft.TabIndex = 6;
            this.btnDaryaft.Click += new System.EventHandler(this.btnDaryaft_Click);
            // 
            // btnPardakht
            // 
            this.btnPardakht.Name = "btnPardakht";
            this.btnPardakht.Size = new System.Drawing.Size(170, 36);
            this.btnPardakht.Text = "پرداخت";
            this.btnPardakht.TabIndex = 7;
            this.btnPardakht.Click += new System.EventHandler(this.btnDaramad_Click);
            // 
            // btnGardeshHesab
            // 
            this.btnGardeshHesab.Name = "btnGardeshHesab";
            this.btnGardeshHesab.Size = new System.Drawing.Size(170, 36);
            this.btnGardeshHesab.Text = "گردش حساب";
            this.btnGardeshHesab.TabIndex = 8;
            this.btnGardeshHesab.Click += new System.EventHandler(this.btnGardeshHesab_Click);
            // 
            // btnKardex
            // 
            this.btnKardex.Name = "btnKardex";
            this.btnKardex.Size = new System.Drawing.Size(170, 36);
            this.btnKardex.Text = "کاردکس کالا";
            this.btnKardex.TabIndex = 9;
            this.btnKardex.Click += new System.EventHandler(this.btnKardex_Click);
            // 
            // btnSmsList
            // 
            this.btnSmsList.Name = "btnSmsList";
            this.btnSmsList.Size = new System.Drawing.Size(170, 36);
            this.btnSmsList.Text = "پیامک ها";
            this.btnSmsList.TabIndex = 10;
            this.btnSmsList.Click += new System.EventHandler(this.btnSmsList_Click);
            // 
            // btnBackUp
            // 
            this.btnBackUp.Name = "btnBackUp";
            this.btnBackUp.Size = new System.Drawing.Size(170, 36);
            this.btnBackUp.Text = "پشتیبان گیری";
            this.btnBackUp.TabIndex = 11;
            this.btnBackUp.Click += new System.EventHandler(this.btnBackUp_Click);
            // 
            // picBoxDateSetting
            // 
            this.picBoxDateSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBoxDateSetting.Location = new System.Drawing.Point(135, 60);
            this.picBoxDateSetting.Name = "picBoxDateSetting";
            this.picBoxDateSetting.Size = new System.Drawing.Size(28, 28);
            this.picBoxDateSetting.TabIndex = 3;
            this.picBoxDateSetting.TabStop = false;
            this.picBoxDateSetting.Click += new System.EventHandler(this.picBoxDateSetting_Click);
            // 
            // txtFromDate
            // 
            this.txtFromDate.Mask = "0000/00/00";
            this.txtFromDate.Location = new System.Drawing.Point(130, 10);
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.Size = new System.Drawing.Size(115, 31);
            this.txtFromDate.TabIndex = 0;
            // 
            // pnlDate
            // 
            this.pnlDate.Controls.Add(this.txtFromDate);
            this.pnlDate.Controls.Add(this.label6);
            this.pnlDate.Controls.Add(this.btnSetNow);
            this.pnlDate.Controls.Add(this.timePicker);
            this.pnlDate.Controls.Add(this.label9);
            this.pnlDate.Controls.Add(this.theClock0);
            this.pnlDate.BackColor = System.Drawing.Color.LightSteelBlue;
            this.pnlDate.Location = new System.Drawing.Point(500, 10);
            this.pnlDate.Name = "pnlDate";
            this.pnlDate.Size = new System.Drawing.Size(330, 110);
            this.pnlDate.Visible = false;
            this.pnlDate.TabIndex = 4;
            this.pnlDate.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDate_Paint);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(250, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 26);
            this.label6.Text = "تاریخ :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label6.TabIndex = 1;
            // 
            // btnSetNow
            // 
            this.btnSetNow.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSetNow.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSetNow.Location = new System.Drawing.Point(95, 10);
            this.btnSetNow.Name = "btnSetNow";
            this.btnSetNow.Size = new System.Drawing.Size(30, 30);
            this.btnSetNow.TabIndex = 2;
            this.btnSetNow.TabStop = false;
            this.btnSetNow.Click += new System.EventHandler(this.btnSetNow_Click);
            // 
            // btnPreFactor
            // 
            this.btnPreFactor.Name = "btnPreFactor";
            this.btnPreFactor.Size = new System.Drawing.Size(170, 36);
            this.btnPreFactor.Text = "پیش فاکتور";
            this.btnPreFactor.TabIndex = 12;
            this.btnPreFactor.Click += new System.EventHandler(this.btnPreFactor_Click);
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(95, 66);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 24);
            this.label8.Text = "شعبه :";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label8.TabIndex = 7;
            // 
            // lblBranch
            // 
            this.lblBranch.ForeColor = System.Drawing.Color.White;
            this.lblBranch.Location = new System.Drawing.Point(30, 66);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(65, 24);
            this.lblBranch.TabIndex = 8;
            // 
            // btnFactorShop
            // 
            this.btnFactorShop.Name = "btnFactorShop";
            this.btnFactorShop.Size = new System.Drawing.Size(170, 36);
            this.btnFactorShop.Text = "فاکتور فروشگاهی";
            this.btnFactorShop.TabIndex = 13;
            this.btnFactorShop.Click += new System.EventHandler(this.btnFactorShop_Click);
            // 
            // timePicker
            // 
            this.timePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.timePicker.Location = new System.Drawing.Point(130, 45);
            this.timePicker.ShowUpDown = true;
            this.timePicker.Name = "timePicker";
            this.timePicker.Size = new System.Drawing.Size(115, 31);
            this.timePicker.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(250, 45);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 26);
            this.label9.Text = "ساعت :";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label9.TabIndex = 4;
            // 
            // theClock0
            // 
            this.theClock0.Location = new System.Drawing.Point(10, 10);
            this.theClock0.Name = "theClock0";
            this.theClock0.Size = new System.Drawing.Size(80, 80);
            this.theClock0.TabIndex = 5;
            // 
            // panelWarning
            // 
            this.panelWarning.AutoScroll = true;
            this.panelWarning.Location = new System.Drawing.Point(20, 10);
            this.panelWarning.Name = "panelWarning";
            this.panelWarning.Size = new System.Drawing.Size(810, 100);
            this.panelWarning.Visible = false;
            this.panelWarning.TabIndex = 5;
            this.panelWarning.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.panelWarning_ControlAdded);
            this.panelWarning.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.panelWarning_ControlRemoved);
            // 
            // flPanleFactors
            // 
            this.flPanleFactors.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.flPanleFactors.Location = new System.Drawing.Point(20, 490);
            this.flPanleFactors.Name = "flPanleFactors";
            this.flPanleFactors.Size = new System.Drawing.Size(810, 45);
            this.flPanleFactors.Visible = false;
            this.flPanleFactors.TabIndex = 6;
            this.flPanleFactors.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.flPanleFactors_ControlAdded);
            this.flPanleFactors.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.flPanleFactors_ControlRemoved);
            // 
            // PnlSms
            // 
            this.PnlSms.Controls.Add(this.lblSendTo);
            this.PnlSms.Controls.Add(this.picBoxLoading);
            this.PnlSms.Controls.Add(this.btnSendAgain);
            this.PnlSms.Controls.Add(this.lblNotSuccessSent);
            this.PnlSms.Controls.Add(this.lblSuccessSent);
            this.PnlSms.Controls.Add(this.lblSentCount);
            this.PnlSms.Controls.Add(this.lblWaitingCount);
            this.PnlSms.Controls.Add(this.label10);
            this.PnlSms.Controls.Add(this.label11);
            this.PnlSms.Controls.Add(this.label12);
            this.PnlSms.Controls.Add(this.label13);
            this.PnlSms.Controls.Add(this.label14);
            this.PnlSms.Controls.Add(this.pictureBox4);
            this.PnlSms.BackColor = System.Drawing.Color.LightSteelBlue;
            this.PnlSms.Location = new System.Drawing.Point(150, 235);
            this.PnlSms.Name = "PnlSms";
            this.PnlSms.Size = new System.Drawing.Size(300, 190);
            this.PnlSms.Visible = false;
            this.PnlSms.TabIndex = 7;
            // 
            // lblSendTo
            // 
            this.lblSendTo.Location = new System.Drawing.Point(40, 10);
            this.lblSendTo.Name = "lblSendTo";
            this.lblSendTo.Size = new System.Drawing.Size(125, 26);
            this.lblSendTo.Text = "";
            this.lblSendTo.TabIndex = 0;
            // 
            // picBoxLoading
            // 
            this.picBoxLoading.Location = new System.Drawing.Point(10, 150);
            this.picBoxLoading.Name = "picBoxLoading";
            this.picBoxLoading.Size = new System.Drawing.Size(30, 30);
            this.picBoxLoading.Visible = false;
            this.picBoxLoading.TabIndex = 1;
            this.picBoxLoading.TabStop = false;
            // 
            // btnSendAgain
            // 
            this.btnSendAgain.Location = new System.Drawing.Point(150, 150);
            this.btnSendAgain.Name = "btnSendAgain";
            this.btnSendAgain.Size = new System.Drawing.Size(110, 32);
            this.btnSendAgain.Text = "ارسال مجدد";
            this.btnSendAgain.Visible = false;
            this.btnSendAgain.TabIndex = 2;
            this.btnSendAgain.Click += new System.EventHandler(this.btnSendAgain_Click);
            // 
            // PicBoxSms
            // 
            this.PicBoxSms.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PicBoxSms.Location = new System.Drawing.Point(170, 25);
            this.PicBoxSms.Name = "PicBoxSms";
            this.PicBoxSms.Size = new System.Drawing.Size(40, 40);
            this.PicBoxSms.TabIndex = 0;
            this.PicBoxSms.TabStop = false;
            this.PicBoxSms.Click += new System.EventHandler(this.PicBoxSms_Click);
            // 
            // lblNotSuccessSent
            // 
            this.lblNotSuccessSent.Location = new System.Drawing.Point(40, 122);
            this.lblNotSuccessSent.Name = "lblNotSuccessSent";
            this.lblNotSuccessSent.Size = new System.Drawing.Size(125, 26);
            this.lblNotSuccessSent.Text = "0";
            this.lblNotSuccessSent.TabIndex = 3;
            // 
            // lblSuccessSent
            // 
            this.lblSuccessSent.Location = new System.Drawing.Point(40, 94);
            this.lblSuccessSent.Name = "lblSuccessSent";
            this.lblSuccessSent.Size = new System.Drawing.Size(125, 26);
            this.lblSuccessSent.Text = "0";
            this.lblSuccessSent.TabIndex = 4;
            // 
            // lblSentCount
            // 
            this.lblSentCount.Location = new System.Drawing.Point(40, 66);
            this.lblSentCount.Name = "lblSentCount";
            this.lblSentCount.Size = new System.Drawing.Size(125, 26);
            this.lblSentCount.Text = "0";
            this.lblSentCount.TabIndex = 5;
            // 
            // lblWaitingCount
            // 
            this.lblWaitingCount.Location = new System.Drawing.Point(40, 38);
            this.lblWaitingCount.Name = "lblWaitingCount";
            this.lblWaitingCount.Size = new System.Drawing.Size(125, 26);
            this.lblWaitingCount.Text = "0";
            this.lblWaitingCount.TabIndex = 6;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(170, 10);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(120, 26);
            this.label10.Text = "در حال ارسال به :";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label10.TabIndex = 7;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(170, 38);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(120, 26);
            this.label11.Text = "در انتظار ارسال :";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label11.TabIndex = 8;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(170, 66);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(120, 26);
            this.label12.Text = "ارسال شده :";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label12.TabIndex = 9;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(170, 94);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(120, 26);
            this.label13.Text = "ارسال موفق :";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label13.TabIndex = 10;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(170, 122);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(120, 26);
            this.label14.Text = "ارسال ناموفق :";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label14.TabIndex = 11;
            // 
            // groupSms
            // 
            this.groupSms.Controls.Add(this.PicBoxSms);
            this.groupSms.Controls.Add(this.PicBoxSmsSetting);
            this.groupSms.Controls.Add(this.label15);
            this.groupSms.Controls.Add(this.LblCredit);
            this.groupSms.Controls.Add(this.label16);
            this.groupSms.Controls.Add(this.pictureBox5);
            this.groupSms.Controls.Add(this.pictureBox6);
            this.groupSms.Location = new System.Drawing.Point(150, 120);
            this.groupSms.Name = "groupSms";
            this.groupSms.Size = new System.Drawing.Size(220, 110);
            this.groupSms.Text = "پیامک";
            this.groupSms.Visible = false;
            this.groupSms.TabIndex = 8;
            // 
            // PicBoxSmsSetting
            // 
            this.PicBoxSmsSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PicBoxSmsSetting.Location = new System.Drawing.Point(130, 30);
            this.PicBoxSmsSetting.Name = "PicBoxSmsSetting";
            this.PicBoxSmsSetting.Size = new System.Drawing.Size(30, 30);
            this.PicBoxSmsSetting.TabIndex = 1;
            this.PicBoxSmsSetting.TabStop = false;
            this.PicBoxSmsSetting.Click += new System.EventHandler(this.PicBoxSmsSetting_Click);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(10, 30);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(115, 26);
            this.label15.Text = "ارسال خودکار پیامک";
            this.label15.TabIndex = 2;
            this.label15.Click += new System.EventHandler(this.label15_Click);
            // 
            // pictureBox4
            // 
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox4.Location = new System.Drawing.Point(5, 5);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(24, 24);
            this.pictureBox4.TabIndex = 12;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox4_Click);
            // 
            // LblCredit
            // 
            this.LblCredit.Location = new System.Drawing.Point(10, 70);
            this.LblCredit.Name = "LblCredit";
            this.LblCredit.Size = new System.Drawing.Size(115, 26);
            this.LblCredit.TabIndex = 3;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(130, 70);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(80, 26);
            this.label16.Text = "اعتبار :";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label16.TabIndex = 4;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new System.Drawing.Point(10, 5);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(20, 20);
            this.pictureBox5.TabIndex = 5;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Click += new System.EventHandler(this.pictureBox5_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.Location = new System.Drawing.Point(35, 5);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(20, 20);
            this.pictureBox6.TabIndex = 6;
            this.pictureBox6.TabStop = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Text = "";
            this.label18.Name = "label18";
            this.label18.TabIndex = 0;
            this.label18.Click += new System.EventHandler(this.label18_Click);
            // 
            // linkMemo
            // 
            this.linkMemo.AutoSize = true;
            this.linkMemo.Text = "یادداشت های امروز";
            this.linkMemo.Name = "linkMemo";
            this.linkMemo.TabIndex = 1;
            this.linkMemo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkMemo_LinkClicked);
            // 
            // panelWarning2
            // 
            this.panelWarning2.Controls.Add(this.LblAlarm);
            this.panelWarning2.BackColor = System.Drawing.Color.LightYellow;
            this.panelWarning2.Location = new System.Drawing.Point(20, 330);
            this.panelWarning2.Name = "panelWarning2";
            this.panelWarning2.Size = new System.Drawing.Size(400, 120);
            this.panelWarning2.Visible = false;
            this.panelWarning2.TabIndex = 9;
            // 
            // LblAlarm
            // 
            this.LblAlarm.ForeColor = System.Drawing.Color.Red;
            this.LblAlarm.Location = new System.Drawing.Point(3, 3);
            this.LblAlarm.Name = "LblAlarm";
            this.LblAlarm.Size = new System.Drawing.Size(390, 110);
            this.LblAlarm.Visible = false;
            this.LblAlarm.TabIndex = 0;
            // 
            // groupMemo
            // 
            this.groupMemo.Controls.Add(this.flowLayoutPanel2);
            this.groupMemo.Location = new System.Drawing.Point(460, 330);
            this.groupMemo.Name = "groupMemo";
            this.groupMemo.Size = new System.Drawing.Size(180, 80);
            this.groupMemo.Text = "یادداشت";
            this.groupMemo.Visible = false;
            this.groupMemo.TabIndex = 10;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.label18);
            this.flowLayoutPanel2.Controls.Add(this.linkMemo);
            this.flowLayoutPanel2.Controls.Add(this.pictureBox7);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 27);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(174, 50);
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // groupFacList
            // 
            this.groupFacList.Controls.Add(this.linkFacList);
            this.groupFacList.Controls.Add(this.pictureBox8);
            this.groupFacList.Location = new System.Drawing.Point(650, 330);
            this.groupFacList.Name = "groupFacList";
            this.groupFacList.Size = new System.Drawing.Size(180, 80);
            this.groupFacList.Text = "فاکتورهای تسویه نشده";
            this.groupFacList.Visible = false;
            this.groupFacList.TabIndex = 11;
            // 
            // linkFacList
            // 
            this.linkFacList.AutoSize = true;
            this.linkFacList.Location = new System.Drawing.Point(10, 35);
            this.linkFacList.Text = "نمایش لیست";
            this.linkFacList.Name = "linkFacList";
            this.linkFacList.TabIndex = 0;
            this.linkFacList.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkFacList_LinkClicked);
            // 
            // pictureBox7
            // 
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(30, 30);
            this.pictureBox7.TabIndex = 2;
            this.pictureBox7.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.Location = new System.Drawing.Point(140, 30);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(30, 30);
            this.pictureBox8.TabIndex = 1;
            this.pictureBox8.TabStop = false;
            // 
            // picPolomp
            // 
            this.picPolomp.Location = new System.Drawing.Point(2, 30);
            this.picPolomp.Name = "picPolomp";
            this.picPolomp.Size = new System.Drawing.Size(24, 24);
            this.picPolomp.Visible = false;
            this.picPolomp.TabIndex = 9;
            this.picPolomp.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.theClock);
            this.panel1.Location = new System.Drawing.Point(20, 120);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(120, 140);
            this.panel1.TabIndex = 12;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Location = new System.Drawing.Point(10, 112);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(100, 24);
            this.pictureBox3.TabIndex = 0;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // theClock
            // 
            this.theClock.Location = new System.Drawing.Point(10, 10);
            this.theClock.Name = "theClock";
            this.theClock.Size = new System.Drawing.Size(100, 100);
            this.theClock.TabIndex = 1;
            this.theClock.TimeChanged += new System.EventHandler(this.theClock_TimeChanged);
            // 
            // picToolTip1
            // 
            this.picToolTip1.AutoSize = false;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.PanelMain);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.menu);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MainMenuStrip = this.menu;
            this.Name = "FrmMain";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "صفحه اصلی";
            this.Activated += new System.EventHandler(this.FrmMain_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.Shown += new System.EventHandler(this.FrmMain_Shown);
            this.menu.ResumeLayout(false);
            this.menu.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.PanelMain.ResumeLayout(false);
            this.PanelMain.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.pnlDate.ResumeLayout(false);
            this.pnlDate.PerformLayout();
            this.PnlSms.ResumeLayout(false);
            this.PnlSms.PerformLayout();
            this.groupSms.ResumeLayout(false);
            this.groupSms.PerformLayout();
            this.panelWarning2.ResumeLayout(false);
            this.panelWarning2.PerformLayout();
            this.groupMemo.ResumeLayout(false);
            this.groupMemo.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.groupFacList.ResumeLayout(false);
            this.groupFacList.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxDateSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSetNow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxLoading)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxSms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxSmsSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPolomp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
