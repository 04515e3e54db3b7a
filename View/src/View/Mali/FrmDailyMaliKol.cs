/*
 * Shows one day's financial rows in a grid for the date in the masked box, which starts at today
 * on load. Subclasses override ShowDay(DateTime) to supply other rows and set ShowSums to show the
 * cash, card and cheque totals. The show button reloads the grid for the entered date.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Mali
{
    /// <summary>
    /// One day's financial operations of all users and cash boxes. FrmDailyMaliUserAll shows the
    /// day's invoices and vouchers the same way, with the totals of cash, card and cheque.
    /// </summary>
    public partial class FrmDailyMaliKol : Form
    {
        /// <summary>
        /// Only Load reads this, so a subclass must set it beforehand, as its constructor does.
        /// </summary>
        protected bool ShowSums = false;

        public FrmDailyMaliKol()
        {
            InitializeComponent();
        }

        private void FrmDailyMaliKol_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            lblNaghdTitle.Visible = lblNaghd.Visible = lblCartTitle.Visible = lblCart.Visible = lblChequeTitle.Visible = lblCheque.Visible = ShowSums;
            txtDate.Text = Utility.ConvertToPersianDate(DateCls.Now, false);
            ShowDay();
        }

        /// <summary>
        /// This is the override point; the base version asks MaliCls for the selected day.
        /// </summary>
        protected virtual DataTable ShowDay(DateTime date)
        {
            return MaliCls.ShowSelectedDayInfo(date);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            ShowDay();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ShowDay()
        {
            DataTable dt = ShowDay(Utility.ConvertPersianToDateTime(txtDate.Text));
            dgvDay.DataSource = dt;
            lblNaghd.Text = Sum(dt, "Naghd");
            lblCart.Text = Sum(dt, "Cart");
            lblCheque.Text = Sum(dt, "Cheque");
        }

        private static string Sum(DataTable dt, string column)
        {
            // A table lacking the column shows "0" instead of failing; otherwise each row's value
            // goes through ConvertCommaToPrice before summing.
            return dt.Columns.Contains(column) ? Utility.ConvertToPrice(dt.Rows.OfType<DataRow>().Sum(p => Utility.ConvertCommaToPrice(p[column]))) : "0";
        }
    }
}
