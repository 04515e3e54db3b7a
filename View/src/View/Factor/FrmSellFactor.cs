/*
 * A Windows Forms window for entering a factor: part rows in a grid, a customer, prices and
 * payment buttons. One instance holds the whole working factor in its private fields. Callers
 * construct it with a FacType, may set FacMaliCode or IsScaleFactor, and then pass it to the
 * static EnterFrm. EnterFrm applies the application settings, loads the customer list or an
 * existing factor, connects a configured scale and finally shows the form. ProcessCmdKey routes
 * keyboard shortcuts to the form's actions. The price-scheme combo reprices the grid rows through
 * RefreshPrice once the user confirms.
 */
using Controller;
using static Controller.Enums;
using jalneTix.App_Data;
using jalneTix.App_Data.Tarazoo;
using jalneTix.View.Part;
using Beldeno.PcPosLibrary;
using DrabeRix;
using SolriVel;
using Newtonsoft.Json;
using Stimulsoft.Report;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Export;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Properties = jalneTix.Properties;

namespace View.Factor
{
  public partial class FrmSellFactor : Form
    {
        private bool _AndComment = false;
        private bool _comClick = false;
        private long TotalCustomerPrice = 0;
        private long MaxParts = 0;
        private long BedBes = 0;
        private bool ShowWithBarcode = false;
        private object AnbarValue = -1;
        private DataTable dtCustomer = new DataTable();
        /// <summary>
        /// Overwritten by the constructor, so this Kharid default never reaches EnterFrm or
        /// ProcessCmdKey; FType is passed to FrmShowPrice and picks whether the table-number panel
        /// can appear.
        /// </summary>
        private FacType FType = FacType.Kharid;
        private int SelectedRow = -1;
        private string _EnterdCode;
        /// <summary>
        /// -1 means no saved factor is attached: EnterFrm loads rows through ShowFacList only when
        /// this holds some other value, and otherwise may preselect the default customer.
        /// </summary>
        private int _FacMaliCode = -1;
        /// <summary>
        /// Raised by EnterFrm only while ShowFacList loads an existing factor and lowered right
        /// after, so other members can tell rows loaded from a saved factor from rows the user
        /// adds.
        /// </summary>
        private bool flagAddRow_ChangeSelected = false;
        private bool _isShowLastFactor = false;
        private bool _isShowLastFactorForCalTotal = false;
        private bool IsShowing = false;
        private bool _EnableUpdate = true;
        private bool IsFillingFromRecent = false;
        private bool _IsPreFac = false;
        private bool _isCellValue = true;
        private bool _OldAlgho = true;
        private int Tablenum;
        private string SliderSelected;
        private bool _IsOk;
        private int i;
        public bool CloseWithoutAsking { get; set; } = false;
        /// <summary>
        /// Stays null until the constructor runs; the constructor replaces it with an empty list.
        /// </summary>
        private List<RowComment> _RowComments = null;
        private long _OffCardValue = 0;
        private long _BonValue = 0;
        private long _PeikValue = 0;
        private long _Price = 0;
        private int CashCode = 0;
        private bool _Birunbar = false;
        private DataTable dtkharji = null, chandDt = null, dtch = null;
        private DataRow _OffCard = null;
        private DataRow _Bon = null;
        /// <summary>
        /// Set from TarazooStatic.Tarazoo by EnterFrm only when the IsUseTarazoo setting is on, so
        /// it stays null on systems without a scale.
        /// </summary>
        private Tarazoo _Tarazoo = null;
        /// <summary>
        /// Rows of scale configuration for this system; EnterFrm reads ScaleNumber, IP and Port
        /// from its first row when it starts a Karin or Mahak scale.
        /// </summary>
        private DataTable ScaleBySystemCode = null;
        /// <summary>
        /// Holds the constructor's pOwner argument unchanged.
        /// </summary>
        private bool _isNOTOwnerTarazoo = false;
        private bool _isTrueClose = false;
        private long _takhfif = 0;
        private long _NaghdNew = 0;
        private long _TakhfifNew = 0;
        private long _CartNew = 0;
        private PartItem _CurrentPart = null;
        private long _FacMaliCodeManual = 0;
        private bool Flag = false;
        private Point _FormLocation = Point.Empty;
        private bool flagSliderChangeNum = false;
        /// <summary>
        /// Created empty in the constructor, so it is never null once the form exists.
        /// </summary>
        private List<FrmSellFactor> _RelatedSellFactor = null;
        private bool flagEnterKey = false;
        /// <summary>
        /// Created in EnterFrm rather than in the constructor, so it is null on an instance that
        /// has not passed through EnterFrm.
        /// </summary>
        private List<RowCalculate> _RowCalculates = null;
        private bool _IsFirst = true;
        private bool _isPeik = false;
        private bool _istxtPCodeManualChange = false;
        private string _RecoverdFactor = "";
        private bool _XisRegisterFactor = false;
        private SaveXmlFactor Sxf = null;
        private bool _CartResult = false;
        private bool _isRecivesCartResult = false;
        private bool _isShowErrors = false;
        private object LockObj = new object();
        private ulong _currentCartID = 0;
        private List<ResultList> _ResultList = null;
        private bool _IsScaleFactor = false;
        private bool _IsPrint = true;
        private bool _IsSentTOPOS = true;
        private bool _IsNaghd = true;
        private DateTime? _ScaleFactorDate = null;
        private FactorModel _Factor = null;
        private string _ScaleCode = "";
        private int _LastErtebatCode = 0;
        private int TempErtebatCode = -1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer controls, created by InitializeComponent in the constructor; none of them exist
        /// before that call.
        /// </summary>
        private SplitContainer splitContainer1;
        private Label label1;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridViewImageColumn dataGridViewImageColumn2;
        private DataGridViewImageColumn dataGridViewImageColumn3;
        private ToolTip toolTip;
        private StiReport ReportA4;
        private StiReport ReportA5;
        private StiReport Report8Cm;
        private ComboBox cmbCustomer;
        private TextBox txtCCode;
        private TextBox txtPCodeManual;
        private MyButton btnNum1;
        private MyButton btnNesie;
        private MyButton btnCart;
        private MyButton btnNaghd;
        private MyButton btnSave;
        private MyButton myButton10;
        private MyButton myButton9;
        private MyButton myButton8;
        private MyButton myButton7;
        private MyButton myButton6;
        private MyButton myButton5;
        private MyButton myButton4;
        private MyButton myButton3;
        private MyButton btnEnter;
        private Panel panel1;
        private MyButton btnNewFactor;
        private Label lblFacType;
        private Label label8;
        private DataGridView gridFactor;
        private Label label20;
        private Label label17;
        private TextBox txtSum;
        private Label label7;
        private TextBox txtTakhfifSum;
        private Label label6;
        private TextBox txtSumKoli;
        private Label label5;
        private MyButton myButton11;
        private TextBox txtCustomerTel;
        private Label lblMobile;
        private TextBox txtMotafareghe;
        private Label lblName;
        private Label LblNotPartFound;
        private Label lblWeight;
        private Label lblTWeight;
        private Label LblTFi;
        private Label LblFi;
        private TextBox txtMaxParts;
        private Label label4;
        private MyButton btnRecoverFactor;
        private MyButton BtnSlider;
        private SliderPanel Slider;
        private MyButton btnNewPart;
        private MyButton BtnPinPNum;
        private MyButton BtnPinPNumIn;
        private TextBox txtSaleCount;
        private Label label10;
        private MyButton btnReturn;
        private Label lblOldAlgho;
        private FlowLayoutPanel flowLayoutPanel1;
        private MyButton btnListFac;
        private MyButton btnCasher;
        private Label lblCustomerName;
        private Label lblCustomer;
        private Panel panel2;
        private FlowLayoutPanel flowLayoutPanel2;
        private MyButton btnLastFactor;
        private MyButton btnNaghdCart;
        private Timer timer;
        private Label Lbltarazoo;
        private MenuStrip menu;
        private ToolStripMenuItem CntrlF1aa;
        private ToolStripMenuItem F2aa;
        private ToolStripMenuItem F3aa;
        private ToolStripMenuItem F5aa;
        private ToolStripMenuItem F1aa;
        private ToolStripMenuItem F9aa;
        private ToolStripMenuItem F8aa;
        private ToolStripMenuItem CntrlF10aa;
        private ToolStripMenuItem AltOaa;
        private ToolStripMenuItem CntrlOaa;
        private ToolStripMenuItem F10aa;
        private ToolStripMenuItem CtrlF11aa;
        private ToolStripMenuItem AltCaa;
        private ToolStripMenuItem AltLaa;
        private ToolStripMenuItem CntrlEnteraa;
        private ToolStripMenuItem Deleteaa;
        private ToolStripMenuItem Escaa;
        private ToolStripMenuItem Insertaa;
        private ToolStripMenuItem CntrlRaa;
        private ToolStripMenuItem CntrlNaa;
        private ToolStripMenuItem Upaa;
        private ToolStripMenuItem Downaa;
        private ToolStripMenuItem Tabaa;
        private ToolStripMenuItem ShiftKaa;
        private Label lblCasher;
        private Label lblClock;
        private Label lblDate;
        private ToolStripMenuItem F11ShowPart;
        private Panel PanelBon;
        private MyButton BtnDelBon;
        private Label LblBon;
        private Panel PanelOffCard;
        private MyButton BtnDelOffCard;
        private Label LblOffCard;
        private MyButton BtnSendByPeik;
        private TextBox txtDes;
        private Label label11;
        private Panel panel3;
        private RadioButton rbtnBirunbar;
        private RadioButton rbtnSalon;
        private MyButton BtnUpFactor;
        private MyButton BtnDownFactor;
        private MyButton BtnRefresh;
        private ContextMenuStrip CMS;
        private UCAddBtnComment UcComment;
        /// <summary>
        /// Grid columns. RefreshPrice finds cells by these fields' Index, but ShowPartPrice finds
        /// them by the names "PCode" and "UnitPrice", so renaming a column's Name breaks only the
        /// string lookups.
        /// </summary>
        private DataGridViewTextBoxColumn Row;
        private DataGridViewTextBoxColumn IsDecimal;
        private DataGridViewTextBoxColumn PCode;
        private DataGridViewTextBoxColumn EnteredCode;
        private DataGridViewTextBoxColumn PCodeManual;
        private DataGridViewTextBoxColumn PName;
        private DataGridViewTextBoxColumn Count;
        private DataGridViewTextBoxColumn Unit;
        private DataGridViewTextBoxColumn PUnitCode;
        private DataGridViewTextBoxColumn PUnitCode1;
        private DataGridViewTextBoxColumn PUnitCode2;
        private DataGridViewTextBoxColumn Zarib;
        private DataGridViewTextBoxColumn Exist;
        private DataGridViewTextBoxColumn UnitPrice;
        private DataGridViewTextBoxColumn CustomerPrice;
        private DataGridViewTextBoxColumn SellPrice;
        private DataGridViewTextBoxColumn Sum;
        private DataGridViewImageColumn RemoveRow;
        private DataGridViewTextBoxColumn AnbarCode;
        private DataGridViewTextBoxColumn Description;
        private DataGridViewTextBoxColumn Column1;
        private Label lblTableNumber;
        private TextBox txtTableNumber;
        private ComboBox ChSchemeSellPrice;
        private Label lblSchemeSellPrice;

