/*
 * Sets up and saves the transfer modes of FrmMali: HavaleVarede, HavaleSadere, cash-to-bank,
 * bank-to-cash, bank-to-bank and cash-to-cash. An Init method rebinds cmbFrom and cmbTo to the
 * lists its mode needs, which are customers, bank accounts or the user's cash boxes. It also sets
 * MType and turns off the cheque, card and discount inputs. The matching Insert method later reads
 * those combos, the amount fields and the shared chandDt and dt tables, and passes them to a
 * MaliCls call whose returned code lands in Check. A positive code opens a new form through
 * OpenMali unless CloseAfterInsertMali is set, and disposes this form; in two modes it disposes
 * only when that setting is on. PrintInserted renders a saved document into an A5 report.
 */
namespace View.Mali
{
    using Controller;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Print;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Globalization;
    using System.Linq;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using View.Global;
    using App_Data = jalneTix.App_Data;
    using Properties = jalneTix.Properties;

    public partial class FrmMali : Form
    {
        /// <summary>
        /// Puts the form in HavaleVarede mode, with customers keyed by CCode in cmbFrom and bank
        /// accounts in cmbTo. Both event handlers are detached first and added back later, so
        /// repeated calls do not stack extra subscriptions and cmbFrom_SelectedIndexChanged cannot
        /// run while cmbFrom is rebound.
        /// </summary>
        private void InitHaV()
        {
            try
            {
                CheckTxtPrice();
                btnSabeghe.Click -= btnSabeghe_Click;
                cmbFrom.SelectedIndexChanged -= cmbFrom_SelectedIndexChanged;
                this.lblBank1.Text = "طرف حساب";
                this.lblBank2.Text = "به بانک";
                this.lblBedBes.Visible = true;
                this.btnAddDarHaz.Visible = false;
                this.lblCart.Enabled = false;
                this.lblCheque.Enabled = false;
                this.lblDarsad.Enabled = false;
                this.lblKharj.Enabled = false;
                this.lblTakhfif.Enabled = false;
                this.txtSabetTakhfif.Enabled = false;
                this.txtDarsad.Enabled = false;
                this.txtCheque.Enabled = false;
                this.txtKharjCheque.Enabled = false;
                this.txtKharjCheque.Enabled = false;
                this.txtTakhfif.Enabled = false;
                this.grbKart.Enabled = false;
                this.btnDefineCheque.Enabled = false;
                this.btnListCheque.Enabled = false;
                this.btnSabeghe.Visible = true;
                this.btnSabeghe.BackColor = Color.WhiteSmoke;
                this.btnSabeghe.Click += new EventHandler(this.btnSabeghe_Click);
                // btnSabeghe ends up with btnHav's colour, the same colour the header gets below.
                this.btnSabeghe.BackColor = this.btnHav.BackColor;
                this.btnShowCh.Enabled = false;
                this.MType = Controller.Enums.MaliType.HavaleVarede;
                this.lblNaghd.Text = "مبلغ نقد";
                this.lblHeader.BackColor = this.btnHav.BackColor;
                // _isCMBChange is true only while cmbFrom's list is replaced and its selection
                // cleared. It goes back to false once the customer table is bound.
                this._isCMBChange = true;
                // The old list is unbound before the member names change. Setting ValueMember
                // while a source without that column is still bound would throw ArgumentException.
                this.cmbFrom.DataSource = null;
                this.cmbFrom.DisplayMember = "LNameFName";
                this.cmbFrom.ValueMember = "CCode";
                this.cmbFrom.DataSource = App_Data.CustomerCls.ShowCustomerInCombo();
                // Starts with no customer chosen. Until the user picks one, SelectedValue stays
                // null, and the Insert method's ToString call on it throws into its catch.
                this.cmbFrom.SelectedIndex = -1;
                this._isCMBChange = false;
                this.txtCCode.Visible = this.lblCCode.Visible = true;
                this.cmbTo.DataSource = null;
                this.cmbTo.DisplayMember = "AccBank";
                this.cmbTo.ValueMember = "BankAccCode";
                this.cmbTo.DataSource = App_Data.BankCls.ShowBankAccInCombo();
                // Added back only after both combos are bound, so filling the lists above does not
                // run the handler.
                this.cmbFrom.SelectedIndexChanged += new EventHandler(this.cmbFrom_SelectedIndexChanged);
                this.ShowBesBed();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, nameof(InitHaV));
            }
        }

