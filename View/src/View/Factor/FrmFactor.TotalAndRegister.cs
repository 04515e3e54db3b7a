/*
 * Handles the invoice grid of FrmFactor: it detaches editing-control handlers, fills the
 * quick-info labels for the selected row, moves focus between input fields, totals the rows and
 * runs the register flow. CalcTotal reads each row's Sum and percentage cells and writes the
 * results into the summary text boxes and the shared MaxParts counter. RegisterProcess calls
 * CalcTotal first. It then runs a chain of checks that all share one flag and passes the factor to
 * a register method chosen by FType and the settlement type. When that method succeeds, it
 * refreshes the caller through RefreshDgv and closes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using jalneTix.App_Data;
using System.Data.Common;
using jalneTix.Properties;
using static Controller.Enums;

using Controller;
using View.Global;
using System.Management;
using jalneTix;


namespace View.Factor
{
    public partial class FrmFactor : Form
    {
        #region خالی سازی وقایع دیتا سل آی دی تی باکس
        /// <summary>
        /// The grid reuses one editing control for many cells, so handlers attached for one column
        /// would also fire while another column is edited. Removing them all before new ones are
        /// attached keeps a single, correct set. Removing a handler that was never attached does
        /// nothing. A new delegate instance still matches the attached one, because delegate
        /// equality compares the target and the method.
        /// </summary>
        private void RemoveEvents(DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                e.Control.TextChanged -= new EventHandler(Control_TextChanged);
                e.Control.TextChanged -= new EventHandler(Control_CountPunit_TextChanged);
                e.Control.PreviewKeyDown -= new PreviewKeyDownEventHandler(Control_PName_PreviewKeyDown);
                e.Control.PreviewKeyDown -= new PreviewKeyDownEventHandler(Control_FirstBarcode_PreviewKeyDown);
                e.Control.PreviewKeyDown -= new PreviewKeyDownEventHandler(Control_NewRow_FromUnitPrice_PreviewKeyDown);
                e.Control.PreviewKeyDown -= new PreviewKeyDownEventHandler(Control_Count_PreviewKeyDown);
                e.Control.PreviewKeyDown -= new PreviewKeyDownEventHandler(Control_UnitPrice_PreviewKeyDown);
                e.Control.PreviewKeyDown -= new PreviewKeyDownEventHandler(Control_NewSellPrice_PreviewKeyDown);
                e.Control.PreviewKeyDown -= new PreviewKeyDownEventHandler(Control_NewRow_FromNewSellPrice_PreviewKeyDown);
                e.Control.TextChanged -= new EventHandler(Control_Price_TextChanged);

                e.Control.TextChanged -= new EventHandler(Control_StringPrice_TextChanged);

                e.Control.TextChanged -= new EventHandler(Control_Count_TextChanged);
                e.Control.TextChanged -= new EventHandler(Control_Takhfif_TextChanged);
                e.Control.KeyPress -= new KeyPressEventHandler(Control_Numeric_KeyPress);
                e.Control.KeyPress -= new KeyPressEventHandler(Control_DarsadTakhfif_KeyPress);
                e.Control.KeyPress -= new KeyPressEventHandler(Control_KeyPress);
                e.Control.TextChanged -= new EventHandler(PrecentSellPrice_TextChanged);
            }
            catch (Exception er)
            {
                ErrorHandler.ShowError("خطا", er, true, "RemoveEvents");
            }
        }
        #endregion
        #region نمایش اطلاعات سریع
        /// <summary>
        /// Runs only when the chShowQuickInfoFactor setting is on. It reads cells of the row in
        /// SelectedRow and asks FacCls for the last same-group buy price, the last purchase of the
        /// product and, for sales, this customer's last price.
        /// </summary>
        private void ShowQuickInfo()
        {

            try
            {
                if (jalneTix.Properties.Settings.Default.chShowQuickInfoFactor)
                {
                    // SelectedRow of -1 means no row is selected, so the labels are cleared
                    // through EmptyLbls.
                    if (SelectedRow != -1)
                    {
                        // This label is hidden first and shown again only when a last purchase row
                        // is found below.
                        lblLastUnitPriceKharid.Visible = false;
                        int _SelectedRow = SelectedRow;
                        // A row with no PCode, such as the blank new row, clears the labels and
                        // returns before any cell value is converted.
                        if (gridFactor.Rows[_SelectedRow].Cells["PCode"].Value == null)
                        {
                            EmptyLbls();
                            return;
                        }
                        lblGPart.Text = "گروه فرعی : " + gridFactor.Rows[_SelectedRow].Cells["GSPart"].Value;

                        lblPartCount.Text = "موجودی سطر انتخابی : " + gridFactor.Rows[_SelectedRow].Cells["Exist"].Value;
                        lblLastBuyPriceHamGroup.Text = "آخرین قیمت خرید هم گروه :" + Utility.ConvertToPrice(FacCls.LastBuyPriceHamGroup(gridFactor.Rows[_SelectedRow].Cells["PCode"].Value.ToString()));
                        lblLastBuyPriceHamGroup.Visible = true;
                        if (PurePrice.Visible && gridFactor.Rows[SelectedRow].Cells["PurePrice"].Value != null)
                            lblPurePrice.Text = "قیمت خالص : " + gridFactor.Rows[SelectedRow].Cells["PurePrice"].Value;
                        else lblPurePrice.Text = string.Empty;
                        // Purchase and production factors show the AvgBuyPrice and LastBuyPrice
                        // columns, and sale and consumption factors show SellPrice and
                        // LastSellPrice. Any other FType leaves these two labels with the text
                        // from the previous selection.
                        switch (FType)
                        {
                            case Controller.Enums.FacType.Kharid:
                            case Controller.Enums.FacType.Tolid:
                                lblPrice.Text = "قیمت خرید : " + Utility.ConvertToPrice(gridFactor.Rows[_SelectedRow].Cells["AvgBuyPrice"].Value.ToString());
                                lblLastPrice.Text = "آخرین قیمت خرید : " + Utility.ConvertToPrice(gridFactor.Rows[_SelectedRow].Cells["LastBuyPrice"].Value.ToString());
                                break;
                            case Controller.Enums.FacType.BargashtAzKharid:
                                lblPrice.Text = "قیمت خرید : " + Utility.ConvertToPrice(gridFactor.Rows[_SelectedRow].Cells["AvgBuyPrice"].Value.ToString());
                                lblLastPrice.Text = "آخرین قیمت خرید : " + Utility.ConvertToPrice(gridFactor.Rows[_SelectedRow].Cells["LastBuyPrice"].Value.ToString());
                                break;
                            case Controller.Enums.FacType.Forosh:
                            case Controller.Enums.FacType.Masraf:
                                lblPrice.Text = "قیمت فروش : " + Utility.ConvertToPrice(gridFactor.Rows[_SelectedRow].Cells["SellPrice"].Value.ToString());
                                lblLastPrice.Text = "آخرین قیمت فروش : " + Utility.ConvertToPrice(gridFactor.Rows[_SelectedRow].Cells["LastSellPrice"].Value.ToString());
                                break;
                            case Controller.Enums.FacType.BargashtAzForosh:
                                lblPrice.Text = "قیمت فروش : " + Utility.ConvertToPrice(gridFactor.Rows[_SelectedRow].Cells["SellPrice"].Value.ToString());
                                lblLastPrice.Text = "آخرین قیمت فروش : " + Utility.ConvertToPrice(gridFactor.Rows[_SelectedRow].Cells["LastSellPrice"].Value.ToString());
                                break;
                        }
                        long PCode = Convert.ToInt64(gridFactor.Rows[_SelectedRow].Cells["PCode"].Value);
                        DataTable dt = FacCls.ShowLastKharid(PCode);
                        // Only the first row of the result is used.
                        if (dt.Rows.Count > 0)
                        {
                            LblBuyDate.Text = "تاریخ خرید : " + Utility.ConvertToPersianDate((DateTime)dt.Rows[0]["CreationDate"], false);
                            LblBuyDate.Visible = true;
                            lblLastBuyLNameFName.Text = "آخرین خرید از : " + dt.Rows[0]["LNameFName"].ToString();
                            lblLastBuyLNameFName.Visible = true;
                            double TotalPrice = Convert.ToDouble(dt.Rows[0]["TotalPrice"]);
                            double Count = Convert.ToDouble(dt.Rows[0]["Count"]);
                            // The unit price is recovered from the stored line total. For example,
                            // a TotalPrice of 120000 for a Count of 4 gives 30000.
                            double UnitPrice = TotalPrice / Count;
                            lblLastUnitPriceKharid.Text = "به مبلغ :" + UnitPrice.ToString();
                            lblLastUnitPriceKharid.Visible = true;
                        }
                        else
                        {
                            LblBuyDate.Visible = false;
                            lblLastBuyLNameFName.Visible = false;
                        }
                        // The customer's last price is looked up only when a customer code is set
                        // and the factor is Forosh or UnSaveForosh. When no earlier row exists,
                        // the label shows 0.
                        if (_CCode != -1 && (FType == Controller.Enums.FacType.Forosh || FType == Controller.Enums.FacType.UnSaveForosh))
                        {
                            DataTable dt1 = FacCls.ShowLastPriceForCCode(PCode, _CCode);
                            lblLastPriceCustomer.Visible = true;
                            if (dt1.Rows.Count > 0)
                            {
                                lblLastPriceCustomer.Text = "آخرین خرید مشتری : " + dt1.Rows[0]["UnitPrice"];
                            }
                            else
                                lblLastPriceCustomer.Text = "آخرین خرید مشتری : 0";

                        }
                    }
                    else EmptyLbls();
                }

            }
            catch (Exception er)
            {
                ErrorHandler.ShowError("خطا", er, true, "ShowQuickInfo");
            }
        }
        #endregion
        #region انتخاب خودکار فیک
        /// <summary>
        /// Moves focus to the first of the Tahvildar, Ranande and Visitor combo boxes that is
        /// visible and has no selection, in that order. If all three are filled or hidden, focus
        /// stays where it is.
        /// </summary>
        private void SelectNextFromCustomer()
        {

            if (cmbTahvildar.Visible && cmbTahvildar.SelectedIndex == -1)
                cmbTahvildar.Focus();
            else if (cmbRanande.Visible && cmbRanande.SelectedIndex == -1)
                cmbRanande.Focus();
            else if (cmbVisitor.Visible && cmbVisitor.SelectedIndex == -1)
                cmbVisitor.Focus();

        }
        #endregion
        #region انتخاب کد مشتری
        /// <summary>
        /// A selected customer value of "0" hides PlInfo and shows PlMotafareghe only if the
        /// ChDetialMotafareghe setting is on. Focus then goes to txtMotafareghe, or to
        /// txtFacKharidCode when the panel stays hidden. Any other customer goes straight to
        /// txtFacKharidCode.
        /// </summary>
        private void SelectCustomerName()
        {
            if (cmbCustomer.SelectedValue != null && cmbCustomer.SelectedValue.ToString() == "0")
            {
                PlInfo.Visible = false;
                PlMotafareghe.Visible = jalneTix.Properties.Settings.Default.ChDetialMotafareghe;
                PlMotafareghe.BringToFront();
                if (PlMotafareghe.Visible)
                    txtMotafareghe.Focus();
                else txtFacKharidCode.Focus();
                // The text box is cleared so that a name typed for an earlier selection is not
                // carried over.
                txtMotafareghe.Text = string.Empty;

            }
            else
                txtFacKharidCode.Focus();
        }
        #endregion
        #region انتخاب مستقیم گرید
        /// <summary>
        /// Needs at least one grid row, because Rows[0] is read directly. Barcode or product-code
        /// entry starts at the PCodeManual cell, otherwise at PName.
        /// </summary>
        private void SelectGrid()
        {
            gridFactor.Focus();
            if (jalneTix.Properties.Settings.Default.BarCodeFactor || jalneTix.Properties.Settings.Default.PCodeFactor)
                gridFactor.Rows[0].Cells["PCodeManual"].Selected = true;
            else gridFactor.Rows[0].Cells["PName"].Selected = true;

        }
        #endregion
        #region محاسبه جمع کل فاکتور
        /// <summary>
        /// Recomputes every summary total from the grid rows. The previous values are overwritten,
        /// not adjusted.
        /// </summary>
        private void CalcTotal()
        {
            try
            {
                // Commits the cell being edited, so its value is included in the sums.
                gridFactor.EndEdit();
                if (!IsShowing)
                {
                    string br = Environment.NewLine;
                    long TotalPrice = 0;
                    long TotalAvarez = 0;
                    long TotalTakhfif = 0;
                    long TotalMaliat = 0;
                    long TotalBazaryab = 0;
                    long TotaldarsadTakhfif = 0;
                    // MaxParts is a shared field, so it is reset here before the item count is
                    // rebuilt.
                    MaxParts = 0;
                    // The unit column depends on the UsePunit setting: 1 reads PUnitCode1, 2 reads
                    // PUnitCode2, and anything else reads PUnitCode.
                    string PUnitColName = "PUnitCode";
                    if (jalneTix.Properties.Settings.Default.UsePunit == 1) PUnitColName = "PUnitCode1";
                    else if (jalneTix.Properties.Settings.Default.UsePunit == 2)
                        PUnitColName = "PUnitCode2";
                    gridFactor.Rows.OfType<DataGridViewRow>().ToList().ForEach(x =>
                    {
                        // Rows missing Count, Sum or UnitPrice, like the empty new row, add
                        // nothing to any total.
                        if (x.Cells["Count"].Value != null && x.Cells["Count"].Value.ToString() != string.Empty
                            && x.Cells["Sum"].Value != null && x.Cells["Sum"].Value.ToString() != string.Empty
                            && x.Cells["UnitPrice"].Value != null && x.Cells["UnitPrice"].Value.ToString() != string.Empty)
                        {
                            // The marketer share of a row is Sum times the percentage divided by
                            // 100, truncated to long. For example, a Sum of 250000 at 2.5 percent
                            // adds 6250.
                            if (_ChDarsadBazaryabINFactor)
                            {
                                float DarsadBazaryab = 0;
                                // When IsWin10 is true, the value is parsed with the invariant
                                // culture after '/' is replaced by '.'. Otherwise the current
                                // culture is used.
                                if (x.Cells["DarsadBazaryab"].Value != DBNull.Value && x.Cells["DarsadBazaryab"].Value != null)
                                    DarsadBazaryab = AutenticationCls.IsWin10 ? float.Parse(x.Cells["DarsadBazaryab"].Value.ToString().Replace('/', '.'), System.Globalization.CultureInfo.InvariantCulture) : float.Parse(x.Cells["DarsadBazaryab"].Value.ToString());
                                TotalBazaryab += (long)(Utility.ConvertCommaToPrice(x.Cells["Sum"].Value.ToString()) * DarsadBazaryab / 100);

                            }


                            // Sum is stored as formatted text, so it is converted back to a long
                            // before it is added to TotalPrice and kept in Jam.
                            TotalPrice += Utility.ConvertCommaToPrice(x.Cells["Sum"].Value.ToString());
                            long Jam = Utility.ConvertCommaToPrice(x.Cells["Sum"].Value.ToString());
                            // Convert.ToInt64 rounds percentage times Jam to a whole number, and
                            // integer division by 100 then truncates. For example, a Jam of 3333
                            // at 9 gives 29997, which adds 299.
                            if (x.Cells["Avarez"].Value != DBNull.Value && x.Cells["Avarez"].Value != "")
                                TotalAvarez += Convert.ToInt64(Convert.ToDouble(x.Cells["Avarez"].Value) * Jam) / 100;
                            if (x.Cells["Maliat"].Value != DBNull.Value && x.Cells["Maliat"].Value != "")
                                TotalMaliat += (Convert.ToInt64(Convert.ToDouble(x.Cells["Maliat"].Value) * Jam) / 100);
                            // SabetTakhfif is a fixed amount per row and is added as it is,
                            // without any percentage.
                            if (x.Cells["SabetTakhfif"].Value != null)
                                TotalTakhfif += Utility.ConvertCommaToPrice(x.Cells["SabetTakhfif"].Value.ToString());
                            // Runs only when the chShowSumDarsadTakhfif setting is on and both
                            // cells hold values. It accumulates NewSellPrice multiplied by
                            // DarsadTakhfif.
                            if (x.Cells["DarsadTakhfif"].Value != null && x.Cells["DarsadTakhfif"].Value != DBNull.Value && x.Cells["NewSellPrice"].Value != null && x.Cells["NewSellPrice"].Value != DBNull.Value && jalneTix.Properties.Settings.Default.chShowSumDarsadTakhfif)
                            {
                                double Temp = (Utility.ConvertCommaToPrice(x.Cells["NewSellPrice"].Value.ToString()) * float.Parse(x.Cells["DarsadTakhfif"].Value.ToString()));
                                TotaldarsadTakhfif += Convert.ToInt64(Temp);
                            }
                            if (x.Cells["Unit"].Value != null)
                            {
                                // For any other unit, a whole-number Count adds that count: "3"
                                // adds 3. A count that is not a whole number, such as "2.5", fails
                                // int.TryParse and adds 1.
                                if (Convert.ToInt32(x.Cells[PUnitColName].Value) == 2 || Convert.ToInt32(x.Cells[PUnitColName].Value) == 3) MaxParts++; //نباید ضرب شود ft ,ap
                                else
                                {
                                    int ss = 0;
                                    if (int.TryParse(x.Cells["Count"].Value.ToString(), out ss))
                                        MaxParts += Convert.ToInt64(x.Cells["Count"].Value.ToString());
                                    else
                                        MaxParts++;//یک واحدی مانند شماره پانل تابلو فلاش
                                }
                            }
                        }
                    });
                    // When IsAvarezKol is set, a factor-wide percentage of TotalPrice is added on
                    // top of the per-row amounts. The percentage comes from
                    // _DarsadAvarezForPishrafte when _FacMaliCode is not -1, and from the
                    // AvarezKol setting otherwise. For example, 9 on a TotalPrice of 1000000 adds
                    // 90000.
                    if (jalneTix.Properties.Settings.Default.IsAvarezKol)
                        TotalAvarez = Convert.ToInt64(TotalAvarez + ((_FacMaliCode != -1 ? _DarsadAvarezForPishrafte : jalneTix.Properties.Settings.Default.AvarezKol) * 0.01 * TotalPrice));
                    // Maliat follows the same rule as Avarez above, using the IsMaliatKol and
                    // MaliatKol settings or _DarsadMaliatForPishrafte.
                    if (jalneTix.Properties.Settings.Default.IsMaliatKol)
                        TotalMaliat = Convert.ToInt64(TotalMaliat + ((_FacMaliCode != -1 ? _DarsadMaliatForPishrafte : jalneTix.Properties.Settings.Default.MaliatKol) * 0.01 * TotalPrice));
                    txtSum.Text = Utility.ConvertToPrice(TotalPrice);
                    LblSumBazaryab.Text = Utility.ConvertToPrice(TotalBazaryab);
                    txtAvarezSum.Text = Utility.ConvertToPrice(TotalAvarez);
                    txtMaliatSum.Text = Utility.ConvertToPrice(TotalMaliat);
                    txtTakhfifSum.Text = Utility.ConvertToPrice(TotalTakhfif);
                    // txtKeraye takes _Keraye unless it is "0", in which case the text already in
                    // the box stays.
                    if (_Keraye != "0")
                    {
                        txtKeraye.Text = _Keraye;
                    }
                    // Keraye is added to the grand total only when _IsAddPrice and the
                    // KerayeInPishrafte setting are both true. For example, 1000000 + 0 karmozd +
                    // 90000 + 90000 - 50000 + 20000 keraye gives 1150000.
                    if (_IsAddPrice && jalneTix.Properties.Settings.Default.KerayeInPishrafte)
                    {
                        txtSumKoli.Text = Utility.ConvertToPrice(TotalPrice + _KarmozdPrice + TotalAvarez + TotalMaliat - TotalTakhfif + Utility.ConvertCommaToPrice(txtKeraye.Text));
                    }
                    else
                    {
                        txtSumKoli.Text = Utility.ConvertToPrice(TotalPrice + _KarmozdPrice + TotalAvarez + TotalMaliat - TotalTakhfif);
                    }
                    txtMaxParts.Text = "جمع اقلام : " + MaxParts.ToString();
                }
            }
            catch (Exception er)
            {
                // On an exception the summary boxes keep whatever values they were given before
                // the failure, and the message names the method.
                MyMessageBox.Show("خطا در هنگام محاسبه مبلغ کل فاکتور\n" + er.Message + "\n CalcTotal\nFrmFactor", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
            }
        }
        #endregion
        #region پردازش ثبت فاکتور
        /// <summary>
        /// When Type is NotSelected, the settlement type is asked from the user later through
        /// FrmSelectTasvieType. Callers can pass a type to skip that dialog.
        /// </summary>
        private void RegisterProcess(TasvieType Type = TasvieType.NotSelected)
        {

            try
            {
                if (jalneTix.Properties.Settings.Default.IsNoLock)
                {
                    MySecurity.FCountForL();
                }
                // flag carries the result of every check below. Once it is false, the later checks
                // skip their messages and nothing is registered.
                bool xIsRegisterFactor = false;
                bool flag = true;
                // Totals are refreshed first, so the register methods see sums that match the
                // grid.
                CalcTotal();

                // When the account code is "1" and no separate name was typed, the customer combo
                // text is used as the name.
                if (txtCCode.Text == "1" && txtMotafareghe.Text == "") txtMotafareghe.Text = cmbCustomer.Text;
                if (jalneTix.Properties.Settings.Default.RegisterVisitorFactor)
                {
                    // The warning appears only for the sale-like, pre-invoice and Zayeat types
                    // listed. Answering No stops registration.
                    if (cmbVisitor.SelectedIndex == -1 && (FType == FacType.Forosh || FType == FacType.ForoshKhadamati || FType == FacType.BargashtAzForosh || FType == FacType.PreFac || FType == FacType.PreFackharid || FType == FacType.Zayeat || FType == FacType.UnSaveForosh))
                        if (MyMessageBox.Show("این فاکتور بدون بازاریاب ثبت شود ؟", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes) flag = true; else flag = false;
                }


                // This is asked only if the visitor question did not already stop registration.
                if (flag && jalneTix.Properties.Settings.Default.RegisterTahvildarFactor)
                {
                    if (cmbTahvildar.SelectedIndex == -1 && (FType == FacType.Forosh || FType == FacType.ForoshKhadamati || FType == FacType.BargashtAzForosh || FType == FacType.PreFac || FType == FacType.PreFackharid || FType == FacType.Zayeat || FType == FacType.UnSaveForosh))
                        if (MyMessageBox.Show("این فاکتور بدون تحویلدار ثبت شود ؟", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes) flag = true; else flag = false;
                }


                // An empty account code stops registration and moves focus to the customer combo.
                if (txtCCode.Text.Trim() == "" & flag)
                {
                    MyMessageBox.Show("لطفا کد طرف حساب را وارد کنید", "هشدار", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                    cmbCustomer.Focus();
                    flag = false;
                }
                // In salon mode the table number must lie between BeginTableNumber and
                // EndTableNumber, inclusive. With bounds 1 and 20, "25" is rejected. This check
                // returns at once instead of using flag, and text that is not a number makes
                // Convert.ToInt32 throw into the catch below.
                if (jalneTix.Properties.Settings.Default.BirunBar_salon && rbtnSalon.Checked && (FType == FacType.Forosh || FType==FacType.PreFac  ||  FType==FacType.UnSaveForosh) && txtTableNumber.Text != "" && txtTableNumber.Text!=null)
                {
                    if (Convert.ToInt32(txtTableNumber.Text)>jalneTix.Properties.Settings.Default.EndTableNumber || Convert.ToInt32(txtTableNumber.Text) < jalneTix.Properties.Settings.Default.BeginTableNumber)
                    {
                        MyMessageBox.Show("شماره میز وارد شده اشتباه است", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                        return;
                    }
                }
                else if(jalneTix.Properties.Settings.Default.BirunBar_salon && (FType == FacType.Forosh || FType==FacType.PreFac
                    || FType==FacType.UnSaveForosh) && rbtnSalon.Checked && (txtTableNumber.Text == "" || txtTableNumber.Text == null))
                    {
                        // Salon mode with no table number returns before the remaining checks run.
                        MyMessageBox.Show("شماره میز را وارد کنید", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                    return;
                }

                float count = 0;
                gridFactor.EndEdit();
                // Finds the first row whose Count is set but cannot be parsed, or parses to 0.
                // Rows with a null Count, such as the new row, are ignored. The culture rule is
                // the same IsWin10 choice used in CalcTotal.
                DataGridViewRow dgvr = gridFactor.Rows.OfType<DataGridViewRow>().FirstOrDefault(p => p.Cells["Count"].Value != null
                    && (((AutenticationCls.IsWin10 && !float.TryParse(p.Cells["Count"].Value.ToString(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out count)) || (!AutenticationCls.IsWin10 && !float.TryParse(p.Cells["Count"].Value.ToString(), out count))) || count == 0));
                if (dgvr != null & flag)
                {
                    MyMessageBox.Show("لطفا تعداد را وارد کنید", "هشدار", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                    dgvr.Cells["Count"].Selected = true;
                    // Setting CurrentCell before BeginEdit puts the caret straight into the faulty
                    // Count cell.
                    gridFactor.CurrentCell = gridFactor.Rows[dgvr.Index].Cells["Count"];
                    gridFactor.BeginEdit(true);
                    flag = false;
                }

                // A row with a count but an empty product name counts as an unfinished selection.
                DataGridViewRow dgvr2 = gridFactor.Rows.OfType<DataGridViewRow>().FirstOrDefault(p => p.Cells["Count"].Value != null && (p.Cells["PName"].Value == null || p.Cells["PName"].Value.ToString().Trim() == ""));
                if (dgvr2 != null & flag)
                {
                    MyMessageBox.Show("لطفا کالا با نام خالی را دوباره انتخاب کنید", "هشدار", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                    dgvr2.Cells["PName"].Selected = true;
                    flag = false;
                }
                // When the DarsadTakhfif column is visible, every row with a count must have a
                // value in it. The SabetTakhfif check below applies the same rule to its column.
                if (DarsadTakhfif.Visible & flag)
                {
                    DataGridViewRow dgvr3 = gridFactor.Rows.OfType<DataGridViewRow>().FirstOrDefault(p => p.Cells["Count"].Value != null && (p.Cells["DarsadTakhfif"].Value == null || p.Cells["DarsadTakhfif"].Value.ToString().Trim() == ""));
                    if (dgvr3 != null)
                    {
                        MyMessageBox.Show("لطفا درصد تخفیف را وارد کنید", "هشدار", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                        dgvr3.Cells["DarsadTakhfif"].Selected = true;
                        flag = false;
                    }
                }
                if (SabetTakhfif.Visible & flag)
                {
                    DataGridViewRow dgvr4 = gridFactor.Rows.OfType<DataGridViewRow>().FirstOrDefault(p => p.Cells["Count"].Value != null && (p.Cells["SabetTakhfif"].Value == null || p.Cells["SabetTakhfif"].Value.ToString().Trim() == ""));
                    if (dgvr4 != null)
                    {
                        MyMessageBox.Show("لطفا تخفیف را وارد کنید", "هشدار", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                        dgvr4.Cells["SabetTakhfif"].Selected = true;
                        flag = false;
                    }
                }

                if (flag)
                {
                    int facCode = _FacMaliCode;
                    // If CheckGrid fails, xIsRegisterFactor stays false, so the form stays open.
                    if (CheckGrid())
                    {

                        // Zayeat factors are registered without a customer check. Pre-invoices
                        // require CheckCustomer to pass.
                        if (FType == FacType.Zayeat)
                            xIsRegisterFactor = RegisterZayeAt();
                        else if (FType == FacType.PreFac || FType == FacType.PreFackharid)
                        {

                            if (CheckCustomer())
                                xIsRegisterFactor = RegisterPreFac();
                            else
                            {
                                xIsRegisterFactor = false;
                                MyMessageBox.Show("لطفا طرف حساب این فاکتور را انتخاب کنید", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                                cmbCustomer.Focus();
                            }
                        }
                        else if (CheckCustomer())
                        {
                            // A new factor (_FacMaliCode of -1) or one flagged with _IsDel goes
                            // through settlement selection. Any other existing factor is
                            // registered through PishrafteRegisterProcess.
                            if (_FacMaliCode == -1 || (_FacMaliCode != -1 && _IsDel))
                            {
                                if (Type == TasvieType.NotSelected)
                                {
                                    var frmShowTasvieType = new FrmSelectTasvieType();
                                    frmShowTasvieType.ShowDialog(this);
                                    Type = frmShowTasvieType.Tasvie;
                                }
                                // A dialog result of NotSelected, or any value without a case,
                                // leaves the factor unregistered.
                                switch (Type)
                                {
                                    case TasvieType.Naghd:
                                        xIsRegisterFactor = NaghdRegisterProcess();
                                        break;
                                    case TasvieType.Kartkhan:
                                        xIsRegisterFactor = CartRegisterProcess();
                                        break;
                                    case TasvieType.Nesie:
                                        xIsRegisterFactor = NesieRegisterProcess();
                                        break;
                                    case TasvieType.Pishrafte:
                                        xIsRegisterFactor = PishrafteRegisterProcess();
                                        break;
                                    case TasvieType.NotSelected:
                                        xIsRegisterFactor = false;
                                        break;
                                    default:
                                        xIsRegisterFactor = false;
                                        break;
                                }
                            }
                            else
                                xIsRegisterFactor = PishrafteRegisterProcess();
                            if (FType != FacType.PreFac && FType != FacType.PreFackharid && FType != FacType.Zayeat && xIsRegisterFactor)
                            {
                                try
                                {
                                    DocType obj_DocType = DocType.EnterPart;

                                    switch (FType)
                                    {
                                        case FacType.Kharid:
                                        case FacType.Tolid:
                                            obj_DocType = DocType.EnterPart;
                                            break;
                                        case FacType.Forosh:
                                        case FacType.Masraf:
                                            obj_DocType = DocType.ExitPart;
                                            break;
                                        case FacType.KharidKhadamati:
                                            obj_DocType = DocType.EnterPart;
                                            break;
                                        case FacType.ForoshKhadamati:
                                            obj_DocType = DocType.ExitPart;
                                            break;
                                        case FacType.BargashtAzKharid:
                                            obj_DocType = DocType.BargashtExit;
                                            break;
                                        case FacType.BargashtAzForosh:
                                            obj_DocType = DocType.BargashtEnter;
                                            break;
                                        case FacType.Zayeat:
                                            break;
                                    }
                                }
                                catch (Exception er)
                                { }
                            }

                        }
                        else
                        {
                            xIsRegisterFactor = false;
                            MyMessageBox.Show("لطفا طرف حساب این فاکتور را انتخاب کنید", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                            cmbCustomer.Focus();
                        }
                    }
                   

                    // The result is kept in a field so other code of the form can read whether
                    // registration succeeded.
                    _XisRegisterFactor = xIsRegisterFactor;
                    if (_FacMaliCode > -1 && xIsRegisterFactor)
                    {

                        // Unless the CloseAfterInsertFactor setting is on or the form was opened
                        // for editing, a fresh factor is opened through the main form's thread
                        // before this one closes.
                        if (!jalneTix.Properties.Settings.Default.CloseAfterInsertFactor && !_EnableUpdate)//حالت ویرایش باز شدن فاکتور مجدد
                        {
                            Utility.InvokeWithMainThread<FrmMain>(new MethodInvoker(() =>
                            {
                                ShowNewFactor(true);

                            }));
                        }

                        // _isTrueClose is set before Close is called.
                        _isTrueClose = true;

                        if (!_EnableUpdate && RefreshDgv != null)
                            RefreshDgv();
                        if (_EnableUpdate && RefreshDgv != null)
                            RefreshDgv();
                        Close();
                        Hide();
                        // Detaching from the scale's NewItemSeted event stops items from reaching
                        // the closed form.
                        if (tarazoo != null)
                            tarazoo.NewItemSeted -= Tarazoo_NewItemSeted;
                    }
                    else if (xIsRegisterFactor)
                    {
                        // Here _FacMaliCode is -1 or lower, so no new factor is opened. The caller
                        // is refreshed and the form closes.
                        _isTrueClose = true;
                        if (RefreshDgv != null)
                            RefreshDgv();
                        Close();
                        Hide();
                    }

                }





            }
            catch (Exception er)
            {
                // Any exception during registration is shown with the method name, and the form
                // stays open.
                MyMessageBox.Show("ثبت انجام نشد\n" + er.Message + "RegisterProcess\nFrmFactor", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
            }
        }
        #endregion
    }
}
