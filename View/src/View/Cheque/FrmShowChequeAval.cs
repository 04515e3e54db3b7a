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
    /// The opening cheques (those on hand or issued before the program was used), received or
    /// paid: new, edit and delete through FrmChequeAval, while the cheque's state is unchanged.
    /// </summary>
    public partial class FrmShowChequeAval : Form
    {
        /// <summary>
        /// True selects the paid side, false the received one; it drives the title, the grid filter
        /// and the state check.
        /// </summary>
        private bool _Pardakhti;
        DataTable dtCheque = new DataTable();

        public FrmShowChequeAval(bool Pardakhti)
        {
            InitializeComponent();
            _Pardakhti = Pardakhti;
        }

        private void FrmShowChequeAval_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            lblTitle.Text = _Pardakhti ? "چک های اول دوره پرداختی" : "چک های اول دوره دریافتی";
            BindGrid();
        }

        private void dgvCheque_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1)
                btnEdit.PerformClick();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            new FrmChequeAval(_Pardakhti).ShowDialog();
            BindGrid();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRowView r = SelectedRow();
            // The stored state is read again here, so a change made after the grid was filled is
            // still caught.
            if (r == null || StateChanged(r, "وضعیت چک تغییر کرده اجازه ویرایش ندارید")) return;
            byte type = (byte)(_Pardakhti ? ChequeType.Pardakhti : ChequeType.Daryafti);
            new FrmChequeAval(type, r["LNameFName"].ToString(), Convert.ToInt32(r["ChequeCode"]), Convert.ToInt32(r["CCode"])).ShowDialog();
            BindGrid();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            DataRowView r = SelectedRow();
            if (r == null || StateChanged(r, "وضعیت چک تغییر کرده اجازه حذف ندارید")) return;
            // The grid is reloaded only when the user agrees and Delete returns true.
            if (MyMessageBox.Show("آیا سطر انتخابی حذف شود ؟", "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes
                && ChequeCls.Delete(Convert.ToInt32(r["ChequeCode"])))
                BindGrid();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// A cheque whose stored state is no longer the received or paid one it was entered with is
        /// refused, with the message given, as the guaranty and trust cheque lists do.
        /// </summary>
        private bool StateChanged(DataRowView r, string message)
        {
            DataTable dt = ChequeCls.ShowChByChequeCode(Convert.ToInt32(r["ChequeCode"]));
            int type = (int)(_Pardakhti ? ChequeType.Pardakhti : ChequeType.Daryafti);
            // A cheque no longer found is not counted as changed, so edit or delete goes ahead for
            // it.
            if (dt.Rows.Count == 0 || Convert.ToInt32(dt.Rows[0]["ChStateCode"]) == type)
                return false;
            MyMessageBox.Show(message, "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
            return true;
        }

        private DataRowView SelectedRow()
        {
            return dgvCheque.CurrentRow == null ? null : dgvCheque.CurrentRow.DataBoundItem as DataRowView;
        }

        private void BindGrid()
        {
            dtCheque = ChequeCls.ShowChequeAval();
            int type = (int)(_Pardakhti ? ChequeType.Pardakhti : ChequeType.Daryafti);
            // Only rows whose ChTypeCode matches this form's side are kept; a table without that
            // column is shown unfiltered.
            if (dtCheque.Columns.Contains("ChTypeCode"))
                dtCheque = dtCheque.Rows.OfType<DataRow>().Where(p => Convert.ToInt32(p["ChTypeCode"]) == type).CopyToDataTable(dtCheque);
            dgvCheque.DataSource = dtCheque;
        }
    }
}
