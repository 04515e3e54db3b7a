using System;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Mali
{
    /// <summary>
    /// One day's financial operations of all users and cash boxes.
    /// </summary>
    public partial class FrmDailyMaliKol : Form
    {
        public FrmDailyMaliKol()
        {
            InitializeComponent();
        }

        private void FrmDailyMaliKol_Load(object sender, EventArgs e)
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
            dgvDay.DataSource = MaliCls.ShowSelectedDayInfo(Utility.ConvertPersianToDateTime(txtDate.Text));
        }
    }
}
