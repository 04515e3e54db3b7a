/*
 * Lists the financial operations in a grid that can be filtered by name, with buttons to add, edit
 * and delete them. Load applies the shared form look, hooks the search box to the grid and calls
 * RefreshGrid. RefreshGrid reloads dtMali from MaliCls, binds it and reapplies the current filter.
 * Edit reads the selected row's FacMaliCode and refreshes once the dialog closes. Delete reads
 * FMTypeCode to pick the matching MaliCls delete and refreshes only when that delete succeeds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using static Controller.Enums;
using static Controller.ShowForms;

namespace View.Mali
{
    /// <summary>
    /// The list of receipts, payments, income, expenses and transfers: new, open for editing and
    /// delete, each kind through its own MaliCls delete.
    /// </summary>
    public partial class FrmShowMali : Form
    {
        /// <summary>
        /// Starts as an empty table with no columns, so the search filter is skipped until the
        /// first RefreshGrid replaces it.
        /// </summary>
        DataTable dtMali = new DataTable();

        public FrmShowMali()
        {
            InitializeComponent();
            Utility.CheckPermission(PermissionType.ListAmaliatMali, btnNew, btnEdit, btnDel, this);
        }

        private void FrmShowMali_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            txtSearch.TxtSearch(dgvMali);
            RefreshGrid();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Single quotes are doubled so a name containing one stays inside the LIKE literal;
            // typing ab gives LNameFName LIKE '%ab%'.
            if (dtMali.Columns.Contains("LNameFName"))
                dtMali.DefaultView.RowFilter = "LNameFName LIKE '%" + txtSearch.Text.Replace("'", "''") + "%'";
        }

        private void dgvMali_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row, so double-clicking a column header does not
            // open an editor.
            if (e.RowIndex != -1)
                btnEdit.PerformClick();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            MaliFolder.FrmMaliDialog(this);
            RefreshGrid();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRowView r = SelectedRow();
            if (r == null) return;
            // The dialog may return null, and then nothing is refreshed; otherwise the reload
            // waits for FormClosed, so the grid shows the edited values.
            FrmMali frm = MaliFolder.FrmMaliDialog(Convert.ToInt32(r["FacMaliCode"]), this);
            if (frm != null)
                frm.FormClosed += (s, a) => RefreshGrid();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            DataRowView r = SelectedRow();
            if (r == null) return;
            // Any answer other than Yes, including closing the box, cancels the delete.
            if (MyMessageBox.Show("آیا این عملیات مالی حذف شود ؟", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.YesNo) != MyMessageBox.Result.Yes)
                return;
            // The stored type code is cast to MaliType so the matching delete procedure is called;
            // on false the row stays and a warning is shown.
            if (Delete((MaliType)Convert.ToInt32(r["FMTypeCode"]), Convert.ToInt32(r["FacMaliCode"])))
                RefreshGrid();
            else
                MyMessageBox.Show("امکان حذف این عملیات مالی وجود ندارد", "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each kind of voucher is deleted by its own procedure; a kind without one is kept.
        /// </summary>
        private static bool Delete(MaliType type, int code)
        {
            switch (type)
            {
                case MaliType.BankToBank: return MaliCls.DeleteBankToBank(code);
                case MaliType.BankToCash: return MaliCls.DeleteBankToCash(code);
                case MaliType.CashToBank: return MaliCls.DeleteCashToBank(code);
                case MaliType.CashToCash: return MaliCls.DeleteCashToCash(code);
                case MaliType.HavaleVarede: return MaliCls.DeleteHavV(code);
                case MaliType.HavaleSadere: return MaliCls.DeleteHavS(code);
                case MaliType.Pardakht: return MaliCls.DeletePardakht(code);
                case MaliType.Daryaft: return MaliCls.DeleteDaryaft(code);
                case MaliType.Hazine: return MaliCls.DeleteHazine(code);
                case MaliType.Daramad: return MaliCls.DeleteDaramad(code);
                // A type code with no case is reported as not deletable, and nothing is removed.
                default: return false;
            }
        }

        private DataRowView SelectedRow()
        {
            // Returns null when there is no current row or the row is not bound to a DataRowView;
            // callers stop on null.
            return dgvMali.CurrentRow == null ? null : dgvMali.CurrentRow.DataBoundItem as DataRowView;
        }

        private void RefreshGrid()
        {
            dtMali = MaliCls.ShowInGrid();
            dgvMali.DataSource = dtMali;
            // A newly loaded table starts with no RowFilter, so the text already in the search box
            // is applied to it again.
            txtSearch_TextChanged(txtSearch, EventArgs.Empty);
        }
    }
}
