/*
 * Builds a settings window whose controls are filled from stored data when it loads and saved
 * through btnSave. Load first records the logged-in user's code, then runs the binders and
 * loaders. It then colours every checked CheckBox or RadioButton in _SearchControls red and hooks
 * handlers that keep that colour in step with the checked state. The "condition" table feeds a
 * group of checkboxes and radio buttons, and per-user settings supply the date range. An admin
 * also gets a user combo. ProcessCmdKey adds F3 for save, Ctrl+Left and Ctrl+Right for moving
 * between tabs, and Escape for closing, unless the shared shortcut handler has already claimed the
 * key.
 */
using Controller;
using static Controller.Enums;
using jalneTix.App_Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace View.Global
{
    public partial class FrmSetting : Form
    {
        #region Fields
        AutoCompleteStringCollection _CustomSource = null;
        /// <summary>
        /// Starts null, so it must be filled before FrmSetting_Load reaches its Where call, or that
        /// call throws; each entry's Ctrl is checked for CheckBox or RadioButton there.
        /// </summary>
        List<SearchControl> _SearchControls = null;
        int _Index = 0;
        /// <summary>
        /// Holds -1 until Load replaces it with the logged-in user's code; it is the key for
        /// GetSetting and the initial CmbUser selection.
        /// </summary>
        int _SelectedUserCode = -1;
        private jalneTix.View.Pakhsh.Location.LocationPoint _OwnerLoaction = null;
        #endregion

        public FrmSetting()
        {
            InitializeComponent();
            // Runs after InitializeComponent so btnSave and the form it is handed have already
            // been set up; PermissionType.FormSetting selects which permission is checked.
            Utility.CheckPermission(PermissionType.FormSetting, null, btnSave, null, this);

            _OwnerLoaction = new jalneTix.View.Pakhsh.Location.LocationPoint();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The shared handler gets the key and the active control's name; when it returns true,
            // none of the form's own keys below are tested and the key goes straight to the base
            // class.
            if (!System.Interfaces.DefaultShortCuts(keyData, base.ActiveControl.Name))
            {
                if ((keyData == Keys.F3))
                {
                    // PerformClick raises Click only when the button can be selected, so F3
                    // follows the same enabled state as btnSave itself; returning true stops
                    // further processing of the key.
                    btnSave.PerformClick();
                    return true;
                }
                else if (keyData == (Keys.Control | Keys.Left))
                {
                    // Ctrl+Left moves to the next tab and is clamped at the end; with 5 tabs at
                    // index 4 nothing changes, yet the key is still reported handled.
                    if (TbSellFac.SelectedIndex < TbSellFac.TabCount - 1)
                        TbSellFac.SelectedIndex++;
                    return true;
                }
                else if (keyData == (Keys.Control | Keys.Right))
                {
                    // Ctrl+Right moves to the previous tab and stops at index 0, again swallowing
                    // the key either way.
                    if (TbSellFac.SelectedIndex > 0)
                        TbSellFac.SelectedIndex--;
                    return true;
                }
                else if (keyData == (Keys.Escape))
                    this.Close();
            }

            // Keys not handled above, including any the shared shortcut handler claimed, reach the
            // standard WinForms processing here.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FrmSetting_Load(object sender, EventArgs e)
        {
            // Set before any loader runs, because GetSetting and ShowUsers both read it.
            _SelectedUserCode = AutenticationCls.usercode;
            UIsetting();
            BindCmbBankAcc();
            BindCmbAnbar();
            BindcmbBranch();

            ShowSetting();
            ShowSetting2();
            ShowUsers();
            // These two handlers are attached only after ShowSetting and ShowSetting2 have
            // assigned Checked, so loading stored values does not trigger them.
            chIsNet.CheckedChanged += new EventHandler(chIsNet_CheckedChanged);
            ChIsUseMultiPrint.CheckedChanged += new EventHandler(ChIsUseMultiPrint_CheckedChanged);

            // Colours are set explicitly once here because the colour handlers are attached only
            // afterwards; e.g. a checkbox loaded as checked turns red now, and unchecking it later
            // turns it black through CheckBox_CheckedChanged.
            _SearchControls.Where(p => (p.Ctrl is CheckBox) || (p.Ctrl is RadioButton))
                .ToList().ForEach(delegate(SearchControl p)
                {
                    if (p.Ctrl is CheckBox)
                    {
                        CheckBox CheckBox = (p.Ctrl as CheckBox);
                        if (CheckBox.Checked)
                            CheckBox.ForeColor = System.Drawing.Color.Red;
                        // The handler is attached after the first colour pass, so it does not fire
                        // for values set during loading.
                        CheckBox.CheckedChanged += new EventHandler(CheckBox_CheckedChanged);
                    }
                    else
                    {
                        RadioButton rb = (p.Ctrl as RadioButton);
                        if (rb.Checked)
                            rb.ForeColor = System.Drawing.Color.Red;
                        rb.CheckedChanged += new EventHandler(RadioButton_CheckedChanged);
                    }
                });

            // Reads the saved date range for the user now held in _SelectedUserCode and shows both
            // ends as Persian dates, without the option that the second argument controls.
            var setting = SettingCls.GetSetting(_SelectedUserCode);
            txtFromDate.Text = Utility.ConvertToPersianDate(setting.FromDate, false);
            txtToDate.Text = Utility.ConvertToPersianDate(setting.ToDate, false);
        }
        /// <summary>
        /// Copies flags from the first row of the condition table onto their controls; any further
        /// rows are ignored.
        /// </summary>
        void ShowSetting2()
        {
            string cmd = @"select * from condition";

            var dt = Connection.ExecuteMyQuery(cmd, null, true);

            // An empty table leaves every control below in the state it already had.
            if (dt.Rows.Count > 0)
            {
                // Each line maps a NULL column to false and passes any other value through
                // Convert.ToBoolean, so a stored 1 or True checks the box and DBNull unchecks it.
                ChShowBarcodeInFactor.Checked = dt.Rows[0]["ShowBarcodeInFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["ShowBarcodeInFactor"]) : false;
                ChShowBarcodeInPartForm.Checked = dt.Rows[0]["ShowBarcodeInPartForm"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["ShowBarcodeInPartForm"]) : false;
                ChInsertExistPartInFactor.Checked = dt.Rows[0]["InsertExistPartInFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["InsertExistPartInFactor"]) : false;
                ChRefreshPrice.Checked = dt.Rows[0]["ChRefreshPrice"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["ChRefreshPrice"]) : false;
                ChDarsadBazaryabINFactor.Checked = dt.Rows[0]["ChDarsadBazaryabINFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["ChDarsadBazaryabINFactor"]) : false;
                chRestoreFactor.Checked = dt.Rows[0]["RestoreFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["RestoreFactor"]) : false;
                chEnglishSearch.Checked = dt.Rows[0]["EnglishSearch"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["EnglishSearch"]) : false;
                // The two paper-size buttons are assigned in order, A4 then A5. If both columns
                // are true and the buttons auto-check within one container, the A5 assignment
                // leaves A4 unchecked.
                rbPrintPartA4.Checked = dt.Rows[0]["rbPrintPartA4"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["rbPrintPartA4"]) : false;
                rbPrintPartA5.Checked = dt.Rows[0]["rbPrintPartA5"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["rbPrintPartA5"]) : false;
                chShowSumFactors.Checked = dt.Rows[0]["chShowSumFactors"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["chShowSumFactors"]) : false;
                chAlarmSubmitDarPar.Checked = dt.Rows[0]["chAlarmSubmitDarPar"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["chAlarmSubmitDarPar"]) : false;
                ChAlarmSellQtyInBuyFactor.Checked = dt.Rows[0]["AlarmSellQtyInBuyFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["AlarmSellQtyInBuyFactor"]) : false;
                chShowMotafareghInF8.Checked = dt.Rows[0]["chShowMotafareghInF8"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["chShowMotafareghInF8"]) : false;
            }
        }
        void RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Attached only to RadioButtons in Load, so the cast always matches. When a button in
            // a group is checked, the one it replaces also raises this event and turns black.
            RadioButton RadioButton = sender as RadioButton;
            RadioButton.ForeColor = RadioButton.Checked ? System.Drawing.Color.Red : System.Drawing.Color.Black;
        }
        /// <summary>
        /// Mirrors the radio handler: red while checked, black otherwise.
        /// </summary>
        void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox CheckBox = sender as CheckBox;
            CheckBox.ForeColor = CheckBox.Checked ? System.Drawing.Color.Red : System.Drawing.Color.Black;
        }
        /// <summary>
        /// Shows the user picker only to admins and preselects the current user in it.
        /// </summary>
        void ShowUsers()
        {
            // The numeric type code from AutenticationCls is cast to UserType; only the Admin
            // value makes the combo and its label visible.
            var userType = (UserType)AutenticationCls.userTypeCode;
            CmbUser.Visible = userType == UserType.Admin;
            LblUser.Visible = CmbUser.Visible;

            if (CmbUser.Visible)
            {
                CmbUser.ValueMember = "UserCode";
                CmbUser.DisplayMember = "LNameFName";
                CmbUser.DataSource = UserCls.ShowInCombo();

                // Preselects the logged-in user. This happens before the SelectedIndexChanged
                // handler is attached, so neither binding the DataSource nor this selection fires
                // it.
                CmbUser.SelectedValue = _SelectedUserCode;

                CmbUser.SelectedIndexChanged += new EventHandler(CmbUser_SelectedIndexChanged);
            }
        }

        #region Controls
        /// <summary>
        /// Controls declared for the form; the ones that code in this form reads or writes are
        /// noted where they appear.
        /// </summary>
        private TextBox txtMalekName;
        private Label label25;
        private TextBox txtMalekTel;
        private Label label4;
        private Panel panel9;
        private Label label43;
        private Button btnBrowseLogo;
        private PictureBox PicBoxLogo;
        private Label label1;
        private Button btnDeleteImage;
        /// <summary>
        /// The tab control paged by Ctrl+Left and Ctrl+Right in ProcessCmdKey.
        /// </summary>
        private TabControl TbSellFac;
        private TabPage tabGlobal;
        private CheckBox chGetBackup;
        private Label label2;
        private TextBox txtBackUpPath;
        private Button btnBrowseBackUpPath;
        private Button btnBackupAndRestore;
        private GroupBox groupBox9;
        private TextBox txtMalekAddress;
        private Label label5;
        private CheckBox chShowInfoMalekFactor;
        private TextBox txtSendSmsMinuts;
        private CheckBox chSendSms;
        private TabPage tabSms;
        private GroupBox groupSms;
        /// <summary>
        /// This one and the two SMS fields after it are public, so code outside the form can reach
        /// them directly.
        /// </summary>
        public TextBox txtSmsWebServiceUser;
        private Label label6;
        public TextBox txtSmsWebServicePassword;
        public TextBox txtSmsWebServiceNumber;
        private Label label8;
        private Label label7;
        private RadioButton rbUseGsmForSms;
        private RadioButton rbUseWebServiceForSms;
        private Label label9;
        private ComboBox cmbSmsWebService;
        /// <summary>
        /// Handed to CheckPermission in the constructor and clicked by F3.
        /// </summary>
        private MyButton btnSave;
        private Button btnRestoreDefault;
        private Button btnDeleteAll;
        private TextBox txtMalekMobile;
        private Label label12;
        private MyButton btnReturn;
        private TabPage tabEmkanat;
        private CheckBox chDoubleClickOpenKeyBoard;
        private TabPage tabSayer;
        private CheckBox chMandeh;
        private GroupBox groupBox12;
        private RadioButton rbPrintOnA4MaliMoeen;
        private RadioButton rbPrintOnA5MaliMoeen;
        private CheckBox chPrintPreviewMali;
        private CheckBox chPrintMaliAfterInser;
        private CheckBox chShowCurrentPricePart;
        private CheckBox chShowLastPricePart;
        private CheckBox chShowRialiStock;
        private CheckBox chCloseAfterInsertPart;
        private CheckBox chCloseAfterInsertMali;
        private CheckBox chCloseAfterInsertSanad;
        private Label label10;
        private TextBox txtPartPicSizeHeight;
        private TextBox txtPartPicSizeWidth;
        private CheckBox chShowPartPicShowPart;
        private CheckBox chShowHelp;
        private CheckBox chSearchWithStart;
        private TextBox txtTimeBackup;
        private TextBox txtAutoLockMinutes;
        private CheckBox chTimeBackup;
        private CheckBox chCheckAutoLock;
        private CheckBox chIsPosConnected;
        private CheckBox chShowDesign;
        private TabPage tabFactor;
        private GroupBox groupBox8;
        private RadioButton rbPrintOn8CmFactor;
        private RadioButton rbPrintOnA4Factor;
        private RadioButton rbPrintOnA5Factor;
        private GroupBox groupBox6;
        private TextBox txtPrintCountFactor;
        private Label label11;
        private CheckBox chPrintPreviewFactor;
        private CheckBox chPrintFactorAfterForosh;
        private CheckBox chPrintFactorAfterKharid;
        private GroupBox groupBox5;
        private CheckBox chShowAnbarkolFactor;
        private CheckBox chSelectDefaulCustomerFactor;
        private CheckBox chShowAnbarNameFactor;
        private CheckBox chShowSelectPUnitFactor;
        private CheckBox chShowZayeatTablePrintFactor;
        private CheckBox chShowDescriptionFactor;
        private CheckBox chShowHavaleAnbarFactor;
        private CheckBox chShowZaribFactor;
        private CheckBox chGarantyFactor;
        private CheckBox chShowGPartFactor;
        private CheckBox chShowPriceDifferenceFactor;
        private GroupBox groupBox14;
        private RadioButton rbtnLastKharidAnbar;
        private RadioButton rbtnLIFOAnbar;
        private RadioButton rbtnAvgKharidAnbar;
        private CheckBox chBarCodeVazni;
        private CheckBox chShowBuyPriceInSelectPart;
        private CheckBox chDateInPrintFactor;
        private CheckBox chCustomerInPrintFactor;
        private GroupBox groupBox15;
        private GroupBox groupBox16;
        private GroupBox groupBox17;
        private CheckBox chSortPart;
        private CheckBox chSortCustomer;
        private CheckBox chShowAllPricePart;
        /// <summary>
        /// Gets its CheckedChanged handler in Load only after the stored settings are shown.
        /// </summary>
        private CheckBox chIsNet;
        private CheckBox chSearchWithStartPart;
        private GroupBox groupBox18;
        private CheckBox chShowRizHesab8Cm;
        private CheckBox chShowLastPriceForCustomer;
        private GroupBox groupBox19;
        private CheckBox chGetPriceMoreInFactor;
        private CheckBox chDontShowZeroExist;
        private CheckBox chDontShowNegativeExist;
        private CheckBox chMorePriceInFactor;
        private CheckBox chRestoreFactor;
        private TabPage TabSetttingFactor;
        private GroupBox groupBox1;
        private RadioButton rbUseBuyPriceFactor;
        private RadioButton rbUseLastBuyPriceFactor;
        private GroupBox groupBox2;
        private RadioButton rbUseSellPriceFactor;
        private RadioButton rbUseLastSellPriceFactor;
        private GroupBox groupBox10;
        private RadioButton rbDuplicatRowsFactorD;
        private RadioButton rbDuplicatRowsFactorN;
        private RadioButton rbDuplicatRowsFactorA;
        private GroupBox groupBox4;
        private CheckBox chSabetTakhfif;
        private CheckBox chMaliatFactor;
        private CheckBox chAvarezFactor;
        private CheckBox chDarsadTakhfifFactor;
        private GroupBox groupBox13;
        private RadioButton rbUsePunit2;
        private RadioButton rbUsePunit;
        private RadioButton rbUsePunit1;
        private GroupBox groupBox11;
        private RadioButton rbTasvieFactorPishrafte;
        private RadioButton rbTasvieFactorKartkhan;
        private RadioButton rbTasvieFactorNesie;
        private RadioButton rbTasvieFactorNotSelected;
        private RadioButton rbTasvieFactorNaghd;
        private GroupBox groupBox7;
        private CheckBox chDefaultPriceCode;
        private CheckBox chSwapRowsFactor;
        private CheckBox chPCodeFactor;
        private CheckBox chRegisterRanandeFactor;
        private CheckBox chRegisterTahvildarFactor;
        private CheckBox chCloseAfterInsertFactor;
        private CheckBox chRegisterVisitorFactor;
        private CheckBox chBarCodeFactor;
        private GroupBox groupBox20;
        private CheckBox chRepeatTakhfifInFactor;
        private CheckBox chShowPrice1InFactor;
        private CheckBox chShowPrice2InFactor;
        private CheckBox chShowAnbarInPart;
        private CheckBox chBackupFlash;
        private CheckBox chPriceInKardex;
        private CheckBox chSellPriceInPrice1;
        private CheckBox chPartFastSellFactor;
        private Label label14;
        private TextBox txtBackUpPathّFalsh;
        private Button btnBrowseBackUpPathFlash;
        /// <summary>
        /// Like chIsNet, its CheckedChanged handler is attached after loading.
        /// </summary>
        private CheckBox ChIsUseMultiPrint;
        private CheckBox ChSpecialAghlam;
        private CheckBox ChAnbarBargashtiInShowPart;
        private TabPage tabProduce;
        private GroupBox groupBox23;
        private RadioButton rbtnSarfaslCodeF8;
        private RadioButton rbtnCCodeF8;
        private RadioButton rbtnCommentF8;
        private GroupBox groupBox24;
        private CheckBox chProduce;
        private GroupBox groupBox25;
        private ComboBox BankAccCodeDefault;
        private Label label15;
        private CheckBox chIsAvarezKol;
        private CheckBox chIsMaliatKol;
        private TextBox txtAvarezKol;
        private TextBox txtMaliatKol;
        private Label label16;
        private Label label17;
        private MyButton BtnPriFix;
        private CheckBox BarCodeVazniVS;
        private CheckBox chAndroid;
        private CheckBox chShowBarCodeInSelectPart;
        private TabPage tabSellFac;
        private GroupBox groupBox26;
        private CheckBox chChangeCustomerInSellFactor;
        private CheckBox chShowDetailInSellFactor;
        private CheckBox chChangePriceSellFactor;
        private CheckBox chNewPartInSellFactor;
        private CheckBox chNesieInSellFactor;
        private CheckBox chShowShiftL;
        private CheckBox chShowShiftC;
        private CheckBox chDetilaNaghdCartInSellFactor;
        private CheckBox chDetialNaghdInSellFactor;
        private CheckBox chPishrafteInSellFactor;
        private CheckBox chShowPrinterWindows;
        private GroupBox groupBox27;
        private RadioButton rbtnDBarCodeVazni;
        private RadioButton rbtnNBarCodeVazni;
        private RadioButton rbtnABarCodeVazni;
        private TabPage tabAlarm;
        private GroupBox groupBox3;
        private CheckBox AlarmBedWithDays;
        private CheckBox chEtebarCheque;
        private CheckBox chEtebarNasiye;
        private TextBox txtWarningCountNesieFactor;
        private CheckBox chWarningChequeBargashtiFactor;
        private CheckBox chWarningZeroUnitPrice;
        private CheckBox chWarningNesieFactor;
        private CheckBox chWarningPartCountFactor;
        private CheckBox chWarningPartScopePriceFactor;
        private CheckBox chShowFinalCodeInKharid;
        private CheckBox chHorofFactor;
        private CheckBox chSettingPrint;
        private CheckBox chUpdateSellPriceFactor;
        private CheckBox chShowHistoryPrint;
        private CheckBox chDetialMotafareghe;
        private GroupBox groupBox28;
        private TextBox txtChequeWarningOnStartupDays;
        private TextBox txtPartCountHours;
        private CheckBox chChequeWarningOnStartup;
        private CheckBox chWarningPartCountScope;
        private CheckBox chShowAllSarfaslInF8;
        private CheckBox ChAlarmSellPriceInBuyFactor;
        private CheckBox chIsSql2014;
        private Label label18;
        private ComboBox cmbDEfaultAnbarCode;
        private CheckBox ChCustomerPriceInF10;
        private CheckBox ChOpenF10InSellFactor;
        private CheckBox ChTasviyeWarning;
        private TextBox txtSearch;
        private Label label13;
        private TextBox txtChequeBarWarningOnStartupDays;
        private CheckBox chChequeBarWarningOnStartup;
        private CheckBox ChKerayeInPishrafte;
        private CheckBox ChName_Barcode;
        private CheckBox chCustomizeGridColumns;
        /// <summary>
        /// Visible only for admin users; it lists users by LNameFName and uses UserCode as the
        /// selected value.
        /// </summary>
        private ComboBox CmbUser;
        private Label LblUser;
        private CheckBox chCustomerPriceInSellFactor;
        private TextBox txtNationalNumber;
        private Label label21;
        private TextBox txtEconomicalNumber;
        private Label label20;
        private TextBox txtPostalCode;
        private Label label19;
        private TextBox txtLegalAddress;
        private Label label22;
        private CheckBox chShowDetailF7InSellFactor;
        private GroupBox groupBox21;
        private CheckBox CbChangeQTYOnProduce;
        private GroupBox groupBox22;
        private CheckBox chResidHavale;
        private CheckBox chTakhfifCart;
        private CheckBox chBonCart;
        private CheckBox chPeik;
        private CheckBox chBirunBar_salon;
        private CheckBox chCommentInSellFactor;
        private CheckBox chAddOrMinusInSellFactor;
        private TextBox txtBeginFacNumber;
        private Label label23;
        private CheckBox chMenuGold;
        private TextBox txtEndTableNumber;
        private TextBox txtBeginTableNumber;
        private Label label24;
        private Label label26;
        private CheckBox chPrintPrefactorToFactor;
        private TextBox txtCountTimerPreFactor;
        private CheckBox chTimerPreFactor;
        private CheckBox chPrintOtomaticPrefactor;
        private CheckBox chPolomp_salemai;
        private CheckBox CbIsSelectPrinter;
        private CheckBox ChAlarmNewFactorAndroid;
        private CheckBox chSodFactor;
        private CheckBox chAlarm;
        private CheckBox CbIsKarmozd;
        private CheckBox CbIsComputeSumFactor;
        private CheckBox ChAlarmNewPreFactorAndroid;
        private Button BtnLocation;
        private CheckBox chIsEshantion;
        private TextBox txtCountTimerWeb;
        private CheckBox chCountTimerWebReader;
        private TextBox txtAlarmNesieDate;
        private CheckBox chAlarmNesieDate;
        private Label label27;
        private ComboBox cmbBranch;
        private CheckBox chBranch;
        private CheckBox chActiveFormulpart;
        private RadioButton rbUseLastBuyPriceFactorCustomer;
        private RadioButton rbUseLastSellPriceFactorCustomer;
        private CheckBox chshowPartbylastbuyprice;
        private CheckBox chEnglishSearch;
        private GroupBox groupBox29;
        private CheckBox chSmartEshantion;
        private Label label29;
        private Label label28;
        /// <summary>
        /// Filled in Load with the Persian form of the saved ToDate; txtFromDate below gets
        /// FromDate the same way.
        /// </summary>
        private TextBox txtToDate;
        private TextBox txtFromDate;
        private CheckBox chNoInsertfactorMojodimanf;
        private CheckBox chSelectDefaulCustomerFactorkh;
        private CheckBox chSelectDefaulCustomerFactorBFo;
        private CheckBox chSelectDefaulCustomerFactorBKh;
        private CheckBox ChSelectPartOnPreRadifFactor;
        private CheckBox ChInsertExistPartInFactor;
        private TextBox txtPrintTextFactor;
        private Label label3;
        private CheckBox ChRefreshPrice;
        private CheckBox ChDarsadBazaryabINFactor;
        private CheckBox ChAlarmSellQtyInBuyFactor;
        private GroupBox groupBox30;
        /// <summary>
        /// Set from the column of the same name in the condition table, as is rbPrintPartA5 next to
        /// it.
        /// </summary>
        private RadioButton rbPrintPartA4;
        private RadioButton rbPrintPartA5;
        private GroupBox groupBox31;
        private RadioButton rbTomanInPrint;
        private RadioButton rbRialInPrint;
        /// <summary>
        /// Loaded from the chShowSumFactors column of the condition table in ShowSetting2.
        /// </summary>
        private CheckBox chShowSumFactors;
        private CheckBox chAlarmSubmitDarPar;
        private GroupBox groupBox32;
        private GroupBox groupBox33;
        private TextBox txtDayDontKharid;
        private CheckBox chAlarmDontKharidByCustomer;
        private RadioButton rbtnAvgBuyPriceFactor;
        private CheckBox chMarkedFactor;
        /// <summary>
        /// Loaded from the chShowMotafareghInF8 column of the condition table, with NULL read as
        /// unchecked.
        /// </summary>
        private CheckBox chShowMotafareghInF8;
        private CheckBox chComputeNameInPart;
        private CheckBox chHoshtarChequeBargastiInMali;
        private CheckBox chShowRizF8;
        private CheckBox chIsFactorRasmi;
        private CheckBox chShowRas;
        private CheckBox chUseDarsadBazaryabPart;
        private CheckBox chDateTasvieFactor;
        private TextBox txtCountDateTasvie;
        private CheckBox chSendSmsInFactor;
        private CheckBox chShowQucikInfoFactor;
        private CheckBox chShowGSPartFactor;
        private CheckBox chShowPMakerFactor;
        private TabPage tabOptional;
        private CheckBox chShowSumDarsadTakhfif;
        /// <summary>
        /// This checkbox and the next are loaded from the ShowBarcodeInPartForm and
        /// ShowBarcodeInFactor columns of the condition table.
        /// </summary>
        private CheckBox ChShowBarcodeInPartForm;
        private CheckBox ChShowBarcodeInFactor;
        private CheckBox chShowGarantyDate;
        private CheckBox chPersonnelCodeService;
        private CheckBox chConfirmCustomerWeb;
        private CheckBox chMetrazh;
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
