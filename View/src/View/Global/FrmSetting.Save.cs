/*
 * Copies the settings form's controls into a Settings object and stores them in four places: the
 * Condition table, the Settings store, the SettingsView store, and the app-wide and per-user
 * records kept by SettingCls. SaveSetting drives the whole path. It first calls UpdateSetting,
 * then fills one Settings instance field by field, and passes five radio-button groups to small
 * helpers that turn the checked button into a code. That instance is Settings.Default when the
 * edited user is the logged-in one and a fresh Settings otherwise, while SettingsView.Default is
 * shared in both cases. Errors from the two SettingCls calls are collected into one message box,
 * and exceptions from the Convert calls are not caught here.
 */
using System;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using jalneTix.Properties;
using Kiccc.Ing.PcPos;
using jalneTix.Model;


namespace View.Global
{
    public partial class FrmSetting : Form
    {
        #region Methods

        /// <summary>
        /// Entry point for saving the form. It writes the Condition table, fills a Settings
        /// instance from the controls, saves both settings stores, and then pushes the instance to
        /// SettingCls. The order matters: each value must be on the instance before Save and
        /// SaveSettingApp/SaveSettingUser read it.
        /// </summary>
        private void SaveSetting()
        {
            
                // Runs before any Settings field is assigned. If a later Convert.ToInt32 throws,
                // the Condition table has already been updated but neither settings store is
                // saved.
                UpdateSetting();
                var setting = Settings.Default;

                // When the form is editing another user's settings, the values go into a separate
                // Settings instance. Settings.Default, which the logged-in user's session keeps
                // using, is not changed by the assignments below.
                if (_SelectedUserCode != AutenticationCls.usercode)
                    setting = new Settings();

                // SettingsView is always the shared default instance, even when setting points to
                // a fresh Settings for another user.
                var SettingView = jalneTix.SettingsView.Default;
                setting.chConfirmCustomerWeb = chConfirmCustomerWeb.Checked;
                setting.chMetrazh = chMetrazh.Checked;
                setting.chShowGSPartFactor = chShowGSPartFactor.Checked;
                setting.chpersonnelCodeService = chPersonnelCodeService.Checked;
                setting.chShowGarantyDate = chShowGarantyDate.Checked;
                setting.chShowSumDarsadTakhfif = chShowSumDarsadTakhfif.Checked;
                setting.chShowPMakerFactor = chShowPMakerFactor.Checked;
                setting.chShowQuickInfoFactor = chShowQucikInfoFactor.Checked;
                setting.chSendSmsInFactor = chSendSmsInFactor.Checked;
                // Convert.ToInt32 throws FormatException on empty or non-numeric text and
                // OverflowException beyond the Int32 range. Nothing here catches it, so the
                // exception leaves SaveSetting before either store is saved.
                setting.CountTasvieDate = Convert.ToInt32(txtCountDateTasvie.Text);
                setting.chDateTasvieFactor = chDateTasvieFactor.Checked;
                setting.chShowRizF8 = chShowRizF8.Checked;
                setting.chUseDarsadBazaryabPart = chUseDarsadBazaryabPart.Checked;
                setting.chShowRas = chShowRas.Checked;
                setting.chIsFactorRasmi = chIsFactorRasmi.Checked;
                setting.WarningPartScopePriceFactor = chWarningPartScopePriceFactor.Checked;
                setting.chHoshtarChequeBargastiInMali = chHoshtarChequeBargastiInMali.Checked;
                setting.WarningZeroUnitPrice = chWarningZeroUnitPrice.Checked;
                setting.WarningPartCountFactor = chWarningPartCountFactor.Checked;
                setting.WarningChequeBargashtiFactor = chWarningChequeBargashtiFactor.Checked;
                // Also converted with Convert.ToInt32, so an empty box aborts the save in the same
                // way as txtCountDateTasvie.
                setting.WarningCountNesieFactor = Convert.ToInt32(txtWarningCountNesieFactor.Text.Trim());
                setting.ChDarsadBazaryabINFactor = ChDarsadBazaryabINFactor.Checked;
                setting.WarningNesieFactor = chWarningNesieFactor.Checked;
                setting.EtebarNasiye = chEtebarNasiye.Checked;
                setting.EtebarCheque = chEtebarCheque.Checked;
                setting.BarCodeFactor = chBarCodeFactor.Checked;
                setting.PCodeFactor = chPCodeFactor.Checked;
                setting.RegisterVisitorFactor = chRegisterVisitorFactor.Checked;
                setting.RegisterTahvildarFactor = chRegisterTahvildarFactor.Checked;
                setting.RegisterRanandeFactor = chRegisterRanandeFactor.Checked;
                setting.UpdateSellPriceFactor = chUpdateSellPriceFactor.Checked;
                setting.CloseAfterInsertFactor = chCloseAfterInsertFactor.Checked;
                setting.SwapRowsFactor = chSwapRowsFactor.Checked;
                // Each radio button of these pairs is stored as its own bool rather than as one
                // code. Readers of the settings decide which one wins.
                setting.UseLastSellPriceFactor = rbUseLastSellPriceFactor.Checked;
                setting.UseLastBuyPriceFactor = rbUseLastBuyPriceFactor.Checked;
                setting.UseLastBuyPriceFactorCustomer = rbUseLastBuyPriceFactorCustomer.Checked;
                setting.UseLastSellPriceFactorCustomer = rbUseLastSellPriceFactorCustomer.Checked;
                setting.rbPrintPartA4 = rbPrintPartA4.Checked;
                setting.rbPrintPartA5 = rbPrintPartA5.Checked;
                setting.rbTomanInPrint = rbTomanInPrint.Checked;
                setting.rbRialInPrint = rbRialInPrint.Checked;
                // The helpers receive the same instance that is being filled, so a fresh Settings
                // for another user gets the radio-group codes too, not Settings.Default.
                SavePUnitUseFactor(setting);
                SavePrintFactor(setting);
                SaveTasvieFactor(setting);
                SaveDuplicateRowsFactor(setting);
                SaveDuplicateBarCodeVazniFactor(setting);

                setting.ShowZaribFactor = chShowZaribFactor.Checked;
                setting.ShowGPartFactor = chShowGPartFactor.Checked;
                setting.ShowDescriptionFactor = chShowDescriptionFactor.Checked;
                setting.ShowAnbarNameFactor = chShowAnbarNameFactor.Checked;
                setting.ShowAnbarKolFactor = chShowAnbarkolFactor.Checked;
                setting.GarantyFactor = chGarantyFactor.Checked;
                setting.ShowPriceDifferenceFactor = chShowPriceDifferenceFactor.Checked;
                setting.ShowHavaleAnbarFactor = chShowHavaleAnbarFactor.Checked;
                setting.ShowSelectPUnitFactor = chShowSelectPUnitFactor.Checked;
                setting.SelectDefaultCustomerFactor = chSelectDefaulCustomerFactor.Checked;
                setting.SelectDefaultCustomerFactorKh = chSelectDefaulCustomerFactorkh.Checked;
                setting.SelectDefaulCustomerFactorBFo = chSelectDefaulCustomerFactorBFo.Checked;
                setting.SelectDefaulCustomerFactorBKh = chSelectDefaulCustomerFactorBKh.Checked;
                setting.ChDetialMotafareghe = chDetialMotafareghe.Checked;
                setting.chHorofFactor = chHorofFactor.Checked;
                setting.chSettingPrint = chSettingPrint.Checked;
                setting.IsEshantion = chIsEshantion.Checked;
                setting.SmartEshantion = chSmartEshantion.Checked;
                setting.FromDate = Utility.ConvertPersianToDate(txtFromDate.Text);
                setting.ToDate = Utility.ConvertPersianToDate(txtToDate.Text);
                setting.MaliatFactor = chMaliatFactor.Checked;
                setting.AvarezFactor = chAvarezFactor.Checked;
                setting.DarsadTakhfifFactor = chDarsadTakhfifFactor.Checked;
                setting.SabetTakhfifFactor = chSabetTakhfif.Checked;
                setting.PrintFactorAfterForosh = chPrintFactorAfterForosh.Checked;
                setting.PrintFactorAfterKharid = chPrintFactorAfterKharid.Checked;
                setting.PrintPreviewFactor = chPrintPreviewFactor.Checked;
                // PrintCountFactor and the three numbers below go through Convert.ToInt32 and
                // abort the save on bad text. For example, an empty txtBeginTableNumber throws
                // here, and EndTableNumber is never assigned.
                setting.PrintCountFactor = Convert.ToInt32(txtPrintCountFactor.Text.Trim());
                setting.BeginFacNumber = Convert.ToInt32(txtBeginFacNumber.Text.Trim());
                setting.BeginTableNumber = Convert.ToInt32(txtBeginTableNumber.Text.Trim());
                setting.EndTableNumber = Convert.ToInt32(txtEndTableNumber.Text.Trim());
                // Text settings are stored trimmed, so "  abc " is saved as "abc".
                setting.PrintTextFactor = txtPrintTextFactor.Text.Trim();
                setting.chAlarmSubmitDarPar = chAlarmSubmitDarPar.Checked;
                 setting.chShowSumFactors = chShowSumFactors.Checked;
                setting.rbtnAvgBuyPriceFactor = rbtnAvgBuyPriceFactor.Checked;
                setting.GetBackup = chGetBackup.Checked;
                setting.chMarkedFactor = chMarkedFactor.Checked;
                setting.BackUpPath = txtBackUpPath.Text.Trim();
                setting.ShowInfoMalekFactor = chShowInfoMalekFactor.Checked;
                setting.CompanyName = txtMalekName.Text.Trim();
                setting.CompanyTel = txtMalekTel.Text.Trim();
                setting.CompanyMobile = txtMalekMobile.Text.Trim();
                setting.CompanyAddress = txtMalekAddress.Text.Trim();
                setting.PostalCode = txtPostalCode.Text.Trim();
                setting.EconomicalNumber = txtEconomicalNumber.Text.Trim();
                setting.NationalNumber = txtNationalNumber.Text.Trim();
                setting.LegalAddress = txtLegalAddress.Text.Trim();
                setting.LogoImage = PicBoxLogo.BackgroundImage.ImageToBase64();
                // Unlike the Convert calls above, TryParse never throws. On empty or invalid text
                // it sets the out value to 0, so "abc" saves SendSmsMinutes as 0.
                int sendsmsMinutes = 0;
                Int32.TryParse(txtSendSmsMinuts.Text, out sendsmsMinutes);
                setting.SendSmsMinutes = sendsmsMinutes;
                setting.SendSms = chSendSms.Checked;
                setting.UseWebServiceForSms = rbUseWebServiceForSms.Checked;
                // SelectedIndex is -1 when no web service is selected, and that -1 is stored as
                // is.
                setting.SmsWebService = Convert.ToInt32(cmbSmsWebService.SelectedIndex);
                setting.SmsWebServiceUser = txtSmsWebServiceUser.Text.Trim();
                setting.SmsWebServicePassword = txtSmsWebServicePassword.Text.Trim();
                setting.SmsWebServiceNumber = txtSmsWebServiceNumber.Text.Trim();
                setting.IsKarmozd = CbIsKarmozd.Checked;
                setting.IsComputeSumFactor = CbIsComputeSumFactor.Checked;
                setting.AlarmNewFactorAndroid = ChAlarmNewFactorAndroid.Checked;
                setting.AlarmNewPreFactorAndroid = ChAlarmNewPreFactorAndroid.Checked;
                setting.Polomp_salemai = chPolomp_salemai.Checked;
                setting.PrintOtomaticPrefactor = chPrintOtomaticPrefactor.Checked;
                setting.Alarm = chAlarm.Checked;
                setting.SodFactorSatri = chSodFactor.Checked;
                setting.PrintPrefactorToFactor = chPrintPrefactorToFactor.Checked;
                setting.MenuGold = chMenuGold.Checked;
                setting.CommentInSellFactor = chCommentInSellFactor.Checked;
                setting.BirunBar_salon = chBirunBar_salon.Checked;
                setting.Peik = chPeik.Checked;
                setting.BonCart = chBonCart.Checked;
                setting.TakhfifCart = chTakhfifCart.Checked;
                setting.ResidHavale = chResidHavale.Checked;
                setting.ShowDetailF7InSellFactor = chShowDetailF7InSellFactor.Checked;
                setting.SearchByName_Barcode = ChName_Barcode.Checked;
                setting.KerayeInPishrafte = ChKerayeInPishrafte.Checked;
                // Parsed as Int16, so any value above 32767 fails TryParse. For example, "40000"
                // is stored as 0.
                short daysCheck = 0;
                Int16.TryParse(txtChequeWarningOnStartupDays.Text, out daysCheck);
                setting.ChequeWarningOnStartupDays = daysCheck;
                setting.ChequeWarningOnStartup = chChequeWarningOnStartup.Checked;
                short dayspartcheck = 0;
                Int16.TryParse(txtChequeBarWarningOnStartupDays.Text, out dayspartcheck);
                setting.ChequeBarWarningOnStartupDays = dayspartcheck;
                setting.ChequeBarWarningOnStartup = chChequeBarWarningOnStartup.Checked;
                setting.chAlarmDontKharidByCustomer = chAlarmDontKharidByCustomer.Checked;
                // Convert.ToInt32 here throws on bad text. UpdateSetting has already converted the
                // same box, so text that reaches this line has parsed once before.
                setting.txtDontKharid = Convert.ToInt32(txtDayDontKharid.Text);
                // partCountHourss is parsed here but only assigned after CountTimerWeb. If
                // txtCountTimerWeb throws in between, PartCountHours keeps its old value.
                int partCountHourss = 0;
                Int32.TryParse(txtPartCountHours.Text, out partCountHourss);
                setting.CountTimerWeb = Convert.ToInt32(txtCountTimerWeb.Text);
                setting.CountTimerWebReader = chCountTimerWebReader.Checked;
                setting.PartCountHours = partCountHourss;
                setting.WarningPartCountScope = chWarningPartCountScope.Checked;
                setting.SearchWithStart = chSearchWithStart.Checked;
                // Picture height and width are parsed as Int16. Invalid or out-of-range text
                // becomes 0 instead of throwing.
                short height = 0;
                Int16.TryParse(txtPartPicSizeHeight.Text, out height);
                setting.PartPicSizeHeight = height;
                short width = 0;
                Int16.TryParse(txtPartPicSizeWidth.Text, out width);
                setting.PartPicSizeWidth = width;
                setting.ShowPartPicShowPart = chShowPartPicShowPart.Checked;
                setting.CloseAfterInsertSanad = chCloseAfterInsertSanad.Checked;
                setting.CloseAfterInsertPart = chCloseAfterInsertPart.Checked;
                setting.CloseAfterInsertMali = chCloseAfterInsertMali.Checked;
                setting.PrintMaliAfterInser = chPrintMaliAfterInser.Checked;
                setting.PrintPreviewMali = chPrintPreviewMali.Checked;
                // Backup interval and auto-lock minutes fall back to 0 on invalid text, just as
                // the other TryParse fields do.
                int timebackup = 0;
                Int32.TryParse(txtTimeBackup.Text, out timebackup);
                setting.TimeBackup = timebackup;
                setting.CheckAutoBackup = chTimeBackup.Checked;
                int datelock = 0;
                Int32.TryParse(txtAutoLockMinutes.Text, out datelock);
                setting.AutoLockMinutes = datelock;
                setting.CheckAutoLock = chCheckAutoLock.Checked;
                setting.ShowRialiStockPart = chShowRialiStock.Checked;
                setting.ShowCurrentPricePart = chShowCurrentPricePart.Checked;
                setting.ShowLastPricePart = chShowLastPricePart.Checked;
                setting.PrintOnA4MaliMoeen = rbPrintOnA4MaliMoeen.Checked;
                setting.CheckMandeh = chMandeh.Checked;
                setting.IsPosConnected = chIsPosConnected.Checked;
                setting.DoubleClickOpenKeyBoard = chDoubleClickOpenKeyBoard.Checked;
                setting.IsShowDesignReport = chShowDesign.Checked;
                setting.IsUseMultiPrint = ChIsUseMultiPrint.Checked;
                setting.IsSelectPrinter = CbIsSelectPrinter.Checked;
                setting.chAndroid = chAndroid.Checked;
                // The default bank account is overwritten only when a row is selected. With no
                // selection (index -1), the instance keeps whatever value it already held.
                if (BankAccCodeDefault.SelectedIndex > -1)
                    setting.BankAccCodeDefault = Convert.ToInt32(BankAccCodeDefault.SelectedValue);
               setting.chShowMotafareghInF8 = chShowMotafareghInF8.Checked;
               setting.AddOrMinusInSellFactor = chAddOrMinusInSellFactor.Checked;
               setting.TasviyeWarning = ChTasviyeWarning.Checked;
               setting.OpenF10InSellFactor = ChOpenF10InSellFactor.Checked;
               setting.CustomerPriceInF10 = ChCustomerPriceInF10.Checked;
               setting.IsSql2014 = chIsSql2014.Checked;
               // Convert.ToInt32(object) returns 0 for a null SelectedValue, so an empty combo
               // stores 0 rather than throwing. The same applies to BranchCode.
               setting.DefaultAnbarCode = Convert.ToInt32(cmbDEfaultAnbarCode.SelectedValue);
               setting.chComputeNameInPart = chComputeNameInPart.Checked;
               setting.BranchCode = Convert.ToInt32(cmbBranch.SelectedValue);
               setting.AlarmSellPriceInBuyFactor = ChAlarmSellPriceInBuyFactor.Checked;
               setting.ShowAllSarfaslInF8 = chShowAllSarfaslInF8.Checked;
               setting.ShowPrinterWindows = chShowPrinterWindows.Checked;
               setting.PishrafteInSellFactor = chPishrafteInSellFactor.Checked;
               setting.DetailNaghdCartInSellFactor = chDetilaNaghdCartInSellFactor.Checked;
               setting.DetialNaghdInSellFactor = chDetialNaghdInSellFactor.Checked;
               setting.NewPartInSellFactor = chNewPartInSellFactor.Checked;
               setting.NesieInSellFactor = chNesieInSellFactor.Checked;
               setting.ShiftCInSellFactor = chShowShiftC.Checked;
               setting.ShiftLInSellFactor = chShowShiftL.Checked;
               setting.ShowDetailInSellFactor = chShowDetailInSellFactor.Checked;
               setting.ChangeCustomerInSellFactor = chChangeCustomerInSellFactor.Checked;
               setting.ShowFinalCodeInKharid = chShowFinalCodeInKharid.Checked;
               setting.NoInsertfactorMojodimanf = chNoInsertfactorMojodimanf.Checked;
               setting.SelectPartOnPreRadifFactor = ChSelectPartOnPreRadifFactor.Checked;
               setting.chShowBuyPriceInSelectPart = chShowBuyPriceInSelectPart.Checked;
               setting.chBarCodeVazni = chBarCodeVazni.Checked;
               setting.chDateInPrintFactor = chDateInPrintFactor.Checked;
               setting.chCustomerInPrintFactor = chCustomerInPrintFactor.Checked;
               setting.chDefaultPriceCode = chDefaultPriceCode.Checked;
               setting.chSortPart = chSortPart.Checked;
               setting.chSortCustomer = chSortCustomer.Checked;
               setting.chShowAllPricePart = chShowAllPricePart.Checked;
               setting.IsNet = chIsNet.Checked;
               setting.chShowRizHesab8Cm = chShowRizHesab8Cm.Checked;
               setting.chShowLastPriceForCustomer = chShowLastPriceForCustomer.Checked;
               setting.chSearchWithStartPart = chSearchWithStartPart.Checked;
               setting.chGetPriceMoreInFactor = chGetPriceMoreInFactor.Checked;
               setting.chDontShowNegativeExist = chDontShowNegativeExist.Checked;
               setting.chDontShowZeroExist = chDontShowZeroExist.Checked;
               setting.chMorePriceInFactor = chMorePriceInFactor.Checked;
               setting.chShowHistoryPrint = chShowHistoryPrint.Checked;
               setting.AlarmBedWithDays = AlarmBedWithDays.Checked;

               setting.chRestoreFactor = chRestoreFactor.Checked;
               setting.chRepeatTakhfifInFactor = chRepeatTakhfifInFactor.Checked;
               setting.chPartFastSellFactor = chPartFastSellFactor.Checked;
               setting.SpecialAghlam = ChSpecialAghlam.Checked;
               setting.AnbarBargashtiInShowPart = ChAnbarBargashtiInShowPart.Checked;
               setting.chShowPrice1InFactor = chShowPrice1InFactor.Checked;
               setting.chShowPrice2InFactor = chShowPrice2InFactor.Checked;
               setting.chShowAnbarInPart = chShowAnbarInPart.Checked;
               setting.chTimerPreFactor = chTimerPreFactor.Checked;
               setting.CountTimerPreFactor = Convert.ToInt32(txtCountTimerPreFactor.Text);

               setting.chBackupFlash = chBackupFlash.Checked;
               // Stored exactly as typed, without the trimming applied to BackUpPath.
               setting.BackUpPathFlash = txtBackUpPathّFalsh.Text;
               setting.chChangePriceSellFactor = chChangePriceSellFactor.Checked;
               setting.IsAvarezKol = chIsAvarezKol.Checked;
               setting.IsMaliatKol = chIsMaliatKol.Checked;
               setting.MaliatKol = Utility.ConvertCommaToPrice(txtMaliatKol.Text);
               setting.AvarezKol = Utility.ConvertCommaToPrice(txtAvarezKol.Text);
               setting.chProduce = chProduce.Checked;
               setting.ShowBarCodeInSelectPart = chShowBarCodeInSelectPart.Checked;
               setting.showPartbylastbuyprice = chshowPartbylastbuyprice.Checked;
               setting.EnglishSearch = chEnglishSearch.Checked;
               setting.chBranch = chBranch.Checked;
               setting.chActiveFormulpart = chActiveFormulpart.Checked;
               setting.CustomizeGridColumns = chCustomizeGridColumns.Checked;
               setting.CustomerPriceInSellFactor = chCustomerPriceInSellFactor.Checked;
               setting.ChangeQTYOnProduce = CbChangeQTYOnProduce.Checked;
               // The three F8 sort buttons map to 0, 1 and 2. If none is checked, SortF8 keeps its
               // previous value.
               if (rbtnSarfaslCodeF8.Checked)
                   setting.SortF8 = 0;
               else if (rbtnCCodeF8.Checked)
                   setting.SortF8 = 1;
               else if (rbtnCommentF8.Checked)
                   setting.SortF8 = 2;
               setting.BarCodeVazniVS = BarCodeVazniVS.Checked;
                // A nested conditional picks the stock report type: "Avg" when the average button
                // is checked, otherwise "Last" when the last-purchase button is checked, otherwise
                // "LIFO". With both unchecked, "LIFO" is stored.
                setting.TypeReportAnbar = rbtnAvgKharidAnbar.Checked ? "Avg" : rbtnLastKharidAnbar.Checked ? "Last" : "LIFO";



                // SettingView is touched only when the ShowHelp checkbox differs from the stored
                // value. An unchanged checkbox leaves the other SettingsView values alone.
                if (SettingView.ShowHelp != chShowHelp.Checked)
                {
                    if (chShowHelp.Checked)
                    {
                        // Turning help back on restores every SettingsView value to its default.
                        // ShowHelp is assigned after Reset, so the reset does not undo the new
                        // value.
                        SettingView.Reset();
                    }
                    SettingView.ShowHelp = chShowHelp.Checked;
                }



                // Both stores are saved before the SettingCls calls. A failure reported below does
                // not roll back these saves.
                setting.Save();
                SettingView.Save();
                bool result = false;
                string strError = string.Empty;
                // The logged-in user's type code is cast to Enums.UserType. Only Admin users also
                // write the app-wide settings.
                var RoleInt = (Enums.UserType)AutenticationCls.userTypeCode;
                if (RoleInt == Enums.UserType.Admin)
                {
                    result = SettingCls.SaveSettingApp(setting);
                    // The app-wide error text ends with a newline, so it stands on its own line
                    // above any user-settings error in the combined message.
                    if (result == false)
                        strError = "ذخیره تنظیمات اصلی برنامه با خطا مواجه شد!" + "\n";
                }

                // The per-user record is written for _SelectedUserCode whatever the role is, using
                // the same instance filled above. Its error text is appended with +=, so both
                // failures can appear in one message.
                if (SettingCls.SaveSettingUser(_SelectedUserCode, setting) == false)
                    strError += "ذخیره تنظیمات کاربری شما با خطا مواجه شد!";

                // The message box appears only when at least one of the SettingCls saves returned
                // false. A successful save gives no confirmation here.
                if (!string.IsNullOrEmpty(strError))
                    MyMessageBox.Show(strError, "خطا",
                      MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");

          
        }

        /// <summary>
        /// Builds one UPDATE statement for the Condition table from a subset of the form's
        /// controls. Booleans are written as 1 or 0, and txtDontKharid as an integer. With no WHERE
        /// clause, the statement applies to every row of Condition.
        /// </summary>
        private void UpdateSetting() {
         string strsql =
                "update Condition set \n" +
                "ShowBarcodeInFactor = "+(ChShowBarcodeInFactor.Checked?1:0)+","+
                "InsertExistPartInFactor = "+(ChInsertExistPartInFactor.Checked?1:0)+","+
                "ShowBarcodeInPartForm = "+ (ChShowBarcodeInPartForm.Checked ? 1 : 0) + "," +
                "ChDarsadBazaryabINFactor = " + (ChDarsadBazaryabINFactor.Checked ? 1 : 0) + "," +
                "EnglishSearch = " + (chEnglishSearch.Checked ? 1 : 0) + "," +                
                "RestoreFactor = " + (chRestoreFactor.Checked ? 1 : 0) + "," +
                "ChRefreshPrice = " + (ChRefreshPrice.Checked ? 1 : 0) + "," +
                "AlarmSellQtyInBuyFactor = " + (ChAlarmSellQtyInBuyFactor.Checked ? 1 : 0) + "," +
                "rbPrintPartA4 =" + (rbPrintPartA4.Checked ? 1 : 0) + "," +
                "rbPrintPartA5= " + (rbPrintPartA5.Checked ? 1 : 0) + "," +
                "chAlarmSubmitDarPar= " + (chAlarmSubmitDarPar.Checked ? 1 : 0) + "," +
                "chAlarmDontKharidByCustomer= " + (chAlarmDontKharidByCustomer.Checked ? 1 : 0) + "," +
                "rbtnAvgBuyPriceFactor= " + (rbtnAvgBuyPriceFactor.Checked ? 1 : 0) + "," +
                "txtDontKharid= " + Convert.ToInt32(txtDayDontKharid.Text) + "," +
                "chShowMotafareghInF8= " + (chShowMotafareghInF8.Checked ? 1 : 0) + "," +
                "chHoshtarChequeBargastiInMali= " + (chHoshtarChequeBargastiInMali.Checked ? 1 : 0) + "," +
                "chShowSumFactors= " + (chShowSumFactors.Checked ? 1 : 0) + "";


                Connection.ExecuteMyQuery(strsql, null, true, "UpdateSetting");
        }

        /// <summary>
        /// Maps the print-size group to a string code. A4 wins over A5, and when neither is
        /// checked, "8Cm" is stored, so an empty group saves as "8Cm".
        /// </summary>
        private void SavePrintFactor(Settings Setting)
        {
            if (rbPrintOnA4Factor.Checked)
                Setting.PrintOnFactor = "A4";
            else if (rbPrintOnA5Factor.Checked)
                Setting.PrintOnFactor = "A5";
            else
                Setting.PrintOnFactor = "8Cm";
        }

        /// <summary>
        /// Maps the unit-usage group to 0 or 1 for the first two buttons. Any other state,
        /// including no checked button, stores 2.
        /// </summary>
        private void SavePUnitUseFactor(Settings Setting)
        {
            if (rbUsePunit.Checked)
                Setting.UsePunit = 0;
            else if (rbUsePunit1.Checked)
                Setting.UsePunit = 1;
            else
                Setting.UsePunit = 2;
        }

        /// <summary>
        /// Maps the settlement-type group to 0–3 in the order of the checks. Every other state,
        /// including none checked, falls through to 4.
        /// </summary>
        private void SaveTasvieFactor(Settings Setting)
        {
            if (rbTasvieFactorNotSelected.Checked)
                Setting.TasvieFactor = 0;
            else if (rbTasvieFactorNaghd.Checked)
                Setting.TasvieFactor = 1;
            else if (rbTasvieFactorNesie.Checked)
                Setting.TasvieFactor = 2;
            else if (rbTasvieFactorKartkhan.Checked)
                Setting.TasvieFactor = 3;
            else
                Setting.TasvieFactor = 4;
        }


        /// <summary>
        /// Maps the duplicate-row group to 'A' or 'D'. 'N' is stored when neither of those two
        /// buttons is checked.
        /// </summary>
        private void SaveDuplicateRowsFactor(Settings Setting)
        {
            if (rbDuplicatRowsFactorA.Checked)
                Setting.DuplicateRowsFactor = 'A';
            else if (rbDuplicatRowsFactorD.Checked)
                Setting.DuplicateRowsFactor = 'D';
            else
                Setting.DuplicateRowsFactor = 'N';
        }

        /// <summary>
        /// Same mapping for repeated weight barcodes: 'A', 'D', or 'N' when neither of the first
        /// two buttons is checked.
        /// </summary>
        private void SaveDuplicateBarCodeVazniFactor(Settings Setting)
        {
            if (rbtnABarCodeVazni.Checked)
                Setting.RepeatBarCodeVazni = 'A';
            else if (rbtnDBarCodeVazni.Checked)
                Setting.RepeatBarCodeVazni = 'D';
            else
                Setting.RepeatBarCodeVazni = 'N';
        }

        #endregion 
    }
}
