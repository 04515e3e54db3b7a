using System;
using System.Windows.Forms;

namespace View.Factor
{
    /// <summary>
    /// Tells the cashier that no part has the code just entered at the sale screen.
    /// </summary>
    public partial class FrmMessage : Form
    {
        public FrmMessage(string EnterdCode)
        {
            InitializeComponent();
            lblMessage.Text = "کالایی با کد " + EnterdCode + " یافت نشد";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
