using System.Windows.Forms;

namespace View.Global
{
    /// <summary>
    /// A PDF of the help list; EventPdfHandler hands it on with its row.
    /// </summary>
    public class UcPDF : UserControl
    {
    }
}
