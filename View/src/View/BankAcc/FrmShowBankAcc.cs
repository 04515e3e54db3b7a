/*
 * Lists the bank accounts from BankCls.ShowBankAccInGrid and filters them live on AccBank as the
 * search text changes. New and edit open the account dialog and then reload the grid, delete asks
 * for Yes first, and report looks up the account's SarfaslCode and opens the ledger form with it.
 * Every action gets the chosen BankAccCode from SelectedCode and stops on -1.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using static Controller.ShowForms;

namespace View.BankAcc
{
    /// <summary>
    /// The shop's bank accounts: new, edit, delete and the ledger of one account.
    /// </summary>
    public partial class FrmShowBankAcc : Form
    {
        /// <summary>
        /// Starts empty, so the search handler's column check fails until the first load.
        /// RefreshGrid replaces this table with a new one.
        /// </summary>
        DataTable dtBankAcc = new DataTable();

        public FrmShowBankAcc()
        {
            InitializeComponent();
            Utility.CheckPermission(Enums.PermissionType.BankAcc, btnNew, btnEdit, btnDel, this);
        }

        private void FrmShowBankAcc_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            txtSearch.TxtSearch(dgvBankAcc);
            RefreshGrid();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            if (dtBankAcc.Columns.Contains("AccBank"))
                dtBankAcc.DefaultView.RowFilter = "AccBank LIKE '%" + txtSearch.Text.Replace("'", "''") + "%'";
        }

        private void dgvBankAcc_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give -1 and are ignored; other double-clicks go through the edit
            // button's own handler.
            if (e.RowIndex != -1)
                btnEdit.PerformClick();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            BankAccFolder.FrmBankAccDialog();
            RefreshGrid();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (SelectedCode() == -1) return;
            BankAccFolder.FrmBankAccDialog(SelectedCode());
            RefreshGrid();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (SelectedCode() == -1) return;
            if (MyMessageBox.Show("آیا این حساب بانکی حذف شود ؟", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
            {
                BankCls.Delete(SelectedCode());
                RefreshGrid();
            }
        }

        private void btnReport_Click(object sender, EventArgs e)
        {
            if (SelectedCode() == -1) return;
            // With no matching row, no report opens.
            DataTable dt = BankCls.ShowSarfasl(SelectedCode());
            if (dt.Rows.Count > 0)
                BankAccFolder.FrmReportBankAccDialog(Convert.ToInt32(dt.Rows[0]["SarfaslCode"]));
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private int SelectedCode()
        {
            // Gives -1 when there is no current row or its bound item is not a DataRowView.
            DataRowView r = dgvBankAcc.CurrentRow == null ? null : dgvBankAcc.CurrentRow.DataBoundItem as DataRowView;
            return r == null ? -1 : Convert.ToInt32(r["BankAccCode"]);
        }

        private void RefreshGrid()
        {
            // The new table's view has no filter, so any text in the search box is not applied
            // until it changes.
            dtBankAcc = BankCls.ShowBankAccInGrid();
            dgvBankAcc.DataSource = dtBankAcc;
        }
    }
}
