using System;
using System.Windows.Forms;
using jalneTix.App_Data;
using jalneTix.Properties;

namespace View.Setting
{
    /// <summary>
    /// Which columns and totals the invoice list shows; saved in the user's settings, here and in
    /// the database.
    /// </summary>
    public partial class FrmSettingShowFactor : Form
    {
        public FrmSettingShowFactor()
        {
            InitializeComponent();
        }

        private void FrmSettingShowFactor_Load(object sender, EventArgs e)
        {
            var s = Settings.Default;
            chIsMaliatKol.Checked = s.IsMaliatKol;
            chIsAvarezKol.Checked = s.IsAvarezKol;
            chShowSumFactors.Checked = s.chShowSumFactors;
            chShowHavaleAnbarFactor.Checked = s.ShowHavaleAnbarFactor;
            chRegisterVisitorFactor.Checked = s.RegisterVisitorFactor;
            chRegisterTahvildarFactor.Checked = s.RegisterTahvildarFactor;
            chRegisterRanandeFactor.Checked = s.RegisterRanandeFactor;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            var s = Settings.Default;
            s.IsMaliatKol = chIsMaliatKol.Checked;
            s.IsAvarezKol = chIsAvarezKol.Checked;
            s.chShowSumFactors = chShowSumFactors.Checked;
            s.ShowHavaleAnbarFactor = chShowHavaleAnbarFactor.Checked;
            s.RegisterVisitorFactor = chRegisterVisitorFactor.Checked;
            s.RegisterTahvildarFactor = chRegisterTahvildarFactor.Checked;
            s.RegisterRanandeFactor = chRegisterRanandeFactor.Checked;
            s.Save();
            // The login reads the user's settings back from the database (SettingCls.GetSetting),
            // so they are stored there too, as FrmSetting stores them.
            if (SettingCls.SaveSettingUser(AutenticationCls.usercode, s) == false)
                MyMessageBox.Show("ذخیره تنظیمات کاربری شما با خطا مواجه شد!", "خطا",
                  MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
            Close();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
