/*
 * Shows the print history that HistoryPrintCls returns for the code given to the constructor. On
 * load the grid builds its columns from the data, and cell formatting rewrites the Date column as
 * a Persian date.
 */
using System;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Global
{
    /// <summary>
    /// When and by whom an invoice was printed (HistoryPrintCls).
    /// </summary>
    public partial class FrmShowHistoryPrint : Form
    {
        readonly int _FacMaliCode;

        public FrmShowHistoryPrint(int FacMaliCode)
        {
            InitializeComponent();
            _FacMaliCode = FacMaliCode;
        }

        private void FrmShowHistoryPrint_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            // Columns take the names of the returned table's columns, so the Date check below
            // depends on that name.
            dgvHistory.AutoGenerateColumns = true;
            dgvHistory.DataSource = HistoryPrintCls.ShowHistoryByFacMaliCode(_FacMaliCode);
        }

        private void dgvHistory_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // DBNull cells are left unconverted; any other value must convert to DateTime.
            if (dgvHistory.Columns[e.ColumnIndex].Name == "Date" && e.Value != DBNull.Value)
                e.Value = Utility.ConvertToPersianDate(Convert.ToDateTime(e.Value), false);
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
