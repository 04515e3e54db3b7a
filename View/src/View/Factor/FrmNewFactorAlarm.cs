using System;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Factor
{
    /// <summary>
    /// Opened by the main window when the pre-invoice timer setting is on: it counts the open
    /// sale pre-invoices (orders) every minute and opens their list. Only a close the main window
    /// asks for (IsClose set first) closes it; any other close is ignored.
    /// </summary>
    public partial class FrmNewFactorAlarm : Form
    {
        #region Properties
        public View.Global.FrmMain FrmMain { get; set; }
        public bool IsClose { get; set; }
        #endregion

        public FrmNewFactorAlarm()
        {
            InitializeComponent();
        }

        #region Events
        private void FrmNewFactorAlarm_Load(object sender, EventArgs e)
        {
            ShowCount();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            ShowCount();
        }

        private void ShowCount()
        {
            lblMessage.Text = PreFacCls.ShowPreFacs().Rows.Count + " سفارش ثبت شده";
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            new FrmShowPreFactor().ShowDialog(FrmMain);
            ShowCount();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!IsClose && e.CloseReason == CloseReason.UserClosing)
                e.Cancel = true;
            base.OnFormClosing(e);
        }
        #endregion
    }
}
