/*
 * Shows one customer's history for the code passed to the constructor. On load it fills the name
 * and credit limit from the customer row, binds the history grid, and then fills the balance
 * labels. The credit limit is read from that row and feeds the credit-left figure, so it must be
 * read before ShowMandeh runs. If no row comes back, the limit stays 0.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Customer
{
    /// <summary>
    /// Customer history: turnover, balance, credit limit and credit left
    /// </summary>
    public partial class FrmSabegheCustomer : Form
    {
        #region Constructor
        int _CCode;

        public FrmSabegheCustomer(int CCode)
        {
            InitializeComponent();
            _CCode = CCode;
        }
        #endregion

        #region Load
        private void FrmSabegheCustomer_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            // Stays 0 when no customer row is found, so credit left then shows as zero less any
            // debt.
            long etebar = 0;
            DataTable dt = CustomerCls.ShowCustomerByCCode(_CCode);
            if (dt.Rows.Count > 0)
            {
                lblCustomer.Text = dt.Rows[0]["LName"] + " " + dt.Rows[0]["FName"];
                etebar = Utility.ConvertCommaToPrice(dt.Rows[0]["Etebar"]);
            }
            gridSabeghe.DataSource = CustomerCls.ShowSabegheCustomer(_CCode);
            ShowMandeh(CustomerCls.GetBedBes(_CCode), etebar);
        }

        /// <summary>
        /// Balance: owes (positive) or is owed (negative); credit left is limit less debt, and
        /// being owed takes nothing off it
        /// </summary>
        private void ShowMandeh(long bedBes, long etebar)
        {
            lblMandeh.Text = Utility.ConvertToBedBesPrice(bedBes);
            lblEtebar.Text = Utility.ConvertToPrice(etebar);
            // Example: a limit of 1,000,000 and a balance of 300,000 give 700,000; a balance of
            // -200,000 counts as 0, so the full 1,000,000 is left.
            lblEtebarMandeh.Text = Utility.ConvertToPrice(etebar - Math.Max(bedBes, 0));
        }
        #endregion

        #region events
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (Interfaces.DefaultShortCuts(keyData)) return true;
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
