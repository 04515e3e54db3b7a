/*
 * Saves the invoice, takes its payment and handles its keyboard shortcuts, with FType deciding
 * which data-layer insert is used. Each payment path fills the chandDt and dtch tables and then
 * calls InsertFac while _FacMaliCode is still -1, or UpdateFac otherwise, so the same steps serve
 * a new invoice and one already stored. On the card reader path the amount is sent to the
 * configured devices, and POSM_NewResult collects their replies under LockObj. It passes the first
 * usable success back to the form's thread with BeginInvoke. ProcessCmdKey maps function and
 * control keys to dialogs and to these payment steps.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using jalneTix.App_Data.BarCodecChecker;
using jalneTix.Properties;
using View.Customer;
using View.Global;
using View.Mali;
using View.PhoneBook;
using View.Sanad;

namespace View.Factor
{
    public partial class FrmFactorDeleted : Form
    {
        /// <summary>
        /// Looks up the stored customer code, builds the line items with FillDataTable, and then
        /// calls one of two inserts. The Kharid insert serves Kharid and BargashtAzForosh; the
        /// Forosh insert serves Forosh and BargashtAzKharid. Any other FType inserts nothing and
        /// leaves _FacMaliCode as it was. The Nesie, Naghd and Cart amounts come from the calling
        /// payment process, with the unused ones passed as zero.
        /// </summary>
        private void InsertFac(long Nesie, long Naghd, long Cart, int? CashCodeNaghd, DateTime? NesieDate)
        {
            // txtCCode holds the manual code the user sees; the code that is stored comes from the
            // CCode column of the combo row whose CCodeManual matches it.
            var CCode = Convert.ToInt32((cmbCustomer.DataSource as DataTable).Rows.OfType<DataRow>().FirstOrDefault(p => p["CCodeManual"].ToString() == txtCCode.Text.Trim())["CCode"]);
            var tbFac = FillDataTable();
            if (FType == Enums.FacType.Kharid || FType == Enums.FacType.BargashtAzForosh)
            {
                // On this path the _Keraye amount is added to the txtSum total and is also passed
                // again as an argument of its own. txtMotafareghe is used as the customer name
                // when it is not empty, otherwise the combo text is.
                _FacMaliCode = FacCls.InsertKharid(Convert.ToInt64(txtCode.Text.Trim()), GetFactorKharidCode(), (int)FType, CCode, false, Utility.ConvertPersianToDateTime(txtDate.Text), Utility.ConvertCommaToPrice(txtSum.Text) + Utility.ConvertCommaToPrice(_Keraye), txtDes.Text, Naghd, CashCodeNaghd, Nesie, NesieDate, 0, Cart, Utility.ConvertCommaToPrice(txtTakhfifSum.Text), 0, Utility.ConvertCommaToPrice(txtMaliatSum.Text), Utility.ConvertCommaToPrice(txtAvarezSum.Text), 0, 0, 0, chandDt, dtch, dtkharji, tbFac, AutenticationCls.usercode, null, txtMotafareghe.Text == string.Empty ? cmbCustomer.Text : txtMotafareghe.Text, txtCustomerTel.Text, Utility.CheckTxtCombo(cmbTahvildar.SelectedIndex, Convert.ToInt32(cmbTahvildar.SelectedValue)), Utility.ConvertCommaToPrice(_Keraye), 0, 0, 0, false, false, false, null, null, 0, 0, 0, 0, 0, true, 0);
                // IsInsert is set here before the result check below, whatever code the insert
                // returned.
                IsInsert = true;
            }
            else if (FType == Enums.FacType.Forosh || FType == Enums.FacType.BargashtAzKharid)
            {
                // Unlike the Kharid path, the total here is txtSum alone. The visitor, tahvildar
                // and ranande combos each pass their selected index and value through
                // Utility.CheckTxtCombo.
                _FacMaliCode = FacCls.InsertForosh(Convert.ToInt64(txtCode.Text.Trim()), null, false, false, (int)FType, -1, CCode, Utility.ConvertPersianToDateTime(txtDate.Text), Utility.ConvertCommaToPrice(txtSum.Text), txtDes.Text, Naghd, CashCodeNaghd, Nesie, NesieDate, 0, Cart, Utility.ConvertCommaToPrice(txtTakhfifSum.Text), 0, Utility.ConvertCommaToPrice(txtMaliatSum.Text), Utility.ConvertCommaToPrice(txtAvarezSum.Text), 0, 0, 0, chandDt, dtch, tbFac, AutenticationCls.usercode, Utility.CheckTxtCombo(cmbVisitor.SelectedIndex, Convert.ToInt32(cmbVisitor.SelectedValue)), txtMotafareghe.Text == string.Empty ? cmbCustomer.Text : txtMotafareghe.Text, txtCustomerTel.Text, Utility.CheckTxtCombo(cmbTahvildar.SelectedIndex, Convert.ToInt32(cmbTahvildar.SelectedValue)), 0, Utility.CheckTxtCombo(cmbRanande.SelectedIndex, Convert.ToInt32(cmbRanande.SelectedValue)), Settings.Default.chProduce, 1, 0, 0,
                     false, false, false, "", 0, null,
                     0, 0, 0, false, 0, -1, null, default(long), false, false, 0, 0, 0, 0, 0, true, 0);
            }


            // A code of -1 means nothing was stored, the same value the payment methods test to
            // choose between insert and update; only a stored invoice goes on to CheckPrint.
            if (_FacMaliCode > -1)
            {
                IsInsert = true;
                CheckPrint();
            }
        }
        /// <summary>
        /// While the invoice is unsaved (_FacMaliCode is -1), minimizing the form passes it to the
        /// open FrmMain through FactorMinimized, together with its manual code, the customer text
        /// and this form.
        /// </summary>
        private void FrmFactor_Resize(object sender, EventArgs e)
        {
            ucStringPrice.SendToBack();
            if (_FacMaliCode == -1 && WindowState == FormWindowState.Minimized)
                Application.OpenForms.OfType<FrmMain>().FirstOrDefault().FactorMinimized(_FacMaliCodeManual, cmbCustomer.Text, this);
        }
        private void gridRecentFactors_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, which holds no invoice to open.
            if (e.RowIndex == -1) return;
            var FacMaliCode = Convert.ToInt32(gridRecentFactors.Rows[e.RowIndex].Cells["FacMaliCode"].Value);
            // The chosen invoice opens modally in a separate FrmFactor with the UnSaveForosh type.
            var frmEdit = new FrmFactor(FacMaliCode, false, false, false, "", "", Enums.FacType.UnSaveForosh, false);
            frmEdit.ShowDialog();
        }
        /// <summary>
        /// Removes the closed form from _RelatedFrmFactor, so the list holds only forms that are
        /// still open.
        /// </summary>
        private void Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            FrmFactor frm = sender as FrmFactor;
            _RelatedFrmFactor.Remove(frm);
        }
        private void txtAvarezSum_TextChanged(object sender, EventArgs e)
        {
            // The grand total is the sum, plus tolls and tax, minus the discount, for example
            // 100,000 + 3,000 + 6,000 - 5,000 = 104,000. When both tolls and tax are empty it is
            // the sum minus the discount.
            if (txtAvarezSum.Text != string.Empty || txtMaliatSum.Text != string.Empty)
                txtSumKoli.Text = Utility.ConvertToPrice(Utility.ConvertCommaToPrice(txtSum.Text) + Utility.ConvertCommaToPrice(txtAvarezSum.Text) + Utility.ConvertCommaToPrice(txtMaliatSum.Text) - Utility.ConvertCommaToPrice(txtTakhfifSum.Text));
            else
                txtSumKoli.Text = Utility.ConvertToPrice(Utility.ConvertCommaToPrice(txtSum.Text) - Utility.ConvertCommaToPrice(txtTakhfifSum.Text));
        }
        /// <summary>
        /// Returns whether the card payment was recorded. For Forosh with a connected POS, the
        /// total is sent to the devices and the result is set by POSM_NewResult. Otherwise the user
        /// picks an account in FrmSelectBankAccCash, and the whole total is booked as Cart on that
        /// account. Any exception yields false.
        /// </summary>
        private bool CartRegisterProcess()
        {
            try
            {
                if (FType == Enums.FacType.Forosh && Settings.Default.IsPosConnected)
                {
                    // These fields are reset before each request, so state left by an earlier
                    // attempt does not count toward this one.
                    _isRecivesCartResult = false;
                    _CartResult = false;
                    _isShowErrors = false;
                    _ResultList = new List<ResultList>();

                    POSManager Cart = new POSManager();
                    // Each request takes a new id from the shared POSManager.POSManageID counter
                    // and stamps it on every device. POSM_NewResult then drops replies carrying an
                    // older id.
                    _currentCartID = ++POSManager.POSManageID;
                    foreach (POSDeviceIntance item in AutenticationCls.POSDeviceIntancies)
                    {
                        item.POS.POSObjectID = _currentCartID;
                    }

                    // The handler is attached before the amount is sent, so replies raised during
                    // SendPriceToPosPcByAccBankCode are received.
                    Cart.NewResult += POSM_NewResult;
                    Cart.SendPriceToPosPcByAccBankCode(txtSumKoli.Text, 0, this);

                    // All returns true on an empty list, so errors are shown both when no device
                    // has replied yet and when every reply failed.
                    if (_ResultList.All(p => !p.R.Item1))
                    {
                        POSManager.ShowCartErrors(ref _isShowErrors, _ResultList, this);
                    }

                }
                else
                {
                    // The card table is recreated before the chosen account's row is added.
                    CreadteCartDt();
                    var frm = new Cheque.FrmSelectBankAccCash(true, false);
                    frm.ShowDialog();
                    // A _Code of -1 means the dialog closed without an account being chosen.
                    if (frm._Code != -1)
                    {
                        // The row holds the account code, the full total as the amount, 0, the
                        // account name, "0" as the reference and an empty description. This is the
                        // column order POSM_NewResult also uses.
                        chandDt.Rows.Add(frm._Code, Utility.ConvertCommaToPrice(txtSumKoli.Text), 0, frm._Name, "0", "");
                        CreadteChDt();
                        CreateDtCheque(dtch);
                        // Passing the total as the Cart argument, with Nesie and Naghd at zero,
                        // records the whole invoice as paid by card.
                        if (_FacMaliCode == -1)
                            InsertFac(0, 0, Utility.ConvertCommaToPrice(txtSumKoli.Text), null, null);
                        else
                            UpdateFac(0, 0, Utility.ConvertCommaToPrice(txtSumKoli.Text), null, null);

                        _CartResult = true;
                    }
                    else
                        _CartResult = false;
                }
                // For the card reader path this value is set inside the BeginInvoke callback; it
                // is reset at the start of the request, so it is false unless that callback ran.
                return _CartResult;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        /// <summary>
        /// Runs once per device reply, possibly off the UI thread, so the shared result state is
        /// changed only inside the lock on LockObj. Semaphore_Result is released once a success is
        /// taken or all devices have replied; errors from the release are ignored.
        /// </summary>
        private void POSM_NewResult(PosSystem POS, Tuple<bool, string, object> result, System.Threading.Semaphore Semaphore_Result)
        {
            try
            {
                // Replies stamped with another request's id are ignored. A reply with a null POS
                // skips this filter.
                if (POS != null && POS.POSObjectID != _currentCartID)
                    return;

                lock (LockObj)
                {
                    // Once a success has been taken, later replies for the same request are
                    // dropped.
                    if (_isRecivesCartResult)
                        return;
                    #region Recives Only One Result
                    _ResultList.Add(new ResultList { R = result, POS = POS });
                    ResultList Success = _ResultList.FirstOrDefault(p => p.R.Item1);
                    if (Success != null)
                    {
                        // A success entry with no device attached cannot supply a bank account or
                        // trace number, so it is kept in the list but does not finish the payment;
                        // only a success from a real device does.
                        if (POS == null || !result.Item1)
                            return;

                        // The flag is set inside the lock before the UI work is queued, so a
                        // second success that arrives meanwhile returns at the check above.
                        _isRecivesCartResult = true;

                        // BeginInvoke queues the table and invoice work on the form's thread and
                        // returns at once, so this work runs after the lock has been released.
                        BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                Semaphore_Result.Release();
                            }
                            catch
                            { }
                            CreadteCartDt();
                            // The device's configured bank account receives the payment; an
                            // account code of 0 is written to the log.
                            int AccCode = POS.BankAccCode;
                            if (AccCode == 0)
                            {
                                Log.LogFile(null, "CartRegisterProcess", "", "FrmSellFactor", @"View\Factor", "حساب بانکی برای واریز به حساب تعریف نشده!");
                                _CartResult = false;
                            }

                            string BankAccName = POS.BankAccName;
                            // Item3 is cast to PosCartResult to read the trace number, which
                            // becomes the reference column. Newlines in the Item2 message are
                            // replaced by commas for the description.
                            string RefrenceNo = ((PosCartResult)result.Item3).TraceNo;
                            chandDt.Rows.Add(AccCode, Utility.ConvertCommaToPrice(txtSumKoli.Text), 0, BankAccName, RefrenceNo, result.Item2.Replace("\n", ","));
                            CreadteChDt();
                            CreateDtCheque(dtch);
                            if (_FacMaliCode == -1)
                                InsertFac(0, 0, Utility.ConvertCommaToPrice(txtSumKoli.Text), null, null);
                            else
                                UpdateFac(0, 0, Utility.ConvertCommaToPrice(txtSumKoli.Text), null, null);

                            _CartResult = true;
                        }));
                    }
                    else if (_ResultList.Count >= AutenticationCls.SystemPoS.Rows.Count)
                    {
                        try
                        {
                            Semaphore_Result.Release();
                        }
                        catch
                        { }
                        POSManager.ShowCartErrors(ref _isShowErrors, _ResultList, this);
                    }

                    #endregion

                }
            }
            catch (Exception ex)
            {
                // Any exception while a reply is handled is shown to the user, and the card result
                // is set to false.
                MyMessageBox.Show("خطا در هنگام دریافت اطلاعات از درستگاه کارتخوان\n" + ex.Message + "\n POSM_NewResult\nFrmSellFactor", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                _CartResult = false;

            }
        }
        /// <summary>
        /// Books the whole total as Nesie, with the invoice date as NesieDate. When EtebarNasiye is
        /// on and the customer code is not 1, the customer's Etebar caps the total: with Etebar
        /// 500,000, a total of 600,000 is refused. An Etebar of 0 or DBNull sets no cap. Customer
        /// code 1 is refused with a message, and the method returns false.
        /// </summary>
        private bool NesieRegisterProcess()
        {
            if (Settings.Default.EtebarNasiye && txtCCode.Text != "1")
            {
                var tbc = new DataTable();
                tbc = CustomerCls.ShowSabegheCustomer(_CCode);
                if (tbc != null && tbc.Rows.Count > 0)
                {
                    // DBNull becomes 0, which the next check treats as having no limit.
                    long Etebar = tbc.Rows[0]["Etebar"] == DBNull.Value ? 0 : Convert.ToInt64(tbc.Rows[0]["Etebar"].ToString());
                    if (Etebar != 0 && Utility.ConvertCommaToPrice(txtSumKoli.Text) > Etebar)
                    {
                        MyMessageBox.Show("مبلغ نسیه از حداکثر مبلغ اعتبار مجاز برای نسیه این مشتری بیشتر است !!", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                        return false;
                    }
                }
            }
            if (txtCCode.Text != "1")
            {
                // The card and cheque tables are recreated before the invoice is saved, so rows
                // from an earlier payment attempt are not carried into a Nesie invoice.
                CreadteCartDt();
                CreadteChDt();
                CreateDtCheque(dtch);
                if (_FacMaliCode == -1)
                    InsertFac(Utility.ConvertCommaToPrice(txtSumKoli.Text), 0, 0, null, Utility.ConvertPersianToDateTime(txtDate.Text));
                else
                    UpdateFac(Utility.ConvertCommaToPrice(txtSumKoli.Text), 0, 0, null, Utility.ConvertPersianToDateTime(txtDate.Text));
                return true;
            }
            else
            {
                MyMessageBox.Show("امکان نسیه به مشتری متفرقه وجود ندارد", "هشدار", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo, false, false, "");
                return false;
            }
        }
        /// <summary>
        /// _isCMBChange and _isTXTChange are cleared while the customer controls are filled from
        /// code. They are set back to true at the end, whether or not the dialog returned a
        /// customer.
        /// </summary>
        private void ShowSelectCustomer()
        {
            var frm = ShowForms.CustomerFolder.FrmSelectCustomerDialog(FType, this);
            _isCMBChange = false;
            _isTXTChange = false;
            if (frm != null && frm.dtSelectedCustomer != null)
            {
                // The combo's data source is reloaded before the new customer is selected in it.
                ComboCustomerDataSource();
                txtCCode.Text = frm.dtSelectedCustomer["CCodeManual"].ToString();

                // cmbCustomer_TextChanged is detached around the SelectedValue assignment, so
                // setting the value does not run that handler.
                cmbCustomer.TextChanged -= cmbCustomer_TextChanged;
                cmbCustomer.SelectedValue = frm.dtSelectedCustomer["CCode"].ToString();
                cmbCustomer.TextChanged += cmbCustomer_TextChanged;

                _CCode = Convert.ToInt32(cmbCustomer.SelectedValue);
                _CCodeManual = Convert.ToInt32(txtCCode.Text);
                SelectCustomerName();
                // The first row returned for _CCode supplies the customer details shown on the
                // form.
                ResetCmbCustomerInfo(CustomerCls.ShowCustomerByCCode(_CCode).Rows[0], true);
            }
            _isCMBChange = true;
            _isTXTChange = true;
        }
        /// <summary>
        /// Hides the optional panels and the NewSellPrice and Difference columns, and shows the
        /// payment buttons and customer controls. The AnbarName column follows the
        /// ShowAnbarNameFactor setting.
        /// </summary>
        private void ResetForm()
        {
            pnlTahvildar.Visible = pnlRanande.Visible = pnlVisitor.Visible = pnlFacKharid.Visible = false;
            gridFactor.Columns["NewSellPrice"].Visible = false;
            gridFactor.Columns["Difference"].Visible = false;
            gridFactor.Columns["AnbarName"].Visible = Settings.Default.ShowAnbarNameFactor;
            btnNesie.Visible = btnSave.Visible = btnCart.Visible = btnNaghd.Visible = true;
            gridGlobalVisible();
            cmbCustomer.Visible = txtCCode.Visible = true;
            btnSabeghe.Visible = true;
            btnAddCustomer.Visible = true;
            lblCustomerName.Visible = true;
            pnlRecentFactors.Visible = true;
        }
        /// <summary>
        /// Asks for confirmation only when the grid has rows. _isTrueClose is set before Close.
        /// When _RestoreFactor is set, Sxf.RemoveBackUpIfSaved is called with _XisRegisterFactor
        /// after the form closes.
        /// </summary>
        private void CloseForm()
        {
            if (gridFactor.Rows.Count > 0)
            {
                if (MyMessageBox.Show("آیا فرم بسته شود ؟", "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
                {
                    _isTrueClose = true;
                    Close();
                    Hide();

                    if (_RestoreFactor)
                        Sxf.RemoveBackUpIfSaved(_XisRegisterFactor);
                }
            }
            else
            {
                _isTrueClose = true;
                Close();
                Hide();
                if (_RestoreFactor)
                    Sxf.RemoveBackUpIfSaved(_XisRegisterFactor);
            }
        }
        /// <summary>
        /// Handled shortcuts return true, so the key does not reach the focused control. Keys that
        /// are not handled fall through to base.ProcessCmdKey.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            object frm = null;
            // Both top-row and keypad digits are passed to barCodecChecker, and the key still goes
            // on through the checks below. A modifier such as Control makes keyData fall outside
            // both ranges, so Control+D1 is not passed on.
            if ((Settings.Default.BarCodeFactor || Settings.Default.PCodeFactor) &&
                                          ((keyData >= Keys.D0 && keyData <= Keys.D9) || ((keyData >= Keys.NumPad0 && keyData <= Keys.NumPad9))))
            {
                _CurrentCTRL = GetFocusedControl();
                barCodecChecker.CheckNow(_CurrentCTRL, gridFactor.CurrentRow, keyData);
            }

            if (keyData == (Keys.Control | Keys.F1))
            {
                ShowForms.GlobalFolder.FrmSettingDialog(null);
                return true;
            }

            #region Other ShortCuts

            if (keyData == Keys.F1)
            {
                var frmHelpFactor = new FrmHelpFactor();
                frmHelpFactor.ShowDialog();
                // The help form reports the shortcut the user picked as KeysType text. F6, F5 and
                // F4 repeat those keys' actions; any other value does nothing.
                switch (frmHelpFactor.KeysType)
                {
                    case "F6":
                        ShowSelectCustomer();
                        break;
                    case "F5":
                        btnAddCustomer.PerformClick();
                        break;
                    case "F4":
                        frm = new FrmShowListFactorForCCode(Convert.ToInt32(cmbCustomer.SelectedValue), (int)FType);
                        (frm as Form).ShowDialog();
                        break;
                }
                return true;
            }
            if (keyData == Keys.F2)
            {
                System.Diagnostics.Process.Start("calc");
                return true;
            }
            if (keyData == Keys.F3)
            {
                // When btnAccept is disabled, F3 is not marked as handled and falls through to
                // base handling.
                if (btnAccept.Enabled)
                {
                    // The payment kind comes from the TasvieFactor setting, cast to TasvieType.
                    RegisterProcess((Enums.TasvieType)Settings.Default.TasvieFactor);
                    return true;
                }
            }
            if (keyData == Keys.F4)
            {
                frm = new FrmShowListFactorForCCode(Convert.ToInt32(cmbCustomer.SelectedValue), (int)FType);
                (frm as Form).ShowDialog();
                return true;
            }
            if (keyData == (Keys.Control | Keys.F4))
            {
                long PCode = 0;
                // Without a selected row nothing opens, but the key is still consumed. An empty
                // PCode cell opens the list with PCode 0.
                if (SelectedRow > -1)
                {
                    if (gridFactor.Rows[SelectedRow].Cells["PCode"].Value != null && !string.IsNullOrEmpty(gridFactor.Rows[SelectedRow].Cells["PCode"].Value.ToString()))
                        PCode = long.Parse(gridFactor.Rows[SelectedRow].Cells["PCode"].Value.ToString());
                    frm = new FrmShowListPart(Convert.ToInt32(cmbCustomer.SelectedValue), (int)FType, PCode, cmbCustomer.Text);
                    (frm as Form).ShowDialog();
                }
                return true;
            }
            if (keyData == Keys.F5)
            {
                btnAddCustomer.PerformClick();
                return true;
            }
            if (keyData == Keys.F6)
            {
                ShowSelectCustomer();
                return true;
            }
            if (keyData == Keys.F7)
            {
                btnCart.PerformClick();
                return true;
            }
            if (keyData == Keys.F8)
            {
                frm = new FrmSelectSarfasl(cmbCustomer.Text, true);
                (frm as Form).ShowDialog();
                return true;
            }
            if (keyData == (Keys.Control | Keys.F8))
            {
                frm = new FrmGardeshRizeHasb(Convert.ToInt32(cmbCustomer.SelectedValue));
                (frm as Form).ShowDialog();
                return true;
            }
            if (keyData == Keys.F9)
            {
                frm = new FrmShowPhoneBook();
                (frm as Form).ShowDialog();
                return true;
            }
            if (keyData == Keys.F10)
            {
                var seltedPart = new View.Part.FrmSelectPart(true, -1, false, false, false, false);
                View.Part.FrmSelectPart.Enter(seltedPart);
                seltedPart.ShowDialog(this);
                return true;
            }
            if (keyData == Keys.F11)
            {
                Interfaces.LockApp();
                return true;
            }
            if (keyData == Keys.Escape)
            {
                CloseForm();
                return true;
            }
            #endregion

            // On Enter, the scale is read only when the Count cell of the current row has focus.
            // The row's unit code must also be 2 or 3, read from the column UsePunit picks: 1
            // gives PUnitCode1, 2 gives PUnitCode2 and any other value gives PUnitCode. Enter is
            // not consumed.
            if (keyData == Keys.Enter && Settings.Default.IsUseTarazoo)
            {
                var ct = GetFocusedControl();
                string db = "PUnitCode";
                if (Settings.Default.UsePunit == 1)
                    db = "PUnitCode1";
                else if (Settings.Default.UsePunit == 2)
                    db = "PUnitCode2";
                if ((ct is DataGridViewTextBoxEditingControl || ct is DataGridView) &&
                    gridFactor.CurrentRow != null &&
                    gridFactor.CurrentCell == gridFactor.CurrentRow.Cells["Count"] &&
                    (Convert.ToInt32(gridFactor.CurrentRow.Cells[db].Value) == 2 || Convert.ToInt32(gridFactor.CurrentRow.Cells[db].Value) == 3))
                {
                    SetWeightFromScale(gridFactor.CurrentRow);
                }
            }
            else if (keyData == (Keys.Control | Keys.P))
            {
                // Only an invoice that has been stored (_FacMaliCode not -1) can be printed.
                if (_FacMaliCode != -1)
                    PrintFactor();
            }
            else if (keyData == (Keys.Control | Keys.N))
            {

                // Control+N is consumed only while the grid has a current row; otherwise it goes
                // on to base handling.
                if ((gridFactor.CurrentRow != null))
                    return true;

            }
            else if (keyData == (Keys.Control | Keys.K))
            {
                // Control+K opens the Keraye entry only for Kharid invoices; for other types it
                // falls through.
                if (FType == Enums.FacType.Kharid)
                {
                    GetKeraye();
                    return true;
                }

            }
            else if (keyData == (Keys.Control | Keys.R))
            {
                if (_RestoreFactor)
                {
                    ShowSelectLastFactors();
                    return true;
                }
            }
            else if (keyData == (Keys.Alt | Keys.Enter))
            {
                // Alt+Enter shows part prices for Forosh and Kharid but is not consumed.
                if (FType == Enums.FacType.Forosh || FType == Enums.FacType.Kharid)
                {
                    ShowPartPrice();
                }
            }
            else if (keyData == (Keys.Shift | Keys.Tab))
            {
                // Shift+Tab moves focus to txtDate, and base handling still runs afterwards.
                txtDate.Focus();

            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
