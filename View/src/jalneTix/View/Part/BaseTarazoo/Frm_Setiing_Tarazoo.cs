/*
 * Edits the scale settings kept in Settings.Default. On load, each stored value is copied into its
 * control, and SaveTemp copies the controls back. Picking any scale radio in GbTarazoo writes all
 * values at once and reconfigures the scale through TarazooStatic, even before Save is pressed.
 * Save then also hands the values to SettingCls.UpdateTrazooSetting and closes the form. The load
 * handler attaches Rb_CheckedChanged and chIsUseTarazoo_CheckedChanged only after the stored
 * values are applied, so restoring them neither writes settings back nor clears the scale choice.
 * The designer-wired handlers do run during load, which sets the first visibility of each scale's
 * buttons and options.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using jalneTix.App_Data;
using jalneTix.App_Data.Tarazoo;
using jalneTix.Properties;

namespace jalneTix.View.Part.BaseTarazoo
{
    public partial class Frm_Setiing_Tarazoo : Form
    {
        public object open { get; internal set; }

        public Frm_Setiing_Tarazoo()
        {
            InitializeComponent();
            // Passes the save button to the permission check for this settings screen.
            Controller.Utility.CheckPermission(Controller.Enums.PermissionType.Setiing_Tarazoo, null, btnSave, null, null);

        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F3 saves and returns true, which marks the key as handled. Escape clicks Return and
            // still passes the key on to the base handler.
            if (keyData == Keys.F3) 
            {
                btnSave.PerformClick();

                return true;
            }
            if (keyData == Keys.Escape)
            {
                btnReturn.PerformClick();
                 }
                  return base.ProcessCmdKey(ref msg, keyData);
                }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Scale use with no scale type picked is turned off before saving. Setting Checked
            // here raises chIsUseTarazoo_CheckedChanged, which disables the group.
            if (chIsUseTarazoo.Checked)
                if (!GbTarazoo.Controls.OfType<RadioButton>().Any(p => p.Checked))
                    chIsUseTarazoo.Checked = false;

            SaveTemp();

            var temp = Settings.Default;
            // Reads back the values SaveTemp just wrote, so SaveTemp has to run before this call.
            SettingCls.UpdateTrazooSetting(temp.IsUseTarazoo, temp.IsSadrGroup, temp.IsSadrLSG, temp.IsKarinPC100, temp.IsRadin8800,
                temp.ReadLastFactor, temp.RadinRealFactor, temp.rbtnScaleBarCodeJam, temp.SadrSimpleCOM, temp.UsePriceFromScale, temp.IsSolriVel,
                temp.IsToman);
            Close();
        }

        /// <summary>
        /// Copies the state of every control into Settings.Default without closing the form. Both
        /// Save and each scale radio selection call it.
        /// </summary>
        void SaveTemp()
        {
            var temp = Settings.Default;
            temp.IsRadin8800 = RbRadin.Checked;
            temp.IsSadrLSG = rbIsSadrLSG.Checked;
            temp.IsUseTarazoo = chIsUseTarazoo.Checked;
            temp.IsKarinPC100 = RbKarin.Checked;
            temp.rbtnScaleBarCodeJam = chUseScaleBarcodeJam.Checked;
            temp.RadinRealFactor = CbRadinRealFactor.Checked;
            temp.ReadLastFactor = CbReadLastFactor.Checked;
            temp.SadrSimpleCOM = txtSadrSimpleCOM.Text;
            temp.IsSadrGroup = rbIsSadrGroup.Checked;
            temp.UsePriceFromScale = chUsePriceFromScale.Checked;
            temp.IsSolriVel = RbMahakMDS.Checked;
            temp.IsToman = CbConvertToToman.Checked;

        }

        /// <summary>
        /// The radios in groupBox22 form their own exclusive group, apart from the scale types, and
        /// can only be picked while the total barcode option is on.
        /// </summary>
        private void chUseScaleBarcodeJam_CheckedChanged(object sender, EventArgs e)
        {
            if (chUseScaleBarcodeJam.Checked)
            {
                rbtnScaleKarin.Enabled = rbtnScalePand.Enabled = true;
            }
            else
                rbtnScaleKarin.Enabled = rbtnScalePand.Enabled = false;
        }

        private void RbKarin_CheckedChanged(object sender, EventArgs e)
        {
            if (RbKarin.Checked)
            {
                btnKarinSetting.Visible = true;
            }
            else
                btnKarinSetting.Visible = false;
        }

        /// <summary>
        /// Radin shows its settings button and both invoice-reading options. They hide again as
        /// soon as another scale is picked.
        /// </summary>
        private void RbRadin_CheckedChanged(object sender, EventArgs e)
        {
            if (RbRadin.Checked)
            {
                btnRadinSetting.Visible = true;
                CbRadinRealFactor.Visible = true;
                CbReadLastFactor.Visible = true;
            }
            else
            {
                btnRadinSetting.Visible = false;
                CbRadinRealFactor.Visible = false;
                CbReadLastFactor.Visible = false;
            }
        }

        private void rbIsSadrGroup_CheckedChanged(object sender, EventArgs e)
        {
            PanelSadrSimpleCOM.Visible = rbIsSadrGroup.Checked;
        }

        private void Frm_Setiing_Tarazoo_Load(object sender, EventArgs e)
        {
            var temp = Settings.Default;
            chIsUseTarazoo.Checked = temp.IsUseTarazoo;
            // The group is enabled directly here because chIsUseTarazoo_CheckedChanged is not
            // attached yet.
            GbTarazoo.Enabled = temp.IsUseTarazoo;

            RbRadin.Checked = temp.IsRadin8800;
            rbIsSadrLSG.Checked = temp.IsSadrLSG;
            RbKarin.Checked = temp.IsKarinPC100;
            chUseScaleBarcodeJam.Checked = temp.rbtnScaleBarCodeJam;
            CbRadinRealFactor.Checked = temp.RadinRealFactor;
            CbReadLastFactor.Checked = temp.ReadLastFactor;
            txtSadrSimpleCOM.Text = temp.SadrSimpleCOM;
            rbIsSadrGroup.Checked = temp.IsSadrGroup;
            chUsePriceFromScale.Checked = temp.UsePriceFromScale;
            RbMahakMDS.Checked = temp.IsSolriVel;
            CbConvertToToman.Checked = temp.IsToman;

            SetCheckChanging();
            chIsUseTarazoo.CheckedChanged += chIsUseTarazoo_CheckedChanged;
        }

        void SetCheckChanging()
        {
            // Covers the radios placed directly in GbTarazoo. They share that container, so only
            // one of them can be checked at a time.
            var x = GbTarazoo.Controls.OfType<RadioButton>().ToList();
            foreach (var radioButton in x)
            {
                radioButton.CheckedChanged += Rb_CheckedChanged;
            }
        }

        void Rb_CheckedChanged(object sender, EventArgs e)
        {
            var sn = (sender as RadioButton);
            // Switching scales raises CheckedChanged twice: once for the old radio turning off and
            // once for the new one turning on. Only the one turning on saves, so each switch
            // writes and applies the settings once.
            if (sn.Checked)
            {
                SaveTemp();
                TarazooStatic.ConfigifUseTarazoo();
            }

        }

        private void chIsUseTarazoo_CheckedChanged(object sender, EventArgs e)
        {
            if (chIsUseTarazoo.Checked)
            {
                GbTarazoo.Enabled = true;
                // Turning scale use on starts with no scale picked. Clearing the radios raises
                // their handlers only with Checked false, so nothing is saved here. Turning it off
                // disables the group but keeps the current pick.
                GbTarazoo.Controls.OfType<RadioButton>().ToList().ForEach(p => p.Checked = false);
            }
            else
                GbTarazoo.Enabled = false;
        }
        private void btnKarinSetting_Click(object sender, EventArgs e)
        {
            // Each settings button opens its dialog modally, passing the scale type for that
            // scale.
            var x = new jalneTix.View.Part.KarinScale.FrmAddScaleKarin(FormShowState.ByUCs, WifiScaleType.Karin);
            x.ShowDialog();
        }

        private void btnRadinSetting_Click(object sender, EventArgs e)
        {
            var x = new jalneTix.View.Part.RadinScale.FrmAddScaleRadin(FormShowState.ByUCs, WifiScaleType.Radin);
            x.ShowDialog();

        }

        private void RbMahakMDS_CheckedChanged(object sender, EventArgs e)
        {
            // The Toman conversion option is only visible while Mahak MDS is the chosen scale.
            btnMahakSetting.Visible = CbConvertToToman.Visible = RbMahakMDS.Checked;
        }

        private void btnMahakSetting_Click(object sender, EventArgs e)
        {
            var x = new jalneTix.View.Part.SolriVel.FrmAddScaleMahak(FormShowState.ByUCs, WifiScaleType.Mahak);
            x.ShowDialog();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            // Closes without calling SaveTemp, though any scale picked on this form was already
            // written by Rb_CheckedChanged.
            Close();
        }
    }
}
