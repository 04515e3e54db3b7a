/*
 * Builds the payment screen for a factor (an invoice) from values the caller passes in. If
 * `_FacMaliCode` is -1, the screen starts a new payment: it picks a default bank, prepares an
 * empty card table, and puts the whole total in `txtNesie`. Otherwise it reloads the stored card,
 * cheque, cash and discount rows for that code. The Maliat and Avarez percentage boxes turn into
 * amounts taken from `PriceFirst`. Their handlers share `_CurrentMaliatKol`, `_CurrentAvarezKol`,
 * `_SumMaliat` and `_SumAvarez`, and each time they rebuild `txtSumFactor` and move `txtNesie` by
 * the change. Handlers are attached only after the first values are written, so filling the form
 * does not fire them.
 */
using jalneTix.App_Data;
using jalneTix.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using static View.Mali.FrmMaliFac;
using Controller;
using static Controller.Enums;
using Newtonsoft.Json;
using System.Globalization;
using DrabeRix;
namespace View.Mali
{
    public partial class FrmMaliFac : Form
    {
        #region Fileds
        private bool kharji;
        private long sum;
        /// <summary>
        /// Percentages kept in step with the Maliat and Avarez boxes. They start from the settings
        /// for a new factor and from the constructor arguments when editing, and each valid entry
        /// in the boxes replaces them.
        /// </summary>
        private float _DarsadMaliatForPishrafte = 0;
        private float _DarsadAvarezForPishrafte = 0;
        // مالیات و عوارض محاسبه شده
        private long _CurrentMaliatKol = 0;
        /// <summary>
        /// Amount worked out from `PriceFirst` and the current Avarez percentage. The handler keeps
        /// the old value so it can shift `txtNesie` by the difference only.
        /// </summary>
        private long _CurrentAvarezKol = 0;
        public System.Data.DataTable dt;
        public System.Data.DataTable chandDt;
        public System.Data.DataTable dtkharji;
        private DataTable _OffCard = null, _Bon = null;
        /// <summary>
        /// These properties read and write their backing fields directly, with no checks.
        /// </summary>
        public DataTable OffCard { get { return _OffCard; } set { _OffCard = value; } }
        public DataTable Bon { get { return _Bon; } set { _Bon = value; } }
        public string ScaleCode { get { return _ScaleCode; } set { _ScaleCode = value; } }
        public bool IsScaleFactor { get { return _IsScaleFactor; } set { _IsScaleFactor = value; } }
        public Nullable<DateTime> ScaleFactorDate { get { return _ScaleFactorDate; } set { _ScaleFactorDate = value; } }
        public DrabeRix.FactorModel FactorModel { get { return _Factor; } set { _Factor = value; } }
        private string TasvieDate = "";
        private string GarantyDate = "";
        public bool end;
        private string Motafareghe;
        private float darsad = 0;
        private FacType FType;

        private Nullable<long> _FMNumber = null;
        // شماره تفصیلی خریدار
        private int _CCode;
        /// <summary>
        /// Holds -1 for a new factor or the stored code when editing. The constructor tests it to
        /// decide whether to load saved payments and to fill in Maliat and Avarez.
        /// </summary>
        public int FacMaliCodeMaliFac = -1;

        private Nullable<int> _PersonnelCode = -1;
        private Nullable<int> _Tahvildar = -1;
        private Nullable<int> _Ranande = -1;
        // مبلغ فاکتور
        private long _Price;

        // مبلغ جمع مالیات
        private long _SumMaliat;
        // مبلغ جمع عوارض
        private long _SumAvarez;
        // تخفیف ردیفی
        private long _TakhfifSatri;
        // جمع فاکتور
        private long _SumFactor;
        // تاریخ ساخت فاکتور
        private DateTime _CreationDate;
        // اول بودن نمایش فرم
        private bool _isFirst = true;
        private bool _isbirunbar;
        /// <summary>
        /// Base amount for the Maliat and Avarez percentages. When `_IsAddPrice` is set,
        /// `KerayePrice` is taken out of it.
        /// </summary>
        private long PriceFirst = 0;
        private long BedBes = 0;
        private byte type = 0;
        /// <summary>
        /// Set only when the stored factor has exactly one card row; that row is kept here.
        /// </summary>
        private System.Data.DataRow _RowOneCart = null;
        private bool _IsMarked = false;
        System.Data.DataTable dtfaclist = new System.Data.DataTable();


