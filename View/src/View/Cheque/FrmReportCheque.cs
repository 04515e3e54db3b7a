/*
 * Lists either received or paid cheques, as chosen in a two-item combo, with their row count and
 * the total of their amounts.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using static Controller.Enums;

namespace View.Cheque
{
    /// <summary>
    /// The report of the received or the paid cheques, with their count and total.
    /// </summary>
    public partial class FrmReportCheque : Form
    {
        public FrmReportCheque()
        {
            InitializeComponent();
        }

        private void FrmReportCheque_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            cmbType.Items.AddRange(new object[] { "چک های دریافتی", "چک های پرداختی" });
            cmbType.SelectedIndex = 0;
        }

        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Setting SelectedIndex in Load raises this handler, so the received list appears on
            // opening. Index 0 maps to Daryafti; any other index maps to Pardakhti.
            DataTable dt = ChequeCls.ShowChequeForReport((int)(cmbType.SelectedIndex == 0 ? ChequeType.Daryafti : ChequeType.Pardakhti));
            dgvCheque.DataSource = dt;
            lblCount.Text = dt.Rows.Count.ToString();
            // Without a Value column the sum label keeps its earlier text, while the count still
            // updates.
            if (dt.Columns.Contains("Value"))
                lblSum.Text = Utility.ConvertToPrice(dt.Rows.OfType<DataRow>().Sum(p => Utility.ConvertCommaToPrice(p["Value"])));
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