        /// <summary>
        /// When true, EnterFrm still configures the form fully but skips the final Show, so the
        /// instance stays hidden.
        /// </summary>
        public bool IsScaleFactor
        {
            get { return _IsScaleFactor; }
            set { _IsScaleFactor = value; }
        }

        public string ScaleCode
        {
            get { return _ScaleCode; }
            set { _ScaleCode = value; }
        }

        public bool IsPrint
        {
            get { return _IsPrint; }
            set { _IsPrint = value; }
        }

        /// <summary>
        /// Must be set before EnterFrm runs; any value other than -1 makes EnterFrm load that
        /// factor instead of starting a blank one.
        /// </summary>
        public int FacMaliCode
        {
            get { return _FacMaliCode; }
            set { _FacMaliCode = value; }
        }

        public bool IsSentTOPOS
        {
            get { return _IsSentTOPOS; }
            set { _IsSentTOPOS = value; }
        }

        public bool IsNaghd
        {
            get { return _IsNaghd; }
            set { _IsNaghd = value; }
        }

        /// <summary>
        /// The form is built here but not shown; EnterFrm must be called next to apply settings and
        /// display it. The default type is Forosh, and the field initializer's Kharid value is
        /// always replaced.
        /// </summary>
        public FrmSellFactor(FacType fmType = FacType.Forosh, bool pOwner = false)
        {
            FType = fmType;
            InitializeComponent();

            _isNOTOwnerTarazoo = pOwner;
            _XisRegisterFactor = false;
            _RelatedSellFactor = new List<FrmSellFactor>();
            _RowComments = new List<RowComment>();
        }

