/*
 * Handles the settlement step of an invoice: it sets permissions and input formats, loads the
 * invoice totals, fills the cash and guarantee combo boxes, and keeps the payment totals and
 * remaining balance current as the user edits amounts. InitFactor stores the invoice figures in
 * form fields and writes the payable total into txtSumFactor, which every later calculation reads
 * back. Change handlers call ChangeSum and then ChangeRemind, which parse the comma-formatted
 * amount boxes and push any unpaid remainder into txtNesie. ChequeDef replaces the cheque table dt
 * from a dialog and feeds its total back into the same path. The shared field sum is written by
 * ChangeSum and SumDt and read by ChangeRemind, so ChangeSum must run first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using jalneTix.App_Data;
using Controller;
using static Controller.Enums;
using View.Cheque;

namespace View.Mali
{
    public partial class FrmMaliFac : Form
    {
        /// <summary>
        /// Applies the common form styling, gates buttons by permission, and sets the input format
        /// of each amount box. Errors are shown through ErrorHandler instead of being rethrown.
        /// </summary>
        private void UISetting()
        {
            try
            {
                Interfaces.GlobalInterface(this);
                // btnChandDar is passed in every control slot of the CartPishrafte check.
                Utility.CheckPermission(PermissionType.CartPishrafte, btnChandDar, btnChandDar, btnChandDar, btnChandDar);
                // Forosh and BargashtAzKharid check ChequeDaryafti, and all other types check
                // ChequePardakhti. btnListCheque is checked only in the second branch.
                if (FType == FacType.Forosh || FType == FacType.BargashtAzKharid)
                {
                    Utility.CheckPermission(PermissionType.ChequeDaryafti, btnDefineCheque, btnShowCh, null, btnShowCh);
                } else
                {
                    Utility.CheckPermission(PermissionType.ChequePardakhti, btnDefineCheque, btnShowCh, null, btnShowCh);
                    Utility.CheckPermission(PermissionType.ChequePardakhti, btnListCheque, btnListCheque, null, btnListCheque);
                }

                // Percentage boxes accept fractional numbers, amount boxes use price formatting,
                // and txtDarsad and txtKarmozdRozaneh accept whole numbers.
                txtDarsadBazaryab.TxtNumericFloat();
                txtdarsadranande.TxtNumericFloat();
                txtSumBazaryab.TxtPrice();
                txtValueRanande.TxtPrice();
                txtCheque.TxtPrice();
                txtDarsad.TxtNumeric();
                txtNaghd.TxtPrice();
                txtCart.TxtPrice();
                txtNesie.TxtPrice();
                txtSabetTakhfif.TxtPrice();
                txtSumFactor.TxtPrice();
                txtTakhfif.TxtPrice();
                TxtKarmozdPercent.TxtNumericFloat();
                txtKarmozdRozaneh.TxtNumeric();
            }
            catch (Exception exc)
            {
                ErrorHandler.ShowError("خطا", exc, true, "UISetting");
            }
        }
        /// <summary>
        /// Copies the invoice arguments into form fields and prepares the settlement labels. It
        /// must run before ChangeRemind, because the remainder is measured against txtSumFactor,
        /// which is set here.
        /// </summary>
        private void InitFactor(DataTable _dt, long FacMaliCodeManual, long? FMNumber, FacType FacType, int CCode, DateTime CreationDate, long Price, long SumMaliat, long SumAvarez, long TakhfifSatri, string LNameFName, int? PersonnelCode, string _Motafareghe, string _Des, int? Tahvildar, int? Ranande)
        {
            try
            {
                dtfaclist = _dt;
                this.FType = FacType;
                txtDes.Text = _Des;
                this._FacMaliCodeManual = FacMaliCodeManual;
                this._FMNumber = FMNumber;
                this._CCode = CCode;
                this._Price = Price;
                this._PersonnelCode = PersonnelCode;
                this._Tahvildar = Tahvildar;
                this._Ranande = Ranande;
                this._SumMaliat = SumMaliat;
                this._SumAvarez = SumAvarez;
                this._TakhfifSatri = TakhfifSatri;
                Motafareghe = _Motafareghe;
                this._CreationDate = CreationDate;
                GbCustomer.Visible = true;
                // Kharid and BargashtAzForosh get one cash label. Every other type gets the other
                // label and has txtKharjCheque and btnListCheque disabled.
                if (FacType == FacType.Kharid || FacType == FacType.BargashtAzForosh)
                {

                    lblBank2.Text = "از صندوق"; 
                }
                else
                {
                    lblBank2.Text = "به صندوق";
                    txtKharjCheque.Enabled = false;

                    btnListCheque.Enabled = false;
                }
                lblBedBesFactor.Visible = true;
                btnSabegheFactor.Visible = true;
                lblHeader.Text = "تسویه فاکتور";
                lblBedBesFactor.Text = LNameFName;
                Factor = _Price;
                Maliat = _SumMaliat;
                Avarez = _SumAvarez;
                TakhfifSatri = _TakhfifSatri;
                      // Payable total is Price + SumMaliat + SumAvarez + peik − TakhfifSatri. For
                      // example, 1,000,000 + 90,000 + 0 + 50,000 − 40,000 gives 1,100,000.
                      // _PeikPrice is read from its current field value, so it must be set before
                      // this call for it to count.
                      _SumFactor = Price + SumMaliat + SumAvarez + Utility.ConvertCommaToPrice(_PeikPrice) - TakhfifSatri;
                txtSumFactor.Text = _SumFactor.ToString();
            }
            catch (Exception exc)
            {
                ErrorHandler.ShowError("خطا", exc, true, "InitFactor");
            }
        }

        /// <summary>
        /// Binds cmbGaranty to the GarantyList table, showing GarantyName and using GarantyCode as
        /// the value.
        /// </summary>
        private void BindGaranty()
        {


            cmbGaranty.DisplayMember = "GarantyName";
            cmbGaranty.ValueMember = "GarantyCode";
  			string query = "select GarantyCode,GarantyName  from GarantyList";
            DataTable dt = Connection.ExecuteMyQuery(query, null, true, "BindGaranty");
            cmbGaranty.DataSource = dt;
        }
        /// <summary>
        /// Fills cmbTo with the cash list after Utility.FilterCashByUser filters it for the user,
        /// then preselects the cash code held by AutenticationCls.
        /// </summary>
        private void BindCash()
        {
            cmbTo.DisplayMember = "CashName";
            cmbTo.ValueMember = "CashCode";
            DataTable dt = CashCls.ShowCashInGrid();
            cmbTo.DataSource = Utility.FilterCashByUser(ref dt);
            cmbTo.SelectedValue = AutenticationCls.cashcode;
        }
        /// <summary>
        /// Totals naghd, cart, cheque, kharjCheque and takhfif into the field sum and shows it in
        /// lblSumAdad. An empty box counts as zero, and FacType.None gives a total of zero. For
        /// example, naghd 200,000 + cart 300,000 + takhfif 50,000 shows 550,000.
        /// </summary>
        private void ChangeSum()
        {
            try
            {
                sum = 0;
                long Nesie = 0, naghd = 0, kharjCheque = 0, cart = 0, cheque = 0, takhfif = 0, kharj = 0;
                if (FType != FacType.None)
                {

                    if (txtNaghd.Text != "")
                        naghd = Convert.ToInt64(Utility.ConvertCommaToPrice(txtNaghd.Text));
                    if (txtCart.Text != "")
                        cart = Convert.ToInt64(Utility.ConvertCommaToPrice(txtCart.Text));
                    if (txtCheque.Text != "")
                        cheque = Convert.ToInt64(Utility.ConvertCommaToPrice(txtCheque.Text));
                    if (txtKharjCheque.Text != "")
                        kharjCheque = Convert.ToInt64(Utility.ConvertCommaToPrice(txtKharjCheque.Text));
                    if (txtTakhfif.Text != "")
                        takhfif = Convert.ToInt64(Utility.ConvertCommaToPrice(txtTakhfif.Text));
                    sum = naghd + cart + cheque + kharjCheque + Nesie + takhfif + kharj;
                }
                lblSumAdad.Text = Utility.ConvertToPrice(sum);
            }
            catch (Exception exc)
            {
                ErrorHandler.ShowError("خطا", exc, true, "ChangeSum");
            }
        }
        /// <summary>
        /// Opens the cheque dialog with type 2 for Kharid and BargashtAzForosh, or type 1 for
        /// Forosh and BargashtAzKharid. It passes the current txtNesie amount and the existing
        /// cheque table. For any other type no dialog opens, but txtCheque is still recomputed from
        /// dt.
        /// </summary>
        private void ChequeDef()
        {
            try
            {

                FrmCheque chequedef = null;
                if (FType == FacType.Kharid || FType == FacType.BargashtAzForosh)
                {
                    type = 2;
                    chequedef = new FrmCheque(type, lblBedBesFactor.Text, Utility.ConvertCommaToPrice(txtNesie.Text), dt, CcodeManual, Utility.ConvertToPersianDate(_CreationDate));
                    chequedef.ShowDialog();
                    // A null result keeps the cheques that were already entered.
                    if (chequedef.dtch != null)
                        dt = chequedef.dtch;
                } else if (FType == FacType.Forosh || FType == FacType.BargashtAzKharid)
                {
                    type = 1;
                    chequedef = new FrmCheque(type, lblBedBesFactor.Text, Utility.ConvertCommaToPrice(txtNesie.Text), dt, CcodeManual, Utility.ConvertToPersianDate(_CreationDate));
                    chequedef.ShowDialog();
                    if (chequedef.dtch != null)
                        dt = chequedef.dtch;
                }
                // Cheque total goes into txtCheque, then the sum and remainder are recomputed so
                // the change is reflected in txtNesie.
                txtCheque.Text = Utility.ConvertToPrice(SumDt(dt));
                ChangeSum();
                ChangeRemind();
            }
            catch (Exception exc)
            {
                ErrorHandler.ShowError("خطا", exc, true, "ChequeDef");
            }
        }
        /// <summary>
        /// Returns naghd + cheque + kharjCheque + takhfif as _TotalInsert, and the card amount
        /// separately as _TotalCart. Both outputs are zeroed before the try, so they are always
        /// assigned even when parsing throws.
        /// </summary>
        private void ComputeRemindForChandDt(out long _TotalInsert, out long _TotalCart)
        {
            _TotalInsert = 0;
            _TotalCart = 0;
            try
            {
                // Starts from the stored BedBes. When FacMaliCodeMaliFac is not −1, the invoice
                // total is added for Forosh and subtracted for every other type.
                long BedBes = this.BedBes;
                if (FacMaliCodeMaliFac != -1)
                    BedBes += FType == FacType.Forosh ?
                        Utility.ConvertCommaToPrice(txtSumFactor.Text) : -Utility.ConvertCommaToPrice(txtSumFactor.Text);

                long Nesie = 0, naghd = 0, kharjCheque = 0, cheque = 0, takhfif = 0;
                if (FType != FacType.None)
                {

                    if (txtCheque.Text != "")
                        cheque = Convert.ToInt64(Utility.ConvertCommaToPrice(txtCheque.Text));
                    if (txtKharjCheque.Text != "")
                        kharjCheque = Convert.ToInt64(Utility.ConvertCommaToPrice(txtKharjCheque.Text));
                    if (txtTakhfif.Text != "")
                        takhfif = Convert.ToInt64(Utility.ConvertCommaToPrice(txtTakhfif.Text));
                    if (txtCart.Text != "")
                        _TotalCart = Convert.ToInt64(Utility.ConvertCommaToPrice(txtCart.Text));
                    if (txtNesie.Text != "")
                        Nesie = Convert.ToInt64(Utility.ConvertCommaToPrice(txtNesie.Text));
                    if (txtNaghd.Text != "") naghd = Convert.ToInt64(Utility.ConvertCommaToPrice(txtNaghd.Text));
                    _TotalInsert = naghd + cheque + kharjCheque + takhfif;
                }
            }
            catch (Exception exc)
            {
                ErrorHandler.ShowError("مشکل در محاسبه باقی مانده", exc, true, "ComputeRemindForChandDt");
            }
        }
        /// <summary>
        /// Recomputes the optional karmozd, moves any shortfall or overpayment into txtNesie, and
        /// shows the resulting account balance.
        /// </summary>
        private void ChangeRemind()
        {
            try
            {
                // For example, a stored BedBes of 500,000 on a Forosh invoice with a total of
                // 1,100,000 becomes 1,600,000.
                long BedBes = this.BedBes;
                if (FacMaliCodeMaliFac != -1)
                    BedBes += FType == FacType.Forosh ?
                        Utility.ConvertCommaToPrice(txtSumFactor.Text) : -Utility.ConvertCommaToPrice(txtSumFactor.Text);

                long remain = 0, Nesie = 0, karmozd = 0, naghd = 0, kharjCheque = 0, kharj = 0, cart = 0, cheque = 0, takhfif = 0, naghdbon = 0;
                if (FType != FacType.None)
                {

                    if (txtCheque.Text != "")
                        cheque = Convert.ToInt64(Utility.ConvertCommaToPrice(txtCheque.Text));
                    if (txtKharjCheque.Text != "")
                        kharjCheque = Convert.ToInt64(Utility.ConvertCommaToPrice(txtKharjCheque.Text));
                    if (txtTakhfif.Text != "")
                        takhfif = Convert.ToInt64(Utility.ConvertCommaToPrice(txtTakhfif.Text));
 
                    if (txtCart.Text != "")
                        cart = Convert.ToInt64(Utility.ConvertCommaToPrice(txtCart.Text));
                    if (txtNesie.Text != "")
                        Nesie = Convert.ToInt64(Utility.ConvertCommaToPrice(txtNesie.Text));
                    if (txtNaghd.Text != "") naghd = Convert.ToInt64(Utility.ConvertCommaToPrice(txtNaghd.Text));
                    if (txtBon.Text != "") naghdbon = Convert.ToInt64(Utility.ConvertCommaToPrice(txtBon.Text));
                    // Karmozd is computed only while GbKarmozd is visible and CbKarmozd is
                    // checked. With a zero Nesie it is reset to zero.
                    if (GbKarmozd.Visible && CbKarmozd.Checked)
                    {
                        if (Nesie != 0)
                        {
                           
                            int.TryParse(txtKarmozdRozaneh.Text.Trim(), out _KarmozdRooz);
                            // On IsWin10 the percent is parsed with the invariant culture, so '.'
                            // is the decimal separator; otherwise the current culture applies. A
                            // failed parse leaves 0, which makes the karmozd zero.
                            if (AutenticationCls.IsWin10)   float.TryParse(TxtKarmozdPercent.Text.Trim(), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out _KarmozdPercent);
                            else float.TryParse(TxtKarmozdPercent.Text.Trim(), out _KarmozdPercent);
                            if (_KarmozdPercent == 0 || _KarmozdRooz == 0)
                            {
                                _KarmozdPrice = 0;
                                _KarmozdRoozPercent = 0;
                            }
                            else
                            {
                                // The monthly percent is scaled by days over 30. For example, 3%
                                // for 45 days gives 4.5%, and a Nesie of 1,000,000 gives
                                // (long)4,500,000 / 100 = 45,000.
                                _KarmozdRoozPercent = (float)Math.Round((_KarmozdPercent * _KarmozdRooz) / 30d,2);
                                _KarmozdPrice = (long)(Nesie * _KarmozdRoozPercent) / 100;
                            }
                        }
                        else
                        {
                            _KarmozdRoozPercent = 0;
                            _KarmozdPrice = 0;
                        }
                        txtKarmozdPrice.Text = Utility.ConvertToPrice(_KarmozdPrice);
                        txtRoozaneh.Text = _KarmozdRoozPercent + "%";
                        // Amount inputs in GbPrice are locked while a nonzero karmozd is in
                        // effect.
                        GbPrice.Enabled = _KarmozdPrice == 0;
                    }
                    // Remainder is the invoice total minus every entered amount, including the
                    // current Nesie and txtBon.
                    remain = Utility.ConvertCommaToPrice(txtSumFactor.Text) - Nesie - takhfif - cart - naghd - kharj - kharjCheque - cheque - naghdbon;
                    // A shortfall is added to Nesie. For example, with a total of 1,100,000, naghd
                    // of 600,000 and Nesie of 0, Nesie becomes 500,000. An overpayment is taken
                    // out of Nesie: with Nesie at 500,000, a later cart of 300,000 brings it to
                    // 200,000. If the overpayment exceeds Nesie, txtNesie shows 0 and remain stays
                    // negative.
                    if (remain > 0 && sum >= 0)
                    {
                        Nesie += remain;
                        remain = 0;
                        txtNesie.Text = Utility.ConvertToPrice(Nesie);
                    }
                    else if (remain <= 0 && Nesie > 0)
                    {
                        Nesie += remain;
                        if (Nesie >= 0)
                        {
                            txtNesie.Text = Utility.ConvertToPrice(Nesie);
                            remain = 0;
                        } else
                        {
                            txtNesie.Text = "0";
                        }
                    }
                    // Forosh adds the karmozd and subtracts the payments, Kharid does the
                    // opposite, and other types show the starting balance. A negative balance is
                    // shown as its absolute value with one label, a positive one with the other.
                    // _CCode 1 skips the display.
                    if (FType == FacType.Forosh)
                    {
                        if (_CCode != 1)
                        {
                            BedBes = BedBes + _KarmozdPrice - (naghd + cart + cheque + kharjCheque + takhfif + kharj + karmozd);
                            lblBedBes.Text = "مانده حساب شما با احتساب این فاکتور" + Utility.ConvertToPrice(BedBes < 0 ? BedBes * -1 : BedBes) + (BedBes < 0 ? " بستانکار  " : " بدهکار   ");
                            GbBedBes.Visible = true;
                        }
                    } else if (FType == FacType.Kharid)
                    {
                        if (_CCode != 1)
                        {
                            BedBes = BedBes - _KarmozdPrice + (naghd + cart + cheque + kharjCheque + takhfif + kharj + karmozd);
                            lblBedBes.Text = "مانده حساب شما با احتساب این فاکتور" + Utility.ConvertToPrice(BedBes < 0 ? BedBes * -1 : BedBes) + (BedBes < 0 ? " بستانکار  " : " بدهکار   ");
                            GbBedBes.Visible = true;
                        }
                    } else
                    {
                        if (_CCode != 1)
                        {
                            lblBedBes.Text = "مانده حساب شما با احتساب این فاکتور" + Utility.ConvertToPrice(BedBes < 0 ? BedBes * -1 : BedBes) + (BedBes < 0 ? " بستانکار  " : " بدهکار   ");
                            GbBedBes.Visible = lblBedBes.Text != "";
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                ErrorHandler.ShowError("مشکل در محاسبه باقی مانده", exc, true, "ChangeRemind");
            }
        }
        /// <summary>
        /// Adds the Value column of each row, parsed from its text, and returns 0 for a null table.
        /// It also overwrites the shared field sum.
        /// </summary>
        private long SumDt(DataTable dt)
        {
            sum = 0;
            if (dt != null)
            {
                for (int i= 0; i< dt.Rows.Count;i++)
                {
                    sum +=  Utility.ConvertCommaToPrice(dt.Rows[i]["Value"].ToString());
                }
            }
            return sum;
        }
        /// <summary>
        /// Replaces chandDt with a new empty table that has the bank account, value, card and
        /// comment columns.
        /// </summary>
        private void CreadteCartDt()
        {
            chandDt = new DataTable();
            chandDt.Columns.Add("BankAccCode", typeof(int));
            chandDt.Columns.Add("Value", typeof(long));
            chandDt.Columns.Add("CartCode", typeof(int));
            chandDt.Columns.Add("AccBank", typeof(string));
            chandDt.Columns.Add("PayedCode", typeof(string));
            chandDt.Columns.Add("Comment", typeof(string));
        }
        /// <summary>
        /// When the TasviyeWarning setting is on, the warning is hidden only when txtNesie is
        /// exactly "0". Any other text, including empty, shows it.
        /// </summary>
        private void txtNesie_TextChanged_1(object sender, EventArgs e)
        {
            if (jalneTix.Properties.Settings.Default.TasviyeWarning)
            {
                if (txtNesie.Text.Trim() == "0")
                {
                    lblTasviyeWarning.Visible = false;
                    NumericTasviyeNesie.Visible = false;
                }
                else
                {
                    lblTasviyeWarning.Visible = true;
                    NumericTasviyeNesie.Visible = true;
                    DateTime dt = DateTime.Now.AddDays(Convert.ToInt32(NumericTasviyeNesie.Value));

                }
            }
        }
        /// <summary>
        /// Shared handler that recomputes only the remainder. The sum shown in lblSumAdad is not
        /// refreshed here.
        /// </summary>
        private void txt_TextChanged(object sender, EventArgs e)
        {
          
            ChangeRemind();
        }

        /// <summary>
        /// CbKarmozd enables or disables both karmozd inputs and moves focus to the days box.
        /// </summary>
        private void CbKarmozd_CheckedChanged(object sender, EventArgs e)
        {
            txtKarmozdRozaneh.Enabled = CbKarmozd.Checked;
            TxtKarmozdPercent.Enabled = CbKarmozd.Checked;
            txtKarmozdRozaneh.Focus();


        }

        private void txtKarmozdRozaneh_TextChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Once the text reaches 10 characters, the number of days between that date and
        /// _CreationDate fills txtKarmozdRozaneh, rounded by Convert.ToInt64. For example, a date
        /// 45 days later gives "45", and an earlier date gives a negative count.
        /// </summary>
        private void txtDateFinish_TextChanged(object sender, EventArgs e)
        {
            if (txtDateFinish.Text.Length == 10)
            {
                DateTime d = Utility.ConvertPersianToDateTime(txtDateFinish.Text);
                long karmozdRooz = Convert.ToInt64((d - _CreationDate).TotalDays);
                txtKarmozdRozaneh.Text = karmozdRooz.ToString();
            }
        }

        /// <summary>
        /// Reads the selected guarantee's day count, with a null count treated as 0, and shows the
        /// creation date plus that many days as a Persian date.
        /// </summary>
        private void cmbGaranty_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (cmbGaranty.SelectedIndex > -1)
            {
                int grantyCode = Convert.ToInt32(cmbGaranty.SelectedValue);
                string query = "select isnull(day,0) from garantylist where garantycode=" + grantyCode;
                int dayGaranty = (int)Connection.ExecuteScalerMyQuery(query, null, "cmbGaranty_SelectedIndexChanged");
                TimeSpan day = new TimeSpan(dayGaranty, 0, 0, 0);
                txtGarantyDate.Text = Utility.ConvertToPersianDate(_CreationDate.Add(day));
            }
        }

        /// <summary>
        /// _isFirst limits focusing txtNaghd to the first activation, so later reactivation does
        /// not move the cursor.
        /// </summary>
        private void FrmMaliFac_Activated(object sender, EventArgs e)
        {
            if (_isFirst)
            {
                _isFirst = false;
                txtNaghd.Focus();
            }
        }

        private void CmbBankCart_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Space adds the outstanding Nesie to the card amount when Nesie is positive and txtCart
        /// is editable. The totals are recomputed first so Nesie is current. For example, a Nesie
        /// of 400,000 and a cart of 100,000 give a cart of 500,000.
        /// </summary>
        private void txtCart_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space)
            {
                if (Utility.ConvertCommaToPrice(txtNesie.Text) > 0 && !txtCart.ReadOnly)
                {
                    ChangeSum();
                    ChangeRemind();
                    if (Utility.ConvertCommaToPrice(txtNesie.Text) > 0)
                        txtCart.Text = Utility.ConvertToPrice(Utility.ConvertCommaToPrice(txtNesie.Text) + Utility.ConvertCommaToPrice(txtCart.Text));

                }

            }
        }
        /// <summary>
        /// Recomputes the sum before the remainder, because ChangeRemind reads the field sum.
        /// </summary>
        private void txtCart_TextChanged_1(object sender, EventArgs e)
        {
            ChangeSum();
            ChangeRemind();

        }


        /// <summary>
        /// Sums the Value column of the external cheques stored for FacMaliCodeMaliFac and returns
        /// the total as plain digits without price formatting.
        /// </summary>
        private string SumChKarji()
        {
            long Price = 0;
            DataTable dt = ChequeCls.ShowChKharjiByFacMaliCode(FacMaliCodeMaliFac);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                
                Price += Convert.ToInt64(dt.Rows[i]["Value"]);
            }
            return Price.ToString();
        }
     
  
    }

}
