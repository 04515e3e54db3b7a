/*
 * Turns scale factors, typed or scanned codes and button presses into rows of gridFactor and into
 * calls of RegisterProcess. Codes from the text box, from Karin and Mahak scale factors and from
 * weight barcodes reach the grid through ShowPartEnterdCode or ShowPartInGrid. Before a new row is
 * made, CheckExistance decides whether an existing row takes the input. SelectedRow is shared
 * state: the methods here set it, and later steps read it to know which row to write into.
 * Settings.Default steers the duplicate, weight and slider rules. Grid edits of Count or UnitPrice
 * recompute that row's Sum and the totals.
 */
using Controller;
using static Controller.Enums;
using jalneTix.App_Data;
using jalneTix.App_Data.Tarazoo;
using jalneTix.Properties;
using DrabeRix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using View.Customer;

namespace View.Factor
{
    public partial class FrmSellFactor : Form
    {

        #region DellLater

        
        /// <summary>
        /// Loads a Mahak scale factor into the grid. It returns false with a warning when the
        /// factor number is "0" or when ScaleCls reports the factor as already stored for this
        /// scale code. On success it records _ScaleCode, _ScaleFactorDate and _Factor and returns
        /// true.
        /// </summary>
        public bool ShowFactorFromScaleMahak(DrabeRix.FactorModel factor, string ScaleCode)
        {
            if (factor.Number == "0")
            {
                MyMessageBox.Show("فاکتور دریافت نشد", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);
                return false;
            }

            if (jalneTix.App_Data.ScaleCls.IsAnyFactor(factor, ScaleCode))
            {
                MyMessageBox.Show("این فاکتور قبلا ذخیره شده است", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);
                return false;
            }

            _ScaleCode = ScaleCode;

            // Items with a memory number above 1015 or a product code of "0" are collected here,
            // and the block below merges them into one averaged code "0" row.
            var lstWreong = factor.Items.Where(p => Convert.ToInt32(p.MemoryNumber) > 1015 || p.ProductCode == "0" ).ToList();

            // The items are reset to code "0" when any of them does not carry it yet, so each is
            // looked up as the one code "0" row. The weight text also has '/' turned into '.' so
            // it parses as a decimal further down.
            if (lstWreong.Count > 0 && lstWreong.Any(p => p.ProductCode != "0"))
            {
                lstWreong.ForEach(p =>
                {
                    p.MemoryNumber = "0";
                    p.ProductCode = "0";
                    p.WeightOrCount = p.WeightOrCount.Replace('/', '.');
                });
            }

            // The table read here is what the loop at the end adds to the grid; the code "0"
            // handling below edits it first.
            var dt = ScaleCls.GetPartByMemory(factor.Items, ScaleCode, WifiScaleType.Mahak);


            if (lstWreong.Count > 0)
            {
                // Skip(1) keeps only the first code "0" row, so all collected items collapse into
                // one line. The rows are copied with ToList first, so the table is not changed
                // while it is being enumerated.
                var rows = dt.Rows.OfType<DataRow>().Where(p => p["PCode"].ToString()== "0").Skip(1).ToList();

                foreach (DataRow row in rows)
                {
                    dt.Rows.Remove(row);
                }

                // Weights are parsed with the invariant culture on Windows 10 and with the current
                // culture otherwise.
                var sumWc = lstWreong.Sum(p => AutenticationCls.IsWin10 ? Convert.ToSingle(p.WeightOrCount, CultureInfo.InvariantCulture) : Convert.ToSingle(p.WeightOrCount));

                var sumprice = lstWreong.Sum(p => Convert.ToInt64(p.Price));

                // The total price is divided by the total weight, truncated to long, and
                // multiplied by 10 when IsToman is set. Example: prices 30000 and 20000 with
                // weights 1.5 and 1 give 50000 / 2.5 = 20000, or 200000 with IsToman.
                var avgPrice = (long)(sumprice / sumWc) * (Settings.Default.IsToman ? 10 : 1);

                // The one remaining code "0" row gets the average as both its sell and customer
                // price, and the summed weight as its quantity.
                var freow = dt.Rows.OfType<DataRow>().FirstOrDefault(p => p["PCode"].ToString()== "0");

                freow["SellPrice"] = avgPrice;
                freow["CustomerPrice"] = avgPrice;
                freow["WorC"] = sumWc;
            }

            DateTime factordate = Utility.ConvertPersianToDateTime(factor.Date);
            // Time is split on ':' and must have at least an hour and a minute part; seconds are
            // set to zero, so "14:05" gives 14:05:00 on the converted Persian date.
            var time = factor.Time.Split(':');

            _ScaleFactorDate = new DateTime(factordate.Year, factordate.Month, factordate.Day, Convert.ToInt32(time[0]), Convert.ToInt32(time[1]), 0);
            _Factor = factor;

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Rows whose PCode is already in the grid are skipped. A code that appears twice
                // in dt is therefore shown once, and an item already on the factor is not added
                // again.
                if (!gridFactor.Rows.OfType<DataGridViewRow>().Any(p => p.Cells["PCode"].Value != null && p.Cells["PCode"].Value.ToString() == dt.Rows[i]["PCode"].ToString()))
                {
                    ShowPartInGrid(dt.Rows[i]);
                    // SelectedRow is read right after ShowPartInGrid, so the manual code, quantity
                    // and price go to the row that call leaves selected.
                    gridFactor.Rows[SelectedRow].Cells["EnteredCode"].Value = dt.Rows[i]["PCodeManual"];
                    gridFactor.Rows[SelectedRow].Cells["Count"].Value = dt.Rows[i]["WorC"];
                    ShowPrice(SelectedRow);
                }
            }
            return true;
        }

