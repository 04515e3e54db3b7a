/*
 * Runs a WinForms factor screen that loads a stored factor or starts a new one, fills the line
 * grid and customer list, and hands the lines to a registration routine chosen by the payment
 * button clicked. Opening by factor code fills the grid in Load while flagAddRow_ChangeSelected
 * makes each added row the current one. The other constructor only sets the factor type.
 * SelectedRow is the shared cursor: cell clicks, edits and row additions write it, and price
 * lookup, row moves and the unit-price position record read it. The mode buttons share one
 * EnabledChanged handler that resets and reconfigures the form, and closing is guarded by
 * _isTrueClose so only a confirmed user close completes.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Xml.Linq;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Management;
using System.Threading;

using jalneTix.App_Data.Tarazoo;
using Stimulsoft.Report;
using jalneTix.App_Data.BarCodecChecker;

namespace View.Factor
{
    public partial class FrmFactorDeleted : Form
    {
        /// <summary>
        /// When true, a user close skips the confirmation prompt in FrmFactor_FormClosing and is
        /// accepted at once.
        /// </summary>
        public bool CloseWithoutAsking { get; set; } = false;
        bool allow;
        string _EnterdCode;
        /// <summary>
        /// Win32 GetFocus returns the handle of the window that has keyboard focus in the calling
        /// thread's message queue, or zero when there is none.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        internal static extern IntPtr GetFocus();
        /// <summary>
        /// Only the first constructor assigns this; a factor opened by code keeps this default.
        /// </summary>
        public Controller.Enums.FacType FType = Controller.Enums.FacType.Kharid;
        private long _BedBes = 0;
        DataTable dtList = new DataTable();
        DataRow AccessObj = null;
        long MaxParts = 0;

        bool SelectedFromSlider = false;
        bool ShowWithBarcode = false;
        bool ShowWithBarcodeDevice = false;
        private bool _isUseBarCode = false;
        bool Flagkharid = false, Flagforoosh = false;
        long _CCodeManual = -1;
        /// <summary>
        /// Customer code of the current party. Activated re-reads the customer whenever it is not
        /// 0, which includes the starting -1.
        /// </summary>
        int _CCode = -1;
        object AnbarValue = -1;
        DataTable dtCustomer = new DataTable();
        /// <summary>
        /// Index of the grid row being worked on; -1 means none, and ShowPartPrice returns early on
        /// it.
        /// </summary>
        int SelectedRow = -1;
        /// <summary>
        /// While true, gridFactor_RowsAdded moves SelectedRow to each new row; Load raises it only
        /// around the bulk fill of a stored factor.
        /// </summary>
        bool flagAddRow_ChangeSelected = false;



        bool IsShowing = false;
        bool _EnableUpdate = false;
        bool _IsPreFac = false;
        /// <summary>
        /// Lets Activated move focus to the grid on the first activation only, and only when
        /// _EnableUpdate is set.
        /// </summary>
        bool _isFirst = true;
        bool _isValueChanging = true;
        bool _isCheckCount = true;
        bool _isPrecentSellPrice = true;
        int CashCode = 0;
        DataTable dtkharji = null, chandDt = null;
        DataTable dtch = null;
        bool _isTXTChange = true;
        bool _isCMBChange = true;
        /// <summary>
        /// Set only after a confirmed user close, so the nested Close call inside
        /// FrmFactor_FormClosing goes through instead of prompting again.
        /// </summary>
        bool _isTrueClose = false;
        System.Timers.Timer T = new System.Timers.Timer();
        /// <summary>
        /// When not empty, Load copies this into txtDate.
        /// </summary>
        string _Date = "";
        bool _isNOTOwnerTarazoo = false;
        private string PUnitName, PUnitName1, PUnitName2;
        BarCodecChecker barCodecChecker = null;
        Control _CurrentCTRL = null;
        PartItem _CurrentPart = null;
        /// <summary>
        /// Anonymous pair of the PCodeManual column index and a row index. Load creates it only
        /// when barcode or part-code entry is enabled.
        /// </summary>
        object PCodeManualRowCol = null;
        /// <summary>
        /// Holds an anonymous UnitPrice column/row pair; dynamic lets a field hold an anonymous
        /// type.
        /// </summary>
        dynamic UnitPriceRowCol = null;
        private int FactorNumber = -1;
        long _Takhfif = 0;
        TimeSpan FacTime = TimeSpan.Zero;
        /// <summary>
        /// Charge text last accepted from FrmKeraye. "0" means no charge, and the Keraye column is
        /// hidden for it.
        /// </summary>
        string _Keraye = "0";
        bool IsInsert = true;
        /// <summary>
        /// btnPrint_Click clears this before registering and prints only if it is still false
        /// afterwards.
        /// </summary>
        bool _isPrintCTRL_P = false;
        List<FrmFactor> _RelatedFrmFactor = null;
        string _RecoverdFactor = "";
        bool _XisRegisterFactor = false;
        bool _isPartUpdate = false;
        Controller.SaveXmlFactor Sxf = null;
        List<Control> XmlControls = new List<Control>();
        long _FacMaliCodeManual = -1;
        bool _RestoreFactor = false;
        bool _CartResult = false;
        bool _isRecivesCartResult = false;
        bool _isShowErrors = false;
        object LockObj = new object();
        UInt64 _currentCartID = 0;
        List<jalneTix.App_Data.ResultList> _ResultList = null;
        /// <summary>
        /// While true, btn_EnabledChanged ignores every mode-button change.
        /// </summary>
        bool _isCart = false;
        /// <summary>
        /// -1 for a new factor. Any other value is the stored factor that Load fills, and it also
        /// stops btn_EnabledChanged from calling ChangePrices.
        /// </summary>
        private int _FacMaliCode = -1;

        private System.ComponentModel.IContainer components = null;
        private SplitContainer splitContainer1;
        private DataGridView gridFactor;
        private Label label1;
        private MyButton btnAddCustomer;
        private TextBox txtCode;
        private Button btnBarKharid;
        private Button btnBarForosh;
        private Button btnForosh;
        private Button btnKharid;
        private Panel pnlBtns;
        private TextBox txtSumKoli;
        private Label label5;
        private ComboBox cmbCustomer;
        private Panel pnlFacKharid;
        private TextBox txtFacKharidCode;
        private Label label2;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        private DataGridViewImageColumn dataGridViewImageColumn3;
        private TextBox txtAvarezSum;
        private Label label4;
        private TextBox txtMaliatSum;
        private Label label3;
        private TextBox txtTakhfifSum;
        private Label label6;
        private TextBox txtSum;
        private Label label7;
        private Label label8;
        private ComboBox cmbFacType;
        private Label label20;
        private Label label19;
        private Label label18;
        private Label label17;
        private Label label9;
        private Label lblFacType;
        private Panel panel2;
        private Label lblPartCount;
        private Label lblGPart;
        private Label lblCustomerName;
        private Label label10;
        private Panel pnlRecentFactors;
        private DataGridView gridRecentFactors;
        private Label label12;
        private DataGridViewTextBoxColumn FacMaliCode;
        private DataGridViewTextBoxColumn FacMaliCodeManual;
        private DataGridViewTextBoxColumn CCode;
        private DataGridViewTextBoxColumn CreationDate;
        private DataGridViewTextBoxColumn Price;
        private Label lblLastPrice;
        private Label lblPrice;
        private ToolTip toolTip;
        private MyButton btnSabeghe;
        private Label lblBedBes2;
        private Label lblAddress;
        private Label label13;
        private ComboBox cmbVisitor;
        private Panel pnlVisitor;
        private Panel PlInfo;
        private Panel PlMotafareghe;
        private TextBox txtMotafareghe;
        private Label label14;
        private MyButton btnNesie;
        private MyButton btnCart;
        private MyButton btnNaghd;
        private TextBox txtDes;
        private Label label15;
        private Button btnZayeat;
        private Panel panel4;
        private Label lblWarningBargashti;
        private MyMaskedTextBox txtDate;
        private MyButton btnSave;
        private Label lblBedBes;
        private MyButton btnReturn;
        private MyButton btnAccept;
        private Panel pnlTahvildar;
        private ComboBox cmbTahvildar;
        private Label label11;
        private Panel pnlRanande;
        private ComboBox cmbRanande;
        private Label label16;
        private TextBox txtCCode;
        private Label label21;
        private Label lblTel;
        private MyButton btnNewFactor;
        private StiReport ReportA4;
        private StiReport ReportA5;
        private Button btnPreFac;
        private TextBox txtCustomerTel;
        private Label label22;
        private StiReport Report8Cm;
        private Label lblSCode;
        private Label label23;
        private MyButton btnPrint;
        private Label label24;
        private Label lblWeight;
        private Label txtMaxParts;
        private Label lblCasherL;
        private Label lblCasher;
        private Label lblSoudFactor;
        private Label LblBuyDate;
        private StiReport ReportAnbar;
        private jalneTix.View.Factor.UCStringPrice ucStringPrice;
        private Label lblLastBuyLNameFName;
        private Label lblDefaultCodePriceString;
        private Label lblKeraye;
        private Label label26;
        private Label label25;
        private Label lblPricies;
        private Label label27;
        private DataGridViewTextBoxColumn Row;
        private DataGridViewTextBoxColumn GSPart;
        private DataGridViewTextBoxColumn PCode;
        private DataGridViewTextBoxColumn PCodeManual;
        private DataGridViewTextBoxColumn PName;
        private DataGridViewTextBoxColumn AnbarName;
        private DataGridViewTextBoxColumn AnbarCode;
        private DataGridViewTextBoxColumn CountPunit;
        private DataGridViewTextBoxColumn Count;
        private DataGridViewTextBoxColumn Unit;
        private DataGridViewTextBoxColumn UnitNameTemp;
        private DataGridViewTextBoxColumn Kol;
        private DataGridViewTextBoxColumn PUnitCode;
        private DataGridViewTextBoxColumn PUnitCode1;
        private DataGridViewTextBoxColumn PUnitCode2;
        private DataGridViewTextBoxColumn Zarib;
        private DataGridViewTextBoxColumn Zarib1;
        private DataGridViewTextBoxColumn Zarib2;
        private DataGridViewTextBoxColumn Exist;
        private DataGridViewTextBoxColumn MaxExist;
        private DataGridViewTextBoxColumn MinExist;
        private DataGridViewTextBoxColumn UnitPrice;
        private DataGridViewTextBoxColumn Difference;
        private DataGridViewTextBoxColumn SellPrice;
        private DataGridViewTextBoxColumn LastSellPrice;
        private DataGridViewTextBoxColumn LastBuyPrice;
        private DataGridViewTextBoxColumn AvgBuyPrice;
        private DataGridViewTextBoxColumn MinPrice;
        private DataGridViewTextBoxColumn MaxPrice;
        private DataGridViewTextBoxColumn Sum;
        private DataGridViewTextBoxColumn DarsadTakhfif;
        private DataGridViewTextBoxColumn SabetTakhfif;
        private DataGridViewTextBoxColumn PurePrice;
        private DataGridViewTextBoxColumn Maliat;
        private DataGridViewTextBoxColumn Avarez;
        private DataGridViewTextBoxColumn Garanty;
        private DataGridViewTextBoxColumn PrecentSellPrice;
        private DataGridViewTextBoxColumn NewSellPrice;
        private DataGridViewTextBoxColumn GarantyDate;
        private DataGridViewTextBoxColumn Keraye;
        private DataGridViewTextBoxColumn Price1;
        private DataGridViewTextBoxColumn Price2;
        private DataGridViewTextBoxColumn Description;
        private DataGridViewImageColumn RowUp;
        private DataGridViewImageColumn RowDown;
        private DataGridViewImageColumn RemoveRow;
        private Label lblLastPriceCustomer;
        private Label lblPurePrice;
        private TextBox txtKeraye;
        private Label lbKeraye;
        private Label lblPlusKeraye;
        private Panel panel1;
        private MyButton btnRecoverFactor;
        private Panel panel3;
        private Label lblLastUnitPriceKharid;
        private SliderPanel Slider;
        private MyButton BtnSlider;

        /// <summary>
        /// Starts a factor of the given type; only this constructor creates the _RelatedFrmFactor
        /// list.
        /// </summary>
        public FrmFactorDeleted(Controller.Enums.FacType fmType)
        {
            FType = fmType;
            InitializeComponent();
            _RelatedFrmFactor = new List<FrmFactor>();
        }
        /// <summary>
        /// Opens a stored factor by code; FType and _RelatedFrmFactor keep their field defaults.
        /// </summary>
        public FrmFactorDeleted(int FacMaliCode)
        {
            InitializeComponent();
            _FacMaliCode = FacMaliCode;
        }

        private void FrmFactorDeleted_Load(object sender, EventArgs e)
        {
            try
            {
                // Payment and save buttons start disabled, and nothing in Load enables them again.
                btnNaghd.Enabled = false;
                btnNesie.Enabled = false;
                btnCart.Enabled = false;
                btnSave.Enabled = false;

                UISetting();
                if (_FacMaliCode != -1)
                {
                    // Raised only for the bulk fill so that RowsAdded tracks the last added row
                    // while loading, then lowered so that later manual additions do not move the
                    // cursor.
                    flagAddRow_ChangeSelected = true;
                    ShowFacList();
                    ComboCustomerDataSource();
                    flagAddRow_ChangeSelected = false;
                    // After the fill, the cursor returns to the first row instead of staying on
                    // the last added one.
                    SelectedRow = 0;
                }

                if (_Date != "")
                    txtDate.Text = _Date;



                // When editing is enabled both focus calls run, and txtCCode.Focus always comes
                // after the grid's call.
                if (_EnableUpdate)
                    gridFactor.Focus();
                txtCCode.Focus();

                // When scale use is enabled, the weight label is shown and a weight suffix is
                // appended to the Count header.
                if (jalneTix.Properties.Settings.Default.IsUseTarazoo)
                {
                    lblWeight.Visible = true;
                    var c = gridFactor.Columns["Count"];
                    c.HeaderText += "/وزن";
                }
                if (jalneTix.Properties.Settings.Default.BarCodeFactor || jalneTix.Properties.Settings.Default.PCodeFactor)
                {
                    // RowIndex -1 records the column with no row chosen yet.
                    PCodeManualRowCol = new { ColIndex = gridFactor.Columns["PCodeManual"].Index, RowIndex = -1 };
                    barCodecChecker = new jalneTix.App_Data.BarCodecChecker.BarCodecChecker();
                }

                // Records the UnitPrice column with no row selected; see StoreUnitPriceRowCol.
                StoreUnitPriceRowCol(-1);

                cmbCustomer.TextChanged += new EventHandler(cmbCustomer_TextChanged);

                // Only the two types checked here change the UnitPrice header; any other type
                // keeps the designer text.
                if (FType == Controller.Enums.FacType.Kharid)
                    UnitPrice.HeaderText = "فی خرید";
                else if (FType == Controller.Enums.FacType.Forosh)
                    UnitPrice.HeaderText = "فی فروش";

                Controller.ExtentionFunctions.AddComboBoxOpenSelected(this, cmbCustomer);
                btnAccept.Enabled = false;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "FrmFactorDeleted_Load");
            }
        }

        /// <summary>
        /// Opens FrmKeraye, seeded with the charge on the Keraye column's Tag, or _Keraye when
        /// there is no Tag. A saved, non-empty price that differs from _Keraye is stored in both
        /// places and spread over the rows by ComputeKeraye. Example: a saved "0" after a charge of
        /// "500" takes that first branch, so the column stays visible with zero shares. An empty
        /// price, or "0" when the charge is already "0", resets _Keraye and hides the column. An
        /// unsaved or unchanged non-zero price changes nothing.
        /// </summary>
        void GetKeraye()
        {
            try
            {
                View.Factor.FrmKeraye frmKeraye = new View.Factor.FrmKeraye(FType, false, false, false, true);
                frmKeraye.Price = Keraye.Tag != null ? Keraye.Tag.ToString() : _Keraye;
                frmKeraye.ShowDialog();
                if (frmKeraye.Price != "" && frmKeraye.Price != _Keraye && frmKeraye.IsSave && frmKeraye.Price != "")
                {
                    _Keraye = frmKeraye.Price;
                    Keraye.Tag = _Keraye;
                    ComputeKeraye(frmKeraye.Price);
                }
                else if (frmKeraye.Price == "" || frmKeraye.Price == "0")
                {
                    _Keraye = "0";
                    Keraye.Visible = false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "GetKeraye");
            }
        }
        /// <summary>
        /// Splits the charge over the filled rows in proportion to each row's amount against the
        /// total in txtSumKoli. Any failure, such as a zero total, ends in the catch's error
        /// dialog.
        /// </summary>
        private void ComputeKeraye(string Price)
        {
            try
            {
                Keraye.Visible = true;
                // The Tag keeps the charge text so that GetKeraye can seed the dialog with it next
                // time.
                Keraye.Tag = Price;
                long kerayePrice = Controller.Utility.ConvertCommaToPrice(Price);
                long Sumkol = Controller.Utility.ConvertCommaToPrice(txtSumKoli.Text);

                gridFactor.Rows.OfType<DataGridViewRow>().ToList().ForEach(p =>
                {
                    // Rows without a part name, such as the blank entry row, get no share.
                    if (p.Cells["Pname"].Value != null)
                    {
                        long X = 0;
                        // The share base is PurePrice when that column is shown; otherwise it is
                        // the row Sum.
                        if (PurePrice.Visible)
                            X = Controller.Utility.ConvertCommaToPrice(p.Cells["PurePrice"].Value);
                        else
                            X = Controller.Utility.ConvertCommaToPrice(p.Cells["Sum"].Value);

                        // Example: a charge of 1000 over a total of 10000 gives a row of 2500 a
                        // share of 2500 * 1000 / 10000 = 250. Multiplying before dividing keeps
                        // small rows from rounding to zero. Integer division truncates each share,
                        // so the shares can add up to slightly less than the charge.
                        p.Cells["Keraye"].Value = Controller.Utility.ConvertToPrice(X * kerayePrice / Sumkol);
                    }
                });
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "ComputeKeraye");
            }
        }



        /// <summary>
        /// Opens the price picker for the part in SelectedRow and writes the chosen price into that
        /// row's UnitPrice cell. It does nothing when no row is selected, when the part code is
        /// empty, or when the picker reports no action (IsAction false).
        /// </summary>
        void ShowPartPrice()
        {
            try
            {
                if (SelectedRow == -1)
                    return;
                if (gridFactor.Rows[SelectedRow].Cells["PCode"].Value != null && !string.IsNullOrEmpty(gridFactor.Rows[SelectedRow].Cells["PCode"].Value.ToString()))
                {
                    string PCode = gridFactor.Rows[SelectedRow].Cells["PCode"].Value.ToString();
                    jalneTix.View.Part.FrmShowPrice frmShowPrice = new jalneTix.View.Part.FrmShowPrice(PCode, FType, 0);
                    frmShowPrice.ShowDialog();
                    if (frmShowPrice.IsAction)
                    {
                        gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Value = frmShowPrice.SelectedPrice;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "ShowPartPrice");
            }
        }
        private void FrmFactor_Activated(object sender, EventArgs e)
        {
            try
            {
                // Runs on every activation with a code other than 0, so the customer details are
                // reloaded from the database each time the form becomes active.
                if (_CCode != 0)
                {
                    var dtclone = jalneTix.App_Data.CustomerCls.ShowCustomerByCCode(_CCode);
                    if (dtclone != null && dtclone.Rows.Count > 0)
                        ResetCmbCustomerInfo(dtclone.Rows[0], false);
                }
                // Clearing _isFirst makes this grid focus a one-time step.
                if (_isFirst && _EnableUpdate)
                {
                    _isFirst = false;
                    gridFactor.Focus();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "FrmFactor_Activated");
            }
        }

        private void FrmFactor_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Once _isTrueClose is set, every close passes without checks.
                if (!_isTrueClose)
                {
                    if (e.CloseReason == CloseReason.UserClosing)
                    {
                        // Unless CloseWithoutAsking is set, the user confirms first; declining
                        // cancels the close.
                        if (CloseWithoutAsking || MyMessageBox.Show("آیا فرم بسته شود ؟", "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
                        {
                            _isTrueClose = true;
                            // Close raises FormClosing again; the flag set just before lets that
                            // nested call through.
                            Close();
                            Hide();
                            // Backup cleanup runs only for a form opened with _RestoreFactor; it
                            // receives the registration state.
                            if (_RestoreFactor)
                                Sxf.RemoveBackUpIfSaved(_XisRegisterFactor);
                        }
                        else
                        {
                            e.Cancel = true;
                        }
                    }
                    else
                        e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "FrmFactor_FormClosing");
            }
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                _isPrintCTRL_P = false;
                // Prints only if PishrafteRegisterProcess succeeds and _isPrintCTRL_P is still
                // false afterwards. IsInsert is cleared just before PrintFactor runs.
                if (PishrafteRegisterProcess() && _isPrintCTRL_P == false)
                {
                    IsInsert = false;
                    PrintFactor();
                }




            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "btnPrint_Click");
            }
        }





        private void btnColors_Click(object sender, EventArgs e)
        {
            // Passes the clicked mode button to ChangeBtnEnables; a sender that is not a Button
            // arrives as null.
            ChangeBtnEnables(sender as Button);
        }



        private void btnAddCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                View.Customer.FrmCustomer frmCustomer = Controller.ShowForms.CustomerFolder.FrmCustomerDialog();
                // Acts only when the dialog hands back a registered customer row.
                if (frmCustomer.dtregisterCustomer != null)
                {
                    dtCustomer.Rows.Clear();
                    ComboCustomerDataSource();
                    txtCCode.Text = frmCustomer.dtregisterCustomer["CCodeManual"].ToString();
                    cmbCustomer.SelectedValue = frmCustomer.dtregisterCustomer["CCode"].ToString();
                    // Both codes are parsed back from the controls. A manual code that is not
                    // numeric throws, and the message-box catch below shows the error.
                    _CCode = Convert.ToInt32(cmbCustomer.SelectedValue);
                    _CCodeManual = Convert.ToInt32(txtCCode.Text);
                    SelectCustomerName();
                    // Reloads the new customer from the database and applies its details with the
                    // second argument true, unlike Activated, which passes false.
                    ResetCmbCustomerInfo(jalneTix.App_Data.CustomerCls.ShowCustomerByCCode(_CCode).Rows[0], true);
                }

            }
            catch (Exception ex)
            {
                MyMessageBox.Show("خطا در هنگام ثبت طرف حساب\n" + ex.Message + "\n btnAddCustomer_Click\nFrmFactor", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
            }
        }





        private void btnAccept_Click(object sender, EventArgs e)
        {
            // The settlement type is the TasvieFactor setting cast to the enum; the cast does not
            // check that the stored number is a defined member.
            RegisterProcess((Controller.Enums.TasvieType)jalneTix.Properties.Settings.Default.TasvieFactor);
        }

        private void btnAccept_MouseHover(object sender, EventArgs e)
        {
            // Hover tint only; MouseLeave restores a transparent background.
            btnAccept.BackColor = Color.LightSlateGray;
        }

        private void btnAccept_MouseLeave(object sender, EventArgs e)
        {
            btnAccept.BackColor = Color.Transparent;
        }

        private void btn_EnabledChanged(object sender, EventArgs e)
        {
            try
            {
                // Ignored while _isCart is set, so mode changes during that state do not reset the
                // form.
                if (_isCart)
                    return;
                Button btn = sender as Button;
                // The panel takes the colour of the button that raised the event, marking the
                // active mode.
                panel1.BackColor = btn.BackColor;
                // Every mode change first clears the form, then applies the configuration for the
                // new mode.
                ResetForm();

                if (btn == btnKharid)
                {
                    ConfigKharid();
                }
                else if (btn == btnBarForosh)
                {
                    ConfigBarForosh();
                }
                else if (btn == btnBarKharid)
                {
                    ConfigBarKharid();
                }
                else if (btn == btnZayeat)
                {
                    ConfigZateyat();
                }
                else if (btn == btnForosh)
                {
                    ConfigForosh();
                }
                else
                {
                    ConfigPreFac();
                }
                if (cmbCustomer.SelectedIndex != -1)
                    ShowRecentFactors();
                // A button without a Tag yields null here, which the TextBox stores as empty text.
                txtCode.Text = btn.Tag?.ToString();
                // Prices are recalculated only for a new factor, so a stored factor's prices are
                // left as loaded.
                if (_FacMaliCode == -1)
                    ChangePrices();
                ShowQuickInfo();
                if (FType == Controller.Enums.FacType.Kharid)
                {
                    var dt = jalneTix.App_Data.PartCls.ShowLabelPrice();
                    // Reads label names from the first two rows, so a result that has any rows
                    // must have at least two.
                    if (dt.Rows.Count > 0)
                    {
                        Price1.HeaderText = dt.Rows[0]["LabelName"].ToString();
                        Price2.HeaderText = dt.Rows[1]["LabelName"].ToString();
                        Price1.Visible = jalneTix.Properties.Settings.Default.chShowPrice1InFactor;
                        Price2.Visible = jalneTix.Properties.Settings.Default.chShowPrice2InFactor;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "btn_EnabledChanged");
            }
        }

        private void btnCart_Click(object sender, EventArgs e)
        {
            // Card, credit and cash payments each ask for confirmation before registering with
            // their settlement type; btnSave registers as Pishrafte without asking.
            if (MyMessageBox.Show("آیا مبلغ با کارتخوان تسویه شود ؟", "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) ==
                MyMessageBox.Result.Yes)
                RegisterProcess(Controller.Enums.TasvieType.Kartkhan);
        }

        private void btnNesie_Click(object sender, EventArgs e)
        {
            if (MyMessageBox.Show("آیا مبلغ نسیه داده شده است ؟", "هشدار", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) ==
                MyMessageBox.Result.Yes)
                RegisterProcess(Controller.Enums.TasvieType.Nesie);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            RegisterProcess(Controller.Enums.TasvieType.Pishrafte);
        }

        private void btnClose_Click_1(object sender, EventArgs e)
        {
            CloseForm();
        }

        private void btnSabeghe_Click(object sender, EventArgs e)
        {
            try
            {
                if (cmbCustomer.SelectedIndex != -1)
                {
                    // Looks up the customer row whose CCodeManual equals the trimmed txtCCode text
                    // and takes its CCode. If no row matches, the lookup fails and the catch shows
                    // the error.
                    var ccode = Convert.ToInt32((cmbCustomer.DataSource as DataTable).Rows.OfType<DataRow>().FirstOrDefault(p => p["CCodeManual"].ToString() == txtCCode.Text.Trim())["CCode"]);
                    Controller.ShowForms.CustomerFolder.FrmSabegheCustomerDialog(ccode);

                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "btnSabeghe_Click");
            }
        }

        private void btnNaghd_Click(object sender, EventArgs e)
        {
            if (MyMessageBox.Show("آیا مبلغ تسویه نقد شود ؟", "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) ==
                MyMessageBox.Result.Yes)
                RegisterProcess(Controller.Enums.TasvieType.Naghd);
        }

        private void btnRecoverFactor_Click(object sender, EventArgs e)
        {
            ShowSelectLastFactors();

        }
        private void gridFactor_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.RowIndex == -1)
                return;
            // Header edits (row -1) leave SelectedRow unchanged; cell edits move it to the edited
            // row.
            SelectedRow = e.RowIndex;

        }
        private void gridFactor_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A header click sets SelectedRow to -1, which also makes ShowPartPrice do nothing
                // until a row is clicked.
                SelectedRow = e.RowIndex;
                if (SelectedRow != -1)
                {
                    // Admins can only remove rows here; other users can only move rows up or down
                    // or jump to the name cell.
                    if ((Controller.Enums.UserType)jalneTix.App_Data.AutenticationCls.userTypeCode == Controller.Enums.UserType.Admin)
                    {
                        if (e.ColumnIndex == gridFactor.Rows[SelectedRow].Cells["RemoveRow"].ColumnIndex)
                        {
                            RemoveSelectedRow();

                        }
                    }
                    else
                    {
                        // Up is refused on the first row and down on the last, so SwapRows always
                        // receives two valid adjacent indices with the lower one first.
                        if (SelectedRow != 0 && e.ColumnIndex == gridFactor.Rows[SelectedRow].Cells["RowUp"].ColumnIndex && gridFactor.Rows.Count > 1)
                        {
                            SwapRows(SelectedRow - 1, SelectedRow);
                        }
                        else if (SelectedRow != gridFactor.Rows.Count - 1 && e.ColumnIndex == gridFactor.Rows[SelectedRow].Cells["RowDown"].ColumnIndex && gridFactor.Rows.Count > 1)
                        {
                            SwapRows(SelectedRow, SelectedRow + 1);
                        }
                        else if (e.ColumnIndex == gridFactor.Rows[SelectedRow].Cells["GSPart"].ColumnIndex)
                        {
                            // Clicking the GSPart cell moves the selection to the part name cell
                            // of the same row.
                            gridFactor.Rows[SelectedRow].Cells["PName"].Selected = true;
                        }
                    }
                    // After any row click, the UnitPrice position is re-recorded for that row.
                    StoreUnitPriceRowCol(SelectedRow);
                }
                else
                {
                    // A header click trims a trailing row without a part name, but never removes
                    // the only remaining row.
                    if (gridFactor.Rows[gridFactor.RowCount - 1].Cells["PName"].Value == null)
                    {
                        if (gridFactor.RowCount > 1)
                            gridFactor.Rows.RemoveAt(gridFactor.RowCount - 1);
                    }
                }
            }
            catch (Exception ex)
            {
                MyMessageBox.Show("خطا در هنگام انتخاب سطر\n" + ex.Message + "\n gridFactor_CellClick\nFrmFactor", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
            }
        }

        private void StoreUnitPriceRowCol(int rowIndex)
        {
            // The column/row pair is recorded only when the chHorofFactor setting is on. Both
            // branches send ucStringPrice behind the other controls.
            if (jalneTix.Properties.Settings.Default.chHorofFactor)
            {
                UnitPriceRowCol = new { ColIndex = gridFactor.Columns["UnitPrice"].Index, RowIndex = rowIndex };
                ucStringPrice.SendToBack();
            }
            else
                ucStringPrice.SendToBack();
        }

        private void gridFactor_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // SelectedRow follows new rows only during a bulk fill; ArrangeRows runs after every
            // addition either way.
            if (flagAddRow_ChangeSelected)
                SelectedRow = e.RowIndex;
            ArrangeRows();
        }
    }
}
