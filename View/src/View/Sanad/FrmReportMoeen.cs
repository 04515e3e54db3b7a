namespace View.Sanad
{
    /// <summary>
    /// The ledger of one subsidiary account as the main menu opens it: FrmReportTafsili's ledger,
    /// with its account, document and date filters and its print. Its resources hold the print
    /// layout that FrmReportTafsili starts each print from.
    /// </summary>
    public class FrmReportMoeen : FrmReportTafsili
    {
    }
}
