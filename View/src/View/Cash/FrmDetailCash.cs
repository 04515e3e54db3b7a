/*
 * Shows the rows CashCls.ShowDetailCashForUser returns for the user code and date given to the
 * constructor, with the total of their Naghd column. Both values are kept in fields and read only
 * by the Load handler, which formats the date, binds the grid and sums.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Cash
{
    /// <summary>
    /// The sales a user took in on one day and the cash of each.
    /// </summary>
    public partial class FrmDetailCash : Form
    {
        private int _UserCode;
        private DateTime _Date;

        public FrmDetailCash(int UserCode, DateTime Date)
        {
            InitializeComponent();
            _UserCode = UserCode;
            _Date = Date;
        }

        private void FrmDetailCash_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            lblDate.Text = Utility.ConvertToPersianDate(_Date, false);
            DataTable dt = CashCls.ShowDetailCashForUser(_UserCode, _Date);
            dgvDetail.DataSource = dt;
            // An empty table sums to 0 through LINQ's Sum, so the label still gets a value.
            lblSum.Text = Utility.ConvertToPrice(dt.Rows.OfType<DataRow>().Sum(p => Utility.ConvertCommaToPrice(p["Naghd"])));
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
