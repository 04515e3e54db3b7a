/*
 * Edits the permissions attached to a user role and pushes them out to every user of that role.
 * The load step binds the role list and calls FillGrid, which builds the full permission table
 * from the role's saved rows and mirrors each row's four flags into _UserRoles. The search box,
 * select-all box and cell clicks change which rows the grid shows or which flags are set.
 * _UserRoles is the record that survives a filtered view, and DgvPermission_DataSourceChanged
 * copies it back into the cells whenever the grid is rebound. Save restores the full table, reads
 * it back through ReadFromGrid, stores it for the role and then updates each matching user.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using referencApp = jalneTix.App_Data;
using System.Security.Cryptography;
using Controller;
using static Controller.Enums;
using jalneTix.Properties;

namespace View.Global
{
    public partial class FrmDefineRole : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds every permission row for the selected role; the grid may show a filtered copy of
        /// it instead.
        /// </summary>
        DataTable dtPermission = new DataTable();
        DataTable dtUser = new DataTable();
        bool check;
        string Pass;
        /// <summary>
        /// Re-entry guard shared by the select-all and role-combo handlers, so that changing a
        /// control from code does not rerun its handler.
        /// </summary>
        bool _isRiseEvent = true;
        /// <summary>
        /// Role code to preselect on load; 0 leaves the combo on whatever binding selects first.
        /// </summary>
        private int Code = 0;
        /// <summary>
        /// One entry per permission type with its four flags, rebuilt by FillGrid. It is kept in
        /// step with clicks so that flags survive rebinding and so the select-all state can be
        /// worked out.
        /// </summary>
        private List<UserRoles> _UserRoles = null;
        public FrmDefineRole(int UserCode = 0)
        {
            // Depending on whether a role code was passed, btnSave goes into a different argument
            // slot of CheckPermission.
            InitializeComponent();
            this.Code = UserCode;
            if (Code != 0)
                Controller.Utility.CheckPermission(PermissionType.RoleUser, null, btnSave, null, this, false);
            else
                Controller.Utility.CheckPermission(PermissionType.RoleUser, btnSave, null, null, this, false);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F3 runs Save only when the shared shortcut handler has not already claimed the key.
            if (!Interfaces.DefaultShortCuts(keyData, ActiveControl.Name))
            {
                if (keyData == (Keys.F3))
                {
                    Save();
                    return true;
                }
                else
                    return base.ProcessCmdKey(ref msg, keyData);
            }
            else
                return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// The handlers are attached only after the initial fill. Otherwise setting
        /// chSelectAll.Checked here would run SelectAll, and binding cmbRole would reload the grid
        /// a second time.
        /// </summary>
        private void FrmUser_Load(object sender, EventArgs e)
        {
            UISetting();
            CmbBindRole();
            if (Code != 0)
                cmbRole.SelectedValue = Code;
            FillGrid(Convert.ToInt32(cmbRole.SelectedValue));
            // The box starts checked only when every permission type has all four flags true; the
            // condition is true for any entry missing at least one flag.
            chSelectAll.Checked = !_UserRoles.Any(p => (!(p.Insert && p.Show && p.Update) || !p.Delete));
            dgvPermission.DataSourceChanged += DgvPermission_DataSourceChanged;
            chSelectAll.CheckedChanged += chSelectAll_CheckedChanged;
            cmbRole.SelectedIndexChanged += cmbRole_SelectedIndexChanged;
        }

        /// <summary>
        /// Rebinding the grid resets cells to the values in the new source. This reapplies the
        /// flags kept in _UserRoles, matching rows by PermissionTypeCode compared as text.
        /// </summary>
        private void DgvPermission_DataSourceChanged(object sender, EventArgs e)
        {
            dgvPermission.Rows.OfType<DataGridViewRow>().ToList().ForEach(p =>
            {
                var Roles = _UserRoles.FirstOrDefault(k => k.PermissionTypeCode.ToString() == p.Cells["PermissionTypeCode"].Value.ToString());
                if (Roles != null)
                {
                    p.Cells["Ins"].Value = Roles.Insert;
                    p.Cells["Del"].Value = Roles.Delete;
                    p.Cells["Up"].Value = Roles.Update;
                    p.Cells["Show"].Value = Roles.Show;
                }
            });
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void dgvPermission_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The col column is not data-bound, so it gets a 1-based number each time a cell in it
            // is formatted. Row index 0 shows 1, and numbering restarts at 1 after a search
            // filter.
            if (dgvPermission.Columns[e.ColumnIndex].Index == dgvPermission.Columns["col"].Index)
            {
                dgvPermission.Rows[e.RowIndex].Cells["col"].Value = e.RowIndex + 1;
            }
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        private void txtPass_TextChanged(object sender, EventArgs e)
        {
            // Pass is set to the MD5 hash of the text only when the text is non-empty and contains
            // no asterisk.
            TextBox txt = sender as TextBox;
            if (!string.IsNullOrEmpty(txt.Text) && !txt.Text.Contains("*"))
                Pass = referencApp.AutenticationCls.Hash(new MD5CryptoServiceProvider(), txt.Text);
        }

        private void chSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            // When the box is changed from code (the guard is false), the grid is left alone.
            if (!_isRiseEvent) return;
            _isRiseEvent = false;
            check = chSelectAll.Checked;
            SelectAll(check);
            _isRiseEvent = true;
        }

        private void Save()
        {
            if (Interfaces.Checkrequirements(Controls))
            {
                // Rebinding to the full table makes ReadFromGrid see every permission row, not
                // just the filtered ones. The rebind also fires DataSourceChanged, which restores
                // the flags toggled while a filter was active.
                dgvPermission.DataSource = dtPermission;
                DataTable dt = ReadFromGrid();
                referencApp.RoleCls.Insert(dt, Convert.ToInt32(cmbRole.SelectedValue));
                Interfaces.ClearTxts(Controls);
                // Selects the distinct users whose UserTypeCode equals the chosen role; the CROSS
                // APPLY keeps only user types that also appear in RoleUser.
                var sql = "select distinct[User].UserTypeCode,[User].UserCode from[User]" +
                          "\nCROSS APPLY\n(\n   Select top 1 RoleUser.UserTypeCode\n   from RoleUser" +
                          "\n   where RoleUser.UserTypeCode = [User].UserTypeCode" +
                          "\n) RoleUser" +
                          "\nwhere RoleUser.UserTypeCode = " + Convert.ToInt32(cmbRole.SelectedValue) + "\n";
                List<DataRow> Users = referencApp.Connection.ExecuteMyQuery(sql).Rows.OfType<DataRow>().ToList();
                // The same table saved for the role is applied to each of those users, so their
                // permissions follow the role.
                foreach (DataRow item in Users)
                {
                    referencApp.PermissionCls.Update(Convert.ToInt32(item["UserCode"]), dt);
                }
                Close();
            }
        }

        private void UISetting()
        {
            dgvPermission.AutoGenerateColumns = false;
            Interfaces.GlobalInterface(this);
            // Wires txtSearch and the grid through shared helpers; txtSearch_TextChanged below
            // also filters the grid on each text change.
            ExtentionFunctions.TxtSearch(txtSearch, dgvPermission);
            ExtentionFunctions.GridSaveSelectedRow(dgvPermission);
        }

        private void FillGrid(int Code)
        {
            DataTable dtUserRoles = null;
            // Saved role rows are matched against the full permission-type list, whose Key is the
            // display name and whose Value is the type code.
            dtUserRoles = referencApp.RoleCls.SelectByUser(Code);
            var PermissionTypeList = referencApp.PermissionCls.GetAllPermissionTypePerianName();
            // Columns are added without a type, so they store strings. Assigning false stores
            // "False", which is why Convert.ToBoolean can read the values back when building
            // _UserRoles.
            dtPermission = CreateDataTableForShow();
            var EnumUserRoles = dtUserRoles.Rows.OfType<DataRow>();
            _UserRoles = new List<UserRoles>();
            for (var i = 0; i < PermissionTypeList.Count; i++)
            {
                dtPermission.Rows.Add();
                // Each permission type gets exactly one grid row at index i; a type with no saved
                // row gets all four flags false.
                var Role = EnumUserRoles.FirstOrDefault(p => p["PermissionTypeCode"].ToString() == PermissionTypeList.ElementAt(i).Value.ToString());
                if (Role != null)
                {
                    // A DBNull flag in the saved row counts as false.
                    dtPermission.Rows[i]["Ins"] = (Role["Ins"] == DBNull.Value) ? false : Role["Ins"];
                    dtPermission.Rows[i]["Del"] = (Role["Del"] == DBNull.Value) ? false : Role["Del"];
                    dtPermission.Rows[i]["Up"] = (Role["Up"] == DBNull.Value) ? false : Role["Up"];
                    dtPermission.Rows[i]["Show"] = (Role["Show"] == DBNull.Value) ? false : Role["Show"];
                    _UserRoles.Add(new UserRoles() { Index = i, PermissionTypeCode = PermissionTypeList.ElementAt(i).Value, Delete = Convert.ToBoolean(dtPermission.Rows[i]["Del"]), Insert = Convert.ToBoolean(dtPermission.Rows[i]["Ins"]), Update = Convert.ToBoolean(dtPermission.Rows[i]["Up"]), Show = Convert.ToBoolean(dtPermission.Rows[i]["Show"]) });
                }
                else
                {
                    dtPermission.Rows[i]["Ins"] = false;
                    dtPermission.Rows[i]["Del"] = false;
                    dtPermission.Rows[i]["Up"] = false;
                    dtPermission.Rows[i]["Show"] = false;
                    _UserRoles.Add(new UserRoles() { Index = i, PermissionTypeCode = PermissionTypeList.ElementAt(i).Value, Delete = Convert.ToBoolean(dtPermission.Rows[i]["Del"]), Insert = Convert.ToBoolean(dtPermission.Rows[i]["Ins"]), Update = Convert.ToBoolean(dtPermission.Rows[i]["Up"]), Show = Convert.ToBoolean(dtPermission.Rows[i]["Show"]) });
                }
                dtPermission.Rows[i]["PermissionTypeCode"] = PermissionTypeList.ElementAt(i).Value.ToString();
                dtPermission.Rows[i]["Form"] = PermissionTypeList.ElementAt(i).Key.ToString();
            }
            // At first load DataSourceChanged is not yet attached, so this bind does not reapply
            // _UserRoles; the list was just built from the same values anyway.
            dgvPermission.DataSource = dtPermission;
        }

        private DataTable ReadFromGrid()
        {
            // The result holds one extra leading row with PermissionTypeCode 0 and all four flags
            // true, and the grid rows follow from index 1. For example, 3 grid rows give 4 table
            // rows.
            DataTable dt = CreateDataTableForSave();
            dt.Rows.Add();
            dt.Rows[0]["Ins"] = true;
            dt.Rows[0]["Del"] = true;
            dt.Rows[0]["Up"] = true;
            dt.Rows[0]["Show"] = true;
            dt.Rows[0]["PermissionTypeCode"] = 0;
            for (int i = 0; i < dgvPermission.Rows.Count; i++)
            {
                dt.Rows.Add();
                // A DBNull cell is saved as false; any other value is copied as it is.
                dt.Rows[i + 1]["Ins"] = dgvPermission.Rows[i].Cells["Ins"].Value == System.DBNull.Value ? false : dgvPermission.Rows[i].Cells["Ins"].Value;
                dt.Rows[i + 1]["Del"] = dgvPermission.Rows[i].Cells["Del"].Value == System.DBNull.Value ? false : dgvPermission.Rows[i].Cells["Del"].Value;
                dt.Rows[i + 1]["Up"] = dgvPermission.Rows[i].Cells["Up"].Value == System.DBNull.Value ? false : dgvPermission.Rows[i].Cells["Up"].Value;
                dt.Rows[i + 1]["Show"] = dgvPermission.Rows[i].Cells["Show"].Value == System.DBNull.Value ? false : dgvPermission.Rows[i].Cells["Show"].Value;
                dt.Rows[i + 1]["PermissionTypeCode"] = dgvPermission.Rows[i].Cells["PermissionTypeCode"].Value;
            }
            return dt;
        }

        private DataTable CreateDataTableForShow()
        {
            DataTable dtPermissions = new DataTable();
            dtPermissions.Columns.Add("Ins");
            dtPermissions.Columns.Add("Del");
            dtPermissions.Columns.Add("Up");
            dtPermissions.Columns.Add("Show");
            dtPermissions.Columns.Add("PermissionTypeCode");
            dtPermissions.Columns.Add("Form");
            return dtPermissions;
        }

        private DataTable CreateDataTableForSave()
        {
            DataTable dtPermissions = new DataTable();
            dtPermissions.Columns.Add("Ins");
            dtPermissions.Columns.Add("Del");
            dtPermissions.Columns.Add("Up");
            dtPermissions.Columns.Add("Show");
            dtPermissions.Columns.Add("PermissionTypeCode");
            return dtPermissions;
        }

        /// <summary>
        /// Acts only on the rows the grid shows now. With a search filter active, hidden permission
        /// types keep their flags in both the cells and _UserRoles.
        /// </summary>
        private void SelectAll(bool check)
        {
            var PermissionTypeCodes = dgvPermission.Rows.OfType<DataGridViewRow>().Select(p => Convert.ToInt32(p.Cells["PermissionTypeCode"].Value)).ToList();
            dgvPermission.Rows.OfType<DataGridViewRow>().ToList().ForEach(x =>
            {
                x.Cells["Ins"].Value = check;
                x.Cells["Del"].Value = check;
                x.Cells["Up"].Value = check;
                x.Cells["Show"].Value = check;
            });
            _UserRoles.Where(p => PermissionTypeCodes.Contains(p.PermissionTypeCode)).ToList().ForEach(x =>
            {
                x.Delete = check;
                x.Insert = check;
                x.Show = check;
                x.Update = check;
            });
        }

        private void SelectStandardUser(bool check)
        {
            dgvPermission.Rows.OfType<DataGridViewRow>().ToList().ForEach(x =>
            {
                short PermissionTypeCode = Convert.ToInt16(x.Cells["PermissionTypeCode"].Value);
                UserRoles Role = _UserRoles.FirstOrDefault(k => k.PermissionTypeCode.ToString() == PermissionTypeCode.ToString());
                // Types 5, 21, 22, 23, 24, 25, 61 and 72 get all four flags. Types 1 and 2 get
                // only Show. Every other type takes the passed value. Cells and the matching
                // _UserRoles entry are set together.
                if (!(PermissionTypeCode != 5 && PermissionTypeCode != 21 && PermissionTypeCode != 24 && PermissionTypeCode != 23 && PermissionTypeCode != 25 && PermissionTypeCode != 22 && PermissionTypeCode != 61) || PermissionTypeCode == 72)
                {
                    x.Cells["Ins"].Value = true;
                    x.Cells["Del"].Value = true;
                    x.Cells["Up"].Value = true;
                    x.Cells["Show"].Value = true;
                    Role.Insert = Role.Show = Role.Delete = Role.Update = true;
                }
                else if (PermissionTypeCode == 1 || PermissionTypeCode == 2)
                {
                    x.Cells["Show"].Value = true;
                    x.Cells["Ins"].Value = false;
                    x.Cells["Del"].Value = false;
                    x.Cells["Up"].Value = false;
                    Role.Insert = Role.Delete = Role.Update = false;
                    Role.Show = true;
                }
                else
                {
                    x.Cells["Ins"].Value = check;
                    x.Cells["Del"].Value = check;
                    x.Cells["Up"].Value = check;
                    x.Cells["Show"].Value = check;
                    Role.Insert = Role.Show = Role.Delete = Role.Update = check;
                }
            });
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            IEnumerable<DataRow> newDt = null;

            if (dtPermission.Rows.Count > 0)
            {
                // Substring match on the display name. CheckRows turns an empty result into null,
                // which clears the grid.
                newDt = dtPermission.AsEnumerable().Where(p => p["Form"].ToString().Contains(txtSearch.Text));
                if (newDt != null) dgvPermission.DataSource = CheckRows(newDt);
            }
            // With no visible rows the filter below is empty and Any is false, so the box ends up
            // checked.
            DetectSelectAllState();
        }

        private void DetectSelectAllState()
        {
            // The guard stops the Checked assignment from running SelectAll over the visible rows.
            _isRiseEvent = false;
            var PermissionTypeCodes = dgvPermission.Rows.OfType<DataGridViewRow>().Select(p => Convert.ToInt32(p.Cells["PermissionTypeCode"].Value)).ToList();
            // Only visible permission types count. The box is checked when each of them has
            // Insert, Show, Update and Delete all true.
            chSelectAll.Checked = !_UserRoles.Where(p => PermissionTypeCodes.Contains(p.PermissionTypeCode)).Any(p => (!(p.Insert && p.Show && p.Update) || !p.Delete));
            _isRiseEvent = true;
        }

        private static DataTable CheckRows(IEnumerable<DataRow> newDt)
        {
            // CopyToDataTable throws on an empty sequence, so the empty case returns null instead.
            if (newDt.Any()) return newDt.CopyToDataTable();
            return null;
        }

        /// <summary>
        /// A click on one of the four checkbox columns flips the matching flag in _UserRoles, found
        /// by the current row's PermissionTypeCode, so the list matches the cell the user toggled.
        /// </summary>
        private void dgvPermission_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvPermission.CurrentRow != null)
            {
                UserRoles Role = _UserRoles.FirstOrDefault(p => p.PermissionTypeCode.ToString() == dgvPermission.CurrentRow.Cells["PermissionTypeCode"].Value.ToString());

                if (e.ColumnIndex == Show.Index)
                {
                    Role.Show = !Role.Show;
                }
                else if (e.ColumnIndex == Ins.Index)
                {
                    Role.Insert = !Role.Insert;
                }
                else if (e.ColumnIndex == Del.Index)
                {
                    Role.Delete = !Role.Delete;
                }
                else if (e.ColumnIndex == Up.Index)
                {
                    Role.Update = !Role.Update;
                }
            }
            DetectSelectAllState();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The guard is off while the combo is rebound after the add dialog closes, so that
            // rebinding does not reload the grid partway through.
            _isRiseEvent = false;
            FrmAddRole frm = new FrmAddRole();
            frm.ShowDialog();
            CmbBindRole();
            _isRiseEvent = true;
            if (cmbRole.Items.Count > 0)
                cmbRole.SelectedIndex = 0;
            // Called directly because setting SelectedIndex to the value it already had raises no
            // event, and the grid must still be reloaded for the new role list.
            cmbRole_SelectedIndexChanged(cmbRole, EventArgs.Empty);
        }

        private void CmbBindRole()
        {
            cmbRole.DisplayMember = "UserTypeName";
            cmbRole.ValueMember = "UserTypeCode";
            // DisplayMember and ValueMember are set before DataSource, so the bound rows are shown
            // by name and SelectedValue gives the type code.
            cmbRole.DataSource = referencApp.RoleCls.ShowUserType();
        }

        private void cmbRole_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_isRiseEvent) return;
            _isRiseEvent = false;
            // An index of -1 means nothing is selected (for example, an empty role list), so the
            // grid is left as it is.
            if (cmbRole.SelectedIndex > -1)
            {
                var UserType = Convert.ToInt32(cmbRole.SelectedValue);
                FillGrid(UserType);
                DetectSelectAllState();
            }
            _isRiseEvent = true;
        }
    }
}
