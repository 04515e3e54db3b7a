using System.Drawing.Printing;

namespace jalneTix.View.Cheque.PrintCheque
{
    /// <summary>
    /// Reads a printer's page settings for printing a cheque (FrmSelectCheque).
    /// </summary>
    public class CustomPrinter
    {
        public DEVMODE GetPrinterSettings(string PrinterName)
        {
            var Settings = new PrinterSettings { PrinterName = PrinterName };
            return new DEVMODE { dmDeviceName = PrinterName, dmSize = (short)Settings.DefaultPageSettings.PaperSize.RawKind };
        }
    }

    /// <summary>
    /// The page settings of a printer as CustomPrinter reads them.
    /// </summary>
    public class DEVMODE
    {
        public string dmDeviceName;
        public short dmSize;
    }
}
