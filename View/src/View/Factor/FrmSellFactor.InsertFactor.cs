/*
 * Handles the sell-invoice form's work around saving a sale: it turns grid rows into an item table
 * and builds empty or filled payment tables for card, cheque and outside-cheque data. It then
 * saves the invoice through InsertFac for cash, cash-plus-card, card or credit payment. The
 * Register methods share the form fields chandDt, dtkharji, dtch and _FacMaliCode, and must
 * rebuild those tables before calling InsertFac, which reads them. _FacMaliCode stays -1 until a
 * save succeeds, so each path inserts at most once. Card payment through POS terminals finishes
 * asynchronously in POSM_NewResult, which marshals the save back to the UI thread. The rest are UI
 * helpers for customer selection, new parts, related invoice windows and the split panel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Timers;
using System.Threading;
using static Controller.Enums;

namespace View.Factor
{
    public partial class FrmSellFactor : Form
    {

        /// <summary>
        /// Shows the message and then selects the offending cell and remembers its row in
        /// SelectedRow, so the user lands on the value that failed the check.
        /// </summary>
        void ShowMessageForCheckGrid(int i, string MSG, string ColName)
        {
            MessageBox.Show(MSG, "هشدار");
            gridFactor.Rows[i].Cells[ColName].Selected = true;
            this.SelectedRow = gridFactor.Rows[i].Index;
        }

        /// <summary>
        /// Builds the invoice item table that InsertFac passes to the database layer, one row per
        /// grid row that has a product code.
        /// </summary>
        DataTable FillDataTable()
        {
            //-----------------------ساخت جدول ها جهت درج در دیتابیس
            DataTable dtFac = new DataTable();
            // The columns are added without a type, so every value stored below is kept as a
            // string (or DBNull if never set). Price1 to Price5, basePrice, GarantyDate and the
            // Order columns are never filled here and stay DBNull.
            string[] coumns ={"PIndex","PCode", "PName","PUnitCode","PUnitName", "Zarib","Count", "Price","NewSellPrice", "TotalPrice", "DarsadTakhfif"
,"Maliat","Avarez","GarantyDate","Comment","AnbarCode","SabetTakhfif","Amount","Price1","Price2","Price3","Price4","Price5","basePrice","CustomerPrice", "FinalPrice",
"OrderDate", "OrderDate_str","OrderStatus"};
            foreach (string col in coumns)
            {
                dtFac.Columns.Add(col);
            }

            // j counts only the rows kept, so PIndex stays consecutive: if grid rows 0 and 2 have
            // a PCode and row 1 is empty, they get PIndex 1 and 2.
            int j = 0;
            for (int i = 0; i < gridFactor.Rows.Count; i++)
            {
                // Rows without a PCode, such as the grid's trailing new-row, are skipped. Every
                // other cell read below must be non-null or ToString throws.
                if (gridFactor.Rows[i].Cells["PCode"].Value != null)
                {
                    dtFac.Rows.Add();
                    dtFac.Rows[j]["PIndex"] = j + 1;
                    dtFac.Rows[j]["PName"] = gridFactor.Rows[i].Cells["PName"].Value.ToString();
                    dtFac.Rows[j]["PCode"] = Convert.ToInt64(gridFactor.Rows[i].Cells["PCode"].Value);
                    dtFac.Rows[j]["PUnitCode"] = Convert.ToInt16(gridFactor.Rows[i].Cells["PUnitCode"].Value);
                    dtFac.Rows[j]["PUnitName"] = gridFactor.Rows[i].Cells["Unit"].Value.ToString();


                    dtFac.Rows[j]["AnbarCode"] = gridFactor.Rows[i].Cells["AnbarCode"].Value.ToString();
                    // Zarib and Count are parsed with the invariant culture, so "1.5" reads as one
                    // and a half whatever the machine's regional settings are.
                    dtFac.Rows[j]["Zarib"] = float.Parse(gridFactor.Rows[i].Cells["Zarib"].Value.ToString(), System.Globalization.CultureInfo.InvariantCulture);
                    dtFac.Rows[j]["Count"] = float.Parse(gridFactor.Rows[i].Cells["Count"].Value.ToString(), System.Globalization.CultureInfo.InvariantCulture);
                    dtFac.Rows[j]["Price"] = Controller.Utility.ConvertCommaToPrice(gridFactor.Rows[i].Cells["UnitPrice"].Value.ToString());// price
                    // NewSellPrice starts equal to Price. Discounts, taxes and FinalPrice start at
                    // zero and are not taken from the grid.
                    dtFac.Rows[j]["NewSellPrice"] = dtFac.Rows[j]["Price"];
                    dtFac.Rows[j]["DarsadTakhfif"] = 0;
                    dtFac.Rows[j]["Maliat"] = 0;
                    dtFac.Rows[j]["Avarez"] = 0;
                    dtFac.Rows[j]["SabetTakhfif"] = 0;
                    dtFac.Rows[j]["FinalPrice"] = 0;
                    dtFac.Rows[j]["Comment"] = "";
                    dtFac.Rows[j]["TotalPrice"] = Controller.Utility.ConvertCommaToPrice(gridFactor.Rows[i].Cells["Sum"].Value.ToString());//Sum               
                    // Amount is display text joining count and unit name, e.g. "2" and a unit name
                    // give "2 " followed by that name.
                    dtFac.Rows[j]["Amount"] = dtFac.Rows[j]["Count"] + " " + dtFac.Rows[j]["PUnitName"];
                    dtFac.Rows[j]["CustomerPrice"] = Controller.Utility.ConvertCommaToPrice(gridFactor.Rows[i].Cells["CustomerPrice"].Value.ToString());
                    j++;
                }
            }
            // Count is stored as text, so any '/' in it is turned into '.', e.g. "1/5" becomes
            // "1.5".
            dtFac.Rows.OfType<DataRow>().ToList().ForEach(p => p["Count"] = p["Count"].ToString().Replace('/', '.'));


            return dtFac;
        }
        /// <summary>
        /// Renumbers the grid's Row column 1..n in display order, including rows that have no
        /// product yet.
        /// </summary>
        void ArrangeRows()
        {
            for (int i = 0; i < gridFactor.Rows.Count; i++)
            {
                gridFactor.Rows[i].Cells["Row"].Value = i + 1;
            }
        }
        /// <summary>
        /// Prepares the form for a sale: it creates the XML backup writer, sets the invoice type
        /// and reserves the next manual invoice number. Errors are shown and not rethrown.
        /// </summary>
        void ConfigForosh()
        {
            try
            {
                // The backup file lives in a BackUpXml folder beside the executing assembly.
                Sxf = new Controller.SaveXmlFactor(Controller.Utility.GetExecutingAssemblyPath() + @"\BackUpXml\SellFactorValueXml.xml", Controller.FMType.SellFactor);

                FType = Controller.Enums.FacType.Forosh;
                // _FacMaliCodeManual is the number later passed to InsertForosh, written to the
                // backup and shown on minimise, so it must be set before any of those.
                _FacMaliCodeManual = GetMaxCode(FType);
                // When ShowFinalCodeInKharid is on, the label leaves the number off. Otherwise the
                // reserved number is appended.
                if (jalneTix.Properties.Settings.Default.ShowFinalCodeInKharid)
                    lblFacType.Text = "فاکتور فروش  ";
                else
                    lblFacType.Text = "فاکتور فروش  " + _FacMaliCodeManual;
                // The backup is written only when the restore-factor setting is on.
                if (jalneTix.Properties.Settings.Default.chRestoreFactor)
                    Sxf.SaveBackUpXml(_FacMaliCodeManual);

            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true);
            }
        }
        /// <summary>
        /// Returns the form's columns and buttons to their default visibility. The AnbarName column
        /// follows the user setting.
        /// </summary>
        void ResetForm()
        {
            try
            {
                gridFactor.Columns["NewSellPrice"].Visible = false;
                gridFactor.Columns["Difference"].Visible = false;
                gridFactor.Columns["AnbarName"].Visible = jalneTix.Properties.Settings.Default.ShowAnbarNameFactor;
                btnNaghd.Visible = btnCart.Visible = btnSave.Visible = btnNesie.Visible = cmbCustomer.Visible = txtCCode.Visible = lblCustomerName.Visible = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true);
            }
        }
        /// <summary>
        /// Reprices every row that has a non-empty product code by calling ShowPrice with the row
        /// index. Empty rows are left alone.
        /// </summary>
        void ChangePrices()
        {
            for (int i = 0; i < gridFactor.Rows.Count; i++)
            {
                if (gridFactor.Rows[i].Cells["PCode"].Value != null && gridFactor.Rows[i].Cells["PCode"].Value.ToString() != string.Empty)
                {
                    ShowPrice(i);
                }
            }
        }
        /// <summary>
        /// Lets the user pick a warehouse for the selected row. A Code of -1 from the dialog means
        /// nothing was chosen, and the row is left unchanged.
        /// </summary>
        void ShowSelectAnbar()
        {
            View.Anbar.FrmSelectAnbar FrmSelectAnbar = new View.Anbar.FrmSelectAnbar();
            FrmSelectAnbar.ShowDialog();
            if (FrmSelectAnbar.Code != -1)
            {
                gridFactor.Rows[SelectedRow].Cells["AnbarName"].Value = FrmSelectAnbar.Name;
                gridFactor.Rows[SelectedRow].Cells["AnbarCode"].Value = FrmSelectAnbar.Code;
            }
        }
        /// <summary>
        /// Saves a pure cash sale. Without a cash register code (-1) nothing is saved and false is
        /// returned.
        /// </summary>
        bool NaghdRegisterProcess()
        {
            try
            {
                CashCode = jalneTix.App_Data.AutenticationCls.cashcode;
                if (CashCode != -1)
                {
                    // All three payment tables are recreated empty, because InsertFac reads
                    // chandDt and dtch from the form fields.
                    CreadteCartDt();
                    CreadteChDt();
                    CreateDtCheque(dtch);
                    // InsertFac runs only if no invoice was saved yet. The result is true whenever
                    // _FacMaliCode holds a saved code, including one from an earlier call.
                    if (_FacMaliCode == -1)
                        InsertFac(0, _NaghdNew, 0, CashCode, null, _TakhfifNew);
                    return _FacMaliCode != -1;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true);
            }
            return false;
        }
        /// <summary>
        /// Saves a split payment: _NaghdNew in cash and _CartNew on card, posted to the user's
        /// default bank account.
        /// </summary>
        bool NaghdCartRegisterProcess()
        {
            try
            {
                CashCode = jalneTix.App_Data.AutenticationCls.cashcode;
                if (CashCode != -1)
                {
                    CreadteCartDt();
                    // A default bank account of -1 stops the save with an info message, and false
                    // is returned.
                    if (jalneTix.Properties.Settings.Default.BankAccCodeDefault != -1)
                    {
                        // Values follow the chandDt column order: bank account, amount, card code
                        // 0, empty bank name, payment code "0", empty comment.
                        chandDt.Rows.Add(jalneTix.Properties.Settings.Default.BankAccCodeDefault, _CartNew, 0, "", "0", "");
                        CreadteChDt();
                        CreateDtCheque(dtch);
                        if (_FacMaliCode == -1)
                            InsertFac(0, _NaghdNew, _CartNew, CashCode, null, _TakhfifNew);
                        return _FacMaliCode != -1;
                    }
                    else
                        MyMessageBox.Show("بانک پیش فرض کاربر مشخص نیست", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true);
            }
            return false;
        }
        /// <summary>
        /// Recreates dtkharji with two untyped columns. It is left empty on every path shown here.
        /// </summary>
        void CreadteChDt()
        {
            dtkharji = new DataTable();
            dtkharji.Columns.Add("ChequeCode");
            dtkharji.Columns.Add("Value");
        }
        /// <summary>
        /// Recreates the card payment table. Any Rows.Add on it must pass values in this column
        /// order, since the columns are typed.
        /// </summary>
        void CreadteCartDt()
        {
            chandDt = new DataTable();
            chandDt.Columns.Add("BankAccCode", typeof(int));
            chandDt.Columns.Add("Value", typeof(long));
            chandDt.Columns.Add("CartCode", typeof(int));
            chandDt.Columns.Add("AccBank", typeof(string));
            chandDt.Columns.Add("PayedCode", typeof(string));
            chandDt.Columns.Add("Comment", typeof(string));
        }
        /// <summary>
        /// The new table is assigned both to the parameter and to the form's dtch field.
        /// </summary>
        void CreateDtCheque(DataTable dtch)
        {
            try
            {
                dtch = this.dtch = new DataTable();
                dtch.Columns.Add("ChequeCode", typeof(int));
                dtch.Columns.Add("ChType", typeof(byte));
                dtch.Columns.Add("ChBank", typeof(int));
                dtch.Columns.Add("Serial", typeof(long));
                dtch.Columns.Add("CreationDate", typeof(DateTime));
                dtch.Columns.Add("SarResidDate", typeof(DateTime));
                dtch.Columns.Add("Value", typeof(long));
                dtch.Columns.Add("ChState", typeof(byte));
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
                // IndexCh is a temporary index used after cheque entry to show which cheques were
                // added.
                dtch.Columns.Add("IndexCh", typeof(int));//برای ثبت اطلاعات موقت بعد از ورود چک جهت نمایش چک های اضافه شده

            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true);
            }
        }

        /// <summary>
        /// Opens the part editor for the selected row and then returns focus to the product code
        /// box.
        /// </summary>
        private void F11ShowPart_Click(object sender, EventArgs e)
        {
            ShowUpdatePart();
            txtPCodeManual.Focus();
        }
        private void F10_Click(object sender, EventArgs e)
        {
            ShowNewPrice();
            txtPCodeManual.Focus();
        }
        private void CtrlF11aa_Click(object sender, EventArgs e)
        {
            CtrlF11();
        }

        /// <summary>
        /// Opens the part form for the selected row's product code. Nothing happens if no row is
        /// selected or the row has no code.
        /// </summary>
        void ShowUpdatePart()
        {
            try
            {
                if (SelectedRow != -1)
                    if (gridFactor.Rows[SelectedRow].Cells["PCode"].Value != null && !string.IsNullOrEmpty(gridFactor.Rows[SelectedRow].Cells["PCode"].Value.ToString()))
                    {
                        string PCodeManual = gridFactor.Rows[SelectedRow].Cells["PCode"].Value.ToString();
                        View.Part.FrmPart FrmPart = new Part.FrmPart(PCodeManual, 0, false);
                        FrmPart.ShowDialog();
                    }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true);
            }
        }

        /// <summary>
        /// Locks the whole application through Interfaces.LockApp.
        /// </summary>
        private static void CtrlF11()
        {
            Interfaces.LockApp();
        }

        /// <summary>
        /// Validates the table number, builds the item table and saves the invoice with the given
        /// cash, card, credit and discount amounts, storing the new code in _FacMaliCode.
        /// Validation failures and exceptions return early, so _FacMaliCode stays as it was.
        /// </summary>
        void InsertFac(long Nesie, long Naghd, long Cart, int? CashCodeNaghd, DateTime? NesieDate, long Takhfif = 0)
        {
            try
            {

                // The customer code is found by matching txtCCode against CCodeManual in the
                // combo's data table. If no row matches, indexing the null result throws, the
                // catch shows the error and no invoice is saved.
                int c = Convert.ToInt32(((DataTable)cmbCustomer.DataSource).Rows.OfType<DataRow>().FirstOrDefault(p => p["CCodeManual"].ToString() == txtCCode.Text.Trim())["CCode"]);

                // Table numbers are checked only for a visible table box with the salon option
                // chosen. An entry outside Begin..EndTableNumber is rejected: with a range of
                // 1..20, 25 fails.
                if (txtTableNumber.Visible && rbtnSalon.Checked && txtTableNumber.Text != "" && txtTableNumber.Text != null)
                {
                    if (Convert.ToInt32(txtTableNumber.Text) > jalneTix.Properties.Settings.Default.EndTableNumber || Convert.ToInt32(txtTableNumber.Text) < jalneTix.Properties.Settings.Default.BeginTableNumber)
                    {
                        MyMessageBox.Show("شماره میز وارد شده اشتباه است", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                        return;
                    }
                }
                else
                    if (txtTableNumber.Visible && rbtnSalon.Checked && (txtTableNumber.Text == "" || txtTableNumber.Text == null))
                    {
                        MyMessageBox.Show("شماره میز را وارد کنید", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                        return;
                    }

                // Any non-empty table number is parsed into Tablenum, even when the salon option
                // is not selected. Non-numeric text throws and is caught below.
                if (txtTableNumber.Text.Trim() != "")
                {


                    Tablenum = Convert.ToInt32(txtTableNumber.Text);
                }
           
                // The item table is built just before the insert, so later grid edits made during
                // payment dialogs are included.
                DataTable dt = FillDataTable();
                //---------------------فاکتور فروش

                _FacMaliCode = jalneTix.App_Data.FacCls.InsertForosh(_FacMaliCodeManual, Convert.ToInt64(txtSaleCount.Text), false, false,
                    (int)FType, -1, c, _ScaleFactorDate.HasValue ? _ScaleFactorDate.Value : jalneTix.App_Data.DateCls.Now, Controller.Utility.ConvertCommaToPrice(txtSumKoli.Text), txtDes.Text.Trim(),
                    Naghd, CashCodeNaghd, Nesie, NesieDate, 0, Cart, Takhfif, 0, 0,
                    0, 0, 0, 0, chandDt, dtch, dt, jalneTix.App_Data.AutenticationCls.usercode, null, txtMotafareghe.Text == string.Empty ? cmbCustomer.Text : txtMotafareghe.Text, txtCustomerTel.Text,
                    null, 0, null, (jalneTix.Properties.Settings.Default.chProduce == true ? (jalneTix.Properties.Settings.Default.ChangeQTYOnProduce == true ? 0 : 1) : 0) == 1, 2, 0, 0, false, false,
                    false, "", 0, null, 0, 0, 0, false, _BonValue, _Bon != null ? Convert.ToInt64(_Bon["BonList_Code"]) : -1, _FrmSendByPeik.PeikCode, Controller.Utility.ConvertCommaToPrice(_FrmSendByPeik.PeikPrice),
                    _FrmSendByPeik.IsSendSms, _Birunbar, Tablenum, 0, 0, 0, 0, true, 0);

                // Printing and scale updates run only after a successful save (code above -1).
                if (_FacMaliCode > -1 && _IsPrint)
                    PrintFactor();
                // Scale integration applies only to invoices started from a scale, i.e. when
                // _ScaleFactorDate has a value. One scale type inserts a new scale record and
                // advances LastFactorMemory unless it is -1. The other updates the existing
                // record.
                if (jalneTix.Properties.Settings.Default.IsUseTarazoo && _FacMaliCode > -1)
                    if (_ScaleFactorDate.HasValue)
                    {
                        if (TarazooStatic.CurrentType == TarazooType.Radin8800WIFI)
                        {
                            jalneTix.App_Data.ScaleCls.InsertScaleFactor(_Factor, _ScaleFactorDate.Value, _FacMaliCode, _ScaleCode);
                            if (CommonProps.LastFactorMemory != -1)
                            {
                                CommonProps.LastFactorMemory++;
                            }
                        }
                        else if (TarazooStatic.CurrentType == TarazooType.MahakMSD14000)
                        {
                            jalneTix.App_Data.ScaleCls.UpdateScaleFactor(_Factor, _FacMaliCode, _ScaleCode);
                        }
                    }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true);
            }
        }
        /// <summary>
        /// Saves a sale paid entirely by card and returns _CartResult. Without a connected POS the
        /// card row is recorded directly. With POS and _IsSentTOPOS set, the amount is sent to the
        /// terminals and the result arrives in POSM_NewResult.
        /// </summary>
        bool CartRegisterProcess()
        {


            try
            {
                if (!jalneTix.Properties.Settings.Default.IsPosConnected)
                {

                    int code = 0;
                    string bank = "";
                    CreadteCartDt();
                    // A default bank account of zero or less makes the user choose one. A chooser
                    // result of -1 cancels with _CartResult false.
                    if (jalneTix.Properties.Settings.Default.BankAccCodeDefault <= 0)
                    {
                        View.Cheque.FrmSelectBankAccCash FrmSelectBankAcc = new View.Cheque.FrmSelectBankAccCash(true, true);
                        FrmSelectBankAcc.ShowDialog();
                       
                        code = FrmSelectBankAcc._Code;
                        bank = FrmSelectBankAcc._Name;
                    }
                    else
                    {
                        code = jalneTix.Properties.Settings.Default.BankAccCodeDefault;
                        // The default account's bank name comes from the first row of the lookup,
                        // so the account must exist or indexing throws.
                        DataTable dtBankAcc = jalneTix.App_Data.BankCls.ShowByBankAccCode(code);
                        bank = dtBankAcc.Rows[0]["BankName"].ToString();
                    }
                    if (code != -1)
                    {

                        // The whole invoice total from txtSumKoli is recorded as one card payment.
                        chandDt.Rows.Add(code, Controller.Utility.ConvertCommaToPrice(txtSumKoli.Text), 0, bank, "0", "");

                        CreadteChDt();

                        CreateDtCheque(dtch);

                        if (_FacMaliCode == -1)
                        {

                            InsertFac(0, 0, Controller.Utility.ConvertCommaToPrice(txtSumKoli.Text), null, null, 0);

                        }
                        //چون یک پرداخت کارتی داریم این مورد مقدار دهی می شود
                        _CartResult = _FacMaliCode != -1;
                    }
                    else
                        _CartResult = false;

                }
                else if (_IsSentTOPOS)
                {
                    // The flags and result list are reset before sending, so results from an
                    // earlier attempt cannot count for this one.
                    _isRecivesCartResult = false;
                    _CartResult = false;
                    _isShowErrors = false;
                    _ResultList = new List<jalneTix.App_Data.ResultList>();
                    var posManager = new jalneTix.App_Data.POSManager();
                    // The static counter is advanced and stamped on every terminal. POSM_NewResult
                    // drops any result whose terminal carries a different id.
                    _currentCartID = ++jalneTix.App_Data.POSManager.POSManageID;
                    foreach (jalneTix.App_Data.POSDeviceIntance pos in jalneTix.App_Data.AutenticationCls.POSDeviceIntancies)
                    {
                        pos.POS.POSObjectID = _currentCartID;
                    }
                    posManager.NewResult += new jalneTix.App_Data.POSResultAction(POSM_NewResult);
                    posManager.SendPriceToPosPcByAccBankCode(txtSumKoli.Text, 0L, this);
                    // All on an empty list is true, so the errors are also shown when no terminal
                    // has reported yet.
                    if (_ResultList.All(p => p.R.Item1 == false))
                    {
                        jalneTix.App_Data.POSManager.ShowCartErrors(ref _isShowErrors, _ResultList, this);
                    }
                }

                // In the POS path this returns the value as it is now. The value set inside
                // POSM_NewResult's BeginInvoke block only applies once that queued delegate has
                // run.
                return _CartResult;//چون یک پرداخت کارتی داریم این مورد مقدار دهی می شود
            }

            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا  ", ex, true);
                return false;
            }
        }

        /// <summary>
        /// Receives each terminal's result, possibly from another thread. The first success saves
        /// the invoice once on the UI thread. When every configured terminal has answered without
        /// success, the errors are shown. Semaphore_Result is released so the waiting sender can
        /// continue.
        /// </summary>
        void POSM_NewResult(Controller.PosSystem POS, Tuple<bool, string, object> result, Semaphore Semaphore_Result)
        {
            try
            {

                // A result stamped with an older cart id belongs to an earlier attempt and is
                // ignored.
                if (POS != null && POS.POSObjectID != _currentCartID)
                    return;
                // LockObj serialises concurrent results, so _isRecivesCartResult and _ResultList
                // are read and changed by one result at a time.
                lock (LockObj)
                {
                    if (_isRecivesCartResult)
                        return;



                    _ResultList.Add(new jalneTix.App_Data.ResultList { POS = POS, R = result });
                    var firstSuccessResult = _ResultList.FirstOrDefault(p => p.R.Item1);
                    if (firstSuccessResult != null)// در صورتی که جواب با موفقیت آمیز داده بگیریم که وضعیت خوب بوده
                    {

                        // Once some success is in the list, failures and results without a
                        // terminal return here without releasing their semaphore. Only the success
                        // itself goes on.
                        if (POS == null || !result.Item1)
                            return;
                        // Setting the flag inside the lock makes sure later results return at the
                        // top, so the invoice is built only once.
                        _isRecivesCartResult = true;
                        // BeginInvoke moves the table building and save to the UI thread, because
                        // it reads form controls.
                        this.BeginInvoke(new Action(() =>

                        {
                            try
                            {
                                // A failed Release, for example on a semaphore already at its
                                // maximum, is ignored so the save still runs.
                                Semaphore_Result.Release();
                            }
                            catch { }

                            CreadteCartDt();
                            int code = POS.BankAccCode;

                            // A terminal with BankAccCode 0 is only logged. The row is still added
                            // and _CartResult is set from the save at the end of this block, so the
                            // sale is recorded anyway.
                            if (code == 0)
                            {
                                Controller.Log.LogFile(null, "CartRegisterProcess", "", "FrmSellFactor", @"View\Factor", "حساب بانکی برای واریز به حساب تعریف نشده!");
                                _CartResult = false;
                            }
                            string bank = POS.BankAccName;
                            // Item3 must be a PosCartResult here. Its trace number becomes the
                            // payment code, and the terminal message, with newlines turned into
                            // commas, becomes the comment.
                            string Traceno =
                                ((Controller.PosCartResult)result.Item3).TraceNo;

                            chandDt.Rows.Add(code, Controller.Utility.ConvertCommaToPrice(txtSumKoli.Text),
                                0,
                                bank,
                                Traceno,
                                result.Item2.Replace("\n", ","));

                            CreadteChDt();
                            CreateDtCheque(dtch);
                            if (_FacMaliCode == -1)
                            {
                                InsertFac(0, 0, Controller.Utility.ConvertCommaToPrice(txtSumKoli.Text), null, null, 0);
                            }
                            _CartResult = _FacMaliCode != -1;
                        }));
                    }
                    else if (_ResultList.Count >= jalneTix.App_Data.AutenticationCls.SystemPoS.Rows.Count)
                    {

                        try
                        {
                            Semaphore_Result.Release();
                        }
                        catch { }
                        jalneTix.App_Data.POSManager.ShowCartErrors(ref _isShowErrors, _ResultList, this);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا در هنگام دریافت اطلاعات از درستگاه کارتخوان ", ex, true);
                _CartResult = false;
            }
        }
        /// <summary>
        /// Saves a credit sale for the full total. It first checks the customer's credit limit when
        /// that setting is on. Customer code "1" is refused unless the sale is a delivery
        /// (_isPeik).
        /// </summary>
        bool NesieRegisterProcess()
        {
            if (jalneTix.Properties.Settings.Default.EtebarNasiye && txtCCode.Text != "1")
            {
                DataTable dtSabeghe = new DataTable();
                dtSabeghe = jalneTix.App_Data.CustomerCls.ShowSabegheCustomer(Convert.ToInt32(cmbCustomer.SelectedValue));
                if (dtSabeghe != null)
                    if (dtSabeghe.Rows.Count > 0)
                    {
                        // A missing Etebar counts as zero. Then any positive total exceeds it:
                        // with a limit of 500,000, a total of 600,000 is refused.
                        long EtebarNesie = dtSabeghe.Rows[0]["Etebar"] == DBNull.Value ? 0 : Convert.ToInt64(dtSabeghe.Rows[0]["Etebar"].ToString());
                        if (Controller.Utility.ConvertCommaToPrice(txtSumKoli.Text) > EtebarNesie)
                        {
                            MessageBox.Show("مبلغ نسیه از حداکثر مبلغ اعتبار مجاز برای نسیه این مشتری بیشتر است !!");
                            return false;
                        }
                    }
            }
            if (txtCCode.Text != "1" || _isPeik)
            {
                CreadteCartDt();
                CreadteChDt();
                CreateDtCheque(dtch);
                if (_FacMaliCode == -1)
                    InsertFac(Controller.Utility.ConvertCommaToPrice(txtSumKoli.Text), 0, 0, null, jalneTix.App_Data.DateCls.Now, 0);
                return _FacMaliCode != -1;
            }
            else
            {
                MyMessageBox.Show("امکان نسیه به مشتری موردنظر وجود ندارد!", "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);
                return false;
            }
        }

        /// <summary>
        /// After a customer is picked, the combo is reloaded, the code and mobile fields are filled
        /// and SelectCustomerName syncs the name before focus returns to product entry.
        /// </summary>
        private void ShowSelectCustomer()
        {
            View.Customer.FrmSelectCustomer FrmSelectCustomer = new View.Customer.FrmSelectCustomer(FType);
            FrmSelectCustomer.ShowDialog((IWin32Window)this);
            if (FrmSelectCustomer.dtSelectedCustomer != null)
            {
                ComboCustomerDataSource(false);
                txtCCode.Text = FrmSelectCustomer.dtSelectedCustomer["CCodeManual"].ToString();
                txtCustomerTel.Text = FrmSelectCustomer.dtSelectedCustomer["Mobile"].ToString();
                SelectCustomerName();
                txtPCodeManual.Focus();
            }

        }

        /// <summary>
        /// Opens another sell invoice of the same type. It is kept in _RelatedSellFactor until it
        /// closes, and it is brought in front of this one.
        /// </summary>
        private void ShowNewFactor(bool showDialog = false)
        {
            FrmSellFactor Frm = new FrmSellFactor(FType, !showDialog);
            EnterFrm(Frm);

            _RelatedSellFactor.Add(Frm);
            Frm.FormClosed += Frm_FormClosed;

            Frm.Show();
            this.SendToBack();
            Frm.BringToFront();
        }

        /// <summary>
        /// Removes a closed related invoice from the list so that closed forms are not kept in it.
        /// </summary>
        void Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            var BackUpFrm = sender as FrmSellFactor;
            if (_RelatedSellFactor != null && BackUpFrm != null)
                _RelatedSellFactor.Remove(BackUpFrm);
        }

        /// <summary>
        /// Opens the customer search only for real typing in the focused combo. Dropdown, arrow-key
        /// and Enter changes are skipped. Tag works as a one-shot flag so the next text change
        /// after a search or Enter is not treated as typing. Errors here are swallowed.
        /// </summary>
        private void cmbCustomer_TextChanged(object sender, EventArgs e)
        {
            try
            {
                var dds = Controller.ExtentionFunctions.OpenSelecteds[this, cmbCustomer];
                if (dds.isDrropedDown)
                    return;
                if (dds.isUpDown)
                    return;
                if (dds.isEnter)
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
                View.Customer.FrmSelectCustomer FrmSelectCustomer = new View.Customer.FrmSelectCustomer(cmbCustomer.Text.Trim());
                FrmSelectCustomer.ShowDialog();
                if (FrmSelectCustomer.dtSelectedCustomer != null)
                {
                    // The handler is detached while SelectedValue changes the text, otherwise that
                    // change would reopen the search.
                    cmbCustomer.TextChanged -= new EventHandler(cmbCustomer_TextChanged);
                    ComboCustomerDataSource(true);
                    cmbCustomer.SelectedValue = FrmSelectCustomer.dtSelectedCustomer["CCode"];
                    cmbCustomer.TextChanged += new EventHandler(cmbCustomer_TextChanged);
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Shows the part picked in the slider. Focus moves to the grid only when the pin button's
        /// Tag is 0.
        /// </summary>
        void Slider_PartSelected(Controller.Part p)
        {
            SliderSelected = p.PCodeManual;
            ShowPartWithCode(false);
            txtPCodeManual.Focus();
            if (Slider.BtnPin.Tag != null)
                if ((int)Slider.BtnPin.Tag == 0)
                    gridFactor.Focus();
        }
        private void btnNewPart_Click(object sender, EventArgs e)
        {
            AddNewPart();
        }

        /// <summary>
        /// Returns true only when the current user has "Ins" permission for the given type.
        /// </summary>
        public static bool CheckPermission(Controller.Enums.PermissionType Type)
        {
            bool permission = false;
            if (Controller.Utility.CheckPermission(Type, "Ins"))
            {
                permission = true;
            }
            return permission;
        }

        /// <summary>
        /// btnNewPart.Tag holds the code that was looked up. If the user saves a new part with it,
        /// the code is entered and the part is shown, and the button is hidden.
        /// </summary>
        void AddNewPart()
        {
            View.Part.FrmPart FrmPart;
            FrmPart = new View.Part.FrmPart(0, 0, btnNewPart.Tag.ToString());

            FrmPart.ShowDialog();
            if (FrmPart.IsSave == 1)
            {

                txtPCodeManual.Text = btnNewPart.Tag.ToString();
                // With fast-sell on and the slider not locked, the slider panels are closed before
                // showing the new part.
                if (jalneTix.Properties.Settings.Default.chPartFastSellFactor && !jalneTix.Properties.Settings.Default.SliderLock)
                    Slider.ClosePanels();
                ShowPartWithCode(true);
                btnNewPart.Visible = false;
            }
            txtPCodeManual.Focus();

        }

        /// <summary>
        /// On minimise, the main form is told the invoice number and customer so it can track this
        /// window. This assumes a FrmMain is open.
        /// </summary>
        private void FrmSellFactor_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                Global.FrmMain mainForm = (Global.FrmMain)System.Windows.Forms.Application.OpenForms.OfType<Global.FrmMain>().FirstOrDefault();
                mainForm.FactorMinimized(_FacMaliCodeManual,cmbCustomer.Text,this);

            }

        }

        /// <summary>
        /// Expands the product-number panel and saves the collapsed state as false, then swaps the
        /// pin buttons.
        /// </summary>
        private void BtnPinPNum_Click(object sender, EventArgs e)
        {
            if (splitContainer1.Panel1Collapsed)
                jalneTix.Properties.Settings.Default.SellFactorSplitCollapsed = splitContainer1.Panel1Collapsed = false;
            jalneTix.Properties.Settings.Default.Save();
            txtPCodeManual.Text = "";
            txtPCodeManual.Focus();
            txtPCodeManual.Select();
            splitContainer1.Panel1.Show();
            BtnPinPNumIn.Visible = true;
            BtnPinPNum.Visible = false;
        }

        /// <summary>
        /// Collapses the product-number panel and saves the collapsed state as true. The pin
        /// buttons swap back.
        /// </summary>
        private void BtnPinPNumIn_Click(object sender, EventArgs e)
        {
            if (!splitContainer1.Panel1Collapsed)
                jalneTix.Properties.Settings.Default.SellFactorSplitCollapsed = splitContainer1.Panel1Collapsed = true;

            jalneTix.Properties.Settings.Default.Save();
            splitContainer1.Panel1.Hide();
            txtPCodeManual.Focus();
            BtnPinPNumIn.Visible = false;
            BtnPinPNum.Visible = true;
        }
    }
}
