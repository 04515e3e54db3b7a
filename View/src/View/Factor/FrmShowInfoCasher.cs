using System;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Factor
{
    /// <summary>
    /// Shift+C on the sale screen: today's daily report of the logged-in cashier.
    /// </summary>
    public partial class FrmShowInfoCasher : Form
    {
        public FrmShowInfoCasher()
        {
            InitializeComponent();
        }

        private void FrmShowInfoCasher_Load(object sender, EventArgs e)
        {
            gridList.DataSource = FacCls.ShowReportDailyUser(AutenticationCls.usercode, DateCls.Now.Date);
        }
    }
}
