/*
 * Drives a WinForms form that enters or edits a financial record, choosing its mode from a numeric
 * type or from a stored record's code. Constructors for new records call CheckType, which fills
 * the next record and document numbers and calls one Init method per type. The parameterless
 * constructor calls InitMali instead, which opens in Daramad mode with every type radio and button
 * shown. Edit constructors look up or receive the type and pass the code to MaliForUp. UISetting
 * then applies permissions and input formats, and uses MType to choose which cheque permission to
 * check.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Controller;
using static Controller.Enums;
using TextBox = System.Windows.Forms.TextBox;
using ComboBox = System.Windows.Forms.ComboBox;
using jalneTix;
using jalneTix.App_Data;
using Properties = jalneTix.Properties;

namespace View.Mali
{
    public partial class FrmMali : Form
    {

        private bool _FlagChange = false;
        private long remind = 0;
        public long Remind;

        private long bedbes, cheque = 0, cart = 0, takhfif = 0, sum = 0, nesie = 0;
        private long BedBesTemp = 0;
        private bool check = true;
        private bool kharji = false;
        private float darsad = 0;
        /// <summary>
        /// Mode of the form; UISetting reads it to choose between the ChequeDaryafti and
        /// ChequePardakhti permissions, and InitMali sets it to MaliType.Daramad.
        /// </summary>
        private MaliType MType;
        public int FacMaliCode = -1;
        /// <summary>
        /// Set by CheckType to 2 for types 1, 2, 5 and 6 and to 1 for types 3 and 4; other types
        /// leave it at its last value, 0 on a new form.
        /// </summary>
        private int Check = 0;
        private long _FacMaliCodeManual;
        /// <summary>
        /// Rows returned by the FrmShowNotTasvieFactor dialog in FactorList; it stays null until
        /// that dialog has been shown once.
        /// </summary>
        private DataTable dtSelect = null;
        private byte type = 0;

        /// <summary>
        /// Copied into the Enabled state of both save buttons by UISetting; only the (code, type,
        /// checkShow, isDel) constructor sets it to anything other than true.
        /// </summary>
        private bool CheckShow = true;
        public DataTable dt, chandDt, dtkharji;

        /// <summary>
        /// Caller-supplied table bound to cmbTahvildar; it is expected to hold LNameFName and
        /// PersonnelCode columns.
        /// </summary>
        private DataTable Tahvildar = null;
        /// <summary>
        /// Set to true only while cmbTahvildar's DataSource is being assigned, and back to false
        /// before the selection is set.
        /// </summary>
        private bool CmbTahvilFill = false;
        private int _PersonnelCode = 0;
        /// <summary>
        /// Read-only view of the personnel code passed to the constructor, widened to long; it is 0
        /// when none is given.
        /// </summary>
        public long PersonnelCode => _PersonnelCode;
        private bool _isFac = false;
        /// <summary>
        /// Callback received from the caller; it is only stored here.
        /// </summary>
        private Action _RefreshGrid = null;
        private string _date = "";

        private bool _isTXTChange = false;
        /// <summary>
        /// Set to true around the rebinding of cmbFrom in InitMali, so it is true only while the
        /// list is being replaced.
        /// </summary>
        private bool _isCMBChange = false;
        private bool _isFirst = true;
        private string payedCode = "";
        private bool _isDel = false;
        private string Comment = "";
        private long LastSumMali = 0;
        public bool end;
        private string TypeCart = "*کارت خوان*";

        private IContainer components = null;

        private ComboBox cmbTo;
        private Label lblBank2;
        private Panel panel2;
        private Label lblHeader;
        private Panel panel3;
        private GroupBox gBoxPrice;
        private Label lblNaghd;
        private TextBox txtNaghd;
        private MyButton btnChandDar;
        private Label lblCart;
        private TextBox txtCart;
        private MyButton btnDefineCheque;
        private TextBox txtCheque;
        private Label lblCheque;
        private MyButton btnListCheque;
        private Label lblKharj;
        private TextBox txtKharjCheque;
        private Label lblDarsad;
        private TextBox txtTakhfif;
        private TextBox txtDarsad;
        private Label lblTakhfif;
        private GroupBox gBoxRemind;
        private Label lblSumAdad;
        private Label label9;
        private Label lblSumHorof;
        private Label label11;
        private TextBox txtDes;
        private Label lblRemind;
        private TextBox txtRemind;
        private Label lblScode;
        private Label label4;
        private MyButton btnShowCh;
        private TextBox txtSabetTakhfif;
        private Label label7;
        private Label label6;
        private Label label14;
        private TextBox textBox1;
        private Label lblAvarez;
        private TextBox textBox2;
        private Label label15;
        private TextBox textBox3;
        private Label label16;
        private TextBox textBox4;
        private Label label17;
        private GroupBox gBoxType;
        private RadioButton rbtnDaramad;
        private RadioButton rbtnDar;
        private RadioButton rbtnCTB;
        private RadioButton rbtnBTB;
        private RadioButton rbtnHaz;
        private RadioButton rbtnPar;
        private GroupBox gBoxBtn;
        private MyButton btnHas;
        private MyButton btnBtb;
        private MyButton btnBtc;
        private MyButton btnHav;
        private TextBox txtPrice;
        private MyButton btnAdd;
        private Label label1;
        private TextBox txtMaliCode;
        private MyButton btnSabeghe;
        private Label label2;
        private Label lblBedBes;
        private Label lblPrice;
        private ComboBox cmbFrom;
        private Label lblBank1;
        private ComboBox cmbBank;
        private MyMaskedTextBox txtDate;
        private Label label3;
        private MyButton btnSave;
        private MyButton btnReturn;
        private MyButton btnUp_Save;
        private MyButton btnShowFactor;
        private Label lblCCode;
        private TextBox txtCCode;
        private Label lblSum;
        private Label label8;
        private Stimulsoft.Report.StiReport ReportA5;
        private Label label5;
        private Label lblFinalBedBes;
        private GroupBox gbTahvilDar;
        private TextBox txtCode;
        private Label label21;
        private ComboBox cmbTahvildar;
        private Label lblTahvildar;
        private RadioButton rbChandKart;
        private RadioButton rbOneKart;
        private GroupBox grbKart;
        private Panel panel1;
        private Label label10;
        private MyButton btnShowChKharji;
        private MyButton btnAddDarHaz;
        private ComboBox ChSchemeSellPrice;
        private Label lblSchemeSellPrice;
        private Label label12;
        private MyButton btnMoreCheque;
        private RadioButton rbtnTypeHavale;
        private RadioButton rbtnTypeCart;
        private Panel panel4;

        /// <summary>
        /// Opens a new record in Daramad mode with all type choices open; it uses none of
        /// CheckType's per-type setup.
        /// </summary>
        public FrmMali()
        {
            InitializeComponent();
            InitMali();
        }

        /// <summary>
        /// Sets up a new record of the given type; the date argument is not stored by this
        /// overload.
        /// </summary>
        public FrmMali(int Type, int main, string date)
        {
            InitializeComponent();
            
               

                // With main other than 1, CheckType is skipped, so the record number, document
                // number and radio states keep their designer values.
                if (main == 1)
                    CheckType(Type);

                cmbBank.DisplayMember = "AccBank";
                cmbBank.ValueMember = "BankAccCode";
                cmbBank.DataSource = BankCls.ShowBankAccIsPos();
                // Only a saved default above zero is applied; otherwise the row that binding
                // selects first stays selected.
                if (Properties.Settings.Default.BankAccCodeDefault > 0)
                    cmbBank.SelectedValue = Properties.Settings.Default.BankAccCodeDefault;
            
        }

        /// <summary>
        /// Shows the customer's price schemes, or hides the combo and its label when the customer
        /// has none.
        /// </summary>
        private void BindSchemeSellPrice(int CCode)
        {
            long ccode;
            // The customer code comes from txtCCode's text; if it does not parse, TryParse leaves
            // ccode at 0 and the query runs for code 0.
            long.TryParse(txtCCode.Text.Trim(), out ccode);
            var query = "select * from v_Customer_SchemeSellPrice where ccode = " + ccode;
            var table = Connection.ExecuteMyQuery(query, null, true, "BindSchemeSellPrice");
            // An empty result hides both controls, so an earlier customer's schemes are not left
            // on screen.
            if (table.Rows.Count > 0)
            {
                ChSchemeSellPrice.Visible = true;
                lblSchemeSellPrice.Visible = true;
                ChSchemeSellPrice.DataSource = table;
                ChSchemeSellPrice.ValueMember = "CodePrice";
                ChSchemeSellPrice.DisplayMember = "name";
            }
            else
            {
                ChSchemeSellPrice.Visible = false;
                lblSchemeSellPrice.Visible = false;
            }
        }

        /// <summary>
        /// Same set-up as the three-argument overload, plus the personnel combo, the date and the
        /// refresh callback.
        /// </summary>
        public FrmMali(int Type, int main, string date, int PersonnelCode = 0, DataTable pTahvildar = null, Action RefreshGrid = null)
        {
            InitializeComponent();

            if (main == 1)
                CheckType(Type);

            cmbBank.DisplayMember = "AccBank";
            cmbBank.ValueMember = "BankAccCode";
            cmbBank.DataSource = BankCls.ShowBankAccIsPos();
            if (Properties.Settings.Default.BankAccCodeDefault > 0)
                cmbBank.SelectedValue = Properties.Settings.Default.BankAccCodeDefault;

            _PersonnelCode = PersonnelCode;
            Tahvildar = pTahvildar;
            // The flag brackets the DataSource assignment only; the selection changes below happen
            // after it is cleared again.
            CmbTahvilFill = true;
            cmbTahvildar.DisplayMember = "LNameFName";
            cmbTahvildar.ValueMember = "PersonnelCode";
            cmbTahvildar.DataSource = Tahvildar;
            CmbTahvilFill = false;
            // The index is cleared first, then the passed personnel code is applied by value. A
            // code with no matching row, such as the default 0, therefore does not keep the first
            // row that binding selected.
            cmbTahvildar.SelectedIndex = -1;
            cmbTahvildar.SelectedValue = _PersonnelCode;
            gbTahvilDar.Visible = true;
            _date = date;
            _RefreshGrid = RefreshGrid;
        }

        /// <summary>
        /// Opens an existing record: MaliCls.ShowTypeMali finds its stored type, and MaliForUp
        /// loads the form in that mode.
        /// </summary>
        public FrmMali(int _FacMaliCode)
        {
            InitializeComponent();
            int _type = MaliCls.ShowTypeMali(_FacMaliCode);
            MaliForUp(_type, _FacMaliCode);
        }


        /// <summary>
        /// Edit overload that also fills the personnel combo. The combo is bound after MaliForUp
        /// has already run.
        /// </summary>
        public FrmMali(int _FacMaliCode, string date, int PersonnelCode = 0, DataTable pTahvildar = null, Action RefreshGrid = null)
        {
            InitializeComponent();
            int _type = MaliCls.ShowTypeMali(_FacMaliCode);
            MaliForUp(_type, _FacMaliCode);
            _PersonnelCode = PersonnelCode;
            Tahvildar = pTahvildar;
            _RefreshGrid = RefreshGrid;
            CmbTahvilFill = true;
            cmbTahvildar.DisplayMember = "LNameFName";
            cmbTahvildar.ValueMember = "PersonnelCode";
            cmbTahvildar.DataSource = Tahvildar;
            CmbTahvilFill = false;
            cmbTahvildar.SelectedIndex = -1;
            cmbTahvildar.SelectedValue = _PersonnelCode;
            gbTahvilDar.Visible = true;
        }

        /// <summary>
        /// Edit overload whose type comes from the caller instead of a lookup; CheckShow and _isDel
        /// are set before MaliForUp runs.
        /// </summary>
        public FrmMali(int _FacMaliCode, int Type, bool _CheckShow = true, bool isDel = false)
        {
            InitializeComponent();
            CheckShow = _CheckShow;
            _isDel = isDel;
            MaliForUp(Type, _FacMaliCode);
            // _isFirst is set to true after MaliForUp, whatever value loading left in it.
            _isFirst = true;
        }

        /// <summary>
        /// Opens the list of unsettled invoices for the party chosen in cmbFrom, filtered by a type
        /// code taken from the radio buttons.
        /// </summary>
        private void FactorList(long TasvieValue)
        {
            int type = 0;
            if (cmbFrom.SelectedIndex != -1)
            {

                // rbtnDar gives 16 and rbtnPar gives 15; with neither checked, 0 is passed.
                if (rbtnDar.Checked)
                    type = 16;
                else if (rbtnPar.Checked)
                    type = 15;

                // The dialog is modal, so dtSelect is read only after the user closes it.
                Factor.FrmShowNotTasvieFactor frm = new Factor.FrmShowNotTasvieFactor(Convert.ToInt32(cmbFrom.SelectedValue), type, TasvieValue);
                frm.ShowDialog();
                // Each call replaces dtSelect, so only the latest selection is kept.
                dtSelect = frm.dtSelect;
            }
            else
            {
                // With no party chosen, no dialog opens, dtSelect is left as it was, and focus
                // moves to the customer code box.
                MyMessageBox.Show("ابتدا طرف حساب را مشخص نمایید", "", MyMessageBox.Icon.Info);
                txtCCode.Focus();
            }
        }

        /// <summary>
        /// Applies permissions and input formats to the form's controls, then attaches the text and
        /// click handlers.
        /// </summary>
        private void UISetting()
        {
            try
            {
                txtCCode.TxtNumeric();
                this.GlobalInterface();
                Utility.CheckPermission(PermissionType.DaryaftPardakht, btnSave, btnUp_Save, null, this, false);
                // Each handler is detached before it is reattached below. A repeated call
                // therefore never subscribes it twice, and any TextChanged raised by the
                // formatting helpers in between does not reach it. Removing a handler that is not
                // attached is a no-op.
                btnListCheque.Click -= btnListCheque_Click;
                txtNaghd.TextChanged -= txtNaghd_txtChanged;
                txtNaghd.KeyDown -= txtNaghd_KeyDown;
                txtDarsad.TextChanged -= txtDarsad_TextChanged;
                txtTakhfif.TextChanged -= txtTakhfif_TextChanged;
                txtCart.TextChanged -= txtCart_TextChanged;

                // Receipt and income modes check the received-cheque permission; every other mode
                // checks the paid-cheque one, and only those modes also gate btnListCheque.
                if (MType == MaliType.Daryaft || MType == MaliType.Daramad)
                {                
                    Utility.CheckPermission(PermissionType.ChequeDaryafti, btnDefineCheque, btnShowCh, null, btnShowCh, false);
                    
                }
                else
                {
                    Utility.CheckPermission(PermissionType.ChequePardakhti, btnDefineCheque, btnShowCh, null, btnShowCh, false);
                    Utility.CheckPermission(PermissionType.ChequePardakhti, btnListCheque, btnListCheque, null, btnListCheque, false);
                }

                txtSabetTakhfif.TxtPriceWithZero();
                txtPrice.TxtPrice();
                txtNaghd.TxtPriceWithZero();
                txtCart.TxtPriceWithZero();
                txtRemind.TxtPriceWithZero();
                txtTakhfif.TxtPriceWithZero();
                txtKharjCheque.TxtPriceWithZero();
                txtCheque.TxtPriceWithZero();

                txtDarsad.TxtNumeric();
                txtCart.TxtNumeric();
                txtNaghd.TxtNumeric();
                txtMaliCode.TxtNumeric();

                
                // When CheckShow is false, both save buttons are disabled on top of the permission
                // check above.
                btnUp_Save.Enabled = btnSave.Enabled = CheckShow;

                txtSabetTakhfif.TxtNumeric();
                txtNaghd.Focus();

                //بترتيب صحيح قرارگرفت
                btnListCheque.Click += btnListCheque_Click;
                txtNaghd.TextChanged += txtNaghd_txtChanged;
                txtNaghd.KeyDown += txtNaghd_KeyDown;
                txtDarsad.TextChanged += txtDarsad_TextChanged;
                txtTakhfif.TextChanged += txtTakhfif_TextChanged;
                txtCart.TextChanged += txtCart_TextChanged;

            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا",ex,true, "UISetting");
            }
        }


        /// <summary>
        /// Puts the form into the mode for a numeric type code and fills in the next record number
        /// for that type.
        /// </summary>
        private void CheckType(int type)
        {
            try
            {
                // The next document number is fetched before the switch, so it is filled in even
                // for a type code that matches no case.
                lblScode.Text = SanadCls.GetMaxCode().ToString();

                // A type code with no case here leaves the radios, txtMaliCode and Check
                // unchanged.
                switch (type)
                {
                    case 1://دریافت

                        txtMaliCode.Text = MaliCls.GetMaxCodeMali(1).ToString();
                        rbtnBTB.Checked = true;

                        // Every other type radio is disabled, so the user cannot switch the record
                        // out of this mode.
                        rbtnPar.Enabled = rbtnHaz.Enabled = rbtnDaramad.Enabled = rbtnDar.Enabled = rbtnCTB.Enabled = false;
                        Check = 2;

                        InitBTB();
                        break;

                    case 2://دریافت تفصیلی
                        txtMaliCode.Text = MaliCls.GetMaxCodeMali(2).ToString();
                        rbtnBTB.Checked = true;

                        rbtnPar.Enabled = rbtnHaz.Enabled = rbtnDaramad.Enabled = rbtnDar.Enabled = rbtnCTB.Enabled = false;
                        Check = 2;
                        InitBTC();
                        break;

                    case 3://پرداخت
                        txtMaliCode.Text = MaliCls.GetMaxCodeMali(3).ToString();
                        rbtnCTB.Checked = true;

                        rbtnPar.Enabled = rbtnHaz.Enabled = rbtnDaramad.Enabled = rbtnDar.Enabled = rbtnBTB.Enabled = false;
                        Check = 1;
                        InitCTB();
                        break;

                    case 4://پرداخت تفصیلی
                        txtMaliCode.Text = MaliCls.GetMaxCodeMali(4).ToString();
                        rbtnCTB.Checked = true;

                        rbtnPar.Enabled = rbtnHaz.Enabled = rbtnDaramad.Enabled = rbtnDar.Enabled = rbtnBTB.Enabled = false;
                        Check = 1;
                        InitCTC();
                        break;

                    // Type 10 disables the other radios but does not set Check.
                    case 10://درآمد  

                        txtMaliCode.Text = MaliCls.GetMaxCodeMali(10).ToString();
                        rbtnDaramad.Checked = true;

                        rbtnPar.Enabled = rbtnHaz.Enabled = rbtnBTB.Enabled = rbtnDar.Enabled = rbtnCTB.Enabled = false;
                        InitDaramad();
                        break;

                    // Type 8 leaves rbtnDaramad enabled alongside rbtnDar, so the user can switch
                    // between the two.
                    case 8://مشتری

                        txtMaliCode.Text = MaliCls.GetMaxCodeMali(8).ToString();
                        rbtnDar.Checked = true;

                        rbtnPar.Enabled = rbtnHaz.Enabled = rbtnBTB.Enabled = rbtnCTB.Enabled = false;
                        InitDar();

                        // These handlers are attached only after rbtnDar has been checked, so that
                        // initial check does not trigger them.
                        rbtnDaramad.CheckedChanged += new EventHandler(rbtnDaramad_CheckedChanged);
                        rbtnDar.CheckedChanged += new EventHandler(rbtnDar_CheckedChanged);
                        break;

                    case 6://فاکتور سند
                        txtMaliCode.Text = MaliCls.GetMaxCodeMali(6).ToString();
                        Check = 2;
                        rbtnBTB.Checked = true;

                        rbtnPar.Enabled = rbtnHaz.Enabled = rbtnDaramad.Enabled = rbtnCTB.Enabled = rbtnDar.Enabled = false;
                        InitHaS();
                        break;

                    // Type 5 neither checks nor disables any radio; the mode is left entirely to
                    // InitHaV.
                    case 5://فاکتور حسابداری
                        txtMaliCode.Text = MaliCls.GetMaxCodeMali(5).ToString();
                        Check = 2;
                        InitHaV();
                        break;

                    // Type 9 checks rbtnHaz and does not set Check.
                    case 9:
                        txtMaliCode.Text = MaliCls.GetMaxCodeMali(9).ToString();
                        rbtnHaz.Checked = true;
                        rbtnPar.Enabled = rbtnCTB.Enabled = rbtnDaramad.Enabled = rbtnDar.Enabled = rbtnBTB.Enabled = false;
                        InitHaz();
                        break;

                    // Type 7 leaves rbtnHaz and rbtnPar enabled, and attaches their handlers only
                    // after rbtnPar is checked.
                    case 7://پرسنلی
                        txtMaliCode.Text = MaliCls.GetMaxCodeMali(7).ToString();
                        rbtnPar.Checked = true;

                        rbtnCTB.Enabled = rbtnBTB.Enabled = rbtnDaramad.Enabled = rbtnDar.Enabled = false;
                        InitPar();

                        rbtnHaz.CheckedChanged += new EventHandler(rbtnHaz_CheckedChanged);
                        rbtnPar.CheckedChanged += new EventHandler(rbtnPar_CheckedChanged);
                        break;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا",ex,true, "CheckType");
            }
        }

        /// <summary>
        /// Default set-up: bank accounts, income types in cmbFrom, cash boxes in cmbTo, the type-10
        /// record number, and handlers for switching modes.
        /// </summary>
        private void InitMali()
        {
            try
            {
                
                cmbBank.DisplayMember = "AccBank";
                cmbBank.ValueMember = "BankAccCode";
                cmbBank.DataSource = BankCls.ShowBankAccIsPos();
                if (Properties.Settings.Default.BankAccCodeDefault > 0)
                    cmbBank.SelectedValue = Properties.Settings.Default.BankAccCodeDefault;

                lblBank1.Text = "نوع درآمد";
                txtPrice.AccessibleName = "1";
                txtPrice.AccessibleDescription = "مبلغ مورد نظر";
                // The flag is true only while cmbFrom's list is being replaced.
                _isCMBChange = true;
                // The DataSource is cleared first so that the new ValueMember and DisplayMember
                // are not checked against the old list before the new table is attached.
                cmbFrom.DataSource = null;
                cmbFrom.ValueMember = "DarHazTypeCode";
                cmbFrom.DisplayMember = "DarHazName";
                cmbFrom.DataSource = DarHazCls.ShowDarInGrid();
                _isCMBChange = false;

                txtCCode.Visible = lblCCode.Visible = false;

                lblBank2.Text = "به صندوق";
                cmbTo.DataSource = null;
                cmbTo.DisplayMember = "CashName";
                cmbTo.ValueMember = "CashCode";
                // The full cash list goes through Utility.FilterCashByUser, and the filtered
                // result becomes cmbTo's source; the current user's cash code is then preselected.
                var dt = CashCls.ShowCashInGrid();
                cmbTo.DataSource = Utility.FilterCashByUser(ref dt);
                cmbTo.SelectedValue = AutenticationCls.cashcode;
                MType = MaliType.Daramad;


                lblNaghd.Text = "مبلغ نقد";
                // In this mode the foreign-cheque field, the cheque list button and the discount
                // inputs start disabled, while the discount label stays enabled.
                lblKharj.Enabled = false;
                txtKharjCheque.Enabled = false;
                btnListCheque.Enabled = false;
                lblTakhfif.Enabled = true;
                txtSabetTakhfif.Enabled = false;
                txtDarsad.Enabled = false;
                txtTakhfif.Enabled = false;
                gBoxBtn.Visible = false;
                gBoxType.Visible = true;

                txtPrice.AccessibleName = "1";
                txtPrice.AccessibleDescription = "مبلغ مورد نظر";

                // Every type radio and mode button is visible, unlike CheckType, which narrows the
                // choices.
                rbtnBTB.Visible = rbtnCTB.Visible = rbtnDar.Visible = rbtnDaramad.Visible = rbtnHaz.Visible = rbtnPar.Visible = true;
                btnBtb.Visible = btnBtc.Visible = btnHas.Visible = btnHav.Visible =  true;

                lblHeader.Text = "امور مالی";
                // The record number shown is the next one for type 10, matching the Daramad mode
                // set above.
                txtMaliCode.Text = MaliCls.GetMaxCodeMali(10).ToString();
                lblScode.Text = SanadCls.GetMaxCode().ToString();
                //بترتيب صحيح قرارگرفت
                txtPrice.TextChanged += new EventHandler(txtPrice_txtChanged);
                rbtnBTB.CheckedChanged += new EventHandler(rbtnBTB_CheckedChanged);
                rbtnCTB.CheckedChanged += new EventHandler(rbtnCTB_CheckedChanged);
                rbtnDar.CheckedChanged += new EventHandler(rbtnDar_CheckedChanged);
                rbtnDaramad.CheckedChanged += new EventHandler(rbtnDaramad_CheckedChanged);
                rbtnHaz.CheckedChanged += new EventHandler(rbtnHaz_CheckedChanged);
                rbtnPar.CheckedChanged += new EventHandler(rbtnPar_CheckedChanged);
                btnBtb.Click += new EventHandler(btnBtb_Click);
                btnBtc.Click += new EventHandler(btnBtc_Click);
                btnHas.Click += new EventHandler(btnHas_Click);
                btnHav.Click += new EventHandler(btnHav_Click);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا",ex,true, "InitMali");
            }
        }
    }
}
