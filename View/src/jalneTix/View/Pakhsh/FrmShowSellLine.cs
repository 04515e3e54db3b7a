/*
 * Lists the sell lines in a read-only grid, filtered by the search box, and reloads the grid
 * through ShowInGrid after every change. Each action finds its line through SelectedLineCode and
 * does nothing when no row is current. Add and edit open FrmAddSellLine modally, so the reload
 * runs only after that dialog closes. Toggling the state and deleting call PakhshSellLineCls
 * directly, and a delete first checks for invoices and then asks the user to confirm.
 */
using System;
using System.Data;
using System.Windows.Forms;
using jalneTix.App_Data;
using View;

namespace jalneTix.View.Pakhsh
{
    /// <summary>
    /// The sell lines with their sales manager and the number of supervisors and marketers: new
    /// and edit (FrmAddSellLine), active or not, delete.
    /// </summary>
    public partial class FrmShowSellLine : Form
    {
        public FrmShowSellLine()
        {
            InitializeComponent();
        }

        private void FrmShowSellLine_Load(object sender, EventArgs e)
        {
            // Set before the first binding so the grid keeps only the designer's columns, filled
            // by DataPropertyName, instead of adding a column for every field of the source.
            dgvLine.AutoGenerateColumns = false;
            ShowInGrid();
        }

        private void ShowInGrid()
        {
            // Every keystroke reloads from PakhshSellLineCls. An empty or all-blank box is passed
            // as an empty filter.
            dgvLine.DataSource = PakhshSellLineCls.ShowLineInGrid(txtSearch.Text.Trim());
        }

        private int SelectedLineCode()
        {
            // -1 means no row is current. Each caller returns early on it.
            return dgvLine.CurrentRow != null ? Convert.ToInt32(dgvLine.CurrentRow.Cells["SellLineCode"].Value) : -1;
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            ShowInGrid();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            new FrmAddSellLine().ShowDialog();
            ShowInGrid();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            int LineCode = SelectedLineCode();
            if (LineCode == -1) return;
            new FrmAddSellLine(LineCode).ShowDialog();
            ShowInGrid();
        }

        private void dgvLine_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnEdit_Click(sender, e);
        }

        private void btnActive_Click(object sender, EventArgs e)
        {
            int LineCode = SelectedLineCode();
            if (LineCode == -1) return;
            // The grid shows only the IsActiveLineStr text, so the raw IsActiveLine flag is read
            // from the bound DataRowView's row and inverted. For example, true is saved as false.
            var Row = (dgvLine.CurrentRow.DataBoundItem as DataRowView).Row;
            PakhshSellLineCls.SellLineIsActiveUpdate(LineCode, !Convert.ToBoolean(Row["IsActiveLine"]));
            ShowInGrid();
        }

        /// <summary>
        /// A line that has invoices stays; only its state can be changed.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            int LineCode = SelectedLineCode();
            if (LineCode == -1) return;
            // The invoice check runs before the confirmation, so the user is never asked about a
            // line that cannot be deleted.
            if (PakhshSellLineCls.IsAnyFactorForLine(LineCode))
            {
                MyMessageBox.Show("برای این خط فروش فاکتور ثبت شده است و حذف آن ممکن نیست\nدر صورت نیاز آن را غیر فعال کنید", "هشدار", MyMessageBox.Icon.Warning);
                return;
            }
            if (MyMessageBox.Show("آیا خط فروش حذف شود؟", "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) != MyMessageBox.Result.Yes)
                return;
            PakhshSellLineCls.DeleteSellLine(LineCode);
            ShowInGrid();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