        /// <summary>
        /// EnterFrm detaches this handler during setup and attaches it again at the end, so combo
        /// changes made while loading never raise the prompt. Repricing happens only when the grid
        /// has rows, the current row has a PCode and the user answers OK.
        /// </summary>
        private void ChSchemeSellPrice_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (gridFactor != null && gridFactor.Rows.Count > 0)
            {
                if (gridFactor.Rows[gridFactor.CurrentRow.Index].Cells[PCode.Index].Value != null)
                {
                    if (MyMessageBox.Show("با تغییر الگوی فروش فی تمام سطرهای فاکتور تغییر خواهد کرد.", "هشدار",
                        MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "") == MyMessageBox.Result.OK)
                    {
                        RefreshPrice();
                    }
                }
            }
        }
        /// <summary>
        /// Turns the selected scheme's Code into its TipPrice with one query, then asks PartCls for
        /// a fresh price for each row and writes that one value into both SellPrice and UnitPrice.
        /// </summary>
        private void RefreshPrice()
        {
            int SchemeCode = 0;
            long Price = 0;
            // With no selection the code becomes 0. The selected value is converted to int before
            // it is concatenated, so the query text holds only digits.
            int selc = ChSchemeSellPrice.SelectedValue != null ? Convert.ToInt32(ChSchemeSellPrice.SelectedValue) : 0;
            string txt = "select TipPrice from SchemeSellPrice where Code = " + selc.ToString();
            DataTable dt = Connection.ExecuteMyQuery(txt, null, true, "RefreshPrice");
            // If the scheme has no row, TipPrice falls back to 0 and the prices are still
            // recomputed with scheme 0 rather than left as they are.
            if (dt.Rows.Count > 0)
            {
                SchemeCode = Convert.ToInt32(dt.Rows[0]["TipPrice"]);
            }
            else
                SchemeCode = 0;

            // The loop stops one short of Rows.Count, so the last grid row is never repriced; with
            // 4 rows, i runs 0, 1, 2.
            for (int i = 0; i < gridFactor.Rows.Count - 1; i++)
            {
                // Despite its name, this local takes the PCode column, not the PCodeManual column.
                string PCodeManual = Convert.ToString(gridFactor.Rows[i].Cells[PCode.Index].Value.ToString());
                // The third argument is fixed at 1, and the date is today's Persian date, so a
                // price is recomputed for the current day and not for the factor's own date.
                Price = PartCls.Change_PriceFormul(PCodeManual, SchemeCode, 1, Utility.ConvertToPersianDate(DateTime.Now, false));
                gridFactor.Rows[i].Cells[SellPrice.Index].Value = Price;
                gridFactor.Rows[i].Cells[UnitPrice.Index].Value = Price;
            }
        }
        /// <summary>
        /// Runs on Alt+Enter. It opens the price chooser as a modal dialog for the current row's
        /// part and writes the choice into UnitPrice only; SellPrice is left as it was, unlike
        /// RefreshPrice, which sets both.
        /// </summary>
        private void ShowPartPrice()
        {
            if (gridFactor.CurrentRow != null)
            {
                if (gridFactor.CurrentRow.Cells["PCode"].Value != null && !string.IsNullOrEmpty(gridFactor.CurrentRow.Cells["PCode"].Value.ToString()))
                {
                    string PCode = gridFactor.CurrentRow.Cells["PCode"].Value.ToString();
                    var frm = new FrmShowPrice(PCode, FType);
                    frm.ShowDialog();

                    if (frm.IsAction)
                    {
                        gridFactor.CurrentRow.Cells["UnitPrice"].Value = frm.SelectedPrice;
                    }
                }
            }
        }
        /// <summary>
        /// Static setup that must run once per constructed form. Most steps sit inside one try, so
        /// an exception shows an error and skips the remaining settings. The peik form, table
        /// panel, sealed-year lock, handler reattachment and Show after the catch still run.
        /// </summary>
        public static void EnterFrm(FrmSellFactor frm)
        {
            try
            {
                // Switches the keyboard input language to fa-IR for the whole application, not
                // just this form.
                InputLanguage.CurrentInputLanguage =
                    InputLanguage.FromCulture(System.Globalization.CultureInfo.CreateSpecificCulture("fa-IR"));
                frm.ChSchemeSellPrice.SelectedIndexChanged -= frm.ChSchemeSellPrice_SelectedIndexChanged;
                frm.UcComment.Visible = frm.Description.Visible = Properties.Settings.Default.CommentInSellFactor;
                if (Properties.Settings.Default.CommentInSellFactor)
                {
                    frm.UcComment.Dt = FacCls.ShowCommentFac();
                }

                // The CustomerPrice column is hidden when CustomerPriceInSellFactor is true; the
                // setting works as an inverse.
                frm.CustomerPrice.Visible = !Properties.Settings.Default.CustomerPriceInSellFactor;
                frm._RowCalculates = new List<RowCalculate>();

                // GetMaxFmNumber is called twice, once to test for rows and once to read the first
                // column of the first row; with no rows the box shows "-".
                frm.txtSaleCount.Text = FacCls.GetMaxFmNumber().AsEnumerable().Any()
                    ? FacCls.GetMaxFmNumber().AsEnumerable().FirstOrDefault().ItemArray[0].ToString()
                    : "-";
                if (Properties.Settings.Default.chPartFastSellFactor) frm.PrepareFastSelect();
                frm.lblCasher.Text = " صندوقدار :" + AutenticationCls.username;
                frm.ConfigForosh();
                frm.lblDate.Text = DateCls.Now.ConvertToPersianDateString();
                frm.UISetting();
                // A saved factor is loaded with flagAddRow_ChangeSelected raised around
                // ShowFacList. A new factor only fills the customer combo.
                if (frm._FacMaliCode != -1)
                {
                    frm.flagAddRow_ChangeSelected = true;
                    frm.ComboCustomerDataSource(false);
                    frm.ShowFacList();
                    frm.flagAddRow_ChangeSelected = false;
                }
                else
                {
                    frm.ComboCustomerDataSource(false);
                    // For a new factor with nothing selected and SelectDefaultCustomerFactor on,
                    // the combo value becomes 0 and the code box gets "1", and lblCustomer copies
                    // the combo text so the label-only view matches.
                    if (frm.cmbCustomer.SelectedIndex == -1 && Properties.Settings.Default.SelectDefaultCustomerFactor &&
                        frm._FacMaliCode == -1)
                    {
                        frm.cmbCustomer.SelectedValue = 0;
                        frm.txtCCode.Text = "1";
                        frm.lblCustomer.Text = frm.cmbCustomer.Text;
                    }
                }

                frm.txtCustomerTel.Visible = frm.lblMobile.Visible = frm.lblName.Visible = frm.txtMotafareghe.Visible =
                    Properties.Settings.Default.ShowDetailInSellFactor;
                // Exactly one of the customer combo and its read-only label is visible, depending
                // on ChangeCustomerInSellFactor.
                frm.cmbCustomer.Visible = Properties.Settings.Default.ChangeCustomerInSellFactor;
                frm.lblCustomer.Visible = !Properties.Settings.Default.ChangeCustomerInSellFactor;
                frm.btnListFac.Visible = Properties.Settings.Default.ShiftLInSellFactor;
                frm.btnCasher.Visible = Properties.Settings.Default.ShiftCInSellFactor;
                frm.btnNesie.Visible = Properties.Settings.Default.NesieInSellFactor;
                frm.btnSave.Visible = Properties.Settings.Default.PishrafteInSellFactor;
                frm.btnNaghdCart.Visible = Properties.Settings.Default.DetailNaghdCartInSellFactor;
                frm.lblClock.Text = DateTime.Now.ToString("HH:mm:ss");
                frm.txtPCodeManual.Focus();
                if (Properties.Settings.Default.chDefaultPriceCode) frm.txtCCode.Focus();
                // Attached only here, after any saved rows are loaded, so ShowFacList's selection
                // changes do not reach this handler through this subscription.
                frm.gridFactor.SelectionChanged += frm.gridFactor_SelectionChanged;
                if (Properties.Settings.Default.IsUseTarazoo)
                {

                    // In both branches the form takes the shared TarazooStatic.Tarazoo. Only this
                    // branch, and only for the KarinPC100WIFI and MahakMSD14000 types, starts the
                    // device with the system's first configured scale row.
                    if (TarazooStatic.IsNullTarazoo)
                    {
                        frm._Tarazoo = TarazooStatic.Tarazoo;
                        if (TarazooStatic.CurrentType == TarazooType.KarinPC100WIFI |
                            TarazooStatic.CurrentType == TarazooType.MahakMSD14000)
                        {
                            // Any type other than KarinPC100WIFI is looked up as a Mahak scale
                            // here.
                            frm.ScaleBySystemCode = ScaleCls.GetScaleBySystemCode(AutenticationCls.SystemCode,
                                TarazooStatic.CurrentType == TarazooType.KarinPC100WIFI
                                    ? WifiScaleType.Karin
                                    : WifiScaleType.Mahak);
                            // With no scale row for this system the user is told, and the scale is
                            // neither started nor given an address.
                            if (frm.ScaleBySystemCode.Rows.Count == 0)
                            {
                                MyMessageBox.Show("ترازو برای این سیستم تعریف نشده است", "", MyMessageBox.Icon.Info,
                                    MyMessageBox.MessageType.OK, false, false, "");
                            }
                            else
                            {
                                // The object's runtime type decides which StartNewScale runs; each
                                // gets the number, IP, Port and the whole configuration row.
                                if (frm._Tarazoo is KarinScale karin)
                                    karin.StartNewScale(frm.ScaleBySystemCode.Rows[0]["ScaleNumber"].ToString(),
                                        frm.ScaleBySystemCode.Rows[0]["IP"].ToString(),
                                        Convert.ToInt32(frm.ScaleBySystemCode.Rows[0]["Port"]), frm.ScaleBySystemCode.Rows[0]);
                                if (frm._Tarazoo is MahakMDS mahak)
                                    mahak.StartNewScale(frm.ScaleBySystemCode.Rows[0]["ScaleNumber"].ToString(),
                                        frm.ScaleBySystemCode.Rows[0]["IP"].ToString(),
                                        Convert.ToInt32(frm.ScaleBySystemCode.Rows[0]["Port"]), frm.ScaleBySystemCode.Rows[0]);
                            }
                        }
                    }
                    else
                    {
                        frm._Tarazoo = TarazooStatic.Tarazoo;

                        // Loads the configuration row only to warn when none exists; nothing is
                        // started in this branch.
                        frm.ScaleBySystemCode = ScaleCls.GetScaleBySystemCode(AutenticationCls.SystemCode,
                            TarazooStatic.CurrentType == TarazooType.KarinPC100WIFI
                            ? WifiScaleType.Karin
                            : WifiScaleType.Mahak);
                        if (frm.ScaleBySystemCode.Rows.Count == 0)
                        {
                            MyMessageBox.Show("ترازو برای این سیستم تعریف نشده است", "", MyMessageBox.Icon.Info,
                                MyMessageBox.MessageType.OK, false, false, "");
                        }
                    }

                    // Live weight reading is wired only when a scale object exists, the
                    // barcode-scale option is off and the type is not Radin8800WIFI. Subscribing
                    // to NewItemSeted before RefreshPartItemsAsync lets the form receive items
                    // from that refresh.
                    if (frm._Tarazoo != null && !Properties.Settings.Default.rbtnScaleBarCodeJam && TarazooStatic.CurrentType != TarazooType.Radin8800WIFI)
                    {
                        frm._Tarazoo.NewItemSeted += frm.Tarazoo_NewItemSeted;
                        frm._Tarazoo.RefreshPartItemsAsync(250);
                        frm.lblWeight.Visible = true;
                        frm.lblTWeight.Visible = true;
                        frm.LblTFi.Visible = true;
                        frm.LblFi.Visible = true;
                        frm.Lbltarazoo.Text = "خواندن وزن فعلی <Ctrl + Enter>  ";
                    }

                    //add weight header text of counter column
                    DataGridViewColumn myCol = frm.gridFactor.Columns["Count"];
                    myCol.HeaderText = myCol.HeaderText + "/وزن";
                }

                // Both operands are always evaluated (non-short-circuit &). The button, and so the
                // F6 shortcut, is available only with a KarinScale when IsNullTarazoo is false.
                frm.btnLastFactor.Visible = !TarazooStatic.IsNullTarazoo & TarazooStatic.Tarazoo is KarinScale;

                frm.cmbCustomer.TextChanged += frm.cmbCustomer_TextChanged;
                frm.AddComboBoxOpenSelected(frm.cmbCustomer);
                //ckeck if splitContainer is Collapsed
                frm.splitContainer1.Panel1Collapsed = Properties.Settings.Default.SellFactorSplitCollapsed;
                if (Properties.Settings.Default.SellFactorSplitCollapsed)
                {
                    //show button btnPinPNum
                    frm.BtnPinPNum.Visible = true;
                    frm.BtnPinPNumIn.Visible = false;
                }
                else
                {
                    //no visible btnPinPNum
                    frm.BtnPinPNum.Visible = false;
                    frm.BtnPinPNumIn.Visible = true;
                }

                // Focus goes back to the part-code box last, after every control above has been
                // shown or hidden.
                frm.txtPCodeManual.Focus();
                frm.txtPCodeManual.Select();
                frm.btnRecoverFactor.ImageAlign = ContentAlignment.TopCenter;
            }
            catch (Exception exp)
            {
                // The error is shown and the method continues, so a failure here still leaves a
                // form that gets shown below.
                ErrorHandler.ShowError("خطا ", exp, true);
            }

            // Created outside the try, so the peik form exists even when setup failed partway.
            frm._FrmSendByPeik = new FrmSendByPeik();
            frm.BtnSendByPeik.Visible = Properties.Settings.Default.Peik;
            // The table-number panel appears only for Forosh and PreFac factors when
            // BirunBar_salon is on; other types keep their designer visibility.
            if (Properties.Settings.Default.BirunBar_salon && (frm.FType == FacType.Forosh || frm.FType == FacType.PreFac))
            {
                frm.panel3.Visible = frm.lblTableNumber.Visible = frm.txtTableNumber.Visible = Properties.Settings.Default.BirunBar_salon;
            }
            // With Polomp_salemai on, all six payment and save buttons are disabled before the
            // form is shown, so the user can view rows but cannot register a factor.
            if (Properties.Settings.Default.Polomp_salemai)
            {
                frm.btnNesie.Enabled = frm.btnCart.Enabled = frm.btnNaghdCart.Enabled =
                frm.BtnSendByPeik.Enabled = frm.btnSave.Enabled = frm.btnNaghd.Enabled = false;
                MyMessageBox.Show("سال مالی پلمپ شده است", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
            }
            // Reattached after the catch, so the repricing prompt is active again even if setup
            // threw.
            frm.ChSchemeSellPrice.SelectedIndexChanged += frm.ChSchemeSellPrice_SelectedIndexChanged;
            // Show is non-modal, so EnterFrm returns while the form stays open; a scale factor is
            // configured but left hidden.
            if (!frm.IsScaleFactor) frm.Show();

        }

        private bool _isCreateAutoPart = true;
        private bool _schemeSellfind = false;
        /// <summary>
        /// Returning true consumes a key before any control sees it. Tab, F4 and Ctrl+M run their
        /// action and then fall through to the base call, so the key's normal effect (Tab still
        /// moves focus) happens as well.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            // F7 is handled only when ShowDetailF7InSellFactor is on; otherwise it passes through
            // to the controls.
            if (Properties.Settings.Default.ShowDetailF7InSellFactor)
            {
                if (keyData == Keys.F7)
                {
                    OpenShowLastPrice();
                    return true;
                }
            }

            // F6 works only while btnLastFactor is visible and enabled, as set in EnterFrm, and
            // the button is re-enabled after the Karin fetch.
            if (keyData == Keys.F6 && btnLastFactor.Visible && btnLastFactor.Enabled)
            {
                GetLastFactorKarin();
                btnLastFactor.Enabled = true;
                return true;
            }
            if (keyData == Keys.F1)
            {
                var frm = new FrmHelpFactor(12);
                frm.ShowDialog();
                return true;
            }
            if (keyData == (Keys.Control | Keys.Enter))
            {
                CntrlEnter();
                return true;
            }
            if (keyData == (Keys.Alt | Keys.Enter))
            {
                ShowPartPrice();
                return true;
            }
            if (keyData == Keys.Escape)
            {
                Esc();
                return true;
            }
            // Up and Down are always consumed here, so the grid and text boxes never get the arrow
            // keys directly; Up() and Down() decide what moves.
            if (keyData == Keys.Up)
            {
                Up();
                return true;
            }
            if (keyData == Keys.Down)
            {
                Down();
                return true;
            }
            if (keyData == Keys.Tab)
            {
                Tab();
            }
            else if (keyData == Keys.F4 && txtCCode.Enabled)
            {
                ShowSelectCustomer();
            }
            else if ((keyData == (Keys.Alt | Keys.P) && BtnSendByPeik.Visible))
            {
                SendByPeik();
                return true;
            }
            else if ((keyData == (Keys.Control | Keys.M) && txtCustomerTel.Visible))
            {
                txtCustomerTel.Focus();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

    }
}
