/*
 * Handles the editing-control and combo-box events of the invoice form and its grid, gridFactor.
 * While a price is typed, a spelled-out price overlay (ucStringPrice) is kept under the unit-price
 * cell. Enter moves the selection between the count, per-unit count and unit price cells, and on
 * sale invoices it can warn when the count exceeds stock. Customer and invoice-type combos refresh
 * the customer code, price labels, invoice code and column header. RemoveEventsForXml and
 * AddEventsForXml detach and reattach one shared set of handlers, so they should be called as a
 * pair. Many handlers set the shared flagCloseMsg field to true, and every caught exception goes
 * to ErrorHandler.ShowError.
 */
using jalneTix.App_Data;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using View;
using View.Factor;

namespace View.Factor
{
    public partial class FrmFactor : Form
    {
        /// <summary>
        /// The overlay is shown only when the chHorofFactor setting is on; otherwise it is pushed
        /// behind the grid. In both cases the row held in the textbox Tag gets its Tag reset.
        /// </summary>
        private void Control_StringPrice_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // flagCloseMsg is only ever set to true in this code, never cleared.
                flagCloseMsg = true;
                var txtPrice = sender as TextBox;
                if (jalneTix.Properties.Settings.Default.chHorofFactor)
                {
                    // A RowIndex of -1 means no unit-price cell is known. Fewer than two typed
                    // characters also hides and empties the overlay instead of positioning it.
                    if (UnitPriceRowCol.RowIndex != -1 && txtPrice.Text.Length >= 2)
                    {
                        // Passing false for cutOverflow gives the full cell rectangle in grid
                        // client coordinates, even when the cell is partly scrolled out of view.
                        var pos = (Point)gridFactor.GetCellDisplayRectangle(UnitPriceRowCol.ColIndex, UnitPriceRowCol.RowIndex, false).Location;
                        ucStringPrice.SetPrice(txtPrice.Text);
                        int xMinus = 0;
                        // The overlay is centred over a narrower textbox. For example, an overlay
                        // 200 wide over a textbox 120 wide gives xMinus = (200 - 120) / 2 = 40,
                        // shifting it 40 px left. If the overlay's current X minus that shift is
                        // negative, xMinus becomes pos.X, so the new X is 0.
                        if (ucStringPrice.Width > txtPrice.Width)
                        {
                            xMinus = (ucStringPrice.Width - txtPrice.Width) / 2;
                            if ((ucStringPrice.Location.X - xMinus) < 0) xMinus = pos.X;
                        }
                        // Placing the overlay one template row height plus 4 px below the cell's
                        // top puts it just under the row being edited.
                        ucStringPrice.Location = new Point(pos.X - xMinus, pos.Y + gridFactor.RowTemplate.Height + 4);
                        ucStringPrice.BringToFront();
                    }
                    else
                    {
                        ucStringPrice.SendToBack();
                        ucStringPrice.SetPrice("");
                    }
                }
                else ucStringPrice.SendToBack();
                // The editing textbox's Tag may carry its grid row; on every text change that
                // row's Tag is set to false.
                DataGridViewRow rowTag = txtPrice.Tag as DataGridViewRow;
                if (rowTag != null)
                    rowTag.Tag = false;
            }
            catch (Exception er)
            {
                ErrorHandler.ShowError("خطا", er, true);
            }

        }
        /// <summary>
        /// On Enter, once CheckCountCell passes, the count may be checked against stock and the
        /// selection then moves to the UnitPrice cell. Right and Left only detach the count
        /// text-changed handler.
        /// </summary>
        private void Control_UnitPrice_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    flagCloseMsg = true;
                    if (CheckCountCell())
                    {
                        // The stock check runs only for Forosh and UnSaveForosh invoices, and only
                        // when _AlarmSellQtyInBuyFactor is on.
                        if ((FType == Controller.Enums.FacType.Forosh || FType == Controller.Enums.FacType.UnSaveForosh) && _AlarmSellQtyInBuyFactor)
                        {
                            TextBox txtCount = sender as TextBox;
                            int selectRow = gridFactor.CurrentRow.Index;
                            int pCode = gridFactor.Rows[selectRow].Cells[PCode.Index].Value != DBNull.Value ? Convert.ToInt32(gridFactor.Rows[selectRow].Cells[PCode.Index].Value) : 0;
                            // The entered text is converted to a whole number with
                            // Controller.Utility.ConvertCommaToPrice before it is compared with
                            // stock.
                            long count = Controller.Utility.ConvertCommaToPrice(txtCount.Text);
                            // On Windows 10, '/' is replaced by '.' and the value is parsed with
                            // the invariant culture, so "12/5" reads as 12.5. Otherwise the
                            // current culture parses the text as is.
                            float exist = AutenticationCls.IsWin10 ? float.Parse(gridFactor.Rows[SelectedRow].Cells[Exist.Index].Value.ToString().Replace('/', '.'), System.Globalization.CultureInfo.InvariantCulture) : float.Parse(gridFactor.Rows[SelectedRow].Cells[Exist.Index].Value.ToString());
                            // The stock sum for the row's part code is rounded to two decimals
                            // before the comparison.
                            double Sum = PartCls.FindSumExist(Convert.ToString(gridFactor.Rows[SelectedRow].Cells["PCode"].Value));
                            Sum = System.Math.Round(Sum, 2);
                            // When an existing invoice is being edited, the saved invoice's Count
                            // of this part is added back to the stock sum, because stock already
                            // reflects that saved quantity; without this, re-saving an unchanged
                            // line would look like overselling.
                            if (_EnableUpdate) Sum = Sum + dtList.Rows.OfType<DataRow>().Where(p => p["PCode"].ToString() == Convert.ToString(gridFactor.Rows[SelectedRow].Cells["PCode"].Value)).Sum(p => Convert.ToDouble(p["Count"]));
                            // Worked example: stock is 5, and an edited saved invoice already
                            // holds 3 of the part, so Sum is 8. A count of 7 passes silently,
                            // while 9 raises the Yes/No warning.
                            if (count > Sum)
                            {
                                // Answering No ends the edit, reselects the Count cell and
                                // returns, so the selection does not jump to UnitPrice. Answering
                                // Yes falls through to the normal move.
                                if (MyMessageBox.Show("تعداد فروش از تعداد موجودی بیشتر است \n\n آیا می خواهید ادامه دهید ؟", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.No)
                                {
                                    gridFactor.EndEdit();
                                    gridFactor.Rows[SelectedRow].Cells[Count.Index].Selected = true;
                                    return;
                                }
                            }
                        }
                        var txtPrice = sender as TextBox;
                        // DataGridView reuses its editing TextBox across cells, so the handler is
                        // detached before leaving. Otherwise it would keep firing while other
                        // cells are edited.
                        txtPrice.TextChanged -= Control_Count_TextChanged;
                        gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Selected = true;
                    }
                    // Enter always returns here, whether CheckCountCell passed or not, so the
                    // arrow-key branch below never runs for Enter.
                    return;
                }
                if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Left)
                {
                    var txtPrice = sender as TextBox;
                    txtPrice.TextChanged -= Control_Count_TextChanged;
                }
            }
            catch (Exception er)
            {
                ErrorHandler.ShowError("خطا", er, true);
            }
        }
        /// <summary>
        /// Enter moves to Count when UsePunit is 0 or the edit is already in CountPunit; otherwise
        /// it moves to CountPunit. Both Enter and Right/Left detach Control_CountPunit_TextChanged
        /// from the reused editing textbox.
        /// </summary>
        private void Control_NewCount_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    var txtCount = sender as TextBox;
                    txtCount.TextChanged -= Control_CountPunit_TextChanged;
                    if (jalneTix.Properties.Settings.Default.UsePunit == 0 || gridFactor.CurrentCell.ColumnIndex == gridFactor.Columns["CountPunit"].Index)
                        gridFactor.Rows[SelectedRow].Cells["Count"].Selected = true;
                    else
                        gridFactor.Rows[SelectedRow].Cells["CountPunit"].Selected = true;

                }
                if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Left)
                {
                    var txtPrice = sender as TextBox;
                    txtPrice.TextChanged -= Control_CountPunit_TextChanged;
                }
            }
            catch (Exception er)
            {
                ErrorHandler.ShowError("خطا", er, true);
            }
        }
        /// <summary>
        /// Enter passes the selection move to SelectCountCell; other keys are ignored.
        /// </summary>
        private void Control_Count_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SelectCountCell();
            }
        }

        /// <summary>
        /// This detaches the same handlers that AddEventsForXml attaches. Until AddEventsForXml
        /// runs, grid edits and combo changes trigger none of them.
        /// </summary>
        public void RemoveEventsForXml()
        {
            try
            {
                // Cell Events
                gridFactor.CellBeginEdit -= gridFactor_CellBeginEdit;
                gridFactor.CellClick -= gridFactor_CellClick;
                gridFactor.RowsAdded -= gridFactor_RowsAdded;
                gridFactor.EditingControlShowing -= gridFactor_EditingControlShowing;
                gridFactor.SelectionChanged -= gridFactor_SelectionChanged;
                gridFactor.CellValueChanged -= gridFactor_CellValueChanged;
                gridFactor.KeyDown -= gridFactor_KeyDown;
                gridFactor.CellLeave -= gridFactor_CellLeave;
                gridFactor.RowsRemoved -= gridFactor_RowsRemoved;

                //Combobox Events

                cmbCustomer.SelectedIndexChanged -= cmbCustomer_SelectedIndexChanged;
                cmbCustomer.KeyDown -= cmbCustomer_KeyDown;
                cmbTahvildar.KeyDown -= cmbTahvildar_KeyDown;
                cmbVisitor.KeyDown -= cmbVisitor_KeyDown;
                cmbFacType.SelectedIndexChanged -= cmbFacType_SelectedIndexChanged;

                // TextBox Events

                txtCCode.TextAlignChanged -= txtCCode_TextChanged;


            }
            catch (Exception er)
            {
                ErrorHandler.ShowError("خطا", er, true);
            }
        }
        /// <summary>
        /// The handler body is empty, so attaching or detaching it changes no behaviour.
        /// </summary>
        private void gridFactor_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// The += operator does not check for existing subscriptions. Calling this without a prior
        /// RemoveEventsForXml makes each handler run twice per event.
        /// </summary>
        public void AddEventsForXml()
        {
            try
            {
                gridFactor.CellBeginEdit += gridFactor_CellBeginEdit;
                gridFactor.CellClick += gridFactor_CellClick;
                gridFactor.RowsAdded += gridFactor_RowsAdded;
                gridFactor.EditingControlShowing += gridFactor_EditingControlShowing;

                gridFactor.SelectionChanged += gridFactor_SelectionChanged;
                gridFactor.CellValueChanged += gridFactor_CellValueChanged;
                gridFactor.KeyDown += gridFactor_KeyDown;
                gridFactor.CellLeave += gridFactor_CellLeave;
                gridFactor.RowsRemoved += gridFactor_RowsRemoved;

                //Combobox Events

                cmbCustomer.SelectedIndexChanged += cmbCustomer_SelectedIndexChanged;
                cmbCustomer.KeyDown += cmbCustomer_KeyDown;
                cmbTahvildar.KeyDown += cmbTahvildar_KeyDown;
                cmbVisitor.KeyDown += cmbVisitor_KeyDown;
                cmbFacType.SelectedIndexChanged += cmbFacType_SelectedIndexChanged;

                // TextBox Events

                txtCCode.TextAlignChanged += txtCCode_TextChanged;
            }
            catch (Exception er)
            {
                ErrorHandler.ShowError("خطا", er, true);
            }
        }
        /// <summary>
        /// Nothing happens when no item is selected or when _isCMBChange is false. _isTXTChange is
        /// held false while txtCCode.Text is rewritten and set back to true afterwards. An
        /// exception in between leaves it false, because the catch does not restore it.
        /// </summary>
        private void cmbCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                flagCloseMsg = true;
                if (cmbCustomer.SelectedIndex == -1 || !_isCMBChange) return;
                _isTXTChange = false;
                // The customer table is fetched again on each selection, and the row whose CCode
                // matches SelectedValue is used.
                var dr = CustomerCls.ShowCustomerInComboFactor1().Rows.OfType<DataRow>().FirstOrDefault(p => p["CCode"].ToString() == cmbCustomer.SelectedValue.ToString());

                if (dr != null)
                {
                    // _CCode is assigned first because BindSchemeSellPrice and ShowCheqWarning
                    // both receive it. txtCCode.Text is set before ShowPriceType, which reads it.
                    _CCode = Convert.ToInt32(cmbCustomer.SelectedValue);
                    BindSchemeSellPrice(_CCode);
                    _CCodeManual = Convert.ToInt32(dr["CCodeManual"]);
                    txtCCode.Text = _CCodeManual.ToString();
                    ShowPriceType(dr);
                    ResetCmbCustomerInfo(dr, true);
                    ShowCheqWarning(_CCode);
                }
                else
                {
                    // With no matching customer row, only lblWarningBargashti is hidden; the other
                    // fields keep their previous values.
                    lblWarningBargashti.Visible = false;
                }
                _isTXTChange = true;
                // Customer code 1 with PlMotafareghe visible sends focus to txtMotafareghe; every
                // other case goes to txtFacKharidCode.
                if (PlMotafareghe.Visible && _CCode == 1)
                    txtMotafareghe.Focus();
                else txtFacKharidCode.Focus();
            }
            catch (Exception er)
            {
                ErrorHandler.ShowError("خطا", er, true);
            }
        }

        /// <summary>
        /// This runs only when chDefaultPriceCode is on and the type is Forosh, PreFac,
        /// PreFackharid or UnSaveForosh. It shows the LabelName whose LabelCode equals the
        /// customer's DefaultPriceCode. If no label matches, FirstOrDefault returns null and the
        /// resulting exception is shown through ErrorHandler.
        /// </summary>
        private void ShowPriceType(DataRow dr)
        {
            try
            {
                if (jalneTix.Properties.Settings.Default.chDefaultPriceCode && (FType == Controller.Enums.FacType.Forosh || FType == Controller.Enums.FacType.PreFac || FType == Controller.Enums.FacType.PreFackharid || FType == Controller.Enums.FacType.UnSaveForosh))
                {
                    // An empty code or code "1" only clears the label text and leaves its Visible
                    // state unchanged.
                    if (txtCCode.Text != "" && txtCCode.Text != "1")
                    {
                        var _DefaultCode = Convert.ToInt32(dr["DefaultPriceCode"]);
                        lblDefaultCodePriceString.Text = "نوع قیمت مشتری : " + PartCls.ShowLabelPrice().Rows.OfType<DataRow>().FirstOrDefault(p => p["LabelCode"].ToString() == _DefaultCode.ToString())["LabelName"].ToString();
                        lblDefaultCodePriceString.Visible = true;
                    }
                    else lblDefaultCodePriceString.Text = "";
                }

            }
            catch (Exception er)
            {
                ErrorHandler.ShowError("خطا", er, true);
            }
        }
        /// <summary>
        /// Handled is set so the combo does not process Enter itself.
        /// </summary>
        private void cmbCustomer_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Enter)
            {
                flagCloseMsg = true;
                e.Handled = true;
                if (txtMotafareghe.Visible && txtCCode.Text == "1")
                {
                    txtMotafareghe.Focus();
                }
                else
                {
                    #region Select Text

                    // Typed text is resolved through SelectCustomerName; an empty box opens the
                    // customer picker instead.
                    if (cmbCustomer.Text != string.Empty)
                    {
                        SelectCustomerName();
                    }
                    else
                    {
                        ShowSelectCustomer();
                    }

                    #endregion
                    // The focus calls below run after SelectNextFromCustomer, so whichever control
                    // they focus ends up with focus.
                    if (!txtMotafareghe.Visible)
                        SelectNextFromCustomer();
                    if (jalneTix.Properties.Settings.Default.chActiveFormulpart)
                    {
                        ChSchemeSellPrice.Focus();
                        ChSchemeSellPrice.DroppedDown = true;
                    }
                    else
                        txtFacKharidCode.Focus();
                }
            }

        }
        /// <summary>
        /// Enter goes to the first visible, unselected combo, cmbRanande and then cmbVisitor. If
        /// both are filled or hidden, focus goes to the grid through SelectGrid.
        /// </summary>
        private void cmbTahvildar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                flagCloseMsg = true;
                if (cmbRanande.Visible && cmbRanande.SelectedIndex == -1)
                    cmbRanande.Focus();
                else if (cmbVisitor.Visible && cmbVisitor.SelectedIndex == -1)
                    cmbVisitor.Focus();
                else SelectGrid();
            }
        }
        /// <summary>
        /// Unlike the other combos, Enter here focuses the grid directly rather than going through
        /// SelectGrid.
        /// </summary>
        private void cmbVisitor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                gridFactor.Focus();
                flagCloseMsg = true;
            }
        }
        /// <summary>
        /// Each combo index maps to one type button. Index 5, -1 and anything above 10 all fall to
        /// btnZayeat.
        /// </summary>
        private void cmbFacType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // _isCart is false while the type switch runs and true after. An exception leaves
                // it false.
                _isCart = false;
                if (cmbFacType.SelectedIndex == 0)
                {
                    ChangeBtnEnables(btnForosh);
                }
                else if (cmbFacType.SelectedIndex == 1)
                {
                    ChangeBtnEnables(btnKharid);
                }

                else if (cmbFacType.SelectedIndex == 2)
                {
                    ChangeBtnEnables(btnBarForosh);
                }
                else if (cmbFacType.SelectedIndex == 3)
                {
                    ChangeBtnEnables(btnBarKharid);
                }
                else if (cmbFacType.SelectedIndex == 4)
                {
                    ChangeBtnEnables(btnPreFac);
                }

                else if (cmbFacType.SelectedIndex == 6)
                {
                    ChangeBtnEnables(btnForoshKhadamati);
                }
                else if (cmbFacType.SelectedIndex == 7)
                {
                    ChangeBtnEnables(btnKharidKhadamati);
                }
                else if (cmbFacType.SelectedIndex == 8)
                {
                    ChangeBtnEnables(btnPreKharid);
                }
                else if (cmbFacType.SelectedIndex == 9)
                {
                    ChangeBtnEnables(btnTolid);
                }
                else if (cmbFacType.SelectedIndex == 10)
                {
                    ChangeBtnEnables(btnMasraf);
                }
                else
                {
                    ChangeBtnEnables(btnZayeat);
                }

                // A new invoice code is fetched only when _FacMaliCode is -1. It uses FType as it
                // stands after the ChangeBtnEnables call above.
                if (_FacMaliCode == -1)
                    txtCode.Text = FacCls.GetMaxCodeFac((int)FType).ToString();

                ComboCustomerDataSource();
                _isCart = true;

                // Purchase-side types get the purchase price header and sale-side types the sale
                // price header. Any type in neither list keeps whatever header it had.
                if (FType == Controller.Enums.FacType.Kharid || FType == Controller.Enums.FacType.UnSaveKharid || FType == Controller.Enums.FacType.BargashtAzKharid || FType == Controller.Enums.FacType.KharidKhadamati || FType == Controller.Enums.FacType.PreFackharid || FType == Controller.Enums.FacType.Tolid)
                {
                    UnitPrice.HeaderText = "فی خرید";


                }
                else if (FType == Controller.Enums.FacType.Forosh || FType == Controller.Enums.FacType.UnSaveForosh || FType == Controller.Enums.FacType.BargashtAzForosh || FType == Controller.Enums.FacType.ForoshKhadamati || FType == Controller.Enums.FacType.PreFac || FType == Controller.Enums.FacType.Zayeat || FType == Controller.Enums.FacType.Masraf) UnitPrice.HeaderText = "فی فروش";


            }
            catch (Exception er)
            {
                ErrorHandler.ShowError("خطا", er, true);
            }
        }
        /// <summary>
        /// Enter moves to cmbVisitor when it is visible with nothing selected; otherwise the grid
        /// is selected through SelectGrid.
        /// </summary>
        private void cmbRanande_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                flagCloseMsg = true;
                if (cmbVisitor.Visible && cmbVisitor.SelectedIndex == -1)
                    cmbVisitor.Focus();
                else SelectGrid();
            }
        }
    }
}
