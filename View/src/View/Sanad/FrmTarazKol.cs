using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Sanad
{
    /// <summary>
    /// The trial balance of the general accounts over a range of documents and dates: each
    /// account's debit and credit, and their totals. FrmTarazMoeen does the same for the
    /// subsidiary accounts of one general account.
    /// </summary>
    public partial class FrmTarazKol : Form
    {
        protected bool ByKol = false;

        public FrmTarazKol()
        {
            InitializeComponent();
        }

        private void FrmTarazKol_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            txtFromSCode.TxtNumeric();
            txtToSCode.TxtNumeric();
            txtFromDate.Text = txtToDate.Text = Utility.ConvertToPersianDate(DateCls.Now, false);
            lblKol.Visible = cmbKol.Visible = ByKol;
            if (ByKol)
            {
                cmbKol.DisplayMember = "Name";
                cmbKol.ValueMember = "KolCode";
                cmbKol.DataSource = SarfaslCls.ShowSarfaslNameByType();
            }
        }

        protected virtual DataTable ShowTaraz(int fromSCode, int toSCode, DateTime fromDate, DateTime toDate)
        {
            return ReportSanadCls.ShowAllTarazInGrid(fromSCode, toSCode, fromDate, toDate);
        }

        /// <summary>
        /// The general account chosen, for FrmTarazMoeen.
        /// </summary>
        protected int KolCode
        {
            get { return cmbKol.SelectedIndex == -1 ? -1 : Convert.ToInt32(cmbKol.SelectedValue); }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Without a document range every document counts; without the date box every date.
            DateTime from = chDate.Checked ? Utility.ConvertPersianToDateTime(txtFromDate.Text) : DateTime.MinValue.AddYears(1900);
            DateTime to = chDate.Checked ? Utility.ConvertPersianToDateTime(txtToDate.Text) : DateTime.MaxValue.AddYears(-1);
            DataTable dt = ShowTaraz(Utility.CheckTxtInt(txtFromSCode.Text) ?? 0, Utility.CheckTxtInt(txtToSCode.Text) ?? int.MaxValue, from, to);
            dgvTaraz.DataSource = dt;
            lblSumBed.Text = Utility.ConvertToPrice(Sum(dt, "Bed"));
            lblSumBes.Text = Utility.ConvertToPrice(Sum(dt, "Bes"));
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private static long Sum(DataTable dt, string column)
        {
            return dt.Columns.Contains(column) ? dt.Rows.OfType<DataRow>().Sum(p => Utility.ConvertCommaToPrice(p[column])) : 0;
        }
    }
}
