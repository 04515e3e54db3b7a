/*
 * Shows the rows that SanadCls.ShowSanadByBankAcc returns for one SarfaslCode between the dates
 * typed in the two text boxes, and puts the sums of their Bed and Bes columns in two labels. The
 * code comes either from the constructor, which also hides the account picker, or from the combo,
 * whose choice is looked up through BankCls.ShowSarfasl. ShowReport runs on Load or on the Show
 * button and does nothing while the code is -1.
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
    /// The ledger of one bank account between two dates: the document rows posted to its account,
    /// with the totals of what went in and out.
    /// </summary>
    public partial class FrmReportBankAcc : Form
    {
        /// <summary>
        /// -1 means no code is known yet, and ShowReport skips the query.
        /// </summary>
        private int _SarfaslCode = -1;

        public FrmReportBankAcc()
        {
            InitializeComponent();
        }

        public FrmReportBankAcc(int SarfaslCode)
        {
            InitializeComponent();
            _SarfaslCode = SarfaslCode;
            lblBankAcc.Visible = cmbBankAcc.Visible = false;
        }

        private void FrmReportBankAcc_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            txtFromDate.Text = txtToDate.Text = Utility.ConvertToPersianDate(DateCls.Now, false);
            cmbBankAcc.DisplayMember = "AccBank";
            cmbBankAcc.ValueMember = "BankAccCode";
            cmbBankAcc.DataSource = BankCls.ShowBankAccInCombo();
            // Clears the selection made by binding, so no account looks chosen; the
            // SelectedIndexChanged handler returns at once on -1.
            cmbBankAcc.SelectedIndex = -1;
            // A code other than -1 at this point shows the report without pressing Show.
            if (_SarfaslCode != -1)
                ShowReport();
        }

        private void cmbBankAcc_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbBankAcc.SelectedIndex == -1) return;
            DataTable dt = BankCls.ShowSarfasl(Convert.ToInt32(cmbBankAcc.SelectedValue));
            // With no row the code falls back to -1, so Show does nothing; with several rows, the
            // first one wins.
            _SarfaslCode = dt.Rows.Count > 0 ? Convert.ToInt32(dt.Rows[0]["SarfaslCode"]) : -1;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            ShowReport();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ShowReport()
        {
            if (_SarfaslCode == -1) return;
            // Both dates are parsed from the text boxes on each call, and the checkbox state goes
            // in as the last argument.
            DataTable dt = SanadCls.ShowSanadByBankAcc(_SarfaslCode, Utility.ConvertPersianToDateTime(txtFromDate.Text), Utility.ConvertPersianToDateTime(txtToDate.Text), true, chDate.Checked);
            dgvReport.DataSource = dt;
            // The totals are set only when both columns exist; otherwise the labels keep their
            // earlier text.
            if (dt.Columns.Contains("Bed") && dt.Columns.Contains("Bes"))
            {
                // Each cell goes through ConvertCommaToPrice before summing, and the total is
                // formatted back; two rows of 1000 and 2500 give 3500.
                lblSumBed.Text = Utility.ConvertToPrice(dt.Rows.OfType<DataRow>().Sum(p => Utility.ConvertCommaToPrice(p["Bed"])));
                lblSumBes.Text = Utility.ConvertToPrice(dt.Rows.OfType<DataRow>().Sum(p => Utility.ConvertCommaToPrice(p["Bes"])));
            }
        }
    }
}