        long _FacMaliCodeManual = -1;
        long TakhfifSatri = 0, Avarez = 0, Maliat = 0, Factor = 0;
        string _Tel = "";
        /// <summary>
        /// مشخص کنندۀ پرداخت ها و دریافت های فاکتور
        /// </summary>
        string payedCode = "";
        /// <summary>
        /// ذخیرۀ توضیحات فاکتور
        /// </summary>
        string Comment = "";
        /// <summary>
        /// Text shown in `txtPeikPrice`. It defaults to "0" so the box is never empty on open.
        /// </summary>
        string _PeikPrice = "0";
        string SumFactorPrint = "";
        /// <summary>
        /// کد فاکتور ویرایش مالی که در صورت ثبت فاکتور جدید -1 قرار می گیرد و در صورت ویرایش فاکتور دارای اینت جاری می شود
        /// </summary>
        int _FacMaliCode = -1;
        int CcodeManual = -1;
        long _KerayePrice = 0;
        int _ForoshType = 1;
        Tuple<bool, string, object> result = null;
        public string txtTakhfifval = "";
        public bool _IsAddFinalPrice = false;
        public bool _IsAddPrice = false;
        public bool _IsKerayePart = false;
        public long _TakhfifeMaliFac = 0;
        private int _TableNumber = 0;
        private float _KarmozdPercent = 0;
        public float _KarmozdRoozPercent = 0;
        public long _KarmozdPrice = 0;
        private int _KarmozdRooz = 0;
        private bool _IsHazine = true;
        private long days = 0;
        private bool _IsOfficial = false;
        private bool _CartResult = false;
        private bool _isRecivesCartResult = false;
        private bool _isShowErrors = false;
        private object LockObj = new object();
        private ulong _currentCartID = 0;
        private List<ResultList> _ResultList = null;
        private string _SumBazaryab = "";
        private bool _IsScaleFactor = false;
        private Nullable<DateTime> _ScaleFactorDate = null;
        private DrabeRix.FactorModel _Factor = null;
        private string _ScaleCode = "";
        private int ServiceCode = 0;
        #endregion Fileds 

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private Panel panel1;
        private Label lblHeader;
        private GroupBox GbCustomer;
        private Label label22;
        private Label lblBedBesFactor;
        private MyButton btnSabegheFactor;
        private GroupBox GbPrice;
        private ComboBox cmbTo;
        private Label lblBank2;
        private Label lblNaghd;
        private TextBox txtNaghd;
        private Label label7;
        private Label label6;
        private TextBox txtSabetTakhfif;
        private Label lblDarsad;
        private TextBox txtDarsad;
        private Label lblTakhfif;
        private TextBox txtNesie;
        private MyButton btnShowCh;
        private MyButton btnDefineCheque;
        private Label lblCheque;
        private MyButton btnListCheque;
        private Label lblKharj;
        private TextBox txtKharjCheque;
        private MyButton btnReturn;
        private MyButton btnSave;
        private MyButton btnChandDar;
        private MyButton btnShowChKharji;
        private TextBox txtTakhfif;
        private TextBox txtCart;
        private Label label8;
        private TextBox txtCheque;
        private Label lblNesie;
        private ComboBox CmbBankCart;
        private TextBox txtSum;
        private Label lblSum;
        private Label lblTasviyeWarning;
        private NumericUpDown NumericTasviyeNesie;
        private GroupBox GbOffCard;
        private TextBox txtOffCard;
        private Label label12;
        private Label label13;
        private TextBox txtBonDesc;
        private TextBox txtBon;
        private Label label14;
        private Label label10;
        private ComboBox cmbPeikPersonnel;
        private TextBox txtPeikPrice;
        private Label label5;
        private TextBox txtAvarezKol;
        private Label label1;
        private TextBox txtMaliatKol;
        private TextBox TxtAvarez;
        private Label label4;
        private Label label3;
        private TextBox TxtMaliat;
        private Label label9;
        private TextBox txtSumFactor;
        private Label LblSumFactor;
        private Label label2;
        private FlowLayoutPanel FLPMain;
        private GroupBox GbMaliat;
        private GroupBox GbPeik;
        private GroupBox GbBon;
        private Label label11;
        private Label lblSumAdad;
        private TextBox txtDes;
        private GroupBox GBDesc;
        private GroupBox GbBedBes;
        private Label lblBedBes;
        private GroupBox GbKarmozd;
        private TextBox TxtKarmozdPercent;
        private Label label15;
        private CheckBox CbKarmozd;
        private Label label16;
        private TextBox txtKarmozdRozaneh;
        private TextBox txtKarmozdPrice;
        private TextBox txtRoozaneh;
        private Label label17;
        private MyMaskedTextBox txtDateFinish;
        private MyMaskedTextBox txtTasvieDate;
        private Label label18;
        private Label lblMosB;
        private Label lblDarsadBazaryab;
        private TextBox txtDarsadBazaryab;
        private Label lblDarsadB;
        private TextBox txtSumBazaryab;
        private CheckBox chIsTasvie;
        private Label lblEqRanande;
        private Label lblDarsadRanande;
        private TextBox txtdarsadranande;
        private Label lbldRanande;
        private TextBox txtValueRanande;
        private Label lblGaranty;
        private MyMaskedTextBox txtGarantyDate;
        private Label lblTitleGaranty;
        private ComboBox cmbGaranty;
        #endregion Controls