        /// <summary>
        /// Looks up a typed or scanned code and adds or updates a grid row. With isWightBarCode,
        /// Weight becomes the quantity. isMulti skips both the duplicate check and the unknown-code
        /// dialog.
        /// </summary>
        private void ShowPartEnterdCode(string EnterdCode, bool isWightBarCode = false, float Weight = 0, bool isMulti = false)
        {
            try
            {
                // A code led by '/' and longer than 13 characters is cut to the 13 characters
                // after the slash, so "/1234567890123X" becomes "1234567890123". The empty-string
                // check keeps Substring from being called on "".
                if (EnterdCode != "" && EnterdCode.Substring(0, 1) == "/" && EnterdCode.Length > 13)
                    EnterdCode = EnterdCode.Substring(1, 13);

                DataTable dt = PartCls.ShowPartWithPManual(EnterdCode);
                // -1 stays when nothing is found, and CheckExistance then compares the grid
                // against "-1".
                long PCode = -1;

                if (dt != null && dt.Rows.Count != 0)
                {
                    PCode = Convert.ToInt64(dt.Rows[0]["PCode"]);
                }

                // When CheckExistance returns true, the existing row has already been updated, so
                // this method returns at once and leaves the text box as it is.
                if (!isMulti && CheckExistance(isWightBarCode, Weight, "PCode", PCode.ToString())) return;
                string PUnitCode = "PUnitCode";
                if (dt != null && dt.Rows.Count != 0)
                {
                    ShowPartInGrid(dt.Rows[0]);
                    gridFactor.Rows[SelectedRow].Cells["EnteredCode"].Value = EnterdCode;

                    var sRow = gridFactor.Rows[SelectedRow];
                    if (isWightBarCode)
                    {
                        // Weight.ToString follows the current culture; replacing '/' with '.' lets
                        // the Count cell parse later with the invariant culture, as
                        // gridFactor_CellValueChanged does.
                        gridFactor.Rows[sRow.Index].Cells["Count"].Value = Weight.ToString().Replace('/', '.');
                        ShowPrice(SelectedRow);
                    }
                    else if ((Convert.ToInt32(sRow.Cells[PUnitCode].Value) == 2 || Convert.ToInt32(sRow.Cells[PUnitCode].Value) == 3) && Settings.Default.IsUseTarazoo)
                        SetWeightFromScale(sRow);
                    else
                    {
                        // Units other than 2 and 3, or any unit when no scale is used, start with
                        // quantity 1.
                        gridFactor.Rows[SelectedRow].Cells["Count"].Value = 1;
                        ShowPrice(SelectedRow);
                    }
                }
                else
                {
                    if (!isMulti)
                    {
                        // An unknown code is shown to the user, and NewPartt may then offer a
                        // button to register it.
                        FrmMessage messageBox = new FrmMessage(EnterdCode);
                        messageBox.ShowDialog();
                        NewPartt(EnterdCode);
                    }
                }
                // Clearing the box readies it for the next code. An exception skips this, and the
                // error is shown instead.
                txtPCodeManual.Text = "";
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex);
            }
        }

        /// <summary>
        /// Shows btnNewPart for an unknown code only when the permission table has a row of type 2,
        /// the code is shorter than 20 characters and CheckPermission for parts passes. The code is
        /// kept in the button's Tag.
        /// </summary>
        private void NewPartt(string EnterdCode)
        {
            DataRow dr = AutenticationCls.dtPermission.Rows.OfType<DataRow>().Where(p => Convert.ToInt32(p["PermissionTypeCode"]) == 2)
                .FirstOrDefault();
            if (dr != null)
            {
                if (EnterdCode.Length >= 20) return;
                if (CheckPermission(PermissionType.Part))
                {
                    btnNewPart.Visible = true;
                    btnNewPart.Text = "ثبت کالا";
                    btnNewPart.Tag = EnterdCode;
                }
            }
           
        }

        /// <summary>
        /// Decides whether input for a code already in the grid is taken by the existing row. True
        /// tells the caller to stop; false lets the caller add a new row. A row matches only if it
        /// has a PName or is not SelectedRow, so the blank row being typed into does not match
        /// itself.
        /// </summary>
        private bool CheckExistance(bool isWightBarCode, float Weight, string ColName, string CompareCode)
        {
            bool flag = false;

            if (gridFactor.Rows.OfType<DataGridViewRow>().Any(p => p.Cells[ColName].Value != null && p.Cells[ColName].Value.ToString() == CompareCode && (p.Cells["PName"].Value != null || p.Index != SelectedRow)))
            {
                // dr is the first row with the code, and it is found without the PName condition.
                var dr = gridFactor.Rows.OfType<DataGridViewRow>().FirstOrDefault(p => p.Cells[ColName].Value != null && p.Cells[ColName].Value.ToString() == CompareCode);

                var dgCount = dr.Cells["Count"];
                var punitCode = Convert.ToInt32(dr.Cells["PUnitCode"].Value);

                //چک شود بودن بارکد وزنی
                if (isWightBarCode)
                {
                    // RepeatBarCodeVazni 'A' adds the weight to the existing quantity, so 1.25
                    // plus 0.5 gives "1.75". 'D' returns false, so a second row is made. Any other
                    // value returns true and changes nothing.
                    if (jalneTix.Properties.Settings.Default.RepeatBarCodeVazni == 'A')
                    {
                        dgCount.Value = (float.Parse(gridFactor.Rows[dr.Index].Cells["Count"].Value.ToString(), CultureInfo.InvariantCulture) + Weight).ToString().Replace('/', '.');
                        ShowPrice(dr.Index);
                        flag = true;
                    }
                    else if (jalneTix.Properties.Settings.Default.RepeatBarCodeVazni == 'D') //خروج و چیزی تغییر نمیکنه
                        flag = false;
                    else
                        flag = true;

                    if (jalneTix.Properties.Settings.Default.RepeatBarCodeVazni == 'A') //جابجایی
                    {
                        // With 'A', the existing row becomes SelectedRow and its first visible
                        // cell is selected. The grid scrolls so that one row stays visible above
                        // it when there is one.
                        SelectedRow = dr.Index;
                        gridFactor.Rows[SelectedRow].Selected = true;
                        gridFactor.Rows[SelectedRow].Cells.OfType<DataGridViewCell>().FirstOrDefault(p => p.Visible).Selected = true;
                        gridFactor.FirstDisplayedScrollingRowIndex = SelectedRow == 0 ? 0 : SelectedRow - 1;
                        Sxf.SetValueBackUpParts(dr, dgCount);
                        EmptyPCodeManual(SelectedRow);
                        ShowPrice(SelectedRow);
                        flagSliderChangeNum = false;
                    }
                }
                //چک شود وزنی باشد
                // The scale's reading goes onto the existing row, and true is returned so no
                // duplicate row is made.
                else if ((punitCode == 2 || punitCode == 3) && jalneTix.Properties.Settings.Default.IsUseTarazoo)
                {
                    SetWeightFromScale(dr);
                    flag = true;
                }
                else
                {
                    // A weighed unit with no scale makes the user hear that the unit is kilogram
                    // (2) or gram (3). The existing row is then selected, and true stops a new row
                    // from being made.
                    if ((punitCode == 2 || punitCode == 3) && !jalneTix.Properties.Settings.Default.IsUseTarazoo)
                    {
                        ShowMessage("واحد کالا انتخابی" + (punitCode == 2 ? " کیلوگرم " : " گرم ") + " است");

                        SelectedRow = dr.Index;
                        gridFactor.Rows[SelectedRow].Selected = true;
                        gridFactor.Rows[SelectedRow].Cells.OfType<DataGridViewCell>().FirstOrDefault(p => p.Visible).Selected = true;
                        gridFactor.FirstDisplayedScrollingRowIndex = SelectedRow == 0 ? 0 : SelectedRow - 1;
                        return true;
                    }

                    // DuplicateRowsFactor works like RepeatBarCodeVazni but for plain codes. 'A'
                    // adds one to the quantity, 'D' lets a new row be made, and any other value
                    // ignores the input.
                    if (jalneTix.Properties.Settings.Default.DuplicateRowsFactor == 'A')
                    {
                        dgCount.Value = Convert.ToInt32(dgCount.Value) + 1;
                        flag = true;
                    }
                    else if (jalneTix.Properties.Settings.Default.DuplicateRowsFactor == 'D') //خروج و چیزی تغییر نمیکنه
                        flag = false;
                    else
                        flag = true;

                    if (jalneTix.Properties.Settings.Default.DuplicateRowsFactor == 'A') //جابجایی
                    {
                        SelectedRow = dr.Index;
                        gridFactor.Rows[SelectedRow].Selected = true;
                        gridFactor.Rows[SelectedRow].Cells.OfType<DataGridViewCell>().FirstOrDefault(p => p.Visible).Selected = true;
                        gridFactor.FirstDisplayedScrollingRowIndex = SelectedRow == 0 ? 0 : SelectedRow - 1;
                        Sxf.SetValueBackUpParts(dr, dgCount);
                        EmptyPCodeManual(SelectedRow);
                        ShowPrice(SelectedRow);
                        flagSliderChangeNum = false;
                    }
                }
            }
            return flag;
        }

        /// <summary>
        /// Fills a row's quantity from _CurrentPart: its weight, or 1 when the weight is 0. With
        /// UsePriceFromScale, the scale's unit price goes into UnitPrice, and the grid's
        /// CellValueChanged handler then recomputes Sum when its guards allow; otherwise ShowPrice
        /// sets the price. With no reading, a warning is shown, except for the Radin8800WIFI type
        /// or when rbtnScaleBarCodeJam is set.
        /// </summary>
        private void SetWeightFromScale(DataGridViewRow row)
        {
            try
            {
                if (_CurrentPart != null)
                {
                    if (_CurrentPart.Weight != 0)
                        gridFactor.Rows[row.Index].Cells["Count"].Value = _CurrentPart.Weight.ToString().Replace("/", ".");
                    else
                        gridFactor.Rows[row.Index].Cells["Count"].Value = 1;

                    if (Settings.Default.UsePriceFromScale)
                        gridFactor.Rows[row.Index].Cells["UnitPrice"].Value = _CurrentPart.UnitPrice;
                    else
                        ShowPrice(row.Index);
                }
                else if (TarazooStatic.CurrentType != TarazooType.Radin8800WIFI && !jalneTix.Properties.Settings.Default.rbtnScaleBarCodeJam)
                    MyMessageBox.Show("وزن از ترازو خوانده نشده است");
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex);
            }
        }

        /// <summary>
        /// Clears the selected row's PCodeManual only when that row has no part name and index
        /// points at a different row.
        /// </summary>
        private void EmptyPCodeManual(int index)
        {
            if (index != SelectedRow && gridFactor.Rows[SelectedRow].Cells["PName"].Value == null)
                gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Value = string.Empty;
        }

        /// <summary>
        /// Each product code in a Karin scale's total-barcode factor is passed to
        /// ShowPartEnterdCode as if typed. Repeats therefore follow CheckExistance's rules, and
        /// unknown codes bring up the message dialog.
        /// </summary>
        private void Karin_OnGetFactorFromScale_TotalBarcode(string scaleName, string scaleIp, DrabeRix.FactorModel factor)
        {
            try
            {
                var li = factor.Items.ToList();

                var tar = _Tarazoo as KarinScale;

                foreach (var item in li)
                {
                    ShowPartEnterdCode(item.ProductCode);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا در هنگام خواندن کالا های فاکتور از ترازو ", ex);
            }
        }



        /// <summary>
        /// Builds the fast-select slider from PartFastCls rows, grouped by GCode in first-seen
        /// order, with each row adding one Part. Rows with GCode 3, 5 and 3 give two groups, and
        /// the first of them holds two parts.
        /// </summary>
        private void PrepareFastSelect()
        {
            try
            {
                BtnSlider.Visible = true;
                Slider.Visible = true;

                // The user's SliderLock is copied into the settings, where it is read both here
                // and in FrmFactor_Activated.
                jalneTix.Properties.Settings.Default.SliderLock = SettingCls.GetSliderLockForUser();

                List<PartGroup> ListGroup = new List<PartGroup>();
                DataTable dt = PartFastCls.GetGroupsAndParts();

                foreach (DataRow dr in dt.Rows)
                {
                    PartGroup g = null;
                    int GCode = Convert.ToInt32(dr["GCode"]);
                    if (ListGroup.All(q => q.GCode != GCode))
                    {
                        g = new PartGroup { GCode = GCode, GroupName = dr["GName"].ToString() };
                        ListGroup.Add(g);
                    }
                    else
                    {
                        g = ListGroup.FirstOrDefault(q => q.GCode == GCode);
                    }

                    Controller.Part p = new Controller.Part { PartName = dr["Name"].ToString(), PCodeManual = dr["PCodeManual"].ToString(), PCode = Convert.ToInt64(dr["PCode"]) };
                    if (g.Parts == null)
                        g.Parts = new List<Controller.Part>();
                    g.Parts.Add(p);
                }
                Slider.LstGroups = ListGroup;
                // A width of 0 starts the slider closed. When SliderLock is set, BtnAction is left
                // unset here and is wired on the first activation instead.
                Slider.Width = 0;

                Slider.TxtPCodeManual = txtPCodeManual;
                Slider.IsOpenOnLoad = jalneTix.Properties.Settings.Default.SliderLock;
                if (!jalneTix.Properties.Settings.Default.SliderLock)
                    Slider.BtnAction = BtnSlider;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex);
            }
        }



        #endregion
        #region Windows

        /// <summary>
        /// Drops system move commands so the window cannot be dragged; all other messages reach the
        /// base handler.
        /// </summary>
        protected override void WndProc(ref Message message)
        {
            try
            {
                switch (message.Msg)
                {
                    case NativeMethod.WM_SYSCOMMAND:
                        // Windows uses the low four bits of WParam in WM_SYSCOMMAND, so they are
                        // masked off before comparing with SC_MOVE.
                        int command = (int)message.WParam & 0xFFF0;
                        {
                            if (command == NativeMethod.SC_MOVE) return; break;
                        }
                }

                base.WndProc(ref message);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex);
            }
        }

        private void FrmFactor_Activated(object sender, EventArgs e)
        {
            // Shows the first cell of GetMaxFmNumber, or "-" when it has no rows; the query runs
            // twice on every activation.
            txtSaleCount.Text =
                FacCls.GetMaxFmNumber().AsEnumerable().Any()
                ? FacCls.GetMaxFmNumber().AsEnumerable().FirstOrDefault().ItemArray[0].ToString()
                : "-";

            if (!Settings.Default.chDefaultPriceCode && !splitContainer1.Panel1Collapsed)
                txtPCodeManual.Focus();

            // _IsFirst makes the locked slider get its button only once, on the first activation.
            if (_IsFirst && Settings.Default.SliderLock)
            {
                _IsFirst = false;
                Slider.BtnAction = BtnSlider;
            }
            Focus();
        }

        private void FrmSellFactor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The split panel state is saved on every close attempt, including cancelled ones.
            Settings.Default.SellFactorSplitCollapsed = splitContainer1.Panel1Collapsed;
            Settings.Default.Save();

            // A confirmed user close sets _isTrueClose and calls Close again, and that nested call
            // passes this check, so the form closes. While _isTrueClose is false, any close that
            // the user did not start is cancelled.
            if (!_isTrueClose)
            {
                if (e.CloseReason == CloseReason.UserClosing)
                {
                    if (CloseWithoutAsking || MyMessageBox.Show("آیا فرم بسته شود ؟", "سوال", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) ==
                        MyMessageBox.Result.Yes)
                    {
                        _isTrueClose = true;
                        Close();
                        // Detaching Tarazoo_NewItemSeted stops scale events from reaching the
                        // closed form.
                        if (_Tarazoo != null)
                            _Tarazoo.NewItemSeted -= new NewItemAction(Tarazoo_NewItemSeted);
                    }
                    else
                        e.Cancel = true;
                }
                else
                    e.Cancel = true;
            }
        }
        #endregion

        #region Buttons
        private void btnColors_Click(object sender, EventArgs e)
        {
            ChangeBtnEnables(sender as Button);
        }

        private void btnAddCustomer_Click(object sender, EventArgs e)
        {
            // After the customer dialog, the customer table is reloaded and the last combo entry
            // is selected. With an empty list, Count - 1 is -1, which clears the selection.
            new FrmCustomer().ShowDialog();

            dtCustomer.Rows.Clear();
            ComboCustomerDataSource(false);
            cmbCustomer.SelectedIndex = cmbCustomer.Items.Count - 1;
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            // The TasvieFactor setting holds the default settlement type as a number cast to
            // TasvieType.
            RegisterProcess((TasvieType)Settings.Default.TasvieFactor);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

        private void btnSabeghe_Click(object sender, EventArgs e)
        {
            // With no customer chosen, nothing opens.
            if (cmbCustomer.SelectedIndex != -1)
            {
                // The history is that of the customer selected in the combo, whatever the code
                // text box holds.
                int CCode = Convert.ToInt32(((DataRowView)cmbCustomer.SelectedItem)["CCode"]);
                FrmSabegheCustomer frm = new FrmSabegheCustomer(CCode);
                frm.ShowDialog();
            }
        }

        private void btnNaghd_Click(object sender, EventArgs e)
        {
            NaghdButtonAction();
        }

        /// <summary>
        /// _NaghdNew starts as the total read from txtSumKoli. When DetialNaghdInSellFactor and
        /// _IsNaghd are both set, FrmDetailNaghd supplies the amount and discount, and
        /// RegisterProcess runs only if that dialog saved. Success is reported as _FacMaliCode not
        /// being -1 afterwards.
        /// </summary>
        public bool NaghdButtonAction()
        {
            try
            {
                _NaghdNew = Utility.ConvertCommaToPrice(txtSumKoli.Text);

                if (Settings.Default.DetialNaghdInSellFactor && _IsNaghd) // تفصیلی ست باشد
                {
                    FrmDetailNaghd frm = new FrmDetailNaghd(txtSumKoli.Text);
                    frm.ShowDialog();

                    if (frm.issave)
                    {
                        _NaghdNew = frm._NaghdKol;
                        _TakhfifNew = frm._TakhfifKol;
                        RegisterProcess(TasvieType.Naghd);
                    }
                }
                else
                    RegisterProcess(TasvieType.Naghd);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex);
            }

            return _FacMaliCode != -1;
        }

        private void btnCart_Click(object sender, EventArgs e)
        {
            KartKhanAction();
        }

        /// <summary>
        /// Same result rule as NaghdButtonAction, for a Kartkhan settlement, with no dialog.
        /// </summary>
        public bool KartKhanAction()
        {
            RegisterProcess(TasvieType.Kartkhan);
            return _FacMaliCode != -1;
        }

        private void btnNesie_Click(object sender, EventArgs e)
        {
            RegisterProcess(TasvieType.Nesie);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            PishrafteAcvtion();
        }

        /// <summary>
        /// Same result rule, for a Pishrafte settlement.
        /// </summary>
        public bool PishrafteAcvtion()
        {
            RegisterProcess(TasvieType.Pishrafte);
            return _FacMaliCode != -1;
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            txtPCodeManual.Focus();
            // In SendKeys syntax "~" is Enter, so this acts as Enter pressed in the focused code
            // box.
            SendKeys.Send("~");
        }

        private void myButton1_Click(object sender, EventArgs e)
        {
        }
        private void btnNewFactor_Click(object sender, EventArgs e)
        {
            ShowNewFactor(false);
        }
        #endregion

        #region Grid And DataRow

        private void gridFactor_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A row index of -1 means a header click, which only refocuses the code box. A
                // click on the RemoveRow column deletes the row; any other cell selects the code
                // text.
                SelectedRow = e.RowIndex;
                if (SelectedRow != -1)
                    if (e.ColumnIndex == gridFactor.Rows[SelectedRow].Cells["RemoveRow"].ColumnIndex)
                    {
                        RemoveSelectedRow();
                    }
                    else
                    {
                        txtPCodeManual.SelectAll();
                    }
                txtPCodeManual.Focus();
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex);
            }
        }

        private void gridFactor_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recomputes a row's Sum when Count or UnitPrice changes, then the totals; nothing runs
        /// while _isShowLastFactor is set. _isCellValue is false during the work, so writing Sum,
        /// which raises this event again, returns at once. The catch block restores the flag so
        /// later edits still compute.
        /// </summary>
        private void gridFactor_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                if (_isShowLastFactor) return;

                if (!_isCellValue) return;
                _isCellValue = false;
                if (e.RowIndex != -1)
                {
                    if (e.ColumnIndex == gridFactor.Columns["Count"].Index || e.ColumnIndex == gridFactor.Columns["UnitPrice"].Index)
                    {
                        if (gridFactor.Rows[e.RowIndex].Cells["UnitPrice"].Value != null && gridFactor.Rows[e.RowIndex].Cells["Count"].Value != null && gridFactor.Rows[e.RowIndex].Cells["Zarib"].Value != null)
                        {
                            // Sum is Count (invariant culture) × UnitPrice (read through
                            // Utility.ConvertCommaToPrice) × Zarib, truncated to long and
                            // formatted by Utility.ConvertToPrice. Count 2.5, unit price 12000 and
                            // Zarib 1 give 30000.
                            gridFactor.Rows[e.RowIndex].Cells["Sum"].Value = Utility.ConvertToPrice(Convert.ToInt64(Convert.ToDouble(gridFactor.Rows[e.RowIndex].Cells["Count"].Value, CultureInfo.InvariantCulture) * Utility.ConvertCommaToPrice(gridFactor.Rows[e.RowIndex].Cells["UnitPrice"].Value.ToString()) * Convert.ToInt32(gridFactor.Rows[e.RowIndex].Cells["Zarib"].Value)));
                        }

                    }
                    CalcTotal();
                }
                _isCellValue = true;
            }
            catch (Exception ex)
            {
                _isCellValue = true;
                ErrorHandler.ShowError("خطا", ex);
            }
        }

        private void gridFactor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // SelectedRow follows the current row; with no current row this throws, and the
                // catch shows the error.
                SelectedRow = gridFactor.CurrentRow.Index;


                // On the PName cell, Back or Delete removes the row and recalculates the totals,
                // and arrow keys move as usual. Any other key is swallowed and opens the part
                // chooser with an empty filter.
                if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["PName"])
                {
                    e.Handled = true;
                    if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
                    {
                        RemoveSelectedRow();
                        CalcTotal();
                    }
                    else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Right || e.KeyCode == Keys.Left)
                    {
                        e.Handled = false;
                        return;
                    }
                    else
                        ShowSelectPart("");
                    return;
                }

                // Enter is handled here and moves along the row or finishes it, depending on the
                // cell it was pressed in.
                if (e.KeyCode == Keys.Enter && SelectedRow != -1)
                {
                    e.Handled = true;
                    DataGridViewCell Cell = gridFactor.CurrentCell;
                    if (Cell == gridFactor.Rows[SelectedRow].Cells["PCodeManual"])
                    {
                        gridFactor.Rows[gridFactor.CurrentRow.Index].Cells["PName"].Selected = true;
                    }
                    else if (Cell == gridFactor.Rows[SelectedRow].Cells["Count"])
                    {
                        // The move to UnitPrice happens only if CheckCountCell accepts the
                        // quantity.
                        if (CheckCountCell())
                            gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Selected = true;
                    }
                    else if (Cell == gridFactor.Rows[SelectedRow].Cells["UnitPrice"])
                    {
                        // In purchase factors a checked price leads on to NewSellPrice; other
                        // factor types go straight to AddNewRowWithCondition.
                        if (CheckUnitPriceCell())
                            if (FType == FacType.Kharid)
                                gridFactor.Rows[SelectedRow].Cells["NewSellPrice"].Selected = true;
                            else
                                AddNewRowWithCondition();
                    }
                    else if (Cell == gridFactor.Rows[SelectedRow].Cells["NewSellPrice"])
                    {
                        AddNewRowWithCondition();
                    }
                    else if (Cell == gridFactor.Rows[SelectedRow].Cells["Description"])
                    {
                        AddNewRowWithCondition();
                    }
                    else if (Cell == gridFactor.Rows[SelectedRow].Cells["DarsadTakhfif"])
                    {
                        AddNewRowWithCondition();
                    }
                    else if (Cell == gridFactor.Rows[SelectedRow].Cells["SabetTakhfif"])
                    {
                        AddNewRowWithCondition();
                    }
                    else if (Cell == gridFactor.Rows[SelectedRow].Cells["Unit"])
                    {
                        // Enter on the Unit cell opens the unit chooser instead of moving on.
                        ShowSelectUnit();
                    }
                    else if (Cell == gridFactor.Rows[SelectedRow].Cells["Sum"])
                    {
                        AddNewRowWithCondition();
                    }
                    else if (Cell == gridFactor.Rows[SelectedRow].Cells["Kol"])
                    {
                        gridFactor.Rows[gridFactor.CurrentRow.Index].Cells["UnitPrice"].Selected = true;
                    }
                    else if (Cell == gridFactor.Rows[SelectedRow].Cells["CountPunit"])
                    {
                        gridFactor.Rows[gridFactor.CurrentRow.Index].Cells["Count"].Selected = true;
                    }
                    else if (Cell == gridFactor.Rows[SelectedRow].Cells["AnbarName"])
                    {
                        // Enter on the AnbarName cell opens the warehouse chooser.
                        ShowSelectAnbar();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex);
            }

        }

        #endregion
    }
}
