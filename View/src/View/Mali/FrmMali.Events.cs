/*
 * Event handlers and keyboard handling for the partial form FrmMali. Choosing a radio button or
 * type button fetches a fresh code from MaliCls.GetMaxCodeMali with a type number and then calls
 * an Init routine; amount boxes call ChangeSum and ChangeRemind to recompute totals. Shared flags
 * tie the handlers together: _FlagChange marks user edits so Escape asks before closing,
 * _isTXTChange stops text handlers from recalculating while txtCCode_TextChanged fills fields, and
 * _isCMBChange makes cmbFrom_SelectedIndexChanged ignore events while cmbTo is rebound. Every
 * dialog is modal, and the combo it affects is rebound from its data class once it closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using static Controller.ShowForms;
using View.Cheque;
using View.Mali;
using jalneTix.App_Data;
using System.Drawing;
using Controller;
using static Controller.Enums;

namespace View.Mali
{
    public partial class FrmMali : Form
    {
        #region updates
        /// <summary>
        /// Saves through MaliCls.UpdateCTB with the form's amounts, the from/to codes, txtMaliCode,
        /// the fixed value 3, the user code, the description, the parsed date and the tables dt,
        /// chandDt and dtkharji. The form is disposed only when that call returns true.
        /// </summary>
        private void UpCTB()
        {
            try
            {
                // All conversions run inline as arguments, so a non-numeric txtMaliCode or an
                // unparsable date throws before UpdateCTB is called, and the catch shows the
                // error.
                check = MaliCls.UpdateCTB(FacMaliCode, Utility.ConvertCommaToPrice(lblSumAdad.Text), Utility.ConvertCommaToPrice(txtNaghd.Text), Convert.ToInt32(cmbFrom.SelectedValue), Convert.ToInt32(cmbTo.SelectedValue), Convert.ToInt64(txtMaliCode.Text), 3, AutenticationCls.usercode, txtDes.Text, Utility.ConvertPersianToDateTime(txtDate.Text), dt, chandDt, dtkharji);
                // When check is false the form stays open with its data, so the user can correct
                // it and save again.
                if (check)
                   Dispose();
            }
            catch (Exception ex)
            {
                // The last argument names the method for the error handler, the same as in every
                // other catch block here.
                ErrorHandler.ShowError("خطا", ex, true, "UpCTB");
            }
        }
        #endregion       
        #region Methods 
        /// <summary>
        /// Opens the customer picker seeded with cmbFrom's text. cmbFrom is rebound afterwards so
        /// customers added inside the picker appear in the list.
        /// </summary>
        void ShowSelectCustomer()
        {
            try
            {
                View.Customer.FrmSelectCustomer frmSC = new View.Customer.FrmSelectCustomer(cmbFrom.Text);    
                frmSC.ShowDialog(this);
                // The rebind runs whether or not a customer was picked.
                cmbFrom.DataSource = CustomerCls.ShowCustomerInCombo();
                if (frmSC.dtSelectedCustomer != null)
                {
                    // Setting "0" first makes the next assignment a real change even when the
                    // picked code equals the current text. That way txtCCode_TextChanged runs and
                    // selects the customer in cmbFrom.
                    txtCCode.Text = "0";
                    txtCCode.Text = frmSC.dtSelectedCustomer["CCodeManual"].ToString();
                    dtSelect = null;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "ShowSelectCustomer");
            }
        }       
        /// <summary>
        /// Closes the please-wait dialog tied to this form before disposing it. Escape goes through
        /// here.
        /// </summary>
        private void CloseForm()
        {
            Controller.ShowForms.GlobalFolder.ClosePleaseWaitDialog(this);
            this.Dispose();
        }
        // Custom Short Cut Keys ...
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Keys accepted by Interfaces.DefaultShortCuts go straight to default processing and
            // skip every shortcut below.
            if (Interfaces.DefaultShortCuts(keyData,this.ActiveControl.Name,true))
            {
                return base.ProcessCmdKey(ref msg, keyData);
            }
            // Holds whichever dialog a shortcut creates. Each such dialog is shown modally.
            object form = null;
            // Shortcut map: Ctrl+F1 opens settings and F8 opens FrmSelectSarfasl, each behind a
            // permission check. F3 saves, clicking btnSave for a new record (FacMaliCode -1) with
            // insert permission, or otherwise btnUp_Save with update permission. F4 lists factors
            // with the txtNaghd amount, F5 and F6 handle cheques, and F11 locks the app. Escape
            // closes at once when nothing has changed. After an edit it asks first, and if the
            // answer is no it returns false.
            if (keyData == (Keys.Control | Keys.F1) & Utility.CheckPermission(PermissionType.FormSetting, "Show")) 
            { form = new Global.FrmSetting(); (form as Form).ShowDialog(); return true; }
            else if (keyData == (Keys.F2)) { SimpleCalculator.Calc_form calc = new SimpleCalculator.Calc_form(); calc.ShowDialog(); return true; }
            else if (keyData == (Keys.Escape)) { if (_FlagChange) { if (MyMessageBox.Show("آیا فرم بسته شود ؟", "سوال ", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes) { CloseForm(); return true; } return false; } CloseForm(); return true; }
            else if (keyData == (Keys.F3)) { if (FacMaliCode == -1 && Utility.CheckPermission(PermissionType.ListAmaliatMali, "Ins")) btnSave.PerformClick(); else if (Utility.CheckPermission(PermissionType.ListAmaliatMali, "Up")) btnUp_Save.PerformClick(); return true; }
            else if (keyData == (Keys.F4)) { long tmpsum = 0; if (txtNaghd.Text != string.Empty) { tmpsum = Utility.ConvertCommaToPrice(txtNaghd.Text); } FactorList(tmpsum); return true; }
            else if (keyData == (Keys.F5)) { DefineCheque(); return true; }
            else if (keyData == (Keys.F6)) { ShowCheques(); return true; }
            else if (keyData == (Keys.F8) & Utility.CheckPermission(PermissionType.GardeshHesab, "Show")) { if ((rbtnPar.Checked || rbtnDar.Checked) && (txtDes.Text.Trim() == string.Empty || txtDes.Text == "")) Comment = cmbFrom.Text; else Comment = txtDes.Text; form = new View.Sanad.FrmSelectSarfasl(Comment, true); (form as Form).ShowDialog(); return true; }
            else if (keyData == (Keys.Control|Keys.F8)) { form = new FrmGardeshRizeHasb(Convert.ToInt32(cmbFrom.SelectedValue)); (form as Form).ShowDialog(); return true; }
            else if (keyData == (Keys.F9) & Utility.CheckPermission(PermissionType.PhoneBook, "Show")) { form = new PhoneBook.FrmShowPhoneBook(); (form as Form).ShowDialog(); return true; }
            else if (keyData == (Keys.F11)) { Interfaces.LockApp(); return true; }
            else if (keyData == (Keys.Enter))
            {
                // Enter on any control whose name contains "save" keeps default handling, so the
                // focused save button is pressed.
                if (this.ActiveControl.Name.ToLower().Contains("save")) return base.ProcessCmdKey(ref msg, keyData);
                // With no customer selected, Enter in cmbFrom or txtCCode is not turned into Tab.
                // It reaches cmbFrom_KeyDown or txtCCode_KeyPress, which open the customer picker.
                if ((this.ActiveControl == cmbFrom || this.ActiveControl == txtCCode) && cmbFrom.SelectedIndex == -1) return base.ProcessCmdKey(ref msg, keyData);
                // txtDes and btnShowFactor keep their own Enter behaviour. For every other control
                // Enter moves focus like Tab.
                if (this.ActiveControl == txtDes || this.ActiveControl == btnShowFactor) return base.ProcessCmdKey(ref msg, keyData);
                else { SendKeys.Send("{TAB}"); return true; }
            }
            else if (keyData == (Keys.Shift | Keys.Tab)) { txtDate.Focus(); }
            else if (keyData == (Keys.Left))
            {
                // Left is consumed while rbOneKart is checked, so no default arrow navigation
                // happens.
                if (rbOneKart.Checked)
                {
                    return true;
                }
            }
            else if (keyData == (Keys.Right))
            {
                // Right is consumed the same way while rbChandKart is checked.
                if (rbChandKart.Checked)
                {
                    return true;
                }
            }
            // Keys not consumed above get default processing. This includes Shift+Tab, which first
            // moves focus to txtDate.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #region Events
        /// <summary>
        /// Sets up the UI, applies the passed date, and for customer types may open the customer
        /// picker at once. It then applies the sealed-year and deleted-record restrictions and
        /// subscribes the amount and description handlers.
        /// </summary>
        private void  FrmMali_Load(object sender, EventArgs e)
        {   
            UISetting();
            // A non-empty _date replaces whatever date UISetting placed in txtDate.
            if (_date != "") txtDate.Text = _date;
            if (rbtnDaramad.Checked)
            {
                btnAddDarHaz.Visible = true;
            }

            // cmbFrom is registered with ExtentionFunctions here because cmbFrom_TextChanged looks
            // up its dropdown, arrow and Enter state through ExtentionFunctions.OpenSelecteds.
            if (MType == MaliType.Daryaft || MType == MaliType.Pardakht)
            {
                cmbFrom.TextChanged += new System.EventHandler(cmbFrom_TextChanged);
                ExtentionFunctions.AddComboBoxOpenSelected(this, cmbFrom);
                // A new record (FacMaliCode -1) of these types starts by choosing a customer.
                if (FacMaliCode == -1) 
                {
                    View.Customer.FrmSelectCustomer frmSC = new View.Customer.FrmSelectCustomer(cmbFrom.Text.Trim());    
                    frmSC.ShowDialog();
                    if (frmSC.dtSelectedCustomer != null)
                    {
                        // The TextChanged handler is detached around the assignment so that
                        // setting SelectedValue does not open the picker a second time.
                        cmbFrom.TextChanged -= new System.EventHandler(cmbFrom_TextChanged);
                        cmbFrom.SelectedValue = frmSC.dtSelectedCustomer["CCode"];
                        cmbFrom.TextChanged += new System.EventHandler(cmbFrom_TextChanged);
                    }
                }
            }

            // When this setting is on, both save buttons are disabled, so F3 and Enter on them
            // cannot save.
            if (jalneTix.Properties.Settings.Default.Polomp_salemai)
            {
                btnUp_Save.Enabled = btnSave.Enabled = false;
                MyMessageBox.Show("سال مالی پلمپ شده است", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
            }
            
            // For a deleted record the save buttons are also hidden.
            if (_isDel)
            {
                btnUp_Save.Enabled = false;
                btnSave.Enabled = false;
                btnSave.Visible = false;
                btnUp_Save.Visible = false;
            }
            // Handlers subscribed here do not see the changes UISetting and the code above made
            // earlier in Load.
            txtCart.TextChanged += new System.EventHandler(txtCart_TextChanged);
            txtCart.KeyDown += new System.Windows.Forms.KeyEventHandler(txtCart_KeyDown);
            btnAdd.Click+=new EventHandler(btnAdd_Click);
            txtSabetTakhfif.TextChanged += new System.EventHandler(txtSabetTakhfif_TextChanged);
            txtSabetTakhfif.KeyDown += new System.Windows.Forms.KeyEventHandler(txtSabetTakhfif_KeyDown);
            txtDes.TextChanged +=new System.EventHandler(txtDes_TextChanged);
            txtDes.KeyDown+=new System.Windows.Forms.KeyEventHandler(txtDes_KeyDown);
            rbtnTypeCart.CheckedChanged += new System.EventHandler(rbtnTypeCart_CheckedChanged);
            // Cleared last, so the setup changes do not count as user edits and Escape closes
            // without asking.
            _FlagChange = false;
        }

        /// <summary>
        /// Sets the TypeCart label text from whichever of the two radios is checked. If neither is
        /// checked, TypeCart keeps its old value.
        /// </summary>
        private void rbtnTypeCart_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtnTypeCart.Checked)
                TypeCart = " *کارتخوان*";
            else if (rbtnTypeHavale.Checked)
                TypeCart = "*حواله*";
        }

        /// <summary>
        /// Opens the customer picker while the user types in cmbFrom. It does not open while the
        /// dropdown is open, during up/down navigation, or when cmbFrom lacks focus. Enter sets Tag
        /// to 1 so the next change is skipped.
        /// </summary>
        private void cmbFrom_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ComboBoxOpenSelect selOpen = ExtentionFunctions.OpenSelecteds[this, cmbFrom];
                if (selOpen.isDrropedDown) return;
                if (selOpen.isUpDown) return;
                if (selOpen.isEnter)
                {
                    cmbFrom.Tag = 1;
                    return;
                }

                if (Utility.GetFocusedControl().Name != cmbFrom.Name) return;
                // Tag alternates between 1 and 0. For example, a first typed change finds Tag
                // null, sets it to 1 and opens the picker. The next change finds 1, resets it to 0
                // and returns. So only every other qualifying change opens the picker.
                if (cmbFrom.Tag != null && (int)cmbFrom.Tag == 1) { cmbFrom.Tag = 0; return; }
                cmbFrom.Tag = 1;

                View.Customer.FrmSelectCustomer frmSC = new View.Customer.FrmSelectCustomer(cmbFrom.Text.Trim());    
                frmSC.ShowDialog();
                if (frmSC.dtSelectedCustomer != null)
                {
                    // The handler is detached during the assignment so the resulting text change
                    // does not reopen the picker.
                    cmbFrom.TextChanged -= new System.EventHandler(cmbFrom_TextChanged);
                    cmbFrom.SelectedValue = frmSC.dtSelectedCustomer["CCode"];
                    cmbFrom.TextChanged += new System.EventHandler(cmbFrom_TextChanged);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "cmbFrom_TextChanged");
            }
        }
        
        /// <summary>
        /// These close buttons dispose the form directly, without the wait-dialog step in
        /// CloseForm.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Shows the customer's history only for the four customer-bearing types, and only when
        /// cmbFrom has a selected value.
        /// </summary>
        private void btnSabeghe_Click(object sender, EventArgs e)
        {
            try
            {
                _FlagChange = true;
                int id_customer = 0;
                if (MType == MaliType.Pardakht || MType == MaliType.Daryaft || MType == MaliType.HavaleVarede || MType == MaliType.HavaleSadere)
                {
                    if (cmbFrom.SelectedValue != null)
                    {
                        id_customer = Convert.ToInt32(cmbFrom.SelectedValue.ToString());
                        View.Customer.FrmSabegheCustomer sabeh = new Customer.FrmSabegheCustomer(id_customer);
                        sabeh.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("در نمایش سابقه این مشتری مشکل ایجاد شده است", ex, true, "btnSabeghe_Click");
            }
        }

        /// <summary>
        /// Marks the form changed and recomputes the total and the remainder.
        /// </summary>
        private void btnChandDar_Click(object sender, EventArgs e)
        {
            try
            {
                _FlagChange = true;
                ChangeSum();
                ChangeRemind();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("فرم چند کارتی با مشکل مواجه شده است", ex, true, "btnChandDar_Click");
            }
        }

        private void MyButton1_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }
        #endregion

        private void btnDefineCheque_Click(object sender, EventArgs e)
        {
            _FlagChange = true;
            DefineCheque();
        }

        /// <summary>
        /// Opens the cheque list for dt with the current remainder. chequeType is 1 for rbtnDar or
        /// rbtnDaramad and 2 otherwise. Afterwards dt is replaced by the dialog's table, txtCheque
        /// is set to its sum, and type is reset to 0 when no cheques remain.
        /// </summary>
        private void btnShowCh_Click(object sender, EventArgs e)
        {
            int chequeType = 2;
            _FlagChange = true;
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    if (rbtnDar.Checked || rbtnDaramad.Checked) chequeType = 1;
                    // The cheque list is always opened with kharji false.
                    kharji = false;
                    View.Cheque.FrmShowCheque frmC = new View.Cheque.FrmShowCheque(dt, Utility.ConvertCommaToPrice(txtRemind.Text), kharji, chequeType, -1);
                    frmC.ShowDialog();
                    dt = frmC.dtch;
                    if (dt.Rows.Count == 0) type = 0;
                    txtCheque.Text = Utility.ConvertToPrice(SumDt(dt));
                    ChangeSum();
                    ChangeRemind();
                }
                else
                {
                    MyMessageBox.Show("چکی جهت نمایش موجود نیست", "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);
                }
            }
            else
            {
                MyMessageBox.Show("چکی جهت نمایش موجود نیست", "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);
            }
        }

        /// <summary>
        /// Type number 1 is the same one rbtnBTB_CheckedChanged uses before clicking this button.
        /// </summary>
        private void btnBtb_Click(object sender, EventArgs e)
        {
            _FlagChange = true;
            txtMaliCode.Text = MaliCls.GetMaxCodeMali(1).ToString();
            InitBTB();
        }
        /// <summary>
        /// Check is set by the radio handlers. 1 selects InitCTC, 2 selects InitBTC, and any other
        /// value only recolors the button.
        /// </summary>
        private void btnBtc_Click(object sender, EventArgs e)
        {
            _FlagChange = true;
            ChangeBtnColor(btnBtc);
            if (Check == 1)
            {
                // CTC
                InitCTC();
            }
            else if (Check == 2)
            {
                // BTC
                InitBTC();
            }
        }
        /// <summary>
        /// With Check 1 this fetches code type 3 and runs InitCTB. With Check 2 it fetches code
        /// type 5 and runs InitHaV.
        /// </summary>
        private void btnHav_Click(object sender, EventArgs e)
        {
            _FlagChange = true;
            ChangeBtnColor(btnHav);
            if (Check == 1)
            {
                txtMaliCode.Text = MaliCls.GetMaxCodeMali(3).ToString();
                // حواله بانک خروج به صندوق ورود
                InitCTB();
            }
            if (Check == 2)
            {
                txtMaliCode.Text = MaliCls.GetMaxCodeMali(5).ToString();
                // انتقال بین دو حساب
                InitHaV();
            }
        }
        /// <summary>
        /// Always uses code type 6 and InitHaS, whatever Check is.
        /// </summary>
        private void btnHas_Click(object sender, EventArgs e)
        {
            _FlagChange = true;

            ChangeBtnColor(btnHas);
            txtMaliCode.Text = MaliCls.GetMaxCodeMali(6).ToString();
            InitHaS();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void btnListCheque_Click(object sender, EventArgs e)
        {
            _FlagChange = true;
            ShowCheques();
        }

        /// <summary>
        /// Opens the cash dialog for cash-based types and the bank account dialog for the rest,
        /// then rebinds cmbTo. _isCMBChange is true during the rebind so
        /// cmbFrom_SelectedIndexChanged skips ShowBesBed.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                _FlagChange = true;
                _isCMBChange = true;
                if (MType == MaliType.Daramad || MType == MaliType.Hazine || MType == MaliType.Pardakht || MType == MaliType.Daryaft || MType == MaliType.CashToBank || MType == MaliType.CashToCash || MType == MaliType.BankToCash)
                {
                    View.Cash.FrmCash1 frmC1 = new View.Cash.FrmCash1();
                    frmC1.ShowDialog();
                    cmbTo.DisplayMember = "Name";
                    cmbTo.ValueMember = "CashCode";
                    DataTable Cash = CashCls.ShowCashInGrid();
                    // FilterCashByUser receives the table by ref before binding.
                    cmbTo.DataSource = Utility.FilterCashByUser(ref Cash);
                    // Selects the last entry of the filtered list. With an empty list this is -1,
                    // which leaves nothing selected.
                    cmbTo.SelectedIndex = cmbTo.Items.Count - 1;
                }
                else
                {
                    View.BankAcc.FrmBankAcc frmBA = new View.BankAcc.FrmBankAcc();
                    frmBA.ShowDialog();
                    cmbTo.DataSource = BankCls.ShowBankAccInCombo();
                }
                _isCMBChange = false;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "btnAdd_Click");
            }
        }

        /// <summary>
        /// Passes the cash amount to FactorList, or 0 when txtNaghd is empty. This is the same call
        /// F4 makes.
        /// </summary>
        private void btnShowFactor_Click(object sender, EventArgs e)
        {
            _FlagChange = true;
            long s = 0;
            if (txtNaghd.Text != string.Empty)
            {
                s = Utility.ConvertCommaToPrice(txtNaghd.Text);
            }
            FactorList(s);
        }

        private void cmbFrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignores selection changes caused by rebinding in btnAdd_Click.
            if (_isCMBChange) return;
            ShowBesBed();
        }
        /// <summary>
        /// Only for rbtnDar and rbtnPar: Enter with empty text or no selection opens the picker and
        /// marks the key handled.
        /// </summary>
        private void cmbFrom_KeyDown(object sender, KeyEventArgs e)
        {
            if (rbtnDar.Checked || rbtnPar.Checked) 
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if(cmbFrom.Text == string.Empty || cmbFrom.SelectedIndex == -1)
                    {
                        e.Handled = true;
                        ShowSelectCustomer();
                    }
                }
            }
        }

        /// <summary>
        /// Insert opens the cash dialog. cmbTo is the combo rebound afterwards, not cmbBank.
        /// </summary>
        private void cmbBank_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Insert)
            {
                View.Cash.FrmCash1 frmC1 = new View.Cash.FrmCash1();
                frmC1.ShowDialog();
                DataTable Cash = CashCls.ShowCashInGrid();
                cmbTo.DataSource = Utility.FilterCashByUser(ref Cash);
                cmbTo.SelectedIndex = cmbTo.Items.Count - 1;
            }
        }

        /// <summary>
        /// Sets labels and button visibility, fetches code type 4, sets Check to 1 and starts on
        /// the btnBtc path with InitCTC. btnHav later switches the code to type 3.
        /// </summary>
        private void rbtnCTB_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                lblBank1.Text = "از صندوق";
                lblBank2.Text = "به صندوق";
                txtMaliCode.Text = MaliCls.GetMaxCodeMali(4).ToString();
                gBoxBtn.Visible = true;
                btnHav.Visible = true;
                btnBtc.Visible = true;
                btnHas.Visible = false;
                btnBtb.Visible = false;
                lblNaghd.Text = "مبلغ نقد";
                btnHas.Visible = false;
                btnBtb.Visible = false;
                Check = 1;
                ChangeBtnColor(btnBtc);
                InitCTC();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "rbtnCTB_CheckedChanged");
            }
        }

        private void rbtnHaz_CheckedChanged(object sender, EventArgs e)
        {
            // Code type 9. These radio handlers do not test Checked, so they also run when their
            // radio is unchecked.
            txtMaliCode.Text = MaliCls.GetMaxCodeMali(9).ToString();
            InitHaz();
        }
        private void rbtnDaramad_CheckedChanged(object sender, EventArgs e)
        {
            // Code type 10.
            txtMaliCode.Text = MaliCls.GetMaxCodeMali(10).ToString();
            InitDaramad();
        }
        private void rbtnPar_CheckedChanged(object sender, EventArgs e)
        {
            // Code type 7.
            txtMaliCode.Text = MaliCls.GetMaxCodeMali(7).ToString();
            InitPar();
        }
        private void rbtnDar_CheckedChanged(object sender, EventArgs e)
        {
            // Code type 8.
            txtMaliCode.Text = MaliCls.GetMaxCodeMali(8).ToString();
            InitDar();
        }

        /// <summary>
        /// Fetches code type 1 and runs InitBank, then clicks btnBtb, which fetches type 1 again
        /// and runs InitBTB.
        /// </summary>
        private void rbtnBTB_CheckedChanged(object sender, EventArgs e)
        {
            _FlagChange = true;
            txtMaliCode.Text = MaliCls.GetMaxCodeMali(1).ToString();
            InitBank();
            btnBtb.PerformClick();
        }

        /// <summary>
        /// _FlagChange is set before the _isTXTChange guard, so changes made during
        /// txtCCode_TextChanged still mark the form changed. The remainder, CheckChandDaryaft and
        /// the stored cart value update only when a bank is selected.
        /// </summary>
        private void txtCart_TextChanged(object sender, EventArgs e)
        {
            _FlagChange = true;
            if (_isTXTChange) return;
            ChangeSum();
            if (cmbBank.SelectedIndex != -1)
            {
                ChangeSum();
                ChangeRemind();
                CheckChandDaryaft();
                cart = Utility.ConvertCommaToPrice(txtCart.Text);
            }
        }

        /// <summary>
        /// Recalculates unless txtCCode_TextChanged is running.
        /// </summary>
        private void txtTakhfif_TextChanged(object sender, EventArgs e)
        {
            _FlagChange = true;
            if (_isTXTChange) return;
            ChangeSum();
            ChangeRemind();
        }

        /// <summary>
        /// Sets txtTakhfif to the percentage of txtPrice plus txtSabetTakhfif, using integer math
        /// that truncates. For example, a price of 199,000 at 5 gives 9,950, and adding a fixed
        /// 2,000 gives 11,950. A price of 199 at 5 gives 9. The calculation runs only when MType is
        /// above 0.
        /// </summary>
        private void txtDarsad_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _FlagChange = true;
                int darsad = 0;
                if ((int)MType > 0)
                {
                    long mablagh = Utility.ConvertCommaToPrice(txtPrice.Text);
                    if (txtDarsad.Text != "") darsad = Convert.ToInt32(txtDarsad.Text);
                    mablagh = mablagh * darsad / 100;
                    txtTakhfif.Text = Utility.ConvertToPrice(mablagh + Utility.ConvertCommaToPrice(txtSabetTakhfif.Text));
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "txtDarsad_TextChanged");
            }
        }

        /// <summary>
        /// Space recomputes, then adds any positive remainder to txtNaghd. For example, a remainder
        /// of 30,000 and a cash amount of 70,000 give 100,000.
        /// </summary>
        private void txtNaghd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                ChangeSum();
                ChangeRemind();
                if (Utility.ConvertCommaToPrice(txtRemind.Text) > 0)
                    txtNaghd.Text = Utility.ConvertToPrice(Utility.ConvertCommaToPrice(txtRemind.Text) + Utility.ConvertCommaToPrice(txtNaghd.Text));
            }
        }

        /// <summary>
        /// Enables gBoxPrice and copies the price into txtRemind before recomputing.
        /// </summary>
        private void txtPrice_txtChanged(object sender, EventArgs e)
        {
            if (_isTXTChange) return;
            gBoxPrice.Enabled = true;
            txtRemind.Text = txtPrice.Text;
            ChangeSum();
            ChangeRemind();
        }

        /// <summary>
        /// Same guard order as txtCart_TextChanged: the change flag is set first, then
        /// recalculation is skipped while _isTXTChange is set.
        /// </summary>
        private void txtNaghd_txtChanged(object sender, EventArgs e)
        {
            _FlagChange = true;
            if (_isTXTChange) return;
            ChangeSum();
            ChangeRemind();
        }

        /// <summary>
        /// Enter moves from the price to the cash amount.
        /// </summary>
        private void txtPrice_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtNaghd.Focus();
        }

        /// <summary>
        /// Space, with a positive remainder that is still positive after recalculation, copies the
        /// remainder into txtSabetTakhfif. Enter moves to txtDes.
        /// </summary>
        private void txtSabetTakhfif_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space && Utility.ConvertCommaToPrice(txtRemind.Text) > 0)
            {

                ChangeSum();
                ChangeRemind();
                if(Utility.ConvertCommaToPrice(txtRemind.Text) > 0)
                    txtSabetTakhfif.Text = txtRemind.Text;

            }
            else if (e.KeyCode == Keys.Enter)
                txtDes.Focus();
        }

        /// <summary>
        /// Reformats the box as a price. Setting Text raises TextChanged again, and the repeat
        /// stops once the formatted text equals the current text. An empty box becomes the
        /// formatted 0.
        /// </summary>
        private void txtKharjCheque_TextChanged(object sender, EventArgs e)
        {
            _FlagChange = true;
            long price = 0;
            if (txtKharjCheque.Text != "") price = Utility.ConvertCommaToPrice(txtKharjCheque.Text);
            txtKharjCheque.Text = Utility.ConvertToPrice(price);
        }

        /// <summary>
        /// Space adds a positive remainder to the card amount, only when a bank is selected. The
        /// sum is written with ToString, without price formatting. For example, a remainder of
        /// 40,000 and a card amount of 10,000 give 50000.
        /// </summary>
        private void txtCart_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space && Utility.ConvertCommaToPrice(txtRemind.Text) > 0)
            {
                if (cmbBank.SelectedIndex != -1)
                {
                    if (Utility.ConvertCommaToPrice(txtRemind.Text) > 0)
                        txtCart.Text = (Utility.ConvertCommaToPrice(txtRemind.Text) + Utility.ConvertCommaToPrice(txtCart.Text)).ToString();
                    ChangeRemind();
                    ChangeSum();
                }
            }
            else if (e.KeyCode == Keys.Enter)
                cmbBank.Focus();
        }

        /// <summary>
        /// Same work as txtPrice_txtChanged, without enabling gBoxPrice or copying the price into
        /// txtRemind.
        /// </summary>
        private void txtPrice_TextChanged(object sender, EventArgs e)
        {
            if (_isTXTChange) return;
            ChangeRemind();
            ChangeSum();
        }

        /// <summary>
        /// Looks up the customer by its manual code and selects its CCode in cmbFrom. It then binds
        /// the price scheme and presets cmbTahvildar from the last personnel record. _isTXTChange
        /// suppresses the amount handlers during these updates and is cleared on both the normal
        /// and the error path.
        /// </summary>
        private void txtCCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                _FlagChange = true;
                if (_isTXTChange) return;

                _isTXTChange = true;
                if (txtCCode.Text != string.Empty)
                {
                    int ccode = Convert.ToInt32(txtCCode.Text);
                    DataTable customer = CustomerCls.ShowInfoByCCodeManual(ccode);
                    if (customer.Rows.Count > 0)
                    {
                        ccode = Convert.ToInt32(customer.Rows[0]["CCode"]);
                        cmbFrom.SelectedValue = ccode;

                        BindSchemeSellPrice(ccode);

                        DataTable dst = new DataTable();
                        dst = PersonnelCls.ShowLastInfo(ccode);
                        dtSelect = null;
                        if (dst.Rows.Count > 0)
                        {
                            // An empty stored value falls back to 0.
                            cmbTahvildar.SelectedValue = Convert.ToInt32(dst.Rows[0]["PersonnelCode_Tahvildar"].ToString() != string.Empty ? dst.Rows[0]["PersonnelCode_Tahvildar"] : 0);

                        }
                        // txtCode is cleared when no cmbTahvildar entry matched.
                        if (cmbTahvildar.SelectedValue == null)
                            txtCode.Text = "";
                    }
                    else
                        cmbFrom.SelectedIndex = -1;
                }
                else
                    cmbFrom.SelectedIndex = -1;
                _isTXTChange = false;
            }
            catch (Exception ex)
            {
                _isTXTChange = false;
                ErrorHandler.ShowError("خطا", ex, true, "txtCCode_TextChanged");
            }
        }
        /// <summary>
        /// Enter in txtCCode with no customer selected opens the picker.
        /// </summary>
        private void txtCCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (cmbFrom.SelectedIndex == -1)
                {
                    ShowSelectCustomer();
                }
            }
        }

        /// <summary>
        /// Uses the same formula as txtDarsad_TextChanged, so a change to either input keeps
        /// txtTakhfif at the percentage part plus the fixed part.
        /// </summary>
        private void txtSabetTakhfif_TextChanged(object sender, EventArgs e)
        {
            _FlagChange = true;
            int darsad = 0;
            long mablagh = 0;
            if (txtDarsad.Text != "") darsad = Convert.ToInt32(txtDarsad.Text);
            if ((int)MType > 0) mablagh = Convert.ToInt64(Utility.ConvertCommaToPrice(txtPrice.Text)) * darsad / 100;
            txtTakhfif.Text = Utility.ConvertToPrice(Utility.ConvertCommaToPrice(txtSabetTakhfif.Text) + mablagh);
        }
        #endregion        
    }
}
