using System;
using System.Windows.Forms;

namespace View.Factor
{
    /// <summary>
    /// Shows the text of the SMS just queued for a customer; the caller sets LblText.
    /// </summary>
    public partial class FrmMessageText : Form
    {
        public FrmMessageText()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