        /// <summary>
        /// The optional arguments after `ForoshType` have defaults, so callers can leave them out.
        /// `DarsadMaliatKol`, `DarsadAvarezKol` and `_Factor` are only read when `_FacMaliCode` is
        /// not -1.
        /// </summary>
        public FrmMaliFac(System.Data.DataTable _dt, long FacMaliCodeManual, Nullable<long> FMNumber,
            Controller.Enums.FacType FacType, int CCode, bool IsMarked, bool IsOfficial, DateTime CreationDate, long Price,
            long SumMaliat, long SumAvarez, long TakhfifSatri, string LNameFName, string Tel, int _FacMaliCode,
             Nullable<int> PersonnelCode, string Motafareghe,
            string Description, Nullable<int> Tahvildar, Nullable<int> Ranande,
            long Takhfif, long KerayePrice,
            long _BedBes, int ForoshType, bool _isNormalFactor = true, float DarsadMaliatKol = 0, float DarsadAvarezKol = 0, bool IsAddFinalPrice = false, bool IsAddPrice = false
            , bool IsKerayePart = false, string PeikPrice = "0", bool ISBirunbar = false, int TableNumber = 0, DataRow _Factor = null, bool _ishazine = true, string SumBazaryab = "", bool IsTasvie = false
            , int _ServiceCode = 0)
        {
            // Must run first, since every later line reads or writes controls that it creates.
            InitializeComponent();
            _IsOfficial = IsOfficial;
            _PeikPrice = PeikPrice;
            ServiceCode = _ServiceCode;
            _IsHazine = _ishazine;
            _isbirunbar = ISBirunbar;
            _SumBazaryab = SumBazaryab;
            _TableNumber = TableNumber;
            // The bon and discount-card groups show only for Forosh factors with their setting
            // turned on. The karmozd group depends only on its setting.
            GbBon.Visible = Settings.Default.BonCart && FacType == Controller.Enums.FacType.Forosh;
            GbOffCard.Visible = Settings.Default.TakhfifCart && FacType == Controller.Enums.FacType.Forosh;
            GbKarmozd.Visible = Settings.Default.IsKarmozd;
            _IsAddFinalPrice = IsAddFinalPrice;
            _IsAddPrice = IsAddPrice;
            _IsKerayePart = IsKerayePart;
            TxtAvarez.TxtNumericFloat();
            TxtMaliat.TxtNumericFloat();

            // This reads the `_FacMaliCode` parameter, because the field `FacMaliCodeMaliFac` is
            // not assigned until a few lines later.
            _DarsadAvarezForPishrafte = _FacMaliCode == -1 ? Settings.Default.AvarezKol : DarsadAvarezKol;
            _DarsadMaliatForPishrafte = _FacMaliCode == -1 ? Settings.Default.MaliatKol : DarsadMaliatKol;
            _IsMarked = IsMarked;
            CcodeManual = CCode;
            chIsTasvie.Checked = IsTasvie;
            // A `CCode` of 1 locks `txtNesie`, so no amount can be typed there by hand.
            if (CCode == 1)
                txtNesie.Enabled = false;

            BindCash();
            txtNaghd.Focus();
            FacMaliCodeMaliFac = _FacMaliCode;
            // Example: Price 1,000,000 and KerayePrice 50,000 with `_IsAddPrice` set give
            // `PriceFirst` 950,000. The percentages then never apply to `KerayePrice`.
            if (_IsAddPrice)
            {
                PriceFirst = Price - KerayePrice;
            }
            else
                PriceFirst = Price;
            _ForoshType = ForoshType;
            BedBes = _BedBes;
            _KerayePrice = KerayePrice;

            // Stored karmozd values load only when editing, with the karmozd setting on and a
            // factor row given. Its handlers are attached after the boxes are filled, so filling
            // them does not call `txt_TextChanged`.
            if (_FacMaliCode != -1 && Settings.Default.IsKarmozd && _Factor != null)
            {
                // When `AutenticationCls.IsWin10` is set the stored percentage is parsed with the
                // invariant culture; otherwise the current culture is used.
                _KarmozdPercent = AutenticationCls.IsWin10 ? Convert.ToSingle(_Factor["KarmozdPercent"], CultureInfo.InvariantCulture) : Convert.ToSingle(_Factor["KarmozdPercent"]);
                _KarmozdRoozPercent = AutenticationCls.IsWin10 ? Convert.ToSingle(_Factor["KarmozdRoozPercent"], CultureInfo.InvariantCulture) : Convert.ToSingle(_Factor["KarmozdRoozPercent"]);
                _KarmozdPrice = Convert.ToInt64(_Factor["KarmozdPrice"]);
                _KarmozdRooz = Convert.ToInt32(_Factor["KarmozdMonth"]);

                txtKarmozdPrice.Text = Utility.ConvertToPrice(_KarmozdPrice);
                txtKarmozdRozaneh.Text = _KarmozdRooz+"";
                TxtKarmozdPercent.Text = _KarmozdPercent+"";
                txtRoozaneh.Text = _KarmozdRoozPercent+"%";

                // A stored karmozd price other than zero checks the box and locks the price group.
                // With zero, the percentage and day boxes stay disabled.
                CbKarmozd.Checked = _KarmozdPrice != 0;
                GbPrice.Enabled = _KarmozdPrice == 0;
                txtKarmozdRozaneh.Enabled = TxtKarmozdPercent.Enabled = CbKarmozd.Checked;

                CbKarmozd.CheckedChanged += CbKarmozd_CheckedChanged;
                TxtKarmozdPercent.TextChanged += txt_TextChanged;
                txtKarmozdRozaneh.TextChanged += txt_TextChanged;
            }

            InitFactor(_dt, FacMaliCodeManual, FMNumber, FacType, CCode, CreationDate,
                Price, SumMaliat, SumAvarez, TakhfifSatri, LNameFName,
                PersonnelCode, Motafareghe, Description, Tahvildar, Ranande);
            txtPeikPrice.Text = PeikPrice;
            long _DarsadMaliat_MaliFac = 0, _DarsadAvarez_MaliFac = 0;

            // This part runs only for a normal factor with at least one of the two settings on.
            // Each box is editable only when its own setting is on.
            if ((Settings.Default.IsMaliatKol || Settings.Default.IsAvarezKol) & _isNormalFactor)
            {
                if (Settings.Default.IsMaliatKol)
                    TxtMaliat.ReadOnly = false;
                else
                    TxtMaliat.ReadOnly = true;
                if (Settings.Default.IsAvarezKol)
                    TxtAvarez.ReadOnly = false;
                else
                    TxtAvarez.ReadOnly = true;
                GbMaliat.Visible = Settings.Default.IsMaliatKol || Settings.Default.IsAvarezKol;
                // A read-only box shows "0" and its amount stays at zero. An editable box gets the
                // default or stored percentage and its derived amount.
                if (TxtMaliat.ReadOnly)
                    TxtMaliat.Text = "0";
                else
                {
                    if (FacMaliCodeMaliFac == -1)
                    {
                        _DarsadMaliat_MaliFac = Settings.Default.MaliatKol;
                        // Integer arithmetic, so the result is truncated. Example: 950,000 at 9
                        // percent gives 85,500.
                        _CurrentMaliatKol = PriceFirst * _DarsadMaliat_MaliFac / 100;
                        TxtMaliat.Text = Settings.Default.MaliatKol.ToString();
                    }
                    else
                    {
                        // When editing, the stored percentage is a float, so fractions count.
                        // Example: 950,000 at 9.5 percent gives 90,250.
                        _CurrentMaliatKol = (long)(PriceFirst * DarsadMaliatKol / 100);
                        TxtMaliat.Text = DarsadMaliatKol.ToString();
                    }
                    txtMaliatKol.Text = Utility.ConvertToPrice(_CurrentMaliatKol);
                    // Takes the derived amount out of the `_SumMaliat` value present at this
                    // point. `TxtMaliat_TextChanged` later overwrites `_SumMaliat` with the fresh
                    // amount.
                    _SumMaliat -= _CurrentMaliatKol;

                }
                if (TxtAvarez.ReadOnly)
                    TxtAvarez.Text = "0";
                else
                {
                    if (FacMaliCodeMaliFac == -1)
                    {
                        _DarsadAvarez_MaliFac = Settings.Default.AvarezKol;
                        _CurrentAvarezKol = PriceFirst * _DarsadAvarez_MaliFac / 100;
                        TxtAvarez.Text = Settings.Default.AvarezKol.ToString();

                    }
                    else
                    {
                        _CurrentAvarezKol = (long)(PriceFirst * DarsadAvarezKol / 100);
                        TxtAvarez.Text = DarsadAvarezKol.ToString();

                    }
                    txtAvarezKol.Text = Utility.ConvertToPrice(_CurrentAvarezKol);
                    _SumAvarez -= _CurrentAvarezKol;
                }

                // `txtSum` shows the full `Price`, including any `KerayePrice`, not `PriceFirst`.
                txtSum.Text = Utility.ConvertToPrice(Price);
                // Attached only after the percentage texts are set above, so those assignments do
                // not change `txtNesie`.
                TxtMaliat.TextChanged += TxtMaliat_TextChanged;
                TxtAvarez.TextChanged += TxtAvarez_TextChanged;
            }
            else
            {
                // Without the tax section, `txtSumFactor` and its label move from `GbMaliat` into
                // `GbCustomer`. They take the place of `txtSum`, which is then hidden.
                GbMaliat.Controls.Remove(txtSumFactor);
                GbMaliat.Controls.Remove(LblSumFactor);

                GbCustomer.Controls.Add(txtSumFactor);
                GbCustomer.Controls.Add(LblSumFactor);

                LblSumFactor.Location = lblSum.Location;
                txtSumFactor.Location = txtSum.Location;

                TxtMaliat.Visible = false;
                TxtAvarez.Visible = false;
                txtMaliatKol.Visible = false;
                lblSum.Visible = false;
                txtSum.Visible = false;
            }
            _Tel = Tel;
            // The default bank account comes from settings. `ShowBankCart` ignores the values 0
            // and 1 and falls back to the first item.
            int DefaltBankAccCode = jalneTix.Properties.Settings.Default.BankAccCodeDefault;
            ShowBankCart(DefaltBankAccCode);
            if (FacMaliCodeMaliFac != -1)
            {
                DataTable dtf = MaliCls.ShowByFacMaliCode(FacMaliCodeMaliFac);
                chandDt = CartCls.ShowInGrid(FacMaliCodeMaliFac);
                // Adds up the `Value` column of all stored card rows; an empty table gives 0.
                txtCart.Text = Utility.ConvertToPrice(chandDt.Rows.OfType<DataRow>().Sum(p => Convert.ToInt64(p["Value"].ToString())));
                // With several card rows the card amount can't be edited. The bank list is cleared
                // and shows a fixed label, because no single bank applies.
                if (chandDt.Rows.Count > 1)
                {
                    txtCart.ReadOnly = true;
                    CmbBankCart.SelectedIndex = -1;
                    CmbBankCart.Text = "چند کارتی";
                    CmbBankCart.Enabled = false;
                }
                else if (chandDt.Rows.Count == 1)
                {
                    CmbBankCart.SelectedValue = chandDt.Rows[0]["BankAccCode"];
                    _RowOneCart = chandDt.Rows[0];
                }



                DataTable _dtch = new DataTable();
                // Only Kharid and Forosh load cheques, with 2 and 1 as the second argument. Any
                // other type keeps an empty table.
                switch (FacType)
                {
                    case Controller.Enums.FacType.Kharid:
                        _dtch = ChequeCls.ShowChByFacMaliCode(FacMaliCodeMaliFac, 2);
                        break;
                    case Controller.Enums.FacType.Forosh:
                        _dtch = ChequeCls.ShowChByFacMaliCode(FacMaliCodeMaliFac, 1);
                        break;
                    default:
                        break;
                }
                FillDtByCCode(_dtch);
                dtkharji = ChequeCls.ShowChKharjiByFacMaliCode(FacMaliCodeMaliFac);
                txtKharjCheque.Text = SumChKarji();

                // Every stored amount comes from the first row of `dtf`, so at least one row must
                // exist for this code.
                txtCheque.Text = Utility.ConvertToPrice(Convert.ToInt64(dtf.Rows[0]["Cheque"].ToString()));
                txtDarsad.Text = dtf.Rows[0]["DarsadTakhfif"].ToString();
                txtNaghd.Text = Utility.ConvertToPrice(Convert.ToInt64(dtf.Rows[0]["Naghd"].ToString()));
                txtSabetTakhfif.Text = Utility.ConvertToPrice(Convert.ToInt64(dtf.Rows[0]["SabetTakhfif"].ToString()));
                txtNesie.Text = Utility.ConvertToPrice(Convert.ToInt64(dtf.Rows[0]["Nesie"].ToString()));
                txtDarsad.Text = dtf.Rows[0]["DarsadTakhfif"].ToString();

                // A null `TasvieDate` or `GarantyDate` leaves its field as an empty string.
                // `TasvieDate` is turned into a Persian date, while `GarantyDate` is kept as its
                // raw text.
                if (dtf.Rows[0]["TasvieDate"] != DBNull.Value)
                {
                    TasvieDate = Utility.ConvertToPersianDate(Convert.ToDateTime(dtf.Rows[0]["TasvieDate"]),false);
                }
                if (dtf.Rows[0]["GarantyDate"] != DBNull.Value)
                {
                    GarantyDate = dtf.Rows[0]["GarantyDate"] + "";
                }

                if (dtf.Rows[0]["CashCodeNaghd"] != DBNull.Value)
                    cmbTo.SelectedValue = dtf.Rows[0]["CashCodeNaghd"].ToString();
                // Called only after all stored values are in the boxes.
                ChangeSum();
                ChangeRemind();
            }
            else
            {
                // For a new factor the whole `txtSumFactor` total starts in `txtNesie`. The
                // karmozd handlers are attached here because the editing branch above may have
                // skipped them.
                CreadteCartDt();
                txtNesie.Text = txtSumFactor.Text;
                CbKarmozd.CheckedChanged += CbKarmozd_CheckedChanged;
                TxtKarmozdPercent.TextChanged += txt_TextChanged;
                txtKarmozdRozaneh.TextChanged += txt_TextChanged;

            }

            if (_FacMaliCode != -1)
            {
                if (Settings.Default.RegisterRanandeFactor)
                {
                    txtValueRanande.Text = GetInfoRanande(_FacMaliCode).ToString();
                    // The long product comes first, then a double division. Example: 50,000 on a
                    // total of 1,000,000 gives 5,000,000 / 1,000,000 = 5.
                    txtdarsadranande.Text =((float)((Convert.ToInt64(txtValueRanande.Text)*100)/ (double)Utility.ConvertCommaToPrice(txtSumFactor.Text))).ToString();
                }

            }
            BindGaranty();
        }
        /// <summary>
        /// Reads `ValueRanande` for one factor through a parameter. ISNULL turns a null column into
        /// 0.
        /// </summary>
        private long GetInfoRanande(int FacMali)
        {
            long _val = 0;
            string Qry = "select isnull(ValueRanande,0)  from FacMali where FacMalicode=@Code";
            SqlCommand cmd = new SqlCommand(Qry, Connection.con);
            cmd.Parameters.AddWithValue("@Code", FacMali);
            cmd.CommandType = CommandType.Text;
            Connection.con.Open();
            // The unboxing cast needs `ExecuteScalar` to return a boxed long. The shared
            // connection is opened just before and closed after.
            _val = (long)cmd.ExecuteScalar();
            Connection.con.Close();
            return _val;
        }

