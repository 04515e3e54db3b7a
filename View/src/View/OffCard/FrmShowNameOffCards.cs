/*
 * Lists discount card groups in a grid and opens the add and edit dialog modally, reloading the
 * grid after each dialog closes so saved changes show up. Editing copies the selected row's
 * columns into an OffCardList that wraps an OffCard and opens the dialog with false; adding passes
 * true and an empty OffCardList. Deletion is refused when any card of the group has been used, and
 * otherwise asks for confirmation first. The cards button opens a non-modal list for the selected
 * group, or for -1 when no row is selected.
 */
using System;
using System.Data;
using System.Windows.Forms;
using jalneTix.App_Data;
using PocoClass;

namespace View.OffCard
{
    /// <summary>
    /// Discount card groups: add, edit, delete and each group's cards
    /// </summary>
    public partial class FrmShowNameOffCards : Form
    {
        public FrmShowNameOffCards()
        {
            InitializeComponent();
        }

        private void FrmShowNameOffCards_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            ShowGrid();
        }

        private void ShowGrid()
        {
            dgvOffCard.DataSource = OffCardCls.ShowOffCardGrid(new PocoClass.OffCard());
        }

        private DataRowView CurrentRow()
        {
            // Returns null when no row is current or the bound item is not a DataRowView, and
            // every handler checks for that before reading columns.
            return dgvOffCard.CurrentRow == null ? null : dgvOffCard.CurrentRow.DataBoundItem as DataRowView;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            new FrmRegisterOffCard(true, new OffCardList()).ShowDialog();
            // ShowDialog blocks, so this reload runs only after the dialog has closed.
            ShowGrid();
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            DataRowView dr = CurrentRow();
            if (dr == null) return;
            // Every column except PishCode is converted directly, so a DBNull in any of them
            // throws here instead of opening the dialog.
            OffCardList ofc = new OffCardList { OffCardCode = Convert.ToInt64(dr["OffCardCode"]), OffCard = new PocoClass.OffCard() };
            ofc.OffCard.NameOffCard = dr["NameOffCard"].ToString();
            ofc.OffCard.OffPercent = Convert.ToSingle(dr["OffPercent"]);
            ofc.OffCard.CountCard = Convert.ToInt32(dr["CountCard"]);
            ofc.OffCard.StartDatePersian = dr["StartDatePersian"].ToString();
            ofc.OffCard.ExpirationDatePersian = dr["ExpirationDatePersian"].ToString();
            ofc.OffCard.IsActive = Convert.ToBoolean(dr["IsActive"]);
            // PishCode may be DBNull, which maps to 0, because Convert.ToInt32 cannot convert
            // DBNull.
            ofc.OffCard.PishCode = dr["PishCode"] == DBNull.Value ? 0 : Convert.ToInt32(dr["PishCode"]);
            new FrmRegisterOffCard(false, ofc).ShowDialog();
            ShowGrid();
        }

        /// <summary>
        /// A group whose cards were used on an invoice stays.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            DataRowView dr = CurrentRow();
            if (dr == null) return;
            long OffCardCode = Convert.ToInt64(dr["OffCardCode"]);
            if (OffCardCls.IsAnyCardUsed(OffCardCode))
            {
                MyMessageBox.Show("به علت استفاده از کارت تخفیف امکان حذف وجود ندارد", "خطا", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                return;
            }
            if (MyMessageBox.Show("آیا میخواهید این سطر را حذف نمایید ؟", "پیغام", MyMessageBox.Icon.Question,
                    MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.No) return;
            // The code is passed by ref, but its value after the call is not read.
            OffCardCls.DeleteOffCardAndOffCardList(ref OffCardCode);
            ShowGrid();
        }

        private void btnCards_Click(object sender, EventArgs e)
        {
            DataRowView dr = CurrentRow();
            // Show is non-modal, so this grid is not reloaded when the card list closes.
            new FrmShowOffCardList(dr == null ? -1 : Convert.ToInt64(dr["OffCardCode"])).Show();
        }

        private void dgvOffCard_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so a double-click on the header does nothing.
            if (e.RowIndex != -1) btnCards.PerformClick();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
