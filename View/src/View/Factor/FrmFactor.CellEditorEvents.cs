/*
 * Keeps the rows of gridFactor in step with what the user types into its cell editors. A change in
 * the Count editor reloads the part's unit names and rebuilds the Kol cell as a mixed-unit
 * quantity, and it can also reprice the row through the price formula. Enter in the price and
 * percentage editors moves the selection along the visible optional columns in a fixed order, and
 * AddNewRowWithCondition is the last step. Price editors are reformatted with thousands separators
 * as the user types. All handlers work on the row given by the shared SelectedRow field.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Linq;
using jalneTix.App_Data;
using Controller;
using static Controller.Enums;
using System.Data;
using jalneTix.Properties;

namespace View.Factor
{
    public partial class FrmFactor : Form
    {
        #region Updated Methods For Change Behaviour Grid

        private void Control_Count_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Both this handler and Control_Price_TextChanged set this shared flag before
                // anything else, even when the text is rejected below.
                flagCloseMsg = true;
                TextBox TxtPart = sender as TextBox;

                // Text equal to the literal column name "Count" is ignored, and no cell is
                // touched.
                if (TxtPart.Text == "Count")
                    return;

                PUnitName = "";
                PUnitName1 = "";
                PUnitName2 = "";
                double Zarib = 0;

                if (TxtPart.Text == "0")
                {
                    // A plain "0" only resets CountPunit and returns, so Kol keeps its previous
                    // text.
                    gridFactor.Rows[SelectedRow].Cells["CountPunit"].Value = 0;
                    return;
                }

                if (TxtPart.Text.Trim() == ".")
                {
                    // A lone "." becomes "1". Assigning Text raises TextChanged again, so the
                    // rebuild below runs on that second pass.
                    TxtPart.Text = "1";
                    return;
                }

                float val = 0;

                // When IsWin10 is set, the text is parsed with the invariant culture, where "." is
                // the decimal point. Otherwise the current culture is used. Text that fails to
                // parse leaves the row unchanged.
                if (AutenticationCls.IsWin10 ? !float.TryParse(TxtPart.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out val) : !float.TryParse(TxtPart.Text, out val))
                    return;

                int tipPrice = 0;

                // Formula pricing applies only when the setting is on and the invoice is a Forosh
                // invoice. The new unit price depends on the quantity just typed and on the
                // invoice date.
                if (Settings.Default.chActiveFormulpart == true && FType == FacType.Forosh)
                {
                    // With no scheme selected, code 0 is used. If no SchemeSellPrice row matches,
                    // tipPrice falls back to 0.
                    int SchemeSelPriceCode = ChSchemeSellPrice.SelectedValue == null ? 0 : Convert.ToInt32(ChSchemeSellPrice.SelectedValue);
                    string MyQury = "select TipPrice from SchemeSellPrice where Code = " + SchemeSelPriceCode;
                    DataTable myDt = Connection.ExecuteMyQuery(MyQury, null, true, "Control_Count_TextChanged");

                    if (myDt.Rows.Count > 0)
                        tipPrice = Convert.ToInt32(myDt.Rows[0]["TipPrice"]);
                    else
                        tipPrice = 0;

                    string pCode = Convert.ToString(gridFactor.Rows[SelectedRow].Cells["Pcode"].Value);
                    long changePriceFormul = PartCls.Change_PriceFormul(pCode, tipPrice, val, txtDate.Text.Trim());
                    gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Value = changePriceFormul;
                }

                DataTable dtPUnit;
                // Rows 0, 1 and 2 of the part's unit table supply PUnitName, PUnitName1 and
                // PUnitName2, all taken from column index 3. In the Kol text they serve as the
                // smallest, middle and largest unit. Missing rows leave the names empty.
                dtPUnit = PUnitCls.ShowPUnitForSelectetPart(Convert.ToInt64(gridFactor.Rows[SelectedRow].Cells["PCode"].Value));
                List<DataRow> allRows = dtPUnit.AsEnumerable().ToList();

                if (allRows.Count > 0)
                {
                    PUnitName = allRows.ElementAt(0).ItemArray[3].ToString();
                }

                if (allRows.Count > 1)
                {
                    PUnitName1 = allRows.ElementAt(1).ItemArray[3].ToString();
                }

                if (allRows.Count > 2)
                {
                    PUnitName2 = allRows.ElementAt(2).ItemArray[3].ToString();
                }

                // The unit names are already stored in the fields at this point, even when both
                // factors are null and the method returns.
                if (gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value == null && gridFactor.Rows[SelectedRow].Cells["Zarib2"].Value == null)
                    return;

                // If a part has no factors, the count is shown in its base unit. For example, 7
                // gives "7 " followed by PUnitName, and CountPunit becomes 7.
                if (gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value.ToString() == "" && gridFactor.Rows[SelectedRow].Cells["Zarib2"].Value.ToString() == "")
                {
                    gridFactor.Rows[SelectedRow].Cells["Kol"].Value = string.Format("{0} {1}", val, this.PUnitName);
                    gridFactor.Rows[SelectedRow].Cells["CountPunit"].Value = val;
                    return;
                }

                double temp;
                if (AutenticationCls.IsWin10 ? double.TryParse(TxtPart.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out temp) : double.TryParse(TxtPart.Text, out temp))
                {
                    // Kol is rebuilt only while the Count column holds the current cell and that
                    // cell has a value.
                    if (gridFactor.CurrentCell.ColumnIndex == gridFactor.Columns["Count"].Index && gridFactor.CurrentCell.Value != null)
                    {
                        if (Settings.Default.UsePunit == 1 && gridFactor.CurrentCell.ColumnIndex == gridFactor.Columns["Count"].Index)
                        {
                            // Zarib1 splits the count into big and small units. A DBNull factor is
                            // treated as 1 here.
                            Zarib = Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value != DBNull.Value ? gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value : 1);

                            Zarib = Convert.ToDouble(val / Zarib);

                            // Example with Zarib1 = 12. A count of 25 gives BigPUnit 2 and
                            // SmallPUnit 1, which shows as "2 PUnitName1 و 1 PUnitName". A count
                            // of 24 shows only "2 PUnitName1", and a count of 5 shows only "5
                            // PUnitName".
                            double BigPUnit = Math.Floor(val / Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value));
                            int SmallPUnit = Convert.ToInt32(val % Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value));

                            if (BigPUnit == 0)
                            {
                                gridFactor.Rows[SelectedRow].Cells["Kol"].Value = string.Format("{0} {1}", SmallPUnit, this.PUnitName);
                            }
                            else
                            {
                                if (SmallPUnit == 0)
                                {
                                    gridFactor.Rows[SelectedRow].Cells["Kol"].Value = string.Format("{0} {1}", BigPUnit, this.PUnitName1);
                                }
                                else
                                {
                                    gridFactor.Rows[SelectedRow].Cells["Kol"].Value =
                                                string.Format("{0} {1} {2} {3} {4}", BigPUnit, this.PUnitName1, "و", SmallPUnit, this.PUnitName);
                                }
                            }
                        }
                        else if (Settings.Default.UsePunit == 2 && gridFactor.CurrentCell.ColumnIndex == gridFactor.Columns["Count"].Index)
                        {
                            // In the three-level mode, Zarib2 is the number of middle units in one
                            // large unit.
                            Zarib = Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Zarib2"].Value != DBNull.Value ? gridFactor.Rows[SelectedRow].Cells["Zarib2"].Value : 1);

                            Zarib = Convert.ToDouble(val / Zarib);

                            if (!string.IsNullOrEmpty(gridFactor.Rows[SelectedRow].Cells["Zarib2"].Value.ToString()))
                            {
                                // MyZarib2 is the number of small units in one large unit. For
                                // example, Zarib1 12 and Zarib2 10 give 120.
                                double MyZarib2 = Math.Round(Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Zarib2"].Value) * Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value), 3);
                                // Continuing the example, a count of 250 gives BigPUnit2 =
                                // floor(250/120) = 2 and a remainder of 10. MidlePUnit2 is then
                                // 10/12 = 0 and SmallPUnit2 is 10%12 = 10.
                                double BigPUnit2 = Math.Floor(val / MyZarib2);
                                int MidlePUnit2 = Convert.ToInt32(Convert.ToInt32(val % MyZarib2) / Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value));
                                int SmallPUnit2 = Convert.ToInt32(Convert.ToInt32(val % MyZarib2) % Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value));

                                string MyStr = string.Format("{0} {1} {2} {3} {4} {5} {6} {7}", BigPUnit2, this.PUnitName2, "و", MidlePUnit2, this.PUnitName1, "و", SmallPUnit2, this.PUnitName);

                                // Splitting on the conjunction with its spaces keeps a unit name
                                // that contains the letter whole. Each piece is then judged by all
                                // the digits it holds.
                                string[] Values = MyStr.Split(new[] { " و " }, StringSplitOptions.None);
                                string result = "";

                                foreach (string str in Values)
                                {

                                    string delStr = str;

                                    List<Char> mychar = delStr.Where(c => char.IsNumber(c)).ToList();
                                    string num = string.Join("", mychar);

                                    // Pieces whose digits add up to zero are dropped. In the
                                    // example, "0 PUnitName1" is removed, which leaves "2
                                    // PUnitName2 و 10 PUnitName و ".
                                    if (Convert.ToInt32(num) != 0)
                                        result += str + " و ";
                                }

                                // The trailing conjunction is cut at its last occurrence, so a
                                // space stays at the end. If every piece is zero, the result is an
                                // empty string.
                                result = result.Any() ? result.Substring(0, result.LastIndexOf("و")) : "";

                                gridFactor.Rows[SelectedRow].Cells["Kol"].Value = result;
                            }
                            else
                            {
                                // When Zarib2 is empty, this falls back to the same two-level
                                // split that mode 1 uses, based on Zarib1.
                                double BigPUnit = Math.Floor(val / Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value));
                                int SmallPUnit = Convert.ToInt32(val % Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value));

                                if (BigPUnit == 0)
                                {
                                    gridFactor.Rows[SelectedRow].Cells["Kol"].Value = string.Format("{0} {1}", SmallPUnit, this.PUnitName);
                                }
                                else
                                {
                                    if (SmallPUnit == 0)
                                    {
                                        gridFactor.Rows[SelectedRow].Cells["Kol"].Value = string.Format("{0} {1}", BigPUnit, this.PUnitName1);
                                    }
                                    else
                                    {
                                        gridFactor.Rows[SelectedRow].Cells["Kol"].Value = string.Format("{0} {1} {2} {3} {4}", BigPUnit, this.PUnitName1, "و", SmallPUnit, this.PUnitName);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // In any other UsePunit mode, Kol is the count multiplied by the row's
                            // Zarib and followed by the Unit cell. For example, Zarib 0.5 and a
                            // count of 4 give "2 " plus the unit.
                            gridFactor.Rows[SelectedRow].Cells["Kol"].Value = Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Zarib"].Value) * temp + " " + gridFactor.Rows[SelectedRow].Cells["Unit"].Value;
                        }


                        // This runs after Kol is set in all three unit modes and receives the
                        // double parsed from the editor.
                        ShowCountPUnit(temp);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "Control_Count_TextChanged");
            }
        }

        /// <summary>
        /// This is the Enter chain for the editor of the PrecentSellPrice column and related
        /// columns. NewSellPrice is chosen only when that column is visible and the key came from
        /// the PrecentSellPrice editor. After that come Price1, then Price2, and finally a new row.
        /// </summary>
        private void Control_NewRow_FromNewSellPrice_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    Control c = sender as Control;
                    if (NewSellPrice.Visible && c.Name == "PrecentSellPrice")
                        gridFactor.Rows[SelectedRow].Cells["NewSellPrice"].Selected = true;
                    else if (Price1.Visible)
                        gridFactor.Rows[SelectedRow].Cells["Price1"].Selected = true;
                    else if (Price2.Visible)
                        gridFactor.Rows[SelectedRow].Cells["Price2"].Selected = true;
                    else
                        AddNewRowWithCondition();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "Control_NewRow_FromNewSellPrice_PreviewKeyDown");
            }
        }

        private void Control_NewSellPrice_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // The selection moves only if CheckUnitPriceCell returns true. Otherwise Enter
                    // leaves the selection where it is.
                    if (CheckUnitPriceCell())
                    {
                        // The order of targets is DarsadTakhfif, PrecentSellPrice, Price1, Price2,
                        // and finally AddNewRowWithCondition. The first visible column wins.
                        if (DarsadTakhfif.Visible)
                            gridFactor.Rows[SelectedRow].Cells["DarsadTakhfif"].Selected = true;
                        else if (PrecentSellPrice.Visible)
                            gridFactor.Rows[SelectedRow].Cells["PrecentSellPrice"].Selected = true;
                        else if (Price1.Visible)
                            gridFactor.Rows[SelectedRow].Cells["Price1"].Selected = true;
                        else if (Price2.Visible)
                            gridFactor.Rows[SelectedRow].Cells["Price2"].Selected = true;
                        else
                            AddNewRowWithCondition();
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "Control_NewSellPrice_PreviewKeyDown");
            }
        }

        private void Control_PName_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter starts a part lookup with an empty code and a true flag, the same call
                // pattern that the barcode editor below uses.
                ShowPartWithCode("", true);

            }
        }

        private void Control_FirstBarcode_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                ShowPartWithBarcode("", true);
            }
        }

        private void Control_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                TextBox TxtPart = sender as TextBox;
                // The TextChanged handler is detached before the key is judged, so neither "." nor
                // Enter triggers it. Removing it first also means that the later += cannot stack a
                // second subscription.
                TxtPart.TextChanged -= Control_TextChanged;

                e.Handled = false;

                if (e.KeyChar == '.')
                {
                    // The "." key is swallowed and removes the selected grid row instead of being
                    // typed.
                    e.Handled = true;
                    RemoveSelectedRow(false);
                }

                else if (e.KeyChar == (Char)Keys.Enter)
                {
                    ShowSelectPart(TxtPart.Text);
                    // ShowSelectPart can set EmptyDtSelectedPart. When it is true after the
                    // search, the editor is cleared.
                    if (EmptyDtSelectedPart == true)
                        TxtPart.Text = "";
                }
                else
                {
                    // For ordinary keys the handler is attached again, and the empty-result flag
                    // is reset for the next search.
                    TxtPart.TextChanged += Control_TextChanged;
                    EmptyDtSelectedPart = false;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "Control_KeyPress");
            }
        }

        private void Control_SelectPart_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                (sender as TextBox).Text = string.Empty;
            }
            else
            {
                // Any other key, arrows and Enter included, opens the part selection with an empty
                // search string.
                ShowSelectPart("");
            }
        }

        private void Control_NewRow_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // This is the same Enter chain as the NewSellPrice editor uses, without
                    // CheckUnitPriceCell and without DarsadTakhfif.
                    if (PrecentSellPrice.Visible)
                        gridFactor.Rows[SelectedRow].Cells["PrecentSellPrice"].Selected = true;
                    else if (Price1.Visible)
                        gridFactor.Rows[SelectedRow].Cells["Price1"].Selected = true;

                    else if (Price2.Visible)
                        gridFactor.Rows[SelectedRow].Cells["Price2"].Selected = true;
                    else
                        AddNewRowWithCondition();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "Control_NewRow_PreviewKeyDown");
            }
        }

        private void Control_NewRow_FromUnitPrice_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Because && binds tighter than ||, both halves require AlarmSellPriceInBuyFactor.
                // The check therefore runs for five invoice types, and only when that setting is
                // on.
                if ((this.FType == FacType.Kharid ||
                    this.FType == FacType.Forosh ||
                    this.FType == FacType.UnSaveForosh ||
                    this.FType == FacType.UnSaveKharid)
                    && Settings.Default.AlarmSellPriceInBuyFactor == true
                    || this.FType == FacType.KharidKhadamati && Settings.Default.AlarmSellPriceInBuyFactor == true)
                {
                    //اگر قیمت فروش از خرید کمتر باشد
                    TextBox c = sender as TextBox;
                    int SelectRwow = gridFactor.CurrentRow.Index;
                    int Pcode = gridFactor.Rows[SelectRwow].Cells[PCode.Index].Value != DBNull.Value ? Convert.ToInt32(gridFactor.Rows[SelectRwow].Cells[PCode.Index].Value) : 0;
                    long UnitPriceGrid = Utility.ConvertCommaToPrice(c.Text);
                    // A missing LastBuyPrice counts as 0, so a non-negative unit price never
                    // raises the warning.
                    long LastBuyPriceGrid = gridFactor.Rows[SelectRwow].Cells[LastBuyPrice.Index].Value != DBNull.Value && gridFactor.Rows[SelectRwow].Cells[LastBuyPrice.Index].Value != null ? Utility.ConvertCommaToPrice(gridFactor.Rows[SelectRwow].Cells[LastBuyPrice.Index].Value) : 0;
                    if (LastBuyPriceGrid > UnitPriceGrid)
                    {
                        // The warning appears when the last buy price is above the typed unit
                        // price. Yes continues to Description. No ends the edit, reselects
                        // UnitPrice and stops.
                        if (MyMessageBox.Show("قیمت فروش از خرید کمتر است \n\n آیا می خواهید ادامه دهید ؟", "هشدار",
                            MyMessageBox.Icon.Warning, MyMessageBox.MessageType.YesNo, false, false, "") == MyMessageBox.Result.No)
                        {
                            gridFactor.EndEdit();
                            gridFactor.Rows[SelectedRow].Cells[UnitPrice.Index].Selected = true;
                            return;
                        }
                    }
                }

                // Description is selected only when it is visible. Otherwise Enter does nothing
                // more here.
                if (Description.Visible)
                    gridFactor.Rows[SelectedRow].Cells["Description"].Selected = true;
            }
        }

        private void Control_DarsadTakhfif_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only "/" is rejected in the discount percentage editor. Every other key passes
            // through.
            e.Handled = e.KeyChar == '/';
        }

        private void Control_Numeric_KeyPress(object sender, KeyPressEventArgs e)
        {
            // In UnitPrice, NewSellPrice and SabetTakhfif, the space key appends three zeros as a
            // shortcut. For example, "12" followed by a space becomes "12000".
            if (e.KeyChar == ' ' && (gridFactor.CurrentCell.ColumnIndex == gridFactor.Columns["UnitPrice"].Index ||
                gridFactor.CurrentCell.ColumnIndex == gridFactor.Columns["NewSellPrice"].Index
                || gridFactor.CurrentCell.ColumnIndex == gridFactor.Columns["SabetTakhfif"].Index))
            {
                TextBox c = sender as TextBox;
                c.Text = c.Text + "000";
            }

            // Only digits and control keys such as Backspace get through. The space itself is
            // therefore never typed, and "." is rejected here as well.
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void Control_Price_TextChanged(object sender, EventArgs e)
        {
            flagCloseMsg = true;
            SetPrice(sender);
        }
        #endregion

        #region Methods

        private void SetPrice(object sender)
        {
            try
            {
                TextBox MyTxt = sender as TextBox;
                string LastPrice = MyTxt.Text.Trim();
                string NewPrice = "";
                string txtname = MyTxt.Name;

                if (MyTxt.Text == "0")
                    MyTxt.Text = "0";
                else
                {
                    decimal val;
                    // Parsing uses the current culture. The "#,###" format turns 12000 into
                    // "12,000".
                    if (decimal.TryParse(MyTxt.Text, out val))
                    {
                        // The caret is moved to the end after the formatted text is set, because
                        // setting the text would otherwise move it.
                        NewPrice = val.ToString("#,###");
                        MyTxt.Text = NewPrice;
                        MyTxt.SelectionStart = MyTxt.Text.Length;
                    }
                }

                if (MyTxt.Name == "NewSellPrice")
                {
                    // The percentage is recomputed only while the NewSellPrice column holds the
                    // current cell.
                    if (gridFactor.CurrentCell.ColumnIndex != gridFactor.Columns["NewSellPrice"].Index)
                        return;

                    // _isPrecentSellPrice stays false while PrecentSellPrice is being written, and
                    // it is set back to true at the end of this block.
                    _isPrecentSellPrice = false;
                    string NewSellPrice = MyTxt.Text.Trim();
                    if (Settings.Default.UpdateSellPriceFactor == true && !string.IsNullOrEmpty(NewSellPrice) && PurePrice.Visible)
                    {
                        double Precent = 0;
                        Int64 LastSellPrice = 0;
                        if (PurePrice.Visible)
                            LastSellPrice = Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["PurePrice"].Value.ToString());
                        else
                            LastSellPrice = Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Value.ToString());
                        Int64 NewP = Utility.ConvertCommaToPrice(NewSellPrice);
                        // The percentage is the change measured against the base price and rounded
                        // to two places. For example, a base of 10,000 and a new price of 12,500
                        // give 25, and a new price of 9,000 gives -10.
                        Precent = Math.Round(Convert.ToDouble((NewP - LastSellPrice) * 100) / Convert.ToDouble(LastSellPrice), 2);
                        gridFactor.Rows[SelectedRow].Cells["PrecentSellPrice"].Value = Precent;
                    }
                    else
                        gridFactor.Rows[SelectedRow].Cells["PrecentSellPrice"].Value = "";

                    // Price1 takes the new sell price only when IsShowing is false and the
                    // formatted text differs from the text read at the start. A pass whose text
                    // was already formatted leaves Price1 alone.
                    if (Price1.Visible && IsShowing == false && LastPrice != NewPrice)
                        gridFactor.Rows[SelectedRow].Cells["Price1"].Value = NewSellPrice;
                    this._isPrecentSellPrice = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "SetPrice");
            }
        }

        #endregion
    }
}
