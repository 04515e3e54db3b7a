/*
 * Edits invoice rows in gridFactor. When a cell starts editing, the handler picks its column,
 * names the hosted editing control and attaches key and text handlers to it. Those handlers fill
 * in dependent cells: the fixed and percent discounts from each other, NewSellPrice from a percent
 * markup, and Sum from Count, UnitPrice and Zarib. On Enter, selection moves along a chain of
 * columns that skips hidden ones. The handlers share SelectedRow as the row they work on, and
 * _isValueChanging blocks re-entry when CellValueChanged writes cells itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using Controller;
using static Controller.Enums;
using jalneTix.App_Data;
using jalneTix;

namespace View.Factor
{
    public partial class FrmFactorDeleted : Form
    {
        #region Events

        #region Grid Factor
        /// <summary>
        /// Runs each time a grid cell enters edit mode. It compares the current cell with each
        /// named column in turn, so only the first matching branch attaches handlers.
        /// </summary>
        private void gridFactor_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // This runs before anything below subscribes. DataGridView reuses one editing
                // TextBox for text cells, so handlers attached while editing an earlier column
                // would otherwise remain on the control.
                RemoveEvents(e);

                // The TextChanged and PreviewKeyDown handlers attached below address the row
                // through SelectedRow, so it has to be set before any of them can fire.
                SelectedRow = gridFactor.CurrentRow.Index;
                if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["PName"])
                {
                    // Because the same control is reused, its Name is the only thing the shared
                    // handlers can test to tell columns apart. Control_Takhfif_TextChanged and
                    // Price_PreviewKeyDown rely on it.
                    e.Control.Name = "PName";
                    e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress);
                }
                else if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["PCodeManual"])
                {
                    e.Control.KeyPress += new KeyPressEventHandler(Control_Numeric_KeyPress);
                    e.Control.PreviewKeyDown += new PreviewKeyDownEventHandler(Control_PName_PreviewKeyDown);
                }
                else if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["Unit"])
                {
                    e.Control.PreviewKeyDown += new PreviewKeyDownEventHandler(Control_Count_PreviewKeyDown);
                }
                else if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["Count"])
                {
                    // Count gets a Name, a TextChanged handler and float input handling, and Enter
                    // is routed to the UnitPrice key handler.
                    e.Control.Name = "Count";
                    e.Control.TextChanged += new EventHandler(Control_Count_TextChanged);
                    e.Control.PreviewKeyDown += new PreviewKeyDownEventHandler(Control_UnitPrice_PreviewKeyDown);
                    ExtentionFunctions.TxtNumericFloat(e.Control as TextBox);
                }
                else if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["UnitPrice"])
                {
                    // PriceTxt runs first, and the row is then kept in Tag, so handlers on this
                    // control can reach the edited row without reading SelectedRow.
                    PriceTxt(e);
                    e.Control.Tag = gridFactor.Rows[SelectedRow];
                    e.Control.TextChanged += new EventHandler(Control_StringPrice_TextChanged);
                    // Only when FType is Kharid does Enter in UnitPrice lead to the NewSellPrice
                    // key handler.
                    if (FType == FacType.Kharid)
                        e.Control.PreviewKeyDown += new PreviewKeyDownEventHandler(Control_NewSellPrice_PreviewKeyDown);
                }
                else if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["NewSellPrice"])
                {
                    e.Control.Name = "NewSellPrice";
                    PriceTxt(e);
                    e.Control.PreviewKeyDown += new PreviewKeyDownEventHandler(Control_NewRow_FromNewSellPrice_PreviewKeyDown);
                }
                else if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["PrecentSellPrice"])
                {

                    // TxtNumericFloat is applied only while the control's Name is still empty.
                    // Once any branch here has named the reused control, this setup is skipped for
                    // later PrecentSellPrice edits.
                    if (e.Control.Name == "")
                    {
                        TextBox t = e.Control as TextBox;
                        ExtentionFunctions.TxtNumericFloat(t);
                    }
                    e.Control.Name = "PrecentSellPrice";
                    e.Control.TextChanged += new EventHandler(PrecentSellPrice_TextChanged);
                    e.Control.PreviewKeyDown += new PreviewKeyDownEventHandler(Control_NewRow_FromNewSellPrice_PreviewKeyDown);

                }
                else if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["DarsadTakhfif"])
                {
                    // DarsadTakhfif and SabetTakhfif share Control_Takhfif_TextChanged, which
                    // branches on the Name set here.
                    e.Control.Name = "DarsadTakhfif";
                    e.Control.TextChanged += new EventHandler(Control_Takhfif_TextChanged);
                    e.Control.PreviewKeyDown += new PreviewKeyDownEventHandler(Control_NewRow_PreviewKeyDown);
                    e.Control.KeyPress += new KeyPressEventHandler(Control_NumericFloat_KeyPress);
                }


                else if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["SabetTakhfif"])
                {
                    e.Control.Name = "SabetTakhfif";
                    e.Control.TextChanged += new EventHandler(Control_Takhfif_TextChanged);
                    e.Control.KeyPress += new KeyPressEventHandler(Control_Numeric_KeyPress);
                    e.Control.PreviewKeyDown += new PreviewKeyDownEventHandler(Control_NewRow_PreviewKeyDown);
                }
                else if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["Description"])
                    e.Control.PreviewKeyDown += new PreviewKeyDownEventHandler(Control_NewRow_PreviewKeyDown);
                else if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["Unit"])
                {
                    ShowSelectUnit();
                }
                else if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["Sum"])
                    e.Control.PreviewKeyDown += new PreviewKeyDownEventHandler(Control_NewRow_PreviewKeyDown);
                else if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["Kol"])
                {
                    e.Control.PreviewKeyDown += new PreviewKeyDownEventHandler(Control_UnitPrice_PreviewKeyDown);
                }
                else if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["CountPunit"])
                {
                    // The cast to TextBox assumes a text editing control. For any other control
                    // type, t is null and setting Name throws, which the catch below reports.
                    TextBox t = e.Control as TextBox;
                    t.Name = "CountPunit";
                    e.Control.TextChanged += new EventHandler(Control_CountPunit_TextChanged);
                    e.Control.PreviewKeyDown += new PreviewKeyDownEventHandler(Control_NewCount_PreviewKeyDown);
                    ExtentionFunctions.TxtNumericFloat(t);
                }
                else if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["Price1"])
                {
                    e.Control.Name = "Price1";
                    e.Control.PreviewKeyDown += new PreviewKeyDownEventHandler(Price_PreviewKeyDown);
                }
                else if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["Price2"])
                {
                    e.Control.Name = "Price2";
                    e.Control.PreviewKeyDown += new PreviewKeyDownEventHandler(Price_PreviewKeyDown);
                }
               

            }
            catch (Exception er)
            {
                // Any failure in attaching handlers is reported, and no later branch runs.
                ErrorHandler.ShowError("خطا", er, true, "gridFactor_EditingControlShowing");
            }
        }
     
        /// <summary>
        /// On Enter in Price1, this selects Price2 on the same row, but only if that column is
        /// visible. The sender's Name, set in gridFactor_EditingControlShowing, tells which price
        /// column is being edited.
        /// </summary>
        void Price_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyData == Keys.Enter)
                {
                    TextBox txt = sender as TextBox;
                    if (txt.Name == "Price1")
                    {
                        if (Price2.Visible)
                            gridFactor.Rows[SelectedRow].Cells["Price2"].Selected = true;
                       
                    }
                    else if (txt.Name == "Price2")
                    {
                    }

                }
            }
            catch (Exception er)
            {
                ErrorHandler.ShowError("خطا", er, true, "Price_PreviewKeyDown");
            }
        }

        /// <summary>
        /// Recomputes NewSellPrice as a percent markup on a base price while PrecentSellPrice is
        /// edited. The base is PurePrice when that column is visible, otherwise UnitPrice. Example:
        /// base 200,000 and 15 give 30,000, so NewSellPrice is 230,000.
        /// </summary>
        void PrecentSellPrice_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The _isPrecentSellPrice flag can switch the whole recomputation off.
                if (!_isPrecentSellPrice)
                    return;
                // The handler stays on the reused editing control, so text changes in other
                // columns also reach it. This guard keeps it to the PrecentSellPrice column.
                if (gridFactor.CurrentCell.ColumnIndex != gridFactor.Columns["PrecentSellPrice"].Index)
                    return;
               
                TextBox txt = sender as TextBox;
                string Text = txt.Text.Trim();
                double pSellprice = 0.0;
                long NewSellPrice = 0;
                // The old value is captured before NewSellPrice is overwritten, so the Price1 copy
                // below happens only when the value changed.
                string OldSellPrice = gridFactor.Rows[SelectedRow].Cells["NewSellPrice"].Value.ToString();
                if (!string.IsNullOrEmpty(Text) && double.TryParse(Text, out pSellprice) && pSellprice != 0.0)
                {

                    long pureSellPrice=0;
                    if (PurePrice.Visible)
                        pureSellPrice = Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["PurePrice"].Value.ToString());
                    else
                        pureSellPrice = Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Value.ToString());
                    // The markup is truncated to a whole amount. For example, 12.5 percent of 999
                    // gives 124.875, which becomes 124.
                    long price = (long)((pSellprice * pureSellPrice) / 100.0);
                    NewSellPrice = pureSellPrice + price;
                    gridFactor.Rows[SelectedRow].Cells["NewSellPrice"].Value = Utility.ConvertToPrice(NewSellPrice);

                }
                else if ((Text == string.Empty || pSellprice == 0.0))
                {
                    // Empty text, zero, or text that double.TryParse rejects (which leaves
                    // pSellprice at 0) resets NewSellPrice to the base price. The value is written
                    // as the number from ConvertCommaToPrice, not as formatted text.
                    if (PurePrice.Visible)
                        gridFactor.Rows[SelectedRow].Cells["NewSellPrice"].Value = Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["PurePrice"].Value.ToString());
                    else
                        gridFactor.Rows[SelectedRow].Cells["NewSellPrice"].Value = Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Value.ToString());
                }


                // In the reset branch the local NewSellPrice stays 0, so this compares "0" with
                // the old cell text.
                if (Price1.Visible && !IsShowing && NewSellPrice.ToString() != OldSellPrice)
                    gridFactor.Rows[SelectedRow].Cells["Price1"].Value =
                        gridFactor.Rows[SelectedRow].Cells["NewSellPrice"].Value;
            }
            catch (Exception er)
            {
                // A failure here only shows a message, and NewSellPrice keeps whatever was last
                // written.
                MyMessageBox.Show("خطا در هنگام محاسبه درصد فروش\n" + er.Message + "\n PrecentSellPrice_TextChanged\nFrmFactor", "", MyMessageBox.Icon.Info);
               
            }
            
        }


        #region Unit Price and Sum Row Events
        
        /// <summary>
        /// Keeps the two discount columns consistent for the current row. SabetTakhfif (a fixed
        /// amount) sets DarsadTakhfif (a percent), and DarsadTakhfif sets SabetTakhfif through
        /// ShowForDarsad. Nothing happens until the row has a Sum.
        /// </summary>
        private void Control_Takhfif_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (gridFactor.Rows[SelectedRow].Cells["Sum"].Value == null)
                    return;
                TextBox txtPrice = sender as TextBox;
                // Setting Text to "0" raises TextChanged again, so the handler runs once more with
                // "0" and does the normal calculation then.
                if (txtPrice.Text == "")
                {
                    txtPrice.Text = "0";
                    return;
                }
                if (txtPrice.Name == "SabetTakhfif")
                {
                    // As with the percent handler, this guard stops the reused control from acting
                    // on other columns.
                    if (gridFactor.CurrentCell.ColumnIndex != gridFactor.Columns["SabetTakhfif"].Index)
                        return;
                    long abs = Utility.ConvertCommaToPrice(txtPrice.Text);
                    long total = Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["Sum"].Value);
                    // A fixed discount larger than Sum is capped. EndEdit commits the typed text
                    // first, so writing the cell afterwards replaces it. Example: 300,000 against
                    // a Sum of 250,000 becomes 250,000.
                    if (abs > total)
                    {
                        abs = total;
                        gridFactor.EndEdit();
                        gridFactor.Rows[SelectedRow].Cells["SabetTakhfif"].Value = total;
                    }
                    // The percent is rounded to two places. Example: 1,000 off a Sum of 3,000
                    // gives 33.33, and 30,000 off 250,000 gives 12.
                    gridFactor.Rows[SelectedRow].Cells["DarsadTakhfif"].Value = Math.Round(((double)(abs * 100) / total), 2);
                    SetPrice(sender);
                    ShowPurePrice(SelectedRow, abs.ToString());
                }
                else
                {
                    if (gridFactor.CurrentCell.ColumnIndex != gridFactor.Columns["DarsadTakhfif"].Index)
                        return;
                    float Darsad = 0;
                    // Text that is not a float is ignored, so a partly typed value leaves
                    // SabetTakhfif unchanged.
                    if (!float.TryParse(txtPrice.Text,out Darsad)) return;
                    ShowForDarsad(txtPrice.Text);
                }
                
                
            }
            catch (Exception er)
            {
                MessageBox.Show(er.ToString());
            }
        }
        /// <summary>
        /// Sets SabetTakhfif to Sum times the percent divided by 100, truncated and formatted.
        /// Example: 12.5 percent of 250,000 gives 31,250. It works on SelectedRow, and it does
        /// nothing when that row's Sum is empty.
        /// </summary>
        void ShowForDarsad(string Text)
        {
            try
            {
                // Convert.ToSingle throws on text that is not a number, and the catch below
                // reports it.
                float Darsad = Convert.ToSingle(Text);
                long total = 0;
                if (gridFactor.Rows[SelectedRow].Cells["Sum"].Value != null)
                {
                    total = Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["Sum"].Value);
                    // Percentages above 100 are capped. The edit is committed before "100" is
                    // written back into the cell.
                    if (Darsad > 100)
                    {
                        Darsad = 100;
                        gridFactor.EndEdit();
                        gridFactor.Rows[SelectedRow].Cells["DarsadTakhfif"].Value = "100";
                    }
                    gridFactor.Rows[SelectedRow].Cells["SabetTakhfif"].Value = Utility.ConvertToPrice((long)(total * Darsad / 100));
                    ShowPurePrice(SelectedRow, null);                        
                }

            }
            catch (Exception er)
            {
                ErrorHandler.ShowError("خطا", er, true, "ShowForDarsad");
            }
        }

      
        /// <summary>
        /// Keeps SelectedRow in step with the grid's current row and refreshes the quick info
        /// labels. With no current row, SelectedRow becomes -1 and the labels are cleared.
        /// </summary>
        private void gridFactor_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (gridFactor.CurrentRow != null)
                {
                    SelectedRow = gridFactor.CurrentRow.Index;
                    if (SelectedRow != -1)
                    {
                        ShowQuickInfo();
                    }
                    else
                        EmptyLbls();
                    // StoreUnitPriceRowCol runs for every current row, including index -1.
                    StoreUnitPriceRowCol(SelectedRow);
                }
                else
                {
                    SelectedRow = -1;
                    EmptyLbls();
                }
            }
            catch (Exception er)
            {
                ErrorHandler.ShowError("خطا", er, true, "gridFactor_SelectionChanged");
            }
        }

      
        /// <summary>
        /// Recomputes a row's Sum when UnitPrice, Count or Zarib changes and the other values it
        /// needs are filled in. It then runs CalcTotal for every cell change, including changes in
        /// other columns.
        /// </summary>
        private void gridFactor_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The cell writes below (Sum, SellPrice, Difference and the discount cells) raise
                // CellValueChanged again. The flag makes those nested calls return at once.
                if (_isValueChanging)
                    return;
                _isValueChanging = true;
                if (e.RowIndex != -1)
                {
                    if ((e.ColumnIndex == gridFactor.Columns["UnitPrice"].Index &&
                         gridFactor.Rows[e.RowIndex].Cells["UnitPrice"].Value != null &&
                         gridFactor.Rows[e.RowIndex].Cells["UnitPrice"].Value.ToString() != string.Empty &&
                         gridFactor.Rows[e.RowIndex].Cells["Count"].Value != null &&
                         gridFactor.Rows[e.RowIndex].Cells["Count"].Value.ToString() != string.Empty)
                        ||
                        (e.ColumnIndex == gridFactor.Columns["Count"].Index &&
                         gridFactor.Rows[e.RowIndex].Cells["Count"].Value != null &&
                         gridFactor.Rows[e.RowIndex].Cells["Count"].Value.ToString() != string.Empty &&
                         gridFactor.Rows[e.RowIndex].Cells["UnitPrice"].Value != null &&
                         gridFactor.Rows[e.RowIndex].Cells["UnitPrice"].Value.ToString() != string.Empty)
                        ||
                        (e.ColumnIndex == gridFactor.Columns["Zarib"].Index && 
                         gridFactor.Rows[e.RowIndex].Cells["Zarib"].Value != null &&
                         gridFactor.Rows[e.RowIndex].Cells["Zarib"].Value.ToString() != string.Empty &&
                         gridFactor.Rows[e.RowIndex].Cells["UnitPrice"].Value != null &&
                         gridFactor.Rows[e.RowIndex].Cells["UnitPrice"].Value.ToString() != string.Empty &&
                         gridFactor.Rows[e.RowIndex].Cells["Count"].Value != null &&
                         gridFactor.Rows[e.RowIndex].Cells["Count"].Value.ToString() != string.Empty)
                        )
                    {
                        try
                        {
                            // Sum is Count times UnitPrice times Zarib, rounded to a whole value
                            // by Convert.ToInt64. Count may be fractional. Example: 2.5 times
                            // "40,000" times 1 gives 100,000.
                            gridFactor.Rows[e.RowIndex].Cells["Sum"].Value = Utility.ConvertToPrice(
                                Convert.ToInt64(Convert.ToDouble(gridFactor.Rows[e.RowIndex].Cells["Count"].Value) *
                                   Utility.ConvertCommaToPrice(
                                       gridFactor.Rows[e.RowIndex].Cells["UnitPrice"].Value.ToString())*
                                       Convert.ToInt32(gridFactor.Rows[e.RowIndex].Cells["Zarib"].Value)));
                            // Difference is shown only when the ShowPriceDifferenceFactor setting
                            // is on and FType is Forosh.
                            if (jalneTix.Properties.Settings.Default.ShowPriceDifferenceFactor)
                            {
                                if (FType == FacType.Forosh)
                                {
                                    object o = gridFactor.Rows[e.RowIndex].Cells["SellPrice"].Value;

                                    // An empty SellPrice is first set to "0", so Convert.ToInt64
                                    // below receives a number.
                                    if (o == null || o.ToString() == "")
                                        gridFactor.Rows[e.RowIndex].Cells["SellPrice"].Value = "0";

                                    gridFactor.Rows[e.RowIndex].Cells["Difference"].Value =
                                        Utility.ConvertToPrice(
                                            Utility.ConvertCommaToPrice(
                                                gridFactor.Rows[e.RowIndex].Cells["UnitPrice"].Value.ToString()) -
                                            Convert.ToInt64(gridFactor.Rows[e.RowIndex].Cells["SellPrice"].Value));
                                }
                            }
                            // ComputeKeraye is re-run with _Keraye whenever a Sum changes, unless
                            // _Keraye is "0".
                            if (_Keraye != "0")
                                ComputeKeraye(_Keraye);
                            if (PurePrice.Visible)
                            {
                                // A new Sum changes the fixed discount that matches the stored
                                // percent. ShowForDarsad works only on SelectedRow, so SelectedRow
                                // is pointed at the changed row and then restored.
                                if (gridFactor.Rows[e.RowIndex].Cells["DarsadTakhfif"].Value != null)
                                {
                                    var previousSelectedRow = SelectedRow;
                                    SelectedRow = e.RowIndex;
                                    ShowForDarsad(gridFactor.Rows[e.RowIndex].Cells["DarsadTakhfif"].Value.ToString());
                                    SelectedRow = previousSelectedRow;
                                }
                            }

                            // In restore mode, the changed row is passed to
                            // Sxf.SetValueBackUpParts.
                            if (_RestoreFactor)
                                 Sxf.SetValueBackUpParts(gridFactor.Rows[e.RowIndex], null);
                        }
                        catch (Exception er)
                        {
                            // A failed row calculation resets the guard and returns before
                            // CalcTotal.
                            MyMessageBox.Show(er.Message, "", MyMessageBox.Icon.Info);
                            _isValueChanging = false;
                            return;
                        }
                    }
                }

                CalcTotal();
               
                _isValueChanging = false;
            }
            catch (Exception er)
            {
                // The guard is cleared here too. Otherwise a single exception would stop all later
                // recalculation.
                _isValueChanging = false;
                ErrorHandler.ShowError("خطا", er, true, "gridFactor_CellValueChanged");
            }
        }
        /// <summary>
        /// Handles keys in the grid. In PName, every key except the arrows is consumed. Backspace
        /// or Delete removes the row, and Enter either opens part selection (when no name is set)
        /// or moves to Count. In other columns, Enter is consumed so the grid does not drop to the
        /// next row, and selection moves to the next column in the entry order.
        /// </summary>
        private void gridFactor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                SelectedRow = gridFactor.CurrentRow.Index;
                if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["PName"])
                {
                    e.Handled = true;
                    if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
                    {
                        RemoveSelectedRow(false);
                        return;
                    }
                    else if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Right || e.KeyCode == Keys.Left)
                    {
                        e.Handled = false;
                        return;
                    }
                    else if (e.KeyData == Keys.Enter)
                    {
                        if (gridFactor.Rows[SelectedRow].Cells["PName"].Value == null)
                            ShowSelectPart("");
                        else
                            gridFactor.Rows[SelectedRow].Cells["Count"].Selected = true;
                    }
                }
                else if (e.KeyCode == Keys.Enter && SelectedRow != -1)
                {
                    e.Handled = true;
                    DataGridViewCell c = gridFactor.CurrentCell;
                    if (c == gridFactor.Rows[SelectedRow].Cells["PCodeManual"])
                     {
                       gridFactor.Rows[gridFactor.CurrentRow.Index].Cells["PName"].Selected = true;
                    }
                     else if (c == gridFactor.Rows[SelectedRow].Cells["Count"])
                     {
                         // Selection moves on from Count or UnitPrice only when CheckCountCell or
                         // CheckUnitPriceCell returns true.
                         if (CheckCountCell())
                             gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Selected = true;
                     }
                     else if (c == gridFactor.Rows[SelectedRow].Cells["UnitPrice"])
                     {
                         if (CheckUnitPriceCell())
                         {
                             // After UnitPrice, the first visible column among DarsadTakhfif,
                             // PrecentSellPrice, Price1 and Price2 is selected. If none is
                             // visible, selection stays where it is.
                             if (DarsadTakhfif.Visible)
                                 gridFactor.Rows[SelectedRow].Cells["DarsadTakhfif"].Selected = true;
                             else if (PrecentSellPrice.Visible)
                                 gridFactor.Rows[SelectedRow].Cells["PrecentSellPrice"].Selected = true;
                             else if (Price1.Visible)
                                 gridFactor.Rows[SelectedRow].Cells["Price1"].Selected = true;
                             else if (Price2.Visible)
                                 gridFactor.Rows[SelectedRow].Cells["Price2"].Selected = true;
                         }

                     }
                     else if (c == gridFactor.Rows[SelectedRow].Cells["NewSellPrice"])
                     {
                         if (Price1.Visible)
                             gridFactor.Rows[SelectedRow].Cells["Price1"].Selected = true;
                         else if (Price2.Visible)
                             gridFactor.Rows[SelectedRow].Cells["Price2"].Selected = true;
                     }
                     else if (c == gridFactor.Rows[SelectedRow].Cells["DarsadTakhfif"])
                     {
                         // PrecentSellPrice comes next only when the UpdateSellPriceFactor setting
                         // is on, FType is Kharid and the column is visible. Otherwise the chain
                         // falls through to Price1, then Price2.
                         if (jalneTix.Properties.Settings.Default.UpdateSellPriceFactor && FType == FacType.Kharid && PrecentSellPrice.Visible)
                             gridFactor.CurrentRow.Cells["PrecentSellPrice"].Selected = true;
                         else if (Price1.Visible)
                             gridFactor.Rows[SelectedRow].Cells["Price1"].Selected = true;
                         else if (Price2.Visible)
                             gridFactor.Rows[SelectedRow].Cells["Price2"].Selected = true;
                     }
                     else if (c == gridFactor.Rows[SelectedRow].Cells["PrecentSellPrice"])
                     {
                         if (NewSellPrice.Visible)
                             gridFactor.Rows[SelectedRow].Cells["NewSellPrice"].Selected = true;
                         else if (Price1.Visible)
                             gridFactor.Rows[SelectedRow].Cells["Price1"].Selected = true;
                         else if (Price2.Visible)
                             gridFactor.Rows[SelectedRow].Cells["Price2"].Selected = true;
                     }
                     else if (c == gridFactor.Rows[SelectedRow].Cells["SabetTakhfif"])
                     {
                         if (jalneTix.Properties.Settings.Default.UpdateSellPriceFactor && FType == FacType.Kharid && PrecentSellPrice.Visible)
                             gridFactor.CurrentRow.Cells["PrecentSellPrice"].Selected = true;
                         else if (Price1.Visible)
                             gridFactor.Rows[SelectedRow].Cells["Price1"].Selected = true;
                         else if (Price2.Visible)
                             gridFactor.Rows[SelectedRow].Cells["Price2"].Selected = true;
                     }
                     else if (c == gridFactor.Rows[SelectedRow].Cells["Unit"])
                     {
                         ShowSelectUnit();
                     }
                     else if (c == gridFactor.Rows[SelectedRow].Cells["Sum"])
                     {
                     } 
                    else if (c == gridFactor.Rows[SelectedRow].Cells["Kol"])
                     {
                         gridFactor.Rows[gridFactor.CurrentRow.Index].Cells["UnitPrice"].Selected =
                             true;
                     }
                     else if (c == gridFactor.Rows[SelectedRow].Cells["CountPunit"])
                     {
                         gridFactor.Rows[gridFactor.CurrentRow.Index].Cells["Count"].Selected = true;
                     }
                     else if (c == gridFactor.Rows[SelectedRow].Cells["AnbarName"])
                     {
                        // Enter in AnbarName opens the warehouse selection through ShowSelectAnbar
                        // instead of moving selection.
                        ShowSelectAnbar();
                    }
                     else if (gridFactor.CurrentCell == gridFactor.Rows[SelectedRow].Cells["Price1"])
                     {
                         if(Price2.Visible)
                             gridFactor.Rows[SelectedRow].Cells["Price2"].Selected = true;
                     }
                }
            }
            catch (Exception er)
            {
                ErrorHandler.ShowError("خطا", er, true, "gridFactor_KeyDown");
            }
        }
        /// <summary>
        /// Runs the Count and UnitPrice checks whenever the user leaves those cells, by Enter or
        /// any other means. Here their results are ignored, so leaving the cell is never blocked.
        /// </summary>
        private void gridFactor_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == gridFactor.Rows[e.RowIndex].Cells["UnitPrice"].ColumnIndex)
                {
                        CheckUnitPriceCell(); 
                }
                else if (e.ColumnIndex == gridFactor.Rows[e.RowIndex].Cells["Count"].ColumnIndex)
                {
                    CheckCountCell(); 
                }
            }
            catch (Exception er)
            {
                ErrorHandler.ShowError("خطا", er, true, "gridFactor_CellLeave");
            }
        }

        #endregion
        #region Grid Recent Factors
        /// <summary>
        /// Shows CreationDate in gridRecentFactors as a Persian date string through
        /// Utility.ConvertToPersianDate. Only the displayed value changes; the underlying cell
        /// value is left as it is.
        /// </summary>
        private void gridRecentFactors_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == gridRecentFactors.Columns["CreationDate"].Index)
            {
                e.Value = Utility.ConvertToPersianDate(Convert.ToDateTime(e.Value), false);
            }
        }
        #endregion

        #region RowsRemoved
        private void gridFactor_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // The totals are recalculated after row removal only for an admin.
            if ((Enums.UserType)jalneTix.App_Data.AutenticationCls.userTypeCode == Enums.UserType.Admin)
                CalcTotal();
        }
        #endregion

        #endregion

        #endregion


            }
}
