/*
 * Lists users' logged events between two Persian dates; on Load both dates become today and Show
 * is clicked, so the grid opens on today's events.
 */
using System;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Global
{
    /// <summary>
    /// The users' logged events between two dates (LogCls), today's by default.
    /// </summary>
    public partial class FrmLogs : Form
    {
        public FrmLogs()
        {
            InitializeComponent();
        }

        private void FrmLogs_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            dgvLogs.AutoGenerateColumns = true;
            txtFromDate.Text = txtToDate.Text = Utility.ConvertToPersianDate(DateTime.Now, false);
            btnShow.PerformClick();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Both dates drop their time, and the end moves to the next day's midnight, so
            // choosing the same day twice spans that whole day.
            dgvLogs.DataSource = LogCls.ShowInGridByDate(Utility.ConvertPersianToDateTime(txtFromDate.Text).Date, Utility.ConvertPersianToDateTime(txtToDate.Text).Date.AddDays(1));
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
