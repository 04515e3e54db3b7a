/*
 * Saves an invoice from this form, either as a new record or as an update to an existing one.
 * InsertFac and UpFactor each run CheckSaveValidation first, then pass the form's fields and text
 * boxes to FacCls. Then they do follow-up work: a scale record, sell-line links and an optional
 * message. Finally they call Dispose to close the form. CreateDtCheque defines the cheque table
 * layout, and FillDtByCCode copies a source cheque table into the form's dt field by column
 * position. Exceptions in each step are reported through ErrorHandler.ShowError and leave the form
 * open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using jalneTix.App_Data;
using Controller;
using static Controller.Enums;
using Properties = jalneTix.Properties;

namespace View
{
    namespace Mali
    {
        public partial class FrmMaliFac : Form
        {
            /// <summary>
            /// Saves a new invoice. FType picks one of two FacCls insert calls, and the returned
            /// code is stored in both _FacMaliCode and FacMaliCodeMaliFac. Nothing is written
            /// unless CheckSaveValidation passes.
            /// </summary>
            private void InsertFac()
            {
                // Any exception from validation, the insert or the follow-up calls lands in the
                // catch below. That skips Dispose, so the form stays open.
                try
                {
                    // Validation also sets an empty txtDarsad to "0" before the parse below runs.
                    if (CheckSaveValidation())
                    {
                        // Kharid, BargashtAzForosh and KharidKhadamati share InsertKharid. If
                        // FType matches neither group, no insert runs, but Dispose below still
                        // closes the form.
                        if (FType == FacType.Kharid ||
                            FType == FacType.BargashtAzForosh ||
                            FType == FacType.KharidKhadamati)
                        {

                            // _KarmozdPrice is added to both the total and the nesie amount. For
                            // example, PriceFirst 1,000,000 and karmozd 50,000 give a total of
                            // 1,050,000, and txtNesie 200,000 is sent as 250,000. This branch also
                            // passes dtkharji, which the Forosh branch does not.
                            _FacMaliCode = FacCls.InsertKharid(
                                _FacMaliCodeManual,
                                _FMNumber,
                                (int)FType,
                                _CCode,
                                _IsMarked,
                                _CreationDate,
                                PriceFirst + _KarmozdPrice,
                                Utility.CheckTxtString(txtDes.Text),
                                Utility.CheckTxtLong(Utility.ConvertCommaToPrice(txtNaghd.Text).ToString()),
                                Utility.CheckTxtCombo(Convert.ToInt16(cmbTo.SelectedIndex), Convert.ToInt16(cmbTo.SelectedValue)),
                                Utility.CheckTxtLong(Utility.ConvertCommaToPrice(txtNesie.Text).ToString()) + _KarmozdPrice,
                                DateTime.Now,
                                Utility.ConvertCommaToPrice(txtCheque.Text),
                                Utility.ConvertCommaToPrice(txtCart.Text),
                                Utility.ConvertCommaToPrice(txtTakhfif.Text),
                                0,
                                _SumMaliat + _CurrentMaliatKol,
                                _SumAvarez + _CurrentAvarezKol,
                                float.Parse(txtDarsad.Text != string.Empty ? txtDarsad.Text : "0"),
                                Utility.CheckTxtLong(Utility.ConvertCommaToPrice(txtSabetTakhfif.Text).ToString()),
                                _TakhfifSatri,
                                chandDt,
                                dt,
                                dtkharji,
                                dtfaclist,
                                jalneTix.App_Data.AutenticationCls.usercode,
                                _PersonnelCode,
                                Motafareghe,
                                _Tel,
                                _Tahvildar,
                                Utility.CheckTxtLong(Utility.ConvertCommaToPrice(_KerayePrice).ToString()),
                                Utility.ConvertCommaToPrice(txtKharjCheque.Text),
                                _DarsadMaliatForPishrafte,
                                _DarsadAvarezForPishrafte,
                                _IsAddFinalPrice,
                                _IsAddPrice,
                                _IsKerayePart,
                                Utility.ConvertPersianToDate(txtTasvieDate.Text),
                                Utility.ConvertCommaToPrice(txtPeikPrice.Text),
                                0,
                                _KarmozdPercent,
                                _KarmozdPrice,
                                _KarmozdRooz,
                                _KarmozdRoozPercent, _IsHazine);

                            // Set only after the insert call returns without throwing.
                            end = true;

                            // Keeps the new code in the field that UpFactor later uses as the
                            // record key.
                            FacMaliCodeMaliFac = _FacMaliCode;
                        }
                        else if (FType == FacType.Forosh ||
                                 FType == FacType.BargashtAzKharid ||
                                 FType == FacType.ForoshKhadamati)
                        {
                            // Both values stay 0 unless the settings below fill them, so the
                            // insert always gets a number.
                            long sumBazaryab = 0;
                            long RanandePrice = 0;
                            // With chUseDarsadBazaryabPart on, the amount comes from the
                            // _SumBazaryab field instead of the txtSumBazaryab box.
                            if (Properties.Settings.Default.chUseDarsadBazaryabPart)
                                sumBazaryab = Utility.ConvertCommaToPrice(_SumBazaryab);
                            else sumBazaryab = Utility.ConvertCommaToPrice(txtSumBazaryab.Text);
                            // The driver amount is sent only when RegisterRanandeFactor is on;
                            // otherwise it is 0.
                            if (Properties.Settings.Default.RegisterRanandeFactor)
                                RanandePrice = Utility.ConvertCommaToPrice(txtValueRanande.Text);

                            // Uses the same karmozd additions as the Kharid branch. The bon code
                            // is the BonList_Code of the first _Bon row, or -1 when _Bon is null
                            // or has no rows. An empty txtDarsadBazaryab is sent as 0.
                            _FacMaliCode = FacCls.InsertForosh(_FacMaliCodeManual,
                                                        _FMNumber, _IsMarked,
                                                        _IsOfficial,
                                                        (int)FType, -1,
                                                        _CCode,
                                                        _CreationDate,
                                                        PriceFirst + _KarmozdPrice,
                                                        Utility.CheckTxtString(txtDes.Text),
                                                        Utility.CheckTxtLong(Utility.ConvertCommaToPrice(txtNaghd.Text).ToString()),
                                                        Utility.CheckTxtCombo(Convert.ToInt16(cmbTo.SelectedIndex), Convert.ToInt16(cmbTo.SelectedValue)),
                                                        Utility.CheckTxtLong(Utility.ConvertCommaToPrice(txtNesie.Text).ToString()) + _KarmozdPrice,
                                                        DateTime.Now,
                                                        Utility.ConvertCommaToPrice(txtCheque.Text),
                                                        Utility.ConvertCommaToPrice(txtCart.Text),
                                                        Utility.ConvertCommaToPrice(txtTakhfif.Text),
                                                        0,
                                                        _SumMaliat + _CurrentMaliatKol,
                                                        _SumAvarez + _CurrentAvarezKol,
                                                        float.Parse(txtDarsad.Text != string.Empty ? txtDarsad.Text : "0"),
                                                        Utility.CheckTxtLong(Utility.ConvertCommaToPrice(txtSabetTakhfif.Text).ToString()),
                                                        _TakhfifSatri,
                                                        chandDt,
                                                        dt,
                                                        dtfaclist,
                                                        jalneTix.App_Data.AutenticationCls.usercode,
                                                        _PersonnelCode,
                                                        Motafareghe,
                                                        _Tel,
                                                        _Tahvildar,
                                                        Utility.CheckTxtLong(Utility.ConvertCommaToPrice(_KerayePrice).ToString()),
                                                        _Ranande,
                                                        Properties.Settings.Default.chProduce,
                                                        _ForoshType,
                                                        _DarsadMaliatForPishrafte,
                                                        _DarsadAvarezForPishrafte,
                                                        _IsAddFinalPrice,
                                                        _IsAddPrice,
                                                        _IsKerayePart,
                                                        txtGarantyDate.Text,
                                                        ServiceCode,
                                                        Utility.ConvertPersianToDate(txtTasvieDate.Text),
                                                        (txtDarsadBazaryab.Text != string.Empty ? Convert.ToInt32(txtDarsadBazaryab.Text) : 0),
                                                        sumBazaryab,
                                                        RanandePrice,
                                                        false,
                                                        Utility.ConvertCommaToPrice(txtPeikPrice.Text),
                                                        Utility.ConvertCommaToPrice(txtBon.Text),
                                                        (_Bon != null && _Bon.Rows.Count > 0) ? Convert.ToInt64(_Bon.Rows[0]["BonList_Code"]) : -1,
                                                        0, false, false,
                                                        _TableNumber,
                                                        _KarmozdPercent,
                                                        _KarmozdPrice,
                                                        _KarmozdRooz,
                                                        _KarmozdRoozPercent,
                                                        _IsHazine);

                            // Set as soon as the insert returns, before the scale and sell-line
                            // steps; an exception in those steps leaves it true.
                            end = true;
                            // Copied before the follow-up steps so that the code is kept even if a
                            // later step throws.
                            FacMaliCodeMaliFac = _FacMaliCode;
                            // The scale record is written only with IsUseTarazoo on, a returned
                            // code above -1, and a _ScaleFactorDate that has a value, which .Value
                            // relies on.
                            if (Properties.Settings.Default.IsUseTarazoo && _FacMaliCode > -1 && _ScaleFactorDate != null)
                            {
                                // Links the scale data in _Factor and _ScaleCode to the newly
                                // returned invoice code.
                                ScaleCls.InsertScaleFactor(_Factor, _ScaleFactorDate.Value, _FacMaliCode, _ScaleCode);
                                // A value of -1 is left unchanged; any other value moves forward
                                // by one for each scale invoice saved.
                                if (CommonProps.LastFactorMemory != -1)
                                    CommonProps.LastFactorMemory++;
                            }
                            // Sell-line links are made only when a personnel code is set and the
                            // insert returned a code above -1.
                            if (_PersonnelCode != null && _FacMaliCode > -1)
                            {
                                // Convert.ToInt32 on _PersonnelCode throws if it is not numeric,
                                // which sends control to the catch.
                                DataTable dtSellLine = PakhshSellLineCls.GetLineByPersonnel(Convert.ToInt32(_PersonnelCode));
                                // If the personnel member has no line rows, nothing is inserted.
                                if (dtSellLine.Rows.Count > 0)
                                    PakhshSellLineCls.InsertSellLineFactor(_FacMaliCode, dtSellLine);
                            }
                        }

                        // The final code is shown only for plain Kharid, not for the other two
                        // types that share InsertKharid, and only when ShowFinalCodeInKharid is
                        // on.
                        if (FType == FacType.Kharid && Properties.Settings.Default.ShowFinalCodeInKharid)
                        {
                            // Looks up the final code from the code the insert just returned.
                            long Fincode = FacCls.GetFinalCodeKharid(_FacMaliCode);
                            MessageBox.Show(" فاکتور شما با شماره  " + Fincode.ToString() + " ثبت گردید ", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        // Closes the form once every call above returns without throwing. The
                        // returned code itself is not checked here.
                        Dispose();

                    }
                }
                catch (Exception exp)
                {
                    // The form stays open with the user's input, so the save can be tried again.
                    ErrorHandler.ShowError("ثبت انجام نشد", exp, true, "InsertFac");
                }

            }

            /// <summary>
            /// Opens the cheque dialog modally, passing the form's dtkharji table. The same field
            /// is later passed to InsertKharid and FacCls.Update.
            /// </summary>
            private void btnShowChKharji_Click(object sender, EventArgs e)
            {
                View.Cheque.FrmChequeKharji f = new View.Cheque.FrmChequeKharji(dtkharji);
                f.ShowDialog();
            }

            /// <summary>
            /// Updates the invoice keyed by FacMaliCodeMaliFac with one FacCls.Update call for
            /// every FType. Unlike InsertFac, it always sends dtkharji and _Ranande. It also sends
            /// chIsTasvie.Checked instead of false, and takes the peik price from _PeikPrice rather
            /// than txtPeikPrice.
            /// </summary>
            private void UpFactor()
            {
                try
                {
                    // The update runs only if validation passes. Validation has also filled an
                    // empty txtDarsad with "0", which the unguarded float.Parse below depends on.
                    if (CheckSaveValidation())
                    {
                        // Same choice as in InsertFac: the settings decide where the bazaryab
                        // amount comes from and whether a driver amount is sent.
                        long sumBazaryab = 0;
                        long RanandePrice = 0;
                        if (Properties.Settings.Default.chUseDarsadBazaryabPart)
                            sumBazaryab = Utility.ConvertCommaToPrice(_SumBazaryab);
                        else sumBazaryab = Utility.ConvertCommaToPrice(txtSumBazaryab.Text);
                        if (Properties.Settings.Default.RegisterRanandeFactor)
                            RanandePrice = Utility.ConvertCommaToPrice(txtValueRanande.Text);
                        // Karmozd is added to the total and to nesie just as on insert, so an
                        // edited invoice keeps the same totals rule.
                        if (!FacCls.Update(FacMaliCodeMaliFac, _FacMaliCodeManual, _FMNumber,
                            (int)FType, _IsMarked, _IsOfficial, _CCode, _CreationDate,
                            PriceFirst + _KarmozdPrice,
                            txtDes.Text,
                            Utility.ConvertCommaToPrice(txtNaghd.Text),
                            Convert.ToInt32(cmbTo.SelectedValue),
                            Utility.ConvertCommaToPrice(txtNesie.Text) + _KarmozdPrice,
                            DateTime.Now,
                            Utility.ConvertCommaToPrice(txtCheque.Text),
                            Utility.ConvertCommaToPrice(txtCart.Text),
                            Utility.ConvertCommaToPrice(txtTakhfif.Text),
                            0,
                            _SumMaliat + _CurrentMaliatKol,
                            _SumAvarez + _CurrentAvarezKol,
                            float.Parse(txtDarsad.Text),
                            Utility.ConvertCommaToPrice(txtSabetTakhfif.Text),
                            _TakhfifSatri, chandDt, dt,
                            dtkharji, dtfaclist,
                            jalneTix.App_Data.AutenticationCls.usercode,
                            _PersonnelCode, Motafareghe, _Tel, _Ranande, _Tahvildar,
                            Utility.ConvertCommaToPrice(_KerayePrice),
                            Properties.Settings.Default.chProduce,
                            Utility.ConvertCommaToPrice(txtKharjCheque.Text),
                            _DarsadMaliatForPishrafte,
                            _DarsadAvarezForPishrafte,
                            txtGarantyDate.Text,
                            ServiceCode,
                            Utility.ConvertPersianToDate(txtTasvieDate.Text),
                            _IsAddFinalPrice,
                            _IsAddPrice,
                            _IsKerayePart,
                            (txtDarsadBazaryab.Text != string.Empty ? Convert.ToInt32(txtDarsadBazaryab.Text) : 0),
                            sumBazaryab,
                            RanandePrice,
                            chIsTasvie.Checked,
                            Utility.ConvertCommaToPrice(_PeikPrice),
                            _isbirunbar,
                            _TableNumber,
                            _KarmozdPercent,
                            _KarmozdPrice,
                            _KarmozdRooz,
                            _KarmozdRoozPercent,
                            _IsHazine))
                            return;

                        // Set only when Update reported success.
                        end = true;
                        // FacMaliCodeMaliFac must be above -1, so an invoice without a valid code
                        // gets no sell-line update.
                        if (_PersonnelCode != null && FacMaliCodeMaliFac > -1)
                        {
                            // Uses the same personnel-to-line lookup as insert, but calls
                            // UpdateVisitorFactor instead of InsertSellLineFactor.
                            DataTable dtSellLine = PakhshSellLineCls.GetLineByPersonnel(Convert.ToInt32(_PersonnelCode));
                            if (dtSellLine.Rows.Count > 0)
                                PakhshSellLineCls.UpdateVisitorFactor(FacMaliCodeMaliFac, dtSellLine);
                        }
                        // As on insert, the form closes only when the update was saved and the
                        // route step finished without an exception; a failed update returns above
                        // and leaves the form open with the user's input.
                        Dispose();
                    }
                }
                catch (Exception exp)
                {
                    // As on insert, an exception skips Dispose and keeps the form open.
                    ErrorHandler.ShowError("بروزرسانی انجام نشد", exp, true, "UpFactor");
                }
            }

            /// <summary>
            /// Returns true only when every check passes, showing a message and returning false at
            /// the first rule that fails. As a side effect, it writes "0" into an empty txtDarsad.
            /// </summary>
            private bool CheckSaveValidation()
            {
                // Any exception from a lookup or conversion is caught and turned into a false
                // result.
                try
                {
                    // Nesie is refused for customer code 1. Only an empty box or the exact text
                    // "0" counts as no nesie, so "500" with _CCode 1 fails.
                    if ((!string.IsNullOrEmpty(this.txtNesie.Text) && this.txtNesie.Text != "0") && (_CCode == 1))//check nesie for mosharee
                    {
                        // MyMessageBox shows the message to the user; the method then returns
                        // false.
                        MyMessageBox.Show(
                            "امکان نسیه به مشتری موردنظر وجود ندارد!", "خطا",
                            MyMessageBox.Icon.Warning,
                            MyMessageBox.MessageType.OK);
                        return false;
                    }
                    // A cash amount that converts to anything other than 0 needs a cash box or
                    // bank chosen in cmbTo.
                    if (!string.IsNullOrEmpty(this.txtNaghd.Text) && Utility.ConvertCommaToPrice(this.txtNaghd.Text) != 0)
                    {
                        // The check uses cmbTo.Text, so a combo with no visible text fails even if
                        // it has a value.
                        if (cmbTo.Text == String.Empty)
                        {
                            MyMessageBox.Show("صندوق / بانک باید مشخص شود !!", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                            return false;
                        }
                    }
                    // The customer's credit is read only when a cheque amount is entered with
                    // EtebarCheque on, or a nesie amount with EtebarNasiye on.
                    if (
                        (this.txtCheque.Text != "" && Properties.Settings.Default.EtebarCheque == true)
                        ||
                        (this.txtNesie.Text != "" && Properties.Settings.Default.EtebarNasiye == true)
                        )
                    {
                        // The new table is replaced by the lookup result on the next line.
                        DataTable dtCustomer = new DataTable();
                        dtCustomer = CustomerCls.ShowSabegheCustomer(this._CCode);
                        // If no customer row comes back, both credit checks are skipped and
                        // validation goes on.
                        if (dtCustomer != null && dtCustomer.Rows.Count > 0)
                        {
                            // A DBNull limit becomes 0.
                            var etebarCheque = dtCustomer.Rows[0]["EtebarCheque"] == DBNull.Value ? 0 : Convert.ToInt64(dtCustomer.Rows[0]["EtebarCheque"].ToString());
                            var etebar = dtCustomer.Rows[0]["Etebar"] == DBNull.Value ? 0 : Convert.ToInt64(dtCustomer.Rows[0]["Etebar"].ToString());
                            // This check runs whenever txtCheque has text, even if only the nesie
                            // setting led here. A cheque limit of 0 rejects any cheque above 0,
                            // for example a limit of 5,000,000 rejects a cheque of 6,000,000.
                            if (this.txtCheque.Text != "" && Utility.ConvertCommaToPrice(txtCheque.Text) > etebarCheque)
                            {
                                MyMessageBox.Show("مبلغ چک از حداکثر مبلغ اعتبار مجاز برای چک این مشتری بیشتر است !!",
                                    "",
                                    MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                                return false;
                            }
                            // Here a limit of 0 means no limit. With etebar 1,000,000, a nesie of
                            // 1,200,000 is rejected and 900,000 passes.
                            if (etebar != 0 &&
                                this.txtNesie.Text != "" &&
                                Utility.ConvertCommaToPrice(txtNesie.Text) > etebar)
                            {
                                MyMessageBox.Show(
                                    "مبلغ نسیه از حداکثر مبلغ اعتبار مجاز برای نسیه این مشتری بیشتر است !!", "",
                                    MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                                return false;
                            }
                        }
                    }
                    // Filled here so that float.Parse(txtDarsad.Text) in UpFactor does not get an
                    // empty string.
                    if (this.txtDarsad.Text == string.Empty)
                        this.txtDarsad.Text = "0";
                    return true;
                }
                catch (Exception exp)
                {
                    ErrorHandler.ShowError("خطا", exp, true, "CheckSaveValidation");
                }
                // Reached only after an exception inside the checks. The save does not go ahead.
                return false;
            }

            /// <summary>
            /// Adds 22 typed columns to the given table in a fixed order. FillDtByCCode writes by
            /// index, so inserting or reordering columns changes what each index means.
            /// </summary>
            internal static void CreateDtCheque(DataTable dtch)
                {
                try
                {
                    // Columns.Add throws DuplicateNameException if the table already has a column
                    // of the same name. The catch below reports it.
                    dtch.Columns.Add("ChCode", typeof(int));
                    dtch.Columns.Add("ChType", typeof(byte));
                    dtch.Columns.Add("ChBank", typeof(int));
                    dtch.Columns.Add("Serial", typeof(long));
                    dtch.Columns.Add("CreationDate", typeof(DateTime));
                    dtch.Columns.Add("SarResidDate", typeof(DateTime));
                    dtch.Columns.Add("Value", typeof(long));
                    dtch.Columns.Add("ChStateCode", typeof(byte));
                    dtch.Columns.Add("CashCode", typeof(int));
                    dtch.Columns.Add("BankAccCode", typeof(int));
                    dtch.Columns.Add("Comment", typeof(string));
                    dtch.Columns.Add("IsAvailable", typeof(bool));
                    // DP is a string column, yet FillDtByCCode fills it from the source's CCode
                    // value.
                    dtch.Columns.Add("DP", typeof(string));
                    dtch.Columns.Add("ChTypeName", typeof(string));
                    dtch.Columns.Add("ChBankName", typeof(string));
                    dtch.Columns.Add("ChStateName", typeof(string));
                    dtch.Columns.Add("CashName", typeof(string));
                    dtch.Columns.Add("BankAccOther", typeof(string));
                    dtch.Columns.Add("DPName", typeof(string));
                    dtch.Columns.Add("indexCh", typeof(int));
                    // City and Branch are the last two columns (indexes 20 and 21). FillDtByCCode
                    // writes only indexes 0 to 19, so these stay DBNull.
                    dtch.Columns.Add("City", typeof(string));
                    dtch.Columns.Add("Branch", typeof(string));

                }
                catch (Exception exp)
                {
                    // The table keeps whatever columns were added before the failure.
                    ErrorHandler.ShowError("خطا", exp, true, "CreateDtCheque");
                }
                }
            /// <summary>
            /// Replaces the form's dt field with a new cheque table and copies each source row into
            /// it by position. It returns that same dt object.
            /// </summary>
            private DataTable FillDtByCCode(DataTable dtch)
                {
                try
                {

                    // The earlier dt is dropped, not cleared, so rows from a previous fill do not
                    // carry over.
                    dt = new DataTable();
                    CreateDtCheque(dt);
                    for (int i = 0; i < dtch.Rows.Count; i++)
                    {
                        // Adding an empty row first makes Rows[i] the row being filled, since rows
                        // are added in step with i.
                        dt.Rows.Add();
                        // The source column ChequeCode goes into ChCode. Convert throws on an
                        // empty or non-numeric value and ends the copy.
                        dt.Rows[i][0] = Convert.ToInt32(dtch.Rows[i]["ChequeCode"].ToString());
                        dt.Rows[i][1] = Convert.ToByte(dtch.Rows[i]["ChType"].ToString());
                        dt.Rows[i][2] = Utility.CheckTxtInt(dtch.Rows[i]["ChBank"].ToString());
                        dt.Rows[i][3] = Utility.CheckTxtLong(dtch.Rows[i]["Serial"].ToString());
                        // The date text is converted to the column's DateTime type on assignment;
                        // text that cannot be read as a date throws.
                        dt.Rows[i][4] = dtch.Rows[i]["CreationDate"].ToString();
                        dt.Rows[i][5] = dtch.Rows[i]["SarResidDate"].ToString();
                        dt.Rows[i][6] = Utility.CheckTxtLong(dtch.Rows[i]["Value"].ToString());
                        dt.Rows[i][7] = Convert.ToByte(dtch.Rows[i]["ChStateCode"].ToString());
                        dt.Rows[i][8] = Utility.CheckTxtInt(dtch.Rows[i]["CashCode"].ToString());
                        dt.Rows[i][9] = Utility.CheckTxtInt(dtch.Rows[i]["BankAccCode"].ToString());
                        dt.Rows[i][10] = Utility.CheckTxtString(dtch.Rows[i]["Comment"].ToString());
                        dt.Rows[i][11] = Convert.ToBoolean(dtch.Rows[i]["IsAvailable"].ToString());
                        // The CCode value is converted to an int and stored in the string column
                        // DP.
                        dt.Rows[i][12] = Utility.CheckTxtInt(dtch.Rows[i]["CCode"].ToString());
                        dt.Rows[i][13] = dtch.Rows[i]["ChTypeName"].ToString();
                        dt.Rows[i][14] = dtch.Rows[i]["ChBankName"].ToString();
                        dt.Rows[i][15] = Utility.CheckTxtString(dtch.Rows[i]["ChStateName"].ToString());
                        dt.Rows[i][16] = Utility.CheckTxtString(dtch.Rows[i]["CashName"].ToString());
                        dt.Rows[i][17] = dtch.Rows[i]["BankAccOther"].ToString();
                        dt.Rows[i][18] = dtch.Rows[i]["DPName"].ToString();
                        // indexCh is converted without ToString, so a DBNull here throws.
                        dt.Rows[i][19] = Convert.ToInt32(dtch.Rows[i]["indexCh"]);
                    }
                    // Returns the dt field itself, which InsertFac and UpFactor later pass on as
                    // the cheque table.
                    return dt;

                }
                catch (Exception exp)
                {
                    // After an error, dt keeps the rows copied before it, plus the empty row that
                    // was being filled.
                    ErrorHandler.ShowError("خطا", exp, true, "FillDtByCCode");
                }
                // Returns the partly filled table, not null.
                return dt;
                }

            /// <summary>
            /// Called through Dispose() at the end of a successful save. It releases the designer's
            /// components container, if there is one, before the base Form cleanup.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                // components can be null when the form has no designer components, hence the
                // check.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                // Always runs, so the base Form releases its handle and child controls whatever
                // the disposing flag is.
                base.Dispose(disposing);
            }
        }
    }
}