        /// <summary>
        /// Puts the form in CashToBank mode. It relabels btnHav and btnBtc, hides btnHas, btnBtb
        /// and btnSabeghe, and turns off the cheque, card and discount inputs. Unlike InitHaV and
        /// InitHaS, it does not reattach cmbFrom_SelectedIndexChanged or btnSabeghe_Click. Both
        /// handlers therefore stay detached until another Init method adds them back.
        /// </summary>
        private void InitCTB()
        {
            try
            {
                CheckTxtPrice();
                this.btnSabeghe.Click -= new EventHandler(this.btnSabeghe_Click);
                this.cmbFrom.SelectedIndexChanged -= new EventHandler(this.cmbFrom_SelectedIndexChanged);
                this.MType = Controller.Enums.MaliType.CashToBank;
                this.txtTakhfif.Enabled = false;
                this.txtKharjCheque.Enabled = false;
                this.txtSabetTakhfif.Enabled = false;
                this.txtDarsad.Enabled = false;
                this.btnAddDarHaz.Visible = false;
                this.txtCheque.Enabled = false;
                this.grbKart.Enabled = false;
                this.btnDefineCheque.Enabled = false;
                this.btnListCheque.Enabled = false;
                this.btnSabeghe.Visible = false;
                this.btnShowCh.Enabled = false;
                this.lblBedBes.Visible = false;
                this.lblCart.Enabled = false;
                this.lblCheque.Enabled = false;
                this.lblDarsad.Enabled = false;
                this.lblKharj.Enabled = false;
                this.lblTakhfif.Enabled = false;
                this.lblNaghd.Text = "مبلغ نقد";
                this.lblHeader.BackColor = this.btnHav.BackColor;
                this.btnSabeghe.Click -= new EventHandler(this.btnSabeghe_Click);
                this.btnHav.Text = "صندوق به بانک";
                this.btnBtc.Text = "صندوق به صندوق";
                this.btnHas.Visible = false;
                this.btnBtb.Visible = false;
                this.lblBank2.Text = "از صندوق";
                this.lblBank1.Text = "به بانک";
                this.cmbTo.DataSource = null;
                this.cmbTo.DisplayMember = "CashName";
                this.cmbTo.ValueMember = "CashCode";
                // The cash table is passed by ref to FilterCashByUser, and the filtered result
                // becomes cmbTo's list. The logged-in user's cashcode is then preselected.
                DataTable table = App_Data.CashCls.ShowCashInGrid();
                this.cmbTo.DataSource = Utility.FilterCashByUser(ref table);
                this.cmbTo.SelectedValue = App_Data.AutenticationCls.cashcode;
                // In this mode cmbFrom holds bank accounts, and InsertCashToBank sends its value
                // as the bank code.
                this._isCMBChange = true;
                this.cmbFrom.DataSource = null;
                this.cmbFrom.DisplayMember = "AccBank";
                this.cmbFrom.ValueMember = "BankAccCode";
                this.cmbFrom.DataSource = App_Data.BankCls.ShowBankAccInCombo();
                this._isCMBChange = false;
                this.txtCCode.Visible = this.lblCCode.Visible = false;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, nameof(InitCTB));
            }
        }

        /// <summary>
        /// HavaleSadere counterpart of InitHaV, with the same customer and bank-account bindings
        /// and the same detach and reattach order. It differs in skipping CheckTxtPrice, using a
        /// different bank label, and taking btnHas's colour for btnSabeghe and the header.
        /// </summary>
        private void InitHaS()
        {
            try
            {
                this.btnSabeghe.Click -= new EventHandler(this.btnSabeghe_Click);
                this.cmbFrom.SelectedIndexChanged -= new EventHandler(this.cmbFrom_SelectedIndexChanged);
                this.lblBank1.Text = "طرف حساب";
                this.lblBank2.Text = "از بانک";
                this.lblBedBes.Visible = true;
                this.btnAddDarHaz.Visible = false;
                this.lblCart.Enabled = false;
                this.lblCheque.Enabled = false;
                this.lblDarsad.Enabled = false;
                this.lblKharj.Enabled = false;
                this.lblTakhfif.Enabled = false;
                this.txtDarsad.Enabled = false;
                this.txtSabetTakhfif.Enabled = false;
                this.txtCheque.Enabled = false;
                this.txtKharjCheque.Enabled = false;
                this.txtKharjCheque.Enabled = false;
                this.txtTakhfif.Enabled = false;
                this.grbKart.Enabled = false;
                this.btnDefineCheque.Enabled = false;
                this.btnListCheque.Enabled = false;
                this.btnSabeghe.Visible = true;
                this.btnSabeghe.Click += new EventHandler(this.btnSabeghe_Click);
                this.btnSabeghe.BackColor = this.btnHas.BackColor;
                this.btnShowCh.Enabled = false;
                this.MType = Controller.Enums.MaliType.HavaleSadere;
                this.lblNaghd.Text = "مبلغ نقد";
                this.lblHeader.BackColor = this.btnHas.BackColor;
                this._isCMBChange = true;
                this.cmbFrom.DataSource = null;
                this.cmbFrom.DisplayMember = "LNameFName";
                this.cmbFrom.ValueMember = "CCode";
                this.cmbFrom.DataSource = App_Data.CustomerCls.ShowCustomerInCombo();
                this.cmbFrom.SelectedIndex = -1;
                this._isCMBChange = false;
                this.txtCCode.Visible = this.lblCCode.Visible = true;
                this.cmbTo.DataSource = null;
                this.cmbTo.DisplayMember = "AccBank";
                this.cmbTo.ValueMember = "BankAccCode";
                this.cmbTo.DataSource = App_Data.BankCls.ShowBankAccInCombo();
                this.cmbFrom.SelectedIndexChanged += new EventHandler(this.cmbFrom_SelectedIndexChanged);
                this.ShowBesBed();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, nameof(InitHaS));
            }
        }

        /// <summary>
        /// Type chooses which cheque tables are loaded. 7 and 9 load cheques with flag 2 plus the
        /// kharji list, 8 and 10 load cheques with flag 1, and any other value leaves both tables
        /// empty. Types 7 and 8 also print the BedBes balance. Rows are looked up by the form's
        /// FacMaliCode member. The report is built fresh from ReportA5.mrt beside the executing
        /// assembly, not from the ReportA5 component that ResetReport clears.
        /// </summary>
        private void PrintInserted(int Type, int facmalicode)
        {
            try
            {
                this.ResetReport();

                StiReport report = new StiReport();
                report.Load((Utility.GetExecutingAssemblyPath() + @"\Report\Mali\ReportA5.mrt"));
                report.ResetReportMrt();

                // Every value below reads Rows[0]. If the query returns no row, the indexer throws
                // IndexOutOfRangeException, the catch shows the error, and nothing is displayed.
                DataTable dtMali = App_Data.MaliCls.ShowInPrint(FacMaliCode);
                var dtCh = new DataTable();
                var dtKharji = new DataTable();

                if (Type == 9 || Type == 7)
                {
                    // The cheque query is keyed by the FacMaliCode column of the returned row,
                    // while the kharji query uses the member directly.
                    dtCh = App_Data.ChequeCls.ShowChByFacMaliCode(Convert.ToInt32(dtMali.Rows[0]["FacMaliCode"]), 2);
                    dtKharji = App_Data.ChequeCls.ShowChKharji(FacMaliCode);
                }

                if (Type == 10 || Type == 8)
                {
                    dtCh = App_Data.ChequeCls.ShowChByFacMaliCode(Convert.ToInt32(dtMali.Rows[0]["FacMaliCode"]), 1);
                }

                // Row must exist before the loops below assign it, because writing to a column a
                // table lacks throws ArgumentException. It is added even when a table has no rows.
                dtCh.Columns.Add("Row");
                dtKharji.Columns.Add("Row");

                Stimulsoft.Report.Dictionary.StiDictionary stiDictionary1 = report.Dictionary;
                // Price, Naghd, Cheque and Cart go through Convert.ToInt64 before ConvertToPrice
                // formats them. A DBNull in any of them throws InvalidCastException into the
                // catch.
                var TotalPrice = Convert.ToInt64(dtMali.Rows[0]["Price"]);

                stiDictionary1.Variables["LNameFName"].Value = dtMali.Rows[0]["DP"].ToString();
                stiDictionary1.Variables["SCode"].Value = dtMali.Rows[0]["SCode"].ToString();
                // If CreationDate arrives as text, it is parsed with en-US rules whatever the
                // machine culture, then written as Persian-calendar text.
                stiDictionary1.Variables["Date"].Value = Utility.ConvertToPersianDate(Convert.ToDateTime(dtMali.Rows[0]["CreationDate"], CultureInfo.GetCultureInfo("en-US")), false);
                stiDictionary1.Variables["FacNum"].Value = dtMali.Rows[0]["FacMaliCodeManual"].ToString();
                stiDictionary1.Variables["Tel"].Value = dtMali.Rows[0]["Tel"].ToString();
                stiDictionary1.Variables["Address"].Value = dtMali.Rows[0]["Address"].ToString();
                stiDictionary1.Variables["TotalPrice"].Value = Utility.ConvertToPrice(TotalPrice);
                stiDictionary1.Variables["Naghd"].Value = Utility.ConvertToPrice(Convert.ToInt64(dtMali.Rows[0]["Naghd"]));
                stiDictionary1.Variables["Cheque"].Value = Utility.ConvertToPrice(Convert.ToInt64(dtMali.Rows[0]["Cheque"]));
                stiDictionary1.Variables["Cart"].Value = Utility.ConvertToPrice(Convert.ToInt64(dtMali.Rows[0]["Cart"]));
                stiDictionary1.Variables["Type"].Value = dtMali.Rows[0]["FMTypeName"].ToString();
                stiDictionary1.Variables["Description"].Value = Properties.Settings.Default.PrintTextFactor;

                // Only types 8 and 7 fill the balance variables through MakeBedBes. For other
                // types they keep whatever the template holds.
                if (Type == 8 || Type == 7)
                    Utility.MakeBedBes(stiDictionary1, "", Utility.ConvertToBedBesPrice(Convert.ToInt64(dtMali.Rows[0]["BedBes"])));

                Interfaces.GlobalReport(report);

                // The lambda captures i and increments it per row, so rows get 1, 2, 3 in table
                // order. i is reset below so the kharji list also counts from 1.
                var i = 1;
                var list = dtCh.AsEnumerable().ToList();
                list.ForEach(x =>
                {
                    // Each cheque's Date is replaced by its Persian-calendar text, using the same
                    // en-US parsing as CreationDate.
                    x["Date"] = Utility.ConvertToPersianDate(Convert.ToDateTime(x["Date"], CultureInfo.GetCultureInfo("en-US")), false);
                    x["Value_Comma"] = x["Value_Comma"];
                    x["Row"] = i++;
                });

                list = dtKharji.AsEnumerable().ToList();
                i = 1;
                list.ForEach(x =>
                {
                    x["Date"] = Utility.ConvertToPersianDate(Convert.ToDateTime(x["Date"], CultureInfo.GetCultureInfo("en-US")), false);
                    x["Value_Comma"] = x["Value_Comma"];
                    x["Row"] = i++;
                });

                // For types that load no cheques, dtCh is a bare table holding only Row. These
                // checks add Date, Value_Comma and Serial, so each registered business object
                // carries those columns even when no cheque rows were loaded.
                if (!dtCh.Columns.Contains("Date"))
                    dtCh.Columns.Add("Date");
                if (!dtCh.Columns.Contains("Value_Comma"))
                    dtCh.Columns.Add("Value_Comma");
                if (!dtCh.Columns.Contains("Serial"))
                    dtCh.Columns.Add("Serial");
                report.RegBusinessObject("Chequelist", dtCh);

                if (!dtKharji.Columns.Contains("Date"))
                    dtKharji.Columns.Add("Date");
                if (!dtKharji.Columns.Contains("Value_Comma"))
                    dtKharji.Columns.Add("Value_Comma");
                if (!dtKharji.Columns.Contains("Serial"))
                    dtKharji.Columns.Add("Serial");
                report.RegBusinessObject("KharjiChequeList", dtKharji);


                // Uses the default printer and one copy. These settings apply when the user prints
                // from the preview opened below.
                var printConfig = new StiPrinterSettings
                {
                    PrinterName = Utility.GetDefaultPrinter(),
                    Copies = 1
                };
                report.PrinterSettings = printConfig;

                // With IsShowDesignReport on, the designer opens first as a modal window.
                // Show(true) then opens the preview modally.
                if (Properties.Settings.Default.IsShowDesignReport)
                    report.Design(true);
                report.Show(true);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, nameof(PrintInserted));
            }
        }

        /// <summary>
        /// Returns the designer's ReportA5 component to the template stored in the form's
        /// resources. Its data sources, variables and registered business objects are cleared, the
        /// report is reset and its dictionary synchronised, and then ReportSource is reloaded from
        /// the ReportA5.ReportSource resource. Errors are shown and not rethrown, so PrintInserted
        /// carries on after a failure here.
        /// </summary>
        private void ResetReport()
        {
            try
            {
                StiReport report = this.ReportA5;
                report.Dictionary.DataSources.Clear();
                report.Dictionary.Variables.Clear();
                report.BusinessObjectsStore.Clear();
                report.Reset();
                report.Dictionary.Synchronize();
                ResourceManager resources = new ResourceManager(typeof(FrmMali));

                report.ReportSource = resources.GetString("ReportA5.ReportSource");
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, nameof(ResetReport));
            }
        }

        /// <summary>
        /// Saves a bank-to-cash transfer, with cmbFrom as the source bank account and cmbTo as the
        /// destination cash box. The stored description is the prefix plus the source name,
        /// followed by "/" and the user's text when that text is not blank. For example, source X
        /// and text T give the prefix, then X/T.
        /// </summary>
        private void InsertBankToCash()
        {
            var extra = "";
            if (this.txtDes.Text.Trim() == string.Empty || this.txtDes.Text == "")
            {
                extra = "از " + cmbFrom.Text;
            }
            else
            {
                extra = "از " + cmbFrom.Text + "/" + this.txtDes.Text;
            }

            try
            {
                // The balance from GetMojodi for the source account is kept in sum.
                // Convert.ToInt16 throws OverflowException for a code above 32767, and the catch
                // then reports it before anything is saved.
                this.sum = this.GetMojodi(Convert.ToInt16(cmbFrom.SelectedValue), 0);

                // Only the cash box is checked here. A null cmbFrom value fails on ToString and
                // lands in the catch.
                if (this.cmbTo.SelectedValue != null)
                {
                    this.Check = App_Data.MaliCls.InsertBankToCash(Convert.ToInt32(this.txtMaliCode.Text), (int)this.MType, Utility.ConvertPersianToDateTime(this.txtDate.Text), Convert.ToInt32(cmbFrom.SelectedValue.ToString()), Utility.ConvertCommaToPrice(this.lblSumAdad.Text), extra, Convert.ToInt64(Utility.ConvertCommaToPrice(this.txtNaghd.Text)), Convert.ToInt32(cmbTo.SelectedValue.ToString()), App_Data.AutenticationCls.usercode);
                    // A result of zero or less does nothing further: the form stays open and no
                    // message is shown.
                    if (this.Check > 0)
                    {
                        // With CloseAfterInsertMali off, a new FrmMali of type 2 opens on the main
                        // form's thread and this form is not disposed here. With it on, this form
                        // is disposed, after a confirmation box if chAlarmSubmitDarPar is set.
                        if (!Properties.Settings.Default.CloseAfterInsertMali)
                        {
                           Utility.InvokeWithMainThread<FrmMain>(() => OpenMali(2));
                        }
                        else
                        {
                            if (Properties.Settings.Default.chAlarmSubmitDarPar)
                            {
                                MyMessageBox.Show("ثبت انجام شد  ", "پیغام", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                                this.Dispose();
                            }
                            else this.Dispose();
                        }
                    }
                }
                else MyMessageBox.Show("انتخاب صندوق الزامی است !!!", "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, nameof(InsertBankToCash));
            }
        }

        /// <summary>
        /// ShowDialog blocks until the new form closes, so BringToFront runs only after that.
        /// </summary>
        private static void OpenMali(int type)
        {
            FrmMali mali1 = new FrmMali(type, 1, "");
            mali1.ShowDialog();
            mali1.BringToFront();
        }

        /// <summary>
        /// Saves a HavaleSadere, with cmbTo as the bank account and cmbFrom as the customer. The
        /// description defaults to the customer's display name; otherwise it is the user's text
        /// alone, without a prefix. The returned code goes to both FacMaliCode and Check, and the
        /// close behaviour matches InsertBankToCash but reopens type 6.
        /// </summary>
        private void InsertHavS()
        {
            var extra = "";
            if (txtDes.Text.Trim() == string.Empty || txtDes.Text == "")
            {
                extra = cmbFrom.Text;
            }
            else
            {
                extra = txtDes.Text;
            }
            try
            {
                // GetMojodi runs here with the bank account code and flag 1, and its result is
                // kept in sum.
                sum = GetMojodi(Convert.ToInt16(cmbTo.SelectedValue), 1);

                // The customer's display name is also sent as the last argument, separately from
                // the description.
                FacMaliCode = Check = App_Data.MaliCls.InsertHavaleSadere(Convert.ToInt32(txtMaliCode.Text), (int)MType, Utility.ConvertPersianToDateTime(this.txtDate.Text), Convert.ToInt32(cmbTo.SelectedValue.ToString()), Convert.ToInt32(cmbFrom.SelectedValue.ToString()), Utility.ConvertCommaToPrice(lblSumAdad.Text), extra, Convert.ToInt64(Utility.ConvertCommaToPrice(txtNaghd.Text)), chandDt, dt, App_Data.AutenticationCls.usercode, cmbFrom.Text);
                if (Check > 0)
                {
                    if (!Properties.Settings.Default.CloseAfterInsertMali)
                    {
                       Utility.InvokeWithMainThread<FrmMain>(() => OpenMali(6));
                    }
                    else
                    {
                        if (Properties.Settings.Default.chAlarmSubmitDarPar)
                        {
                            MyMessageBox.Show("ثبت انجام شد  ", "پیغام", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                            this.Dispose();
                        }
                        else this.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, nameof(InsertHavS));
            }
        }

        /// <summary>
        /// Saves a bank-to-bank transfer, sending both the cash amount from txtNaghd and the cheque
        /// amount from txtCheque, plus chandDt and dt. After a positive result it opens type 1 if
        /// CloseAfterInsertMali is off. It then disposes this form in both cases, without a
        /// confirmation box.
        /// </summary>
        private void InsertBankToBank()
        {
            var extra = "";
            if (this.txtDes.Text.Trim() == string.Empty || this.txtDes.Text == "")
            {
                extra = "از " + this.cmbFrom.Text;
            }
            else
            {
                extra = "از " + this.cmbFrom.Text + "/" + this.txtDes.Text;
            }

            try
            {
                // Compares list positions, not account codes. Two empty selections (-1 and -1)
                // also count as the same bank.
                if (this.cmbFrom.SelectedIndex == this.cmbTo.SelectedIndex)
                {
                    MyMessageBox.Show(" هردو بانک انتخابی یکسان میباشد ", "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");
                }
                else
                {
                    FacMaliCode = Check = App_Data.MaliCls.InsertBankToBank(Convert.ToInt32(this.txtMaliCode.Text), (int)this.MType, Utility.ConvertPersianToDateTime(this.txtDate.Text), Convert.ToInt32(cmbFrom.SelectedValue.ToString()), Convert.ToInt32(cmbTo.SelectedValue.ToString()), Convert.ToInt64(Utility.ConvertCommaToPrice(this.lblSumAdad.Text)), extra, Convert.ToInt64(Utility.ConvertCommaToPrice(this.txtCheque.Text)), Convert.ToInt64(Utility.ConvertCommaToPrice(this.txtNaghd.Text)), chandDt, dt, App_Data.AutenticationCls.usercode);

                    if (Check > 0)
                    {
                        if (!Properties.Settings.Default.CloseAfterInsertMali)
                        {
                           Utility.InvokeWithMainThread<FrmMain>(() => OpenMali(1));
                        }

                        this.Dispose();
                    };
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, nameof(InsertBankToBank));
            }
        }

        /// <summary>
        /// Saves a HavaleVarede with the same arguments as InsertHavS but without a GetMojodi call.
        /// After a positive result it opens type 5 when CloseAfterInsertMali is off, and always
        /// disposes this form.
        /// </summary>
        private void InsertHavV()
        {
            var extra = "";
            if (this.txtDes.Text.Trim() == string.Empty || this.txtDes.Text == "")
            {
                extra = cmbFrom.Text;
            }
            else
            {
                extra = txtDes.Text;
            }
            try
            {
                FacMaliCode = Check = App_Data.MaliCls.InsertHavaleVarede(Convert.ToInt32(txtMaliCode.Text), (int)MType, Utility.ConvertPersianToDateTime(this.txtDate.Text), Convert.ToInt32(this.cmbTo.SelectedValue.ToString()), Convert.ToInt32(cmbFrom.SelectedValue.ToString()), Convert.ToInt64(Utility.ConvertCommaToPrice(lblSumAdad.Text)), extra, Convert.ToInt64(Utility.ConvertCommaToPrice(txtNaghd.Text)), chandDt, dt, App_Data.AutenticationCls.usercode, cmbFrom.Text);
                if (Check > 0)
                {
                    if (!Properties.Settings.Default.CloseAfterInsertMali)
                        Utility.InvokeWithMainThread<FrmMain>(() => OpenMali(5));

                    this.Dispose();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, nameof(InsertHavV));
            }
        }

        /// <summary>
        /// Saves a cash-to-bank transfer. With InitCTB's bindings, cmbFrom is the bank account and
        /// cmbTo the cash box. The description starts with a different prefix than the bank-to-cash
        /// one and names the bank. Success opens type 3 when the setting is off, then disposes this
        /// form.
        /// </summary>
        private void InsertCashToBank()
        {
            var extra = "";
            if (this.txtDes.Text.Trim() == string.Empty || this.txtDes.Text == "")
            {
                extra = "به " + cmbFrom.Text;
            }
            else
            {
                extra = "به " + cmbFrom.Text + "/" + this.txtDes.Text;
            }

            try
            {
                FacMaliCode = Check = App_Data.MaliCls.InsertCashToBank(Convert.ToInt32(this.txtMaliCode.Text), (int)this.MType, Utility.ConvertPersianToDateTime(this.txtDate.Text), Convert.ToInt32(cmbFrom.SelectedValue.ToString()), Convert.ToInt64(Utility.ConvertCommaToPrice(this.lblSumAdad.Text)), extra, Convert.ToInt64(Utility.ConvertCommaToPrice(this.txtNaghd.Text)), Convert.ToInt32(this.cmbTo.SelectedValue.ToString()), chandDt, dt, App_Data.AutenticationCls.usercode);
                if (Check > 0)
                {
                    if (!Properties.Settings.Default.CloseAfterInsertMali)
                       Utility.InvokeWithMainThread<FrmMain>(() => OpenMali(3));

                    this.Dispose();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, nameof(InsertCashToBank));
            }
        }

        /// <summary>
        /// Saves a cash-to-cash transfer and refuses it when both combos sit at the same position,
        /// including both empty. Success opens type 4 when CloseAfterInsertMali is off, then
        /// disposes this form.
        /// </summary>
        private void InsertCashToCash()
        {
            var extra = "";
            if (this.txtDes.Text.Trim() == string.Empty || this.txtDes.Text == "")
            {
                extra = "به " + cmbFrom.Text;
            }
            else
            {
                extra = "به " + cmbFrom.Text + "/" + this.txtDes.Text;
            }
            try
            {
                if (this.cmbTo.SelectedIndex == this.cmbFrom.SelectedIndex)
                {
                    MyMessageBox.Show("صندوق ها انتخابی یکسان است", "خطا", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");
                }
                else
                {
                    // The cmbTo value is sent as the fourth argument and the cmbFrom value as the
                    // eighth, the reverse of the order InsertCashToBank uses.
                    FacMaliCode = Check = App_Data.MaliCls.InsertCashToCash(Convert.ToInt32(this.txtMaliCode.Text), (int)this.MType, Utility.ConvertPersianToDateTime(this.txtDate.Text), Convert.ToInt32(cmbTo.SelectedValue.ToString()), Convert.ToInt64(Utility.ConvertCommaToPrice(this.lblSumAdad.Text)), extra, Convert.ToInt64(Utility.ConvertCommaToPrice(this.txtNaghd.Text)), Convert.ToInt32(cmbFrom.SelectedValue.ToString()), chandDt, dt, App_Data.AutenticationCls.usercode);
                    if (this.Check > 0)
                    {
                        if (!Properties.Settings.Default.CloseAfterInsertMali)
                            Utility.InvokeWithMainThread<FrmMain>(() => OpenMali(4));

                        this.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, nameof(InsertCashToCash));
            }
        }
    }
}
