/*
 * Declares the state fields and designer-created controls of the FrmFactor form, plus the ways to
 * build one. EnterFrm and the first constructor set FType first, derive the pre-factor and
 * khadamat flags from it, then build the controls and keep the given Tarazoo. The other two
 * constructors take a FacMaliCode, build the controls, then enable or disable the accept, cart,
 * naghd, nesie and save buttons from EnableUpdate. Every path turns off cross-thread checks and
 * creates a fresh _RelatedFrmFactor list. Each constructor catches its own exceptions and reports
 * them through ErrorHandler.ShowError, so the caller still gets an instance even when setup failed
 * partway.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using jalneTix.App_Data;
using jalneTix.App_Data.Tarazoo;
using Controller;
using Properties = jalneTix.Properties;
using jalneTix.View.Factor;
namespace View.Factor
{
	public partial class FrmFactor : Form
	{
		private bool allow;

		private bool _ISSendSms;

		public long _FinalPrice;

		private string _EnterdCode;

		private int _TabelNumber;

		private bool _IsHazine;

		private string PUnitName;

		private string PUnitName1;

		private string PUnitName2;

		internal SplitContainer splitContainer1;
		internal DataGridView gridFactor;
		internal Label label1;
		internal MyButton btnAddCustomer;
		internal TextBox txtCode;
		internal Button btnBarKharid;
		internal Button btnBarForosh;
		internal Button btnForosh;
		internal Button btnKharid;
		internal Panel pnlBtns;
		internal TextBox txtSumKoli;

		internal Label label5;

		internal ComboBox cmbCustomer;

		internal Panel pnlFacKharid;

		internal TextBox txtFacKharidCode;
		internal Label label2;
		internal DataGridViewImageColumn dataGridViewImageColumn1;
		internal DataGridViewImageColumn dataGridViewImageColumn2;
		internal DataGridViewImageColumn dataGridViewImageColumn3;
		internal TextBox txtAvarezSum;
		internal Label label4;
		internal TextBox txtMaliatSum;
		internal Label label3;
		internal TextBox txtTakhfifSum;
		internal Label label6;
		internal TextBox txtSum;
		internal Label label7;
		internal Label label8;
		internal ComboBox cmbFacType;

		internal Label label20;

		internal Label label19;

		internal Label label18;

		internal Label label17;

		internal Label label9;
		internal Label lblFacType;
		internal Panel panel2;
		internal Label lblPartCount;
		internal Label lblGPart;
		internal Label lblCustomerName;
		internal Label label10;
		internal Panel pnlRecentFactors;
		internal DataGridView gridRecentFactors;
		internal Label label12;
		internal Label lblLastPrice;
		internal Label lblPrice;
		internal ToolTip toolTip;
		internal MyButton btnSabeghe;
		internal Label lblBedBes2;
		internal Label lblAddress;

		internal Label label13;

		internal ComboBox cmbVisitor;

		internal Panel pnlVisitor;

		internal Panel PlInfo;

		internal Panel PlMotafareghe;

		internal TextBox txtMotafareghe;

		internal Label label14;

		internal MyButton btnNesie;

		internal MyButton btnCart;

		internal MyButton btnNaghd;

		internal TextBox txtDes;

		internal Label label15;

		internal Button btnZayeat;

		internal Panel panel4;

		internal Label lblWarningBargashti;
		internal MyMaskedTextBox txtDate;
		internal MyButton btnSave;
		internal Label lblBedBes;
		internal MyButton btnReturn;
		internal MyButton btnAccept;
		internal Panel pnlTahvildar;
		internal ComboBox cmbTahvildar;

		internal Label label11;

		internal Panel pnlRanande;

		internal ComboBox cmbRanande;

		internal Label label16;

		internal TextBox txtCCode;

		internal Label label21;

		internal Label lblTel;

		internal MyButton btnNewFactor;

		internal Button btnPreFac;

		internal TextBox txtCustomerTel;

		internal Label label22;

		internal Label lblSCode;
		internal Label label23;
		internal MyButton btnPrint;
		internal Label label24;

		internal Label lblWeight;

		internal Label txtMaxParts;
		internal Label lblCasherL;
		internal Label lblCasher;
		internal Label lblSoudFactor;
		internal Label LblBuyDate;
		internal UCStringPrice ucStringPrice;
		internal Label lblLastBuyLNameFName;
		internal Label lblDefaultCodePriceString;
		internal Label label26;
		internal Label lblPricies;
		internal Label label27;
		internal Label lblLastPriceCustomer;
		internal Label lblPurePrice;
		internal TextBox txtKeraye;
		internal Label lbKeraye;
		internal Label lblPlusKeraye;
		internal Panel panel1;
		internal MyButton btnRecoverFactor;
		internal FlowLayoutPanel PanelUpLeft;
		internal Label lblLastUnitPriceKharid;

		internal SliderPanel Slider;

		internal MyButton BtnSlider;

		internal Label label28;

		internal Label lblFinalPrice;

		internal Label LblTime;

		internal Label LblClock;

		internal MyButton BtnSendByPeik;

		internal MyButton BtnHavePeik;

		private bool _Birunbar;

		internal Panel panel3;

		internal RadioButton rbtnBirunbar;

		internal RadioButton rbtnSalon;

		internal Button btnKharidKhadamati;

		internal Button btnForoshKhadamati;

		internal Button btnPreKharid;

		private bool flagCloseMsg;

		private FrmSendByPeik _FrmSendByPeik;

		private long _BedBes;

		internal Label lbltablenumber;

		internal TextBox txtTableNumber;

		/// <summary>
		/// Created empty at construction, so it can be read before anything fills it.
		/// </summary>
		private DataTable dtList = new DataTable();

		private DataRow AccessObj;

		private long MaxParts;

		private bool ShowWithBarcode;

		private bool ShowWithBarcodeDevice;

		internal Label lblAlarmEshantion;

		internal MyButton myButton1;
		internal ComboBox ChSchemeSellPrice;

		internal Label lblSchemeSellPrice;

		internal MyButton btnBargashtazf;

		internal Label lblwarningcheque;

		internal Label lblwarningcheque1;
		internal Label LblBazaryab;
		internal DataGridViewTextBoxColumn FacMaliCode;
		internal DataGridViewTextBoxColumn FacMaliCodeManual;
		internal DataGridViewTextBoxColumn CCode;
		internal DataGridViewTextBoxColumn CreationDate;
		internal DataGridViewTextBoxColumn Price;
		internal DataGridViewTextBoxColumn FMTypeName;

		internal MyButton btnUnSave;
		internal Label lblAlarmDontKharidCustomer;
		internal CheckBox chMarked;
		internal Label LblSumBazaryab;
		internal Button btnMasraf;
		internal Button btnTolid;

		internal MyButton btnOfficial;

		internal Label label25;

		internal MyButton btnSetting;

		internal Panel pnlAnbar;

		internal Label label29;

		internal ComboBox cmbAnbar;
		private bool _isUseBarCode;
		internal Label lblLastBuyPriceHamGroup;
		internal TextBox txtSumTakhfifKol;
		internal Label lblSumDarsad;

		internal Panel plService;

		internal Label label30;

		internal ComboBox cmbService;

		internal DataGridViewTextBoxColumn Row;

		internal DataGridViewTextBoxColumn PMakerName;

		internal DataGridViewTextBoxColumn AvgBuyPriceFactor;

		internal DataGridViewTextBoxColumn GPart;

		internal DataGridViewTextBoxColumn GSPart;

		internal DataGridViewTextBoxColumn PCode;

		internal DataGridViewTextBoxColumn PCodeManual;

		internal DataGridViewTextBoxColumn FirstBarcode;

		internal DataGridViewTextBoxColumn PName;

		internal DataGridViewTextBoxColumn AnbarName;

		internal DataGridViewTextBoxColumn AnbarCode;

		internal DataGridViewTextBoxColumn CountPunit;

		internal DataGridViewTextBoxColumn Count;

		internal DataGridViewTextBoxColumn Metrazh;

		internal DataGridViewTextBoxColumn Unit;

		internal DataGridViewTextBoxColumn UnitNameTemp;

		internal DataGridViewTextBoxColumn Kol;

		internal DataGridViewTextBoxColumn PUnitCode;

		internal DataGridViewTextBoxColumn PUnitCode1;

		internal DataGridViewTextBoxColumn PUnitCode2;

		internal DataGridViewTextBoxColumn Zarib;

		internal DataGridViewTextBoxColumn Zarib1;

		internal DataGridViewTextBoxColumn OrderDate;

		internal DataGridViewTextBoxColumn Zarib2;

		internal DataGridViewTextBoxColumn OrderStatus;

		internal DataGridViewTextBoxColumn Exist;

		internal DataGridViewTextBoxColumn MaxExist;

		internal DataGridViewTextBoxColumn MinExist;

		internal DataGridViewTextBoxColumn UnitPrice;

		internal DataGridViewTextBoxColumn FinalPrice;

		internal DataGridViewTextBoxColumn Difference;

		internal DataGridViewTextBoxColumn SellPrice;

		internal DataGridViewTextBoxColumn LastSellPrice;

		internal DataGridViewTextBoxColumn LastBuyPrice;

		internal DataGridViewTextBoxColumn AvgBuyPrice;

		internal DataGridViewTextBoxColumn MinPrice;

		internal DataGridViewTextBoxColumn MaxPrice;

		internal DataGridViewTextBoxColumn Sum;

		internal DataGridViewTextBoxColumn DarsadTakhfif;

		internal DataGridViewTextBoxColumn SabetTakhfif;

		internal DataGridViewTextBoxColumn PurePrice;

		internal DataGridViewTextBoxColumn Maliat;

		internal DataGridViewTextBoxColumn Avarez;

		internal DataGridViewTextBoxColumn Garanty;

		internal DataGridViewTextBoxColumn PrecentSellPrice;

		internal DataGridViewTextBoxColumn NewSellPrice;

		internal DataGridViewTextBoxColumn GarantyDate;

		internal DataGridViewTextBoxColumn Keraye;

		internal DataGridViewTextBoxColumn Price1;

		internal DataGridViewTextBoxColumn Price2;

		internal DataGridViewTextBoxColumn Description;

		internal DataGridViewTextBoxColumn Sod;

		internal DataGridViewImageColumn RowUp;

		internal DataGridViewImageColumn RowDown;

		internal DataGridViewImageColumn RemoveRow;

		internal DataGridViewTextBoxColumn DarsadBazaryab;

		private long _CCodeManual = -1L;

		private int _CCode = -1;

		/// <summary>
		/// Held as object rather than int, starting at the boxed value -1.
		/// </summary>
		private object AnbarValue = -1;
		internal TextBox txtSumParKol;
		internal Label label31;

		private DataTable dtCustomer = new DataTable();

		/// <summary>
		/// Defaults to Kharid. The second constructor overwrites it with FmTypeCode, but the third
		/// never assigns it, so forms built that way keep Kharid.
		/// </summary>
		public Enums.FacType FType = Enums.FacType.Kharid;

		private bool Flagkharid;

		private bool Flagforoosh;

		/// <summary>
		/// Starts at -1, below any valid DataGridView row index, which counts from 0.
		/// </summary>
		private int SelectedRow = -1;

		/// <summary>
		/// Stays -1 when the form comes from EnterFrm or the type-based constructor; both
		/// FacMaliCode constructors overwrite it.
		/// </summary>
		private int _FacMaliCode = -1;

		private bool EmptyDtSelectedPart;

		private bool flagAddRow_ChangeSelected;

		public bool _IsAddFinalPrice;

		public bool _IsAddPrice;

		public bool _IsKerayePart;

		private bool _isKhadamat;

		private bool IsShowing;

		private bool _EnableUpdate;

		private bool IsFillingFromRecent;

		private bool _IsPreFac;

		private bool _IsPreFacKharid;

		/// <summary>
		/// This flag and the three after it start true, unlike the other bool fields here, which
		/// default to false.
		/// </summary>
		private bool _isFirst = true;

		private bool _isValueChanging = true;

		private bool _isCheckCount = true;

		private bool _isPrecentSellPrice = true;

		private int CashCode;

		private bool flagIsOfficial;

		public bool IsMarked;

		private DataTable dtkharji;

		private long _KarmozdPrice1;

		private DataTable dtAvgPrice;

		private DataTable chandDt;

		private DataTable dtch;

		private DataTable _DtParts;

		private bool _isTXTChange = true;

		private bool _isCMBChange = true;

		private bool _isTrueClose;

		private bool _isPeik;

		private bool _ChRefreshPrice;

		private bool _ChDarsadBazaryabINFactor;

		private bool _FrmShowFactor;

		private int _facDel = -1;

		private bool _InsertExistPartInFactor;

		/// <summary>
		/// A System.Timers.Timer raises Elapsed on a thread-pool thread unless a
		/// SynchronizingObject is set. The Windows Forms timer further down ticks on the UI thread
		/// instead.
		/// </summary>
		private System.Timers.Timer T = new System.Timers.Timer();

		private string _Date = "";

		private Tarazoo tarazoo;

		public Color Color_Select { get; set; } = Color.Khaki;

		/// <summary>
		/// Kept as a string that starts at "0", not as a number.
		/// </summary>
		private string _PreviusPcodePart = "0";

		private DataTable ScaleBySystemCode;

		private bool _isNOTOwnerTarazoo;

		private jalneTix.App_Data.BarCodecChecker.BarCodecChecker barCodecChecker;

		private Control _CurrentCTRL;

		private PartItem _CurrentPart;

		private DataTable dtChequeBargashti = new DataTable();

		private object PCodeManualRowCol;

		private dynamic UnitPriceRowCol;

		private int FactorNumber = -1;

		private long _Takhfif;

		private TimeSpan FacTime = TimeSpan.Zero;

		private string _Keraye = "0";

		/// <summary>
		/// Starts true; this file never changes it.
		/// </summary>
		private bool IsInsert = true;

		private bool _isPrintCTRL_P;

		public long TakhfifeMaliFac1;

		private List<FrmFactor> _RelatedFrmFactor;

		private float _DarsadMaliatForPishrafte;

		private float _DarsadAvarezForPishrafte;

		private long _KarmozdPrice;

		private bool _AlarmSellQtyInBuyFactor;

		private bool _IsTasvie;

		private string _RecoverdFactor = "";

		private bool _XisRegisterFactor;

		private bool _isPartUpdate;

		private SaveXmlFactor Sxf;

		private List<Control> XmlControls = new List<Control>();

		private long _FacMaliCodeManual = -1L;

		private bool _RestoreFactor;

		private bool _CartResult;

		private bool _isRecivesCartResult;

		private bool _isShowErrors;

		/// <summary>
		/// A dedicated object created once per form, used as a lock target.
		/// </summary>
		private object LockObj = new object();

		private ulong _currentCartID;

		private List<ResultList> _ResultList;

		private bool _isCart;

		private bool _SoudFac;

		/// <summary>
		/// An auto-property that defaults to false; no constructor here sets it.
		/// </summary>
		public bool CloseWithoutAsking { get; set; }

		private bool SelectedFromSlider;

		/// <summary>
		/// Starts at 1, not at 0 like the other numeric fields.
		/// </summary>
		private int _Metrazh = 1;

		private bool _IsDel;

		private bool _isWeb;

		private string _LNameFNamePrefac = "";

		private string _TelPrefac = "";

		/// <summary>
		/// Ticks on the UI thread, unlike the System.Timers.Timer T declared above.
		/// </summary>
		private System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

		private List<long> barlist;

		private long _facmalicode100;

		private IContainer components;

		/// <summary>
		/// The Win32 GetFocus call returns the handle of the window that has keyboard focus, if
		/// that window is attached to the calling thread's message queue. Otherwise it returns
		/// IntPtr.Zero.
		/// </summary>
		[DllImport("user32.dll", ExactSpelling = true, CharSet = CharSet.Auto)]
		internal static extern IntPtr GetFocus();

		/// <summary>
		/// Uses the DoEvent delegate type. No code in this file raises it.
		/// </summary>
		public event DoEvent RefreshDgv;

		/// <summary>
		/// Sets up an instance that already exists, repeating the type-based constructor's steps in
		/// the same order. It has no try/catch, so an exception from InitializeComponent reaches
		/// the caller. It also leaves _IsDel and _FrmShowFactor untouched.
		/// </summary>
		internal static void EnterFrm(FrmFactor Frm, Enums.FacType fmType, Tarazoo pTarazoo)
		{
			Frm.FType = fmType;
			// FType must be set before InitializeComponent runs, and these flags are derived from
			// it. They are only ever set to true here and never cleared.
			if (Frm.FType == Enums.FacType.PreFackharid)
			{
				Frm._IsPreFacKharid = true;
			}
			if (Frm.FType == Enums.FacType.ForoshKhadamati || Frm.FType == Enums.FacType.KharidKhadamati)
			{
				Frm._isKhadamat = true;
			}
			Frm.InitializeComponent();
			// This is a static property, so it turns off cross-thread access checks for every
			// control in the process, not just this form.
			Control.CheckForIllegalCrossThreadCalls = false;
			Frm.tarazoo = pTarazoo;
			// A null pTarazoo leaves tarazoo null and this flag false. Any non-null value sets the
			// flag to true.
			Frm._isNOTOwnerTarazoo = Frm.tarazoo != null;
			Frm._RelatedFrmFactor = new List<FrmFactor>();
		}

		/// <summary>
		/// Builds a form from a factor type, optionally attaching an existing Tarazoo. isDel and
		/// FrmShowFactor1 are stored before any other step, so they are in place even if a later
		/// step throws.
		/// </summary>
		public FrmFactor(Enums.FacType fmType, Tarazoo pTarazoo, bool FrmShowFactor1, FrmShowFactor frm = null, bool isDel = false)
		{
			try
			{
				_IsDel = isDel;
				_FrmShowFactor = FrmShowFactor1;
				// This must come before InitializeComponent, as in EnterFrm, so the type-derived
				// flags are set when the controls are built. For example, ForoshKhadamati sets
				// _isKhadamat, while PreFackharid sets _IsPreFacKharid.
				FType = fmType;
				if (FType == Enums.FacType.PreFackharid)
				{
					_IsPreFacKharid = true;
				}
				if (FType == Enums.FacType.ForoshKhadamati || FType == Enums.FacType.KharidKhadamati)
				{
					_isKhadamat = true;
				}
				InitializeComponent();
				Control.CheckForIllegalCrossThreadCalls = false;
				tarazoo = pTarazoo;
				_isNOTOwnerTarazoo = tarazoo != null;
				_RelatedFrmFactor = new List<FrmFactor>();
			}
			catch (Exception ex)
			{
				// The exception is shown rather than rethrown, so the caller receives a form whose
				// later fields, such as tarazoo or _RelatedFrmFactor, may not be set.
				ErrorHandler.ShowError("خطا", ex, true, ".ctor");
			}
		}

		/// <summary>
		/// Opens an existing factor by FacMaliCode. Unlike the type-based constructor, it sets
		/// FType only after InitializeComponent and does not derive _isKhadamat from it. It also
		/// never assigns tarazoo, so tarazoo stays null and _isNOTOwnerTarazoo stays false.
		/// </summary>
		public FrmFactor(int FacMaliCode, bool EnableUpdate = true, bool IsPreFac = false, bool IsPreFacKharid = false, string LNameFName = "", string Tel = "", Enums.FacType FmTypeCode = Enums.FacType.UnSaveForosh, bool isWeb = false)
		{
			try
			{
				_LNameFNamePrefac = LNameFName;
				_TelPrefac = Tel;
				_isWeb = isWeb;
				// Read from application settings before the controls are built.
				_SoudFac = Properties.Settings.Default.SodFactorSatri;
				InitializeComponent();
				_FacMaliCode = FacMaliCode;
				_EnableUpdate = EnableUpdate;
				_IsPreFac = IsPreFac;
				FType = FmTypeCode;
				_IsPreFacKharid = IsPreFacKharid;
				// The print button is shown for anything that is not a pre-factor; a pre-factor
				// leaves its designer visibility unchanged.
				if (!_IsPreFac)
				{
					btnPrint.Visible = true;
				}
				// Applies only when the signed-in user type is User and EnableUpdate is true. In
				// that case every grid column that exists after InitializeComponent becomes
				// read-only, even though the buttons below stay enabled. With EnableUpdate false
				// the loop is skipped, but the buttons are disabled instead.
				if ((Enums.UserType)AutenticationCls.userTypeCode == Enums.UserType.User && EnableUpdate)
				{
					for (int i = 0; i < gridFactor.Columns.Count; i++)
					{
						gridFactor.Columns[i].ReadOnly = true;
					}
				}
				// These five buttons all follow EnableUpdate together, so false leaves none of
				// them usable.
				btnAccept.Enabled = _EnableUpdate;
				btnCart.Enabled = _EnableUpdate;
				btnNaghd.Enabled = _EnableUpdate;
				btnNesie.Enabled = _EnableUpdate;
				btnSave.Enabled = _EnableUpdate;
				Control.CheckForIllegalCrossThreadCalls = false;
				_RelatedFrmFactor = new List<FrmFactor>();
				// Runs after the EnableUpdate step, so a web factor has accept disabled even when
				// EnableUpdate is true; the other four buttons keep their EnableUpdate state.
				if (_isWeb)
				{
					btnAccept.Enabled = false;
				}
			}
			catch (Exception ex)
			{
				ErrorHandler.ShowError("خطا", ex, true, ".ctor");
			}
		}

		/// <summary>
		/// Opens an existing factor by FacMaliCode and also takes a discount amount as text. FType
		/// is never set, so it stays Kharid, and _IsPreFacKharid and tarazoo keep their defaults.
		/// The web-mode check of the other FacMaliCode constructor does not happen here.
		/// </summary>
		public FrmFactor(int FacMaliCode, string takhfiffac, bool EnableUpdate = true, bool IsPreFac = false, bool _khadamat = false, bool isDel = false)
		{
			try
			{
				_IsDel = isDel;
				_isKhadamat = _khadamat;
				_SoudFac = Properties.Settings.Default.SodFactorSatri;
				_isKhadamat = _khadamat;
				InitializeComponent();
				_FacMaliCode = FacMaliCode;
				_EnableUpdate = EnableUpdate;
				_IsPreFac = IsPreFac;
				if (!_IsPreFac)
				{
					btnPrint.Visible = true;
				}
				// Same read-only rule as the other FacMaliCode constructor: only a User with
				// EnableUpdate true gets every column locked.
				if ((Enums.UserType)AutenticationCls.userTypeCode == Enums.UserType.User && EnableUpdate)
				{
					for (int i = 0; i < gridFactor.Columns.Count; i++)
					{
						gridFactor.Columns[i].ReadOnly = true;
					}
				}
				btnAccept.Enabled = _EnableUpdate;
				btnCart.Enabled = _EnableUpdate;
				btnNaghd.Enabled = _EnableUpdate;
				btnNesie.Enabled = _EnableUpdate;
				btnSave.Enabled = _EnableUpdate;
				Control.CheckForIllegalCrossThreadCalls = false;
				_RelatedFrmFactor = new List<FrmFactor>();
				// Done last, after the controls and buttons are set up. If the text cannot be
				// converted, the catch below reports it and TakhfifeMaliFac1 keeps its default of
				// 0.
				TakhfifeMaliFac1 = Utility.ConvertCommaToPrice(takhfiffac);
			}
			catch (Exception ex)
			{
				ErrorHandler.ShowError("خطا", ex, true, ".ctor");
			}
		}
	}
}
