/*
 * Loads messages from SmsCls into a DataTable, binds its DefaultView to the grid and filters that
 * view by name or mobile as the search text changes. The Daryafti flag, fixed at construction,
 * picks the received list and hides the add and cancel buttons on load. Each action that changes
 * data (adding through FrmSmsText, cancelling, deleting) ends with RefreshGrid, which reloads the
 * table and reapplies the current search.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.SMS
{
    /// <summary>
    /// Lists the queued and sent messages (or, with Daryafti, the received ones); a new one is
    /// queued through FrmSmsText, a queued one can be cancelled or deleted.
    /// </summary>
    public partial class FrmShowSms : Form
    {
        readonly bool _Daryafti;
        /// <summary>
        /// Starts empty, with no LName column, so the search handler returns early until
        /// RefreshGrid has loaded real data.
        /// </summary>
        DataTable dtSms = new DataTable();

        public FrmShowSms(bool Daryafti)
        {
            InitializeComponent();
            _Daryafti = Daryafti;
            // The buttons passed here must already exist, so this call has to follow
            // InitializeComponent.
            Utility.CheckPermission(Enums.PermissionType.Sms, btnAdd, btnCancel, btnDel, this);
        }

        private void FrmShowSms_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            dgvSms.AutoGenerateColumns = false;
            if (_Daryafti)
            {
                lblTitle.Text = "پیامک های دریافتی";
                btnAdd.Visible = btnCancel.Visible = false;
            }
            RefreshGrid();
        }

        private void dgvSms_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == dgvSms.Columns["Col"].Index)
                dgvSms.Rows[e.RowIndex].Cells["Col"].Value = e.RowIndex + 1;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            new FrmSmsText().ShowDialog();
            RefreshGrid();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (dgvSms.CurrentRow == null) return;
            // Status 3 is a sent message, which can no longer be cancelled.
            if (dgvSms.CurrentRow.Cells["Status"].Value.ToString() == "3")
            {
                MyMessageBox.Show("این پیامک ارسال شده است و امکان لغو آن وجود ندارد");
                return;
            }
            // Writes status 2 for the selected row's SmsCode, then reloads so the grid shows the
            // new state.
            SmsCls.UpdateSmsStatus(Convert.ToInt32(dgvSms.CurrentRow.Cells["SmsCode"].Value), 2);
            RefreshGrid();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dgvSms.CurrentRow == null) return;
            if (MyMessageBox.Show("آیا این پیامک حذف شود ؟", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
            {
                SmsCls.DeleteSms(Convert.ToInt32(dgvSms.CurrentRow.Cells["SmsCode"].Value));
                RefreshGrid();
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            if (!dtSms.Columns.Contains("LName")) return;
            // Doubling single quotes keeps the text inside the RowFilter string literal; for
            // example, O'Neil becomes O''Neil.
            string text = txtSearch.Text.Replace("'", "''");
            dtSms.DefaultView.RowFilter = "LName like '%" + text + "%' or Mobile like '%" + text + "%'";
        }

        void RefreshGrid()
        {
            // A new DataTable replaces the old one here, and its view has no filter yet.
            dtSms = _Daryafti ? SmsCls.ShowSmsInGridDaryafti() : SmsCls.ShowSmsInGrid();
            dgvSms.DataSource = dtSms.DefaultView;
            // Calling the handler with nulls reapplies the current search text to the fresh view,
            // so a reload keeps the user's filter.
            txtSearch_TextChanged(null, null);
        }
    }
}
