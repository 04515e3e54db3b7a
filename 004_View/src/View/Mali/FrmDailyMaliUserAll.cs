using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Mali
{
    /// <summary>
    /// Every invoice and voucher of one day with how it was paid: the totals of cash, card and
    /// cheque.
    /// </summary>
    public partial class FrmDailyMaliUserAll : Form
    {
        public FrmDailyMaliUserAll()
        {
            InitializeComponent();
        }

        private void FrmDailyMaliUserAll_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            txtDate.Text = Utility.ConvertToPersianDate(DateCls.Now, false);
            ShowDay();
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
            DateTime date = Utility.ConvertPersianToDateTime(txtDate.Text).Date;
            DataTable dt = MaliCls.GetAll();
            if (dt.Columns.Contains("CreationDate"))
                dt = dt.Rows.OfType<DataRow>().Where(p => p["CreationDate"] != DBNull.Value && Convert.ToDateTime(p["CreationDate"]).Date == date).CopyToDataTable(dt);
            dgvDay.DataSource = dt;
            lblNaghd.Text = Sum(dt, "Naghd");
            lblCart.Text = Sum(dt, "Cart");
            lblCheque.Text = Sum(dt, "Cheque");
        }

        private static string Sum(DataTable dt, string column)
        {
            return dt.Columns.Contains(column) ? Utility.ConvertToPrice(dt.Rows.OfType<DataRow>().Sum(p => Utility.ConvertCommaToPrice(p[column]))) : "0";
        }
    }
}
