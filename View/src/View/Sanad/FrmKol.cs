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
        /// <summary>
        /// The name and code columns of the list ShowCodes returns.
        /// </summary>
        protected string NameColumn = "Name", CodeColumn = "KolCode";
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

        /// <summary>
        /// The account row of a code of this list, which holds its SarfaslCode.
        /// </summary>
        protected virtual DataTable ShowSarfasl(string code)
        {
            return SarfaslCls.ShowSarfaslWithCode(code);
        }

        private void dgvCode_SelectionChanged(object sender, EventArgs e)
        {
            DataRowView r = SelectedRow();
            if (r != null)
                txtName.Text = r[NameColumn].ToString();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            if (!Interfaces.Checkrequirements(this.Controls)) return;
            InsertCode(txtName.Text.Trim());
            RefreshGrid();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            int code = SarfaslCode();
            if (code == -1 || !Interfaces.Checkrequirements(this.Controls)) return;
            SarfaslCls.Update(code, txtName.Text.Trim());
            RefreshGrid();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            int code = SarfaslCode();
            if (code == -1) return;
            if (MyMessageBox.Show("آیا این حساب حذف شود ؟", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
            {
                SarfaslCls.Delete(code);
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
            DataTable dt = r == null ? null : ShowSarfasl(r[CodeColumn].ToString());
            return dt == null || dt.Rows.Count == 0 ? -1 : Convert.ToInt32(dt.Rows[0]["SarfaslCode"]);
        }

        private void RefreshGrid()
        {
            dtCode = ShowCodes();
            dgvCode.DataSource = dtCode;
        }
    }
}
