/*
 * Lists transfers between stores, narrowed by the search box, and opens FrmAddNewDoc as an
 * exit-part document to create or edit one. A transfer row carries the codes of its source and
 * target documents and its own transfer code. Editing passes all three codes, while adding passes
 * -1 for both documents. Delete removes a transfer by its transfer code through ResidHavalehCls.
 * After every dialog or delete, and on every keystroke in the search box, ShowGrid reloads the
 * list from ResidHavalehCls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using jalneTix.App_Data;
using static Controller.Enums;

namespace View.Anbar.ResidHavaleh
{
    /// <summary>
    /// Transfers between stores: each is an issue from the source store and a receipt to
    /// the target store (FrmAddNewDoc)
    /// </summary>
    public partial class FrmShowEnteghalAnbar : Form
    {
        const string Header = "انتقال بین انبارها";

        public FrmShowEnteghalAnbar()
        {
            InitializeComponent();
        }

        private void FrmShowEnteghalAnbar_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            // Only the designer's columns, bound by DataPropertyName, are shown. Extra fields of
            // the result, such as the document codes, stay hidden but can still be read from the
            // bound row.
            dgvTransfer.AutoGenerateColumns = false;
            ShowGrid();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Insert) btnAdd.PerformClick();
            else if (keyData == Keys.F12) btnUp.PerformClick();
            else if (keyData == Keys.Delete) btnDel.PerformClick();
            else return base.ProcessCmdKey(ref msg, keyData);
            return true;
        }

        private void ShowGrid()
        {
            dgvTransfer.DataSource = ResidHavalehCls.ShowTransfers(null, null, txtSearch.Text.Trim());
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            ShowGrid();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Passing -1 for both document codes opens an empty transfer, and no transfer code is
            // passed.
            new FrmAddNewDoc(DocType.ExitPart, -1, -1, Header, true).ShowDialog();
            ShowGrid();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            if (dgvTransfer.CurrentRow == null) return;
            DataRowView dr = dgvTransfer.CurrentRow.DataBoundItem as DataRowView;
            // The source and target document codes together with the transfer code let the dialog
            // load both sides of the existing transfer.
            new FrmAddNewDoc(DocType.ExitPart, Convert.ToInt64(dr["DocCodeSource"]), Convert.ToInt64(dr["DocCodeDestination"]),
                Header, true, Convert.ToInt64(dr["AnbarTransferCode"])).ShowDialog();
            ShowGrid();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dgvTransfer.CurrentRow == null) return;
            if (MyMessageBox.Show("آیا میخواهید این سطر را حذف نمایید ؟", "پیغام", MyMessageBox.Icon.Question,
                    MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.No) return;
            ResidHavalehCls.DeleteAnbarTransfer(Convert.ToInt64((dgvTransfer.CurrentRow.DataBoundItem as DataRowView)["AnbarTransferCode"]));
            ShowGrid();
        }

        private void dgvTransfer_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1) btnUp.PerformClick();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
