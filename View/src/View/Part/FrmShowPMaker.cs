/*
 * Lists part makers from PMakerCls.ShowAllPMaker in a grid and lets the user add, edit or delete
 * them, reloading the grid after each action. When built with IsSelect true it also works as a
 * picker: the select button, Enter or a double click copies the current row's code into MakerCode
 * and closes the form. CurrentCode reads each row's code from the hidden PMakerCode column and
 * returns -1 when no row is current, and the edit and delete paths stop on that value.
 */
using System;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Part
{
    /// <summary>
    /// Part makers. With IsSelect the picked row's maker (Enter or double click) comes back
    /// in MakerCode; without it a double click edits the maker
    /// </summary>
    public partial class FrmShowPMaker : Form
    {
        /// <summary>
        /// Set once in the constructor. It decides whether Enter and double click pick a row or
        /// open it for editing, and whether the select button is shown.
        /// </summary>
        bool _IsSelect;

        /// <summary>
        /// The chosen maker; -1 when none was chosen.
        /// </summary>
        public int MakerCode { get; private set; } = -1;

        public FrmShowPMaker(bool IsSelect)
        {
            InitializeComponent();
            _IsSelect = IsSelect;
        }

        private void FrmShowPMaker_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            dgvPMaker.AutoGenerateColumns = false;
            btnSelect.Visible = _IsSelect;
            ShowGrid();
        }

        /// <summary>
        /// Insert, F12, Delete and, in picker mode only, Enter return true as handled, so the
        /// focused control never sees them. Any other key goes to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Insert) btnAdd.PerformClick();
            else if (keyData == Keys.F12) btnUp.PerformClick();
            else if (keyData == Keys.Delete) btnDel.PerformClick();
            else if (keyData == Keys.Enter && _IsSelect) btnSelect.PerformClick();
            else return base.ProcessCmdKey(ref msg, keyData);
            return true;
        }

        private void ShowGrid()
        {
            dgvPMaker.DataSource = PMakerCls.ShowAllPMaker();
        }

        /// <summary>
        /// An empty grid has no current row, so this returns -1 instead of reading a cell.
        /// </summary>
        private int CurrentCode()
        {
            return dgvPMaker.CurrentRow == null ? -1 : Convert.ToInt32(dgvPMaker.CurrentRow.Cells["PMakerCode"].Value);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Passing -1 opens FrmPMaker for a new maker. The grid reloads once the modal dialog
            // closes, so the new row shows.
            new FrmPMaker(-1).ShowDialog();
            ShowGrid();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            if (CurrentCode() == -1) return;
            new FrmPMaker(CurrentCode()).ShowDialog();
            ShowGrid();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (CurrentCode() == -1) return;
            if (MyMessageBox.Show("آیا میخواهید این سطر را حذف نمایید ؟", "پیغام", MyMessageBox.Icon.Question,
                    MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.No) return;
            // The signed-in user's code from AutenticationCls is passed along with the maker code.
            PMakerCls.Delete(CurrentCode(), AutenticationCls.usercode);
            ShowGrid();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // If no row is current this stores -1, the same value as closing without a choice.
            MakerCode = CurrentCode();
            Close();
        }

        private void dgvPMaker_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header, so double-clicking a header does nothing.
            if (e.RowIndex == -1) return;
            if (_IsSelect) btnSelect.PerformClick();
            else btnUp.PerformClick();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
