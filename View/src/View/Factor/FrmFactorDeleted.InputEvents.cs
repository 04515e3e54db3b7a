/*
 * Handles text and key events for the invoice grid's editing text boxes and for the header fields:
 * the customer combo, the customer code box, the invoice type combo and the staff combos. Typing
 * in a price cell drives the floating ucStringPrice display placed under that cell, and Enter keys
 * move focus or cell selection along a fixed order. Customer choice is kept in step both ways
 * between cmbCustomer and txtCCode, with the _isCMBChange and _isTXTChange flags stopping each
 * handler's own write from re-running the other's lookup. RemoveEventsForXml and AddEventsForXml
 * detach and reattach one matching set of handlers, so controls can be filled without these
 * handlers running. Most handlers catch exceptions and report them through ErrorHandler.ShowError,
 * tagged with the method name.
 */
using jalneTix.App_Data;
using Newtonsoft.Json;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using jalneTix.Properties;
using PosInterface;
using Stimulsoft.Report;
using POS_PC_v3;
using POS_PC;
using System.Runtime.Serialization.Json;

namespace View.Factor
{
    public partial class FrmFactorDeleted : Form
    {
        /// <summary>
        /// Shows the price in ucStringPrice only when chHorofFactor is on, a unit-price cell is
        /// recorded and the text has at least two characters; a one-character or empty text clears
        /// the display and sends it behind the grid. The display is placed below the cell by the
        /// row template height plus 4 pixels.
        /// </summary>
        private void Control_StringPrice_TextChanged(object sender, EventArgs e)
        {
            try
            {
                var txt = sender as TextBox;
                if (Settings.Default.chHorofFactor)
                {
                    if (UnitPriceRowCol.RowIndex > -1 && txt.Text.Length >= 2)
                    {
                        Point cellLocation = gridFactor.GetCellDisplayRectangle(UnitPriceRowCol.ColIndex, UnitPriceRowCol.RowIndex, false).Location;
                        ucStringPrice.SetPrice(txt.Text);
                        int moveLocationToRight = 0;
                        // A display wider than the text box is shifted left by half the extra
                        // width to centre it, e.g. 200 against 100 shifts by 50; if that would put
                        // the display's current X below zero, the shift becomes cellLocation.X, so
                        // the display starts at the grid's left edge.
                        if (ucStringPrice.Width > txt.Width)
                        {
                            moveLocationToRight = (ucStringPrice.Width - txt.Width) / 2;
                            if (ucStringPrice.Location.X - moveLocationToRight < 0)
                                moveLocationToRight = cellLocation.X;
                        }
                        ucStringPrice.Location = new Point(cellLocation.X - moveLocationToRight, cellLocation.Y + gridFactor.RowTemplate.Height + 4);
                        ucStringPrice.BringToFront();
                    }
                    else
                    {
                        ucStringPrice.SendToBack();
                        ucStringPrice.SetPrice("");
                    }
                }
                else
                    ucStringPrice.SendToBack();

                // When the editing text box carries a grid row in its Tag, that row's Tag is reset
                // to false on every text change; any other Tag leaves dgvr null and nothing
                // happens.
                DataGridViewRow dgvr = txt.Tag as DataGridViewRow;
                if (dgvr != null)
                    dgvr.Tag = false;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "Control_StringPrice_TextChanged");
            }
        }

