/*
 * Lists one day's rows for a SarfaslCode by passing the same date as both bounds, then binds them
 * to the grid. The constructor only stores the values that Load uses. _Type 1 keeps the rows whose
 * Bed is not zero, 2 those whose Bes is not zero, and any other value keeps every row.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.BankAcc
{
    /// <summary>
    /// One day's document rows of a cash box or bank account: 1 what came in, 2 what went out,
    /// 3 (cash box) and 0 (bank account) both.
    /// </summary>
    public partial class FrmReportCashKoli : Form
    {
        private int _SarfaslCode;
        private DateTime _Date;
        private int _Type;

        public FrmReportCashKoli(int SarfaslCode, DateTime Date, int Type)
        {
            InitializeComponent();
            _SarfaslCode = SarfaslCode;
            _Date = Date;
            _Type = Type;
        }

        private void FrmReportCashKoli_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            lblDate.Text = Utility.ConvertToPersianDate(_Date, false);
            DataTable dt = SanadCls.ShowSanadListBySarfslCode(_SarfaslCode, _Date, _Date, false, true);
            // Values other than 1 and 2, such as 0 or 3, skip filtering, as does a table lacking
            // either column.
            if (dt.Columns.Contains("Bed") && dt.Columns.Contains("Bes") && (_Type == 1 || _Type == 2))
            {
                string column = _Type == 1 ? "Bed" : "Bes";
                // For type 1, rows with Bed 0, 500 and 0 leave only the 500 row.
                dt = dt.Rows.OfType<DataRow>().Where(p => Utility.ConvertCommaToPrice(p[column]) != 0).CopyToDataTable(dt);
            }
            dgvReport.DataSource = dt;
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
