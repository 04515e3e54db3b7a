/*
 * Copies the settings of the user picked in the first list onto the user picked in the second.
 * Both lists come from UserCls when the form loads, and the source list starts on the signed-in
 * user. On save, SettingCls reads the source user's settings and stores them under the target
 * user.
 */
using System;
using System.Windows.Forms;
using jalneTix.App_Data;

namespace View.Global
{
    /// <summary>
    /// Gives one user the settings of another: the settings SettingCls holds for the first are
    /// saved for the second.
    /// </summary>
    public partial class FrmSettingUser : Form
    {
        public FrmSettingUser()
        {
            InitializeComponent();
        }

        private void FrmSettingUser_Load(object sender, EventArgs e)
        {
            Interfaces.GlobalInterface(this);
            // DisplayMember and ValueMember are set before DataSource, so each list binds using
            // them from the start.
            foreach (ComboBox cmb in new[] { cmbFromUser, cmbToUser })
            {
                cmb.ValueMember = "UserCode";
                cmb.DisplayMember = "LNameFName";
                cmb.DataSource = UserCls.ShowInCombo();
            }
            // This has to follow the DataSource assignment, because SelectedValue can only match
            // items that are already bound.
            cmbFromUser.SelectedValue = AutenticationCls.usercode;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Nothing is read or saved when this check returns false.
            if (!Interfaces.Checkrequirements(Controls)) return;
            // The settings are read under the source code and saved under the target code;
            // choosing the same user in both lists is not blocked.
            var setting = SettingCls.GetSetting(Convert.ToInt32(cmbFromUser.SelectedValue));
            if (SettingCls.SaveSettingUser(Convert.ToInt32(cmbToUser.SelectedValue), setting))
            {
                MyMessageBox.Show("تنظیمات با موفقیت ثبت شد");
                Close();
            }
            else
                MyMessageBox.Show("ذخیره تنظیمات کاربر با خطا مواجه شد");
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