        private void TxtAvarez_TextChanged(object sender, EventArgs e)
        {
            if (TxtAvarez.Text.Trim() != "")
            {
                // The text is read with the current culture; text that is not yet a number leaves
                // the amounts as they are. Clearing the box is handled by the else branch instead.
                float _take;
                if (!float.TryParse(TxtAvarez.Text.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out _take))
                    return;
                // Only the change is added to `txtNesie`. Example: `PriceFirst` 950,000 going from
                // 1 to 2 percent moves the amount from 9,500 to 19,000, so `txtNesie` grows by
                // 9,500.
                long _prevAvarezColMaliFac = _CurrentAvarezKol;
                _SumAvarez = _CurrentAvarezKol = (long)(PriceFirst * _take / 100);
                // The total is rebuilt from `PriceFirst` plus both current amounts, not from the
                // old text.
                txtSumFactor.Text = Utility.ConvertToPrice(PriceFirst + _SumAvarez + _SumMaliat);
                txtNesie.Text = Utility.ConvertToPrice(Utility.ConvertCommaToPrice(txtNesie.Text) + (_CurrentAvarezKol - _prevAvarezColMaliFac));
                _DarsadAvarezForPishrafte = _take;
                txtAvarezKol.Text = Utility.ConvertToPrice(_CurrentAvarezKol);
            }
            else
            {
                // An empty box sets the percentage and the shown amount to zero, and the earlier
                // toll is taken out of the credit amount and the total shown.
                txtNesie.Text = Utility.ConvertToPrice(Utility.ConvertCommaToPrice(txtNesie.Text) - _CurrentAvarezKol);
                _SumAvarez = _CurrentAvarezKol = 0;
                txtSumFactor.Text = Utility.ConvertToPrice(PriceFirst + _SumAvarez + _SumMaliat);
                _DarsadAvarezForPishrafte = 0;
                txtAvarezKol.Text = "0";
                _CurrentAvarezKol = 0;
            }
        }

