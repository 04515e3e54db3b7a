// Stand-in for the Stimulsoft print and export settings (Stimulsoft.Report.Print, .Export): hold what
// the program sets; nothing is printed or exported.
namespace Stimulsoft.Report.Print
{
    public class StiPrinterSettings
    {
        public string PrinterName { get; set; }
        public int Copies { get; set; } = 1;
    }
}

namespace Stimulsoft.Report.Export
{
    public class StiPdfExportSettings
    {
        public float ImageQuality { get; set; }
        public float ImageResolution { get; set; }
        public bool EmbeddedFonts { get; set; }
        public bool StandardPdfFonts { get; set; }
    }

    public class StiExcelExportService { }
}
