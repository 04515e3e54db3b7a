using System;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Global
{
    /// <summary>
    /// Adds a user type (role) by name; FrmDefineRole opens it and then rebinds its role list.
    /// </summary>
    public partial class FrmAddRole : Form
    {
        public FrmAddRole()
        {
            InitializeComponent();
        }

        private void FrmAddRole_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Interfaces.Checkrequirements(Controls)) return;
            // InsertUserType returns -1 after showing its own error.
            if (RoleCls.InsertUserType(txtRoleName.Text.Trim()) != -1)
                Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
