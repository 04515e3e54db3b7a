/*
 * Shows the rows of one accounting document, looked up by the code passed to the constructor, and
 * totals its debit (Bed) and credit (Bes) columns beneath the grid.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Sanad
{
    /// <summary>
    /// The rows of one accounting document, with its debit and credit totals.
    /// </summary>
    public partial class FrmSanadList : Form
    {
        private int _SCode;

        public FrmSanadList(int SCode)
        {
            InitializeComponent();
            _SCode = SCode;
        }

        private void FrmSanadList_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            lblSCode.Text = _SCode.ToString();
            DataTable dt = SanadCls.ShowReportSanadList(_SCode);
            dgvSanadList.DataSource = dt;
            // Totals are filled only when both columns exist; otherwise the labels keep their
            // design-time "0".
            if (dt.Columns.Contains("Bed") && dt.Columns.Contains("Bes"))
            {
                // Each cell goes through ConvertCommaToPrice before summing, and the sum is
                // formatted with ConvertToPrice. An empty table sums to 0.
                lblSumBed.Text = Utility.ConvertToPrice(dt.Rows.OfType<DataRow>().Sum(p => Utility.ConvertCommaToPrice(p["Bed"])));
                lblSumBes.Text = Utility.ConvertToPrice(dt.Rows.OfType<DataRow>().Sum(p => Utility.ConvertCommaToPrice(p["Bes"])));
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
