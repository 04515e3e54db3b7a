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
    /// as the debtors' or the creditors' list, the balances of the accounts that owe or are owed
    /// today.
    /// </summary>
    public partial class FrmGardeshKol : Form
    {
        private bool _List = false;
        private bool _Bedehkar = true;
        DataTable dtKol = new DataTable();

        public FrmGardeshKol()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Type is the permission the caller checked; with list set the form lists the debtors
        /// (bedehkar) or the creditors.
        /// </summary>
        public FrmGardeshKol(bool Type, bool list, bool bedehkar)
        {
            InitializeComponent();
            _List = list;
            _Bedehkar = bedehkar;
        }

        private void FrmGardeshKol_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            if (_List)
            {
                Text = _Bedehkar ? "لیست بدهکاران" : "لیست بستانکاران";
                dtKol = SanadCls.ShowMandehForRiali(DateCls.Now);
                string column = new[] { "Mande", "Mandeh", "Remind" }.FirstOrDefault(p => dtKol.Columns.Contains(p));
                if (column != null)
                    dtKol = dtKol.Rows.OfType<DataRow>().Where(p => _Bedehkar ? Utility.ConvertCommaToPrice(p[column]) > 0 : Utility.ConvertCommaToPrice(p[column]) < 0).CopyToDataTable(dtKol);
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

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
