/*
 * Edits a customer group name in a form shared by two tables: FrmGroup works on CGroup, and
 * FrmGroupFari reuses its controls, key handling and load logic for CGroupFari. The caller passes
 * a code, -1 for a new group, and can pass the current name. Saving validates the controls, hands
 * the trimmed text through Utility.CheckTxtString to the virtual Save, then closes. Save chooses
 * insert or update from _Code, and its queries go through ExecuteWithName, which binds the name,
 * the logged-in user code and _Code.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;

namespace View.Customer
{
    /// <summary>
    /// Adds or edits a customer group; -1 is a new group
    /// </summary>
    public partial class FrmGroup : Form
    {
        #region Constructor
        /// <summary>
        /// This is protected so that FrmGroupFari's Save can branch on it. -1 is the only value
        /// treated as new.
        /// </summary>
        protected int _Code;

        public FrmGroup(int code = -1, string name = "")
        {
            InitializeComponent();
            _Code = code;
            txtName.Text = name;
        }
        #endregion

        #region Load
        private void FrmGroup_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            // A name supplied by the caller is kept, and the lookup is skipped. Otherwise the
            // group list is scanned for the row whose code, compared as text, equals _Code. If no
            // row matches, the box stays empty.
            if (_Code != -1 && txtName.Text == "")
            {
                var dt = CGroupCls.ShowGroupInGrid();
                var row = dt == null ? null : dt.Rows.OfType<DataRow>().FirstOrDefault(p => p["CGroupCode"].ToString() == _Code.ToString());
                if (row != null) txtName.Text = row["Name"].ToString();
            }
            txtName.Focus();
        }
        #endregion

        #region events
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!Interfaces.DefaultShortCuts(keyData, ActiveControl == null ? "" : ActiveControl.Name, true))
            {
                if (keyData == Keys.F3)
                {
                    btnSave.PerformClick();
                    return true;
                }
                return base.ProcessCmdKey(ref msg, keyData);
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Interfaces.Checkrequirements(Controls)) return;
            Save(Utility.CheckTxtString(txtName.Text.Trim()));
            // Close is reached only after Save runs. Failed validation returns early and leaves
            // the form open.
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Methods
        /// <summary>
        /// A new group is inserted by sp_CGroup; an edit changes only the name and editing user
        /// </summary>
        protected virtual void Save(string name)
        {
            if (_Code == -1)
                CGroupCls.InsertGroup(name, AutenticationCls.usercode);
            else
                ExecuteWithName("update CGroup set Name=@Name, UserCodeUp=@User where CGroupCode=@Code", name);
        }

        protected void ExecuteWithName(string query, string name)
        {
            // All three parameters are always bound, so an insert that names only @Name and @User
            // still receives @Code.
            View.Global.ParamQuery.Execute(query, new SqlParameter("@Name", name), new SqlParameter("@User", AutenticationCls.usercode), new SqlParameter("@Code", _Code));
        }
        #endregion
    }

    /// <summary>
    /// Adds/edits a customer subgroup (table CGroupFari)
    /// </summary>
    public class FrmGroupFari : FrmGroup
    {
        public FrmGroupFari(int code = -1, string name = "") : base(code, name)
        {
            // This runs after the base constructor has called InitializeComponent, so the new
            // caption replaces the designer's group title. LblHeader is protected so that this
            // assignment can be made.
            Text = LblHeader.Text = "گروه فرعی طرف حساب";
        }

        protected override void Save(string name)
        {
            if (_Code == -1)
                ExecuteWithName("insert into CGroupFari(Name, UserCodeIns) values(@Name, @User)", name);
            else
                ExecuteWithName("update CGroupFari set Name=@Name, UserCodeUp=@User where CGroupFariCode=@Code", name);
        }
    }
}
