/*
 * Saves financial entries from this form. The two save buttons call InsertMali or UpdateMali,
 * which check the on-screen fields, build or clear the card table chandDt, and check a customer's
 * cheque credit limit. They then call one insert or update routine, chosen by MType. InsertMali
 * also resets and fills the fields remind, cheque, takhfif and darsad before that call, and may
 * print the new entry afterwards. The avr and avs helpers open another FrmMali, either as a modal
 * dialog for a personnel code or through OpenMali after this form is closed or hidden.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Controller;
using jalneTix.Properties;
using jalneTix.App_Data;
using System.Windows.Forms.DataVisualization.Charting;

namespace View.Mali
{
    public partial class FrmMali : Form
    {
        private void avr()
        {
            // A nonzero personnel code opens a second FrmMali as a modal dialog of type Daryaft
            // for that person. It passes on Tahvildar and the same refresh callback. Zero closes
            // this form and goes through OpenMali(8) instead.
            if (this._PersonnelCode != 0)
            {
                FrmMali mali = new FrmMali((int)Controller.Enums.MaliType.Daryaft, 1, "", this._PersonnelCode, this.Tahvildar, this._RefreshGrid);
                // ShowDialog blocks until the child form closes, so the grid refresh below runs
                // only after that entry has been finished or cancelled.
                mali.ShowDialog();
                mali.BringToFront();
                // The callback is optional. Skipping it when null keeps a form opened without a
                // grid from throwing.
                if (this._RefreshGrid != null)
                    this._RefreshGrid();
            }
            else
            {
                // The form is closed first, and OpenMali is still called afterwards, because Close
                // does not end this method.
                base.Close();
                OpenMali(8);
            }
        }
        private void avs()
        {
            // Unlike avr's close path, this form is only hidden before OpenMali(7) runs, so its
            // state and fields stay alive.
            base.Hide();
            OpenMali(7);
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            InsertMali();
        }
        private void btnUp_Save_Click(object sender, EventArgs e)
        {
            UpdateMali();
        }
        /// <summary>
        /// Validation runs in a fixed order, and any failed check shows a message and stops before
        /// anything is saved. The checks are CheckShow, the required controls, cash needing a box
        /// or bank, card needing an account, and the cheque credit limit. Only after that are the
        /// amounts read and one Insert routine picked by MType.
        /// </summary>
        public async void InsertMali()
        {
            try
            {
                if (this.CheckShow)
                {
                    if (Interfaces.Checkrequirements(this.Controls))
                    {
                        // Any cash text, even "0", requires a target in cmbTo.
                        if (txtNaghd.Text != "")
                        {
                            if (cmbTo.Text == string.Empty)
                            {
                                MyMessageBox.Show("صندوق / بانک باید مشخص شود !!", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                                return;
                            }
                        }
                        // A card amount that converts to a nonzero price needs a bank account in
                        // cmbBank. Otherwise the card table is dropped, but only when the text is
                        // blank or exactly "0". Text such as "0,000" that converts to zero leaves
                        // chandDt as it was.
                        if (!string.IsNullOrEmpty(txtCart.Text) && Utility.ConvertCommaToPrice(txtCart.Text) != 0)
                        {
                            if (cmbBank.Text == string.Empty)
                            {
                                MyMessageBox.Show("شماره حساب بانکی باید مشخص شود !!", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                                return;
                            }
                        }
                        else
                        {
                            if (string.IsNullOrEmpty(txtCart.Text) || txtCart.Text == "0")
                                chandDt = null;
                        }
                        // A single card row is built only when no table exists yet. Rows already
                        // in chandDt are kept untouched. The bank value is converted to Int64, and
                        // the form's payedCode and Comment fill the last two columns. UpdateMali
                        // uses Int32 and 0 with an empty string for these.
                        if (chandDt == null)
                        {
                            if (txtCart.Text != string.Empty && txtCart.Text != "0")
                            {
                                CreadteCartDt();
                                chandDt.Rows.Add(Convert.ToInt64(cmbBank.SelectedValue), Utility.ConvertCommaToPrice(txtCart.Text), 0, cmbBank.Text, payedCode, Comment);

                            }
                        }

                        // The cheque credit check runs only when the EtebarCheque setting is on
                        // and the entry is Daryaft or Pardakht. txtCCode must hold an integer.
                        // Otherwise Convert.ToInt32 throws, and the catch below reports the
                        // failure.
                        if (txtCheque.Text != "" && Settings.Default.EtebarCheque && (MType == Enums.MaliType.Daryaft || MType == Enums.MaliType.Pardakht))
                        {
                            DataTable dtSabeghe = new DataTable();
                            dtSabeghe = CustomerCls.ShowSabegheCustomer(Convert.ToInt32(txtCCode.Text));
                            // No history table, or one with no rows, skips the limit check
                            // entirely, and the cheque is allowed.
                            if (dtSabeghe != null)
                            {
                                if (dtSabeghe.Rows.Count > 0)
                                {
                                    // The limit comes from the first row only, and DBNull counts
                                    // as 0. Then any positive cheque is rejected. Example: a limit
                                    // of 5000000 and a cheque of "6,000,000" gives 6000000 >
                                    // 5000000, so the entry is refused.
                                    long etebarCheque = (dtSabeghe.Rows[0]["EtebarCheque"] == DBNull.Value ? 0 : Convert.ToInt64(dtSabeghe.Rows[0]["EtebarCheque"].ToString()));
                                    if (txtCheque.Text != "" && Utility.ConvertCommaToPrice(txtCheque.Text) > etebarCheque)
                                    {
                                        MyMessageBox.Show("مبلغ چک از حداکثر مبلغ اعتبار مجاز برای چک این مشتری بیشتر است !!", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                                        return;
                                    }
                                }
                            }
                            dtSabeghe = null;
                        }


                        // These fields are reset on every save, so amounts from an earlier save
                        // cannot leak into this one. nesie stays 0 here.
                        this.remind = Utility.ConvertCommaToPrice(txtRemind.Text);
                        this.nesie = this.takhfif = this.cheque = 0L;
                        this.darsad = 0.0F;

                        bool issuccess = false;
                        if (txtCheque.Text != "")
                            this.cheque = (Convert.ToInt64(Utility.ConvertCommaToPrice(txtCheque.Text)));
                        if (txtTakhfif.Text != "")
                            this.takhfif = (Convert.ToInt64(Utility.ConvertCommaToPrice(txtTakhfif.Text)));
                        // float.Parse follows the current culture and throws on text it cannot
                        // read. That ends in the catch below.
                        if (txtDarsad.Text != "")
                            this.darsad = (float.Parse(txtDarsad.Text));
                        // lblSumAdad holds the total. An empty total or "0" blocks every type with
                        // a warning.
                        if (lblSumAdad.Text != string.Empty && lblSumAdad.Text != "0")
                        {

                            if (MType == Enums.MaliType.Pardakht)
                            {
                                // Pardakht goes ahead when type is 2, or when dt, dtkharji and
                                // chandDt are all null or empty. Otherwise the user must first
                                // delete the listed rows.
                                if ((type == 2 || ((dt == null || dt.Rows.Count == 0) && (dtkharji == null || dtkharji.Rows.Count == 0) && (chandDt == null || chandDt.Rows.Count == 0))))
                                {
                                    InsertPardakht();
                                    issuccess = true;
                                }
                                else
                                {
                                    string msg = "چکها و کارت خوانهای دریافتی موجود را حذف نمایید";
                                    MyMessageBox.Show(msg, "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");

                                }


                            }
                            else if (MType == Enums.MaliType.Daryaft)
                            {
                                // Daryaft accepts type 1 or 0, or all three tables empty.
                                if ((type == 1 || type == 0 || ((dt == null || dt.Rows.Count == 0) && (dtkharji == null || dtkharji.Rows.Count == 0) && (chandDt == null || chandDt.Rows.Count == 0))))
                                {
                                    InsertDaryaft();
                                    issuccess = true;
                                }
                                else
                                {
                                    string msg = "چکها و کارت خوانهای پرداختی موجود را حذف نمایید";
                                    MyMessageBox.Show(msg, "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");

                                }

                            }
                            else if (MType == Enums.MaliType.Daramad)
                            {
                                // The grouping differs from the other branches. Here any dtkharji
                                // row blocks Daramad even when type is 1 or 0, and chandDt is
                                // never checked.
                                if ((type == 1 || type == 0 || (dt == null || dt.Rows.Count == 0)) && (dtkharji == null || dtkharji.Rows.Count == 0))
                                {
                                    InsertDaramad();
                                    issuccess = true;
                                }
                                else
                                {
                                    string msg = "چکهای پرداختی موجود را حذف نمایید";
                                    MyMessageBox.Show(msg, "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");

                                }
                            }
                            else if (MType == Enums.MaliType.Hazine)
                            {
                                // Hazine accepts type 2 or 0, or all three tables empty.
                                if ((type == 2 || type == 0 || ((dt == null || dt.Rows.Count == 0) && (dtkharji == null || dtkharji.Rows.Count == 0) && (chandDt == null || chandDt.Rows.Count == 0))))
                                {
                                    InsertHazine();
                                    issuccess = true;
                                }
                                else
                                {
                                    string msg = "چکهای دریافتی موجود را حذف نمایید";
                                    MyMessageBox.Show(msg, "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");

                                }

                            }
                            else if (MType == Enums.MaliType.CashToCash)
                            {
                                // The cash-to-cash, cash-to-bank, bank-to-cash and both transfer
                                // types insert without any table check.
                                InsertCashToCash();
                                issuccess = true;
                            }
                            else if (MType == Enums.MaliType.CashToBank)
                            {
                                InsertCashToBank();
                                issuccess = true;
                            }
                            else if (MType == Enums.MaliType.BankToBank)
                            {
                                // BankToBank accepts type 3 or 0, or all three tables empty.
                                if ((type == 3 || type == 0 || ((dt == null || dt.Rows.Count == 0) && (dtkharji == null || dtkharji.Rows.Count == 0) && (chandDt == null || chandDt.Rows.Count == 0))))
                                {
                                    InsertBankToBank();
                                    issuccess = true;
                                }
                                else
                                {
                                    string msg = "چکها و کارت خوانهای دریافتی/پرداختی موجود را حذف نمایید";
                                    MyMessageBox.Show(msg, "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");

                                }
                            }
                            else if (MType == Enums.MaliType.BankToCash)
                            {
                                InsertBankToCash();
                                issuccess = true;
                            }
                            else if (MType == Enums.MaliType.HavaleVarede)
                            {
                                InsertHavV();
                                issuccess = true;
                            }
                            else if (MType == Enums.MaliType.HavaleSadere)
                            {
                                InsertHavS();
                                issuccess = true;
                            }
                            // issuccess is set only once an Insert call has returned without
                            // throwing. An MType that matches no branch saves nothing and prints
                            // nothing. The print uses whatever FacMaliCode holds at that point.
                            if (issuccess)
                                if (Settings.Default.PrintMaliAfterInser)
                                    PrintInserted((int)MType, FacMaliCode);

                        }
                        else MyMessageBox.Show(  "لطفا مبلغ را وارد کنید", "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");
                    }

                }
            }
            catch (Exception ex)
            {
                // Any exception from the checks, the parsing or an Insert routine ends up here and
                // is shown with the method name, so it does not escape this async void method.
                ErrorHandler.ShowError("ثبت انجام نشد", ex, true, "InsertMali");
            }
        }
        /// <summary>
        /// Same flow as InsertMali, but the required-controls check comes before CheckShow. The
        /// card table is also built or refilled here before the credit check. It does not reset
        /// remind, cheque, takhfif or darsad, and it never prints.
        /// </summary>
        public async void UpdateMali()
        {
            try
            {
                if (Interfaces.Checkrequirements(this.Controls))
                {
                    if (this.CheckShow)
                    {
                        if (txtNaghd.Text != "")
                        {
                            if (cmbTo.Text == string.Empty)
                            {
                                MyMessageBox.Show("صندوق / بانک باید مشخص شود !!", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                                return;
                            }
                            // With cash entered and no card rows yet, a fresh table is made. A
                            // card row is added only if txtCart holds a real amount, using Int32
                            // for the bank value and 0 with an empty string for the last two
                            // columns.
                            if (chandDt == null || chandDt.Rows.Count == 0)
                            {
                                CreadteCartDt();
                                if (txtCart.Text != string.Empty && txtCart.Text != "" && txtCart.Text != "0")
                                    chandDt.Rows.Add(Convert.ToInt32(cmbBank.SelectedValue), Utility.ConvertCommaToPrice(txtCart.Text), 0, cmbBank.Text, 0, "");
                            }
                        }
                        // The same card setup runs again for a nonzero card amount. If the cash
                        // branch already added a row, the table is no longer empty, so no second
                        // row is created here.
                        if (!string.IsNullOrEmpty(txtCart.Text) && Utility.ConvertCommaToPrice(txtCart.Text) != 0)
                        {
                            if (cmbBank.Text == string.Empty)
                            {
                                MyMessageBox.Show("شماره حساب بانکی باید مشخص شود !!", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                                return;
                            }
                            if (chandDt == null || chandDt.Rows.Count == 0)
                            {
                                CreadteCartDt();
                                if (txtCart.Text != string.Empty && txtCart.Text != "" && txtCart.Text != "0")
                                    chandDt.Rows.Add(Convert.ToInt32(cmbBank.SelectedValue), Utility.ConvertCommaToPrice(txtCart.Text), 0, cmbBank.Text, 0, "");
                            }
                        }
                        {
                            // This block always runs. When the table is empty, and txtCart was
                            // blank while txtNaghd was empty, chandDt stays null and is skipped.
                            if (chandDt != null && (chandDt.Rows.Count == 1 || (FacMaliCode != -1 && txtCart.Enabled)))
                            {
                                // When there is a single row, or in edit mode while the single card
                                // box is in use, the rows are replaced with the current bank and
                                // amount. Several card rows with the box locked are kept. Only four
                                // values are given, so payedCode and Comment take their column
                                // defaults.
                                chandDt.Rows.Clear();
                                chandDt.Rows.Add(Convert.ToInt32(cmbBank.SelectedValue), Utility.ConvertCommaToPrice(txtCart.Text), 0, cmbBank.Text);
                            }
                            // A blank or "0" card box drops the table after the refill above. Text
                            // that converts to zero in another form keeps it.
                            if (string.IsNullOrEmpty(txtCart.Text) || txtCart.Text == "0")
                                chandDt = null;
                        }


                        // Same cheque credit check as in InsertMali, with the same fall-through
                        // when the customer history is missing or empty.
                        if (txtCheque.Text != "" && Settings.Default.EtebarCheque && (MType == Enums.MaliType.Daryaft || MType == Enums.MaliType.Pardakht))
                        {
                            DataTable dtSabeghe = new DataTable();
                            dtSabeghe = CustomerCls.ShowSabegheCustomer(Convert.ToInt32(txtCCode.Text));
                            if (dtSabeghe != null)
                            {
                                if (dtSabeghe.Rows.Count > 0)
                                {
                                    long etebarCheque = (dtSabeghe.Rows[0]["EtebarCheque"] == DBNull.Value ? 0 : Convert.ToInt64(dtSabeghe.Rows[0]["EtebarCheque"].ToString()));
                                    if (txtCheque.Text != "" && Utility.ConvertCommaToPrice(txtCheque.Text) > etebarCheque)
                                    {
                                        MyMessageBox.Show("مبلغ چک از حداکثر مبلغ اعتبار مجاز برای چک این مشتری بیشتر است !!", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                                        return;
                                    }
                                }
                            }
                            dtSabeghe = null;
                        }


                        // Each MaliType value calls exactly one Up routine. A value not listed
                        // falls out of the switch without saving.
                        switch (MType)
                        {
                            case Enums.MaliType.Daramad:
                                {
                                    UpDaramad();
                                }
                                break;
                            case Enums.MaliType.Hazine:
                                {
                                    UpHazine();
                                }
                                break;
                            case Enums.MaliType.Daryaft:
                                {
                                    UpDaryaft();
                                }
                                break;
                            case Enums.MaliType.Pardakht:
                                {
                                    UpPardakht();
                                }
                                break;

                            case Enums.MaliType.HavaleSadere:
                                {
                                    UpHaS();
                                }
                                break;
                            case Enums.MaliType.HavaleVarede:
                                {
                                    UpHaV();
                                }
                                break;
                            case Enums.MaliType.BankToBank:
                                {
                                    UpBTB();
                                }
                                break;
                            case Enums.MaliType.BankToCash:
                                {
                                    UpBTC();
                                }
                                break;

                            case Enums.MaliType.CashToBank:
                                {
                                    UpCTB();
                                }
                                break;

                            case Enums.MaliType.CashToCash:
                                {
                                    UpCTC();
                                }
                                break;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // Failures are reported under UpdateMali's own name and message, separate from
                // insert errors.
                ErrorHandler.ShowError("بروزرسانی انجام نشد", ex, true, "UpdateMali");
            }

        }
    }
}
