/*
 * Lets the user create a bank account record or edit an existing one. The value of _BankAccCode
 * decides which: the parameterless constructor leaves it at -1, so saving inserts. The other
 * constructor stores an account code, so Load fills the fields from BankCls and saving updates
 * that row. Load binds the bank list before loading the account, because selecting the saved bank
 * needs the list already bound.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using static Controller.ShowForms;

namespace View.BankAcc
{
    /// <summary>
    /// Defines one of the shop's bank accounts, or edits it: the bank, number, card, branch,
    /// opening balance, fee, and whether it is a current account or takes card payments.
    /// </summary>
    public partial class FrmBankAcc : Form
    {
        /// <summary>
        /// -1 marks a new account. Any other value is the code of the account being edited and
        /// makes save call Update instead of Insert.
        /// </summary>
        private int _BankAccCode = -1;
        /// <summary>
        /// No control edits this value. It stays 0 for a new account, and when editing it holds the
        /// value read from the row so the update writes it back unchanged.
        /// </summary>
        private int _CCode = 0;

        public FrmBankAcc()
        {
            InitializeComponent();
            Utility.CheckPermission(Enums.PermissionType.BankAcc, btnSave, null, null, this);
        }

        public FrmBankAcc(int BankAccCode)
        {
            InitializeComponent();
            Utility.CheckPermission(Enums.PermissionType.BankAcc, btnSave, btnSave, null, this);
            _BankAccCode = BankAccCode;
        }

        private void FrmBankAcc_Load(object sender, EventArgs e)
        {
            try
            {
                Interfaces.GlobalInterface(this);
                txtMojodi.TxtPriceWithZero();
                txtKarmozd.TxtPriceWithZero();
                txtAccNumber.TxtNumericWithDash();
                ShowBanks();
                if (_BankAccCode != -1)
                    ShowBankAcc(BankCls.ShowByBankAccCode(_BankAccCode));
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "FrmBankAcc_Load");
            }
        }

        private void cmbBank_KeyDown(object sender, KeyEventArgs e)
        {
            // Insert defines a new bank without leaving the form; Enter on an empty box picks one
            // from the bank list.
            if (e.KeyCode == Keys.Insert)
            {
                BankAccFolder.FrmBankDialog(null);
                // Reloads the list so a bank just added in the dialog appears. This also clears
                // the current selection.
                ShowBanks();
            }
            else if (e.KeyCode == Keys.Enter && cmbBank.Text == string.Empty)
            {
                FrmShowBank frm = BankAccFolder.FrmShowBankDialog(this);
                if (frm != null && frm.SelectedBank != -1)
                    cmbBank.SelectedValue = frm.SelectedBank;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops without saving when the required-field check fails, and the form stays
                // open.
                if (!Interfaces.Checkrequirements(this.Controls))
                    return;
                long mojodi = Utility.ConvertCommaToPrice(txtMojodi.Text);
                long karmozd = Utility.ConvertCommaToPrice(txtKarmozd.Text);
                if (_BankAccCode == -1)
                    BankCls.Insert(cmbBank.Text, Convert.ToInt32(cmbBank.SelectedValue), txtAccNumber.Text, _CCode, txtTel.Text, txtAddress.Text, txtCartNumber.Text,
                        txtBranchNumber.Text, txtBranchName.Text, karmozd, chIsPos.Checked, mojodi, chIsJari.Checked, AutenticationCls.usercode, txtCity.Text);
                else
                    BankCls.Update(cmbBank.Text, Convert.ToInt32(cmbBank.SelectedValue), txtAccNumber.Text, _CCode, txtTel.Text, txtAddress.Text, txtCartNumber.Text,
                        txtBranchNumber.Text, txtBranchName.Text, karmozd, chIsPos.Checked, chIsJari.Checked, _BankAccCode, AutenticationCls.usercode, mojodi, txtCity.Text);
                // Reached only when the insert or update did not throw. On failure the catch shows
                // the error and the form stays open.
                Close();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("ثبت حساب بانکی انجام نشد", ex, true, "btnSave_Click");
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ShowBanks()
        {
            cmbBank.DisplayMember = "NameBk";
            cmbBank.ValueMember = "BankCode";
            cmbBank.DataSource = BankCls.ShowInGrid();
            // Starts with no bank selected, so the box text is empty and Enter opens the bank
            // list.
            cmbBank.SelectedIndex = -1;
        }

        private void ShowBankAcc(DataTable dt)
        {
            if (dt.Rows.Count == 0) return;
            DataRow r = dt.Rows[0];
            // Reads a column as text and gives an empty string when the column is missing, so
            // absent fields show blank instead of throwing.
            Func<string, string> v = c => dt.Columns.Contains(c) ? r[c].ToString() : "";
            // A code that does not parse falls back to -1, which matches no bank and leaves the
            // box empty.
            cmbBank.SelectedValue = Utility.CheckTxtInt(v("BankCode")) ?? -1;
            txtAccNumber.Text = v("AccNumber");
            txtCartNumber.Text = v("CartNumber");
            txtBranchName.Text = v("BranchName");
            txtBranchNumber.Text = v("BranchNumber");
            txtCity.Text = v("City");
            txtTel.Text = v("Tel");
            txtAddress.Text = v("Address");
            txtMojodi.Text = Utility.ConvertToPrice(Utility.ConvertCommaToPrice(v("Mojodi")));
            txtKarmozd.Text = Utility.ConvertToPrice(Utility.ConvertCommaToPrice(v("Karmozd")));
            // A stored true gives "True". False, null or a missing column gives other text and
            // leaves the box unchecked.
            chIsPos.Checked = v("IsPos") == bool.TrueString;
            chIsJari.Checked = v("IsJari") == bool.TrueString;
            _CCode = Utility.CheckTxtInt(v("CCode")) ?? 0;
        }
    }
}
