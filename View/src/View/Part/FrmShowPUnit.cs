/*
 * Lists part units from PUnitCls.ShowPUnitInGrid_Combo in a grid. It opens FrmPUnit to add or edit
 * a unit, or deletes the current unit after a yes/no prompt, and reloads the grid after each
 * action. The Insert, F12 and Delete keys and double-clicking a row all go through the same
 * buttons, so the button handlers hold all the logic.
 */
using System;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Part
{
    /// <summary>
    /// Part units: add (Insert), edit (F12) and delete (Delete)
    /// </summary>
    public partial class FrmShowPUnit : Form
    {
        public FrmShowPUnit()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because the buttons it receives are only
            // created there.
            Controller.Utility.CheckPermission(Controller.Enums.PermissionType.PUnit, btnAdd, btnUp, btnDel, this);
        }

        private void FrmShowPUnit_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            dgvPUnit.AutoGenerateColumns = false;
            ShowGrid();
        }

        /// <summary>
        /// Handled keys return true so they never reach the focused control.
        /// </summary>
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
            dgvPUnit.DataSource = PUnitCls.ShowPUnitInGrid_Combo();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Passing -1 asks FrmPUnit for a new unit instead of an existing code.
            new FrmPUnit(-1).ShowDialog();
            ShowGrid();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            if (dgvPUnit.CurrentRow == null) return;
            new FrmPUnit(Convert.ToInt32(dgvPUnit.CurrentRow.Cells["PUnitCode"].Value)).ShowDialog();
            ShowGrid();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dgvPUnit.CurrentRow == null) return;
            if (MyMessageBox.Show("آیا میخواهید این سطر را حذف نمایید ؟", "پیغام", MyMessageBox.Icon.Question,
                    MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.No) return;
            // The code comes from the hidden PUnitCode column, the same cell the edit button
            // reads.
            PUnitCls.Delete(Convert.ToInt32(dgvPUnit.CurrentRow.Cells["PUnitCode"].Value));
            ShowGrid();
        }

        private void dgvPUnit_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report row index -1, so only real rows open the editor.
            if (e.RowIndex != -1) btnUp.PerformClick();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
