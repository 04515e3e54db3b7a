using System;
using System.Security.Cryptography;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Global
{
    /// <summary>
    /// Asks the signed-in user's password before a reset of the data: type 1 puts the accounts
    /// back to the opening document (BackUp_RestoreCls.RestoreDefault), type 2 deletes all data.
    /// DialogResult is OK once it is done.
    /// </summary>
    public partial class FrmValidateEvent : Form
    {
        readonly int _Type;

        public FrmValidateEvent(int _type)
        {
            InitializeComponent();
            _Type = _type;
        }

        private void FrmValidateEvent_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Interfaces.Checkrequirements(Controls)) return;
            if (UserCls.Login(AutenticationCls.username, AutenticationCls.Hash(new MD5CryptoServiceProvider(), txtPass.Text)).Rows.Count == 0)
            {
                MyMessageBox.Show("کلمه عبور اشتباه است");
                return;
            }
            if (_Type == 1)
                BackUp_RestoreCls.RestoreDefault();
            else if (_Type == 2)
                BackUp_RestoreCls.DeleteAll();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
