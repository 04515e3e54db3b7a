/*
 * Saves and updates financial documents of several kinds from this form's controls. Each insert
 * method builds a description, reads amounts through Utility.ConvertCommaToPrice and the date
 * through Utility.ConvertPersianToDateTime, then calls the matching MaliCls insert. The result
 * goes into both FacMaliCode and Check, and the form then either reopens a fresh entry form or
 * disposes itself. The cheque helpers open cheque dialogs and keep the returned tables in the
 * shared fields dt and dtkharji, which later inserts and updates send on. They also total the
 * Value column into text boxes before calling ChangeSum and ChangeRemind. The update methods send
 * FacMaliCode with the current values to the MaliCls update methods and dispose the form when the
 * bool field check comes back true.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using View.Global;
using static Controller.Enums;
using jalneTix.Properties;

namespace View.Mali
{
    public partial class FrmMali : Form
    {

        #region Dars
        
        /// <summary>
        /// Inserts a Hazine document, but only when cmbFrom shows text; otherwise it returns
        /// without saving or showing any message.
        /// </summary>
        void InsertHazine()
        {
            string des;
            // The trimmed test also treats whitespace-only input as empty, so des becomes the
            // counterparty name alone; otherwise the two parts are joined with a slash, e.g. "A"
            // and "B" give "A/B".
            if (txtDes.Text.Trim() == string.Empty || txtDes.Text == "")
                des = cmbFrom.Text;
            else
                des = cmbFrom.Text + '/' + txtDes.Text;
            try
            {
                // This guard checks the combo's displayed text, not SelectedValue, so text with no
                // selected item still reaches the SelectedValue.ToString() call below and fails
                // into the catch.
                if (cmbFrom.Text != "")
                {
                    // takhfif is passed in two argument positions. dt carries the defined cheques
                    // and dtkharji the cheques chosen from existing ones, both filled by
                    // DefineCheque and ShowCheques.
                    FacMaliCode = Check = MaliCls.InsertHazine(Convert.ToInt32(txtMaliCode.Text), (int)MType,
                                    Utility.ConvertPersianToDateTime(txtDate.Text), Convert.ToInt32(cmbFrom.SelectedValue.ToString()),
                                    Convert.ToInt64(Utility.ConvertCommaToPrice(lblSumAdad.Text)), des,
                                    Convert.ToInt64(Utility.ConvertCommaToPrice(txtNaghd.Text)), Convert.ToInt32(cmbTo.SelectedValue.ToString()),
                                    cheque, Convert.ToInt64(Utility.ConvertCommaToPrice(txtCart.Text)), takhfif,
                                    darsad, takhfif, chandDt, dt, dtkharji, AutenticationCls.usercode, Convert.ToInt64(Utility.ConvertCommaToPrice(txtKharjCheque.Text)));
                    // The else-if and else below bind to the inner settings test, so when Check is
                    // zero or negative nothing happens and the form stays open.
                    if (Check > 0) //insert kamel shode
                        if (!jalneTix.Properties.Settings.Default.CloseAfterInsertMali){
                            // Runs on the main form's thread so OpenMali can open a new Hazine
                            // entry form while this one stays alive.
                            Utility.InvokeWithMainThread<FrmMain>(() =>
                            {
                                OpenMali((int)Controller.Enums.MaliType.Hazine);
                            });
                        }
                        else if (jalneTix.Properties.Settings.Default.chAlarmSubmitDarPar)
                        {
                            // Shows the confirmation only when the chAlarmSubmitDarPar setting is
                            // on; in both branches the form is disposed afterwards.
                            MyMessageBox.Show("ثبت انجام شد  ", "پیغام", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                            Dispose();
                        }
                        else
                            Dispose();
                }

            }
            catch (Exception ex)
            {
                // Any parse or conversion failure in the argument list, such as empty or
                // non-numeric txtMaliCode, ends here and nothing is saved.
                ErrorHandler.ShowError("خطا", ex, true);
            }
        }
        /// <summary>
        /// Inserts a Daryaft document. Unlike Hazine it has no cmbFrom guard, and the description
        /// is txtDes plus the card type rather than the counterparty name.
        /// </summary>
        void InsertDaryaft()
        {
            string des = txtDes.Text;
            // TypeCart is appended after a space only when a card amount was typed, so a cash-only
            // receipt keeps txtDes unchanged.
            if(txtCart.Text != "")
            {
                des += " " + TypeCart;
            }
            try
            {
                
                // Also passes dtSelect, _PersonnelCode, the counterparty text, the selected price
                // scheme (0 when none is selected) and the card-type radio state. If cmbFrom has
                // no selection, SelectedValue.ToString() throws and the catch reports it.
                FacMaliCode =  Check = MaliCls.InsertDaryaft(Convert.ToInt32(txtMaliCode.Text), (int)MType,
                                Utility.ConvertPersianToDateTime(txtDate.Text), Convert.ToInt32(cmbFrom.SelectedValue.ToString()),
                                Convert.ToInt64(Utility.ConvertCommaToPrice(lblSumAdad.Text)), des,
                                Convert.ToInt64(Utility.ConvertCommaToPrice(txtNaghd.Text)), Convert.ToInt32(cmbTo.SelectedValue.ToString()),
                                cheque, Convert.ToInt64(Utility.ConvertCommaToPrice(txtCart.Text)), takhfif,
                                darsad, takhfif, chandDt, dt, AutenticationCls.usercode, dtSelect,_PersonnelCode,cmbFrom.Text,
                                ChSchemeSellPrice.SelectedValue !=null ? Convert.ToInt32(ChSchemeSellPrice.SelectedValue): 0, rbtnTypeCart.Checked);
                // As in InsertHazine, a non-positive Check leaves the form open without any
                // message.
                if (Check > 0) //insert kamel shode
                    if (!jalneTix.Properties.Settings.Default.CloseAfterInsertMali)
                    {
                        Utility.InvokeWithMainThread<FrmMain>(() =>
                        {
                            // A nonzero _PersonnelCode means this form was opened for a particular
                            // person, so the next receipt is opened for that same person instead
                            // of through OpenMali.
                            if (_PersonnelCode!=0)
                            {
                                // The new form gets the same Tahvildar and refresh callback, and
                                // ShowDialog blocks here until it closes.
                                FrmMali frmMali = new FrmMali((int)Controller.Enums.MaliType.Daryaft, 1,"", _PersonnelCode,Tahvildar,_RefreshGrid);
                                frmMali.ShowDialog();
                                frmMali.BringToFront();
                                // The caller's grid refresh runs only after the chained modal form
                                // closes; the null-conditional call skips it when no callback was
                                // given.
                                _RefreshGrid?.Invoke();
                            }
                            else
                            {
                                // Closes this form before OpenMali opens a fresh Daryaft form.
                                this.Close();
                                OpenMali((int)Controller.Enums.MaliType.Daryaft);
                            }
                            
                        });
                    }
                    else if (jalneTix.Properties.Settings.Default.chAlarmSubmitDarPar)
                    {
                        MyMessageBox.Show("ثبت انجام شد  ", "پیغام", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                        Dispose();
                    }
                    else
                        Dispose();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true);
            }
        }
        /// <summary>
        /// Inserts a Daramad document with the same description rule and cmbFrom guard as
        /// InsertHazine.
        /// </summary>
        void InsertDaramad()
        {
            string des;
            if (txtDes.Text.Trim() == string.Empty || txtDes.Text == "")
                des = cmbFrom.Text;
            else
                des = cmbFrom.Text + '/' + txtDes.Text;
            try
            {
                // With empty counterparty text the method saves nothing and shows nothing.
                if (cmbFrom.Text != "")
                {
                    // Unlike the other inserts, the cash amount goes in without a ToInt64 wrap,
                    // and the fixed discount is read from txtSabetTakhfif instead of repeating
                    // takhfif; no dtkharji is sent.
                    FacMaliCode = Check = MaliCls.InsertDaramad(Convert.ToInt32(txtMaliCode.Text), (int)MType,
                                    Utility.ConvertPersianToDateTime(txtDate.Text), Convert.ToInt32(cmbFrom.SelectedValue.ToString()),
                                    Convert.ToInt64(Utility.ConvertCommaToPrice(lblSumAdad.Text)), des,
                                    Utility.ConvertCommaToPrice(txtNaghd.Text), Convert.ToInt32(cmbTo.SelectedValue.ToString()),
                                    cheque, Convert.ToInt64(Utility.ConvertCommaToPrice(txtCart.Text)), takhfif,
                                    darsad, Utility.ConvertCommaToPrice(txtSabetTakhfif.Text), chandDt, dt, AutenticationCls.usercode);
                    // A non-positive Check leaves the form open; a positive one reopens a Daramad
                    // form or disposes, depending on CloseAfterInsertMali.
                    if (Check > 0) //insert kamel shode
                        if (!jalneTix.Properties.Settings.Default.CloseAfterInsertMali){
                            Utility.InvokeWithMainThread<FrmMain>(() =>
                            {
                                OpenMali((int)Controller.Enums.MaliType.Daramad);
                            });
                        }
                        else if (jalneTix.Properties.Settings.Default.chAlarmSubmitDarPar)
                        {
                            MyMessageBox.Show("ثبت انجام شد  ", "پیغام", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                            Dispose();
                        }
                        else
                            Dispose();
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true);
            }
        }
        /// <summary>
        /// Inserts a Pardakht document, building the description the same way as InsertDaryaft,
        /// with the card type added only when a card amount exists.
        /// </summary>
        void InsertPardakht()
        {
            string des = txtDes.Text;
            if (txtCart.Text != "")
                des += " " + TypeCart;
            try
            {
               
                 // The source account goes through Utility.CheckTxtCombo with the selected index
                 // and value, and the total and cash amounts go through Utility.CheckTxtLong on
                 // their string form. Both cheque tables, the spent-cheque total, the price scheme
                 // (0 when none is selected) and the card-type flag are sent as well.
                 FacMaliCode = Check =  MaliCls.InsertPardakht(Convert.ToInt32(txtMaliCode.Text), (int)MType,
                                    Utility.ConvertPersianToDateTime(txtDate.Text),
                                    Utility.CheckTxtCombo(Convert.ToInt16(cmbFrom.SelectedIndex), Convert.ToInt32(cmbFrom.SelectedValue)),
                                    Utility.CheckTxtLong(Utility.ConvertCommaToPrice(lblSumAdad.Text).ToString()), des,
                                    Utility.CheckTxtLong(Utility.ConvertCommaToPrice(txtNaghd.Text).ToString()), Convert.ToInt32(cmbTo.SelectedValue.ToString()),
                                    cheque, Convert.ToInt64(Utility.ConvertCommaToPrice(txtCart.Text)), takhfif,
                                    darsad, takhfif, chandDt, dt, dtkharji, AutenticationCls.usercode, dtSelect,
                                    Utility.ConvertCommaToPrice(txtKharjCheque.Text),cmbFrom.Text, ChSchemeSellPrice.SelectedValue != null ? Convert.ToInt32(ChSchemeSellPrice.SelectedValue) : 0, rbtnTypeCart.Checked);
                // Same completion rule as the other inserts: nothing happens on a non-positive
                // Check.
                if (Check > 0) //insert kamel shode
                    if (!jalneTix.Properties.Settings.Default.CloseAfterInsertMali)
                    {
                        Utility.InvokeWithMainThread<FrmMain>(() =>
                        {
                            // Hides this form rather than closing or disposing it before OpenMali
                            // shows a new Pardakht form.
                            this.Hide();
                            OpenMali((int)Controller.Enums.MaliType.Pardakht);
                        });
                    }
                    else if (jalneTix.Properties.Settings.Default.chAlarmSubmitDarPar)
                    {
                        MyMessageBox.Show("ثبت انجام شد  ", "پیغام", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                        Dispose();
                    }
                    else
                        Dispose();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true);
            }
        }
        /// <summary>
        /// Gives every MyButton directly inside gBoxPrice the clicked button's back colour, then
        /// makes btnAdd transparent.
        /// </summary>
        void ChangeBtnColor(MyButton btn)
        {
            foreach (var item in gBoxPrice.Controls.OfType<MyButton>())
            {
                item.BackColor = btn.BackColor;
            }
            // Runs after the loop, so if btnAdd is one of gBoxPrice's buttons it still ends up
            // transparent.
            btnAdd.BackColor = Color.Transparent;
        }
        /// <summary>
        /// Returns the Mojodi balance for BankAccCode from the row list already bound to a combo,
        /// without going to the database.
        /// </summary>
        long GetMojodi(int BankAccCode, int Type)
        {
            long Mojodi = 0;
            DataTable dt = new DataTable();
            // Type 0 reads the source combo's table and any other value reads the destination
            // combo's.
            if (Type == 0)
                dt = cmbFrom.DataSource as DataTable;
            else
                dt = cmbTo.DataSource as DataTable;
            // DataTable.Select filters by the code, and CopyToDataTable throws
            // InvalidOperationException when no row matches, so the caller receives an exception
            // rather than a zero balance. When rows match, the first one's Mojodi is used.
            dt = dt.Select("BankAccCode=" + BankAccCode).CopyToDataTable();
            Mojodi = Convert.ToInt64(dt.Rows[0]["Mojodi"]);
            return Mojodi;
        }

        #region Cheque Evamat
        /// <summary>
        /// Opens the cheque dialog for the current document kind, keeping the type field fixed to
        /// one cheque direction. 1 is used for Daryaft and Daramad, 2 for Pardakht and Hazine, 3
        /// for BankToBank, and 0 means none has been chosen yet.
        /// </summary>
        void DefineCheque()
        {
            try
            {
                // save takes the dialog's save-and-next flag and is read only at the end to reopen
                // the dialog.
                bool save = false;
                View.Cheque.FrmCheque frmCh = null;
                if (MType == Controller.Enums.MaliType.Daryaft || MType == Controller.Enums.MaliType.Daramad)
                {
                    // A new cheque dialog is allowed when no cheques are held or the held ones are
                    // already type 1; otherwise the user is warned to remove the cheques of the
                    // other direction first.
                    if (dt == null || dt.Rows.Count==0|| type == 0 || type == 1)
                    {
                        if (cmbFrom.Text != string.Empty)
                        {
                            type = 1;
                            // The dialog gets the counterparty name, the remaining amount from
                            // txtRemind and the current dt, so cheques entered earlier can be
                            // edited.
                            frmCh = new Cheque.FrmCheque(type, cmbFrom.Text, Utility.ConvertCommaToPrice(txtRemind.Text), dt, -1, "");
                            frmCh.ShowDialog();
                            // dt is replaced by whatever table the dialog returns, so later sums
                            // and saves use the dialog's result.
                            save = frmCh._chSaveNextInCheque;
                            dt = frmCh.dtch;
                        }
                        else
                        {
                            MyMessageBox.Show("نام طرف حساب انتخاب نشده است", "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");
                            txtCCode.Focus();
                        }
                    }
                    else
                        MyMessageBox.Show("چکهای پرداختی موجود را حذف نمایید", "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");

                }
                else if (MType == Controller.Enums.MaliType.Pardakht || MType == Controller.Enums.MaliType.Hazine)
                {
                    // Mirror of the receipt branch for payments: allowed when no cheques are held
                    // or the held ones are type 2.
                    if (dt == null || dt.Rows.Count == 0 || type == 0 || type == 2)
                    {
                        if (cmbFrom.Text != string.Empty)
                        {
                            type = 2;
                            frmCh = new Cheque.FrmCheque(type, cmbFrom.Text, Utility.ConvertCommaToPrice(txtRemind.Text), dt, -1, "");
                            frmCh.ShowDialog();
                            save = frmCh._chSaveNextInCheque;
                            dt = frmCh.dtch;
                        }
                        else
                        {
                            MyMessageBox.Show("نام طرف حساب انتخاب نشده است", "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");
                            txtCCode.Focus();
                        }
                        
                    }
                    else
                        MyMessageBox.Show("چکهای دریافتی موجود را حذف نمایید", "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");

                }
                else if (MType == Controller.Enums.MaliType.BankToBank)
                {
                    // BankToBank checks only type, not whether dt is empty, and needs no
                    // counterparty.
                    if (type == 0 || type == 3)
                    {
                        type = 3;
                        // A fixed holder name is passed in place of a counterparty, since this
                        // document has none.
                        frmCh = new Cheque.FrmCheque(type, "مالک", Utility.ConvertCommaToPrice(txtRemind.Text), dt, -1, "");
                        frmCh.ShowDialog();
                        save = frmCh._chSaveNextInCheque;
                        dt = frmCh.dtch;
                    }
                    else
                        MyMessageBox.Show("چکهای دریافتی موجود را حذف نمایید", "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");
                }
                // Runs for every MaliType, including those with no branch above, so txtCheque
                // always reflects the current dt; a null dt gives 0.
                txtCheque.Text = Utility.ConvertToPrice(SumDt(dt));
                ChangeSum();
                ChangeRemind();
                // When the dialog asked to save and continue, the button handler is called again
                // so the user can enter the next cheque right away.
                if (save) btnDefineCheque_Click(btnDefineCheque, new EventArgs());
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("ثبت چک انجام نشد", ex, true);
            }
        }
        /// <summary>
        /// Sets type to the cheque direction matching MType: 2 for Pardakht and Hazine, 1 for
        /// Daramad and Daryaft; other kinds leave it unchanged.
        /// </summary>
        void CheckChandDaryaft()
        {
            if (MType == Controller.Enums.MaliType.Pardakht || MType == Controller.Enums.MaliType.Hazine)
                type = 2;
            if (MType == Controller.Enums.MaliType.Daramad || MType == Controller.Enums.MaliType.Daryaft)
                type = 1;
        }
        /// <summary>
        /// Totals the Value column of a cheque table, returning 0 for null. For example, two rows
        /// that convert to 1000 and 250 return 1250.
        /// </summary>
        long SumDt(DataTable dt)
        {
            // Writes the shared sum field rather than a local variable, so the last total computed
            // stays readable elsewhere in the class.
            sum = 0;
            if (dt != null)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each Value is read as text and passed through ConvertCommaToPrice, so
                    // formatted amounts such as those shown in text boxes can be summed.
                    sum += Controller.Utility.ConvertCommaToPrice(dt.Rows[i]["Value"].ToString());
                }
            }
            return sum;

        }
        /// <summary>
        /// Lets the user pick existing cheques to spend, storing the selection in dtkharji and its
        /// total in txtKharjCheque.
        /// </summary>
        void ShowCheques()
        {
            try
            {
                // kharji is set before the dialog opens and handed to it, together with the
                // remaining amount.
                kharji = true;
                View.Cheque.FrmShowCheque frm = new View.Cheque.FrmShowCheque(dtkharji, Utility.ConvertCommaToPrice(txtRemind.Text), kharji, 1, -1);
                frm.ShowDialog();
                // dtkharji takes the dialog's returned table, which replaces any earlier
                // selection.
                dtkharji = frm.dtkharji;
                // The button stays as it was when the dialog returns null, and txtKharjCheque then
                // shows 0 because SumDt treats null as empty.
                if (dtkharji != null)
                    btnShowChKharji.Enabled = true;
                txtKharjCheque.Text = Utility.ConvertToPrice(SumDt(dtkharji));
                // Spending cheques counts as the payment direction, so type is set to 2 for
                // Pardakht and Hazine, which blocks receipt cheques in DefineCheque.
                if (MType == Controller.Enums.MaliType.Pardakht || MType == Controller.Enums.MaliType.Hazine)
                    type = 2;
                ChangeSum();
                ChangeRemind();
            }
            catch (Exception ex)
            {

                ErrorHandler.ShowError("نمایش چک ها امکانپذیر نیست", ex, true);
            }

        }
        #endregion
        #region save and update
        //============================save===================================
        //=============================================================
        //****************update**********************
        void UpDaramad()
        {
            try
            {
                // Updates the Daramad record identified by FacMaliCode, reading every amount back
                // from its text box. The type is passed as the fixed Daramad value rather than
                // MType.
                check = MaliCls.UpdateDaramad(FacMaliCode, Utility.ConvertCommaToPrice(lblSumAdad.Text), Utility.ConvertCommaToPrice(txtNaghd.Text),
                                            Utility.ConvertCommaToPrice(txtTakhfif.Text),Utility.ConvertCommaToPrice(txtSabetTakhfif.Text), Utility.ConvertCommaToPrice(txtDarsad.Text),
                                            Utility.ConvertCommaToPrice(txtCart.Text), Utility.ConvertCommaToPrice(txtCheque.Text),
                                            Convert.ToInt64(txtMaliCode.Text), (int)Controller.Enums.MaliType.Daramad, Convert.ToInt32(cmbFrom.SelectedValue),
                                            Convert.ToInt32(cmbTo.SelectedValue), txtDes.Text, Utility.ConvertPersianToDateTime(txtDate.Text),
                                            dt, chandDt, AutenticationCls.usercode);
                // check is the bool update result, separate from the numeric Check used by
                // inserts; on false the form stays open without a message.
                if (check)
                    Dispose();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true);
            }
        }
        /// <summary>
        /// Updates a Daryaft record, also sending _PersonnelCode, the price scheme (0 when none is
        /// selected) and the card-type flag.
        /// </summary>
        void UpDaryaft()
        {
            try
            {
                // TypeCart is joined to txtDes with no separator and whether or not a card amount
                // exists, unlike the insert path.
                check = MaliCls.UpdateDaryaft(FacMaliCode, Utility.ConvertCommaToPrice(lblSumAdad.Text), Utility.ConvertCommaToPrice(txtNaghd.Text),
                                            Utility.ConvertCommaToPrice(txtTakhfif.Text), Utility.ConvertCommaToPrice(txtSabetTakhfif.Text), Utility.ConvertCommaToPrice(txtDarsad.Text),
                                            Utility.ConvertCommaToPrice(txtCart.Text), Utility.ConvertCommaToPrice(txtCheque.Text),
                                            Convert.ToInt64(txtMaliCode.Text), (int)Controller.Enums.MaliType.Daryaft, Convert.ToInt32(cmbFrom.SelectedValue),
                                            Convert.ToInt32(cmbTo.SelectedValue), txtDes.Text + TypeCart, Utility.ConvertPersianToDateTime(txtDate.Text),
                                            dt, chandDt, AutenticationCls.usercode,_PersonnelCode,
                                            ChSchemeSellPrice.SelectedValue != null ? Convert.ToInt32(ChSchemeSellPrice.SelectedValue) : 0,rbtnTypeCart.Checked);
                if (check)
                    Dispose();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true);
            }
        }
        /// <summary>
        /// Updates a Hazine record, including the spent-cheque table and its total from
        /// txtKharjCheque.
        /// </summary>
        void UpHazine()
        {
            try
            {
                // The description is txtDes alone here, not the counterparty prefix built by
                // InsertHazine.
                check = MaliCls.UpdateHazine(FacMaliCode, Utility.ConvertCommaToPrice(lblSumAdad.Text), Utility.ConvertCommaToPrice(txtNaghd.Text),
                                            Utility.ConvertCommaToPrice(txtTakhfif.Text), Utility.ConvertCommaToPrice(txtSabetTakhfif.Text), Utility.ConvertCommaToPrice(txtDarsad.Text),
                                            Utility.ConvertCommaToPrice(txtCart.Text), Utility.ConvertCommaToPrice(txtCheque.Text),
                                            Convert.ToInt64(txtMaliCode.Text), (int)Controller.Enums.MaliType.Hazine, Convert.ToInt32(cmbFrom.SelectedValue),
                                            Convert.ToInt32(cmbTo.SelectedValue), txtDes.Text, Utility.ConvertPersianToDateTime(txtDate.Text),
                                            dt, chandDt, dtkharji, AutenticationCls.usercode,
                                            Utility.ConvertCommaToPrice(txtKharjCheque.Text));
                if (check)
                    Dispose();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true);
            }
        }
        /// <summary>
        /// Updates a Pardakht record with both cheque tables, the spent-cheque total, the price
        /// scheme and the card-type flag, with TypeCart joined directly to the description.
        /// </summary>
        void UpPardakht()
        {
            try
            {
                check = MaliCls.UpdatePrdakht(FacMaliCode, Utility.ConvertCommaToPrice(lblSumAdad.Text), Utility.ConvertCommaToPrice(txtNaghd.Text),
                                            Utility.ConvertCommaToPrice(txtTakhfif.Text), Utility.ConvertCommaToPrice(txtSabetTakhfif.Text), Utility.ConvertCommaToPrice(txtDarsad.Text),
                                            Utility.ConvertCommaToPrice(txtCart.Text), Utility.ConvertCommaToPrice(txtCheque.Text),
                                            Convert.ToInt64(txtMaliCode.Text), (int)Controller.Enums.MaliType.Pardakht, Convert.ToInt32(cmbFrom.SelectedValue),
                                            Convert.ToInt32(cmbTo.SelectedValue), txtDes.Text + TypeCart, Utility.ConvertPersianToDateTime(txtDate.Text),
                                            dt, chandDt, dtkharji, AutenticationCls.usercode,
                                            Utility.ConvertCommaToPrice(txtKharjCheque.Text), ChSchemeSellPrice.SelectedValue != null ? Convert.ToInt32(ChSchemeSellPrice.SelectedValue) : 0, rbtnTypeCart.Checked);
                if (check)
                    Dispose();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true);
            }
        }
        /// <summary>
        /// Updates an incoming transfer record (HavaleVarede). There are no discount, card or
        /// cheque amounts, but all three cheque tables are still sent.
        /// </summary>
        void UpHaV()
        {
            try
            {
                // The destination combo's value is passed before the source's, the reverse of the
                // order used by UpBTB, UpBTC and UpCTC.
                check = MaliCls.UpdateHaV(FacMaliCode, Utility.ConvertCommaToPrice(lblSumAdad.Text), Utility.ConvertCommaToPrice(txtNaghd.Text),
                                          Convert.ToInt32(cmbTo.SelectedValue), Convert.ToInt32(cmbFrom.SelectedValue), Convert.ToInt64(txtMaliCode.Text),
                                          (int)Controller.Enums.MaliType.HavaleVarede, AutenticationCls.usercode, txtDes.Text, Utility.ConvertPersianToDateTime(txtDate.Text),
                                          dt, chandDt, dtkharji);
                if (check)
                    Dispose();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true);
            }
        }
        /// <summary>
        /// Updates an outgoing transfer record (HavaleSadere) with the same argument layout as
        /// UpHaV, destination before source.
        /// </summary>
        void UpHaS()
        {
            try
            {
                check = MaliCls.UpdateHaS(FacMaliCode, Utility.ConvertCommaToPrice(lblSumAdad.Text), Utility.ConvertCommaToPrice(txtNaghd.Text),
                                          Convert.ToInt32(cmbTo.SelectedValue), Convert.ToInt32(cmbFrom.SelectedValue), Convert.ToInt64(txtMaliCode.Text),
                                          (int)Controller.Enums.MaliType.HavaleSadere, AutenticationCls.usercode, txtDes.Text, Utility.ConvertPersianToDateTime(txtDate.Text),
                                          dt, chandDt, dtkharji);
                if (check)
                    Dispose();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true);
            }
        }
        /// <summary>
        /// Updates a bank-to-bank record, passing source then destination account.
        /// </summary>
        void UpBTB()
        {
            try
            {
                // The cheque tables sent here are the ones DefineCheque fills under type 3.
                check = MaliCls.UpdateBTB(FacMaliCode, Utility.ConvertCommaToPrice(lblSumAdad.Text), Utility.ConvertCommaToPrice(txtNaghd.Text),
                                          Convert.ToInt32(cmbFrom.SelectedValue), Convert.ToInt32(cmbTo.SelectedValue), Convert.ToInt64(txtMaliCode.Text),
                                          (int)Controller.Enums.MaliType.BankToBank, AutenticationCls.usercode, txtDes.Text, Utility.ConvertPersianToDateTime(txtDate.Text),
                                          dt, chandDt, dtkharji);
                if (check)
                    Dispose();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true);
            }
        }
        /// <summary>
        /// Updates a bank-to-cash record with the same argument layout as UpBTB; it disposes on
        /// success and reports exceptions.
        /// </summary>
        void UpBTC()
        {
            try
            {
                check = MaliCls.UpdateBTC(FacMaliCode, Utility.ConvertCommaToPrice(lblSumAdad.Text), Utility.ConvertCommaToPrice(txtNaghd.Text),
                                          Convert.ToInt32(cmbFrom.SelectedValue), Convert.ToInt32(cmbTo.SelectedValue), Convert.ToInt64(txtMaliCode.Text),
                                          (int)Controller.Enums.MaliType.BankToCash, AutenticationCls.usercode, txtDes.Text, Utility.ConvertPersianToDateTime(txtDate.Text),
                                          dt, chandDt, dtkharji);
                if (check)
                    Dispose();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true);
            }
        }
        /// <summary>
        /// Updates a cash-to-cash record with the same layout; as in every update, a false result
        /// leaves the form open without a message.
        /// </summary>
        void UpCTC()
        {
            try
            {
                check = MaliCls.UpdateCTC(FacMaliCode, Utility.ConvertCommaToPrice(lblSumAdad.Text), Utility.ConvertCommaToPrice(txtNaghd.Text),
                                          Convert.ToInt32(cmbFrom.SelectedValue), Convert.ToInt32(cmbTo.SelectedValue), Convert.ToInt64(txtMaliCode.Text),
                                          (int)Controller.Enums.MaliType.CashToCash, AutenticationCls.usercode, txtDes.Text, Utility.ConvertPersianToDateTime(txtDate.Text),
                                          dt, chandDt, dtkharji);
                if (check)
                    Dispose();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true);
            }
        }
        #endregion
        #endregion
      
    }
}
