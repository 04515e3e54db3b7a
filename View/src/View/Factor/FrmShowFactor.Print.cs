/*
 * Builds and outputs one invoice as a Stimulsoft report. PrintFactor takes print options from the
 * application settings, and the FrmSettingPrint dialog can override them. It then picks an .mrt
 * template and loads the invoice rows and cheque rows through the App_Data classes. Next it fills
 * the report dictionary variables from those rows and from the selected gridFactor row, registers
 * the tables as business objects, and previews, designs, prints or multi-prints the result. It
 * reads the form state SelectedRow, _FMType, the KarmozdPrice column and DontShowMandeh, and it
 * writes _Birunbar, MaxParts and TotalFactorPrint, which stay set on the form after the call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;
using Stimulsoft.Report;
using Arvin.Model;
using jalneTix.View;

namespace View.Factor
{
    public partial class FrmShowFactor : Form
    {
        /// <summary>
        /// FacMaliCode drives every database query, while customer name, price, date, time, phone
        /// and address come from gridFactor.Rows[SelectedRow]. The method reads both sources as the
        /// same invoice, so SelectedRow has to point at the row for FacMaliCode when this is
        /// called.
        /// </summary>
        void PrintFactor(int FacMaliCode)
        {

            // Any exception from the dialog, template loading, queries, conversions or output
            // jumps to the catch at the end. The remaining steps are skipped, including the print
            // history save.
            try
            {

                // BedBes and bedBesfinal keep "0" unless the customer balance block further down
                // runs, and that block runs only when CCode is not 1.
                string BedBes = "0", bedBesfinal = "0";
                Stimulsoft.Report.StiReport Report = new StiReport();
                // These three values start from the saved settings, and the dialog below may
                // replace each one independently.
                string PrintTextFactor = jalneTix.Properties.Settings.Default.PrintTextFactor;
                string PrintFactor = jalneTix.Properties.Settings.Default.PrintOnFactor;
                int CountPrint = jalneTix.Properties.Settings.Default.PrintCountFactor;
                // An empty Girande means the Girande report variable is never written, so the
                // template keeps its own default.
                string Girande = String.Empty;
                bool havale = false;
                DataTable dtFac = new DataTable();
                DataTable dt = new DataTable();

                // The dialog appears only when chSettingPrint is on and multi-print is off.
                // Otherwise the saved settings are used as they are.
                if (jalneTix.Properties.Settings.Default.chSettingPrint && !jalneTix.Properties.Settings.Default.IsUseMultiPrint)
                {
                    // The dialog is given the customer name from the selected grid row.
                    View.Global.FrmSettingPrint frm = new Global.FrmSettingPrint(gridFactor.Rows[SelectedRow].Cells["LNameFName"].Value.ToString());
                    frm.ShowDialog();
                    // Cancelling returns before any template is loaded, so nothing is shown,
                    // printed or recorded.
                    if (frm.isCancel)
                        return;
                    // Each override applies only when its checkbox or selection flag in the dialog
                    // is set.
                    if (frm.chDescription.Checked)
                        PrintTextFactor = frm.Decsription;
                    if (frm.isSelectPrint)
                        PrintFactor = frm.TypePrint;
                    if (frm.chCountFactor.Checked)
                        CountPrint = frm.CountPrint;

                    if (frm.chGirande.Checked)
                        Girande = frm.Girande;
                    // DontShowMandeh is a form field. This line can only set it to true, and the
                    // method never clears it, so its value carries over to later calls on the same
                    // form.
                    if (frm.DontShowMandeh)
                        DontShowMandeh = frm.DontShowMandeh;
                    havale = frm.Havale;

                }

                Stimulsoft.Report.Components.StiPage MyComponent;

                // The first matching string wins. The 8Cm template is loaded only for a Forosh
                // invoice. Anything unmatched falls back to the saved PrintOnFactor setting, not
                // the local choice: for example, PrintFactor "8Cm" on a Kharid invoice with the
                // saved setting "A4" loads ReportA4.mrt, and with any other saved value loads
                // ReportA5.mrt.
                if (PrintFactor == "A5 با مالیات")
                    Report.Load(Utility.GetExecutingAssemblyPath() + "\\Report\\Factor\\FrmFactor\\ReportMaliatA5.mrt");
                else if (PrintFactor == "A5 بدون مالیات")
                    Report.Load(Utility.GetExecutingAssemblyPath() + "\\Report\\Factor\\FrmFactor\\ReportA5.mrt");
                else if (PrintFactor == "A4 با مالیات")
                    Report.Load(Utility.GetExecutingAssemblyPath() + "\\Report\\Factor\\FrmFactor\\ReportMaliatA4.mrt");
               
               
                else if (PrintFactor == "8Cm" && _FMType == Controller.Enums.FacType.Forosh)
                    Report.Load(Utility.GetExecutingAssemblyPath() + "\\Report\\Factor\\FrmFactor\\Report8Cm.mrt");

                else if (PrintFactor == "غیررسمی")
                    Report.Load(Utility.GetExecutingAssemblyPath() + "\\Report\\Factor\\FrmFactor\\ReportNotRasmiA4.mrt");
                else if (PrintFactor == "رسمی")
                    Report.Load(Utility.GetExecutingAssemblyPath() + "\\Report\\Factor\\FrmFactor\\ReportRasmiA4.mrt");
                else if (jalneTix.Properties.Settings.Default.PrintOnFactor == "A4")
                    Report.Load(Utility.GetExecutingAssemblyPath() + "\\Report\\Factor\\FrmFactor\\ReportA4.mrt");
                else
                    Report.Load(Utility.GetExecutingAssemblyPath() + "\\Report\\Factor\\FrmFactor\\ReportA5.mrt");


                MyComponent = (Stimulsoft.Report.Components.StiPage)Report.Pages[0];
                // ResetReportMrt is applied to the freshly loaded template before any variable is
                // set.
                Controller.ExtentionFunctions.ResetReportMrt(Report);


                // dtFac holds one row per invoice line, and all header values (Takhfif, Naghd,
                // Cart, CCode and so on) are read from Rows[0]. An empty result therefore throws
                // at the first Rows[0] access and ends in the catch.
                dtFac = jalneTix.App_Data.FacCls.ShowFacListForPrint(FacMaliCode);
                // When IsKarmozd is on, the grid Price is treated as including Karmozd, and
                // Karmozd is spread over the lines in proportion to each line's TotalPrice.
                if (jalneTix.Properties.Settings.Default.IsKarmozd)
                {
                    var TotalPrice = Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["Price"].Value.ToString());
                    var Karmozd = Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells[KarmozdPrice.Index].Value.ToString());
                    dtFac.Columns.Add("TotalPrice1");
                    dtFac.Columns.Add("KarmozdList");
                    for (var j = 0; j < dtFac.Rows.Count; j++)
                    {
                        // Each share is line TotalPrice / (Price − Karmozd) × Karmozd, rounded to
                        // the nearest whole number by Convert.ToInt64. For example, Price 110,000
                        // and Karmozd 10,000 give a base of 100,000, so a 40,000 line gets 4,000.
                        // If Price equals Karmozd the division yields infinity and the conversion
                        // throws.
                        dtFac.Rows[j]["KarmozdList"] = Convert.ToInt64((Convert.ToDouble((dtFac.Rows[j]["TotalPrice"]).ToString()) / (TotalPrice - Karmozd)) * Karmozd);
                        // TotalPrice1 is the line total plus its share; in the example above,
                        // 40,000 + 4,000 = 44,000.
                        dtFac.Rows[j]["TotalPrice1"] = Utility.ConvertCommaToPrice(dtFac.Rows[j]["TotalPrice"].ToString()) + Utility.ConvertCommaToPrice(dtFac.Rows[j]["KarmozdList"].ToString());

                    }

                }

                // Only Kharid and Forosh load a cheque list, with different second arguments. For
                // every other type dt stays an empty table.
                if (_FMType == Controller.Enums.FacType.Kharid)
                    dt = jalneTix.App_Data.ChequeCls.ShowChByFacMaliCode(FacMaliCode, 2);
                if (_FMType == Controller.Enums.FacType.Forosh)
                    dt = jalneTix.App_Data.ChequeCls.ShowChByFacMaliCode(FacMaliCode, 1);
                // Row is filled with a 1-based line number in the loop further down.
                dtFac.Columns.Add("Row");

                // The list holds references to the rows of dtFac, so edits made through it in the
                // later loop change dtFac itself, which is the table registered with the report.
                List<DataRow> rows = dtFac.AsEnumerable().ToList();


                // _Birunbar follows the first row's IsBirunBar flag. When that column is DBNull,
                // neither branch runs and the field keeps whatever value it already had.
                if (dtFac.Rows[0]["IsBirunBar"] != DBNull.Value && Convert.ToInt32(Convert.ToBoolean(dtFac.Rows[0]["IsBirunBar"].ToString())) == 0)
                {
                    _Birunbar = false;
                }
                else if (dtFac.Rows[0]["IsBirunBar"] != DBNull.Value && Convert.ToInt32(Convert.ToBoolean(dtFac.Rows[0]["IsBirunBar"].ToString())) == 1)
                {
                    _Birunbar = true;
                }
                Stimulsoft.Report.Dictionary.StiDictionary Dic;

                Dic = Report.Dictionary;


                // The Casher variable is set only for Forosh invoices, and only if the template
                // defines it.
                if (_FMType == Controller.Enums.FacType.Forosh)
                {
                    if (Dic.Variables.Contains("Casher"))
                        ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["Casher"]).Value = dtFac.Rows[0]["Casher"].ToString();
                }

                // price is the grid Price less the first row's Takhfif; for example, 500,000 −
                // 20,000 = 480,000. It feeds TotalPrice, TotalPrice2 and the 8Cm Profit
                // calculation.
                long price = Convert.ToInt64(gridFactor.Rows[SelectedRow].Cells["Price"].Value) - Convert.ToInt64(dtFac.Rows[0]["Takhfif"]);
                if (Dic.Variables.Contains("lblRial"))
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["lblRial"]).Value = jalneTix.Properties.Settings.Default.rbRialInPrint ? "ریال" : "تومان";

                // Page-size layouts and the two named layouts go through this branch, which
                // honours the hide-customer and hide-date settings. 8Cm and any other value take
                // the else branch, which always fills name, date and time.
                if (PrintFactor == "A4" || PrintFactor == "A5" || PrintFactor == "A5 با مالیات" || PrintFactor == "A4 با مالیات" || PrintFactor == "A5 بدون مالیات" || PrintFactor == "A4 بدون مالیات" || PrintFactor == "رسمی" || PrintFactor == "غیررسمی")
                {
                    // Girande, Visitor, Tahvildar and Ranande are written without a Contains
                    // check, unlike LeaderForosh, which is set only when the template defines it.
                    if (Girande != "")
                        ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["Girande"]).Value = "تحویل گیرنده : " + Girande;
                    if (jalneTix.Properties.Settings.Default.RegisterVisitorFactor && dtFac.Rows[0]["Visitor"].ToString() != "")
                        ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["Visitor"]).Value = "بازاریاب : " + dtFac.Rows[0]["Visitor"].ToString();
                    if (Dic.Variables.Contains("LeaderForosh") && dtFac.Rows[0]["PersonnelCode"] != DBNull.Value)
                        ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["LeaderForosh"]).Value = GetLeaderForosh(Convert.ToInt32(dtFac.Rows[0]["PersonnelCode"].ToString()));
                    if (jalneTix.Properties.Settings.Default.RegisterTahvildarFactor && dtFac.Rows[0]["Tahvildar"].ToString() != "")
                        ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["Tahvildar"]).Value = "تحویلدار: " + dtFac.Rows[0]["Tahvildar"].ToString();
                    if (jalneTix.Properties.Settings.Default.RegisterRanandeFactor && dtFac.Rows[0]["Ranande"].ToString() != "")
                        ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["Ranande"]).Value = "راننده : " + dtFac.Rows[0]["Ranande"].ToString();


                    // Template components are switched off by the same settings that blank the
                    // matching variables below. textTime follows the date setting.
                    var textName = Report.GetComponentByName("textName");
                    var textDate = Report.GetComponentByName("textDate");
                    var textTime = Report.GetComponentByName("textTime");

                    if (textName != null)
                        textName.Enabled = !jalneTix.Properties.Settings.Default.chCustomerInPrintFactor;
                    if (textDate != null)
                        textDate.Enabled = !jalneTix.Properties.Settings.Default.chDateInPrintFactor;
                    if (textTime != null)
                        textTime.Enabled = !jalneTix.Properties.Settings.Default.chDateInPrintFactor;

                    // When the customer is hidden, the name is blanked and MostarName is left
                    // untouched.
                    if (jalneTix.Properties.Settings.Default.chCustomerInPrintFactor)
                        ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["LNameFName"]).Value = "";
                    else {
                        ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["LNameFName"]).Value = gridFactor.Rows[SelectedRow].Cells["LNameFName"].Value.ToString();
                        if (Dic.Variables.Contains("MostarName"))
                            ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["MostarName"]).Value = jalneTix.App_Data.CustomerCls.GetMostarName(Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["CCode"].Value));
                    }

                    // Date and Time are blanked together under chDateInPrintFactor. Otherwise
                    // CreationDate is converted to a Persian date string.
                    if (jalneTix.Properties.Settings.Default.chDateInPrintFactor)
                    {
                        ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["Date"]).Value = "";
                        ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["Time"]).Value = "";
                    }
                    else
                    {
                        ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["Date"]).Value = Utility.ConvertToPersianDate(Convert.ToDateTime(((gridFactor.Rows[SelectedRow].Cells["CreationDate"].Value))), false) + "";
                        ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["Time"]).Value = gridFactor.Rows[SelectedRow].Cells["Time"].Value.ToString();

                    }
                }

                else
                {
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["LNameFName"]).Value = gridFactor.Rows[SelectedRow].Cells["LNameFName"].Value.ToString();
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["Date"]).Value = Utility.ConvertToPersianDate(Convert.ToDateTime(((gridFactor.Rows[SelectedRow].Cells["CreationDate"].Value))), false) + "";
                    // MostarName is looked up by the grid's CCode only when the template declares
                    // the variable.
                    if (Dic.Variables.Contains("MostarName"))
                        ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["MostarName"]).Value = jalneTix.App_Data.CustomerCls.GetMostarName(Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["CCode"].Value));
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["Time"]).Value = gridFactor.Rows[SelectedRow].Cells["Time"].Value.ToString();

                }

                ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["SCode"]).Value = gridFactor.Rows[SelectedRow].Cells["SCode"].Value.ToString();
                ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["FacNum"]).Value = gridFactor.Rows[SelectedRow].Cells["FacMaliCodeManual"].Value.ToString();
                ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["Tel"]).Value = gridFactor.Rows[SelectedRow].Cells["Tel"].Value.ToString();
                // The address is given its label prefix only when it is non-empty. An empty
                // address leaves the template default in place.
                if (gridFactor.Rows[SelectedRow].Cells["Address"].Value.ToString() != "")
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["Address"]).Value = "آدرس : " + gridFactor.Rows[SelectedRow].Cells["Address"].Value.ToString();
                // KarmozdPrice is copied from the grid cell as displayed, only when the template
                // has the variable and the cell text is not empty.
                if (Dic.Variables.Contains("KarmozdPrice"))
                {
                    if (gridFactor.Rows[SelectedRow].Cells[KarmozdPrice.Index].Value.ToString() != "")
                        ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["KarmozdPrice"]).Value = gridFactor.Rows[SelectedRow].Cells[KarmozdPrice.Index].Value.ToString();
                }
                // TotalPrice2 receives the GetPriceText form of price, and TotalPrice receives its
                // ConvertToPrice form.
                if (Dic.Variables.Contains("TotalPrice2"))
                {
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["TotalPrice2"]).Value = Utility.GetPriceText(price);
                }
                ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["TotalPrice"]).Value = Utility.ConvertToPrice(price);

                // The percentage and fixed invoice discounts are copied only if the template
                // declares them.
                if (Dic.Variables.Contains("TakhfifDarsadiFacMali"))
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["TakhfifDarsadiFacMali"]).Value = dtFac.Rows[0]["TakhfifDarsadiFacMali"].ToString();

                if (Dic.Variables.Contains("SabetTakhfifFacMali"))
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["SabetTakhfifFacMali"]).Value = dtFac.Rows[0]["SabetTakhfifFacMali"].ToString();
            
                
                ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["TotalTakhfif"]).Value = Utility.ConvertToPrice(Convert.ToInt64(dtFac.Rows[0]["Takhfif"]));
                ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["TotalAvarez"]).Value = Utility.ConvertToPrice(Convert.ToInt64(dtFac.Rows[0]["SumAvarez"]));
                ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["TotalMaliat"]).Value = Utility.ConvertToPrice(Convert.ToInt64(dtFac.Rows[0]["SumMaliat"]));
                // TotalMaliat keeps the formatted tax so it can be parsed back with
                // ConvertCommaToPrice when SumFactorKol is computed.
                string TotalMaliat = Utility.ConvertToPrice(Convert.ToInt64(dtFac.Rows[0]["SumMaliat"]));

                // Seller identity fields come from settings, each gated by the template declaring
                // the variable.
                if (Dic.Variables.Contains("EconomicalNumber"))
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["EconomicalNumber"]).Value = jalneTix.Properties.Settings.Default.EconomicalNumber;
                if (Dic.Variables.Contains("NationalCode"))
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["NationalCode"]).Value = jalneTix.Properties.Settings.Default.NationalNumber;
                if (Dic.Variables.Contains("LegalAddress"))
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["LegalAddress"]).Value = jalneTix.Properties.Settings.Default.LegalAddress;
                if (Dic.Variables.Contains("PostalCode"))
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["PostalCode"]).Value = jalneTix.Properties.Settings.Default.PostalCode;

                // Keraye and TableNumber each need both their setting and the template variable.
                if (jalneTix.Properties.Settings.Default.KerayeInPishrafte)
                {
                    if (Dic.Variables.Contains("Keraye"))
                        ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["Keraye"]).Value = Utility.ConvertToPrice(Convert.ToInt64(dtFac.Rows[0]["Keraye"]));

                }
                if (jalneTix.Properties.Settings.Default.BirunBar_salon)
                {
                    if (Dic.Variables.Contains("TableNumber"))
                        ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["TableNumber"]).Value = dtFac.Rows[0]["TableNumber"].ToString();
                }
                // Eslahi gets its label when HistoryPrint already has any row for this
                // FacMaliCode. SaveHistory at the end runs under the same chShowHistoryPrint
                // setting.
                if (Dic.Variables.Contains("Eslahi") && jalneTix.Properties.Settings.Default.chShowHistoryPrint)
                {
                    // The query text is built from the integer FacMaliCode, so only digits enter
                    // it.
                    var countQueryt = @"SELECT COUNT(*) from HistoryPrint where HistoryPrint.FacMaliCode = " + FacMaliCode + "";
                    var result = Convert.ToInt32(jalneTix.App_Data.Connection.ExecuteScalerMyQuery(countQueryt, null, "PrintFactor"));
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["Eslahi"]).Value = (result>0)? "اصلاحی": "";
                }
                // The BirunBar label is picked from _Birunbar, which may still hold an earlier
                // value when IsBirunBar was DBNull.
                if (Dic.Variables.Contains("BirunBar") && _Birunbar)
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["BirunBar"]).Value = "بیرون بر";
                else if (Dic.Variables.Contains("BirunBar") && !_Birunbar)
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["BirunBar"]).Value = "سالن";


                // Customer tax identity fields are copied from the first invoice row when the
                // template declares them.
                if (Dic.Variables.Contains("CustomerEconomicCode"))
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["CustomerEconomicCode"]).Value = dtFac.Rows[0]["CustomerEconomicCode"].ToString();
                if (Dic.Variables.Contains("CustomerNationalCode"))
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["CustomerNationalCode"]).Value = dtFac.Rows[0]["CustomerNationalCode"].ToString();
                if (Dic.Variables.Contains("CustomerPostalCode"))
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["CustomerPostalCode"]).Value = dtFac.Rows[0]["CustomerPostalCode"].ToString();

                if (jalneTix.Properties.Settings.Default.SpecialAghlam && Dic.Variables.Contains("SpecialAghlam"))
                {
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["SpecialAghlam"]).Value = Utility.CreateSpecialAghlam(dtFac);
                }
                // CCode 1 skips the whole balance block, so BedBes and bedBesfinal stay "0" and no
                // Mandeh variables are written.
                int CCode = Convert.ToInt32(dtFac.Rows[0]["CCode"]);
                // ChPrice is the sum of the Value column from ShowChKharjiPrint. A null table
                // leaves it 0, and it is counted in the paid amounts below.
                long ChPrice = 0;
                var dtch1 = jalneTix.App_Data.ChequeCls.ShowChKharjiPrint(FacMaliCode);
                if (dtch1 != null)
                    ChPrice = dtch1.AsEnumerable().Sum(p => Convert.ToInt64(p["Value"]));
                if (CCode != 1)
                {
                    // bedBesfinal is the stored customer balance. BedBes adjusts that balance by
                    // the invoice's unpaid part: Price + SumMaliat + SumAvarez − (Naghd + Cart +
                    // Cheque + Takhfif).
                    DataTable dt2 = jalneTix.App_Data.CustomerCls.ShowCustomerBedBes(CCode);
                    bedBesfinal = Utility.ConvertToBedBesPrice(Convert.ToInt64(dt2.Rows[0]["BedBes"]));
                    // Forosh and BargashtAzKharid subtract the unpaid part, and other types add
                    // it, with ChPrice also counted as paid in that case. Example: balance
                    // 1,000,000, Price 300,000, SumMaliat 27,000, Naghd 100,000, Takhfif 20,000
                    // gives unpaid 207,000 and a Forosh BedBes of 793,000.
                    if (_FMType == Controller.Enums.FacType.Forosh || _FMType == Controller.Enums.FacType.BargashtAzKharid)
                        BedBes = Utility.ConvertToBedBesPrice(Convert.ToInt64((dt2.Rows[0]["BedBes"])) - ((Convert.ToInt64(dtFac.Rows[0]["Price"]) + Convert.ToInt64(dtFac.Rows[0]["SumMaliat"]) + Convert.ToInt64(dtFac.Rows[0]["SumAvarez"])) - (Convert.ToInt64(dtFac.Rows[0]["Naghd"]) + Convert.ToInt64(dtFac.Rows[0]["Cart"])
                                      + Convert.ToInt64(dtFac.Rows[0]["Cheque"]) + Convert.ToInt64(dtFac.Rows[0]["Takhfif"]))));
                    else
                        BedBes = Utility.ConvertToBedBesPrice(Convert.ToInt64((dt2.Rows[0]["BedBes"])) + ((Convert.ToInt64(dtFac.Rows[0]["Price"]) + Convert.ToInt64(dtFac.Rows[0]["SumMaliat"]) + Convert.ToInt64(dtFac.Rows[0]["SumAvarez"])) - (Convert.ToInt64(dtFac.Rows[0]["Naghd"]) + Convert.ToInt64(dtFac.Rows[0]["Cart"])
                                      + Convert.ToInt64(dtFac.Rows[0]["Cheque"]) + ChPrice + Convert.ToInt64(dtFac.Rows[0]["Takhfif"]))));
                    // MakeBedBes is skipped when DontShowMandeh is set. The bedbes*Empty variables
                    // below are still filled either way.
                    if (!DontShowMandeh)
                        Utility.MakeBedBes(Dic, BedBes, bedBesfinal);

                    if (Dic.Variables.Contains("bedbesEmpty"))
                        ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["bedbesEmpty"]).Value = BedBes + "";
                    if (Dic.Variables.Contains("bedbesfinalEmpty"))
                        ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["bedbesfinalEmpty"]).Value = bedBesfinal + "";
                    if (Dic.Variables.Contains("bedbesfinalEmpty2"))
                    {
                        // bedbesfinalEmpty2 receives the GetPriceText form of the stored balance,
                        // not of the adjusted BedBes.
                        var sumBedBes=Convert.ToInt64(dt2.Rows[0]["BedBes"]);
                        ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["bedbesfinalEmpty2"]).Value = Utility.GetPriceText(sumBedBes);
                    }
                }

                // The loop below replaces each TotalPrice with its ConvertToPrice text, so this
                // sum is taken from the raw line values first.
                long price2 = Convert.ToInt64(dtFac.AsEnumerable().OfType<DataRow>().Sum(p => Convert.ToDecimal(p["TotalPrice"])));
                if (PrintFactor == "8Cm")
                {
                    // On 8Cm the first row's Takhfif is subtracted unless its text is exactly "0";
                    // for example, 250,000 − 10,000 = 240,000. Other layouts show the raw line
                    // sum. TotalFactorPrint keeps the same text on the form.
                    TotalFactorPrint = dtFac.Rows[0]["Takhfif"].ToString() == "0" ? Utility.ConvertToPrice(price2) : Utility.ConvertToPrice(price2 - Utility.ConvertCommaToPrice(dtFac.Rows[0]["Takhfif"].ToString()));
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["TotalFactor"]).Value = dtFac.Rows[0]["Takhfif"].ToString() == "0" ? Utility.ConvertToPrice(price2) : Utility.ConvertToPrice(price2 - Utility.ConvertCommaToPrice(dtFac.Rows[0]["Takhfif"].ToString()));
                }

                else
                {
                    TotalFactorPrint = Utility.ConvertToPrice(price2);
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["TotalFactor"]).Value = Utility.ConvertToPrice(price2);
                }


                var karmozdInFac=gridFactor.Rows[SelectedRow].Cells[KarmozdPrice.Index].Value.ToString();
                // A Karmozd cell of "0" counts as zero, and any other text is parsed with
                // ConvertCommaToPrice.
                long karmozd = (karmozdInFac!=null && karmozdInFac != "0") ? Utility.ConvertCommaToPrice(karmozdInFac) : 0;
                long price3 = Utility.ConvertCommaToPrice(TotalFactorPrint);
                // SumFactorKol = tax + TotalFactorPrint + Karmozd; for example, 27,000 + 240,000 +
                // 10,000 = 277,000.
                if (Dic.Variables.Contains("SumFactorKol"))
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["SumFactorKol"]).Value = Utility.ConvertToPrice(Utility.ConvertCommaToPrice(TotalMaliat) + price3 + karmozd);
                // Both column totals are set only when the template has both variables. They show
                // price2 + SumMaliat + SumAvarez − Takhfif − TakhfifSatri, once as ConvertToPrice
                // and once as GetPriceText.
                if (Dic.Variables.Contains("TotalFactorCol") && Dic.Variables.Contains("TotalFactorCol2"))
                {
                    var ms= Convert.ToInt64(dtFac.Rows[0]["SumMaliat"]);
                    var as1 = Convert.ToInt64(dtFac.Rows[0]["SumAvarez"]);
                    var ts = Convert.ToInt64(dtFac.Rows[0]["Takhfif"]);
                    var tsa= Convert.ToInt64(dtFac.Rows[0]["TakhfifSatri"]);
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["TotalFactorCol"]).Value = Utility.ConvertToPrice(price2 + ms + as1 - ts-tsa);
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["TotalFactorCol2"]).Value = Utility.GetPriceText(price2+ms+as1-ts- tsa);
                }
                // Naghd first shows the total paid: cash, card, cheque and ChPrice. For an 8Cm
                // Forosh print it is replaced by a settlement status further down.
                long NPrice = Convert.ToInt64(dtFac.Rows[0]["Naghd"]) + Convert.ToInt64(dtFac.Rows[0]["Cart"]) + Convert.ToInt64(dtFac.Rows[0]["Cheque"]) + ChPrice;
                ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["Naghd"]).Value = Utility.ConvertToPrice(NPrice);
                // The Type label follows _FMType, and any type not listed falls into the last
                // branch.
                if (Controller.Enums.FacType.Forosh == _FMType)
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["Type"]).Value = "فاکتور فروش";
                else if (Controller.Enums.FacType.Kharid == _FMType)
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["Type"]).Value = "فاکتور خرید";
                else if (Controller.Enums.FacType.BargashtAzForosh == _FMType)
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["Type"]).Value = "فاکتور برگشت از فروش";

                else if (Controller.Enums.FacType.BargashtAzKharid == _FMType)
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["Type"]).Value = "فاکتور برگشت از خرید";
                else if (Controller.Enums.FacType.ForoshKhadamati == _FMType)
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["Type"]).Value = " فاکتور فروش خدماتی";
                else if (Controller.Enums.FacType.KharidKhadamati == _FMType)
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["Type"]).Value = "فاکتور خرید خدماتی";
                else
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["Type"]).Value = "فاکتور ضایعات";

                ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["Nesieh"]).Value = Utility.ConvertToPrice(Convert.ToInt64(dtFac.Rows[0]["Nesie"]));
                ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["Description"]).Value = PrintTextFactor;
                // GlobalReport is applied after the invoice variables are set and before the line
                // rows are reformatted.
                Interfaces.GlobalReport(Report);

                int i = 1;
                double max = 0;

                max = rows.Count;
                // MaxParts is a form field reset here, then accumulated over every invoice line in
                // the loop.
                MaxParts = 0;

                // The loop formats each line's prices as text and numbers the rows 1, 2, 3 in list
                // order. These edits land in dtFac, which is registered with the report
                // afterwards.
                rows.ForEach(x =>
                {
                    x["UnitPrice"] = Utility.ConvertToPrice(Convert.ToInt64(x["UnitPrice"]));
                    x["TotalPrice"] = Utility.ConvertToPrice(Convert.ToInt64(x["TotalPrice"]));
                    x["Row"] = i++;
                    var st = (x["PartNameFac"]!=null)?x["PartNameFac"].ToString():x["PName"].ToString();
                    if (st.Length > 30)
                    {
                        max = max + 1;
                    }
                    x["CustomerPrice"] = Utility.ConvertToPrice(Convert.ToInt64(x["CustomerPrice"]));
                    if (x["Unit"]!=null)
                    {
                        // Lines with PUnitCode 2 or 3 count as one item. Other lines add Count
                        // when it parses as an Int32, or 1 otherwise; for example, "3" adds 3 and
                        // "2.5" adds 1.
                        if (Convert.ToInt32(x["PUnitCode"]) == 2 || Convert.ToInt32(x["PUnitCode"]) == 3)
                            MaxParts+=1;
                        else {
                            int instancevalue=0;
                            if (Int32.TryParse(x["Count"].ToString(), out instancevalue))
                                MaxParts += Convert.ToInt64(x["Count"].ToString());
                            else
                                MaxParts += 1;
                        }   
                            
                    }
                });
                // For an 8Cm sale, profit sums CustomerPrice × Count over the first row of each
                // distinct PCode. ConvertCommaToPrice is needed because CustomerPrice was already
                // formatted by the loop. Profit shows profit − price only when positive: 120,000 −
                // 100,000 = 20,000, else "0".
                if (_FMType == Controller.Enums.FacType.Forosh && PrintFactor == "8Cm")
                {
                    double profit = dtFac.AsEnumerable().OfType<DataRow>().DistinctBy(p => p["PCode"]).Sum(p => Utility.ConvertCommaToPrice(p["CustomerPrice"].ToString()) * Convert.ToDouble(p["Count"]));
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["Profit"]).Value = (profit - price) > 0 ? Utility.ConvertToPrice((long)profit - price) : "0";
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["TotalCustomer"]).Value = Utility.ConvertToPrice((long)(profit));
                    // The status check looks at Naghd first, then Cart. Cheque payments alone fall
                    // into the unsettled text.
                    if (Convert.ToInt64(dtFac.Rows[0]["Naghd"]) > 0)
                        ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["Naghd"]).Value = "تسویه نقدی فاکتور";
                    else if (Convert.ToInt64(dtFac.Rows[0]["Cart"]) > 0)
                        ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["Naghd"]).Value = "تسویه کارتخوان فاکتور";
                    else
                        ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["Naghd"]).Value = "تسویه نشده است";
                }

                // CountAghlam follows the saved PrintOnFactor setting, not the layout chosen in
                // the dialog.
                if (jalneTix.Properties.Settings.Default.PrintOnFactor == "8Cm" || jalneTix.Properties.Settings.Default.PrintOnFactor == "A5")
                {
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["CountAghlam"]).Value = MaxParts.ToString();
                }


                // The template having TasvieNaghd is taken to mean it also has the card and cheque
                // variables, which are written without their own checks.
                if (Dic.Variables.Contains("TasvieNaghd"))
                {
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["TasvieNaghd"]).Value = "مبلغ نقد :" + Utility.ConvertToPrice(Convert.ToInt64(dtFac.Rows[0]["Naghd"]));
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["TasvieCart"]).Value = "مبلغ کارت :" + Utility.ConvertToPrice(Convert.ToInt64(dtFac.Rows[0]["Cart"]));
                    ((Stimulsoft.Report.Components.StiExpression)Dic.Variables["TasvieCheque"]).Value = "مبلغ چک :" + Utility.ConvertToPrice(Convert.ToInt64(dtFac.Rows[0]["Cheque"]));
                }
                // rows now points at the cheque table, and each cheque Date is rewritten in place
                // as a Persian date string.
                rows = dt.AsEnumerable().ToList();

                rows.ForEach(x =>
                {

                    x["Date"] = Utility.ConvertToPersianDate(Convert.ToDateTime(x["Date"]), false);
                    x["Value_Comma"] = x["Value_Comma"];
                });

                // The tables are registered only after all in-place formatting, so the report sees
                // the final text values.
                Report.RegBusinessObject("FacList", dtFac);
                Report.RegBusinessObject("Chequelist", dt);
                // ChequeKharji is registered only for Kharid invoices when the saved setting is A4
                // or A5. A string Date column is added and filled from SarResidDate.
                if ((jalneTix.Properties.Settings.Default.PrintOnFactor == "A4" || jalneTix.Properties.Settings.Default.PrintOnFactor == "A5") && _FMType == Controller.Enums.FacType.Kharid)
                {
                    dtch1.Columns.Add("Date", typeof(string));
                    rows = dtch1.AsEnumerable().ToList();
                    rows.ForEach(x =>
                    {

                        x["Date"] = Utility.ConvertToPersianDate(Convert.ToDateTime(x["SarResidDate"]), false);
                    });
                    Report.RegBusinessObject("ChequeKharji", dtch1);
                }

                // TableFac is removed from the template when ShowZayeatTablePrintFactor is off.
                if (!jalneTix.Properties.Settings.Default.ShowZayeatTablePrintFactor)
                {
                    Interfaces.RemoveComponentFromReport(Report, "TableFac");
                }

                // Printer settings are assigned only without multi-print. The default printer is
                // always used, and the copy count applies only to Forosh.
                if (!jalneTix.Properties.Settings.Default.IsUseMultiPrint)
                {
                    Stimulsoft.Report.Print.StiPrinterSettings printerSetting = new Stimulsoft.Report.Print.StiPrinterSettings();
                    printerSetting.PrinterName = Utility.GetDefaultPrinter();
                    if (_FMType == Controller.Enums.FacType.Forosh)
                        printerSetting.Copies = CountPrint;
                    Report.PrinterSettings = printerSetting;
                }
                // The EndRender handler is attached before any Design, Show or Print call, so it
                // fires for whichever output follows.
                Report.EndRender += Report_EndRender;
                // Admins with IsShowDesignReport on get the designer first, with business objects
                // cleared and re-registered, ChequeKharji included. After the designer closes, the
                // normal output below still runs.
                if (jalneTix.Properties.Settings.Default.IsShowDesignReport && (Enums.UserType)jalneTix.App_Data.AutenticationCls.userTypeCode == Enums.UserType.Admin && !jalneTix.Properties.Settings.Default.IsUseMultiPrint)
                {
                    Report.BusinessObjectsStore.Clear();
                    Report.RegBusinessObject("FacList", dtFac);
                    Report.RegBusinessObject("Chequelist", dt);
                    Report.RegBusinessObject("ChequeKharji", dtch1);
                    Report.Design();
                }

                // IsPrint is true without multi-print. With multi-print it becomes the
                // SentMultiPrint result only on the Forosh no-preview path, and stays false on the
                // other paths.
                var IsPrint = !jalneTix.Properties.Settings.Default.IsUseMultiPrint;
                // Forosh goes to preview or direct print depending on PrintPreviewFactor. Every
                // other invoice type is always shown in the viewer.
                if (_FMType == Controller.Enums.FacType.Forosh && jalneTix.Properties.Settings.Default.PrintPreviewFactor)
                    Report.Show(true);
                else if (_FMType == Controller.Enums.FacType.Forosh && !jalneTix.Properties.Settings.Default.PrintPreviewFactor)
                {
                    if (jalneTix.Properties.Settings.Default.IsUseMultiPrint)
                        IsPrint=Controller.MultiPrinterControl.PrinterManager.SentMultiPrint(Report);
                    else
                        Report.Print(true);

                }


                else
                    Report.Show(true);
                // History is saved only after output and only when IsPrint is true. A later print
                // of the same invoice then counts in the Eslahi check above.
                if (jalneTix.Properties.Settings.Default.chShowHistoryPrint & IsPrint) Utility.SaveHistory(Report, FacMaliCode);
            }
            catch (Exception e)
            {

                // The full exception text, stack trace included, is shown to the user, and the
                // method then returns normally.
                MessageBox.Show(e.ToString());
            }




        }

    }
}
