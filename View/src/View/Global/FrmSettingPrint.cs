/*
 * Collects one-off print options for an invoice and hands them to the caller through read-only
 * properties once the dialog closes. The customer name comes in through the constructor, and the
 * saved defaults are loaded when the form opens.
 */
using System;
using System.Windows.Forms;
using jalneTix.Properties;

namespace View.Global
{
    /// <summary>
    /// Choices for one print of an invoice; the caller applies those that are ticked instead of
    /// the saved settings. Closing without printing sets isCancel.
    /// </summary>
    public partial class FrmSettingPrint : Form
    {
        /// <summary>
        /// Starts true, so closing the form any way other than the print button reads as cancelled.
        /// </summary>
        public bool isCancel = true;
        public string Decsription => txtDescription.Text;
        public bool isSelectPrint => rbA4.Checked || rbA5.Checked || rb8Cm.Checked;
        /// <summary>
        /// Falls back to "8Cm" when no size is ticked; isSelectPrint tells the caller whether the
        /// value was actually chosen.
        /// </summary>
        public string TypePrint => rbA4.Checked ? "A4" : rbA5.Checked ? "A5" : "8Cm";
        /// <summary>
        /// Unparsable or empty text yields 1, e.g. "abc" gives 1 and "3" gives 3.
        /// </summary>
        public int CountPrint { get { int c; return int.TryParse(txtCountPrint.Text, out c) ? c : 1; } }
        public string Girande => txtGirande.Text;
        public bool DontShowMandeh => chDontShowMandeh.Checked;
        public bool Havale => chHavale.Checked;

        public FrmSettingPrint(string CustomerName)
        {
            InitializeComponent();
            txtGirande.Text = CustomerName;
        }

        private void FrmSettingPrint_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            // Load runs after the constructor, so these saved defaults replace whatever the
            // designer put in the boxes.
            txtDescription.Text = Settings.Default.PrintTextFactor;
            txtCountPrint.Text = Settings.Default.PrintCountFactor.ToString();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            isCancel = false;
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
