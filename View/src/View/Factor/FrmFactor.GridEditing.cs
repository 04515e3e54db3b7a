/*
 * Attaches per-column key and text handlers to the editing control of gridFactor, and keeps each
 * row's derived cells consistent as values change. gridFactor_EditingControlShowing sets the
 * control's Name and wires handlers for the cell being edited. Those handlers then read that Name
 * and the shared SelectedRow field to choose which cells of that row to rewrite. Percent and fixed
 * discounts are kept in step with the row Sum, and a markup percent produces NewSellPrice from the
 * unit or pure price. gridFactor_CellValueChanged derives Sum from Count, UnitPrice, Zarib and
 * Metrazh, or Count back from Sum, and guards itself with _isValueChanging against re-entry.
 */
#region

using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using jalneTix.Properties;

#endregion

namespace View.Factor
{
    public partial class FrmFactor : Form
    {

        #region FUNCTION

        /// <summary>
        /// Runs each time a cell enters edit mode and chooses handlers by comparing the current
        /// cell with the named cells of the current row. DataGridView reuses one editing TextBox
        /// across cells, so handlers attached here with += stay on that control after the cell
        /// changes.
        /// </summary>
        private void gridFactor_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Keep this call ahead of every += below, so that whatever it does to the control
                // happens before the new cell's handlers are attached.
                RemoveEvents(e);

