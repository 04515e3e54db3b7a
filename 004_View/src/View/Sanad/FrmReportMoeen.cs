using System;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Sanad
{
    /// <summary>
    /// The ledger of one subsidiary account. Its resources hold the print layout that
    /// FrmReportTafsili starts each print from.
    /// </summary>
    public partial class FrmReportMoeen : Form
    {
        public FrmReportMoeen()
        {
            InitializeComponent();
        }

        private void FrmReportMoeen_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            cmbKol.DisplayMember = "Name";
            cmbKol.ValueMember = "KolCode";
            cmbKol.DataSource = SarfaslCls.ShowSarfaslNameByType();
            cmbKol.SelectedIndex = -1;
        }

        private void cmbKol_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbKol.SelectedIndex == -1) return;
            cmbMoeen.DisplayMember = "MoeenName";
            cmbMoeen.ValueMember = "MoeenCode";
            cmbMoeen.DataSource = SarfaslCls.ShowMoeenCode(Convert.ToInt32(cmbKol.SelectedValue));
            cmbMoeen.SelectedIndex = -1;
        }

        private void cmbMoeen_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbMoeen.SelectedIndex != -1)
                dgvReport.DataSource = ReportSanadCls.ShowReportMoeenInGrid(Convert.ToInt32(cmbMoeen.SelectedValue), Convert.ToInt32(cmbKol.SelectedValue));
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
