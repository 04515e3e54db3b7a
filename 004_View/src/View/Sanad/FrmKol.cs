using System;
using System.Data;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Sanad
{
    /// <summary>
    /// The general accounts (kol) of the chart: add one under its group, rename or delete one.
    /// FrmMoeen and FrmTafsili keep the accounts under a general or subsidiary account the same
    /// way.
    /// </summary>
    public partial class FrmKol : Form
    {
        /// <summary>
        /// Only general accounts are added under a group.
        /// </summary>
        protected bool HasGroup = true;
        DataTable dtCode = new DataTable();

        public FrmKol()
        {
            InitializeComponent();
        }

        private void FrmKol_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            lblGroup.Visible = cmbGroup.Visible = HasGroup;
            if (HasGroup)
            {
                cmbGroup.DisplayMember = "Name";
                cmbGroup.ValueMember = "GroupCode";
                cmbGroup.DataSource = SarfaslCls.ShowGroupInCombo();
            }
            RefreshGrid();
        }

        protected virtual DataTable ShowCodes()
        {
            return SarfaslCls.ShowSarfaslNameByType();
        }

        protected virtual void InsertCode(string name)
        {
            SarfaslCls.InsertKolCode(name, Convert.ToInt32(cmbGroup.SelectedValue));
        }

        private void dgvCode_SelectionChanged(object sender, EventArgs e)
        {
            DataRowView r = SelectedRow();
            if (r != null && r.Row.Table.Columns.Contains("Name"))
                txtName.Text = r["Name"].ToString();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            if (!Interfaces.Checkrequirements(this.Controls)) return;
            InsertCode(txtName.Text.Trim());
            RefreshGrid();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (SarfaslCode() == -1 || !Interfaces.Checkrequirements(this.Controls)) return;
            SarfaslCls.Update(SarfaslCode(), txtName.Text.Trim());
            RefreshGrid();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (SarfaslCode() == -1) return;
            if (MyMessageBox.Show("آیا این حساب حذف شود ؟", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
            {
                SarfaslCls.Delete(SarfaslCode());
                RefreshGrid();
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private DataRowView SelectedRow()
        {
            return dgvCode.CurrentRow == null ? null : dgvCode.CurrentRow.DataBoundItem as DataRowView;
        }

        private int SarfaslCode()
        {
            DataRowView r = SelectedRow();
            return r == null || !r.Row.Table.Columns.Contains("SarfaslCode") ? -1 : Convert.ToInt32(r["SarfaslCode"]);
        }

        private void RefreshGrid()
        {
            dtCode = ShowCodes();
            dgvCode.DataSource = dtCode;
        }
    }
}
