/*
 * Builds and outputs a printed invoice with Stimulsoft reports, and checks the invoice entry
 * before it is saved. PrintFactor can first collect per-print overrides from a settings dialog. It
 * then takes one of two paths. The first is a warehouse-style report built on the form's
 * ReportAnbar, which ResetReportAnbar restores first; it is used when Havale is chosen on A4 or
 * A5. The second is a layout file picked by paper size, whose dictionary variables are filled from
 * the first row of the invoice query, the form's controls and the customer balance. CheckFacCode
 * and CheckGrid are boolean checks on the manual code and the item grid.
 */
using System;
using System.CodeDom;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Security.AccessControl;
using System.Text;
using System.Windows.Forms;
using Controller;
using static Controller.Enums;
using jalneTix;
using jalneTix.Properties;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Print;
using App_Data = jalneTix.App_Data;

namespace View.Factor
{
    public partial class FrmFactorDeleted : Form
    {
        /// <summary>
        /// Both paths read header values from dtFac.Rows[0], so an invoice query that returns no
        /// rows raises an exception. The catch at the bottom turns any exception into a message
        /// box, and nothing is shown or printed in that case.
        /// </summary>
        private void PrintFactor()
        {
            try
            {
                // New invoices take the current clock time, while stored ones use FacTime. Hour
                // and minute are joined without padding, so 9:05 prints as "9:5".
                string facTime;
                if (IsInsert)
                    facTime = DateTime.Now.Hour + @":" + DateTime.Now.Minute;
                else
                    facTime = FacTime.Hours + @":" + FacTime.Minutes; //data time factor
                // These start from the saved settings. The dialog below changes only these locals
                // for this one print.
                var PrintedText = Settings.Default.PrintTextFactor;
                var PrintOnFactor = Settings.Default.PrintOnFactor;
                var CountPrint = Settings.Default.PrintCountFactor;
                string Girande = string.Empty;
                bool Havale = false;
                bool DontShowMandeh = false;
                DataTable dtFac = new DataTable();
                DataTable dtCh = new DataTable();
                // Cancelling the dialog ends the print before any data is loaded. Each override
                // applies only when its own checkbox or flag is set. DontShowMandeh can only
                // become true here, while Havale is copied from the dialog as is.
                if (Settings.Default.chSettingPrint)
                {
                    View.Global.FrmSettingPrint frmSettingPrint = new Global.FrmSettingPrint(cmbCustomer.Text.Trim());
                    frmSettingPrint.ShowDialog();
                    if (frmSettingPrint.isCancel)
                        return;

                    if (frmSettingPrint.chDescription.Checked)
                        PrintedText = frmSettingPrint.Decsription;
                    if (frmSettingPrint.isSelectPrint)
                        PrintOnFactor = frmSettingPrint.TypePrint;
                    if (frmSettingPrint.chCountFactor.Checked)
                        CountPrint = frmSettingPrint.CountPrint;
                    if (frmSettingPrint.chGirande.Checked)
                        Girande = frmSettingPrint.Girande;
                    if (frmSettingPrint.DontShowMandeh)
                        DontShowMandeh = frmSettingPrint.DontShowMandeh;
                    Havale = frmSettingPrint.Havale;
                }
                // Adds up the Value column of the cheque rows for this invoice. For example, two
                // cheques of 500000 and 250000 give 750000. It stays 0 when the query returns
                // null, and it is later added to the payment total and to the purchase-side
                // balance.
                long SumKharji = 0;
                var chkhar = App_Data.ChequeCls.ShowChKharjiPrint(_FacMaliCode);
                if (chkhar != null)
                    SumKharji = chkhar.AsEnumerable().Sum(p => Convert.ToInt64(p["Value"]));
                // Havale only takes effect on A4 or A5 paper. Any other paper choice falls through
                // to the normal layout path even when Havale is set.
                if (Havale && (PrintOnFactor == "A4" || PrintOnFactor == "A5"))
                {

                    // Clearing the shared report first keeps variables and business objects from
                    // an earlier print from carrying over into this one.
                    ResetReportAnbar();
                    dtFac = App_Data.FacCls.ShowFacListForPrintByFacMaliCode(Convert.ToInt32(_FacMaliCode));
                    dtFac.Columns.Add("Row");
                    var FacRows = dtFac.AsEnumerable().ToList();
                    StiReport reportAnbar = new StiReport();
                    // The new StiReport is replaced by the form's ReportAnbar field, so it is the
                    // shared instance that gets filled and shown.
                    reportAnbar = ReportAnbar;
                    StiDictionary dic = reportAnbar.Dictionary;
                    dic.Variables["SCode"].Value = dtFac.Rows[0]["SCode"].ToString();
                    dic.Variables["LNameFName"].Value = cmbCustomer.Text.Trim();
                    dic.Variables["Date"].Value = txtDate.Text;
                    dic.Variables["FacNum"].Value = dtFac.Rows[0]["FacMaliCodeManual"].ToString();
                    dic.Variables["Tel"].Value = lblTel.Text.Replace("تلفن ثابت :", "").Trim();
                    dic.Variables["Tahvilgirande"].Value = Girande;
                    // Any FType other than the four named types gets the last label.
                    if (FacType.Forosh == FType)
                        dic.Variables["Type"].Value = "فاکتور فروش";
                    else if (FacType.Kharid == FType)
                        dic.Variables["Type"].Value = "فاکتور خرید";
                    else if (FacType.BargashtAzForosh == FType)
                        dic.Variables["Type"].Value = "فاکتور برگشت از فروش";
                    else if (FacType.BargashtAzKharid == FType)
                        dic.Variables["Type"].Value = "فاکتور برگشت از خرید";
                    else
                        dic.Variables["Type"].Value = "فاکتور ضایعات";

                    Interfaces.GlobalReport(reportAnbar);
                    // Numbers the item rows 1..n in query order. The lambda increments the
                    // captured counter once per row.
                    int row = 1;
                    FacRows.ForEach(x =>
                    {
                        x["Row"] = row++;
                    });
                    // On this path dtCh is still the empty table created above, so ChequeList is
                    // registered with no rows.
                    reportAnbar.RegBusinessObject("FacList", dtFac);
                    reportAnbar.RegBusinessObject("ChequeList", dtCh);


                    // This test reads the saved paper setting, not the per-print PrintOnFactor
                    // chosen in the dialog. For purchases, each cheque gets a Persian Date string
                    // built from SarResidDate, which is parsed with en-US culture, and its Value
                    // is rewritten as formatted price text.
                    if ((Settings.Default.PrintOnFactor == "A4" || Settings.Default.PrintOnFactor == "A5") &&
                        FType == FacType.Kharid)
                    {
                        chkhar.Columns.Add("Date", typeof(string));
                        FacRows = chkhar.AsEnumerable().ToList();
                        FacRows.ForEach(x =>
                        {
                            x["Date"] = Utility.ConvertToPersianDate(
                                Convert.ToDateTime(x["SarResidDate"],
                                    System.Globalization.CultureInfo.GetCultureInfo("en-US")), false);
                            x["Value"] = Utility.ConvertToPrice(Convert.ToInt64(x["Value"]));

                        });
                        reportAnbar.RegBusinessObject("ChequeKharji", chkhar);
                    }
                    // The warehouse path only opens a preview. It sets no printer, sends nothing
                    // to a printer and saves no history.
                    reportAnbar.Show(true);
                }
                else
                {
                    // Cheque rows are fetched with 2 for purchases and 1 for sales. Other invoice
                    // types leave dtCh as an empty table.
                    dtFac = App_Data.FacCls.ShowFacListForPrintByFacMaliCode(
                                Convert.ToInt32(_FacMaliCode));
                    if (FType == FacType.Kharid)
                        dtCh = App_Data.ChequeCls.ShowChByFacMaliCode(_FacMaliCode, 2);
                    else if (FType == FacType.Forosh)
                        dtCh = App_Data.ChequeCls.ShowChByFacMaliCode(_FacMaliCode, 1);
                    
                    dtFac.Columns.Add("Row");
                    var FacRows = dtFac.AsEnumerable().ToList();
                    StiReport report = new StiReport();
                    

                    // A5 uses ReportA5. 8Cm uses Report8Cm only for sales. Every other case,
                    // including 8Cm on a non-sale invoice, loads ReportA4 from the Report folder
                    // next to the executable.
                    if (PrintOnFactor == "A5")
                        report.Load(Utility.GetExecutingAssemblyPath() + "\\Report\\Factor\\FrmFactor\\ReportA5.mrt");
                    else if (PrintOnFactor == "8Cm" && FType == FacType.Forosh)
                        report.Load(Utility.GetExecutingAssemblyPath() + "\\Report\\Factor\\FrmFactor\\Report8Cm.mrt");
                    else
                        report.Load(Utility.GetExecutingAssemblyPath() + "\\Report\\Factor\\FrmFactor\\ReportA4.mrt");
                    
                    
                    
                    report.ResetReportMrt();
                    StiDictionary dic = report.Dictionary;
                    // The designer opens only when the design setting is on, the user is Admin and
                    // multi-print is off. The tables are registered first so the designer has
                    // data. This happens before the variables below are set, and the print
                    // continues afterward.
                    if (jalneTix.Properties.Settings.Default.IsShowDesignReport && (Enums.UserType)jalneTix.App_Data.AutenticationCls.userTypeCode == Enums.UserType.Admin && !jalneTix.Properties.Settings.Default.IsUseMultiPrint)
                    {
                        report.BusinessObjectsStore.Clear();
                        report.RegBusinessObject("FacList", dtFac);
                        report.RegBusinessObject("ChequeList", dtCh);
                        report.RegBusinessObject("ChequeKharji", chkhar);
                        report.Design();
                    }
                    // The cashier name is filled only for sales on small layouts, meaning any
                    // paper other than A4 or A5.
                    if (FType == FacType.Forosh && PrintOnFactor != "A4" &&
                        PrintOnFactor != "A5")
                    {
                        dic.Variables["Casher"].Value = dtFac.Rows[0]["Casher"].ToString();
                    }
                    // calcule the total factor
                    long sumPrice = Convert.ToInt64(dtFac.Rows[0]["Price"]) -
                                    Convert.ToInt64(dtFac.Rows[0]["Takhfif"]);
                    dic.Variables["SCode"].Value = dtFac.Rows[0]["SCode"].ToString();
                    // On A4 and A5, each labelled extra line is set only when its register setting
                    // is on and the control holds text. The two hide settings disable the name,
                    // date and time components and blank their variables. The time component
                    // follows the date setting.
                    if (PrintOnFactor == "A4" || PrintOnFactor == "A5")
                    {
                        if (Girande != "")
                            dic.Variables["Girande"].Value = "تحویل گیرنده : " + Girande;
                        if (Settings.Default.RegisterVisitorFactor && cmbVisitor.Text != "")
                            dic.Variables["Visitor"].Value = "بازاریاب : " + cmbVisitor.Text;
                        if (Settings.Default.RegisterTahvildarFactor && cmbTahvildar.Text != "")
                            dic.Variables["Tahvildar"].Value = "تحویلدار: " + cmbTahvildar.Text;
                        if (Settings.Default.RegisterRanandeFactor && cmbRanande.Text != "")
                            dic.Variables["Ranande"].Value = "راننده : " + cmbRanande.Text;

                        var getNameComponent = report.GetComponentByName("textName");
                        var getDateComponent = report.GetComponentByName("textDate");
                        var getTimeComponent = report.GetComponentByName("textTime");

                        if (getNameComponent != null)
                            getNameComponent.Enabled = !Settings.Default.chCustomerInPrintFactor;
                        if (getDateComponent != null)
                            getDateComponent.Enabled = !Settings.Default.chDateInPrintFactor;
                        if (getTimeComponent != null)
                            getTimeComponent.Enabled = !Settings.Default.chDateInPrintFactor;
                        if (Settings.Default.chCustomerInPrintFactor)
                            dic.Variables["LNameFName"].Value = "";
                        else
                            dic.Variables["LNameFName"].Value = cmbCustomer.Text.Trim();
                        if (Settings.Default.chDateInPrintFactor)
                        {
                            dic.Variables["Date"].Value = "";
                            dic.Variables["Time"].Value = "";
                        }
                        else
                        {
                            dic.Variables["Date"].Value = txtDate.Text;
                            dic.Variables["Time"].Value = facTime;
                        }

                    }
                    else
                    {
                        // Other layouts always show the customer name, date and time.
                        dic.Variables["LNameFName"].Value = cmbCustomer.Text.Trim();
                        dic.Variables["Date"].Value = txtDate.Text;
                        dic.Variables["Time"].Value = facTime;
                    }

                    dic.Variables["FacNum"].Value = dtFac.Rows[0]["FacMaliCodeManual"].ToString();
                    dic.Variables["Tel"].Value = lblTel.Text.Replace("تلفن ثابت :", "").Trim();
                    // The address is printed only when the label holds more than its bare prefix.
                    // The prefix is stripped and then re-added so it appears exactly once.
                    if (lblAddress.Text != "آدرس : ")
                        dic.Variables["Address"].Value = "آدرس : " +
                            lblAddress.Text.Replace("آدرس : ", "").Trim();
                    // Uses sumPrice, which is Price minus Takhfif. For example, 1200000 - 200000 =
                    // 1000000, sent as formatted digits and, through GetPriceText, as text.
                    dic.Variables["TotalPrice"].Value = Utility.ConvertToPrice(sumPrice);
                    dic.Variables["TotalPrice2"].Value = Utility.GetPriceText(sumPrice);
                    dic.Variables["TotalTakhfif"].Value = Utility.ConvertToPrice(Convert.ToInt64(dtFac.Rows[0]["Takhfif"]));
                    dic.Variables["TotalAvarez"].Value = txtAvarezSum.Text.Trim();
                    dic.Variables["TotalMaliat"].Value = txtMaliatSum.Text.Trim();
                    // The Contains checks keep layouts that lack this variable from failing. The
                    // value is filled only for A5 with the setting on, and cleared otherwise.
                    if (PrintOnFactor == "A5" && Settings.Default.SpecialAghlam && dic.Variables.Contains("SpecialAghlam"))
                    {
                        dic.Variables["SpecialAghlam"].Value = Utility.CreateSpecialAghlam(dtFac);
                    }
                    else if (dic.Variables.Contains("SpecialAghlam"))
                        dic.Variables["SpecialAghlam"].Value = "";
                    // The balance block runs only when a customer is selected. The customer code
                    // is found by matching CCodeManual to txtCCode, so a code with no matching row
                    // ends in the catch block. Code 1 is skipped.
                    if (Convert.ToInt32(cmbCustomer.SelectedValue) != 0)
                    {
                        int? CCode = Convert.ToInt32((cmbCustomer.DataSource as DataTable).Rows.OfType<DataRow>().FirstOrDefault(p => p["CCodeManual"].ToString() == txtCCode.Text.Trim())["CCode"]);
                        if (CCode != 1)
                        {
                            DataTable dts = App_Data.CustomerCls.ShowCustomerBedBes((int)CCode);
                            string PrevBedBes = Utility.ConvertToBedBesPrice(Convert.ToInt64(dts.Rows[0]["BedBes"]));
                            string CurrentBedbes = string.Empty;
                            // Purchases and sales returns add (Price + SumMaliat + SumAvarez) -
                            // (Naghd + Cart + Cheque + SumKharji + Takhfif) to the previous
                            // balance. Other types subtract the same amount without SumKharji. For
                            // example, with a previous balance of 0, Price 1000, tax 90, duty 10,
                            // paid 600 and discount 100, the remainder is 400. That gives +400 for
                            // a purchase and -400 for a sale.
                            if (FType == FacType.Kharid || FType == FacType.BargashtAzForosh)
                                CurrentBedbes = Utility.ConvertToBedBesPrice(Convert.ToInt64(dts.Rows[0]["BedBes"]) + ((Convert.ToInt64(dtFac.Rows[0]["Price"]) +
                               Convert.ToInt64(dtFac.Rows[0]["SumMaliat"]) +
                               Convert.ToInt64(dtFac.Rows[0]["SumAvarez"])) -
                               (Convert.ToInt64(dtFac.Rows[0]["Naghd"]) + Convert.ToInt64(dtFac.Rows[0]["Cart"]) +
                               Convert.ToInt64(dtFac.Rows[0]["Cheque"]) + SumKharji + Convert.ToInt64(dtFac.Rows[0]["Takhfif"]))));
                            else
                                CurrentBedbes = Utility.ConvertToBedBesPrice(Convert.ToInt64(dts.Rows[0]["BedBes"]) - ((Convert.ToInt64(dtFac.Rows[0]["Price"]) +
                               Convert.ToInt64(dtFac.Rows[0]["SumMaliat"]) +
                               Convert.ToInt64(dtFac.Rows[0]["SumAvarez"])) -
                              (Convert.ToInt64(dtFac.Rows[0]["Naghd"]) + Convert.ToInt64(dtFac.Rows[0]["Cart"]) +
                              Convert.ToInt64(dtFac.Rows[0]["Cheque"]) + (Convert.ToInt64(dtFac.Rows[0]["Takhfif"])))));
                            // The balance is written to the report unless it was suppressed in the
                            // dialog.
                            if (!DontShowMandeh)
                                Utility.MakeBedBes(dic, CurrentBedbes, PrevBedBes);
                        }
                    }

                    // On 8Cm, the discount is taken off the txtSum text when Takhfif is not the
                    // string "0". For example, "1,200,000" with 200000 becomes 1,000,000. Other
                    // layouts print txtSum unchanged.
                    if (PrintOnFactor == "8Cm")
                    {
                        dic.Variables["TotalFactor"].Value = dtFac.Rows[0]["Takhfif"].ToString() == "0" ? txtSum.Text.Trim() : Utility.ConvertToPrice(Utility.ConvertCommaToPrice(txtSum.Text.Trim()) - Utility.ConvertCommaToPrice(dtFac.Rows[0]["Takhfif"].ToString()));
                    }
                    else
                    {
                        dic.Variables["TotalFactor"].Value = txtSum.Text.Trim();
                    }

                    // The paid total combines cash, card, cheque and the external cheques. For 8Cm
                    // sales it is replaced below by a settlement label.
                    var payment = Convert.ToInt64(dtFac.Rows[0]["Naghd"]) + Convert.ToInt64(dtFac.Rows[0]["Cart"]) +
                                       Convert.ToInt64(dtFac.Rows[0]["Cheque"]) + SumKharji;
                    dic.Variables["Naghd"].Value = Utility.ConvertToPrice(payment);
                    dic.Variables["Nesieh"].Value = Utility.ConvertToPrice(Convert.ToInt64(dtFac.Rows[0]["Nesie"]));
                    dic.Variables["Description"].Value = PrintedText;
                    dic.Variables["Type"].Value = lblFacType.Text.Trim();
                    Interfaces.GlobalReport(report);
                    int row = 1;
                    double maxaghlam = 0;
                    // The price cells are rewritten in place as formatted text. Any later reading
                    // of CustomerPrice must therefore parse commas, as the profit sum does.
                    // maxaghlam counts item names longer than 30 characters.
                    FacRows.ForEach(x =>
                    {
                        x["UnitPrice"] = Utility.ConvertToPrice(Convert.ToInt64(x["UnitPrice"]));
                        x["TotalPrice"] = Utility.ConvertToPrice(Convert.ToInt64(x["TotalPrice"]));
                        x["Row"] = row++;
                        var PName = x["PartNameFac"] != null ? x["PartNameFac"].ToString() : x["PName"].ToString();
                        if (PName.Length > 30)
                            maxaghlam += 1;
                        x["CustomerPrice"] = Utility.ConvertToPrice(Convert.ToInt64(x["CustomerPrice"]));

                    });
                    if (FType == FacType.Forosh && PrintOnFactor == "8Cm")
                    {
                        // Only the first row for each PCode is used, with CustomerPrice times
                        // Count. Profit is CustomerPurchase minus sumPrice when positive and "0"
                        // otherwise. For example, 50000 × 3 = 150000 against 130000 gives 20000.
                        // The settlement label checks cash first, then card.
                        var CustomerPurchase = dtFac.Rows.OfType<DataRow>().DistinctBy(p => p["PCode"]).Sum(p => Utility.ConvertCommaToPrice(p["CustomerPrice"].ToString()) * Convert.ToDouble(p["Count"]));
                        dic.Variables["Profit"].Value = (CustomerPurchase - sumPrice) > 0 ? Utility.ConvertToPrice((long)CustomerPurchase - sumPrice) : "0";
                        dic.Variables["TotalCustomer"].Value = Utility.ConvertToPrice((long)CustomerPurchase);
                        if (Convert.ToInt64(dtFac.Rows[0]["Naghd"]) > 0)
                            dic.Variables["Naghd"].Value = "تسویه نقدی فاکتور";
                        else if (Convert.ToInt64(dtFac.Rows[0]["Cart"]) > 0)
                            dic.Variables["Naghd"].Value = "تسویه کارتخوان فاکتور";
                        else
                            dic.Variables["Naghd"].Value = "تسویه نشده است";
                    }
                    // The item count comes from MaxParts and is written only when the saved paper
                    // setting is 8Cm or A5.
                    if (Settings.Default.PrintOnFactor == "8Cm" || Settings.Default.PrintOnFactor == "A5")
                    {
                        dic.Variables["CountAghlam"].Value = (MaxParts).ToString();
                    }
                    // The cash, card and cheque breakdown lines are added only when their setting
                    // is on and the saved paper is 8Cm or A5.
                    if (Settings.Default.chShowRizHesab8Cm && (Settings.Default.PrintOnFactor == "8Cm" || Settings.Default.PrintOnFactor == "A5"))
                    {
                        dic.Variables["TasvieNaghd"].Value = "مبلغ نقد :" + Utility.ConvertToPrice(Convert.ToInt64(dtFac.Rows[0]["Naghd"]));
                        dic.Variables["TasvieCart"].Value = "مبلغ کارت :" + Utility.ConvertToPrice(Convert.ToInt64(dtFac.Rows[0]["Cart"]));
                        dic.Variables["TasvieCheque"].Value = "مبلغ چک :" + Utility.ConvertToPrice(Convert.ToInt64(dtFac.Rows[0]["Cheque"]));
                    }

                    // Each cheque date is converted in place to a Persian date string, parsed with
                    // en-US culture.
                    FacRows = dtCh.AsEnumerable().ToList();
                    FacRows.ForEach(x =>
                    {
                        x["Date"] =
                            Utility.ConvertToPersianDate(
                                Convert.ToDateTime(x["Date"],
                                    System.Globalization.CultureInfo.GetCultureInfo("en-US")), false);
                        x["Value_Comma"] = x["Value_Comma"];
                    });


                    report.RegBusinessObject("FacList", dtFac);
                    // The SarResidDate values of the external cheques are replaced with Persian
                    // dates before the tables are registered.
                    if (Settings.Default.PrintOnFactor == "A4" || Settings.Default.PrintOnFactor == "A5" || FType == FacType.Kharid)
                    {
                        FacRows = chkhar.AsEnumerable().ToList();
                        FacRows.ForEach(x => x["SarResidDate"] = Utility.ConvertToPersianDate(Convert.ToDateTime(x["SarResidDate"]), false));
                        report.RegBusinessObject("Chequelist", dtCh);
                        report.RegBusinessObject("ChequeKharji", chkhar);
                    }

                    // The TableFac component is removed from the layout unless the setting asks
                    // for it to be shown.
                    if (!Settings.Default.ShowZayeatTablePrintFactor)
                    {
                        Interfaces.RemoveComponentFromReport(report, "TableFac");
                    }
                    // With multi-print off, the default printer is used. The copy count from the
                    // settings or dialog applies only to sales.
                    if (!Settings.Default.IsUseMultiPrint)
                    {
                        StiPrinterSettings printSettings = new StiPrinterSettings();
                        printSettings.PrinterName = Utility.GetDefaultPrinter();
                        if (FType == FacType.Forosh)
                            printSettings.Copies = CountPrint;
                        report.PrinterSettings = printSettings;
                    }

                    // Sales are previewed or printed depending on PrintPreviewFactor. Direct
                    // printing goes through the multi-printer manager when that setting is on.
                    // Every non-sale invoice is always previewed.
                    if (Settings.Default.PrintPreviewFactor && FType == FacType.Forosh)
                        report.Show(true);
                    else if (!Settings.Default.PrintPreviewFactor && FType == FacType.Forosh)
                    {
                        if (Settings.Default.IsUseMultiPrint)
                            Controller.MultiPrinterControl.PrinterManager.SentMultiPrint(report);
                        else
                            report.Print(true);
                    }
                    else
                        report.Show(true);

                    // History is saved after output, and only on this path.
                    if (Settings.Default.chShowHistoryPrint)
                        Utility.SaveHistory(report, _FacMaliCode);

                }
            }
            catch (Exception Err)
            {

                // The message adds the exception text and a method/form tag, and the method then
                // returns without rethrowing.
                MyMessageBox.Show("خطا در هنگام چاپ فاکتور\n" + Err.Message + "\n PrintFactor\nFrmFactor", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false,false,"");
            }
        }

