/*
 * Lists the signed-in user's alarms in a grid and filters them by description as the search text
 * changes. Adding and editing open FrmAlarm modally, and deleting runs a SQL delete. Each of these
 * is followed by a reload, so the grid always shows the database state. Every reload replaces the
 * table, and the current search filter is applied to the new view again.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Global
{
    /// <summary>
    /// The signed-in user's alarms; FrmAlarm adds or edits one. The text given is searched in
    /// their descriptions.
    /// </summary>
    public partial class FrmShowAlarm : Form
    {
        /// <summary>
        /// Starts with no columns, so filtering before the first load is skipped.
        /// </summary>
        DataTable dtAlarm = new DataTable();

        public FrmShowAlarm(string pSearch)
        {
            InitializeComponent();
            // Setting the text here fires TextChanged while dtAlarm is still empty; the filter is
            // really applied when Load calls RefreshGrid.
            txtSearch.Text = pSearch;
        }

        private void FrmShowAlarm_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            // Stops the grid from adding its own columns, so only the designer columns appear,
            // bound through DataPropertyName.
            dgvAlarm.AutoGenerateColumns = false;
            RefreshGrid();
        }

        private void dgvAlarm_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header double-click has RowIndex -1 and is ignored; a row double-click reuses the
            // edit path.
            if (e.RowIndex != -1) btnUp.PerformClick();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until FrmAlarm closes, and the grid reloads whether or not
            // anything changed.
            new FrmAlarm().ShowDialog();
            RefreshGrid();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            if (dgvAlarm.CurrentRow == null) return;
            new FrmAlarm(Convert.ToInt32(dgvAlarm.CurrentRow.Cells["AlarmCode"].Value)).ShowDialog();
            RefreshGrid();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dgvAlarm.CurrentRow == null) return;
            if (MyMessageBox.Show("آیا این هشدار حذف شود ؟", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
            {
                // The key comes from the hidden AlarmCode column of the selected row.
                ParamQuery.Execute("delete from Alarm where AlarmCode=@AlarmCode", new SqlParameter("@AlarmCode", dgvAlarm.CurrentRow.Cells["AlarmCode"].Value));
                RefreshGrid();
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            if (!dtAlarm.Columns.Contains("Description")) return;
            // Single quotes are doubled so the text stays inside the filter literal, e.g. Ali's
            // becomes Description like '%Ali''s%'.
            dtAlarm.DefaultView.RowFilter = "Description like '%" + txtSearch.Text.Replace("'", "''") + "%'";
        }

        void RefreshGrid()
        {
            // Rows are ordered by the DateTime column even though that column is not selected for
            // display.
            dtAlarm = ParamQuery.Execute("select AlarmCode, Date_ns, Description, BeforeAlarm, ChRepeatInMonth from Alarm where UserCode=@UserCode order by [DateTime]", new SqlParameter("@UserCode", AutenticationCls.usercode));
            dgvAlarm.DataSource = dtAlarm.DefaultView;
            // The new table's view starts unfiltered, so the current search text is applied to it
            // again.
            txtSearch_TextChanged(null, null);
        }
    }
}
