/*
 * A two-level report. The document list loads when the form opens, and each change of the selected
 * document reloads the lower grid with that document's rows from SanadCls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Sanad
{
    /// <summary>
    /// The report of the documents and, below it, the rows of the one chosen.
    /// </summary>
    public partial class FrmReportSanad : Form
    {
        public FrmReportSanad()
        {
            InitializeComponent();
        }

        private void FrmReportSanad_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            dgvSanad.DataSource = SanadCls.ShowReportSanad();
        }

        private void dgvSanad_SelectionChanged(object sender, EventArgs e)
        {
            DataRowView r = dgvSanad.CurrentRow == null ? null : dgvSanad.CurrentRow.DataBoundItem as DataRowView;
            // Skips events that have no bound row, or whose bound table has no SCode column, so
            // the lookup never reads a missing column.
            if (r != null && r.Row.Table.Columns.Contains("SCode"))
                dgvSanadList.DataSource = SanadCls.ShowReportSanadList(Convert.ToInt32(r["SCode"]));
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
