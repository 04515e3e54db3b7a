using System;
using System.Data;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace jalneTix.View.Part.Ghorfeh
{
    /// <summary>
    /// The history of the stalls' changes (ScaleGhorfehHistory): who changed a stall and when,
    /// and for the chosen change its parts' old and new prices and memories.
    /// </summary>
    public partial class FrmShowGhorfehHistory : Form
    {
        /// <summary>
        /// This stays false while the combo is bound in Load, so binding does not load history
        /// twice.
        /// </summary>
        bool _IsRiseEvent = false;

        public FrmShowGhorfehHistory()
        {
            InitializeComponent();
        }

        private void FrmShowGhorfehHistory_Load(object sender, EventArgs e)
        {
            CmbGhorfeh.DisplayMember = "GhorfehName";
            CmbGhorfeh.ValueMember = "GhorfehCode";
            CmbGhorfeh.DataSource = ScaleCls.ShowScaleGhorfehInCombo();
            // The form starts with no stall chosen, and ShowHistory then passes -1.
            CmbGhorfeh.SelectedIndex = -1;
            _IsRiseEvent = true;
            ShowHistory();
        }

        private void ShowHistory()
        {
            dgvHistory.DataSource = ScaleCls.ShowScaleGhorfehHistoryInGrid(CmbGhorfeh.SelectedValue != null ? Convert.ToInt32(CmbGhorfeh.SelectedValue) : -1);
            dgvHistoryList.DataSource = null;
        }

        private void CmbGhorfeh_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_IsRiseEvent)
                ShowHistory();
        }

        private void dgvHistory_SelectionChanged(object sender, EventArgs e)
        {
            // This skips the calls that come while the grid is rebinding or has no bound row.
            if (dgvHistory.CurrentRow == null || !(dgvHistory.CurrentRow.DataBoundItem is DataRowView))
                return;
            var Row = (dgvHistory.CurrentRow.DataBoundItem as DataRowView).Row;
            dgvHistoryList.DataSource = ScaleCls.ShowScaleGhorfehHistoryListInGrid(Convert.ToInt64(Row["HistoryCode"]));
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
