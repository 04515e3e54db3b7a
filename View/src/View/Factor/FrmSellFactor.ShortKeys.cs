/*
 * Handles the sell invoice form's keyboard shortcuts and the text typed or scanned into the
 * part-code box txtPCodeManual. Most shortcuts open a dialog, check a permission row in
 * AutenticationCls.dtPermission, or click an existing button. Others move the grid selection held
 * in SelectedRow. ShowPartWithCode reads the box's text in turn as a quantity for the selected
 * row, a weighing-scale barcode, a discount card or bon, a scale invoice barcode, or a part code.
 * The scale invoice path subscribes Ks_OnGetFactorFromScale, and that handler passes the received
 * invoice to ShowFactorFromScaleKarin on the UI thread, which adds its items to gridFactor.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using Controller;
using Stimulsoft.Report;
using static Controller.Enums;
using View;
using View.Sanad;
using System.Threading;
using View.Part;
using System.Data.SqlClient;
using View.Global;
using System.Diagnostics;
using jalneTix.App_Data;
using jalneTix.App_Data.Tarazoo;
using jalneTix.View.Part.BaseTarazoo;
using Properties = jalneTix.Properties;
using App_Data = jalneTix.App_Data;

namespace View.Factor
{
    // SellShortKey with More Comment to Better Reading :)
    public partial class FrmSellFactor
    {
        #region SellShortKey

        /// <summary>
        /// Opens the last-prices dialog for the selected row's part and the current customer. It
        /// needs a selected row, the permission row whose PermissionTypeCode is 124 with Show set,
        /// and a non-empty customer code box. It stops silently if the permission row is missing.
        /// </summary>
        private void OpenShowLastPrice()
        {
            if (SelectedRow != -1)
            {
                DataRow permission = AutenticationCls.dtPermission.Rows.OfType<DataRow>().Where(p => Convert.ToInt32(p["PermissionTypeCode"]) == 124).FirstOrDefault();
                if (permission != null)
                {
                    if (permission["Show"] != DBNull.Value && Convert.ToBoolean(permission["Show"]))
                    {
                        string CustomerName = cmbCustomer.Text;
                        string PartName = Convert.ToString(gridFactor.Rows[SelectedRow].Cells["PName"].Value);
                        long PartCode = Convert.ToInt64(gridFactor.Rows[SelectedRow].Cells[PCode.Name].Value);
                        if (txtCCode.Text.Trim() == "")
                        {
                            MyMessageBox.Show("مشتری را انتخاب کنید", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false,
                                "");
                            return;
                        }
                        FrmShowLastPricesInfo sh = new FrmShowLastPricesInfo(Convert.ToInt32(txtCCode.Text), PartCode, CustomerName, PartName);
                        sh.ShowDialog();
                    }
                }
            }
        }
        //Tab KeyUp
        private void Tab()
        {

            // Acts only while the part-code box has focus, and then sends focus to the customer
            // code box; from any other control the key does nothing here.
            if (Utility.GetFocusedControl() != null)
                if (Utility.GetFocusedControl().Name == txtPCodeManual.Name)
                    txtCCode.Focus();

        }

        //Down KeyUp
        private void Down()
        {
            try
            {
                // A SelectedRow of -1 means no row is selected, so the key is ignored.
                if (SelectedRow != -1)
                {
                    // Stops at the last row instead of wrapping; for example, with 5 rows and
                    // SelectedRow 4, nothing changes.
                    if ((SelectedRow + 1) < gridFactor.Rows.Count)
                        SelectedRow = SelectedRow + 1;
                    else
                        return;
                    gridFactor.Rows[SelectedRow].Selected = true;
                    // Also highlights the row's first visible cell. Focus then returns to the code
                    // box with its text selected, so the next scan replaces the old text.
                    gridFactor.Rows[SelectedRow].Cells.OfType<DataGridViewCell>().Where(p => p.Visible).FirstOrDefault().Selected = true;
                    txtPCodeManual.Focus();
                    txtPCodeManual.SelectAll();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "Down");
            }
        }

        //Up KeyUp
        private void Up()
        {
            try
            {
                if (SelectedRow != -1)
                {
                    // Stops at row 0 instead of wrapping, mirroring Down.
                    if ((SelectedRow - 1) >= 0)
                        SelectedRow = SelectedRow - 1;
                    else
                        return;
                    gridFactor.Rows[SelectedRow].Selected = true;
                    gridFactor.Rows[SelectedRow].Cells.OfType<DataGridViewCell>().Where(p => p.Visible).FirstOrDefault().Selected = true;
                    txtPCodeManual.Focus();
                    txtPCodeManual.SelectAll();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "Up");
            }
        }

        //CntrlN KeyUp
        private void CntrlN()
        {
            // Adding a part needs both the visible new-part button and the Part permission.
            if (btnNewPart.Visible && CheckPermission(PermissionType.Part))
                AddNewPart();
        }

        //CntrlR KeyUp
        private void CntrlR()
        {
            ShowSelectLastFactors();
        }

        //Insert KeyUp
        private void Insert()
        {
            ShowNewFactor(false);
        }

        //Esc KeyUp
        private void Esc()
        {
            CloseForm();
        }

        private void CntrlEnter()
        {
            if (SelectedRow != -1)
            {
                DataGridViewRow row = gridFactor.Rows[SelectedRow];

                // Reads a weight from the scale only for rows whose PUnitCode is 2 or 3, and only
                // when IsUseTarazoo is set; any other row gets the invalid-amount message.
                if ((Convert.ToInt32(row.Cells["PUnitCode"].Value) == 2 || Convert.ToInt32(row.Cells["PUnitCode"].Value) == 3) && Properties.Settings.Default.IsUseTarazoo)
                {
                    SetWeightFromScale(row);
                }
                else
                    ShowMessage("با توجه واحد کالا مقدار وارد شده صحیح نمیباشد", 25, 1000);
            }
        }

        private static void AltC()
        {
            // Alt+C and Shift+C do the same thing.
            ShiftC();
        }

        private static void F11()
        {
            Interfaces.LockApp();
        }

        private void ShowNewPrice()
        {
            try
            {
                // Price editing needs the chChangePriceSellFactor setting and a selected row; the
                // dialog opens with the row's part name, unit price and customer price.
                if (Properties.Settings.Default.chChangePriceSellFactor && SelectedRow > -1)
                {
                    FrmPrice frm = new FrmPrice(gridFactor.Rows[SelectedRow].Cells["PName"].Value.ToString(),
                gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Value.ToString(), gridFactor.Rows[SelectedRow].Cells["CustomerPrice"].Value.ToString());
                    frm.ShowDialog();
                    // Writes back whatever Price and CustomerPrice the dialog holds once it
                    // closes.
                    SetNewPrice(frm.Price, frm.CustomerPrice);
                }
                // Focus returns to the code box even when price editing is off.
                txtPCodeManual.Focus();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "ShowNewPrice");
            }
        }
        private void CntrlO()
        {
            // Flips _OldAlgho; the label shows "0" while the flag is false and is empty while it
            // is true.
            _OldAlgho = !_OldAlgho;

            lblOldAlgho.Text = !_OldAlgho ? "0" : "";
        }

        private static void AltO()
        {
        }

        private static void F8()
        {
            Form frm = new FrmSelectSarfasl(true);
            frm.ShowDialog();
        }
        private void F9()
        {
            // F9, F1 and F5 reuse the Click handlers of the payment buttons through PerformClick,
            // so those buttons' own logic runs unchanged.
            btnCart.PerformClick();
        }
        private void F1()
        {
            btnNaghdCart.PerformClick();
        }
        private void F5()
        {
            btnNaghd.PerformClick();
        }
        private void F3()
        {
            // Registers a Pishrafte settlement only when PishrafteInSellFactor is enabled;
            // otherwise F3 does nothing.
            if (Properties.Settings.Default.PishrafteInSellFactor)
            {
                RegisterProcess(TasvieType.Pishrafte);
            }
        }
        private static void F2()
        {
            // Starts the process named "calc" through the shell's lookup of that name.
            Process.Start("calc");
        }
        private static void CntrlF1()
        {
            Form frm = new FrmSetting();
            frm.ShowDialog();
        }
        private static void AltL()
        {
            // Looks up the permission row whose PermissionTypeCode is 98. With no such row, ?[]
            // yields null.
            object showValue = AutenticationCls.dtPermission.Rows.OfType<DataRow>().Where(p => Convert.ToInt32(p["PermissionTypeCode"]) == 98).FirstOrDefault()?["Show"];
            // null differs from DBNull.Value, and Convert.ToBoolean(null) returns false, so a
            // missing permission row denies access just as a false Show does.
            bool permission = showValue != DBNull.Value && Convert.ToBoolean(showValue);
            if (permission)
            {
                Form frm = new FrmShowFacUser();
                frm.ShowDialog();
            }
        }
        private static void ShiftC()
        {
            // Same permission check as AltL, but for the row whose PermissionTypeCode is 99.
            object showValue = AutenticationCls.dtPermission.Rows.OfType<DataRow>().Where(p => Convert.ToInt32(p["PermissionTypeCode"]) == 99).FirstOrDefault()?["Show"];
            bool permission = showValue != DBNull.Value && Convert.ToBoolean(showValue);
            if (permission)
            {
                Form frm = new FrmShowInfoCasher();
                frm.ShowDialog();
            }
        }
        private void SetNewPrice(long Price, long NewCustomerPrice)
        {
            // Without a selected row the new prices are dropped.
            if (SelectedRow > -1)
            {
                gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Value = Price;
                gridFactor.Rows[SelectedRow].Cells["CustomerPrice"].Value = NewCustomerPrice;
            }
        }
        private void FrmFactor_Load(object sender, EventArgs e)
        {
            // Switches the keyboard input language to the fa-IR culture when the form loads, so
            // typed text comes in with that layout.
            InputLanguage.CurrentInputLanguage = InputLanguage.FromCulture(System.Globalization.CultureInfo.CreateSpecificCulture("fa-IR"));
        }
        private void S_StateChanged(object sender, EventArgs e)
        {
        }

        private void ShowPartWithCode(bool fromCodeBox = true)
        {
            try
            {
                // Resets the not-found label and sets ShowWithBarcode before each new code is
                // read.
                LblNotPartFound.Visible = false;
                ShowWithBarcode = true;
                string EnterdCode = string.Empty;
                // A scan that starts with "/" and is longer than 13 characters keeps only the 13
                // characters after the slash. For example, "/1234567890123X" becomes
                // "1234567890123". A shorter code that starts with "/" keeps its slash and is sent
                // to the part picker below.
                if (txtPCodeManual.Text != "" && txtPCodeManual.Text.Substring(0, 1) == "/" && txtPCodeManual.Text.Length > 13)
                {
                    txtPCodeManual.Text = txtPCodeManual.Text.Substring(1, 13);
                }

                if (fromCodeBox)
                {
                    // A lone "0" in the box is read as code "1". When fromCodeBox is false, the
                    // code comes from SliderSelected instead of the box.
                    if (txtPCodeManual.Text != "0")
                    {
                        EnterdCode = txtPCodeManual.Text.Trim();
                    }
                    else
                    {
                        EnterdCode = "1";
                    }
                }
                else
                {
                    EnterdCode = SliderSelected;
                }

                // An empty box opens the part picker with no filter.
                if (txtPCodeManual.Text.Trim() == string.Empty && fromCodeBox)
                {
                    ShowSelectPart("");
                    return;
                }
                // Any "/" still left in the code sends the raw box text to the part picker as a
                // search.
                if (EnterdCode.Any(p => p == '/'))
                {
                    ShowSelectPart(txtPCodeManual.Text.Trim());
                    return;
                }
                //finde part wihit add value
                if ((Properties.Settings.Default.AddOrMinusInSellFactor && EnterdCode.Contains('.') && EnterdCode.Length < 7) || (!Properties.Settings.Default.AddOrMinusInSellFactor && (
                    (EnterdCode.Length <= 5 && fromCodeBox) || (EnterdCode.Contains('.') && EnterdCode.Length < 7))))
                {
                    // Reached when the code is read as a quantity: with AddOrMinusInSellFactor,
                    // only a code with "." shorter than 7 characters; without it, also any code of
                    // at most 5 characters from the box. For example, "3" sets the selected row's
                    // Count to 3. A quantity needs a selected row.
                    if (SelectedRow == -1)
                    {
                        ShowMessage("کالایی انتخاب نشده است", 25, 700);
                        return;
                    }
                    DataGridViewRow dataGridViewRow = gridFactor.Rows[SelectedRow];

                    DataGridViewCell dataGridViewCell = null;
                    if (dataGridViewRow != null)
                    {
                        dataGridViewCell = dataGridViewRow.Cells["Count"];
                    }
                    if (dataGridViewCell == null)
                    {
                        txtPCodeManual.Text = "";
                        new FrmMessage(EnterdCode).ShowDialog();
                        NewPartt(EnterdCode);
                    }
                    else
                    {
                        int result = 0;
                        // A value that int.TryParse rejects, such as "2.5", is accepted only when
                        // the row's IsDecimal is true. A DBNull or false IsDecimal rejects it, and
                        // the box text stays for correction.
                        if (!int.TryParse(EnterdCode, out result) && ((dataGridViewRow.Cells["IsDecimal"].Value != DBNull.Value && !Convert.ToBoolean(dataGridViewRow.Cells["IsDecimal"].Value)) || dataGridViewRow.Cells["IsDecimal"].Value == DBNull.Value))
                        {
                            ShowMessage("با توجه واحد کالا مقدار وارد شده صحیح نمیباشد", 25, 1000);
                            return;
                        }

                        // The Count cell receives the typed text as it stands; for example, "2.5"
                        // is stored as that string.
                        dataGridViewCell.Value = EnterdCode;

                    }

                    // Passes the edited row index, or SelectedRow when no Count cell was found.
                    EmptyPCodeManual((dataGridViewCell?.RowIndex ?? SelectedRow));
                    txtPCodeManual.Text = "";
                    return;
                }
                // Reached for longer codes, for every code when AddOrMinusInSellFactor is on, and
                // for slider selections.
                if (Properties.Settings.Default.AddOrMinusInSellFactor || EnterdCode.Length > 5 || !fromCodeBox)
                {
                    bool isWeightBarCode = false;
                    float weight = 0f;

                    //finde bu weight
                    if (Properties.Settings.Default.chBarCodeVazni && EnterdCode.Length == 13 && AutenticationCls.PriFixies != null && AutenticationCls.PriFixies.Rows.Count > 0)
                    {
                        // A 13-character code is a weight barcode when chBarCodeVazni is on and
                        // the code starts with a Prefix listed in AutenticationCls.PriFixies. The
                        // first matching prefix row wins.
                        DataRow dataRow = AutenticationCls.PriFixies.Rows.OfType<DataRow>().Where(p => EnterdCode.StartsWith(p["Prefix"].ToString())).FirstOrDefault();
                        if (dataRow != null)
                        {
                            isWeightBarCode = true;
                            // Characters 8 to 12 hold the value. For "2100012015400" the slice is
                            // "01540": 1540 / 1000 = 1.54 when IsVazni is "True", and 1540
                            // otherwise.
                            string text = EnterdCode.Substring(7).Substring(0, 5);
                            if (dataRow["IsVazni"].ToString() == "True")
                            {
                                weight = Convert.ToInt32(text) / 1000f;
                            }
                            else
                            {
                                weight = Convert.ToInt32(text);
                            }

                            //finde bu mahak
                            if (TarazooStatic.CurrentType == TarazooType.MahakMSD14000)
                            {
                                // For the Solrivel, characters 2-6 hold the scale's memory
                                // number. TrimStart('0') turns "12345" with a leading "00" into a
                                // bare number such as "345". An all-zero slice becomes "", and
                                // Convert.ToUInt16 throws on that.
                                string PartCode = EnterdCode.Substring(2).Substring(0, 5).TrimStart('0');

                                // Rewrites EnterdCode into the part's code. Every scale lookup
                                // uses the first row of ScaleBySystemCode. With ReadPartType "0",
                                // the MahakMDS scale itself is asked for the part stored at the
                                // memory number, and a null reply leaves the barcode unchanged.
                                // When the scale type is not MahakMDS, the code is padded from its
                                // digits. For "2100012015400" with BarCodeVazniVS, the first 7
                                // digits give "0000002100012". Otherwise, characters 3 to 7,
                                // "00012", give "0000000012".
                                if (ScaleBySystemCode.Rows[0]["ReadPartType"] != DBNull.Value && ScaleBySystemCode.Rows[0]["ReadPartType"].ToString() == "0")
                                {
                                    MahakMDS mahakMDS = _Tarazoo as MahakMDS;
                                    var mp = mahakMDS.GetPartFromScale(ScaleBySystemCode.Rows[0]["ScaleNumber"].ToString(), ScaleBySystemCode.Rows[0]["IP"].ToString(), Convert.ToUInt16(PartCode));
                                    if (mp != null)
                                    {
                                        EnterdCode = mp.BarCode;
                                    }
                                }
                                else if (ScaleBySystemCode.Rows[0]["ReadPartType"] != DBNull.Value && ScaleBySystemCode.Rows[0]["ReadPartType"].ToString() == "1")
                                {
                                    // ReadPartType "1" resolves the memory number through ScaleCls
                                    // instead of asking the scale; other values leave EnterdCode
                                    // as it is.
                                    EnterdCode = ScaleCls.GetPartByMemory(PartCode, ScaleBySystemCode.Rows[0]["ScaleCode"].ToString(),
                                        App_Data.Tarazoo.WifiScaleType.Mahak);
                                }
                            }
                            else
                            {
                                //finde bu vs
                                EnterdCode = Properties.Settings.Default.BarCodeVazniVS ? "000000" + Convert.ToInt64(EnterdCode.Substring(0, 7)) : "00000000" + Convert.ToInt64(EnterdCode.Substring(2, 5));
                            }
                        }
                    }
                    //Offcard and Boncard
                    if (Properties.Settings.Default.TakhfifCart || Properties.Settings.Default.BonCart)
                    {
                        // The box is cleared before the card check, because the card paths return
                        // without reaching the final clear.
                        txtPCodeManual.Text = "";
                        // Only 13-character codes whose prefix appears in BonOffCardPishs are
                        // treated as cards. Other codes, and card barcodes with no stored record,
                        // fall through to the part lookup.
                        if (EnterdCode.Length == 13 && AutenticationCls.BonOffCardPishs != null && AutenticationCls.BonOffCardPishs.Rows.Count > 0)
                        {
                            DataRow offcardPish = AutenticationCls.BonOffCardPishs.Rows.OfType<DataRow>().Where(p => EnterdCode.StartsWith(p["Prefix"].ToString())).FirstOrDefault();
                            if (offcardPish != null)
                            {
                                // A prefix flagged IsOffCard is handled as a discount card only
                                // when TakhfifCart is on. Otherwise the else branch treats the
                                // code as a bon when BonCart is on.
                                if (Convert.ToBoolean(offcardPish["IsOffCard"]) && Properties.Settings.Default.TakhfifCart)
                                {
                                    // Clears the current card first, so a card that fails any
                                    // check below leaves no discount card applied.
                                    _OffCard = null;
                                    DataRow offCard = OffCardCls.GetByBarCode(EnterdCode).Rows.OfType<DataRow>().FirstOrDefault();
                                    if (offCard != null)
                                    {
                                        // Checks run in order: active, not yet used, start date
                                        // reached, not expired. The first failure shows its
                                        // message and stops.
                                        if (!Convert.ToBoolean(offCard["IsActive"]))
                                        {
                                            ShowMessage("کارت تخفیف غیر فعال شده است", 25, 1000);
                                            return;
                                        }
                                        if (Convert.ToBoolean(offCard["IsUse"]))
                                        {
                                            ShowMessage("کارت تخفیف استفاده شده است", 25, 1000);
                                            return;
                                        }
                                        // Dates are compared by their date part only, so a card is
                                        // valid for the whole of its start and expiration days.
                                        DateTime dateNow = DateCls.GetDateNow();
                                        DateTime dateTime = Convert.ToDateTime(offCard["StartDate"]);
                                        if (dateNow.Date < dateTime.Date)
                                        {
                                            MyMessageBox.Show(
                                                "این کارت تخفیف از تاریخ '" + offCard["StartDatePersian"] + "' قابل استفاده است.", "",
                                                MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                                            return;
                                        }
                                        dateTime = Convert.ToDateTime(offCard["ExpirationDate"]);
                                        if (dateNow.Date > dateTime.Date)
                                        {
                                            MyMessageBox.Show("این کارت تخفیف در تاریخ '" + offCard["ExpirationDatePersian"] + "' منقضی شده است",
                                                "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                                            return;
                                        }
                                        // Stores the accepted card and recalculates the totals so
                                        // its OffPercent takes effect, then stops without adding a
                                        // part.
                                        LblOffCard.Text = "کارت تخفیف " + offCard["OffPercent"] + " درصدی ";
                                        PanelOffCard.Visible = true;
                                        _OffCard = offCard;
                                        CalcTotal();
                                        return;
                                    }
                                }
                                else if (Properties.Settings.Default.BonCart)
                                {
                                    // As with the discount card, the current bon is dropped before
                                    // the new one is validated.
                                    _Bon = null;
                                    DataRow bon = BonCls.GetByBarCode(EnterdCode).Rows.OfType<DataRow>().FirstOrDefault();
                                    if (bon != null)
                                    {
                                        // A bon is refused when the customer code box holds
                                        // exactly "1".
                                        if (txtCCode.Text == "1")
                                        {
                                            MyMessageBox.Show("امکان اختصاص بن خرید به " + cmbCustomer.Text + " وجود ندارد", "",
                                                MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                                            return;
                                        }
                                        if (!Convert.ToBoolean(bon["IsActive"]))
                                        {
                                            ShowMessage("بن خرید غیر فعال شده است", 25, 1000);
                                            return;
                                        }
                                        if (Convert.ToBoolean(bon["IsUse"]))
                                        {
                                            ShowMessage("بن خرید استفاده شده است", 25, 1000);
                                            return;
                                        }
                                        // The same date-only checks as the discount card, against
                                        // StartDate and EndDate.
                                        DateTime dateNow2 = DateCls.GetDateNow();
                                        DateTime dateTime2 = Convert.ToDateTime(bon["StartDate"]);
                                        if (dateNow2.Date < dateTime2.Date)
                                        {
                                            MyMessageBox.Show(
                                                "این بن خرید از تاریخ '" + bon["StartDatePersian"] + "' قابل استفاده است.", "",
                                                MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                                            return;
                                        }
                                        dateTime2 = Convert.ToDateTime(bon["EndDate"]);
                                        if (dateNow2.Date > dateTime2.Date)
                                        {
                                            MyMessageBox.Show("این بن خرید در تاریخ '" + bon["EndDatePersian"] + "' منقضی شده است",
                                                "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                                            return;
                                        }
                                        // Shows the bon's Discount_Price formatted as a price,
                                        // then stores the bon and recalculates the totals.
                                        LblBon.Text = "بن خرید به مبلغ " + Utility.ConvertToPrice(bon["Discount_Price"].ToString());
                                        PanelBon.Visible = true;
                                        _Bon = bon;
                                        CalcTotal();
                                        return;
                                    }
                                }
                            }
                        }
                    }
                    // A 26-character code with rbtnScaleBarCodeJam on names a scale invoice. The
                    // first two characters and the next four are parsed as integers, which drops
                    // leading zeros: "03" gives "3" and "0045" gives "45".
                    if (Properties.Settings.Default.rbtnScaleBarCodeJam && EnterdCode.Length==26)
                    {
                        string N = Convert.ToInt32(EnterdCode.Substring(0,2)).ToString();
                        string M = Convert.ToInt32(EnterdCode.Substring(2, 4)).ToString();

                        // The form stays disabled while the scale is queried; the finally block
                        // re-enables it whatever happens.
                        Enabled = false;
                        FrmShowProgressSimple fsp = null;
                        var ks = _Tarazoo as KarinScale;
                        bool scaleStopped = false;
                        try
                        {
                        // Hands the weight-reading call for the scale in the first
                        // ScaleBySystemCode row to Utility.CreateDealyCallBack, then pauses 100 ms
                        // before requesting the invoice.
                        Utility.CreateDealyCallBack(x =>
                        {
                            ks.GetWeightFromScales(ScaleBySystemCode.Rows[0]["ScaleCode"].ToString(), ScaleBySystemCode.Rows[0]["IP"].ToString());
                        });
                        Thread.Sleep(100);
                        // Resetting _IsOk lets Ks_OnGetFactorFromScale accept exactly one reply
                        // for this request.
                        _IsOk = false;
                        ks.OnGetFactorFromScale += Ks_OnGetFactorFromScale;
                        // scaleStopped records that the pause toggle ran, so finally toggles it
                        // back only in that case and does not unpause a scale it never paused.
                        ks.TogleTemperoryStop();
                        scaleStopped = true;
                        ks.GetFactor(N, M);
                        }
                        finally
                        {
                            Enabled = true;
                            CloseFsp(fsp);
                            if (scaleStopped)
                                ks.TogleTemperoryStop();
                            // Unsubscribes the handler so it does not pile up across scans; with
                            // ks null the subscription never happened.
                            if (ks != null)
                                ks.OnGetFactorFromScale -= Ks_OnGetFactorFromScale;
                        }
                        txtPCodeManual.Text = "";
                        return;
                    }

                    // When CheckExistance reports the code as handled against the grid's
                    // EnteredCode column, only the box is cleared. Otherwise ShowPartEnterdCode
                    // adds the part with any weight read from the barcode.
                    if (CheckExistance(isWeightBarCode, weight, "EnteredCode", EnterdCode))
                    {
                        txtPCodeManual.Text = "";
                        return;
                    }
                    ShowPartEnterdCode(EnterdCode, isWeightBarCode, weight,false);



                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا در هنگام نمایش کالا در لیست", ex, true, "ShowPartWithCode");
            }
            // Runs after success or a caught error. Paths that return early skip it, so each of
            // them clears the box itself or deliberately keeps the text.
            txtPCodeManual.Text = "";
        }
        /// <summary>
        /// Closes the progress form from any thread: a null form is ignored, and a call from
        /// another thread is queued onto the form's own UI thread with BeginInvoke.
        /// </summary>
        private static void CloseFsp(jalneTix.View.Part.BaseTarazoo.FrmShowProgressSimple fsp)
        {
            try
            {
                if (fsp == null)
                {
                    return;
                }

                if (fsp.InvokeRequired)
                    ((Control) fsp).BeginInvoke(new Action(() => { fsp.Close(); }));
                else
                    fsp.Close();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا ", ex, true, "CloseFsp");
            }
        }

        /// <summary>
        /// Runs when a KarinScale raises OnGetFactorFromScale, possibly off the UI thread.
        /// </summary>
        private void Ks_OnGetFactorFromScale(string scaleName, string scaleIp, DrabeRix.FactorModel factor)
        {
            try
            {
                // _IsOk is set before the work is queued, so a second reply to the same request is
                // ignored even while the first is still pending.
                if (_IsOk) return;
                _IsOk = true;
                // The invoice is shown on the form's UI thread through BeginInvoke. Errors inside
                // the queued action are caught there, because they happen after the outer try has
                // finished.
                BeginInvoke(new Action(() =>
                {
                    try
                    {
                        ShowFactorFromScaleKarin(factor, ScaleBySystemCode.Rows[0]["ScaleCode"].ToString());
                        Focus();
                        txtPCodeManual.Focus();
                    }
                    catch (Exception ex)
                    {
                        ErrorHandler.ShowError("خطا ", ex, true, "Ks_OnGetFactorFromScale");
                    }
                }));
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا ", ex, true, "Ks_OnGetFactorFromScale");
            }
        }

        /// <summary>
        /// Loads a scale invoice into the grid. It returns false when no invoice arrived or when
        /// the invoice was already saved, and true otherwise, even if every item was already in the
        /// grid.
        /// </summary>
        public bool ShowFactorFromScaleKarin(DrabeRix.FactorModel factor, string ScaleCode)
        {
            // Re-enables the invoice navigation buttons and stops any timer stored in
            // btnLastFactor.Tag before the result is handled.
            BtnUpFactor.Enabled = BtnDownFactor.Enabled = btnLastFactor.Enabled = true;
            if (btnLastFactor.Tag != null && btnLastFactor.Tag is System.Windows.Forms.Timer)
            {
                (btnLastFactor.Tag as System.Windows.Forms.Timer).Stop();
            }
            // An invoice Number of "0" means nothing was received, so the memory counter
            // CommonProps.LastFactorMemory steps back by one.
            if (factor.Number == "0")
            {
                CommonProps.LastFactorMemory--;

                MyMessageBox.Show("فاکتور دریافت نشد", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");
                return false;
            }

            BtnUpFactor.Visible = false;
            BtnDownFactor.Visible = false;
            btnLastFactor.Text = $"آخرین فاکتور ترازو : {factor.Number}";

            // An invoice already saved for this scale code is refused. The counter steps forward
            // again unless it is -1.
            if (ScaleCls.IsAnyFactor(factor, ScaleCode))
            {

                MyMessageBox.Show("این فاکتور قبلا ذخیره شده است", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK, false, false, "");
                if (CommonProps.LastFactorMemory != -1)
                    CommonProps.LastFactorMemory++;
                return false;

            }
            else
            {
                _ScaleCode = ScaleCode;
                // Looks up the grid parts for the invoice items; each returned row carries PCode,
                // PCodeManual and WorC.
                DataTable dt = ScaleCls.GetPartByMemory(factor.Items, ScaleCode, App_Data.Tarazoo.WifiScaleType.Karin);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Parts whose PCode is already in the grid are skipped entirely, so an
                    // existing row keeps its count and the scale's WorC for that part is not
                    // added.
                    if (!gridFactor.Rows.OfType<DataGridViewRow>().Any(p => p.Cells["PCode"].Value != null && p.Cells["PCode"].Value.ToString() == dt.Rows[i]["PCode"].ToString()))
                    {

                        // The scale sends a two-digit Persian year, widened by its first digit as
                        // FrmScalePartKarin does: "96/05/31" becomes "1396/05/31" and "02/08/15"
                        // becomes "1402/08/15".
                        var dateTimeFac = Utility.ConvertPersianToDateTime((factor.Date[0] == '9' ? "13" : "14") + factor.Date);
                        // Time is read as "HH:mm", with seconds fixed at 0; for example, "14:35"
                        // gives 14:35:00 on the invoice date.
                        var time = factor.Time.Split(':');
                        _ScaleFactorDate = new DateTime(
                            dateTimeFac.Year, dateTimeFac.Month, dateTimeFac.Day,
                            Convert.ToInt32(time[0]), Convert.ToInt32(time[1]), 0);
                        // Stores the invoice and its date in form state each time a new part is
                        // added.
                        _Factor = factor;
                        // The next lines write to gridFactor.Rows[SelectedRow], so they rely on
                        // ShowPartInGrid leaving SelectedRow on the row it just added.
                        ShowPartInGrid(dt.Rows[i]);
                        gridFactor.Rows[SelectedRow].Cells["EnteredCode"].Value =
                            dt.Rows[i]["PCodeManual"];
                        gridFactor.Rows[SelectedRow].Cells["Count"].Value = dt.Rows[i]["WorC"];
                        // Recomputes the row's price after the scale's WorC has been written to
                        // Count.
                        ShowPrice(SelectedRow);
                    }
                }

                return true;
            }
        }
    }


    #endregion


}
