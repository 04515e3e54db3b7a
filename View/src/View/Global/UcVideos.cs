using System.Windows.Forms;

namespace View.Global
{
    /// <summary>
    /// A video of the help list; EventVideosHandler hands it on with its row.
    /// </summary>
    public class UcVideos : UserControl
    {
    }
}
