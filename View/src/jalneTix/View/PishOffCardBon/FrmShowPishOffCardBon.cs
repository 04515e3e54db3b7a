/*
 * Lists the prefixes of one kind, discount cards or bons, as chosen by the constructor, and lets
 * the user add, edit or delete them. Double-clicking a row loads it into the text boxes and keeps
 * its code in _PishCode. Saving checks for a duplicate name or prefix, stores the row and reloads
 * the grid, which also clears the edit state.
 */
using System;
using System.Data;
using System.Windows.Forms;
using jalneTix.App_Data;
using View;

namespace jalneTix.View.PishOffCardBon
{
    /// <summary>
    /// The prefixes of discount cards, or of bons: each a name and the number the
    /// card's barcode starts with. A prefix that barcodes already use is not deleted.
    /// </summary>
    public partial class FrmShowPishOffCardBon : Form
    {
        bool _IsOffCard;
        /// <summary>
        /// Code of the row being edited, or -1 when none is loaded; ShowInGrid and New both reset
        /// it to -1. It is passed unchanged to the duplicate check and to the save.
        /// </summary>
        int _PishCode = -1;

        public FrmShowPishOffCardBon(bool IsOffCard)
        {
            InitializeComponent();
            _IsOffCard = IsOffCard;
            Text = lblHeader.Text = IsOffCard ? "پیش شماره کارت های تخفیف" : "پیش شماره بن ها";
        }

        private void FrmShowPishOffCardBon_Load(object sender, EventArgs e)
        {
            // Limits the grid to the designer's three columns, bound by DataPropertyName, instead
            // of one column for each source column.
            dgvPish.AutoGenerateColumns = false;
            ShowInGrid();
        }

        private void ShowInGrid()
        {
            dgvPish.DataSource = PishOffCardBonCls.ShowInGrid(_IsOffCard);
            _PishCode = -1;
            txtPishName.Text = txtPishShomare.Text = "";
        }

        private void dgvPish_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvPish.CurrentRow == null) return;
            // Expects the bound item to be a DataRowView; only the current row is read, not the
            // double-clicked cell.
            var Row = (dgvPish.CurrentRow.DataBoundItem as DataRowView).Row;
            _PishCode = Convert.ToInt32(Row["PishCode"]);
            txtPishName.Text = Row["PishName"].ToString();
            txtPishShomare.Text = Row["PishShomare"].ToString();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            _PishCode = -1;
            txtPishName.Text = txtPishShomare.Text = "";
            txtPishName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Both fields are checked and saved trimmed, so a field with only spaces counts as
            // empty.
            if (txtPishName.Text.Trim() == "" || txtPishShomare.Text.Trim() == "")
            {
                MyMessageBox.Show("نام و پیش شماره را وارد کنید", "هشدار", MyMessageBox.Icon.Warning);
                return;
            }
            if (PishOffCardBonCls.IsAnySame(_PishCode, txtPishName.Text.Trim(), txtPishShomare.Text.Trim(), _IsOffCard))
            {
                MyMessageBox.Show("این نام یا پیش شماره قبلا ثبت شده است", "هشدار", MyMessageBox.Icon.Warning);
                return;
            }
            PishOffCardBonCls.InsertOrUpdateScale(_PishCode, txtPishName.Text.Trim(), txtPishShomare.Text.Trim(), _IsOffCard);
            ShowInGrid();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvPish.CurrentRow == null) return;
            // Acts on the selected row, not the one loaded for editing, and refuses while barcodes
            // use its prefix, before it asks the user to confirm.
            int PishCode = Convert.ToInt32((dgvPish.CurrentRow.DataBoundItem as DataRowView).Row["PishCode"]);
            if (PishOffCardBonCls.IsAnyPishShomarehBarCode(PishCode))
            {
                MyMessageBox.Show("با این پیش شماره کارت ثبت شده است و حذف آن ممکن نیست", "هشدار", MyMessageBox.Icon.Warning);
                return;
            }
            if (MyMessageBox.Show("آیا پیش شماره حذف شود؟", "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) != MyMessageBox.Result.Yes)
                return;
            PishOffCardBonCls.DeletePishShomareh(PishCode);
            ShowInGrid();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
