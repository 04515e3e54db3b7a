/*
 * Handles the invoice form's window events, the card and credit payment paths, customer selection,
 * and reset and close. Card payment either stamps every card-reader instance with a new request
 * ID, sends the total and accepts the first successful device result through POSM_NewResult, or
 * has the user pick a bank account in a dialog. Both card paths and the credit path fill the
 * payment tables and then insert or update the invoice. Closing is guarded by _isTrueClose, so
 * once the user confirms, the re-entered closing handler lets the close go through.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using jalneTix.App_Data.BarCodecChecker;
using jalneTix.Properties;
using View.Global;

namespace View.Factor
{
    /// <summary>
    /// The form's own events, the card and credit settlements, the customer dialog, and the
    /// reset and close of the form, as FrmFactorDeleted (its copy for deleted invoices) has them.
    /// </summary>
    public partial class FrmFactor : Form
    {
        /// <summary>
        /// The checker recognised a scanned barcode: it goes into the code cell of the last row.
        /// </summary>
        private void BarCodecChecker_isBarCodeInput(BarCodecChecker sender, BarCodecCheckerEventArgs e)
        {
            ShowBarCode(e);
        }

        /// <summary>
        /// Opens another invoice of the same kind beside this one, modeless whether or not it
        /// follows a save (showDialog), as the sale screen does; the new form is kept in
        /// _RelatedFrmFactor until it closes.
        /// </summary>
        private void ShowNewFactor(bool showDialog = false)
        {
            // The new form gets the same FType, tarazoo and _FrmShowFactor as this one; hooking
            // FormClosed lets Frm_FormClosed drop it from _RelatedFrmFactor again.
            FrmFactor Frm = new FrmFactor(FType, tarazoo, _FrmShowFactor);
            _RelatedFrmFactor.Add(Frm);
            Frm.FormClosed += Frm_FormClosed;
            Frm.Show();
            Frm.BringToFront();
        }
        private void FrmFactor_Activated(object sender, EventArgs e)
        {
            try
            {
                // _CCode 0 means no customer is chosen; otherwise the customer row is fetched
                // again from CustomerCls on each activation and the customer info is refreshed
                // from it.
                if (_CCode != 0)
                {
                    var dtclone = jalneTix.App_Data.CustomerCls.ShowCustomerByCCode(_CCode);
                    if (dtclone != null && dtclone.Rows.Count > 0)
                        ResetCmbCustomerInfo(dtclone.Rows[0], false);
                }
                // Grid focus is given only on the first activation and only when editing is
                // enabled, so later activations keep whatever control had focus.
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
                // Once _isTrueClose is set, this handler lets the close go through; the Close call
                // below re-enters it with the flag already true, so the question is asked only
                // once.
                if (!_isTrueClose)
                {
                    // While _isTrueClose is false, closes with any reason other than UserClosing
                    // are cancelled.
                    if (e.CloseReason == CloseReason.UserClosing)
                    {
                        // CloseWithoutAsking skips the confirmation question.
                        if (CloseWithoutAsking || MyMessageBox.Show("آیا فرم بسته شود ؟", "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
                        {
                            _isTrueClose = true;
                            Close();
                            Hide();
                            if (_RestoreFactor)
                                Sxf.RemoveBackUpIfSaved(_XisRegisterFactor);
                        }
                        else
                        {
                            // Answering No cancels the close and keeps the invoice open.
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
        private void FrmFactor_Resize(object sender, EventArgs e)
        {
            ucStringPrice.SendToBack();
            // Only an invoice not yet inserted (_FacMaliCode -1, the same test that picks
            // InsertFac below) is handed to the main form on minimize, with its manual number and
            // the customer text.
            if (_FacMaliCode == -1 && WindowState == FormWindowState.Minimized)
                Application.OpenForms.OfType<FrmMain>().FirstOrDefault().FactorMinimized(_FacMaliCodeManual, cmbCustomer.Text, this);
        }
        private void gridRecentFactors_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells give row index -1 and are ignored.
            if (e.RowIndex == -1) return;
            var FacMaliCode = Convert.ToInt32(gridRecentFactors.Rows[e.RowIndex].Cells["FacMaliCode"].Value);
            // The chosen recent invoice opens modally by its FacMaliCode, with type UnSaveForosh
            // and the other arguments false or empty.
            var frmEdit = new FrmFactor(FacMaliCode, false, false, false, "", "", Enums.FacType.UnSaveForosh, false);
            frmEdit.ShowDialog();
        }
        private void Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            FrmFactor frm = sender as FrmFactor;
            _RelatedFrmFactor.Remove(frm);
        }
        private void txtAvarezSum_TextChanged(object sender, EventArgs e)
        {
            // The total is rebuilt only when txtAvarezSum or txtMaliatSum has text: txtSum plus
            // both of them minus txtTakhfifSum. For example, 1,000,000 + 30,000 + 90,000 - 20,000
            // = 1,100,000. With both boxes empty, txtSumKoli is left unchanged.
            if (txtAvarezSum.Text != string.Empty || txtMaliatSum.Text != string.Empty)
                txtSumKoli.Text = Utility.ConvertToPrice(Utility.ConvertCommaToPrice(txtSum.Text) + Utility.ConvertCommaToPrice(txtAvarezSum.Text) + Utility.ConvertCommaToPrice(txtMaliatSum.Text) - Utility.ConvertCommaToPrice(txtTakhfifSum.Text));
        }
        private bool CartRegisterProcess()
        {
            try
            {
                // The card-reader path runs only for sale invoices with IsPosConnected set; every
                // other case picks a bank account by hand.
                if (FType == Enums.FacType.Forosh && Settings.Default.IsPosConnected)
                {
                    // Reset on each request so that an earlier attempt's results, success flag or
                    // shown errors cannot count for this one.
                    _isRecivesCartResult = false;
                    _CartResult = false;
                    _isShowErrors = false;
                    _ResultList = new List<ResultList>();

                    POSManager Cart = new POSManager();
                    // POSM_NewResult drops results from device instances carrying any other ID, so
                    // results of an earlier request are ignored.
                    _currentCartID = ++POSManager.POSManageID;
                    foreach (POSDeviceIntance item in AutenticationCls.POSDeviceIntancies)
                    {
                        item.POS.POSObjectID = _currentCartID;
                    }

                    Cart.NewResult += POSM_NewResult;
                    Cart.SendPriceToPosPcByAccBankCode(txtSumKoli.Text, 0, this);

                    // All is true on an empty list, so errors are also shown when no result has
                    // come back by the time the send call returns.
                    if (_ResultList.All(p => !p.R.Item1))
                    {
                        POSManager.ShowCartErrors(ref _isShowErrors, _ResultList, this);
                    }

                }
                else
                {
                    CreadteCartDt();
                    var frm = new Cheque.FrmSelectBankAccCash(true, false);
                    frm.ShowDialog();
                    // _Code -1 means the dialog was left without a choice, so the payment counts
                    // as failed.
                    if (frm._Code != -1)
                    {
                        // The whole txtSumKoli amount goes into chandDt against the chosen
                        // account; the card-reader path adds the same row shape with the device's
                        // trace number and message.
                        chandDt.Rows.Add(frm._Code, Utility.ConvertCommaToPrice(txtSumKoli.Text), 0, frm._Name, "0", "");
                        CreadteChDt();
                        CreateDtCheque(dtch);
                        // -1 means the invoice is not stored yet, so it is inserted; otherwise the
                        // existing one is updated. In both cases the card amount is the third
                        // argument.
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
                // Any exception counts as a failed card payment.
                return false;
            }
        }
        private void POSM_NewResult(PosSystem POS, Tuple<bool, string, object> result, System.Threading.Semaphore Semaphore_Result)
        {
            try
            {
                // Results tagged with another request ID belong to an earlier payment and are
                // dropped; a null POS passes this check.
                if (POS != null && POS.POSObjectID != _currentCartID)
                    return;

                // Results may arrive from several devices, so the list and the received flag are
                // changed only under LockObj.
                lock (LockObj)
                {
                    // After one success has been accepted, every later result is dropped.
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

                        _isRecivesCartResult = true;

                        // The semaphore passed in is released first, then the tables are built and
                        // the invoice written on the form's thread, so this runs only after the
                        // handler has returned.
                        BeginInvoke(new Action(() =>
                        {
                            try
                            {
                                Semaphore_Result.Release();
                            }
                            catch
                            { }
                            CreadteCartDt();
                            int AccCode = POS.BankAccCode;
                            if (AccCode == 0)
                            {
                                Log.LogFile(null, "CartRegisterProcess", "", "FrmSellFactor", @"View\Factor", "حساب بانکی برای واریز به حساب تعریف نشده!");
                                _CartResult = false;
                            }

                            string BankAccName = POS.BankAccName;
                            // The device's trace number becomes the reference, and its message,
                            // with line breaks turned into commas, fills the last column.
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
                        // No success yet and as many results as rows in SystemPoS means every
                        // configured reader has answered with a failure, so the semaphore is
                        // released and the collected errors are shown.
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
                MyMessageBox.Show("خطا در هنگام دریافت اطلاعات از درستگاه کارتخوان\n" + ex.Message + "\n POSM_NewResult\nFrmSellFactor", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                _CartResult = false;

            }
        }
        private bool NesieRegisterProcess()
        {
            // The credit limit is checked only with EtebarNasiye on and a customer code other than
            // "1"; an Etebar of 0 or null means no limit. For example, a limit of 5,000,000
            // against a total of 6,000,000 is refused.
            if (Settings.Default.EtebarNasiye && txtCCode.Text != "1")
            {
                var tbc = new DataTable();
                tbc = CustomerCls.ShowSabegheCustomer(_CCode);
                if (tbc != null && tbc.Rows.Count > 0)
                {
                    long Etebar = tbc.Rows[0]["Etebar"] == DBNull.Value ? 0 : Convert.ToInt64(tbc.Rows[0]["Etebar"].ToString());
                    if (Etebar != 0 && Utility.ConvertCommaToPrice(txtSumKoli.Text) > Etebar)
                    {
                        MyMessageBox.Show("مبلغ نسیه از حداکثر مبلغ اعتبار مجاز برای نسیه این مشتری بیشتر است !!", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                        return false;
                    }
                }
            }
            // Customer code "1" may not buy on credit. Any other customer gets empty card and
            // cheque tables, the whole total as the first InsertFac or UpdateFac amount (the card
            // path puts it third), and the date from txtDate.
            if (txtCCode.Text != "1")
            {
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
        private void ShowSelectCustomer()
        {
            var frm = ShowForms.CustomerFolder.FrmSelectCustomerDialog(FType, this);
            // _isCMBChange and _isTXTChange stay cleared for the whole update and are set again at
            // the end whether or not a customer was chosen.
            _isCMBChange = false;
            _isTXTChange = false;
            if (frm != null && frm.dtSelectedCustomer != null)
            {
                // The combo is refilled before the selection is set, so the chosen customer's
                // CCode can be found among its values.
                ComboCustomerDataSource();
                txtCCode.Text = frm.dtSelectedCustomer["CCodeManual"].ToString();

                // TextChanged is detached around the SelectedValue assignment so that setting it
                // does not run cmbCustomer_TextChanged.
                cmbCustomer.TextChanged -= cmbCustomer_TextChanged;
                cmbCustomer.SelectedValue = frm.dtSelectedCustomer["CCode"].ToString();
                cmbCustomer.TextChanged += cmbCustomer_TextChanged;

                // Convert.ToInt32 throws if the manual code taken from the dialog is not numeric.
                _CCode = Convert.ToInt32(cmbCustomer.SelectedValue);
                _CCodeManual = Convert.ToInt32(txtCCode.Text);
                SelectCustomerName();
                ResetCmbCustomerInfo(CustomerCls.ShowCustomerByCCode(_CCode).Rows[0], true);
            }
            _isCMBChange = true;
            _isTXTChange = true;
        }
        private void ResetForm()
        {
            // Returns the panels, columns and buttons to the default sale layout; the AnbarName
            // column follows the ShowAnbarNameFactor setting.
            pnlTahvildar.Visible = pnlRanande.Visible = pnlVisitor.Visible = pnlFacKharid.Visible = false;
            gridFactor.Columns["NewSellPrice"].Visible = false;
            gridFactor.Columns["Difference"].Visible = false;
            gridFactor.Columns["AnbarName"].Visible = Settings.Default.ShowAnbarNameFactor;
            var btnNaghd = this.btnNaghd;
            var btnCart = this.btnCart;
            var btnSave = this.btnSave;
            btnNesie.Visible = btnSave.Visible = btnCart.Visible = btnNaghd.Visible = true;
            gridGlobalVisible();
            cmbCustomer.Visible = txtCCode.Visible = true;
            btnSabeghe.Visible = true;
            btnAddCustomer.Visible = true;
            lblCustomerName.Visible = true;
            pnlRecentFactors.Visible = true;
        }
        private void CloseForm()
        {
            // An empty grid closes without asking; otherwise the user must confirm. _isTrueClose
            // is set before Close so FrmFactor_FormClosing lets the close through without asking
            // again.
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
    }
}
