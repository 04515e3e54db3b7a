/*
 * Fills the settings form from the stored settings of the selected user, and reacts to some of its
 * check boxes. ShowSetting loads one settings object through SettingCls.GetSetting and copies its
 * values into check boxes, text boxes, combo boxes and radio buttons, handing each radio group to
 * a small Show… helper that picks one button from a stored code. It ends by calling
 * SetPermissionForUser, which locks a fixed set of controls for plain users. The _loadingSetting
 * field is shared with the chIsNet and ChIsUseMultiPrint handlers, so that loading a stored true
 * value does not open their setup dialogs. The remaining handlers enable or disable dependent
 * controls, pick paths and logo files, and open modal dialogs for network folders, printers,
 * barcode prefixes and scales.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Controller;
using static Controller.Enums;
using jalneTix.App_Data;
using jalneTix.View.PriFixBarCodeVazni;
using View.Global.MultiPrinter;
using View.NetConfig;

namespace View.Global
{
    public partial class FrmSetting : Form
    {
        /// <summary>
        /// True only while ShowSetting assigns chIsNet and ChIsUseMultiPrint. In WinForms, setting
        /// Checked to a different value raises CheckedChanged, so without this flag, loading a
        /// stored true value would open FrmNetFolder or FrmMultiPrinter as if the user had ticked
        /// the box.
        /// </summary>
        private bool _loadingSetting;
       
        /// <summary>
        /// Reads the settings object for _SelectedUserCode once and pushes its values into the
        /// controls. Order matters: some radio buttons are first copied directly from boolean flags
        /// and then set again by the Show… helpers, and the later assignment decides what the user
        /// sees. Permissions are applied last, after every value is in place.
        /// </summary>
        private void ShowSetting()
        {
            jalneTix.Properties.Settings Setting = SettingCls.GetSetting(_SelectedUserCode);

            chConfirmCustomerWeb.Checked = Setting.chConfirmCustomerWeb;
            chShowPMakerFactor.Checked = Setting.chShowPMakerFactor;
            chShowGSPartFactor.Checked = Setting.chShowGSPartFactor;
            chShowMotafareghInF8.Checked = Setting.chShowMotafareghInF8;
            chSendSmsInFactor.Checked = Setting.chSendSmsInFactor;
            chPersonnelCodeService.Checked = Setting.chpersonnelCodeService;
            // The guard is raised only around this one assignment, so the chIsNet handler sees the
            // load as a load and does not ask for a network folder.
            _loadingSetting = true;
            chIsNet.Checked = Setting.IsNet;
            _loadingSetting = false;
            chShowGarantyDate.Checked = Setting.chShowGarantyDate;
            chShowSumDarsadTakhfif.Checked = Setting.chShowSumDarsadTakhfif;
            chShowQucikInfoFactor.Checked = Setting.chShowQuickInfoFactor;
            chShowRizF8.Checked = Setting.chShowRizF8;
            chDateTasvieFactor.Checked = Setting.chDateTasvieFactor;
            txtCountDateTasvie.Text = Setting.CountTasvieDate.ToString();

            chUseDarsadBazaryabPart.Checked = Setting.chUseDarsadBazaryabPart;
            chShowRas.Checked = Setting.chShowRas;
            chIsFactorRasmi.Checked = Setting.chIsFactorRasmi;

            chHoshtarChequeBargastiInMali.Checked = Setting.chHoshtarChequeBargastiInMali;

            chWarningPartScopePriceFactor.Checked = Setting.WarningPartScopePriceFactor;
            chWarningZeroUnitPrice.Checked = Setting.WarningZeroUnitPrice;
            chComputeNameInPart.Checked = Setting.chComputeNameInPart;

            chWarningPartCountFactor.Checked = Setting.WarningPartCountFactor;

            chWarningChequeBargashtiFactor.Checked = Setting.WarningChequeBargashtiFactor;

            txtWarningCountNesieFactor.Text = Setting.WarningCountNesieFactor.ToString();
            chWarningNesieFactor.Checked = Setting.WarningNesieFactor;

            chEtebarNasiye.Checked = Setting.EtebarNasiye;
            ChDarsadBazaryabINFactor.Checked = Setting.ChDarsadBazaryabINFactor;
            chEtebarCheque.Checked = Setting.EtebarCheque;
            chBarCodeFactor.Checked = Setting.BarCodeFactor;
            chPCodeFactor.Checked = Setting.PCodeFactor;
            chMetrazh.Checked = Setting.chMetrazh;
            chRegisterVisitorFactor.Checked = Setting.RegisterVisitorFactor;
            chRegisterTahvildarFactor.Checked = Setting.RegisterTahvildarFactor;
            chRegisterRanandeFactor.Checked = Setting.RegisterRanandeFactor;
            chUpdateSellPriceFactor.Checked = Setting.UpdateSellPriceFactor;
            chCloseAfterInsertFactor.Checked = Setting.CloseAfterInsertFactor;
            
            chSwapRowsFactor.Checked = Setting.SwapRowsFactor;


            // Both price flags are copied straight into their buttons here. ShowLastSellPrice and
            // ShowLastBuyPrice run further down and settle each group to exactly one checked
            // button, including the plain price button when both flags are false.
            rbUseLastSellPriceFactor.Checked = Setting.UseLastSellPriceFactor;
            rbUseLastBuyPriceFactor.Checked = Setting.UseLastBuyPriceFactor;

            // Two independent flags drive these two buttons. If both are false, neither line
            // checks a button.
            rbPrintPartA4.Checked = Setting.rbPrintPartA4;
            rbPrintPartA5.Checked = Setting.rbPrintPartA5;

            rbRialInPrint.Checked = Setting.rbRialInPrint;
            rbTomanInPrint.Checked = Setting.rbTomanInPrint;
            
            chMarkedFactor.Checked = Setting.chMarkedFactor;

            rbUseLastBuyPriceFactorCustomer.Checked = Setting.UseLastBuyPriceFactorCustomer;
            rbUseLastSellPriceFactorCustomer.Checked = Setting.UseLastSellPriceFactorCustomer;
            chNesieInSellFactor.Checked = Setting.NesieInSellFactor;
            chNewPartInSellFactor.Checked = Setting.NewPartInSellFactor;
            chShowShiftL.Checked = Setting.ShiftLInSellFactor;
            chShowShiftC.Checked = Setting.ShiftCInSellFactor;
            ChAlarmSellPriceInBuyFactor.Checked = Setting.AlarmSellPriceInBuyFactor;
            // Each helper turns a stored code or flag into one checked radio button. Its fallback
            // branch covers values that match none of the tested cases.
            ShowPUnitUseFactor(Setting);
            ShowPrintPaper(Setting);
            ShowTasvieFactor(Setting);
            ShowLastSellPrice(Setting);
            ShowLastBuyPrice(Setting);
            ShowDuplicateRowsFactor(Setting);
            ShowDuplicateBarCodeVazniFactor(Setting);
            chShowZaribFactor.Checked = Setting.ShowZaribFactor;
            chShowGPartFactor.Checked = Setting.ShowGPartFactor;
            chShowDescriptionFactor.Checked = Setting.ShowDescriptionFactor;
            chShowAnbarNameFactor.Checked = Setting.ShowAnbarNameFactor;
            chShowAnbarkolFactor.Checked = Setting.ShowAnbarKolFactor;
            chGarantyFactor.Checked = Setting.GarantyFactor;
            chShowPriceDifferenceFactor.Checked = Setting.ShowPriceDifferenceFactor;
            chShowHavaleAnbarFactor.Checked = Setting.ShowHavaleAnbarFactor;
            chShowSelectPUnitFactor.Checked = Setting.ShowSelectPUnitFactor;
            chSelectDefaulCustomerFactor.Checked = Setting.SelectDefaultCustomerFactor;
            chSelectDefaulCustomerFactorkh.Checked = Setting.SelectDefaultCustomerFactorKh;
            chSelectDefaulCustomerFactorBFo.Checked = Setting.SelectDefaulCustomerFactorBFo;
            chSelectDefaulCustomerFactorBKh.Checked = Setting.SelectDefaulCustomerFactorBKh;
            chDetialMotafareghe.Checked = Setting.ChDetialMotafareghe;
            chMaliatFactor.Checked = Setting.MaliatFactor;
            chAvarezFactor.Checked = Setting.AvarezFactor;
            chDarsadTakhfifFactor.Checked = Setting.DarsadTakhfifFactor;
            chSabetTakhfif.Checked = Setting.SabetTakhfifFactor;
            chPrintFactorAfterForosh.Checked = Setting.PrintFactorAfterForosh;
            chPrintFactorAfterKharid.Checked = Setting.PrintFactorAfterKharid;
            chPrintPreviewFactor.Checked = Setting.PrintPreviewFactor;


            chShowSumFactors.Checked = Setting.chShowSumFactors;

            chAlarmSubmitDarPar.Checked = Setting.chAlarmSubmitDarPar;

            chIsEshantion.Checked = Setting.IsEshantion;
            chSmartEshantion.Checked = Setting.SmartEshantion;
            // The stored dates are converted to Persian calendar text for display through
            // Utility.ConvertToPersianDate.
            txtFromDate.Text = Utility.ConvertToPersianDate(Setting.FromDate);
            txtToDate.Text = Utility.ConvertToPersianDate(Setting.ToDate);

            txtDayDontKharid.Text = Convert.ToString(Setting.txtDontKharid);
            chAlarmDontKharidByCustomer.Checked = Setting.chAlarmDontKharidByCustomer;

            txtPrintCountFactor.Text = Setting.PrintCountFactor.ToString();
            txtBeginFacNumber.Text = Setting.BeginFacNumber.ToString();
            txtBeginTableNumber.Text = Setting.BeginTableNumber.ToString();
            txtEndTableNumber.Text = Setting.EndTableNumber.ToString();
            txtPrintTextFactor.Text = Setting.PrintTextFactor.ToString();


            chGetBackup.Checked = Setting.GetBackup;
            txtBackUpPath.Text = Setting.BackUpPath;

            //Malek setting


            chShowInfoMalekFactor.Checked = Setting.ShowInfoMalekFactor;
            txtMalekName.Text = Setting.CompanyName;
            txtPostalCode.Text = Setting.PostalCode;
            txtEconomicalNumber.Text = Setting.EconomicalNumber;
            txtNationalNumber.Text = Setting.NationalNumber;
            txtLegalAddress.Text = Setting.LegalAddress;
            txtMalekTel.Text = Setting.CompanyTel;
            txtMalekMobile.Text = Setting.CompanyMobile;
            txtMalekAddress.Text = Setting.CompanyAddress;
            
            // The logo is kept in settings as a Base64 string and decoded back into an image for
            // the picture box.
            PicBoxLogo.BackgroundImage = ExtentionFunctions.Base64ToImage(Setting.LogoImage);

            txtSendSmsMinuts.Text = Setting.SendSmsMinutes.ToString();
            chSendSms.Checked = Setting.SendSms;
            rbUseWebServiceForSms.Checked = Setting.UseWebServiceForSms;
            
            // The stored number is used directly as an item index. ComboBox.SelectedIndex accepts
            // only -1 or a position within the list's items, and any other value throws
            // ArgumentOutOfRangeException.
            cmbSmsWebService.SelectedIndex = Setting.SmsWebService;
            txtSmsWebServiceUser.Text = Setting.SmsWebServiceUser;
            txtSmsWebServicePassword.Text = Setting.SmsWebServicePassword;
            txtSmsWebServiceNumber.Text = Setting.SmsWebServiceNumber;



            ChAlarmNewPreFactorAndroid.Checked = Setting.AlarmNewPreFactorAndroid;
            ChAlarmNewFactorAndroid.Checked = Setting.AlarmNewFactorAndroid;
            chPolomp_salemai.Checked = Setting.Polomp_salemai;
            chPrintOtomaticPrefactor.Checked = Setting.PrintOtomaticPrefactor;

            chSodFactor.Checked = Setting.SodFactorSatri;

            CbIsKarmozd.Checked = Setting.IsKarmozd;

            CbIsComputeSumFactor.Checked = Setting.IsComputeSumFactor;

            chAlarm.Checked = Setting.Alarm;
            chPrintPrefactorToFactor.Checked = Setting.PrintPrefactorToFactor;
            chAddOrMinusInSellFactor.Checked = Setting.AddOrMinusInSellFactor;
            chCommentInSellFactor.Checked = Setting.CommentInSellFactor;

            chBirunBar_salon.Checked = Setting.BirunBar_salon;
            chPeik.Checked = Setting.Peik;
            chTakhfifCart.Checked = Setting.TakhfifCart;
            chBonCart.Checked = Setting.BonCart;
            chResidHavale.Checked = Setting.ResidHavale;
            chShowDetailF7InSellFactor.Checked = Setting.ShowDetailF7InSellFactor;
            ChName_Barcode.Checked = Setting.SearchByName_Barcode;

            ChKerayeInPishrafte.Checked = Setting.KerayeInPishrafte;
            txtChequeBarWarningOnStartupDays.Text = Setting.ChequeBarWarningOnStartupDays.ToString();
            chChequeBarWarningOnStartup.Checked = Setting.ChequeBarWarningOnStartup;
            txtChequeWarningOnStartupDays.Text = Setting.ChequeWarningOnStartupDays.ToString();
            chChequeWarningOnStartup.Checked = Setting.ChequeWarningOnStartup;
            txtCountTimerWeb.Text = Setting.CountTimerWeb.ToString();
            chCountTimerWebReader.Checked = Setting.CountTimerWebReader;
            txtPartCountHours.Text = Setting.PartCountHours.ToString();
            chWarningPartCountScope.Checked = Setting.WarningPartCountScope;
            chSearchWithStart.Checked = Setting.SearchWithStart;
            txtPartPicSizeHeight.Text = Setting.PartPicSizeHeight.ToString();
            txtPartPicSizeWidth.Text = Setting.PartPicSizeWidth.ToString();
            chShowPartPicShowPart.Checked = Setting.ShowPartPicShowPart;

            chCloseAfterInsertSanad.Checked = Setting.CloseAfterInsertSanad;
            chCloseAfterInsertPart.Checked = Setting.CloseAfterInsertPart;
            chCloseAfterInsertMali.Checked = Setting.CloseAfterInsertMali;

            chPrintMaliAfterInser.Checked = Setting.PrintMaliAfterInser;
            chPrintPreviewMali.Checked = Setting.PrintPreviewMali;

            txtTimeBackup.Text = Setting.TimeBackup.ToString();
            chTimeBackup.Checked = Setting.CheckAutoBackup;
            txtAutoLockMinutes.Text = Setting.AutoLockMinutes.ToString();
            chCheckAutoLock.Checked = Setting.CheckAutoLock;
            chShowRialiStock.Checked = Setting.ShowRialiStockPart;
            chShowCurrentPricePart.Checked = Setting.ShowCurrentPricePart;
            chShowLastPricePart.Checked = Setting.ShowLastPricePart;
            rbPrintOnA4MaliMoeen.Checked = Setting.PrintOnA4MaliMoeen;
            chMandeh.Checked = Setting.CheckMandeh;
            rbUseWebServiceForSms.Checked = Setting.UseWebServiceForSms;
            // The SMS web-service group is editable only when the web-service option is checked.
            // This reads the button's state after its assignment just above.
            groupSms.Enabled = rbUseWebServiceForSms.Checked;
            chIsPosConnected.Checked = Setting.IsPosConnected;
            chDoubleClickOpenKeyBoard.Checked = Setting.DoubleClickOpenKeyBoard;
            chShowDesign.Checked = Setting.IsShowDesignReport;
            // Same guard as for chIsNet: while loading, the multi-printer handler skips
            // FrmMultiPrinter and only updates CbIsSelectPrinter's Enabled state.
            _loadingSetting = true;
            ChIsUseMultiPrint.Checked = Setting.IsUseMultiPrint;
            _loadingSetting = false;
            CbIsSelectPrinter.Checked = Setting.IsSelectPrinter;
            // CbIsSelectPrinter is editable only while multi-print is on.
            // ChIsUseMultiPrint_CheckedChanged keeps the same rule after load.
            CbIsSelectPrinter.Enabled = ChIsUseMultiPrint.Checked;
            chMenuGold.Checked = Setting.MenuGold;
            ChTasviyeWarning.Checked = Setting.TasviyeWarning;
            ChCustomerPriceInF10.Checked = Setting.CustomerPriceInF10;
            ChOpenF10InSellFactor.Checked =Setting.OpenF10InSellFactor;
            chIsSql2014.Checked = Setting.IsSql2014;
            // SelectedValue is matched against the ValueMember of whatever data source is bound to
            // the combo, so this depends on the combo having been filled beforehand.
            cmbDEfaultAnbarCode.SelectedValue = Setting.DefaultAnbarCode;
            cmbBranch.SelectedValue = Setting.BranchCode;
            chShowAllSarfaslInF8.Checked = Setting.ShowAllSarfaslInF8;
            chShowPrinterWindows.Checked = Setting.ShowPrinterWindows;
            chDetialNaghdInSellFactor.Checked = Setting.DetialNaghdInSellFactor;
            chDetilaNaghdCartInSellFactor.Checked = Setting.DetailNaghdCartInSellFactor;
            chPishrafteInSellFactor.Checked = Setting.PishrafteInSellFactor;
            chShowDetailInSellFactor.Checked = Setting.ShowDetailInSellFactor;
            chChangeCustomerInSellFactor.Checked = Setting.ChangeCustomerInSellFactor;
            chShowFinalCodeInKharid.Checked = Setting.ShowFinalCodeInKharid;
            chNoInsertfactorMojodimanf.Checked = Setting.NoInsertfactorMojodimanf;
            ChSelectPartOnPreRadifFactor.Checked = Setting.SelectPartOnPreRadifFactor;
            chShowBarCodeInSelectPart.Checked = Setting.ShowBarCodeInSelectPart;
            chshowPartbylastbuyprice.Checked = Setting.showPartbylastbuyprice;
            chEnglishSearch.Checked = Setting.EnglishSearch;
            chBranch.Checked = Setting.chBranch;
            chCustomizeGridColumns.Checked = Setting.CustomizeGridColumns;
            chCustomerPriceInSellFactor.Checked = Setting.CustomerPriceInSellFactor;
            CbChangeQTYOnProduce.Checked = Setting.ChangeQTYOnProduce;
            chHorofFactor.Checked = Setting.chHorofFactor;
            chShowBuyPriceInSelectPart.Checked = Setting.chShowBuyPriceInSelectPart;
            chSettingPrint.Checked = Setting.chSettingPrint;
            chBarCodeVazni.Checked = Setting.chBarCodeVazni;
            chDateInPrintFactor.Checked = Setting.chDateInPrintFactor;
            chCustomerInPrintFactor.Checked = Setting.chCustomerInPrintFactor;
            chDefaultPriceCode.Checked = Setting.chDefaultPriceCode;

            chSortCustomer.Checked = Setting.chSortCustomer;
            chSortPart.Checked = Setting.chSortPart;
            chShowAllPricePart.Checked = Setting.chShowAllPricePart;
            chShowRizHesab8Cm.Checked = Setting.chShowRizHesab8Cm;
            chShowLastPriceForCustomer.Checked = Setting.chShowLastPriceForCustomer;

            chSearchWithStartPart.Checked = Setting.chSearchWithStartPart;

            chGetPriceMoreInFactor.Checked = Setting.chGetPriceMoreInFactor;
            chDontShowNegativeExist.Checked = Setting.chDontShowNegativeExist;
            chDontShowZeroExist.Checked = Setting.chDontShowZeroExist;
            chMorePriceInFactor.Checked = Setting.chMorePriceInFactor;
            chRestoreFactor.Checked = Setting.chRestoreFactor;
            chShowHistoryPrint.Checked = Setting.chShowHistoryPrint;
            AlarmBedWithDays.Checked = Setting.AlarmBedWithDays;
            chRepeatTakhfifInFactor.Checked = Setting.chRepeatTakhfifInFactor;
            chPartFastSellFactor.Checked = Setting.chPartFastSellFactor;
            ChSpecialAghlam.Checked = Setting.SpecialAghlam;
            ChAnbarBargashtiInShowPart.Checked = Setting.AnbarBargashtiInShowPart;
            chShowAnbarInPart.Checked = Setting.chShowAnbarInPart;
            chShowPrice1InFactor.Checked = Setting.chShowPrice1InFactor;
            chShowPrice2InFactor.Checked = Setting.chShowPrice2InFactor;
            chIsAvarezKol.Checked = Setting.IsAvarezKol;
            chIsMaliatKol.Checked = Setting.IsMaliatKol;
            chAndroid.Checked = Setting.chAndroid;
            // The stored tax amounts are shown formatted by Utility.ConvertToPrice. Their text
            // boxes are enabled or cleared by the chIsAvarezKol and chIsMaliatKol handlers.
            txtAvarezKol.Text = Utility.ConvertToPrice(Setting.AvarezKol);
            txtMaliatKol.Text = Utility.ConvertToPrice(Setting.MaliatKol);
            chActiveFormulpart.Checked = Setting.chActiveFormulpart;

            // "Avg" and "Last" select their own buttons. Any other string, including an empty or
            // null value, falls through to the LIFO button.
            if (Setting.TypeReportAnbar == "Avg")
                rbtnAvgKharidAnbar.Checked = true;
            else if (Setting.TypeReportAnbar == "Last")
                rbtnLastKharidAnbar.Checked = true;
            else
                rbtnLIFOAnbar.Checked = true;

            chBackupFlash.Checked = Setting.chBackupFlash;
            txtBackUpPathّFalsh.Text = Setting.BackUpPathFlash;
            txtCountTimerPreFactor.Text = Setting.CountTimerPreFactor.ToString();
            chTimerPreFactor.Checked = Setting.chTimerPreFactor;
            chProduce.Checked = Setting.chProduce;
            chChangePriceSellFactor.Checked = Setting.chChangePriceSellFactor;

            // 0 selects the sarfasl code order and 1 the CCode order. Any other number, for
            // example 2 or -1, selects the comment order.
            if (Setting.SortF8 == 0)
                rbtnSarfaslCodeF8.Checked = true;
            else if (Setting.SortF8 == 1)
                rbtnCCodeF8.Checked = true;
            else
                rbtnCommentF8.Checked = true;

            // The combo's DataSource is read as a DataTable, and a selection is applied only when
            // that table has at least one row, so an empty account list leaves the combo
            // unselected.
            if ((BankAccCodeDefault.DataSource as DataTable).Rows.Count > 0) BankAccCodeDefault.SelectedValue = Setting.BankAccCodeDefault;

            BarCodeVazniVS.Checked = Setting.BarCodeVazniVS;
            // This value and OwnerLocation come from the application-wide SettingsView defaults,
            // not from the per-user settings object loaded above.
            chShowHelp.Checked = jalneTix.SettingsView.Default.ShowHelp;
            // OwnerLocation holds "lat|lng", and '/' is replaced by '.' before parsing. For
            // example, "35/7|51/4" splits into "35/7" and "51/4", which become 35.7 and 51.4. On
            // Windows 10 the numbers are parsed with the invariant culture, and otherwise with the
            // current culture. An empty string skips this block and leaves _OwnerLoaction as it
            // was.
            if (jalneTix.SettingsView.Default.OwnerLocation != "")
            {
                var latlng = jalneTix.SettingsView.Default.OwnerLocation.Split('|');
                _OwnerLoaction = new jalneTix.View.Pakhsh.Location.LocationPoint()
                {
                    Description = Setting.CompanyName,
                    LPointLat =
                        AutenticationCls.IsWin10
                            ? Convert.ToDouble((latlng[0]).ToString().Replace('/', '.'), CultureInfo.InvariantCulture)
                            : Convert.ToDouble((latlng[0]).ToString().Replace('/', '.')),
                    LPointLng =
                        AutenticationCls.IsWin10
                            ? Convert.ToDouble((latlng[1]).ToString().Replace('/', '.'), CultureInfo.InvariantCulture)
                            : Convert.ToDouble((latlng[1]).ToString().Replace('/', '.'))
                };
            }

            // Runs after all values are loaded, so locked controls still display their stored
            // values.
            SetPermissionForUser();
             
        }
        /// <summary>
        /// Applies only to UserType.User, and disables owner details, logo buttons, backup, SMS,
        /// help, restore-default and delete-all controls. For any other user type it changes
        /// nothing, and it never re-enables a control.
        /// </summary>
        private void SetPermissionForUser()
        {
            var userType = (UserType)AutenticationCls.userTypeCode;
            if (userType == Controller.Enums.UserType.User)
            {
                txtMalekName.Enabled = false;
                txtMalekAddress.Enabled = false;
                btnBrowseLogo.Enabled = false;
                btnDeleteImage.Enabled = false;
                txtMalekTel.Enabled = false;
                txtMalekMobile.Enabled = false;
                chGetBackup.Enabled = false;
                txtBackUpPath.Enabled = false;
                btnBrowseBackUpPath.Enabled = false;
                btnBackupAndRestore.Enabled = false;
                chSendSms.Enabled = false;
                txtSendSmsMinuts.Enabled = false;
                chShowInfoMalekFactor.Enabled = false;
                rbUseGsmForSms.Enabled = false;
                rbUseWebServiceForSms.Enabled = false;
                txtSmsWebServiceNumber.Enabled = false;
                txtSmsWebServicePassword.Enabled = false;
                txtSmsWebServiceUser.Enabled = false;
                cmbSmsWebService.Enabled = false;
                chTimeBackup.Enabled = false;
                txtTimeBackup.Enabled = false;
                chShowHelp.Enabled = false;
                btnRestoreDefault.Enabled = false;
                btnDeleteAll.Enabled = false;
            }
        }
        /// <summary>
        /// UsePunit 0 checks rbUsePunit and 1 checks rbUsePunit1. Any other value, for example 2 or
        /// 5, checks rbUsePunit2.
        /// </summary>
        private void ShowPUnitUseFactor(jalneTix.Properties.Settings Setting)
        {
            if (Setting.UsePunit == 0)
                rbUsePunit.Checked = true;
            else if (Setting.UsePunit == 1)
                rbUsePunit1.Checked = true;
            else
                rbUsePunit2.Checked = true;

        }
        /// <summary>
        /// The stored integer is cast to TasvieType. A value matching none of the five cases checks
        /// no button, so the group keeps its earlier state.
        /// </summary>
        private void ShowTasvieFactor(jalneTix.Properties.Settings Setting)
        {
            switch ((TasvieType)Setting.TasvieFactor)
            {
                case Controller.Enums.TasvieType.NotSelected:
                    rbTasvieFactorNotSelected.Checked = true;
                    break;
                case Controller.Enums.TasvieType.Naghd:
                    rbTasvieFactorNaghd.Checked = true;
                    break;
                case Controller.Enums.TasvieType.Nesie:
                    rbTasvieFactorNesie.Checked = true;
                    break;
                case Controller.Enums.TasvieType.Kartkhan:
                    rbTasvieFactorKartkhan.Checked = true;
                    break;
                case Controller.Enums.TasvieType.Pishrafte:
                    rbTasvieFactorPishrafte.Checked = true;
                    break;
            }
        }
        /// <summary>
        /// 'N' and 'D' select their own buttons. Every other character, including 'A' or a default
        /// '\0', selects the A button.
        /// </summary>
        private void ShowDuplicateRowsFactor(jalneTix.Properties.Settings Setting)
        {
            if (Setting.DuplicateRowsFactor == 'N')
                rbDuplicatRowsFactorN.Checked = true;
            else if (Setting.DuplicateRowsFactor == 'D')
                rbDuplicatRowsFactorD.Checked = true;
            else
                rbDuplicatRowsFactorA.Checked = true;

        }
        /// <summary>
        /// Same three-way rule as for duplicate rows: 'N', then 'D', then the A button for anything
        /// else.
        /// </summary>
        private void ShowDuplicateBarCodeVazniFactor(jalneTix.Properties.Settings Setting)
        {
            if (Setting.RepeatBarCodeVazni == 'N')
                rbtnNBarCodeVazni.Checked = true;
            else if (Setting.RepeatBarCodeVazni == 'D')
                rbtnDBarCodeVazni.Checked = true;
            else
                rbtnABarCodeVazni.Checked = true;

        }
        /// <summary>
        /// PrintOnFactor "A4" or "A5" picks that size, and any other text picks the 8 cm button.
        /// The second test picks the A4 or A5 button for the Mali Moeen print from one boolean, so
        /// exactly one of the pair is set to checked.
        /// </summary>
        private void ShowPrintPaper(jalneTix.Properties.Settings Setting)
        {
            if (Setting.PrintOnFactor == "A4")
                rbPrintOnA4Factor.Checked = true;
            else if (Setting.PrintOnFactor == "A5")
                rbPrintOnA5Factor.Checked = true;
            else
                rbPrintOn8CmFactor.Checked = true;

            if (Setting.PrintOnA4MaliMoeen)
                rbPrintOnA4MaliMoeen.Checked = true;
            else
                rbPrintOnA5MaliMoeen.Checked = true;

        }
        /// <summary>
        /// Called after ShowSetting has copied both sell-price flags directly. This settles the
        /// group so that one button ends up checked, with UseLastSellPriceFactor taking priority
        /// when both flags are true.
        /// </summary>
        private void ShowLastSellPrice(jalneTix.Properties.Settings Setting)
        {
            // The customer flag is tested only when the last-sell-price flag is false. If neither
            // is set, the plain sell price button is chosen.
            if (Setting.UseLastSellPriceFactor)
                rbUseLastSellPriceFactor.Checked = true;
            else if (Setting.UseLastSellPriceFactorCustomer)
            {
                rbUseLastSellPriceFactorCustomer.Checked = true;
            }
            else
                rbUseSellPriceFactor.Checked = true;

        }
        /// <summary>
        /// Priority order is UseLastBuyPriceFactor, then UseLastBuyPriceFactorCustomer, then the
        /// plain buy-price button when both are false.
        /// </summary>
        private void ShowLastBuyPrice(jalneTix.Properties.Settings Setting)
        {
            if (Setting.UseLastBuyPriceFactor)
                rbUseLastBuyPriceFactor.Checked = true;
            else if (Setting.UseLastBuyPriceFactorCustomer)
                rbUseLastBuyPriceFactorCustomer.Checked = true;
            else
                rbUseBuyPriceFactor.Checked = true;
        }
        /// <summary>
        /// Interfaces.OpenSelectPic returns a dialog, or null when nothing was chosen, and null
        /// leaves the logo unchanged. Files over 20480 bytes are rejected. For example, a
        /// 30,000-byte file clears the logo and shows the message, while a 15,000-byte file is
        /// loaded.
        /// </summary>
        private void SelectPic()
        {
            OpenFileDialog ofd = Interfaces.OpenSelectPic();
            if (ofd != null)
            {
                FileInfo f = new FileInfo(ofd.FileName);
                long s1 = f.Length;
                if (s1 > 20480)
                {
                    PicBoxLogo.BackgroundImage = null;
                    MyMessageBox.Show("حجم فایل انتخابی خیلی زیاد است \n لطفا یک لوگو با حجم کمتر از 20 کیلو انتخاب کنید!");
                }
                else
                {
                    // The file is copied into memory through a stream opened here, and that file
                    // stream is closed once the image has been created from the copy.
                    using (var imgStream = System.IO.File.OpenRead(ofd.FileName))
                    {
                        // The bytes are copied into a MemoryStream because a GDI+ image made by
                        // Image.FromStream needs its stream for as long as the image lives. This
                        // lets the file stream close at the end of the using block, while the
                        // memory stream stays alive with the image.
                        var memStream = new MemoryStream();
                        imgStream.CopyTo(memStream);
                        // CopyTo leaves the position at the end of the copied data. It is reset to
                        // 0 so that Image.FromStream reads from the first byte; otherwise it would
                        // find no image data and throw.
                        memStream.Position = 0;
                        PicBoxLogo.BackgroundImage = Image.FromStream(memStream);
                    }
                }
            }

        }
        /// <summary>
        /// Only clears the picture box. Nothing in this method writes the empty logo back to
        /// settings.
        /// </summary>
        private void DeleteImage()
        {
            PicBoxLogo.BackgroundImage = null;
        }
        /// <summary>
        /// Returns the first file in the current working directory whose name matches Logo.*, or
        /// null when there is none. If several files match, which one comes first depends on the
        /// order returned by the file system.
        /// </summary>
        private static FileInfo GetLogoImage()
        {
            var dir = new DirectoryInfo(Environment.CurrentDirectory);
            return dir.GetFiles("Logo.*").FirstOrDefault();

        }



        /// <summary>
        /// When the user ticks the box, FrmNetFolder opens modally, and the box is unticked if the
        /// form reports IsSave as false. Unticking raises this handler again, but Checked is then
        /// false, so no second dialog opens.
        /// </summary>
        private void chIsNet_CheckedChanged(object sender, EventArgs e)
        {
            if (chIsNet.Checked && !_loadingSetting)
            {
                var frm = new FrmNetFolder();
                frm.ShowDialog();
                if(!frm.IsSave)
                    chIsNet.Checked = false;
            }
        }

        /// <summary>
        /// A cancelled folder dialog leaves the flash backup path text unchanged.
        /// </summary>
        private void btnBrowseBackUpPathFlash_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog Fd = new FolderBrowserDialog();
            if (Fd.ShowDialog() == DialogResult.OK)
            {
                txtBackUpPathّFalsh.Text = Fd.SelectedPath;
            }
        }

        /// <summary>
        /// After FrmMultiPrinter closes, the box is re-derived from whether any multi-printer rows
        /// exist for the current SystemCode, so ticking it with no printers configured unticks it
        /// again. The nested CheckedChanged call skips the dialog because Checked is false by then.
        /// </summary>
        private void ChIsUseMultiPrint_CheckedChanged(object sender, EventArgs e)
        {
            if (ChIsUseMultiPrint.Checked && !_loadingSetting)
            {
                var frm = new FrmMultiPrinter();
                frm.ShowDialog();
                ChIsUseMultiPrint.Checked = MultiPrinterCls.ShowMultiPrinterBySystemCode(AutenticationCls.SystemCode).Rows.Count > 0;

            }
            // Runs on every change, including during load and the nested call above, so
            // CbIsSelectPrinter's Enabled state always follows the box.
            CbIsSelectPrinter.Enabled = ChIsUseMultiPrint.Checked;
        }

        /// <summary>
        /// Unticking disables the tax amount box and resets its text to "0", so a hidden amount is
        /// not left behind.
        /// </summary>
        private void chIsMaliatKol_CheckedChanged(object sender, EventArgs e)
        {
            if (chIsMaliatKol.Checked)
            {
                txtMaliatKol.Enabled = true;
            }
            else
            {
                txtMaliatKol.Enabled = false;
                txtMaliatKol.Text = "0";
            }
        }

        /// <summary>
        /// Same rule as chIsMaliatKol: unticked means disabled, with the text reset to "0".
        /// </summary>
        private void chIsAvarezKol_CheckedChanged(object sender, EventArgs e)
        {
            if (chIsAvarezKol.Checked)
            {
                txtAvarezKol.Enabled = true;
            }
            else
            {
                txtAvarezKol.Enabled = false;
                txtAvarezKol.Text = "0";
            }
        }

        /// <summary>
        /// After the prefix editor closes, the prefix list is reloaded into
        /// AutenticationCls.PriFixies, so any edits apply without restarting.
        /// </summary>
        private void BtnPriFix_Click(object sender, EventArgs e)
        {
            var frm = new FrmShowPriFixBarCodeVazni();
            frm.ShowDialog();
            AutenticationCls.PriFixies = PriFixBarCodeVazniCls.ShowInGrid();
        }

        /// <summary>
        /// BtnPriFix and BarCodeVazniVS are usable only while chBarCodeVazni is checked.
        /// </summary>
        private void chBarCodeVazni_CheckedChanged(object sender, EventArgs e)
        {
            BtnPriFix.Visible = chBarCodeVazni.Checked;
            BarCodeVazniVS.Enabled = chBarCodeVazni.Checked;
        }

        private void groupBox5_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the Karin scale setup modally, passing the ByUCs show state and the Karin scale
        /// type.
        /// </summary>
        private void btnKarinSetting_Click(object sender, EventArgs e)
        {
            var frm = new jalneTix.View.Part.KarinScale.FrmAddScaleKarin(jalneTix.View.Part.BaseTarazoo.FormShowState.ByUCs, jalneTix.App_Data.Tarazoo.WifiScaleType.Karin);
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the Radin scale setup modally, passing the ByUCs show state and the Radin scale
        /// type.
        /// </summary>
        private void btnRadinSetting_Click(object sender, EventArgs e)
        {
           var frm = new jalneTix.View.Part.RadinScale.FrmAddScaleRadin(jalneTix.View.Part.BaseTarazoo.FormShowState.ByUCs, jalneTix.App_Data.Tarazoo.WifiScaleType.Radin);
            frm.ShowDialog();
        }
    }
}
