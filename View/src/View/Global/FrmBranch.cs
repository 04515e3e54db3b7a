/*
 * Creates a branch when built with code 0, or edits the branch with that code otherwise. On load,
 * a new branch is offered a manual code one above the highest existing code and starts active. An
 * existing branch fills its fields from the first row that ShowByBranchCode returns. Saving checks
 * required fields, then inserts or updates with the signed-in user's code, and closes only on
 * success.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Controller;
using static Controller.Enums;
using jalneTix.App_Data;

namespace View.Global
{
    /// <summary>
    /// Adds a branch (code 0, numbered after the last one) or edits one.
    /// </summary>
    public partial class FrmBranch : Form
    {
        short _BranchCode = 0;
        /// <summary>
        /// Read on load only for an existing branch whose row has a non-null SarfaslCodeFactor
        /// column; it is never shown in the form and goes back unchanged to Update, or as 0
        /// otherwise.
        /// </summary>
        long _SarfaslCodeFactor = 0;

        public FrmBranch(short code)
        {
            InitializeComponent();
            _BranchCode = code;
            // btnSave goes in the second argument for a new branch and in the third for an
            // existing one, so the permission check differs between adding and editing.
            Utility.CheckPermission(PermissionType.ShowBranch, code == 0 ? btnSave : null, code != 0 ? btnSave : null, null, this);
        }

        private void FrmBranch_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            ExtentionFunctions.TxtNumeric(txtBranchCodeManual);
            if (_BranchCode == 0)
            {
                // For example, a highest code of 7 proposes 8; the box stays editable.
                txtBranchCodeManual.Text = (BranchCls.GetMaxBranchCode() + 1).ToString();
                chIsActive.Checked = true;
                return;
            }
            DataTable dt = BranchCls.ShowByBranchCode(_BranchCode);
            // With no row, the fields stay empty but saving still runs Update for this code.
            if (dt.Rows.Count == 0) return;
            DataRow dr = dt.Rows[0];
            txtBranchCodeManual.Text = dr["BranchCodeManual"].ToString();
            txtBranchName.Text = dr["BranchName"].ToString();
            txtSummeryName.Text = dr["SummeryName"].ToString();
            txtIp.Text = dr["Ip"].ToString();
            txtManagement.Text = dr["Management"].ToString();
            txtTel.Text = dr["Tel"].ToString();
            txtAddress.Text = dr["Address"].ToString();
            // A null IsActive shows as unchecked.
            chIsActive.Checked = dr["IsActive"] != DBNull.Value && Convert.ToBoolean(dr["IsActive"]);
            if (dt.Columns.Contains("SarfaslCodeFactor") && dr["SarfaslCodeFactor"] != DBNull.Value)
                _SarfaslCodeFactor = Convert.ToInt64(dr["SarfaslCodeFactor"]);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Interfaces.Checkrequirements(Controls)) return;
            // Convert.ToInt16 throws on text that is not a number within short range, such as
            // 40000.
            short manual = Convert.ToInt16(txtBranchCodeManual.Text);
            bool ok = _BranchCode == 0
                ? BranchCls.Insert(manual, txtBranchName.Text.Trim(), txtIp.Text.Trim(), txtManagement.Text.Trim(), txtTel.Text.Trim(), txtAddress.Text.Trim(), AutenticationCls.usercode, txtSummeryName.Text.Trim(), chIsActive.Checked)
                : BranchCls.Update(_BranchCode, manual, txtBranchName.Text.Trim(), txtIp.Text.Trim(), txtManagement.Text.Trim(), txtTel.Text.Trim(), txtAddress.Text.Trim(), AutenticationCls.usercode, txtSummeryName.Text.Trim(), chIsActive.Checked, _SarfaslCodeFactor);
            // On failure the form stays open with the entered values so the user can retry.
            if (ok)
                Close();
            else
                MyMessageBox.Show("ثبت شعبه با خطا مواجه شد");
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
