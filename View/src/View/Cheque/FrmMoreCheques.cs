/*
 * Lets the user add several received cheques for one customer to a cheque DataTable supplied by
 * the caller, and remove rows from it. Load binds the bank and cash lists and shows the table in
 * the grid. Each add appends a run of rows with following serials and spaced due dates. The caller
 * reads the result back from the public dtch field after the form closes.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using static Controller.Enums;

namespace View.Cheque
{
    /// <summary>
    /// Several received cheques of one customer at once: a run of cheques with following serials,
    /// the same amount and due dates a number of months apart is added to the voucher's cheque
    /// table (dtch), where rows can also be removed.
    /// </summary>
    public partial class FrmMoreCheques : Form
    {
        /// <summary>
        /// Customer code; it is written as text into the DP column of every added row.
        /// </summary>
        private int _CCode;
        /// <summary>
        /// Public so the caller can read the rows back, since Load may replace the table passed to
        /// the constructor.
        /// </summary>
        public DataTable dtch;

        public FrmMoreCheques(DataTable dt, int CCode)
        {
            InitializeComponent();
            dtch = dt;
            _CCode = CCode;
        }

        private void FrmMoreCheques_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            txtValue.TxtPriceWithZero();
            txtSerial.TxtNumeric();
            txtCount.TxtNumeric();
            txtMonths.TxtNumeric();
            txtCount.Text = txtMonths.Text = "1";
            txtSarResidDate.Text = Utility.ConvertToPersianDate(DateCls.Now, false);
            cmbChBank.DisplayMember = "NameBk";
            cmbChBank.ValueMember = "BankCode";
            cmbChBank.DataSource = BankCls.ShowInGrid();
            cmbCash.DisplayMember = "CashName";
            cmbCash.ValueMember = "CashCode";
            DataTable dtCash = CashCls.ShowCashInGrid();
            cmbCash.DataSource = Utility.FilterCashByUser(ref dtCash);
            cmbCash.SelectedValue = AutenticationCls.cashcode;
            // A null table, or one with fewer than two columns, is replaced by a fresh cheque
            // table, so the caller must read dtch rather than keep its own reference.
            if (dtch == null || dtch.Columns.Count < 2)
            {
                dtch = new DataTable();
                View.Mali.FrmMaliFac.CreateDtCheque(dtch);
            }
            dgvCheque.DataSource = dtch;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (!Interfaces.Checkrequirements(this.Controls))
                    return;
                // Bad numeric text throws here and ends in the catch below; a count of 0 adds no
                // rows.
                int count = Convert.ToInt32(txtCount.Text), months = Convert.ToInt32(txtMonths.Text);
                long serial = Convert.ToInt64(txtSerial.Text);
                DateTime sarResid = Utility.ConvertPersianToDateTime(txtSarResidDate.Text);
                PersianCalendar pc = new PersianCalendar();
                // Lowest existing ChCode, with unparseable codes taken as 0; an empty table gives
                // 0.
                int code = dtch.Rows.OfType<DataRow>().Select(p => Utility.CheckTxtInt(p["ChCode"].ToString()) ?? 0).DefaultIfEmpty(0).Min();
                for (int i = 0; i < count; i++)
                {
                    DataRow row = dtch.NewRow();
                    // New rows get negative codes below every existing one. For example, with a
                    // lowest code of -3 and a count of 2 this gives -4 and -5; with a lowest code
                    // of 5, Math.Min yields 0, giving -1 and -2.
                    row["ChCode"] = Math.Min(code, 0) - 1 - i;
                    row["ChType"] = (byte)ChequeType.Daryafti;
                    row["ChBank"] = Convert.ToInt32(cmbChBank.SelectedValue);
                    row["Serial"] = serial + i;
                    row["CreationDate"] = DateCls.Now;
                    // Due dates step in Persian calendar months. For example, with months = 3, the
                    // third cheque (i = 2) falls six Persian months after the first, and the first
                    // keeps the entered date.
                    row["SarResidDate"] = pc.AddMonths(sarResid, months * i);
                    row["Value"] = Utility.ConvertCommaToPrice(txtValue.Text);
                    row["ChStateCode"] = (byte)ChequeType.Daryafti;
                    row["CashCode"] = Convert.ToInt32(cmbCash.SelectedValue);
                    row["IsAvailable"] = true;
                    row["DP"] = _CCode.ToString();
                    row["ChTypeName"] = "چک دریافتی";
                    row["ChBankName"] = cmbChBank.Text;
                    row["ChStateName"] = "دریافتی";
                    row["CashName"] = cmbCash.Text;
                    row["IndexCh"] = 0;
                    dtch.Rows.Add(row);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("ثبت چک ها انجام نشد", ex, true, "btnAdd_Click");
            }
        }

        private void dgvCheque_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Both date columns are shown as Persian date text; the bound DateTime values are
            // unchanged.
            if (e.ColumnIndex == dgvCheque.Columns["CreationDate"].Index || e.ColumnIndex == dgvCheque.Columns["SarResidDate"].Index)
            {
                if (e.Value != DBNull.Value)
                    e.Value = Utility.ConvertToPersianDate(Convert.ToDateTime(e.Value), false);
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            DataRowView r = dgvCheque.CurrentRow == null ? null : dgvCheque.CurrentRow.DataBoundItem as DataRowView;
            if (r != null)
                r.Row.Delete();
            // Commits the deletion so the row leaves the table, and also resets every other
            // pending row state, including newly added rows, to unchanged.
            dtch.AcceptChanges();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
