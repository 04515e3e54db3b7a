/*
 * Shows in a grid the card payments one user took on one date; the constructor only stores the
 * filters, and the query runs when the form loads.
 */
using System;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.BankAcc
{
    /// <summary>
    /// The card payments a user took on one day, into one bank account or (-1) into all of them.
    /// </summary>
    public partial class FrmDetailBankAcc : Form
    {
        private int _UserCode;
        private int _BankAccCode;
        private DateTime _Date;

        public FrmDetailBankAcc(int UserCode, int BankAccCode, DateTime Date)
        {
            InitializeComponent();
            _UserCode = UserCode;
            _BankAccCode = BankAccCode;
            _Date = Date;
        }

        private void FrmDetailBankAcc_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            // The label shows the stored date converted to the Persian calendar.
            lblDate.Text = Utility.ConvertToPersianDate(_Date, false);
            // A bank account code of -1 runs the query over all accounts; any other code limits
            // the rows to that account.
            dgvDetail.DataSource = _BankAccCode == -1 ? BankCls.ShowAllBankAccUser(_UserCode, _Date) : BankCls.ShowBankAccUser(_UserCode, _Date, _BankAccCode);
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
