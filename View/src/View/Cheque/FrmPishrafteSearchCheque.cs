using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;

namespace View.Cheque
{
    /// <summary>
    /// Narrows a list of cheques by serial, payer or payee, bank, amount and due date; the rows
    /// that match are left in dt, which stays null when the form is closed without a search.
    /// </summary>
    public partial class FrmPishrafteSearchCheque : Form
    {
        private DataTable _dtCheque;
        public DataTable dt = null;

        public FrmPishrafteSearchCheque(DataTable dtCheque)
        {
            InitializeComponent();
            _dtCheque = dtCheque;
        }

        private void FrmPishrafteSearchCheque_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            txtFromValue.TxtPriceWithZero();
            txtToValue.TxtPriceWithZero();
            txtSerial.TxtNumeric();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (_dtCheque == null) return;
            long fromValue = Utility.ConvertCommaToPrice(txtFromValue.Text);
            long toValue = Utility.ConvertCommaToPrice(txtToValue.Text);
            var rows = _dtCheque.Rows.OfType<DataRow>().Where(p =>
                Has(p, "Serial", txtSerial.Text) && Has(p, "DPName", txtDP.Text) && Has(p, "ChBankName", txtBank.Text)
                && Utility.ConvertCommaToPrice(p["Value"]) >= fromValue && (toValue == 0 || Utility.ConvertCommaToPrice(p["Value"]) <= toValue)
                && (!chDate.Checked || (Convert.ToDateTime(p["SarResidDate"]) >= Utility.ConvertPersianToDateTime(txtFromDate.Text)
                                        && Convert.ToDateTime(p["SarResidDate"]) <= Utility.ConvertPersianToDateTime(txtToDate.Text))));
            dt = rows.CopyToDataTable(_dtCheque);
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// An empty box matches every row.
        /// </summary>
        private static bool Has(DataRow row, string column, string text)
        {
            return text.Trim() == string.Empty || (row.Table.Columns.Contains(column) && row[column].ToString().Contains(text.Trim()));
        }
    }
}
