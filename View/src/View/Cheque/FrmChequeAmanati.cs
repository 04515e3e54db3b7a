/*
 * Lets the user enter a new safe-keeping ("amanati") cheque, either paid or received, or edit an
 * existing one, then saves it through ChequeCls. The new-entry constructor takes a paid/received
 * flag and the edit constructor takes a type, customer, cheque code and customer code. The Load
 * handler then sets the captions and combo sources for the chosen direction, and either prepares
 * an empty entry or loads the stored cheque. Add and Up validate the serial with CheckSerial
 * before inserting or updating. CheckSerial shares the cached tables dtcheque and dtchdaste and
 * the fields _Serial, start, end and FirstSerial with the cheque-book selection handler and with
 * ShowSelectedCheque.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using jalneTix;
using Controller;
using View.Customer;
using View.Sanad;


namespace View.Cheque
{
    public partial class FrmChequeAmanati : Form
    {
        #region Variables
        #region Fill
        /// <summary>
        /// FirstSerial holds the serial shown when an existing cheque was loaded, so that keeping
        /// the same serial during an edit is not treated as a duplicate.
        /// </summary>
        string _Customer, _ChTypeName, _ChStateName, r, FirstSerial;
        int _BankAccCode;
        /// <summary>
        /// Cancelling resets this back to "@".
        /// </summary>
        public string vajh = "@";
        int count;
        /// <summary>
        /// start and end are the first and last serials of the selected cheque book and distance is
        /// their inclusive count. end stays 0 until a paid cheque book is chosen, and CheckSerial
        /// skips its range test while end is 0.
        /// </summary>
        long  _Serial,max, maxdtcheque, maxdtch, start, end, distance, _Value;
        /// <summary>
        /// show tells CheckSerial to test the serial already placed in _Serial and stay silent,
        /// instead of reading txtSerial and showing warnings.
        /// </summary>
        bool show, check,duplicate1,duplicate2,chs,_Kharji;
        /// <summary>
        /// These are loaded once and reused. dtchbank backs the cheque-book combo and gives Up the
        /// bank account of a book, dtchdaste holds cheque-book serial ranges, and dtcheque holds
        /// existing cheques for duplicate-serial checks.
        /// </summary>
        DataTable dtchbank = new DataTable(),dtchdaste=new DataTable(),dtcheque=new DataTable();
        /// <summary>
        /// This is public, so a table set before Load is kept if it already has columns. CreateDT
        /// only builds the schema when the table is null or has fewer than two columns.
        /// </summary>
        public DataTable dtch;
        /// <summary>
        /// The amount still to be covered. txtValue_TextChanged subtracts the entered value from it
        /// to show what is left.
        /// </summary>
        public long _Remind;
        int _ChType = 0;
        /// <summary>
        /// s is only assigned here, so the duplicate test in CheckSerial that compares against it
        /// skips only a serial of 0.
        /// </summary>
        long s = 0;
        #endregion
        #region int & bool
        /// <summary>
        /// Internal customer code. It is set from the edit constructor, from a manual-code lookup
        /// or from the customer combo, and it is selected into the combo when a stored cheque is
        /// shown.
        /// </summary>
        public int _CCode = -1;
        long _CCodeManual = 0;
        /// <summary>
        /// A value of -1 means no stored cheque. _ChequeCode set by the edit constructor switches
        /// Load, F3 and saving into edit mode.
        /// </summary>
        int _ChequeCodeUpdate = -1, _ChequeCode = -1;
        bool _isTXTChange = true,_isCMBChange=true,_isTrueClose=false;
        /// <summary>
        /// _Pardakhti selects the paid branch throughout the form, and Aval is raised only by the
        /// new-entry constructor.
        /// </summary>
        bool Aval = false, _Pardakhti = false, chFirstSerial = true;
        /// <summary>
        /// This becomes true only after a successful insert in MessageSucess, so an opener can read
        /// IsSave after the dialog closes.
        /// </summary>
        bool _isSave = false;
        public bool IsSave { get { return _isSave; } set { _isSave = value; } }
        public bool ChFirstSerial { get { return chFirstSerial; } set { chFirstSerial = value; } }
        #endregion
        #endregion
        #region Constructors
        #region New
        /// <summary>
        /// ParDakhti chooses paid (true) or received (false). In this mode the customer combo is
        /// shown, the update button is hidden and the remainder display is wired to value edits.
        /// </summary>
        public FrmChequeAmanati(bool ParDakhti)
        {
            InitializeComponent();
            Aval = true;
            lblRemind.Visible = false;
            lblRemind1.Visible = false;
            txtRemind.Visible = false;
            txtDP.Visible = false;
            cmbCustomer.Visible = true;
            // BindCustomer fills the combo before Load runs. Load relies on it when it clears the
            // selection.
            BindCustomer();
            btnUp_Save.Visible = false;
            lblVajh.Visible = true;
            txtVajh.Visible = true;
            // Only this constructor subscribes the remainder update, so in edit mode typing a
            // value does not recompute the remainder.
            txtValue.TextChanged += txtValue_TextChanged;
            _Pardakhti = ParDakhti;
        }
        #endregion
        #region Modify
        /// <summary>
        /// CheckPermission runs first so that the permission for this cheque type can disable the
        /// save buttons before anything else is set up.
        /// </summary>
        public FrmChequeAmanati(byte type, string customer, int chequecode,int CCode)
        {
            InitializeComponent();
            CheckPermission(type);
            _ChType = type;
            _Customer = customer;
            _ChequeCode = chequecode;
            btnSave.Visible = false;
            btnUp_Save.Visible = true;
            BindCustomer();
            // Type 1 maps to received. Any other byte is treated as paid.
            _Pardakhti = type == 1 ? false : true;
            _CCode = CCode;
        }
        #endregion
        #endregion
        #region Button Key
        /// <summary>
        /// Global shortcuts for this form. Any shortcut that is handled returns true so the key
        /// goes no further, and a failing action is reported and then passed on to the base
        /// handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == (Keys.Control | Keys.F1))
                {
                    Controller.ShowForms.GlobalFolder.FrmSettingDialog();
                    return true;
                }
                if (keyData == Keys.F2)
                {
                    System.Diagnostics.Process.Start("calc");
                    return true;
                }
                if (keyData == Keys.Insert)
                {
                    AddNewChDasteOrBank();
                    return true;
                }
                object FormName = null;
                if (keyData == Keys.F9 && Controller.Utility.CheckPermission(Controller.Enums.PermissionType.PhoneBook, "Show"))
                {
                    FormName = new View.PhoneBook.FrmShowPhoneBook();
                    (FormName as Form).ShowDialog();
                    return true;
                }
                if (keyData == Keys.F8 && Controller.Utility.CheckPermission(Controller.Enums.PermissionType.GardeshHesab, "Show"))
                {
                    FormName = new FrmSelectSarfasl(true);
                    (FormName as Form).ShowDialog();
                    return true;
                }
                // Enter moves focus like Tab. It is left to normal handling on the save button,
                // and on the bank or customer combo when that combo is empty, so their KeyDown
                // handlers can open a picker dialog instead.
                if (keyData == Keys.Enter)
                {
                    if (ActiveControl == btnSave || (ActiveControl == cmbChBank && cmbChBank.Text == string.Empty) || (ActiveControl == cmbCustomer && cmbCustomer.Text == string.Empty))
                        return base.ProcessCmdKey(ref msg, keyData);
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                    return true;
                }
                if (keyData == Keys.F10 && Controller.Utility.CheckPermission(Controller.Enums.PermissionType.Part, "Show"))
                {
                    FormName = new View.Part.FrmSelectPart(true, -1, false, false, false, false);
                    View.Part.FrmSelectPart.Enter(FormName as View.Part.FrmSelectPart);
                    (FormName as Form).ShowDialog();
                    return true;
                }
                // F3 saves a new cheque when no cheque code is set and otherwise triggers the
                // update button.
                if (keyData == Keys.F3)
                {
                    if (_ChequeCode == -1 && _ChequeCodeUpdate == -1)
                        btnSave.PerformClick();
                    else
                        btnUp_Save.PerformClick();
                    return true;
                }
                if (keyData == Keys.F11)
                {
                    System.Interfaces.LockApp();
                    return true;
                }
            }
            catch (Exception ex)
            {
                System.ErrorHandler.ShowError("خطا", ex, true, "ProcessCmdKey");
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
        #region Load
        /// <summary>
        /// UISetting must come first because it clears both combo data sources before the
        /// direction-specific branch refills them.
        /// </summary>
        private void FrmChequeZemanati_Load(object sender, EventArgs e)
        {
            try
            {
                UISetting();
                // Paid cheques draw serials from the company's own cheque books, so only the
                // cheque-book list is loaded. Received cheques need the bank list, the cash boxes
                // and the free-text account field.
                if (_Pardakhti)
                {
                    _ChTypeName = "چک امانتی پرداختی ";
                    lblType.Text = "چک امانتی پرداختی ";
                    lblDP.Text = "دریافت کننده";
                    label3.Text = "دسته چک";
                    cmbCash.Enabled = false;
                    ShowChDastes();
                    _ChType = (int)Enums.ChequeType.Pardakhti;
                }
                else
                {
                    _ChType = (int)Enums.ChequeType.Daryafti;
                    _ChTypeName = "چک امانتی دریافتی ";
                    lblType.Text = "چک امانتی دریافتی ";
                    lblDP.Text = "پرداخت کننده";
                    label3.Text = "بانک";
                    ShowCashes();
                    ShowBanks();
                    txtBankAccOther.Visible = true;
                    lblBankAccOther.Visible = true;
                }

                // Clearing the selection and the manual code here keeps the first customer in the
                // list from being preselected.
                cmbCustomer.SelectedIndex = -1;
                txtCCode.Text = string.Empty;
                if (_ChequeCode == -1)
                {
                    // Received cheques get the next row index from the store. Paid cheques hide
                    // the index and set it to "0", so that Add's Convert.ToInt32 on this text
                    // still gets a number.
                    if(!_Pardakhti)
                        txtIndexCh.Text =Convert.ToString( jalneTix.App_Data.ChequeCls.GetMaxIndex());
                    else
                    {
                        lblIndexCh.Visible = txtIndexCh.Visible = false;
                        txtIndexCh.Text = "0";
                    }
                    // The minus sign is removed before the amount is turned into words, so the
                    // label shows the size of the remainder whether it is a shortfall or an
                    // excess.
                    txtRemind.Text = _Remind.ToString();
                    r = txtRemind.Text;
                    r = r.Replace("-", string.Empty);
                    lblRemind1.Text = Controller.Utility.GetPriceText(Controller.Utility.ConvertCommaToPrice(r)) + " ریال";
                    // CreateDT is called after _ChType is set, because it loads the cheque-book
                    // and cheque caches only for the two known cheque types.
                    CreateDT();
                    if (_ChequeCodeUpdate == -1)
                    {
                        txtDP.Text = _Customer;
                    }
                    else
                    {
                        ShowSelectedCheque();
                    }
                }
                else
                    ShowSelectedCheque();
                // Removing the handler before adding it keeps it attached exactly once, even
                // though BindCustomer has already attached it.
                cmbCustomer.TextChanged -= cmbCustomer_TextChanged;
                cmbCustomer.TextChanged += cmbCustomer_TextChanged;
                Controller.ExtentionFunctions.AddComboBoxOpenSelected(this, cmbCustomer);
            }
            catch (Exception ex)
            {
                System.ErrorHandler.ShowError("خطا", ex, true, "FrmChequeZemanati_Load");
            }
            // This check sits outside the try, so a locked financial year disables both save
            // buttons even if loading failed.
            if (jalneTix.Properties.Settings.Default.Polomp_salemai)
            {
                btnSave.Enabled = btnUp_Save.Enabled = false;
                MyMessageBox.Show("سال مالی پلمپ شده است", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
            }
        }

        #endregion
        #region Events
        #region Click-Changed
        private void cmb_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// For a paid cheque book, this proposes the next free serial. It reads the book's start
        /// and end, starts from one past the highest serial already used for that book in the
        /// stored cheques or in dtch, then tests candidates with CheckSerial in silent mode.
        /// </summary>
        private void cmbChBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                {
                    if (_ChType == (int)Enums.ChequeType.Pardakhti && cmbChBank.SelectedIndex != -1)
                    {
                        start = Convert.ToInt64(dtchdaste.AsEnumerable().Where(p => Convert.ToInt32(p["ChDasteCode"]) == Convert.ToInt32(cmbChBank.SelectedValue)).FirstOrDefault()["StartSerial"]);

                        end = Convert.ToInt64(dtchdaste.AsEnumerable().Where(p => Convert.ToInt32(p["ChDasteCode"]) == Convert.ToInt32(cmbChBank.SelectedValue)).FirstOrDefault()["EndSerial"]);
                        // Inclusive count. For a book from 100 to 149, distance = 149 - 100 + 1 =
                        // 50.
                        distance = end - start + 1;
                        if (_ChequeCodeUpdate == -1 && dtch != null)
                        {
                            show = true;
                            maxdtcheque = Convert.ToInt64(dtcheque.AsEnumerable().Where(p => Convert.ToInt32(p["ChBank"]) == Convert.ToInt32(cmbChBank.SelectedValue)).Max(p => p["Serial"]));
                            maxdtch = Convert.ToInt64(dtch.AsEnumerable().Where(p => Convert.ToInt32(p["ChBank"])  == Convert.ToInt32(cmbChBank.SelectedValue)).Max(p => p["Serial"]));
                            // If neither table has a serial for this book, the first candidate is
                            // the book's start serial.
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
                            // The first pass tests max. Each later pass tests start + (i - 1). For
                            // example, with start 100 and max 120: i=0 tests 120, i=1 tests 100,
                            // i=2 tests 101, and so on, until a free serial is written to
                            // txtSerial.
                            for (int i = 0; i < distance + 1; i++)
                            {
                                _Serial = max;
                                if (CheckSerial(show))
                                {
                                    txtSerial.Text = _Serial.ToString();
                                    break;
                                }
                                max = start;
                                max = max + i;
                                // Once a candidate passes end, the book is reported as used up and
                                // the serial box is cleared.
                                if (max > end)
                                {
                                    MyMessageBox.Show("دسته چک انتخاب شده به اتمام رسیده است", "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");
                                    txtSerial.Text = "";
                                }


                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                System.ErrorHandler.ShowError("خطا", ex, true, "cmbChBank_SelectedIndexChanged");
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
        private void btnCansel_Click(object sender, EventArgs e)
        {
            vajh = "@";
            this.Dispose();
        }

        /// <summary>
        /// Shows the entered amount in words and recomputes the remainder. For a new cheque, with
        /// _Remind 1,000,000 and value 300,000, the remainder is 700,000. When a stored cheque is
        /// being changed, its old _Value is added back, so with old 200,000 and new 300,000 the
        /// remainder is 1,000,000 - 300,000 + 200,000 = 900,000.
        /// </summary>
        private void txtValue_TextChanged(object sender, EventArgs e)
        {
            try
            {
                long rast = _Remind;
                lblValue.Text = Utility.GetPriceText(Controller.Utility.ConvertCommaToPrice(txtValue.Text)) + " ریال";
                if (_ChequeCodeUpdate == -1)
                {
                    if (txtValue.Text != "")
                        rast = rast - Controller.Utility.ConvertCommaToPrice(txtValue.Text);
                }
                else if (_ChequeCodeUpdate != -1)
                {
                    // The remainder is only adjusted when the value differs from the stored one.
                    // Otherwise it stays at _Remind.
                    if (_Value != Convert.ToInt64(Controller.Utility.ConvertCommaToPrice(txtValue.Text)))
                        if (txtValue.Text != "")
                            rast = rast - Controller.Utility.ConvertCommaToPrice(txtValue.Text) + _Value;
                }
                txtRemind.Text = rast.ToString();
                r = txtRemind.Text;
                r = r.Replace("-", string.Empty);
                lblRemind1.Text = Controller.Utility.GetPriceText(Controller.Utility.ConvertCommaToPrice(r)) + " ریال";
            }
            catch (Exception ex)
            {
                System.ErrorHandler.ShowError("خطا", ex, true, "txtValue_TextChanged");
            }
        }

        private void txtValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
                if (_ChequeCode == -1)
                    txtValue.Text = txtRemind.Text;
        }

        #endregion
        #region KeyDown-KeyPress
        private void cmbCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ShowSelectCustomer();
            }
        }

        /// <summary>
        /// Typing a manual customer code looks the customer up and selects them in the combo. An
        /// unknown code clears the selection and sets _CCodeManual to -1, and an empty box also
        /// clears the selection. Non-numeric text throws in Convert.ToInt64, and that error is
        /// reported.
        /// </summary>
        private void txtCCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtCCode.Text != string.Empty)
                {
                    _CCodeManual = Convert.ToInt64(txtCCode.Text);
                    DataTable dt = jalneTix.App_Data.CustomerCls.ShowInfoByCCodeManual(_CCodeManual);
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
                System.ErrorHandler.ShowError("خطا", ex, true, "txtCCode_TextChanged");
            }
        }

        /// <summary>
        /// Opens the customer search dialog with the typed text, but only for real typing in the
        /// focused combo. Dropdown browsing, arrow keys and Enter are ignored. Tag works as a
        /// one-shot flag: after a search, or after Enter, it stays at 1, so the next change that
        /// reaches the flag test just resets it to 0 instead of opening the dialog again.
        /// </summary>
        private void cmbCustomer_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Controller.ComboBoxOpenSelect openSelected = Controller.ExtentionFunctions.OpenSelecteds[this, cmbCustomer];

                if (openSelected.isDrropedDown)
                    return;
                if (openSelected.isUpDown)
                    return;
                if (openSelected.isEnter)
                {
                    cmbCustomer.Tag = 1;
                    return;
                }
                if (Controller.Utility.GetFocusedControl().Name != cmbCustomer.Name)
                    return;
                if (cmbCustomer.Tag != null && (int)cmbCustomer.Tag == 1)
                {
                    cmbCustomer.Tag = 0;
                    return;
                }
                cmbCustomer.Tag = 1;

                Customer.FrmSelectCustomer frmSelectCustomer = new Customer.FrmSelectCustomer(cmbCustomer.Text.Trim());

                frmSelectCustomer.ShowDialog();
                if (frmSelectCustomer.dtSelectedCustomer != null)
                {
                    // The handler is detached while the chosen customer is selected, so this
                    // programmatic text change cannot reopen the dialog.
                    cmbCustomer.TextChanged -= cmbCustomer_TextChanged;
                    cmbCustomer.SelectedValue = frmSelectCustomer.dtSelectedCustomer["CCode"];
                    cmbCustomer.TextChanged += cmbCustomer_TextChanged;
                }
            }
            catch (Exception ex)
            {
                System.ErrorHandler.ShowError("خطا", ex, true, "cmbCustomer_TextChanged");
            }
        }

        /// <summary>
        /// Copies the selected customer's manual code into txtCCode. That fires
        /// txtCCode_TextChanged, which looks the same customer up again and selects the same CCode.
        /// </summary>
        private void cmbCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbCustomer.SelectedIndex == -1 || !_isCMBChange)
                    return;
                _isTXTChange = false;
                // The customer row is found by comparing CCode as strings against the selected
                // value. If no row matches, the codes are left unchanged.
                DataRow drw = jalneTix.App_Data.CustomerCls.ShowCustomerInComboFactor().Rows.OfType<DataRow>().FirstOrDefault(p => p["CCode"].ToString() == cmbCustomer.SelectedValue.ToString());
                if (drw != null)
                {
                    _CCode = Convert.ToInt32(cmbCustomer.SelectedValue);
                    _CCodeManual = Convert.ToInt32(drw["CCodeManual"]);
                    txtCCode.Text = _CCodeManual.ToString();
                }
                _isTXTChange = true;
            }
            catch (Exception ex)
            {
                System.ErrorHandler.ShowError("خطا", ex, true, "cmbCustomer_SelectedIndexChanged");
            }
        }

        private void txtSarResidDate_TypeValidationCompleted(object sender, TypeValidationEventArgs e)
        {
            if (!e.IsValidInput)
            {
                toolTip1.ToolTipTitle = "تاریخ وارد شده نادرست است";
                toolTip1.Show("لطفا دوباره امتحان کنید.", txtSarResidDate, 3000);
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
        /// Used by both the Insert key and the add button. After the dialog closes it reloads the
        /// matching list, cheque books for paid and banks for received, so a newly added entry can
        /// be picked at once.
        /// </summary>
        void AddNewChDasteOrBank()
        {
            if (_Pardakhti)
            {
                Controller.ShowForms.ChequeFolder.FrmChDasteDialog(0, false);
                // dtchdaste is reloaded as well, because the serial-range lookups read from it.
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
        /// <summary>
        /// Enter opens the bank picker only when the combo is showing banks (received mode) and is
        /// empty. If nothing is picked, focus goes back to the combo.
        /// </summary>
        private void cmbChBank_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && cmbChBank.ValueMember == "BankCode" && cmbChBank.Text == string.Empty)
            {
                View.BankAcc.FrmShowBank frmShowBank = Controller.ShowForms.BankAccFolder.FrmShowBankDialog(this);
                if (frmShowBank.SelectedBank != -1)
                {
                    cmbChBank.SelectedValue = frmShowBank.SelectedBank;
                    Controller.Utility.ReleaseMemory(frmShowBank);
                }
                else
                    cmbChBank.Focus();
            }
        }

        #endregion
        #region UI
        /// <summary>
        /// تنظیمات رابط کاربری
        /// </summary>
        void UISetting()
        {
            System.Interfaces.GlobalInterface(this);
            // The extension helpers are applied to the serial, amount, account, manual-code and
            // index boxes. txtValue gets both TxtPrice and TxtPriceWithZero.
            Controller.ExtentionFunctions.TxtNumeric(txtSerial);
            Controller.ExtentionFunctions.TxtPrice(txtValue);
            Controller.ExtentionFunctions.TxtPrice(txtRemind);
            Controller.ExtentionFunctions.TxtNumeric(txtBankAccOther);
            Controller.ExtentionFunctions.TxtPriceWithZero(txtValue);
            // Clearing both data sources lets the Load branch rebind the combos with its own
            // display and value members.
            cmbChBank.DataSource = null;
            cmbCash.DataSource = null;
            Controller.ExtentionFunctions.TxtNumeric(txtCCode);
            Controller.ExtentionFunctions.TxtNumeric(txtIndexCh);
        }

        /// <summary>
        /// دسترسی ها
        /// </summary>
        /// <param name="type"></param>
        void CheckPermission(byte type)
        {
            // The permission for this cheque type is resolved and applied to the save and update
            // buttons.
            var per = Controller.ShowForms.ChequeFolder.CheckPermissionChequeType(type);
            Controller.Utility.CheckPermission(per, btnSave, btnUp_Save, null, this);
        }
        /// <summary>
        /// مشتریان را به کمبوباکس می دهد
        /// </summary>
        void BindCustomer()
        {
            cmbCustomer.DisplayMember = "LNameFName";
            cmbCustomer.ValueMember = "CCode";
            // Detaching TextChanged while the data source is replaced keeps the rebind from
            // opening the customer search dialog.
            cmbCustomer.TextChanged -= cmbCustomer_TextChanged;
            // The previous index is restored after binding. On the first call this is -1, so no
            // customer is auto-selected.
            var b = cmbCustomer.SelectedIndex;
            cmbCustomer.DataSource = jalneTix.App_Data.CustomerCls.ShowCustomerInCombo();
            cmbCustomer.SelectedIndex = b;
            cmbCustomer.TextChanged += cmbCustomer_TextChanged;
        }
        /// <summary>
        /// نمایش اطلاعات مشتری در حالت ویرایش
        /// </summary>
        /// <param name="customer"></param>
        void ShowCustomer(string customer)
        {
            cmbCustomer.Text = customer;
            cmbCustomer.Enabled = false;
            cmbCustomer.BackColor = System.Drawing.Color.White;
        }
        /// <summary>
        /// غیر فعال کردن دکمه
        /// </summary>
        /// <param name="btn"></param>
        void btnOff(MyButton btn)
        {
            btn.Enabled = false;
            btn.BackColor = System.Drawing.Color.Silver;
            btn.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Silver;
        }
        /// <summary>
        /// فعال یا غیر فعال کردن کنترل ها 
        /// </summary>
        void CantUp()
        {
            try
            {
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
            catch (Exception ex)
            {
                System.ErrorHandler.ShowError("خطا", ex, true, "CantUp");
            }
        }
        /// <summary>
        /// دیتایتبل چک را می سازد و پر می کند
        /// </summary>
        void CreateDT()
        {
            try
            {
                // The local cheque table is only built for new entries, and only when no usable
                // table was already supplied. Its columns mirror the fields that are read back by
                // ChCode in ShowSelectedCheque and searched by ChBank and Serial when serials are
                // proposed.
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
                    // Each cache is fetched only while it is empty, so repeated calls reuse the
                    // tables already loaded.
                    if (dtchdaste.Rows.Count == 0)
                        dtchdaste = jalneTix.App_Data.ChDasteCls.SelectChDaste();
                    if (dtcheque.Rows.Count == 0)
                        dtcheque = jalneTix.App_Data.ChequeCls.SelectAllChequesForCheck();
                }
            }
            catch (Exception ex)
            {
                System.ErrorHandler.ShowError("خطا", ex, true, "CreateDT");
            }
        }
        /// <summary>
        /// صندوق ها را نمایش و انتخاب می کند
        /// </summary>
        void ShowCashes()
        {
            cmbCash.ValueMember = "CashCode";
            cmbCash.DisplayMember = "CashName";
            DataTable cash = jalneTix.App_Data.CashCls.ShowCashInGrid();
            // The cash list is narrowed to the current user's boxes before it is bound.
            Controller.Utility.FilterCashByUser(ref cash);
            cmbCash.DataSource = cash;
        }
        /// <summary>
        /// بانک ها را نمایش و انتخاب می کند
        /// </summary>
        void ShowBanks()
        {
            cmbChBank.DisplayMember = "NameBk";
            cmbChBank.ValueMember = "BankCode";
            cmbChBank.DataSource = jalneTix.App_Data.BankCls.ShowInGrid();
            // Nothing is preselected, so the user has to choose a bank or cheque book explicitly.
            cmbChBank.SelectedIndex = -1;
        }

        void ShowChDastes()
        {
            // dtchbank keeps this table, and Up reads the BankAccCode of the chosen cheque book
            // from it.
            dtchbank = jalneTix.App_Data.ChDasteCls.ShowChDasteInComboSelect();
            cmbChBank.DisplayMember = "AccBank";
            cmbChBank.ValueMember = "ChDasteCode";
            cmbChBank.DataSource = dtchbank;
            cmbChBank.SelectedIndex = -1;
        }
        #endregion
        #region CRUD
        /// <summary>
        /// افزودن
        /// </summary>
        void Add()
        {
            // An insert runs only after the form's required-field check and a serial check that
            // reads txtSerial and shows warnings. Nothing is written if either check fails.
            try
            {
                show = false;
                chs = true;
                if (System.Interfaces.Checkrequirements(this.Controls))
                {
                    chs = CheckSerial(show);
                    if (chs)
                    {
                        // _ChType is re-derived from _Pardakhti just before the insert, so the
                        // stored type always matches the form's direction.
                        if (_Pardakhti) _ChType = (int)Enums.ChequeType.Pardakhti; else _ChType = (int)Enums.ChequeType.Daryafti;

                        // The amount is parsed from its comma-formatted text, and the due date is
                        // converted from the Persian date in txtSarResidDate. Empty or non-numeric
                        // serial or index text throws here, and the error is reported by the
                        // catch.
                        jalneTix.App_Data.ChequeCls.InsertChAmanati(jalneTix.App_Data.AutenticationCls.usercode, Controller.Utility.ConvertCommaToPrice(txtValue.Text.Trim()),
                            0, Convert.ToInt32(cmbCash.SelectedValue),
                            Convert.ToInt32(cmbCustomer.SelectedValue), Convert.ToInt64(txtSerial.Text.Trim()), Convert.ToInt32(cmbChBank.SelectedValue),
                            txtBankAccOther.Text, Controller.Utility.ConvertPersianToDateTime(txtSarResidDate.Text), _ChType, Convert.ToInt32(txtIndexCh.Text));
                        MessageSucess();
                    }
                }
            }

            catch (Exception ex)
            {
                System.ErrorHandler.ShowError("خطا", ex, true, "Add");
            }
        }
        /// <summary>
        /// پیغام ۲۰۱
        /// </summary>
        void MessageSucess()
        {
            // Clears every entry field and resets the due date to today's Persian date. It then
            // confirms, marks the form as saved and closes it.
            txtSerial.Text = txtCCode.Text = txtComment.Text = txtCreationDate.Text = txtDP.Text = 
                txtVajh.Text = txtValue.Text = txtRemind.Text = string.Empty;
            txtSarResidDate.Text = Controller.Utility.ConvertToPersianDate(System.DateTime.Now, false);
            cmbCustomer.SelectedIndex = -1;
            cmbCash.SelectedIndex = -1;
            txtBankAccOther.Text = string.Empty;
            txtIndexCh.Text = string.Empty;
            cmbChBank.SelectedIndex = -1;
            MyMessageBox.Show("ثبت انجام شد", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
            _isSave = true;
            this.Close();
        }
        /// <summary>
        /// ویرایش
        /// </summary>
        void Up()
        {
            // cashCode and bankAccCode stay 0 unless a cash box is selected or a cheque-book bank
            // account was found.
            try
            {
                show = false;
                chs = true;
                int? cashCode = 0, bankAccCode = 0;
                if (System.Interfaces.Checkrequirements(this.Controls))
                {
                    #region Check BankAccMamule
                    // For a paid cheque, the bank account is looked up from the chosen cheque book
                    // in dtchbank. A book missing from that table makes FirstOrDefault return null
                    // and the indexer throw, which is reported by the catch.
                    if (_Pardakhti)
                    {
                        _BankAccCode = Convert.ToInt32(dtchbank.AsEnumerable().Where(p => Convert.ToInt32(p["ChDasteCode"]) == Convert.ToInt32(cmbChBank.SelectedValue)).FirstOrDefault()["BankAccCode"]);
                    }
                    #endregion
                    // The serial is re-validated only when it differs from the one loaded, so
                    // saving an edit with its original serial does not report a duplicate.
                    if (txtSerial.Text.Trim() != FirstSerial)
                        chs = CheckSerial(show);
                    if (chs == true)
                    {
                        if (cmbCash.SelectedIndex != -1)
                            cashCode = Controller.Utility.CheckTxtCombo(cmbCash.SelectedIndex, Convert.ToInt32(cmbCash.SelectedValue));
                        if (_BankAccCode != 0)
                            bankAccCode = Controller.Utility.CheckTxtInt(_BankAccCode.ToString());
                        
                        jalneTix.App_Data.ChequeCls.UpdateChequeAmanati(_ChequeCode,
                            txtSerial.Text, Convert.ToInt32(cmbChBank.SelectedValue), jalneTix.App_Data.AutenticationCls.usercode, cashCode, 
                            Controller.Utility.ConvertPersianToDateTime(txtSarResidDate.Text), bankAccCode,
                            txtComment.Text, txtBankAccOther.Text,
                            Convert.ToInt32(cmbCustomer.SelectedValue),
                            Controller.Utility.ConvertCommaToPrice(txtValue.Text), _ChType);

                        this.Close();
                    }
                }
                
            }
            catch (Exception ex)
            {
                System.ErrorHandler.ShowError("خطا", ex, true, "Up");
            }
        }
        /// <summary>
        /// The customer list is rebound before selecting, so a customer created inside the picker
        /// is present in the combo.
        /// </summary>
        void ShowSelectCustomer()
        {
            Customer.FrmSelectCustomer frmSelectCustomer = Controller.ShowForms.CustomerFolder.FrmSelectCustomerDialog(this);
            if (frmSelectCustomer.dtSelectedCustomer != null)
            {
                cmbCustomer.DataSource = jalneTix.App_Data.CustomerCls.ShowCustomerInCombo();
                cmbCustomer.SelectedValue = frmSelectCustomer.dtSelectedCustomer["CCode"];
            }
        }
        /// <summary>
        /// چک کردن سریال
        /// </summary>
        /// <param name="show"></param>
        /// <returns></returns>
        bool CheckSerial(bool show)
        {
            // Returns whether _Serial may be used. In order it checks a duplicate from the store
            // (excluding the cheque being updated), a duplicate in the cached cheque list, and
            // finally the cheque-book range. Each failure returns false, and a warning is shown
            // only when show is false.
            DataTable dt;
            try
            {
                // dtchdaste is repointed to whatever table the bank/cheque-book combo is showing.
                dtchdaste = cmbChBank.DataSource as DataTable;
                dt = new DataTable();
                // In silent mode the caller has already placed the candidate in _Serial. Otherwise
                // the typed serial is parsed.
                if (!show)
                    _Serial = Convert.ToInt64(txtSerial.Text.Trim());
                dt = jalneTix.App_Data.ChequeCls.CheckSerial(_Serial, _ChType, _ChequeCodeUpdate);
                check = true;
                if (dt!=null)
                    if (s != _Serial)
                {
                    duplicate2 = dt.AsEnumerable().Any(row => _Serial == row.Field<long>("Serial"));
                    if (duplicate2)
                    {
                        if (!show)
                            MyMessageBox.Show("این شماره سريال قبلا وارد شده است. تكرار شماره سريال مجاز نيست", "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");
                        check = false;
                        return check;
                    }
                }
                // A match in the cached cheques is ignored when it equals FirstSerial, so the
                // cheque being edited is not counted against itself.
                duplicate1 = dtcheque.AsEnumerable().Any(row => _Serial == row.Field<long>("Serial") && _Serial.ToString() != FirstSerial);
                if (duplicate1)
                {
                    if (!show)
                        MyMessageBox.Show("این شماره سريال قبلا وارد شده است. تكرار شماره سريال مجاز نيست", "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");
                    check = false;
                    return check;
                }
                // The range check runs only once a cheque book has set end above 0. For a book
                // from 100 to 149, a serial of 99 or 150 is rejected.
                if (check)
                    if (end > 0)
                        if (_Serial < start)
                        {
                            if (!show)
                                MyMessageBox.Show("شماره سریال وارد شده از شماره سریال آغازی این دسته چک کوچکتر است", "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");
                            check = false;
                        }
                        else if (_Serial > end)
                        {
                            if (!show)
                                MyMessageBox.Show("شماره سریال وارد شده از شماره سریال پایانی این دسته چک بزرگتر است", "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");
                            check = false;
                        }
            }
            catch (Exception ex)
            {
                System.ErrorHandler.ShowError("خطا", ex, true, "CheckSerial");
            }
            // On an exception the error is shown and the current value of check is returned.
            return check;
        }

        /// <summary>
        /// نمایش مشخصات چک در حالت ویرایش
        /// </summary>
        void ShowSelectedCheque()
        {
            try
            {
                DataTable dt = new DataTable();
                // The customer handler is detached while fields are filled, so setting the
                // customer does not open the search dialog. Load attaches it again afterwards.
                cmbCustomer.TextChanged -= cmbCustomer_TextChanged;
                // The combo is filled for the cheque's type before ChBank is selected from the
                // loaded row.
                if (_ChType == (int)Enums.ChequeType.Daryafti)
                    ShowBanks();
                else
                    ShowChDastes();
                // A cheque that is only in the local table is read from dtch by ChCode. A stored
                // cheque is fetched by _ChequeCode and type. If neither case applies, dt stays
                // empty and nothing is filled.
                if (_ChequeCode == -1 && _ChequeCodeUpdate != -1)
                {
                    dt = dtch.Select("ChCode=" + _ChequeCodeUpdate).CopyToDataTable();
                    cmbChBank.SelectedIndexChanged += new EventHandler(cmbChBank_SelectedIndexChanged);
                }
                else if (_ChequeCode != -1 && _ChequeCodeUpdate == -1)
                    dt = jalneTix.App_Data.ChequeCls.ShowChByChequeCode(_ChequeCode, _ChType);
                if (dt.Rows.Count > 0)
                {
                    txtDP.Text = dt.Rows[0]["DPName"].ToString();

                    // A null or empty CashCode leaves the cash combo unselected instead of failing
                    // in Convert.
                    if (dt.Rows[0]["CashCode"] != DBNull.Value && dt.Rows[0]["CashCode"].ToString() != string.Empty)
                        cmbCash.SelectedValue = Convert.ToInt32(dt.Rows[0]["CashCode"]);
                    else
                        cmbCash.SelectedIndex = -1;
                    cmbCustomer.SelectedValue = _CCode;
                
                    // Stored dates are parsed with the en-US culture and then shown as Persian
                    // dates.
                    txtCreationDate.Text = Controller.Utility.ConvertToPersianDate(Convert.ToDateTime(dt.Rows[0]["CreationDate"], new CultureInfo("en-US")), false);
                    txtSarResidDate.Text = Controller.Utility.ConvertToPersianDate(Convert.ToDateTime(dt.Rows[0]["SarResidDate"], new CultureInfo("en-US")), false);

                    cmbChBank.SelectedValue = Convert.ToInt32(dt.Rows[0]["ChBank"].ToString());
                    // The loaded serial is kept in FirstSerial so that Up and CheckSerial can tell
                    // an unchanged serial from a new one.
                    FirstSerial = txtSerial.Text = dt.Rows[0]["Serial"].ToString();
                    // The original amount is kept in _Value for the remainder arithmetic in
                    // txtValue_TextChanged.
                    _Value = Convert.ToInt64(dt.Rows[0]["Value"].ToString());
                    txtValue.Text = Controller.Utility.ConvertToPrice(_Value);
                    txtComment.Text = dt.Rows[0]["Comment"].ToString();
                    txtBankAccOther.Text = dt.Rows[0]["BankAccOther"].ToString();
                    txtIndexCh.Text = dt.Rows[0]["indexCh"].ToString();
                    // The row index is shown read-only for received cheques and hidden for paid
                    // ones.
                    txtIndexCh.ReadOnly = true;
                    if (_ChType == (int)Enums.ChequeType.Pardakhti)
                        txtIndexCh.Visible = lblIndexCh.Visible = false;
                }
            }
            catch (Exception ex)
            {
                System.ErrorHandler.ShowError("خطا", ex, true, "ShowSelectedCheque");
            }
        }
        #endregion
        #endregion
    }
}
