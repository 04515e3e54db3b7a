using System;
using System.Windows.Forms;

namespace jalneTix.View.Pakhsh
{
    /// <summary>
    /// A whole-screen window that FrmAddSellLine moves its chart onto, below a 32 pixel header.
    /// </summary>
    public partial class FrmShowLineMax : Form
    {
        public FrmShowLineMax()
        {
            InitializeComponent();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
