/*
 * One entry in PrinterManager's printer list: a sequential ID, a display name, the real name and a
 * default flag.
 */
namespace Controller.MultiPrinterControl
{
    public class PrinterInstalled
    {
        public int PrinterID { get; set; }
        public string PrinterName { get; set; }
        public string RealPrinterName { get; set; }
        public bool isDefault { get; set; }        
    }
}
