/*
 * Loads, shows and saves one user's invoice options. On Load, ShowSetting asks Show for that
 * user's usersettings row. It sets each control and its application setting from the row, then
 * saves both local settings stores. On Save or F3, UpdateSetting copies the controls into the
 * application settings and Update writes them to the same row in one UPDATE statement, after which
 * the form is disposed. The user code comes from AutenticationCls at each of these steps and is
 * kept in _SelectedUserCode. Return and Escape close the form without writing anything.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Setting
{
    /// <summary>
    /// Per-user invoice settings window. The database row for the signed-in user is the source of
    /// truth; application settings keep a local copy that other forms read.
    /// </summary>
    public class FrmSettingFactor :Form
    {
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Clicking this button and pressing F3 both run btnSave_Click. That handler saves and then
        /// disposes the form, so the two paths cannot behave differently.
        /// </summary>
        private System.Windows.Forms.MyButton btnSave;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// The designer wires its Click to btnReturn_Click_1, which disposes the form without
        /// reading any control or touching the settings.
        /// </summary>
        private System.Windows.Forms.MyButton btnReturn;
        /// <summary>
        /// Holds the four settings pages. The designer turns on RightToLeftLayout, so the first tab
        /// sits at the right edge.
        /// </summary>
        private System.Windows.Forms.TabControl tabPages;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chMaliatFactor;
        private System.Windows.Forms.CheckBox chAvarezFactor;
        private System.Windows.Forms.CheckBox chRegisterRanandeFactor;
        private System.Windows.Forms.CheckBox chRegisterTahvildarFactor;
        private System.Windows.Forms.CheckBox chRegisterVisitorFactor;
        private System.Windows.Forms.CheckBox chShowLastPriceForCustomer;
        private System.Windows.Forms.CheckBox ChRefreshPrice;
        private System.Windows.Forms.CheckBox ChShowBarcodeInPartForm;
        private System.Windows.Forms.CheckBox ChShowBarcodeInFactor;
        /// <summary>
        /// Backs the ShowAnbarKolFactor setting and column. That name differs from this field only
        /// in the case of one letter, so a search by name should ignore case.
        /// </summary>
        private System.Windows.Forms.CheckBox chShowAnbarkolFactor;
        private System.Windows.Forms.CheckBox chShowAnbarNameFactor;
        private System.Windows.Forms.CheckBox chShowDescriptionFactor;
        private System.Windows.Forms.CheckBox chShowZaribFactor;
        private System.Windows.Forms.CheckBox chGarantyFactor;
        private System.Windows.Forms.CheckBox chShowGPartFactor;
        private System.Windows.Forms.CheckBox chSelectDefaulCustomerFactorBFo;
        private System.Windows.Forms.CheckBox chSelectDefaulCustomerFactorBKh;
        private System.Windows.Forms.CheckBox chSelectDefaulCustomerFactorkh;
        /// <summary>
        /// Loads from and saves to the SelectDefaultCustomerFactor setting and column, whose
        /// spelling differs from this field's name. The select reads that column through isnull, so
        /// a NULL there loads as unchecked.
        /// </summary>
        private System.Windows.Forms.CheckBox chSelectDefaulCustomerFactor;
        private System.Windows.Forms.CheckBox chUpdateSellPriceFactor;
        private System.Windows.Forms.CheckBox chShowSelectPUnitFactor;
        private System.Windows.Forms.CheckBox chShowPriceDifferenceFactor;
        private System.Windows.Forms.CheckBox ChInsertExistPartInFactor;
        private System.Windows.Forms.CheckBox ChSelectPartOnPreRadifFactor;
        private System.Windows.Forms.CheckBox chNoInsertfactorMojodimanf;
        private System.Windows.Forms.CheckBox chHorofFactor;
        private System.Windows.Forms.CheckBox chRestoreFactor;
        private System.Windows.Forms.CheckBox chMorePriceInFactor;
        private System.Windows.Forms.CheckBox chDontShowNegativeExist;
        private System.Windows.Forms.CheckBox chDontShowZeroExist;
        private System.Windows.Forms.CheckBox ChAlarmSellQtyInBuyFactor;
        /// <summary>
        /// Unlike the other boxes, this one round-trips only through the local setting
        /// TasviyeWarning. The value UpdateSetting assigns is written to disk only when a later
        /// ShowSetting in the same session reaches Settings.Default.Save.
        /// </summary>
        private System.Windows.Forms.CheckBox ChTasviyeWarning;
        private System.Windows.Forms.CheckBox ChAlarmSellPriceInBuyFactor;
        private System.Windows.Forms.CheckBox chEtebarCheque;
        private System.Windows.Forms.CheckBox chEtebarNasiye;
        private System.Windows.Forms.CheckBox chWarningChequeBargashtiFactor;
        private System.Windows.Forms.CheckBox chWarningZeroUnitPrice;
        private System.Windows.Forms.CheckBox chWarningNesieFactor;
        private System.Windows.Forms.CheckBox chWarningPartCountFactor;
        private System.Windows.Forms.CheckBox chWarningPartScopePriceFactor;
        private System.Windows.Forms.TextBox txtDayDontKharid;
        private System.Windows.Forms.CheckBox chAlarmDontKharidByCustomer;
        private System.Windows.Forms.CheckBox CbIsComputeSumFactor;
        private System.Windows.Forms.CheckBox ChDarsadBazaryabINFactor;
        /// <summary>
        /// Stored as SodFactorSatri, both in the application settings and in the usersettings row.
        /// The select wraps that column in isnull, so a NULL loads as false.
        /// </summary>
        private System.Windows.Forms.CheckBox chSodFactor;
        private System.Windows.Forms.TextBox txtCountTimerPreFactor;
        private System.Windows.Forms.CheckBox chTimerPreFactor;
        private System.Windows.Forms.CheckBox chDetialMotafareghe;
        private System.Windows.Forms.CheckBox chPCodeFactor;
        private System.Windows.Forms.CheckBox chSellPriceInPrice1;
        private System.Windows.Forms.CheckBox chBarCodeFactor;
        private System.Windows.Forms.CheckBox chDefaultPriceCode;
        private System.Windows.Forms.CheckBox chSwapRowsFactor;
        private System.Windows.Forms.CheckBox chCloseAfterInsertFactor;
        private System.Windows.Forms.CheckBox ChKerayeInPishrafte;
        private System.Windows.Forms.CheckBox CbIsKarmozd;
        /// <summary>
        /// Stored as SabetTakhfifFactor. The select reads that column without isnull, so a NULL in
        /// it makes Convert.ToBoolean throw during load and leaves the remaining controls at their
        /// designer defaults.
        /// </summary>
        private System.Windows.Forms.CheckBox chSabetTakhfif;
        private System.Windows.Forms.CheckBox chDarsadTakhfifFactor;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rbtnAvgBuyPriceFactor;
        private System.Windows.Forms.RadioButton rbUseLastBuyPriceFactorCustomer;
        private System.Windows.Forms.RadioButton rbUseBuyPriceFactor;
        /// <summary>
        /// Only this radio's state is stored, as UseLastBuyPriceFactor. For example, if another
        /// radio in its group is selected, the stored value is false, and the next load only
        /// unchecks this radio.
        /// </summary>
        private System.Windows.Forms.RadioButton rbUseLastBuyPriceFactor;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox chPrintFactorAfterForosh;
        private System.Windows.Forms.CheckBox chPrintFactorAfterKharid;
        /// <summary>
        /// The designer starts this box checked. If the user has no settings row, it stays checked,
        /// and a save then writes IsShowDesignReport=1.
        /// </summary>
        private System.Windows.Forms.CheckBox chShowDesign;
        private System.Windows.Forms.CheckBox chDateInPrintFactor;
        private System.Windows.Forms.CheckBox chCustomerInPrintFactor;
        /// <summary>
        /// Both load and save go through this box. Load puts the stored integer here as text. Save
        /// parses it again, reading empty text as 0 and throwing on any other non-integer text.
        /// </summary>
        private System.Windows.Forms.TextBox txtPrintCountFactor;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox chPrintPreviewFactor;
        private System.Windows.Forms.CheckBox chSettingPrint;
        private System.Windows.Forms.CheckBox chPrintPrefactorToFactor;
        private System.Windows.Forms.CheckBox chShowHistoryPrint;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.RadioButton rbTasvieFactorPishrafte;
        private System.Windows.Forms.RadioButton rbTasvieFactorKartkhan;
        private System.Windows.Forms.RadioButton rbTasvieFactorNesie;
        private System.Windows.Forms.RadioButton rbTasvieFactorNotSelected;
        private System.Windows.Forms.RadioButton rbTasvieFactorNaghd;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton rbUseLastSellPriceFactorCustomer;
        private System.Windows.Forms.RadioButton rbUseSellPriceFactor;
        /// <summary>
        /// Only this radio's state is stored, as UseLastSellPriceFactor. If the stored value is 0,
        /// load sets this radio to false, and the designer-checked rbUseSellPriceFactor stays
        /// selected.
        /// </summary>
        private System.Windows.Forms.RadioButton rbUseLastSellPriceFactor;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtAvarezKol;
        /// <summary>
        /// The designer disables this box, and it only displays the stored MaliatKol value. Neither
        /// UpdateSetting nor Update reads it, so the percentage in the row and in the settings is
        /// not changed from this form.
        /// </summary>
        private System.Windows.Forms.TextBox txtMaliatKol;
        private System.Windows.Forms.CheckBox chIsAvarezKol;
        /// <summary>
        /// Saves as IsMaliatKol to both the settings and the row. The percentage it refers to is
        /// the read-only txtMaliatKol value loaded with it.
        /// </summary>
        private System.Windows.Forms.CheckBox chIsMaliatKol;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.RadioButton rbDuplicatRowsFactorD;
        private System.Windows.Forms.RadioButton rbDuplicatRowsFactorN;
        private System.Windows.Forms.RadioButton rbDuplicatRowsFactorA;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.RadioButton rbUsePunit2;
        private System.Windows.Forms.RadioButton rbUsePunit;
        private System.Windows.Forms.RadioButton rbUsePunit1;
        /// <summary>
        /// Sits on the print and settlement tab. It is stored under the same name,
        /// chGetPriceMoreInFactor, and the select reads that column without isnull.
        /// </summary>
        private System.Windows.Forms.CheckBox chGetPriceMoreInFactor;
        /// <summary>
        /// Holds -1 until ShowSetting or UpdateSetting copies in the signed-in user's code. Both
        /// the select and the update filter on this value.
        /// </summary>
        private int _SelectedUserCode = -1;
        /// <summary>
        /// InitializeComponent as written here never assigns this container. Dispose therefore
        /// finds it null and only the base disposal runs.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// The constructor only builds the controls. Values are filled in later by the Load
        /// handler, so code that reads a control before Load sees the designer defaults.
        /// </summary>
        public FrmSettingFactor()
        {
            // Creates every control and wires the Click and Load handlers. It must run before
            // anything reads a control, because all of the control fields start as null.
            InitializeComponent();
        }

        /// <summary>
        /// Copies the control states into the application settings, then writes the row back
        /// through Update. Any exception, including one from parsing the print count, is shown to
        /// the user and does not leave this method.
        /// </summary>
        private void UpdateSetting()
        {
            // The whole save, including the database write, sits inside this try. A failure at any
            // step skips the steps after it, but settings assigned before the failure stay changed
            // for the rest of the session.
            try
            {
                // The code is re-read from AutenticationCls at save time. The row written is
                // therefore the signed-in user's row when Save is pressed, not necessarily the row
                // that was loaded.
                _SelectedUserCode = AutenticationCls.usercode;
                // Each line from here copies one control into its application setting. These are
                // only in-memory assignments, so other forms that read Settings.Default see the
                // new values at once, even before the row is written below.
                jalneTix.Properties.Settings.Default.chSettingPrint = chSettingPrint.Checked;
                jalneTix.Properties.Settings.Default.SabetTakhfifFactor = chSabetTakhfif.Checked;
                jalneTix.Properties.Settings.Default.chAlarmDontKharidByCustomer = chAlarmDontKharidByCustomer.Checked;
                jalneTix.Properties.Settings.Default.PrintPreviewFactor = chPrintPreviewFactor.Checked;
                jalneTix.Properties.Settings.Default.chCustomerInPrintFactor = chCustomerInPrintFactor.Checked;
                jalneTix.Properties.Settings.Default.chDateInPrintFactor = chDateInPrintFactor.Checked;
                // An empty box is stored as 0. Text that is not an integer, such as "a" or "2.5",
                // makes Convert.ToInt32 throw. The catch below then reports it, and nothing is
                // written to the database.
                jalneTix.Properties.Settings.Default.PrintCountFactor = (txtPrintCountFactor.Text == "" ? 0 : Convert.ToInt32(txtPrintCountFactor.Text));
                // These three Register flags are assigned again further down from the same boxes.
                // The second assignment writes the same value, so the result does not depend on
                // which one runs last.
                jalneTix.Properties.Settings.Default.RegisterRanandeFactor = chRegisterRanandeFactor.Checked;
                jalneTix.Properties.Settings.Default.RegisterTahvildarFactor = chRegisterTahvildarFactor.Checked;
                jalneTix.Properties.Settings.Default.RegisterVisitorFactor = chRegisterVisitorFactor.Checked;
                // IsAvarezKol and IsMaliatKol are copied, but the percentages are not. The
                // AvarezKol and MaliatKol settings keep the values ShowSetting loaded from the
                // row.
                jalneTix.Properties.Settings.Default.IsAvarezKol = chIsAvarezKol.Checked;
                jalneTix.Properties.Settings.Default.IsMaliatKol = chIsMaliatKol.Checked;
                jalneTix.Properties.Settings.Default.AvarezFactor = chAvarezFactor.Checked;
                jalneTix.Properties.Settings.Default.MaliatFactor = chMaliatFactor.Checked;
                jalneTix.Properties.Settings.Default.IsShowDesignReport = chShowDesign.Checked;
                jalneTix.Properties.Settings.Default.AlarmSellPriceInBuyFactor = ChAlarmSellPriceInBuyFactor.Checked;
                // BarCodeFactor is set three times in this method, each time from chBarCodeFactor.
                // All three assignments give the same result.
                jalneTix.Properties.Settings.Default.BarCodeFactor = chBarCodeFactor.Checked;
                jalneTix.Properties.Settings.Default.CloseAfterInsertFactor = chCloseAfterInsertFactor.Checked;
                jalneTix.Properties.Settings.Default.chCustomerInPrintFactor = chCustomerInPrintFactor.Checked;
                jalneTix.Properties.Settings.Default.DarsadTakhfifFactor = chDarsadTakhfifFactor.Checked;
                jalneTix.Properties.Settings.Default.chDateInPrintFactor = chDateInPrintFactor.Checked;
                jalneTix.Properties.Settings.Default.chDefaultPriceCode = chDefaultPriceCode.Checked;
                jalneTix.Properties.Settings.Default.ChDetialMotafareghe = chDetialMotafareghe.Checked;
                jalneTix.Properties.Settings.Default.chDontShowNegativeExist = chDontShowNegativeExist.Checked;
                jalneTix.Properties.Settings.Default.chDontShowZeroExist = chDontShowZeroExist.Checked;
                jalneTix.Properties.Settings.Default.EtebarCheque = chEtebarCheque.Checked;
                jalneTix.Properties.Settings.Default.EtebarNasiye = chEtebarNasiye.Checked;
                jalneTix.Properties.Settings.Default.GarantyFactor = chGarantyFactor.Checked;
                jalneTix.Properties.Settings.Default.chGetPriceMoreInFactor = chGetPriceMoreInFactor.Checked;
                jalneTix.Properties.Settings.Default.chHorofFactor = chHorofFactor.Checked;
                jalneTix.Properties.Settings.Default.chMorePriceInFactor = chMorePriceInFactor.Checked;
                jalneTix.Properties.Settings.Default.NoInsertfactorMojodimanf = chNoInsertfactorMojodimanf.Checked;
                jalneTix.Properties.Settings.Default.PCodeFactor = chPCodeFactor.Checked;
                jalneTix.Properties.Settings.Default.PrintFactorAfterForosh = chPrintFactorAfterForosh.Checked;
                jalneTix.Properties.Settings.Default.PrintFactorAfterKharid = chPrintFactorAfterKharid.Checked;
                jalneTix.Properties.Settings.Default.PrintPrefactorToFactor = chPrintPrefactorToFactor.Checked;
                jalneTix.Properties.Settings.Default.PrintPreviewFactor = chPrintPreviewFactor.Checked;
                jalneTix.Properties.Settings.Default.RegisterRanandeFactor = chRegisterRanandeFactor.Checked;
                jalneTix.Properties.Settings.Default.RegisterTahvildarFactor = chRegisterTahvildarFactor.Checked;
                jalneTix.Properties.Settings.Default.RegisterVisitorFactor = chRegisterVisitorFactor.Checked;
                jalneTix.Properties.Settings.Default.chRestoreFactor = chRestoreFactor.Checked;
                jalneTix.Properties.Settings.Default.SabetTakhfifFactor = chSabetTakhfif.Checked;
                jalneTix.Properties.Settings.Default.SelectDefaultCustomerFactor = chSelectDefaulCustomerFactor.Checked;
                jalneTix.Properties.Settings.Default.chSettingPrint = chSettingPrint.Checked;
                jalneTix.Properties.Settings.Default.ShowAnbarKolFactor = chShowAnbarkolFactor.Checked;
                jalneTix.Properties.Settings.Default.ShowAnbarNameFactor = chShowAnbarNameFactor.Checked;
                jalneTix.Properties.Settings.Default.BarCodeFactor = chBarCodeFactor.Checked;
                jalneTix.Properties.Settings.Default.ShowDescriptionFactor = chShowDescriptionFactor.Checked;
                jalneTix.Properties.Settings.Default.IsShowDesignReport = chShowDesign.Checked;
                jalneTix.Properties.Settings.Default.ShowGPartFactor = chShowGPartFactor.Checked;
                jalneTix.Properties.Settings.Default.chShowHistoryPrint = chShowHistoryPrint.Checked;
                jalneTix.Properties.Settings.Default.chShowLastPriceForCustomer = chShowLastPriceForCustomer.Checked;
                jalneTix.Properties.Settings.Default.ShowPriceDifferenceFactor = chShowPriceDifferenceFactor.Checked;
                jalneTix.Properties.Settings.Default.ShowSelectPUnitFactor = chShowSelectPUnitFactor.Checked;
                jalneTix.Properties.Settings.Default.ShowZaribFactor = chShowZaribFactor.Checked;
                jalneTix.Properties.Settings.Default.SodFactorSatri = chSodFactor.Checked;
                jalneTix.Properties.Settings.Default.SwapRowsFactor = chSwapRowsFactor.Checked;
                // TasviyeWarning is the only setting assigned here that Update does not include in
                // the UPDATE statement. Its value lives only in the local settings.
                jalneTix.Properties.Settings.Default.TasviyeWarning = ChTasviyeWarning.Checked;
                jalneTix.Properties.Settings.Default.UpdateSellPriceFactor = chUpdateSellPriceFactor.Checked;
                jalneTix.Properties.Settings.Default.WarningChequeBargashtiFactor = chWarningChequeBargashtiFactor.Checked;
                jalneTix.Properties.Settings.Default.WarningNesieFactor = chWarningNesieFactor.Checked;
                jalneTix.Properties.Settings.Default.WarningPartCountFactor = chWarningPartCountFactor.Checked;
                jalneTix.Properties.Settings.Default.WarningPartScopePriceFactor = chWarningPartScopePriceFactor.Checked;
                jalneTix.Properties.Settings.Default.BarCodeFactor = chBarCodeFactor.Checked;
                // IsComputeSumFactor and IsKarmozd also reach the database as bit parameters in
                // Update. The checkbox states set here and the values sent there come from the
                // same controls at the same moment.
                jalneTix.Properties.Settings.Default.IsComputeSumFactor = CbIsComputeSumFactor.Checked;
                jalneTix.Properties.Settings.Default.IsKarmozd = CbIsKarmozd.Checked;
                // A radio's Checked is true only for the selected option. For example, selecting
                // rbUseLastSellPriceFactorCustomer stores false here, the same value as selecting
                // rbUseSellPriceFactor.
                jalneTix.Properties.Settings.Default.UseLastSellPriceFactor = rbUseLastSellPriceFactor.Checked;
                jalneTix.Properties.Settings.Default.UseLastBuyPriceFactor = rbUseLastBuyPriceFactor.Checked;
                // The select reads both KerayeInPishrafte and ChDarsadBazaryabINFactor through
                // isnull. A row saved before these columns held values therefore loads them as
                // false, not as an error.
                jalneTix.Properties.Settings.Default.KerayeInPishrafte = ChKerayeInPishrafte.Checked;
                jalneTix.Properties.Settings.Default.ChDarsadBazaryabINFactor = ChDarsadBazaryabINFactor.Checked;
         // The local settings are changed above but not saved here with Save(). Only this call
         // makes the change outlast the session, through the database row that ShowSetting mirrors
         // on the next load.
         Update(_SelectedUserCode);
        }
        catch (Exception ex)
        {
         // Errors are shown with an info icon and then swallowed. The caller, btnSave_Click,
         // disposes the form whatever happens here.
         MyMessageBox.Show(ex.Message, "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
        }
        finally
        {

        }
        }

        /// <summary>
        /// Writes the user's invoice options to the usersettings row for usercode. Only the columns
        /// listed are written; the other columns in that row keep their stored values.
        /// </summary>
        private void Update(int usercode)
        {
            // Each checkbox is written as 1 or 0. For example, a checked chSettingPrint adds
            // ",chSettingPrint=1". Values up to chShowLastPriceForCustomer are concatenated into the
            // text, so usercode must be the integer code; the boxes after it go as parameters. The
            // print count follows the same empty-means-0 rule as UpdateSetting and throws on
            // non-numeric text.
            string query = "update usersettings set " +
                        "  PrintCountFactor=" + (txtPrintCountFactor.Text == "" ? 0 : Convert.ToInt32(txtPrintCountFactor.Text)) +
                        ", chDateInPrintFactor=" + (chDateInPrintFactor.Checked == true ? 1 : 0) +
                        ",chCustomerInPrintFactor=" + (chCustomerInPrintFactor.Checked == true ? 1 : 0) +
                        ",PrintPreviewFactor=" + (chPrintPreviewFactor.Checked == true ? 1 : 0) +
                        ",chAlarmDontKharidByCustomer=" + (chAlarmDontKharidByCustomer.Checked == true ? 1 : 0) +
                        ",AlarmSellPriceInBuyFactor=" + (ChAlarmSellPriceInBuyFactor.Checked == true ? 1 : 0) +
                        ",chSettingPrint=" + (chSettingPrint.Checked == true ? 1 : 0) +
                        " ,RegisterVisitorFactor=" + (chRegisterVisitorFactor.Checked == true ? 1 : 0) +
                        ",RegisterTahvildarFactor=" + (chRegisterTahvildarFactor.Checked == true ? 1 : 0) +
                        ",RegisterRanandeFactor=" + (chRegisterRanandeFactor.Checked == true ? 1 : 0) +
                        ",IsMaliatKol=" + (chIsMaliatKol.Checked == true ? 1 : 0) +
                        ",IsAvarezKol=" + (chIsAvarezKol.Checked == true ? 1 : 0) +
                        ",IsShowDesignReport=" + (chShowDesign.Checked == true ? 1 : 0) +
                        ",CloseAfterInsertFactor=" + (chCloseAfterInsertFactor.Checked == true ? 1 : 0) +
                        ",ChDarsadBazaryabINFactor=" + (ChDarsadBazaryabINFactor.Checked==true ? 1 : 0) +
                        ",DarsadTakhfifFactor=" + (chDarsadTakhfifFactor.Checked == true ? 1 : 0) +
                        ",chDefaultPriceCode=" + (chDefaultPriceCode.Checked == true ? 1 : 0) +
                        ",ChDetialMotafareghe=" + (chDetialMotafareghe.Checked == true ? 1 : 0) +
                        ",ChDontShowNegativeExist=" + (chDontShowNegativeExist.Checked == true ? 1 : 0) +
                        ",chDontShowZeroExist=" + (chDontShowZeroExist.Checked == true ? 1 : 0) +
                        ",EtebarCheque=" + (chEtebarCheque.Checked == true ? 1 : 0) +
                        ",EtebarNasiye=" + (chEtebarNasiye.Checked == true ? 1 : 0) +
                        ",GarantyFactor=" + (chGarantyFactor.Checked == true ? 1 : 0) +
                        ",ChGetPriceMoreInFactor=" + (chGetPriceMoreInFactor.Checked == true ? 1 : 0) +
                        ",chHorofFactor=" + (chHorofFactor.Checked == true ? 1 : 0) +
                        ",SodFactorSatri=" + (chSodFactor.Checked == true ? 1 : 0) +
                        ",KerayeInPishrafte=" + (ChKerayeInPishrafte.Checked == true ? 1 : 0) +
                        ",AvarezFactor=" + (chAvarezFactor.Checked == true ? 1 : 0) +
                        ",MaliatFactor=" + (chMaliatFactor.Checked == true ? 1 : 0) +
                        ",chMorePriceInFactor=" + (chMorePriceInFactor.Checked == true ? 1 : 0) +
                        ",NoInsertfactorMojodimanf=" + (chNoInsertfactorMojodimanf.Checked == true ? 1 : 0) +
                        ",PCodeFactor=" + (chPCodeFactor.Checked == true ? 1 : 0) +
                        ",PrintFactorAfterForosh=" + (chPrintFactorAfterForosh.Checked == true ? 1 : 0) +
                        ",PrintFactorAfterKharid=" + (chPrintFactorAfterKharid.Checked == true ? 1 : 0) +
                        ",PrintPrefactorToFactor=" + (chPrintPrefactorToFactor.Checked == true ? 1 : 0) +
                        ",chRestoreFactor=" + (chRestoreFactor.Checked == true ? 1 : 0) +
                        ",SabetTakhfifFactor=" + (chSabetTakhfif.Checked == true ? 1 : 0) +
                        ",SelectDefaultCustomerFactor=" + (chSelectDefaulCustomerFactor.Checked == true ? 1 : 0) +
                        ",ShowAnbarkolFactor=" + (chShowAnbarkolFactor.Checked == true ? 1 : 0) +
                        ",ShowAnbarNameFactor=" + (chShowAnbarNameFactor.Checked == true ? 1 : 0) +
                        ",BarCodeFactor=" + (chBarCodeFactor.Checked == true ? 1 : 0) +
                        ",ShowDescriptionFactor=" + (chShowDescriptionFactor.Checked == true ? 1 : 0) +
                        ",ShowGPartFactor=" + (chShowGPartFactor.Checked == true ? 1 : 0) +
                        ",chShowHistoryPrint=" + (chShowHistoryPrint.Checked == true ? 1 : 0) +
                        ",chShowLastPriceForCustomer=" + (chShowLastPriceForCustomer.Checked == true ? 1 : 0) +
                        ",WarningPartScopePriceFactor=@WarningPartScopePriceFactor,ShowZaribFactor=@ShowZaribFactor,WarningPartCountFactor=@WarningPartCountFactor" +
                        ",UpdateSellPriceFactor=@UpdateSellPriceFactor,WarningChequeBargashtiFactor=@WarningChequeBargashtiFactor,ShowPriceDifferenceFactor=@ShowPriceDifferenceFactor" +
                        ",WarningNesieFactor=@WarningNesieFactor,SwapRowsFactor=@SwapRowsFactor,ShowSelectPUnitFactor=@ShowSelectPUnitFactor,IsComputeSumFactor=@IsComputeSumFactor" +
                        ",IsKarmozd=@IsKarmozd,UseLastSellPriceFactor=@UseLastSellPriceFactor,UseLastBuyPriceFactor=@UseLastBuyPriceFactor" +
                        "   where usercode=" + usercode;
                        
            // ParamQuery logs a failure as Connection.ExecuteMyQuery does.
            View.Global.ParamQuery.Execute(query, new SqlParameter("@WarningPartScopePriceFactor", chWarningPartScopePriceFactor.Checked),
                new SqlParameter("@ShowZaribFactor", chShowZaribFactor.Checked), new SqlParameter("@WarningPartCountFactor", chWarningPartCountFactor.Checked),
                new SqlParameter("@UpdateSellPriceFactor", chUpdateSellPriceFactor.Checked), new SqlParameter("@WarningChequeBargashtiFactor", chWarningChequeBargashtiFactor.Checked),
                new SqlParameter("@ShowPriceDifferenceFactor", chShowPriceDifferenceFactor.Checked), new SqlParameter("@WarningNesieFactor", chWarningNesieFactor.Checked),
                new SqlParameter("@SwapRowsFactor", chSwapRowsFactor.Checked), new SqlParameter("@ShowSelectPUnitFactor", chShowSelectPUnitFactor.Checked),
                new SqlParameter("@IsComputeSumFactor", CbIsComputeSumFactor.Checked), new SqlParameter("@IsKarmozd", CbIsKarmozd.Checked),
                new SqlParameter("@UseLastSellPriceFactor", rbUseLastSellPriceFactor.Checked), new SqlParameter("@UseLastBuyPriceFactor", rbUseLastBuyPriceFactor.Checked));
        }

        /// <summary>
        /// Closes the form by disposing it directly, without reading any control or writing any
        /// setting.
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Nothing is saved here. Any edits made on the form are lost, and the settings keep
            // the values ShowSetting loaded and saved.
            Dispose();
        }

      
        /// <summary>
        /// Shared shortcuts are tried first. F3 and Escape are handled here only when
        /// Interfaces.DefaultShortCuts returns false for the active control.
        /// </summary>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // base.ActiveControl is dereferenced directly, so this runs on the assumption that
            // some control has focus when a key is pressed.
            if (!Interfaces.DefaultShortCuts(keyData, base.ActiveControl.Name, true))
            {
                // F3 saves in the same way as clicking Save, including disposing the form.
                // Returning true stops the key from reaching the base handler.
                if (keyData == Keys.F3)
                {
                    btnSave.PerformClick();
                    return true;
                }
                // Escape closes the form but does not return early. The key is still passed to
                // base.ProcessCmdKey below.
                if (keyData == Keys.Escape) this.Close();

            }
            // This call runs both when the shared shortcuts handled the key and when they did not.
            // Only F3 returns before it.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Saving always ends with Dispose. If UpdateSetting reports an error, the form still
        /// closes and the edits are lost.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // UpdateSetting must run before Dispose, because it reads Checked and Text from
            // controls that disposal tears down.
            UpdateSetting();
            // Dispose runs whether the save succeeded or its error was shown. The form never stays
            // open for a retry.
            Dispose();
        }

        /// <summary>
        /// Runs once, when the form is first shown. This is the only place the controls are filled
        /// from the database.
        /// </summary>
        private void FrmSettingFactor_Load(object sender, EventArgs e)
        {
            // Fills the controls before the user sees them. If no row is found, the designer
            // defaults are what the user sees and what a save would write.
            ShowSetting();
        }

        /// <summary>
        /// Loads the user's row into the controls and the application settings in one pass, then
        /// saves both settings stores. Each line assigns the database value to the setting and the
        /// same value to the control.
        /// </summary>
        private void ShowSetting()
        {
            // The row loaded is for the user signed in at load time.
            _SelectedUserCode = AutenticationCls.usercode;

            // _SelectedUserCode is assigned just above, so this query filters on the signed-in
            // user's code and never on the initial -1.
            DataTable dt = Show(_SelectedUserCode);
            // If no row exists, or the query returns null, the controls keep their designer
            // defaults. In that case the settings are neither changed nor saved.
            if (dt != null && dt.Rows.Count > 0)
            {
                // Each chained assignment works from right to left. The converted value goes into
                // the setting, and the setting's value then goes into Checked. For example, a
                // stored 1 gives true to both.
                chGarantyFactor.Checked = jalneTix.Properties.Settings.Default.GarantyFactor = Convert.ToBoolean(dt.Rows[0]["GarantyFactor"]);
                chDarsadTakhfifFactor.Checked = jalneTix.Properties.Settings.Default.DarsadTakhfifFactor = Convert.ToBoolean(dt.Rows[0]["DarsadTakhfifFactor"]);
                // For bit columns, Convert.ToBoolean passes the value straight through. For
                // integer columns, any nonzero value gives true, so a stored 2 would also check
                // the box.
                chWarningPartScopePriceFactor.Checked = jalneTix.Properties.Settings.Default.WarningPartScopePriceFactor = Convert.ToBoolean(dt.Rows[0]["WarningPartScopePriceFactor"]);
                chShowGPartFactor.Checked = jalneTix.Properties.Settings.Default.ShowGPartFactor = Convert.ToBoolean(dt.Rows[0]["ShowGPartFactor"]);
                chShowZaribFactor.Checked = jalneTix.Properties.Settings.Default.ShowZaribFactor = Convert.ToBoolean(dt.Rows[0]["ShowZaribFactor"]);

                // Setting a radio to true clears the other radios in its group. Setting it to
                // false leaves whichever radio the designer checked, here rbUseSellPriceFactor.
                rbUseLastSellPriceFactor.Checked = jalneTix.Properties.Settings.Default.UseLastSellPriceFactor = Convert.ToBoolean(dt.Rows[0]["UseLastSellPriceFactor"]);
                // Same as the sell-price line above, but for the buy-price group in groupBox3. A
                // false value leaves that group's designer selection in place.
                rbUseLastBuyPriceFactor.Checked = jalneTix.Properties.Settings.Default.UseLastBuyPriceFactor = Convert.ToBoolean(dt.Rows[0]["UseLastBuyPriceFactor"]);
                // The tax and duty boxes show the raw stored value. The settings below require it
                // to convert to Int64, so a DBNull in MaliatKol or AvarezKol throws and stops the
                // rest of the load.
                txtMaliatKol.Text = Convert.ToString(dt.Rows[0]["MaliatKol"]);
                txtAvarezKol.Text = Convert.ToString(dt.Rows[0]["AvarezKol"]);
        
                // MaliatKol and AvarezKol are stored as long integers in the settings. For
                // example, a stored 9 shows as "9" in the box and becomes 9 in the setting.
                jalneTix.Properties.Settings.Default.MaliatKol = Convert.ToInt64(dt.Rows[0]["MaliatKol"]);
                jalneTix.Properties.Settings.Default.AvarezKol = Convert.ToInt64(dt.Rows[0]["AvarezKol"]);


                // The print count must convert to Int32. For example, a stored 2 shows as "2" and
                // sets PrintCountFactor to 2.
                txtPrintCountFactor.Text = Convert.ToString(dt.Rows[0]["PrintCountFactor"]);
                jalneTix.Properties.Settings.Default.PrintCountFactor = Convert.ToInt32(dt.Rows[0]["PrintCountFactor"]);



                // From here down, each line assigns one setting and its control from the row. The
                // order of these lines does not matter, because no line reads a control or setting
                // that an earlier line wrote.
                chMaliatFactor.Checked = jalneTix.Properties.Settings.Default.MaliatFactor = Convert.ToBoolean(dt.Rows[0]["MaliatFactor"]);
                chAvarezFactor.Checked = jalneTix.Properties.Settings.Default.AvarezFactor = Convert.ToBoolean(dt.Rows[0]["AvarezFactor"]);
                chIsAvarezKol.Checked = jalneTix.Properties.Settings.Default.IsAvarezKol = Convert.ToBoolean(dt.Rows[0]["IsAvarezKol"]);
                chIsMaliatKol.Checked = jalneTix.Properties.Settings.Default.IsMaliatKol = Convert.ToBoolean(dt.Rows[0]["IsMaliatKol"]);
                // The column is IsShowDesignReport, but the control is chShowDesign. This replaces
                // the checked state the designer gave that box.
                chShowDesign.Checked = jalneTix.Properties.Settings.Default.IsShowDesignReport = Convert.ToBoolean(dt.Rows[0]["IsShowDesignReport"]);
                chBarCodeFactor.Checked = jalneTix.Properties.Settings.Default.BarCodeFactor = Convert.ToBoolean(dt.Rows[0]["BarCodeFactor"]);
                chPrintFactorAfterForosh.Checked = jalneTix.Properties.Settings.Default.PrintFactorAfterForosh = Convert.ToBoolean(dt.Rows[0]["PrintFactorAfterForosh"]);
                chPrintFactorAfterKharid.Checked = jalneTix.Properties.Settings.Default.PrintFactorAfterKharid = Convert.ToBoolean(dt.Rows[0]["PrintFactorAfterKharid"]);
                // WarningPartCountFactor is read without isnull. Update writes it as a bit
                // parameter, so a row saved from this form does not hold NULL in it.
                chWarningPartCountFactor.Checked = jalneTix.Properties.Settings.Default.WarningPartCountFactor = Convert.ToBoolean(dt.Rows[0]["WarningPartCountFactor"]);
                chRegisterVisitorFactor.Checked = jalneTix.Properties.Settings.Default.RegisterVisitorFactor = Convert.ToBoolean(dt.Rows[0]["RegisterVisitorFactor"]);
                chUpdateSellPriceFactor.Checked = jalneTix.Properties.Settings.Default.UpdateSellPriceFactor = Convert.ToBoolean(dt.Rows[0]["UpdateSellPriceFactor"]);
                // The column is PrintPreviewFactor, with no ch prefix. The setting name matches
                // the column.
                chPrintPreviewFactor.Checked = jalneTix.Properties.Settings.Default.PrintPreviewFactor = Convert.ToBoolean(dt.Rows[0]["PrintPreviewFactor"]);
                chWarningChequeBargashtiFactor.Checked = jalneTix.Properties.Settings.Default.WarningChequeBargashtiFactor = Convert.ToBoolean(dt.Rows[0]["WarningChequeBargashtiFactor"]);
                // CloseAfterInsertFactor is read without isnull. A NULL in it throws here, and the
                // print-count and later assignments never run.
                chCloseAfterInsertFactor.Checked = jalneTix.Properties.Settings.Default.CloseAfterInsertFactor = Convert.ToBoolean(dt.Rows[0]["CloseAfterInsertFactor"]);
                chShowPriceDifferenceFactor.Checked = jalneTix.Properties.Settings.Default.ShowPriceDifferenceFactor = Convert.ToBoolean(dt.Rows[0]["ShowPriceDifferenceFactor"]);
                chShowDescriptionFactor.Checked = jalneTix.Properties.Settings.Default.ShowDescriptionFactor = Convert.ToBoolean(dt.Rows[0]["ShowDescriptionFactor"]);
                chRegisterTahvildarFactor.Checked = jalneTix.Properties.Settings.Default.RegisterTahvildarFactor = Convert.ToBoolean(dt.Rows[0]["RegisterTahvildarFactor"]);
                chRegisterRanandeFactor.Checked = jalneTix.Properties.Settings.Default.RegisterRanandeFactor = Convert.ToBoolean(dt.Rows[0]["RegisterRanandeFactor"]);

                // PrintCountFactor, its text box and RegisterRanandeFactor were already assigned
                // from the same row above. These repeats leave the values as they were.
                jalneTix.Properties.Settings.Default.PrintCountFactor = Convert.ToInt32(dt.Rows[0]["PrintCountFactor"]);
                txtPrintCountFactor.Text = dt.Rows[0]["PrintCountFactor"].ToString();
                // Like the print count, RegisterRanandeFactor gets the same value as before, so
                // the control and the setting stay in step.
                chRegisterRanandeFactor.Checked = jalneTix.Properties.Settings.Default.RegisterRanandeFactor = Convert.ToBoolean(dt.Rows[0]["RegisterRanandeFactor"]);
                chWarningNesieFactor.Checked = jalneTix.Properties.Settings.Default.WarningNesieFactor = Convert.ToBoolean(dt.Rows[0]["WarningNesieFactor"]);
                // IsKarmozd and IsComputeSumFactor are read without isnull. Update writes both as
                // parameters.
                CbIsKarmozd.Checked = jalneTix.Properties.Settings.Default.IsKarmozd = Convert.ToBoolean(dt.Rows[0]["IsKarmozd"]);
                CbIsComputeSumFactor.Checked = jalneTix.Properties.Settings.Default.IsComputeSumFactor = Convert.ToBoolean(dt.Rows[0]["IsComputeSumFactor"]);
                chPrintPrefactorToFactor.Checked = jalneTix.Properties.Settings.Default.PrintPrefactorToFactor = Convert.ToBoolean(dt.Rows[0]["PrintPrefactorToFactor"]);
                // The setting keeps the ch prefix of its column, chGetPriceMoreInFactor, unlike
                // most other settings in this list.
                chGetPriceMoreInFactor.Checked = jalneTix.Properties.Settings.Default.chGetPriceMoreInFactor = Convert.ToBoolean(dt.Rows[0]["chGetPriceMoreInFactor"]);
                chRestoreFactor.Checked = jalneTix.Properties.Settings.Default.chRestoreFactor = Convert.ToBoolean(dt.Rows[0]["chRestoreFactor"]);

                // chDateInPrintFactor, chSettingPrint and chHorofFactor are read without isnull,
                // so each must hold 0 or 1 in the row.
                chDateInPrintFactor.Checked = jalneTix.Properties.Settings.Default.chDateInPrintFactor = Convert.ToBoolean(dt.Rows[0]["chDateInPrintFactor"]);
                chSettingPrint.Checked = jalneTix.Properties.Settings.Default.chSettingPrint = Convert.ToBoolean(dt.Rows[0]["chSettingPrint"]);
                chHorofFactor.Checked = jalneTix.Properties.Settings.Default.chHorofFactor = Convert.ToBoolean(dt.Rows[0]["chHorofFactor"]);
                // The column is selected as ShowAnbarKolFactor. The DataRow indexer finds it under
                // that name, and the control field uses a lowercase k.
                chShowAnbarkolFactor.Checked = jalneTix.Properties.Settings.Default.ShowAnbarKolFactor = Convert.ToBoolean(dt.Rows[0]["ShowAnbarKolFactor"]);
                chShowAnbarNameFactor.Checked = jalneTix.Properties.Settings.Default.ShowAnbarNameFactor = Convert.ToBoolean(dt.Rows[0]["ShowAnbarNameFactor"]);
                chCustomerInPrintFactor.Checked = jalneTix.Properties.Settings.Default.chCustomerInPrintFactor = Convert.ToBoolean(dt.Rows[0]["chCustomerInPrintFactor"]);
                chShowSelectPUnitFactor.Checked = jalneTix.Properties.Settings.Default.ShowSelectPUnitFactor = Convert.ToBoolean(dt.Rows[0]["ShowSelectPUnitFactor"]);
                chSwapRowsFactor.Checked = jalneTix.Properties.Settings.Default.SwapRowsFactor = Convert.ToBoolean(dt.Rows[0]["SwapRowsFactor"]);
                chPCodeFactor.Checked = jalneTix.Properties.Settings.Default.PCodeFactor = Convert.ToBoolean(dt.Rows[0]["PCodeFactor"]);
                chSabetTakhfif.Checked = jalneTix.Properties.Settings.Default.SabetTakhfifFactor = Convert.ToBoolean(dt.Rows[0]["SabetTakhfifFactor"]);
                // This and every line below read columns the select wraps in isnull. A NULL in any
                // of them loads as unchecked instead of throwing.
                chAlarmDontKharidByCustomer.Checked = jalneTix.Properties.Settings.Default.chAlarmDontKharidByCustomer = Convert.ToBoolean(dt.Rows[0]["chAlarmDontKharidByCustomer"]);
                ChAlarmSellPriceInBuyFactor.Checked = jalneTix.Properties.Settings.Default.AlarmSellPriceInBuyFactor = Convert.ToBoolean(dt.Rows[0]["AlarmSellPriceInBuyFactor"]);
                ChDarsadBazaryabINFactor.Checked = jalneTix.Properties.Settings.Default.ChDarsadBazaryabINFactor = Convert.ToBoolean(dt.Rows[0]["ChDarsadBazaryabINFactor"]);
                chDefaultPriceCode.Checked = jalneTix.Properties.Settings.Default.chDefaultPriceCode = Convert.ToBoolean(dt.Rows[0]["chDefaultPriceCode"]);
                chDetialMotafareghe.Checked = jalneTix.Properties.Settings.Default.ChDetialMotafareghe = Convert.ToBoolean(dt.Rows[0]["ChDetialMotafareghe"]);
                // The select aliases this column as ChDontShowNegativeExist, matching the name
                // used here. The setting keeps a lowercase ch.
                chDontShowNegativeExist.Checked = jalneTix.Properties.Settings.Default.chDontShowNegativeExist = Convert.ToBoolean(dt.Rows[0]["ChDontShowNegativeExist"]);
                chDontShowZeroExist.Checked = jalneTix.Properties.Settings.Default.chDontShowZeroExist = Convert.ToBoolean(dt.Rows[0]["chDontShowZeroExist"]);
                chEtebarCheque.Checked = jalneTix.Properties.Settings.Default.EtebarCheque = Convert.ToBoolean(dt.Rows[0]["EtebarCheque"]);
                chEtebarNasiye.Checked = jalneTix.Properties.Settings.Default.EtebarNasiye = Convert.ToBoolean(dt.Rows[0]["EtebarNasiye"]);
                // The row column and the setting are both SodFactorSatri. Only the control is
                // named chSodFactor.
                chSodFactor.Checked = jalneTix.Properties.Settings.Default.SodFactorSatri = Convert.ToBoolean(dt.Rows[0]["SodFactorSatri"]);
                ChKerayeInPishrafte.Checked = jalneTix.Properties.Settings.Default.KerayeInPishrafte = Convert.ToBoolean(dt.Rows[0]["KerayeInPishrafte"]);
                chMorePriceInFactor.Checked = jalneTix.Properties.Settings.Default.chMorePriceInFactor = Convert.ToBoolean(dt.Rows[0]["chMorePriceInFactor"]);
                chNoInsertfactorMojodimanf.Checked = jalneTix.Properties.Settings.Default.NoInsertfactorMojodimanf = Convert.ToBoolean(dt.Rows[0]["NoInsertfactorMojodimanf"]);
                // The setting and the column are spelled SelectDefaultCustomerFactor, while the
                // control is chSelectDefaulCustomerFactor.
                chSelectDefaulCustomerFactor.Checked = jalneTix.Properties.Settings.Default.SelectDefaultCustomerFactor = Convert.ToBoolean(dt.Rows[0]["SelectDefaultCustomerFactor"]);
                chShowHistoryPrint.Checked = jalneTix.Properties.Settings.Default.chShowHistoryPrint = Convert.ToBoolean(dt.Rows[0]["chShowHistoryPrint"]);
                // This is the last column the select supplies. Any column added to ShowSetting
                // after it must also be added to the query in Show.
                chShowLastPriceForCustomer.Checked = jalneTix.Properties.Settings.Default.chShowLastPriceForCustomer = Convert.ToBoolean(dt.Rows[0]["chShowLastPriceForCustomer"]);
                // TasviyeWarning is not in the user's row; the box shows the session's value, which
                // UpdateSetting writes back.
                ChTasviyeWarning.Checked = jalneTix.Properties.Settings.Default.TasviyeWarning;
                // Both settings stores are saved only on a successful load. A column missing from
                // the select, or a null value in one, throws before this point.
                jalneTix.Properties.Settings.Default.Save();
                // SettingsView is saved together with Settings so that both local stores persist
                // in the same step.
                jalneTix.SettingsView.Default.Save();


            }
        }

        /// <summary>
        /// Returns the user's settings row, or whatever Connection.ExecuteMyQuery returns when
        /// nothing matches. ShowSetting reads only Rows[0].
        /// </summary>
        private DataTable Show(int usercode)
        {
            // Every column read in ShowSetting must appear in this list. If one is left out,
            // dt.Rows[0][name] throws an ArgumentException at load time.
            string query = "select GarantyFactor, DarsadTakhfifFactor,  WarningPartScopePriceFactor, ShowGPartFactor, ShowZaribFactor, UseLastSellPriceFactor,UseLastBuyPriceFactor, MaliatFactor, AvarezFactor, BarCodeFactor, PrintFactorAfterForosh, PrintFactorAfterKharid, WarningPartCountFactor,RegisterVisitorFactor, UpdateSellPriceFactor, PrintPreviewFactor,  WarningChequeBargashtiFactor, CloseAfterInsertFactor, ShowPriceDifferenceFactor, ShowDescriptionFactor, RegisterTahvildarFactor, PrintCountFactor,RegisterRanandeFactor, WarningNesieFactor, SabetTakhfifFactor, PCodeFactor, SwapRowsFactor, ShowSelectPUnitFactor, ShowAnbarNameFactor, ShowAnbarKolFactor,  chHorofFactor, chSettingPrint, chCustomerInPrintFactor, chDateInPrintFactor, chRestoreFactor, chGetPriceMoreInFactor, IsMaliatKol, IsAvarezKol, AvarezKol, MaliatKol, PrintPrefactorToFactor,  IsComputeSumFactor, IsKarmozd " +
                "  ,IsShowDesignReport " +
                "  ,isnull(chAlarmDontKharidByCustomer,0) as chAlarmDontKharidByCustomer,isnull(AlarmSellPriceInBuyFactor,0) as AlarmSellPriceInBuyFactor" +
                "  ,isnull(ChDarsadBazaryabINFactor,0) as ChDarsadBazaryabINFactor,isnull(chDefaultPriceCode,0) as chDefaultPriceCode" +
                "  ,isnull(ChDetialMotafareghe,0) as ChDetialMotafareghe,isnull(ChDontShowNegativeExist,0) as ChDontShowNegativeExist" +
                "  ,isnull(chDontShowZeroExist,0) as chDontShowZeroExist,isnull(EtebarCheque,0) as EtebarCheque,isnull(EtebarNasiye,0) as EtebarNasiye" +
                "  ,isnull(SodFactorSatri,0) as SodFactorSatri,isnull(KerayeInPishrafte,0) as KerayeInPishrafte,isnull(chMorePriceInFactor,0) as chMorePriceInFactor" +
                "  ,isnull(NoInsertfactorMojodimanf,0) as NoInsertfactorMojodimanf,isnull(SelectDefaultCustomerFactor,0) as SelectDefaultCustomerFactor" +
                "  ,isnull(chShowHistoryPrint,0) as chShowHistoryPrint,isnull(chShowLastPriceForCustomer,0) as chShowLastPriceForCustomer " +
   "   from usersettings where usercode=" + usercode;
            // The table goes straight back to ShowSetting, which checks it for null and for zero
            // rows before reading Rows[0].
            DataTable dt = Connection.ExecuteMyQuery(query,null,true,"Show");
            // More than one matching row is not treated as an error. ShowSetting uses the first
            // row and ignores the rest.
            return dt;
        }

        /// <summary>
        /// The designer wires btnReturn's Click to this handler. Like Escape, it leaves without
        /// writing to the settings or the database.
        /// </summary>
        private void btnReturn_Click_1(object sender, EventArgs e)
        {
            // The form is disposed directly, so the edits are dropped and the settings keep the
            // values from the last load.
            Dispose();
        }

        /// <summary>
        /// Releases the designer components container before the base form is disposed. Both the
        /// Return button and Save call Dispose directly instead of Close.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true when Dispose is called explicitly, as the Save and Return handlers
            // do. It is false during finalization, when managed objects must not be touched.
            if (disposing && (components != null))
            {

                // Frees whatever the designer container tracks. This runs only when the container
                // was created.
                components.Dispose();
            }
            // The base form releases its window and child controls. This call must run on both
            // paths, which is why it sits outside the if.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The settings tabs are laid out right to left, and the radio groups
        /// start with their designer-checked defaults until ShowSetting overrides them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSettingFactor));
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chRestoreFactor = new System.Windows.Forms.CheckBox();
            this.chMorePriceInFactor = new System.Windows.Forms.CheckBox();
            this.chDontShowNegativeExist = new System.Windows.Forms.CheckBox();
            this.chDontShowZeroExist = new System.Windows.Forms.CheckBox();
            this.ChInsertExistPartInFactor = new System.Windows.Forms.CheckBox();
            this.ChSelectPartOnPreRadifFactor = new System.Windows.Forms.CheckBox();
            this.chNoInsertfactorMojodimanf = new System.Windows.Forms.CheckBox();
            this.chHorofFactor = new System.Windows.Forms.CheckBox();
            this.chUpdateSellPriceFactor = new System.Windows.Forms.CheckBox();
            this.chShowSelectPUnitFactor = new System.Windows.Forms.CheckBox();
            this.chShowPriceDifferenceFactor = new System.Windows.Forms.CheckBox();
            this.chSelectDefaulCustomerFactorBFo = new System.Windows.Forms.CheckBox();
            this.chSelectDefaulCustomerFactorBKh = new System.Windows.Forms.CheckBox();
            this.chSelectDefaulCustomerFactorkh = new System.Windows.Forms.CheckBox();
            this.chSelectDefaulCustomerFactor = new System.Windows.Forms.CheckBox();
            this.chShowLastPriceForCustomer = new System.Windows.Forms.CheckBox();
            this.ChRefreshPrice = new System.Windows.Forms.CheckBox();
            this.ChShowBarcodeInPartForm = new System.Windows.Forms.CheckBox();
            this.ChShowBarcodeInFactor = new System.Windows.Forms.CheckBox();
            this.chShowAnbarkolFactor = new System.Windows.Forms.CheckBox();
            this.chShowAnbarNameFactor = new System.Windows.Forms.CheckBox();
            this.chShowDescriptionFactor = new System.Windows.Forms.CheckBox();
            this.chShowZaribFactor = new System.Windows.Forms.CheckBox();
            this.chGarantyFactor = new System.Windows.Forms.CheckBox();
            this.chShowGPartFactor = new System.Windows.Forms.CheckBox();
            this.tabPages = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rbtnAvgBuyPriceFactor = new System.Windows.Forms.RadioButton();
            this.rbUseLastBuyPriceFactorCustomer = new System.Windows.Forms.RadioButton();
            this.rbUseBuyPriceFactor = new System.Windows.Forms.RadioButton();
            this.rbUseLastBuyPriceFactor = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.rbUsePunit2 = new System.Windows.Forms.RadioButton();
            this.rbUsePunit = new System.Windows.Forms.RadioButton();
            this.rbUsePunit1 = new System.Windows.Forms.RadioButton();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.rbDuplicatRowsFactorD = new System.Windows.Forms.RadioButton();
            this.rbDuplicatRowsFactorN = new System.Windows.Forms.RadioButton();
            this.rbDuplicatRowsFactorA = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rbUseLastSellPriceFactorCustomer = new System.Windows.Forms.RadioButton();
            this.rbUseSellPriceFactor = new System.Windows.Forms.RadioButton();
            this.rbUseLastSellPriceFactor = new System.Windows.Forms.RadioButton();
            this.ChKerayeInPishrafte = new System.Windows.Forms.CheckBox();
            this.CbIsKarmozd = new System.Windows.Forms.CheckBox();
            this.chSabetTakhfif = new System.Windows.Forms.CheckBox();
            this.chDarsadTakhfifFactor = new System.Windows.Forms.CheckBox();
            this.CbIsComputeSumFactor = new System.Windows.Forms.CheckBox();
            this.ChDarsadBazaryabINFactor = new System.Windows.Forms.CheckBox();
            this.chSodFactor = new System.Windows.Forms.CheckBox();
            this.txtCountTimerPreFactor = new System.Windows.Forms.TextBox();
            this.chMaliatFactor = new System.Windows.Forms.CheckBox();
            this.chTimerPreFactor = new System.Windows.Forms.CheckBox();
            this.chAvarezFactor = new System.Windows.Forms.CheckBox();
            this.chRegisterRanandeFactor = new System.Windows.Forms.CheckBox();
            this.chRegisterTahvildarFactor = new System.Windows.Forms.CheckBox();
            this.chRegisterVisitorFactor = new System.Windows.Forms.CheckBox();
            this.chDetialMotafareghe = new System.Windows.Forms.CheckBox();
            this.chPCodeFactor = new System.Windows.Forms.CheckBox();
            this.chSellPriceInPrice1 = new System.Windows.Forms.CheckBox();
            this.chBarCodeFactor = new System.Windows.Forms.CheckBox();
            this.chDefaultPriceCode = new System.Windows.Forms.CheckBox();
            this.chSwapRowsFactor = new System.Windows.Forms.CheckBox();
            this.chCloseAfterInsertFactor = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.ChAlarmSellQtyInBuyFactor = new System.Windows.Forms.CheckBox();
            this.ChTasviyeWarning = new System.Windows.Forms.CheckBox();
            this.ChAlarmSellPriceInBuyFactor = new System.Windows.Forms.CheckBox();
            this.chEtebarCheque = new System.Windows.Forms.CheckBox();
            this.chEtebarNasiye = new System.Windows.Forms.CheckBox();
            this.chWarningChequeBargashtiFactor = new System.Windows.Forms.CheckBox();
            this.chWarningZeroUnitPrice = new System.Windows.Forms.CheckBox();
            this.chWarningNesieFactor = new System.Windows.Forms.CheckBox();
            this.chWarningPartCountFactor = new System.Windows.Forms.CheckBox();
            this.chWarningPartScopePriceFactor = new System.Windows.Forms.CheckBox();
            this.txtDayDontKharid = new System.Windows.Forms.TextBox();
            this.chAlarmDontKharidByCustomer = new System.Windows.Forms.CheckBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.chGetPriceMoreInFactor = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtAvarezKol = new System.Windows.Forms.TextBox();
            this.txtMaliatKol = new System.Windows.Forms.TextBox();
            this.chIsAvarezKol = new System.Windows.Forms.CheckBox();
            this.chIsMaliatKol = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.rbTasvieFactorPishrafte = new System.Windows.Forms.RadioButton();
            this.rbTasvieFactorKartkhan = new System.Windows.Forms.RadioButton();
            this.rbTasvieFactorNesie = new System.Windows.Forms.RadioButton();
            this.rbTasvieFactorNotSelected = new System.Windows.Forms.RadioButton();
            this.rbTasvieFactorNaghd = new System.Windows.Forms.RadioButton();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.chPrintFactorAfterForosh = new System.Windows.Forms.CheckBox();
            this.chPrintFactorAfterKharid = new System.Windows.Forms.CheckBox();
            this.chShowDesign = new System.Windows.Forms.CheckBox();
            this.chDateInPrintFactor = new System.Windows.Forms.CheckBox();
            this.chCustomerInPrintFactor = new System.Windows.Forms.CheckBox();
            this.txtPrintCountFactor = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.chPrintPreviewFactor = new System.Windows.Forms.CheckBox();
            this.chSettingPrint = new System.Windows.Forms.CheckBox();
            this.chPrintPrefactorToFactor = new System.Windows.Forms.CheckBox();
            this.chShowHistoryPrint = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.MyButton();
            this.btnReturn = new System.Windows.Forms.MyButton();
            this.groupBox1.SuspendLayout();
            this.tabPages.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("B Nazanin", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(793, 38);
            this.label1.TabIndex = 1;
            this.label1.Text = "تنظیمات  فاکتور";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chRestoreFactor);
            this.groupBox1.Controls.Add(this.chMorePriceInFactor);
            this.groupBox1.Controls.Add(this.chDontShowNegativeExist);
            this.groupBox1.Controls.Add(this.chDontShowZeroExist);
            this.groupBox1.Controls.Add(this.ChInsertExistPartInFactor);
            this.groupBox1.Controls.Add(this.ChSelectPartOnPreRadifFactor);
            this.groupBox1.Controls.Add(this.chNoInsertfactorMojodimanf);
            this.groupBox1.Controls.Add(this.chHorofFactor);
            this.groupBox1.Controls.Add(this.chUpdateSellPriceFactor);
            this.groupBox1.Controls.Add(this.chShowSelectPUnitFactor);
            this.groupBox1.Controls.Add(this.chShowPriceDifferenceFactor);
            this.groupBox1.Controls.Add(this.chSelectDefaulCustomerFactorBFo);
            this.groupBox1.Controls.Add(this.chSelectDefaulCustomerFactorBKh);
            this.groupBox1.Controls.Add(this.chSelectDefaulCustomerFactorkh);
            this.groupBox1.Controls.Add(this.chSelectDefaulCustomerFactor);
            this.groupBox1.Controls.Add(this.chShowLastPriceForCustomer);
            this.groupBox1.Controls.Add(this.ChRefreshPrice);
            this.groupBox1.Controls.Add(this.ChShowBarcodeInPartForm);
            this.groupBox1.Controls.Add(this.ChShowBarcodeInFactor);
            this.groupBox1.Controls.Add(this.chShowAnbarkolFactor);
            this.groupBox1.Controls.Add(this.chShowAnbarNameFactor);
            this.groupBox1.Controls.Add(this.chShowDescriptionFactor);
            this.groupBox1.Controls.Add(this.chShowZaribFactor);
            this.groupBox1.Controls.Add(this.chGarantyFactor);
            this.groupBox1.Controls.Add(this.chShowGPartFactor);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(761, 537);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            // 
            // chRestoreFactor
            // 
            this.chRestoreFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chRestoreFactor.AutoSize = true;
            this.chRestoreFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chRestoreFactor.Location = new System.Drawing.Point(618, 389);
            this.chRestoreFactor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chRestoreFactor.Name = "chRestoreFactor";
            this.chRestoreFactor.Size = new System.Drawing.Size(125, 27);
            this.chRestoreFactor.TabIndex = 66;
            this.chRestoreFactor.Text = "امکان بازیابی فاکتور";
            this.chRestoreFactor.UseVisualStyleBackColor = true;
            // 
            // chMorePriceInFactor
            // 
            this.chMorePriceInFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chMorePriceInFactor.AutoSize = true;
            this.chMorePriceInFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chMorePriceInFactor.Location = new System.Drawing.Point(534, 359);
            this.chMorePriceInFactor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chMorePriceInFactor.Name = "chMorePriceInFactor";
            this.chMorePriceInFactor.Size = new System.Drawing.Size(209, 27);
            this.chMorePriceInFactor.TabIndex = 65;
            this.chMorePriceInFactor.Text = "انتخاب چند فی در فاکتور برای هر کالا";
            this.chMorePriceInFactor.UseVisualStyleBackColor = true;
            // 
            // chDontShowNegativeExist
            // 
            this.chDontShowNegativeExist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chDontShowNegativeExist.AutoSize = true;
            this.chDontShowNegativeExist.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chDontShowNegativeExist.Location = new System.Drawing.Point(471, 329);
            this.chDontShowNegativeExist.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chDontShowNegativeExist.Name = "chDontShowNegativeExist";
            this.chDontShowNegativeExist.Size = new System.Drawing.Size(272, 27);
            this.chDontShowNegativeExist.TabIndex = 64;
            this.chDontShowNegativeExist.Text = "عدم نمایش موجودی منفی در لیست کالاهای فاکتور";
            this.chDontShowNegativeExist.UseVisualStyleBackColor = true;
            // 
            // chDontShowZeroExist
            // 
            this.chDontShowZeroExist.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chDontShowZeroExist.AutoSize = true;
            this.chDontShowZeroExist.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chDontShowZeroExist.Location = new System.Drawing.Point(476, 299);
            this.chDontShowZeroExist.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chDontShowZeroExist.Name = "chDontShowZeroExist";
            this.chDontShowZeroExist.Size = new System.Drawing.Size(267, 27);
            this.chDontShowZeroExist.TabIndex = 62;
            this.chDontShowZeroExist.Text = "عدم نمایش موجودی صفر در لیست کالاهای فاکتور";
            this.chDontShowZeroExist.UseVisualStyleBackColor = true;
            // 
            // ChInsertExistPartInFactor
            // 
            this.ChInsertExistPartInFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChInsertExistPartInFactor.Location = new System.Drawing.Point(466, 419); this.ChInsertExistPartInFactor.AutoSize = true;
            this.ChInsertExistPartInFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.ChInsertExistPartInFactor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChInsertExistPartInFactor.Name = "ChInsertExistPartInFactor";
            this.ChInsertExistPartInFactor.Size = new System.Drawing.Size(278, 27);
            this.ChInsertExistPartInFactor.TabIndex = 61;
            this.ChInsertExistPartInFactor.Text = "درج موجودی کالا در فاکتور فروش هنگام انتخاب کالا";
            this.ChInsertExistPartInFactor.UseVisualStyleBackColor = true;
            // 
            // ChSelectPartOnPreRadifFactor
            // 
            this.ChSelectPartOnPreRadifFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChSelectPartOnPreRadifFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.ChSelectPartOnPreRadifFactor.Location = new System.Drawing.Point(430, 449);
            this.ChSelectPartOnPreRadifFactor.Name = "ChSelectPartOnPreRadifFactor";
            this.ChSelectPartOnPreRadifFactor.Size = new System.Drawing.Size(314, 29);
            this.ChSelectPartOnPreRadifFactor.TabIndex = 60;
            this.ChSelectPartOnPreRadifFactor.Text = "باز شدن لیست کالا بر اساس کالای انتخابی قبلی در فاکتور";
            this.ChSelectPartOnPreRadifFactor.UseVisualStyleBackColor = true;
            // 
            // chNoInsertfactorMojodimanf
            // 
            this.chNoInsertfactorMojodimanf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chNoInsertfactorMojodimanf.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chNoInsertfactorMojodimanf.Location = new System.Drawing.Point(464, 481);
            this.chNoInsertfactorMojodimanf.Name = "chNoInsertfactorMojodimanf";
            this.chNoInsertfactorMojodimanf.Size = new System.Drawing.Size(279, 29);
            this.chNoInsertfactorMojodimanf.TabIndex = 59;
            this.chNoInsertfactorMojodimanf.Text = "عدم ثبت کالا با موجودی منفی در فاکتور ";
            this.chNoInsertfactorMojodimanf.UseVisualStyleBackColor = true;
            // 
            // chHorofFactor
            // 
            this.chHorofFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chHorofFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chHorofFactor.Location = new System.Drawing.Point(212, 176);
            this.chHorofFactor.Name = "chHorofFactor";
            this.chHorofFactor.Size = new System.Drawing.Size(228, 24);
            this.chHorofFactor.TabIndex = 58;
            this.chHorofFactor.Text = "نمایش فی به حروف در فاکتور";
            this.chHorofFactor.UseVisualStyleBackColor = true;
            // 
            // chUpdateSellPriceFactor
            // 
            this.chUpdateSellPriceFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chUpdateSellPriceFactor.AutoSize = true;
            this.chUpdateSellPriceFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chUpdateSellPriceFactor.Location = new System.Drawing.Point(192, 146);
            this.chUpdateSellPriceFactor.Name = "chUpdateSellPriceFactor";
            this.chUpdateSellPriceFactor.Size = new System.Drawing.Size(248, 27);
            this.chUpdateSellPriceFactor.TabIndex = 57;
            this.chUpdateSellPriceFactor.Text = "نمایش و ثبت قیمت فروش کالا در فاکتور خرید";
            this.chUpdateSellPriceFactor.UseVisualStyleBackColor = true;
            // 
            // chShowSelectPUnitFactor
            // 
            this.chShowSelectPUnitFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chShowSelectPUnitFactor.AutoSize = true;
            this.chShowSelectPUnitFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chShowSelectPUnitFactor.Location = new System.Drawing.Point(212, 115);
            this.chShowSelectPUnitFactor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chShowSelectPUnitFactor.Name = "chShowSelectPUnitFactor";
            this.chShowSelectPUnitFactor.Size = new System.Drawing.Size(228, 27);
            this.chShowSelectPUnitFactor.TabIndex = 56;
            this.chShowSelectPUnitFactor.Text = "نمایش گزینه انتخاب واحد بعد از ثبت کالا";
            this.chShowSelectPUnitFactor.UseVisualStyleBackColor = true;
            // 
            // chShowPriceDifferenceFactor
            // 
            this.chShowPriceDifferenceFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chShowPriceDifferenceFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chShowPriceDifferenceFactor.Location = new System.Drawing.Point(33, 77);
            this.chShowPriceDifferenceFactor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chShowPriceDifferenceFactor.Name = "chShowPriceDifferenceFactor";
            this.chShowPriceDifferenceFactor.Size = new System.Drawing.Size(407, 34);
            this.chShowPriceDifferenceFactor.TabIndex = 55;
            this.chShowPriceDifferenceFactor.Text = "نمایش اختلاف قیمت فروش کالا با قیمت وارد شده در ستون های فاکتور";
            this.chShowPriceDifferenceFactor.UseVisualStyleBackColor = true;
            // 
            // chSelectDefaulCustomerFactorBFo
            // 
            this.chSelectDefaulCustomerFactorBFo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chSelectDefaulCustomerFactorBFo.AutoSize = true;
            this.chSelectDefaulCustomerFactorBFo.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chSelectDefaulCustomerFactorBFo.Location = new System.Drawing.Point(3, 19);
            this.chSelectDefaulCustomerFactorBFo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chSelectDefaulCustomerFactorBFo.Name = "chSelectDefaulCustomerFactorBFo";
            this.chSelectDefaulCustomerFactorBFo.Size = new System.Drawing.Size(139, 27);
            this.chSelectDefaulCustomerFactorBFo.TabIndex = 54;
            this.chSelectDefaulCustomerFactorBFo.Text = "فاکتور برگشت از فروش";
            this.chSelectDefaulCustomerFactorBFo.UseVisualStyleBackColor = true;
            // 
            // chSelectDefaulCustomerFactorBKh
            // 
            this.chSelectDefaulCustomerFactorBKh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chSelectDefaulCustomerFactorBKh.AutoSize = true;
            this.chSelectDefaulCustomerFactorBKh.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chSelectDefaulCustomerFactorBKh.Location = new System.Drawing.Point(5, 47);
            this.chSelectDefaulCustomerFactorBKh.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chSelectDefaulCustomerFactorBKh.Name = "chSelectDefaulCustomerFactorBKh";
            this.chSelectDefaulCustomerFactorBKh.Size = new System.Drawing.Size(137, 27);
            this.chSelectDefaulCustomerFactorBKh.TabIndex = 53;
            this.chSelectDefaulCustomerFactorBKh.Text = "فاکتور برگشت از خرید";
            this.chSelectDefaulCustomerFactorBKh.UseVisualStyleBackColor = true;
            // 
            // chSelectDefaulCustomerFactorkh
            // 
            this.chSelectDefaulCustomerFactorkh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chSelectDefaulCustomerFactorkh.AutoSize = true;
            this.chSelectDefaulCustomerFactorkh.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chSelectDefaulCustomerFactorkh.Location = new System.Drawing.Point(141, 49);
            this.chSelectDefaulCustomerFactorkh.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chSelectDefaulCustomerFactorkh.Name = "chSelectDefaulCustomerFactorkh";
            this.chSelectDefaulCustomerFactorkh.Size = new System.Drawing.Size(299, 27);
            this.chSelectDefaulCustomerFactorkh.TabIndex = 52;
            this.chSelectDefaulCustomerFactorkh.Text = "انتخاب مشتری متفرقه به صورت پیشفرض (فاکتور خرید)";
            this.chSelectDefaulCustomerFactorkh.UseVisualStyleBackColor = true;
            // 
            // chSelectDefaulCustomerFactor
            // 
            this.chSelectDefaulCustomerFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chSelectDefaulCustomerFactor.AutoSize = true;
            this.chSelectDefaulCustomerFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chSelectDefaulCustomerFactor.Location = new System.Drawing.Point(139, 21);
            this.chSelectDefaulCustomerFactor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chSelectDefaulCustomerFactor.Name = "chSelectDefaulCustomerFactor";
            this.chSelectDefaulCustomerFactor.Size = new System.Drawing.Size(301, 27);
            this.chSelectDefaulCustomerFactor.TabIndex = 51;
            this.chSelectDefaulCustomerFactor.Text = "انتخاب مشتری متفرقه به صورت پیشفرض (فاکتور فروش)";
            this.chSelectDefaulCustomerFactor.UseVisualStyleBackColor = true;
            // 
            // chShowLastPriceForCustomer
            // 
            this.chShowLastPriceForCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chShowLastPriceForCustomer.AutoSize = true;
            this.chShowLastPriceForCustomer.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chShowLastPriceForCustomer.Location = new System.Drawing.Point(471, 59);
            this.chShowLastPriceForCustomer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chShowLastPriceForCustomer.Name = "chShowLastPriceForCustomer";
            this.chShowLastPriceForCustomer.Size = new System.Drawing.Size(273, 27);
            this.chShowLastPriceForCustomer.TabIndex = 41;
            this.chShowLastPriceForCustomer.Text = "نمایش آخرین قیمت فروخته شده کالا به هر مشتری";
            this.chShowLastPriceForCustomer.UseVisualStyleBackColor = true;
            // 
            // ChRefreshPrice
            // 
            this.ChRefreshPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChRefreshPrice.AutoSize = true;
            this.ChRefreshPrice.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.ChRefreshPrice.Location = new System.Drawing.Point(501, 209);
            this.ChRefreshPrice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChRefreshPrice.Name = "ChRefreshPrice";
            this.ChRefreshPrice.Size = new System.Drawing.Size(243, 27);
            this.ChRefreshPrice.TabIndex = 50;
            this.ChRefreshPrice.Text = "محاسبه قیمت کالا بر اساس مشتری در فاکتور";
            this.ChRefreshPrice.UseVisualStyleBackColor = true;
            // 
            // ChShowBarcodeInPartForm
            // 
            this.ChShowBarcodeInPartForm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChShowBarcodeInPartForm.AutoSize = true;
            this.ChShowBarcodeInPartForm.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.ChShowBarcodeInPartForm.Location = new System.Drawing.Point(589, 239);
            this.ChShowBarcodeInPartForm.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChShowBarcodeInPartForm.Name = "ChShowBarcodeInPartForm";
            this.ChShowBarcodeInPartForm.Size = new System.Drawing.Size(154, 27);
            this.ChShowBarcodeInPartForm.TabIndex = 49;
            this.ChShowBarcodeInPartForm.Text = "نمایش بارکد در لیست کالا";
            this.ChShowBarcodeInPartForm.UseVisualStyleBackColor = true;
            // 
            // ChShowBarcodeInFactor
            // 
            this.ChShowBarcodeInFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChShowBarcodeInFactor.AutoSize = true;
            this.ChShowBarcodeInFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.ChShowBarcodeInFactor.Location = new System.Drawing.Point(556, 269);
            this.ChShowBarcodeInFactor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChShowBarcodeInFactor.Name = "ChShowBarcodeInFactor";
            this.ChShowBarcodeInFactor.Size = new System.Drawing.Size(187, 27);
            this.ChShowBarcodeInFactor.TabIndex = 48;
            this.ChShowBarcodeInFactor.Text = "نمایش بارکد در ستون های فاکتور";
            this.ChShowBarcodeInFactor.UseVisualStyleBackColor = true;
            // 
            // chShowAnbarkolFactor
            // 
            this.chShowAnbarkolFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chShowAnbarkolFactor.AutoSize = true;
            this.chShowAnbarkolFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chShowAnbarkolFactor.Location = new System.Drawing.Point(556, 149);
            this.chShowAnbarkolFactor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chShowAnbarkolFactor.Name = "chShowAnbarkolFactor";
            this.chShowAnbarkolFactor.Size = new System.Drawing.Size(188, 27);
            this.chShowAnbarkolFactor.TabIndex = 46;
            this.chShowAnbarkolFactor.Text = "نمایش مقدار در ستون های فاکتور";
            this.chShowAnbarkolFactor.UseVisualStyleBackColor = true;
            // 
            // chShowAnbarNameFactor
            // 
            this.chShowAnbarNameFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chShowAnbarNameFactor.AutoSize = true;
            this.chShowAnbarNameFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chShowAnbarNameFactor.Location = new System.Drawing.Point(562, 119);
            this.chShowAnbarNameFactor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chShowAnbarNameFactor.Name = "chShowAnbarNameFactor";
            this.chShowAnbarNameFactor.Size = new System.Drawing.Size(182, 27);
            this.chShowAnbarNameFactor.TabIndex = 45;
            this.chShowAnbarNameFactor.Text = "نمایش انبار در ستون های فاکتور";
            this.chShowAnbarNameFactor.UseVisualStyleBackColor = true;
            // 
            // chShowDescriptionFactor
            // 
            this.chShowDescriptionFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chShowDescriptionFactor.AutoSize = true;
            this.chShowDescriptionFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chShowDescriptionFactor.Location = new System.Drawing.Point(535, 89);
            this.chShowDescriptionFactor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chShowDescriptionFactor.Name = "chShowDescriptionFactor";
            this.chShowDescriptionFactor.Size = new System.Drawing.Size(209, 27);
            this.chShowDescriptionFactor.TabIndex = 44;
            this.chShowDescriptionFactor.Text = "نمایش توضیحات در ستون های فاکتور";
            this.chShowDescriptionFactor.UseVisualStyleBackColor = true;
            // 
            // chShowZaribFactor
            // 
            this.chShowZaribFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chShowZaribFactor.AutoSize = true;
            this.chShowZaribFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chShowZaribFactor.Location = new System.Drawing.Point(524, 29);
            this.chShowZaribFactor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chShowZaribFactor.Name = "chShowZaribFactor";
            this.chShowZaribFactor.Size = new System.Drawing.Size(220, 27);
            this.chShowZaribFactor.TabIndex = 40;
            this.chShowZaribFactor.Text = "نمایش ضریب واحد در ستون های فاکتور";
            this.chShowZaribFactor.UseVisualStyleBackColor = true;
            // 
            // chGarantyFactor
            // 
            this.chGarantyFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chGarantyFactor.AutoSize = true;
            this.chGarantyFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chGarantyFactor.Location = new System.Drawing.Point(502, 179);
            this.chGarantyFactor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chGarantyFactor.Name = "chGarantyFactor";
            this.chGarantyFactor.Size = new System.Drawing.Size(242, 27);
            this.chGarantyFactor.TabIndex = 47;
            this.chGarantyFactor.Text = "نمایش و اعمال گارانتی برای محصولات فاکتور";
            this.chGarantyFactor.UseVisualStyleBackColor = true;
            // 
            // chShowGPartFactor
            // 
            this.chShowGPartFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chShowGPartFactor.AutoSize = true;
            this.chShowGPartFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chShowGPartFactor.Location = new System.Drawing.Point(208, 205);
            this.chShowGPartFactor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chShowGPartFactor.Name = "chShowGPartFactor";
            this.chShowGPartFactor.Size = new System.Drawing.Size(232, 27);
            this.chShowGPartFactor.TabIndex = 42;
            this.chShowGPartFactor.Text = "نمایش گروه فرعی کالا در ستون های فاکتور";
            this.chShowGPartFactor.UseVisualStyleBackColor = true;
            // 
            // tabPages
            // 
            this.tabPages.Controls.Add(this.tabPage1);
            this.tabPages.Controls.Add(this.tabPage2);
            this.tabPages.Controls.Add(this.tabPage3);
            this.tabPages.Controls.Add(this.tabPage4);
            this.tabPages.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPages.Location = new System.Drawing.Point(6, 74);
            this.tabPages.Name = "tabPages";
            this.tabPages.RightToLeftLayout = true;
            this.tabPages.SelectedIndex = 0;
            this.tabPages.Size = new System.Drawing.Size(781, 586);
            this.tabPages.TabIndex = 17;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 33);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(773, 549);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "نمایشی";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Location = new System.Drawing.Point(4, 33);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(773, 549);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "ثبت";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox3.Controls.Add(this.rbtnAvgBuyPriceFactor);
            this.groupBox3.Controls.Add(this.rbUseLastBuyPriceFactorCustomer);
            this.groupBox3.Controls.Add(this.rbUseBuyPriceFactor);
            this.groupBox3.Controls.Add(this.rbUseLastBuyPriceFactor);
            this.groupBox3.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.groupBox3.ForeColor = System.Drawing.Color.Red;
            this.groupBox3.Location = new System.Drawing.Point(21, 320);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox3.Size = new System.Drawing.Size(400, 110);
            this.groupBox3.TabIndex = 53;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "قیمت کالا در فاکتور خرید :";
            // 
            // rbtnAvgBuyPriceFactor
            // 
            this.rbtnAvgBuyPriceFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbtnAvgBuyPriceFactor.AutoSize = true;
            this.rbtnAvgBuyPriceFactor.Checked = true;
            this.rbtnAvgBuyPriceFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.rbtnAvgBuyPriceFactor.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.rbtnAvgBuyPriceFactor.Location = new System.Drawing.Point(4, 22);
            this.rbtnAvgBuyPriceFactor.Name = "rbtnAvgBuyPriceFactor";
            this.rbtnAvgBuyPriceFactor.Size = new System.Drawing.Size(198, 27);
            this.rbtnAvgBuyPriceFactor.TabIndex = 3;
            this.rbtnAvgBuyPriceFactor.TabStop = true;
            this.rbtnAvgBuyPriceFactor.Text = "از میانگین قیمت خرید استفاده شود";
            this.rbtnAvgBuyPriceFactor.UseVisualStyleBackColor = true;
            // 
            // rbUseLastBuyPriceFactorCustomer
            // 
            this.rbUseLastBuyPriceFactorCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbUseLastBuyPriceFactorCustomer.AutoSize = true;
            this.rbUseLastBuyPriceFactorCustomer.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.rbUseLastBuyPriceFactorCustomer.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.rbUseLastBuyPriceFactorCustomer.Location = new System.Drawing.Point(183, 77);
            this.rbUseLastBuyPriceFactorCustomer.Name = "rbUseLastBuyPriceFactorCustomer";
            this.rbUseLastBuyPriceFactorCustomer.Size = new System.Drawing.Size(204, 27);
            this.rbUseLastBuyPriceFactorCustomer.TabIndex = 2;
            this.rbUseLastBuyPriceFactorCustomer.Text = "از آخرین قیمت خرید ( طرف حساب)";
            this.rbUseLastBuyPriceFactorCustomer.UseVisualStyleBackColor = true;
            // 
            // rbUseBuyPriceFactor
            // 
            this.rbUseBuyPriceFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbUseBuyPriceFactor.AutoSize = true;
            this.rbUseBuyPriceFactor.Checked = true;
            this.rbUseBuyPriceFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.rbUseBuyPriceFactor.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.rbUseBuyPriceFactor.Location = new System.Drawing.Point(230, 22);
            this.rbUseBuyPriceFactor.Name = "rbUseBuyPriceFactor";
            this.rbUseBuyPriceFactor.Size = new System.Drawing.Size(157, 27);
            this.rbUseBuyPriceFactor.TabIndex = 0;
            this.rbUseBuyPriceFactor.TabStop = true;
            this.rbUseBuyPriceFactor.Text = "از قیمت خرید استفاده شود";
            this.rbUseBuyPriceFactor.UseVisualStyleBackColor = true;
            // 
            // rbUseLastBuyPriceFactor
            // 
            this.rbUseLastBuyPriceFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbUseLastBuyPriceFactor.AutoSize = true;
            this.rbUseLastBuyPriceFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.rbUseLastBuyPriceFactor.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.rbUseLastBuyPriceFactor.Location = new System.Drawing.Point(195, 49);
            this.rbUseLastBuyPriceFactor.Name = "rbUseLastBuyPriceFactor";
            this.rbUseLastBuyPriceFactor.Size = new System.Drawing.Size(192, 27);
            this.rbUseLastBuyPriceFactor.TabIndex = 1;
            this.rbUseLastBuyPriceFactor.Text = "از آخرین قیمت خرید استفاده شود";
            this.rbUseLastBuyPriceFactor.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox13);
            this.groupBox2.Controls.Add(this.groupBox10);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.ChKerayeInPishrafte);
            this.groupBox2.Controls.Add(this.CbIsKarmozd);
            this.groupBox2.Controls.Add(this.chSabetTakhfif);
            this.groupBox2.Controls.Add(this.chDarsadTakhfifFactor);
            this.groupBox2.Controls.Add(this.CbIsComputeSumFactor);
            this.groupBox2.Controls.Add(this.ChDarsadBazaryabINFactor);
            this.groupBox2.Controls.Add(this.chSodFactor);
            this.groupBox2.Controls.Add(this.txtCountTimerPreFactor);
            this.groupBox2.Controls.Add(this.chMaliatFactor);
            this.groupBox2.Controls.Add(this.chTimerPreFactor);
            this.groupBox2.Controls.Add(this.chAvarezFactor);
            this.groupBox2.Controls.Add(this.chRegisterRanandeFactor);
            this.groupBox2.Controls.Add(this.chRegisterTahvildarFactor);
            this.groupBox2.Controls.Add(this.chRegisterVisitorFactor);
            this.groupBox2.Controls.Add(this.chDetialMotafareghe);
            this.groupBox2.Controls.Add(this.chPCodeFactor);
            this.groupBox2.Controls.Add(this.chSellPriceInPrice1);
            this.groupBox2.Controls.Add(this.chBarCodeFactor);
            this.groupBox2.Controls.Add(this.chDefaultPriceCode);
            this.groupBox2.Controls.Add(this.chSwapRowsFactor);
            this.groupBox2.Controls.Add(this.chCloseAfterInsertFactor);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(761, 537);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // groupBox13
            // 
            this.groupBox13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox13.Controls.Add(this.rbUsePunit2);
            this.groupBox13.Controls.Add(this.rbUsePunit);
            this.groupBox13.Controls.Add(this.rbUsePunit1);
            this.groupBox13.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.groupBox13.ForeColor = System.Drawing.Color.Red;
            this.groupBox13.Location = new System.Drawing.Point(15, 155);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox13.Size = new System.Drawing.Size(400, 64);
            this.groupBox13.TabIndex = 55;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "انتخاب واحد :";
            // 
            // rbUsePunit2
            // 
            this.rbUsePunit2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbUsePunit2.AutoSize = true;
            this.rbUsePunit2.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.rbUsePunit2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.rbUsePunit2.Location = new System.Drawing.Point(120, 30);
            this.rbUsePunit2.Name = "rbUsePunit2";
            this.rbUsePunit2.Size = new System.Drawing.Size(91, 27);
            this.rbUsePunit2.TabIndex = 2;
            this.rbUsePunit2.Text = "واحد فرعی 2";
            this.rbUsePunit2.UseVisualStyleBackColor = true;
            // 
            // rbUsePunit
            // 
            this.rbUsePunit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbUsePunit.AutoSize = true;
            this.rbUsePunit.Checked = true;
            this.rbUsePunit.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.rbUsePunit.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.rbUsePunit.Location = new System.Drawing.Point(312, 30);
            this.rbUsePunit.Name = "rbUsePunit";
            this.rbUsePunit.Size = new System.Drawing.Size(81, 27);
            this.rbUsePunit.TabIndex = 0;
            this.rbUsePunit.TabStop = true;
            this.rbUsePunit.Text = "واحد اصلی";
            this.rbUsePunit.UseVisualStyleBackColor = true;
            // 
            // rbUsePunit1
            // 
            this.rbUsePunit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbUsePunit1.AutoSize = true;
            this.rbUsePunit1.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.rbUsePunit1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.rbUsePunit1.Location = new System.Drawing.Point(220, 30);
            this.rbUsePunit1.Name = "rbUsePunit1";
            this.rbUsePunit1.Size = new System.Drawing.Size(89, 27);
            this.rbUsePunit1.TabIndex = 1;
            this.rbUsePunit1.Text = "واحد فرعی 1";
            this.rbUsePunit1.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox10.Controls.Add(this.rbDuplicatRowsFactorD);
            this.groupBox10.Controls.Add(this.rbDuplicatRowsFactorN);
            this.groupBox10.Controls.Add(this.rbDuplicatRowsFactorA);
            this.groupBox10.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.groupBox10.ForeColor = System.Drawing.Color.Red;
            this.groupBox10.Location = new System.Drawing.Point(13, 220);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox10.Size = new System.Drawing.Size(402, 93);
            this.groupBox10.TabIndex = 54;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "در صورت انتخاب کالای تکراری در سطر های فاکتور :";
            // 
            // rbDuplicatRowsFactorD
            // 
            this.rbDuplicatRowsFactorD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbDuplicatRowsFactorD.AutoSize = true;
            this.rbDuplicatRowsFactorD.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.rbDuplicatRowsFactorD.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbDuplicatRowsFactorD.Location = new System.Drawing.Point(253, 47);
            this.rbDuplicatRowsFactorD.Name = "rbDuplicatRowsFactorD";
            this.rbDuplicatRowsFactorD.Size = new System.Drawing.Size(138, 27);
            this.rbDuplicatRowsFactorD.TabIndex = 1;
            this.rbDuplicatRowsFactorD.Text = "کالای تکراری ثبت شود";
            this.rbDuplicatRowsFactorD.UseVisualStyleBackColor = true;
            // 
            // rbDuplicatRowsFactorN
            // 
            this.rbDuplicatRowsFactorN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbDuplicatRowsFactorN.AutoSize = true;
            this.rbDuplicatRowsFactorN.Checked = true;
            this.rbDuplicatRowsFactorN.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.rbDuplicatRowsFactorN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbDuplicatRowsFactorN.Location = new System.Drawing.Point(257, 21);
            this.rbDuplicatRowsFactorN.Name = "rbDuplicatRowsFactorN";
            this.rbDuplicatRowsFactorN.Size = new System.Drawing.Size(134, 27);
            this.rbDuplicatRowsFactorN.TabIndex = 0;
            this.rbDuplicatRowsFactorN.TabStop = true;
            this.rbDuplicatRowsFactorN.Text = "کالا تکراری ثبت نشود";
            this.rbDuplicatRowsFactorN.UseVisualStyleBackColor = true;
            // 
            // rbDuplicatRowsFactorA
            // 
            this.rbDuplicatRowsFactorA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbDuplicatRowsFactorA.AutoSize = true;
            this.rbDuplicatRowsFactorA.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.rbDuplicatRowsFactorA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rbDuplicatRowsFactorA.Location = new System.Drawing.Point(-1, 24);
            this.rbDuplicatRowsFactorA.Name = "rbDuplicatRowsFactorA";
            this.rbDuplicatRowsFactorA.Size = new System.Drawing.Size(230, 27);
            this.rbDuplicatRowsFactorA.TabIndex = 2;
            this.rbDuplicatRowsFactorA.Text = "به تعداد سطر موجود یک واحد اضافه گردد";
            this.rbDuplicatRowsFactorA.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox4.Controls.Add(this.rbUseLastSellPriceFactorCustomer);
            this.groupBox4.Controls.Add(this.rbUseSellPriceFactor);
            this.groupBox4.Controls.Add(this.rbUseLastSellPriceFactor);
            this.groupBox4.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.groupBox4.ForeColor = System.Drawing.Color.Red;
            this.groupBox4.Location = new System.Drawing.Point(13, 420);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox4.Size = new System.Drawing.Size(400, 112);
            this.groupBox4.TabIndex = 53;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "قیمت کالا در فاکتور فروش :";
            // 
            // rbUseLastSellPriceFactorCustomer
            // 
            this.rbUseLastSellPriceFactorCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbUseLastSellPriceFactorCustomer.AutoSize = true;
            this.rbUseLastSellPriceFactorCustomer.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.rbUseLastSellPriceFactorCustomer.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.rbUseLastSellPriceFactorCustomer.Location = new System.Drawing.Point(187, 78);
            this.rbUseLastSellPriceFactorCustomer.Name = "rbUseLastSellPriceFactorCustomer";
            this.rbUseLastSellPriceFactorCustomer.Size = new System.Drawing.Size(206, 27);
            this.rbUseLastSellPriceFactorCustomer.TabIndex = 3;
            this.rbUseLastSellPriceFactorCustomer.Text = "از آخرین قیمت فروش ( طرف حساب)";
            this.rbUseLastSellPriceFactorCustomer.UseVisualStyleBackColor = true;
            // 
            // rbUseSellPriceFactor
            // 
            this.rbUseSellPriceFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbUseSellPriceFactor.AutoSize = true;
            this.rbUseSellPriceFactor.Checked = true;
            this.rbUseSellPriceFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.rbUseSellPriceFactor.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.rbUseSellPriceFactor.Location = new System.Drawing.Point(234, 20);
            this.rbUseSellPriceFactor.Name = "rbUseSellPriceFactor";
            this.rbUseSellPriceFactor.Size = new System.Drawing.Size(159, 27);
            this.rbUseSellPriceFactor.TabIndex = 0;
            this.rbUseSellPriceFactor.TabStop = true;
            this.rbUseSellPriceFactor.Text = "از قیمت فروش استفاده شود";
            this.rbUseSellPriceFactor.UseVisualStyleBackColor = true;
            // 
            // rbUseLastSellPriceFactor
            // 
            this.rbUseLastSellPriceFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbUseLastSellPriceFactor.AutoSize = true;
            this.rbUseLastSellPriceFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.rbUseLastSellPriceFactor.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.rbUseLastSellPriceFactor.Location = new System.Drawing.Point(199, 46);
            this.rbUseLastSellPriceFactor.Name = "rbUseLastSellPriceFactor";
            this.rbUseLastSellPriceFactor.Size = new System.Drawing.Size(194, 27);
            this.rbUseLastSellPriceFactor.TabIndex = 1;
            this.rbUseLastSellPriceFactor.Text = "از آخرین قیمت فروش استفاده شود";
            this.rbUseLastSellPriceFactor.UseVisualStyleBackColor = true;
            // 
            // ChKerayeInPishrafte
            // 
            this.ChKerayeInPishrafte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChKerayeInPishrafte.AutoSize = true;
            this.ChKerayeInPishrafte.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.ChKerayeInPishrafte.Location = new System.Drawing.Point(551, 424);
            this.ChKerayeInPishrafte.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChKerayeInPishrafte.Name = "ChKerayeInPishrafte";
            this.ChKerayeInPishrafte.Size = new System.Drawing.Size(192, 27);
            this.ChKerayeInPishrafte.TabIndex = 45;
            this.ChKerayeInPishrafte.Text = "ثبت کرایه در فاکتور خرید و فروش";
            this.ChKerayeInPishrafte.UseVisualStyleBackColor = true;
            // 
            // CbIsKarmozd
            // 
            this.CbIsKarmozd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CbIsKarmozd.AutoSize = true;
            this.CbIsKarmozd.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.CbIsKarmozd.Location = new System.Drawing.Point(636, 398);
            this.CbIsKarmozd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CbIsKarmozd.Name = "CbIsKarmozd";
            this.CbIsKarmozd.Size = new System.Drawing.Size(106, 27);
            this.CbIsKarmozd.TabIndex = 52;
            this.CbIsKarmozd.Text = "کارمزد در فاکتور";
            this.CbIsKarmozd.UseVisualStyleBackColor = true;
            // 
            // chSabetTakhfif
            // 
            this.chSabetTakhfif.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chSabetTakhfif.AutoSize = true;
            this.chSabetTakhfif.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chSabetTakhfif.Location = new System.Drawing.Point(287, 88);
            this.chSabetTakhfif.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chSabetTakhfif.Name = "chSabetTakhfif";
            this.chSabetTakhfif.Size = new System.Drawing.Size(124, 27);
            this.chSabetTakhfif.TabIndex = 44;
            this.chSabetTakhfif.Text = "ثبت تخفیف مقداری";
            this.chSabetTakhfif.UseVisualStyleBackColor = true;
            // 
            // chDarsadTakhfifFactor
            // 
            this.chDarsadTakhfifFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chDarsadTakhfifFactor.AutoSize = true;
            this.chDarsadTakhfifFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chDarsadTakhfifFactor.Location = new System.Drawing.Point(285, 58);
            this.chDarsadTakhfifFactor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chDarsadTakhfifFactor.Name = "chDarsadTakhfifFactor";
            this.chDarsadTakhfifFactor.Size = new System.Drawing.Size(126, 27);
            this.chDarsadTakhfifFactor.TabIndex = 43;
            this.chDarsadTakhfifFactor.Text = "ثبت تخفیف درصدی";
            this.chDarsadTakhfifFactor.UseVisualStyleBackColor = true;
            // 
            // CbIsComputeSumFactor
            // 
            this.CbIsComputeSumFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CbIsComputeSumFactor.AutoSize = true;
            this.CbIsComputeSumFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.CbIsComputeSumFactor.Location = new System.Drawing.Point(539, 451);
            this.CbIsComputeSumFactor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.CbIsComputeSumFactor.Name = "CbIsComputeSumFactor";
            this.CbIsComputeSumFactor.Size = new System.Drawing.Size(203, 27);
            this.CbIsComputeSumFactor.TabIndex = 26;
            this.CbIsComputeSumFactor.Text = "محاسبه وزن/تعداد بر اساس مبلغ کل";
            this.CbIsComputeSumFactor.UseVisualStyleBackColor = true;
            // 
            // ChDarsadBazaryabINFactor
            // 
            this.ChDarsadBazaryabINFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChDarsadBazaryabINFactor.AutoSize = true;
            this.ChDarsadBazaryabINFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.ChDarsadBazaryabINFactor.Location = new System.Drawing.Point(510, 258);
            this.ChDarsadBazaryabINFactor.Name = "ChDarsadBazaryabINFactor";
            this.ChDarsadBazaryabINFactor.Size = new System.Drawing.Size(231, 27);
            this.ChDarsadBazaryabINFactor.TabIndex = 27;
            this.ChDarsadBazaryabINFactor.Text = "فعالسازی محاسبه درصد بازاریاب در فاکتور";
            this.ChDarsadBazaryabINFactor.UseVisualStyleBackColor = true;
            // 
            // chSodFactor
            // 
            this.chSodFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chSodFactor.AutoSize = true;
            this.chSodFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chSodFactor.Location = new System.Drawing.Point(245, 33);
            this.chSodFactor.Name = "chSodFactor";
            this.chSodFactor.Size = new System.Drawing.Size(166, 27);
            this.chSodFactor.TabIndex = 24;
            this.chSodFactor.Text = "محاسبه سود در فاکتور فروش";
            this.chSodFactor.UseVisualStyleBackColor = true;
            // 
            // txtCountTimerPreFactor
            // 
            this.txtCountTimerPreFactor.AccessibleDescription = "";
            this.txtCountTimerPreFactor.AccessibleName = "";
            this.txtCountTimerPreFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCountTimerPreFactor.Location = new System.Drawing.Point(571, 497);
            this.txtCountTimerPreFactor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtCountTimerPreFactor.Name = "txtCountTimerPreFactor";
            this.txtCountTimerPreFactor.Size = new System.Drawing.Size(31, 31);
            this.txtCountTimerPreFactor.TabIndex = 23;
            // 
            // chMaliatFactor
            // 
            this.chMaliatFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chMaliatFactor.AutoSize = true;
            this.chMaliatFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chMaliatFactor.Location = new System.Drawing.Point(641, 122);
            this.chMaliatFactor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chMaliatFactor.Name = "chMaliatFactor";
            this.chMaliatFactor.Size = new System.Drawing.Size(100, 27);
            this.chMaliatFactor.TabIndex = 41;
            this.chMaliatFactor.Text = "محاسبه مالیات";
            this.chMaliatFactor.UseVisualStyleBackColor = true;
            // 
            // chTimerPreFactor
            // 
            this.chTimerPreFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chTimerPreFactor.AutoSize = true;
            this.chTimerPreFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chTimerPreFactor.Location = new System.Drawing.Point(523, 502);
            this.chTimerPreFactor.Name = "chTimerPreFactor";
            this.chTimerPreFactor.Size = new System.Drawing.Size(219, 27);
            this.chTimerPreFactor.TabIndex = 22;
            this.chTimerPreFactor.Text = "بازسازی سفارشات هر                     ثانیه ";
            this.chTimerPreFactor.UseVisualStyleBackColor = true;
            // 
            // chAvarezFactor
            // 
            this.chAvarezFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chAvarezFactor.AutoSize = true;
            this.chAvarezFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chAvarezFactor.Location = new System.Drawing.Point(639, 148);
            this.chAvarezFactor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chAvarezFactor.Name = "chAvarezFactor";
            this.chAvarezFactor.Size = new System.Drawing.Size(102, 27);
            this.chAvarezFactor.TabIndex = 42;
            this.chAvarezFactor.Text = "محاسبه عوارض";
            this.chAvarezFactor.UseVisualStyleBackColor = true;
            // 
            // chRegisterRanandeFactor
            // 
            this.chRegisterRanandeFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chRegisterRanandeFactor.AutoSize = true;
            this.chRegisterRanandeFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chRegisterRanandeFactor.Location = new System.Drawing.Point(572, 92);
            this.chRegisterRanandeFactor.Name = "chRegisterRanandeFactor";
            this.chRegisterRanandeFactor.Size = new System.Drawing.Size(169, 27);
            this.chRegisterRanandeFactor.TabIndex = 40;
            this.chRegisterRanandeFactor.Text = "ثبت راننده برای فاکتور فروش";
            this.chRegisterRanandeFactor.UseVisualStyleBackColor = true;
            // 
            // chRegisterTahvildarFactor
            // 
            this.chRegisterTahvildarFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chRegisterTahvildarFactor.AutoSize = true;
            this.chRegisterTahvildarFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chRegisterTahvildarFactor.Location = new System.Drawing.Point(560, 63);
            this.chRegisterTahvildarFactor.Name = "chRegisterTahvildarFactor";
            this.chRegisterTahvildarFactor.Size = new System.Drawing.Size(182, 27);
            this.chRegisterTahvildarFactor.TabIndex = 39;
            this.chRegisterTahvildarFactor.Text = "ثبت تحویلدار برای فاکتور فروش";
            this.chRegisterTahvildarFactor.UseVisualStyleBackColor = true;
            // 
            // chRegisterVisitorFactor
            // 
            this.chRegisterVisitorFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chRegisterVisitorFactor.AutoSize = true;
            this.chRegisterVisitorFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chRegisterVisitorFactor.Location = new System.Drawing.Point(563, 30);
            this.chRegisterVisitorFactor.Name = "chRegisterVisitorFactor";
            this.chRegisterVisitorFactor.Size = new System.Drawing.Size(179, 27);
            this.chRegisterVisitorFactor.TabIndex = 38;
            this.chRegisterVisitorFactor.Text = "ثبت بازاریاب برای فاکتور فروش";
            this.chRegisterVisitorFactor.UseVisualStyleBackColor = true;
            // 
            // chDetialMotafareghe
            // 
            this.chDetialMotafareghe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chDetialMotafareghe.AutoSize = true;
            this.chDetialMotafareghe.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chDetialMotafareghe.Location = new System.Drawing.Point(569, 370);
            this.chDetialMotafareghe.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chDetialMotafareghe.Name = "chDetialMotafareghe";
            this.chDetialMotafareghe.Size = new System.Drawing.Size(173, 27);
            this.chDetialMotafareghe.TabIndex = 13;
            this.chDetialMotafareghe.Text = "ثبت مشخصات مشتری متفرقه";
            this.chDetialMotafareghe.UseVisualStyleBackColor = true;
            // 
            // chPCodeFactor
            // 
            this.chPCodeFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chPCodeFactor.AutoSize = true;
            this.chPCodeFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chPCodeFactor.Location = new System.Drawing.Point(645, 177);
            this.chPCodeFactor.Name = "chPCodeFactor";
            this.chPCodeFactor.Size = new System.Drawing.Size(96, 27);
            this.chPCodeFactor.TabIndex = 1;
            this.chPCodeFactor.Text = "ثبت کالا با کد";
            this.chPCodeFactor.UseVisualStyleBackColor = true;
            // 
            // chSellPriceInPrice1
            // 
            this.chSellPriceInPrice1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chSellPriceInPrice1.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chSellPriceInPrice1.Location = new System.Drawing.Point(463, 336);
            this.chSellPriceInPrice1.Name = "chSellPriceInPrice1";
            this.chSellPriceInPrice1.Size = new System.Drawing.Size(279, 35);
            this.chSellPriceInPrice1.TabIndex = 11;
            this.chSellPriceInPrice1.Text = "پر شدن فی فروش در Price1";
            this.chSellPriceInPrice1.UseVisualStyleBackColor = true;
            // 
            // chBarCodeFactor
            // 
            this.chBarCodeFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chBarCodeFactor.AutoSize = true;
            this.chBarCodeFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chBarCodeFactor.Location = new System.Drawing.Point(605, 203);
            this.chBarCodeFactor.Name = "chBarCodeFactor";
            this.chBarCodeFactor.Size = new System.Drawing.Size(137, 27);
            this.chBarCodeFactor.TabIndex = 0;
            this.chBarCodeFactor.Text = "ثبت کالا با بارکد خوان";
            this.chBarCodeFactor.UseVisualStyleBackColor = true;
            // 
            // chDefaultPriceCode
            // 
            this.chDefaultPriceCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chDefaultPriceCode.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chDefaultPriceCode.Location = new System.Drawing.Point(462, 305);
            this.chDefaultPriceCode.Name = "chDefaultPriceCode";
            this.chDefaultPriceCode.Size = new System.Drawing.Size(279, 35);
            this.chDefaultPriceCode.TabIndex = 10;
            this.chDefaultPriceCode.Text = "اختصاص قیمت خاص به مشتری در فاکتور";
            this.chDefaultPriceCode.UseVisualStyleBackColor = true;
            // 
            // chSwapRowsFactor
            // 
            this.chSwapRowsFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chSwapRowsFactor.AutoSize = true;
            this.chSwapRowsFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chSwapRowsFactor.Location = new System.Drawing.Point(552, 231);
            this.chSwapRowsFactor.Name = "chSwapRowsFactor";
            this.chSwapRowsFactor.Size = new System.Drawing.Size(190, 27);
            this.chSwapRowsFactor.TabIndex = 7;
            this.chSwapRowsFactor.Text = "امکان جابه جایی سطر های فاکتور";
            this.chSwapRowsFactor.UseVisualStyleBackColor = true;
            // 
            // chCloseAfterInsertFactor
            // 
            this.chCloseAfterInsertFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chCloseAfterInsertFactor.AutoSize = true;
            this.chCloseAfterInsertFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chCloseAfterInsertFactor.Location = new System.Drawing.Point(554, 285);
            this.chCloseAfterInsertFactor.Name = "chCloseAfterInsertFactor";
            this.chCloseAfterInsertFactor.Size = new System.Drawing.Size(188, 27);
            this.chCloseAfterInsertFactor.TabIndex = 6;
            this.chCloseAfterInsertFactor.Text = "بسته شدن فرم فاکتور بعد از ثبت";
            this.chCloseAfterInsertFactor.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.ChAlarmSellQtyInBuyFactor);
            this.tabPage3.Controls.Add(this.ChTasviyeWarning);
            this.tabPage3.Controls.Add(this.ChAlarmSellPriceInBuyFactor);
            this.tabPage3.Controls.Add(this.chEtebarCheque);
            this.tabPage3.Controls.Add(this.chEtebarNasiye);
            this.tabPage3.Controls.Add(this.chWarningChequeBargashtiFactor);
            this.tabPage3.Controls.Add(this.chWarningZeroUnitPrice);
            this.tabPage3.Controls.Add(this.chWarningNesieFactor);
            this.tabPage3.Controls.Add(this.chWarningPartCountFactor);
            this.tabPage3.Controls.Add(this.chWarningPartScopePriceFactor);
            this.tabPage3.Controls.Add(this.txtDayDontKharid);
            this.tabPage3.Controls.Add(this.chAlarmDontKharidByCustomer);
            this.tabPage3.Location = new System.Drawing.Point(4, 33);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(773, 549);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "هشدارها";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // ChAlarmSellQtyInBuyFactor
            // 
            this.ChAlarmSellQtyInBuyFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChAlarmSellQtyInBuyFactor.AutoSize = true;
            this.ChAlarmSellQtyInBuyFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.ChAlarmSellQtyInBuyFactor.Location = new System.Drawing.Point(372, 311);
            this.ChAlarmSellQtyInBuyFactor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChAlarmSellQtyInBuyFactor.Name = "ChAlarmSellQtyInBuyFactor";
            this.ChAlarmSellQtyInBuyFactor.Size = new System.Drawing.Size(370, 27);
            this.ChAlarmSellQtyInBuyFactor.TabIndex = 129;
            this.ChAlarmSellQtyInBuyFactor.Text = "هشدار کم بودن تعداد فروش نسبت به موجودی در فاکتور خرید یا فروش";
            this.ChAlarmSellQtyInBuyFactor.UseVisualStyleBackColor = true;
            // 
            // ChTasviyeWarning
            // 
            this.ChTasviyeWarning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChTasviyeWarning.AutoSize = true;
            this.ChTasviyeWarning.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.ChTasviyeWarning.Location = new System.Drawing.Point(470, 341);
            this.ChTasviyeWarning.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChTasviyeWarning.Name = "ChTasviyeWarning";
            this.ChTasviyeWarning.Size = new System.Drawing.Size(272, 27);
            this.ChTasviyeWarning.TabIndex = 128;
            this.ChTasviyeWarning.Text = "هشدار تسویه حساب برای پرداخت به صورت نسیه";
            this.ChTasviyeWarning.UseVisualStyleBackColor = true;
            // 
            // ChAlarmSellPriceInBuyFactor
            // 
            this.ChAlarmSellPriceInBuyFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ChAlarmSellPriceInBuyFactor.AutoSize = true;
            this.ChAlarmSellPriceInBuyFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.ChAlarmSellPriceInBuyFactor.Location = new System.Drawing.Point(420, 284);
            this.ChAlarmSellPriceInBuyFactor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.ChAlarmSellPriceInBuyFactor.Name = "ChAlarmSellPriceInBuyFactor";
            this.ChAlarmSellPriceInBuyFactor.Size = new System.Drawing.Size(322, 27);
            this.ChAlarmSellPriceInBuyFactor.TabIndex = 127;
            this.ChAlarmSellPriceInBuyFactor.Text = "هشدار کم بودن قیمت فروش از خرید در فاکتور خرید یا فروش";
            this.ChAlarmSellPriceInBuyFactor.UseVisualStyleBackColor = true;
            // 
            // chEtebarCheque
            // 
            this.chEtebarCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chEtebarCheque.AutoSize = true;
            this.chEtebarCheque.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chEtebarCheque.Location = new System.Drawing.Point(606, 218);
            this.chEtebarCheque.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chEtebarCheque.Name = "chEtebarCheque";
            this.chEtebarCheque.Size = new System.Drawing.Size(136, 27);
            this.chEtebarCheque.TabIndex = 126;
            this.chEtebarCheque.Text = "هشدار حد اعتبار چک";
            this.chEtebarCheque.UseVisualStyleBackColor = true;
            // 
            // chEtebarNasiye
            // 
            this.chEtebarNasiye.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chEtebarNasiye.AutoSize = true;
            this.chEtebarNasiye.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chEtebarNasiye.Location = new System.Drawing.Point(603, 188);
            this.chEtebarNasiye.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chEtebarNasiye.Name = "chEtebarNasiye";
            this.chEtebarNasiye.Size = new System.Drawing.Size(139, 27);
            this.chEtebarNasiye.TabIndex = 125;
            this.chEtebarNasiye.Text = "هشدار حد اعتبار نسیه";
            this.chEtebarNasiye.UseVisualStyleBackColor = true;
            // 
            // chWarningChequeBargashtiFactor
            // 
            this.chWarningChequeBargashtiFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chWarningChequeBargashtiFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chWarningChequeBargashtiFactor.Location = new System.Drawing.Point(377, 117);
            this.chWarningChequeBargashtiFactor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chWarningChequeBargashtiFactor.Name = "chWarningChequeBargashtiFactor";
            this.chWarningChequeBargashtiFactor.Size = new System.Drawing.Size(365, 37);
            this.chWarningChequeBargashtiFactor.TabIndex = 123;
            this.chWarningChequeBargashtiFactor.Text = "هشدار چک های برگشتی طرف حساب قبل از ثبت فاکتور";
            this.chWarningChequeBargashtiFactor.UseVisualStyleBackColor = true;
            // 
            // chWarningZeroUnitPrice
            // 
            this.chWarningZeroUnitPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chWarningZeroUnitPrice.AutoSize = true;
            this.chWarningZeroUnitPrice.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chWarningZeroUnitPrice.Location = new System.Drawing.Point(548, 59);
            this.chWarningZeroUnitPrice.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chWarningZeroUnitPrice.Name = "chWarningZeroUnitPrice";
            this.chWarningZeroUnitPrice.Size = new System.Drawing.Size(194, 27);
            this.chWarningZeroUnitPrice.TabIndex = 121;
            this.chWarningZeroUnitPrice.Text = "هشدار فی صفر در سطر های فاکتور";
            this.chWarningZeroUnitPrice.UseVisualStyleBackColor = true;
            // 
            // chWarningNesieFactor
            // 
            this.chWarningNesieFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chWarningNesieFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chWarningNesieFactor.Location = new System.Drawing.Point(316, 149);
            this.chWarningNesieFactor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chWarningNesieFactor.Name = "chWarningNesieFactor";
            this.chWarningNesieFactor.Size = new System.Drawing.Size(426, 43);
            this.chWarningNesieFactor.TabIndex = 124;
            this.chWarningNesieFactor.Text = "هشدار در صورت وجود بیش از                فاکتور تسویه نشده برای طرف حساب";
            this.chWarningNesieFactor.UseVisualStyleBackColor = true;
            // 
            // chWarningPartCountFactor
            // 
            this.chWarningPartCountFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chWarningPartCountFactor.AutoSize = true;
            this.chWarningPartCountFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chWarningPartCountFactor.Location = new System.Drawing.Point(590, 92);
            this.chWarningPartCountFactor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chWarningPartCountFactor.Name = "chWarningPartCountFactor";
            this.chWarningPartCountFactor.Size = new System.Drawing.Size(152, 27);
            this.chWarningPartCountFactor.TabIndex = 122;
            this.chWarningPartCountFactor.Text = "هشدار موجودی منفی کالا";
            this.chWarningPartCountFactor.UseVisualStyleBackColor = true;
            // 
            // chWarningPartScopePriceFactor
            // 
            this.chWarningPartScopePriceFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chWarningPartScopePriceFactor.AutoSize = true;
            this.chWarningPartScopePriceFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chWarningPartScopePriceFactor.Location = new System.Drawing.Point(611, 24);
            this.chWarningPartScopePriceFactor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chWarningPartScopePriceFactor.Name = "chWarningPartScopePriceFactor";
            this.chWarningPartScopePriceFactor.Size = new System.Drawing.Size(131, 27);
            this.chWarningPartScopePriceFactor.TabIndex = 120;
            this.chWarningPartScopePriceFactor.Text = "هشدار بازه قیمت کالا";
            this.chWarningPartScopePriceFactor.UseVisualStyleBackColor = true;
            // 
            // txtDayDontKharid
            // 
            this.txtDayDontKharid.AccessibleDescription = "نام خانوادگی / نام شرکت";
            this.txtDayDontKharid.AccessibleName = "1";
            this.txtDayDontKharid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDayDontKharid.Location = new System.Drawing.Point(500, 242);
            this.txtDayDontKharid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDayDontKharid.Name = "txtDayDontKharid";
            this.txtDayDontKharid.Size = new System.Drawing.Size(31, 31);
            this.txtDayDontKharid.TabIndex = 131;
            // 
            // chAlarmDontKharidByCustomer
            // 
            this.chAlarmDontKharidByCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chAlarmDontKharidByCustomer.AutoSize = true;
            this.chAlarmDontKharidByCustomer.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chAlarmDontKharidByCustomer.Location = new System.Drawing.Point(385, 250);
            this.chAlarmDontKharidByCustomer.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chAlarmDontKharidByCustomer.Name = "chAlarmDontKharidByCustomer";
            this.chAlarmDontKharidByCustomer.Size = new System.Drawing.Size(357, 27);
            this.chAlarmDontKharidByCustomer.TabIndex = 130;
            this.chAlarmDontKharidByCustomer.Text = "هشدار برای طرف حسابی که بیش از                   روز خرید نکرده است";
            this.chAlarmDontKharidByCustomer.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.chGetPriceMoreInFactor);
            this.tabPage4.Controls.Add(this.label16);
            this.tabPage4.Controls.Add(this.txtAvarezKol);
            this.tabPage4.Controls.Add(this.txtMaliatKol);
            this.tabPage4.Controls.Add(this.chIsAvarezKol);
            this.tabPage4.Controls.Add(this.chIsMaliatKol);
            this.tabPage4.Controls.Add(this.label17);
            this.tabPage4.Controls.Add(this.groupBox11);
            this.tabPage4.Controls.Add(this.checkBox1);
            this.tabPage4.Controls.Add(this.checkBox2);
            this.tabPage4.Controls.Add(this.checkBox3);
            this.tabPage4.Controls.Add(this.chPrintFactorAfterForosh);
            this.tabPage4.Controls.Add(this.chPrintFactorAfterKharid);
            this.tabPage4.Controls.Add(this.chShowDesign);
            this.tabPage4.Controls.Add(this.chDateInPrintFactor);
            this.tabPage4.Controls.Add(this.chCustomerInPrintFactor);
            this.tabPage4.Controls.Add(this.txtPrintCountFactor);
            this.tabPage4.Controls.Add(this.label11);
            this.tabPage4.Controls.Add(this.chPrintPreviewFactor);
            this.tabPage4.Controls.Add(this.chSettingPrint);
            this.tabPage4.Controls.Add(this.chPrintPrefactorToFactor);
            this.tabPage4.Controls.Add(this.chShowHistoryPrint);
            this.tabPage4.Location = new System.Drawing.Point(4, 33);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(773, 549);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "چاپ و تسویه";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // chGetPriceMoreInFactor
            // 
            this.chGetPriceMoreInFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chGetPriceMoreInFactor.AutoSize = true;
            this.chGetPriceMoreInFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chGetPriceMoreInFactor.Location = new System.Drawing.Point(75, 158);
            this.chGetPriceMoreInFactor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chGetPriceMoreInFactor.Name = "chGetPriceMoreInFactor";
            this.chGetPriceMoreInFactor.Size = new System.Drawing.Size(218, 27);
            this.chGetPriceMoreInFactor.TabIndex = 92;
            this.chGetPriceMoreInFactor.Text = "امکان دریافت وجه بیشتر از مبلغ فاکتور";
            this.chGetPriceMoreInFactor.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(478, 416);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(17, 23);
            this.label16.TabIndex = 89;
            this.label16.Text = "%";
            // 
            // txtAvarezKol
            // 
            this.txtAvarezKol.AccessibleDescription = "";
            this.txtAvarezKol.AccessibleName = "";
            this.txtAvarezKol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAvarezKol.Enabled = false;
            this.txtAvarezKol.ForeColor = System.Drawing.Color.Red;
            this.txtAvarezKol.Location = new System.Drawing.Point(523, 457);
            this.txtAvarezKol.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAvarezKol.Name = "txtAvarezKol";
            this.txtAvarezKol.Size = new System.Drawing.Size(37, 31);
            this.txtAvarezKol.TabIndex = 88;
            // 
            // txtMaliatKol
            // 
            this.txtMaliatKol.AccessibleDescription = "";
            this.txtMaliatKol.AccessibleName = "";
            this.txtMaliatKol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMaliatKol.Enabled = false;
            this.txtMaliatKol.ForeColor = System.Drawing.Color.Red;
            this.txtMaliatKol.Location = new System.Drawing.Point(524, 414);
            this.txtMaliatKol.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtMaliatKol.Name = "txtMaliatKol";
            this.txtMaliatKol.Size = new System.Drawing.Size(37, 31);
            this.txtMaliatKol.TabIndex = 87;
            // 
            // chIsAvarezKol
            // 
            this.chIsAvarezKol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chIsAvarezKol.AutoSize = true;
            this.chIsAvarezKol.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chIsAvarezKol.Location = new System.Drawing.Point(575, 460);
            this.chIsAvarezKol.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chIsAvarezKol.Name = "chIsAvarezKol";
            this.chIsAvarezKol.Size = new System.Drawing.Size(178, 27);
            this.chIsAvarezKol.TabIndex = 86;
            this.chIsAvarezKol.Text = "اختصاص عوارض کل روی فاکتور";
            this.chIsAvarezKol.UseVisualStyleBackColor = true;
            // 
            // chIsMaliatKol
            // 
            this.chIsMaliatKol.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chIsMaliatKol.AutoSize = true;
            this.chIsMaliatKol.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chIsMaliatKol.Location = new System.Drawing.Point(577, 417);
            this.chIsMaliatKol.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chIsMaliatKol.Name = "chIsMaliatKol";
            this.chIsMaliatKol.Size = new System.Drawing.Size(176, 27);
            this.chIsMaliatKol.TabIndex = 85;
            this.chIsMaliatKol.Text = "اختصاص مالیات کل روی فاکتور";
            this.chIsMaliatKol.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.label17.Location = new System.Drawing.Point(478, 461);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(17, 23);
            this.label17.TabIndex = 90;
            this.label17.Text = "%";
            // 
            // groupBox11
            // 
            this.groupBox11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox11.Controls.Add(this.rbTasvieFactorPishrafte);
            this.groupBox11.Controls.Add(this.rbTasvieFactorKartkhan);
            this.groupBox11.Controls.Add(this.rbTasvieFactorNesie);
            this.groupBox11.Controls.Add(this.rbTasvieFactorNotSelected);
            this.groupBox11.Controls.Add(this.rbTasvieFactorNaghd);
            this.groupBox11.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold);
            this.groupBox11.ForeColor = System.Drawing.Color.Red;
            this.groupBox11.Location = new System.Drawing.Point(37, 19);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox11.Size = new System.Drawing.Size(256, 116);
            this.groupBox11.TabIndex = 84;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "نحوه پیشفرض تسویه فاکتور  (F3) :";
            // 
            // rbTasvieFactorPishrafte
            // 
            this.rbTasvieFactorPishrafte.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbTasvieFactorPishrafte.AutoSize = true;
            this.rbTasvieFactorPishrafte.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.rbTasvieFactorPishrafte.ForeColor = System.Drawing.Color.Black;
            this.rbTasvieFactorPishrafte.Location = new System.Drawing.Point(177, 50);
            this.rbTasvieFactorPishrafte.Name = "rbTasvieFactorPishrafte";
            this.rbTasvieFactorPishrafte.Size = new System.Drawing.Size(69, 27);
            this.rbTasvieFactorPishrafte.TabIndex = 2;
            this.rbTasvieFactorPishrafte.Text = "پیشرفته";
            this.rbTasvieFactorPishrafte.UseVisualStyleBackColor = true;
            // 
            // rbTasvieFactorKartkhan
            // 
            this.rbTasvieFactorKartkhan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbTasvieFactorKartkhan.AutoSize = true;
            this.rbTasvieFactorKartkhan.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.rbTasvieFactorKartkhan.ForeColor = System.Drawing.Color.Black;
            this.rbTasvieFactorKartkhan.Location = new System.Drawing.Point(27, 51);
            this.rbTasvieFactorKartkhan.Name = "rbTasvieFactorKartkhan";
            this.rbTasvieFactorKartkhan.Size = new System.Drawing.Size(72, 27);
            this.rbTasvieFactorKartkhan.TabIndex = 4;
            this.rbTasvieFactorKartkhan.Text = "کارتخوان";
            this.rbTasvieFactorKartkhan.UseVisualStyleBackColor = true;
            // 
            // rbTasvieFactorNesie
            // 
            this.rbTasvieFactorNesie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbTasvieFactorNesie.AutoSize = true;
            this.rbTasvieFactorNesie.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.rbTasvieFactorNesie.ForeColor = System.Drawing.Color.Black;
            this.rbTasvieFactorNesie.Location = new System.Drawing.Point(46, 21);
            this.rbTasvieFactorNesie.Name = "rbTasvieFactorNesie";
            this.rbTasvieFactorNesie.Size = new System.Drawing.Size(53, 27);
            this.rbTasvieFactorNesie.TabIndex = 1;
            this.rbTasvieFactorNesie.Text = "نسیه";
            this.rbTasvieFactorNesie.UseVisualStyleBackColor = true;
            // 
            // rbTasvieFactorNotSelected
            // 
            this.rbTasvieFactorNotSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbTasvieFactorNotSelected.AutoSize = true;
            this.rbTasvieFactorNotSelected.Checked = true;
            this.rbTasvieFactorNotSelected.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.rbTasvieFactorNotSelected.ForeColor = System.Drawing.Color.Black;
            this.rbTasvieFactorNotSelected.Location = new System.Drawing.Point(125, 20);
            this.rbTasvieFactorNotSelected.Name = "rbTasvieFactorNotSelected";
            this.rbTasvieFactorNotSelected.Size = new System.Drawing.Size(124, 27);
            this.rbTasvieFactorNotSelected.TabIndex = 0;
            this.rbTasvieFactorNotSelected.TabStop = true;
            this.rbTasvieFactorNotSelected.Text = "انتخاب نحوه تسویه ";
            this.rbTasvieFactorNotSelected.UseVisualStyleBackColor = true;
            // 
            // rbTasvieFactorNaghd
            // 
            this.rbTasvieFactorNaghd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbTasvieFactorNaghd.AutoSize = true;
            this.rbTasvieFactorNaghd.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.rbTasvieFactorNaghd.ForeColor = System.Drawing.Color.Black;
            this.rbTasvieFactorNaghd.Location = new System.Drawing.Point(201, 80);
            this.rbTasvieFactorNaghd.Name = "rbTasvieFactorNaghd";
            this.rbTasvieFactorNaghd.Size = new System.Drawing.Size(45, 28);
            this.rbTasvieFactorNaghd.TabIndex = 3;
            this.rbTasvieFactorNaghd.Text = "نقد";
            this.rbTasvieFactorNaghd.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.checkBox1.Location = new System.Drawing.Point(568, 158);
            this.checkBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(185, 27);
            this.checkBox1.TabIndex = 83;
            this.checkBox1.Text = "عدم نمایش تاریخ در چاپ فاکتور";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox2.AutoSize = true;
            this.checkBox2.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.checkBox2.Location = new System.Drawing.Point(542, 124);
            this.checkBox2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(211, 27);
            this.checkBox2.TabIndex = 82;
            this.checkBox2.Text = "عدم نمایش نام مشتری در چاپ فاکتور";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkBox3.AutoSize = true;
            this.checkBox3.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.checkBox3.Location = new System.Drawing.Point(577, 383);
            this.checkBox3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(176, 27);
            this.checkBox3.TabIndex = 81;
            this.checkBox3.Text = "پیش نمایش فاکتور قبل از چاپ";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // chPrintFactorAfterForosh
            // 
            this.chPrintFactorAfterForosh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chPrintFactorAfterForosh.AutoSize = true;
            this.chPrintFactorAfterForosh.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chPrintFactorAfterForosh.Location = new System.Drawing.Point(534, 93);
            this.chPrintFactorAfterForosh.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chPrintFactorAfterForosh.Name = "chPrintFactorAfterForosh";
            this.chPrintFactorAfterForosh.Size = new System.Drawing.Size(219, 27);
            this.chPrintFactorAfterForosh.TabIndex = 79;
            this.chPrintFactorAfterForosh.Text = "چاپ فاکتورفروش بلافاصله بعد از تسویه";
            this.chPrintFactorAfterForosh.UseVisualStyleBackColor = true;
            // 
            // chPrintFactorAfterKharid
            // 
            this.chPrintFactorAfterKharid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chPrintFactorAfterKharid.AutoSize = true;
            this.chPrintFactorAfterKharid.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chPrintFactorAfterKharid.Location = new System.Drawing.Point(536, 192);
            this.chPrintFactorAfterKharid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chPrintFactorAfterKharid.Name = "chPrintFactorAfterKharid";
            this.chPrintFactorAfterKharid.Size = new System.Drawing.Size(217, 27);
            this.chPrintFactorAfterKharid.TabIndex = 80;
            this.chPrintFactorAfterKharid.Text = "چاپ فاکتورخرید بلافاصله بعد از تسویه";
            this.chPrintFactorAfterKharid.UseVisualStyleBackColor = true;
            // 
            // chShowDesign
            // 
            this.chShowDesign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chShowDesign.AutoSize = true;
            this.chShowDesign.Checked = true;
            this.chShowDesign.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chShowDesign.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chShowDesign.Location = new System.Drawing.Point(630, 346);
            this.chShowDesign.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chShowDesign.Name = "chShowDesign";
            this.chShowDesign.Size = new System.Drawing.Size(123, 27);
            this.chShowDesign.TabIndex = 78;
            this.chShowDesign.Text = "نمایش طراحی چاپ";
            this.chShowDesign.UseVisualStyleBackColor = true;
            // 
            // chDateInPrintFactor
            // 
            this.chDateInPrintFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chDateInPrintFactor.AutoSize = true;
            this.chDateInPrintFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chDateInPrintFactor.Location = new System.Drawing.Point(568, 314);
            this.chDateInPrintFactor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chDateInPrintFactor.Name = "chDateInPrintFactor";
            this.chDateInPrintFactor.Size = new System.Drawing.Size(185, 27);
            this.chDateInPrintFactor.TabIndex = 77;
            this.chDateInPrintFactor.Text = "عدم نمایش تاریخ در چاپ فاکتور";
            this.chDateInPrintFactor.UseVisualStyleBackColor = true;
            // 
            // chCustomerInPrintFactor
            // 
            this.chCustomerInPrintFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chCustomerInPrintFactor.AutoSize = true;
            this.chCustomerInPrintFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chCustomerInPrintFactor.Location = new System.Drawing.Point(542, 285);
            this.chCustomerInPrintFactor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chCustomerInPrintFactor.Name = "chCustomerInPrintFactor";
            this.chCustomerInPrintFactor.Size = new System.Drawing.Size(211, 27);
            this.chCustomerInPrintFactor.TabIndex = 76;
            this.chCustomerInPrintFactor.Text = "عدم نمایش نام مشتری در چاپ فاکتور";
            this.chCustomerInPrintFactor.UseVisualStyleBackColor = true;
            // 
            // txtPrintCountFactor
            // 
            this.txtPrintCountFactor.AccessibleDescription = "";
            this.txtPrintCountFactor.AccessibleName = "";
            this.txtPrintCountFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrintCountFactor.Font = new System.Drawing.Font("B Nazanin", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txtPrintCountFactor.Location = new System.Drawing.Point(602, 498);
            this.txtPrintCountFactor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtPrintCountFactor.Name = "txtPrintCountFactor";
            this.txtPrintCountFactor.Size = new System.Drawing.Size(31, 30);
            this.txtPrintCountFactor.TabIndex = 74;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label11.Location = new System.Drawing.Point(651, 503);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label11.Size = new System.Drawing.Size(106, 21);
            this.label11.TabIndex = 75;
            this.label11.Text = "تعداد چاپ فاکتور :";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chPrintPreviewFactor
            // 
            this.chPrintPreviewFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chPrintPreviewFactor.AutoSize = true;
            this.chPrintPreviewFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chPrintPreviewFactor.Location = new System.Drawing.Point(577, 254);
            this.chPrintPreviewFactor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chPrintPreviewFactor.Name = "chPrintPreviewFactor";
            this.chPrintPreviewFactor.Size = new System.Drawing.Size(176, 27);
            this.chPrintPreviewFactor.TabIndex = 73;
            this.chPrintPreviewFactor.Text = "پیش نمایش فاکتور قبل از چاپ";
            this.chPrintPreviewFactor.UseVisualStyleBackColor = true;
            // 
            // chSettingPrint
            // 
            this.chSettingPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chSettingPrint.AutoSize = true;
            this.chSettingPrint.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.chSettingPrint.Location = new System.Drawing.Point(590, 224);
            this.chSettingPrint.Name = "chSettingPrint";
            this.chSettingPrint.Size = new System.Drawing.Size(163, 27);
            this.chSettingPrint.TabIndex = 72;
            this.chSettingPrint.Text = "نمایش پنجره تنظیمات چاپ";
            this.chSettingPrint.UseVisualStyleBackColor = true;
            // 
            // chPrintPrefactorToFactor
            // 
            this.chPrintPrefactorToFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chPrintPrefactorToFactor.AutoSize = true;
            this.chPrintPrefactorToFactor.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chPrintPrefactorToFactor.Location = new System.Drawing.Point(479, 60);
            this.chPrintPrefactorToFactor.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chPrintPrefactorToFactor.Name = "chPrintPrefactorToFactor";
            this.chPrintPrefactorToFactor.Size = new System.Drawing.Size(274, 27);
            this.chPrintPrefactorToFactor.TabIndex = 16;
            this.chPrintPrefactorToFactor.Text = "ثبت پیش فاکتور به عنوان فاکتور فروش پس از چاپ";
            this.chPrintPrefactorToFactor.UseVisualStyleBackColor = true;
            // 
            // chShowHistoryPrint
            // 
            this.chShowHistoryPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chShowHistoryPrint.AutoSize = true;
            this.chShowHistoryPrint.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Bold);
            this.chShowHistoryPrint.Location = new System.Drawing.Point(578, 26);
            this.chShowHistoryPrint.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.chShowHistoryPrint.Name = "chShowHistoryPrint";
            this.chShowHistoryPrint.Size = new System.Drawing.Size(175, 27);
            this.chShowHistoryPrint.TabIndex = 15;
            this.chShowHistoryPrint.Text = "ثبت تاریخچه چاپ برای فاکتور";
            this.chShowHistoryPrint.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnSave.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnSave.ID = -1;
            this.btnSave.Image = global::jalneTix.Properties.Resources.save;
            this.btnSave.Location = new System.Drawing.Point(306, 46);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(73, 40);
            this.btnSave.TabIndex = 16;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReturn
            // 
            this.btnReturn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnReturn.BackColor = System.Drawing.Color.WhiteSmoke;
            this.btnReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnReturn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnReturn.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btnReturn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightCyan;
            this.btnReturn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.PowderBlue; 
            this.btnReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.btnReturn.ID = -1;
            this.btnReturn.Image = global::jalneTix.Properties.Resources._return;
            this.btnReturn.Location = new System.Drawing.Point(392, 46);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(73, 40);
            this.btnReturn.TabIndex = 15;
            this.btnReturn.UseVisualStyleBackColor = false;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click_1);
            // 
            // FrmSettingFactor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(793, 664);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnReturn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tabPages);
            this.Font = new System.Drawing.Font("B Nazanin", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.Name = "FrmSettingFactor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmSettingFactor_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPages.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
