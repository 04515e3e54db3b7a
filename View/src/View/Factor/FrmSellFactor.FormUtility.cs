/*
 * Helpers for an invoice form: they add part rows to gridFactor, bump quantities, price rows,
 * remove and reorder rows, and bind and react to the customer combo box. ShowSelectPart opens a
 * part picker, then either raises Count on a row whose PCode already matches or calls
 * ShowPartInGrid to append and fill a new row, and finally ShowPrice fills UnitPrice by invoice
 * type. Nearly every method reads or writes the shared SelectedRow index, where -1 means no
 * working row. RemoveSelectedRow keeps the _RowCalculates totals and the Sxf backup in step with
 * the grid. ComboCustomerDataSource rebinds the combo and then calls ResetCmbCustomerInfo to fill
 * the customer text boxes.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using jalneTix.Properties;
using View.Part;
using System.Threading;
using System.Data;

namespace View.Factor
{
    public partial class FrmSellFactor : Form
    {
        #region Method
        /// <summary>
        /// Runs the whole part-entry path: pick a part, then merge it into an existing row or
        /// append a new one, then price it. Errors anywhere are caught and shown once at the end.
        /// </summary>
        private void ShowSelectPart(string value)
        {
            try
            {
                List<int> SelectedRows = new List<int>();
                // Does nothing while an FrmSelectPartVeryFast form is already open, so a second
                // picker is never stacked on the first.
                if (!Application.OpenForms.OfType<FrmSelectPartVeryFast>().Any())
                {
                    // -1 is passed to the fast picker when no customer price code applies; it is
                    // replaced only when the default-price setting is on and a real customer code
                    // is entered.
                    int PriceCustomer = -1;
                    if (Settings.Default.chDefaultPriceCode)
                    {
                        // Code "1" is skipped and keeps -1. An empty box stops the method with a
                        // message and focuses txtCCode, so no picker opens until a customer is
                        // chosen.
                        if (txtCCode.Text != "" && txtCCode.Text != "1")
                        {
                            int code = Convert.ToInt32(txtCCode.Text);
                            DataTable dt = CustomerCls.ShowInfoByCCodeManual(code);
                            // Only the first returned row is read. A non-numeric code, or a code
                            // that returns no row, throws here and lands in the outer catch.
                            PriceCustomer = Convert.ToInt32(dt.Rows[0]["DefaultPriceCode"]);
                        }
                        else if (txtCCode.Text == "")
                        {
                            MyMessageBox.Show("لطفا ابتدا طرف حساب را انتخاب کنید", "", MyMessageBox.Icon.Info);
                            txtCCode.Focus();
                            return;
                        }
                    }

                    DataRow SelectedPart = null;
                    // The setting chooses the picker. Only the fast picker receives PriceCustomer
                    // and the current AnbarValue; the other one gets just the search text.
                    if (Settings.Default.OpenF10InSellFactor)
                    {

                        FrmSelectPart frm = new FrmSelectPart(value, 16);
                        frm._searchTxt2 = false;
                        frm.ShowDialog();
                        SelectedPart = frm.dtSelectedPart;
                    }
                    else
                    {

                        FrmSelectPartVeryFast frm = new FrmSelectPartVeryFast(value, 16, PriceCustomer);
                        frm.AnbarValue = AnbarValue;
                        frm._searchTxt2 = false;
                        frm.ShowDialog(this);
                        SelectedPart = frm.dtSelectedPart;

                    }

                    // SelectedPart stays null when the picker closes without a choice, and then
                    // the grid is left unchanged.
                    if (SelectedPart != null)
                    {
                        string PUnitCode = "PUnitCode";
                        // Matching is by PCode string, so picking a part already in the list
                        // reuses its row instead of adding a duplicate line.
                        if (gridFactor.Rows.OfType<DataGridViewRow>().Any(p => p.Cells["PCode"].Value != null && p.Cells["PCode"].Value.ToString() == SelectedPart["PCode"].ToString()))
                        {
                            var sRow = gridFactor.Rows.OfType<DataGridViewRow>().FirstOrDefault(p =>p.Cells["PCode"].Value != null && p.Cells["PCode"].Value.ToString() == SelectedPart["PCode"].ToString());
                            DataGridViewCell Cell1 = sRow.Cells["Count"];
                            // A DBNull IsDecimal counts as a whole-number unit, so such parts take
                            // the increment path.
                            bool DecimalCheck = SelectedPart["IsDecimal"] != DBNull.Value ? Convert.ToBoolean(SelectedPart["IsDecimal"]) : false;
                            if (!DecimalCheck)
                            {
                                // Whole-number units go up by one, e.g. Count 2 becomes 3. A null
                                // Count converts to 0 and becomes 1.
                                Cell1.Value = Convert.ToInt32(Cell1.Value) + 1;
                                SelectedRow = sRow.Index;
                                gridFactor.Rows[SelectedRow].Selected = true;
                                gridFactor.Rows[SelectedRow].Cells.OfType<DataGridViewCell>().FirstOrDefault(p => p.Visible).Selected = true;
                                // Scrolls so that the row above the selected one is at the top,
                                // keeping one row of context. Row 0 stays at 0 because the index
                                // cannot go negative.
                                gridFactor.FirstDisplayedScrollingRowIndex = SelectedRow == 0 ? 0 : SelectedRow - 1;

                                ShowPrice(SelectedRow);
                            }
                            else if (DecimalCheck)
                            {
                                // A decimal unit cannot be raised by one, so the row is only
                                // selected and the label shows a message for 1000 ms. The return
                                // also skips the GC call at the end.
                                ShowMessage("واحد کالا انتخابی اعشاری است", 25, 1000);
                                SelectedRow = sRow.Index;
                                gridFactor.Rows[SelectedRow].Selected = true;
                                gridFactor.Rows[SelectedRow].Cells.OfType<DataGridViewCell>().FirstOrDefault(p => p.Visible).Selected = true;
                                gridFactor.FirstDisplayedScrollingRowIndex = SelectedRow == 0 ? 0 : SelectedRow - 1;
                                return;
                            }
                        }
                        else
                        {
                            txtPCodeManual.Text = SelectedPart["PCodeManual"].ToString();
                            // A manual code that starts with "/" and is longer than 13 characters
                            // is cut to the 13 characters after the slash. For example
                            // "/12345678901234" becomes "1234567890123".
                            if (txtPCodeManual.Text != "" && txtPCodeManual.Text.Substring(0, 1) == "/" && txtPCodeManual.Text.Length > 13) txtPCodeManual.Text = txtPCodeManual.Text.Substring(1, 13);
                            txtPCodeManual.SelectAll();
                            ShowPartInGrid(SelectedPart);
                            // Reads the row at SelectedRow, the same index ShowPartInGrid has just
                            // written to.
                            DataGridViewRow cRow = gridFactor.Rows[SelectedRow];
                            // With the scale setting on, units 2 and 3 take their quantity from
                            // SetWeightFromScale. Every other row starts at Count 1 and is priced
                            // at once.
                            if ((Convert.ToInt32(cRow.Cells[PUnitCode].Value) == 2 || Convert.ToInt32(cRow.Cells[PUnitCode].Value) == 3) && Settings.Default.IsUseTarazoo)
                                SetWeightFromScale(cRow);
                            else
                            {
                                gridFactor.Rows[SelectedRow].Cells["Count"].Value = 1;
                                ShowPrice(SelectedRow);
                            }
                        }
                    }
                }
            }

            catch (Exception x)
            {
                ErrorHandler.ShowError("خطا در هنگام نمایش کالا ", x);
            }
            // Reached only when the method gets this far. The early returns inside the try skip
            // this collection.
            GC.Collect(GC.MaxGeneration);
        }

        /// <summary>
        /// Fills the row that AddNewRow appends, cell by cell, from the picked DataRow.
        /// _isCellValue is false for the whole fill and is set back to true both on success and in
        /// the outer catch.
        /// </summary>
        private void ShowPartInGrid(DataRow dtSelectedPart)
        {
            try
            {
                _isCellValue = false;
                AddNewRow();
                gridFactor.Rows[SelectedRow].Cells["PCode"].Value = dtSelectedPart["PCode"];
                // With formula pricing on, the price comes from the TipPrice of the scheme chosen
                // in ChSchemeSellPrice, falling back to 0 when no scheme is chosen or no row is
                // found. It is computed for quantity 1 at today's Persian date and written to both
                // SellPrice and UnitPrice.
                if (Settings.Default.chActiveFormulpart)
                {
                    int tipprice = 0;
                    long SumSellPrice = 0;
                    int Scheme = ChSchemeSellPrice.SelectedValue != null ? Convert.ToInt32(ChSchemeSellPrice.SelectedValue) : 0;
                    string strSqlHesabdari = "select TipPrice from SchemeSellPrice where Code = " + Scheme;
                    DataTable dtHesabdari = Connection.ExecuteMyQuery(strSqlHesabdari);
                    if (dtHesabdari.Rows.Count > 0)
                    {
                        tipprice = Convert.ToInt32(dtHesabdari.Rows[0]["TipPrice"]);
                    }
                    else
                        tipprice = 0;

                    string PartCode = Convert.ToString(gridFactor.Rows[SelectedRow].Cells[PCode.Index].Value.ToString());
                    SumSellPrice = PartCls.Change_PriceFormul(PartCode, tipprice, (float)1, Utility.ConvertToPersianDate(DateTime.Now));
                    gridFactor.Rows[SelectedRow].Cells["SellPrice"].Value = SumSellPrice;
                    gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Value = SumSellPrice;
                }
                else
                {
                    // Without formula pricing, only SellPrice is copied. UnitPrice is filled later
                    // by ShowPrice.
                    gridFactor.Rows[SelectedRow].Cells["SellPrice"].Value = dtSelectedPart["SellPrice"];
                }
                // Zarib starts at 1 and Sum at 0. The totals logic elsewhere fills the real
                // values.
                gridFactor.Rows[SelectedRow].Cells["Zarib"].Value = 1;
                gridFactor.Rows[SelectedRow].Cells["Exist"].Value = dtSelectedPart["Exist"];
                gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Value = dtSelectedPart["PCodeManual"];
                gridFactor.Rows[SelectedRow].Cells["Sum"].Value = 0;
                // The chained assignment also sets the form's AnbarValue, so the next fast-picker
                // call receives this part's AnbarCode.
                gridFactor.Rows[SelectedRow].Cells["AnbarCode"].Value = AnbarValue = dtSelectedPart["AnbarCode"];
                gridFactor.Rows[SelectedRow].Cells["CustomerPrice"].Value = dtSelectedPart["CustomerPrice"];
                gridFactor.Rows[SelectedRow].Cells["IsDecimal"].Value = dtSelectedPart["IsDecimal"];
                // When IsShowing is false, Count is reset to 1 along with the unit. When it is
                // true, Count is left as it is and only the unit cells are written.
                if (!IsShowing)
                {
                    gridFactor.Rows[SelectedRow].Cells["PUnitCode"].Value = dtSelectedPart["PUnitCode"];
                    gridFactor.Rows[SelectedRow].Cells["Unit"].Value = dtSelectedPart["PUnitName"];
                    gridFactor.Rows[SelectedRow].Cells["Count"].Value = 1;
                }
                else
                {
                    gridFactor.Rows[SelectedRow].Cells["Unit"].Value = dtSelectedPart["PUnitName"].ToString();
                    gridFactor.Rows[SelectedRow].Cells["PUnitCode"].Value = dtSelectedPart["PUnitCode"];
                }
                

                // PartNameFac is preferred only when the column exists and holds non-empty text;
                // otherwise PartName is shown.
                gridFactor.Rows[SelectedRow].Cells["PName"].Value = dtSelectedPart.Table.Columns.Contains("PartNameFac") && dtSelectedPart["PartNameFac"] != null && dtSelectedPart["PartNameFac"].ToString() != "" ? dtSelectedPart["PartNameFac"] : dtSelectedPart["PartName"];
                gridFactor.Rows[SelectedRow].Selected = true;
                try
                {
                    // The restore backup gets the part only while not IsShowing and with the
                    // restore setting on. A backup failure is shown by the inner catch, and the
                    // fill still finishes and _isCellValue is restored.
                    if (!IsShowing && Settings.Default.chRestoreFactor)
                    {
                        Sxf.AddNewPartToXml(dtSelectedPart, gridFactor.Rows[SelectedRow].Cells["Count"].Value);
                    }
                }
                catch (Exception x)
                {
                    ErrorHandler.ShowError(x.Message, x);
                }
                _isCellValue = true;
            }
            catch (Exception x)
            {
                _isCellValue = true;
                ErrorHandler.ShowError("خطا در هنگام نمایش کالا در لیست ", x);
            }
        }

        /// <summary>
        /// Picks the price source by FType: purchase types use buy prices, and sales, returns,
        /// Zayeat and PreFac use the sell price. Any other FType leaves the row unpriced.
        /// </summary>
        private void ShowPrice(int Row)
        {
            try
            {

                switch (FType)
                {
                    case Enums.FacType.Kharid:
                    case Enums.FacType.BargashtAzKharid:
                        ShowBuyPrice(Row);
                        break;
                    case Enums.FacType.Forosh:
                    case Enums.FacType.BargashtAzForosh:
                    case Enums.FacType.Zayeat:
                    case Enums.FacType.PreFac:
                        ShowSellPrice(Row);
                        break;
                }
            }
            catch (Exception x)
            {
                ErrorHandler.ShowError("خطا", x);
            }
        }
        /// <summary>
        /// Copies SellPrice through Utility.ConvertToPrice into UnitPrice. There is no catch here;
        /// a null SellPrice throws into the caller's catch in ShowPrice.
        /// </summary>
        private void ShowSellPrice(int Row)
        {
            if (Row != -1)
                gridFactor.Rows[Row].Cells["UnitPrice"].Value = Utility.ConvertToPrice(gridFactor.Rows[Row].Cells["SellPrice"].Value.ToString());
        }
        private void ShowBuyPrice(int Row)
        {
            try
            {
                if (Row != -1)
                {
                    // Without braces, each else belongs to the inner settings check. The buy-price
                    // check requires the cell that the setting picks to hold a value; a null sell
                    // price cell falls back to the other one.
                    if (Settings.Default.UseLastBuyPriceFactor ? gridFactor.Rows[Row].Cells["LastBuyPrice"].Value != null : gridFactor.Rows[Row].Cells["AvgBuyPrice"].Value != null)
                        if (Settings.Default.UseLastBuyPriceFactor)
                            gridFactor.Rows[Row].Cells["UnitPrice"].Value = Utility.ConvertToPrice(gridFactor.Rows[Row].Cells["LastBuyPrice"].Value.ToString());
                        else
                            gridFactor.Rows[Row].Cells["UnitPrice"].Value = Utility.ConvertToPrice(gridFactor.Rows[Row].Cells["AvgBuyPrice"].Value.ToString());
                    // NewSellPrice is written when either sell cell has a value. The setting
                    // decides which cell is tried first and the other is the fallback through ??.
                    // For example, with UseLastSellPriceFactor on and LastSellPrice null,
                    // SellPrice is used.
                    if (gridFactor.Rows[Row].Cells["LastSellPrice"].Value != null || gridFactor.Rows[Row].Cells["SellPrice"].Value != null)
                        if (Settings.Default.UseLastSellPriceFactor)
                            gridFactor.Rows[Row].Cells["NewSellPrice"].Value = Utility.ConvertToPrice((gridFactor.Rows[Row].Cells["LastSellPrice"].Value ?? gridFactor.Rows[Row].Cells["SellPrice"].Value).ToString());
                        else
                            gridFactor.Rows[Row].Cells["NewSellPrice"].Value = Utility.ConvertToPrice((gridFactor.Rows[Row].Cells["SellPrice"].Value ?? gridFactor.Rows[Row].Cells["LastSellPrice"].Value).ToString());
                }
            }
            catch (Exception x)
            {
                ErrorHandler.ShowError("خطا", x);
            }
        }

        /// <summary>
        /// Deletes the grid row at SelectedRow and then fixes everything that depends on it: the
        /// per-row totals, the selection, the backup and the invoice total.
        /// </summary>
        private void RemoveSelectedRow()
        {
            try
            {
                if (SelectedRow == -1) return;
                // The manual code is read before removal because the row is gone afterwards. The
                // Sxf backup later removes the part by this code.
                string CodeRowRemove = gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Value.ToString();
                if (SelectedRow != -1)
                    gridFactor.Rows.RemoveAt(SelectedRow);
                // For the newer algorithm, the entry whose RowIndex equals the removed index has
                // its TotalCustomerPrice and MaxParts subtracted from the running totals. From
                // list position SelectedRow onward, each entry's RowIndex is lowered by one, and
                // then the matched entry is dropped.
                if (!_OldAlgho)
                {

                    RowCalculate RowCalculateSelected = _RowCalculates.FirstOrDefault(p => p.RowIndex == SelectedRow);
                    if (RowCalculateSelected != null)
                    {
                        _RowCalculates.Skip(SelectedRow).ToList().ForEach(p => p.RowIndex -= 1);
                        TotalCustomerPrice -= RowCalculateSelected.TotalCustomerPrice;
                        MaxParts -= RowCalculateSelected.MaxParts;
                        _RowCalculates.Remove(RowCalculateSelected);
                    }


                }
                // The selection moves up one row, and row 0 stays at 0. For example, removing row
                // 3 of 5 selects the new row 2.
                if (gridFactor.Rows.Count > 0)
                {
                    if (SelectedRow != 0)
                        SelectedRow--;
                    gridFactor.Rows[SelectedRow].Selected = true;
                }
                else
                {
                    // An empty grid sets SelectedRow to -1. The up and down buttons are shown
                    // again only when the scale is in use and _ScaleFactorDate is set.
                    SelectedRow = -1;
                    if (Settings.Default.IsUseTarazoo && _ScaleFactorDate != null)
                    {
                        BtnUpFactor.Visible = true;
                        BtnDownFactor.Visible = true;
                    }
                }

                // The backup removal has its own catch, so its failure does not stop CalcTotal
                // from updating the totals.
                try
                {
                    Sxf.RemovePartFromXml(CodeRowRemove);
                }
                catch (Exception x)
                {
                    ErrorHandler.ShowError("خطا در هنگام پشتیبان گیری از لیست کالا ها ", x);
                }
                CalcTotal();
            }
            catch (Exception x)
            {
                ErrorHandler.ShowError("خطا", x);
            }
        }

        /// <summary>
        /// Removes both row objects and inserts them back in the opposite order. For FirstIndex 2
        /// and SecondIndex 3, the former row 3 is inserted at 2 and the former row 2 at 3.
        /// </summary>
        private void SwapRows(int FirstIndex, int SecondIndex)
        {
            DataGridViewRow FirstRow = gridFactor.Rows[FirstIndex];
            DataGridViewRow SecondRow = gridFactor.Rows[SecondIndex];

            gridFactor.Rows.Remove(FirstRow);
            gridFactor.Rows.Remove(SecondRow);

            gridFactor.Rows.Insert(FirstIndex, SecondRow);
            gridFactor.Rows.Insert(SecondIndex, FirstRow);

        }

        /// <summary>
        /// Adds the number of other open FrmSellFactor forms to the value from
        /// FacCls.GetMaxCodeFac, so forms open at the same time show different codes. For example,
        /// 100 with two other open forms gives 102, which is also put in the title.
        /// </summary>
        private long GetMaxCode(Enums.FacType FMType)
        {
            long max = FacCls.GetMaxCodeFac(Convert.ToInt32(FType)) + Application.OpenForms.OfType<FrmSellFactor>().Where(p => p != this).Count();
            this.Text = "کد " + max;
            return max;
        }

        #endregion

        #region FormUtility

        private void EmptyLbls()
        {
        }
        /// <summary>
        /// Keeps the current customer value and reloads dtCustomer only when it is empty or isGet
        /// is true. It then rebinds the combo with its change handler detached, so setting
        /// DataSource and clearing the index do not fire it.
        /// </summary>
        private void ComboCustomerDataSource(bool isGet = false)
        {
            try
            {
                int Selected = -1;
                if (cmbCustomer.SelectedIndex != -1)
                    Selected = Convert.ToInt32(cmbCustomer.SelectedValue);
                if (dtCustomer.Rows.Count == 0 || isGet)
                    dtCustomer = CustomerCls.ShowCustomerInComboFactor1();


                cmbCustomer.SelectedIndexChanged -= cmbCustomer_SelectedIndexChanged;
                cmbCustomer.DisplayMember = "LNameFName";
                cmbCustomer.ValueMember = "CCodeManual";
                cmbCustomer.DataSource = GetCustomerDataSource();
                cmbCustomer.SelectedIndex = -1;
                cmbCustomer.SelectedIndexChanged += cmbCustomer_SelectedIndexChanged;

                // The handler is attached again at this point, so restoring the earlier value can
                // fire cmbCustomer_SelectedIndexChanged.
                if (Selected != -1)
                    cmbCustomer.SelectedValue = Selected;

                ResetCmbCustomerInfo();
                // A Forosh invoice with _FacMaliCode -1 and the default-customer setting on
                // selects value 0.
                if (Settings.Default.SelectDefaultCustomerFactor && _FacMaliCode == -1 && FType == Enums.FacType.Forosh)
                    cmbCustomer.SelectedValue = 0;
                // A plain User without permission to change the customer is fixed to value 1, and
                // both the combo and the code box are disabled. This runs last, so it overrides
                // the earlier selections.
                if ((Enums.UserType)AutenticationCls.userTypeCode == Enums.UserType.User && !Settings.Default.ChangeCustomerInSellFactor)
                {
                    cmbCustomer.SelectedValue = 1;
                    cmbCustomer.Enabled = false;
                    txtCCode.Enabled = false;
                }
            }
            catch (Exception x)
            {
                ErrorHandler.ShowError("خطا", x);
            }
        }

        /// <summary>
        /// Keeps rows with IsForosh = 1 for Forosh, BargashtAzForosh and Zayeat, and rows with
        /// IsKharid = 1 for Kharid and BargashtAzKharid. Rows with IsVasete = 1 are kept for every
        /// type, so PreFac gets only those. Returns null when nothing matches, which leaves the
        /// combo with no items.
        /// </summary>
        private DataTable GetCustomerDataSource()
        {
            DataTable dt=new DataTable();
            var u = dtCustomer.Rows.OfType<DataRow>().Where(p => ((this.FType == Enums.FacType.Forosh || this.FType == Enums.FacType.BargashtAzForosh || this.FType == Enums.FacType.Zayeat) && Convert.ToInt16(p["IsForosh"]) == 1) || ((this.FType == Enums.FacType.Kharid || this.FType == Enums.FacType.BargashtAzKharid) && Convert.ToInt16(p["IsKharid"]) == 1) || Convert.ToInt16(p["IsVasete"]) == 1);
            return u.Any() ? u.CopyToDataTable() : null;
        }
        /// <summary>
        /// Copies the chosen customer into the text boxes. The Activated handler is detached during
        /// the work so that message boxes shown here do not re-enter FrmFactor_Activated.
        /// </summary>
        private void ResetCmbCustomerInfo(bool ShowWarnings = true)
        {
            try
            {

                Activated -= FrmFactor_Activated;
                int index = cmbCustomer.SelectedIndex;
                // When nothing is selected, SelectedValue is null and converts to 0. The index
                // check below keeps that 0 from being used.
                int SelectedValue = Convert.ToInt32(cmbCustomer.SelectedValue);

                if (index != -1)
                {
                    txtCCode.Text = SelectedValue.ToString();
                    // Value 0 has its own path: the name box is cleared only when warnings are on,
                    // and it always gets focus. No balance or phone is loaded.
                    if (cmbCustomer.SelectedValue.ToString() == "0")
                    {
                        if (ShowWarnings)
                            txtMotafareghe.Text = String.Empty;
                        txtMotafareghe.Focus();
                    }
                    else
                    {
                        // Looks the customer up in a freshly loaded list, matched by CCodeManual,
                        // to fill the balance, name, mobile number and price schemes. If no row is
                        // found, these fields keep their old values.
                        DataRow dr = CustomerCls.ShowCustomerInComboFactor1().Rows.OfType<DataRow>().FirstOrDefault(p => p["CCodeManual"].ToString() == SelectedValue.ToString());
                        ChangeLblVisible(true);
                        if (dr != null)
                        {
                            BedBes = Convert.ToInt64(dr["BedBes"]);
                            txtMotafareghe.Text = cmbCustomer.Text;
                            txtCustomerTel.Text = dr["Mobile"].ToString();
                            BindSchemeSellPrice(SelectedValue);
                        }
                        
                        if (ShowWarnings)
                        {
                            // The unpaid-invoice check runs only while _FacMaliCode is -1. It
                            // needs the internal CCode, so index is reused to hold the CCode found
                            // in the bound table by the typed manual code.
                            if (_FacMaliCode == -1)
                            {
                                DataTable dt = new DataTable();
                                index = Convert.ToInt32(((DataTable)cmbCustomer.DataSource).Rows.OfType<DataRow>().FirstOrDefault(p => p["CCodeManual"].ToString() == txtCCode.Text.Trim())["CCode"]);

                                dt = PersonnelCls.ShowLastInfo(index);
                                if (Settings.Default.WarningNesieFactor)
                                {
                                    // Warns only when the count of unsettled invoices is strictly
                                    // greater than the configured limit.
                                    int countNesie = jalneTix.App_Data.FacCls.ShowCountNesieFactor(index);
                                    if (countNesie > Settings.Default.WarningCountNesieFactor)
                                        MyMessageBox.Show("تعداد فاکتورهای تسویه نشده این طرف حساب بیش از حد مجاز است", "هشدار", MyMessageBox.Icon.Warning);
                                }
                            }
                        }
                    }
                }
                else
                    ChangeLblVisible(false);

                Activated += FrmFactor_Activated;
            }
            catch (Exception x)
            {
                ErrorHandler.ShowError("خطا", x);
            }
        }



        private void ChangeLblVisible(bool visible)
        {
            
        }
        /// <summary>
        /// Writes the quantity in the secondary unit, and only while that column is visible.
        /// UsePunit 1 divides by Zarib1, 2 divides by Zarib2, and any other value writes nothing. A
        /// DBNull factor counts as 1. For example, result 24 with Zarib1 12 gives 2.
        /// </summary>
        private void ShowCountPUnit(double result)
        {
            if (gridFactor.Columns["CountPUnit"].Visible)
            {
                if (Settings.Default.UsePunit == 1)
                    gridFactor.Rows[SelectedRow].Cells["CountPUnit"].Value = (result / Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value == DBNull.Value ? 1 : gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value));
                else if (Settings.Default.UsePunit == 2)
                    gridFactor.Rows[SelectedRow].Cells["CountPUnit"].Value = (result / Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["Zarib2"].Value == DBNull.Value ? 1 : gridFactor.Rows[SelectedRow].Cells["Zarib2"].Value));
            }
        }

        /// <summary>
        /// Shows the text on LblNotPartFound at once and hides it from a background thread after
        /// sleepTime ms. The hide is marshalled to the UI thread with BeginInvoke.
        /// </summary>
        private void ShowMessage(string Text, int Inteval = 25, int sleepTime = 700)
        {
            try
            {
                LblNotPartFound.Text = Text;
                LblNotPartFound.Visible = true;


                new System.Threading.Thread(() =>
                {
                    System.Threading.Thread.Sleep(sleepTime);
                    try
                    {
                        // The disposed and handle checks stop the hide from running on a closed
                        // form. If the handle is destroyed between the check and the call, the
                        // resulting InvalidOperationException is ignored.
                        if (!IsDisposed && IsHandleCreated)
                            BeginInvoke((MethodInvoker)delegate ()
                            {
                                LblNotPartFound.Visible = false;
                            });
                    }
                    catch (InvalidOperationException)
                    {
                    }
                    System.Threading.Thread.CurrentThread.Abort();
                }).Start();
            }
            catch (Exception x)
            {
                ErrorHandler.ShowError("خطا", x);
            }
        }
        /// <summary>
        /// Moves the cell selection to PName and returns the row's manual code as text. SelectedRow
        /// must point at a row whose PCodeManual is non-null.
        /// </summary>
        private string GetEnterdCode()
        {
            gridFactor.Rows[SelectedRow].Cells["PName"].Selected = true;
            string value = gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Value.ToString();
            return value;
        }
        /// <summary>
        /// Returns false when Count is null, empty or the text "0". The prompt appears only if the
        /// row already holds a PCode. A value such as "0.0" passes this text test. With no working
        /// row the method returns true.
        /// </summary>
        private bool CheckCountCell()
        {
            try
            {
                if (SelectedRow != -1)
                {
                    gridFactor.Rows[SelectedRow].Cells["Sum"].Selected = true;
                    if (gridFactor.Rows[SelectedRow].Cells["Count"].Value == null || gridFactor.Rows[SelectedRow].Cells["Count"].Value.ToString() == string.Empty || gridFactor.Rows[SelectedRow].Cells["Count"].Value.ToString() == "0")
                    {
                        if (gridFactor.Rows[SelectedRow].Cells["PCode"].Value != null && gridFactor.Rows[SelectedRow].Cells["PCode"].Value.ToString() != string.Empty)
                            MyMessageBox.Show("لطفا تعداد را وارد کنید", "", MyMessageBox.Icon.Info);
                        return false;
                    }
                    // The stock check uses invariant-culture parsing, so a count written with a
                    // comma or in Persian digits throws and ends up in the catch, which returns
                    // false.
                    if (Settings.Default.WarningPartCountFactor && (FType == Enums.FacType.Forosh || FType == Enums.FacType.BargashtAzKharid) && (float.Parse(gridFactor.Rows[SelectedRow].Cells["Count"].Value.ToString(), CultureInfo.InvariantCulture) > float.Parse(gridFactor.Rows[SelectedRow].Cells["Exist"].Value.ToString(), CultureInfo.InvariantCulture)))
                    {
                        // Answering No blocks the row. Answering Yes lets the count exceed the
                        // stock.
                        if (MyMessageBox.Show("مقدار موجودی کالا کمتر از مقدار وارد شده می باشد \n\n آیا می خواهید ادامه دهید ؟", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.No)
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception x)
            {
                ErrorHandler.ShowError("خطا", x);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Empty UnitPrice always fails. "0" fails only when WarningZeroUnitPrice is on. On failure
        /// the UnitPrice cell is selected for editing. Unlike CheckCountCell, an exception here
        /// still returns true.
        /// </summary>
        private bool CheckUnitPriceCell()
        {
            try
            {
                if (SelectedRow != -1)
                {
                    gridFactor.Rows[SelectedRow].Cells["Sum"].Selected = true;
                    if (gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Value == null || gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Value.ToString() == string.Empty || (Settings.Default.WarningZeroUnitPrice && gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Value.ToString() == "0"))
                    {
                        if (gridFactor.Rows[SelectedRow].Cells["PCode"].Value != null && gridFactor.Rows[SelectedRow].Cells["PCode"].Value.ToString() != string.Empty)
                            MyMessageBox.Show("لطفا قیمت را وارد کنید", "", MyMessageBox.Icon.Info);
                        gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Selected = true;
                        return false;
                    }
                }
            }
            catch (Exception x)
            {
                ErrorHandler.ShowError("خطا", x);
            }
            return true;
        }
        /// <summary>
        /// IsFillingFromRecent is true only for the duration of Rows.Add, so code that runs while
        /// the row is being added sees the flag set.
        /// </summary>
        private void AddNewRow()
        {
            IsFillingFromRecent = true;
            gridFactor.Rows.Add();
            IsFillingFromRecent = false;
        }

        #endregion

        #region Enter To NextRow

        /// <summary>
        /// Puts the current cell on the last grid row: the PCodeManual column when code or barcode
        /// entry is on, otherwise the PName column.
        /// </summary>
        private void SelectNextRow()
        {
            if (Settings.Default.PCodeFactor || Settings.Default.BarCodeFactor)
                gridFactor.CurrentCell = gridFactor.Rows[gridFactor.Rows.Count - 1].Cells["PCodeManual"];
            else
                gridFactor.CurrentCell = gridFactor.Rows[gridFactor.Rows.Count - 1].Cells["PName"];
        }

        #endregion

        /// <summary>
        /// Acts only for customer value 0: it focuses the name box and empties it for typing.
        /// </summary>
        private void SelectCustomerName()
        {
            if (cmbCustomer.SelectedValue != null && cmbCustomer.SelectedValue.ToString() == "0")
            {
                txtMotafareghe.Focus();
				txtMotafareghe.Text = string.Empty;
			}
        }
    }
}
