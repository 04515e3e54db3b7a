/*
 * Keeps each price field in step with its text box by parsing the box text through
 * Utility.ConvertCommaToPrice on every change, and refills the fifth price box from its field when
 * it gets focus. Other handlers open the maker dialog and select its chosen code, build the part
 * name from three combo boxes when a setting allows, and open the barcode dialog, adopting its
 * table on save.
 */
using System;
using System.Windows.Forms;
using Controller;

namespace View.Part
{
    public partial class FrmPart : Form
    {
        #region sahiftomadam
        private void txtPrice5_Enter(object sender, EventArgs e)
        {
            // Assigning Text raises txtPrice5_TextChanged, which parses this same text back into
            // _Price5Before.
            txtPrice5.Text=_Price5Before.ToString();
        }
        #endregion sahiftomadam


        #region Event Controler

        private void txtPrice1_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, so the field always holds the parse of the current text.
            _Price1Before =Utility.ConvertCommaToPrice(txtPrice1.Text);
        }

        private void txtPrice2_TextChanged(object sender, EventArgs e)
        {
            _Price2Before =Utility.ConvertCommaToPrice(txtPrice2.Text);
        }
        private void txtPrice3_TextChanged(object sender, EventArgs e)
        {
            _Price3Before = Utility.ConvertCommaToPrice(txtPrice3.Text);

        }
        private void txtPrice4_TextChanged(object sender, EventArgs e)
        {
            _Price4Before = Utility.ConvertCommaToPrice(txtPrice4.Text);
        }

        private void txtPrice5_TextChanged(object sender, EventArgs e)
        {
            _Price5Before = Utility.ConvertCommaToPrice(txtPrice5.Text);
        }




        private void txtSellPrice_TextChanged(object sender, EventArgs e)
        {
            _SellPriceBefore =Utility.ConvertCommaToPrice(txtSellPrice.Text);
        }
        #endregion
        private void btnPMaker_Click(object sender, EventArgs e)
        {
            FrmShowPMaker ShowPMaker = new FrmShowPMaker(true);
            ShowPMaker.ShowDialog();

            // ShowPMakeIn runs before SelectedValue is set, so the selection applies to the list
            // it leaves.
            ShowPMakeIn();

            cmbMadeIn.SelectedValue = ShowPMaker.MakerCode;
        }

        private void cmbMadeIn_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key is swallowed, and a non-empty Text opens the maker dialog instead.
            e.Handled = true;
            if (cmbMadeIn.Text != string.Empty)
            {
                btnPMaker.PerformClick();
            }
        }
        private void cmbGSSPart_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (jalneTix.Properties.Settings.Default.chComputeNameInPart == true)
            {
                // With parts "Filter", "Oil", "Japan" the name becomes "Filter Oil Japan " with a
                // trailing space.
                txtName.Text = cmbGPart.Text + " " + cmbGSSPart.Text + " " + cmbMadeIn.Text + " ";
            }
        }

        private void cmbMadeIn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (jalneTix.Properties.Settings.Default.chComputeNameInPart == true)
            {
                txtName.Text = cmbGPart.Text + " " + cmbGSSPart.Text + " " + cmbMadeIn.Text + " ";
            }
        }
     
        #region Method

        private void ShowAddCode()
        {
            FrmAddCode AddCode = new FrmAddCode(dtPCode, _PCodeUpdate);
            AddCode.PCodeManual = txtPCodeManual.Text.Trim();
            AddCode.ShowDialog();
            if (AddCode.isSave == true)
            {
         
                dtPCode = AddCode.dtPCode;
                // An empty returned table is passed to MakeDt before ShowFirstBarCode reads it.
                if (dtPCode.Rows.Count == 0)
                    MakeDt();
                ShowFirstBarCode();

            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Only disposes components on an explicit dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
