using System.Windows.Forms;

namespace View.Factor
{
    public partial class FrmFactorDeleted : Form
    {
    }
}
