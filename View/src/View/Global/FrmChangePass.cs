/*
 * Lets the signed-in user replace his password. After the required-field check and a match between
 * the two new entries, the current and new passwords are each hashed through AutenticationCls.Hash
 * with MD5 and sent with the user code to UserCls.UpdatePass.
 */
using System;
using System.Security.Cryptography;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Global
{
    /// <summary>
    /// The signed-in user changes his own password; UserCls.UpdatePass checks the current one.
    /// </summary>
    public partial class FrmChangePass : Form
    {
        public FrmChangePass()
        {
            InitializeComponent();
        }

        private void FrmChangePass_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Interfaces.Checkrequirements(Controls)) return;
            // Compared as plain text before hashing; a mismatch returns before any call.
            if (txtNewPass.Text != txtNewPass2.Text)
            {
                MyMessageBox.Show("کلمه عبور جدید و تکرار آن یکسان نیست");
                return;
            }
            if (UserCls.UpdatePass(AutenticationCls.usercode, AutenticationCls.Hash(new MD5CryptoServiceProvider(), txtOldPass.Text), AutenticationCls.Hash(new MD5CryptoServiceProvider(), txtNewPass.Text)))
            {
                MyMessageBox.Show("کلمه عبور با موفقیت تغییر کرد");
                Close();
            }
            else
                MyMessageBox.Show("کلمه عبور فعلی اشتباه است");
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
