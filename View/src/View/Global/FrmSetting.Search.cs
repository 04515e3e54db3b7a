/*
 * Settings-form handlers: the search box highlights matching controls and jumps to their tab, a
 * dialog picks the owner's map location, and the formula checkbox switches which price-source
 * options are available. Search relies on _SearchControls pairing each control with its tab page.
 */
using Arvin.Model;
using jalneTix.Properties;
using jalneTix.View.Pakhsh.Location;
using SolriVel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace View.Global
{
    public partial class FrmSetting : Form
    {
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Every highlight is cleared first, so stale matches from earlier text vanish,
                // including when the box is emptied.
                _SearchControls.ToList().ForEach(p => p.Ctrl.BackColor = Color.Transparent);
                string text = txtSearch.Text.Trim();
                if (text != "")
                {
                    // Contains is case-sensitive and matches anywhere in the control's text.
                    List<SearchControl> _Ctrls = _SearchControls.Where(p => p.Ctrl.Text.Contains(text)).ToList();
                    _Ctrls.ForEach(p => p.Ctrl.BackColor = Color.LightGray);

                    // Only a unique match switches tabs; with two matches both are grayed but the
                    // tab stays. Focus returns to the box so typing continues.
                    if (_Ctrls.Count == 1)
                    {
                        TbSellFac.SelectedTab = _Ctrls[0].Tb;
                        txtSearch.Focus();
                    }
                }
            }
            catch (Exception) { }
        }

        #region BtnLocation_Click

        private void BtnLocation_Click(object sender, EventArgs e)
        {
            FrmGetLocations frm = new FrmGetLocations(txtMalekAddress.Text, FormLocationState.SelectPoint, -1, true);
            // A latitude of 0 counts as no saved location, so the dialog opens without a preset
            // point.
            if (_OwnerLoaction.LPointLat != 0)
                frm.LoactionPoint = new List<LocationPoint>() { _OwnerLoaction };
            frm.ShowDialog();
            if (frm.IsSave)
            {
                _OwnerLoaction = frm.LoactionPoint.FirstOrDefault();
                // The chosen point is labelled with the company name from application settings.
                _OwnerLoaction.Description = Settings.Default.CompanyName;
            }
        }

        #endregion

        #region chActiveFormulpart_CheckedChanged

        private void chActiveFormulpart_CheckedChanged(object sender, EventArgs e)
        {
            if (chActiveFormulpart.Checked)
            {
                // The chained assignment checks both the sell and buy price-factor options, while
                // the last-price options are disabled.
                rbUseSellPriceFactor.Checked = rbUseBuyPriceFactor.Checked = true;

                rbUseLastBuyPriceFactor.Enabled = rbUseLastBuyPriceFactorCustomer.Enabled = rbUseLastSellPriceFactor.Enabled = rbUseLastSellPriceFactorCustomer.Enabled = false;
                chMorePriceInFactor.Checked = false;
            }
            else
            {
                rbUseLastBuyPriceFactor.Enabled = rbUseLastBuyPriceFactorCustomer.Enabled = rbUseLastSellPriceFactor.Enabled = rbUseLastSellPriceFactorCustomer.Enabled = true;
                chMorePriceInFactor.Checked = true;
            }
        }

        #endregion

        private void myMaskedTextBox1_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from the finalizer
            // path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
