/*
 * Lists the cash boxes from CashCls.ShowCashInGrid, narrowed by Utility.FilterCashByUser, in a
 * combo box. It shows CashCls.ShowReportCash for whichever box is selected. The optional
 * constructor argument picks a box by code once the list is bound, and the selection handler then
 * loads its report.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Cash
{
    /// <summary>
    /// What went into and out of one cash box.
    /// </summary>
    public partial class FrmReportCash : Form
    {
        /// <summary>
        /// -1 means no cash box is picked in advance.
        /// </summary>
        private int _CashCode = -1;

        public FrmReportCash()
        {
            InitializeComponent();
        }

        public FrmReportCash(int CashCode)
        {
            InitializeComponent();
            _CashCode = CashCode;
        }

        private void FrmReportCash_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            cmbCash.DisplayMember = "CashName";
            cmbCash.ValueMember = "CashCode";
            DataTable dt = CashCls.ShowCashInGrid();
            cmbCash.DataSource = Utility.FilterCashByUser(ref dt);
            // Leaves the list with no selection unless a code was given; the handler ignores index
            // -1.
            cmbCash.SelectedIndex = -1;
            if (_CashCode != -1)
                cmbCash.SelectedValue = _CashCode;
        }

        private void cmbCash_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbCash.SelectedIndex != -1)
                dgvReport.DataSource = CashCls.ShowReportCash(Convert.ToInt32(cmbCash.SelectedValue));
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
