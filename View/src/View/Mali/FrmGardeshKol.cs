using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using static Controller.ShowForms;

namespace View.Mali
{
    /// <summary>
    /// The balances of the general accounts, with those of the accounts under the one chosen; or,
    /// as the debtors', the creditors' or the no-account customers' list, the customers that owe,
    /// are owed, or stand at zero.
    /// </summary>
    public partial class FrmGardeshKol : Form
    {
        private bool _List = false;
        private bool _Bedehkar = true;
        private bool _NoAcc = false;
        DataTable dtKol = new DataTable();

        public FrmGardeshKol()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Type is the permission the caller checked: true (CustomerNoAcc) lists the customers
        /// with no balance; with list set the form lists the debtors (bedehkar) or the creditors.
        /// </summary>
        public FrmGardeshKol(bool Type, bool list, bool bedehkar)
        {
            InitializeComponent();
            _NoAcc = Type;
            _List = list || Type;
            _Bedehkar = bedehkar;
        }

        private void FrmGardeshKol_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            if (_List)
            {
                Text = _NoAcc ? "مشتریان بی حساب" : _Bedehkar ? "لیست بدهکاران" : "لیست بستانکاران";
                dtKol = SelectCustomers(CustomerCls.ShowCustomerMandeh());
                dgvMoeen.Visible = false;
            }
            else
                dtKol = SanadCls.ShowMaliKol();
            dgvKol.DataSource = dtKol;
        }

        private void dgvKol_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataRowView r = e.RowIndex == -1 ? null : dgvKol.Rows[e.RowIndex].DataBoundItem as DataRowView;
            if (r == null) return;
            if (_List && r.Row.Table.Columns.Contains("CCode"))
                MaliFolder.FrmGardeshMoeenDialog(Convert.ToInt32(r["CCode"]), this);
            else if (!_List && r.Row.Table.Columns.Contains("SarfaslCode"))
                dgvMoeen.DataSource = SanadCls.ShowMaliMoeen(Convert.ToInt32(r["SarfaslCode"]));
        }

        /// <summary>
        /// The customers of this list by the sign of their balance (BedBes): above zero they owe,
        /// below zero they are owed, at zero they have no account.
        /// </summary>
        private DataTable SelectCustomers(DataTable dt)
        {
            int sign = _NoAcc ? 0 : _Bedehkar ? 1 : -1;
            return dt.Rows.OfType<DataRow>().Where(p => Math.Sign(Convert.ToDecimal(p["BedBes"])) == sign).CopyToDataTable(dt);
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
