/*
 * Lists the cheques of one type in a grid, filters them by the search text and changes the state
 * of all selected rows in one update. BindGrid loads dtCheque and then reapplies the search filter
 * to it, so the filter survives every reload. The state button goes through a fixed order of
 * dialogs: new state, a bank account or cash box for some states, a date, then a confirmation.
 * Only after all of them does it send one table of the selected rows to ChequeCls.Update and
 * rebind.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using static Controller.Enums;

namespace View.Cheque
{
    /// <summary>
    /// Cheques of one type (1 received, 2 paid) whose state is changed together: the selected rows
    /// are passed, cashed, deposited, bounced or brought back in, on the date asked, with the bank
    /// account or cash box that takes them.
    /// </summary>
    public partial class FrmShowEditStateCheque : Form
    {
        /// <summary>
        /// Chooses the title, the loader used in BindGrid and the type passed to ChequeCls.Update.
        /// </summary>
        private int _ChTypeCode;
        /// <summary>
        /// Empty means all cheques of the type. Otherwise BindGrid loads bounced cheques and the
        /// customer is applied only through the search box.
        /// </summary>
        private string _Customer = "";
        /// <summary>
        /// Replaced on each BindGrid; the search handler filters its DefaultView.
        /// </summary>
        DataTable dtCheque = new DataTable();

        public FrmShowEditStateCheque(int ChTypeCode)
        {
            InitializeComponent();
            _ChTypeCode = ChTypeCode;
        }

        /// <summary>
        /// Only the bounced cheques of one customer, when byCustomer is set.
        /// </summary>
        public FrmShowEditStateCheque(int ChTypeCode, bool byCustomer, string customer)
        {
            InitializeComponent();
            _ChTypeCode = ChTypeCode;
            // When byCustomer is false, _Customer stays empty and the form acts as the
            // one-argument constructor.
            if (byCustomer)
                _Customer = customer;
        }

        private void FrmShowEditStateCheque_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            lblTitle.Text = _ChTypeCode == (int)ChequeType.Pardakhti ? "وضعیت چک های پرداختی" : "وضعیت چک های دریافتی";
            // This fires TextChanged before BindGrid, while dtCheque has no columns, so the guard
            // skips it and BindGrid applies the filter afterwards.
            txtSearch.Text = _Customer;
            // Only the designer columns are shown, as in FrmShowDarCheque.
            dgvCheque.AutoGenerateColumns = false;
            BindGrid();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Quotes are doubled so that text like O'Neil stays inside the literal, and Serial is
            // converted to a string so LIKE can match it. For example, "12" matches a DaryaftAz
            // containing 12 or the serial 51203.
            if (dtCheque.Columns.Contains("DaryaftAz") && dtCheque.Columns.Contains("Serial"))
                dtCheque.DefaultView.RowFilter = string.Format("DaryaftAz LIKE '%{0}%' OR CONVERT(Serial, 'System.String') LIKE '%{0}%'", txtSearch.Text.Replace("'", "''"));
        }

        private void dgvCheque_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == dgvCheque.Columns["CreationDate"].Index || e.ColumnIndex == dgvCheque.Columns["SarResidDate"].Index
                || e.ColumnIndex == dgvCheque.Columns["DateState"].Index)
            {
                // Null dates are left blank; other dates are shown as Persian dates.
                if (e.Value != DBNull.Value)
                    e.Value = Utility.ConvertToPersianDate(Convert.ToDateTime(e.Value), false);
            }
        }

        private void btnState_Click(object sender, EventArgs e)
        {
            try
            {
                // Each DataBoundItem is a DataRowView of the filtered view, so only visible
                // selected rows are taken.
                var rows = dgvCheque.SelectedRows.OfType<DataGridViewRow>().Select(p => (p.DataBoundItem as DataRowView).Row).ToList();
                if (rows.Count == 0)
                {
                    MyMessageBox.Show("موردی انتخاب نشده است", "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);
                    return;
                }
                FrmSelectStateCheque frm = new FrmSelectStateCheque();
                frm.ShowDialog();
                // Cashing or depositing needs the bank account, cashing over the counter the cash
                // box, that takes the money.
                int bankAccCash = 0;
                if (frm.ChType == ChequeType.Vosol || frm.ChType == ChequeType.BeHesab || frm.ChType == ChequeType.PassNaghdi)
                {
                    // The first argument is false only for PassNaghdi. A _Code of -1 means the
                    // choice was abandoned, and nothing is updated.
                    FrmSelectBankAccCash f = new FrmSelectBankAccCash(frm.ChType != ChequeType.PassNaghdi, false);
                    f.ShowDialog();
                    if (f._Code == -1) return;
                    bankAccCash = f._Code;
                }
                View.Factor.FrmGetPreFactorDate frmDate = ShowForms.FactorFolder.FrmGetPreFactorDateDialog(this);
                if (frmDate.SelectedDate == null) return;
                if (MyMessageBox.Show("آیا از ادامه این روند مطمئن هستید ؟", "پیغام", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) != MyMessageBox.Result.Yes)
                    return;
                DataTable dtupdate = new DataTable();
                dtupdate.Columns.Add("ChequeCode");
                dtupdate.Columns.Add("Value");
                dtupdate.Columns.Add("BankAccCashCode");
                dtupdate.Columns.Add("ScodeState");
                dtupdate.Columns.Add("ChStateCode");
                // SCodeState is sent as DBNull when the loaded table lacks that column.
                rows.ForEach(p => dtupdate.Rows.Add(p["ChequeCode"], Utility.ConvertCommaToPrice(p["Value"]), bankAccCash,
                    p.Table.Columns.Contains("SCodeState") ? p["SCodeState"] : DBNull.Value, p["ChStateCode"]));
                // bankAccCash stays 0 for states that ask for no account.
                ChequeCls.Update(dtupdate, (int)frm.ChType, _ChTypeCode, AutenticationCls.usercode, bankAccCash, frmDate.SelectedDate);
                BindGrid();
            }
            catch (Exception ex)
            {
                // On any failure the error is shown and the grid is not reloaded.
                ErrorHandler.ShowError("تغییر وضعیت چک انجام نشد", ex, true, "btnState_Click");
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BindGrid()
        {
            dtCheque = _Customer == "" ? ChequeCls.ShowChequeInGridShowCheques(_ChTypeCode)
                : ChequeCls.showchequewithstatecodeandchtypecode(_ChTypeCode, (int)ChequeType.Bargashti);
            dgvCheque.DataSource = dtCheque;
            // The new table has a fresh DefaultView, so the current search text is applied again.
            txtSearch_TextChanged(txtSearch, EventArgs.Empty);
        }
    }
}
