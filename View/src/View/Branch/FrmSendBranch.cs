/*
 * Lists a branch's parts from v_Part_BranchSend. Load binds the branch combo, and each change of
 * selection runs a parameterised query for that branch and binds the result to the grid.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Branch
{
    /// <summary>
    /// The parts marked for a branch (v_Part_BranchSend) and whether each still waits to be sent.
    /// </summary>
    public partial class FrmSendBranch : Form
    {
        public FrmSendBranch()
        {
            InitializeComponent();
        }

        private void FrmSendBranch_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            // Keeps the grid to the designer's columns, each bound by its DataPropertyName.
            dgvPart.AutoGenerateColumns = false;
            cmbBranch.ValueMember = "BranchCode";
            cmbBranch.DisplayMember = "BranchName";
            cmbBranch.DataSource = BranchCls.ShowAllBranch();
        }

        private void cmbBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While the combo is binding, SelectedValue can be null or a whole DataRowView, so
            // only a real branch code reaches the query.
            if (cmbBranch.SelectedValue == null || cmbBranch.SelectedValue is DataRowView) return;
            dgvPart.DataSource = View.Global.ParamQuery.Execute("select * from v_Part_BranchSend where branchCode_Branch = @BranchCode", new SqlParameter("@BranchCode", cmbBranch.SelectedValue));
        }

        private void dgvPart_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Col has no data property, so the row number is written as each cell is formatted:
            // row index 0 shows 1.
            if (e.ColumnIndex == dgvPart.Columns["Col"].Index)
                dgvPart.Rows[e.RowIndex].Cells["Col"].Value = e.RowIndex + 1;
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
