using System;
using System.Data;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.PhoneBook
{
    /// <summary>
    /// The phone book (F9 from most forms): lists the contacts of PhoneBookCls, adds, edits and
    /// deletes them. A double click on a row loads it into the fields for editing.
    /// </summary>
    public partial class FrmShowPhoneBook : Form
    {
        DataTable dtPhoneBook = new DataTable();
        int _PhoneBookCode = -1;

        public FrmShowPhoneBook()
        {
            InitializeComponent();
            Controller.Utility.CheckPermission(Controller.Enums.PermissionType.PhoneBook, btnSave, null, btnDel, this);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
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
            dgvPhoneBook.AutoGenerateColumns = false;
            RefreshGrid();
        }

        private void dgvPhoneBook_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == dgvPhoneBook.Columns["Col"].Index)
                dgvPhoneBook.Rows[e.RowIndex].Cells["Col"].Value = e.RowIndex + 1;
        }

        private void dgvPhoneBook_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1) return;
            DataGridViewRow row = dgvPhoneBook.Rows[e.RowIndex];
            _PhoneBookCode = Convert.ToInt32(row.Cells["PhoneBookCode"].Value);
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
            // Only the fields of this form are kept; the second and third phones, contacts and
            // bank accounts go empty.
            if (_PhoneBookCode == -1)
                PhoneBookCls.Insert(txtLName.Text.Trim(), txtFName.Text.Trim(), txtTel.Text.Trim(), "", "", txtMobile.Text.Trim(), "", "", txtAddress.Text.Trim(), "", "", "", "", "", "", "", "", "", "", "", txtComment.Text.Trim(), "", 0, "", "", "", "", "", 0, "", "", "", "", "", 0, "", "", "", "", AutenticationCls.usercode);
            else
                PhoneBookCls.Update(_PhoneBookCode, txtLName.Text.Trim(), txtFName.Text.Trim(), txtTel.Text.Trim(), "", "", txtMobile.Text.Trim(), "", "", txtAddress.Text.Trim(), "", "", "", "", "", "", "", "", "", "", "", txtComment.Text.Trim(), "", 0, "", "", "", "", "", 0, "", "", "", "", "", 0, "", "", "", "", AutenticationCls.usercode);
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
            string text = txtSearch.Text.Replace("'", "''");
            dtPhoneBook.DefaultView.RowFilter = text == "" ? "" :
                "LName like '%" + text + "%' or FName like '%" + text + "%' or Tel like '%" + text + "%' or Mobile like '%" + text + "%'";
        }

        void RefreshGrid()
        {
            dtPhoneBook = PhoneBookCls.ShowPhoneInGrid();
            dgvPhoneBook.DataSource = dtPhoneBook.DefaultView;
            txtSearch_TextChanged(null, null);
        }
    }
}
