/*
 * Totals the sale grid, checks it, registers the invoice by settlement type, and prints an 8 cm
 * receipt for it. CalcTotal either rescans every grid row or, on the newer path, adjusts running
 * totals from the selected row alone, using RowCalculate entries cached per row index.
 * RegisterProcess runs CheckGrid and CheckCustomer before the register method for the chosen type.
 * On success it marks the discount card and voucher as used and closes the form.
 * PishrafteRegisterProcess opens the FrmMaliFac dialog, reads back the stored invoice code, and
 * then calls PrintFactor, which reloads the stored rows to fill the report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Controller;
using jalneTix.App_Data;
using View.Mali;
using System.Management;
using WindowScrape.Types;
using Button = System.Windows.Forms.Button;
using DateTime = System.DateTime;
using MenuItem = System.Windows.Forms.MenuItem;
using PictureBox = System.Windows.Forms.PictureBox;
using Properties = jalneTix.Properties;
using App_Data = jalneTix.App_Data;
using jalneTix;

namespace View.Factor
{
    public partial class FrmSellFactor : Form
    {
        /// <summary>
        /// Recomputes the invoice totals shown in txtSumKoli, txtSum, txtMaxParts and
        /// txtTakhfifSum. It also updates the fields TotalCustomerPrice and MaxParts, and on the
        /// newer path it updates the _RowCalculates cache.
        /// </summary>
        private void CalcTotal()
        {
            #region try
            try
            {
                // While a previous invoice is being displayed, or while the form is still showing,
                // totals are left as they are, so loading rows does not trigger partial
                // recalculation.
                if (_isShowLastFactor) return;

                if (_isShowLastFactorForCalTotal) return;

                if(IsShowing)
                    return;

                long TotalPrice = 0;
                
                //خواند مقدار از دیتاگرید
                if (_OldAlgho)
                {
                    // The old path rebuilds both accumulators from zero on every call, so its cost
                    // grows with the number of rows.
                    TotalCustomerPrice = 0;
                    MaxParts = 0;
                    gridFactor.Rows.OfType<DataGridViewRow>().ToList().ForEach(x =>
                    {
                        // Rows missing Count, Sum or UnitPrice are skipped entirely. A half-typed
                        // row therefore adds nothing to any total.
                        if (x.Cells["Count"].Value != null && x.Cells["Count"].Value.ToString() != string.Empty &&
                            x.Cells["Sum"].Value != null && x.Cells["Sum"].Value.ToString() != string.Empty
                            && x.Cells["UnitPrice"].Value != null && x.Cells["UnitPrice"].Value.ToString() != string.Empty)
                        {
                            long rowPrice = Utility.ConvertCommaToPrice(x.Cells["Sum"].Value.ToString());
                            TotalPrice += rowPrice;

                            // Count is parsed with the invariant culture, so "1.5" is read the
                            // same on any locale. The product is rounded by Convert.ToInt64. For
                            // example, 1.5 × 10,001 = 15,001.5, which becomes 15,002.
                            TotalCustomerPrice += Convert.ToInt64(Convert.ToDouble(x.Cells["Count"].Value.ToString(), System.Globalization.CultureInfo.InvariantCulture) *
                                                     Utility.ConvertCommaToPrice(x.Cells["CustomerPrice"].Value.ToString()));

                            // A row flagged IsDecimal counts as one item however much is weighed.
                            // Otherwise an integer Count adds that many items: "3" adds 3. A count
                            // that fails Int64.TryParse, such as "1.5", adds 1.
                            if (x.Cells["IsDecimal"].Value != DBNull.Value &&
                                Convert.ToBoolean(x.Cells["IsDecimal"].Value))
                            {
                                MaxParts += 1;
                            }
                            else
                            {
                                long resultCount = 0;
                                if (
                                    Int64.TryParse(x.Cells["Count"].Value.ToString(), out resultCount))
                                    MaxParts += resultCount;
                                else
                                    MaxParts += 1;
                            }
                        }
                    });
                }
                else
                {
                    // The newer path touches only the selected row. Each total has the row's
                    // previously cached contribution removed and its fresh value added, so
                    // repeated edits of one row never double-count it.
                    if (gridFactor.RowCount > 0)
                    {
                        DataGridViewRow CurentRow = gridFactor.Rows[SelectedRow];
                        // TotalPrice is rebuilt from the cache first. The current row's old cached
                        // price is then swapped for its new one, which keeps TotalPrice equal to
                        // the sum of cached row prices.
                        TotalPrice = _RowCalculates.Sum(p => p.TotalPrice);
                        if (CurentRow.Cells["Count"].Value != null &&
                            CurentRow.Cells["Count"].Value.ToString() != string.Empty &&
                            CurentRow.Cells["Sum"].Value != null &&
                            CurentRow.Cells["Sum"].Value.ToString() != string.Empty
                            &&
                            CurentRow.Cells["UnitPrice"].Value != null && CurentRow.Cells["UnitPrice"].Value.ToString() != string.Empty)
                        {
                            // The cache is keyed by grid row index. A row seen for the first time
                            // gets a zeroed entry, so the subtractions below remove nothing for
                            // it.
                            var currentRowCalculate = _RowCalculates.FirstOrDefault(p => p.RowIndex == CurentRow.Index);
                            if (currentRowCalculate == null)
                            {
                                currentRowCalculate = new RowCalculate();
                                currentRowCalculate.RowIndex = CurentRow.Index;
                                _RowCalculates.Add(currentRowCalculate);
                            }
                            // TotalCustomerPrice is a field carried between calls on this path,
                            // not recomputed. It stays correct only while every changed row passes
                            // through this method.
                            TotalCustomerPrice -= currentRowCalculate.TotalCustomerPrice;
                            currentRowCalculate.TotalCustomerPrice = Convert.ToInt64(Convert.ToDouble(CurentRow.Cells["Count"].Value.ToString(), System.Globalization.CultureInfo.InvariantCulture) *
                                                 Utility.ConvertCommaToPrice(CurentRow.Cells["CustomerPrice"].Value.ToString()));
                            TotalCustomerPrice += currentRowCalculate.TotalCustomerPrice;

                            TotalPrice -= currentRowCalculate.TotalPrice;
                            currentRowCalculate.TotalPrice = Utility.ConvertCommaToPrice(CurentRow.Cells["Sum"].Value.ToString());
                            TotalPrice += currentRowCalculate.TotalPrice;

                            MaxParts -= currentRowCalculate.MaxParts;
                            currentRowCalculate.MaxParts = 0;
                            // Rows whose PUnitCode is 2 or 3 count as a single item. Other units
                            // add their integer count, or 1 when the count is not a whole number.
                            if (Convert.ToInt32(CurentRow.Cells["PUnitCode"].Value) == 2 || Convert.ToInt32(CurentRow.Cells["PUnitCode"].Value) == 3)
                            {
                                currentRowCalculate.MaxParts += 1;
                            }
                            else
                            {
                                long resultCount = 0;
                                if (Int64.TryParse(CurentRow.Cells["Count"].Value.ToString(), out resultCount))
                                    currentRowCalculate.MaxParts += resultCount;
                                else
                                    currentRowCalculate.MaxParts += 1;
                            }
                            MaxParts += currentRowCalculate.MaxParts;
                        }
                    }
                }
                        // The item discount is the customer-price total minus the selling total.
                        // For example, 120,000 − 100,000 = 20,000. It can be negative when items
                        // sell above customer price.
                        long FacTakhfif = 0;
                        FacTakhfif = TotalCustomerPrice - TotalPrice; // محاسبه تخفیف خود کالاها
                        _BonValue = _OffCardValue = 0;
                        // This equals TotalPrice, since TotalCustomerPrice − (TotalCustomerPrice −
                        // TotalPrice) cancels out. In the example above it is 100,000.
                        long totalPriceWithoutDiscount = TotalCustomerPrice - FacTakhfif;

                        // The card discount is a whole-number percentage of that amount.
                        // Multiplying before dividing limits truncation: 100,000 × 10 / 100 =
                        // 10,000, leaving txtSumKoli at 90,000.
                        if (_OffCard != null) // محاسبه مقدار تخفیف تخفیف کد تخفیف
                            _OffCardValue = totalPriceWithoutDiscount * Convert.ToInt32(_OffCard["OffPercent"]) / 100;

                        // The voucher value is set here, but it does not enter any amount this
                        // method displays.
                        if (_Bon != null) // محاسبه مقدار تخقیف کوپن
                            _BonValue = Convert.ToInt64(_Bon["Discount_Price"]);

                        txtSumKoli.Text = Utility.ConvertToPrice(totalPriceWithoutDiscount - _OffCardValue);
                        txtSum.Text = TotalCustomerPrice.ToString();
                        txtMaxParts.Text = MaxParts.ToString();
                        // The discount is always shown as a positive amount, even when FacTakhfif
                        // came out negative.
                        txtTakhfifSum.Text = Utility.ConvertToPrice(FacTakhfif < 0 ? (-1* FacTakhfif) : FacTakhfif);
            }
            catch (Exception exception)
            {
                ErrorHandler.ShowError("خطا در هنگام محاسبه مبلغ کل فاکتور ", exception, true, "CalcTotal");
            }
            #endregion
        }

        /// <summary>
        /// Entry point for registering the invoice with a settlement type. The chosen register
        /// method returns whether the invoice was stored. Only then are the card and voucher usage
        /// recorded and the form closed.
        /// </summary>
        private void RegisterProcess(Controller.Enums.TasvieType Type)
        {
            #region try

            try
            {
                if (Properties.Settings.Default.IsNoLock)
                {
                    MySecurity.FCountForL();
                }


                // An empty miscellaneous-name box takes the selected customer's text, so the
                // stored invoice always carries a name.
                if (txtMotafareghe.Text == "") txtMotafareghe.Text = cmbCustomer.Text;

                bool end = false;
                // The else below binds to the inner CheckCustomer test. The "select a party"
                // message therefore appears only when the grid is valid but no customer is chosen.
                // A failed CheckGrid shows its own message and leaves end false.
                if (CheckGrid()) if (CheckCustomer())
                    {
                        switch (Type)
                        {
                            case Controller.Enums.TasvieType.Naghd:
                                end = NaghdRegisterProcess();
                            break;
                            case Controller.Enums.TasvieType.Kartkhan:
                                    end = CartRegisterProcess();
                                    break;
                                case Controller.Enums.TasvieType.Nesie:
                                    end = NesieRegisterProcess();
                                    break;
                                case Controller.Enums.TasvieType.Pishrafte:
                                    end = PishrafteRegisterProcess();
                            break;
                            case Controller.Enums.TasvieType.NaghdCart:
                                end = NaghdCartRegisterProcess();
                            break;
                            case Controller.Enums.TasvieType.NotSelected:
                                end = false;
                            break;
                            default:
                                end = false;
                            break;
                        }
                }
                    else
                    {
                        end = false;
                    MyMessageBox.Show("لطفا طرف حساب این فاکتور را انتخاب کنید", "", MyMessageBox.Icon.Info,
                        MyMessageBox.MessageType.OK,false,false,"");
                    txtCCode.Focus();
                }
                // The discount card and voucher are recorded against the new invoice code only
                // after a successful registration, and only when their setting is enabled.
                if (end && Properties.Settings.Default.TakhfifCart &&   _OffCard != null)
                {
                    App_Data.OffCardCls.UpdateOffCardUsed(_FacMaliCode, _OffCard);
                }
                if (end && Properties.Settings.Default.BonCart && _Bon != null)
                {
                    App_Data.BonCls.UpdateBonUsed(_FacMaliCode, _Bon);
                }
                _XisRegisterFactor = end;
                // This call runs whether or not registration succeeded.
                Sxf.RecoverdFactor(_RecoverdFactor);
                // A non-negative invoice code together with success closes the form. The
                // non-short-circuit & evaluates both sides, with the same outcome as &&.
                if (_FacMaliCode > -1 & end)
                {
                    // Unless the settings ask to close after insert, or this is a scale invoice, a
                    // fresh sale form is opened through the main form's thread before this one
                    // closes.
                    if (!Properties.Settings.Default.CloseAfterInsertFactor && !_IsScaleFactor)
                    {
                        Utility.InvokeWithMainThread<Global.FrmMain>(delegate
                        {
                            ShowNewFactor(true);
                        });
                    }
                    // The flag is set before Close, so it is already true while the form is
                    // closing.
                    _isTrueClose = true;
                    
                    Close();
                    // The scale's item event is detached after closing, so a closed form no longer
                    // receives scale readings.
                    if(_Tarazoo!=null)
                        _Tarazoo.NewItemSeted -= Tarazoo_NewItemSeted;
                }
            }
            catch (Exception exception)
            {
                ErrorHandler.ShowError("ثبت انجام نشد ", exception, true, "RegisterProcess");
            }

            #endregion
        }

        /// <summary>
        /// Fails for waste-type invoices and when no customer is selected in the combo box.
        /// </summary>
        private bool CheckCustomer()
        {
            
            return FType != Controller.Enums.FacType.Zayeat && cmbCustomer.SelectedIndex != -1;
        }

        /// <summary>
        /// Opens the advanced settlement dialog for the current rows and prints the invoice if the
        /// dialog reports success. An empty row table, bad table input or any exception returns
        /// false.
        /// </summary>
        private bool PishrafteRegisterProcess()
        {
            #region trycath
            try
            {
                DataTable dt = FillDataTable();
                if (dt.Rows.Count > 0)
                {
                    // Maps the typed manual customer code to the internal CCode through the
                    // combo's data table. If no row matches, FirstOrDefault yields null and the
                    // indexer throws. The catch below then reports the error and returns false.
                    int CCode = Convert.ToInt32((cmbCustomer.DataSource as DataTable).Rows.OfType<DataRow>().FirstOrDefault(p => p["CCodeManual"].ToString() == txtCCode.Text.Trim())["CCode"]);
                    if (txtTableNumber.Visible && rbtnSalon.Checked && txtTableNumber.Text != "" && txtTableNumber.Text != null)
                    {
                        // In salon mode, the table number must lie within
                        // BeginTableNumber..EndTableNumber inclusive. Text that is not a number
                        // makes Convert.ToInt32 throw, which is handled by the catch.
                        if (Convert.ToInt32(txtTableNumber.Text) > Properties.Settings.Default.EndTableNumber || Convert.ToInt32(txtTableNumber.Text) < Properties.Settings.Default.BeginTableNumber)
                        {
                            MyMessageBox.Show("شماره میز وارد شده اشتباه است", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK,false,false,"");
                            return false;
                        }
                    }
                    else if (txtTableNumber.Visible && rbtnSalon.Checked && (txtTableNumber.Text == "" || txtTableNumber.Text == null))
                    {
                        MyMessageBox.Show("شماره میز را وارد کنید", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK,false,false,"");
                        return false;
                    }

                    // Tablenum is taken from any non-blank table text, even outside salon mode.
                    if (txtTableNumber.Text.Trim() != "")
                    {
                        Tablenum = Convert.ToInt32(txtTableNumber.Text);
                    }

                    // The amount passed is txtSumKoli with the card discount added back, which is
                    // the total before the card discount. For example, 90,000 + 10,000 = 100,000.
                    // The dialog receives the card row's table separately.
                    FrmMaliFac mali = new FrmMaliFac(dt, _FacMaliCodeManual, Convert.ToInt32(txtSaleCount.Text), FType, CCode, false, false, App_Data.DateCls.Now, Utility.ConvertCommaToPrice(txtSumKoli.Text) + _OffCardValue, 0, 0, 0, cmbCustomer.Text, txtCustomerTel.Text, _FacMaliCode, null, txtMotafareghe.Text, txtDes.Text.Trim(), null, null, _takhfif, 0, BedBes, 2, false, 0, 0, false, false, false, "0",false, Tablenum,null,true,"",false,0);
                    if (_OffCard != null)
                        mali.OffCard = _OffCard.Table;
                    if (_Bon != null)
                        mali.Bon = _Bon.Table;

                    // Scale details are forwarded only when the scale is in use and this is a
                    // scale invoice or carries a scale date.
                    if (Properties.Settings.Default.IsUseTarazoo && (_IsScaleFactor || _ScaleFactorDate !=null))
                    {
                        mali.IsScaleFactor = _IsScaleFactor;
                        mali.ScaleFactorDate = _ScaleFactorDate;
                        mali.ScaleCode = _ScaleCode;
                        mali.FactorModel = _Factor;
                    }
                    // The dialog is modal. Its invoice code is read back afterwards because
                    // PrintFactor and RegisterProcess both depend on _FacMaliCode.
                    mali.ShowDialog();
                    _FacMaliCode = mali.FacMaliCodeMaliFac;

                    if (mali.end)
                    {
                        PrintFactor();
                    }
                    return mali.end;
                }
            }
            catch (Exception exception)
            {
                ErrorHandler.ShowError("خطا", exception, true, "PishrafteRegisterProcess");
            }
            #endregion
            return false;
        }

        /// <summary>
        /// Builds and prints the receipt from the invoice stored under _FacMaliCode. It fills the
        /// report variables from the stored rows and from form controls, then prints, previews or
        /// sends the report to several printers according to settings.
        /// </summary>
        private void PrintFactor()
        {
            #region try
            try
            {
                var items = new DataTable();
                    // The rows are reloaded from storage rather than taken from the grid, so the
                    // printout reflects what was actually registered.
                    items = App_Data.FacCls.ShowFacListForPrintNoInfo(_FacMaliCode);
               

                // Row and CommentDescription are added for the report. They are filled in below
                // and are not stored.
                items.Columns.Add("Row");
                items.Columns.Add("CommentDescription");
                var lstItems = items.AsEnumerable().ToList();

                if (Properties.Settings.Default.CommentInSellFactor)
                {
                    if (_RowComments.Count > 0)
                    {
                        List<DataGridViewRow> Rows = gridFactor.Rows.OfType<DataGridViewRow>().ToList();
                        lstItems.ForEach(p =>
                        {
                            // Comments are matched by product code. When several grid rows share a
                            // PCode, every matching invoice row gets the first grid row's
                            // description.
                            var rowFactor = Rows.FirstOrDefault(k =>
                                k.Cells[PCode.Name].Value != null &&
                                k.Cells[PCode.Name].Value.ToString() == p[PCode.Name].ToString());
                            if (rowFactor != null && rowFactor.Cells[Description.Name].Value != null)
                                p["CommentDescription"] = rowFactor.Cells[Description.Name].Value.ToString();
                        });
                    }
                }
                Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                 // The 8 cm template is loaded from the Report\Factor\FrmFactor folder under the
                 // executable's path.
                 report.Load(Utility.GetExecutingAssemblyPath() +
                            "\\Report\\Factor\\FrmFactor\\Report8Cm.mrt");

                    Controller.ExtentionFunctions.ResetReportMrt(report);

                // Admins with the design setting on, and without multi-print, get the report
                // designer. The data is registered first so the designer can see FacList fields.
                if (Properties.Settings.Default.IsShowDesignReport && (Enums.UserType)App_Data.AutenticationCls.userTypeCode == Enums.UserType.Admin &&
                    !Properties.Settings.Default.IsUseMultiPrint)
                {
                    report.BusinessObjectsStore.Clear();
                    report.RegBusinessObject("FacList", items);
                    report.Design();
                }
                Controller.ExtentionFunctions.CheckReport(report);

                var dict = report.Dictionary;

                // All header values come from the first stored row. An empty result makes this
                // indexing throw, and the catch reports a print error.
                var fcDate = System.Convert.ToDateTime(items.Rows[0]["creationdate"].ToString());

                string date = Utility.ConvertToPersianDate(fcDate, false);
                // Hour and minute are not zero-padded, so 9:05 prints as "9:5".
                string time = fcDate.Hour + ":" + fcDate.Minute;


                // The printed total is the stored price less the stored discount.
                long factorPrice = (System.Convert.ToInt64(items.Rows[0]["Price"]) -
                                    System.Convert.ToInt64(items.Rows[0]["Takhfif"]));

                ((Stimulsoft.Report.Components.StiExpression) dict.Variables["SCode"]).Value = items.Rows[0]["SCode"].ToString();
                ((Stimulsoft.Report.Components.StiExpression) dict.Variables["LNameFName"]).Value = cmbCustomer.Text.Trim();
                ((Stimulsoft.Report.Components.StiExpression) dict.Variables["FacNum"]).Value = items.Rows[0]["FacMaliCodeManual"].ToString();
                    // The BirunBar variable is set only if the template defines it. It reads
                    // take-away or salon depending on _Birunbar.
                    if (dict.Variables.Contains("BirunBar") && _Birunbar)
                    ((Stimulsoft.Report.Components.StiExpression) dict.Variables["BirunBar"]).Value = "بیرون بر";
                else if (dict.Variables.Contains("BirunBar") && _Birunbar == false)
                    ((Stimulsoft.Report.Components.StiExpression) dict.Variables["BirunBar"]).Value = "سالن";
                if (dict.Variables.Contains("TableNumber") && Properties.Settings.Default.BirunBar_salon)
                    ((Stimulsoft.Report.Components.StiExpression) dict.Variables["TableNumber"]).Value = items.Rows[0]["TableNumber"].ToString();
                ((Stimulsoft.Report.Components.StiExpression) dict.Variables["Date"]).Value = date;
                ((Stimulsoft.Report.Components.StiExpression) dict.Variables["FMNumber"]).Value = txtSaleCount.Text;
                ((Stimulsoft.Report.Components.StiExpression) dict.Variables["TotalPrice"]).Value = Utility.ConvertToPrice(
                    factorPrice);
                ((Stimulsoft.Report.Components.StiExpression) dict.Variables["TotalPrice2"]).Value =
                    Utility.GetPriceText(factorPrice);
                ((Stimulsoft.Report.Components.StiExpression) dict.Variables["TotalTakhfif"]).Value =
                    Utility.ConvertToPrice(
                        System.Convert.ToInt64(Utility.ConvertCommaToPrice(txtTakhfifSum.Text.Trim())) +
                        System.Convert.ToInt64(items.Rows[0]["Takhfif"]));
                // The customer balance block runs only for a selected customer value above 1, and
                // again only if the looked-up CCode is not 1.
                if (System.Convert.ToInt32(cmbCustomer.SelectedValue) > 1)
                {
                    long SumCh = 0;
                    DataTable dtch = ChequeCls.ShowChKharjiByFacMaliCode(_FacMaliCode);
                    if (dtch != null)
                        SumCh = dtch.AsEnumerable().Sum(p => Convert.ToInt64(p["Value"]));
                    int CCode =
                        Convert.ToInt32((cmbCustomer.DataSource as DataTable).Rows.OfType<DataRow>()
                            .FirstOrDefault(p => p["CCodeManual"].ToString() == txtCCode.Text.Trim())["CCode"]);

                    if (CCode != 1)
                    {
                        DataTable dt = CustomerCls.ShowCustomerBedBes(CCode);
                        string EndEx = Utility.ConvertToBedBesPrice(System.Convert.ToInt64(dt.Rows[0]["BedBes"]));
                        string NewEx = string.Empty;
                        // For purchases and returns from sale, the unpaid part is added to the
                        // stored balance. For other types it is subtracted. Example sale: balance
                        // 500,000, price 200,000, tax 18,000, cash 100,000 gives 500,000 − 118,000
                        // = 382,000. Outside cheques (SumCh) enter only the first formula.
                        if (FType == Controller.Enums.FacType.Kharid ||
                            FType == Controller.Enums.FacType.BargashtAzForosh)
                            NewEx =
                                Utility.ConvertToBedBesPrice(
                                    System.Convert.ToInt64(dt.Rows[0]["BedBes"]) +
                                    (System.Convert.ToInt64(items.Rows[0]["Price"]) +
                                     System.Convert.ToInt64(items.Rows[0]["SumMaliat"]) +
                                     System.Convert.ToInt64(items.Rows[0]["SumAvarez"]) -
                                     (System.Convert.ToInt64(items.Rows[0]["Naghd"]) +
                                      System.Convert.ToInt64(items.Rows[0]["Cart"]) +
                                      System.Convert.ToInt64(items.Rows[0]["Cheque"]) + SumCh)));
                        else
                            NewEx =
                                Utility.ConvertToBedBesPrice(
                                    System.Convert.ToInt64(dt.Rows[0]["BedBes"]) -
                                    (System.Convert.ToInt64(items.Rows[0]["Price"]) +
                                     System.Convert.ToInt64(items.Rows[0]["SumMaliat"]) +
                                     System.Convert.ToInt64(items.Rows[0]["SumAvarez"]) -
                                     (System.Convert.ToInt64(items.Rows[0]["Naghd"]) +
                                      System.Convert.ToInt64(items.Rows[0]["Cart"]) +
                                      System.Convert.ToInt64(items.Rows[0]["Cheque"]))));

                        // The new and previous balance strings are both handed to MakeBedBes for
                        // the report dictionary.
                        Utility.MakeBedBes(dict, NewEx, EndEx);
                    }
                }
                ((Stimulsoft.Report.Components.StiExpression) dict.Variables["Time"]).Value = time;
                ((Stimulsoft.Report.Components.StiExpression) dict.Variables["TotalFactor"]).Value = items.Rows[0]["Takhfif"].ToString() == "0"
                    ? txtSumKoli.Text.Trim()
                    : Utility.ConvertToPrice(Utility.ConvertCommaToPrice(txtSumKoli.Text.Trim()) -
                                             Utility.ConvertCommaToPrice(items.Rows[0]["Takhfif"].ToString()));
                ((Stimulsoft.Report.Components.StiExpression) dict.Variables["Description"]).Value =
                    Properties.Settings.Default.PrintTextFactor;
                ((Stimulsoft.Report.Components.StiExpression) dict.Variables["Type"]).Value = lblFacType.Text.Trim();


                Interfaces.GlobalReport(report);
                int rowNum = 1;

                // Prices are turned into formatted strings in place and rows are numbered from 1.
                // The profit sum below must therefore parse CustomerPrice back with
                // ConvertCommaToPrice.
                lstItems.ForEach(x =>
                {
                    x["UnitPrice"] = Utility.ConvertToPrice(System.Convert.ToInt64(x["UnitPrice"]));
                    x["TotalPrice"] = Utility.ConvertToPrice(System.Convert.ToInt64(x["TotalPrice"]));
                    x["Row"] = rowNum++;
                    x["CustomerPrice"] = Utility.ConvertToPrice(System.Convert.ToInt64(x["CustomerPrice"]));
                });
                // Only one row per product code enters the customer-price sum. Profit is that sum
                // minus the printed total, shown only when positive. For example, 120,000 −
                // 100,000 prints 20,000; otherwise it prints "0".
                double GetSumCustomerPriceForprofit =
                    items.Rows.OfType<DataRow>().DistinctBy(p => p["PCode"])
                        .Sum(
                            p =>
                            Utility.ConvertCommaToPrice(p["CustomerPrice"].ToString()) *
                            System.Convert.ToDouble(p["Count"]));

                ((Stimulsoft.Report.Components.StiExpression) dict.Variables["Profit"]).Value =
                    GetSumCustomerPriceForprofit - factorPrice > 0
                        ? Utility.ConvertToPrice((long) GetSumCustomerPriceForprofit - factorPrice)
                        : "0";
                ((Stimulsoft.Report.Components.StiExpression) dict.Variables["CountAghlam"]).Value = MaxParts.ToString();
                ((Stimulsoft.Report.Components.StiExpression) dict.Variables["Casher"]).Value = App_Data.AutenticationCls.username;
                ((Stimulsoft.Report.Components.StiExpression) dict.Variables["TotalCustomer"]).Value = txtSum.Text;
                // The settlement label prefers cash. Card is named only when there is no cash, and
                // "not settled" appears when neither amount is positive.
                if (System.Convert.ToInt64(items.Rows[0]["Naghd"]) > 0)
                    ((Stimulsoft.Report.Components.StiExpression) dict.Variables["Naghd"]).Value =
                        "تسویه نقدی فاکتور";
                else if (System.Convert.ToInt64(items.Rows[0]["Cart"]) > 0)
                    ((Stimulsoft.Report.Components.StiExpression) dict.Variables["Naghd"]).Value =
                        "تسویه کارتخوان فاکتور";
                else
                    ((Stimulsoft.Report.Components.StiExpression) dict.Variables["Naghd"]).Value =
                        "تسویه نشده است";

                // A per-method breakdown of cash, card and cheque is shown only for the 8 cm
                // layout with the breakdown setting on.
                if (Properties.Settings.Default.chShowRizHesab8Cm &&
                    Properties.Settings.Default.PrintOnFactor == "8Cm")
                {
                    ((Stimulsoft.Report.Components.StiExpression) dict.Variables["TasvieNaghd"]).Value = "مبلغ نقد :" + Utility.ConvertToPrice(System.Convert.ToInt64(items.Rows[0]["Naghd"]));

                    ((Stimulsoft.Report.Components.StiExpression) dict.Variables["TasvieCart"]).Value = "مبلغ کارت :" + Utility.ConvertToPrice(System.Convert.ToInt64(items.Rows[0]["Cart"]));

                    ((Stimulsoft.Report.Components.StiExpression) dict.Variables["TasvieCheque"]).Value = "مبلغ چک :" + Utility.ConvertToPrice(System.Convert.ToInt64(items.Rows[0]["Cheque"]));
                }
                // For courier delivery, the courier record is loaded by the courier form's code.
                // Each courier variable is filled only if the template defines it.
                if (_isPeik)
                {
                    DataTable dtpeik = FacCls.GetFactorPeikByCode(_FrmSendByPeik.PeikCode.Value);
                    if (dict.Variables.Contains("PeikPrice"))
                    {
                        ((Stimulsoft.Report.Components.StiExpression) dict.Variables["PeikPrice"]).Value =
                            _FrmSendByPeik.PeikPrice;
                    }
                    // The total with courier fee reparses the TotalFactor text set above, so it
                    // must stay after that assignment.
                    if (dict.Variables.Contains("TotalWithPeik"))
                    {
                        ((Stimulsoft.Report.Components.StiExpression) dict.Variables["TotalWithPeik"]).Value =
                            Utility.ConvertToPrice(Utility.ConvertCommaToPrice(((Stimulsoft.Report.Components.StiExpression) dict.Variables["TotalFactor"]).Value) +
                                                   Utility.ConvertCommaToPrice(_FrmSendByPeik.PeikPrice));
                    }
                    if (dict.Variables.Contains("DesAddress"))
                    {
                        ((Stimulsoft.Report.Components.StiExpression)dict.Variables["DesAddress"]).Value = dtpeik.Rows[0]["DesAddress"].ToString();
                    }
                  
                    if (dict.Variables.Contains("PeikDescription"))
                    {
                        ((Stimulsoft.Report.Components.StiExpression) dict.Variables["PeikDescription"]).Value =
                            "آدرس : " + dtpeik.Rows[0]["Description"];
                    }
                    if (dict.Variables.Contains("PeikLNameFName"))
                    {
                        ((Stimulsoft.Report.Components.StiExpression) dict.Variables["PeikLNameFName"]).Value =
                            "(مامور پیک : " + dtpeik.Rows[0]["PeikLNameFName"] + ")";
                    }
                }
                else
                {
                    // Without courier delivery, the courier band is disabled rather than removed.
                    var compo = report.GetComponentByName("PeikBand");
                    if (compo != null) compo.Enabled = false;
                }
                // The rows are registered after every in-place edit above, so the report sees the
                // formatted prices, row numbers and comments.
                report.RegBusinessObject("FacList", items);
                if (!Properties.Settings.Default.ShowZayeatTablePrintFactor)
                    Interfaces.RemoveComponentFromReport(report, "TableFac");

                // With single printing, the report goes to the default printer with the configured
                // number of copies.
                if (!Properties.Settings.Default.IsUseMultiPrint)
                {
                    Stimulsoft.Report.Print.StiPrinterSettings set = new Stimulsoft.Report.Print.StiPrinterSettings();
                    set.PrinterName = Utility.GetDefaultPrinter();
                    set.Copies = Properties.Settings.Default.PrintCountFactor;
                    report.PrinterSettings = set;
                }





                // The success flag starts true, so preview and direct printing always count as
                // printed. Only multi-print can report failure and skip saving the print history.
                bool resultPrint = true;
                if (Properties.Settings.Default.IsUseMultiPrint)
                    resultPrint =
                        Controller.MultiPrinterControl.PrinterManager.SentMultiPrint(report);
                else
                {
                    if (Properties.Settings.Default.PrintPreviewFactor)
                        report.Show(true);
                    else
                        report.Print(Properties.Settings.Default.ShowPrinterWindows);
                }
                if (Properties.Settings.Default.chShowHistoryPrint && resultPrint)
                    Utility.SaveHistory(report, _FacMaliCode);
            }
            catch (Exception exception)
            {
                ErrorHandler.ShowError("خطا در هنگام چاپ فاکتور ", exception, true, "PrintFactor");
            }
            #endregion
        }

        /// <summary>
        /// Checks that the grid has at least one product row and that every product row has a unit,
        /// count, unit price, customer price (when required) and sum. It reports the first failing
        /// cell and returns false.
        /// </summary>
        private bool CheckGrid()
        {
            #region try
            try
            {
                // An empty grid fails at once with a plain message box.
                if (gridFactor.Rows.Count == 0)
                {
                    MessageBox.Show("براي اين فاكتور كالايي ثبت نشده است");
                    return false;
                }
                // The first row's PName cell is selected before the rows are checked.
                gridFactor.Rows[0].Cells["PName"].Selected = true;
                int TedadRw = 0;

                for (int i = 0; i < gridFactor.Rows.Count; i++)
                {
                    // Rows without a PCode are treated as blank and only counted. Checks run only
                    // on rows that name a product.
                    if (gridFactor.Rows[i].Cells["PCode"].Value != null && gridFactor.Rows[i].Cells["PCode"].Value.ToString() != string.Empty)
                    {

                        if ((gridFactor.Rows[i].Cells["Unit"].Value == null) ||
                            (gridFactor.Rows[i].Cells["Unit"].Value.ToString() == string.Empty) ||
                            (gridFactor.Rows[i].Cells["Unit"].Value.ToString() == "0"))
                        {
                            ShowMessageForCheckGrid(i, "واحد نمی تواند خالی باشد", "Unit");
                            return false;
                        }
                        // Count is compared as a number, so "0.0" also fails. A count that is not
                        // a number throws, and the catch returns false.
                        if ((gridFactor.Rows[i].Cells["Count"].Value == null) ||
                            (gridFactor.Rows[i].Cells["Count"].Value.ToString() == string.Empty) ||
                            (Convert.ToDouble(gridFactor.Rows[i].Cells["Count"].Value, System.Globalization.CultureInfo.InvariantCulture) == 0))
                        {
                            ShowMessageForCheckGrid(i, "تعداد نمی تواند خالی باشد", "Count");
                            return false;
                        }

                        if ((gridFactor.Rows[i].Cells["UnitPrice"].Value == null) ||
                            (gridFactor.Rows[i].Cells["UnitPrice"].Value.ToString() == string.Empty) ||
                            (gridFactor.Rows[i].Cells["UnitPrice"].Value.ToString() == "0"))
                        {
                            ShowMessageForCheckGrid(i, "قیمت واحد نمی تواند خالی باشد", "UnitPrice");
                            return false;
                        }

                        // Customer price is required only when the CustomerPriceInSellFactor
                        // setting is off.
                        if ((Properties.Settings.Default.CustomerPriceInSellFactor == false) &&
                            ((gridFactor.Rows[i].Cells["CustomerPrice"].Value == null) ||
                             (gridFactor.Rows[i].Cells["CustomerPrice"].Value.ToString() == string.Empty) ||
                             (gridFactor.Rows[i].Cells["CustomerPrice"].Value.ToString() == "0")))
                        {
                            ShowMessageForCheckGrid(i, "مصرف کننده وارد نشده", "CustomerPrice");
                            return false;
                        }

                        if ((gridFactor.Rows[i].Cells["Sum"].Value == null) ||
                            (gridFactor.Rows[i].Cells["Sum"].Value.ToString() == string.Empty) ||
                            (gridFactor.Rows[i].Cells["Sum"].Value.ToString() == "0"))
                        {
                            ShowMessageForCheckGrid(i, "جمع محاسبه نشده", "Sum");
                            return false;
                        }

                    }
                    else
                        TedadRw++;
                }

                // A grid whose rows are all blank fails the same way an empty grid does.
                if (TedadRw == gridFactor.Rows.Count)
                {
                    MyMessageBox.Show("براي اين فاكتور كالايي ثبت نشده است", "", MyMessageBox.Icon.Info,
                        MyMessageBox.MessageType.OK,false,false,"");
                    return false;
                }
            }
            catch (Exception exception)
            {
                ErrorHandler.ShowError("خطا", exception, true, "CheckGrid");
                return false;
            }
            #endregion
            return true;
        }
    }
}
