using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Sanad
{
    /// <summary>
    /// The profit and loss between two dates: the income and expense accounts and what is left.
    /// </summary>
    public partial class FrmSoudZian : Form
    {
        public FrmSoudZian()
        {
            InitializeComponent();
        }

        private void FrmSoudZian_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            txtFromDate.Text = txtToDate.Text = Utility.ConvertToPersianDate(DateCls.Now, false);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            DataTable dt = ReportSanadCls.ShowReportSoudZian(Utility.ConvertPersianToDateTime(txtFromDate.Text), Utility.ConvertPersianToDateTime(txtToDate.Text));
            dgvReport.DataSource = dt;
            if (dt.Columns.Contains("Bed") && dt.Columns.Contains("Bes"))
            {
                // Credit (income) less debit (expense): a positive result is a profit.
                long result = dt.Rows.OfType<DataRow>().Sum(p => Utility.ConvertCommaToPrice(p["Bes"]) - Utility.ConvertCommaToPrice(p["Bed"]));
                lblResult.Text = Utility.ConvertToPrice(Math.Abs(result)) + (result >= 0 ? " سود" : " زیان");
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
