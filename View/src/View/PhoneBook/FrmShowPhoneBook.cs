/*
 * Lists phone book contacts in a grid and lets the user add, edit and delete them through six text
 * fields. RefreshGrid loads the table from PhoneBookCls and binds its DefaultView, so the search
 * box filters the grid by setting RowFilter on that view. A double click stores the row's code in
 * _PhoneBookCode and the full record in _Row. Save then updates that record, filling the columns
 * the form lacks from _Row, while a code of -1 makes Save insert instead. Save and Delete both end
 * by returning to new-entry mode and reloading the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.PhoneBook
{
    /// <summary>
    /// The phone book (F9 from most forms): lists the contacts of PhoneBookCls, adds, edits and
    /// deletes them. A double click on a row loads it into the fields for editing.
    /// </summary>
    public partial class FrmShowPhoneBook : Form
    {
        /// <summary>
        /// Starts with no columns, which txtSearch_TextChanged checks so it skips filtering before
        /// the first load.
        /// </summary>
        DataTable dtPhoneBook = new DataTable();
        /// <summary>
        /// -1 marks new-entry mode; any other value is the code of the contact that Save will
        /// update.
        /// </summary>
        int _PhoneBookCode = -1;
        /// <summary>
        /// Full record of the contact being edited; Kept reads it only while _PhoneBookCode is not
        /// -1.
        /// </summary>
        DataRow _Row;

        public FrmShowPhoneBook()
        {
            InitializeComponent();
            Controller.Utility.CheckPermission(Controller.Enums.PermissionType.PhoneBook, btnSave, null, btnDel, this);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Escape closes the form whichever control has focus; returning true stops any further
            // handling of the key.
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void FrmShowPhoneBook_Load(object sender, EventArgs e)
        {
            System.Interfaces.GlobalInterface(this);
            // Only the designer's columns are shown, each bound by its DataPropertyName; Col has
            // none and stays unbound.
            dgvPhoneBook.AutoGenerateColumns = false;
            RefreshGrid();
        }

        private void dgvPhoneBook_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Col is unbound, so each row's number is written as it is formatted: the third
            // displayed row gets 3, following the current filter and sort.
            if (e.ColumnIndex == dgvPhoneBook.Columns["Col"].Index)
                dgvPhoneBook.Rows[e.RowIndex].Cells["Col"].Value = e.RowIndex + 1;
        }

        private void dgvPhoneBook_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Index -1 is the column header row.
            if (e.RowIndex == -1) return;
            DataGridViewRow row = dgvPhoneBook.Rows[e.RowIndex];
            _PhoneBookCode = Convert.ToInt32(row.Cells["PhoneBookCode"].Value);
            DataTable dt = PhoneBookCls.ShowPhoneBookByCode(_PhoneBookCode);
            // If no record matches, a new row of default values stands in, so Kept returns empty
            // text for DBNull fields instead of failing.
            _Row = dt.Rows.Count == 0 ? dt.NewRow() : dt.Rows[0];
            // The shown fields are filled from the grid cells, not from _Row.
            txtLName.Text = row.Cells["LName"].Value.ToString();
            txtFName.Text = row.Cells["FName"].Value.ToString();
            txtTel.Text = row.Cells["Tel"].Value.ToString();
            txtMobile.Text = row.Cells["Mobile"].Value.ToString();
            txtAddress.Text = row.Cells["Address"].Value.ToString();
            txtComment.Text = row.Cells["Comment"].Value.ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!System.Interfaces.Checkrequirements(groupBox1.Controls)) return;
            // An edit keeps what this form does not show (the second and third phones, contacts
            // and bank accounts) as ShowPhoneBookByCode loaded it.
            if (_PhoneBookCode == -1)
                PhoneBookCls.Insert(txtLName.Text.Trim(), txtFName.Text.Trim(), txtTel.Text.Trim(), "", "", txtMobile.Text.Trim(), "", "", txtAddress.Text.Trim(), "", "", "", "", "", "", "", "", "", "", "", txtComment.Text.Trim(), "", 0, "", "", "", "", "", 0, "", "", "", "", "", 0, "", "", "", "", AutenticationCls.usercode);
            else
                PhoneBookCls.Update(_PhoneBookCode, txtLName.Text.Trim(), txtFName.Text.Trim(), txtTel.Text.Trim(), Kept("Tel1"), Kept("Tel2"), txtMobile.Text.Trim(), Kept("Mobile1"), Kept("Mobile2"),
                    txtAddress.Text.Trim(), Kept("Address1"), Kept("ZipCode"), Kept("ZipCode1"), Kept("TarafTamasName"), Kept("TarafTamasTel"), Kept("TarafTamasName1"), Kept("TarafTamasTel1"),
                    Kept("Fax"), Kept("Fax1"), Kept("Email"), Kept("Site"), txtComment.Text.Trim(),
                    Kept("BankName1"), (int)Utility.CheckTxtLongZero(Kept("BankCode1")), Kept("BranchNumber1"), Kept("BranchName1"), Kept("BankAccNumber1"), Kept("CartNumber1"),
                    Kept("BankName2"), (int)Utility.CheckTxtLongZero(Kept("BankCode2")), Kept("BranchNumber2"), Kept("BranchName2"), Kept("BankAccNumber2"), Kept("CartNumber2"),
                    Kept("BankName3"), (int)Utility.CheckTxtLongZero(Kept("BankCode3")), Kept("BranchNumber3"), Kept("BranchName3"), Kept("BankAccNumber3"), Kept("CartNumber3"), AutenticationCls.usercode);
            // Resetting _PhoneBookCode to -1 here keeps the next Save from overwriting the contact
            // just saved.
            btnNew.PerformClick();
            RefreshGrid();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            _PhoneBookCode = -1;
            System.Interfaces.ClearTxts(groupBox1.Controls);
            txtLName.Focus();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            // Deletes the grid's current row, which need not be the contact loaded for editing.
            if (dgvPhoneBook.CurrentRow == null) return;
            if (MyMessageBox.Show("آیا این شماره حذف شود ؟", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
            {
                PhoneBookCls.Delete(Convert.ToInt32(dgvPhoneBook.CurrentRow.Cells["PhoneBookCode"].Value));
                btnNew.PerformClick();
                RefreshGrid();
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            if (dtPhoneBook.Columns.Count == 0) return;
            // Doubling quotes keeps them inside the filter's string literals: a'b becomes a''b.
            // Empty text removes the filter.
            string text = txtSearch.Text.Replace("'", "''");
            dtPhoneBook.DefaultView.RowFilter = text == "" ? "" :
                "LName like '%" + text + "%' or FName like '%" + text + "%' or Tel like '%" + text + "%' or Mobile like '%" + text + "%'";
        }

        /// <summary>
        /// A field of the edited contact that this form does not show, as it was loaded.
        /// </summary>
        string Kept(string Column)
        {
            return _Row[Column].ToString();
        }

        void RefreshGrid()
        {
            dtPhoneBook = PhoneBookCls.ShowPhoneInGrid();
            // Binding the DefaultView lets RowFilter hide rows in the grid without reloading.
            dgvPhoneBook.DataSource = dtPhoneBook.DefaultView;
            // The new table has no filter yet, so the current search text is applied again.
            txtSearch_TextChanged(null, null);
        }
    }
}
