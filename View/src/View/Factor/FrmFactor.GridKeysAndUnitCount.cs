/*
 * Handles keyboard and cell-leave events for the gridFactor line-item grid. On Enter it moves the
 * selected cell along a fixed column order and calls AddNewRowWithCondition once the last visible
 * column in that order is passed. For the FType values it tests, it can warn before leaving Count
 * when the quantity exceeds the total from PartCls.FindSumExist, and before leaving UnitPrice when
 * the price is below LastBuyPrice. Text typed into an editing TextBox is turned into a base Count
 * through the row's Zarib1 and Zarib2 factors, and a multi-unit label is written into Kol. The
 * handlers share the SelectedRow and flagCloseMsg fields, and the calculation handler relies on
 * SelectedRow having been set by gridFactor_KeyDown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Controller;
using static Controller.Enums;
using jalneTix.App_Data;
using jalneTix.Properties;
using DrabeRix;
using System.Net.NetworkInformation;
using Arvin.Model;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;
using PcPosClassLibrary;
using System.Globalization;
using Beldeno.PcPosLibrary;
using POS_PC;
using POS_PC_v3;
using Newtonsoft.Json;
using System.Dynamic;
using SolriVel;
using Stimulsoft.Base;
using System.ServiceModel;

namespace View.Factor
{
    public partial class FrmFactor : Form
    {
        #region Intialize
        #region GridFactor KeyDown
        /// <summary>
        /// Moves the selection on Enter by comparing the current cell against each named column of
        /// the current row in turn. The first match decides the next cell, opens a picker, or adds
        /// a row. Other keys pass through to the grid, except on the PName cell, where most keys
        /// are swallowed.
        /// </summary>
        private void gridFactor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // With no current row there is no row to index, so every key is ignored.
                if (gridFactor.CurrentRow != null)
                {

                    flagCloseMsg = true;
                    // SelectedRow is stored in a field here because the text-changed handlers
                    // below index the grid with it rather than with CurrentRow.
                    SelectedRow = gridFactor.CurrentRow.Index;



                    if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["PName"])
                    {
                        // Handled is set first so typed characters do not edit the PName cell
                        // directly; only the arrow keys clear it again and keep normal grid
                        // movement.
                        e.Handled = true;
                        if (e.KeyCode == Keys.Delete)
                        {
                            RemoveSelectedRow(false);
                            return;
                        }
                        if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Right || e.KeyCode == Keys.Left)
                        {
                            e.Handled = false;
                            return;
                        }
                        if (e.KeyData == (Keys.Return))
                        {
                            // An empty PName opens the part picker with no filter. Once a name is
                            // present, Enter jumps straight to Count.
                            if (gridFactor.Rows[SelectedRow].Cells["PName"].Value == null)
                                ShowSelectPart("");
                            else gridFactor.Rows[SelectedRow].Cells["Count"].Selected = true;
                        }
                        return;
                    }
                    // The SelectedRow check guards the Rows[SelectedRow] lookups that every branch
                    // below performs.
                    if (e.KeyCode == Keys.Enter && SelectedRow != -1)
                    {
                        e.Handled = true;
                        // The cell is captured once so every comparison in the chain tests the
                        // same cell, even after a branch changes the selection.
                        DataGridViewCell CurrentCell = gridFactor.CurrentCell;

                        if (CurrentCell == gridFactor.Rows[SelectedRow].Cells["PCodeManual"])
                        {
                            gridFactor.Rows[gridFactor.CurrentRow.Index].Cells["PName"].Selected = true;
                        }
                        // This is a separate if, not part of the else-if chain, so a PCodeManual
                        // match is also tested against the rest of the chain, which it cannot
                        // match.
                        if (CurrentCell == gridFactor.Rows[SelectedRow].Cells["FirstBarcode"])
                        {
                            gridFactor.Rows[gridFactor.CurrentRow.Index].Cells["PName"].Selected = true;
                        }

                        else if (CurrentCell == gridFactor.Rows[SelectedRow].Cells["Count"])
                        {
                            // The quantity check runs only for the two FType values shown and only
                            // when _AlarmSellQtyInBuyFactor is set.
                            if ((FType == FacType.Forosh || FType == FacType.UnSaveForosh) && _AlarmSellQtyInBuyFactor)
                            {
                                int radif = gridFactor.CurrentRow.Index;
                                int pcode = gridFactor.Rows[radif].Cells[PCode.Index].Value != DBNull.Value ? Convert.ToInt32(gridFactor.Rows[radif].Cells[PCode.Index].Value) : 0;
                                // When IsWin10 is true, a '/' in the cell text is treated as the
                                // decimal separator and the value is parsed invariantly. For
                                // example, "2/5" becomes 2.5. Otherwise the current culture parses
                                // the text.
                                float Mtedad_kala = AutenticationCls.IsWin10 ? float.Parse(gridFactor.Rows[SelectedRow].Cells[Count.Index].Value.ToString().Replace('/', '.'), CultureInfo.InvariantCulture) : float.Parse(gridFactor.Rows[SelectedRow].Cells[Count.Index].Value.ToString());
                                double mojodi_kol = AutenticationCls.IsWin10 ? double.Parse(gridFactor.Rows[SelectedRow].Cells[Exist.Index].Value.ToString().Replace('/', '.'), CultureInfo.InvariantCulture) : double.Parse(gridFactor.Rows[SelectedRow].Cells[Exist.Index].Value.ToString());
                                mojodi_kol = Math.Round(mojodi_kol, MidpointRounding.AwayFromZero);
                                double mojodi_be_tedad = PartCls.FindSumExist(Convert.ToString(gridFactor.Rows[SelectedRow].Cells["PCode"].Value));
                                // The total from FindSumExist is rounded to two decimals before it
                                // is compared with the entered quantity.
                                mojodi_be_tedad = Math.Round(mojodi_be_tedad, 2);
                                // When an already-saved invoice is being edited, the quantity the
                                // saved invoice holds of this part has already left stock. It is
                                // added back, so the line is not compared against its own deduction.
                                if (_EnableUpdate)
                                    mojodi_be_tedad = mojodi_be_tedad + dtList.Rows.OfType<DataRow>().Where(p => p["PCode"].ToString() == Convert.ToString(gridFactor.Rows[SelectedRow].Cells["PCode"].Value)).Sum(p => Convert.ToDouble(p["Count"]));

                                // Example: Count 5 against a total of 3 shows the warning.
                                // Answering No reselects Count and returns, so the selection does
                                // not move on.
                                if (Mtedad_kala > mojodi_be_tedad)
                                {
                                    // EndEdit commits the value being typed before the modal
                                    // message box is shown.
                                    gridFactor.EndEdit();
                                    if (MyMessageBox.Show("تعداد فروش از تعداد موجودی بیشتر است \n\n آیا می خواهید ادامه دهید ؟", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.No)
                                    {
                                        gridFactor.Rows[SelectedRow].Cells[Count.Index].Selected = true;
                                        return;
                                    }
                                }
                            }
                            // After Count, Metrazh comes next when chMetrazh is set. Otherwise
                            // UnitPrice is selected only if CheckCountCell returns true, so a
                            // failed check leaves the selection where it is.
                            if (Settings.Default.chMetrazh)
                                gridFactor.Rows[SelectedRow].Cells["Metrazh"].Selected = true;
                            else if (CheckCountCell()) gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Selected = true;
                        }
                        else if (CurrentCell == gridFactor.Rows[SelectedRow].Cells["Metrazh"])
                        {
                            gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Selected = true;
                        }


                        else if (CurrentCell == gridFactor.Rows[SelectedRow].Cells["UnitPrice"])
                        {

                            // AlarmSellPriceInBuyFactor gates the price check for the two
                            // sale-like FType values and for KharidKhadamati alike.
                            if (((FType == FacType.Forosh || FType == FacType.UnSaveForosh)
                                && Settings.Default.AlarmSellPriceInBuyFactor) || (FType == FacType.KharidKhadamati && Settings.Default.AlarmSellPriceInBuyFactor))
                            {
                                int radif = gridFactor.CurrentRow.Index;
                                int pcode = gridFactor.Rows[radif].Cells[PCode.Index].Value != DBNull.Value ? Convert.ToInt32(gridFactor.Rows[radif].Cells[PCode.Index].Value) : 0;
                                // ConvertCommaToPrice turns the formatted cell value into a long.
                                // A DBNull cell counts as 0, so a row with no LastBuyPrice never
                                // raises the warning.
                                long sell_price = gridFactor.Rows[radif].Cells[UnitPrice.Index].Value != DBNull.Value ? Utility.ConvertCommaToPrice(gridFactor.Rows[radif].Cells[UnitPrice.Index].Value) : 0;
                                long buy_price = gridFactor.Rows[radif].Cells[LastBuyPrice.Index].Value != DBNull.Value ? Utility.ConvertCommaToPrice(gridFactor.Rows[radif].Cells[LastBuyPrice.Index].Value) : 0;
                                // Example: LastBuyPrice 12,000 against UnitPrice 10,000 warns.
                                // Answering No returns to UnitPrice.
                                if (buy_price > sell_price)
                                {
                                    gridFactor.EndEdit();
                                    if (MyMessageBox.Show("قیمت فروش از خرید کمتر است \n\n آیا می خواهید ادامه دهید ؟", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.No)
                                    {
                                        gridFactor.Rows[SelectedRow].Cells[UnitPrice.Index].Selected = true;
                                        return;
                                    }
                                }
                            }


                            // Navigation continues only if CheckUnitPriceCell accepts the price.
                            // The next cell is the first visible one of DarsadTakhfif,
                            // PrecentSellPrice, Price1, Price2 and Description; if none is
                            // visible, a new row is requested.
                            if (CheckUnitPriceCell())
                            {
                                if (DarsadTakhfif.Visible)
                                    gridFactor.Rows[SelectedRow].Cells["DarsadTakhfif"].Selected = true;
                                else if (PrecentSellPrice.Visible)
                                    gridFactor.Rows[SelectedRow].Cells["PrecentSellPrice"].Selected = true;
                                else if (Price1.Visible)
                                    gridFactor.Rows[SelectedRow].Cells["Price1"].Selected = true;
                                else if (Price2.Visible)
                                    gridFactor.Rows[SelectedRow].Cells["Price2"].Selected = true;
                                else if (Description.Visible)
                                    gridFactor.Rows[SelectedRow].Cells["Description"].Selected = true;
                                else AddNewRowWithCondition();
                            }
                        }
                        else if (CurrentCell == gridFactor.Rows[SelectedRow].Cells["NewSellPrice"])
                        {
                            if (Price1.Visible)
                                gridFactor.Rows[SelectedRow].Cells["Price1"].Selected = true;
                            else if (Price2.Visible)
                                gridFactor.Rows[SelectedRow].Cells["Price2"].Selected = true;
                            else AddNewRowWithCondition();
                        }

                        else if (CurrentCell == gridFactor.Rows[SelectedRow].Cells["Description"])
                        {
                            AddNewRowWithCondition();
                        }

                        //>>>>>>>>>>>>>>>>>>>>>>>>>>***********  تغیر درصد تخفیف
                        else if (CurrentCell == gridFactor.Rows[SelectedRow].Cells["DarsadTakhfif"])
                        {
                            // PrecentSellPrice follows a discount cell only when
                            // UpdateSellPriceFactor is set, FType is Kharid and that column is
                            // visible. Otherwise the Price1, Price2, new-row order applies.
                            if (Settings.Default.UpdateSellPriceFactor && FType == FacType.Kharid && PrecentSellPrice.Visible)
                                gridFactor.CurrentRow.Cells["PrecentSellPrice"].Selected = true;
                            else if (Price1.Visible)
                                gridFactor.Rows[SelectedRow].Cells["Price1"].Selected = true;
                            else if (Price2.Visible)
                                gridFactor.Rows[SelectedRow].Cells["Price2"].Selected = true;
                            else AddNewRowWithCondition();
                        }
                        else if (CurrentCell == gridFactor.Rows[SelectedRow].Cells["PrecentSellPrice"])
                        {
                            // From PrecentSellPrice the order is NewSellPrice, Price1, Price2,
                            // then a new row.
                            if (NewSellPrice.Visible)
                                gridFactor.Rows[SelectedRow].Cells["NewSellPrice"].Selected = true;
                            else if (Price1.Visible)
                                gridFactor.Rows[SelectedRow].Cells["Price1"].Selected = true;
                            else if (Price2.Visible)
                                gridFactor.Rows[SelectedRow].Cells["Price2"].Selected = true;
                            else AddNewRowWithCondition();
                        }

                        else if (CurrentCell == gridFactor.Rows[SelectedRow].Cells["SabetTakhfif"])
                        {
                            // SabetTakhfif follows exactly the same order as DarsadTakhfif.
                            if (Settings.Default.UpdateSellPriceFactor && FType == FacType.Kharid && PrecentSellPrice.Visible)
                                gridFactor.CurrentRow.Cells["PrecentSellPrice"].Selected = true;
                            else if (Price1.Visible)
                                gridFactor.Rows[SelectedRow].Cells["Price1"].Selected = true;
                            else if (Price2.Visible)
                                gridFactor.Rows[SelectedRow].Cells["Price2"].Selected = true;
                            else AddNewRowWithCondition();
                        }
                        //<<<<<<<<<<<<<<<<<<<<<<<<<<***********  تغیر درصد تخفیف



                        else if (CurrentCell == gridFactor.Rows[SelectedRow].Cells["Unit"])
                        {
                            // Enter on Unit opens the unit picker instead of moving the selection.
                            ShowSelectUnit();
                        }
                        else if (CurrentCell == gridFactor.Rows[SelectedRow].Cells["Sum"])
                        {
                            AddNewRowWithCondition();
                        }
                        else if (CurrentCell == gridFactor.Rows[SelectedRow].Cells["Kol"])
                        {
                            // Kol skips Count and goes straight to UnitPrice, while CountPunit
                            // goes back to Count.
                            gridFactor.Rows[gridFactor.CurrentRow.Index].Cells["UnitPrice"].Selected = true;
                        }
                        else if (CurrentCell == gridFactor.Rows[SelectedRow].Cells["CountPunit"])
                        {
                            gridFactor.Rows[gridFactor.CurrentRow.Index].Cells["Count"].Selected = true;
                        }
                        else if (CurrentCell == gridFactor.Rows[SelectedRow].Cells["AnbarName"])
                        {
                            // Enter on AnbarName opens the picker through ShowSelectAnbar.
                            ShowSelectAnbar();
                        }
                        else if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["Price1"])
                        {
                            // The Price1 and Price2 branches compare gridFactor.CurrentCell
                            // directly. Price1 leads to Price2 when that column is visible, and
                            // otherwise both end by requesting a new row.
                            if (Price2.Visible)
                                gridFactor.Rows[SelectedRow].Cells["Price2"].Selected = true;
                            else AddNewRowWithCondition();
                        }
                        else if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["Price2"])
                        {
                            AddNewRowWithCondition();
                        }
                    }
                }
            }
            catch (Exception ex) { ErrorHandler.ShowError("خطا", ex, true, MethodInfo.GetCurrentMethod().Name); }
        }
        #endregion
        #region GridFactor Cell Leave
        /// <summary>
        /// Runs every time a cell loses focus and re-validates the UnitPrice or Count cell being
        /// left. Any exception raised here is discarded without a message.
        /// </summary>
        private void gridFactor_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // An empty txtCCode shows a notice and moves focus to cmbCustomer, but the checks
                // below still run for the cell being left.
                if (txtCCode.Text == string.Empty)
                {
                    MyMessageBox.Show("ابتدا طرف حساب را وارد نمایید", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
                    cmbCustomer.Focus();
                }
                // Column indexes are taken from the named cells of the leaving row and compared
                // with e.ColumnIndex to decide which check applies.
                if (e.ColumnIndex == gridFactor.Rows[e.RowIndex].Cells["UnitPrice"].ColumnIndex)
                {
                    CheckUnitPriceCell();

                    var radif = gridFactor.CurrentRow.Index;
                    // A UnitPrice of 0 with IsEshantion enabled marks the row through SetColor.
                    // This reads CurrentRow, not e.RowIndex.
                    if (Utility.ConvertCommaToPrice(gridFactor.Rows[gridFactor.CurrentRow.Index].Cells[UnitPrice.Index].Value.ToString()) == 0 && Settings.Default.IsEshantion == true)
                    {
                        SetColor(radif);
                    }
                }
                else if (e.ColumnIndex == gridFactor.Rows[e.RowIndex].Cells["Count"].ColumnIndex)
                {
                    CheckCountCell();
                }
            }
            catch (Exception) { }
        }
        #endregion

        #region GridRecentFactor Cell Formatt
        /// <summary>
        /// Only the CreationDate column is rewritten. Its value is converted to a DateTime and
        /// displayed through Utility.ConvertToPersianDate, while the other columns keep their
        /// default formatting.
        /// </summary>
        private void gridRecentFactors_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (gridRecentFactors.Columns[e.ColumnIndex].Index == gridRecentFactors.Columns["CreationDate"].Index)
            {
                e.Value = Utility.ConvertToPersianDate(Convert.ToDateTime(e.Value));
            }
        }
        #endregion
        #region gridFactor_RowsRemoved
        private void gridFactor_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
        }

        #endregion
        #endregion
        #region Calculations
        #region Control CountPunit TextChanged
        /// <summary>
        /// Recomputes Count and the Kol label for the row at SelectedRow from the number typed into
        /// the editing TextBox and the row's Zarib1 and Zarib2 factors.
        /// </summary>
        private void Control_CountPunit_TextChanged(object sender, EventArgs e)
        {
            try
            {
                flagCloseMsg = true;
                TextBox ctl = sender as TextBox;
                if (ctl.Name == "CountPunit")
                {
                    return;
                }
                // The three unit names are cleared first so a part with fewer unit rows does not
                // keep names left from the previous part.
                PUnitName = PUnitName1 = PUnitName2 = "";
                // Empty text is treated as 0.
                var str = ctl.Text.Trim() == string.Empty ? "0" : ctl.Text.Trim();
                // A lone "." is replaced by "1". Setting Text raises TextChanged again, so the
                // handler reruns with "1" and returns here.
                if (str == ".")
                {
                    ctl.Text = "1";
                    return;
                }
                // The invariant culture requires '.' as the decimal separator. Text it cannot
                // parse throws and is reported by the catch block.
                float tedad = float.Parse(str
                    , CultureInfo.InvariantCulture);
                // The fourth column of the first, second and third unit rows becomes PUnitName,
                // PUnitName1 and PUnitName2 respectively, in the order ShowPUnitForSelectetPart
                // returns them.
                var dt = PUnitCls.ShowPUnitForSelectetPart(Convert.ToInt64(gridFactor.Rows[SelectedRow].Cells["PCode"].Value));
                var dtLinq = dt.AsEnumerable().ToList();
                if (dtLinq.Count > 0)
                {
                    PUnitName = dtLinq.ElementAt(0).ItemArray[3].ToString();
                }
                if (dtLinq.Count > 1)
                {
                    PUnitName1 = dtLinq.ElementAt(1).ItemArray[3].ToString();
                }
                if (dtLinq.Count > 2)
                {
                    PUnitName2 = dtLinq.ElementAt(2).ItemArray[3].ToString();
                }



                // With both factors null nothing is calculated. With both empty, Count is the
                // typed number and Kol shows it with PUnitName.
                if (gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value == null && gridFactor.Rows[SelectedRow].Cells["Zarib2"].Value == null)
                {
                    return;
                }
                else if (gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value.ToString() == "" && gridFactor.Rows[SelectedRow].Cells["Zarib2"].Value.ToString() == "")
                {

                    gridFactor.Rows[SelectedRow].Cells["Kol"].Value = string.Format("{0} {1}", tedad, PUnitName);
                    gridFactor.Rows[SelectedRow].Cells["Count"].Value = tedad;
                    return;
                }
                else if (Settings.Default.UsePunit == 1 && gridFactor.CurrentCell.ColumnIndex == gridFactor.Columns["CountPUnit"].Index)
                {
                    // For UsePunit 1, a DBNull Zarib1 falls back to 1 when computing Count.
                    double zarib1 = Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value != DBNull.Value ? gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value : 1);

                    // Example: typing 2.5 with Zarib1 12 gives Count 30.
                    gridFactor.Rows[SelectedRow].Cells["Count"].Value = Math.Round(tedad * zarib1, 3);
                    // Convert.ToInt32 rounds Count to a whole number before it is split into
                    // units.
                    var tedad_kol = Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["Count"].Value);
                    // Example: Count 30 with Zarib1 12 gives vahed 2 and baghimondeh 6, shown as
                    // "2 PUnitName1 و 6 PUnitName". A zero vahed shows only the remainder, and a
                    // zero remainder shows only vahed.
                    double vahed = Math.Floor(tedad_kol / Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value));
                    int baghimondeh = Convert.ToInt32(tedad_kol % Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value));
                    if (vahed == 0)
                    {
                        gridFactor.Rows[SelectedRow].Cells["Kol"].Value = string.Format("{0} {1}", baghimondeh, PUnitName);
                    }
                    else if (baghimondeh == 0)
                    {
                        gridFactor.Rows[SelectedRow].Cells["Kol"].Value = string.Format("{0} {1}", vahed, PUnitName1);
                    }
                    else
                        gridFactor.Rows[SelectedRow].Cells["Kol"].Value = string.Format("{0} {1} {2} {3} {4}", vahed, PUnitName1, "و", baghimondeh, PUnitName);
                }
                else if (Settings.Default.UsePunit == 2 && gridFactor.CurrentCell.ColumnIndex == gridFactor.Columns["CountPUnit"].Index)
                {
                    // For UsePunit 2 both factors multiply the typed value. Example: 2 with Zarib2
                    // 10 and Zarib1 12 gives Count 240.
                    double zarib1 = Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value != DBNull.Value ? gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value : 1);
                    double zarib2 = Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Zarib2"].Value != DBNull.Value ? gridFactor.Rows[SelectedRow].Cells["Zarib2"].Value : 1);

                    gridFactor.Rows[SelectedRow].Cells["Count"].Value = Math.Round(tedad * zarib2 * zarib1, 3);
                    var tedad_kol = Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["Count"].Value);
                    if (!String.IsNullOrEmpty(gridFactor.Rows[SelectedRow].Cells["Zarib2"].Value.ToString()))
                    {
                        // mokhlot is the number of base units in one PUnitName2 unit. The count is
                        // split into whole PUnitName2 units, then the remainder into PUnitName1
                        // and PUnitName units.
                        double mokhlot = (Math.Round(Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Zarib2"].Value) * Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value), 3));
                        double zarbegh = Math.Floor(tedad_kol / mokhlot);
                        int baghimondegh = Convert.ToInt32(Convert.ToInt32(tedad_kol % mokhlot) / Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value));

                        // Example: Count 250, Zarib2 10, Zarib1 12 gives mokhlot 120, zarbegh 2
                        // and remainder 10, which splits into 0 PUnitName1 and 10 PUnitName.
                        int baghimondeh = Convert.ToInt32(Convert.ToInt32(tedad_kol % mokhlot) % Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value));
                        var Name = string.Format("{0} {1} {2} {3} {4} {5} {6} {7}", zarbegh, PUnitName2, "و", baghimondegh, PUnitName1, "و", baghimondeh, PUnitName);

                        // The label is split on the same " و " that was placed between the
                        // parts, so each piece holds one number and its unit name. Only pieces
                        // whose digits are non-zero are kept, which drops parts such as "0 <unit>"
                        // from the text.
                        var array = Name.Split(new[] { " و " }, StringSplitOptions.None);
                        var charToRemove = "";
                        foreach (var itemstring in array)
                        {
                            var numbers = itemstring.Where(char.IsDigit).ToList();
                            var numberToString = String.Join("", numbers);
                            bool result = Convert.ToInt32(numberToString) != 0;
                            if (result)
                            {
                                charToRemove += itemstring + " و ";
                            }
                        }
                        // Continuing the example, the kept pieces give "2 PUnitName2 و 10
                        // PUnitName و ". Cutting at the last "و" drops the final separator. If no
                        // piece is kept, Kol is set to an empty string.
                        charToRemove = !charToRemove.Any() ? "" : charToRemove.Substring(0, charToRemove.LastIndexOf("و"));

                        gridFactor.Rows[SelectedRow].Cells["Kol"].Value = (charToRemove);
                    }

                    else
                    {
                        // When Zarib2 is an empty string, the same two-level split used for
                        // UsePunit 1 is applied with Zarib1 alone.
                        var tedad_kol1 = Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["Count"].Value);
                        double vahed = Math.Floor(tedad_kol1 / Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value));
                        int baghimondeh = Convert.ToInt32(tedad_kol1 % Convert.ToInt32(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value));
                        if (vahed == 0)
                        {
                            gridFactor.Rows[SelectedRow].Cells["Kol"].Value = string.Format("{0} {1}", baghimondeh, PUnitName);
                        }
                        else if (baghimondeh == 0)
                        {
                            gridFactor.Rows[SelectedRow].Cells["Kol"].Value = string.Format("{0} {1}", vahed, PUnitName1);
                        }
                        else
                            gridFactor.Rows[SelectedRow].Cells["Kol"].Value = string.Format("{0} {1} {2} {3} {4}", vahed, PUnitName1, "و", baghimondeh, PUnitName);
                    }


                }

            }
            catch (Exception ex) { ErrorHandler.ShowError("خطا در هنگام محاسبات", ex, true, MethodInfo.GetCurrentMethod().Name); }
        }


        #endregion
        #endregion
        #region Controls Events
        /// <summary>
        /// Passes the typed text to the part picker. The handler is detached while it clears the
        /// box so that the clearing does not call it again.
        /// </summary>
        private void Control_TextChanged(object sender, EventArgs e)
        {
            flagCloseMsg = true;
            TextBox ctl = sender as TextBox;
            ctl.TextChanged -= Control_TextChanged;
            // The text is captured before any clearing, so ShowSelectPart still receives what the
            // user typed.
            var str = ctl.Text;
            // Once the row already holds a PCode, the editor text is emptied.
            if (gridFactor.Rows[SelectedRow].Cells["PCode"].Value != null)
                ctl.Text = string.Empty;
            ctl.TextChanged += Control_TextChanged;
            long length = 0;
            // The picker opens for any control not named PName, and for PName only when its
            // current text is not a whole number. Either way it opens only while
            // EmptyDtSelectedPart is false.
            if (((ctl.Name != "PName") ||
                ((ctl.Name == "PName") && long.TryParse(ctl.Text.Trim(), out length) == false))
                &&
                EmptyDtSelectedPart == false)
            {
                ShowSelectPart(str);
                // If the picker leaves EmptyDtSelectedPart true, the typed text is cleared.
                if (EmptyDtSelectedPart)
                    ctl.Text = "";
            }
            // The handler is left detached, so later text changes in this TextBox do not reach it
            // unless it is attached again.
            ctl.TextChanged -= Control_TextChanged;
        }
        /// <summary>
        /// Backspace wipes the whole text instead of one character. Any other key released opens
        /// the part picker with an empty filter.
        /// </summary>
        void Control_KeyUp(object sender, KeyEventArgs e)
        {
            TextBox ctl = sender as TextBox;
            if (e.KeyCode == Keys.Back)
            {
                ctl.Text = string.Empty;
            }
            else ShowSelectPart("");
        }
        #endregion
    }
}
