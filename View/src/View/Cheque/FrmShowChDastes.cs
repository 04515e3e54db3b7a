/*
 * Shows a read-only list of cheque books. For the selected book, it also shows the highest cheque
 * serial that ChDasteCls.ShowMaxSerialChequeP returns. Load binds the grid, and each change of
 * selection looks up the serial again for the current row's ChDasteCode. CreationDate cells are
 * shown as Persian dates.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Cheque
{
    /// <summary>
    /// The report of the cheque books and, for the one chosen, the last serial used from it.
    /// </summary>
    public partial class FrmShowChDastes : Form
    {
        public FrmShowChDastes()
        {
            InitializeComponent();
        }

        private void FrmShowChDastes_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            dgvChDaste.DataSource = ChDasteCls.ShowChDasteInGridSelectFirst();
        }

        private void dgvChDaste_SelectionChanged(object sender, EventArgs e)
        {
            DataRowView r = dgvChDaste.CurrentRow == null ? null : dgvChDaste.CurrentRow.DataBoundItem as DataRowView;
            // The label changes only when the current row is a bound DataRowView whose table has a
            // ChDasteCode column; otherwise it keeps its previous text.
            if (r != null && r.Row.Table.Columns.Contains("ChDasteCode"))
                lblMaxSerial.Text = ChDasteCls.ShowMaxSerialChequeP(Convert.ToInt32(r["ChDasteCode"])).ToString();
        }

        private void dgvChDaste_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (dgvChDaste.Columns[e.ColumnIndex].Name == "CreationDate" && e.Value != DBNull.Value)
                e.Value = Utility.ConvertToPersianDate(Convert.ToDateTime(e.Value), false);
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
