/*
 * Fills a read-only grid with the overdue-debtor list from SarfaslCls when the form loads.
 */
using System;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Sanad
{
    /// <summary>
    /// The debtors whose debt is overdue.
    /// </summary>
    public partial class FrmReportDirKard : Form
    {
        public FrmReportDirKard()
        {
            InitializeComponent();
        }

        private void FrmReportDirKard_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            // Runs only once, so the grid is not reloaded while the form stays open.
            dgvReport.DataSource = SarfaslCls.ShowListDirkard();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
