/*
 * Adds a bank or renames one in one form. A bank code of -1 means a new bank, so save inserts; any
 * other code loads that bank's name on open and save updates it. The current user code goes with
 * both calls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.BankAcc
{
    /// <summary>
    /// Defines a bank by its name, or renames one.
    /// </summary>
    public partial class FrmBank : Form
    {
        /// <summary>
        /// -1 marks insert mode; the second constructor sets a real code.
        /// </summary>
        private int _BankCode = -1;

        public FrmBank()
        {
            InitializeComponent();
        }

        public FrmBank(int BankCode)
        {
            InitializeComponent();
            _BankCode = BankCode;
        }

        private void FrmBank_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            if (_BankCode != -1)
            {
                DataTable dt = BankCls.ShowBank(_BankCode);
                // If no row comes back, the box stays empty and save still updates that code.
                if (dt.Rows.Count > 0)
                    txtName.Text = dt.Rows[0][dt.Columns.Contains("NameBk") ? "NameBk" : "Name"].ToString();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Interfaces.Checkrequirements(this.Controls))
                return;
            if (_BankCode == -1)
                BankCls.InsertBank(txtName.Text.Trim(), AutenticationCls.usercode);
            else
                BankCls.UpdateBank(txtName.Text.Trim(), _BankCode, AutenticationCls.usercode);
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
