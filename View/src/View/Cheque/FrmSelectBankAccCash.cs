/*
 * Fills one combo box when the form loads and copies the chosen item into the public fields when
 * Select is clicked. The combo holds bank accounts when the bank flag is set and cash boxes
 * otherwise. The caller reads those fields after the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Cheque
{
    /// <summary>
    /// Picks a bank account (only those with a card reader when pos is set) or a cash box; the
    /// choice is left in _Code and _Name, and _Code stays -1 when the form is closed without one.
    /// </summary>
    public partial class FrmSelectBankAccCash : Form
    {
        private bool _Bank;
        private bool _Pos;
        public int _Code = -1;
        public string _Name = "";

        public FrmSelectBankAccCash(bool bank, bool pos)
        {
            InitializeComponent();
            _Bank = bank;
            _Pos = pos;
        }

        private void FrmSelectBankAccCash_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            if (_Bank)
            {
                lblTitle.Text = "انتخاب حساب بانکی";
                cmbSelect.DisplayMember = "AccBank";
                cmbSelect.ValueMember = "BankAccCode";
                // The pos flag only changes the bank list. The cash branch never reads it.
                cmbSelect.DataSource = _Pos ? BankCls.ShowBankAccIsPos() : BankCls.ShowBankAccInCombo();
                // The stored default account is preselected only when it is positive.
                if (jalneTix.Properties.Settings.Default.BankAccCodeDefault > 0)
                    cmbSelect.SelectedValue = jalneTix.Properties.Settings.Default.BankAccCodeDefault;
            }
            else
            {
                lblTitle.Text = "انتخاب صندوق";
                cmbSelect.DisplayMember = "CashName";
                cmbSelect.ValueMember = "CashCode";
                DataTable dt = CashCls.ShowCashInGrid();
                // The cash table passes through FilterCashByUser before it is bound, and the
                // current cash code is then preselected.
                cmbSelect.DataSource = Utility.FilterCashByUser(ref dt);
                cmbSelect.SelectedValue = AutenticationCls.cashcode;
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // With nothing selected, for example an empty list, the click does nothing and the
            // form stays open.
            if (cmbSelect.SelectedIndex == -1)
                return;
            _Code = Convert.ToInt32(cmbSelect.SelectedValue);
            // This is the display text, so it comes from AccBank or CashName.
            _Name = cmbSelect.Text;
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
