/*
 * Fills a read-only grid once on load from SmsCls.ShowPeikSms; the return button only closes the
 * form.
 */
using System;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.SMS
{
    /// <summary>
    /// The messages of type 4 with their state (SmsCls.ShowPeikSms).
    /// </summary>
    public partial class FrmPishnahadat : Form
    {
        public FrmPishnahadat()
        {
            InitializeComponent();
        }

        private void FrmPishnahadat_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            // With generation off, only the designer's columns appear, each bound to the source by
            // its DataPropertyName.
            dgvSms.AutoGenerateColumns = false;
            dgvSms.DataSource = SmsCls.ShowPeikSms();
        }

        /// <summary>
        /// Col has no DataPropertyName, so its cell is written from the row index on every format
        /// pass: row 0 shows 1, row 4 shows 5.
        /// </summary>
        private void dgvSms_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == dgvSms.Columns["Col"].Index)
                dgvSms.Rows[e.RowIndex].Cells["Col"].Value = e.RowIndex + 1;
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
