/*
 * Builds and prints the invoice with Stimulsoft reports, using invoice lines and cheque tables
 * fetched by the invoice's financial code, values from the form's controls, and application
 * settings. PrintFactor first settles the print options from saved settings, which an optional
 * dialog can override. It then takes one of two paths. The first shows a short report from an
 * embedded template and returns. The second loads a .mrt template chosen by invoice type and paper
 * size, fills its dictionary variables and registered tables, then previews or prints it. When
 * print history is enabled and the print was sent, a history entry is saved, and later prints read
 * it to add the label set when history exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using jalneTix.App_Data;
using System.Data;
using System.Data.Sql;
using System.Data.OleDb;
using Controller;
using String = System.String;
using Controller.MultiPrinterControl;
using Message = System.Windows.Forms.Message;
using Control = System.Windows.Forms.Control;
using jalneTix.Properties;
using System.Globalization;
using System.Resources;
using View.Global;
using Properties = jalneTix.Properties;

namespace View.Factor
{
    public partial class FrmFactor
    {
         /// <summary>
         /// Reads form state such as FType, _FacMaliCode, _isPeik, _Birunbar and the karmozd
         /// amounts. Many steps index Rows[0] of the fetched invoice table, so an invoice with no
         /// rows throws. That exception, like any other, lands in the catch below and is shown as a
         /// message instead of printing.
         /// </summary>
         private void PrintFactor()
         {
             try
             {
                 // Hour and minute are joined without zero padding, so 9:05 prints as "9:5". A new
                 // invoice uses the clock at print time; an existing one uses its stored FacTime.
                 string time = String.Empty;
                 if (IsInsert)
                     time = DateTime.Now.Hour + ":" + DateTime.Now.Minute;
                 else
                     time = FacTime.Hours + ":" + FacTime.Minutes;

                 // These three saved settings are the defaults; the settings dialog below may
                 // replace each one separately.
                 string _printTextFactor = Properties.Settings.Default.PrintTextFactor;
                 string _PrintOnFactor = Properties.Settings.Default.PrintOnFactor;
                 int _PrintCountFactor = Properties.Settings.Default.PrintCountFactor;
                 // An empty girande means no receiver line is printed; visible selects the
                 // short-report path; DontShowMandeh suppresses the customer balance section.
                 string girande = string.Empty;
                 bool visible = false;
                 bool DontShowMandeh = false;
                 // dt2 stays an empty table unless the full-invoice path loads cheques into it, so
                 // it is always safe to register or iterate.
                 DataTable dt1 = new DataTable();
                 DataTable dt2 = new DataTable();
                 // The dialog appears only when chSettingPrint is enabled; otherwise the saved
                 // settings are used unchanged.
                 if (Properties.Settings.Default.chSettingPrint)
                 {
                     FrmSettingPrint frmSettingPrint =
                        new FrmSettingPrint(cmbCustomer.Text.Trim());
                     // ShowDialog is modal, so the options below are read only after the user
                     // closes it.
                     frmSettingPrint.ShowDialog();
                     // Cancelling ends the method before any data is fetched or anything is
                     // printed.
                     if (frmSettingPrint.isCancel) return;
                     // Each override applies only when its checkbox is ticked, so unticked options
                     // keep the saved setting.
                     if (frmSettingPrint.chDescription.Checked)
                         _printTextFactor = frmSettingPrint.Decsription;
                     if (frmSettingPrint.isSelectPrint)
                         _PrintOnFactor = frmSettingPrint.TypePrint;
                     if (frmSettingPrint.chCountFactor.Checked)
                         _PrintCountFactor = frmSettingPrint.CountPrint;
                     if (frmSettingPrint.chGirande.Checked)
                         girande = frmSettingPrint.Girande;
                     // This can only switch the flag on; it never turns it back off.
                     if (frmSettingPrint.DontShowMandeh)
                         DontShowMandeh = frmSettingPrint.DontShowMandeh;

                     // Havale decides, together with an A4 or A5 paper choice, whether the short
                     // report path below is taken.
                     visible = frmSettingPrint.Havale;

                 }


                // sumKh totals the Value column of this invoice's cheque rows. For example, rows
                // of 1000 and 2500 give 3500. It stays 0 when the query returns null, and it is
                // later counted as paid in both the balance and the Naghd total.
                long sumKh = 0;
                DataTable NaghdListShow = ChequeCls.ShowChKharjiPrint(_FacMaliCode);
                if (NaghdListShow != null)
                    sumKh = NaghdListShow.AsEnumerable().Sum(p => Convert.ToInt64(p["Value"]));

                // The short path needs both the Havale flag and paper A4 or A5; any other paper
                // choice falls through to the full invoice even when the flag is set.
                if (visible &&
                   (_PrintOnFactor == "A4" || _PrintOnFactor == "A5"))
                 {
                     // The Row column is added without a type, so it holds text; the list of rows
                     // is captured now and numbered later, once the variables are set.
                     dt1 = FacCls.ShowFacListForPrintByFacMaliCode(Convert.ToInt32(_FacMaliCode));
                     dt1.Columns.Add("Row");
                     List<DataRow> rows = dt1.AsEnumerable().ToList();
                     // A new report is cleared of data sources, variables and business objects and
                     // synchronized before its source is assigned, so the embedded template
                     // defines the dictionary.
                     Stimulsoft.Report.StiReport report = new Stimulsoft.Report.StiReport();
                     report.Dictionary.DataSources.Clear();
                     report.Dictionary.Variables.Clear();
                     report.BusinessObjectsStore.Clear();
                     report.Reset();
                     report.Dictionary.Synchronize();
                     // The template comes from the form's resources under
                     // "ReportAnbar.ReportSource", not from a file in the Report folder.
                     ResourceManager resources = new ResourceManager(typeof(FrmFactor));
                     report.ReportSource = resources.GetString("ReportAnbar.ReportSource");
                     Stimulsoft.Report.Dictionary.StiDictionary Dictionary = report.Dictionary;

                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary.Variables["SCode"])).Value = dt1.Rows[0]["SCode"].ToString();
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary.Variables["LNameFName"])).Value = cmbCustomer.Text.Trim();

                     // MostarName is optional in the template; its customer code is taken from the
                     // grid row at SelectedRow, not from the customer combo.
                     if (Dictionary.Variables.Contains("MostarName"))
                     {
                         ((Stimulsoft.Report.Components.StiExpression)(Dictionary.Variables["MostarName"])).Value = CustomerCls.GetMostarName(Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["CCode"].Value));
                     }

                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary.Variables["Date"])).Value = txtDate.Text;
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary.Variables["FacNum"])).Value = dt1.Rows[0]["FacMaliCodeManual"].ToString();
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary.Variables["Tel"])).Value = lblTel.Text.Replace("تلفن  :", "").Trim();
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary.Variables["Tahvilgirande"])).Value = girande;
                     // Each known FType gets its own fixed label; any other type, including the
                     // unsaved and pre-invoice types, gets the label of the final else.
                     if (Controller.Enums.FacType.Tolid == FType)
                        ((Stimulsoft.Report.Components.StiExpression)(Dictionary.Variables["Type"])).Value = "فاکتور تولید";
                     else if (Controller.Enums.FacType.Forosh == FType)
                         ((Stimulsoft.Report.Components.StiExpression)(Dictionary.Variables["Type"])).Value = "فاکتور فروش";
                     else if (Controller.Enums.FacType.Kharid == FType)
                         ((Stimulsoft.Report.Components.StiExpression)(Dictionary.Variables["Type"])).Value = "فاکتور خرید";
                     else if (Controller.Enums.FacType.BargashtAzForosh == FType)
                         ((Stimulsoft.Report.Components.StiExpression)(Dictionary.Variables["Type"])).Value = "فاکتور برگشت از فروش";
                     else if (Controller.Enums.FacType.BargashtAzKharid == FType)
                         ((Stimulsoft.Report.Components.StiExpression)(Dictionary.Variables["Type"])).Value = "فاکتور برگشت از خرید";
                     else ((Stimulsoft.Report.Components.StiExpression)(Dictionary.Variables["Type"])).Value = "فاکتور ضایعات";
                     // Interfaces.GlobalReport is applied after the variables are filled and
                     // before rows are numbered and tables registered.
                     Interfaces.GlobalReport(report);
                     int count = 1;
                     // Rows are numbered 1..n in table order; because the column is text, the
                     // values are stored as "1", "2" and so on.
                     rows.ForEach(x => x["Row"] = count++);
                     if (Dictionary.Variables.Contains("lblRial"))
                         ((Stimulsoft.Report.Components.StiExpression)(Dictionary.Variables["lblRial"])).Value = (Properties.Settings.Default.rbRialInPrint ? "ریال" : "تومان");
                     // On this path dt2 was never loaded, so ChequeList is registered as an empty
                     // table.
                     report.RegBusinessObject("FacList", dt1);
                     report.RegBusinessObject("ChequeList", dt2);

                     // This test reads the saved PrintOnFactor setting rather than the dialog's
                     // choice, and only adds the cheque table for buy and production invoices. The
                     // Value column is reformatted as price text only after sumKh was summed from
                     // it above, so that total is unaffected.
                     if ((Properties.Settings.Default.PrintOnFactor == "A4" || Properties.Settings.Default.PrintOnFactor == "A5") &&
                         (FType == Controller.Enums.FacType.Kharid || FType == Controller.Enums.FacType.Tolid))
                     {
                         NaghdListShow.Columns.Add("Date", typeof(string));
                         rows = NaghdListShow.AsEnumerable().ToList();
                         rows.ForEach(x =>
                         {
                             // SarResidDate is parsed with the en-US culture and written to the
                             // new Date column as a Persian date.
                             x["Date"] = Utility.ConvertToPersianDate(Convert.ToDateTime(x["SarResidDate"], new CultureInfo("en-US")), false);
                             x["Value"] = Utility.ConvertToPrice(Convert.ToInt64(x["Value"]));
                         });
                         report.RegBusinessObject("ChequeKharji", NaghdListShow);
                     }

                     // Show(true) opens a modal preview. The return skips the printer setup,
                     // multi-print and history saving of the full path.
                     report.Show(true);
                     return;
                 }

                 // The full path loads the same invoice lines again, fresh from the database.
                 dt1 = FacCls.ShowFacListForPrintByFacMaliCode(Convert.ToInt32(_FacMaliCode));
                 // Buy, production and unsaved-buy invoices load cheques with kind 2, sale and
                 // unsaved-sale invoices with kind 1. Every other type keeps the empty dt2.
                 if (FType == Controller.Enums.FacType.Kharid || FType == Controller.Enums.FacType.Tolid ||
                     FType == Controller.Enums.FacType.UnSaveKharid)
                     dt2 = ChequeCls.ShowChByFacMaliCode(_FacMaliCode, 2);
                 else if (FType == Controller.Enums.FacType.Forosh || FType == Controller.Enums.FacType.UnSaveForosh)
                     dt2 = ChequeCls.ShowChByFacMaliCode(_FacMaliCode, 1);

                 dt1.Columns.Add("Row");
                 List<DataRow> rows1 = dt1.AsEnumerable().ToList();
                 Stimulsoft.Report.StiReport report1 = new Stimulsoft.Report.StiReport();
                 // Pre-invoices use their own template folder. 8Cm is honoured only for sales
                 // types (the sale pre-invoice here), and any size not matched falls back to the
                 // A4 template.
                 if (FType == Controller.Enums.FacType.PreFac || FType == Controller.Enums.FacType.PreFackharid)
                 {
                     // A5 applies to both pre-invoice types; the 8Cm choice is limited to the sale
                     // pre-invoice.
                     if (_PrintOnFactor == "A5")
                         report1.Load(Utility.GetExecutingAssemblyPath() + @"\Report\Factor\FrmFactor\PreFac\ReportA5.mrt");
                     else if (_PrintOnFactor == "8Cm" && FType == Controller.Enums.FacType.PreFac)
                     {
                         // _isPeik selects the courier variant of the receipt template, which
                         // declares the courier variables filled near the end of this method.
                         if (_isPeik)
                             report1.Load(Utility.GetExecutingAssemblyPath() + @"\Report\Factor\FrmFactor\PreFac\Report8CmPeik.mrt");
                         else
                             report1.Load(Utility.GetExecutingAssemblyPath() + @"\Report\Factor\FrmFactor\PreFac\Report8Cm.mrt");
                     }
                     else
                         report1.Load(Utility.GetExecutingAssemblyPath() + @"\Report\Factor\FrmFactor\PreFac\ReportA4.mrt");


                 }
                 else
                 {
                     // The paper string is matched in order and the first match wins. "A4", "A4
                     // بدون مالیات" and an 8Cm choice on a non-sale invoice have no branch of
                     // their own, so each loads ReportA4.mrt.
                     if (_PrintOnFactor == "A5 با مالیات")
                         report1.Load(Utility.GetExecutingAssemblyPath() + @"\Report\Factor\FrmFactor\ReportMaliatA5.mrt");
                     else if (_PrintOnFactor == "A5 بدون مالیات" || _PrintOnFactor == "A5")
                         report1.Load(Utility.GetExecutingAssemblyPath() + @"\Report\Factor\FrmFactor\ReportA5.mrt");
                     else if (_PrintOnFactor == "A4 با مالیات")
                         report1.Load(Utility.GetExecutingAssemblyPath() + @"\Report\Factor\FrmFactor\ReportMaliatA4.mrt");
                     else if (_PrintOnFactor == "غیررسمی")
                         report1.Load(Utility.GetExecutingAssemblyPath() +
                                      @"\Report\Factor\FrmFactor\ReportNotRasmiA4.mrt");
                     else if (_PrintOnFactor == "رسمی")
                         report1.Load(Utility.GetExecutingAssemblyPath() +
                                      @"\Report\Factor\FrmFactor\ReportRasmiA4.mrt");
                     else if (_PrintOnFactor == "8Cm" && (FType == Controller.Enums.FacType.Forosh || FType == Controller.Enums.FacType.UnSaveForosh))
                     {
                         // As for pre-invoices, a courier sale gets its own receipt template.
                         if(_isPeik)
                         report1.Load(Utility.GetExecutingAssemblyPath() + @"\Report\Factor\FrmFactor\Report8CmPeik.mrt");
                         else
                             report1.Load(Utility.GetExecutingAssemblyPath() + @"\Report\Factor\FrmFactor\Report8Cm.mrt");
                     }
                     else
                         report1.Load(Utility.GetExecutingAssemblyPath() + @"\Report\Factor\FrmFactor\ReportA4.mrt");
                 }
                 // ResetReportMrt runs after the template is loaded and before any variable is
                 // filled.
                 ExtentionFunctions.ResetReportMrt(report1);
                 Stimulsoft.Report.Dictionary.StiDictionary Dictionary1 = report1.Dictionary;


                 // Spreads the karmozd amount over the invoice lines in proportion to each line's
                 // TotalPrice. For example, with txtSumKoli 1,000,000 and _KarmozdPrice 100,000,
                 // price is 900,000. A line of 450,000 then gets half of _KarmozdPrice1; if that
                 // is 90,000, KarmozdList is 45,000 and TotalPrice1 is 495,000. If price is 0, the
                 // division gives infinity, Convert.ToInt64 throws, and the catch reports it.
                 if (jalneTix.Properties.Settings.Default.IsKarmozd)
                 {
                     dt1.Columns.Add("TotalPrice1");
                     dt1.Columns.Add("KarmozdList");
                     for (int i = 0; i < dt1.Rows.Count; i++)
                     {
                         long price = (Utility.ConvertCommaToPrice(txtSumKoli.Text)-_KarmozdPrice);
                         dt1.Rows[i]["KarmozdList"] = Convert.ToInt64((Convert.ToDouble(dt1.Rows[i]["TotalPrice"].ToString())/price) * _KarmozdPrice1);
                         dt1.Rows[i]["TotalPrice1"] = Utility.ConvertCommaToPrice(dt1.Rows[i]["TotalPrice"].ToString()) + Utility.ConvertCommaToPrice(dt1.Rows[i]["KarmozdList"].ToString());
                     }
                 }
                 // The designer opens only for an admin when the setting is on and multi-print is
                 // off. The tables are registered first so their fields show in the designer.
                 // Design() runs before the variables below are filled, and printing continues
                 // after it closes.
                 if (Properties.Settings.Default.IsShowDesignReport &&
                     (Enums.UserType)AutenticationCls.userTypeCode == Enums.UserType.Admin && !Properties.Settings.Default.IsUseMultiPrint)
                 {
                     report1.BusinessObjectsStore.Clear();
                     report1.RegBusinessObject("FacList", dt1);
                     report1.RegBusinessObject("ChequeList", dt2);
                     report1.RegBusinessObject("ChequeKharji", NaghdListShow);
                     if (Properties.Settings.Default.WarningChequeBargashtiFactor)
                     {
                         // dtChequeBargashti is reloaded for the selected customer each time the
                         // designer opens.
                         dtChequeBargashti = ChequeCls.GetChequeBargashti(Convert.ToInt32(cmbCustomer.SelectedValue));
                         report1.RegBusinessObject("ChequeBargashti", dtChequeBargashti);
                     }
                     report1.Design();
                 }

                 // Casher is filled only for sale-type invoices on papers other than plain A4 or
                 // A5, and only if the template defines it.
                 if ((FType == Controller.Enums.FacType.Forosh || FType == Controller.Enums.FacType.UnSaveForosh) && _PrintOnFactor != "A4" && _PrintOnFactor != "A5")
                 {
                     if (Dictionary1.Variables.Contains("Casher"))
                         ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["Casher"])).Value = dt1.Rows[0]["Casher"].ToString();
                 }

                 // The variables from here on are set only when the loaded template declares them,
                 // so different templates can use different subsets.
                 if (Dictionary1.Variables.Contains("lblRial"))
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["lblRial"])).Value = (Properties.Settings.Default.rbRialInPrint ? "ریال" : "تومان");
                 if (Dictionary1.Variables.Contains("EconomicalNumber"))
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["EconomicalNumber"])).Value =
                         Properties.Settings.Default.EconomicalNumber;
                 if (Dictionary1.Variables.Contains("SumFactorKol"))
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["SumFactorKol"])).Value = txtSumKoli.Text;
                 if (Dictionary1.Variables.Contains("NationalCode"))
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["NationalCode"])).Value =
                         Properties.Settings.Default.NationalNumber;
                 if (Dictionary1.Variables.Contains("LegalAddress"))
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["LegalAddress"])).Value =
                         Properties.Settings.Default.LegalAddress;
                 if (Dictionary1.Variables.Contains("PostalCode"))
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["PostalCode"])).Value =
                         Properties.Settings.Default.PostalCode;

                 // BirunBar gets one of two fixed labels according to _Birunbar.
                 if (Dictionary1.Variables.Contains("BirunBar") && _Birunbar)
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["BirunBar"])).Value = "بیرون بر";
                 else if (Dictionary1.Variables.Contains("BirunBar") && !_Birunbar)
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["BirunBar"])).Value = "سالن";

                 if (Dictionary1.Variables.Contains("KarmozdPrice"))
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["KarmozdPrice"])).Value = _KarmozdPrice.ToString();

                 // TableNumber is also gated by the BirunBar_salon setting and is read from the
                 // first invoice row.
                 if (Dictionary1.Variables.Contains("TableNumber") && Settings.Default.BirunBar_salon)
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["TableNumber"])).Value = dt1.Rows[0]["TableNumber"].ToString();
                
                 // Counts HistoryPrint rows for this invoice. History rows are added at the end of
                 // this method after a print that was sent, so the first print shows an empty
                 // label and later prints show the set label.
                 if (Dictionary1.Variables.Contains("Eslahi") && Settings.Default.chShowHistoryPrint)
                 {
                     string cmdtext = "SELECT COUNT(*) from HistoryPrint where HistoryPrint.FacMaliCode = " + FacMaliCode + "";
                     int del = Convert.ToInt32(Connection.ExecuteScalerMyQuery(cmdtext, null, "PrintFactor"));
                     
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["Eslahi"])).Value = (del > 0 ? "اصلاحی" : "");
                 }
                 
                 // Customer economic, national and postal codes are read from the first invoice
                 // row, where the header fields of the invoice are available.
                 if (Dictionary1.Variables.Contains("CustomerEconomicCode"))
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["CustomerEconomicCode"])).Value =
                         dt1.Rows[0]["CustomerEconomicCode"].ToString();
                 if (Dictionary1.Variables.Contains("CustomerNationalCode"))
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["CustomerNationalCode"])).Value =
                         dt1.Rows[0]["CustomerNationalCode"].ToString();
                 if (Dictionary1.Variables.Contains("CustomerPostalCode"))
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["CustomerPostalCode"])).Value =
                         dt1.Rows[0]["CustomerPostalCode"].ToString();

                 // total is the first row's Price minus its Takhfif. For example, 500,000 - 20,000
                 // gives 480,000. It feeds TotalPrice, its text form and the Profit figure.
                 long total = Convert.ToInt64(dt1.Rows[0]["Price"]) - Convert.ToInt64(dt1.Rows[0]["Takhfif"]);
                 ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["SCode"])).Value = dt1.Rows[0]["SCode"].ToString();


                 // Percent and fixed invoice-level discounts are passed through as raw text when
                 // the template has them.
                 if (Dictionary1.Variables.Contains("TakhfifDarsadiFacMali"))
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["TakhfifDarsadiFacMali"])).Value = dt1.Rows[0]["TakhfifDarsadiFacMali"].ToString();
                 if (Dictionary1.Variables.Contains("SabetTakhfifFacMali"))
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["SabetTakhfifFacMali"])).Value = dt1.Rows[0]["SabetTakhfifFacMali"].ToString();

                 // For full-page papers, the staff lines and the hide-name and hide-date settings
                 // apply. An 8Cm choice goes to the else branch, which always prints name, date
                 // and time.
                 if ((_PrintOnFactor == "A4" || _PrintOnFactor == "A5" || _PrintOnFactor == "A5 با مالیات" ||
                      _PrintOnFactor == "A4 با مالیات" || _PrintOnFactor == "A5 بدون مالیات" ||
                      _PrintOnFactor == "A4 بدون مالیات" || _PrintOnFactor == "رسمی" || _PrintOnFactor == "غیررسمی"))
                 {
                     // Girande is set only when a receiver was entered, with a fixed prefix.
                     if (girande != "") ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["Girande"])).Value = "تحویل گیرنده : " + girande;
                     // The visitor line needs the setting, a non-empty combo text and a
                     // SelectedValue that is not DBNull; the visitor's mobile number from
                     // GetMobileVisitor follows a dash.
                     if ((Properties.Settings.Default.RegisterVisitorFactor) && (cmbVisitor.Text != "") &&
                         (cmbVisitor.SelectedValue != DBNull.Value))
                     {
                         ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["Visitor"])).Value = "بازاریاب : " + cmbVisitor.Text + "-" + GetMobileVisitor(Convert.ToInt32(cmbVisitor.SelectedValue));
                         if (Dictionary1.Variables.Contains("LeaderForosh"))
                             ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["LeaderForosh"])).Value = GetLeaderForosh(Convert.ToInt32(cmbVisitor.SelectedValue));
                     }
                     if ((Properties.Settings.Default.RegisterTahvildarFactor) && (cmbTahvildar.Text != ""))
                         ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["Tahvildar"])).Value = "تحویلدار: " + cmbTahvildar.Text;
                     if ((Properties.Settings.Default.RegisterRanandeFactor) && (cmbRanande.Text != ""))
                         ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["Ranande"])).Value = "راننده : " + cmbRanande.Text;

                     // These components may be absent from a template, in which case the lookup
                     // gives null and they are skipped. When present, they are disabled if the
                     // matching setting hides the customer or the date.
                     var Textname = report1.GetComponentByName("textName");
                     var TextDate = report1.GetComponentByName("textDate");
                     var TextTime = report1.GetComponentByName("textTime");
                     if (Textname != null) Textname.Enabled = !(Properties.Settings.Default.chCustomerInPrintFactor);
                     if (TextDate != null) TextDate.Enabled = !Properties.Settings.Default.chDateInPrintFactor;
                     if (TextTime != null) TextTime.Enabled = !Properties.Settings.Default.chDateInPrintFactor;
                     // The hide-name setting blanks LNameFName, but a non-empty txtMotafareghe
                     // below still overwrites it.
                     if (Properties.Settings.Default.chCustomerInPrintFactor)
                         ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["LNameFName"])).Value = "";
                     else
                         ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["LNameFName"])).Value = cmbCustomer.Text.Trim();
                     if (Properties.Settings.Default.chDateInPrintFactor)
                     {
                         ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["Date"])).Value = "";
                         ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["Time"])).Value = "";
                     }
                     else
                     {
                         ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["Date"])).Value = txtDate.Text;
                         ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["Time"])).Value = time;
                     }
                 }
                 else
                 {
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["LNameFName"])).Value = cmbCustomer.Text.Trim();
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["Date"])).Value = txtDate.Text;
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["Time"])).Value = time;
                 }

                 // Any text in txtMotafareghe replaces the customer name in every layout.
                 if (txtMotafareghe.Text != "" || txtMotafareghe.Text != string.Empty)
                 {
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["LNameFName"])).Value = txtMotafareghe.Text;
                 }

                 ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["FacNum"])).Value = dt1.Rows[0]["FacMaliCodeManual"].ToString();
                 ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["Tel"])).Value = lblTel.Text.Replace("تلفن  :", "").Trim();
                 // Address is set only when the label holds more than its bare prefix. The prefix
                 // is stripped and added back so it appears exactly once.
                 if (lblAddress.Text != "آدرس : ") ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["Address"])).Value = "آدرس : " + lblAddress.Text.Replace("آدرس : ", "").Trim();
                 ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["TotalPrice"])).Value = Utility.ConvertToPrice(total);
                 ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["TotalPrice2"])).Value = Utility.GetPriceText(total);
                 ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["TotalTakhfif"])).Value = Utility.ConvertToPrice(Convert.ToInt64(dt1.Rows[0]["Takhfif"]));
                 ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["TotalAvarez"])).Value = txtAvarezSum.Text.Trim();
                 ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["TotalMaliat"])).Value = txtMaliatSum.Text.Trim();
                 // Keraye and SpecialAghlam are optional; SpecialAghlam is built from the whole
                 // invoice table by Utility.CreateSpecialAghlam.
                 if (Dictionary1.Variables.Contains("Keraye")) ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["Keraye"])).Value = txtKeraye.Text.Trim();
                 if (Settings.Default.SpecialAghlam && Dictionary1.Variables.Contains("SpecialAghlam"))
                 {
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["SpecialAghlam"])).Value = Utility.CreateSpecialAghlam(dt1);
                 }

                 // The balance section is skipped when the customer combo's SelectedValue is 0.
                 if (Convert.ToInt32(cmbCustomer.SelectedValue) != 0)
                 {
                     // The customer code is found by matching CCodeManual against txtCCode in the
                     // combo's data table. If no row matches, FirstOrDefault gives null, the
                     // indexer throws, and the catch reports it.
                     int ccode = Convert.ToInt32((cmbCustomer.DataSource as DataTable).Rows.OfType<DataRow>().FirstOrDefault(p => p["CCodeManual"].ToString() == txtCCode.Text.Trim())["CCode"]);
                     // Customer code 1 gets no balance or column totals.
                     if (ccode != 1)
                     {

                         // sumBedbesFinal (text) and sumBedbesFinal2 (number) hold the customer's
                         // current BedBes. Both stay "0" and 0 when nothing is returned.
                         var dt = CustomerCls.ShowCustomerBedBes(ccode);
                         string sumBedbesFinal = "0";
                         long sumBedbesFinal2 = 0;
                         if (dt != null && dt.Rows.Count > 0)
                         {
                             sumBedbesFinal = Utility.ConvertToBedBesPrice(Convert.ToInt64(dt.Rows[0]["BedBes"]));
                             sumBedbesFinal2 = Convert.ToInt64(dt.Rows[0]["BedBes"]);
                         }
                         string sumBedbes = String.Empty;
                         // The balance after this invoice is the stored balance plus or minus the
                         // unpaid part of this invoice. The unpaid part is Price + SumMaliat +
                         // SumAvarez - (Naghd + Cart + Cheque + Takhfif). Buy, production and
                         // sale-return invoices add it, and also count sumKh as paid; other types
                         // subtract it. Example: with BedBes 1,000,000, Price 500,000, SumMaliat
                         // 45,000, Naghd 200,000, Takhfif 20,000 and all else 0, the unpaid part
                         // is 325,000. A buy gives 1,325,000 and a sale gives 675,000.
                         if (FType == Controller.Enums.FacType.Kharid || FType == Controller.Enums.FacType.Tolid || FType == Controller.Enums.FacType.BargashtAzForosh)
                             sumBedbes = Utility.ConvertToBedBesPrice(
                                    Convert.ToInt64(dt.Rows[0]["BedBes"])
                                    +
                                    (Convert.ToInt64(dt1.Rows[0]["Price"])
                                    + Convert.ToInt64(dt1.Rows[0]["SumMaliat"])
                                    + Convert.ToInt64(dt1.Rows[0]["SumAvarez"])
                                    -
                                    (Convert.ToInt64(dt1.Rows[0]["Naghd"])
                                     + Convert.ToInt64(dt1.Rows[0]["Cart"])
                                     + Convert.ToInt64(dt1.Rows[0]["Cheque"]) + sumKh
                                    + Convert.ToInt64(dt1.Rows[0]["Takhfif"]))));
                         else
                             sumBedbes = Utility.ConvertToBedBesPrice(
                                sumBedbesFinal2
                                -
                                (Convert.ToInt64(dt1.Rows[0]["Price"])
                                + Convert.ToInt64(dt1.Rows[0]["SumMaliat"])
                                + Convert.ToInt64(dt1.Rows[0]["SumAvarez"])
                                -
                                (Convert.ToInt64(dt1.Rows[0]["Naghd"])
                                 + Convert.ToInt64(dt1.Rows[0]["Cart"])
                                 + Convert.ToInt64(dt1.Rows[0]["Cheque"])
                                + Convert.ToInt64(dt1.Rows[0]["Takhfif"]))));
                         // MakeBedBes receives both the post-invoice and current balance texts
                         // unless the dialog asked to hide the balance.
                         if (!DontShowMandeh) Utility.MakeBedBes(Dictionary1, sumBedbes, sumBedbesFinal);
                         // These variables carry the same balance texts for templates that show
                         // them apart from MakeBedBes; bedbesfinalEmpty2 gets the current balance
                         // in words.
                         if (Dictionary1.Variables.Contains("bedbesEmpty"))
                             ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["bedbesEmpty"])).Value = (sumBedbes).ToString();
                         if (Dictionary1.Variables.Contains("bedbesfinalEmpty"))
                             ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["bedbesfinalEmpty"])).Value = (sumBedbesFinal).ToString();
                         if (Dictionary1.Variables.Contains("bedbesfinalEmpty2"))
                         {
                             long price = Convert.ToInt64(dt.Rows[0]["BedBes"]);
                             ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["bedbesfinalEmpty2"])).Value = Utility.GetPriceText(price);
                         }


                         // sumRows must be taken here, while TotalPrice still holds raw numbers;
                         // the loop further down rewrites it as formatted price text.
                         long sumRows = Convert.ToInt64(dt1.Rows.OfType<DataRow>().Sum(p => Convert.ToDecimal(p["TotalPrice"])));
                         if (Dictionary1.Variables.Contains("TotalFactorCol") && Dictionary1.Variables.Contains("TotalFactorCol2"))
                         {
                             // The column total is the line sum plus tax and avarez, minus invoice
                             // and per-line discounts. For example, 500,000 + 45,000 + 0 - 20,000
                             // - 5,000 gives 520,000.
                             long maliat = Convert.ToInt64(dt1.Rows[0]["SumMaliat"]);
                             long avarez = Convert.ToInt64(dt1.Rows[0]["SumAvarez"]);
                             long takhfif = Convert.ToInt64(dt1.Rows[0]["Takhfif"]);
                             long takhfifSatri = Convert.ToInt64(dt1.Rows[0]["TakhfifSatri"]);

                             ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["TotalFactorCol"])).Value = Utility.ConvertToPrice(sumRows + maliat + avarez - takhfif - takhfifSatri);
                             ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["TotalFactorCol2"])).Value = Utility.GetPriceText(sumRows + maliat + avarez - takhfif - takhfifSatri);
                         }

                     }
                 }

                 // On 8Cm, TotalFactor is txtSum minus the invoice discount unless the discount
                 // text is exactly "0". For example, txtSum "500,000" with Takhfif 20000 gives
                 // "480,000". Other papers print txtSum as it is.
                 if (_PrintOnFactor == "8Cm")
                 {
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["TotalFactor"])).Value =
                         dt1.Rows[0]["Takhfif"].ToString() == "0"
                             ? txtSum.Text.Trim()
                             : Utility.ConvertToPrice(Utility.ConvertCommaToPrice(txtSum.Text.Trim()) - Utility.ConvertCommaToPrice(dt1.Rows[0]["Takhfif"].ToString()));
                 }
                 else
                 {
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["TotalFactor"])).Value = txtSum.Text.Trim();
                 }

                 // Paid amount is cash + card + cheque + sumKh. For example, 200,000 + 100,000 + 0
                 // + 3,500 gives 303,500.
                 long naghd = Convert.ToInt64(dt1.Rows[0]["Naghd"]) + Convert.ToInt64(dt1.Rows[0]["Cart"]) +
                              Convert.ToInt64(dt1.Rows[0]["Cheque"]) + sumKh;

                 ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["Naghd"])).Value = Utility.ConvertToPrice(naghd);
                 ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["Nesieh"])).Value = Utility.ConvertToPrice(Convert.ToInt64(dt1.Rows[0]["Nesie"]));
                 ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["Description"])).Value =
                     _printTextFactor;
                 ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["Type"])).Value = lblFacType.Text.Trim();
                 // The Type value just taken from lblFacType is replaced with a fixed label by
                 // FType. Any type not listed gets the final label.
                 if (Dictionary1.Variables.Contains("Type"))
                 {
                     if (Controller.Enums.FacType.Forosh == FType) ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["Type"])).Value = "فاکتور فروش";
                     else if (Controller.Enums.FacType.Kharid == FType) ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["Type"])).Value = "فاکتور خرید";
                     else if (Controller.Enums.FacType.BargashtAzForosh == FType) ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["Type"])).Value = "فاکتور برگشت از فروش";
                     else if (Controller.Enums.FacType.Tolid == FType) ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["Type"])).Value = "فاکتور تولید";
                     else if (Controller.Enums.FacType.BargashtAzKharid == FType) ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["Type"])).Value = "فاکتور برگشت از خرید";
                     else ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["Type"])).Value = "فاکتور ضایعات";
                 }
                 // Interfaces.GlobalReport is applied after the variables and before the rows are
                 // formatted and the tables registered.
                 Interfaces.GlobalReport(report1);
                 int count1 = 1;
                 double maxaghlamCount = 0;
                 // Formats the price columns of every line as price text in place and numbers the
                 // rows from 1. Anything that needs these as numbers must run before this loop or
                 // parse them back.
                 rows1.ForEach(x =>
                 {
                     x["UnitPrice"] = Utility.ConvertToPrice(Convert.ToInt64(x["UnitPrice"]));
                     x["TotalPrice"] = Utility.ConvertToPrice(Convert.ToInt64(x["TotalPrice"]));
                     x["Row"] = count1++;
                     string t = (x["PartNameFac"] != null ? x["PartNameFac"].ToString() : x["PName"].ToString());
                     if ((t.Length > 30)) maxaghlamCount = maxaghlamCount + 1;
                     x["CustomerPrice"] = Utility.ConvertToPrice(Convert.ToInt64(x["CustomerPrice"]));
                 });

                 // For 8Cm sale receipts, the customer-price total takes one row per PCode and
                 // sums CustomerPrice × Count, parsing the text written by the loop above. Profit
                 // is that sum minus total when positive, else "0". For example, 520,000 - 480,000
                 // gives 40,000.
                 if ((FType == Controller.Enums.FacType.Forosh || FType == Controller.Enums.FacType.UnSaveForosh) && _PrintOnFactor=="8Cm")
                 {
                     double sumTotalCustomer =
                         ExtentionFunctions.DistinctBy(dt1.Rows.OfType<DataRow>(), p => p["PCode"]).Sum(
                             p =>
                             Utility.ConvertCommaToPrice(p["CustomerPrice"].ToString()) *
                             Convert.ToDouble(p["Count"]));
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["Profit"])).Value = (sumTotalCustomer - total) > 0 ? Utility.ConvertToPrice((long)sumTotalCustomer - total) : "0";
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["TotalCustomer"])).Value = Utility.ConvertToPrice((long)sumTotalCustomer);
                     // The 8Cm sale receipt replaces the paid amount with a settlement label: cash
                     // is checked first, then card, otherwise the invoice is marked unsettled.
                     if (Convert.ToInt64(dt1.Rows[0]["Naghd"]) > 0)
                         ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["Naghd"])).Value = "تسویه نقدی فاکتور";
                     else if (Convert.ToInt64(dt1.Rows[0]["Cart"]) > 0)
                         ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["Naghd"])).Value = "تسویه کارتخوان فاکتور";
                     else
                         ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["Naghd"])).Value = "تسویه نشده است";
                 }

                 // CountAghlam is filled from MaxParts for the saved 8Cm or A5 paper setting,
                 // whatever the dialog chose.
                 if(Properties.Settings.Default.PrintOnFactor=="8Cm" || Properties.Settings.Default.PrintOnFactor == "A5")
                 { 
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["CountAghlam"])).Value = MaxParts.ToString();
                 }


                 // When TasvieNaghd exists, the card and cheque amounts are written too, each with
                 // its own fixed prefix.
                 if (Dictionary1.Variables.Contains("TasvieNaghd"))
                 {
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["TasvieNaghd"])).Value = "مبلغ نقد :" + Utility.ConvertToPrice(Convert.ToInt64(dt1.Rows[0]["Naghd"]));
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["TasvieCart"])).Value = "مبلغ کارت :" + Utility.ConvertToPrice(Convert.ToInt64(dt1.Rows[0]["Cart"]));
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["TasvieCheque"])).Value = "مبلغ چک :" + Utility.ConvertToPrice(Convert.ToInt64(dt1.Rows[0]["Cheque"]));
                 }

                 // Cheque dates in dt2 are parsed with the en-US culture and rewritten as Persian
                 // dates; an empty dt2 is skipped without error.
                 rows1 = dt2.AsEnumerable().ToList();
                 rows1.ForEach(x =>
                 {
                     x["Date"] = Utility.ConvertToPersianDate(Convert.ToDateTime(x["Date"], new CultureInfo("en-US")), false);
                     x["Value_Comma"] = x["Value_Comma"];
                 });

                 // The courier section reads the courier record by the courier form's PeikCode.
                 // TotalWithPeik parses the TotalFactor value set earlier and adds the courier
                 // price, so it must run after TotalFactor is filled.
                 if (_isPeik)
                 {
                     DataTable peik = FacCls.GetFactorPeikByCode((int)_FrmSendByPeik.PeikCode);
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["PeikPrice"])).Value = _FrmSendByPeik.PeikPrice;
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["TotalWithPeik"])).Value = Utility.ConvertToPrice(Utility.ConvertCommaToPrice(((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["TotalFactor"])).Value) + Utility.ConvertCommaToPrice(_FrmSendByPeik.PeikPrice));
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["DesAddress"])).Value = peik.Rows[0]["DesAddress"].ToString();
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["PeikDescription"])).Value = "آدرس : " + peik.Rows[0]["Description"].ToString();
                     ((Stimulsoft.Report.Components.StiExpression)(Dictionary1.Variables["PeikLNameFName"])).Value = "(مامور پیک : " + peik.Rows[0]["PeikLNameFName"].ToString() + ")";
                 }


                 // FacList is registered after all per-row formatting, so the report receives the
                 // formatted text.
                 report1.RegBusinessObject("FacList", dt1);
                 // Cheque tables are registered for the saved A4 or A5 setting, or for buy and
                 // production invoices, with SarResidDate rewritten as a Persian date.
                 if (Properties.Settings.Default.PrintOnFactor == "A4" || Properties.Settings.Default.PrintOnFactor == "A5" ||
                     FType == Controller.Enums.FacType.Kharid || FType == Controller.Enums.FacType.Tolid)
                 {
                     rows1 = NaghdListShow.AsEnumerable().ToList();
                     rows1.ForEach(x =>
                     {
                         x["SarResidDate"] = Utility.ConvertToPersianDate(Convert.ToDateTime(x["SarResidDate"], new CultureInfo("en-US")), false);
                     });

                     report1.RegBusinessObject("Chequelist", dt2);
                     report1.RegBusinessObject("ChequeKharji", NaghdListShow);
                 }
                 // The TableFac component is removed from the report unless the
                 // ShowZayeatTablePrintFactor setting is on.
                 if (!Properties.Settings.Default.ShowZayeatTablePrintFactor)
                 {
                     Interfaces.RemoveComponentFromReport(report1,"TableFac");
                 }
                 // Without multi-print, the report goes to the default printer; the copy count
                 // from settings or the dialog applies only to sale-type invoices.
                 if (!Properties.Settings.Default.IsUseMultiPrint)
                 {
                     Stimulsoft.Report.Print.StiPrinterSettings ps = new Stimulsoft.Report.Print.StiPrinterSettings();
                     ps.PrinterName = Controller.Utility.GetDefaultPrinter();
                     if (FType == Controller.Enums.FacType.Forosh || FType == Controller.Enums.FacType.UnSaveForosh)
                         ps.Copies = _PrintCountFactor;
                     report1.PrinterSettings = ps;
                 }

                 // res starts true unless this is a multi-print sale; in that case it becomes the
                 // result of SentMultiPrint.
                 bool res = !(Properties.Settings.Default.IsUseMultiPrint &&
                       (FType == Controller.Enums.FacType.Forosh || FType == Controller.Enums.FacType.UnSaveForosh));

                 if (Properties.Settings.Default.IsUseMultiPrint &&
                     (FType == Controller.Enums.FacType.Forosh || FType == Controller.Enums.FacType.UnSaveForosh))
                     res = Controller.MultiPrinterControl.PrinterManager.SentMultiPrint(report1);


                 // Preview or direct print follows in every case, including after a multi-print
                 // send.
                 if (Properties.Settings.Default.PrintPreviewFactor) report1.Show(true);
                 else report1.Print(true);

                 // The history entry depends on res, so a failed multi-print send is not recorded;
                 // these saved entries drive the label count at the Eslahi step.
                 if (Properties.Settings.Default.chShowHistoryPrint & res) Controller.Utility.SaveHistory(report1, _FacMaliCode);

             }
             catch (Exception ex)
             {
                // The message joins the exception text with the method and form name, and printing
                // is abandoned.
                MyMessageBox.Show("خطا در هنگام چاپ فاکتور\n"+ex.Message+"\n PrintFactor\nFrmFactor","",MyMessageBox.Icon.Info,MyMessageBox.MessageType.OK,false,false,"");
                 
             }
         }
    }
}
