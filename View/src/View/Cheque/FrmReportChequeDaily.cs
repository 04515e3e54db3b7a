/*
 * Shows the cheque report for one day, with the date kept as Persian-calendar text in txtDate.
 * Load fills that box with today's date and runs the report at once, and the Show button reruns it
 * for whatever date has been typed. ShowReport converts the text back to a DateTime and fills the
 * grid and both total labels from ChequeCls. CellFormatting then turns three date columns back
 * into Persian text for display.
 */
using System;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Cheque
{
    /// <summary>
    /// The cheques whose state changed on one day, with the received and the paid cheques passed
    /// that day.
    /// </summary>
    public partial class FrmReportChequeDaily : Form
    {
        public FrmReportChequeDaily()
        {
            InitializeComponent();
        }

        private void FrmReportChequeDaily_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            txtDate.Text = Utility.ConvertToPersianDate(DateCls.Now, false);
            ShowReport();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvCheque_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            string name = dgvCheque.Columns[e.ColumnIndex].Name;
            // The DBNull check matters because Convert.ToDateTime throws on DBNull.Value, so an
            // empty date cell is left as it is rather than breaking the paint.
            if ((name == "CreationDate" || name == "SarResidDate" || name == "DateState") && e.Value != DBNull.Value)
                e.Value = Utility.ConvertToPersianDate(Convert.ToDateTime(e.Value), false);
        }

        private void ShowReport()
        {
            // The grid and the two labels all use this one parsed date, so the rows and the totals
            // always belong to the same day.
            DateTime date = Utility.ConvertPersianToDateTime(txtDate.Text);
            dgvCheque.DataSource = ChequeCls.ReportDailyCheque(date);
            lblPassD.Text = ChequeCls.SumChequePassD(date);
            lblPassP.Text = ChequeCls.SumChequePassP(date);
        }
    }
}
