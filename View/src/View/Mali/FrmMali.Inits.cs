/*
 * Reconfigures the one FrmMali form for each kind of financial entry by retargeting its two combo
 * boxes, relabelling them and switching individual inputs on or off. Each Init method follows the
 * same order: CheckTxtPrice, detach event handlers, set MType (InitBank sets Check instead),
 * adjust captions and enabled/visible flags, then rebind cmbFrom and cmbTo. cmbFrom is rebound
 * inside a window where _isCMBChange is true and its SelectedIndexChanged handler is detached.
 * Only InitPar and InitDar re-attach that handler before returning; they also call ShowBesBed, and
 * InitBank opens the bar of bank sub-mode buttons.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using jalneTix.App_Data;
using Controller;
using static Controller.Enums;

namespace View.Mali
{
    public partial class FrmMali : System.Windows.Forms.Form
    {
        #region MyRegion

        /// <summary>
        /// Sets MType to MaliType.Pardakht, with cmbFrom listing customers and cmbTo listing the
        /// cash boxes the current user may use.
        /// </summary>
        private void InitPar()
        {
            try
            {
                CheckTxtPrice();
                // The -= here is paired with the += near the end, so repeated mode switches leave
                // exactly one subscription; without it every call would add another handler and
                // one click would run it several times.
                btnSabeghe.Click -= btnSabeghe_Click;
                // Detached so that rebinding cmbFrom and forcing SelectedIndex to -1 below do not
                // run the selection handler; it is re-attached as the last step of the try block.
                cmbFrom.SelectedIndexChanged -= cmbFrom_SelectedIndexChanged;
                MType = MaliType.Pardakht;
                btnSabeghe.BackColor = Color.WhiteSmoke;
                ChangeBtnColor(btnSabeghe);


                lblBank2.Text = "از صندوق";

                // The flag is true only while cmbFrom's data source is being replaced, so any code
                // reading _isCMBChange during the selection events raised by binding sees it set.
                _isCMBChange = true;
                // Clearing the source first matters because WinForms checks ValueMember against
                // the current source; setting "CCode" while cmbFrom still held bank or income rows
                // from another mode would throw.
                cmbFrom.DataSource = null;
                btnAddDarHaz.Visible = false;
                cmbFrom.ValueMember = "CCode";
                cmbFrom.DisplayMember = "LNameFName";
                cmbFrom.DataSource = CustomerCls.ShowCustomerInCombo();
                // Binding a list selects its first row by default; -1 leaves no customer chosen
                // until the user picks one.
                cmbFrom.SelectedIndex = -1;
                _isCMBChange = false;

                // The customer code box is shown only in the customer-based modes, InitPar and
                // InitDar; every other Init method hides it.
                txtCCode.Visible = lblCCode.Visible = true;

                lblBank1.Text = "به طرف حساب";

                cmbTo.DataSource = null;
                cmbTo.DisplayMember = "CashName";
                cmbTo.ValueMember = "CashCode";

                DataTable dtCash = CashCls.ShowCashInGrid();

                // The full cash table is fetched and then narrowed by FilterCashByUser; the
                // filtered result, not dtCash, becomes the data source.
                cmbTo.DataSource = Utility.FilterCashByUser(ref dtCash);
                // Preselects the logged-in user's cash box from AutenticationCls.cashcode.
                cmbTo.SelectedValue = AutenticationCls.cashcode;

                rbOneKart.Enabled = true;

                lblNaghd.Text = "مبلغ نقد";
                btnSabeghe.Visible = true;
                btnSabeghe.Click += btnSabeghe_Click;

                gBoxBtn.Visible = false;
                lblCart.Enabled = true;
                lblKharj.Enabled = true;
                lblTakhfif.Enabled = true;
                grbKart.Enabled = true;
                txtCheque.Enabled = true;
                txtKharjCheque.Enabled = true;
                txtTakhfif.Enabled = true;
                btnDefineCheque.Enabled = true;
                btnListCheque.Enabled = true;
                btnShowCh.Enabled = true;
                txtDarsad.Enabled = true;

                // When FacMaliCode is -1, the selection and the balance label lblBedBes are both
                // cleared.
                if (FacMaliCode == -1)
                {
                    cmbFrom.SelectedIndex = -1;
                    lblBedBes.Text = string.Empty;
                }

                // type is set before ShowBesBed is called; InitDar uses 1 where this method uses
                // 2.
                type = 2;
                ShowBesBed();

                // Re-attached last, so only user selections made after setup reach the handler.
                cmbFrom.SelectedIndexChanged += cmbFrom_SelectedIndexChanged;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "InitPar");
            }
        }

        /// <summary>
        /// Sets MType to MaliType.Daryaft with the same customer and filtered-cash bindings as
        /// InitPar, and also exposes btnMoreCheque and btnShowFactor.
        /// </summary>
        private void InitDar()
        {
            try
            {
                CheckTxtPrice();
                btnSabeghe.Click -= btnSabeghe_Click;
                cmbFrom.SelectedIndexChanged -= cmbFrom_SelectedIndexChanged;
                MType = MaliType.Daryaft;

                lblBank1.Text = "از طرف حساب";
                lblBank2.Text = "به صندوق";

                btnSabeghe.BackColor = Color.WhiteSmoke;
                ChangeBtnColor(btnSabeghe);
                lblNaghd.Text = "مبلغ نقد";

                btnMoreCheque.Visible = true;
                // The -= then += pair keeps btnMoreCheque_Click subscribed once however many times
                // this mode is entered.
                btnMoreCheque.Click -= btnMoreCheque_Click;
                btnMoreCheque.Click += btnMoreCheque_Click;

                btnSabeghe.Visible = true;
                btnSabeghe.Click += btnSabeghe_Click;
                btnAddDarHaz.Visible = false;
                gBoxBtn.Visible = false;

                
            
                txtCheque.Enabled = true;
                btnDefineCheque.Enabled = true;
                txtKharjCheque.Enabled = false;
                lblKharj.Enabled = false;
                btnShowFactor.Visible = true;
                lblTakhfif.Enabled = true;
                txtTakhfif.Enabled = true;
                txtSabetTakhfif.Enabled = true;
                txtDarsad.Enabled = true;

                
                btnListCheque.Enabled = false;

                btnDefineCheque.Enabled = true;

                grbKart.Enabled = true;
                type = 1;

                
                btnShowCh.Enabled = true;
                _isCMBChange = true;
                cmbFrom.DataSource = null;

                cmbFrom.DisplayMember = "LNameFName";
                cmbFrom.ValueMember = "CCode";
                cmbFrom.DataSource = CustomerCls.ShowCustomerInCombo();
                cmbFrom.SelectedIndex = -1;
                _isCMBChange = false;
                txtCCode.Visible = lblCCode.Visible = true;
                

                cmbTo.DataSource = null;

                cmbTo.DisplayMember = "CashName";
                cmbTo.ValueMember = "CashCode";

                DataTable dtCash = CashCls.ShowCashInGrid();
                cmbTo.DataSource = Utility.FilterCashByUser(ref dtCash);
                cmbTo.SelectedValue = AutenticationCls.cashcode;

              

                if (FacMaliCode == -1)
                {
                    cmbFrom.SelectedIndex = -1;
                    lblBedBes.Text = string.Empty;
                }

                ShowBesBed();

                cmbFrom.SelectedIndexChanged += cmbFrom_SelectedIndexChanged;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "InitDar");
            }
        }

        /// <summary>
        /// Opens FrmMoreCheques modally on the current cheque table dt for the selected account,
        /// then takes the table back and shows its total in txtCheque.
        /// </summary>
        void btnMoreCheque_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 returns 0 for a null SelectedValue, so with no customer selected the
            // dialog receives 0 as the code.
            View.Cheque.FrmMoreCheques frm = new View.Cheque.FrmMoreCheques(dt, Convert.ToInt32(cmbFrom.SelectedValue));

            frm.ShowDialog();

            // Read after ShowDialog returns; dt is replaced by frm.dtch however the dialog was
            // closed, since no DialogResult is checked.
            dt = frm.dtch;

            // SumDt totals the returned table and ConvertToPrice formats it for display.
            txtCheque.Text = Utility.ConvertToPrice(SumDt(dt));
        }


        /// <summary>
        /// Bank mode: both combos list bank accounts, card, discount and fee inputs are disabled,
        /// and the sub-mode button bar is shown with btnBtb highlighted.
        /// </summary>
        private void InitBank()
        {
            try
            {
                btnSabeghe.Click -= btnSabeghe_Click;
                CheckTxtPrice();

                cmbFrom.SelectedIndexChanged -= cmbFrom_SelectedIndexChanged;
                btnAddDarHaz.Visible = false;

                // The four buttons set up below are reached only through this bar, which the other
                // modes hide.
                gBoxBtn.Visible = true;

                ChangeBtnColor(btnBtb);



                btnBtb.Text = "بانک به بانک";
                btnBtb.Visible = true;
                btnBtc.Text = "بانک به صندوق";
                btnBtc.Visible = true;
                btnHav.Text = "حواله وارده";
                btnHav.Visible = true;
                btnHas.Text = "حواله صادره";
                btnHas.Visible = true;

                lblBank1.Text = "از بانک";
                lblBank2.Text = "به بانک";

                // Check is set to 2 here; InitBank does not touch MType.
                Check = 2;

                lblBedBes.Visible = false;




                lblCart.Enabled = false;
                lblCheque.Enabled = true;
                lblDarsad.Enabled = false;
                lblKharj.Enabled = false;
                lblTakhfif.Enabled = false;
                txtDarsad.Enabled = false;
                txtCheque.Enabled = true;
                txtKharjCheque.Enabled = false;
                txtKharjCheque.Enabled = false;
                txtTakhfif.Enabled = false;
                txtSabetTakhfif.Enabled = false;
                grbKart.Enabled = false;
                btnDefineCheque.Enabled = true;
                btnListCheque.Enabled = false;
                btnSabeghe.Visible = false;
                btnShowCh.Enabled = true;

                _isCMBChange = true;
                cmbFrom.DataSource = null;




                cmbFrom.ValueMember = "BankAccCode";
                cmbFrom.DisplayMember = "AccBank";
                // Unlike the customer modes, SelectedIndex is not reset, so the first bank account
                // stays selected after binding.
                cmbFrom.DataSource = BankCls.ShowBankAccInCombo();
                _isCMBChange = false;

                txtCCode.Visible = lblCCode.Visible = false;

                cmbTo.DataSource = null;

                cmbTo.ValueMember = "BankAccCode";
                cmbTo.DisplayMember = "AccBank";
                // Two combo boxes bound to the same list object share one CurrencyManager and move
                // together; a separate ShowBankAccInCombo call for cmbTo keeps their selections
                // apart as long as each call returns its own list.
                cmbTo.DataSource = BankCls.ShowBankAccInCombo();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "InitBank");
            }
        }

        /// <summary>
        /// Sets MType to MaliType.Daramad: cmbFrom lists the DarHaz income types, cmbTo lists the
        /// user's cash boxes, and btnAddDarHaz is shown.
        /// </summary>
        private void InitDaramad()
        {
            try
            {
                CheckTxtPrice();
                // This method does not re-attach cmbFrom_SelectedIndexChanged before returning.
                cmbFrom.SelectedIndexChanged -= cmbFrom_SelectedIndexChanged;
               

                
                lblNaghd.Text = "مبلغ نقد ";
                btnSabeghe.Visible = false;
                lblBedBes.Visible = false;
                txtCheque.Enabled = true;
                btnAddDarHaz.Visible = true;
                btnShowCh.Enabled = true;
                txtKharjCheque.Enabled = false;
                txtSabetTakhfif.Enabled = false;
                lblTakhfif.Enabled = true;
                txtTakhfif.Enabled = false;
                txtDarsad.Enabled = false;
                btnListCheque.Enabled = false;
                btnDefineCheque.Enabled = true;

                gBoxBtn.Visible = false;
                grbKart.Enabled = true;
                




                btnSabeghe.BackColor = Color.WhiteSmoke;
                btnSabeghe.Click -= btnSabeghe_Click;
                ChangeBtnColor(btnSabeghe);
                MType = MaliType.Daramad;

                lblBank1.Text = "منبع درآمد";
                lblBank2.Text = "به صندوق";



                _isCMBChange = true;
                cmbFrom.DataSource = null;

                cmbFrom.DisplayMember = "DarHazName";
                // cmbFrom now yields DarHazTypeCode values instead of customer or bank account
                // codes, so anything reading cmbFrom.SelectedValue gets a different kind of key in
                // this mode.
                cmbFrom.ValueMember = "DarHazTypeCode";

                cmbFrom.DataSource = DarHazCls.ShowDarInGrid();
                _isCMBChange = false;
                txtCCode.Visible = lblCCode.Visible = false;
                cmbTo.DataSource = null;

                cmbTo.DisplayMember = "CashName";
                cmbTo.ValueMember = "CashCode";


                DataTable dtCash = CashCls.ShowCashInGrid();

                cmbTo.DataSource = Utility.FilterCashByUser(ref dtCash);
                cmbTo.SelectedValue = AutenticationCls.cashcode;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "InitDaramad");
            }
        }


        /// <summary>
        /// Sets MType to MaliType.Hazine, mirroring InitDaramad but loading DarHazCls.ShowHazInGrid
        /// and leaving the cheque list and cheque fee inputs enabled.
        /// </summary>
        private void InitHaz()
        {
            try
            {
                CheckTxtPrice();
                cmbFrom.SelectedIndexChanged -= cmbFrom_SelectedIndexChanged;
                



                lblNaghd.Text = "مبلغ نقد ";
                btnSabeghe.Visible = false;
                lblBedBes.Visible = false;
                btnAddDarHaz.Visible = true;

                lblCart.Enabled = true;
                txtCheque.Enabled = true;


                gBoxBtn.Visible = false;
                txtKharjCheque.Enabled = true;
                txtSabetTakhfif.Enabled = false;
                lblTakhfif.Enabled = true;
                txtTakhfif.Enabled = false;
                lblKharj.Enabled = true;
                txtDarsad.Enabled = false;
                btnListCheque.Enabled = true;
                btnDefineCheque.Enabled = true;
                grbKart.Enabled = true;



                btnSabeghe.Click -= btnSabeghe_Click;
                btnSabeghe.BackColor = Color.WhiteSmoke;
                ChangeBtnColor(btnSabeghe);
                MType = MaliType.Hazine;

                lblBank1.Text = "منبع هزینه";
                lblBank2.Text = "از صندوق";

                _isCMBChange = true;
                cmbFrom.DataSource = null;

                cmbFrom.DisplayMember = "DarHazName";
                cmbFrom.ValueMember = "DarHazTypeCode";

                // Bound while _isCMBChange is true, as in the other modes; SelectedIndex is left
                // as binding sets it.
                cmbFrom.DataSource = DarHazCls.ShowHazInGrid();
                _isCMBChange = false;
                txtCCode.Visible = lblCCode.Visible = false;
                cmbTo.DataSource = null;

                cmbTo.DisplayMember = "CashName";
                cmbTo.ValueMember = "CashCode";

                DataTable dtCash = CashCls.ShowCashInGrid();
                cmbTo.DataSource = Utility.FilterCashByUser(ref dtCash);
                cmbTo.SelectedValue = AutenticationCls.cashcode;

            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "InitHaz");
            }
        }

        /// <summary>
        /// Sets MType to MaliType.BankToBank with bank accounts in both combos.
        /// </summary>
        private void InitBTB()
        {
            try
            {
                CheckTxtPrice();
                cmbFrom.SelectedIndexChanged -= cmbFrom_SelectedIndexChanged;
                ChangeBtnColor(btnBtb);
                lblBedBes.Visible = false;
                btnAddDarHaz.Visible = false;

                lblBank1.Text = "از بانک";
                lblBank2.Text = "به بانک";

                lblCart.Enabled = false;
                lblCheque.Enabled = true;
                lblDarsad.Enabled = false;
                lblKharj.Enabled = false;
                lblTakhfif.Enabled = false;
                grbKart.Enabled = false;
                txtDarsad.Enabled = false;
                txtSabetTakhfif.Enabled = false;
                txtCheque.Enabled = true;
                txtKharjCheque.Enabled = false;
                txtKharjCheque.Enabled = false;
                txtTakhfif.Enabled = false;

                btnDefineCheque.Enabled = true;
                btnListCheque.Enabled = false;
                btnSabeghe.Visible = false;
                btnShowCh.Enabled = true;



                btnSabeghe.Click -= btnSabeghe_Click;


                lblNaghd.Text = "مبلغ نقد";
                MType = MaliType.BankToBank;


                // These later assignments override the ones above, so in this mode txtCheque stays
                // enabled while btnDefineCheque, lblCheque and btnShowCh end up disabled.
                btnDefineCheque.Enabled = false;
                lblCheque.Enabled = false;
                btnShowCh.Enabled = false;

                _isCMBChange = true;
                cmbFrom.DataSource = null;

                cmbFrom.ValueMember = "BankAccCode";
                cmbFrom.DisplayMember = "AccBank";
                cmbFrom.DataSource = BankCls.ShowBankAccInCombo();
                _isCMBChange = false;

                txtCCode.Visible = lblCCode.Visible = false;

                cmbTo.DataSource = null;

                cmbTo.ValueMember = "BankAccCode";
                cmbTo.DisplayMember = "AccBank";
                cmbTo.DataSource = BankCls.ShowBankAccInCombo();

                // The header takes btnBtb's colour after ChangeBtnColor(btnBtb) has run, so it
                // shows whatever colour that call left on the button.
                lblHeader.BackColor = btnBtb.BackColor;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "InitBTB");
            }
        }

        /// <summary>
        /// Sets MType to MaliType.BankToCash: bank accounts in cmbFrom, the user's filtered cash
        /// boxes in cmbTo, and every cheque, card, fee and discount input disabled.
        /// </summary>
        private void InitBTC()
        {
            try
            {
                CheckTxtPrice();
                cmbFrom.SelectedIndexChanged -= cmbFrom_SelectedIndexChanged;
                // Refreshes txtMaliCode from MaliCls.GetMaxCodeMali with argument 2; InitCTC
                // passes 4.
                txtMaliCode.Text = MaliCls.GetMaxCodeMali(2).ToString();
                
                lblBank1.Text = "از بانک";
                lblBank2.Text = "به صندوق";

                lblBedBes.Visible = false;
                btnAddDarHaz.Visible = false;

                lblCart.Enabled = false;
                lblCheque.Enabled = false;
                lblDarsad.Enabled = false;
                lblKharj.Enabled = false;
                lblTakhfif.Enabled = false;
                txtDarsad.Enabled = false;
                txtSabetTakhfif.Enabled = false;
                txtCheque.Enabled = false;
                txtKharjCheque.Enabled = false;
                txtKharjCheque.Enabled = false;
                txtTakhfif.Enabled = false;
                grbKart.Enabled = false;
                btnDefineCheque.Enabled = false;
                btnListCheque.Enabled = false;
                btnSabeghe.Visible = false;
                btnShowCh.Enabled = false;



                MType = MaliType.BankToCash;

                lblNaghd.Text = "مبلغ نقد";


                btnSabeghe.Click -= btnSabeghe_Click;

                _isCMBChange = true;
                cmbFrom.DataSource = null;

                cmbFrom.ValueMember = "BankAccCode";
                cmbFrom.DisplayMember = "AccBank";
                cmbFrom.DataSource = BankCls.ShowBankAccInCombo();
                _isCMBChange = false;

                txtCCode.Visible = lblCCode.Visible = false;

                cmbTo.DataSource = null;

                cmbTo.ValueMember = "CashCode";
                cmbTo.DisplayMember = "CashName";

                DataTable dtCash = CashCls.ShowCashInGrid();

                cmbTo.DataSource = Utility.FilterCashByUser(ref dtCash);
                cmbTo.SelectedValue = AutenticationCls.cashcode;


                // Unlike InitBTB, this method does not call ChangeBtnColor, so the header copies
                // btnBtc's current colour as it stands.
                lblHeader.BackColor = btnBtc.BackColor;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "InitBTC");
            }
        }


        /// <summary>
        /// Sets MType to MaliType.CashToCash; both combos list the user's cash boxes, and the
        /// sub-mode bar is repurposed.
        /// </summary>
        private void InitCTC()
        {
            try
            {
                CheckTxtPrice();


                cmbFrom.SelectedIndexChanged -= cmbFrom_SelectedIndexChanged;
                // The displayed code is refreshed with argument 4 before the mode's inputs are
                // changed.
                txtMaliCode.Text = MaliCls.GetMaxCodeMali(4).ToString();
                lblNaghd.Text = "مبلغ نقد";


                txtTakhfif.Enabled = false;
                btnAddDarHaz.Visible = false;

                txtKharjCheque.Enabled = false;
                txtDarsad.Enabled = false;
                txtCheque.Enabled = false;


                grbKart.Enabled = false;
                btnDefineCheque.Enabled = false;
                btnListCheque.Enabled = false;
                btnSabeghe.Visible = false;
                btnShowCh.Enabled = false;
                txtSabetTakhfif.Enabled = false;



                lblBedBes.Visible = false;
                lblCart.Enabled = false;
                lblCheque.Enabled = false;
                lblDarsad.Enabled = false;
                lblKharj.Enabled = false;
                lblHeader.BackColor = btnBtc.BackColor;
                lblTakhfif.Enabled = false;


                // btnBtc and btnHav are reused with new captions below, while btnHas and btnBtb
                // are hidden; entering InitBank again restores all four captions and makes them
                // visible.
                btnBtc.Visible = true;
                btnHav.Visible = true;
                btnHas.Visible = false;
                btnBtb.Visible = false;

                btnSabeghe.Click -= btnSabeghe_Click;


                btnHav.Text = "صندوق به بانک";
                btnBtc.Text = "صندوق به صندوق";
                MType = MaliType.CashToCash;

                lblBank1.Text = "به صندوق";
                lblBank2.Text = "از صندوق";


                _isCMBChange = true;
                cmbFrom.DataSource = null;

                cmbFrom.DisplayMember = "CashName";
                cmbFrom.ValueMember = "CashCode";

                DataTable dtCash = CashCls.ShowCashInGrid();

                // cmbFrom gets the filtered cash list here but, unlike cmbTo in the other modes,
                // no SelectedValue preselection.
                cmbFrom.DataSource = Utility.FilterCashByUser(ref dtCash);
                _isCMBChange = false;

                txtCCode.Visible = lblCCode.Visible = false;

                cmbTo.DataSource = null;

                cmbTo.DisplayMember = "CashName";
                cmbTo.ValueMember = "CashCode";

                // A second fetch into dtCash1 gives cmbTo its own table, so the two cash combos do
                // not share a CurrencyManager and can show different cash boxes.
                DataTable dtCash1 = CashCls.ShowCashInGrid();

                cmbTo.DataSource = Utility.FilterCashByUser(ref dtCash1);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "InitCTC");
            }
        }
        #endregion
    }
}
