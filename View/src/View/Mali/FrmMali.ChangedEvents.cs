/*
 * Event handlers for FrmMali that keep linked controls in step and mark the form as edited. Many
 * handlers only set _FlagChange. txtCode and cmbTahvildar mirror each other through the Tahvildar
 * table, matched by PersonnelCodeManual and PersonnelCode. Picking a person can also preset
 * cmbBank from their BankAccCode. Other handlers reload cmbFrom after the DarHaz dialog, switch
 * between single-card and multi-card inputs, and refresh totals after the external cheque dialog.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using static Controller.Enums;

namespace View.Mali
{
    public partial class FrmMali : Form
    {
        #region Constructor
        #endregion

        #region Properties
        #endregion

        #region Methods
        void txtCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Empty text is ignored. Non-numeric text makes Convert.ToInt64 throw, and that
                // error is caught and shown below.
                if (txtCode.Text != "")
                {
                    Int64 Code = Convert.ToInt64(txtCode.Text);
                    DataTable dt = Tahvildar;
                    // Rows are matched on PersonnelCodeManual. If several rows share a code,
                    // FirstOrDefault picks the first one. If nothing matches, the combo selection
                    // is cleared.
                    if (dt.Rows.OfType<DataRow>().Any(p => Convert.ToInt64(p["PersonnelCodeManual"]) == Code))
                    {
                        // Setting SelectedValue can raise cmbTahvildar_SelectedIndexChanged, which
                        // writes the code back into txtCode.
                        cmbTahvildar.SelectedValue = dt.Rows.OfType<DataRow>().FirstOrDefault(p => Convert.ToInt64(p["PersonnelCodeManual"]) == Code)["PersonnelCode"];
                        // Indexes Tahvildar by the combo's SelectedIndex, so the combo items must
                        // be in the same order as the table rows.
                        _PersonnelCode = Convert.ToInt32(Tahvildar.Rows[cmbTahvildar.SelectedIndex]["PersonnelCode"]);
                    }
                    else
                        cmbTahvildar.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "txtCode_TextChanged");
            }
        }
        #endregion

        #region Events

        #region Form

        #endregion

        #region Buttons
        #endregion

        #region TextBox
        #endregion

        #region CheckBox
        #endregion

        #region ComboBox
        #endregion
        #endregion

        private void btnListCheque_Click_1(object sender, EventArgs e)
        {
        }

        private void btnAddDarHaz_Click(object sender, EventArgs e)
        {
            if (rbtnDaramad.Checked)
            {
                // Both branches open the same dialog with null and differ only in which list they
                // reload afterwards.
                Controller.ShowForms.DarHazFolder.FrmDarHazDialog(null);
                refreshComboDar();
            }

            else if (rbtnHaz.Checked)
            {
                Controller.ShowForms.DarHazFolder.FrmDarHazDialog(null);
                refreshComboHaz();
            }
        }

        private void refreshComboHaz()
        {
            // Rebinding cmbFrom's data source makes items added in the dialog appear in the combo.
            cmbFrom.DataSource = jalneTix.App_Data.DarHazCls.ShowHazInGrid();
        }

        private void refreshComboDar()
        {
            cmbFrom.DataSource = jalneTix.App_Data.DarHazCls.ShowDarInGrid();
        }

        private void rbtnDaramad_CheckedChanged_1(object sender, EventArgs e)
        {
            _FlagChange = true;
        }

        private void rbtnPar_CheckedChanged_1(object sender, EventArgs e)
        {
            _FlagChange = true;
        }

        private void rbtnCTB_CheckedChanged_1(object sender, EventArgs e)
        {
            _FlagChange = true;
        }

        private void rbtnHaz_CheckedChanged_1(object sender, EventArgs e)
        {
            _FlagChange = true;
        }

        private void rbtnDar_CheckedChanged_1(object sender, EventArgs e)
        {
            _FlagChange = true;
        }

        private void rbtnBTB_CheckedChanged_1(object sender, EventArgs e)
        {
            _FlagChange = true;
        }

        private void txtNaghd_TextChanged(object sender, EventArgs e)
        {
            _FlagChange = true;
        }

        private void cmbTo_SelectedIndexChanged(object sender, EventArgs e)
        {
            _FlagChange = true;
        }

        private void txtCheque_TextChanged(object sender, EventArgs e)
        {
            _FlagChange = true;
        }

        private void txtDarsad_TextChanged_1(object sender, EventArgs e)
        {
        }

        private void txtDes_TextChanged(object sender, EventArgs e)
        {
            _FlagChange = true;
        }

        private void txtDate_TextChanged(object sender, EventArgs e)
        {
            _FlagChange = true;
        }

        private void cmbTahvildar_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                _FlagChange = true;
                DataTable dt = new DataTable();
                // While CmbTahvilFill is set, the handler returns early, so filling the combo does
                // not overwrite txtCode. _FlagChange has still been set by that point.
                if (CmbTahvilFill) return;

                if (cmbTahvildar.SelectedIndex != -1)
                {
                    txtCode.Text = Tahvildar.Rows[cmbTahvildar.SelectedIndex]["PersonnelCodeManual"].ToString();
                    // The bank combo is preset only when the lookup returns a table and its first
                    // row's BankAccCode is not empty. Otherwise cmbBank keeps its current value.
                    dt = jalneTix.App_Data.PersonnelCls.SelectByPersonnelCodeManual(Convert.ToInt32(txtCode.Text));
                    if (dt != null)
                        if (dt.Rows[0]["BankAccCode"].ToString() != string.Empty)
                            cmbBank.SelectedValue = Convert.ToInt32(dt.Rows[0]["BankAccCode"]);

                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "cmbTahvildar_SelectedIndexChanged");
            }
        }

        private void txtDes_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to whichever save button is visible: btnSave when shown, otherwise
            // btnUp_Save.
            if (e.KeyCode == Keys.Enter)
            {
                if (btnSave.Visible)
                    btnSave.Focus();
                else
                    btnUp_Save.Focus();
            }
        }

        private void rbChandKart_CheckedChanged(object sender, EventArgs e)
        {
            _FlagChange = true;
            // Single-card mode enables txtCart and cmbBank and disables btnChandDar; multi-card
            // mode does the opposite. If neither radio button is checked, the controls keep their
            // current state.
            if (rbOneKart.Checked)
            {
                txtCart.Enabled = true;
                cmbBank.Enabled = true;
                btnChandDar.Enabled = false;
            }
            else if (rbChandKart.Checked)
            {
                txtCart.Enabled = false;
                cmbBank.Enabled = false;
                btnChandDar.Enabled = true;
            }
        }

        private void btnShowChKharji_Click(object sender, EventArgs e)
        {
            try
            {
                Cheque.FrmChequeKharji frmKharji = new Cheque.FrmChequeKharji(dtkharji);

                // The dialog is modal, so the sum below is read from dtkharji only after the
                // dialog closes.
                frmKharji.ShowDialog();

                // The total of dtkharji is formatted as a price for display.
                txtKharjCheque.Text = Controller.Utility.ConvertToPrice(SumDt(dtkharji));
                // type is set to 2 only for Pardakht or Hazine; for other types it keeps its
                // current value.
                if (MType == MaliType.Pardakht || MType == MaliType.Hazine)
                    type = 2;
                ChangeSum();
                ChangeRemind();
                ShowBesBed();

            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "btnShowChKharji_Click");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // Owned components are released only when disposing is true. Finalizer-driven
                // calls skip them and go straight to the base class.
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