                // SelectedRow is shared form state. The handlers attached below write into
                // gridFactor.Rows[SelectedRow], so it must point at the edited row before any of
                // them fire.
                SelectedRow = ((gridFactor.CurrentRow)).Index;
                if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["PName"])
                {
                    e.Control.Name = "PName";
                    e.Control.KeyPress += Control_KeyPress;
                }
                else if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["PCodeManual"])
                {
                    e.Control.KeyPress += Control_Numeric_KeyPress;
                    e.Control.PreviewKeyDown += Control_PName_PreviewKeyDown;
                }
                else if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["FirstBarcode"])
                    e.Control.PreviewKeyDown += Control_FirstBarcode_PreviewKeyDown;
                else if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["Unit"])
                    e.Control.PreviewKeyDown += Control_Count_PreviewKeyDown;
                else if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["Count"])
                {
                    // The Name set here travels with the reused control and is what later handlers
                    // see as the sender's Name.
                    e.Control.Name = "Count";
                    e.Control.TextChanged += Control_Count_TextChanged;
                    e.Control.PreviewKeyDown += Control_UnitPrice_PreviewKeyDown;
                }
                else if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["UnitPrice"])
                {
                    PriceTxt(e);
                    // The row itself is stored in Tag, so a handler receiving only the control as
                    // sender can reach the row being priced.
                    e.Control.Tag = gridFactor.Rows[SelectedRow];
                    e.Control.TextChanged += Control_StringPrice_TextChanged;
                    (e.Control as TextBox).ToString();
                    // Only Kharid and Tolid factors get the NewSellPrice handler on this cell's
                    // PreviewKeyDown; every other type gets the new-row handler.
                    if (FType == Enums.FacType.Kharid || FType == Enums.FacType.Tolid)
                        e.Control.PreviewKeyDown += Control_NewSellPrice_PreviewKeyDown;
                    else
                        e.Control.PreviewKeyDown += Control_NewRow_FromUnitPrice_PreviewKeyDown;
                }
                else if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["NewSellPrice"])
                {
                    e.Control.Name = "NewSellPrice";
                    PriceTxt(e);
                    e.Control.PreviewKeyDown += Control_NewRow_FromNewSellPrice_PreviewKeyDown;
                }
                else if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["PrecentSellPrice"])
                {
                    // TxtNumericFloat is applied only while the reused control still has an empty
                    // Name. Once this or any other naming branch has run, later edits in this
                    // column skip it.
                    if (e.Control.Name == "")
                    {
                        var txtPrecentSellPrice = e.Control as TextBox;
                        ExtentionFunctions.TxtNumericFloat(txtPrecentSellPrice);
                    }
                    e.Control.Name = "PrecentSellPrice";
                    e.Control.TextChanged += PrecentSellPrice_TextChanged;
                    e.Control.PreviewKeyDown += Control_NewRow_FromNewSellPrice_PreviewKeyDown;
                }
                else if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["DarsadTakhfif"])
                {
                    // Both discount columns share Control_Takhfif_TextChanged, which tells them
                    // apart only by this Name. Dropping or changing these names would send
                    // fixed-discount text down the percent path, or the reverse.
                    e.Control.Name = "DarsadTakhfif";
                    e.Control.TextChanged += Control_Takhfif_TextChanged;
                    e.Control.PreviewKeyDown += Control_NewRow_PreviewKeyDown;
                    e.Control.KeyPress += Control_DarsadTakhfif_KeyPress;
                }
                else if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["SabetTakhfif"])
                {
                    e.Control.Name = "SabetTakhfif";
                    e.Control.TextChanged += Control_Takhfif_TextChanged;
                    e.Control.KeyPress += Control_Numeric_KeyPress;
                    e.Control.PreviewKeyDown += Control_NewRow_PreviewKeyDown;
                }
                else if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["Description"])
                {
                    (e.Control as TextBox).ToString();
                    e.Control.PreviewKeyDown += Control_NewRow_PreviewKeyDown;
                }
                else if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["Unit"])
                    ShowSelectUnit();
                else if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["Sum"])
                    e.Control.PreviewKeyDown += Control_NewRow_PreviewKeyDown;
                else if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["Kol"])
                    e.Control.PreviewKeyDown += Control_UnitPrice_PreviewKeyDown;
                else if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["CountPunit"])
                {
                    var tbCountPunit = e.Control as TextBox;
                    tbCountPunit.Name = "CountPunit";
                    e.Control.TextChanged += Control_CountPunit_TextChanged;
                    e.Control.PreviewKeyDown += Control_NewCount_PreviewKeyDown;
                    ExtentionFunctions.TxtNumericFloat(tbCountPunit);
                }
                else if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["Price1"])
                {
                    // Price_PreviewKeyDown decides where Enter leads from the sender's Name, so
                    // Price1 and Price2 must keep these exact names.
                    e.Control.Name = "Price1";
                    e.Control.PreviewKeyDown += Price_PreviewKeyDown;

                }
                else if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["Price2"])
                {
                    e.Control.Name = "Price2";
                    e.Control.PreviewKeyDown += Price_PreviewKeyDown;

                }
            }
            catch (Exception ex)
            {
                // An exception here stops the wiring part way, so the cell may be edited with only
                // some of its handlers attached.
                ErrorHandler.ShowError("خطا", ex, true, "gridFactor_EditingControlShowing");
            }
        }

        /// <summary>
        /// Reacts only to Enter on PreFac factors. KeyCode is tested rather than KeyData, so Enter
        /// with modifier keys also opens the modal status dialog. After the dialog closes, its
        /// ItemSelected is written as text into the OrderStatus cell of SelectedRow.
        /// </summary>
        private void Control_OrderStatus_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                if (FType == Enums.FacType.PreFac)
                {
                    var frm = new FrmSelectStatus();
                    frm.ShowDialog();
                    gridFactor.Rows[SelectedRow].Cells["OrderStatus"].Value = frm.ItemSelected.ToString();
                }
        }

        /// <summary>
        /// Moves on from a price cell on a bare Enter (KeyData must equal Keys.Enter exactly). From
        /// Price1 it selects the Price2 cell when that column is visible, otherwise it goes
        /// straight to AddNewRowWithCondition. From Price2 it always goes to
        /// AddNewRowWithCondition.
        /// </summary>
        private void Price_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Enter)
                {
                    var txtPrice = sender as TextBox;
                    if (txtPrice.Name == "Price1")
                    {
                        if (Price2.Visible)
                            gridFactor.Rows[SelectedRow].Cells["Price2"].Selected = true;
                        else
                        {
                            AddNewRowWithCondition();
                        }
                    }
                    else if (txtPrice.Name == "Price2")
                    {
                        AddNewRowWithCondition();
                    }

                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "Price_PreviewKeyDown");

            }
        }

        /// <summary>
        /// Turns the markup percent typed into the editing control into NewSellPrice. The base is
        /// PurePrice when that column is visible, otherwise UnitPrice, and the result is base plus
        /// percent of base. It does nothing unless _isPrecentSellPrice is set and the current cell
        /// is in the PrecentSellPrice column.
        /// </summary>
        private void PrecentSellPrice_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!_isPrecentSellPrice)
                    return;
                if (gridFactor.CurrentCell.ColumnIndex != gridFactor.Columns["PrecentSellPrice"].Index)
                    return;
                var txtPrecentSellPrice = sender as TextBox;
                var text = txtPrecentSellPrice.Text.Trim();
                var precent = 0.0;
                long resultSellPrice = 0;
                // The old NewSellPrice is captured before any write so the Price1 copy below can
                // tell whether the value moved. A null cell here throws and ends in the catch.
                var oldSellPrice = gridFactor.Rows[SelectedRow].Cells["NewSellPrice"].Value.ToString();
                // Uses the current culture for parsing. Empty text, unparsable text or a percent
                // of exactly 0 take the reset branch instead.
                if (!string.IsNullOrEmpty(text) && double.TryParse(text, out precent) && precent != 0)
                {

                    long unitPrice = 0;
                    if (PurePrice.Visible)
                        unitPrice =
                            Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["PurePrice"].Value.ToString());
                    else
                        unitPrice =
                            Utility.ConvertCommaToPrice(
                                gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Value.ToString());
                    // Worked example: base 12000 at 15 percent gives extra 1800 and result 13800.
                    // The cast truncates, so 12.5 percent of 999 (124.875) adds 124.
                    var extraPrice = (long)((precent * unitPrice) / 100);
                    resultSellPrice = unitPrice + extraPrice;
                    gridFactor.Rows[SelectedRow].Cells["NewSellPrice"].Value = Utility.ConvertToPrice(resultSellPrice);
                }
                else
                {
                    // In the reset branch NewSellPrice gets the base price as the long from
                    // ConvertCommaToPrice, not the ConvertToPrice form used above, and
                    // resultSellPrice stays 0.
                    if (PurePrice.Visible)
                        gridFactor.Rows[SelectedRow].Cells["NewSellPrice"].Value =
                            Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["PurePrice"].Value.ToString());
                    else
                        gridFactor.Rows[SelectedRow].Cells["NewSellPrice"].Value =
                            Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Value.ToString());
                }
                // Price1 follows NewSellPrice only when Price1 is shown, IsShowing is false, and
                // the plain digits of resultSellPrice differ from the old cell text. In the reset
                // branch the comparison is against "0".
                if (Price1.Visible && !IsShowing && resultSellPrice.ToString() != oldSellPrice)
                {
                    gridFactor.Rows[SelectedRow].Cells["Price1"].Value = gridFactor.Rows[SelectedRow].Cells["NewSellPrice"].Value;
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا در هنگام محاسبه درصد فروش", ex, true, "PrecentSellPrice_TextChanged");
            }
        }

        /// <summary>
        /// Keeps the fixed and percent discounts of SelectedRow in step while the user types; it
        /// returns at once if the row has no Sum. The sender's Name chooses the direction:
        /// SabetTakhfif derives the percent, and any other Name takes the percent path.
        /// </summary>
        private void Control_Takhfif_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (gridFactor.Rows[SelectedRow].Cells["Sum"].Value == null)
                    return;
                var txtTakhfif = sender as TextBox;
                // Empty text is replaced by "0". That assignment raises TextChanged again, so the
                // recalculation runs on the second pass with zero.
                if (txtTakhfif.Text == "")
                {
                    txtTakhfif.Text = "0";
                    return;
                }
                if (txtTakhfif.Name == "SabetTakhfif")
                {
                    // Text changes raised while the current cell is in another column are ignored.
                    if (gridFactor.CurrentCell.ColumnIndex != gridFactor.Columns["SabetTakhfif"].Index)
                        return;
                    long sabetTakhfif = Utility.ConvertCommaToPrice(txtTakhfif.Text);
                    var jameKol = Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["Sum"].Value);
                    // A fixed discount is capped at the line Sum; editing is ended and the cell is
                    // then written back, so the grid shows the capped value.
                    if (sabetTakhfif > jameKol)
                    {
                        sabetTakhfif = jameKol;
                        gridFactor.EndEdit();
                        gridFactor.Rows[SelectedRow].Cells["SabetTakhfif"].Value = jameKol;
                    }
                    // Worked example: Sum 50000 and fixed discount 12500 give 12500*100/50000 = 25
                    // percent. A fixed discount of 60000 is first capped to 50000, giving 100.
                    gridFactor.Rows[SelectedRow].Cells["DarsadTakhfif"].Value = Math.Round((sabetTakhfif * 100) / (double)jameKol, 2);
                    SetPrice(sender);
                    ShowPurePrice(SelectedRow, sabetTakhfif.ToString());
                }
                else
                {
                    // Returns when the current cell is not in the DarsadTakhfif column.
                    if (gridFactor.CurrentCell.ColumnIndex != gridFactor.Columns["DarsadTakhfif"].Index)
                        return;
                    float darsadTakhfif = 0;
                    // On IsWin10 the percent must parse with the invariant culture, otherwise with
                    // the current culture. Text that fails to parse leaves both discount cells
                    // untouched.
                    if (AutenticationCls.IsWin10 && !float.TryParse(txtTakhfif.Text, NumberStyles.Number,
                                                                    CultureInfo.InvariantCulture, out darsadTakhfif))
                        return;
                    if (!AutenticationCls.IsWin10 && !float.TryParse(txtTakhfif.Text, out darsadTakhfif))
                        return;
                    ShowForDarsad(txtTakhfif.Text);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا در هنگام محاسبه تخفیف", ex, true, "Control_Takhfif_TextChanged");
            }
        }

        /// <summary>
        /// Writes the fixed discount of SelectedRow from a percent string, using the same IsWin10
        /// culture choice as the typing handler. Rows without a Sum are left untouched. The caller
        /// must point SelectedRow at the intended row first.
        /// </summary>
        private void ShowForDarsad(string Text)
        {
            try
            {
                var darsadTakhfif = AutenticationCls.IsWin10
                                        ? Convert.ToSingle(Text, CultureInfo.InvariantCulture)
                                        : Convert.ToSingle(Text);
                long jameKol = 0;
                if (gridFactor.Rows[SelectedRow].Cells["Sum"].Value != null)
                {
                    jameKol = Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["Sum"].Value);
                    // Percents above 100 are clamped. EndEdit commits the edit before the cell is
                    // overwritten with "100", as with the fixed-discount cap.
                    if (darsadTakhfif > 100)
                    {
                        darsadTakhfif = 100;
                        gridFactor.EndEdit();
                        gridFactor.Rows[SelectedRow].Cells["DarsadTakhfif"].Value = "100";
                    }
                    // Worked example: Sum 50000 at 12.5 percent gives 6250. The long cast
                    // truncates any fraction before ConvertToPrice formats it.
                    gridFactor.Rows[SelectedRow].Cells["SabetTakhfif"].Value = Utility.ConvertToPrice((long)((jameKol * darsadTakhfif) / 100));
                    ShowPurePrice(SelectedRow, null);
                }

            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "ShowForDarsad");
            }

        }

        /// <summary>
        /// Tracks the row that all the editing handlers write to. A null CurrentRow sets
        /// SelectedRow to -1 and clears the labels. Otherwise quick info is shown for any index
        /// other than -1, and StoreUnitPriceRowCol receives the index either way.
        /// </summary>
        private void gridFactor_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (gridFactor.CurrentRow != null)
                {
                    SelectedRow = ((gridFactor.CurrentRow)).Index;
                    if (SelectedRow != -1)
                    {
                        ShowQuickInfo();
                    }
                    else
                    {
                        EmptyLbls();
                    }
                    StoreUnitPriceRowCol(SelectedRow);
                }
                else
                {
                    SelectedRow = -1;
                    EmptyLbls();
                }
            }
            catch (Exception exc)
            {
                ErrorHandler.ShowError("خط", exc, true, "gridFactor_SelectionChanged");
            }
        }

        /// <summary>
        /// Recomputes the row's dependent cells after a value is committed. Writing Sum or Count
        /// here raises this event again, which the _isValueChanging flag turns into an immediate
        /// return. Every exit must clear the flag: the early returns clear it themselves, and the
        /// end of the method clears it for both normal and caught paths.
        /// </summary>
        private void gridFactor_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (_isValueChanging)
                return;
            _isValueChanging = true;
            try
            {
                
                if (e.RowIndex == -1)
                {
                    _isValueChanging = false;
                    return;
                }
                // The method goes on only for these cases: Sum changed to a non-empty value;
                // UnitPrice or Count changed while both are non-empty; Zarib changed while Zarib,
                // UnitPrice and Count are non-empty; or any change in the Metrazh column. Every
                // other change leaves the row as it is.
                if (!(e.ColumnIndex == Sum.Index && gridFactor.Rows[e.RowIndex].Cells["Sum"].Value != null && gridFactor.Rows[e.RowIndex].Cells["Sum"].Value.ToString() != string.Empty) &&
                 !(e.ColumnIndex == gridFactor.Columns["UnitPrice"].Index && gridFactor.Rows[e.RowIndex].Cells["UnitPrice"].Value != null && gridFactor.Rows[e.RowIndex].Cells["UnitPrice"].Value.ToString() != string.Empty && gridFactor.Rows[e.RowIndex].Cells["Count"].Value != null && gridFactor.Rows[e.RowIndex].Cells["Count"].Value.ToString() != string.Empty) &&
                 !(e.ColumnIndex == gridFactor.Columns["Count"].Index && gridFactor.Rows[e.RowIndex].Cells["Count"].Value != null && gridFactor.Rows[e.RowIndex].Cells["Count"].Value.ToString() != string.Empty && gridFactor.Rows[e.RowIndex].Cells["UnitPrice"].Value != null && gridFactor.Rows[e.RowIndex].Cells["UnitPrice"].Value.ToString() != string.Empty) &&
                 !(e.ColumnIndex == gridFactor.Columns["Zarib"].Index && gridFactor.Rows[e.RowIndex].Cells["Zarib"].Value != null && gridFactor.Rows[e.RowIndex].Cells["Zarib"].Value.ToString() != string.Empty && gridFactor.Rows[e.RowIndex].Cells["UnitPrice"].Value != null && gridFactor.Rows[e.RowIndex].Cells["UnitPrice"].Value.ToString() != string.Empty && gridFactor.Rows[e.RowIndex].Cells["Count"].Value != null && gridFactor.Rows[e.RowIndex].Cells["Count"].Value.ToString() != string.Empty) && e.ColumnIndex != gridFactor.Columns["Metrazh"].Index)
                {
                    _isValueChanging = false;
                    return;
                }



                try
                {
                    // With IsComputeSumFactor on and a Sum present, Count is derived from Sum when
                    // the Sum column itself changed, when Count is null, or when Count is "0".
                    // Otherwise Sum is derived from Count.
                    if (Settings.Default.IsComputeSumFactor && gridFactor.Rows[e.RowIndex].Cells["Sum"].Value != null && (!(e.ColumnIndex != Sum.Index && gridFactor.Rows[e.RowIndex].Cells["Count"].Value != null) || gridFactor.Rows[e.RowIndex].Cells["Count"].Value.ToString() == "0"))
                    {
                        long unitPrice = Utility.ConvertCommaToPrice(gridFactor.Rows[e.RowIndex].Cells["UnitPrice"].Value.ToString());
                        long sum = Utility.ConvertCommaToPrice(gridFactor.Rows[e.RowIndex].Cells["Sum"].Value.ToString());
                        // Worked example: Sum 10000 and UnitPrice 3000 give Count 3.33.
                        gridFactor.Rows[e.RowIndex].Cells["Count"].Value = Math.Round((sum / (double)unitPrice), 2);

                    }
                    else
                    {
                        // _Metrazh is set to 1 when this row's Metrazh is empty, so only this
                        // row's value can scale this Sum.
                        if (Settings.Default.chMetrazh && gridFactor.Rows[e.RowIndex].Cells["Metrazh"].Value != null && gridFactor.Rows[e.RowIndex].Cells["Metrazh"].Value.ToString() != string.Empty) _Metrazh = Convert.ToInt32(gridFactor.Rows[e.RowIndex].Cells["Metrazh"].Value);
                        else if (Settings.Default.chMetrazh) _Metrazh = 1;
                        // Worked example: Count 2.5, UnitPrice 4000 and Zarib 3 give 30000, then
                        // multiplied by _Metrazh. Convert.ToInt64 rounds the product before that
                        // multiplication, and Count is parsed with the invariant culture on
                        // IsWin10.
                        gridFactor.Rows[e.RowIndex].Cells["Sum"].Value = Utility.ConvertToPrice(Convert.ToInt64((AutenticationCls.IsWin10 ? Convert.ToDouble(gridFactor.Rows[e.RowIndex].Cells["Count"].Value, CultureInfo.InvariantCulture) : Convert.ToDouble(gridFactor.Rows[e.RowIndex].Cells["Count"].Value)) *
                                                                                                            Utility.ConvertCommaToPrice(gridFactor.Rows[e.RowIndex].Cells["UnitPrice"].Value.ToString()) *
                                                                                                            Convert.ToInt32(gridFactor.Rows[e.RowIndex].Cells["Zarib"].Value)) * _Metrazh);
                    }
                    if (Settings.Default.ShowPriceDifferenceFactor)
                    {
                        if (FType == Enums.FacType.Forosh || FType == Enums.FacType.UnSaveForosh)
                        {
                            var sellPriceCell = gridFactor.Rows[e.RowIndex].Cells["SellPrice"].Value;
                            if (sellPriceCell == null || sellPriceCell.ToString() == "")
                                gridFactor.Rows[e.RowIndex].Cells["SellPrice"].Value = "0";
                            // Only Forosh and UnSaveForosh factors get Difference = UnitPrice
                            // minus SellPrice. An empty SellPrice is first set to "0" so the
                            // conversion has a number; for example, UnitPrice 15000 and SellPrice
                            // 12000 give 3000.
                            gridFactor.Rows[e.RowIndex].Cells["Difference"].Value = Utility.ConvertToPrice(Utility.ConvertCommaToPrice(gridFactor.Rows[e.RowIndex].Cells["UnitPrice"].Value.ToString()) - Convert.ToInt64(gridFactor.Rows[e.RowIndex].Cells["SellPrice"].Value));
                        }
                    }

                    if (PurePrice.Visible)
                    {
                        if (gridFactor.Rows[e.RowIndex].Cells["DarsadTakhfif"].Value != null)
                        {
                            // ShowForDarsad works on SelectedRow, so it is pointed at the changed
                            // row for the call and then restored. ShowForDarsad catches its own
                            // errors, so the restore always runs.
                            var previousSelectedRow = SelectedRow;
                            SelectedRow = e.RowIndex;
                            ShowForDarsad(gridFactor.Rows[e.RowIndex].Cells["DarsadTakhfif"].Value.ToString());
                            SelectedRow = previousSelectedRow;
                        }
                    }

                    // CalcSod runs only when SodFactorSatri is on.
                    if (Settings.Default.SodFactorSatri)
                        CalcSod();

                }
                catch (Exception ex)
                {
                    // Errors from the calculations themselves are shown as an informational
                    // message; only failures outside this inner block reach ErrorHandler.
                    MyMessageBox.Show(ex.Message, "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                }
                
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا در محاسبات فاکتور", ex, true, "gridFactor_CellValueChanged");
            }
            _isValueChanging = false;
        }

        #endregion
    }
}
