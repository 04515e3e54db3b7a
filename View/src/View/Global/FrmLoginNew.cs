using System;
using System.Data;
using System.Security.Cryptography;
using System.Windows.Forms;
using jalneTix;
using jalneTix.App_Data;
using jalneTix.Properties;

namespace View.Global
{
    /// <summary>
    /// The program's first window (Program.Main) and its one login form. On Load MySecurity checks
    /// the Tiny lock and the demo limits on its own thread, showing its warnings in lblWarning and
    /// enabling btnLogin only when the check passes. A login fills AutenticationCls from
    /// UserCls.Login and the user's role, loads the user's settings and opens FrmMain; this form
    /// stays open, hidden, while the program runs, and CloseProgram ends the program.
    /// </summary>
    public partial class FrmLoginNew : FrmBaseLogin
    {
        #region Contructor
        public FrmLoginNew()
        {
            InitializeComponent();
        }
        #endregion

        #region Events
        private void FrmLoginNew_Load(object sender, EventArgs e)
        {
            MySecurity.CheckingSecure(this, lblWarning, btnLogin);
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            Login();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            CloseProgram();
        }
        #endregion

        #region Methods
        /// <summary>
        /// An empty user name or password is refused here, before the database is asked; so is a
        /// user name and password that UserCls.Login does not find (passwords are kept as their
        /// MD5 hash, as FrmUser saves them).
        /// </summary>
        private bool Login()
        {
            if (txtUserName.Text.Trim() == string.Empty || txtPass.Text == string.Empty)
            {
                ShowWarning("نام کاربری و کلمه عبور را وارد کنید");
                return false;
            }
            DataTable dt = UserCls.Login(txtUserName.Text.Trim(), AutenticationCls.Hash(new MD5CryptoServiceProvider(), txtPass.Text));
            if (dt.Rows.Count == 0)
            {
                ShowWarning("نام کاربری یا کلمه عبور اشتباه است");
                return false;
            }
            SetAutentication(dt.Rows[0]);

            lblWarning.Visible = false;
            txtPass.Text = string.Empty;
            FrmMain.parentForm = this;
            Hide();
            new FrmMain().Show();
            return true;
        }

        /// <summary>
        /// Fills the session from the user's row, then the role's permissions, the user's settings
        /// (into Settings.Default) and the lists the invoice forms read.
        /// </summary>
        private static void SetAutentication(DataRow dr)
        {
            AutenticationCls.usercode = Convert.ToInt32(dr["UserCode"]);
            AutenticationCls.username = dr["Name"].ToString();
            AutenticationCls.userTypeCode = Convert.ToInt16(dr["UserTypeCode"]);
            AutenticationCls.cashcode = dr["CashCode"] != DBNull.Value ? Convert.ToInt32(dr["CashCode"]) : 0;
            AutenticationCls.cashname = dr["CashName"].ToString();
            AutenticationCls.anbarcode = dr["AnbarCode"] != DBNull.Value ? Convert.ToInt32(dr["AnbarCode"]) : 0;
            AutenticationCls.anbarname = dr["AnbarName"].ToString();
            AutenticationCls.PersonnelCode = dr["PersonnelCode"] != DBNull.Value ? Convert.ToInt32(dr["PersonnelCode"]) : 0;
            // The person's type (a visitor's 15 or 16 starts FrmScheduler on their own sell line).
            DataTable dtPersonnel = PersonnelCls.SelectByPersonnelCode(AutenticationCls.PersonnelCode);
            AutenticationCls.PersonnelTypeCode = dtPersonnel.Rows.Count > 0 ? Convert.ToInt32(dtPersonnel.Rows[0]["PersonnelTypeCode"]) : 0;

            AutenticationCls.dtPermission = RoleCls.SelectByUser(AutenticationCls.userTypeCode);
            SettingCls.GetSetting(AutenticationCls.usercode);

            if (Settings.Default.IsPosConnected)
                AutenticationCls.SystemPoS = PosCls.ShowPosPcBySystemCode(AutenticationCls.SystemCode);
            if (Settings.Default.chBarCodeVazni)
                AutenticationCls.PriFixies = PriFixBarCodeVazniCls.ShowInGrid();
            if (Settings.Default.TakhfifCart || Settings.Default.BonCart)
                AutenticationCls.BonOffCardPishs = PishOffCardBonCls.ShowInGrid();
        }

        private void ShowWarning(string text)
        {
            lblWarning.Text = text;
            lblWarning.Visible = true;
            (txtUserName.Text.Trim() == string.Empty ? txtUserName : txtPass).Focus();
        }

        /// <summary>
        /// Called by FrmMain when the user leaves the program: every window closes and the
        /// program ends.
        /// </summary>
        public void CloseProgram()
        {
            Application.Exit();
        }
        #endregion
    }
}