        /// <summary>
        /// Works the same way as the Avarez handler, but with the Maliat fields and `txtMaliatKol`.
        /// </summary>
        private void TxtMaliat_TextChanged(object sender, EventArgs e)
        {
            if (TxtMaliat.Text.Trim() != "")
            {
                float _take;
                // Text that does not parse with the current culture returns early, so the amounts
                // and boxes stay as they were.
                if (!float.TryParse(TxtMaliat.Text.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out _take))
                    return;
                long _prevMaliatColMaliFac = _CurrentMaliatKol;
                _SumMaliat = _CurrentMaliatKol = (long)(PriceFirst * _take / 100);
                txtSumFactor.Text = Utility.ConvertToPrice(PriceFirst + _SumAvarez + _SumMaliat);
                txtNesie.Text = Utility.ConvertToPrice(Utility.ConvertCommaToPrice(txtNesie.Text) + (_CurrentMaliatKol - _prevMaliatColMaliFac));
                _DarsadMaliatForPishrafte = _take;
                txtMaliatKol.Text = Utility.ConvertToPrice(_CurrentMaliatKol);
            }
            else
            {
                // Must run before `_CurrentMaliatKol` is zeroed, because the old amount is what
                // gets taken back out of `txtNesie`.
                txtNesie.Text = Utility.ConvertToPrice(Utility.ConvertCommaToPrice(txtNesie.Text) - _CurrentMaliatKol);
                _SumMaliat = _CurrentMaliatKol = 0;
                txtSumFactor.Text = Utility.ConvertToPrice(PriceFirst + _SumAvarez + _SumMaliat);
                _DarsadMaliatForPishrafte = 0;
                txtMaliatKol.Text = "0";
                _CurrentMaliatKol = 0;
            }
        }
        /// <summary>
        /// `DisplayMember` and `ValueMember` are set before `DataSource`, so binding uses them
        /// right away. If the list is empty, nothing is selected.
        /// </summary>
        void ShowBankCart(int DefaltBankAccCode)
        {
            CmbBankCart.DisplayMember = "AccBank";
            CmbBankCart.ValueMember = "BankAccCode";
            CmbBankCart.DataSource = BankCls.ShowBankAccIsPos();
            // The default account is chosen only when it is neither 0 nor 1; otherwise the first
            // item is picked.
            if (CmbBankCart.Items.Count > 0 && DefaltBankAccCode != 0 && DefaltBankAccCode != 1)
                CmbBankCart.SelectedValue = DefaltBankAccCode;
            else if (CmbBankCart.Items.Count > 0)
                CmbBankCart.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills the peik combo box from `PersonnelCls.ShowPeik`, showing `LNameFName` and using
        /// `PersonnelCode` as the value.
        /// </summary>
        void ShowPersonelPeik()
        {
            cmbPeikPersonnel.DisplayMember = "LNameFName";
            cmbPeikPersonnel.ValueMember = "PersonnelCode";
            cmbPeikPersonnel.DataSource = PersonnelCls.ShowPeik();
        }
    }


}
