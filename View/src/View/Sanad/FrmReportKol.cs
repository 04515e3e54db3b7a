/*
 * Lists the general accounts in a combo. Each time one is picked, a read-only grid is filled with
 * the document rows posted under that account, and its Date column is shown as a Persian date.
 */
using System;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Sanad
{
    /// <summary>
    /// The ledger of one general account: every document row posted under it.
    /// </summary>
    public partial class FrmReportKol : Form
    {
        public FrmReportKol()
        {
            InitializeComponent();
        }

        private void FrmReportKol_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            cmbKol.DisplayMember = "Name";
            cmbKol.ValueMember = "KolCode";
            cmbKol.DataSource = SarfaslCls.ShowSarfaslNameByType();
            // Starts with no account shown as picked.
            cmbKol.SelectedIndex = -1;
        }

        private void cmbKol_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips index -1, which the combo reports when nothing is picked, as after the reset
            // in load.
            if (cmbKol.SelectedIndex != -1)
                dgvReport.DataSource = ReportSanadCls.ShowAllSanadInGrid(Convert.ToInt32(cmbKol.SelectedValue));
        }

        private void dgvReport_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Changes only the displayed value. DBNull cells in the Date column are left as they
            // are.
            if (dgvReport.Columns[e.ColumnIndex].Name == "Date" && e.Value != DBNull.Value)
                e.Value = Utility.ConvertToPersianDate(Convert.ToDateTime(e.Value), false);
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
