using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using Xunit;

namespace Tests.View.Start
{
    /// <summary>
    /// The program's start on its own side of the database: the login form's refusals, FrmMain's
    /// menus as a role's permissions set them, and ShowForms opening the settings window once.
    /// Each test puts back the session it found (user, permissions, FrmMain's permission hook).
    /// </summary>
    public class StartTests : IDisposable
    {
        readonly int usercode = AutenticationCls.usercode;
        readonly DataTable dtPermission = AutenticationCls.dtPermission;
        readonly Action setPermissionAsyn = PermissionCls.SetPermissionAsyn;

        public void Dispose()
        {
            AutenticationCls.usercode = usercode;
            AutenticationCls.dtPermission = dtPermission;
            PermissionCls.SetPermissionAsyn = setPermissionAsyn;
        }

        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);
        static object Call(object o, string name) => o.GetType().GetMethod(name, Any).Invoke(o, null);

        static DataTable Permissions(params object[] codeAndShow)
        {
            var dt = new DataTable();
            dt.Columns.Add("PermissionTypeCode", typeof(int));
            dt.Columns.Add("Show", typeof(bool));
            dt.Columns.Add("Ins", typeof(bool));
            dt.Columns.Add("Up", typeof(bool));
            dt.Columns.Add("Del", typeof(bool));
            for (int i = 0; i < codeAndShow.Length; i += 2)
                dt.Rows.Add((int)codeAndShow[i], codeAndShow[i + 1], true, true, true);
            return dt;
        }

        [Fact]
        public void Login_RefusesAnEmptyUserNameOrPassword_BeforeAskingTheDatabase()
        {
            // Not shown, so its Load (the lock check) does not run; a refusal that reached
            // UserCls.Login would stop on the connection message instead of returning.
            using (var frm = new global::View.Global.FrmLoginNew())
            {
                AutenticationCls.usercode = -1;
                foreach (var (user, pass) in new[] { ("", "1234"), ("  ", "1234"), ("admin", "") })
                {
                    Get<TextBox>(frm, "txtUserName").Text = user;
                    Get<TextBox>(frm, "txtPass").Text = pass;
                    Assert.False((bool)Call(frm, "Login"));
                    Assert.Equal("نام کاربری و کلمه عبور را وارد کنید", Get<Label>(frm, "lblWarning").Text);
                }
                Assert.Equal(-1, AutenticationCls.usercode);
            }
        }

        [Fact]
        public void MainMenus_FollowTheRolesShowRight_AndCodesTheRoleLacksAreOff()
        {
            using (var frm = new global::View.Global.FrmMain())
            {
                AutenticationCls.dtPermission = Permissions(
                    (int)Enums.PermissionType.Customer, true,
                    (int)Enums.PermissionType.FactorForosh, false,
                    (int)Enums.PermissionType.Cash, DBNull.Value);
                PermissionCls.SetPermissionAsyn();

                Assert.True(Get<ToolStripMenuItem>(frm, "tsmCustomer").Enabled);
                Assert.False(Get<ToolStripMenuItem>(frm, "tsmShowFactor").Enabled);
                Assert.False(Get<ToolStripMenuItem>(frm, "tsmCash").Enabled);
                // No row for the part screens: the second pass turns them off as well.
                Assert.False(Get<ToolStripMenuItem>(frm, "tsmPart").Enabled);

                AutenticationCls.dtPermission = Permissions((int)Enums.PermissionType.FactorForosh, true);
                PermissionCls.SetPermissionAsyn();
                Assert.True(Get<ToolStripMenuItem>(frm, "tsmShowFactor").Enabled);
                Assert.False(Get<ToolStripMenuItem>(frm, "tsmCustomer").Enabled);
            }
        }

        [Fact]
        public void SettingsWindow_IsOpenedOnlyOnce()
        {
            AutenticationCls.dtPermission = Permissions((int)Enums.PermissionType.FormSetting, true);
            using (var open = new global::View.Global.FrmSetting())
            {
                // The open window is shown without its Load handler, which reads the database.
                typeof(Form).GetEvent("Load").RemoveEventHandler(open, Delegate.CreateDelegate(typeof(EventHandler), open, "FrmSetting_Load"));
                open.Show();

                var again = ShowForms.GlobalFolder.FrmSettingDialog();

                Assert.NotSame(open, again);
                Assert.False(again.Visible);
                Assert.Single(Application.OpenForms.OfType<global::View.Global.FrmSetting>());
                again.Dispose();
                open.Close();
            }
        }
    }
}
