/*
 * Lists the store vouchers of one type and lets the user add, edit or delete them. The type
 * arrives in the constructor as an int of ResidAnbar. Each change goes through a dialog or
 * AnbarCls and is followed by ShowGrid, which reloads the whole list so the grid shows the saved
 * state. Insert, F12 and Delete are routed to the add, edit and delete buttons.
 */
using System;
using System.Data;
using System.Windows.Forms;
using jalneTix.App_Data;
using static Controller.Enums;

namespace View.Anbar
{
    /// <summary>
    /// Store receipts or issues (Type from Enums.ResidAnbar): add, edit, delete in the
    /// receipt and issue form
    /// </summary>
    public partial class FrmShowResidAnbar : Form
    {
        int _Type;

        public FrmShowResidAnbar(int Type)
        {
            InitializeComponent();
            _Type = Type;
        }

        private void FrmShowResidAnbar_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            // The Havale type gets the outgoing-issue title, and every other type gets the
            // receipts title.
            lblHeader.Text = Text = _Type == (int)ResidAnbar.Havale ? "حواله های خروجی انبار" : "رسیدهای انبار";
            ShowGrid();
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true marks the key as handled, so the focused control does not also act on
            // it; any other key falls through to the base handler.
            if (keyData == Keys.Insert) btnAdd.PerformClick();
            else if (keyData == Keys.F12) btnUp.PerformClick();
            else if (keyData == Keys.Delete) btnDel.PerformClick();
            else return base.ProcessCmdKey(ref msg, keyData);
            return true;
        }

        /// <summary>
        /// The vouchers of this form's type, when the list carries the type.
        /// </summary>
        private void ShowGrid()
        {
            DataTable dt = AnbarCls.ShowResidAnbar();
            // When the list has no Type column, the filter is skipped and vouchers of every type
            // are shown.
            if (dt.Columns.Contains("Type"))
                dt.DefaultView.RowFilter = "Type = " + _Type;
            dgvResid.DataSource = dt;
        }

        private int CurrentCode()
        {
            // -1 means no row is selected, and both edit and delete test for it before doing
            // anything.
            return dgvResid.CurrentRow == null ? -1 : Convert.ToInt32((dgvResid.CurrentRow.DataBoundItem as DataRowView)["RCode"]);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            new FrmResidAnbar((ResidAnbar)_Type).ShowDialog();
            ShowGrid();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            if (CurrentCode() == -1) return;
            Controller.ShowForms.Anbar.FrmResidAnbarDialog(CurrentCode(), (ResidAnbar)_Type);
            ShowGrid();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (CurrentCode() == -1) return;
            if (MyMessageBox.Show("آیا میخواهید این سطر را حذف نمایید ؟", "پیغام", MyMessageBox.Icon.Question,
                    MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.No) return;
            AnbarCls.DeleteResidAnbar(CurrentCode());
            ShowGrid();
        }

        private void dgvResid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1) btnUp.PerformClick();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
