/*
 * Drives the entry and editing of opening-balance cheques, either receivable (tied to a bank and a
 * cash box) or payable (tied to a checkbook with a serial range). The first constructor opens a
 * blank entry and the second opens an existing cheque for update; FrmCheque_Load then sets _ChType
 * from _Pardakhti, fills the bank or checkbook combo and, when a cheque code is set, fills the
 * fields through ShowSelectedCheque. Add and Up both validate the required fields and then the
 * serial through CheckSerial, which checks the database, the cached cheque table dtcheque and the
 * start/end range of the chosen checkbook. After that they write through ChequeCls and close the
 * form; callers read IsSave to learn whether an insert happened.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using View.BankAcc;
using Controller;
using static Controller.ShowForms;
using jalneTix.App_Data;
namespace View.Cheque
{
    public partial class FrmChequeAval : Form
    {

        #region Property
        /// <summary>
        /// Set false by cmbCustomer_SelectedIndexChanged while it writes txtCCode, and back to true
        /// when it finishes.
        /// </summary>
        private bool _isTXTChange = true;
        /// <summary>
        /// While false, cmbCustomer_SelectedIndexChanged returns at once; nothing shown here sets
        /// it false.
        /// </summary>
        private bool _isCMBChange = true;
        private string _Customer;
        private string _ChTypeName;
        private string _ChStateName;
        private bool _isTrueClose = false;
        private bool Aval = false;
        /// <summary>
        /// Row code (ChCode) in dtch being edited; -1 means no in-memory row is edited. When set,
        /// ShowSelectedCheque reads from dtch instead of the database.
        /// </summary>
        private int _ChequeCodeUpdate = -1;
        /// <summary>
        /// Database code of the cheque being edited; -1 means a new cheque. F3 and the Load path
        /// both branch on this value.
        /// </summary>
        private int _ChequeCode = -1;
        /// <summary>
        /// Scratch copy of txtRemind.Text with any minus sign stripped, so the amount-in-words
        /// label shows the size of the remaining amount only.
        /// </summary>
        private string r;
        /// <summary>
        /// Compared against _Serial in CheckSerial; while it equals the serial being checked, the
        /// database duplicate test is skipped.
        /// </summary>
        private long s = 0;
        /// <summary>
        /// Reset to "@" when the form is cancelled.
        /// </summary>
        public string vajh = "@";
        /// <summary>
        /// Serial of the cheque as loaded by ShowSelectedCheque; Up and CheckSerial use it so that
        /// keeping the cheque's own serial is not reported as a duplicate.
        /// </summary>
        private string FirstSerial;
        /// <summary>
        /// Checkbook rows bound to cmbChBank in payable mode; Up reads BankAccCode from it.
        /// </summary>
        private DataTable dtchbank = new DataTable();
        /// <summary>
        /// Checkbook rows holding StartSerial and EndSerial. CheckSerial overwrites it with
        /// whatever table is bound to cmbChBank.
        /// </summary>
        private DataTable dtchdaste = new DataTable();
        /// <summary>
        /// All cheques loaded once by CreateDT; CheckSerial and the serial search look for existing
        /// serials in it.
        /// </summary>
        private DataTable dtcheque = new DataTable();
        /// <summary>
        /// Selected customer code; set from txtCCode lookup, from the combo selection, or by the
        /// edit constructor.
        /// </summary>
        public int _CCode = -1;
        /// <summary>
        /// Customer code as typed in txtCCode; set to -1 when no customer matches it.
        /// </summary>
        private long _CCodeManual = 0;
        private int _BankAccCode;
        private bool _Pardakhti = false;
        private bool chFirstSerial = true;
        private int count;
        private long _Serial;
        private long max;
        private long maxdtcheque;
        private long maxdtch;
        /// <summary>
        /// Start and end serials of the selected checkbook, taken in
        /// cmbChBank_SelectedIndexChanged. CheckSerial tests the range only while end is above
        /// zero.
        /// </summary>
        private long start;
        private long end;
        /// <summary>
        /// Number of serials in the checkbook, inclusive: start 100 and end 149 give 50.
        /// </summary>
        private long distance;
        /// <summary>
        /// Amount of the cheque as loaded for editing; txtValue_TextChanged adds it back so the
        /// edited amount replaces it in the remaining total.
        /// </summary>
        private long _Value;
        /// <summary>
        /// When true, CheckSerial tests the preset _Serial silently; when false it reads txtSerial
        /// and shows warnings.
        /// </summary>
        private bool show;
        private bool check;
        private bool duplicate1;
        private bool duplicate2;
        private bool chs;
        private bool _Kharji;
        /// <summary>
        /// In-memory cheque table with the schema built in CreateDT; its rows are searched for the
        /// highest serial and, in update mode, for the row to edit.
        /// </summary>
        public DataTable dtch;
        /// <summary>
        /// Starting remaining amount; each amount typed in txtValue is subtracted from it to give
        /// txtRemind.
        /// </summary>
        public long _Remind;
        private int _ChType;

        private bool _isSave = false;

        /// <summary>
        /// Becomes false on any change of txtSerial text, including changes made in code.
        /// </summary>
        public bool ChFirstSerial
        {
            get { return chFirstSerial; }
            set { chFirstSerial = value; }
        }

        /// <summary>
        /// True only after MessageSucess has run, which means Add inserted a cheque before the form
        /// closed.
        /// </summary>
        public bool IsSave
        {
            get { return _isSave; }
            set { _isSave = value; }
        }

        #endregion

        /// <summary>
        /// Opens a blank opening-balance entry. ParDakhti chooses payable (true) or receivable
        /// (false); FrmCheque_Load reads it to set _ChType and to fill the bank or checkbook combo.
        /// Only this constructor attaches txtValue_TextChanged, so the remaining-amount display
        /// updates only in this mode.
        /// </summary>
        public FrmChequeAval(bool ParDakhti)
        {
            InitializeComponent();
            this.Aval = true;
            lblRemind.Visible = false;
            lblRemind1.Visible = false;
            txtRemind.Visible = false;
            txtDP.Visible = false;
            cmbCustomer.Visible = true;
            // Binds the customer list before the form loads, so Load can reset the selection to -1
            // on a filled combo.
            BindCustomer();
            btnUp_Save.Visible = false;

            lblVajh.Visible = true;
            txtVajh.Visible = true;

            txtValue.TextChanged += new EventHandler(txtValue_TextChanged);

            this._Pardakhti = ParDakhti;
        }

        /// <summary>
        /// Opens an existing cheque for update: Save is hidden, Update is shown, and the cheque is
        /// read from the database by chequecode in FrmCheque_Load. _Pardakhti is true for any type
        /// other than Daryafti, and Load then sets _ChType again from that flag.
        /// </summary>
        public FrmChequeAval(byte type, string customer, int chequecode, int CCode)
        {
            InitializeComponent();
            // Runs before the fields are set, so the permission check sees the type as passed in.
            CheckPermission(type);

            this._ChType = type;
            this._Customer = customer;
            this._ChequeCode = chequecode;
            btnSave.Visible = false;
            btnUp_Save.Visible = true;
            BindCustomer();
            this._Pardakhti = _ChType == (byte)Enums.ChequeType.Daryafti ? false : true;
            this._CCode = CCode;
        }

        /// <summary>
        /// Form-wide shortcuts: Ctrl+F1 opens settings, F2 starts calc, Insert adds a checkbook or
        /// bank, F8, F9 and F10 open other dialogs when permitted, F3 saves and F11 locks the app.
        /// Any key not handled here, and any key whose handler throws, falls through to the base
        /// handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                object _objectFrm = null;

                if (keyData == (Keys.Control | Keys.F1))
                {
                    ShowForms.GlobalFolder.FrmSettingDialog(null);
                    return true;
                }

                if ((keyData == (Keys.F2)))
                {
                    System.Diagnostics.Process.Start("calc");
                    return true;
                }
                else if (keyData == (Keys.Insert))
                {
                    AddNewChDasteOrBank();
                    return true;
                }
                else if ((keyData == (Keys.F9) && Utility.CheckPermission(Enums.PermissionType.PhoneBook, "Show")))
                {
                    _objectFrm = new View.PhoneBook.FrmShowPhoneBook();
                    (_objectFrm as Form).ShowDialog();
                    return true;
                }

                else if ((keyData == (Keys.F8) && Utility.CheckPermission(Enums.PermissionType.GardeshHesab, "Show")))
                {
                    _objectFrm = new View.Sanad.FrmSelectSarfasl(true);
                    (_objectFrm as Form).ShowDialog();
                    return true;
                }
                else if (keyData == (Keys.Enter))
                {
                    // Enter acts like Tab except on the Save button or on an empty bank or
                    // customer combo. There the key reaches the control, so cmbChBank_KeyDown and
                    // cmbCustomer_KeyDown can open their selection dialogs.
                    if (!((ActiveControl == btnSave) || (ActiveControl == cmbChBank && cmbChBank.Text == string.Empty) ||
                         (ActiveControl == cmbCustomer && cmbCustomer.Text == string.Empty)))
                    {
                        SendKeys.Send("{TAB}");
                        return true;
                    }

                    return base.ProcessCmdKey(ref msg, keyData);
                }
                else if ((keyData == (Keys.F10) && Utility.CheckPermission(Enums.PermissionType.Part, "Show")))
                {
                    _objectFrm = new View.Part.FrmSelectPart(true, -1, false, false, false, false);
                    View.Part.FrmSelectPart.Enter(_objectFrm as View.Part.FrmSelectPart);
                    (_objectFrm as Form).ShowDialog();
                    return true;
                }
                else if ((keyData == (Keys.F3)))
                {
                    // New cheques (both codes -1) go through Add; any other case goes through Up.
                    if (_ChequeCode == -1 && _ChequeCodeUpdate == -1)
                        btnSave.PerformClick();
                    else
                        btnUp_Save.PerformClick();
                    return true;
                }

                else if ((keyData == (Keys.F11)))
                {
                    Interfaces.LockApp();
                    return true;
                }

            }
            catch (Exception _ex)
            {
                ErrorHandler.ShowError("خطا", _ex, true, "ProcessCmdKey");
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Sets up the form for the cheque kind and fills it. Receivable mode binds cash boxes and
        /// banks and shows the other-account field. Payable mode binds checkbooks and fixes _ChType
        /// to Pardakhti. For a new cheque it proposes the next row index, shows the remaining
        /// amount and builds the working tables; otherwise it loads the chosen cheque.
        /// </summary>
        private void FrmCheque_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs first: it clears the combo data sources before the branch below binds them.
                UISetting();

                if (_Pardakhti)
                {
                    _ChTypeName = "چک اول دوره پرداختی ";
                    lblType.Text = "چک اول دوره پرداختی ";
                    lblDP.Text = "دریافت کننده";
                    label3.Text = "دسته چک";
                    cmbCash.Enabled = false;
                    ShowChDastes();
                    _ChType = (byte)Enums.ChequeType.Pardakhti;
                }

                else
                {
                    _ChType = (byte)Enums.ChequeType.Daryafti;
                    _ChTypeName = "چک اول دوره دریافتی ";
                    lblType.Text = "چک اول دوره دریافتی ";
                    lblDP.Text = "پرداخت کننده";
                    label3.Text = "بانک";
                    ShowCashes();
                    ShowBanks();
                    txtBankAccOther.Visible = true;
                    lblBankAccOther.Visible = true;
                }

                // Clears the customer chosen by binding, so a new entry starts without a customer.
                cmbCustomer.SelectedIndex = -1;
                txtCCode.Text = string.Empty;

                if ((_ChequeCode == -1))
                {

                    if (!_Pardakhti)
                        txtIndexCh.Text = Convert.ToString(ChequeCls.GetMaxIndex());
                    else
                    {
                        lblIndexCh.Visible = txtIndexCh.Visible = false;//اگر پرداخت داشته باشیم دیگر نیازی به روشن کردن این کنترل نیست
                        txtIndexCh.Text = "0";
                    }

                    txtRemind.Text = _Remind.ToString();
                    r = txtRemind.Text;
                    r = r.Replace("-", string.Empty);
                    // Example: _Remind of -250000 becomes "250000" before it is turned into words
                    // with a currency suffix.
                    lblRemind1.Text = Utility.GetPriceText(Utility.ConvertCommaToPrice(r)) + " ریال";
                    // Builds dtch and loads dtchdaste and dtcheque; CheckSerial and the serial
                    // search depend on these tables.
                    CreateDT();

                    if ((_ChequeCodeUpdate == -1))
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


                // Detaching first keeps a single subscription, because BindCustomer and
                // ShowSelectedCheque also detach and attach this handler.
                cmbCustomer.TextChanged -= cmbCustomer_TextChanged;
                cmbCustomer.TextChanged += cmbCustomer_TextChanged;

                this.AddComboBoxOpenSelected(cmbCustomer);

            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "FrmCheque_Load");
            }
            // Runs after the try block, so a locked financial year disables both save buttons even
            // when loading failed.
            if (jalneTix.Properties.Settings.Default.Polomp_salemai)
            {
                btnSave.Enabled = btnUp_Save.Enabled = false;
                MyMessageBox.Show("سال مالی پلمپ شده است", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
            }
        }

        private void cmb_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Proposes a free serial for a payable cheque when a checkbook is picked. It reads the
        /// checkbook's start and end, takes one past the highest serial already used for that
        /// checkbook in dtcheque and dtch (or start when both are 0), and tests it silently with
        /// CheckSerial. If that test fails it scans upward from start. The handler is attached only
        /// in ShowSelectedCheque, on the path that edits a row of dtch.
        /// </summary>
        private void cmbChBank_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                if (_ChType == (byte)Enums.ChequeType.Pardakhti && cmbChBank.SelectedIndex != -1)
                {
                    start =
                        Convert.ToInt64(
                            dtchdaste.AsEnumerable()
                                .Where(
                                    p =>
                                        Convert.ToInt32(p["ChDasteCode"]) ==
                                        Convert.ToInt32(cmbChBank.SelectedValue))
                                .FirstOrDefault()["StartSerial"]);
                    end =
                        Convert.ToInt64(
                            dtchdaste.AsEnumerable()
                                .Where(
                                    p =>
                                        Convert.ToInt32(p["ChDasteCode"]) ==
                                        Convert.ToInt32(cmbChBank.SelectedValue))
                                .FirstOrDefault()["EndSerial"]);
                    // Inclusive count of serials: start 100 and end 104 give 5.
                    distance = end - start + 1;

                    if (_ChequeCodeUpdate == -1 && dtch != null)//در حالت اضافه کردن به صورت هند که یه لیست از چک در دتیتعبل موجود است
                    {
                        show = true;
                            //به طوری که به پیام به کاربر نمایش داده نشود در صورت تکراری بودن شماره سریال
                        maxdtcheque = Convert.ToInt64(dtcheque.AsEnumerable()
                            .Where(p => Convert.ToInt32(p["ChBank"]) == Convert.ToInt32(cmbChBank.SelectedValue))
                            .Max(p => p["Serial"]));

                        maxdtch = Convert.ToInt64(dtch.AsEnumerable()
                            .Where(p => Convert.ToInt32(p["ChBank"]) == Convert.ToInt32(cmbChBank.SelectedValue))
                            .Max(p => p["Serial"]));

                        if (maxdtch == 0 && maxdtcheque == 0)
                        {
                            // Neither table holds a serial for this checkbook, so the first serial
                            // of the checkbook is proposed.
                            max = start;//در صورتی مکس عدد درون سریال است که تمامی موارد بالاس برابر صفر باشد
                        }
                        else
                        {
                            if (maxdtcheque > maxdtch)
                                max = maxdtcheque;
                            else
                                max = maxdtch;

                            // One past the highest stored serial: with 101 as the highest, 102 is
                            // tried first.
                            max = max + 1;
                        }

                        // Runs distance+1 times. After the first candidate fails, the next tries
                        // are start, start, start+1, and so on. With start 100 and end 104, the
                        // last pass sets max to 105, which is past end, so the exhausted-checkbook
                        // warning shows and the serial box is cleared.
                        for (int i = 0; i < (distance + 1); i++)
                        {
                            _Serial = max;

                            // show is true here, so CheckSerial tests _Serial as set above and
                            // shows no warnings.
                            if ((CheckSerial(show)))
                            {
                                txtSerial.Text = _Serial.ToString();
                                break;
                            }

                            max = start;//در صورتی که سریال تکراری بود به دنبال دیگر سریال ها گشتته می شود و از سریال اغازی دوباره شروع به جستجوی یک سریال غیر تکراری می شود
                            max = max + i;

                            if (max > end)
                            {
                                MyMessageBox.Show("دسته چک انتخاب شده به اتمام رسیده است", "خطا",
                                    MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);
                                txtSerial.Text = "";
                            }
                        }
                    }
                }
            }
            catch (Exception _ex)
            {
                ErrorHandler.ShowError("خطا", _ex, true, "cmbChBank_SelectedIndexChanged");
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
            // Closes without saving; IsSave stays false.
            Dispose();
        }

        /// <summary>
        /// Recomputes the remaining amount whenever the amount changes. New entry: 1000000
        /// remaining minus 300000 typed gives 700000. Edit: loaded _Value 300000 changed to 400000
        /// gives 1000000 - 400000 + 300000 = 900000. An unchanged or empty amount leaves _Remind as
        /// it is.
        /// </summary>
        private void txtValue_TextChanged(object sender, EventArgs e)
        {
            try
            {
                //نحوه کارکرد باقی ماند به این صورت است که مقدار متغییر باقیمانده به مبلغ چک اجباری اول دوره اضافه می شود و سپس بابت مبلغ وارده داخل تکست باکس(مانند بستانکاری در هنگام ثبت دستی) یا مبلغ چک در هنگام آپدیت و انتخاب چک از گرید که هر دو مثبت هستند کسر می شوند و حاصل به تکست باکس باقیمانده نمایش داده می شود
                long _remind = _Remind;
                lblValue.Text = Utility.GetPriceText(Utility.ConvertCommaToPrice(txtValue.Text)) + " ریال";
                if (_ChequeCodeUpdate == -1)
                {
                    if (txtValue.Text != "")
                        _remind = _remind - Utility.ConvertCommaToPrice(txtValue.Text);
                }

                else if (_ChequeCodeUpdate != -1)
                {
                    // In update mode the typed amount is compared with the loaded amount; only a
                    // different amount moves the remaining total.
                    if (_Value != Convert.ToInt64(Utility.ConvertCommaToPrice(txtValue.Text)))
                        if (txtValue.Text != "")
                            _remind = _remind - Utility.ConvertCommaToPrice(txtValue.Text) + _Value;
                }

                txtRemind.Text = _remind.ToString();
                r = txtRemind.Text;
                r = r.Replace("-", string.Empty);
                lblRemind1.Text = Utility.GetPriceText(Utility.ConvertCommaToPrice(r)) + " ریال";
            }
            catch (Exception _ex)
            {
                ErrorHandler.ShowError("خطا", _ex, true, "txtValue_TextChanged");
            }
        }

        private void txtValue_KeyDown(object sender, KeyEventArgs e)
        {
            // For a new cheque, Space copies the remaining amount into the amount box.
            if (e.KeyCode == Keys.Space && _ChequeCode == -1)
                txtValue.Text = txtRemind.Text;
        }

        private void cmbCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter on the customer combo opens the customer picker; ProcessCmdKey lets Enter
                // through only when the combo is empty.
                ShowSelectCustomer();
            }
        }

        /// <summary>
        /// Looks up a customer by the manual code typed in txtCCode and selects it in the combo. An
        /// unknown code clears the selection and sets _CCodeManual to -1. Non-numeric text throws
        /// inside Convert.ToInt64 and is reported by the catch.
        /// </summary>
        private void txtCCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtCCode.Text != string.Empty)
                {
                    _CCodeManual = Convert.ToInt64(txtCCode.Text);

                    DataTable _dt = CustomerCls.ShowInfoByCCodeManual(_CCodeManual);
                    if (_dt.Rows.Count > 0)
                    {
                        _CCode = Convert.ToInt32(_dt.Rows[0]["CCode"]);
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
        /// Opens the customer search with the typed text when the user types into the focused
        /// customer combo. It returns early while the list is dropped down, during arrow-key moves,
        /// or on Enter. Tag works as a one-shot flag: value 1 makes the next text change reset it
        /// to 0 and return, so the text change caused by the selection below does not reopen the
        /// search.
        /// </summary>
        private void cmbCustomer_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ComboBoxOpenSelect comboBoxOpenSelect = ExtentionFunctions.OpenSelecteds[this, cmbCustomer];
                if (comboBoxOpenSelect.isDrropedDown)
                    return;
                if (comboBoxOpenSelect.isUpDown)
                    return;
                if (comboBoxOpenSelect.isEnter)
                {
                    ((ComboBox)sender).Tag = 1;
                    return;
                }

                if (Utility.GetFocusedControl().Name != (cmbCustomer).Name)
                    return;

                if ((cmbCustomer.Tag) != null && (int)(cmbCustomer.Tag) == 1)
                {
                    cmbCustomer.Tag = 0;
                    return;
                }
                cmbCustomer.Tag = 1;
                var openform = new Customer.FrmSelectCustomer(cmbCustomer.Text.Trim());
                openform.ShowDialog();
                if (openform.dtSelectedCustomer != null)
                {
                    // The handler is detached while setting the value, so selecting the picked
                    // customer cannot start another search.
                    cmbCustomer.TextChanged -= cmbCustomer_TextChanged;
                    cmbCustomer.SelectedValue = openform.dtSelectedCustomer["CCode"];
                    cmbCustomer.TextChanged += cmbCustomer_TextChanged;
                        
                }
            }
            catch (Exception _ex)
            {
                ErrorHandler.ShowError("خطا", _ex, true, "cmbCustomer_TextChanged");
            }
        }

        /// <summary>
        /// Copies the selected customer's manual code into txtCCode. The row is looked up in
        /// CustomerCls.ShowCustomerInComboFactor by CCode. Setting txtCCode.Text raises
        /// txtCCode_TextChanged, which selects the same customer again.
        /// </summary>
        private void cmbCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbCustomer.SelectedIndex == -1 || !_isCMBChange)
                    return;
                _isTXTChange = false;

                DataRow _dr = CustomerCls.ShowCustomerInComboFactor().Rows.OfType<DataRow>()
                    .FirstOrDefault(p => p["CCode"].ToString() == cmbCustomer.SelectedValue.ToString());
                if (_dr != null)
                {
                    _CCode = Convert.ToInt32(cmbCustomer.SelectedValue);
                    _CCodeManual = Convert.ToInt32(_dr["CCodeManual"]);
                    txtCCode.Text = _CCodeManual.ToString();
                }
                _isTXTChange = true;
            }
            catch (Exception _ex)
            {
                ErrorHandler.ShowError("خطا", _ex, true, "cmbCustomer_SelectedIndexChanged");
            }
        }

        /// <summary>
        /// Rejects an invalid due date: a tooltip shows for 3000 ms and e.Cancel keeps focus in the
        /// box.
        /// </summary>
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
        /// Opens the dialog for a new checkbook (payable) or a new bank (receivable), then reloads
        /// the combo so the new entry can be picked. For checkbooks, dtchdaste is reloaded as well,
        /// so its serial ranges include the new one.
        /// </summary>
        private void AddNewChDasteOrBank()
        {
            if (_Pardakhti)
            {
                ChequeFolder.FrmChDasteDialog(0, false);
                dtchdaste = ChDasteCls.SelectChDaste();
                ShowChDastes();
            }
            else
            {
                BankAccFolder.FrmBankDialog(null);
                this.ShowBanks();
            }
        }

        private void cmbChBank_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// The ValueMember test limits the bank picker to receivable mode, where ShowBanks binds
        /// BankCode. It opens only when the combo is empty; a picked bank is selected, and a
        /// cancelled pick returns focus to the combo.
        /// </summary>
        private void cmbChBank_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && cmbChBank.ValueMember == "BankCode" && cmbChBank.Text == string.Empty)
            {
                FrmShowBank _FrmShowBank = BankAccFolder.FrmShowBankDialog(this);
                if (_FrmShowBank.SelectedBank != -1)
                {
                    cmbChBank.SelectedValue = _FrmShowBank.SelectedBank;
                    Utility.ReleaseMemory(_FrmShowBank);
                }
                else
                    cmbChBank.Focus();
            }
        }

        /// <summary>
        /// Applies the shared look and input filters: numeric serial, index, customer code and
        /// account number, and price formatting for the amounts. Both combos are unbound here so
        /// that Load can bind them by mode.
        /// </summary>
        private void UISetting()
        {
            Interfaces.GlobalInterface(this);
            txtSerial.TxtNumeric();
            txtValue.TxtPrice();
            txtRemind.TxtPrice();
            txtBankAccOther.TxtNumeric();
            txtValue.TxtPriceWithZero();
            cmbChBank.DataSource = null;
            cmbCash.DataSource = null;
            txtCCode.TxtNumeric();
            txtIndexCh.TxtNumeric();
        }

        /// <summary>
        /// Maps the cheque type to its permission and lets Utility.CheckPermission apply it to the
        /// Save and Update buttons.
        /// </summary>
        private void CheckPermission(byte type)
        {
            Enums.PermissionType permissionType = ChequeFolder.CheckPermissionChequeType(type);
            Utility.CheckPermission(permissionType, btnSave, btnUp_Save, null, this, false);
        }

        /// <summary>
        /// Rebinds the customer list while keeping the old selected index. The text handler is
        /// detached meanwhile, so binding cannot open the customer search.
        /// </summary>
        private void BindCustomer()
        {
            cmbCustomer.DisplayMember = "LNameFName";
            cmbCustomer.ValueMember = "CCode";

            cmbCustomer.TextChanged -= cmbCustomer_TextChanged;
            int _selIndex = cmbCustomer.SelectedIndex;
            cmbCustomer.DataSource = CustomerCls.ShowCustomerInCombo();
            cmbCustomer.SelectedIndex = _selIndex;
            cmbCustomer.TextChanged += cmbCustomer_TextChanged;
        }

        /// <summary>
        /// Shows a fixed customer name and locks the combo.
        /// </summary>
        private void ShowCustomer(string customer)
        {
            cmbCustomer.Text = customer;
            cmbCustomer.Enabled = false;
            cmbCustomer.BackColor = Color.White;
        }

        /// <summary>
        /// Disables a button and greys all of its colours, including hover and press.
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
        /// Locks every cheque field and hides the remaining-amount display, leaving the form
        /// read-only for cheque data.
        /// </summary>
        private void CantUp()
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
            catch (Exception _ex)
            {
                ErrorHandler.ShowError("خطا", _ex, true, "CantUp");
            }
        }

        /// <summary>
        /// Prepares the working tables. When no row is being edited and dtch is missing or has
        /// fewer than two columns, it builds dtch with the cheque schema. For either cheque type it
        /// then fills dtchdaste and dtcheque, but only while they are empty, so later calls keep
        /// the data already loaded.
        /// </summary>
        private void CreateDT()
        {
            try
            {
                if (_ChequeCodeUpdate == -1)
                {
                    if (dtch == null || dtch.Columns.Count < 2)
                    {

                        dtch = new DataTable();
                        // ChCode, CashCode and BankAccCode are added without a type, so they hold
                        // strings; the other columns are typed.
                        dtch.Columns.Add("ChCode");

                        dtch.Columns.Add("ChType", typeof(byte));
                        dtch.Columns.Add("ChBank", typeof(Int32));
                        dtch.Columns.Add("Serial", typeof(Int64));
                        dtch.Columns.Add("CreationDate", typeof(DateTime));
                        dtch.Columns.Add("SarResidDate", typeof(DateTime));
                        dtch.Columns.Add("Value", typeof(Int64));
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

                if (_ChType == (byte)Enums.ChequeType.Daryafti || _ChType == (byte)Enums.ChequeType.Pardakhti)
                {
                    if (dtchdaste.Rows.Count == 0)
                        dtchdaste = ChDasteCls.SelectChDaste();

                    if (dtcheque.Rows.Count == 0)
                        dtcheque = ChequeCls.SelectAllChequesForCheck();
                }
            }
            catch (Exception _ex)
            {
                ErrorHandler.ShowError("خطا", _ex, true, "CreateDT");
            }
        }

        /// <summary>
        /// Binds the cash boxes, filtered by Utility.FilterCashByUser for the current user.
        /// </summary>
        private void ShowCashes()
        {
            cmbCash.ValueMember = "CashCode";
            cmbCash.DisplayMember = "CashName";

            DataTable _dt = CashCls.ShowCashInGrid();
            Utility.FilterCashByUser(ref _dt);
            cmbCash.DataSource = _dt;
        }
        /// <summary>
        /// Receivable mode: the combo lists banks keyed by BankCode; cmbChBank_KeyDown checks this
        /// key to tell the modes apart.
        /// </summary>
        private void ShowBanks()
        {
            cmbChBank.DisplayMember = "NameBk";
            cmbChBank.ValueMember = "BankCode";
            cmbChBank.DataSource = BankCls.ShowInGrid();
            cmbChBank.SelectedIndex = -1;
        }

        /// <summary>
        /// Payable mode: the combo lists checkbooks keyed by ChDasteCode from dtchbank. Up reads
        /// BankAccCode from the same table.
        /// </summary>
        private void ShowChDastes()
        {
            dtchbank = ChDasteCls.ShowChDasteInComboSelect();
            cmbChBank.DisplayMember = "AccBank";
            cmbChBank.ValueMember = "ChDasteCode";
            cmbChBank.DataSource = dtchbank;
            cmbChBank.SelectedIndex = -1;
        }

        /// <summary>
        /// Inserts a new opening-balance cheque. Required fields are checked first, then the typed
        /// serial through CheckSerial with warnings shown. _ChType is set from _Pardakhti right
        /// before the insert, and MessageSucess runs only after InsertChAval returns without
        /// throwing.
        /// </summary>
        private void Add()
        {
            try
            {
                show = false;
                chs = true;
                if ((Interfaces.Checkrequirements(this.Controls)))
                {
                    chs = CheckSerial(show);
                    if (chs)
                    {
                        if (_Pardakhti)
                            _ChType = (byte)Enums.ChequeType.Pardakhti;
                        else
                            _ChType = (byte)Enums.ChequeType.Daryafti;

                        ChequeCls.InsertChAval(AutenticationCls.usercode,
                            ((Utility.ConvertCommaToPrice(txtValue.Text.Trim()))),
                            0, Convert.ToInt32(cmbCash.SelectedValue),
                            Convert.ToInt32(cmbCustomer.SelectedValue),
                            Convert.ToInt64(txtSerial.Text.Trim()),
                            Convert.ToInt32(cmbChBank.SelectedValue),
                            txtBankAccOther.Text,
                            Utility.ConvertPersianToDateTime(txtSarResidDate.Text), _ChType, Convert.ToInt32(txtIndexCh.Text));
                        MessageSucess();
                    }
                }
            }

            catch (Exception _ex)
            {
                ErrorHandler.ShowError("خطا", _ex, true, "Add");
            }
        }

        /// <summary>
        /// Clears the entry fields, resets the due date to today, shows the success message, sets
        /// IsSave and closes the form.
        /// </summary>
        private void MessageSucess()
        {
            txtValue.Text = txtRemind.Text = txtSerial.Text = txtCCode.Text = txtComment.Text = txtCreationDate.Text = txtDP.Text = txtVajh.Text = string.Empty;

            txtSarResidDate.Text = Utility.ConvertToPersianDate(DateTime.Now,false);

            cmbCustomer.SelectedIndex = cmbCash.SelectedIndex = -1;
            txtBankAccOther.Text = string.Empty;
            txtIndexCh.Text=string.Empty;
            cmbChBank.SelectedIndex = -1;
            MyMessageBox.Show("ثبت انجام شد", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
            _isSave = true;
            Close();
        }

        /// <summary>
        /// Saves changes to the cheque _ChequeCode. For payable cheques the bank account is read
        /// from the checkbook row in dtchbank. The serial is checked only when it differs from
        /// FirstSerial, so an unchanged serial is not reported as its own duplicate. The form
        /// closes only after UpdateChequeAval returns.
        /// </summary>
        private void Up()
        {
            try
            {
                show = false;
                chs = true;
                int? _Quantity = 0, _ValueAmount = 0;
                if ((Interfaces.Checkrequirements(this.Controls)))
                {

                    if (_Pardakhti)
                    {
                        // FirstOrDefault followed by the indexer needs a checkbook to be selected;
                        // with no matching row the null row throws and the catch reports it.
                        _BankAccCode =
                            Convert.ToInt32(
                                dtchbank.AsEnumerable()
                                    .Where(
                                        p =>
                                            Convert.ToInt32(p["ChDasteCode"]) ==
                                            Convert.ToInt32(cmbChBank.SelectedValue)).FirstOrDefault()["BankAccCode"]);
                    }

                    if (txtSerial.Text.Trim() != FirstSerial)
                        chs = CheckSerial(show);
                    if (chs)
                    {
                        // _ValueAmount and _Quantity stay 0 when no cash box is selected or no
                        // bank account was found.
                        if (cmbCash.SelectedIndex != -1)
                            _ValueAmount = Utility.CheckTxtCombo(cmbCash.SelectedIndex,
                                Convert.ToInt32(cmbCash.SelectedValue));
                        if (_BankAccCode != 0)
                            _Quantity = Utility.CheckTxtInt(_BankAccCode.ToString());

                        ChequeCls.UpdateChequeAval(_ChequeCode, txtSerial.Text,
                            Convert.ToInt32(cmbChBank.SelectedValue),
                            AutenticationCls.usercode, _ValueAmount,
                            Utility.ConvertPersianToDateTime(txtSarResidDate.Text),
                            _Quantity,
                            txtComment.Text,
                            txtBankAccOther.Text, Convert.ToInt32(cmbCustomer.SelectedValue),
                            Utility.ConvertCommaToPrice(txtValue.Text), _ChType);
                        Close();
                    }
                }
            }
            catch (Exception _ex)
            {
                ErrorHandler.ShowError("خطا", _ex, true, "Up");
            }
        }

        /// <summary>
        /// Opens the customer picker. The customer list is reloaded before the pick is selected, so
        /// a customer added in the picker is present in the combo.
        /// </summary>
        private void ShowSelectCustomer()
        {
            Customer.FrmSelectCustomer openform = ShowForms.CustomerFolder.FrmSelectCustomerDialog(this);
            if (openform.dtSelectedCustomer != null)
            {
                cmbCustomer.DataSource = CustomerCls.ShowCustomerInCombo();
                cmbCustomer.SelectedValue = openform.dtSelectedCustomer["CCode"];
            }
        }

        /// <summary>
        /// Returns false when the serial is already used or lies outside the selected checkbook's
        /// range. With show false it reads txtSerial and shows a warning for each failure; with
        /// show true it tests the preset _Serial silently. Checks run in order:
        /// ChequeCls.CheckSerial results, then dtcheque (ignoring FirstSerial), then the start/end
        /// range, which applies only while end is above 0.
        /// </summary>
        private bool CheckSerial(bool show)
        {
            try
            {
                // Takes the table bound to the combo, which is the checkbook list in payable mode
                // and the bank list in receivable mode.
                dtchdaste = cmbChBank.DataSource as DataTable;

                DataTable dt = new DataTable();

                // Silent calls come from the serial search, which sets _Serial before calling.
                if (!show)
                    _Serial = Convert.ToInt64(txtSerial.Text.Trim());

                dt = ChequeCls.CheckSerial(_Serial, _ChType, _ChequeCodeUpdate);
                check = true;

                // The database result is tested only while s differs from the serial.
                if (dt != null && s != _Serial)
                {
                    duplicate2 = dt.AsEnumerable().Any(row => _Serial == row.Field<long>("Serial"));
                    if (duplicate2)
                    {
                        if (!show)
                            MyMessageBox.Show("این شماره سريال قبلا وارد شده است. تكرار شماره سريال مجاز نيست", "خطا",
                                MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);
                        check = false;
                        return check;
                    }
                }
                duplicate1 = dtcheque.AsEnumerable().Any(row => _Serial == row.Field<long>("Serial") && _Serial.ToString() != FirstSerial);
                if (duplicate1)
                {
                    if (!show)
                        MyMessageBox.Show("این شماره سريال قبلا وارد شده است. تكرار شماره سريال مجاز نيست", "خطا",
                            MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);
                    check = false;
                    return check;
                }
                // Example: start 100, end 149: serial 99 fails as below the start, 150 fails as
                // above the end, 120 passes.
                if (check && end > 0)
                {
                    if (_Serial < start)
                    {
                        if (!show)
                            MyMessageBox.Show("شماره سریال وارد شده از شماره سریال آغازی این دسته چک کوچکتر است", "خطا",
                                MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);
                        check = false;
                    }

                    else if (_Serial > end)
                    {
                        if (!show)
                            MyMessageBox.Show("شماره سریال وارد شده از شماره سریال پایانی این دسته چک بزرگتر است", "خطا",
                                MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);
                        check = false;
                    }
                }
            }
            catch (Exception _ex)
            {
                ErrorHandler.ShowError("خطا", _ex, true, "CheckSerial");
            }
            // If an exception occurs before check is reset, the value from the previous call is
            // returned.
            return check;
        }

        /// <summary>
        /// Fills the form from one cheque row. It rebinds the bank or checkbook list for the type,
        /// then reads the row from dtch by ChCode when an in-memory row is edited, or from the
        /// database by _ChequeCode. If neither case applies the table stays empty and no field is
        /// set. The customer text handler is detached here and reattached at the end of
        /// FrmCheque_Load.
        /// </summary>
        private void ShowSelectedCheque()
        {
            try
            {
                DataTable _dt = new DataTable();
                this.cmbCustomer.TextChanged -= cmbCustomer_TextChanged;
                if (_ChType == (byte)Enums.ChequeType.Daryafti)
                    this.ShowBanks();

                else
                    this.ShowChDastes();

                if ((_ChequeCode == -1 && _ChequeCodeUpdate != -1))
                {
                    _dt = dtch.Select("ChCode=" + _ChequeCodeUpdate).CopyToDataTable();
                    // Attaching only now means binding and the selection set below can start the
                    // serial search; the search itself runs only when no row is being edited.
                    this.cmbChBank.SelectedIndexChanged += this.cmbChBank_SelectedIndexChanged;
                }

                else if ((_ChequeCode != -1 && _ChequeCodeUpdate == -1))
                    _dt = ChequeCls.ShowChByChequeCode(_ChequeCode, _ChType);

                if (_dt.Rows.Count > 0)
                {
                    txtDP.Text = _dt.Rows[0]["DPName"].ToString();
                    // Both DBNull and an empty string count as no cash box, which covers database
                    // rows and the untyped CashCode column of dtch.
                    if (_dt.Rows[0]["CashCode"] != DBNull.Value && _dt.Rows[0]["CashCode"].ToString() != string.Empty)
                        cmbCash.SelectedValue = Convert.ToInt32(_dt.Rows[0]["CashCode"]);
                    else
                        cmbCash.SelectedIndex = -1;
                    cmbCustomer.SelectedValue = _CCode;
                    // Dates are parsed with en-US culture before conversion to the Persian
                    // calendar, so the system culture does not change how they are read.
                    txtCreationDate.Text = Utility.ConvertToPersianDate(Convert.ToDateTime(_dt.Rows[0]["CreationDate"], System.Globalization.CultureInfo.GetCultureInfo("en-US")), false);
                    txtSarResidDate.Text = Utility.ConvertToPersianDate(Convert.ToDateTime(_dt.Rows[0]["SarResidDate"], System.Globalization.CultureInfo.GetCultureInfo("en-US")), false);
                    cmbChBank.SelectedValue = Convert.ToInt32(_dt.Rows[0]["ChBank"].ToString());
                    // FirstSerial keeps the loaded serial; Up and CheckSerial compare against it
                    // so the cheque's own serial is accepted.
                    FirstSerial = txtSerial.Text = _dt.Rows[0]["Serial"].ToString();
                    _Value = Convert.ToInt64(_dt.Rows[0]["Value"].ToString());
                    txtValue.Text = Utility.ConvertToPrice(_Value);
                    txtComment.Text = _dt.Rows[0]["Comment"].ToString();
                    txtBankAccOther.Text = _dt.Rows[0]["BankAccOther"].ToString();
                    txtIndexCh.Text= _dt.Rows[0]["indexCh"].ToString();
                    // The row index is read-only in edit mode and hidden for payable cheques, the
                    // same as for new payable entries.
                    txtIndexCh.ReadOnly = true;
                    if(_ChType==(byte)Enums.ChequeType.Pardakhti)
                        txtIndexCh.Visible=lblIndexCh.Visible = false;
                }
            }
            catch (Exception _ex)
            {
                ErrorHandler.ShowError("خطا", _ex, true, "ShowSelectedCheque");
            }
        }
    }
}
