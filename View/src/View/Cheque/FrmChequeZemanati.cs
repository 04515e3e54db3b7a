/*
 * Collects the details of one cheque and either inserts it as a new record or updates a stored one
 * through the ChequeCls data calls. The bool constructor opens the form for a new entry. The
 * four-argument constructor opens it to edit the cheque identified by chequecode, after checking
 * permissions for that type. On Load, _Pardakhti decides whether cmbChBank lists ChDaste rows or
 * banks, fills the index and remainder fields, caches lookup tables through CreateDT, and, when
 * editing, copies the stored row into the controls through ShowSelectedCheque. Add and Up both
 * call CheckSerial, which also backs the automatic serial proposal in
 * cmbChBank_SelectedIndexChanged. CheckSerial reads the shared fields start, end, _Serial,
 * FirstSerial and dtcheque, so those must be filled before it runs. The customer combo and
 * txtCCode keep each other in step through their change handlers, using the combo's Tag and the
 * _isCMBChange flag to avoid loops.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Controller;
using View.PhoneBook;
using View.Part;
using jalneTix;

namespace View.Cheque
{
    public partial class FrmChequeZemanati : Form
    {
        #region Property

        /// <summary>
        /// Lets the caller read, after ShowDialog, whether the form saved a record. MessageSucess
        /// sets it to true after a successful insert; the Up path closes the form without touching
        /// it.
        /// </summary>
        public bool IsSave
        {
            get { return _isSave; }
            set { _isSave = value; }
        }

        #endregion Property

        #region field

        /// <summary>
        /// Set to false only while cmbCustomer_SelectedIndexChanged writes the manual code into
        /// txtCCode, then set back to true.
        /// </summary>
        private bool _isTXTChange = true;
        /// <summary>
        /// When false, cmbCustomer_SelectedIndexChanged returns at once without syncing txtCCode.
        /// </summary>
        private bool _isCMBChange = true;
        private bool _isTrueClose = false;
        private bool Aval = false;
        /// <summary>
        /// A value of -1 means no in-memory row of dtch is being edited. It selects the new-entry
        /// or update branch in Load, CreateDT, txtValue_TextChanged and ShowSelectedCheque, and it
        /// is passed to ChequeCls.CheckSerial.
        /// </summary>
        private int _ChequeCodeUpdate = -1;
        /// <summary>
        /// Stays -1 for a new entry; otherwise it holds the stored cheque that ShowSelectedCheque
        /// loads and Up updates. F3 checks it to choose between saving and updating.
        /// </summary>
        private int _ChequeCode = -1;
        private string _Customer;
        private string _ChTypeName;
        private string _ChStateName;
        /// <summary>
        /// Scratch copy of the remainder text with any minus sign removed, so the worded label
        /// shows the magnitude; for example "-5000" becomes "5000".
        /// </summary>
        private string r;
        /// <summary>
        /// CheckSerial compares this with _Serial and runs the database duplicate test only when
        /// the two differ.
        /// </summary>
        private long s = 0;
        /// <summary>
        /// Public; btnCansel_Click resets it to "@" before the form is disposed.
        /// </summary>
        public string vajh = "@";
        /// <summary>
        /// Holds the ChDaste list bound to cmbChBank in payment mode. Up looks up BankAccCode here
        /// for the selected ChDaste.
        /// </summary>
        private DataTable dtchbank = new DataTable();
        /// <summary>
        /// ChDaste rows carrying StartSerial and EndSerial, used to find the serial range of the
        /// selected item. CheckSerial replaces it with whatever table is currently bound to
        /// cmbChBank.
        /// </summary>
        private DataTable dtchdaste = new DataTable();
        /// <summary>
        /// Cached cheques from SelectAllChequesForCheck, filled once by CreateDT. It serves both
        /// the highest-serial lookup and the local duplicate test in CheckSerial.
        /// </summary>
        private DataTable dtcheque = new DataTable();
        /// <summary>
        /// Serial of the loaded cheque as text. Up skips CheckSerial while txtSerial still equals
        /// it, and CheckSerial's local duplicate test ignores a match on it.
        /// </summary>
        private string FirstSerial;
        private int _BankAccCode;
        /// <summary>
        /// Customer code. It is set by the edit constructor, by a successful txtCCode lookup and by
        /// the customer combo, and ShowSelectedCheque selects the combo with it.
        /// </summary>
        public int _CCode = -1;
        private int count;
        /// <summary>
        /// Manual customer code typed in txtCCode. It becomes -1 when no customer matches.
        /// </summary>
        private long _CCodeManual = 0;
        private long _Serial;
        /// <summary>
        /// Candidate serial while cmbChBank_SelectedIndexChanged searches for a free one.
        /// </summary>
        private long max;
        private long maxdtcheque;
        private long maxdtch;
        /// <summary>
        /// start and end bound the selected ChDaste's serial range, both inclusive. CheckSerial
        /// applies its range test only when end is above 0, so no range is enforced before a
        /// ChDaste has been chosen.
        /// </summary>
        private long start;
        private long end;
        /// <summary>
        /// Number of serials in the range; for example start 1001 and end 1050 give 50.
        /// </summary>
        private long distance;
        /// <summary>
        /// Amount of the loaded cheque. In update mode txtValue_TextChanged adds it back so the
        /// remainder is not reduced twice.
        /// </summary>
        private long _Value;
        /// <summary>
        /// Passed to CheckSerial as its show argument. True means probing a proposed serial
        /// silently; false means checking the serial the user typed, with message boxes.
        /// </summary>
        private bool show;
        private bool check;
        private bool duplicate1;
        private bool duplicate2;
        private bool chs;
        private bool _Kharji;
        /// <summary>
        /// Public in-memory cheque table. CreateDT gives it its column layout when it is null or
        /// has fewer than 2 columns, and its Serial column feeds the next-serial proposal.
        /// </summary>
        public DataTable dtch;
        /// <summary>
        /// Public amount still to be covered, set by the caller. Load displays it, and
        /// txtValue_TextChanged subtracts the typed amount from it.
        /// </summary>
        public long _Remind;
        /// <summary>
        /// Load overwrites this from _Pardakhti, whatever the constructor stored.
        /// </summary>
        private int _ChType;
        private bool _Pardakhti = false;
        /// <summary>
        /// Starts true and is cleared by any change to txtSerial, including changes made by code.
        /// </summary>
        private bool _ChFirstSerial = true;
        public bool ChFirstSerial
        {
            get { return _ChFirstSerial; }
            set { _ChFirstSerial = value; }
        }
        private bool _isSave = false;

        #endregion field

        /// <summary>
        /// New-entry mode: the customer combo stays editable, the update button is hidden, and the
        /// "in the name of" field is shown. Only this constructor attaches txtValue_TextChanged, so
        /// only new entries show the worded amount and the remainder live.
        /// </summary>
        public FrmChequeZemanati(bool ParDakhti)
        {
            InitializeComponent();

            Aval = true;
            lblRemind.Visible = false;
            lblRemind1.Visible = false;
            txtRemind.Visible = false;
            txtDP.Visible = false;
            cmbCustomer.Visible = true;
            // Binds customers before Load runs, so that Load can clear the selection and attach
            // the TextChanged picker afterwards.
            BindCustomer();
            btnUp_Save.Visible = false;
            lblVajh.Visible = true;
            txtVajh.Visible = true;

            // برای اینکه با تغییر مبلغ ، باقیانده در لیبل باقیماده درج شود
            txtValue.TextChanged += new EventHandler(txtValue_TextChanged);
            // Load reads this to decide between the payment layout and the receipt layout.
            _Pardakhti = ParDakhti;
        }

        /// <summary>
        /// Edit mode for the stored cheque chequecode. Only the update button is shown, and
        /// ShowSelectedCheque (called from Load) fills the fields from the database row.
        /// </summary>
        public FrmChequeZemanati(byte type, string customer, int chequecode, int CCode)
        {
            InitializeComponent();

            // Runs before the visibility changes below, letting Utility.CheckPermission act on
            // both buttons for this cheque type.
            CheckPermission(type);

            _ChType = type;
            _Customer = customer;
            _ChequeCode = chequecode;
            btnSave.Visible = false;
            btnUp_Save.Visible = true;

            BindCustomer();
            // A type of 1 means receipt mode and any other value means payment mode; for example,
            // type 2 sets _Pardakhti to true.
            _Pardakhti = (type == 1 ? false : true);
            // ShowSelectedCheque selects the customer combo with this code rather than with a
            // value from the loaded row.
            _CCode = CCode;
        }

        /// <summary>
        /// Form-wide shortcut keys. Each handled key returns true so the key goes no further; keys
        /// not matched here, and keys whose handler throws after the error is shown, fall through
        /// to the base class.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                Object obj = null;

                if (keyData == (Keys.Control | Keys.F1))
                {
                    Controller.ShowForms.GlobalFolder.FrmSettingDialog();
                    return true;
                }
                else if (keyData == Keys.F2)
                {
                    System.Diagnostics.Process.Start("calc");
                    return true;
                }
                else if (keyData == Keys.Insert)
                {
                    AddNewChDasteOrBank();
                    return true;
                }
                else if (keyData == Keys.F9 && Utility.CheckPermission(Enums.PermissionType.PhoneBook, "Show"))
                {
                    obj = new FrmShowPhoneBook();
                    (obj as Form).ShowDialog();
                    return true;
                }
                else if (keyData == Keys.F8 && Utility.CheckPermission(Enums.PermissionType.GardeshHesab, "Show"))
                {
                    obj = new View.Sanad.FrmSelectSarfasl(true);
                    (obj as Form).ShowDialog();
                    return true;
                }
                else if (keyData == Keys.Enter && ActiveControl != btnSave && !(ActiveControl == cmbChBank && cmbChBank.Text == string.Empty) && !(ActiveControl == cmbCustomer && cmbCustomer.Text == string.Empty))
                {
                    SendKeys.Send("{TAB}");
                    return true;
                }
                else if (keyData == Keys.F10 && Utility.CheckPermission(Enums.PermissionType.Part, "Show"))
                {
                    obj = new FrmSelectPart(true, -1, false, false, false, false);
                    FrmSelectPart.Enter(obj as FrmSelectPart);
                    (obj as Form).ShowDialog();
                    return true;
                }
                else if (keyData == Keys.F3)
                {
                    // Neither code set means a new entry, so F3 acts as Save; otherwise it acts as
                    // Update.
                    if (_ChequeCode == -1 && _ChequeCodeUpdate == -1)
                        btnSave.PerformClick();
                    else
                        btnUp_Save.PerformClick();
                    return true;
                }
                else if (keyData == Keys.F11)
                {
                    Interfaces.LockApp();
                    return true;
                }
            }
            catch (Exception exc) { ErrorHandler.ShowError("خطا", exc, true, "ProcessCmdKey"); }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Order matters: UISetting unbinds the combos before the type branch rebinds cmbChBank,
        /// and CreateDT must load dtchdaste and dtcheque before any serial check or proposal uses
        /// them.
        /// </summary>
        private void FrmChequeZemanati_Load(object sender, EventArgs e)
        {
            try
            {
                UISetting();

                if (_Pardakhti)
                {
                    _ChTypeName = "چک ضمانتی پرداختی ";
                    lblType.Text = _ChTypeName;
                    lblDP.Text = "دریافت کننده";
                    label3.Text = "دسته چک";
                    cmbCash.Enabled = false;
                    ShowChDastes();
                    _ChType = (int)Enums.ChequeType.Pardakhti;
                }
                else
                {
                    _ChType = (int)Enums.ChequeType.Daryafti;
                    _ChTypeName = "چک ضمانتی دریافتی ";
                    lblType.Text = _ChTypeName;
                    lblDP.Text = "پرداخت کننده";
                    label3.Text = "بانک";
                    ShowCashes();
                    ShowBanks();
                    txtBankAccOther.Visible = true;
                    lblBankAccOther.Visible = true;
                }

                // Clearing txtCCode fires txtCCode_TextChanged, which also resets the combo
                // selection.
                cmbCustomer.SelectedIndex = -1;
                txtCCode.Text = string.Empty;
                if (_ChequeCode == -1)
                {
                    // Receipts take the next index from ChequeCls.GetMaxIndex. Payments hide the
                    // field and store "0", so Add's Convert.ToInt32 still succeeds.
                    if (!_Pardakhti)
                        txtIndexCh.Text = Convert.ToString(jalneTix.App_Data.ChequeCls.GetMaxIndex());
                    else
                    {
                        lblIndexCh.Visible = txtIndexCh.Visible = false;
                        txtIndexCh.Text = "0";
                    }
                    // Shows the starting remainder in words; for example, _Remind of -2500 gives r
                    // = "2500".
                    txtRemind.Text = _Remind.ToString();
                    r = txtRemind.Text;
                    r = r.Replace("-", string.Empty);
                    lblRemind1.Text = Utility.GetPriceText(Utility.ConvertCommaToPrice(r)) + " ریال";

                    CreateDT();
                    if (_ChequeCodeUpdate == -1)
                    {
                        // New entry: txtDP shows the _Customer string (null unless the edit
                        // constructor set it).
                        txtDP.Text = _Customer;
                    }
                    else
                    {
                        ShowSelectedCheque();
                    }
                }
                else
                    ShowSelectedCheque();

                // Removing before adding leaves exactly one subscription, even though BindCustomer
                // and ShowSelectedCheque also add and remove this handler.
                cmbCustomer.TextChanged -= new EventHandler(this.cmbCustomer_TextChanged);
                cmbCustomer.TextChanged += new EventHandler(this.cmbCustomer_TextChanged);
                ExtentionFunctions.AddComboBoxOpenSelected(this, cmbCustomer);
            }
            catch (Exception exc) { ErrorHandler.ShowError("خطا", exc, true, "FrmChequeZemanati_Load"); }
            // Sits outside the try block, so a sealed-year setting disables both save buttons even
            // when loading failed.
            if (jalneTix.Properties.Settings.Default.Polomp_salemai)
            {
                btnSave.Enabled = btnUp_Save.Enabled = false;
                MyMessageBox.Show("سال مالی پلمپ شده است");
            }
        }

        /// <summary>
        /// Marks every key as handled, so the control ignores typed keys.
        /// </summary>
        private void cmb_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Proposes the next free serial for the chosen ChDaste, probing each candidate with
        /// CheckSerial(true) so no message boxes appear. Example: start 1001, end 1050 (distance
        /// 50), highest cached serial 1010 in dtcheque and 1005 in dtch gives a first try of 1011.
        /// If 1011 is taken, the loop tries 1001, 1002 and onward. At i = 50 the candidate becomes
        /// 1051, which is past end, so the exhausted-ChDaste warning appears and txtSerial is
        /// cleared.
        /// </summary>
        private void cmbChBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (_ChType == (int)Enums.ChequeType.Pardakhti && cmbChBank.SelectedIndex != -1)
                {
                    // If no row matches the selected value, FirstOrDefault returns null, the
                    // indexer throws, and the catch below reports the error.
                    start = Convert.ToInt64(dtchdaste.AsEnumerable().Where(p => Convert.ToInt32(p["ChDasteCode"]) == Convert.ToInt32(cmbChBank.SelectedValue)).FirstOrDefault()["StartSerial"]);
                    end = Convert.ToInt64(dtchdaste.AsEnumerable().Where(p => Convert.ToInt32(p["ChDasteCode"]) == Convert.ToInt32(cmbChBank.SelectedValue)).FirstOrDefault()["EndSerial"]);
                    distance = end - start + 1;

                    if (_ChequeCodeUpdate == -1 && dtch != null)
                    {
                        show = true;

                        #region Duplicate Serial

                        // When no rows match, Max returns null and Convert.ToInt64 turns it into
                        // 0. If both maxima are 0, the search starts at start.
                        maxdtcheque = Convert.ToInt64(dtcheque.AsEnumerable().Where(p => Convert.ToInt32(p["ChBank"]) == Convert.ToInt32(cmbChBank.SelectedValue)).Max(p => p["Serial"]));
                        maxdtch = Convert.ToInt64(dtch.AsEnumerable().Where(p => Convert.ToInt32(p["ChBank"]) == Convert.ToInt32(cmbChBank.SelectedValue)).Max(p => p["Serial"]));

                        if (maxdtch == 0 && maxdtcheque == 0)
                        {
                            max = start;
                        }
                        else
                        {
                            if (maxdtcheque > maxdtch)
                                max = maxdtcheque;
                            else
                                max = maxdtch;
                            max = max + 1;
                        }
                        for (int i = 0; i <= distance; i = i + 1)
                        {
                            _Serial = max;
                            if (CheckSerial(show))
                            {
                                txtSerial.Text = _Serial.ToString();
                                break;
                            }
                            max = start;
                            max = max + i;
                            if (max > end)
                            {
                                MyMessageBox.Show("دسته چک انتخاب شده به اتمام رسیده است", "خطا", MyMessageBox.Icon.Warning);
                                txtSerial.Text = "";
                            }
                        }
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "cmbChBank_SelectedIndexChanged");
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Add();
        }

        private void btnUp_Save_Click(object sender, EventArgs e)
        {
            Up();
        }

        /// <summary>
        /// Disposes the form directly instead of calling Close; btnReturn is also the form's
        /// CancelButton, so Esc runs this too.
        /// </summary>
        private void btnCansel_Click(object sender, EventArgs e)
        {
            vajh = "@";
            Dispose();
        }

        /// <summary>
        /// Recomputes the worded amount and the remainder. New entry example: _Remind 10,000 minus
        /// a typed 3,000 gives 7,000. Update example: _Remind 10,000, previous _Value 4,000 and a
        /// new value of 6,000 gives 10,000 − 6,000 + 4,000 = 8,000. An unchanged amount leaves the
        /// remainder at _Remind.
        /// </summary>
        private void txtValue_TextChanged(object sender, EventArgs e)
        {
            try
            {
                long pish = _Remind;
                lblValue.Text = Utility.GetPriceText(Utility.ConvertCommaToPrice(txtValue.Text)) + " ریال";
                if (_ChequeCodeUpdate == -1)
                {
                    if (txtValue.Text != "")
                        pish -= Utility.ConvertCommaToPrice(txtValue.Text);
                }
                //این قسمت مربوط به آپدیت چک می باشد که بتواند مبلغ باقیمانده را با لحاظ مبلغ آپدیت شده تغییر دهد
                else if (_ChequeCodeUpdate != -1)
                {
                    if (_Value != Convert.ToInt64(Utility.ConvertCommaToPrice(txtValue.Text)))
                        if (txtValue.Text != "") pish = (pish - Utility.ConvertCommaToPrice(txtValue.Text) + _Value);
                }
                txtRemind.Text = pish.ToString();
                r = txtRemind.Text;
                r = r.Replace("-", string.Empty);
                lblRemind1.Text = Utility.GetPriceText(Utility.ConvertCommaToPrice(r)) + " ریال";
            }
            catch (Exception ex) { ErrorHandler.ShowError("خطا", ex, true, "txtValue_TextChanged"); }
        }

        /// <summary>
        /// For a new entry, Space copies the whole remainder into the amount.
        /// </summary>
        private void txtValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space && _ChequeCode == -1)
                txtValue.Text = txtRemind.Text;
        }

        /// <summary>
        /// Enter on the customer combo opens the customer picker dialog.
        /// </summary>
        private void cmbCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ShowSelectCustomer();
            }
        }

        /// <summary>
        /// Resolves a typed manual customer code to a customer. On a match the combo is selected by
        /// CCode; with no match the combo is cleared and _CCodeManual becomes -1; an empty box also
        /// clears the combo. Text that Convert.ToInt64 cannot parse is reported by the catch.
        /// </summary>
        private void txtCCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtCCode.Text != string.Empty)
                {
                    _CCodeManual = Convert.ToInt64(txtCCode.Text);
                    var dt = jalneTix.App_Data.CustomerCls.ShowInfoByCCodeManual(_CCodeManual);
                    if (dt.Rows.Count > 0)
                    {
                        _CCode = Convert.ToInt32(dt.Rows[0]["CCode"]);
                        cmbCustomer.SelectedValue = _CCode;
                    }
                    else
                    {
                        cmbCustomer.SelectedIndex = -1;
                        _CCodeManual = -1;
                    }
                }
                else
                    cmbCustomer.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "txtCCode_TextChanged");
            }
        }

        /// <summary>
        /// Opens the customer picker with the typed text only when the user types into the focused
        /// combo. Drop-down browsing, arrow keys and Enter are ignored, and Enter sets Tag to 1 so
        /// that the next change is skipped.
        /// </summary>
        private void cmbCustomer_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // This local s hides the long field s inside this handler.
                var s = ExtentionFunctions.OpenSelecteds[this, cmbCustomer];
                if (s.isDrropedDown)
                    return;
                if (s.isUpDown)
                    return;
                if (s.isEnter)
                {
                    cmbCustomer.Tag = 1;
                    return;
                }
                if (Utility.GetFocusedControl().Name != cmbCustomer.Name)
                    return;

                // Tag works as a one-shot skip. After the picker is opened Tag is 1, so the text
                // change caused by the selection returns here and resets Tag to 0.
                if (cmbCustomer.Tag != null && (int)cmbCustomer.Tag == 1)
                {
                    cmbCustomer.Tag = 0;
                    return;
                }
                cmbCustomer.Tag = 1;
                View.Customer.FrmSelectCustomer frm = new View.Customer.FrmSelectCustomer(cmbCustomer.Text.Trim());
                frm.ShowDialog();
                if (frm.dtSelectedCustomer != null)
                {
                    // The handler is detached while the selection is set, so the change it causes
                    // cannot reopen the picker.
                    cmbCustomer.TextChanged -= this.cmbCustomer_TextChanged;
                    cmbCustomer.SelectedValue = frm.dtSelectedCustomer["CCode"];
                    cmbCustomer.TextChanged += this.cmbCustomer_TextChanged;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "cmbCustomer_TextChanged");
            }
        }

        /// <summary>
        /// Copies the selected customer's CCodeManual into txtCCode. That fires
        /// txtCCode_TextChanged, which resolves the same customer and sets the combo to the value
        /// it already holds.
        /// </summary>
        private void cmbCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbCustomer.SelectedIndex == -1 || _isCMBChange == false)
                    return;

                _isTXTChange = false;
                var dr = jalneTix.App_Data.CustomerCls.ShowCustomerInComboFactor().Rows.OfType<DataRow>().FirstOrDefault(p => p["CCode"].ToString() == cmbCustomer.SelectedValue.ToString());
                if (dr != null)
                {
                    _CCode = Convert.ToInt32(cmbCustomer.SelectedValue);
                    _CCodeManual = Convert.ToInt32(dr["CCodeManual"]);
                    txtCCode.Text = _CCodeManual.ToString();
                }
                _isTXTChange = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "cmbCustomer_SelectedIndexChanged");
            }
        }

        /// <summary>
        /// Cancelling the validation keeps focus in the due-date box, and the tooltip stays visible
        /// for 3000 ms.
        /// </summary>
        private void txtSarResidDate_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            if (!e.IsValidInput)
            {
                this.toolTip1.ToolTipTitle = "تاریخ وارد شده نادرست است";
                this.toolTip1.Show("لطفا دوباره امتحان کنید.", this.txtSarResidDate, 3000);
                e.Cancel = true;
            }
        }

        private void cmbCustomer_DropDownClosed(object sender, EventArgs e)
        {
        }

        private void txtDP_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtSerial_TextChanged(object sender, EventArgs e)
        {
            ChFirstSerial = false;
        }

        private void btnAddChDaste_Click(object sender, EventArgs e)
        {
            AddNewChDasteOrBank();
        }

        /// <summary>
        /// فراخوانی فرم دسته چک یا بانک  برای ارجاع
        /// </summary>
        private void AddNewChDasteOrBank()
        {
            if (_Pardakhti)
            {
                Controller.ShowForms.ChequeFolder.FrmChDasteDialog(0, false);
                dtchdaste = jalneTix.App_Data.ChDasteCls.SelectChDaste();
                ShowChDastes();
            }
            else
            {

                Controller.ShowForms.BankAccFolder.FrmBankDialog();
                ShowBanks();
            }
        }

        private void cmbChBank_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void cmbChBank_KeyDown(object sender, KeyEventArgs e)
        {
            // Only when the combo lists banks and is empty does Enter open the bank picker. A
            // SelectedBank of -1 means nothing was chosen, and focus returns to the combo.
            if (e.KeyCode == Keys.Enter && cmbChBank.ValueMember == "BankCode" && cmbChBank.Text == string.Empty)
            {
                var frm = Controller.ShowForms.BankAccFolder.FrmShowBankDialog(this);
                if (frm.SelectedBank != -1)
                {
                    cmbChBank.SelectedValue = frm.SelectedBank;
                    Utility.ReleaseMemory(frm);
                }
                else
                    cmbChBank.Focus();
            }
        }

        #region <<< Method >>>

        #region Function
        
        /// <summary>
        /// Sets the input rules on the text boxes and unbinds both combos, so that Load can rebind
        /// them for the current mode.
        /// </summary>
        private void UISetting()
        {
            Interfaces.GlobalInterface(this);
            ExtentionFunctions.TxtNumeric(txtSerial);
            ExtentionFunctions.TxtPrice(txtValue);
            ExtentionFunctions.TxtPrice(txtRemind);
            ExtentionFunctions.TxtNumeric(txtBankAccOther);
            ExtentionFunctions.TxtPriceWithZero(txtValue);
            cmbChBank.DataSource = null;
            cmbCash.DataSource = null;

            Controller.ExtentionFunctions.TxtNumeric(txtCCode);
            ExtentionFunctions.TxtNumeric(txtIndexCh);

        }

        private void CheckPermission(byte type)
        {
            // Maps the cheque type to a permission kind, then lets Utility.CheckPermission apply
            // the user's rights to both save buttons.
            Enums.PermissionType permissiontype = ShowForms.ChequeFolder.CheckPermissionChequeType(type);
            Utility.CheckPermission(permissiontype, btnSave, btnUp_Save, null, this);
        }

        #endregion Function

        #region Grid/Combo Function

        /// <summary>
        /// Sets DisplayMember and ValueMember before DataSource and restores the previous index
        /// after rebinding. TextChanged is detached meanwhile, so rebinding cannot open the picker.
        /// </summary>
        private void BindCustomer()
        {
            cmbCustomer.DisplayMember = "LNameFName";
            cmbCustomer.ValueMember = "CCode";

            cmbCustomer.TextChanged -= new EventHandler(this.cmbCustomer_TextChanged);

            var index = cmbCustomer.SelectedIndex;
            cmbCustomer.DataSource = jalneTix.App_Data.CustomerCls.ShowCustomerInCombo();
            cmbCustomer.SelectedIndex = index;

            cmbCustomer.TextChanged += new EventHandler(this.cmbCustomer_TextChanged);
        }

        private void ShowCustomer(string customer)
        {
            // Shows a fixed customer name and locks the combo, keeping a white background so the
            // disabled combo does not look greyed.
            cmbCustomer.Text = customer;
            cmbCustomer.Enabled = false;
            cmbCustomer.BackColor = Color.White;
        }

        #endregion Grid/Combo Function

        #region Operation Function

        /// <summary>
        /// Disables the button and greys its colours, including the hover and pressed colours.
        /// </summary>
        private void btnOff(MyButton btn)
        {
            btn.Enabled = false;
            btn.BackColor = Color.Silver;
            btn.FlatAppearance.BorderColor = Color.Gray;
            btn.FlatAppearance.MouseDownBackColor = Color.Silver;
            btn.FlatAppearance.MouseOverBackColor = Color.Silver;
        }

        /// <summary>
        /// Makes the cheque fields read-only by disabling their inputs and hides the remainder
        /// display.
        /// </summary>
        private void CantUp()
        {
            try
            {
                // فعال نشدن ابتدایی زمان افزودن
                cmbChBank.Enabled = false;
                cmbCash.Enabled = false;
                txtCreationDate.Enabled = false;
                txtSarResidDate.Enabled = false;
                txtSerial.Enabled = false;
                txtValue.Enabled = false;
                txtComment.Enabled = false;
                txtRemind.Visible = false;
                lblRemind.Visible = false;
                lblRemind1.Visible = false;
                txtBankAccOther.Enabled = false;
                btnAddChDaste.Enabled = false;
            }
            catch (Exception ex) { ErrorHandler.ShowError("خطا", ex, true, "CantUp"); }
        }

        private void CreateDT()
        {
            try
            {
                // The column layout is built only for a new entry, and only when dtch is missing
                // or has fewer than 2 columns, so a fully built dtch supplied by the caller is
                // kept.
                if (_ChequeCodeUpdate == -1)
                {
                    if (dtch == null || dtch.Columns.Count < 2)
                    {
                        dtch = new DataTable();

                        dtch.Columns.Add("ChCode");
                        dtch.Columns.Add("ChType", typeof(byte));
                        dtch.Columns.Add("ChBank", typeof(int));
                        dtch.Columns.Add("Serial", typeof(long));
                        dtch.Columns.Add("CreationDate", typeof(DateTime));
                        dtch.Columns.Add("SarResidDate", typeof(DateTime));
                        dtch.Columns.Add("Value", typeof(long));
                        dtch.Columns.Add("ChStateCode", typeof(byte));
                        dtch.Columns.Add("CashCode");
                        dtch.Columns.Add("BankAccCode");
                        dtch.Columns.Add("Comment", typeof(string));
                        dtch.Columns.Add("IsAvailable", typeof(bool));
                        dtch.Columns.Add("DP", typeof(string));
                        dtch.Columns.Add("ChTypeName", typeof(string));
                        dtch.Columns.Add("ChBankName", typeof(string));
                        dtch.Columns.Add("ChStateName", typeof(string));
                        dtch.Columns.Add("CashName", typeof(string));
                        dtch.Columns.Add("BankAccOther", typeof(string));
                        dtch.Columns.Add("DPName", typeof(string));
                        dtch.Columns.Add("IndexCh", typeof(int));
                    }
                }
                if (_ChType == (int)Enums.ChequeType.Daryafti || _ChType == (int)Enums.ChequeType.Pardakhti)
                {
                    // Each lookup table is fetched only while it is still empty, so repeated calls
                    // reuse the cached rows.
                    if (dtchdaste.Rows.Count == 0)
                        dtchdaste = jalneTix.App_Data.ChDasteCls.SelectChDaste();
                    if (dtcheque.Rows.Count == 0)
                        dtcheque = jalneTix.App_Data.ChequeCls.SelectAllChequesForCheck();
                }
            }
            catch (Exception ex) { ErrorHandler.ShowError("خطا", ex, true, "CreateDT"); }
        }

        private void ShowCashes()
        {
            cmbCash.ValueMember = "CashCode";
            cmbCash.DisplayMember = "CashName";
            DataTable dtCash;
            dtCash = jalneTix.App_Data.CashCls.ShowCashInGrid();
            // Filters the cash list for the current user before binding it.
            Utility.FilterCashByUser(ref dtCash);
            cmbCash.DataSource = dtCash;
        }

        private void ShowBanks()
        {
            cmbChBank.DisplayMember = "NameBk";
            cmbChBank.ValueMember = "BankCode";
            cmbChBank.DataSource = jalneTix.App_Data.BankCls.ShowInGrid();
            // No bank starts selected, so the user must choose one.
            cmbChBank.SelectedIndex = -1;
        }

        private void ShowChDastes()
        {
            dtchbank = jalneTix.App_Data.ChDasteCls.ShowChDasteInComboSelect();
            cmbChBank.DisplayMember = "AccBank";
            cmbChBank.ValueMember = "ChDasteCode";
            cmbChBank.DataSource = dtchbank;
            // Starting with no selection means no serial proposal runs until the user picks a
            // ChDaste.
            cmbChBank.SelectedIndex = -1;
        }

        #endregion Operation Function

        #region Database

        /// <summary>
        /// Validates the required controls, then checks the typed serial with message boxes enabled
        /// (show is false). Only a free serial that lies within range is inserted; the cheque type
        /// comes from _Pardakhti, and the second amount argument is 0.
        /// </summary>
        private void Add()
        {
            try
            {
                show = false;
                chs = true;

                if (Interfaces.Checkrequirements(this.Controls))
                {
                    chs = CheckSerial(show);
                    if (chs)
                    {
                        if (_Pardakhti)
                            _ChType = (int)Enums.ChequeType.Pardakhti;
                        else
                            _ChType = (int)Enums.ChequeType.Daryafti;

                        jalneTix.App_Data.ChequeCls.InsertChZemanati(jalneTix.App_Data.AutenticationCls.usercode, Utility.ConvertCommaToPrice(txtValue.Text.Trim()), 0, Convert.ToInt32(cmbCash.SelectedValue), Convert.ToInt32(cmbCustomer.SelectedValue), Convert.ToInt64(txtSerial.Text.Trim()), Convert.ToInt32(cmbChBank.SelectedValue), txtBankAccOther.Text, Utility.ConvertPersianToDateTime(txtSarResidDate.Text), _ChType, Convert.ToInt32(txtIndexCh.Text));

                        MessageSucess();
                    }
                }
            }
            catch (Exception ex) { ErrorHandler.ShowError("خطا", ex, true, "Add"); }
        }

        private void MessageSucess()
        {
            // Clearing txtCCode runs txtCCode_TextChanged, which also resets the customer combo.
            txtValue.Text = txtRemind.Text = txtSerial.Text = txtCCode.Text = txtComment.Text = txtCreationDate.Text = txtDP.Text = txtVajh.Text = string.Empty;
            // Resets the due date to today's Persian date.
            txtSarResidDate.Text = Utility.ConvertToPersianDate(DateTime.Now, false);
            cmbCustomer.SelectedIndex = -1;
            cmbCash.SelectedIndex = -1;
            txtBankAccOther.Text = string.Empty;
            txtIndexCh.Text = string.Empty;
            cmbChBank.SelectedIndex = -1;
            MyMessageBox.Show("ثبت انجام شد");
            _isSave = true;
            this.Close();
        }

        /// <summary>
        /// Validates, then updates the stored cheque. In payment mode the bank account comes from
        /// the ChDaste row selected in dtchbank. The serial is rechecked only if it differs from
        /// FirstSerial. Cash and bank account are sent as 0 when neither is set.
        /// </summary>
        private void Up()
        {
            try
            {
                show = false;
                chs = true;
                int? cashCode = 0, bankAcc = 0;
                if (Interfaces.Checkrequirements(this.Controls))
                {
                    if (_Pardakhti)
                    {
                        _BankAccCode = Convert.ToInt32(dtchbank.AsEnumerable().Where(p => Convert.ToInt32(p["ChDasteCode"]) == Convert.ToInt32(cmbChBank.SelectedValue)).FirstOrDefault()["BankAccCode"]);
                    }
                    if (txtSerial.Text.Trim() != FirstSerial)
                        chs = CheckSerial(show);
                    if (chs)
                    {
                        if (cmbCash.SelectedIndex != -1)
                            cashCode = Utility.CheckTxtCombo(cmbCash.SelectedIndex, Convert.ToInt32(cmbCash.SelectedValue));
                        if (_BankAccCode != 0)
                            bankAcc = Utility.CheckTxtInt(_BankAccCode.ToString());

                        jalneTix.App_Data.ChequeCls.UpdateChequeZemanati(_ChequeCode, txtSerial.Text, Convert.ToInt32(cmbChBank.SelectedValue), jalneTix.App_Data.AutenticationCls.usercode, cashCode, Utility.ConvertPersianToDateTime(txtSarResidDate.Text), bankAcc, txtComment.Text, txtBankAccOther.Text, Convert.ToInt32(cmbCustomer.SelectedValue), Utility.ConvertCommaToPrice(txtValue.Text), _ChType);
                        this.Close();
                    }
                }
            }
            catch (Exception ex) { ErrorHandler.ShowError("خطا", ex, true, "Up"); }
        }


        #endregion Database
        
        private void ShowSelectCustomer()
        {
            // After a pick, the customer list is rebound before selecting, so a customer added
            // inside the picker becomes selectable.
            View.Customer.FrmSelectCustomer frma = Controller.ShowForms.CustomerFolder.FrmSelectCustomerDialog(this);

            if (frma.dtSelectedCustomer != null)
            {
                cmbCustomer.DataSource = jalneTix.App_Data.CustomerCls.ShowCustomerInCombo();
                cmbCustomer.SelectedValue = frma.dtSelectedCustomer["CCode"];
            }
        }

        /// <summary>
        /// Returns true only when the serial is free and lies within the selected ChDaste's range.
        /// With show false it parses txtSerial and reports each failure in a message box; with show
        /// true it tests the current _Serial silently. Example: start 1001, end 1050 and serial
        /// 1060 fail the upper-bound test. An exception before the database query leaves the result
        /// false.
        /// </summary>
        private bool CheckSerial(bool show)
        {
            check = false;
            DataTable dttcheck;
            try
            {
                dtchdaste = cmbChBank.DataSource as DataTable;

                dttcheck = new DataTable();

                if (!show)
                    _Serial = Convert.ToInt64(txtSerial.Text.Trim());

                // Passes the edited row's code so the data layer can take it into account when
                // looking for a matching serial.
                dttcheck = jalneTix.App_Data.ChequeCls.CheckSerial(_Serial, _ChType, _ChequeCodeUpdate);

                check = true;

                if (dttcheck != null && s != _Serial)
                {
                    duplicate2 = dttcheck.AsEnumerable().Any(row => _Serial == row.Field<Int64>("Serial"));
                    if (duplicate2)
                    {
                        if (!show)
                            MyMessageBox.Show("این شماره سريال قبلا وارد شده است. تكرار شماره سريال مجاز نيست", "خطا", MyMessageBox.Icon.Warning);

                        check = false;

                        return check;
                    }
                }


                {
                    // The cached-cheque test ignores a match on the loaded cheque's own serial,
                    // FirstSerial.
                    duplicate1 = dtcheque.AsEnumerable().Any(row => _Serial == row.Field<Int64>("Serial") && _Serial.ToString() != FirstSerial);
                    if (duplicate1)
                    {
                        if (!show)
                            MyMessageBox.Show("این شماره سريال قبلا وارد شده است. تكرار شماره سريال مجاز نيست", "خطا", MyMessageBox.Icon.Warning);
                        check = false;
                        return check;
                    }
                }

                if (check)
                    if (end > 0)
                        if (_Serial < start)
                        {
                            if (!show)
                                MyMessageBox.Show("شماره سریال وارد شده از شماره سریال آغازی این دسته چک کوچکتر است", "خطا", MyMessageBox.Icon.Warning);
                            check = false;
                        }
                        else if (_Serial > end)
                        {
                            if (!show)
                                MyMessageBox.Show("شماره سریال وارد شده از شماره سریال پایانی این دسته چک بزرگتر است", "خطا", MyMessageBox.Icon.Warning);
                            check = false;
                        }
            }
            catch (Exception ex) { ErrorHandler.ShowError("خطا", ex, true, "CheckSerial"); }

            return check;
        }

        /// <summary>
        /// Rebinds cmbChBank for the type, then takes the source row either from dtch (an in-memory
        /// row being edited) or from the database (a stored cheque). It copies the row's fields
        /// into the controls. The TextChanged handler detached here is reattached in Load
        /// afterwards.
        /// </summary>
        private void ShowSelectedCheque()
        {
            try
            {
                DataTable dt = new DataTable();


                cmbCustomer.TextChanged -= new EventHandler(cmbCustomer_TextChanged);
                if (_ChType == (int)Enums.ChequeType.Daryafti)
                    ShowBanks();
                else
                    ShowChDastes();
                if (_ChequeCode == -1 && _ChequeCodeUpdate != -1)
                {
                    // When no row matches, CopyToDataTable throws and the catch reports the error.
                    dt = dtch.Select("ChCode=" + _ChequeCodeUpdate).CopyToDataTable();
                    // Attaches the serial proposal handler only in this in-memory edit branch.
                    cmbChBank.SelectedIndexChanged += new EventHandler(cmbChBank_SelectedIndexChanged);
                }
                else if (_ChequeCode != -1 && _ChequeCodeUpdate == -1)
                    dt = jalneTix.App_Data.ChequeCls.ShowChByChequeCode(_ChequeCode, _ChType);

                if (dt.Rows.Count > 0)
                {
                    txtDP.Text = dt.Rows[0]["DPName"].ToString();
                    if (dt.Rows[0]["CashCode"] != DBNull.Value && dt.Rows[0]["CashCode"].ToString() != string.Empty)
                        cmbCash.SelectedValue = Convert.ToInt32(dt.Rows[0]["CashCode"]);
                    else
                        cmbCash.SelectedIndex = -1;
                    cmbCustomer.SelectedValue = _CCode;
                    // Dates are read with the en-US culture and shown as Persian-calendar text.
                    txtCreationDate.Text = Utility.ConvertToPersianDate(Convert.ToDateTime(dt.Rows[0]["CreationDate"], CultureInfo.GetCultureInfo("en-US")), false);
                    txtSarResidDate.Text = Utility.ConvertToPersianDate(Convert.ToDateTime(dt.Rows[0]["SarResidDate"], CultureInfo.GetCultureInfo("en-US")), false);
                    cmbChBank.SelectedValue = Convert.ToInt32(dt.Rows[0]["ChBank"].ToString());
                    // Records the loaded serial as FirstSerial, so Up and CheckSerial can
                    // recognise an unchanged serial.
                    FirstSerial = txtSerial.Text = dt.Rows[0]["Serial"].ToString();
                    _Value = Convert.ToInt64(dt.Rows[0]["Value"].ToString());
                    txtValue.Text = Utility.ConvertToPrice(_Value);
                    txtComment.Text = dt.Rows[0]["Comment"].ToString();
                    txtBankAccOther.Text = dt.Rows[0]["BankAccOther"].ToString();
                    txtIndexCh.Text = dt.Rows[0]["indexCh"].ToString();
                    // The index cannot be edited once the cheque is loaded, and payment cheques
                    // hide it altogether.
                    txtIndexCh.ReadOnly = true;
                    if (_ChType == (int)Enums.ChequeType.Pardakhti)
                        txtIndexCh.Visible = lblIndexCh.Visible = false;
                }
            }
            catch (Exception ex) { ErrorHandler.ShowError("خطا", ex, true, "ShowSelectedCheque"); }
        }

        #endregion <<< Method >>>
    }
}
