/*
 * Adds a new user or edits an existing one, chosen by the user code given to the constructor,
 * where 0 means a new user. On load, the role, cash box, store and personnel combos are filled,
 * and an existing user's row is copied into the fields. The stored password hash is also kept, so
 * an edit can leave the password boxes empty. On save, the form validates the input, picks either
 * the stored hash or a fresh MD5 hash, and calls UserCls.Insert or UserCls.Update.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using System.Windows.Forms;
using Controller;
using static Controller.Enums;
using jalneTix.App_Data;

namespace View.Global
{
    /// <summary>
    /// Adds a user (UserCode 0) or edits one: name, user name, password, role, cash box, store and
    /// the person the user is (the login reads the user's PersonnelCode).
    /// The password is kept as AutenticationCls.Hash gives it; left empty on an edit, the stored
    /// one stays.
    /// </summary>
    public partial class FrmUser : Form
    {
        /// <summary>
        /// 0 while adding a user; otherwise the code of the user being edited.
        /// </summary>
        int _UserCode = 0;
        /// <summary>
        /// Stored password hash read on load; btnSave_Click writes it back when both password boxes
        /// are left empty.
        /// </summary>
        string _Pass = string.Empty;

        public FrmUser(int UserCode)
        {
            InitializeComponent();
            _UserCode = UserCode;
            // btnSave is passed in the second argument for a new user and in the third for an
            // edit, with null in the other.
            Utility.CheckPermission(PermissionType.User, UserCode == 0 ? btnSave : null, UserCode != 0 ? btnSave : null, null, this);
        }

        private void FrmUser_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            Bind(cmbRole, RoleCls.ShowUserType(), "UserTypeName", "UserTypeCode");
            Bind(cmbCash, CashCls.ShowCashInGrid(), "CashName", "CashCode");
            Bind(cmbAnbar, AnbarCls.ShowAnbarInCombo(), "AnbarName", "AnbarCode");
            Bind(cmbPersonnel, PersonnelCls.ShowInGrid(), "LNameFName", "PersonnelCode");
            // Starts with no person chosen; an index of -1 is saved as a null PersonnelCode (see
            // btnSave_Click).
            cmbPersonnel.SelectedIndex = -1;
            if (_UserCode != 0)
            {
                DataTable dt = UserCls.ShowByCode(_UserCode);
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    txtLNameFName.Text = dr["LNameFName"].ToString();
                    txtUserName.Text = dr["Name"].ToString();
                    // Update takes no user name, so it cannot be changed once created.
                    txtUserName.Enabled = false;
                    _Pass = dr["PassWord"].ToString();
                    cmbRole.SelectedValue = dr["UserTypeCode"];
                    cmbCash.SelectedValue = dr["CashCode"];
                    cmbAnbar.SelectedValue = dr["AnbarCode"];
                    cmbPersonnel.SelectedValue = dr["PersonnelCode"];
                }
            }
        }

        /// <summary>
        /// The display and value members are set before DataSource, so the combo binds to the named
        /// columns as soon as the table arrives.
        /// </summary>
        static void Bind(ComboBox cmb, DataTable dt, string display, string value)
        {
            cmb.DisplayMember = display;
            cmb.ValueMember = value;
            cmb.DataSource = dt;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Interfaces.Checkrequirements(Controls)) return;
            if (txtPass.Text != txtPass2.Text)
            {
                MyMessageBox.Show("کلمه عبور و تکرار آن یکسان نیست");
                return;
            }
            // An empty password is refused only for a new user. On an edit, two empty boxes pass
            // the match check and keep _Pass.
            if (_UserCode == 0 && txtPass.Text == string.Empty)
            {
                MyMessageBox.Show("لطفا کلمه عبور را وارد کنید");
                return;
            }
            string pass = txtPass.Text == string.Empty ? _Pass : AutenticationCls.Hash(new MD5CryptoServiceProvider(), txtPass.Text);
            // SelectedValue is null when nothing is selected; it is then sent as 0.
            int cash = Convert.ToInt32(cmbCash.SelectedValue ?? 0);
            int anbar = Convert.ToInt32(cmbAnbar.SelectedValue ?? 0);
            short role = Convert.ToInt16(cmbRole.SelectedValue);
            int? personnel = cmbPersonnel.SelectedIndex == -1 ? (int?)null : Convert.ToInt32(cmbPersonnel.SelectedValue);
            // Insert and Update take their arguments in different orders, and Update has no user
            // name.
            bool ok = _UserCode == 0
                ? UserCls.Insert(txtUserName.Text.Trim(), pass, txtLNameFName.Text.Trim(), cash, anbar, personnel, role)
                : UserCls.Update(txtLNameFName.Text.Trim(), _UserCode, pass, cash, anbar, personnel, role);
            if (ok)
                Close();
            else
                MyMessageBox.Show("ثبت کاربر با خطا مواجه شد");
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