        /// <summary>
        /// Clears the data sources, variables and business objects, resets and synchronizes the
        /// dictionary, and then reloads the layout from the "ReportAnbar.ReportSource" string in
        /// FrmFactor's resources. As a result, each Havale print starts from the stored layout.
        /// </summary>
        private void ResetReportAnbar()
        {
            ReportAnbar.Dictionary.DataSources.Clear();
            ReportAnbar.Dictionary.Variables.Clear();
            ReportAnbar.BusinessObjectsStore.Clear();
            ReportAnbar.Reset();
            ReportAnbar.Dictionary.Synchronize();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FrmFactor));
            ReportAnbar.ReportSource = resources.GetString("ReportAnbar.ReportSource");
        }
      

        /// <summary>
        /// Passes the current invoice key, the manual code parsed from txtCode and FType as an int.
        /// Convert.ToInt32 throws FormatException on non-numeric text, and this method does not
        /// catch it.
        /// </summary>
        private bool CheckFacCode()
        {
            return App_Data.FacCls.CheckFacCodeManual(_FacMaliCode, Convert.ToInt32(txtCode.Text.Trim()), (int)FType);
        }




        /// <summary>
        /// Assumes the grid has at least one row, since it selects row 0 before checking anything.
        /// Returns false after showing a message and focusing the offending cell.
        /// </summary>
        private bool CheckGrid()
        {
            gridFactor.Rows[0].Cells["PName"].Selected = true;
            // A grid holding only its single empty row is reported as having no items.
            if (gridFactor.Rows.Count == 1 && (gridFactor.Rows[0].Cells["PCode"].Value == null || gridFactor.Rows[0].Cells["PCode"].Value.ToString() == string.Empty))
            {
                MyMessageBox.Show("براي اين فاكتور كالايي ثبت نشده است", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false,false,"");
                return false;
            }
            int counterEmptyPrice = 0;
            // Every row with a PCode must have Unit, Count and UnitPrice, and the first missing
            // value stops the check. Rows without a PCode are skipped and counted.
            for (int i = 0; i < gridFactor.Rows.Count; i++)
            {
                if (gridFactor.Rows[i].Cells["PCode"].Value != null && gridFactor.Rows[i].Cells["PCode"].Value.ToString() != string.Empty)
                {
                    if (gridFactor.Rows[i].Cells["Unit"].Value == null ||
                        gridFactor.Rows[i].Cells["Unit"].Value.ToString() == string.Empty)
                    {
                        MyMessageBox.Show("واحد نمی تواند خالی باشد", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false,false,"");
                        gridFactor.Rows[i].Cells["Unit"].Selected = true;
                        return false;
                    }
                    if (gridFactor.Rows[i].Cells["Count"].Value == null ||
                        gridFactor.Rows[i].Cells["Count"].Value.ToString() == string.Empty)
                    {
                        MyMessageBox.Show("تعداد نمی تواند خالی باشد", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false,false,"");
                        SelectCountCell();
                        return false;
                    }
                    if (gridFactor.Rows[i].Cells["UnitPrice"].Value == null ||
                        gridFactor.Rows[i].Cells["UnitPrice"].Value.ToString() == string.Empty)
                    {
                        MyMessageBox.Show("قیمت واحد نمی تواند خالی باشد", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false,false,"");
                        gridFactor.Rows[i].Cells["UnitPrice"].Selected = true;
                        return false;
                    }
                }
                else
                    counterEmptyPrice++;
            }
            // If no row has a PCode, for example 3 empty rows giving a counter of 3, the same
            // no-items message is shown and the check fails.
            if (counterEmptyPrice == gridFactor.Rows.Count)
            {
                MyMessageBox.Show("براي اين فاكتور كالايي ثبت نشده است", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false,false,"");
                return false;
            }
            return true;
        }
    }
}
