// Stand-in for the Stimulsoft report engine (Stimulsoft.Report.StiReport and its enums): holds what
// the program puts in (template, data, variables, printer), and renders, shows, designs,
// prints and exports nothing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Engine;
using Stimulsoft.Report.Export;
using Stimulsoft.Report.Print;

namespace Stimulsoft.Report
{
    public class StiReport : Component
    {
        #region Template, as the designer files set it
        public StiEngineVersion EngineVersion { get; set; }
        public string[] ReferencedAssemblies { get; set; }
        public string ReportAlias { get; set; }
        public string ReportGuid { get; set; }
        public string ReportName { get; set; }
        public string ReportSource { get; set; }
        public StiReportUnitType ReportUnit { get; set; }
        public StiReportLanguageType ScriptLanguage { get; set; }
        public bool UseProgressInThread { get; set; }
        #endregion

        public List<StiPage> Pages { get; } = new List<StiPage> { new StiPage() };
        public List<StiPage> RenderedPages { get; } = new List<StiPage>();
        public StiDictionary Dictionary { get; private set; } = new StiDictionary();
        public Dictionary<string, object> BusinessObjectsStore { get; } = new Dictionary<string, object>();
        public StiPrinterSettings PrinterSettings { get; set; } = new StiPrinterSettings();

        /// <summary>Raised by a renderer when it is done; this one renders nothing.</summary>
        public event EventHandler EndRender;

        /// <summary>The template file is not read.</summary>
        public void Load(string path)
        {
        }

        /// <summary>Back to a blank report of one empty page.</summary>
        public void Reset()
        {
            Pages.Clear();
            Pages.Add(new StiPage());
            RenderedPages.Clear();
            Dictionary = new StiDictionary();
            BusinessObjectsStore.Clear();
            ReportSource = null;
        }

        public void RegBusinessObject(string name, object value)
        {
            BusinessObjectsStore[name] = value;
        }

        public List<StiComponent> GetComponents()
        {
            return Pages.SelectMany(p => p.GetComponents()).ToList();
        }

        public StiComponent GetComponentByName(string name)
        {
            return GetComponents().FirstOrDefault(p => p.Name == name);
        }

        /// <summary>
        /// Render leaves RenderedPages empty and never raises EndRender, unlike Stimulsoft, whose
        /// Render builds the rendered pages there, so any code that reads RenderedPages after this
        /// call finds none.
        /// </summary>
        public void Render(bool showProgress = true) { }
        public void Show(bool dialog = false) { }
        public void Design(bool dialog = false) { }
        public void Print(bool showPrintDialog) { }
        public void Print(bool showPrintDialog, System.Drawing.Printing.PrinterSettings printerSettings) { }
        public void ExportDocument(StiExportFormat format, string file, StiPdfExportSettings settings = null) { }
    }

    public enum StiReportUnitType { Centimeters }

    public enum StiReportLanguageType { CSharp }

    public enum StiExportFormat { Pdf, Excel }
}

namespace Stimulsoft.Report.Engine
{
    public enum StiEngineVersion { EngineV2 }
}
