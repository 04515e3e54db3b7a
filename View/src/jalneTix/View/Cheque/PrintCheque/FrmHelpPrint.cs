using System;
using System.Windows.Forms;

namespace jalneTix.View.Cheque.PrintCheque
{
    /// <summary>
    /// Tells how the cheque goes into the printer before printing; IsAccept when the user goes on.
    /// </summary>
    public partial class FrmHelpPrint : Form
    {
        public bool IsAccept { get; private set; }

        public FrmHelpPrint()
        {
            InitializeComponent();
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            IsAccept = true;
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
