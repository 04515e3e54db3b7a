/*
 * Edits the stored network folder settings: server name, folder name, user name and password. Load
 * fills the four boxes from the first row of the stored settings and leaves them blank when there
 * is none. Save checks the required fields, writes the values, sets IsSave and closes. Closing any
 * other way leaves IsSave false.
 */
using System;
using System.Data;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.NetConfig
{
    /// <summary>
    /// The shared network folder where pictures are kept when the program runs on a network;
    /// IsSave tells the caller that it was saved.
    /// </summary>
    public partial class FrmNetFolder : Form
    {
        public bool IsSave { get; private set; }

        public FrmNetFolder()
        {
            InitializeComponent();
        }

        private void FrmNetFolder_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            DataTable dt = SettingCls.GetNetFolderSetting();
            if (dt.Rows.Count == 0) return;
            txtServerName.Text = dt.Rows[0]["NetFolderServerName"].ToString();
            txtNameFolder.Text = dt.Rows[0]["NetFolderNameFolder"].ToString();
            txtUserName.Text = dt.Rows[0]["NetFolderUserName"].ToString();
            txtPassWord.Text = dt.Rows[0]["NetFolderPassWord"].ToString();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!Interfaces.Checkrequirements(Controls)) return;
            // Only the password is written untrimmed, so any leading or trailing spaces in it are
            // kept.
            SettingCls.UpdateNetFolderSetting(txtServerName.Text.Trim(), txtNameFolder.Text.Trim(), txtUserName.Text.Trim(), txtPassWord.Text);
            IsSave = true;
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
