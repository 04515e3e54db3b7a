/*
 * Lists the machine's printers and sends one report to several configured printers. The printer
 * list is built on first read of PrintersInstalled and cached in a static field until
 * GetInstalledPrinters runs again or the setter replaces it. SentMultiPrint reads the printer rows
 * for the current system code, may let the user narrow them, and then for each row loads that
 * row's layout into the same StiReport, carries over the caller's variable values and prints
 * silently to that row's printer with its copy count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data;
using jalneTix.App_Data;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Print;
using Stimulsoft.Report.Components;
using View;
using View.Global.MultiPrinter;
using Controller;
using Properties = jalneTix.Properties;

namespace Controller.MultiPrinterControl
{
    public static class PrinterManager
    {
        /// <summary>
        /// Stays null until the first read of PrintersInstalled or a call to GetInstalledPrinters.
        /// </summary>
        static List<PrinterInstalled> _PrintersInstalled = null;
        public static List<PrinterInstalled> PrintersInstalled
        {
            get
            {
                // Lazy load: only the first read enumerates printers; later reads return the
                // cached list, even if printers have been added since.
                if (_PrintersInstalled == null)
                    GetInstalledPrinters();
                return _PrintersInstalled;
            }
            set { _PrintersInstalled = value; }
        }

        /// <summary>
        /// Replaces the cached list with a new one each call, so IDs restart at 0 in the order the
        /// system reports the printers.
        /// </summary>
        public static void GetInstalledPrinters()
        {
            _PrintersInstalled = new List<PrinterInstalled>();
            // One PrinterSettings object is reused; setting PrinterName before reading
            // IsDefaultPrinter makes the check apply to that printer.
            PrinterSettings objValidPrinterSetting = new PrinterSettings();
            int intIndexPrinterID = 0;
            foreach (string PrinterName in PrinterSettings.InstalledPrinters)
            {
                objValidPrinterSetting.PrinterName = PrinterName;
                PrinterInstalled pEn = new PrinterInstalled() { PrinterID = intIndexPrinterID++, isDefault = objValidPrinterSetting.IsDefaultPrinter };
                // The display name gets a suffix when the printer is the default; RealPrinterName
                // below keeps the name without it for use as an actual printer name.
                pEn.PrinterName = objValidPrinterSetting.PrinterName + (pEn.isDefault ? "(پیشفرض)" : "");
                pEn.RealPrinterName = objValidPrinterSetting.PrinterName;
                _PrintersInstalled.Add(pEn);
            }

        }

        /// <summary>
        /// Returns false when the user cancels the selection dialog or when any printer fails;
        /// printers before a failing row have already printed and the rest are skipped. With no
        /// rows it prints nothing and returns true.
        /// </summary>
        public static bool SentMultiPrint(StiReport Report)
        {
            DataTable DtMultiPrinter = MultiPrinterCls.ShowMultiPrinterBySystemCode(AutenticationCls.SystemCode, true);
            // When the IsSelectPrinter setting is on, the user picks printers; only rows whose
            // PrinterCode is among Frm.PrinterCodes are kept, and closing without a selection
            // sends nothing.
            if (Properties.Settings.Default.IsSelectPrinter)
            {
                FrmSelectMultiPrinter Frm = new FrmSelectMultiPrinter(DtMultiPrinter);
                Frm.ShowDialog();
                if (Frm.IsSelect)
                    DtMultiPrinter = DtMultiPrinter.Rows.OfType<DataRow>().Where(p => Frm.PrinterCodes.Contains(Convert.ToInt32(p["PrinterCode"]))).CopyToDataTable(DtMultiPrinter);
                else
                    return false;
            }

            // Taken before any Load, so it keeps the variables the caller filled in; each loaded
            // layout is then compared against this same reference on every pass.
            StiDictionary Dictionary = Report.Dictionary;

            for (int i = 0; i < DtMultiPrinter.Rows.Count; i++)
            {
                try
                {
                    // The layout path is the assembly path string with the row's PrintFileMrt
                    // value appended directly, so any separator must come from one of the two
                    // values.
                    Report.Load(Utility.GetExecutingAssemblyPath() + DtMultiPrinter.Rows[i]["PrintFileMrt"]);
                    // Copies Value and ValueObject by variable name from the caller's variables
                    // into the freshly loaded layout; names the layout does not define are
                    // skipped, and layout variables the caller did not have keep their loaded
                    // values.
                    Dictionary.Variables.OfType<StiVariable>().ToList().ForEach(p => 
                        {
                            StiVariable prev = Report.Dictionary.Variables.OfType<StiVariable>().FirstOrDefault(k => k.Name == p.Name);
                            if (prev != null)
                            {
                                prev.Value = p.Value;
                                prev.ValueObject = p.ValueObject;
                            }
                    });

                    StiPrinterSettings objPSetting = new StiPrinterSettings();
                    objPSetting.PrinterName = DtMultiPrinter.Rows[i]["PrinterName"].ToString();
                    // PrintCount goes through Convert.ToInt32, so a non-numeric value throws and
                    // lands in the catch below as a failed print.
                    objPSetting.Copies = Convert.ToInt32(DtMultiPrinter.Rows[i]["PrintCount"].ToString());
                    Report.PrinterSettings = objPSetting;
                    // The false argument prints without showing a print dialog, to the printer set
                    // just above.
                    Report.Print(false);
                }
                catch (Exception ex)
                {
                    // Shows the failing printer's name and the exception text, then stops the loop
                    // by returning false.
                    View.MyMessageBox.Show("خطا در هنگام ارسال پرینت بر روی " + DtMultiPrinter.Rows[i]["PrinterName"].ToString() + "\n" + ex.Message + "\n" + " PrintFactor" + "\n" + "FrmFactor", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                    return false;
                }
            }
            return true;
        }

    }
}
