/*
 * Lists accounting documents in a grid, filtered by document type, trimmed search text and an
 * optional date range, and lets the user create, open or delete one. RefreshGrid builds the filter
 * from the combo box, the chDate check box and the two date boxes, then fetches a new table from
 * SanadCls.ShowSanad and rebinds the grid. Creating or editing a document refreshes the grid, and
 * so does a delete that succeeds. Edit and delete read the current row's SCode through
 * SelectedRow, and a double-click on a row runs the edit button's handler.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using static Controller.Enums;

namespace View.Sanad
{
    /// <summary>
    /// The accounting documents with their debit and credit totals, by kind, text and dates:
    /// a new document, open one, delete one.
    /// </summary>
    public partial class FrmShowSanad : Form
    {
        DataTable dtSanad = new DataTable();

        public FrmShowSanad()
        {
            InitializeComponent();
            Utility.CheckPermission(PermissionType.CreateSanad, btnNew, btnEdit, btnDel, this);
        }

        private void FrmShowSanad_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            txtFromDate.Text = txtToDate.Text = Utility.ConvertToPersianDate(DateCls.Now, false);
            cmbType.DisplayMember = "Name";
            cmbType.ValueMember = "STypeCode";
            cmbType.DataSource = SanadCls.ShowSType();
            // Setting the index after the DataSource leaves no type selected, and RefreshGrid
            // reads -1 as SanadType.All.
            cmbType.SelectedIndex = -1;
            RefreshGrid();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            RefreshGrid();
        }

        private void dgvSanad_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == dgvSanad.Columns["Date"].Index)
            {
                // Null dates are left as they are, because Convert.ToDateTime throws on DBNull.
                if (e.Value != DBNull.Value)
                    e.Value = Utility.ConvertToPersianDate(Convert.ToDateTime(e.Value), false);
            }
        }

        private void dgvSanad_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header, so double-clicking the header opens nothing.
            if (e.RowIndex != -1)
                btnEdit.PerformClick();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            new FrmSanad().ShowDialog();
            // ShowDialog blocks until the document form closes, so this refresh shows what was
            // saved there.
            RefreshGrid();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRowView r = SelectedRow();
            if (r == null) return;
            new FrmSanad(Convert.ToInt32(r["SCode"]), r["STypeName"].ToString()).ShowDialog();
            RefreshGrid();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            DataRowView r = SelectedRow();
            if (r == null) return;
            if (MyMessageBox.Show("آیا این سند حذف شود ؟", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.YesNo) != MyMessageBox.Result.Yes)
                return;
            if (SanadCls.Delete(Convert.ToInt32(r["SCode"])))
                RefreshGrid();
            else
                MyMessageBox.Show("امکان حذف این سند وجود ندارد", "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private DataRowView SelectedRow()
        {
            // Returns null when the grid has no current row or the row is not bound to a
            // DataRowView, so callers return early.
            return dgvSanad.CurrentRow == null ? null : dgvSanad.CurrentRow.DataBoundItem as DataRowView;
        }

        private void RefreshGrid()
        {
            // STypeCode values from ShowSType must match the SanadType enum values for this cast
            // to hold.
            SanadType type = cmbType.SelectedIndex == -1 ? SanadType.All : (SanadType)Convert.ToInt32(cmbType.SelectedValue);
            // The dates are parsed only while chDate is checked; otherwise both bounds are null.
            DateTime? from = chDate.Checked ? Utility.ConvertPersianToDateTime(txtFromDate.Text) : (DateTime?)null;
            DateTime? to = chDate.Checked ? Utility.ConvertPersianToDateTime(txtToDate.Text) : (DateTime?)null;
            dtSanad = SanadCls.ShowSanad(0, txtSearch.Text.Trim(), type, from, to);
            dgvSanad.DataSource = dtSanad;
        }
    }
}
