/*
 * Fills info labels for the selected invoice row, totals the line items, and checks then saves the
 * invoice in a way chosen by its type. ShowQuickInfo reads the row at SelectedRow and asks FacCls
 * for that product's last purchase and, on sales, the customer's last price. CalcTotal sums the
 * grid into the total text boxes. RegisterProcess runs the input checks, then sends the save to
 * RegisterZayeAt, RegisterPreFac or a settlement method by FType, and those methods read the
 * totals back from the text boxes. State shared between them includes FType, _CCode, _FacMaliCode,
 * _Keraye, MaxParts and IsShowing, and PishrafteRegisterProcess can change _FacMaliCode during a
 * save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Controller;
using System.Xml.Serialization;
using jalneTix.App_Data;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using System.Linq;
using Stimulsoft.Base;
using Properties = jalneTix.Properties;
using static Controller.Enums;

namespace View.Factor
{
    public partial class FrmFactorDeleted : Form
    {
        /// <summary>
        /// Shows details for the row at SelectedRow, where -1 means no selection and clears every
        /// label through EmptyLbls. The last-unit-price label is hidden first, so it only reappears
        /// when a last purchase record is found below.
        /// </summary>
        void ShowQuickInfo()
        {
            if (SelectedRow != -1)
            {
                lblLastUnitPriceKharid.Visible = false;

                var i = SelectedRow;

                // A row with no PCode, such as the blank new-entry row, clears the labels instead
                // of showing details.
                if (gridFactor.Rows[i].Cells["PCode"].Value == null)
                    EmptyLbls();
                else
                {
                    lblGPart.Text = "گروه فرعی : " + gridFactor.Rows[i].Cells["GSPart"].Value;
                    lblPartCount.Text = "موجودی سطر انتخابی : " + gridFactor.Rows[i].Cells["Exist"].Value;

                    // The pure price label is filled only when its column is visible and the cell
                    // has a value; otherwise it is blanked so an earlier row's value does not
                    // linger.
                    if (PurePrice.Visible && gridFactor.Rows[SelectedRow].Cells["PurePrice"].Value != null)
                        lblPurePrice.Text = "قیمت خالص : " + gridFactor.Rows[SelectedRow].Cells["PurePrice"].Value;
                    else
                        lblPurePrice.Text = string.Empty;

                    // Purchases and purchase returns show the average and last buy prices; sales
                    // and sale returns show the sell and last sell prices. Any other invoice type
                    // leaves lblPrice and lblLastPrice with whatever they showed before.
                    switch (FType)
                    {
                        case FacType.Kharid:
                            lblPrice.Text = "قیمت خرید : " + Utility.ConvertToPrice(gridFactor.Rows[i].Cells["AvgBuyPrice"].Value.ToString());
                            lblLastPrice.Text = "آخرین قیمت خرید : " + Utility.ConvertToPrice(gridFactor.Rows[i].Cells["LastBuyPrice"].Value.ToString());
                            break;
                        case FacType.BargashtAzKharid:
                            lblPrice.Text = "قیمت خرید : " + Utility.ConvertToPrice(gridFactor.Rows[i].Cells["AvgBuyPrice"].Value.ToString());
                            lblLastPrice.Text = "آخرین قیمت خرید : " + Utility.ConvertToPrice(gridFactor.Rows[i].Cells["LastBuyPrice"].Value.ToString());
                            break;
                        case FacType.Forosh:
                            lblPrice.Text = "قیمت فروش : " + Utility.ConvertToPrice(gridFactor.Rows[i].Cells["SellPrice"].Value.ToString());
                            lblLastPrice.Text = "آخرین قیمت فروش : " + Utility.ConvertToPrice(gridFactor.Rows[i].Cells["LastSellPrice"].Value.ToString());
                            break;
                        case FacType.BargashtAzForosh:
                            lblPrice.Text = "قیمت فروش : " + Utility.ConvertToPrice(gridFactor.Rows[i].Cells["SellPrice"].Value.ToString());
                            lblLastPrice.Text = "آخرین قیمت فروش : " + Utility.ConvertToPrice(gridFactor.Rows[i].Cells["LastSellPrice"].Value.ToString());
                            break;
                        default:
                            break;
                    }

                    // The same product code drives both lookups below.
                    long pcode = Convert.ToInt64(gridFactor.Rows[i].Cells["PCode"].Value);

                    // Only the first row of the result is used; it supplies the date, the supplier
                    // name and the total and count behind the unit price.
                    DataTable LastKh = FacCls.ShowLastKharid(pcode);

                    if (LastKh.Rows.Count > 0)
                    {
                        LblBuyDate.Text = "تاریخ خرید : " + Utility.ConvertToPersianDate((DateTime)LastKh.Rows[0]["CreationDate"]);
                        LblBuyDate.Visible = true;
                        lblLastBuyLNameFName.Text = "آخرین خرید از : " + LastKh.Rows[0]["LNameFName"].ToString();
                        lblLastBuyLNameFName.Visible = true;
                        // Unit price is derived as the stored line total divided by its count and
                        // rounded to a whole amount, so 1000 over 3 shows 333. A zero count throws
                        // DivideByZeroException, which nothing in this method catches.
                        lblLastUnitPriceKharid.Text = "به مبلغ :" + Utility.ConvertToPrice(Convert.ToInt64(Convert.ToDecimal(LastKh.Rows[0]["TotalPrice"]) / Convert.ToDecimal(LastKh.Rows[0]["Count"])));
                        lblLastUnitPriceKharid.Visible = true;
                    }
                    else
                    {
                        // With no purchase record the date and name labels are hidden; the unit
                        // price label is already hidden from the start of the method.
                        LblBuyDate.Visible = false;
                        lblLastBuyLNameFName.Visible = false;
                    }
                    // The customer's last price is looked up only on a sale invoice with a
                    // customer code set (_CCode not -1), and shows 0 when the customer has no
                    // earlier row for this product. For other types this label's visibility is
                    // left unchanged here.
                    if (_CCode != -1 && FType == FacType.Forosh)
                    {

                        DataTable LastPrice = FacCls.ShowLastPriceForCCode(pcode, _CCode);
                        lblLastPriceCustomer.Visible = true;
                        if (LastPrice.Rows.Count > 0)
                        {
                            lblLastPriceCustomer.Text = "آخرین خرید مشتری : " + LastPrice.Rows[0]["UnitPrice"];
                        }
                        else
                            lblLastPriceCustomer.Text = "آخرین خرید مشتری : 0";
                    }
                }
            }
            else
                EmptyLbls();
        }

        /// <summary>
        /// Moves focus to the first combo that is visible but has no selection, checked in the
        /// order tahvildar, ranande, visitor. If all are selected or hidden, focus stays where it
        /// is.
        /// </summary>
        void SelectNextFromCustomer()
        {
            if (cmbTahvildar.Visible && cmbTahvildar.SelectedIndex == -1)
                cmbTahvildar.Focus();
            else if (cmbRanande.Visible && cmbRanande.SelectedIndex == -1)
                cmbRanande.Focus();
            else if (cmbVisitor.Visible && cmbVisitor.SelectedIndex == -1)
                cmbVisitor.Focus();
        }

        void SelectCustomerName()
        {
            // A customer value of "0" is handled specially: the info panel is hidden, the
            // free-name panel is shown if the ChDetialMotafareghe setting allows, and the
            // free-name box is focused and cleared for typing. Any other selection sends focus to
            // the grid.
            if (cmbCustomer.SelectedValue != null && cmbCustomer.SelectedValue.ToString() == "0")
            {
                PlInfo.Visible = false;
                PlMotafareghe.Visible = Properties.Settings.Default.ChDetialMotafareghe;
                PlMotafareghe.BringToFront();
                txtMotafareghe.Focus();
                txtMotafareghe.Text = string.Empty;
            }
            else
                gridFactor.Focus();
        }

        /// <summary>
        /// Recomputes every total from zero on each call, with MaxParts reset too, and does nothing
        /// while IsShowing is true. Any exception is shown in a message box rather than passed to
        /// the caller.
        /// </summary>
        void CalcTotal()
        {
            try
            {
                if (!IsShowing)
                {

                    string NL = Environment.NewLine;
                    long TotalPrice = 0;
                    long TotalAvarez = 0;
                    long TotalTakhfif = 0;
                    long TotalMaliat = 0;
                    MaxParts = 0;

                    // The UsePunit setting picks which unit-code column decides how items are
                    // counted; a value other than 1 or 2 keeps PUnitCode.
                    string PUnitColName = "PUnitCode";

                    if (Properties.Settings.Default.UsePunit == 1)
                        PUnitColName = "PUnitCode1";
                    else if (Properties.Settings.Default.UsePunit == 2)
                        PUnitColName = "PUnitCode2";

                    gridFactor.Rows.OfType<DataGridViewRow>().ToList().ForEach(x =>
                    {

                        // A row counts only when Count, Sum and UnitPrice are all non-empty, so
                        // the blank new row and half-filled rows add nothing to any total.
                        if (x.Cells["Count"].Value != null && x.Cells["Count"].Value.ToString() != string.Empty && x.Cells["Sum"].Value != null && x.Cells["Sum"].Value.ToString() != string.Empty
                        && x.Cells["UnitPrice"].Value != null && x.Cells["UnitPrice"].Value.ToString() != string.Empty)
                        {
                            TotalPrice += Utility.ConvertCommaToPrice((x.Cells["Sum"].Value.ToString()));

                            var Val = Utility.ConvertCommaToPrice((x.Cells["Sum"].Value.ToString()));
                            // Row charge is the percentage times Sum, converted to long and then
                            // integer-divided by 100. For Sum 12345 at 9 percent: 111105 / 100 =
                            // 1111. Maliat below uses the same formula.
                            if (x.Cells["Avarez"].Value != DBNull.Value)
                                TotalAvarez += Convert.ToInt64(Convert.ToDouble(x.Cells["Avarez"].Value) * Val) / 100;

                            if (x.Cells["Maliat"].Value != DBNull.Value)
                                TotalMaliat += Convert.ToInt64(Convert.ToDouble(x.Cells["Maliat"].Value) * Val) / 100;

                            // SabetTakhfif is a fixed discount amount and is summed as it stands,
                            // not as a percentage.
                            TotalTakhfif += Utility.ConvertCommaToPrice((x.Cells["SabetTakhfif"].Value.ToString()));
                            if (x.Cells["Unit"].Value != null)
                            {
                                // Unit codes 2 and 3 count a row as one item whatever its
                                // quantity; otherwise a whole-number Count adds its quantity and a
                                // fractional one adds one. Rows counting 4 and 2.5 (unit 1) and 10
                                // (unit 2) give 4 + 1 + 1 = 6. A row with a null Unit adds nothing
                                // to MaxParts, though it still adds to the money totals.
                                if (Convert.ToInt32(x.Cells[PUnitColName].Value) == 2 || Convert.ToInt32(x.Cells[PUnitColName].Value) == 3)
                                {
                                    MaxParts++;
                                }
                                else
                                {
                                    int tmpres = 0;

                                    if (int.TryParse(x.Cells["Count"].Value.ToString(), out tmpres))
                                        MaxParts += Convert.ToInt64(x.Cells["Count"].Value.ToString());
                                    else
                                        MaxParts++;
                                }
                            }
                        }

                    });

                    // Invoice-wide percentages are added on top of the per-row sums and are based
                    // on the whole TotalPrice. With TotalPrice 200000 and AvarezKol 3, 6000 is
                    // added.
                    if (Properties.Settings.Default.IsAvarezKol)
                        TotalAvarez = Convert.ToInt64(TotalAvarez + Properties.Settings.Default.AvarezKol * 0.01 * TotalPrice);

                    if (Properties.Settings.Default.IsMaliatKol)
                        TotalMaliat = Convert.ToInt64(TotalMaliat + Properties.Settings.Default.MaliatKol * 0.01 * TotalPrice);

                    // _Keraye is shown as entered and also added into the grand total.
                    txtKeraye.Text = _Keraye;
                    txtSum.Text = TotalPrice.ToString();
                    txtAvarezSum.Text = TotalAvarez.ToString();
                    txtMaliatSum.Text = TotalMaliat.ToString();
                    txtTakhfifSum.Text = TotalTakhfif.ToString();
                    // Grand total is sum plus avarez plus maliat minus discount plus keraye, for
                    // example 200000 + 6000 + 18000 - 5000 + 10000 = 229000.
                    txtSumKoli.Text = (TotalPrice + TotalAvarez + TotalMaliat - TotalTakhfif + Utility.ConvertCommaToPrice(_Keraye)).ToString();

                    txtMaxParts.Text = "جمع اقلام : " + MaxParts.ToString();
                }
            }
            catch (Exception ex)
            {
                MyMessageBox.Show("خطا در هنگام محاسبه مبلغ کل فاکتور\n" + ex.Message + "\n CalcTotal\nFrmFactor");
            }
        }

        /// <summary>
        /// IsFactorNoVisitorTahvil starts true and works as the overall go-ahead. Each failed check
        /// sets it false but checking continues, so one call can show several warnings. Saving
        /// happens only if it is still true at the end.
        /// </summary>
        void RegisterProcess(TasvieType Type)
        {

            try
            {
                // For customer code "1" with no free name typed, the combo text is used as the
                // name.
                if (txtCCode.Text == "1" && txtMotafareghe.Text == "")
                    txtMotafareghe.Text = cmbCustomer.Text;

                bool Xval = false;

                bool VisitorTahvilVahed = false;
                bool IsFactorNoVisitorTahvil = true;

                // The missing visitor or tahvildar question is asked only when either setting is
                // on, the type is sale, sale return, pre-invoice or zayeat, and either combo has
                // no selection. Answering No blocks the save.
                if (Properties.Settings.Default.RegisterVisitorFactor || Properties.Settings.Default.RegisterTahvildarFactor)
                    VisitorTahvilVahed = true;

                if (VisitorTahvilVahed)
                    if ((cmbVisitor.SelectedIndex == -1 || cmbTahvildar.SelectedIndex == -1) && (FType == FacType.Forosh || FType == FacType.BargashtAzForosh || FType == FacType.PreFac || FType == FacType.Zayeat))
                        if (MyMessageBox.Show("این فاکتور بدون بازاریاب و تحویلدار ثبت شود ؟", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
                            IsFactorNoVisitorTahvil = true;
                        else
                            IsFactorNoVisitorTahvil = false;


                // An empty customer code blocks the save even if the question above was answered
                // Yes.
                if (txtCCode.Text.Trim() == "")
                {
                    MyMessageBox.Show("لطفا کد طرف حساب را وارد کنید", "هشدار");
                    txtCCode.Focus();
                    IsFactorNoVisitorTahvil = false;
                }

                float count = 0;

                // Commits the cell being edited so the checks below see the value just typed.
                gridFactor.EndEdit();

                // Finds the first row whose Count is set but is not a number or is zero, and opens
                // that cell for editing. Rows with a null Count are skipped by this check and by
                // the checks below.
                DataGridViewRow dr = gridFactor.Rows.OfType<DataGridViewRow>().FirstOrDefault(p => p.Cells["Count"].Value != null && (!float.TryParse(p.Cells["Count"].Value.ToString(), out count) || (count == 0)));
                if (dr != null)
                {
                    MyMessageBox.Show("لطفا تعداد را وارد کنید", "هشدار");
                    dr.Cells["Count"].Selected = true;
                    gridFactor.CurrentCell = gridFactor.Rows[dr.Index].Cells["Count"];
                    gridFactor.BeginEdit(true);
                    IsFactorNoVisitorTahvil = false;
                }

                // Rows with a quantity but a blank product name block the save.
                DataGridViewRow dr1 = gridFactor.Rows.OfType<DataGridViewRow>().FirstOrDefault(p => p.Cells["Count"].Value != null && (p.Cells["PName"].Value == null || p.Cells["PName"].Value.ToString().Trim() == ""));
                if (dr1 != null)
                {
                    MyMessageBox.Show("لطفا کالا با نام خالی را دوباره انتخاب کنید", "هشدار");
                    dr1.Cells["PName"].Selected = true;
                    IsFactorNoVisitorTahvil = false;
                }

                // The discount checks apply only when their columns are visible.
                if (DarsadTakhfif.Visible)
                {
                    DataGridViewRow dr2 = gridFactor.Rows.OfType<DataGridViewRow>().FirstOrDefault(p => p.Cells["Count"].Value != null && (p.Cells["DarsadTakhfif"].Value == null || p.Cells["DarsadTakhfif"].Value.ToString().Trim() == ""));
                    if (dr2 != null)
                    {
                        MyMessageBox.Show("لطفا درصد تخفیف را وارد کنید", "هشدار");
                        dr2.Cells["DarsadTakhfif"].Selected = true;
                        IsFactorNoVisitorTahvil = false;
                    }
                }

                if (SabetTakhfif.Visible)
                {
                    DataGridViewRow dr3 = gridFactor.Rows.OfType<DataGridViewRow>().FirstOrDefault(p => p.Cells["Count"].Value != null && (p.Cells["SabetTakhfif"].Value == null || p.Cells["SabetTakhfif"].Value.ToString().Trim() == ""));
                    if (dr3 != null)
                    {
                        MyMessageBox.Show("لطفا تخفیف را وارد کنید", "هشدار");
                        dr3.Cells["SabetTakhfif"].Selected = true;
                        IsFactorNoVisitorTahvil = false;
                    }
                }


                if (IsFactorNoVisitorTahvil)
                {
                    // Saves only if CheckGrid also passes. Zayeat goes to RegisterZayeAt, which
                    // checks the customer itself. Pre-invoices need a customer. Every other type
                    // needs a customer and picks a settlement method for a new invoice; an
                    // existing invoice (_FacMaliCode not -1) always goes through
                    // PishrafteRegisterProcess.
                    if (CheckGrid())
                    {
                        if (FType == FacType.Zayeat)
                        {
                            Xval = RegisterZayeAt();
                        }
                        else if (FType == FacType.PreFac)
                        {
                            if (CheckCustomer())
                                Xval = RegisterPreFac();
                            else
                            {
                                Xval = false;
                                MyMessageBox.Show("لطفا طرف حساب این فاکتور را انتخاب کنید");
                                txtCCode.Focus();
                            }
                        }
                        else
                        {
                            if (CheckCustomer())
                            {
                                if (_FacMaliCode == -1)
                                {
                                    if (Type == TasvieType.NotSelected)
                                    {
                                        // The settlement type is asked for only when none was
                                        // passed in. If the dialog still returns NotSelected, Xval
                                        // stays false and nothing is saved.
                                        var x = new FrmSelectTasvieType();
                                        x.ShowDialog(this);
                                        Type = x.Tasvie;
                                    }
                                    switch (Type)
                                    {
                                        case TasvieType.Naghd:
                                            Xval = NaghdRegisterProcess();
                                            break;
                                        case TasvieType.Kartkhan:
                                            Xval = CartRegisterProcess();
                                            break;
                                        case TasvieType.Nesie:
                                            Xval = NesieRegisterProcess();
                                            break;
                                        case TasvieType.Pishrafte:
                                            Xval = PishrafteRegisterProcess();
                                            break;
                                        case TasvieType.NotSelected:
                                            Xval = false;
                                            break;
                                        default:
                                            Xval = false;
                                            break;
                                    }
                                }
                                else
                                    Xval = PishrafteRegisterProcess();

                            }
                            else
                            {
                                Xval = false;
                                MyMessageBox.Show("لطفا طرف حساب این فاکتور را انتخاب کنید");
                                txtCCode.Focus();
                            }
                        }
                    }
                    // The result is recorded even when CheckGrid failed, in which case it is
                    // false.
                    _XisRegisterFactor = Xval;

                    // When restoring a backed-up invoice, RecoverdFactor is called whether or not
                    // the save succeeded.
                    if (_RestoreFactor)
                        Sxf.RecoverdFactor(_RecoverdFactor);

                    // The form closes after a successful save only when _FacMaliCode is above -1.
                    // PishrafteRegisterProcess can set that code during this same call, so a new
                    // invoice saved through that dialog also closes the form. _isTrueClose is set
                    // before Close.
                    if (_FacMaliCode > -1 & Xval)
                    {
                        _isTrueClose = true;
                        Close();
                        Hide();

                        if (_RestoreFactor)
                            Sxf.RemoveBackUpIfSaved(_XisRegisterFactor);
                    }
                }
            }

            catch (Exception ex)
            {
                // The message includes the exception text, and the exception is not rethrown.
                MyMessageBox.Show("ثبت انجام نشد\n" + ex.Message + "RegisterProcess\nFrmFactor");
            }

        }

        /// <summary>
        /// Saves the pre-invoice from the rows built by FillDataTable and returns false without
        /// saving when there are none. A new one is inserted with the date only; an existing one is
        /// updated with the date joined to FacTime through MakeMyTime. On insert an empty free name
        /// falls back to the customer combo text, while update passes txtMotafareghe as it is.
        /// Totals come from the text boxes that CalcTotal fills.
        /// </summary>
        bool RegisterPreFac()
        {
            DataTable dt = FillDataTable();
            if (dt.Rows.Count > 0)
            {
                if (_FacMaliCode == -1)
                {
                    PreFacCls.InsertPreFac(Convert.ToInt64(txtCode.Text.Trim()), (int)FType, _CCode, Utility.ConvertPersianToDateTime(txtDate.Text),
                    Utility.ConvertCommaToPrice(txtSumKoli.Text), txtDes.Text, Utility.ConvertCommaToPrice(txtTakhfifSum.Text), 0,
                    Utility.ConvertCommaToPrice(txtMaliatSum.Text), Utility.ConvertCommaToPrice(txtAvarezSum.Text), 0, 0, 0, dt,
                    AutenticationCls.usercode, Utility.CheckTxtCombo(cmbVisitor.SelectedIndex, Convert.ToInt32(cmbVisitor.SelectedValue)), txtMotafareghe.Text == string.Empty ? cmbCustomer.Text : txtMotafareghe.Text,
                    txtCustomerTel.Text, Utility.CheckTxtCombo(cmbTahvildar.SelectedIndex, Convert.ToInt32(cmbTahvildar.SelectedValue))
                    , Utility.CheckTxtCombo(cmbRanande.SelectedIndex, Convert.ToInt32(cmbRanande.SelectedValue)), 0, 0, 0);
                }
                else
                {
                    PreFacCls.UpdatePreFac(_FacMaliCode, (int)FType, _CCode, Utility.MakeMyTime(Utility.ConvertPersianToDateTime(txtDate.Text),
                     FacTime),
                    Utility.ConvertCommaToPrice(txtSumKoli.Text), txtDes.Text, Utility.ConvertCommaToPrice(txtTakhfifSum.Text), 0,
                    Utility.ConvertCommaToPrice(txtMaliatSum.Text), Utility.ConvertCommaToPrice(txtAvarezSum.Text), 0, 0, 0, dt,
                    AutenticationCls.usercode, Utility.CheckTxtCombo(cmbVisitor.SelectedIndex, Convert.ToInt32(cmbVisitor.SelectedValue)),
                    txtMotafareghe.Text, txtCustomerTel.Text, Utility.CheckTxtCombo(cmbRanande.SelectedIndex, Convert.ToInt32(cmbRanande.SelectedValue)),
                    Utility.CheckTxtCombo(cmbTahvildar.SelectedIndex, Convert.ToInt32(cmbTahvildar.SelectedValue)), 0, 0, 0);

                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// True when any customer is selected in the combo; the code typed in txtCCode is not
        /// compared here.
        /// </summary>
        bool CheckCustomer()
        {
            if (cmbCustomer.SelectedIndex != -1)
                return true;
            return false;
        }

        /// <summary>
        /// On the zayeat path this is the only customer check, and it shows its own warning. It
        /// returns false both when no customer is chosen and when FillDataTable yields no rows.
        /// </summary>
        bool RegisterZayeAt()
        {
            if (CheckCustomer())
            {
                DataTable dt = FillDataTable();
                if (dt.Rows.Count > 0)
                {
                    // Finds the customer row whose CCodeManual equals the trimmed typed code. If
                    // none matches, indexing the null result throws, and when called from
                    // RegisterProcess that exception reaches its catch.
                    var CCode = Convert.ToInt32((cmbCustomer.DataSource as DataTable).Rows.OfType<DataRow>().FirstOrDefault(p => p["CCodeManual"].ToString() == txtCCode.Text.Trim())["CCode"]);

                    if (_FacMaliCode == -1)
                    {
                        FacCls.InsertZayeat(Convert.ToInt64(txtCode.Text), 19, Utility.ConvertPersianToDateTime(txtDate.Text),
                        dt, Utility.ConvertCommaToPrice(txtSumKoli.Text), CCode, txtMotafareghe.Text == string.Empty ? cmbCustomer.Text : txtMotafareghe.Text,
                       Utility.CheckTxtCombo(cmbVisitor.SelectedIndex, Convert.ToInt32(cmbVisitor.SelectedValue)),
                      Utility.CheckTxtCombo(cmbTahvildar.SelectedIndex, Convert.ToInt32(cmbTahvildar.SelectedValue))
                      , Utility.CheckTxtCombo(cmbRanande.SelectedIndex, Convert.ToInt32(cmbRanande.SelectedValue)), 0, 0);
                    }
                    else
                    {
                        // For an existing record the date is combined with FacTime, as in the
                        // pre-invoice update.
                        FacCls.UpdateZayeat(Convert.ToInt64(txtCode.Text), 19, Utility.MakeMyTime(Utility.ConvertPersianToDateTime(txtDate.Text), FacTime), _FacMaliCode,
                            dt, Utility.ConvertCommaToPrice(txtSumKoli.Text), CCode, txtMotafareghe.Text == string.Empty ? cmbCustomer.Text : txtMotafareghe.Text,
                        Utility.CheckTxtCombo(cmbVisitor.SelectedIndex, Convert.ToInt32(cmbVisitor.SelectedValue)),
                        Utility.CheckTxtCombo(cmbTahvildar.SelectedIndex, Convert.ToInt32(cmbTahvildar.SelectedValue))
                        , Utility.CheckTxtCombo(cmbRanande.SelectedIndex, Convert.ToInt32(cmbRanande.SelectedValue)), 0, 0);
                    }

                    return true;
                }
            }
            else
            {
                MyMessageBox.Show("لطفا طرف حساب این فاکتور را انتخاب کنید");
                txtCCode.Focus();
            }
            return false;
        }

        /// <summary>
        /// Hands the rows and totals to the FrmMaliFac dialog, which completes the save and
        /// settlement. Visitor, tahvildar and ranande are passed as null when their combo has no
        /// selection. The amount passed is the sum plus keraye, and the discount passed is _Takhfif
        /// plus the summed line discounts.
        /// </summary>
        bool PishrafteRegisterProcess()
        {
            DataTable dt = FillDataTable();
            if (dt.Rows.Count > 0)
            {
                int? Visitor = null;
                int? Tahvildar = null;
                int? Ranande = null;
                if (cmbVisitor.SelectedIndex != -1)
                {
                    Visitor = Convert.ToInt32(cmbVisitor.SelectedValue);
                }
                if (cmbTahvildar.SelectedIndex != -1)
                {
                    Tahvildar = Convert.ToInt32(cmbTahvildar.SelectedValue);
                }
                if (cmbRanande.SelectedIndex != -1)
                {
                    Ranande = Convert.ToInt32(cmbRanande.SelectedValue);
                }

                var CCode = Convert.ToInt32((cmbCustomer.DataSource as DataTable).Rows.OfType<DataRow>().FirstOrDefault(p => p["CCodeManual"].ToString() == txtCCode.Text.Trim())["CCode"]);

                var MaliFac = new View.Mali.FrmMaliFac(dt, Convert.ToInt64(txtCode.Text.Trim()), GetFactorKharidCode(),
                   FType, CCode, false, false, _FacMaliCode == -1 ? Utility.ConvertPersianToDateTime(txtDate.Text) : Utility.MakeMyTime(Utility.ConvertPersianToDateTime(txtDate.Text), FacTime), Utility.ConvertCommaToPrice(txtSum.Text) + Utility.ConvertCommaToPrice(_Keraye),
                   Utility.ConvertCommaToPrice(txtMaliatSum.Text), Utility.ConvertCommaToPrice(txtAvarezSum.Text),
                   Utility.ConvertCommaToPrice(txtTakhfifSum.Text), cmbCustomer.Text + " " + lblBedBes.Text, txtCustomerTel.Text, _FacMaliCode, Visitor, txtMotafareghe.Text,
                   txtDes.Text, Tahvildar, Ranande, _Takhfif + Utility.ConvertCommaToPrice(txtTakhfifSum.Text),
                   Utility.ConvertCommaToPrice(_Keraye), _BedBes, (int)Enums.ForoshType.FrmFactor);
                // Opens as a modal dialog, so the code below runs only after it is closed.
                MaliFac.ShowDialog();
                // A code returned by the dialog is kept in _FacMaliCode, so later saves from this
                // form update that record instead of inserting again.
                if (MaliFac.FacMaliCodeMaliFac != -1)
                {
                    _FacMaliCode = MaliFac.FacMaliCodeMaliFac;
                }
                // Only a dialog that reports end marks the form as no longer inserting and may
                // print; end is also what this method returns.
                if (MaliFac.end)
                {
                    IsInsert = false;
                    CheckPrint();
                }
                return MaliFac.end;
            }

            return false;
        }

        /// <summary>
        /// Prints automatically only for sale or purchase invoices whose print-after setting is on.
        /// _isPrintCTRL_P is set before PrintFactor is called.
        /// </summary>
        void CheckPrint()
        {
            if ((FType == FacType.Forosh && Properties.Settings.Default.PrintFactorAfterForosh) ||
            (FType == FacType.Kharid && Properties.Settings.Default.PrintFactorAfterKharid))
            {
                _isPrintCTRL_P = true;
                PrintFactor();
            }
        }


    }
}
