/*
 * Drives the payment and settlement panel of an invoice form: keyboard shortcuts, load-time setup,
 * and the handlers that keep the totals current as amounts are typed. Edits to txtNaghd, txtNesie,
 * txtCart, txtCheque, txtKharjCheque and txtTakhfif all lead back to ChangeSum and ChangeRemind,
 * so the totals follow every change. Card payments live in chandDt, in-house cheques in dt and
 * outside cheques in dtkharji; the dialogs opened here return new tables that replace these
 * fields. Saving checks the customer's credit limit first, then either inserts or updates
 * depending on whether FacMaliCodeMaliFac is -1.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using static Controller.ShowForms;
using Controller;
using static Controller.Enums;
using jalneTix.App_Data;
using jalneTix.Properties;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;
namespace View.Mali
{
    public partial class FrmMaliFac : Form
    {
        /// <summary>
        /// Catches shortcut keys before the focused control sees them. A branch returning true
        /// consumes the key; any key not matched falls through to the base handler at the end.
        /// Combinations are compared exactly, so Ctrl+F5 and plain F5 reach different branches.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            object frm = null;
            if (keyData == (Keys.Control | Keys.F1))
            {
                // Ctrl+F1 opens the settings dialog with no owner window.
                GlobalFolder.FrmSettingDialog(null);
                return true;
            }
            if (keyData == Keys.F2)
            {
                // F2 starts the system calculator by its process name.
                System.Diagnostics.Process.Start("calc");
                return true;
            }
            if (keyData == Keys.F3)
            {
                // F3 goes through btnSave_Click, so the credit-limit check also runs for this key.
                this.btnSave_Click(this.btnSave, EventArgs.Empty);
                return true;
            }
            if (keyData == Keys.F5)
            {
                // F5 runs ChequeDef only when AutenticationCls.usercode is 1. The key is consumed
                // either way, so for other users it does nothing.
                if (AutenticationCls.usercode == 1)
                    this.ChequeDef();
                return true;
            }
            if (keyData == Keys.F9)
            {
                // F9 follows the same path as the btnChandDar click: it opens the multi-card
                // dialog through GetCartMoney.
                this.GetCartMoney();
                return true;
            }
            if (keyData == (Keys.Control | Keys.F5))
            {
                // PerformClick raises btnChandDar's Click only when the button can be selected, so
                // a disabled button ignores Ctrl+F5.
                this.btnChandDar.PerformClick();
                return true;
            }
            if (keyData == Keys.F8)
            {
                // F8 opens the FrmGardeshMoeenDialog with no owner.
                MaliFolder.FrmGardeshMoeenDialog((IWin32Window)null);
                return true;
            }
            if (keyData == Keys.F10)
            {
                // F10 builds a part selector and hands it to the static Enter before showing it
                // modally.
                frm = new View.Part.FrmSelectPart(true, -1, false, false, false, false);
                View.Part.FrmSelectPart.Enter(frm as View.Part.FrmSelectPart);
                (frm as Form).ShowDialog();
                return true;
            }
            if (keyData == Keys.F11)
            {
                // F11 locks the application.
                Interfaces.LockApp();
                return true;
            }
            // Enter walks a fixed chain: txtCart, then CmbBankCart, then txtSabetTakhfif, then
            // txtDes, then btnSave. Any control whose name contains "save", and btnChandDar, get
            // the default handling, so Enter presses them as usual.
            if (keyData == Keys.Enter)
            {
                string name = Utility.GetFocusedControl().Name;
                // The lower-cased match catches any control whose name contains "save", not only
                // btnSave.
                if (Utility.GetFocusedControl().Name.ToLower().Contains("save"))
                    return base.ProcessCmdKey(ref msg, keyData);
                if (Utility.GetFocusedControl().Name == this.txtCart.Name && this.txtCart.Text != null)
                    this.CmbBankCart.Focus();
                else if (Utility.GetFocusedControl().Name == this.CmbBankCart.Name)
                    this.txtSabetTakhfif.Focus();
                else if (this.btnChandDar.Focused)
                    return base.ProcessCmdKey(ref msg, keyData);
                else if (Utility.GetFocusedControl().Name == this.txtSabetTakhfif.Name)
                {
                    this.txtDes.Focus();
                }
                else if (Utility.GetFocusedControl().Name == this.txtDes.Name)
                    this.btnSave.Focus();
                else
                {
                    // For controls outside the chain, a focused MyButton is clicked and then Tab
                    // is sent, so focus moves on in both cases. The test compares the exact type,
                    // so a class derived from MyButton is not clicked.
                    if (Utility.GetFocusedControl() != null && Utility.GetFocusedControl().GetType() == typeof(MyButton))
                        (Utility.GetFocusedControl() as Button).PerformClick();
                    SendKeys.Send("{TAB}");
                }
                // Except for the branches that return the base result, Enter is always consumed
                // here.
                return true;

            }
            // Tab is redirected for only two controls. From txtDes it jumps straight to btnSave
            // and is consumed. From txtSabetTakhfif it focuses txtDes and then reaches the base
            // handler.
            if (keyData == Keys.Tab)
            {
                if (Utility.GetFocusedControl().Name == this.txtSabetTakhfif.Name)
                {
                    this.txtDes.Focus();
                }
                else
                {
                    if (Utility.GetFocusedControl().Name == this.txtDes.Name)
                    {
                        this.btnSave.Focus();
                        return true;
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Runs UISetting first and then shapes the panel from Settings.Default: which groups show,
        /// the settlement and guarantee dates, permissions, discount card and bon data, the balance
        /// label, the fiscal-year lock and the percentage fields.
        /// </summary>
        private void FrmMaliFac_Load(object sender, EventArgs e)
        {
            this.UISetting();

            this.GbPeik.Visible = Settings.Default.Peik;
            Label titleGaranty = this.lblTitleGaranty;
            ComboBox garantyCombo = this.cmbGaranty;
            Label garantyLabel = this.lblGaranty;
            bool visible;
            bool labelVisible;
            bool dateVisible;
            // The chained assignment gives all four guarantee controls the same visibility, taken
            // from chShowGarantyDate.
            this.txtGarantyDate.Visible = (dateVisible = Settings.Default.chShowGarantyDate);
            garantyLabel.Visible = (labelVisible = dateVisible);
            garantyCombo.Visible = (visible = labelVisible);
            titleGaranty.Visible = visible;
            TimeSpan timeSpan;

            // A new invoice gets a default settlement date. With chDateTasvieFactor set, it is
            // today plus CountTasvieDate days (for example 30 gives the date 30 days from now).
            // Otherwise it is _CreationDate. Either way it is shown as a Persian date.
            if (_FacMaliCode == -1)
            {
                if (Settings.Default.chDateTasvieFactor)
                {
                    timeSpan = new TimeSpan(Settings.Default.CountTasvieDate, 0, 0, 0);
                    this.txtTasvieDate.Text = Utility.ConvertToPersianDate(DateTime.Now.Add(timeSpan), false);

                }
                else
                    this.txtTasvieDate.Text = Utility.ConvertToPersianDate(this._CreationDate, false);

            }

            // cmbTo is editable only for Admin users who also hold the "Show" permission for
            // CashTasviye. Everyone else gets it disabled.
            if ((Enums.UserType)AutenticationCls.userTypeCode == Enums.UserType.Admin)
            {
                this.cmbTo.Enabled = Utility.CheckPermission(PermissionType.CashTasviye, "Show");
            }
            else
                this.cmbTo.Enabled = false;

            // For a saved invoice, the discount card is read from the database by invoice code,
            // and its description shows only if a row comes back. For a new invoice, the _OffCard
            // the form already holds is used, and its OffPercent is copied into txtDarsad.
            if (Settings.Default.TakhfifCart)
            {
                if (!(this.FacMaliCodeMaliFac == -1))
                {
                    this._OffCard = jalneTix.App_Data.OffCardCls.GetByFacMaliCode(FacMaliCodeMaliFac);
                    if (this._OffCard.Rows.Count > 0)
                        this.ShowDescriptionOffCard();

                }
                else if (this._OffCard != null)
                {
                    this.txtDarsad.Text = this._OffCard.Rows[0]["OffPercent"].ToString();
                    this.ShowDescriptionOffCard();
                }
            }
            // Bon data loads the same way. ShowDescriptionBon also refreshes the remainder.
            if (Settings.Default.BonCart)
            {
                if (!(this.FacMaliCodeMaliFac == -1))
                {
                    this._Bon = jalneTix.App_Data.BonCls.GetByFacMaliCode(FacMaliCodeMaliFac);
                    if (this._Bon.Rows.Count > 0)
                        this.ShowDescriptionBon();

                }
                else if (this._Bon != null)
                    this.ShowDescriptionBon();
            }

            // A new invoice preselects the current user's cash code in cmbTo. A saved invoice
            // shows its stored TasvieDate, or _CreationDate when that is empty. This overrides any
            // date set above only for saved invoices.
            if (this.FacMaliCodeMaliFac == -1)
            {
                this.cmbTo.SelectedValue = AutenticationCls.cashcode;
            }
            else
            {
                if (this.TasvieDate != "")
                    this.txtTasvieDate.Text = this.TasvieDate;
                else if (this.TasvieDate == "")
                    this.txtTasvieDate.Text = Utility.ConvertToPersianDate(this._CreationDate, false);

            }
            // The guarantee date works the same way: the stored value if it is not empty, else the
            // creation date.
            if (this.GarantyDate != "")
                this.txtGarantyDate.Text = this.GarantyDate;
            else if (this.GarantyDate == "")
                this.txtGarantyDate.Text = Utility.ConvertToPersianDate(this._CreationDate, false);

            // The driver-share fields are shown, and their TextChanged handler attached, only
            // under RegisterRanandeFactor. Without that setting, txtdarsadranande_TextChanged
            // never runs.
            if (Settings.Default.RegisterRanandeFactor)
            {
                this.lbldRanande.Visible = (this.lblEqRanande.Visible = (this.lblDarsadRanande.Visible = (this.txtdarsadranande.Visible = (this.txtValueRanande.Visible = true))));
                this.txtdarsadranande.TextChanged += new EventHandler(this.txtdarsadranande_TextChanged);
            }

            // BedBes is adjusted only for new invoices, and only when _CCode is not 1. A sale adds
            // PriceFirst minus _TakhfifSatri; a purchase subtracts it. For example, BedBes
            // 500,000, PriceFirst 200,000 and _TakhfifSatri 20,000 give 680,000 for a sale and
            // 320,000 for a purchase. Saved invoices keep BedBes as it is, but the group still
            // shows.
            if (this.FType == FacType.Forosh && !(this._CCode == 1))
            {
                if (this.FacMaliCodeMaliFac == -1)
                    this.BedBes = this.BedBes + this.PriceFirst - this._TakhfifSatri;
                this.GbBedBes.Visible = true;
            }
            else if (this.FType == FacType.Kharid && !(this._CCode == 1))
            {
                if (this.FacMaliCodeMaliFac == -1)
                    this.BedBes = this.BedBes - this.PriceFirst + this._TakhfifSatri;
                this.GbBedBes.Visible = true;

            }

            // The label shows the absolute balance, with the suffix chosen by sign. For example,
            // -150,000 displays as 150,000 with the first suffix. Zero and positive values take
            // the second suffix.
            this.lblBedBes.Text = "مانده حساب شما با احتساب این فاکتور" + Utility.ConvertToPrice((BedBes < 0) ? BedBes * -1 : BedBes) + (BedBes < 0 ? " بستانکار  " : " بدهکار ");

            if (Settings.Default.Polomp_salemai)
            {
                // When Polomp_salemai is set, the save button is disabled and a message is shown
                // during load.
                this.btnSave.Enabled = false;
                MyMessageBox.Show("سال مالی پلمپ شده است");
            }

            if (Settings.Default.ChDarsadBazaryabINFactor)
            {
                // The handler is attached before the text is filled in below, so setting
                // txtDarsadBazaryab here computes txtSumBazaryab straight away. New invoices take
                // the personnel's default percent; saved ones take the percent recorded for that
                // invoice.
                this.lblDarsadBazaryab.Visible = (this.txtDarsadBazaryab.Visible = (this.lblDarsadB.Visible = (this.lblMosB.Visible = (this.txtSumBazaryab.Visible = true))));
                this.txtDarsadBazaryab.TextChanged += new EventHandler(this.txtDarsadBazaryab_TextChanged);
                if (FacMaliCodeMaliFac == -1)
                    this.txtDarsadBazaryab.Text = PersonnelCls.GetDarsadBazaryab(_PersonnelCode).ToString();
                else
                    this.txtDarsadBazaryab.Text = PersonnelCls.GetDarsadBazaryabInFactor(FacMaliCodeMaliFac).ToString();

            }

        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void txtdarsadranande_TextChanged(object sender, EventArgs e)
        {
            // The base amount is txtSumFactor, or txtSum when txtSumFactor is empty. The share is
            // percent × base / 100, computed in float. For example, 5 and 1,200,000 give 60000.
            // The result is written without thousands separators.
            long sum = 0L;
            if (this.txtdarsadranande.Text != "" && this.txtdarsadranande.Text != string.Empty)
            {
                if (this.txtSumFactor.Text != string.Empty)
                    sum = Utility.ConvertCommaToPrice(this.txtSumFactor.Text);
                else
                    sum = Utility.ConvertCommaToPrice(this.txtSum.Text);
                this.txtValueRanande.Text = ((float.Parse(this.txtdarsadranande.Text) * (float)sum) / 100f).ToString();
            }
        }

        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void txtDarsadBazaryab_TextChanged(object sender, EventArgs e)
        {
            // Same base-amount choice as the driver share, but in integer arithmetic, so the
            // result is truncated. For example, 3% of 1,234,567 is 3,703,701 / 100 = 37,037. The
            // percent is parsed with Convert.ToInt32, so it must be a whole number.
            long sum = 0L;
            if (this.txtDarsadBazaryab.Text != string.Empty)
            {
                if (this.txtSumFactor.Text != string.Empty)
                    sum = Utility.ConvertCommaToPrice(this.txtSumFactor.Text);
                else
                    sum = Utility.ConvertCommaToPrice(this.txtSum.Text);
                this.txtSumBazaryab.Text = (((Convert.ToInt32(this.txtDarsadBazaryab.Text) * sum)) / 100L).ToString();
            }
        }
        private void ShowDescriptionOffCard()
        {
            // Reads only row 0 of _OffCard, so the table must hold at least one row when this is
            // called.
            this.txtOffCard.Text = "کارت تخفیف " + this._OffCard.Rows[0]["OffPercent"] + " درصدی | " + this._OffCard.Rows[0]["NameOffCard"] + " | بارکد : " + this._OffCard.Rows[0]["Barcode"];
        }
        private void ShowDescriptionBon()
        {
            // Shows the bon's Discount_Price as a formatted amount and its name and barcode in
            // txtBonDesc, then recomputes the remainder so the bon is counted.
            this.txtBon.Text = Utility.ConvertToPrice(this._Bon.Rows[0]["Discount_Price"].ToString());
            this.txtBonDesc.Text = this._Bon.Rows[0]["NameBon"] + " | بارکد : " + this._Bon.Rows[0]["Barcode"];
            ChangeRemind();
        }
        private void txtNesie_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Space in txtNesie forces a recalculation without changing the text.
            if (e.KeyCode == Keys.Space)
            {
                this.ChangeSum();
                this.ChangeRemind();
                return;
            }
            if (e.KeyCode == Keys.Enter)
            {
                MessageBox.Show(base.ActiveControl.Name);
            }
        }
        private void txtNesie_TextChanged(object sender, EventArgs e)
        {
            // Empty text counts as 0. The formatted value is written back into Text, which raises
            // TextChanged again, so ChangeSum and ChangeRemind can run more than once per edit.
            var nesie = 0L;
            if (this.txtNesie.Text != "")
                nesie = Convert.ToInt64(Utility.ConvertCommaToPrice(this.txtNesie.Text));
            this.txtNesie.Text = Utility.ConvertToPrice(nesie);
            this.ChangeSum();
            this.ChangeRemind();
        }

        private void txtNesie_KeyDown_2(object sender, KeyEventArgs e)
        {

        }

        private void txtSabetTakhfif_TextChanged(object sender, EventArgs e)
        {
            // The total discount is the percent in txtDarsad applied to txtSumFactor, plus the
            // fixed amount in txtSabetTakhfif. For example, 2,000,000 at 10% plus 50,000 gives
            // 250,000. The result is also cached in txtTakhfifval. This applies only when FType is
            // above 0. txtDarsad_TextChanged uses the same formula, so the two must be changed
            // together.
            try
            {
                int percent = 0;
                if ((int)this.FType > 0)
                {
                    long sum = Utility.ConvertCommaToPrice(this.txtSumFactor.Text);
                    if (this.txtDarsad.Text != "")
                        percent = Convert.ToInt32(this.txtDarsad.Text);
                    sum = sum * (long)percent / 100L;
                    this.txtTakhfif.Text = Utility.ConvertToPrice(sum + Utility.ConvertCommaToPrice(this.txtSabetTakhfif.Text));
                    txtTakhfifval = txtTakhfif.Text;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "txtSabetTakhfif_TextChanged");
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // With EtebarNasiye on, the customer's balance (mande) and credit limit (Etebar) are
            // read, and a null counts as 0. A limit of 0 means no check. Saving is blocked when
            // the credit amount is positive and |mande + nesie| reaches the limit. For example,
            // 800,000 + 200,000 against a limit of 1,000,000 is blocked, because equal counts as
            // over.
            if (Settings.Default.EtebarNasiye)
            {
                DataTable dt = new DataTable();
                dt = CustomerCls.ShowSabegheCustomerNesie(this._CCode);
                if (dt != null && dt.Rows.Count > 0)
                {
                    long mande = (dt.Rows[0]["mande"] == DBNull.Value ? 0 : Convert.ToInt64(dt.Rows[0]["mande"].ToString()));
                    long etebar = (dt.Rows[0]["Etebar"] == DBNull.Value ? 0 : Convert.ToInt64(dt.Rows[0]["Etebar"].ToString()));
                    long nesie = Utility.ConvertCommaToPrice(txtNesie.Text);
                    if (etebar != 0)
                    {
                        if ((nesie > 0) && (Math.Abs(mande + nesie) >= etebar))
                        {
                            MyMessageBox.Show("مبلغ نسیه از حداکثر مبلغ اعتبار مجاز برای نسیه این مشتری بیشتر است !!");
                            return;
                        }
                    }
                }
            }
            // A FacMaliCodeMaliFac of -1 marks a new invoice, so it is inserted; any other value
            // updates the existing one.
            if (this.FacMaliCodeMaliFac == -1)
                this.CheckAndInsert();
            else
                this.CheckAndUpdate();
        }
        /// <summary>
        /// Acts only for the six listed purchase, sale and return types; any other type does
        /// nothing. When no card rows exist and txtCart holds a non-zero amount typed by hand, a
        /// bank must be chosen, and a single row with CartCode -1 is built from txtCart and
        /// CmbBankCart. When exactly one row exists and txtCart is editable, that row is
        /// overwritten instead.
        /// </summary>
        private void CheckAndInsert()
        {

            try
            {

                if (this.FType == FacType.Kharid || this.FType == FacType.KharidKhadamati || this.FType == FacType.Forosh || this.FType == FacType.ForoshKhadamati || this.FType == FacType.BargashtAzKharid || this.FType == FacType.BargashtAzForosh)
                {
                    // txtCart is read-only once the multi-card dialog has returned rows. In that
                    // case chandDt is owned by that dialog and is left untouched here.
                    if (this.chandDt.Rows.Count == 0 && this.txtCart.Text.Trim() != "" && this.txtCart.Text.Trim() != "0" && !this.txtCart.ReadOnly)
                    {
                        if (this.CmbBankCart.SelectedValue == null)
                        {
                            MyMessageBox.Show("بانک مربوطه به کارت را انتخاب کنید", "هشدار");
                            // Opens the bank list so the user can pick the bank straight away.
                            this.CmbBankCart.DroppedDown = true;
                            return;
                        }
                        this.chandDt.Rows.Add(this.chandDt.NewRow());
                        this.chandDt.Rows[0]["Comment"] = "";
                        this.chandDt.Rows[0]["PayedCode"] = "";
                        this.chandDt.Rows[0]["CartCode"] = -1;
                        this.chandDt.Rows[0]["Value"] = Utility.ConvertCommaToPrice(this.txtCart.Text.Trim());
                        this.chandDt.Rows[0]["AccBank"] = this.CmbBankCart.Text;
                        this.chandDt.Rows[0]["BankAccCode"] = this.CmbBankCart.SelectedValue;
                    }
                    else if (this.chandDt.Rows.Count == 1 && !this.txtCart.ReadOnly)
                    {
                        this.chandDt.Rows[0]["Value"] = Utility.ConvertCommaToPrice(this.txtCart.Text.Trim());
                        this.chandDt.Rows[0]["AccBank"] = this.CmbBankCart.Text;
                        this.chandDt.Rows[0]["BankAccCode"] = this.CmbBankCart.SelectedValue;

                    }
                    // With chGetPriceMoreInFactor set, payments above the invoice total are
                    // allowed. Otherwise lblSumAdad must not exceed txtSumFactor; an equal amount
                    // is accepted.
                    if (Settings.Default.chGetPriceMoreInFactor)
                    {
                        this.InsertFac();
                    }
                    else if (Utility.ConvertCommaToPrice(this.lblSumAdad.Text) > Utility.ConvertCommaToPrice(this.txtSumFactor.Text))
                    {
                        MyMessageBox.Show("پرداختی شما بیشتر از مبلغ فاکتور است");
                    }
                    else
                    {
                        this.InsertFac();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "CheckAndInsert");
            }
        }
        /// <summary>
        /// Mirrors CheckAndInsert with three differences: the gate is any FType above 0, an
        /// existing single card row is changed through _RowOneCart (which must be non-null), and
        /// the final step is UpFactor.
        /// </summary>
        private void CheckAndUpdate()
        {
            try
            {
                if ((int)this.FType > 0)
                {
                    if (this.chandDt.Rows.Count == 1 && this._RowOneCart != null && !this.txtCart.ReadOnly)
                    {

                        this._RowOneCart["Value"] = Utility.ConvertCommaToPrice(this.txtCart.Text.Trim());
                        this._RowOneCart["AccBank"] = this.CmbBankCart.Text;
                        this._RowOneCart["BankAccCode"] = this.CmbBankCart.SelectedValue;

                    }
                    else if (this.chandDt.Rows.Count == 0 && this.txtCart.Text.Trim() != "" && this.txtCart.Text.Trim() != "0" && !this.txtCart.ReadOnly)
                    {
                        if (this.CmbBankCart.SelectedValue == null)
                        {
                            MyMessageBox.Show("بانک مربوطه به کارت را انتخاب کنید", "هشدار");
                            this.CmbBankCart.DroppedDown = true;
                            return;
                        }
                        this.chandDt.Rows.Add(this.chandDt.NewRow());
                        this.chandDt.Rows[0]["Comment"] = "";
                        this.chandDt.Rows[0]["PayedCode"] = "";
                        this.chandDt.Rows[0]["CartCode"] = -1;
                        this.chandDt.Rows[0]["Value"] = Utility.ConvertCommaToPrice(this.txtCart.Text.Trim());
                        this.chandDt.Rows[0]["AccBank"] = this.CmbBankCart.Text;
                        this.chandDt.Rows[0]["BankAccCode"] = this.CmbBankCart.SelectedValue;

                    }
                    if (Settings.Default.chGetPriceMoreInFactor)
                    {
                        this.UpFactor();
                    }
                    else if (Utility.ConvertCommaToPrice(this.lblSumAdad.Text) > Utility.ConvertCommaToPrice(this.txtSumFactor.Text))
                    {
                        MyMessageBox.Show("پرداختی شما بیشتر از مبلغ فاکتور است");
                    }
                    else
                    {
                        this.UpFactor();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "CheckAndUpdate");
            }
        }
        private void btnReturn_Click(object sender, EventArgs e)
        {
            // The wait dialog is closed before the form so it does not stay on screen.
            GlobalFolder.ClosePleaseWaitDialog(this);
            base.Close();
        }
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void btnChandDar_Click(object sender, EventArgs e)
        {
            this.GetCartMoney();
        }
        /// <summary>
        /// Opens the multi-card dialog and takes its rows back into chandDt. For a new invoice,
        /// txtCart is zeroed before ComputeRemindForChandDt runs, and the old text is restored if
        /// the dialog is cancelled. On save, txtCart becomes read-only when any rows came back, and
        /// it shows the sum of their Value fields. chandDt keeps only rows with a non-empty Value.
        /// The totals are recalculated in every case, even on cancel.
        /// </summary>
        private void GetCartMoney()
        {
            try
            {
                if ((int)this.FType > 0)
                {
                    long remind;
                    long payed;
                    var oldCart = this.txtCart.Text;
                    if (FacMaliCodeMaliFac == -1)
                        this.txtCart.Text = "0";
                    this.ComputeRemindForChandDt(out remind, out payed);
                    var xdefBank = Settings.Default.BankAccCodeDefault;
                    View.Cart.FrmChandDaryaft frm = CartFolder.FrmChandDaryaftDialog(this.chandDt, (int)this.FType, remind, Utility.ConvertCommaToPrice(this.txtSumFactor.Text), payed);
                    if (frm != null && frm.IsSave)
                    {
                        var listRow = frm._dtCart.Rows.OfType<DataRow>().ToList();
                        // A read-only txtCart marks the card amount as managed by the dialog.
                        // CheckAndInsert and CheckAndUpdate then leave chandDt alone.
                        txtCart.ReadOnly = listRow.Count() > 0 ? true : false;
                        if (txtCart.ReadOnly)
                        {
                            CmbBankCart.Text = "چند کارتی";
                            CmbBankCart.SelectedIndex = -1;
                        }
                        else if (listRow.Count() == 1)
                        {
                            CmbBankCart.SelectedValue = listRow[0]["BankAccCode"];

                        }

                        this.chandDt = (from p in listRow
                                        where p["Value"] != DBNull.Value && p["Value"].ToString() != ""

                                        select p).CopyToDataTable(frm._dtCart);
                        // The displayed total sums all returned rows through ConvertCommaToPrice,
                        // including any whose Value was filtered out of chandDt.
                        this.txtCart.Text = Utility.ConvertToPrice(listRow.Sum(p => Utility.ConvertCommaToPrice(p["Value"].ToString())));
                    }
                    else
                        this.txtCart.Text = oldCart;
                }
                this.ChangeSum();
                this.ChangeRemind();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "GetCartMoney");
            }
        }
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void txtDarsad_TextChanged(object sender, EventArgs e)
        {
            // Uses the same discount formula as txtSabetTakhfif_TextChanged, triggered here when
            // the percent changes. For example, 1,000,000 at 5% plus a fixed 0 gives 50,000.
            try
            {
                int percent = 0;
                if ((int)this.FType > 0)
                {
                    long sum = Utility.ConvertCommaToPrice(this.txtSumFactor.Text);
                    if (this.txtDarsad.Text != "")
                        percent = Convert.ToInt32(this.txtDarsad.Text);
                    sum = sum * (long)percent / 100L;
                    this.txtTakhfif.Text = Utility.ConvertToPrice(sum + Utility.ConvertCommaToPrice(this.txtSabetTakhfif.Text));
                    txtTakhfifval = txtTakhfif.Text;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "txtDarsad_TextChanged");
            }
        }
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void btnDefineCheque_Click(object sender, EventArgs e)
        {
            this.ChequeDef();
        }
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void btnShowCh_Click(object sender, EventArgs e)
        {
            // Opens the cheque dialog on dt with kharji false, passing the txtNesie amount. dt is
            // replaced by the dialog's dtch, and type is reset to 0 when no cheques remain.
            // txtCheque is then set to the SumDt total, and the totals are recalculated.
            try
            {
                if (this.dt != null)
                {
                    if (this.dt.Rows.Count > 0)
                    {
                        this.kharji = false;
                        View.Cheque.FrmShowCheque frm = ChequeFolder.FrmShowChequeDialog(this.dt, Utility.ConvertCommaToPrice(txtNesie.Text), this.kharji, 1);
                        dt = frm.dtch;
                        if (dt == null || dt.Rows.Count == 0)
                            type = 0;
                        this.txtCheque.Text = Utility.ConvertToPrice(this.SumDt(this.dt));
                        this.ChangeSum();
                        this.ChangeRemind();
                    }
                    else
                    {
                        MyMessageBox.Show("چکی جهت نمایش موجود نیست", "خطا", MyMessageBox.Icon.Warning);
                    }
                }
                else
                {
                    MyMessageBox.Show("چکی جهت نمایش موجود نیست", "خطا", MyMessageBox.Icon.Warning);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "btnShowCh_Click");
            }
        }
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void btnListCheque_Click(object sender, EventArgs e)
        {
            // The outside-cheque variant: kharji is true and dtkharji is passed without a null or
            // row check. The returned dtkharji replaces the field, and its sum goes into
            // txtKharjCheque.
            this.kharji = true;
            View.Cheque.FrmShowCheque frm = ChequeFolder.FrmShowChequeDialog(this.dtkharji, Utility.ConvertCommaToPrice(this.txtNesie.Text), this.kharji, 1);
            dtkharji = frm.dtkharji;
            this.txtKharjCheque.Text = Utility.ConvertToPrice(this.SumDt(this.dtkharji));
            this.ChangeSum();
            this.ChangeRemind();
        }
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void btnSabegheFactor_Click(object sender, EventArgs e)
        {
            // Opens the customer's history for _CCode with no owner.
            CustomerFolder.FrmSabegheCustomerDialog(this._CCode, null);
        }
        private void txtSabetTakhfif_KeyDown(object sender, KeyEventArgs e)
        {
            // Acts only on Space, and only while txtNesie holds a positive amount. After
            // recalculating, it copies the txtNesie text into txtSabetTakhfif, which recomputes
            // txtTakhfif through its TextChanged handler. txtNesie is read again after the
            // recalculation, in case that changed it.
            if (e.KeyCode != Keys.Space || !(Utility.ConvertCommaToPrice(this.txtNesie.Text) > 0L))
                return;
            this.ChangeSum();
            this.ChangeRemind();
            if (Utility.ConvertCommaToPrice(this.txtNesie.Text) > 0L)
                this.txtSabetTakhfif.Text = this.txtNesie.Text;
        }
        private void txtKharjCheque_TextChanged(object sender, EventArgs e)
        {
            // Formats the outside-cheque amount (empty counts as 0) and then recalculates. Here
            // the remainder is computed before the sum, the reverse of most other handlers.
            long kharjCheque = 0L;
            if (this.txtKharjCheque.Text != "")
                kharjCheque = Utility.ConvertCommaToPrice(this.txtKharjCheque.Text);
            this.txtKharjCheque.Text = Utility.ConvertToPrice(kharjCheque);
            this.ChangeRemind();
            this.ChangeSum();
        }
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void txtSumFactor_TextChanged(object sender, EventArgs e)
        {
            // Only reformats the invoice total with separators; no totals are recalculated here.
            var sumFactor = 0L;
            if (txtSumFactor.Text != "")
                sumFactor = Utility.ConvertCommaToPrice(txtSumFactor.Text);
            txtSumFactor.Text = Utility.ConvertToPrice(sumFactor);

        }
        private void txtNaghd_TextChanged(object sender, EventArgs e)
        {
            this.ChangeSum();
            this.ChangeRemind();
        }
        private void txtNaghd_KeyDown(object sender, KeyEventArgs e)
        {
            // On Space, while txtNesie is positive, adds the txtNesie amount to txtNaghd. For
            // example, cash 300,000 and nesie 200,000 give 500,000. The new text then triggers
            // txtNaghd_TextChanged, which recalculates again.
            if (e.KeyCode != Keys.Space || !(Utility.ConvertCommaToPrice(this.txtNesie.Text) > 0))
                return;
            this.ChangeSum();
            this.ChangeRemind();
            if (Utility.ConvertCommaToPrice(this.txtNesie.Text) > 0)
                this.txtNaghd.Text = Utility.ConvertToPrice(Utility.ConvertCommaToPrice(this.txtNesie.Text) + Utility.ConvertCommaToPrice(this.txtNaghd.Text));
        }
        private void txtCart_TextChanged(object sender, EventArgs e)
        {
            this.ChangeSum();
            this.ChangeRemind();
        }
        private void txtTakhfif_TextChanged(object sender, EventArgs e)
        {
            this.ChangeRemind();
            this.ChangeSum();
            // _TakhfifeMaliFac is set only after ChangeRemind and ChangeSum have run, so those two
            // still see its previous value.
            _TakhfifeMaliFac = Utility.ConvertCommaToPrice(txtTakhfif.Text);
        }
        [SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private void txtCheque_TextChanged(object sender, EventArgs e)
        {
            this.ChangeRemind();
            this.ChangeSum();
        }
        private void txtDarsad_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in txtDarsad moves focus to txtNesie.
            if (e.KeyCode == Keys.Enter)
                this.txtNesie.Focus();
        }
        private void txtNesie_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // PreviewKeyDown fires for every key pressed while txtNesie has focus. It moves focus
            // to the next tab stop, wrapping around at the end of the tab order.
            SelectNextControl(this.txtNesie, true, true, true, true);
        }
    }
}
