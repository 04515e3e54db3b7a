namespace View.Global
{
    partial class FrmSetting
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel9 = new System.Windows.Forms.Panel();
            this.label43 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.LblUser = new System.Windows.Forms.Label();
            this.CmbUser = new System.Windows.Forms.ComboBox();
            this.TbSellFac = new System.Windows.Forms.TabControl();
            this.tabGlobal = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtMalekName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtMalekTel = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtMalekMobile = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtMalekAddress = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtPostalCode = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtEconomicalNumber = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtNationalNumber = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtLegalAddress = new System.Windows.Forms.TextBox();
            this.chShowInfoMalekFactor = new System.Windows.Forms.CheckBox();
            this.BtnLocation = new System.Windows.Forms.MyButton();
            this.label1 = new System.Windows.Forms.Label();
            this.PicBoxLogo = new System.Windows.Forms.PictureBox();
            this.btnBrowseLogo = new System.Windows.Forms.MyButton();
            this.btnDeleteImage = new System.Windows.Forms.MyButton();
            this.chGetBackup = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBackUpPath = new System.Windows.Forms.TextBox();
            this.btnBrowseBackUpPath = new System.Windows.Forms.MyButton();
            this.btnBackupAndRestore = new System.Windows.Forms.MyButton();
            this.chBackupFlash = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtBackUpPathّFalsh = new System.Windows.Forms.TextBox();
            this.btnBrowseBackUpPathFlash = new System.Windows.Forms.MyButton();
            this.chTimeBackup = new System.Windows.Forms.CheckBox();
            this.txtTimeBackup = new System.Windows.Forms.TextBox();
            this.chCheckAutoLock = new System.Windows.Forms.CheckBox();
            this.txtAutoLockMinutes = new System.Windows.Forms.TextBox();
            this.chIsNet = new System.Windows.Forms.CheckBox();
            this.chIsSql2014 = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbDEfaultAnbarCode = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cmbBranch = new System.Windows.Forms.ComboBox();
            this.chBranch = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.BankAccCodeDefault = new System.Windows.Forms.ComboBox();
            this.tabSms = new System.Windows.Forms.TabPage();
            this.rbUseGsmForSms = new System.Windows.Forms.RadioButton();
            this.rbUseWebServiceForSms = new System.Windows.Forms.RadioButton();
            this.groupSms = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cmbSmsWebService = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSmsWebServiceUser = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtSmsWebServicePassword = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtSmsWebServiceNumber = new System.Windows.Forms.TextBox();
            this.chSendSms = new System.Windows.Forms.CheckBox();
            this.txtSendSmsMinuts = new System.Windows.Forms.TextBox();
            this.chSendSmsInFactor = new System.Windows.Forms.CheckBox();
            this.tabEmkanat = new System.Windows.Forms.TabPage();
            this.chDoubleClickOpenKeyBoard = new System.Windows.Forms.CheckBox();
            this.chShowHelp = new System.Windows.Forms.CheckBox();
            this.chSearchWithStart = new System.Windows.Forms.CheckBox();
            this.chIsPosConnected = new System.Windows.Forms.CheckBox();
            this.chShowDesign = new System.Windows.Forms.CheckBox();
            this.ChIsUseMultiPrint = new System.Windows.Forms.CheckBox();
            this.CbIsSelectPrinter = new System.Windows.Forms.CheckBox();
            this.chCustomizeGridColumns = new System.Windows.Forms.CheckBox();
            this.chEnglishSearch = new System.Windows.Forms.CheckBox();
            this.ChName_Barcode = new System.Windows.Forms.CheckBox();
            this.chAndroid = new System.Windows.Forms.CheckBox();
            this.ChAlarmNewFactorAndroid = new System.Windows.Forms.CheckBox();
            this.ChAlarmNewPreFactorAndroid = new System.Windows.Forms.CheckBox();
            this.chAlarm = new System.Windows.Forms.CheckBox();
            this.chMenuGold = new System.Windows.Forms.CheckBox();
            this.chPolomp_salemai = new System.Windows.Forms.CheckBox();
            this.chConfirmCustomerWeb = new System.Windows.Forms.CheckBox();
            this.chPersonnelCodeService = new System.Windows.Forms.CheckBox();
            this.tabSayer = new System.Windows.Forms.TabPage();
            this.chMandeh = new System.Windows.Forms.CheckBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.rbPrintOnA4MaliMoeen = new System.Windows.Forms.RadioButton();
            this.rbPrintOnA5MaliMoeen = new System.Windows.Forms.RadioButton();
            this.chPrintPreviewMali = new System.Windows.Forms.CheckBox();
            this.chPrintMaliAfterInser = new System.Windows.Forms.CheckBox();
            this.chCloseAfterInsertMali = new System.Windows.Forms.CheckBox();
            this.chCloseAfterInsertSanad = new System.Windows.Forms.CheckBox();
            this.chCloseAfterInsertPart = new System.Windows.Forms.CheckBox();
            this.chShowCurrentPricePart = new System.Windows.Forms.CheckBox();
            this.chShowLastPricePart = new System.Windows.Forms.CheckBox();
            this.chShowRialiStock = new System.Windows.Forms.CheckBox();
            this.chShowPartPicShowPart = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtPartPicSizeWidth = new System.Windows.Forms.TextBox();
            this.txtPartPicSizeHeight = new System.Windows.Forms.TextBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.rbtnAvgKharidAnbar = new System.Windows.Forms.RadioButton();
            this.rbtnLastKharidAnbar = new System.Windows.Forms.RadioButton();
            this.rbtnLIFOAnbar = new System.Windows.Forms.RadioButton();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.rbtnSarfaslCodeF8 = new System.Windows.Forms.RadioButton();
            this.rbtnCCodeF8 = new System.Windows.Forms.RadioButton();
            this.rbtnCommentF8 = new System.Windows.Forms.RadioButton();
            this.chShowAllSarfaslInF8 = new System.Windows.Forms.CheckBox();
            this.chShowMotafareghInF8 = new System.Windows.Forms.CheckBox();
            this.chShowRizF8 = new System.Windows.Forms.CheckBox();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.chChequeWarningOnStartup = new System.Windows.Forms.CheckBox();
            this.txtChequeWarningOnStartupDays = new System.Windows.Forms.TextBox();
            this.chChequeBarWarningOnStartup = new System.Windows.Forms.CheckBox();
            this.txtChequeBarWarningOnStartupDays = new System.Windows.Forms.TextBox();
            this.chWarningPartCountScope = new System.Windows.Forms.CheckBox();
            this.txtPartCountHours = new System.Windows.Forms.TextBox();
            this.chCountTimerWebReader = new System.Windows.Forms.CheckBox();
            this.txtCountTimerWeb = new System.Windows.Forms.TextBox();
            this.chHoshtarChequeBargastiInMali = new System.Windows.Forms.CheckBox();
            this.chComputeNameInPart = new System.Windows.Forms.CheckBox();
            this.chUseDarsadBazaryabPart = new System.Windows.Forms.CheckBox();
            this.chShowRas = new System.Windows.Forms.CheckBox();
            this.tabFactor = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rbPrintOnA4Factor = new System.Windows.Forms.RadioButton();
            this.rbPrintOnA5Factor = new System.Windows.Forms.RadioButton();
            this.rbPrintOn8CmFactor = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtPrintCountFactor = new System.Windows.Forms.TextBox();
            this.chPrintPreviewFactor = new System.Windows.Forms.CheckBox();
            this.chPrintFactorAfterForosh = new System.Windows.Forms.CheckBox();
            this.chPrintFactorAfterKharid = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPrintTextFactor = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtBeginFacNumber = new System.Windows.Forms.TextBox();
            this.groupBox30 = new System.Windows.Forms.GroupBox();
            this.rbPrintPartA4 = new System.Windows.Forms.RadioButton();
            this.rbPrintPartA5 = new System.Windows.Forms.RadioButton();
            this.groupBox31 = new System.Windows.Forms.GroupBox();
            this.rbRialInPrint = new System.Windows.Forms.RadioButton();
            this.rbTomanInPrint = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chShowAnbarkolFactor = new System.Windows.Forms.CheckBox();
            this.chSelectDefaulCustomerFactor = new System.Windows.Forms.CheckBox();
            this.chShowAnbarNameFactor = new System.Windows.Forms.CheckBox();
            this.chShowSelectPUnitFactor = new System.Windows.Forms.CheckBox();
            this.chShowZayeatTablePrintFactor = new System.Windows.Forms.CheckBox();
            this.chShowDescriptionFactor = new System.Windows.Forms.CheckBox();
            this.chShowHavaleAnbarFactor = new System.Windows.Forms.CheckBox();
            this.chShowZaribFactor = new System.Windows.Forms.CheckBox();
            this.chGarantyFactor = new System.Windows.Forms.CheckBox();
            this.chShowGPartFactor = new System.Windows.Forms.CheckBox();
            this.chShowGSPartFactor = new System.Windows.Forms.CheckBox();
            this.chShowPMakerFactor = new System.Windows.Forms.CheckBox();
            this.chShowPriceDifferenceFactor = new System.Windows.Forms.CheckBox();
            this.chShowQucikInfoFactor = new System.Windows.Forms.CheckBox();
            this.chDateInPrintFactor = new System.Windows.Forms.CheckBox();
            this.chCustomerInPrintFactor = new System.Windows.Forms.CheckBox();
            this.chHorofFactor = new System.Windows.Forms.CheckBox();
            this.chSettingPrint = new System.Windows.Forms.CheckBox();
            this.chShowHistoryPrint = new System.Windows.Forms.CheckBox();
            this.chMarkedFactor = new System.Windows.Forms.CheckBox();
            this.chShowSumFactors = new System.Windows.Forms.CheckBox();
            this.chPrintPrefactorToFactor = new System.Windows.Forms.CheckBox();
            this.chPrintOtomaticPrefactor = new System.Windows.Forms.CheckBox();
            this.chTimerPreFactor = new System.Windows.Forms.CheckBox();
            this.txtCountTimerPreFactor = new System.Windows.Forms.TextBox();
            this.TabSetttingFactor = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbUseBuyPriceFactor = new System.Windows.Forms.RadioButton();
            this.rbUseLastBuyPriceFactor = new System.Windows.Forms.RadioButton();
            this.rbUseLastBuyPriceFactorCustomer = new System.Windows.Forms.RadioButton();
            this.rbtnAvgBuyPriceFactor = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbUseSellPriceFactor = new System.Windows.Forms.RadioButton();
            this.rbUseLastSellPriceFactor = new System.Windows.Forms.RadioButton();
            this.rbUseLastSellPriceFactorCustomer = new System.Windows.Forms.RadioButton();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.rbDuplicatRowsFactorA = new System.Windows.Forms.RadioButton();
            this.rbDuplicatRowsFactorD = new System.Windows.Forms.RadioButton();
            this.rbDuplicatRowsFactorN = new System.Windows.Forms.RadioButton();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.rbUsePunit = new System.Windows.Forms.RadioButton();
            this.rbUsePunit1 = new System.Windows.Forms.RadioButton();
            this.rbUsePunit2 = new System.Windows.Forms.RadioButton();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.rbTasvieFactorNotSelected = new System.Windows.Forms.RadioButton();
            this.rbTasvieFactorNaghd = new System.Windows.Forms.RadioButton();
            this.rbTasvieFactorNesie = new System.Windows.Forms.RadioButton();
            this.rbTasvieFactorKartkhan = new System.Windows.Forms.RadioButton();
            this.rbTasvieFactorPishrafte = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chMaliatFactor = new System.Windows.Forms.CheckBox();
            this.chAvarezFactor = new System.Windows.Forms.CheckBox();
            this.chDarsadTakhfifFactor = new System.Windows.Forms.CheckBox();
            this.chSabetTakhfif = new System.Windows.Forms.CheckBox();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.chIsEshantion = new System.Windows.Forms.CheckBox();
            this.chSmartEshantion = new System.Windows.Forms.CheckBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtFromDate = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtToDate = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.chBarCodeFactor = new System.Windows.Forms.CheckBox();
            this.chPCodeFactor = new System.Windows.Forms.CheckBox();
            this.chDefaultPriceCode = new System.Windows.Forms.CheckBox();
            this.chSwapRowsFactor = new System.Windows.Forms.CheckBox();
            this.chRegisterVisitorFactor = new System.Windows.Forms.CheckBox();
            this.chRegisterTahvildarFactor = new System.Windows.Forms.CheckBox();
            this.chRegisterRanandeFactor = new System.Windows.Forms.CheckBox();
            this.chCloseAfterInsertFactor = new System.Windows.Forms.CheckBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.chGetPriceMoreInFactor = new System.Windows.Forms.CheckBox();
            this.chMorePriceInFactor = new System.Windows.Forms.CheckBox();
            this.chDontShowZeroExist = new System.Windows.Forms.CheckBox();
            this.chDontShowNegativeExist = new System.Windows.Forms.CheckBox();
            this.chRestoreFactor = new System.Windows.Forms.CheckBox();
            this.tabProduce = new System.Windows.Forms.TabPage();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.chProduce = new System.Windows.Forms.CheckBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.CbChangeQTYOnProduce = new System.Windows.Forms.CheckBox();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.chIsMaliatKol = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtMaliatKol = new System.Windows.Forms.TextBox();
            this.chIsAvarezKol = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtAvarezKol = new System.Windows.Forms.TextBox();
            this.chBarCodeVazni = new System.Windows.Forms.CheckBox();
            this.BtnPriFix = new System.Windows.Forms.MyButton();
            this.BarCodeVazniVS = new System.Windows.Forms.CheckBox();
            this.chShowBuyPriceInSelectPart = new System.Windows.Forms.CheckBox();
            this.chShowBarCodeInSelectPart = new System.Windows.Forms.CheckBox();
            this.chshowPartbylastbuyprice = new System.Windows.Forms.CheckBox();
            this.chActiveFormulpart = new System.Windows.Forms.CheckBox();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.chRepeatTakhfifInFactor = new System.Windows.Forms.CheckBox();
            this.chShowPrice1InFactor = new System.Windows.Forms.CheckBox();
            this.chShowPrice2InFactor = new System.Windows.Forms.CheckBox();
            this.chPartFastSellFactor = new System.Windows.Forms.CheckBox();
            this.chShowAnbarInPart = new System.Windows.Forms.CheckBox();
            this.chPriceInKardex = new System.Windows.Forms.CheckBox();
            this.chSellPriceInPrice1 = new System.Windows.Forms.CheckBox();
            this.ChSpecialAghlam = new System.Windows.Forms.CheckBox();
            this.ChAnbarBargashtiInShowPart = new System.Windows.Forms.CheckBox();
            this.tabSellFac = new System.Windows.Forms.TabPage();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.chChangeCustomerInSellFactor = new System.Windows.Forms.CheckBox();
            this.chShowDetailInSellFactor = new System.Windows.Forms.CheckBox();
            this.chChangePriceSellFactor = new System.Windows.Forms.CheckBox();
            this.chNewPartInSellFactor = new System.Windows.Forms.CheckBox();
            this.chNesieInSellFactor = new System.Windows.Forms.CheckBox();
            this.chShowShiftL = new System.Windows.Forms.CheckBox();
            this.chShowShiftC = new System.Windows.Forms.CheckBox();
            this.chDetilaNaghdCartInSellFactor = new System.Windows.Forms.CheckBox();
            this.chDetialNaghdInSellFactor = new System.Windows.Forms.CheckBox();
            this.chPishrafteInSellFactor = new System.Windows.Forms.CheckBox();
            this.chShowPrinterWindows = new System.Windows.Forms.CheckBox();
            this.chShowDetailF7InSellFactor = new System.Windows.Forms.CheckBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.chResidHavale = new System.Windows.Forms.CheckBox();
            this.chTakhfifCart = new System.Windows.Forms.CheckBox();
            this.chBonCart = new System.Windows.Forms.CheckBox();
            this.chPeik = new System.Windows.Forms.CheckBox();
            this.chBirunBar_salon = new System.Windows.Forms.CheckBox();
            this.chCommentInSellFactor = new System.Windows.Forms.CheckBox();
            this.chAddOrMinusInSellFactor = new System.Windows.Forms.CheckBox();
            this.ChKerayeInPishrafte = new System.Windows.Forms.CheckBox();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.rbtnABarCodeVazni = new System.Windows.Forms.RadioButton();
            this.rbtnDBarCodeVazni = new System.Windows.Forms.RadioButton();
            this.rbtnNBarCodeVazni = new System.Windows.Forms.RadioButton();
            this.label24 = new System.Windows.Forms.Label();
            this.txtBeginTableNumber = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtEndTableNumber = new System.Windows.Forms.TextBox();
            this.chSodFactor = new System.Windows.Forms.CheckBox();
            this.CbIsKarmozd = new System.Windows.Forms.CheckBox();
            this.CbIsComputeSumFactor = new System.Windows.Forms.CheckBox();
            this.ChTasviyeWarning = new System.Windows.Forms.CheckBox();
            this.ChOpenF10InSellFactor = new System.Windows.Forms.CheckBox();
            this.ChCustomerPriceInF10 = new System.Windows.Forms.CheckBox();
            this.chCustomerPriceInSellFactor = new System.Windows.Forms.CheckBox();
            this.tabAlarm = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chEtebarNasiye = new System.Windows.Forms.CheckBox();
            this.chEtebarCheque = new System.Windows.Forms.CheckBox();
            this.chWarningNesieFactor = new System.Windows.Forms.CheckBox();
            this.txtWarningCountNesieFactor = new System.Windows.Forms.TextBox();
            this.chWarningChequeBargashtiFactor = new System.Windows.Forms.CheckBox();
            this.chWarningZeroUnitPrice = new System.Windows.Forms.CheckBox();
            this.chWarningPartCountFactor = new System.Windows.Forms.CheckBox();
            this.chWarningPartScopePriceFactor = new System.Windows.Forms.CheckBox();
            this.AlarmBedWithDays = new System.Windows.Forms.CheckBox();
            this.ChAlarmSellPriceInBuyFactor = new System.Windows.Forms.CheckBox();
            this.ChAlarmSellQtyInBuyFactor = new System.Windows.Forms.CheckBox();
            this.groupBox33 = new System.Windows.Forms.GroupBox();
            this.chAlarmDontKharidByCustomer = new System.Windows.Forms.CheckBox();
            this.txtDayDontKharid = new System.Windows.Forms.TextBox();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.chAlarmNesieDate = new System.Windows.Forms.CheckBox();
            this.txtAlarmNesieDate = new System.Windows.Forms.TextBox();
            this.chAlarmSubmitDarPar = new System.Windows.Forms.CheckBox();
            this.chShowFinalCodeInKharid = new System.Windows.Forms.CheckBox();
            this.chUpdateSellPriceFactor = new System.Windows.Forms.CheckBox();
            this.chDetialMotafareghe = new System.Windows.Forms.CheckBox();
            this.chDateTasvieFactor = new System.Windows.Forms.CheckBox();
            this.txtCountDateTasvie = new System.Windows.Forms.TextBox();
            this.tabOptional = new System.Windows.Forms.TabPage();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.chSortPart = new System.Windows.Forms.CheckBox();
            this.chShowAllPricePart = new System.Windows.Forms.CheckBox();
            this.chSearchWithStartPart = new System.Windows.Forms.CheckBox();
            this.ChShowBarcodeInPartForm = new System.Windows.Forms.CheckBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.chSortCustomer = new System.Windows.Forms.CheckBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.chSelectDefaulCustomerFactorkh = new System.Windows.Forms.CheckBox();
            this.chSelectDefaulCustomerFactorBFo = new System.Windows.Forms.CheckBox();
            this.chSelectDefaulCustomerFactorBKh = new System.Windows.Forms.CheckBox();
            this.ChSelectPartOnPreRadifFactor = new System.Windows.Forms.CheckBox();
            this.ChInsertExistPartInFactor = new System.Windows.Forms.CheckBox();
            this.ChRefreshPrice = new System.Windows.Forms.CheckBox();
            this.ChDarsadBazaryabINFactor = new System.Windows.Forms.CheckBox();
            this.chNoInsertfactorMojodimanf = new System.Windows.Forms.CheckBox();
            this.chIsFactorRasmi = new System.Windows.Forms.CheckBox();
            this.ChShowBarcodeInFactor = new System.Windows.Forms.CheckBox();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.chShowRizHesab8Cm = new System.Windows.Forms.CheckBox();
            this.chShowLastPriceForCustomer = new System.Windows.Forms.CheckBox();
            this.chShowSumDarsadTakhfif = new System.Windows.Forms.CheckBox();
            this.chShowGarantyDate = new System.Windows.Forms.CheckBox();
            this.chMetrazh = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.btnRestoreDefault = new System.Windows.Forms.MyButton();
            this.btnDeleteAll = new System.Windows.Forms.MyButton();
            this.panel9.SuspendLayout();
            this.TbSellFac.SuspendLayout();
            this.tabGlobal.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxLogo)).BeginInit();
            this.tabSms.SuspendLayout();
            this.groupSms.SuspendLayout();
            this.tabEmkanat.SuspendLayout();
            this.tabSayer.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.tabFactor.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.groupBox31.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.TabSetttingFactor.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.tabProduce.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.tabSellFac.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox27.SuspendLayout();
            this.tabAlarm.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox33.SuspendLayout();
            this.groupBox32.SuspendLayout();
            this.tabOptional.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.label43);
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(0, 0);
            this.panel9.Size = new System.Drawing.Size(960, 30);
            this.panel9.Name = "panel9";
            // 
            // label43
            // 
            this.label43.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label43.Font = new System.Drawing.Font("B Titr", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label43.Location = new System.Drawing.Point(0, 0);
            this.label43.Size = new System.Drawing.Size(958, 28);
            this.label43.Text = "تنظیمات برنامه";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label43.Name = "label43";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 42);
            this.label13.Text = "جست وجو :";
            this.label13.Name = "label13";
            // 
            // txtSearch
            // 
            this.txtSearch.Location = new System.Drawing.Point(85, 39);
            this.txtSearch.Size = new System.Drawing.Size(260, 30);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // LblUser
            // 
            this.LblUser.AutoSize = true;
            this.LblUser.Location = new System.Drawing.Point(380, 42);
            this.LblUser.Text = "کاربر :";
            this.LblUser.Name = "LblUser";
            // 
            // CmbUser
            // 
            this.CmbUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbUser.FormattingEnabled = true;
            this.CmbUser.Location = new System.Drawing.Point(430, 39);
            this.CmbUser.Size = new System.Drawing.Size(250, 31);
            this.CmbUser.TabIndex = 1;
            this.CmbUser.Name = "CmbUser";
            // 
            // TbSellFac
            // 
            this.TbSellFac.Controls.Add(this.tabGlobal);
            this.TbSellFac.Controls.Add(this.tabSms);
            this.TbSellFac.Controls.Add(this.tabEmkanat);
            this.TbSellFac.Controls.Add(this.tabSayer);
            this.TbSellFac.Controls.Add(this.tabFactor);
            this.TbSellFac.Controls.Add(this.TabSetttingFactor);
            this.TbSellFac.Controls.Add(this.tabProduce);
            this.TbSellFac.Controls.Add(this.tabSellFac);
            this.TbSellFac.Controls.Add(this.tabAlarm);
            this.TbSellFac.Controls.Add(this.tabOptional);
            this.TbSellFac.AccessibleName = ".";
            this.TbSellFac.Location = new System.Drawing.Point(8, 78);
            this.TbSellFac.RightToLeftLayout = true;
            this.TbSellFac.SelectedIndex = 0;
            this.TbSellFac.Size = new System.Drawing.Size(944, 470);
            this.TbSellFac.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.TbSellFac.TabIndex = 2;
            this.TbSellFac.Name = "TbSellFac";
            // 
            // tabGlobal
            // 
            this.tabGlobal.Controls.Add(this.groupBox9);
            this.tabGlobal.Controls.Add(this.label1);
            this.tabGlobal.Controls.Add(this.PicBoxLogo);
            this.tabGlobal.Controls.Add(this.btnBrowseLogo);
            this.tabGlobal.Controls.Add(this.btnDeleteImage);
            this.tabGlobal.Controls.Add(this.chGetBackup);
            this.tabGlobal.Controls.Add(this.label2);
            this.tabGlobal.Controls.Add(this.txtBackUpPath);
            this.tabGlobal.Controls.Add(this.btnBrowseBackUpPath);
            this.tabGlobal.Controls.Add(this.btnBackupAndRestore);
            this.tabGlobal.Controls.Add(this.chBackupFlash);
            this.tabGlobal.Controls.Add(this.label14);
            this.tabGlobal.Controls.Add(this.txtBackUpPathّFalsh);
            this.tabGlobal.Controls.Add(this.btnBrowseBackUpPathFlash);
            this.tabGlobal.Controls.Add(this.chTimeBackup);
            this.tabGlobal.Controls.Add(this.txtTimeBackup);
            this.tabGlobal.Controls.Add(this.chCheckAutoLock);
            this.tabGlobal.Controls.Add(this.txtAutoLockMinutes);
            this.tabGlobal.Controls.Add(this.chIsNet);
            this.tabGlobal.Controls.Add(this.chIsSql2014);
            this.tabGlobal.Controls.Add(this.label18);
            this.tabGlobal.Controls.Add(this.cmbDEfaultAnbarCode);
            this.tabGlobal.Controls.Add(this.label27);
            this.tabGlobal.Controls.Add(this.cmbBranch);
            this.tabGlobal.Controls.Add(this.chBranch);
            this.tabGlobal.Controls.Add(this.label15);
            this.tabGlobal.Controls.Add(this.BankAccCodeDefault);
            this.tabGlobal.BackColor = System.Drawing.Color.AliceBlue;
            this.tabGlobal.Location = new System.Drawing.Point(4, 32);
            this.tabGlobal.Size = new System.Drawing.Size(936, 434);
            this.tabGlobal.Text = "عمومی";
            this.tabGlobal.Name = "tabGlobal";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label25);
            this.groupBox9.Controls.Add(this.txtMalekName);
            this.groupBox9.Controls.Add(this.label4);
            this.groupBox9.Controls.Add(this.txtMalekTel);
            this.groupBox9.Controls.Add(this.label12);
            this.groupBox9.Controls.Add(this.txtMalekMobile);
            this.groupBox9.Controls.Add(this.label5);
            this.groupBox9.Controls.Add(this.txtMalekAddress);
            this.groupBox9.Controls.Add(this.label19);
            this.groupBox9.Controls.Add(this.txtPostalCode);
            this.groupBox9.Controls.Add(this.label20);
            this.groupBox9.Controls.Add(this.txtEconomicalNumber);
            this.groupBox9.Controls.Add(this.label21);
            this.groupBox9.Controls.Add(this.txtNationalNumber);
            this.groupBox9.Controls.Add(this.label22);
            this.groupBox9.Controls.Add(this.txtLegalAddress);
            this.groupBox9.Controls.Add(this.chShowInfoMalekFactor);
            this.groupBox9.Controls.Add(this.BtnLocation);
            this.groupBox9.Location = new System.Drawing.Point(8, 8);
            this.groupBox9.Size = new System.Drawing.Size(293, 385);
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "مشخصات فروشگاه";
            this.groupBox9.TabIndex = 3;
            this.groupBox9.Name = "groupBox9";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(8, 28);
            this.label25.Text = "نام فروشگاه :";
            this.label25.Name = "label25";
            // 
            // txtMalekName
            // 
            this.txtMalekName.Location = new System.Drawing.Point(118, 25);
            this.txtMalekName.Size = new System.Drawing.Size(157, 30);
            this.txtMalekName.TabIndex = 4;
            this.txtMalekName.Name = "txtMalekName";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 63);
            this.label4.Text = "تلفن :";
            this.label4.Name = "label4";
            // 
            // txtMalekTel
            // 
            this.txtMalekTel.Location = new System.Drawing.Point(118, 60);
            this.txtMalekTel.Size = new System.Drawing.Size(157, 30);
            this.txtMalekTel.TabIndex = 5;
            this.txtMalekTel.Name = "txtMalekTel";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 98);
            this.label12.Text = "موبایل :";
            this.label12.Name = "label12";
            // 
            // txtMalekMobile
            // 
            this.txtMalekMobile.Location = new System.Drawing.Point(118, 95);
            this.txtMalekMobile.Size = new System.Drawing.Size(157, 30);
            this.txtMalekMobile.TabIndex = 6;
            this.txtMalekMobile.Name = "txtMalekMobile";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 133);
            this.label5.Text = "آدرس :";
            this.label5.Name = "label5";
            // 
            // txtMalekAddress
            // 
            this.txtMalekAddress.Location = new System.Drawing.Point(118, 130);
            this.txtMalekAddress.Size = new System.Drawing.Size(157, 30);
            this.txtMalekAddress.TabIndex = 7;
            this.txtMalekAddress.Name = "txtMalekAddress";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(8, 168);
            this.label19.Text = "کد پستی :";
            this.label19.Name = "label19";
            // 
            // txtPostalCode
            // 
            this.txtPostalCode.Location = new System.Drawing.Point(118, 165);
            this.txtPostalCode.Size = new System.Drawing.Size(157, 30);
            this.txtPostalCode.TabIndex = 8;
            this.txtPostalCode.Name = "txtPostalCode";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(8, 203);
            this.label20.Text = "کد اقتصادی :";
            this.label20.Name = "label20";
            // 
            // txtEconomicalNumber
            // 
            this.txtEconomicalNumber.Location = new System.Drawing.Point(118, 200);
            this.txtEconomicalNumber.Size = new System.Drawing.Size(157, 30);
            this.txtEconomicalNumber.TabIndex = 9;
            this.txtEconomicalNumber.Name = "txtEconomicalNumber";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(8, 238);
            this.label21.Text = "شناسه ملی :";
            this.label21.Name = "label21";
            // 
            // txtNationalNumber
            // 
            this.txtNationalNumber.Location = new System.Drawing.Point(118, 235);
            this.txtNationalNumber.Size = new System.Drawing.Size(157, 30);
            this.txtNationalNumber.TabIndex = 10;
            this.txtNationalNumber.Name = "txtNationalNumber";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(8, 273);
            this.label22.Text = "آدرس قانونی :";
            this.label22.Name = "label22";
            // 
            // txtLegalAddress
            // 
            this.txtLegalAddress.Location = new System.Drawing.Point(118, 270);
            this.txtLegalAddress.Size = new System.Drawing.Size(157, 30);
            this.txtLegalAddress.TabIndex = 11;
            this.txtLegalAddress.Name = "txtLegalAddress";
            // 
            // chShowInfoMalekFactor
            // 
            this.chShowInfoMalekFactor.AutoSize = true;
            this.chShowInfoMalekFactor.Location = new System.Drawing.Point(8, 305);
            this.chShowInfoMalekFactor.Text = "نمایش مشخصات فروشگاه در فاکتور";
            this.chShowInfoMalekFactor.UseVisualStyleBackColor = true;
            this.chShowInfoMalekFactor.TabIndex = 12;
            this.chShowInfoMalekFactor.Name = "chShowInfoMalekFactor";
            // 
            // BtnLocation
            // 
            this.BtnLocation.Location = new System.Drawing.Point(8, 335);
            this.BtnLocation.Size = new System.Drawing.Size(120, 40);
            this.BtnLocation.Text = "موقعیت روی نقشه";
            this.BtnLocation.UseVisualStyleBackColor = true;
            this.BtnLocation.TabIndex = 13;
            this.BtnLocation.Name = "BtnLocation";
            this.BtnLocation.Click += new System.EventHandler(this.BtnLocation_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(313, 11);
            this.label1.Text = "لوگو :";
            this.label1.Name = "label1";
            // 
            // PicBoxLogo
            // 
            this.PicBoxLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PicBoxLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PicBoxLogo.Location = new System.Drawing.Point(313, 38);
            this.PicBoxLogo.Size = new System.Drawing.Size(110, 80);
            this.PicBoxLogo.TabStop = false;
            this.PicBoxLogo.TabIndex = 14;
            this.PicBoxLogo.Name = "PicBoxLogo";
            // 
            // btnBrowseLogo
            // 
            this.btnBrowseLogo.Location = new System.Drawing.Point(313, 123);
            this.btnBrowseLogo.Size = new System.Drawing.Size(110, 40);
            this.btnBrowseLogo.Text = "انتخاب لوگو";
            this.btnBrowseLogo.UseVisualStyleBackColor = true;
            this.btnBrowseLogo.TabIndex = 15;
            this.btnBrowseLogo.Name = "btnBrowseLogo";
            this.btnBrowseLogo.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnDeleteImage
            // 
            this.btnDeleteImage.Location = new System.Drawing.Point(428, 123);
            this.btnDeleteImage.Size = new System.Drawing.Size(110, 40);
            this.btnDeleteImage.Text = "حذف لوگو";
            this.btnDeleteImage.UseVisualStyleBackColor = true;
            this.btnDeleteImage.TabIndex = 16;
            this.btnDeleteImage.Name = "btnDeleteImage";
            this.btnDeleteImage.Click += new System.EventHandler(this.btnDeleteImage_Click);
            // 
            // chGetBackup
            // 
            this.chGetBackup.AutoSize = true;
            this.chGetBackup.Location = new System.Drawing.Point(313, 168);
            this.chGetBackup.Text = "پشتیبان گیری هنگام خروج";
            this.chGetBackup.UseVisualStyleBackColor = true;
            this.chGetBackup.TabIndex = 17;
            this.chGetBackup.Name = "chGetBackup";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(313, 201);
            this.label2.Text = "مسیر پشتیبان :";
            this.label2.Name = "label2";
            // 
            // txtBackUpPath
            // 
            this.txtBackUpPath.Location = new System.Drawing.Point(423, 198);
            this.txtBackUpPath.Size = new System.Drawing.Size(173, 30);
            this.txtBackUpPath.TabIndex = 18;
            this.txtBackUpPath.Name = "txtBackUpPath";
            // 
            // btnBrowseBackUpPath
            // 
            this.btnBrowseBackUpPath.Location = new System.Drawing.Point(313, 233);
            this.btnBrowseBackUpPath.Size = new System.Drawing.Size(110, 40);
            this.btnBrowseBackUpPath.Text = "انتخاب مسیر";
            this.btnBrowseBackUpPath.UseVisualStyleBackColor = true;
            this.btnBrowseBackUpPath.TabIndex = 19;
            this.btnBrowseBackUpPath.Name = "btnBrowseBackUpPath";
            this.btnBrowseBackUpPath.Click += new System.EventHandler(this.btnBrowseBackUpPath_Click);
            // 
            // btnBackupAndRestore
            // 
            this.btnBackupAndRestore.Location = new System.Drawing.Point(428, 233);
            this.btnBackupAndRestore.Size = new System.Drawing.Size(140, 40);
            this.btnBackupAndRestore.Text = "پشتیبان و بازیابی";
            this.btnBackupAndRestore.UseVisualStyleBackColor = true;
            this.btnBackupAndRestore.TabIndex = 20;
            this.btnBackupAndRestore.Name = "btnBackupAndRestore";
            this.btnBackupAndRestore.Click += new System.EventHandler(this.btnBackupAndRestore_Click);
            // 
            // chBackupFlash
            // 
            this.chBackupFlash.AutoSize = true;
            this.chBackupFlash.Location = new System.Drawing.Point(313, 278);
            this.chBackupFlash.Text = "پشتیبان گیری روی حافظه جانبی";
            this.chBackupFlash.UseVisualStyleBackColor = true;
            this.chBackupFlash.TabIndex = 21;
            this.chBackupFlash.Name = "chBackupFlash";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(313, 311);
            this.label14.Text = "مسیر حافظه :";
            this.label14.Name = "label14";
            // 
            // txtBackUpPathّFalsh
            // 
            this.txtBackUpPathّFalsh.Location = new System.Drawing.Point(423, 308);
            this.txtBackUpPathّFalsh.Size = new System.Drawing.Size(173, 30);
            this.txtBackUpPathّFalsh.TabIndex = 22;
            this.txtBackUpPathّFalsh.Name = "txtBackUpPathّFalsh";
            // 
            // btnBrowseBackUpPathFlash
            // 
            this.btnBrowseBackUpPathFlash.Location = new System.Drawing.Point(313, 343);
            this.btnBrowseBackUpPathFlash.Size = new System.Drawing.Size(110, 40);
            this.btnBrowseBackUpPathFlash.Text = "انتخاب مسیر";
            this.btnBrowseBackUpPathFlash.UseVisualStyleBackColor = true;
            this.btnBrowseBackUpPathFlash.TabIndex = 23;
            this.btnBrowseBackUpPathFlash.Name = "btnBrowseBackUpPathFlash";
            this.btnBrowseBackUpPathFlash.Click += new System.EventHandler(this.btnBrowseBackUpPathFlash_Click);
            // 
            // chTimeBackup
            // 
            this.chTimeBackup.AutoSize = true;
            this.chTimeBackup.Location = new System.Drawing.Point(618, 8);
            this.chTimeBackup.Text = "پشتیبان گیری خودکار (دقیقه)";
            this.chTimeBackup.UseVisualStyleBackColor = true;
            this.chTimeBackup.TabIndex = 24;
            this.chTimeBackup.Name = "chTimeBackup";
            // 
            // txtTimeBackup
            // 
            this.txtTimeBackup.Location = new System.Drawing.Point(836, 6);
            this.txtTimeBackup.Size = new System.Drawing.Size(60, 30);
            this.txtTimeBackup.TabIndex = 25;
            this.txtTimeBackup.Name = "txtTimeBackup";
            // 
            // chCheckAutoLock
            // 
            this.chCheckAutoLock.AutoSize = true;
            this.chCheckAutoLock.Location = new System.Drawing.Point(618, 41);
            this.chCheckAutoLock.Text = "قفل خودکار برنامه (دقیقه)";
            this.chCheckAutoLock.UseVisualStyleBackColor = true;
            this.chCheckAutoLock.TabIndex = 26;
            this.chCheckAutoLock.Name = "chCheckAutoLock";
            // 
            // txtAutoLockMinutes
            // 
            this.txtAutoLockMinutes.Location = new System.Drawing.Point(836, 39);
            this.txtAutoLockMinutes.Size = new System.Drawing.Size(60, 30);
            this.txtAutoLockMinutes.TabIndex = 27;
            this.txtAutoLockMinutes.Name = "txtAutoLockMinutes";
            // 
            // chIsNet
            // 
            this.chIsNet.AutoSize = true;
            this.chIsNet.Location = new System.Drawing.Point(618, 74);
            this.chIsNet.Text = "استفاده از پوشه اشتراکی شبکه";
            this.chIsNet.UseVisualStyleBackColor = true;
            this.chIsNet.TabIndex = 28;
            this.chIsNet.Name = "chIsNet";
            // 
            // chIsSql2014
            // 
            this.chIsSql2014.AutoSize = true;
            this.chIsSql2014.Location = new System.Drawing.Point(618, 104);
            this.chIsSql2014.Text = "پایگاه داده SQL Server 2014";
            this.chIsSql2014.UseVisualStyleBackColor = true;
            this.chIsSql2014.TabIndex = 29;
            this.chIsSql2014.Name = "chIsSql2014";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(618, 137);
            this.label18.Text = "انبار پیش فرض :";
            this.label18.Name = "label18";
            // 
            // cmbDEfaultAnbarCode
            // 
            this.cmbDEfaultAnbarCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDEfaultAnbarCode.FormattingEnabled = true;
            this.cmbDEfaultAnbarCode.Location = new System.Drawing.Point(728, 134);
            this.cmbDEfaultAnbarCode.Size = new System.Drawing.Size(173, 31);
            this.cmbDEfaultAnbarCode.TabIndex = 30;
            this.cmbDEfaultAnbarCode.Name = "cmbDEfaultAnbarCode";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(618, 174);
            this.label27.Text = "شعبه :";
            this.label27.Name = "label27";
            // 
            // cmbBranch
            // 
            this.cmbBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBranch.FormattingEnabled = true;
            this.cmbBranch.Location = new System.Drawing.Point(728, 171);
            this.cmbBranch.Size = new System.Drawing.Size(173, 31);
            this.cmbBranch.TabIndex = 31;
            this.cmbBranch.Name = "cmbBranch";
            // 
            // chBranch
            // 
            this.chBranch.AutoSize = true;
            this.chBranch.Location = new System.Drawing.Point(618, 208);
            this.chBranch.Text = "ارسال اطلاعات به شعب";
            this.chBranch.UseVisualStyleBackColor = true;
            this.chBranch.TabIndex = 32;
            this.chBranch.Name = "chBranch";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(618, 241);
            this.label15.Text = "حساب بانکی پیش فرض :";
            this.label15.Name = "label15";
            // 
            // BankAccCodeDefault
            // 
            this.BankAccCodeDefault.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BankAccCodeDefault.FormattingEnabled = true;
            this.BankAccCodeDefault.Location = new System.Drawing.Point(728, 238);
            this.BankAccCodeDefault.Size = new System.Drawing.Size(173, 31);
            this.BankAccCodeDefault.TabIndex = 33;
            this.BankAccCodeDefault.Name = "BankAccCodeDefault";
            // 
            // tabSms
            // 
            this.tabSms.Controls.Add(this.rbUseGsmForSms);
            this.tabSms.Controls.Add(this.rbUseWebServiceForSms);
            this.tabSms.Controls.Add(this.groupSms);
            this.tabSms.Controls.Add(this.chSendSms);
            this.tabSms.Controls.Add(this.txtSendSmsMinuts);
            this.tabSms.Controls.Add(this.chSendSmsInFactor);
            this.tabSms.BackColor = System.Drawing.Color.AliceBlue;
            this.tabSms.Location = new System.Drawing.Point(4, 32);
            this.tabSms.Size = new System.Drawing.Size(936, 434);
            this.tabSms.Text = "پیامک";
            this.tabSms.Name = "tabSms";
            // 
            // rbUseGsmForSms
            // 
            this.rbUseGsmForSms.AutoSize = true;
            this.rbUseGsmForSms.Location = new System.Drawing.Point(8, 8);
            this.rbUseGsmForSms.Text = "ارسال پیامک با مودم GSM";
            this.rbUseGsmForSms.UseVisualStyleBackColor = true;
            this.rbUseGsmForSms.TabIndex = 34;
            this.rbUseGsmForSms.Name = "rbUseGsmForSms";
            // 
            // rbUseWebServiceForSms
            // 
            this.rbUseWebServiceForSms.AutoSize = true;
            this.rbUseWebServiceForSms.Location = new System.Drawing.Point(8, 38);
            this.rbUseWebServiceForSms.Text = "ارسال پیامک با وب سرویس";
            this.rbUseWebServiceForSms.UseVisualStyleBackColor = true;
            this.rbUseWebServiceForSms.TabIndex = 35;
            this.rbUseWebServiceForSms.Name = "rbUseWebServiceForSms";
            this.rbUseWebServiceForSms.CheckedChanged += new System.EventHandler(this.rbUseWebServiceForSms_CheckedChanged);
            // 
            // groupSms
            // 
            this.groupSms.Controls.Add(this.label9);
            this.groupSms.Controls.Add(this.cmbSmsWebService);
            this.groupSms.Controls.Add(this.label6);
            this.groupSms.Controls.Add(this.txtSmsWebServiceUser);
            this.groupSms.Controls.Add(this.label7);
            this.groupSms.Controls.Add(this.txtSmsWebServicePassword);
            this.groupSms.Controls.Add(this.label8);
            this.groupSms.Controls.Add(this.txtSmsWebServiceNumber);
            this.groupSms.Location = new System.Drawing.Point(8, 68);
            this.groupSms.Size = new System.Drawing.Size(293, 172);
            this.groupSms.TabStop = false;
            this.groupSms.Text = "وب سرویس پیامک";
            this.groupSms.TabIndex = 36;
            this.groupSms.Name = "groupSms";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 28);
            this.label9.Text = "سرویس دهنده :";
            this.label9.Name = "label9";
            // 
            // cmbSmsWebService
            // 
            this.cmbSmsWebService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSmsWebService.FormattingEnabled = true;
            this.cmbSmsWebService.Location = new System.Drawing.Point(118, 25);
            this.cmbSmsWebService.Size = new System.Drawing.Size(157, 31);
            this.cmbSmsWebService.Items.AddRange(new object[] {
            "وب سرویس پیامک"});
            this.cmbSmsWebService.TabIndex = 37;
            this.cmbSmsWebService.Name = "cmbSmsWebService";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 65);
            this.label6.Text = "نام کاربری :";
            this.label6.Name = "label6";
            // 
            // txtSmsWebServiceUser
            // 
            this.txtSmsWebServiceUser.Location = new System.Drawing.Point(118, 62);
            this.txtSmsWebServiceUser.Size = new System.Drawing.Size(157, 30);
            this.txtSmsWebServiceUser.TabIndex = 38;
            this.txtSmsWebServiceUser.Name = "txtSmsWebServiceUser";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 100);
            this.label7.Text = "کلمه عبور :";
            this.label7.Name = "label7";
            // 
            // txtSmsWebServicePassword
            // 
            this.txtSmsWebServicePassword.Location = new System.Drawing.Point(118, 97);
            this.txtSmsWebServicePassword.Size = new System.Drawing.Size(157, 30);
            this.txtSmsWebServicePassword.TabIndex = 39;
            this.txtSmsWebServicePassword.Name = "txtSmsWebServicePassword";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 135);
            this.label8.Text = "شماره ارسال :";
            this.label8.Name = "label8";
            // 
            // txtSmsWebServiceNumber
            // 
            this.txtSmsWebServiceNumber.Location = new System.Drawing.Point(118, 132);
            this.txtSmsWebServiceNumber.Size = new System.Drawing.Size(157, 30);
            this.txtSmsWebServiceNumber.TabIndex = 40;
            this.txtSmsWebServiceNumber.Name = "txtSmsWebServiceNumber";
            // 
            // chSendSms
            // 
            this.chSendSms.AutoSize = true;
            this.chSendSms.Location = new System.Drawing.Point(313, 8);
            this.chSendSms.Text = "ارسال خودکار پیامک ها (دقیقه)";
            this.chSendSms.UseVisualStyleBackColor = true;
            this.chSendSms.TabIndex = 41;
            this.chSendSms.Name = "chSendSms";
            // 
            // txtSendSmsMinuts
            // 
            this.txtSendSmsMinuts.Location = new System.Drawing.Point(531, 6);
            this.txtSendSmsMinuts.Size = new System.Drawing.Size(60, 30);
            this.txtSendSmsMinuts.TabIndex = 42;
            this.txtSendSmsMinuts.Name = "txtSendSmsMinuts";
            // 
            // chSendSmsInFactor
            // 
            this.chSendSmsInFactor.AutoSize = true;
            this.chSendSmsInFactor.Location = new System.Drawing.Point(313, 41);
            this.chSendSmsInFactor.Text = "ارسال پیامک پس از ثبت فاکتور";
            this.chSendSmsInFactor.UseVisualStyleBackColor = true;
            this.chSendSmsInFactor.TabIndex = 43;
            this.chSendSmsInFactor.Name = "chSendSmsInFactor";
            // 
            // tabEmkanat
            // 
            this.tabEmkanat.Controls.Add(this.chDoubleClickOpenKeyBoard);
            this.tabEmkanat.Controls.Add(this.chShowHelp);
            this.tabEmkanat.Controls.Add(this.chSearchWithStart);
            this.tabEmkanat.Controls.Add(this.chIsPosConnected);
            this.tabEmkanat.Controls.Add(this.chShowDesign);
            this.tabEmkanat.Controls.Add(this.ChIsUseMultiPrint);
            this.tabEmkanat.Controls.Add(this.CbIsSelectPrinter);
            this.tabEmkanat.Controls.Add(this.chCustomizeGridColumns);
            this.tabEmkanat.Controls.Add(this.chEnglishSearch);
            this.tabEmkanat.Controls.Add(this.ChName_Barcode);
            this.tabEmkanat.Controls.Add(this.chAndroid);
            this.tabEmkanat.Controls.Add(this.ChAlarmNewFactorAndroid);
            this.tabEmkanat.Controls.Add(this.ChAlarmNewPreFactorAndroid);
            this.tabEmkanat.Controls.Add(this.chAlarm);
            this.tabEmkanat.Controls.Add(this.chMenuGold);
            this.tabEmkanat.Controls.Add(this.chPolomp_salemai);
            this.tabEmkanat.Controls.Add(this.chConfirmCustomerWeb);
            this.tabEmkanat.Controls.Add(this.chPersonnelCodeService);
            this.tabEmkanat.BackColor = System.Drawing.Color.AliceBlue;
            this.tabEmkanat.Location = new System.Drawing.Point(4, 32);
            this.tabEmkanat.Size = new System.Drawing.Size(936, 434);
            this.tabEmkanat.Text = "امکانات";
            this.tabEmkanat.Name = "tabEmkanat";
            // 
            // chDoubleClickOpenKeyBoard
            // 
            this.chDoubleClickOpenKeyBoard.AutoSize = true;
            this.chDoubleClickOpenKeyBoard.Location = new System.Drawing.Point(8, 8);
            this.chDoubleClickOpenKeyBoard.Text = "باز شدن صفحه کلید با دوبار کلیک";
            this.chDoubleClickOpenKeyBoard.UseVisualStyleBackColor = true;
            this.chDoubleClickOpenKeyBoard.TabIndex = 44;
            this.chDoubleClickOpenKeyBoard.Name = "chDoubleClickOpenKeyBoard";
            // 
            // chShowHelp
            // 
            this.chShowHelp.AutoSize = true;
            this.chShowHelp.Location = new System.Drawing.Point(8, 38);
            this.chShowHelp.Text = "نمایش راهنما";
            this.chShowHelp.UseVisualStyleBackColor = true;
            this.chShowHelp.TabIndex = 45;
            this.chShowHelp.Name = "chShowHelp";
            // 
            // chSearchWithStart
            // 
            this.chSearchWithStart.AutoSize = true;
            this.chSearchWithStart.Location = new System.Drawing.Point(8, 68);
            this.chSearchWithStart.Text = "جست وجو از ابتدای عبارت";
            this.chSearchWithStart.UseVisualStyleBackColor = true;
            this.chSearchWithStart.TabIndex = 46;
            this.chSearchWithStart.Name = "chSearchWithStart";
            // 
            // chIsPosConnected
            // 
            this.chIsPosConnected.AutoSize = true;
            this.chIsPosConnected.Location = new System.Drawing.Point(8, 98);
            this.chIsPosConnected.Text = "اتصال به کارتخوان";
            this.chIsPosConnected.UseVisualStyleBackColor = true;
            this.chIsPosConnected.TabIndex = 47;
            this.chIsPosConnected.Name = "chIsPosConnected";
            // 
            // chShowDesign
            // 
            this.chShowDesign.AutoSize = true;
            this.chShowDesign.Location = new System.Drawing.Point(8, 128);
            this.chShowDesign.Text = "نمایش طراحی گزارش";
            this.chShowDesign.UseVisualStyleBackColor = true;
            this.chShowDesign.TabIndex = 48;
            this.chShowDesign.Name = "chShowDesign";
            // 
            // ChIsUseMultiPrint
            // 
            this.ChIsUseMultiPrint.AutoSize = true;
            this.ChIsUseMultiPrint.Location = new System.Drawing.Point(8, 158);
            this.ChIsUseMultiPrint.Text = "چاپ روی چند چاپگر";
            this.ChIsUseMultiPrint.UseVisualStyleBackColor = true;
            this.ChIsUseMultiPrint.TabIndex = 49;
            this.ChIsUseMultiPrint.Name = "ChIsUseMultiPrint";
            // 
            // CbIsSelectPrinter
            // 
            this.CbIsSelectPrinter.AutoSize = true;
            this.CbIsSelectPrinter.Location = new System.Drawing.Point(8, 188);
            this.CbIsSelectPrinter.Text = "انتخاب چاپگر هنگام چاپ";
            this.CbIsSelectPrinter.UseVisualStyleBackColor = true;
            this.CbIsSelectPrinter.TabIndex = 50;
            this.CbIsSelectPrinter.Name = "CbIsSelectPrinter";
            // 
            // chCustomizeGridColumns
            // 
            this.chCustomizeGridColumns.AutoSize = true;
            this.chCustomizeGridColumns.Location = new System.Drawing.Point(8, 218);
            this.chCustomizeGridColumns.Text = "تنظیم ستون های جدول ها";
            this.chCustomizeGridColumns.UseVisualStyleBackColor = true;
            this.chCustomizeGridColumns.TabIndex = 51;
            this.chCustomizeGridColumns.Name = "chCustomizeGridColumns";
            // 
            // chEnglishSearch
            // 
            this.chEnglishSearch.AutoSize = true;
            this.chEnglishSearch.Location = new System.Drawing.Point(8, 248);
            this.chEnglishSearch.Text = "جست وجوی انگلیسی";
            this.chEnglishSearch.UseVisualStyleBackColor = true;
            this.chEnglishSearch.TabIndex = 52;
            this.chEnglishSearch.Name = "chEnglishSearch";
            // 
            // ChName_Barcode
            // 
            this.ChName_Barcode.AutoSize = true;
            this.ChName_Barcode.Location = new System.Drawing.Point(8, 278);
            this.ChName_Barcode.Text = "جست وجو با نام و بارکد";
            this.ChName_Barcode.UseVisualStyleBackColor = true;
            this.ChName_Barcode.TabIndex = 53;
            this.ChName_Barcode.Name = "ChName_Barcode";
            // 
            // chAndroid
            // 
            this.chAndroid.AutoSize = true;
            this.chAndroid.Location = new System.Drawing.Point(313, 8);
            this.chAndroid.Text = "ارتباط با اندروید";
            this.chAndroid.UseVisualStyleBackColor = true;
            this.chAndroid.TabIndex = 54;
            this.chAndroid.Name = "chAndroid";
            // 
            // ChAlarmNewFactorAndroid
            // 
            this.ChAlarmNewFactorAndroid.AutoSize = true;
            this.ChAlarmNewFactorAndroid.Location = new System.Drawing.Point(313, 38);
            this.ChAlarmNewFactorAndroid.Text = "هشدار فاکتور جدید اندروید";
            this.ChAlarmNewFactorAndroid.UseVisualStyleBackColor = true;
            this.ChAlarmNewFactorAndroid.TabIndex = 55;
            this.ChAlarmNewFactorAndroid.Name = "ChAlarmNewFactorAndroid";
            // 
            // ChAlarmNewPreFactorAndroid
            // 
            this.ChAlarmNewPreFactorAndroid.AutoSize = true;
            this.ChAlarmNewPreFactorAndroid.Location = new System.Drawing.Point(313, 68);
            this.ChAlarmNewPreFactorAndroid.Text = "هشدار پیش فاکتور جدید اندروید";
            this.ChAlarmNewPreFactorAndroid.UseVisualStyleBackColor = true;
            this.ChAlarmNewPreFactorAndroid.TabIndex = 56;
            this.ChAlarmNewPreFactorAndroid.Name = "ChAlarmNewPreFactorAndroid";
            // 
            // chAlarm
            // 
            this.chAlarm.AutoSize = true;
            this.chAlarm.Location = new System.Drawing.Point(313, 98);
            this.chAlarm.Text = "هشدارهای یادآوری";
            this.chAlarm.UseVisualStyleBackColor = true;
            this.chAlarm.TabIndex = 57;
            this.chAlarm.Name = "chAlarm";
            // 
            // chMenuGold
            // 
            this.chMenuGold.AutoSize = true;
            this.chMenuGold.Location = new System.Drawing.Point(313, 128);
            this.chMenuGold.Text = "منوی طلا";
            this.chMenuGold.UseVisualStyleBackColor = true;
            this.chMenuGold.TabIndex = 58;
            this.chMenuGold.Name = "chMenuGold";
            // 
            // chPolomp_salemai
            // 
            this.chPolomp_salemai.AutoSize = true;
            this.chPolomp_salemai.Location = new System.Drawing.Point(313, 158);
            this.chPolomp_salemai.Text = "پلمپ سال مالی";
            this.chPolomp_salemai.UseVisualStyleBackColor = true;
            this.chPolomp_salemai.TabIndex = 59;
            this.chPolomp_salemai.Name = "chPolomp_salemai";
            // 
            // chConfirmCustomerWeb
            // 
            this.chConfirmCustomerWeb.AutoSize = true;
            this.chConfirmCustomerWeb.Location = new System.Drawing.Point(313, 188);
            this.chConfirmCustomerWeb.Text = "تایید طرف حساب های وب";
            this.chConfirmCustomerWeb.UseVisualStyleBackColor = true;
            this.chConfirmCustomerWeb.TabIndex = 60;
            this.chConfirmCustomerWeb.Name = "chConfirmCustomerWeb";
            // 
            // chPersonnelCodeService
            // 
            this.chPersonnelCodeService.AutoSize = true;
            this.chPersonnelCodeService.Location = new System.Drawing.Point(313, 218);
            this.chPersonnelCodeService.Text = "کد پرسنل در سرویس";
            this.chPersonnelCodeService.UseVisualStyleBackColor = true;
            this.chPersonnelCodeService.TabIndex = 61;
            this.chPersonnelCodeService.Name = "chPersonnelCodeService";
            // 
            // tabSayer
            // 
            this.tabSayer.Controls.Add(this.chMandeh);
            this.tabSayer.Controls.Add(this.groupBox12);
            this.tabSayer.Controls.Add(this.chPrintPreviewMali);
            this.tabSayer.Controls.Add(this.chPrintMaliAfterInser);
            this.tabSayer.Controls.Add(this.chCloseAfterInsertMali);
            this.tabSayer.Controls.Add(this.chCloseAfterInsertSanad);
            this.tabSayer.Controls.Add(this.chCloseAfterInsertPart);
            this.tabSayer.Controls.Add(this.chShowCurrentPricePart);
            this.tabSayer.Controls.Add(this.chShowLastPricePart);
            this.tabSayer.Controls.Add(this.chShowRialiStock);
            this.tabSayer.Controls.Add(this.chShowPartPicShowPart);
            this.tabSayer.Controls.Add(this.label10);
            this.tabSayer.Controls.Add(this.txtPartPicSizeWidth);
            this.tabSayer.Controls.Add(this.txtPartPicSizeHeight);
            this.tabSayer.Controls.Add(this.groupBox14);
            this.tabSayer.Controls.Add(this.groupBox23);
            this.tabSayer.Controls.Add(this.chShowAllSarfaslInF8);
            this.tabSayer.Controls.Add(this.chShowMotafareghInF8);
            this.tabSayer.Controls.Add(this.chShowRizF8);
            this.tabSayer.Controls.Add(this.groupBox28);
            this.tabSayer.Controls.Add(this.chHoshtarChequeBargastiInMali);
            this.tabSayer.Controls.Add(this.chComputeNameInPart);
            this.tabSayer.Controls.Add(this.chUseDarsadBazaryabPart);
            this.tabSayer.Controls.Add(this.chShowRas);
            this.tabSayer.BackColor = System.Drawing.Color.AliceBlue;
            this.tabSayer.Location = new System.Drawing.Point(4, 32);
            this.tabSayer.Size = new System.Drawing.Size(936, 434);
            this.tabSayer.Text = "سایر";
            this.tabSayer.Name = "tabSayer";
            // 
            // chMandeh
            // 
            this.chMandeh.AutoSize = true;
            this.chMandeh.Location = new System.Drawing.Point(8, 8);
            this.chMandeh.Text = "بررسی مانده حساب";
            this.chMandeh.UseVisualStyleBackColor = true;
            this.chMandeh.TabIndex = 62;
            this.chMandeh.Name = "chMandeh";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.rbPrintOnA4MaliMoeen);
            this.groupBox12.Controls.Add(this.rbPrintOnA5MaliMoeen);
            this.groupBox12.Location = new System.Drawing.Point(8, 38);
            this.groupBox12.Size = new System.Drawing.Size(293, 90);
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "چاپ معین";
            this.groupBox12.TabIndex = 63;
            this.groupBox12.Name = "groupBox12";
            // 
            // rbPrintOnA4MaliMoeen
            // 
            this.rbPrintOnA4MaliMoeen.AutoSize = true;
            this.rbPrintOnA4MaliMoeen.Location = new System.Drawing.Point(8, 25);
            this.rbPrintOnA4MaliMoeen.Text = "A4";
            this.rbPrintOnA4MaliMoeen.UseVisualStyleBackColor = true;
            this.rbPrintOnA4MaliMoeen.TabIndex = 64;
            this.rbPrintOnA4MaliMoeen.Name = "rbPrintOnA4MaliMoeen";
            // 
            // rbPrintOnA5MaliMoeen
            // 
            this.rbPrintOnA5MaliMoeen.AutoSize = true;
            this.rbPrintOnA5MaliMoeen.Location = new System.Drawing.Point(8, 55);
            this.rbPrintOnA5MaliMoeen.Text = "A5";
            this.rbPrintOnA5MaliMoeen.UseVisualStyleBackColor = true;
            this.rbPrintOnA5MaliMoeen.TabIndex = 65;
            this.rbPrintOnA5MaliMoeen.Name = "rbPrintOnA5MaliMoeen";
            // 
            // chPrintPreviewMali
            // 
            this.chPrintPreviewMali.AutoSize = true;
            this.chPrintPreviewMali.Location = new System.Drawing.Point(8, 134);
            this.chPrintPreviewMali.Text = "پیش نمایش چاپ دریافت و پرداخت";
            this.chPrintPreviewMali.UseVisualStyleBackColor = true;
            this.chPrintPreviewMali.TabIndex = 66;
            this.chPrintPreviewMali.Name = "chPrintPreviewMali";
            // 
            // chPrintMaliAfterInser
            // 
            this.chPrintMaliAfterInser.AutoSize = true;
            this.chPrintMaliAfterInser.Location = new System.Drawing.Point(8, 164);
            this.chPrintMaliAfterInser.Text = "چاپ پس از ثبت دریافت و پرداخت";
            this.chPrintMaliAfterInser.UseVisualStyleBackColor = true;
            this.chPrintMaliAfterInser.TabIndex = 67;
            this.chPrintMaliAfterInser.Name = "chPrintMaliAfterInser";
            // 
            // chCloseAfterInsertMali
            // 
            this.chCloseAfterInsertMali.AutoSize = true;
            this.chCloseAfterInsertMali.Location = new System.Drawing.Point(8, 194);
            this.chCloseAfterInsertMali.Text = "بستن پس از ثبت دریافت و پرداخت";
            this.chCloseAfterInsertMali.UseVisualStyleBackColor = true;
            this.chCloseAfterInsertMali.TabIndex = 68;
            this.chCloseAfterInsertMali.Name = "chCloseAfterInsertMali";
            // 
            // chCloseAfterInsertSanad
            // 
            this.chCloseAfterInsertSanad.AutoSize = true;
            this.chCloseAfterInsertSanad.Location = new System.Drawing.Point(8, 224);
            this.chCloseAfterInsertSanad.Text = "بستن پس از ثبت سند";
            this.chCloseAfterInsertSanad.UseVisualStyleBackColor = true;
            this.chCloseAfterInsertSanad.TabIndex = 69;
            this.chCloseAfterInsertSanad.Name = "chCloseAfterInsertSanad";
            // 
            // chCloseAfterInsertPart
            // 
            this.chCloseAfterInsertPart.AutoSize = true;
            this.chCloseAfterInsertPart.Location = new System.Drawing.Point(8, 254);
            this.chCloseAfterInsertPart.Text = "بستن پس از ثبت کالا";
            this.chCloseAfterInsertPart.UseVisualStyleBackColor = true;
            this.chCloseAfterInsertPart.TabIndex = 70;
            this.chCloseAfterInsertPart.Name = "chCloseAfterInsertPart";
            // 
            // chShowCurrentPricePart
            // 
            this.chShowCurrentPricePart.AutoSize = true;
            this.chShowCurrentPricePart.Location = new System.Drawing.Point(8, 284);
            this.chShowCurrentPricePart.Text = "نمایش قیمت جاری کالا";
            this.chShowCurrentPricePart.UseVisualStyleBackColor = true;
            this.chShowCurrentPricePart.TabIndex = 71;
            this.chShowCurrentPricePart.Name = "chShowCurrentPricePart";
            // 
            // chShowLastPricePart
            // 
            this.chShowLastPricePart.AutoSize = true;
            this.chShowLastPricePart.Location = new System.Drawing.Point(8, 314);
            this.chShowLastPricePart.Text = "نمایش آخرین قیمت کالا";
            this.chShowLastPricePart.UseVisualStyleBackColor = true;
            this.chShowLastPricePart.TabIndex = 72;
            this.chShowLastPricePart.Name = "chShowLastPricePart";
            // 
            // chShowRialiStock
            // 
            this.chShowRialiStock.AutoSize = true;
            this.chShowRialiStock.Location = new System.Drawing.Point(8, 344);
            this.chShowRialiStock.Text = "نمایش موجودی ریالی";
            this.chShowRialiStock.UseVisualStyleBackColor = true;
            this.chShowRialiStock.TabIndex = 73;
            this.chShowRialiStock.Name = "chShowRialiStock";
            // 
            // chShowPartPicShowPart
            // 
            this.chShowPartPicShowPart.AutoSize = true;
            this.chShowPartPicShowPart.Location = new System.Drawing.Point(313, 8);
            this.chShowPartPicShowPart.Text = "نمایش تصویر کالا";
            this.chShowPartPicShowPart.UseVisualStyleBackColor = true;
            this.chShowPartPicShowPart.TabIndex = 74;
            this.chShowPartPicShowPart.Name = "chShowPartPicShowPart";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(313, 41);
            this.label10.Text = "اندازه تصویر :";
            this.label10.Name = "label10";
            // 
            // txtPartPicSizeWidth
            // 
            this.txtPartPicSizeWidth.Location = new System.Drawing.Point(423, 38);
            this.txtPartPicSizeWidth.Size = new System.Drawing.Size(70, 30);
            this.txtPartPicSizeWidth.TabIndex = 75;
            this.txtPartPicSizeWidth.Name = "txtPartPicSizeWidth";
            // 
            // txtPartPicSizeHeight
            // 
            this.txtPartPicSizeHeight.Location = new System.Drawing.Point(498, 38);
            this.txtPartPicSizeHeight.Size = new System.Drawing.Size(70, 30);
            this.txtPartPicSizeHeight.TabIndex = 76;
            this.txtPartPicSizeHeight.Name = "txtPartPicSizeHeight";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.rbtnAvgKharidAnbar);
            this.groupBox14.Controls.Add(this.rbtnLastKharidAnbar);
            this.groupBox14.Controls.Add(this.rbtnLIFOAnbar);
            this.groupBox14.Location = new System.Drawing.Point(313, 73);
            this.groupBox14.Size = new System.Drawing.Size(293, 120);
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "قیمت گزارش انبار";
            this.groupBox14.TabIndex = 77;
            this.groupBox14.Name = "groupBox14";
            // 
            // rbtnAvgKharidAnbar
            // 
            this.rbtnAvgKharidAnbar.AutoSize = true;
            this.rbtnAvgKharidAnbar.Location = new System.Drawing.Point(8, 25);
            this.rbtnAvgKharidAnbar.Text = "میانگین خرید";
            this.rbtnAvgKharidAnbar.UseVisualStyleBackColor = true;
            this.rbtnAvgKharidAnbar.TabIndex = 78;
            this.rbtnAvgKharidAnbar.Name = "rbtnAvgKharidAnbar";
            // 
            // rbtnLastKharidAnbar
            // 
            this.rbtnLastKharidAnbar.AutoSize = true;
            this.rbtnLastKharidAnbar.Location = new System.Drawing.Point(8, 55);
            this.rbtnLastKharidAnbar.Text = "آخرین خرید";
            this.rbtnLastKharidAnbar.UseVisualStyleBackColor = true;
            this.rbtnLastKharidAnbar.TabIndex = 79;
            this.rbtnLastKharidAnbar.Name = "rbtnLastKharidAnbar";
            // 
            // rbtnLIFOAnbar
            // 
            this.rbtnLIFOAnbar.AutoSize = true;
            this.rbtnLIFOAnbar.Location = new System.Drawing.Point(8, 85);
            this.rbtnLIFOAnbar.Text = "LIFO";
            this.rbtnLIFOAnbar.UseVisualStyleBackColor = true;
            this.rbtnLIFOAnbar.TabIndex = 80;
            this.rbtnLIFOAnbar.Name = "rbtnLIFOAnbar";
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.rbtnSarfaslCodeF8);
            this.groupBox23.Controls.Add(this.rbtnCCodeF8);
            this.groupBox23.Controls.Add(this.rbtnCommentF8);
            this.groupBox23.Location = new System.Drawing.Point(313, 199);
            this.groupBox23.Size = new System.Drawing.Size(293, 120);
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "مرتب سازی F8";
            this.groupBox23.TabIndex = 81;
            this.groupBox23.Name = "groupBox23";
            // 
            // rbtnSarfaslCodeF8
            // 
            this.rbtnSarfaslCodeF8.AutoSize = true;
            this.rbtnSarfaslCodeF8.Location = new System.Drawing.Point(8, 25);
            this.rbtnSarfaslCodeF8.Text = "کد سرفصل";
            this.rbtnSarfaslCodeF8.UseVisualStyleBackColor = true;
            this.rbtnSarfaslCodeF8.TabIndex = 82;
            this.rbtnSarfaslCodeF8.Name = "rbtnSarfaslCodeF8";
            // 
            // rbtnCCodeF8
            // 
            this.rbtnCCodeF8.AutoSize = true;
            this.rbtnCCodeF8.Location = new System.Drawing.Point(8, 55);
            this.rbtnCCodeF8.Text = "کد طرف حساب";
            this.rbtnCCodeF8.UseVisualStyleBackColor = true;
            this.rbtnCCodeF8.TabIndex = 83;
            this.rbtnCCodeF8.Name = "rbtnCCodeF8";
            // 
            // rbtnCommentF8
            // 
            this.rbtnCommentF8.AutoSize = true;
            this.rbtnCommentF8.Location = new System.Drawing.Point(8, 85);
            this.rbtnCommentF8.Text = "شرح";
            this.rbtnCommentF8.UseVisualStyleBackColor = true;
            this.rbtnCommentF8.TabIndex = 84;
            this.rbtnCommentF8.Name = "rbtnCommentF8";
            // 
            // chShowAllSarfaslInF8
            // 
            this.chShowAllSarfaslInF8.AutoSize = true;
            this.chShowAllSarfaslInF8.Location = new System.Drawing.Point(313, 325);
            this.chShowAllSarfaslInF8.Text = "نمایش همه سرفصل ها در F8";
            this.chShowAllSarfaslInF8.UseVisualStyleBackColor = true;
            this.chShowAllSarfaslInF8.TabIndex = 85;
            this.chShowAllSarfaslInF8.Name = "chShowAllSarfaslInF8";
            // 
            // chShowMotafareghInF8
            // 
            this.chShowMotafareghInF8.AutoSize = true;
            this.chShowMotafareghInF8.Location = new System.Drawing.Point(313, 355);
            this.chShowMotafareghInF8.Text = "نمایش متفرقه در F8";
            this.chShowMotafareghInF8.UseVisualStyleBackColor = true;
            this.chShowMotafareghInF8.TabIndex = 86;
            this.chShowMotafareghInF8.Name = "chShowMotafareghInF8";
            // 
            // chShowRizF8
            // 
            this.chShowRizF8.AutoSize = true;
            this.chShowRizF8.Location = new System.Drawing.Point(313, 385);
            this.chShowRizF8.Text = "نمایش ریز در F8";
            this.chShowRizF8.UseVisualStyleBackColor = true;
            this.chShowRizF8.TabIndex = 87;
            this.chShowRizF8.Name = "chShowRizF8";
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.chChequeWarningOnStartup);
            this.groupBox28.Controls.Add(this.txtChequeWarningOnStartupDays);
            this.groupBox28.Controls.Add(this.chChequeBarWarningOnStartup);
            this.groupBox28.Controls.Add(this.txtChequeBarWarningOnStartupDays);
            this.groupBox28.Controls.Add(this.chWarningPartCountScope);
            this.groupBox28.Controls.Add(this.txtPartCountHours);
            this.groupBox28.Controls.Add(this.chCountTimerWebReader);
            this.groupBox28.Controls.Add(this.txtCountTimerWeb);
            this.groupBox28.Location = new System.Drawing.Point(618, 8);
            this.groupBox28.Size = new System.Drawing.Size(293, 162);
            this.groupBox28.TabStop = false;
            this.groupBox28.Text = "هشدارهای شروع برنامه";
            this.groupBox28.TabIndex = 88;
            this.groupBox28.Name = "groupBox28";
            // 
            // chChequeWarningOnStartup
            // 
            this.chChequeWarningOnStartup.AutoSize = true;
            this.chChequeWarningOnStartup.Location = new System.Drawing.Point(8, 25);
            this.chChequeWarningOnStartup.Text = "چک های دریافتی (روز)";
            this.chChequeWarningOnStartup.UseVisualStyleBackColor = true;
            this.chChequeWarningOnStartup.TabIndex = 89;
            this.chChequeWarningOnStartup.Name = "chChequeWarningOnStartup";
            // 
            // txtChequeWarningOnStartupDays
            // 
            this.txtChequeWarningOnStartupDays.Location = new System.Drawing.Point(210, 23);
            this.txtChequeWarningOnStartupDays.Size = new System.Drawing.Size(60, 30);
            this.txtChequeWarningOnStartupDays.TabIndex = 90;
            this.txtChequeWarningOnStartupDays.Name = "txtChequeWarningOnStartupDays";
            // 
            // chChequeBarWarningOnStartup
            // 
            this.chChequeBarWarningOnStartup.AutoSize = true;
            this.chChequeBarWarningOnStartup.Location = new System.Drawing.Point(8, 58);
            this.chChequeBarWarningOnStartup.Text = "چک های پرداختی (روز)";
            this.chChequeBarWarningOnStartup.UseVisualStyleBackColor = true;
            this.chChequeBarWarningOnStartup.TabIndex = 91;
            this.chChequeBarWarningOnStartup.Name = "chChequeBarWarningOnStartup";
            // 
            // txtChequeBarWarningOnStartupDays
            // 
            this.txtChequeBarWarningOnStartupDays.Location = new System.Drawing.Point(210, 56);
            this.txtChequeBarWarningOnStartupDays.Size = new System.Drawing.Size(60, 30);
            this.txtChequeBarWarningOnStartupDays.TabIndex = 92;
            this.txtChequeBarWarningOnStartupDays.Name = "txtChequeBarWarningOnStartupDays";
            // 
            // chWarningPartCountScope
            // 
            this.chWarningPartCountScope.AutoSize = true;
            this.chWarningPartCountScope.Location = new System.Drawing.Point(8, 91);
            this.chWarningPartCountScope.Text = "مقدار کالا (ساعت)";
            this.chWarningPartCountScope.UseVisualStyleBackColor = true;
            this.chWarningPartCountScope.TabIndex = 93;
            this.chWarningPartCountScope.Name = "chWarningPartCountScope";
            // 
            // txtPartCountHours
            // 
            this.txtPartCountHours.Location = new System.Drawing.Point(210, 89);
            this.txtPartCountHours.Size = new System.Drawing.Size(60, 30);
            this.txtPartCountHours.TabIndex = 94;
            this.txtPartCountHours.Name = "txtPartCountHours";
            // 
            // chCountTimerWebReader
            // 
            this.chCountTimerWebReader.AutoSize = true;
            this.chCountTimerWebReader.Location = new System.Drawing.Point(8, 124);
            this.chCountTimerWebReader.Text = "بازسازی از وب سایت (دقیقه)";
            this.chCountTimerWebReader.UseVisualStyleBackColor = true;
            this.chCountTimerWebReader.TabIndex = 95;
            this.chCountTimerWebReader.Name = "chCountTimerWebReader";
            // 
            // txtCountTimerWeb
            // 
            this.txtCountTimerWeb.Location = new System.Drawing.Point(210, 122);
            this.txtCountTimerWeb.Size = new System.Drawing.Size(60, 30);
            this.txtCountTimerWeb.TabIndex = 96;
            this.txtCountTimerWeb.Name = "txtCountTimerWeb";
            // 
            // chHoshtarChequeBargastiInMali
            // 
            this.chHoshtarChequeBargastiInMali.AutoSize = true;
            this.chHoshtarChequeBargastiInMali.Location = new System.Drawing.Point(618, 176);
            this.chHoshtarChequeBargastiInMali.Text = "هشدار چک برگشتی در دریافت و پرداخت";
            this.chHoshtarChequeBargastiInMali.UseVisualStyleBackColor = true;
            this.chHoshtarChequeBargastiInMali.TabIndex = 97;
            this.chHoshtarChequeBargastiInMali.Name = "chHoshtarChequeBargastiInMali";
            // 
            // chComputeNameInPart
            // 
            this.chComputeNameInPart.AutoSize = true;
            this.chComputeNameInPart.Location = new System.Drawing.Point(618, 206);
            this.chComputeNameInPart.Text = "ساخت نام کالا";
            this.chComputeNameInPart.UseVisualStyleBackColor = true;
            this.chComputeNameInPart.TabIndex = 98;
            this.chComputeNameInPart.Name = "chComputeNameInPart";
            // 
            // chUseDarsadBazaryabPart
            // 
            this.chUseDarsadBazaryabPart.AutoSize = true;
            this.chUseDarsadBazaryabPart.Location = new System.Drawing.Point(618, 236);
            this.chUseDarsadBazaryabPart.Text = "درصد بازاریاب کالا";
            this.chUseDarsadBazaryabPart.UseVisualStyleBackColor = true;
            this.chUseDarsadBazaryabPart.TabIndex = 99;
            this.chUseDarsadBazaryabPart.Name = "chUseDarsadBazaryabPart";
            // 
            // chShowRas
            // 
            this.chShowRas.AutoSize = true;
            this.chShowRas.Location = new System.Drawing.Point(618, 266);
            this.chShowRas.Text = "نمایش راس";
            this.chShowRas.UseVisualStyleBackColor = true;
            this.chShowRas.TabIndex = 100;
            this.chShowRas.Name = "chShowRas";
            // 
            // tabFactor
            // 
            this.tabFactor.Controls.Add(this.groupBox8);
            this.tabFactor.Controls.Add(this.groupBox6);
            this.tabFactor.Controls.Add(this.label3);
            this.tabFactor.Controls.Add(this.txtPrintTextFactor);
            this.tabFactor.Controls.Add(this.label23);
            this.tabFactor.Controls.Add(this.txtBeginFacNumber);
            this.tabFactor.Controls.Add(this.groupBox30);
            this.tabFactor.Controls.Add(this.groupBox31);
            this.tabFactor.Controls.Add(this.groupBox5);
            this.tabFactor.Controls.Add(this.chDateInPrintFactor);
            this.tabFactor.Controls.Add(this.chCustomerInPrintFactor);
            this.tabFactor.Controls.Add(this.chHorofFactor);
            this.tabFactor.Controls.Add(this.chSettingPrint);
            this.tabFactor.Controls.Add(this.chShowHistoryPrint);
            this.tabFactor.Controls.Add(this.chMarkedFactor);
            this.tabFactor.Controls.Add(this.chShowSumFactors);
            this.tabFactor.Controls.Add(this.chPrintPrefactorToFactor);
            this.tabFactor.Controls.Add(this.chPrintOtomaticPrefactor);
            this.tabFactor.Controls.Add(this.chTimerPreFactor);
            this.tabFactor.Controls.Add(this.txtCountTimerPreFactor);
            this.tabFactor.BackColor = System.Drawing.Color.AliceBlue;
            this.tabFactor.Location = new System.Drawing.Point(4, 32);
            this.tabFactor.Size = new System.Drawing.Size(936, 434);
            this.tabFactor.Text = "فاکتور";
            this.tabFactor.Name = "tabFactor";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.rbPrintOnA4Factor);
            this.groupBox8.Controls.Add(this.rbPrintOnA5Factor);
            this.groupBox8.Controls.Add(this.rbPrintOn8CmFactor);
            this.groupBox8.Location = new System.Drawing.Point(8, 8);
            this.groupBox8.Size = new System.Drawing.Size(293, 120);
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "کاغذ چاپ فاکتور";
            this.groupBox8.TabIndex = 101;
            this.groupBox8.Name = "groupBox8";
            // 
            // rbPrintOnA4Factor
            // 
            this.rbPrintOnA4Factor.AutoSize = true;
            this.rbPrintOnA4Factor.Location = new System.Drawing.Point(8, 25);
            this.rbPrintOnA4Factor.Text = "A4";
            this.rbPrintOnA4Factor.UseVisualStyleBackColor = true;
            this.rbPrintOnA4Factor.TabIndex = 102;
            this.rbPrintOnA4Factor.Name = "rbPrintOnA4Factor";
            // 
            // rbPrintOnA5Factor
            // 
            this.rbPrintOnA5Factor.AutoSize = true;
            this.rbPrintOnA5Factor.Location = new System.Drawing.Point(8, 55);
            this.rbPrintOnA5Factor.Text = "A5";
            this.rbPrintOnA5Factor.UseVisualStyleBackColor = true;
            this.rbPrintOnA5Factor.TabIndex = 103;
            this.rbPrintOnA5Factor.Name = "rbPrintOnA5Factor";
            // 
            // rbPrintOn8CmFactor
            // 
            this.rbPrintOn8CmFactor.AutoSize = true;
            this.rbPrintOn8CmFactor.Location = new System.Drawing.Point(8, 85);
            this.rbPrintOn8CmFactor.Text = "8 سانتی";
            this.rbPrintOn8CmFactor.UseVisualStyleBackColor = true;
            this.rbPrintOn8CmFactor.TabIndex = 104;
            this.rbPrintOn8CmFactor.Name = "rbPrintOn8CmFactor";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label11);
            this.groupBox6.Controls.Add(this.txtPrintCountFactor);
            this.groupBox6.Controls.Add(this.chPrintPreviewFactor);
            this.groupBox6.Controls.Add(this.chPrintFactorAfterForosh);
            this.groupBox6.Controls.Add(this.chPrintFactorAfterKharid);
            this.groupBox6.Location = new System.Drawing.Point(8, 134);
            this.groupBox6.Size = new System.Drawing.Size(293, 155);
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "چاپ";
            this.groupBox6.TabIndex = 105;
            this.groupBox6.Name = "groupBox6";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 28);
            this.label11.Text = "تعداد چاپ :";
            this.label11.Name = "label11";
            // 
            // txtPrintCountFactor
            // 
            this.txtPrintCountFactor.Location = new System.Drawing.Point(118, 25);
            this.txtPrintCountFactor.Size = new System.Drawing.Size(157, 30);
            this.txtPrintCountFactor.TabIndex = 106;
            this.txtPrintCountFactor.Name = "txtPrintCountFactor";
            // 
            // chPrintPreviewFactor
            // 
            this.chPrintPreviewFactor.AutoSize = true;
            this.chPrintPreviewFactor.Location = new System.Drawing.Point(8, 60);
            this.chPrintPreviewFactor.Text = "پیش نمایش چاپ";
            this.chPrintPreviewFactor.UseVisualStyleBackColor = true;
            this.chPrintPreviewFactor.TabIndex = 107;
            this.chPrintPreviewFactor.Name = "chPrintPreviewFactor";
            // 
            // chPrintFactorAfterForosh
            // 
            this.chPrintFactorAfterForosh.AutoSize = true;
            this.chPrintFactorAfterForosh.Location = new System.Drawing.Point(8, 90);
            this.chPrintFactorAfterForosh.Text = "چاپ پس از فاکتور فروش";
            this.chPrintFactorAfterForosh.UseVisualStyleBackColor = true;
            this.chPrintFactorAfterForosh.TabIndex = 108;
            this.chPrintFactorAfterForosh.Name = "chPrintFactorAfterForosh";
            // 
            // chPrintFactorAfterKharid
            // 
            this.chPrintFactorAfterKharid.AutoSize = true;
            this.chPrintFactorAfterKharid.Location = new System.Drawing.Point(8, 120);
            this.chPrintFactorAfterKharid.Text = "چاپ پس از فاکتور خرید";
            this.chPrintFactorAfterKharid.UseVisualStyleBackColor = true;
            this.chPrintFactorAfterKharid.TabIndex = 109;
            this.chPrintFactorAfterKharid.Name = "chPrintFactorAfterKharid";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 298);
            this.label3.Text = "متن پای فاکتور :";
            this.label3.Name = "label3";
            // 
            // txtPrintTextFactor
            // 
            this.txtPrintTextFactor.Location = new System.Drawing.Point(118, 295);
            this.txtPrintTextFactor.Size = new System.Drawing.Size(173, 30);
            this.txtPrintTextFactor.TabIndex = 110;
            this.txtPrintTextFactor.Name = "txtPrintTextFactor";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(8, 333);
            this.label23.Text = "شماره شروع فاکتور :";
            this.label23.Name = "label23";
            // 
            // txtBeginFacNumber
            // 
            this.txtBeginFacNumber.Location = new System.Drawing.Point(138, 330);
            this.txtBeginFacNumber.Size = new System.Drawing.Size(153, 30);
            this.txtBeginFacNumber.TabIndex = 111;
            this.txtBeginFacNumber.Name = "txtBeginFacNumber";
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.rbPrintPartA4);
            this.groupBox30.Controls.Add(this.rbPrintPartA5);
            this.groupBox30.Location = new System.Drawing.Point(8, 365);
            this.groupBox30.Size = new System.Drawing.Size(293, 90);
            this.groupBox30.TabStop = false;
            this.groupBox30.Text = "کاغذ چاپ کالا";
            this.groupBox30.TabIndex = 112;
            this.groupBox30.Name = "groupBox30";
            // 
            // rbPrintPartA4
            // 
            this.rbPrintPartA4.AutoSize = true;
            this.rbPrintPartA4.Location = new System.Drawing.Point(8, 25);
            this.rbPrintPartA4.Text = "A4";
            this.rbPrintPartA4.UseVisualStyleBackColor = true;
            this.rbPrintPartA4.TabIndex = 113;
            this.rbPrintPartA4.Name = "rbPrintPartA4";
            // 
            // rbPrintPartA5
            // 
            this.rbPrintPartA5.AutoSize = true;
            this.rbPrintPartA5.Location = new System.Drawing.Point(8, 55);
            this.rbPrintPartA5.Text = "A5";
            this.rbPrintPartA5.UseVisualStyleBackColor = true;
            this.rbPrintPartA5.TabIndex = 114;
            this.rbPrintPartA5.Name = "rbPrintPartA5";
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.rbRialInPrint);
            this.groupBox31.Controls.Add(this.rbTomanInPrint);
            this.groupBox31.Location = new System.Drawing.Point(8, 461);
            this.groupBox31.Size = new System.Drawing.Size(293, 90);
            this.groupBox31.TabStop = false;
            this.groupBox31.Text = "واحد پول چاپ";
            this.groupBox31.TabIndex = 115;
            this.groupBox31.Name = "groupBox31";
            // 
            // rbRialInPrint
            // 
            this.rbRialInPrint.AutoSize = true;
            this.rbRialInPrint.Location = new System.Drawing.Point(8, 25);
            this.rbRialInPrint.Text = "ریال";
            this.rbRialInPrint.UseVisualStyleBackColor = true;
            this.rbRialInPrint.TabIndex = 116;
            this.rbRialInPrint.Name = "rbRialInPrint";
            // 
            // rbTomanInPrint
            // 
            this.rbTomanInPrint.AutoSize = true;
            this.rbTomanInPrint.Location = new System.Drawing.Point(8, 55);
            this.rbTomanInPrint.Text = "تومان";
            this.rbTomanInPrint.UseVisualStyleBackColor = true;
            this.rbTomanInPrint.TabIndex = 117;
            this.rbTomanInPrint.Name = "rbTomanInPrint";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chShowAnbarkolFactor);
            this.groupBox5.Controls.Add(this.chSelectDefaulCustomerFactor);
            this.groupBox5.Controls.Add(this.chShowAnbarNameFactor);
            this.groupBox5.Controls.Add(this.chShowSelectPUnitFactor);
            this.groupBox5.Controls.Add(this.chShowZayeatTablePrintFactor);
            this.groupBox5.Controls.Add(this.chShowDescriptionFactor);
            this.groupBox5.Controls.Add(this.chShowHavaleAnbarFactor);
            this.groupBox5.Controls.Add(this.chShowZaribFactor);
            this.groupBox5.Controls.Add(this.chGarantyFactor);
            this.groupBox5.Controls.Add(this.chShowGPartFactor);
            this.groupBox5.Controls.Add(this.chShowGSPartFactor);
            this.groupBox5.Controls.Add(this.chShowPMakerFactor);
            this.groupBox5.Controls.Add(this.chShowPriceDifferenceFactor);
            this.groupBox5.Controls.Add(this.chShowQucikInfoFactor);
            this.groupBox5.Location = new System.Drawing.Point(313, 8);
            this.groupBox5.Size = new System.Drawing.Size(293, 450);
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "نمایش در فاکتور";
            this.groupBox5.TabIndex = 118;
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Enter += new System.EventHandler(this.groupBox5_Enter);
            // 
            // chShowAnbarkolFactor
            // 
            this.chShowAnbarkolFactor.AutoSize = true;
            this.chShowAnbarkolFactor.Location = new System.Drawing.Point(8, 25);
            this.chShowAnbarkolFactor.Text = "انبار کل";
            this.chShowAnbarkolFactor.UseVisualStyleBackColor = true;
            this.chShowAnbarkolFactor.TabIndex = 119;
            this.chShowAnbarkolFactor.Name = "chShowAnbarkolFactor";
            // 
            // chSelectDefaulCustomerFactor
            // 
            this.chSelectDefaulCustomerFactor.AutoSize = true;
            this.chSelectDefaulCustomerFactor.Location = new System.Drawing.Point(8, 55);
            this.chSelectDefaulCustomerFactor.Text = "طرف حساب پیش فرض فروش";
            this.chSelectDefaulCustomerFactor.UseVisualStyleBackColor = true;
            this.chSelectDefaulCustomerFactor.TabIndex = 120;
            this.chSelectDefaulCustomerFactor.Name = "chSelectDefaulCustomerFactor";
            // 
            // chShowAnbarNameFactor
            // 
            this.chShowAnbarNameFactor.AutoSize = true;
            this.chShowAnbarNameFactor.Location = new System.Drawing.Point(8, 85);
            this.chShowAnbarNameFactor.Text = "نام انبار";
            this.chShowAnbarNameFactor.UseVisualStyleBackColor = true;
            this.chShowAnbarNameFactor.TabIndex = 121;
            this.chShowAnbarNameFactor.Name = "chShowAnbarNameFactor";
            // 
            // chShowSelectPUnitFactor
            // 
            this.chShowSelectPUnitFactor.AutoSize = true;
            this.chShowSelectPUnitFactor.Location = new System.Drawing.Point(8, 115);
            this.chShowSelectPUnitFactor.Text = "انتخاب واحد";
            this.chShowSelectPUnitFactor.UseVisualStyleBackColor = true;
            this.chShowSelectPUnitFactor.TabIndex = 122;
            this.chShowSelectPUnitFactor.Name = "chShowSelectPUnitFactor";
            // 
            // chShowZayeatTablePrintFactor
            // 
            this.chShowZayeatTablePrintFactor.AutoSize = true;
            this.chShowZayeatTablePrintFactor.Location = new System.Drawing.Point(8, 145);
            this.chShowZayeatTablePrintFactor.Text = "جدول ضایعات در چاپ";
            this.chShowZayeatTablePrintFactor.UseVisualStyleBackColor = true;
            this.chShowZayeatTablePrintFactor.TabIndex = 123;
            this.chShowZayeatTablePrintFactor.Name = "chShowZayeatTablePrintFactor";
            // 
            // chShowDescriptionFactor
            // 
            this.chShowDescriptionFactor.AutoSize = true;
            this.chShowDescriptionFactor.Location = new System.Drawing.Point(8, 175);
            this.chShowDescriptionFactor.Text = "توضیحات";
            this.chShowDescriptionFactor.UseVisualStyleBackColor = true;
            this.chShowDescriptionFactor.TabIndex = 124;
            this.chShowDescriptionFactor.Name = "chShowDescriptionFactor";
            // 
            // chShowHavaleAnbarFactor
            // 
            this.chShowHavaleAnbarFactor.AutoSize = true;
            this.chShowHavaleAnbarFactor.Location = new System.Drawing.Point(8, 205);
            this.chShowHavaleAnbarFactor.Text = "حواله انبار";
            this.chShowHavaleAnbarFactor.UseVisualStyleBackColor = true;
            this.chShowHavaleAnbarFactor.TabIndex = 125;
            this.chShowHavaleAnbarFactor.Name = "chShowHavaleAnbarFactor";
            // 
            // chShowZaribFactor
            // 
            this.chShowZaribFactor.AutoSize = true;
            this.chShowZaribFactor.Location = new System.Drawing.Point(8, 235);
            this.chShowZaribFactor.Text = "ضریب";
            this.chShowZaribFactor.UseVisualStyleBackColor = true;
            this.chShowZaribFactor.TabIndex = 126;
            this.chShowZaribFactor.Name = "chShowZaribFactor";
            // 
            // chGarantyFactor
            // 
            this.chGarantyFactor.AutoSize = true;
            this.chGarantyFactor.Location = new System.Drawing.Point(8, 265);
            this.chGarantyFactor.Text = "گارانتی";
            this.chGarantyFactor.UseVisualStyleBackColor = true;
            this.chGarantyFactor.TabIndex = 127;
            this.chGarantyFactor.Name = "chGarantyFactor";
            // 
            // chShowGPartFactor
            // 
            this.chShowGPartFactor.AutoSize = true;
            this.chShowGPartFactor.Location = new System.Drawing.Point(8, 295);
            this.chShowGPartFactor.Text = "گروه کالا";
            this.chShowGPartFactor.UseVisualStyleBackColor = true;
            this.chShowGPartFactor.TabIndex = 128;
            this.chShowGPartFactor.Name = "chShowGPartFactor";
            // 
            // chShowGSPartFactor
            // 
            this.chShowGSPartFactor.AutoSize = true;
            this.chShowGSPartFactor.Location = new System.Drawing.Point(8, 325);
            this.chShowGSPartFactor.Text = "زیر گروه کالا";
            this.chShowGSPartFactor.UseVisualStyleBackColor = true;
            this.chShowGSPartFactor.TabIndex = 129;
            this.chShowGSPartFactor.Name = "chShowGSPartFactor";
            // 
            // chShowPMakerFactor
            // 
            this.chShowPMakerFactor.AutoSize = true;
            this.chShowPMakerFactor.Location = new System.Drawing.Point(8, 355);
            this.chShowPMakerFactor.Text = "سازنده";
            this.chShowPMakerFactor.UseVisualStyleBackColor = true;
            this.chShowPMakerFactor.TabIndex = 130;
            this.chShowPMakerFactor.Name = "chShowPMakerFactor";
            // 
            // chShowPriceDifferenceFactor
            // 
            this.chShowPriceDifferenceFactor.AutoSize = true;
            this.chShowPriceDifferenceFactor.Location = new System.Drawing.Point(8, 385);
            this.chShowPriceDifferenceFactor.Text = "اختلاف قیمت";
            this.chShowPriceDifferenceFactor.UseVisualStyleBackColor = true;
            this.chShowPriceDifferenceFactor.TabIndex = 131;
            this.chShowPriceDifferenceFactor.Name = "chShowPriceDifferenceFactor";
            // 
            // chShowQucikInfoFactor
            // 
            this.chShowQucikInfoFactor.AutoSize = true;
            this.chShowQucikInfoFactor.Location = new System.Drawing.Point(8, 415);
            this.chShowQucikInfoFactor.Text = "اطلاعات سریع";
            this.chShowQucikInfoFactor.UseVisualStyleBackColor = true;
            this.chShowQucikInfoFactor.TabIndex = 132;
            this.chShowQucikInfoFactor.Name = "chShowQucikInfoFactor";
            // 
            // chDateInPrintFactor
            // 
            this.chDateInPrintFactor.AutoSize = true;
            this.chDateInPrintFactor.Location = new System.Drawing.Point(618, 8);
            this.chDateInPrintFactor.Text = "تاریخ در چاپ فاکتور";
            this.chDateInPrintFactor.UseVisualStyleBackColor = true;
            this.chDateInPrintFactor.TabIndex = 133;
            this.chDateInPrintFactor.Name = "chDateInPrintFactor";
            // 
            // chCustomerInPrintFactor
            // 
            this.chCustomerInPrintFactor.AutoSize = true;
            this.chCustomerInPrintFactor.Location = new System.Drawing.Point(618, 38);
            this.chCustomerInPrintFactor.Text = "طرف حساب در چاپ فاکتور";
            this.chCustomerInPrintFactor.UseVisualStyleBackColor = true;
            this.chCustomerInPrintFactor.TabIndex = 134;
            this.chCustomerInPrintFactor.Name = "chCustomerInPrintFactor";
            // 
            // chHorofFactor
            // 
            this.chHorofFactor.AutoSize = true;
            this.chHorofFactor.Location = new System.Drawing.Point(618, 68);
            this.chHorofFactor.Text = "مبلغ به حروف";
            this.chHorofFactor.UseVisualStyleBackColor = true;
            this.chHorofFactor.TabIndex = 135;
            this.chHorofFactor.Name = "chHorofFactor";
            // 
            // chSettingPrint
            // 
            this.chSettingPrint.AutoSize = true;
            this.chSettingPrint.Location = new System.Drawing.Point(618, 98);
            this.chSettingPrint.Text = "تنظیمات هنگام چاپ";
            this.chSettingPrint.UseVisualStyleBackColor = true;
            this.chSettingPrint.TabIndex = 136;
            this.chSettingPrint.Name = "chSettingPrint";
            // 
            // chShowHistoryPrint
            // 
            this.chShowHistoryPrint.AutoSize = true;
            this.chShowHistoryPrint.Location = new System.Drawing.Point(618, 128);
            this.chShowHistoryPrint.Text = "سوابق چاپ";
            this.chShowHistoryPrint.UseVisualStyleBackColor = true;
            this.chShowHistoryPrint.TabIndex = 137;
            this.chShowHistoryPrint.Name = "chShowHistoryPrint";
            // 
            // chMarkedFactor
            // 
            this.chMarkedFactor.AutoSize = true;
            this.chMarkedFactor.Location = new System.Drawing.Point(618, 158);
            this.chMarkedFactor.Text = "علامت گذاری فاکتور";
            this.chMarkedFactor.UseVisualStyleBackColor = true;
            this.chMarkedFactor.TabIndex = 138;
            this.chMarkedFactor.Name = "chMarkedFactor";
            // 
            // chShowSumFactors
            // 
            this.chShowSumFactors.AutoSize = true;
            this.chShowSumFactors.Location = new System.Drawing.Point(618, 188);
            this.chShowSumFactors.Text = "جمع فاکتورها";
            this.chShowSumFactors.UseVisualStyleBackColor = true;
            this.chShowSumFactors.TabIndex = 139;
            this.chShowSumFactors.Name = "chShowSumFactors";
            // 
            // chPrintPrefactorToFactor
            // 
            this.chPrintPrefactorToFactor.AutoSize = true;
            this.chPrintPrefactorToFactor.Location = new System.Drawing.Point(618, 218);
            this.chPrintPrefactorToFactor.Text = "چاپ پیش فاکتور به فاکتور";
            this.chPrintPrefactorToFactor.UseVisualStyleBackColor = true;
            this.chPrintPrefactorToFactor.TabIndex = 140;
            this.chPrintPrefactorToFactor.Name = "chPrintPrefactorToFactor";
            // 
            // chPrintOtomaticPrefactor
            // 
            this.chPrintOtomaticPrefactor.AutoSize = true;
            this.chPrintOtomaticPrefactor.Location = new System.Drawing.Point(618, 248);
            this.chPrintOtomaticPrefactor.Text = "چاپ خودکار پیش فاکتور";
            this.chPrintOtomaticPrefactor.UseVisualStyleBackColor = true;
            this.chPrintOtomaticPrefactor.TabIndex = 141;
            this.chPrintOtomaticPrefactor.Name = "chPrintOtomaticPrefactor";
            // 
            // chTimerPreFactor
            // 
            this.chTimerPreFactor.AutoSize = true;
            this.chTimerPreFactor.Location = new System.Drawing.Point(618, 278);
            this.chTimerPreFactor.Text = "بررسی پیش فاکتور (ثانیه)";
            this.chTimerPreFactor.UseVisualStyleBackColor = true;
            this.chTimerPreFactor.TabIndex = 142;
            this.chTimerPreFactor.Name = "chTimerPreFactor";
            // 
            // txtCountTimerPreFactor
            // 
            this.txtCountTimerPreFactor.Location = new System.Drawing.Point(836, 276);
            this.txtCountTimerPreFactor.Size = new System.Drawing.Size(60, 30);
            this.txtCountTimerPreFactor.TabIndex = 143;
            this.txtCountTimerPreFactor.Name = "txtCountTimerPreFactor";
            // 
            // TabSetttingFactor
            // 
            this.TabSetttingFactor.Controls.Add(this.groupBox1);
            this.TabSetttingFactor.Controls.Add(this.groupBox2);
            this.TabSetttingFactor.Controls.Add(this.groupBox10);
            this.TabSetttingFactor.Controls.Add(this.groupBox13);
            this.TabSetttingFactor.Controls.Add(this.groupBox11);
            this.TabSetttingFactor.Controls.Add(this.groupBox4);
            this.TabSetttingFactor.Controls.Add(this.groupBox29);
            this.TabSetttingFactor.Controls.Add(this.groupBox7);
            this.TabSetttingFactor.Controls.Add(this.groupBox19);
            this.TabSetttingFactor.BackColor = System.Drawing.Color.AliceBlue;
            this.TabSetttingFactor.Location = new System.Drawing.Point(4, 32);
            this.TabSetttingFactor.Size = new System.Drawing.Size(936, 434);
            this.TabSetttingFactor.Text = "تنظیمات فاکتور";
            this.TabSetttingFactor.Name = "TabSetttingFactor";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbUseBuyPriceFactor);
            this.groupBox1.Controls.Add(this.rbUseLastBuyPriceFactor);
            this.groupBox1.Controls.Add(this.rbUseLastBuyPriceFactorCustomer);
            this.groupBox1.Controls.Add(this.rbtnAvgBuyPriceFactor);
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Size = new System.Drawing.Size(293, 150);
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "قیمت فاکتور خرید";
            this.groupBox1.TabIndex = 144;
            this.groupBox1.Name = "groupBox1";
            // 
            // rbUseBuyPriceFactor
            // 
            this.rbUseBuyPriceFactor.AutoSize = true;
            this.rbUseBuyPriceFactor.Location = new System.Drawing.Point(8, 25);
            this.rbUseBuyPriceFactor.Text = "قیمت خرید";
            this.rbUseBuyPriceFactor.UseVisualStyleBackColor = true;
            this.rbUseBuyPriceFactor.TabIndex = 145;
            this.rbUseBuyPriceFactor.Name = "rbUseBuyPriceFactor";
            // 
            // rbUseLastBuyPriceFactor
            // 
            this.rbUseLastBuyPriceFactor.AutoSize = true;
            this.rbUseLastBuyPriceFactor.Location = new System.Drawing.Point(8, 55);
            this.rbUseLastBuyPriceFactor.Text = "آخرین قیمت خرید";
            this.rbUseLastBuyPriceFactor.UseVisualStyleBackColor = true;
            this.rbUseLastBuyPriceFactor.TabIndex = 146;
            this.rbUseLastBuyPriceFactor.Name = "rbUseLastBuyPriceFactor";
            // 
            // rbUseLastBuyPriceFactorCustomer
            // 
            this.rbUseLastBuyPriceFactorCustomer.AutoSize = true;
            this.rbUseLastBuyPriceFactorCustomer.Location = new System.Drawing.Point(8, 85);
            this.rbUseLastBuyPriceFactorCustomer.Text = "آخرین قیمت خرید طرف حساب";
            this.rbUseLastBuyPriceFactorCustomer.UseVisualStyleBackColor = true;
            this.rbUseLastBuyPriceFactorCustomer.TabIndex = 147;
            this.rbUseLastBuyPriceFactorCustomer.Name = "rbUseLastBuyPriceFactorCustomer";
            // 
            // rbtnAvgBuyPriceFactor
            // 
            this.rbtnAvgBuyPriceFactor.AutoSize = true;
            this.rbtnAvgBuyPriceFactor.Location = new System.Drawing.Point(8, 115);
            this.rbtnAvgBuyPriceFactor.Text = "میانگین قیمت خرید";
            this.rbtnAvgBuyPriceFactor.UseVisualStyleBackColor = true;
            this.rbtnAvgBuyPriceFactor.TabIndex = 148;
            this.rbtnAvgBuyPriceFactor.Name = "rbtnAvgBuyPriceFactor";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbUseSellPriceFactor);
            this.groupBox2.Controls.Add(this.rbUseLastSellPriceFactor);
            this.groupBox2.Controls.Add(this.rbUseLastSellPriceFactorCustomer);
            this.groupBox2.Location = new System.Drawing.Point(8, 164);
            this.groupBox2.Size = new System.Drawing.Size(293, 120);
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "قیمت فاکتور فروش";
            this.groupBox2.TabIndex = 149;
            this.groupBox2.Name = "groupBox2";
            // 
            // rbUseSellPriceFactor
            // 
            this.rbUseSellPriceFactor.AutoSize = true;
            this.rbUseSellPriceFactor.Location = new System.Drawing.Point(8, 25);
            this.rbUseSellPriceFactor.Text = "قیمت فروش";
            this.rbUseSellPriceFactor.UseVisualStyleBackColor = true;
            this.rbUseSellPriceFactor.TabIndex = 150;
            this.rbUseSellPriceFactor.Name = "rbUseSellPriceFactor";
            // 
            // rbUseLastSellPriceFactor
            // 
            this.rbUseLastSellPriceFactor.AutoSize = true;
            this.rbUseLastSellPriceFactor.Location = new System.Drawing.Point(8, 55);
            this.rbUseLastSellPriceFactor.Text = "آخرین قیمت فروش";
            this.rbUseLastSellPriceFactor.UseVisualStyleBackColor = true;
            this.rbUseLastSellPriceFactor.TabIndex = 151;
            this.rbUseLastSellPriceFactor.Name = "rbUseLastSellPriceFactor";
            // 
            // rbUseLastSellPriceFactorCustomer
            // 
            this.rbUseLastSellPriceFactorCustomer.AutoSize = true;
            this.rbUseLastSellPriceFactorCustomer.Location = new System.Drawing.Point(8, 85);
            this.rbUseLastSellPriceFactorCustomer.Text = "آخرین قیمت فروش طرف حساب";
            this.rbUseLastSellPriceFactorCustomer.UseVisualStyleBackColor = true;
            this.rbUseLastSellPriceFactorCustomer.TabIndex = 152;
            this.rbUseLastSellPriceFactorCustomer.Name = "rbUseLastSellPriceFactorCustomer";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.rbDuplicatRowsFactorA);
            this.groupBox10.Controls.Add(this.rbDuplicatRowsFactorD);
            this.groupBox10.Controls.Add(this.rbDuplicatRowsFactorN);
            this.groupBox10.Location = new System.Drawing.Point(8, 290);
            this.groupBox10.Size = new System.Drawing.Size(293, 120);
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "ردیف تکراری";
            this.groupBox10.TabIndex = 153;
            this.groupBox10.Name = "groupBox10";
            // 
            // rbDuplicatRowsFactorA
            // 
            this.rbDuplicatRowsFactorA.AutoSize = true;
            this.rbDuplicatRowsFactorA.Location = new System.Drawing.Point(8, 25);
            this.rbDuplicatRowsFactorA.Text = "جمع با ردیف قبلی";
            this.rbDuplicatRowsFactorA.UseVisualStyleBackColor = true;
            this.rbDuplicatRowsFactorA.TabIndex = 154;
            this.rbDuplicatRowsFactorA.Name = "rbDuplicatRowsFactorA";
            // 
            // rbDuplicatRowsFactorD
            // 
            this.rbDuplicatRowsFactorD.AutoSize = true;
            this.rbDuplicatRowsFactorD.Location = new System.Drawing.Point(8, 55);
            this.rbDuplicatRowsFactorD.Text = "ردیف جدید";
            this.rbDuplicatRowsFactorD.UseVisualStyleBackColor = true;
            this.rbDuplicatRowsFactorD.TabIndex = 155;
            this.rbDuplicatRowsFactorD.Name = "rbDuplicatRowsFactorD";
            // 
            // rbDuplicatRowsFactorN
            // 
            this.rbDuplicatRowsFactorN.AutoSize = true;
            this.rbDuplicatRowsFactorN.Location = new System.Drawing.Point(8, 85);
            this.rbDuplicatRowsFactorN.Text = "هشدار";
            this.rbDuplicatRowsFactorN.UseVisualStyleBackColor = true;
            this.rbDuplicatRowsFactorN.TabIndex = 156;
            this.rbDuplicatRowsFactorN.Name = "rbDuplicatRowsFactorN";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.rbUsePunit);
            this.groupBox13.Controls.Add(this.rbUsePunit1);
            this.groupBox13.Controls.Add(this.rbUsePunit2);
            this.groupBox13.Location = new System.Drawing.Point(8, 416);
            this.groupBox13.Size = new System.Drawing.Size(293, 120);
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "واحد کالا";
            this.groupBox13.TabIndex = 157;
            this.groupBox13.Name = "groupBox13";
            // 
            // rbUsePunit
            // 
            this.rbUsePunit.AutoSize = true;
            this.rbUsePunit.Location = new System.Drawing.Point(8, 25);
            this.rbUsePunit.Text = "واحد اول";
            this.rbUsePunit.UseVisualStyleBackColor = true;
            this.rbUsePunit.TabIndex = 158;
            this.rbUsePunit.Name = "rbUsePunit";
            // 
            // rbUsePunit1
            // 
            this.rbUsePunit1.AutoSize = true;
            this.rbUsePunit1.Location = new System.Drawing.Point(8, 55);
            this.rbUsePunit1.Text = "واحد دوم";
            this.rbUsePunit1.UseVisualStyleBackColor = true;
            this.rbUsePunit1.TabIndex = 159;
            this.rbUsePunit1.Name = "rbUsePunit1";
            // 
            // rbUsePunit2
            // 
            this.rbUsePunit2.AutoSize = true;
            this.rbUsePunit2.Location = new System.Drawing.Point(8, 85);
            this.rbUsePunit2.Text = "واحد سوم";
            this.rbUsePunit2.UseVisualStyleBackColor = true;
            this.rbUsePunit2.TabIndex = 160;
            this.rbUsePunit2.Name = "rbUsePunit2";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.rbTasvieFactorNotSelected);
            this.groupBox11.Controls.Add(this.rbTasvieFactorNaghd);
            this.groupBox11.Controls.Add(this.rbTasvieFactorNesie);
            this.groupBox11.Controls.Add(this.rbTasvieFactorKartkhan);
            this.groupBox11.Controls.Add(this.rbTasvieFactorPishrafte);
            this.groupBox11.Location = new System.Drawing.Point(313, 8);
            this.groupBox11.Size = new System.Drawing.Size(293, 180);
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "تسویه پیش فرض";
            this.groupBox11.TabIndex = 161;
            this.groupBox11.Name = "groupBox11";
            // 
            // rbTasvieFactorNotSelected
            // 
            this.rbTasvieFactorNotSelected.AutoSize = true;
            this.rbTasvieFactorNotSelected.Location = new System.Drawing.Point(8, 25);
            this.rbTasvieFactorNotSelected.Text = "انتخاب نشده";
            this.rbTasvieFactorNotSelected.UseVisualStyleBackColor = true;
            this.rbTasvieFactorNotSelected.TabIndex = 162;
            this.rbTasvieFactorNotSelected.Name = "rbTasvieFactorNotSelected";
            // 
            // rbTasvieFactorNaghd
            // 
            this.rbTasvieFactorNaghd.AutoSize = true;
            this.rbTasvieFactorNaghd.Location = new System.Drawing.Point(8, 55);
            this.rbTasvieFactorNaghd.Text = "نقد";
            this.rbTasvieFactorNaghd.UseVisualStyleBackColor = true;
            this.rbTasvieFactorNaghd.TabIndex = 163;
            this.rbTasvieFactorNaghd.Name = "rbTasvieFactorNaghd";
            // 
            // rbTasvieFactorNesie
            // 
            this.rbTasvieFactorNesie.AutoSize = true;
            this.rbTasvieFactorNesie.Location = new System.Drawing.Point(8, 85);
            this.rbTasvieFactorNesie.Text = "نسیه";
            this.rbTasvieFactorNesie.UseVisualStyleBackColor = true;
            this.rbTasvieFactorNesie.TabIndex = 164;
            this.rbTasvieFactorNesie.Name = "rbTasvieFactorNesie";
            // 
            // rbTasvieFactorKartkhan
            // 
            this.rbTasvieFactorKartkhan.AutoSize = true;
            this.rbTasvieFactorKartkhan.Location = new System.Drawing.Point(8, 115);
            this.rbTasvieFactorKartkhan.Text = "کارتخوان";
            this.rbTasvieFactorKartkhan.UseVisualStyleBackColor = true;
            this.rbTasvieFactorKartkhan.TabIndex = 165;
            this.rbTasvieFactorKartkhan.Name = "rbTasvieFactorKartkhan";
            // 
            // rbTasvieFactorPishrafte
            // 
            this.rbTasvieFactorPishrafte.AutoSize = true;
            this.rbTasvieFactorPishrafte.Location = new System.Drawing.Point(8, 145);
            this.rbTasvieFactorPishrafte.Text = "پیشرفته";
            this.rbTasvieFactorPishrafte.UseVisualStyleBackColor = true;
            this.rbTasvieFactorPishrafte.TabIndex = 166;
            this.rbTasvieFactorPishrafte.Name = "rbTasvieFactorPishrafte";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chMaliatFactor);
            this.groupBox4.Controls.Add(this.chAvarezFactor);
            this.groupBox4.Controls.Add(this.chDarsadTakhfifFactor);
            this.groupBox4.Controls.Add(this.chSabetTakhfif);
            this.groupBox4.Location = new System.Drawing.Point(313, 194);
            this.groupBox4.Size = new System.Drawing.Size(293, 150);
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "مالیات و تخفیف";
            this.groupBox4.TabIndex = 167;
            this.groupBox4.Name = "groupBox4";
            // 
            // chMaliatFactor
            // 
            this.chMaliatFactor.AutoSize = true;
            this.chMaliatFactor.Location = new System.Drawing.Point(8, 25);
            this.chMaliatFactor.Text = "مالیات";
            this.chMaliatFactor.UseVisualStyleBackColor = true;
            this.chMaliatFactor.TabIndex = 168;
            this.chMaliatFactor.Name = "chMaliatFactor";
            // 
            // chAvarezFactor
            // 
            this.chAvarezFactor.AutoSize = true;
            this.chAvarezFactor.Location = new System.Drawing.Point(8, 55);
            this.chAvarezFactor.Text = "عوارض";
            this.chAvarezFactor.UseVisualStyleBackColor = true;
            this.chAvarezFactor.TabIndex = 169;
            this.chAvarezFactor.Name = "chAvarezFactor";
            // 
            // chDarsadTakhfifFactor
            // 
            this.chDarsadTakhfifFactor.AutoSize = true;
            this.chDarsadTakhfifFactor.Location = new System.Drawing.Point(8, 85);
            this.chDarsadTakhfifFactor.Text = "درصد تخفیف";
            this.chDarsadTakhfifFactor.UseVisualStyleBackColor = true;
            this.chDarsadTakhfifFactor.TabIndex = 170;
            this.chDarsadTakhfifFactor.Name = "chDarsadTakhfifFactor";
            // 
            // chSabetTakhfif
            // 
            this.chSabetTakhfif.AutoSize = true;
            this.chSabetTakhfif.Location = new System.Drawing.Point(8, 115);
            this.chSabetTakhfif.Text = "تخفیف ثابت";
            this.chSabetTakhfif.UseVisualStyleBackColor = true;
            this.chSabetTakhfif.TabIndex = 171;
            this.chSabetTakhfif.Name = "chSabetTakhfif";
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.chIsEshantion);
            this.groupBox29.Controls.Add(this.chSmartEshantion);
            this.groupBox29.Controls.Add(this.label28);
            this.groupBox29.Controls.Add(this.txtFromDate);
            this.groupBox29.Controls.Add(this.label29);
            this.groupBox29.Controls.Add(this.txtToDate);
            this.groupBox29.Location = new System.Drawing.Point(313, 350);
            this.groupBox29.Size = new System.Drawing.Size(293, 160);
            this.groupBox29.TabStop = false;
            this.groupBox29.Text = "اشانتیون";
            this.groupBox29.TabIndex = 172;
            this.groupBox29.Name = "groupBox29";
            // 
            // chIsEshantion
            // 
            this.chIsEshantion.AutoSize = true;
            this.chIsEshantion.Location = new System.Drawing.Point(8, 25);
            this.chIsEshantion.Text = "اشانتیون";
            this.chIsEshantion.UseVisualStyleBackColor = true;
            this.chIsEshantion.TabIndex = 173;
            this.chIsEshantion.Name = "chIsEshantion";
            // 
            // chSmartEshantion
            // 
            this.chSmartEshantion.AutoSize = true;
            this.chSmartEshantion.Location = new System.Drawing.Point(8, 55);
            this.chSmartEshantion.Text = "اشانتیون هوشمند";
            this.chSmartEshantion.UseVisualStyleBackColor = true;
            this.chSmartEshantion.TabIndex = 174;
            this.chSmartEshantion.Name = "chSmartEshantion";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(8, 88);
            this.label28.Text = "از تاریخ :";
            this.label28.Name = "label28";
            // 
            // txtFromDate
            // 
            this.txtFromDate.Location = new System.Drawing.Point(118, 85);
            this.txtFromDate.Size = new System.Drawing.Size(157, 30);
            this.txtFromDate.TabIndex = 175;
            this.txtFromDate.Name = "txtFromDate";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(8, 123);
            this.label29.Text = "تا تاریخ :";
            this.label29.Name = "label29";
            // 
            // txtToDate
            // 
            this.txtToDate.Location = new System.Drawing.Point(118, 120);
            this.txtToDate.Size = new System.Drawing.Size(157, 30);
            this.txtToDate.TabIndex = 176;
            this.txtToDate.Name = "txtToDate";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.chBarCodeFactor);
            this.groupBox7.Controls.Add(this.chPCodeFactor);
            this.groupBox7.Controls.Add(this.chDefaultPriceCode);
            this.groupBox7.Controls.Add(this.chSwapRowsFactor);
            this.groupBox7.Controls.Add(this.chRegisterVisitorFactor);
            this.groupBox7.Controls.Add(this.chRegisterTahvildarFactor);
            this.groupBox7.Controls.Add(this.chRegisterRanandeFactor);
            this.groupBox7.Controls.Add(this.chCloseAfterInsertFactor);
            this.groupBox7.Location = new System.Drawing.Point(618, 8);
            this.groupBox7.Size = new System.Drawing.Size(293, 270);
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "ثبت در فاکتور";
            this.groupBox7.TabIndex = 177;
            this.groupBox7.Name = "groupBox7";
            // 
            // chBarCodeFactor
            // 
            this.chBarCodeFactor.AutoSize = true;
            this.chBarCodeFactor.Location = new System.Drawing.Point(8, 25);
            this.chBarCodeFactor.Text = "بارکد";
            this.chBarCodeFactor.UseVisualStyleBackColor = true;
            this.chBarCodeFactor.TabIndex = 178;
            this.chBarCodeFactor.Name = "chBarCodeFactor";
            // 
            // chPCodeFactor
            // 
            this.chPCodeFactor.AutoSize = true;
            this.chPCodeFactor.Location = new System.Drawing.Point(8, 55);
            this.chPCodeFactor.Text = "کد کالا";
            this.chPCodeFactor.UseVisualStyleBackColor = true;
            this.chPCodeFactor.TabIndex = 179;
            this.chPCodeFactor.Name = "chPCodeFactor";
            // 
            // chDefaultPriceCode
            // 
            this.chDefaultPriceCode.AutoSize = true;
            this.chDefaultPriceCode.Location = new System.Drawing.Point(8, 85);
            this.chDefaultPriceCode.Text = "قیمت پیش فرض";
            this.chDefaultPriceCode.UseVisualStyleBackColor = true;
            this.chDefaultPriceCode.TabIndex = 180;
            this.chDefaultPriceCode.Name = "chDefaultPriceCode";
            // 
            // chSwapRowsFactor
            // 
            this.chSwapRowsFactor.AutoSize = true;
            this.chSwapRowsFactor.Location = new System.Drawing.Point(8, 115);
            this.chSwapRowsFactor.Text = "جابه جایی ردیف ها";
            this.chSwapRowsFactor.UseVisualStyleBackColor = true;
            this.chSwapRowsFactor.TabIndex = 181;
            this.chSwapRowsFactor.Name = "chSwapRowsFactor";
            // 
            // chRegisterVisitorFactor
            // 
            this.chRegisterVisitorFactor.AutoSize = true;
            this.chRegisterVisitorFactor.Location = new System.Drawing.Point(8, 145);
            this.chRegisterVisitorFactor.Text = "بازاریاب";
            this.chRegisterVisitorFactor.UseVisualStyleBackColor = true;
            this.chRegisterVisitorFactor.TabIndex = 182;
            this.chRegisterVisitorFactor.Name = "chRegisterVisitorFactor";
            // 
            // chRegisterTahvildarFactor
            // 
            this.chRegisterTahvildarFactor.AutoSize = true;
            this.chRegisterTahvildarFactor.Location = new System.Drawing.Point(8, 175);
            this.chRegisterTahvildarFactor.Text = "تحویلدار";
            this.chRegisterTahvildarFactor.UseVisualStyleBackColor = true;
            this.chRegisterTahvildarFactor.TabIndex = 183;
            this.chRegisterTahvildarFactor.Name = "chRegisterTahvildarFactor";
            // 
            // chRegisterRanandeFactor
            // 
            this.chRegisterRanandeFactor.AutoSize = true;
            this.chRegisterRanandeFactor.Location = new System.Drawing.Point(8, 205);
            this.chRegisterRanandeFactor.Text = "راننده";
            this.chRegisterRanandeFactor.UseVisualStyleBackColor = true;
            this.chRegisterRanandeFactor.TabIndex = 184;
            this.chRegisterRanandeFactor.Name = "chRegisterRanandeFactor";
            // 
            // chCloseAfterInsertFactor
            // 
            this.chCloseAfterInsertFactor.AutoSize = true;
            this.chCloseAfterInsertFactor.Location = new System.Drawing.Point(8, 235);
            this.chCloseAfterInsertFactor.Text = "بستن پس از ثبت";
            this.chCloseAfterInsertFactor.UseVisualStyleBackColor = true;
            this.chCloseAfterInsertFactor.TabIndex = 185;
            this.chCloseAfterInsertFactor.Name = "chCloseAfterInsertFactor";
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.chGetPriceMoreInFactor);
            this.groupBox19.Controls.Add(this.chMorePriceInFactor);
            this.groupBox19.Controls.Add(this.chDontShowZeroExist);
            this.groupBox19.Controls.Add(this.chDontShowNegativeExist);
            this.groupBox19.Controls.Add(this.chRestoreFactor);
            this.groupBox19.Location = new System.Drawing.Point(618, 284);
            this.groupBox19.Size = new System.Drawing.Size(293, 180);
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "قیمت و موجودی";
            this.groupBox19.TabIndex = 186;
            this.groupBox19.Name = "groupBox19";
            // 
            // chGetPriceMoreInFactor
            // 
            this.chGetPriceMoreInFactor.AutoSize = true;
            this.chGetPriceMoreInFactor.Location = new System.Drawing.Point(8, 25);
            this.chGetPriceMoreInFactor.Text = "دریافت قیمت بیشتر";
            this.chGetPriceMoreInFactor.UseVisualStyleBackColor = true;
            this.chGetPriceMoreInFactor.TabIndex = 187;
            this.chGetPriceMoreInFactor.Name = "chGetPriceMoreInFactor";
            // 
            // chMorePriceInFactor
            // 
            this.chMorePriceInFactor.AutoSize = true;
            this.chMorePriceInFactor.Location = new System.Drawing.Point(8, 55);
            this.chMorePriceInFactor.Text = "قیمت بیشتر در فاکتور";
            this.chMorePriceInFactor.UseVisualStyleBackColor = true;
            this.chMorePriceInFactor.TabIndex = 188;
            this.chMorePriceInFactor.Name = "chMorePriceInFactor";
            // 
            // chDontShowZeroExist
            // 
            this.chDontShowZeroExist.AutoSize = true;
            this.chDontShowZeroExist.Location = new System.Drawing.Point(8, 85);
            this.chDontShowZeroExist.Text = "عدم نمایش موجودی صفر";
            this.chDontShowZeroExist.UseVisualStyleBackColor = true;
            this.chDontShowZeroExist.TabIndex = 189;
            this.chDontShowZeroExist.Name = "chDontShowZeroExist";
            // 
            // chDontShowNegativeExist
            // 
            this.chDontShowNegativeExist.AutoSize = true;
            this.chDontShowNegativeExist.Location = new System.Drawing.Point(8, 115);
            this.chDontShowNegativeExist.Text = "عدم نمایش موجودی منفی";
            this.chDontShowNegativeExist.UseVisualStyleBackColor = true;
            this.chDontShowNegativeExist.TabIndex = 190;
            this.chDontShowNegativeExist.Name = "chDontShowNegativeExist";
            // 
            // chRestoreFactor
            // 
            this.chRestoreFactor.AutoSize = true;
            this.chRestoreFactor.Location = new System.Drawing.Point(8, 145);
            this.chRestoreFactor.Text = "بازیابی فاکتور";
            this.chRestoreFactor.UseVisualStyleBackColor = true;
            this.chRestoreFactor.TabIndex = 191;
            this.chRestoreFactor.Name = "chRestoreFactor";
            // 
            // tabProduce
            // 
            this.tabProduce.Controls.Add(this.groupBox24);
            this.tabProduce.Controls.Add(this.groupBox21);
            this.tabProduce.Controls.Add(this.groupBox25);
            this.tabProduce.Controls.Add(this.chBarCodeVazni);
            this.tabProduce.Controls.Add(this.BtnPriFix);
            this.tabProduce.Controls.Add(this.BarCodeVazniVS);
            this.tabProduce.Controls.Add(this.chShowBuyPriceInSelectPart);
            this.tabProduce.Controls.Add(this.chShowBarCodeInSelectPart);
            this.tabProduce.Controls.Add(this.chshowPartbylastbuyprice);
            this.tabProduce.Controls.Add(this.chActiveFormulpart);
            this.tabProduce.Controls.Add(this.groupBox20);
            this.tabProduce.Controls.Add(this.chShowAnbarInPart);
            this.tabProduce.Controls.Add(this.chPriceInKardex);
            this.tabProduce.Controls.Add(this.chSellPriceInPrice1);
            this.tabProduce.Controls.Add(this.ChSpecialAghlam);
            this.tabProduce.Controls.Add(this.ChAnbarBargashtiInShowPart);
            this.tabProduce.BackColor = System.Drawing.Color.AliceBlue;
            this.tabProduce.Location = new System.Drawing.Point(4, 32);
            this.tabProduce.Size = new System.Drawing.Size(936, 434);
            this.tabProduce.Text = "تولید و بارکد";
            this.tabProduce.Name = "tabProduce";
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.chProduce);
            this.groupBox24.Location = new System.Drawing.Point(8, 8);
            this.groupBox24.Size = new System.Drawing.Size(293, 60);
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "تولید";
            this.groupBox24.TabIndex = 192;
            this.groupBox24.Name = "groupBox24";
            // 
            // chProduce
            // 
            this.chProduce.AutoSize = true;
            this.chProduce.Location = new System.Drawing.Point(8, 25);
            this.chProduce.Text = "تولید";
            this.chProduce.UseVisualStyleBackColor = true;
            this.chProduce.TabIndex = 193;
            this.chProduce.Name = "chProduce";
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.CbChangeQTYOnProduce);
            this.groupBox21.Location = new System.Drawing.Point(8, 74);
            this.groupBox21.Size = new System.Drawing.Size(293, 60);
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "تولید";
            this.groupBox21.TabIndex = 194;
            this.groupBox21.Name = "groupBox21";
            // 
            // CbChangeQTYOnProduce
            // 
            this.CbChangeQTYOnProduce.AutoSize = true;
            this.CbChangeQTYOnProduce.Location = new System.Drawing.Point(8, 25);
            this.CbChangeQTYOnProduce.Text = "تغییر مقدار در تولید";
            this.CbChangeQTYOnProduce.UseVisualStyleBackColor = true;
            this.CbChangeQTYOnProduce.TabIndex = 195;
            this.CbChangeQTYOnProduce.Name = "CbChangeQTYOnProduce";
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.chIsMaliatKol);
            this.groupBox25.Controls.Add(this.label16);
            this.groupBox25.Controls.Add(this.txtMaliatKol);
            this.groupBox25.Controls.Add(this.chIsAvarezKol);
            this.groupBox25.Controls.Add(this.label17);
            this.groupBox25.Controls.Add(this.txtAvarezKol);
            this.groupBox25.Location = new System.Drawing.Point(8, 140);
            this.groupBox25.Size = new System.Drawing.Size(293, 160);
            this.groupBox25.TabStop = false;
            this.groupBox25.Text = "مالیات و عوارض کل";
            this.groupBox25.TabIndex = 196;
            this.groupBox25.Name = "groupBox25";
            // 
            // chIsMaliatKol
            // 
            this.chIsMaliatKol.AutoSize = true;
            this.chIsMaliatKol.Location = new System.Drawing.Point(8, 25);
            this.chIsMaliatKol.Text = "مالیات کل";
            this.chIsMaliatKol.UseVisualStyleBackColor = true;
            this.chIsMaliatKol.TabIndex = 197;
            this.chIsMaliatKol.Name = "chIsMaliatKol";
            this.chIsMaliatKol.CheckedChanged += new System.EventHandler(this.chIsMaliatKol_CheckedChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 58);
            this.label16.Text = "درصد مالیات :";
            this.label16.Name = "label16";
            // 
            // txtMaliatKol
            // 
            this.txtMaliatKol.Location = new System.Drawing.Point(118, 55);
            this.txtMaliatKol.Size = new System.Drawing.Size(157, 30);
            this.txtMaliatKol.TabIndex = 198;
            this.txtMaliatKol.Enabled = false;
            this.txtMaliatKol.Text = "0";
            this.txtMaliatKol.Name = "txtMaliatKol";
            // 
            // chIsAvarezKol
            // 
            this.chIsAvarezKol.AutoSize = true;
            this.chIsAvarezKol.Location = new System.Drawing.Point(8, 90);
            this.chIsAvarezKol.Text = "عوارض کل";
            this.chIsAvarezKol.UseVisualStyleBackColor = true;
            this.chIsAvarezKol.TabIndex = 199;
            this.chIsAvarezKol.Name = "chIsAvarezKol";
            this.chIsAvarezKol.CheckedChanged += new System.EventHandler(this.chIsAvarezKol_CheckedChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 123);
            this.label17.Text = "درصد عوارض :";
            this.label17.Name = "label17";
            // 
            // txtAvarezKol
            // 
            this.txtAvarezKol.Location = new System.Drawing.Point(118, 120);
            this.txtAvarezKol.Size = new System.Drawing.Size(157, 30);
            this.txtAvarezKol.TabIndex = 200;
            this.txtAvarezKol.Enabled = false;
            this.txtAvarezKol.Text = "0";
            this.txtAvarezKol.Name = "txtAvarezKol";
            // 
            // chBarCodeVazni
            // 
            this.chBarCodeVazni.AutoSize = true;
            this.chBarCodeVazni.Location = new System.Drawing.Point(313, 8);
            this.chBarCodeVazni.Text = "بارکد وزنی";
            this.chBarCodeVazni.UseVisualStyleBackColor = true;
            this.chBarCodeVazni.TabIndex = 201;
            this.chBarCodeVazni.Name = "chBarCodeVazni";
            this.chBarCodeVazni.CheckedChanged += new System.EventHandler(this.chBarCodeVazni_CheckedChanged);
            // 
            // BtnPriFix
            // 
            this.BtnPriFix.BackColor = System.Drawing.Color.WhiteSmoke;
            this.BtnPriFix.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnPriFix.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.BtnPriFix.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.BtnPriFix.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.BtnPriFix.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.BtnPriFix.ID = -1L;
            this.BtnPriFix.Location = new System.Drawing.Point(313, 38);
            this.BtnPriFix.Size = new System.Drawing.Size(120, 40);
            this.BtnPriFix.Text = "پیشوند بارکد";
            this.BtnPriFix.UseVisualStyleBackColor = false;
            this.BtnPriFix.TabIndex = 202;
            this.BtnPriFix.Visible = false;
            this.BtnPriFix.Name = "BtnPriFix";
            this.BtnPriFix.Click += new System.EventHandler(this.BtnPriFix_Click);
            // 
            // BarCodeVazniVS
            // 
            this.BarCodeVazniVS.AutoSize = true;
            this.BarCodeVazniVS.Location = new System.Drawing.Point(313, 83);
            this.BarCodeVazniVS.Text = "بارکد وزنی VS";
            this.BarCodeVazniVS.UseVisualStyleBackColor = true;
            this.BarCodeVazniVS.TabIndex = 203;
            this.BarCodeVazniVS.Enabled = false;
            this.BarCodeVazniVS.Name = "BarCodeVazniVS";
            // 
            // chShowBuyPriceInSelectPart
            // 
            this.chShowBuyPriceInSelectPart.AutoSize = true;
            this.chShowBuyPriceInSelectPart.Location = new System.Drawing.Point(313, 113);
            this.chShowBuyPriceInSelectPart.Text = "قیمت خرید در انتخاب کالا";
            this.chShowBuyPriceInSelectPart.UseVisualStyleBackColor = true;
            this.chShowBuyPriceInSelectPart.TabIndex = 204;
            this.chShowBuyPriceInSelectPart.Name = "chShowBuyPriceInSelectPart";
            // 
            // chShowBarCodeInSelectPart
            // 
            this.chShowBarCodeInSelectPart.AutoSize = true;
            this.chShowBarCodeInSelectPart.Location = new System.Drawing.Point(313, 143);
            this.chShowBarCodeInSelectPart.Text = "بارکد در انتخاب کالا";
            this.chShowBarCodeInSelectPart.UseVisualStyleBackColor = true;
            this.chShowBarCodeInSelectPart.TabIndex = 205;
            this.chShowBarCodeInSelectPart.Name = "chShowBarCodeInSelectPart";
            // 
            // chshowPartbylastbuyprice
            // 
            this.chshowPartbylastbuyprice.AutoSize = true;
            this.chshowPartbylastbuyprice.Location = new System.Drawing.Point(313, 173);
            this.chshowPartbylastbuyprice.Text = "کالا با آخرین قیمت خرید";
            this.chshowPartbylastbuyprice.UseVisualStyleBackColor = true;
            this.chshowPartbylastbuyprice.TabIndex = 206;
            this.chshowPartbylastbuyprice.Name = "chshowPartbylastbuyprice";
            // 
            // chActiveFormulpart
            // 
            this.chActiveFormulpart.AutoSize = true;
            this.chActiveFormulpart.Location = new System.Drawing.Point(313, 203);
            this.chActiveFormulpart.Text = "فرمول قیمت کالا";
            this.chActiveFormulpart.UseVisualStyleBackColor = true;
            this.chActiveFormulpart.TabIndex = 207;
            this.chActiveFormulpart.Name = "chActiveFormulpart";
            this.chActiveFormulpart.CheckedChanged += new System.EventHandler(this.chActiveFormulpart_CheckedChanged);
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.chRepeatTakhfifInFactor);
            this.groupBox20.Controls.Add(this.chShowPrice1InFactor);
            this.groupBox20.Controls.Add(this.chShowPrice2InFactor);
            this.groupBox20.Controls.Add(this.chPartFastSellFactor);
            this.groupBox20.Location = new System.Drawing.Point(618, 8);
            this.groupBox20.Size = new System.Drawing.Size(293, 150);
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "فاکتور خرید";
            this.groupBox20.TabIndex = 208;
            this.groupBox20.Name = "groupBox20";
            // 
            // chRepeatTakhfifInFactor
            // 
            this.chRepeatTakhfifInFactor.AutoSize = true;
            this.chRepeatTakhfifInFactor.Location = new System.Drawing.Point(8, 25);
            this.chRepeatTakhfifInFactor.Text = "تکرار تخفیف";
            this.chRepeatTakhfifInFactor.UseVisualStyleBackColor = true;
            this.chRepeatTakhfifInFactor.TabIndex = 209;
            this.chRepeatTakhfifInFactor.Name = "chRepeatTakhfifInFactor";
            // 
            // chShowPrice1InFactor
            // 
            this.chShowPrice1InFactor.AutoSize = true;
            this.chShowPrice1InFactor.Location = new System.Drawing.Point(8, 55);
            this.chShowPrice1InFactor.Text = "قیمت 1";
            this.chShowPrice1InFactor.UseVisualStyleBackColor = true;
            this.chShowPrice1InFactor.TabIndex = 210;
            this.chShowPrice1InFactor.Name = "chShowPrice1InFactor";
            // 
            // chShowPrice2InFactor
            // 
            this.chShowPrice2InFactor.AutoSize = true;
            this.chShowPrice2InFactor.Location = new System.Drawing.Point(8, 85);
            this.chShowPrice2InFactor.Text = "قیمت 2";
            this.chShowPrice2InFactor.UseVisualStyleBackColor = true;
            this.chShowPrice2InFactor.TabIndex = 211;
            this.chShowPrice2InFactor.Name = "chShowPrice2InFactor";
            // 
            // chPartFastSellFactor
            // 
            this.chPartFastSellFactor.AutoSize = true;
            this.chPartFastSellFactor.Location = new System.Drawing.Point(8, 115);
            this.chPartFastSellFactor.Text = "کالای فروش سریع";
            this.chPartFastSellFactor.UseVisualStyleBackColor = true;
            this.chPartFastSellFactor.TabIndex = 212;
            this.chPartFastSellFactor.Name = "chPartFastSellFactor";
            // 
            // chShowAnbarInPart
            // 
            this.chShowAnbarInPart.AutoSize = true;
            this.chShowAnbarInPart.Location = new System.Drawing.Point(618, 164);
            this.chShowAnbarInPart.Text = "انبار در کالا";
            this.chShowAnbarInPart.UseVisualStyleBackColor = true;
            this.chShowAnbarInPart.TabIndex = 213;
            this.chShowAnbarInPart.Name = "chShowAnbarInPart";
            // 
            // chPriceInKardex
            // 
            this.chPriceInKardex.AutoSize = true;
            this.chPriceInKardex.Location = new System.Drawing.Point(618, 194);
            this.chPriceInKardex.Text = "قیمت در کاردکس";
            this.chPriceInKardex.UseVisualStyleBackColor = true;
            this.chPriceInKardex.TabIndex = 214;
            this.chPriceInKardex.Name = "chPriceInKardex";
            // 
            // chSellPriceInPrice1
            // 
            this.chSellPriceInPrice1.AutoSize = true;
            this.chSellPriceInPrice1.Location = new System.Drawing.Point(618, 224);
            this.chSellPriceInPrice1.Text = "قیمت فروش در قیمت 1";
            this.chSellPriceInPrice1.UseVisualStyleBackColor = true;
            this.chSellPriceInPrice1.TabIndex = 215;
            this.chSellPriceInPrice1.Name = "chSellPriceInPrice1";
            // 
            // ChSpecialAghlam
            // 
            this.ChSpecialAghlam.AutoSize = true;
            this.ChSpecialAghlam.Location = new System.Drawing.Point(618, 254);
            this.ChSpecialAghlam.Text = "اقلام ویژه";
            this.ChSpecialAghlam.UseVisualStyleBackColor = true;
            this.ChSpecialAghlam.TabIndex = 216;
            this.ChSpecialAghlam.Name = "ChSpecialAghlam";
            // 
            // ChAnbarBargashtiInShowPart
            // 
            this.ChAnbarBargashtiInShowPart.AutoSize = true;
            this.ChAnbarBargashtiInShowPart.Location = new System.Drawing.Point(618, 284);
            this.ChAnbarBargashtiInShowPart.Text = "انبار برگشتی در کالا";
            this.ChAnbarBargashtiInShowPart.UseVisualStyleBackColor = true;
            this.ChAnbarBargashtiInShowPart.TabIndex = 217;
            this.ChAnbarBargashtiInShowPart.Name = "ChAnbarBargashtiInShowPart";
            // 
            // tabSellFac
            // 
            this.tabSellFac.Controls.Add(this.groupBox26);
            this.tabSellFac.Controls.Add(this.groupBox22);
            this.tabSellFac.Controls.Add(this.groupBox27);
            this.tabSellFac.Controls.Add(this.label24);
            this.tabSellFac.Controls.Add(this.txtBeginTableNumber);
            this.tabSellFac.Controls.Add(this.label26);
            this.tabSellFac.Controls.Add(this.txtEndTableNumber);
            this.tabSellFac.Controls.Add(this.chSodFactor);
            this.tabSellFac.Controls.Add(this.CbIsKarmozd);
            this.tabSellFac.Controls.Add(this.CbIsComputeSumFactor);
            this.tabSellFac.Controls.Add(this.ChTasviyeWarning);
            this.tabSellFac.Controls.Add(this.ChOpenF10InSellFactor);
            this.tabSellFac.Controls.Add(this.ChCustomerPriceInF10);
            this.tabSellFac.Controls.Add(this.chCustomerPriceInSellFactor);
            this.tabSellFac.BackColor = System.Drawing.Color.AliceBlue;
            this.tabSellFac.Location = new System.Drawing.Point(4, 32);
            this.tabSellFac.Size = new System.Drawing.Size(936, 434);
            this.tabSellFac.Text = "فروش سریع";
            this.tabSellFac.Name = "tabSellFac";
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.chChangeCustomerInSellFactor);
            this.groupBox26.Controls.Add(this.chShowDetailInSellFactor);
            this.groupBox26.Controls.Add(this.chChangePriceSellFactor);
            this.groupBox26.Controls.Add(this.chNewPartInSellFactor);
            this.groupBox26.Controls.Add(this.chNesieInSellFactor);
            this.groupBox26.Controls.Add(this.chShowShiftL);
            this.groupBox26.Controls.Add(this.chShowShiftC);
            this.groupBox26.Controls.Add(this.chDetilaNaghdCartInSellFactor);
            this.groupBox26.Controls.Add(this.chDetialNaghdInSellFactor);
            this.groupBox26.Controls.Add(this.chPishrafteInSellFactor);
            this.groupBox26.Controls.Add(this.chShowPrinterWindows);
            this.groupBox26.Controls.Add(this.chShowDetailF7InSellFactor);
            this.groupBox26.Location = new System.Drawing.Point(8, 8);
            this.groupBox26.Size = new System.Drawing.Size(293, 390);
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "فاکتور فروش سریع";
            this.groupBox26.TabIndex = 218;
            this.groupBox26.Name = "groupBox26";
            // 
            // chChangeCustomerInSellFactor
            // 
            this.chChangeCustomerInSellFactor.AutoSize = true;
            this.chChangeCustomerInSellFactor.Location = new System.Drawing.Point(8, 25);
            this.chChangeCustomerInSellFactor.Text = "تغییر طرف حساب";
            this.chChangeCustomerInSellFactor.UseVisualStyleBackColor = true;
            this.chChangeCustomerInSellFactor.TabIndex = 219;
            this.chChangeCustomerInSellFactor.Name = "chChangeCustomerInSellFactor";
            // 
            // chShowDetailInSellFactor
            // 
            this.chShowDetailInSellFactor.AutoSize = true;
            this.chShowDetailInSellFactor.Location = new System.Drawing.Point(8, 55);
            this.chShowDetailInSellFactor.Text = "جزئیات";
            this.chShowDetailInSellFactor.UseVisualStyleBackColor = true;
            this.chShowDetailInSellFactor.TabIndex = 220;
            this.chShowDetailInSellFactor.Name = "chShowDetailInSellFactor";
            // 
            // chChangePriceSellFactor
            // 
            this.chChangePriceSellFactor.AutoSize = true;
            this.chChangePriceSellFactor.Location = new System.Drawing.Point(8, 85);
            this.chChangePriceSellFactor.Text = "تغییر قیمت";
            this.chChangePriceSellFactor.UseVisualStyleBackColor = true;
            this.chChangePriceSellFactor.TabIndex = 221;
            this.chChangePriceSellFactor.Name = "chChangePriceSellFactor";
            // 
            // chNewPartInSellFactor
            // 
            this.chNewPartInSellFactor.AutoSize = true;
            this.chNewPartInSellFactor.Location = new System.Drawing.Point(8, 115);
            this.chNewPartInSellFactor.Text = "کالای جدید";
            this.chNewPartInSellFactor.UseVisualStyleBackColor = true;
            this.chNewPartInSellFactor.TabIndex = 222;
            this.chNewPartInSellFactor.Name = "chNewPartInSellFactor";
            // 
            // chNesieInSellFactor
            // 
            this.chNesieInSellFactor.AutoSize = true;
            this.chNesieInSellFactor.Location = new System.Drawing.Point(8, 145);
            this.chNesieInSellFactor.Text = "نسیه";
            this.chNesieInSellFactor.UseVisualStyleBackColor = true;
            this.chNesieInSellFactor.TabIndex = 223;
            this.chNesieInSellFactor.Name = "chNesieInSellFactor";
            // 
            // chShowShiftL
            // 
            this.chShowShiftL.AutoSize = true;
            this.chShowShiftL.Location = new System.Drawing.Point(8, 175);
            this.chShowShiftL.Text = "Shift+L";
            this.chShowShiftL.UseVisualStyleBackColor = true;
            this.chShowShiftL.TabIndex = 224;
            this.chShowShiftL.Name = "chShowShiftL";
            // 
            // chShowShiftC
            // 
            this.chShowShiftC.AutoSize = true;
            this.chShowShiftC.Location = new System.Drawing.Point(8, 205);
            this.chShowShiftC.Text = "Shift+C";
            this.chShowShiftC.UseVisualStyleBackColor = true;
            this.chShowShiftC.TabIndex = 225;
            this.chShowShiftC.Name = "chShowShiftC";
            // 
            // chDetilaNaghdCartInSellFactor
            // 
            this.chDetilaNaghdCartInSellFactor.AutoSize = true;
            this.chDetilaNaghdCartInSellFactor.Location = new System.Drawing.Point(8, 235);
            this.chDetilaNaghdCartInSellFactor.Text = "جزئیات نقد و کارت";
            this.chDetilaNaghdCartInSellFactor.UseVisualStyleBackColor = true;
            this.chDetilaNaghdCartInSellFactor.TabIndex = 226;
            this.chDetilaNaghdCartInSellFactor.Name = "chDetilaNaghdCartInSellFactor";
            // 
            // chDetialNaghdInSellFactor
            // 
            this.chDetialNaghdInSellFactor.AutoSize = true;
            this.chDetialNaghdInSellFactor.Location = new System.Drawing.Point(8, 265);
            this.chDetialNaghdInSellFactor.Text = "جزئیات نقد";
            this.chDetialNaghdInSellFactor.UseVisualStyleBackColor = true;
            this.chDetialNaghdInSellFactor.TabIndex = 227;
            this.chDetialNaghdInSellFactor.Name = "chDetialNaghdInSellFactor";
            // 
            // chPishrafteInSellFactor
            // 
            this.chPishrafteInSellFactor.AutoSize = true;
            this.chPishrafteInSellFactor.Location = new System.Drawing.Point(8, 295);
            this.chPishrafteInSellFactor.Text = "تسویه پیشرفته";
            this.chPishrafteInSellFactor.UseVisualStyleBackColor = true;
            this.chPishrafteInSellFactor.TabIndex = 228;
            this.chPishrafteInSellFactor.Name = "chPishrafteInSellFactor";
            // 
            // chShowPrinterWindows
            // 
            this.chShowPrinterWindows.AutoSize = true;
            this.chShowPrinterWindows.Location = new System.Drawing.Point(8, 325);
            this.chShowPrinterWindows.Text = "چاپگر ویندوز";
            this.chShowPrinterWindows.UseVisualStyleBackColor = true;
            this.chShowPrinterWindows.TabIndex = 229;
            this.chShowPrinterWindows.Name = "chShowPrinterWindows";
            // 
            // chShowDetailF7InSellFactor
            // 
            this.chShowDetailF7InSellFactor.AutoSize = true;
            this.chShowDetailF7InSellFactor.Location = new System.Drawing.Point(8, 355);
            this.chShowDetailF7InSellFactor.Text = "جزئیات F7";
            this.chShowDetailF7InSellFactor.UseVisualStyleBackColor = true;
            this.chShowDetailF7InSellFactor.TabIndex = 230;
            this.chShowDetailF7InSellFactor.Name = "chShowDetailF7InSellFactor";
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.chResidHavale);
            this.groupBox22.Controls.Add(this.chTakhfifCart);
            this.groupBox22.Controls.Add(this.chBonCart);
            this.groupBox22.Controls.Add(this.chPeik);
            this.groupBox22.Controls.Add(this.chBirunBar_salon);
            this.groupBox22.Controls.Add(this.chCommentInSellFactor);
            this.groupBox22.Controls.Add(this.chAddOrMinusInSellFactor);
            this.groupBox22.Controls.Add(this.ChKerayeInPishrafte);
            this.groupBox22.Location = new System.Drawing.Point(313, 8);
            this.groupBox22.Size = new System.Drawing.Size(293, 270);
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "تسویه";
            this.groupBox22.TabIndex = 231;
            this.groupBox22.Name = "groupBox22";
            // 
            // chResidHavale
            // 
            this.chResidHavale.AutoSize = true;
            this.chResidHavale.Location = new System.Drawing.Point(8, 25);
            this.chResidHavale.Text = "رسید و حواله";
            this.chResidHavale.UseVisualStyleBackColor = true;
            this.chResidHavale.TabIndex = 232;
            this.chResidHavale.Name = "chResidHavale";
            // 
            // chTakhfifCart
            // 
            this.chTakhfifCart.AutoSize = true;
            this.chTakhfifCart.Location = new System.Drawing.Point(8, 55);
            this.chTakhfifCart.Text = "کارت تخفیف";
            this.chTakhfifCart.UseVisualStyleBackColor = true;
            this.chTakhfifCart.TabIndex = 233;
            this.chTakhfifCart.Name = "chTakhfifCart";
            // 
            // chBonCart
            // 
            this.chBonCart.AutoSize = true;
            this.chBonCart.Location = new System.Drawing.Point(8, 85);
            this.chBonCart.Text = "بن";
            this.chBonCart.UseVisualStyleBackColor = true;
            this.chBonCart.TabIndex = 234;
            this.chBonCart.Name = "chBonCart";
            // 
            // chPeik
            // 
            this.chPeik.AutoSize = true;
            this.chPeik.Location = new System.Drawing.Point(8, 115);
            this.chPeik.Text = "پیک";
            this.chPeik.UseVisualStyleBackColor = true;
            this.chPeik.TabIndex = 235;
            this.chPeik.Name = "chPeik";
            // 
            // chBirunBar_salon
            // 
            this.chBirunBar_salon.AutoSize = true;
            this.chBirunBar_salon.Location = new System.Drawing.Point(8, 145);
            this.chBirunBar_salon.Text = "بیرون بر و سالن";
            this.chBirunBar_salon.UseVisualStyleBackColor = true;
            this.chBirunBar_salon.TabIndex = 236;
            this.chBirunBar_salon.Name = "chBirunBar_salon";
            // 
            // chCommentInSellFactor
            // 
            this.chCommentInSellFactor.AutoSize = true;
            this.chCommentInSellFactor.Location = new System.Drawing.Point(8, 175);
            this.chCommentInSellFactor.Text = "توضیحات";
            this.chCommentInSellFactor.UseVisualStyleBackColor = true;
            this.chCommentInSellFactor.TabIndex = 237;
            this.chCommentInSellFactor.Name = "chCommentInSellFactor";
            // 
            // chAddOrMinusInSellFactor
            // 
            this.chAddOrMinusInSellFactor.AutoSize = true;
            this.chAddOrMinusInSellFactor.Location = new System.Drawing.Point(8, 205);
            this.chAddOrMinusInSellFactor.Text = "کسر و اضافه";
            this.chAddOrMinusInSellFactor.UseVisualStyleBackColor = true;
            this.chAddOrMinusInSellFactor.TabIndex = 238;
            this.chAddOrMinusInSellFactor.Name = "chAddOrMinusInSellFactor";
            // 
            // ChKerayeInPishrafte
            // 
            this.ChKerayeInPishrafte.AutoSize = true;
            this.ChKerayeInPishrafte.Location = new System.Drawing.Point(8, 235);
            this.ChKerayeInPishrafte.Text = "کرایه در پیشرفته";
            this.ChKerayeInPishrafte.UseVisualStyleBackColor = true;
            this.ChKerayeInPishrafte.TabIndex = 239;
            this.ChKerayeInPishrafte.Name = "ChKerayeInPishrafte";
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.rbtnABarCodeVazni);
            this.groupBox27.Controls.Add(this.rbtnDBarCodeVazni);
            this.groupBox27.Controls.Add(this.rbtnNBarCodeVazni);
            this.groupBox27.Location = new System.Drawing.Point(313, 284);
            this.groupBox27.Size = new System.Drawing.Size(293, 120);
            this.groupBox27.TabStop = false;
            this.groupBox27.Text = "بارکد وزنی تکراری";
            this.groupBox27.TabIndex = 240;
            this.groupBox27.Name = "groupBox27";
            // 
            // rbtnABarCodeVazni
            // 
            this.rbtnABarCodeVazni.AutoSize = true;
            this.rbtnABarCodeVazni.Location = new System.Drawing.Point(8, 25);
            this.rbtnABarCodeVazni.Text = "جمع با ردیف قبلی";
            this.rbtnABarCodeVazni.UseVisualStyleBackColor = true;
            this.rbtnABarCodeVazni.TabIndex = 241;
            this.rbtnABarCodeVazni.Name = "rbtnABarCodeVazni";
            // 
            // rbtnDBarCodeVazni
            // 
            this.rbtnDBarCodeVazni.AutoSize = true;
            this.rbtnDBarCodeVazni.Location = new System.Drawing.Point(8, 55);
            this.rbtnDBarCodeVazni.Text = "ردیف جدید";
            this.rbtnDBarCodeVazni.UseVisualStyleBackColor = true;
            this.rbtnDBarCodeVazni.TabIndex = 242;
            this.rbtnDBarCodeVazni.Name = "rbtnDBarCodeVazni";
            // 
            // rbtnNBarCodeVazni
            // 
            this.rbtnNBarCodeVazni.AutoSize = true;
            this.rbtnNBarCodeVazni.Location = new System.Drawing.Point(8, 85);
            this.rbtnNBarCodeVazni.Text = "هشدار";
            this.rbtnNBarCodeVazni.UseVisualStyleBackColor = true;
            this.rbtnNBarCodeVazni.TabIndex = 243;
            this.rbtnNBarCodeVazni.Name = "rbtnNBarCodeVazni";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(618, 11);
            this.label24.Text = "شماره شروع میز :";
            this.label24.Name = "label24";
            // 
            // txtBeginTableNumber
            // 
            this.txtBeginTableNumber.Location = new System.Drawing.Point(748, 8);
            this.txtBeginTableNumber.Size = new System.Drawing.Size(153, 30);
            this.txtBeginTableNumber.TabIndex = 244;
            this.txtBeginTableNumber.Name = "txtBeginTableNumber";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(618, 46);
            this.label26.Text = "شماره پایان میز :";
            this.label26.Name = "label26";
            // 
            // txtEndTableNumber
            // 
            this.txtEndTableNumber.Location = new System.Drawing.Point(748, 43);
            this.txtEndTableNumber.Size = new System.Drawing.Size(153, 30);
            this.txtEndTableNumber.TabIndex = 245;
            this.txtEndTableNumber.Name = "txtEndTableNumber";
            // 
            // chSodFactor
            // 
            this.chSodFactor.AutoSize = true;
            this.chSodFactor.Location = new System.Drawing.Point(618, 78);
            this.chSodFactor.Text = "سود ردیف فاکتور";
            this.chSodFactor.UseVisualStyleBackColor = true;
            this.chSodFactor.TabIndex = 246;
            this.chSodFactor.Name = "chSodFactor";
            // 
            // CbIsKarmozd
            // 
            this.CbIsKarmozd.AutoSize = true;
            this.CbIsKarmozd.Location = new System.Drawing.Point(618, 108);
            this.CbIsKarmozd.Text = "کارمزد";
            this.CbIsKarmozd.UseVisualStyleBackColor = true;
            this.CbIsKarmozd.TabIndex = 247;
            this.CbIsKarmozd.Name = "CbIsKarmozd";
            // 
            // CbIsComputeSumFactor
            // 
            this.CbIsComputeSumFactor.AutoSize = true;
            this.CbIsComputeSumFactor.Location = new System.Drawing.Point(618, 138);
            this.CbIsComputeSumFactor.Text = "محاسبه جمع فاکتور";
            this.CbIsComputeSumFactor.UseVisualStyleBackColor = true;
            this.CbIsComputeSumFactor.TabIndex = 248;
            this.CbIsComputeSumFactor.Name = "CbIsComputeSumFactor";
            // 
            // ChTasviyeWarning
            // 
            this.ChTasviyeWarning.AutoSize = true;
            this.ChTasviyeWarning.Location = new System.Drawing.Point(618, 168);
            this.ChTasviyeWarning.Text = "هشدار تسویه";
            this.ChTasviyeWarning.UseVisualStyleBackColor = true;
            this.ChTasviyeWarning.TabIndex = 249;
            this.ChTasviyeWarning.Name = "ChTasviyeWarning";
            // 
            // ChOpenF10InSellFactor
            // 
            this.ChOpenF10InSellFactor.AutoSize = true;
            this.ChOpenF10InSellFactor.Location = new System.Drawing.Point(618, 198);
            this.ChOpenF10InSellFactor.Text = "باز شدن F10";
            this.ChOpenF10InSellFactor.UseVisualStyleBackColor = true;
            this.ChOpenF10InSellFactor.TabIndex = 250;
            this.ChOpenF10InSellFactor.Name = "ChOpenF10InSellFactor";
            // 
            // ChCustomerPriceInF10
            // 
            this.ChCustomerPriceInF10.AutoSize = true;
            this.ChCustomerPriceInF10.Location = new System.Drawing.Point(618, 228);
            this.ChCustomerPriceInF10.Text = "قیمت طرف حساب در F10";
            this.ChCustomerPriceInF10.UseVisualStyleBackColor = true;
            this.ChCustomerPriceInF10.TabIndex = 251;
            this.ChCustomerPriceInF10.Name = "ChCustomerPriceInF10";
            // 
            // chCustomerPriceInSellFactor
            // 
            this.chCustomerPriceInSellFactor.AutoSize = true;
            this.chCustomerPriceInSellFactor.Location = new System.Drawing.Point(618, 258);
            this.chCustomerPriceInSellFactor.Text = "قیمت طرف حساب در فروش";
            this.chCustomerPriceInSellFactor.UseVisualStyleBackColor = true;
            this.chCustomerPriceInSellFactor.TabIndex = 252;
            this.chCustomerPriceInSellFactor.Name = "chCustomerPriceInSellFactor";
            // 
            // tabAlarm
            // 
            this.tabAlarm.Controls.Add(this.groupBox3);
            this.tabAlarm.Controls.Add(this.groupBox33);
            this.tabAlarm.Controls.Add(this.groupBox32);
            this.tabAlarm.Controls.Add(this.chAlarmSubmitDarPar);
            this.tabAlarm.Controls.Add(this.chShowFinalCodeInKharid);
            this.tabAlarm.Controls.Add(this.chUpdateSellPriceFactor);
            this.tabAlarm.Controls.Add(this.chDetialMotafareghe);
            this.tabAlarm.Controls.Add(this.chDateTasvieFactor);
            this.tabAlarm.Controls.Add(this.txtCountDateTasvie);
            this.tabAlarm.BackColor = System.Drawing.Color.AliceBlue;
            this.tabAlarm.Location = new System.Drawing.Point(4, 32);
            this.tabAlarm.Size = new System.Drawing.Size(936, 434);
            this.tabAlarm.Text = "هشدارها";
            this.tabAlarm.Name = "tabAlarm";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chEtebarNasiye);
            this.groupBox3.Controls.Add(this.chEtebarCheque);
            this.groupBox3.Controls.Add(this.chWarningNesieFactor);
            this.groupBox3.Controls.Add(this.txtWarningCountNesieFactor);
            this.groupBox3.Controls.Add(this.chWarningChequeBargashtiFactor);
            this.groupBox3.Controls.Add(this.chWarningZeroUnitPrice);
            this.groupBox3.Controls.Add(this.chWarningPartCountFactor);
            this.groupBox3.Controls.Add(this.chWarningPartScopePriceFactor);
            this.groupBox3.Controls.Add(this.AlarmBedWithDays);
            this.groupBox3.Controls.Add(this.ChAlarmSellPriceInBuyFactor);
            this.groupBox3.Controls.Add(this.ChAlarmSellQtyInBuyFactor);
            this.groupBox3.Location = new System.Drawing.Point(8, 8);
            this.groupBox3.Size = new System.Drawing.Size(293, 333);
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "هشدارهای فاکتور";
            this.groupBox3.TabIndex = 253;
            this.groupBox3.Name = "groupBox3";
            // 
            // chEtebarNasiye
            // 
            this.chEtebarNasiye.AutoSize = true;
            this.chEtebarNasiye.Location = new System.Drawing.Point(8, 25);
            this.chEtebarNasiye.Text = "اعتبار نسیه";
            this.chEtebarNasiye.UseVisualStyleBackColor = true;
            this.chEtebarNasiye.TabIndex = 254;
            this.chEtebarNasiye.Name = "chEtebarNasiye";
            // 
            // chEtebarCheque
            // 
            this.chEtebarCheque.AutoSize = true;
            this.chEtebarCheque.Location = new System.Drawing.Point(8, 55);
            this.chEtebarCheque.Text = "اعتبار چک";
            this.chEtebarCheque.UseVisualStyleBackColor = true;
            this.chEtebarCheque.TabIndex = 255;
            this.chEtebarCheque.Name = "chEtebarCheque";
            // 
            // chWarningNesieFactor
            // 
            this.chWarningNesieFactor.AutoSize = true;
            this.chWarningNesieFactor.Location = new System.Drawing.Point(8, 85);
            this.chWarningNesieFactor.Text = "تعداد فاکتور نسیه";
            this.chWarningNesieFactor.UseVisualStyleBackColor = true;
            this.chWarningNesieFactor.TabIndex = 256;
            this.chWarningNesieFactor.Name = "chWarningNesieFactor";
            // 
            // txtWarningCountNesieFactor
            // 
            this.txtWarningCountNesieFactor.Location = new System.Drawing.Point(210, 83);
            this.txtWarningCountNesieFactor.Size = new System.Drawing.Size(60, 30);
            this.txtWarningCountNesieFactor.TabIndex = 257;
            this.txtWarningCountNesieFactor.Name = "txtWarningCountNesieFactor";
            // 
            // chWarningChequeBargashtiFactor
            // 
            this.chWarningChequeBargashtiFactor.AutoSize = true;
            this.chWarningChequeBargashtiFactor.Location = new System.Drawing.Point(8, 118);
            this.chWarningChequeBargashtiFactor.Text = "چک برگشتی";
            this.chWarningChequeBargashtiFactor.UseVisualStyleBackColor = true;
            this.chWarningChequeBargashtiFactor.TabIndex = 258;
            this.chWarningChequeBargashtiFactor.Name = "chWarningChequeBargashtiFactor";
            // 
            // chWarningZeroUnitPrice
            // 
            this.chWarningZeroUnitPrice.AutoSize = true;
            this.chWarningZeroUnitPrice.Location = new System.Drawing.Point(8, 148);
            this.chWarningZeroUnitPrice.Text = "قیمت صفر";
            this.chWarningZeroUnitPrice.UseVisualStyleBackColor = true;
            this.chWarningZeroUnitPrice.TabIndex = 259;
            this.chWarningZeroUnitPrice.Name = "chWarningZeroUnitPrice";
            // 
            // chWarningPartCountFactor
            // 
            this.chWarningPartCountFactor.AutoSize = true;
            this.chWarningPartCountFactor.Location = new System.Drawing.Point(8, 178);
            this.chWarningPartCountFactor.Text = "مقدار کالا";
            this.chWarningPartCountFactor.UseVisualStyleBackColor = true;
            this.chWarningPartCountFactor.TabIndex = 260;
            this.chWarningPartCountFactor.Name = "chWarningPartCountFactor";
            // 
            // chWarningPartScopePriceFactor
            // 
            this.chWarningPartScopePriceFactor.AutoSize = true;
            this.chWarningPartScopePriceFactor.Location = new System.Drawing.Point(8, 208);
            this.chWarningPartScopePriceFactor.Text = "محدوده قیمت کالا";
            this.chWarningPartScopePriceFactor.UseVisualStyleBackColor = true;
            this.chWarningPartScopePriceFactor.TabIndex = 261;
            this.chWarningPartScopePriceFactor.Name = "chWarningPartScopePriceFactor";
            // 
            // AlarmBedWithDays
            // 
            this.AlarmBedWithDays.AutoSize = true;
            this.AlarmBedWithDays.Location = new System.Drawing.Point(8, 238);
            this.AlarmBedWithDays.Text = "بدهکاری با روز";
            this.AlarmBedWithDays.UseVisualStyleBackColor = true;
            this.AlarmBedWithDays.TabIndex = 262;
            this.AlarmBedWithDays.Name = "AlarmBedWithDays";
            // 
            // ChAlarmSellPriceInBuyFactor
            // 
            this.ChAlarmSellPriceInBuyFactor.AutoSize = true;
            this.ChAlarmSellPriceInBuyFactor.Location = new System.Drawing.Point(8, 268);
            this.ChAlarmSellPriceInBuyFactor.Text = "قیمت فروش در فاکتور خرید";
            this.ChAlarmSellPriceInBuyFactor.UseVisualStyleBackColor = true;
            this.ChAlarmSellPriceInBuyFactor.TabIndex = 263;
            this.ChAlarmSellPriceInBuyFactor.Name = "ChAlarmSellPriceInBuyFactor";
            // 
            // ChAlarmSellQtyInBuyFactor
            // 
            this.ChAlarmSellQtyInBuyFactor.AutoSize = true;
            this.ChAlarmSellQtyInBuyFactor.Location = new System.Drawing.Point(8, 298);
            this.ChAlarmSellQtyInBuyFactor.Text = "مقدار فروش در فاکتور خرید";
            this.ChAlarmSellQtyInBuyFactor.UseVisualStyleBackColor = true;
            this.ChAlarmSellQtyInBuyFactor.TabIndex = 264;
            this.ChAlarmSellQtyInBuyFactor.Name = "ChAlarmSellQtyInBuyFactor";
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.chAlarmDontKharidByCustomer);
            this.groupBox33.Controls.Add(this.txtDayDontKharid);
            this.groupBox33.Location = new System.Drawing.Point(313, 8);
            this.groupBox33.Size = new System.Drawing.Size(293, 63);
            this.groupBox33.TabStop = false;
            this.groupBox33.Text = "طرف حساب";
            this.groupBox33.TabIndex = 265;
            this.groupBox33.Name = "groupBox33";
            // 
            // chAlarmDontKharidByCustomer
            // 
            this.chAlarmDontKharidByCustomer.AutoSize = true;
            this.chAlarmDontKharidByCustomer.Location = new System.Drawing.Point(8, 25);
            this.chAlarmDontKharidByCustomer.Text = "عدم خرید طرف حساب (روز)";
            this.chAlarmDontKharidByCustomer.UseVisualStyleBackColor = true;
            this.chAlarmDontKharidByCustomer.TabIndex = 266;
            this.chAlarmDontKharidByCustomer.Name = "chAlarmDontKharidByCustomer";
            // 
            // txtDayDontKharid
            // 
            this.txtDayDontKharid.Location = new System.Drawing.Point(210, 23);
            this.txtDayDontKharid.Size = new System.Drawing.Size(60, 30);
            this.txtDayDontKharid.TabIndex = 267;
            this.txtDayDontKharid.Name = "txtDayDontKharid";
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.chAlarmNesieDate);
            this.groupBox32.Controls.Add(this.txtAlarmNesieDate);
            this.groupBox32.Location = new System.Drawing.Point(313, 77);
            this.groupBox32.Size = new System.Drawing.Size(293, 63);
            this.groupBox32.TabStop = false;
            this.groupBox32.Text = "نسیه";
            this.groupBox32.TabIndex = 268;
            this.groupBox32.Name = "groupBox32";
            // 
            // chAlarmNesieDate
            // 
            this.chAlarmNesieDate.AutoSize = true;
            this.chAlarmNesieDate.Location = new System.Drawing.Point(8, 25);
            this.chAlarmNesieDate.Text = "سررسید نسیه (روز)";
            this.chAlarmNesieDate.UseVisualStyleBackColor = true;
            this.chAlarmNesieDate.TabIndex = 269;
            this.chAlarmNesieDate.Name = "chAlarmNesieDate";
            // 
            // txtAlarmNesieDate
            // 
            this.txtAlarmNesieDate.Location = new System.Drawing.Point(210, 23);
            this.txtAlarmNesieDate.Size = new System.Drawing.Size(60, 30);
            this.txtAlarmNesieDate.TabIndex = 270;
            this.txtAlarmNesieDate.Name = "txtAlarmNesieDate";
            // 
            // chAlarmSubmitDarPar
            // 
            this.chAlarmSubmitDarPar.AutoSize = true;
            this.chAlarmSubmitDarPar.Location = new System.Drawing.Point(313, 146);
            this.chAlarmSubmitDarPar.Text = "هشدار ثبت دریافت و پرداخت";
            this.chAlarmSubmitDarPar.UseVisualStyleBackColor = true;
            this.chAlarmSubmitDarPar.TabIndex = 271;
            this.chAlarmSubmitDarPar.Name = "chAlarmSubmitDarPar";
            // 
            // chShowFinalCodeInKharid
            // 
            this.chShowFinalCodeInKharid.AutoSize = true;
            this.chShowFinalCodeInKharid.Location = new System.Drawing.Point(313, 176);
            this.chShowFinalCodeInKharid.Text = "کد نهایی در خرید";
            this.chShowFinalCodeInKharid.UseVisualStyleBackColor = true;
            this.chShowFinalCodeInKharid.TabIndex = 272;
            this.chShowFinalCodeInKharid.Name = "chShowFinalCodeInKharid";
            // 
            // chUpdateSellPriceFactor
            // 
            this.chUpdateSellPriceFactor.AutoSize = true;
            this.chUpdateSellPriceFactor.Location = new System.Drawing.Point(313, 206);
            this.chUpdateSellPriceFactor.Text = "بروزرسانی قیمت فروش";
            this.chUpdateSellPriceFactor.UseVisualStyleBackColor = true;
            this.chUpdateSellPriceFactor.TabIndex = 273;
            this.chUpdateSellPriceFactor.Name = "chUpdateSellPriceFactor";
            // 
            // chDetialMotafareghe
            // 
            this.chDetialMotafareghe.AutoSize = true;
            this.chDetialMotafareghe.Location = new System.Drawing.Point(313, 236);
            this.chDetialMotafareghe.Text = "جزئیات متفرقه";
            this.chDetialMotafareghe.UseVisualStyleBackColor = true;
            this.chDetialMotafareghe.TabIndex = 274;
            this.chDetialMotafareghe.Name = "chDetialMotafareghe";
            // 
            // chDateTasvieFactor
            // 
            this.chDateTasvieFactor.AutoSize = true;
            this.chDateTasvieFactor.Location = new System.Drawing.Point(313, 266);
            this.chDateTasvieFactor.Text = "تاریخ تسویه فاکتور (روز)";
            this.chDateTasvieFactor.UseVisualStyleBackColor = true;
            this.chDateTasvieFactor.TabIndex = 275;
            this.chDateTasvieFactor.Name = "chDateTasvieFactor";
            // 
            // txtCountDateTasvie
            // 
            this.txtCountDateTasvie.Location = new System.Drawing.Point(531, 264);
            this.txtCountDateTasvie.Size = new System.Drawing.Size(60, 30);
            this.txtCountDateTasvie.TabIndex = 276;
            this.txtCountDateTasvie.Name = "txtCountDateTasvie";
            // 
            // tabOptional
            // 
            this.tabOptional.Controls.Add(this.groupBox15);
            this.tabOptional.Controls.Add(this.groupBox16);
            this.tabOptional.Controls.Add(this.groupBox17);
            this.tabOptional.Controls.Add(this.groupBox18);
            this.tabOptional.Controls.Add(this.chShowSumDarsadTakhfif);
            this.tabOptional.Controls.Add(this.chShowGarantyDate);
            this.tabOptional.Controls.Add(this.chMetrazh);
            this.tabOptional.BackColor = System.Drawing.Color.AliceBlue;
            this.tabOptional.Location = new System.Drawing.Point(4, 32);
            this.tabOptional.Size = new System.Drawing.Size(936, 434);
            this.tabOptional.Text = "اختیاری";
            this.tabOptional.Name = "tabOptional";
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.chSortPart);
            this.groupBox15.Controls.Add(this.chShowAllPricePart);
            this.groupBox15.Controls.Add(this.chSearchWithStartPart);
            this.groupBox15.Controls.Add(this.ChShowBarcodeInPartForm);
            this.groupBox15.Location = new System.Drawing.Point(8, 8);
            this.groupBox15.Size = new System.Drawing.Size(293, 150);
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "کالا";
            this.groupBox15.TabIndex = 277;
            this.groupBox15.Name = "groupBox15";
            // 
            // chSortPart
            // 
            this.chSortPart.AutoSize = true;
            this.chSortPart.Location = new System.Drawing.Point(8, 25);
            this.chSortPart.Text = "مرتب سازی کالا";
            this.chSortPart.UseVisualStyleBackColor = true;
            this.chSortPart.TabIndex = 278;
            this.chSortPart.Name = "chSortPart";
            // 
            // chShowAllPricePart
            // 
            this.chShowAllPricePart.AutoSize = true;
            this.chShowAllPricePart.Location = new System.Drawing.Point(8, 55);
            this.chShowAllPricePart.Text = "همه قیمت های کالا";
            this.chShowAllPricePart.UseVisualStyleBackColor = true;
            this.chShowAllPricePart.TabIndex = 279;
            this.chShowAllPricePart.Name = "chShowAllPricePart";
            // 
            // chSearchWithStartPart
            // 
            this.chSearchWithStartPart.AutoSize = true;
            this.chSearchWithStartPart.Location = new System.Drawing.Point(8, 85);
            this.chSearchWithStartPart.Text = "جست وجو از ابتدای نام کالا";
            this.chSearchWithStartPart.UseVisualStyleBackColor = true;
            this.chSearchWithStartPart.TabIndex = 280;
            this.chSearchWithStartPart.Name = "chSearchWithStartPart";
            // 
            // ChShowBarcodeInPartForm
            // 
            this.ChShowBarcodeInPartForm.AutoSize = true;
            this.ChShowBarcodeInPartForm.Location = new System.Drawing.Point(8, 115);
            this.ChShowBarcodeInPartForm.Text = "بارکد در فرم کالا";
            this.ChShowBarcodeInPartForm.UseVisualStyleBackColor = true;
            this.ChShowBarcodeInPartForm.TabIndex = 281;
            this.ChShowBarcodeInPartForm.Name = "ChShowBarcodeInPartForm";
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.chSortCustomer);
            this.groupBox16.Location = new System.Drawing.Point(8, 164);
            this.groupBox16.Size = new System.Drawing.Size(293, 60);
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "طرف حساب";
            this.groupBox16.TabIndex = 282;
            this.groupBox16.Name = "groupBox16";
            // 
            // chSortCustomer
            // 
            this.chSortCustomer.AutoSize = true;
            this.chSortCustomer.Location = new System.Drawing.Point(8, 25);
            this.chSortCustomer.Text = "مرتب سازی طرف حساب";
            this.chSortCustomer.UseVisualStyleBackColor = true;
            this.chSortCustomer.TabIndex = 283;
            this.chSortCustomer.Name = "chSortCustomer";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.chSelectDefaulCustomerFactorkh);
            this.groupBox17.Controls.Add(this.chSelectDefaulCustomerFactorBFo);
            this.groupBox17.Controls.Add(this.chSelectDefaulCustomerFactorBKh);
            this.groupBox17.Controls.Add(this.ChSelectPartOnPreRadifFactor);
            this.groupBox17.Controls.Add(this.ChInsertExistPartInFactor);
            this.groupBox17.Controls.Add(this.ChRefreshPrice);
            this.groupBox17.Controls.Add(this.ChDarsadBazaryabINFactor);
            this.groupBox17.Controls.Add(this.chNoInsertfactorMojodimanf);
            this.groupBox17.Controls.Add(this.chIsFactorRasmi);
            this.groupBox17.Controls.Add(this.ChShowBarcodeInFactor);
            this.groupBox17.Location = new System.Drawing.Point(313, 8);
            this.groupBox17.Size = new System.Drawing.Size(293, 330);
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "فاکتور";
            this.groupBox17.TabIndex = 284;
            this.groupBox17.Name = "groupBox17";
            // 
            // chSelectDefaulCustomerFactorkh
            // 
            this.chSelectDefaulCustomerFactorkh.AutoSize = true;
            this.chSelectDefaulCustomerFactorkh.Location = new System.Drawing.Point(8, 25);
            this.chSelectDefaulCustomerFactorkh.Text = "طرف حساب پیش فرض خرید";
            this.chSelectDefaulCustomerFactorkh.UseVisualStyleBackColor = true;
            this.chSelectDefaulCustomerFactorkh.TabIndex = 285;
            this.chSelectDefaulCustomerFactorkh.Name = "chSelectDefaulCustomerFactorkh";
            // 
            // chSelectDefaulCustomerFactorBFo
            // 
            this.chSelectDefaulCustomerFactorBFo.AutoSize = true;
            this.chSelectDefaulCustomerFactorBFo.Location = new System.Drawing.Point(8, 55);
            this.chSelectDefaulCustomerFactorBFo.Text = "طرف حساب پیش فرض برگشت از فروش";
            this.chSelectDefaulCustomerFactorBFo.UseVisualStyleBackColor = true;
            this.chSelectDefaulCustomerFactorBFo.TabIndex = 286;
            this.chSelectDefaulCustomerFactorBFo.Name = "chSelectDefaulCustomerFactorBFo";
            // 
            // chSelectDefaulCustomerFactorBKh
            // 
            this.chSelectDefaulCustomerFactorBKh.AutoSize = true;
            this.chSelectDefaulCustomerFactorBKh.Location = new System.Drawing.Point(8, 85);
            this.chSelectDefaulCustomerFactorBKh.Text = "طرف حساب پیش فرض برگشت از خرید";
            this.chSelectDefaulCustomerFactorBKh.UseVisualStyleBackColor = true;
            this.chSelectDefaulCustomerFactorBKh.TabIndex = 287;
            this.chSelectDefaulCustomerFactorBKh.Name = "chSelectDefaulCustomerFactorBKh";
            // 
            // ChSelectPartOnPreRadifFactor
            // 
            this.ChSelectPartOnPreRadifFactor.AutoSize = true;
            this.ChSelectPartOnPreRadifFactor.Location = new System.Drawing.Point(8, 115);
            this.ChSelectPartOnPreRadifFactor.Text = "انتخاب کالا در ردیف قبلی";
            this.ChSelectPartOnPreRadifFactor.UseVisualStyleBackColor = true;
            this.ChSelectPartOnPreRadifFactor.TabIndex = 288;
            this.ChSelectPartOnPreRadifFactor.Name = "ChSelectPartOnPreRadifFactor";
            // 
            // ChInsertExistPartInFactor
            // 
            this.ChInsertExistPartInFactor.AutoSize = true;
            this.ChInsertExistPartInFactor.Location = new System.Drawing.Point(8, 145);
            this.ChInsertExistPartInFactor.Text = "ثبت کالای موجود";
            this.ChInsertExistPartInFactor.UseVisualStyleBackColor = true;
            this.ChInsertExistPartInFactor.TabIndex = 289;
            this.ChInsertExistPartInFactor.Name = "ChInsertExistPartInFactor";
            // 
            // ChRefreshPrice
            // 
            this.ChRefreshPrice.AutoSize = true;
            this.ChRefreshPrice.Location = new System.Drawing.Point(8, 175);
            this.ChRefreshPrice.Text = "بروزرسانی قیمت";
            this.ChRefreshPrice.UseVisualStyleBackColor = true;
            this.ChRefreshPrice.TabIndex = 290;
            this.ChRefreshPrice.Name = "ChRefreshPrice";
            // 
            // ChDarsadBazaryabINFactor
            // 
            this.ChDarsadBazaryabINFactor.AutoSize = true;
            this.ChDarsadBazaryabINFactor.Location = new System.Drawing.Point(8, 205);
            this.ChDarsadBazaryabINFactor.Text = "درصد بازاریاب";
            this.ChDarsadBazaryabINFactor.UseVisualStyleBackColor = true;
            this.ChDarsadBazaryabINFactor.TabIndex = 291;
            this.ChDarsadBazaryabINFactor.Name = "ChDarsadBazaryabINFactor";
            // 
            // chNoInsertfactorMojodimanf
            // 
            this.chNoInsertfactorMojodimanf.AutoSize = true;
            this.chNoInsertfactorMojodimanf.Location = new System.Drawing.Point(8, 235);
            this.chNoInsertfactorMojodimanf.Text = "عدم ثبت با موجودی منفی";
            this.chNoInsertfactorMojodimanf.UseVisualStyleBackColor = true;
            this.chNoInsertfactorMojodimanf.TabIndex = 292;
            this.chNoInsertfactorMojodimanf.Name = "chNoInsertfactorMojodimanf";
            // 
            // chIsFactorRasmi
            // 
            this.chIsFactorRasmi.AutoSize = true;
            this.chIsFactorRasmi.Location = new System.Drawing.Point(8, 265);
            this.chIsFactorRasmi.Text = "فاکتور رسمی";
            this.chIsFactorRasmi.UseVisualStyleBackColor = true;
            this.chIsFactorRasmi.TabIndex = 293;
            this.chIsFactorRasmi.Name = "chIsFactorRasmi";
            // 
            // ChShowBarcodeInFactor
            // 
            this.ChShowBarcodeInFactor.AutoSize = true;
            this.ChShowBarcodeInFactor.Location = new System.Drawing.Point(8, 295);
            this.ChShowBarcodeInFactor.Text = "بارکد در فاکتور";
            this.ChShowBarcodeInFactor.UseVisualStyleBackColor = true;
            this.ChShowBarcodeInFactor.TabIndex = 294;
            this.ChShowBarcodeInFactor.Name = "ChShowBarcodeInFactor";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.chShowRizHesab8Cm);
            this.groupBox18.Controls.Add(this.chShowLastPriceForCustomer);
            this.groupBox18.Location = new System.Drawing.Point(618, 8);
            this.groupBox18.Size = new System.Drawing.Size(293, 90);
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "ریز حساب";
            this.groupBox18.TabIndex = 295;
            this.groupBox18.Name = "groupBox18";
            // 
            // chShowRizHesab8Cm
            // 
            this.chShowRizHesab8Cm.AutoSize = true;
            this.chShowRizHesab8Cm.Location = new System.Drawing.Point(8, 25);
            this.chShowRizHesab8Cm.Text = "ریز حساب 8 سانتی";
            this.chShowRizHesab8Cm.UseVisualStyleBackColor = true;
            this.chShowRizHesab8Cm.TabIndex = 296;
            this.chShowRizHesab8Cm.Name = "chShowRizHesab8Cm";
            // 
            // chShowLastPriceForCustomer
            // 
            this.chShowLastPriceForCustomer.AutoSize = true;
            this.chShowLastPriceForCustomer.Location = new System.Drawing.Point(8, 55);
            this.chShowLastPriceForCustomer.Text = "آخرین قیمت طرف حساب";
            this.chShowLastPriceForCustomer.UseVisualStyleBackColor = true;
            this.chShowLastPriceForCustomer.TabIndex = 297;
            this.chShowLastPriceForCustomer.Name = "chShowLastPriceForCustomer";
            // 
            // chShowSumDarsadTakhfif
            // 
            this.chShowSumDarsadTakhfif.AutoSize = true;
            this.chShowSumDarsadTakhfif.Location = new System.Drawing.Point(618, 104);
            this.chShowSumDarsadTakhfif.Text = "جمع درصد تخفیف";
            this.chShowSumDarsadTakhfif.UseVisualStyleBackColor = true;
            this.chShowSumDarsadTakhfif.TabIndex = 298;
            this.chShowSumDarsadTakhfif.Name = "chShowSumDarsadTakhfif";
            // 
            // chShowGarantyDate
            // 
            this.chShowGarantyDate.AutoSize = true;
            this.chShowGarantyDate.Location = new System.Drawing.Point(618, 134);
            this.chShowGarantyDate.Text = "تاریخ گارانتی";
            this.chShowGarantyDate.UseVisualStyleBackColor = true;
            this.chShowGarantyDate.TabIndex = 299;
            this.chShowGarantyDate.Name = "chShowGarantyDate";
            // 
            // chMetrazh
            // 
            this.chMetrazh.AutoSize = true;
            this.chMetrazh.Location = new System.Drawing.Point(618, 164);
            this.chMetrazh.Text = "متراژ";
            this.chMetrazh.UseVisualStyleBackColor = true;
            this.chMetrazh.TabIndex = 300;
            this.chMetrazh.Name = "chMetrazh";
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnSave.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.ID = -1L;
            this.btnSave.Image = jalneTix.Properties.Resources.save;
            this.btnSave.Location = new System.Drawing.Point(10, 558);
            this.btnSave.Size = new System.Drawing.Size(110, 40);
            this.btnSave.Text = "ذخیره";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.TabIndex = 301;
            this.btnSave.Name = "btnSave";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturn.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnReturn.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = -1L;
            this.btnReturn.Location = new System.Drawing.Point(125, 558);
            this.btnReturn.Size = new System.Drawing.Size(110, 40);
            this.btnReturn.Text = "بازگشت";
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.TabIndex = 302;
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnRestoreDefault
            // 
            this.btnRestoreDefault.Location = new System.Drawing.Point(600, 558);
            this.btnRestoreDefault.Size = new System.Drawing.Size(170, 40);
            this.btnRestoreDefault.Text = "بازگشت به سند افتتاحیه";
            this.btnRestoreDefault.UseVisualStyleBackColor = true;
            this.btnRestoreDefault.TabIndex = 303;
            this.btnRestoreDefault.Name = "btnRestoreDefault";
            this.btnRestoreDefault.Click += new System.EventHandler(this.btnRestoreDefault_Click);
            // 
            // btnDeleteAll
            // 
            this.btnDeleteAll.Location = new System.Drawing.Point(775, 558);
            this.btnDeleteAll.Size = new System.Drawing.Size(170, 40);
            this.btnDeleteAll.Text = "حذف همه اطلاعات";
            this.btnDeleteAll.UseVisualStyleBackColor = true;
            this.btnDeleteAll.TabIndex = 304;
            this.btnDeleteAll.Name = "btnDeleteAll";
            this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
            // 
            // FrmSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 23F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(960, 640);
            this.Controls.Add(this.btnDeleteAll);
            this.Controls.Add(this.btnRestoreDefault);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.TbSellFac);
            this.Controls.Add(this.CmbUser);
            this.Controls.Add(this.LblUser);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.panel9);
            this.Font = new System.Drawing.Font("B Nazanin", 11.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmSetting";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات";
            this.Load += new System.EventHandler(this.FrmSetting_Load);
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.TbSellFac.ResumeLayout(false);
            this.tabGlobal.ResumeLayout(false);
            this.tabGlobal.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicBoxLogo)).EndInit();
            this.tabSms.ResumeLayout(false);
            this.tabSms.PerformLayout();
            this.groupSms.ResumeLayout(false);
            this.groupSms.PerformLayout();
            this.tabEmkanat.ResumeLayout(false);
            this.tabEmkanat.PerformLayout();
            this.tabSayer.ResumeLayout(false);
            this.tabSayer.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.tabFactor.ResumeLayout(false);
            this.tabFactor.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.TabSetttingFactor.ResumeLayout(false);
            this.TabSetttingFactor.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.tabProduce.ResumeLayout(false);
            this.tabProduce.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.tabSellFac.ResumeLayout(false);
            this.tabSellFac.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.tabAlarm.ResumeLayout(false);
            this.tabAlarm.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox33.ResumeLayout(false);
            this.groupBox33.PerformLayout();
            this.groupBox32.ResumeLayout(false);
            this.groupBox32.PerformLayout();
            this.tabOptional.ResumeLayout(false);
            this.tabOptional.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
