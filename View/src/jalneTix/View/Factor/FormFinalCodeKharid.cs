using System;
using System.Windows.Forms;

namespace jalneTix.View.Factor
{
    /// <summary>
    /// Shows the code a saved purchase invoice was given (setting ShowFinalCodeInKharid), so it
    /// can be written on the goods or the supplier's bill.
    /// </summary>
    public partial class FormFinalCodeKharid : Form
    {
        public FormFinalCodeKharid(string FinalCode)
        {
            InitializeComponent();
            lblCode.Text = FinalCode;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
