/*
 * Loads the stores from AnbarCls into the grid and reloads it after each add, edit or delete, so
 * the grid always shows the stored rows. Edit and delete act on the selected row's code, read by
 * CurrentCode, and do nothing when no row is selected. Delete runs only after the user answers
 * yes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Anbar
{
    /// <summary>
    /// Stores: add (Insert), edit (F12), delete (Delete) in the store form
    /// </summary>
    public partial class FrmShowAnbar : Form
    {
        public FrmShowAnbar()
        {
            InitializeComponent();
        }

        private void FrmShowAnbar_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            // Only the four designer columns show, each bound to its data field by
            // DataPropertyName.
            dgvAnbar.AutoGenerateColumns = false;
            ShowGrid();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true marks these keys as handled, so the grid never sees them; for
            // example, Delete does not reach the grid's own handling. Other keys go to the base
            // form.
            if (keyData == Keys.Insert) btnAdd.PerformClick();
            else if (keyData == Keys.F12) btnUp.PerformClick();
            else if (keyData == Keys.Delete) btnDel.PerformClick();
            else return base.ProcessCmdKey(ref msg, keyData);
            return true;
        }

        private void ShowGrid()
        {
            dgvAnbar.DataSource = AnbarCls.ShowAnbarInGrid();
        }

        private int CurrentCode()
        {
            // No current row gives -1, which edit and delete treat as nothing to act on.
            return dgvAnbar.CurrentRow == null ? -1 : Convert.ToInt32(dgvAnbar.CurrentRow.Cells["AnbarCode"].Value);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            Controller.ShowForms.Anbar.FrmAnbarDialog(-1);
            ShowGrid();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            if (CurrentCode() == -1) return;
            Controller.ShowForms.Anbar.FrmAnbarDialog(CurrentCode());
            ShowGrid();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (CurrentCode() == -1) return;
            if (MyMessageBox.Show("آیا میخواهید این سطر را حذف نمایید ؟", "پیغام", MyMessageBox.Icon.Question,
                    MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.No) return;
            AnbarCls.Delete(CurrentCode());
            ShowGrid();
        }

        private void dgvAnbar_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row, so double-clicking a header does not open an
            // edit.
            if (e.RowIndex != -1) btnUp.PerformClick();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
