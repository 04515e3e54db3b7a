using System.Drawing.Printing;

namespace jalneTix.View.Cheque.PrintCheque
{
    /// <summary>
    /// Reads a printer's page settings for printing a cheque (FrmSelectCheque).
    /// </summary>
    public class CustomPrinter
    {
        public PrinterSettings GetPrinterSettings(string PrinterName)
        {
            return new PrinterSettings { PrinterName = PrinterName };
        }
    }
}
