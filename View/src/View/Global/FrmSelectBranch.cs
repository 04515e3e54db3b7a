using System;
using System.Windows.Forms;
using Controller;
using static Controller.Enums;
using jalneTix.App_Data;

namespace View.Global
{
    /// <summary>
    /// Picks the branch to send to: with Formul 2 the price formulas (PartBranch1.SendFormul), with
    /// Formul 1 the groups, units and parts waiting for that branch (FrmShowResidHavale.SendPart).
    /// </summary>
    public partial class FrmSelectBranch : Form
    {
        readonly int _Formul;

        public FrmSelectBranch(int Formul)
        {
            InitializeComponent();
            _Formul = Formul;
        }

        private void FrmSelectBranch_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            cmbBranch.ValueMember = "BranchCode";
            cmbBranch.DisplayMember = "BranchName";
            cmbBranch.DataSource = BranchCls.ShowAllBranch();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            if (!Interfaces.Checkrequirements(Controls)) return;
            int branchCode = Convert.ToInt32(cmbBranch.SelectedValue);
            if (_Formul == 2)
                PartBranch1.SendFormul(branchCode);
            else
                View.Anbar.ResidHavaleh.FrmShowResidHavale.SendPart(branchCode);
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
