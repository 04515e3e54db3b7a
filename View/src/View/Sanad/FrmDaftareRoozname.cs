/*
 * Binds the journal report from ReportSanadCls.ShowDaftareRooz to the grid when the form loads.
 * Its Date column is shown as a Persian date through formatting.
 */
using System;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Sanad
{
    /// <summary>
    /// The journal: every document row in date order.
    /// </summary>
    public partial class FrmDaftareRoozname : Form
    {
        public FrmDaftareRoozname()
        {
            InitializeComponent();
        }

        private void FrmDaftareRoozname_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            dgvReport.DataSource = ReportSanadCls.ShowDaftareRooz();
        }

        private void dgvReport_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the displayed value changes, so the bound data keeps its DateTime. A DBNull
            // date is left blank, because Convert.ToDateTime would turn it into a default date.
            if (dgvReport.Columns[e.ColumnIndex].Name == "Date" && e.Value != DBNull.Value)
                e.Value = Utility.ConvertToPersianDate(Convert.ToDateTime(e.Value), false);
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