        /// <summary>
        /// On Enter, and only when CheckCountCell returns true, stops Control_Count_TextChanged
        /// from reacting to this text box and moves the current cell to UnitPrice on SelectedRow.
        /// Left and Right also detach the handler; removing a handler that is not attached is a
        /// no-op in C#.
        /// </summary>
        private void Control_UnitPrice_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (CheckCountCell())
                    {
                        var txt = sender as TextBox;
                        txt.TextChanged -= Control_Count_TextChanged;
                        gridFactor.CurrentCell = gridFactor.Rows[SelectedRow].Cells["UnitPrice"];
                        gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Selected = true;
                    }
                }

                if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
                {
                    var txt = sender as TextBox;
                    txt.TextChanged -= Control_Count_TextChanged;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "Control_UnitPrice_PreviewKeyDown");
            }
        }

        private void Control_NewCount_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    var txt = sender as TextBox;
                    txt.TextChanged -= Control_CountPunit_TextChanged;

                    // The Count cell is chosen when unit splitting is off (UsePunit 0) or the
                    // cursor already sits in CountPunit; otherwise the CountPunit cell is chosen.
                    // Only Selected is set here, not CurrentCell.
                    if (Settings.Default.UsePunit == 0 || gridFactor.CurrentCell.ColumnIndex == gridFactor.Columns["CountPunit"].Index)
                        gridFactor.Rows[SelectedRow].Cells["Count"].Selected = true;
                    else
                        gridFactor.Rows[SelectedRow].Cells["CountPunit"].Selected = true;
                }

                if (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right)
                {
                    var txt = sender as TextBox;
                    txt.TextChanged -= Control_CountPunit_TextChanged;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "Control_NewCount_PreviewKeyDown");
            }
        }

        /// <summary>
        /// Enter hands off to SelectCountCell; this handler has no try/catch of its own, so any
        /// exception from that call leaves this handler.
        /// </summary>
        private void Control_Count_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SelectCountCell();
            }
        }

        /// <summary>
        /// Detaches the same fifteen subscriptions that AddEventsForXml attaches, nine on
        /// gridFactor and six on the header controls. Calls should alternate: += does not check for
        /// duplicates, so two Add calls in a row would run each handler twice per event.
        /// </summary>
        public void RemoveEventsForXml()
        {
            try
            {
                gridFactor.CellBeginEdit -= gridFactor_CellBeginEdit;
                gridFactor.CellClick -= gridFactor_CellClick;
                gridFactor.RowsAdded -= gridFactor_RowsAdded;
                gridFactor.EditingControlShowing -= gridFactor_EditingControlShowing;
                gridFactor.SelectionChanged -= gridFactor_SelectionChanged;
                gridFactor.CellValueChanged -= gridFactor_CellValueChanged;
                gridFactor.KeyDown -= gridFactor_KeyDown;
                gridFactor.CellLeave -= gridFactor_CellLeave;
                gridFactor.RowsRemoved -= gridFactor_RowsRemoved;

                // Note txtCCode_TextChanged is subscribed to TextAlignChanged here and in
                // AddEventsForXml, so the pair stays symmetric.
                cmbCustomer.SelectedIndexChanged -= cmbCustomer_SelectedIndexChanged;
                cmbCustomer.KeyDown -= cmbCustomer_KeyDown;
                cmbTahvildar.KeyDown -= cmbTahvildar_KeyDown;
                cmbVisitor.KeyDown -= cmbVisitor_KeyDown;
                cmbFacType.SelectedIndexChanged -= cmbFacType_SelectedIndexChanged;
                txtCCode.TextAlignChanged -= txtCCode_TextChanged;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "RemoveEventsForXml");
            }
        }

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

                cmbCustomer.SelectedIndexChanged += cmbCustomer_SelectedIndexChanged;
                cmbCustomer.KeyDown += cmbCustomer_KeyDown;
                cmbTahvildar.KeyDown += cmbTahvildar_KeyDown;
                cmbVisitor.KeyDown += cmbVisitor_KeyDown;
                cmbFacType.SelectedIndexChanged += cmbFacType_SelectedIndexChanged;
                txtCCode.TextAlignChanged += txtCCode_TextChanged;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "AddEventsForXml");
            }

        }

        /// <summary>
        /// Runs only for a real selection while _isCMBChange is true; txtCCode_TextChanged clears
        /// that flag while it sets the combo itself. _isTXTChange is cleared around the write to
        /// txtCCode.Text so txtCCode_TextChanged returns at once instead of looking the customer up
        /// again. The row is found by comparing CCode as text with SelectedValue, and nothing
        /// changes when no row matches.
        /// </summary>
        private void cmbCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbCustomer.SelectedIndex != -1 && _isCMBChange)
                {
                    _isTXTChange = false;
                    DataRow dr = CustomerCls.ShowCustomerInComboFactor().Rows.OfType<DataRow>().FirstOrDefault(p => p["CCode"].ToString() == cmbCustomer.SelectedValue.ToString());
                    if (dr != null)
                    {
                        _CCode = Convert.ToInt32(cmbCustomer.SelectedValue);
                        _CCodeManual = Convert.ToInt32(dr["CCodeManual"]);
                        txtCCode.Text = _CCodeManual.ToString();
                        ShowPriceType(dr);
                        ResetCmbCustomerInfo(dr, true);
                    }
                    _isTXTChange = true;
                }
            }
            catch (Exception exception)
            {
                ErrorHandler.ShowError("خطا", exception, true, "cmbCustomer_SelectedIndexChanged");
            }
        }

        /// <summary>
        /// Acts only when chDefaultPriceCode is set and the invoice type is Forosh or PreFac. A
        /// code box holding "" or "1" empties the label text but leaves its Visible state
        /// unchanged; any other code shows the label name found for the customer's
        /// DefaultPriceCode.
        /// </summary>
        private void ShowPriceType(DataRow dr)
        {
            try
            {
                if (Settings.Default.chDefaultPriceCode && (FType == Controller.Enums.FacType.Forosh || FType == Controller.Enums.FacType.PreFac))
                {
                    if (txtCCode.Text != "" && txtCCode.Text != "1")
                    {
                        int _DefaultCode = Convert.ToInt32(dr["DefaultPriceCode"]);
                        lblDefaultCodePriceString.Text = "نوع قیمت مشتری : " + PartCls.ShowLabelPrice().Rows.OfType<DataRow>().FirstOrDefault(p => p["LabelCode"].ToString() == _DefaultCode.ToString())["LabelName"].ToString();
                        lblDefaultCodePriceString.Visible = true;
                    }
                    else
                    {
                        lblDefaultCodePriceString.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "ShowPriceType");
            }
        }

        /// <summary>
        /// Enter is marked handled so the combo does not process it further. Typed text goes
        /// through SelectCustomerName, an empty box opens ShowSelectCustomer, and focus then
        /// advances with SelectNextFromCustomer in both cases.
        /// </summary>
        private void cmbCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    e.Handled = true;
                    if (cmbCustomer.Text != string.Empty)
                    {
                        SelectCustomerName();
                    }
                    else
                    {
                        ShowSelectCustomer();
                    }
                    SelectNextFromCustomer();
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "cmbCustomer_KeyDown");
            }
        }

        /// <summary>
        /// Enter jumps to the first field, driver then visitor, that is visible and still
        /// unselected; if neither qualifies, focus does not move.
        /// </summary>
        private void cmbTahvildar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (cmbRanande.Visible && cmbRanande.SelectedIndex == -1)
                    cmbRanande.Focus();
                else if (cmbVisitor.Visible && cmbVisitor.SelectedIndex == -1)
                    cmbVisitor.Focus();
            }
        }

        private void cmbVisitor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                gridFactor.Focus();
        }

        /// <summary>
        /// Indexes 0 to 4 each enable their own invoice-type button; every other index, -1
        /// included, falls to btnZayeat. _isCart is false while the buttons and the customer list
        /// are rebuilt and true again afterwards.
        /// </summary>
        private void cmbFacType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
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
                else
                {
                    ChangeBtnEnables(btnZayeat);
                }
                ComboCustomerDataSource();
                _isCart = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "cmbFacType_SelectedIndexChanged");
            }
        }

        private void cmbRanande_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (cmbVisitor.Visible && cmbVisitor.SelectedIndex == -1)
                    cmbVisitor.Focus();
            }
        }

        private void txtDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                gridFactor.Focus();
            }
        }

        /// <summary>
        /// Returns at once while _isTXTChange is false, which cmbCustomer_SelectedIndexChanged uses
        /// while writing this box. _isCMBChange is cleared so that setting
        /// cmbCustomer.SelectedValue below does not run the combo handler's own lookup.
        /// </summary>
        private void txtCCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string newStr = string.Empty;
                if (!_isTXTChange)
                    return;
                _isCMBChange = false;
                try
                {
                    DataTable dt = new DataTable();
                    if (txtCCode.Text != string.Empty)
                    {
                        newStr = txtCCode.Text;
                        // A leading zero is stripped when more than one character is present;
                        // writing Text re-enters this handler, so "007" becomes "07" and then "7"
                        // in nested calls, while a lone "0" is kept. The outer call then carries
                        // on with the stripped text.
                        if (newStr.IndexOf("0", 0) == 0 && newStr.Length > 1)
                            txtCCode.Text = newStr.Substring(1, newStr.Length - 1);
                        long CCodeMN = 0;
                        // Text that does not convert to a long shows the conversion message,
                        // restores _isCMBChange and stops, leaving the combo selection as it was.
                        try { CCodeMN = Convert.ToInt64(txtCCode.Text); }
                        catch (Exception ex)
                        {
                            MyMessageBox.Show(ex.Message, "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                            _isCMBChange = true;
                            return;
                        }
                        // The manual code is looked up, then narrowed by GetCustomerDataSource;
                        // the first remaining row decides _CCode and the combo text, and no row
                        // clears the combo selection.
                        dt = CustomerCls.ShowInfoByCCodeManual(CCodeMN);
                        dt = GetCustomerDataSource(dt);
                        if (dt != null && dt.Rows.Count > 0)
                        {
                            _CCode = Convert.ToInt32(dt.Rows[0]["CCode"]);

                            _CCodeManual = CCodeMN;
                            cmbCustomer.SelectedValue = _CCode;
                            cmbCustomer.Text = dt.Rows[0]["LNameFName"].ToString();
                            ShowPriceType(dt.Rows[0]);


                            // Customer details are reset from a fresh lookup by the internal code,
                            // not from the narrowed row used above.
                            ResetCmbCustomerInfo(CustomerCls.ShowCustomerByCCode(_CCode).Rows[0], true);
                        }
                        else
                            cmbCustomer.SelectedIndex = -1;
                    }
                    else cmbCustomer.SelectedIndex = -1;
                }
                catch (Exception ex)
                {
                    MyMessageBox.Show("خطا در هنگام انتخاب طرف حساب\n" + ex.Message +
                            "\n txtCCode_TextChanged\nFrmFactor", "", MyMessageBox.Icon.Info,
                        MyMessageBox.MessageType.OK, false, false, "");
                }
                // Restored after the inner catch, so a failed lookup still re-enables the combo
                // handler.
                _isCMBChange = true;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "txtCCode_TextChanged");
            }
        }

        /// <summary>
        /// Enter ('\r') opens ShowSelectCustomer when no customer is selected and otherwise only
        /// moves on with SelectNextFromCustomer; unlike cmbCustomer_KeyDown it does not do both.
        /// </summary>
        private void txtCCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (cmbCustomer.SelectedIndex == -1)
                {
                    ShowSelectCustomer();
                }
                else
                    SelectNextFromCustomer();
            }
        }
    }
}
