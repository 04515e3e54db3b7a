using System;
using System.Windows.Forms;

namespace View.Global
{
    /// <summary>
    /// The program's name and version, and the company it is registered to.
    /// </summary>
    public partial class FrmAboutUs : Form
    {
        public FrmAboutUs()
        {
            InitializeComponent();
        }

        private void FrmAboutUs_Load(object sender, EventArgs e)
        {
            txtInfo.Text = Application.ProductName + Environment.NewLine + "نسخه " + Application.ProductVersion + Environment.NewLine + jalneTix.Properties.Settings.Default.CompanyName;
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
