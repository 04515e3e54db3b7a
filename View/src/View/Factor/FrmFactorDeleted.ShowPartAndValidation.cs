/*
 * Adds parts to the factor grid by typed code or slider code, checks the Count and UnitPrice
 * cells, and restores unsaved factors from an XML backup. ShowPartWithCode reads the code through
 * GetEnterdCode and looks it up with PartCls. It then handles duplicates by the
 * DuplicateRowsFactor setting, swaps in the customer's default price, writes the row with
 * ShowPartInGrid, fills count or scale weight and prices, and moves the selection. Every method
 * works on the shared SelectedRow index, which callers must set first. ShowSelectLastFactors picks
 * a backed-up factor element, and ShowSelectedFactor rebuilds the controls and grid rows from it
 * while the XML-sync events are removed.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using jalneTix.App_Data;
using View.Global;
using Controller;
using System.IO;
using System.Xml.Linq;
using Properties = jalneTix.Properties;

namespace View.Factor
{
    public partial class FrmFactorDeleted : Form
    {
        #region Public Methods
        /// <summary>
        /// compute count/Zarib1(badeasli) and show result in countposum grid cell
        /// </summary>
        /// <param name="result"></param>
        private void ShowCountPUnit(double result)
        {
            // Nothing is written unless the CountPUnit column is visible; the result is divided by
            // a unit factor and rounded to three decimals.
            if (gridFactor.Columns["CountPUnit"].Visible)
            {
                // This fetches the part's unit rows from its PCode; their count decides which
                // factor mode 2 uses.
                var pUnitInfo = PUnitCls.ShowPUnitForSelectetPart(Convert.ToInt64(gridFactor.Rows[SelectedRow].Cells["PCode"].Value));
                // In mode 1 the divisor is Zarib1, and a DBNull factor counts as 1: a result of 10
                // with Zarib1 4 gives 2.5, and with no factor it gives 10. Mode 2 uses Zarib1 for
                // exactly two unit rows and Zarib2 for more. With fewer rows, or in mode 0, the
                // cell is left as it was.
                if (Properties.Settings.Default.UsePunit == 1)
                    gridFactor.Rows[SelectedRow].Cells["CountPUnit"].Value = Math.Round((result / Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value == System.DBNull.Value ? 1 : gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value)), 3);
                else if ((Properties.Settings.Default.UsePunit == 2) && (pUnitInfo.Rows.Count == 2))
                //count/zarib1 bade asli
                    gridFactor.Rows[SelectedRow].Cells["CountPUnit"].Value = Math.Round((result / Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value == System.DBNull.Value ? 1 : gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value)),3);
                else if ((Properties.Settings.Default.UsePunit == 2) && (pUnitInfo.Rows.Count > 2))
                //count/zarib2 bade asli
                    gridFactor.Rows[SelectedRow].Cells["CountPUnit"].Value = Math.Round((result / Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Zarib2"].Value == System.DBNull.Value ? 1 : gridFactor.Rows[SelectedRow].Cells["Zarib2"].Value)),3);
            }
        }

        /// <summary>
        /// show part with code in grid
        /// </summary>
        /// <param name="slidercode">fill code if firing from part slider</param>
        /// <param name="isEnter">fill if showing part fired from enter key</param>
        private void ShowPartWithCode(string slidercode = "", bool isEnter = false)
        {
            try
            {
                // Both flags are raised for the whole call; the finally block lowers
                // ShowWithBarcode only, so ShowWithBarcodeDevice stays true afterwards.
                ShowWithBarcode = ShowWithBarcodeDevice = true;
                string enteredcode;
                DataTable PartInfo = null;
                // The code comes from the slider argument when one is given; otherwise it is read
                // from the current row's PCodeManual cell.
                if (slidercode != string.Empty)
                {
                    enteredcode = slidercode;
                }
                else if (gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Value == null ||
                         gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Value.ToString() == string.Empty)
                {
                    enteredcode = GetEnterdCode();
                }
                else
                {
                    // The typed text is kept aside and written back after GetEnterdCode, which
                    // moves the selection to PName, so the cell still shows what the user typed.
                    string PCodeManual = gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Value.ToString();
                    enteredcode = GetEnterdCode();
                    gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Value = PCodeManual;
                }
                //checking for pcode grid event
                if (!isEnter && slidercode == string.Empty && enteredcode != null && enteredcode.Length <= 4)
                {
                    var cell = gridFactor.Rows[SelectedRow]?.Cells["Count"];
                    if (cell == null) PartNotFound();
                    else cell.Value = enteredcode;
                    EmptyPCodeManual(cell?.RowIndex ?? SelectedRow);
                    return;
                }
                // A null code skips the lookup and the duplicate check, and it also ends up
                // showing no not-found message.
                if (enteredcode != null)
                {
                    PartInfo = PartCls.ShowPartWithPManual(enteredcode, 1);
                    // pcd stays -1 when the lookup finds nothing, so the duplicate test below then
                    // matches only a row whose PCode reads "-1".
                    long pcd = -1;
                    if (PartInfo != null && PartInfo.Rows.Count != 0)
                        pcd = Convert.ToInt64(PartInfo.Rows[0]["PCode"]);
                    // Another row with the same PCode counts as a duplicate if it already has a
                    // PName or is not the current row. The check is skipped while _isPartUpdate is
                    // set.
                    if (!_isPartUpdate && gridFactor.Rows.OfType<DataGridViewRow>().Any(p => p.Cells["PCode"].Value != null && p.Cells["PCode"].Value.ToString() == pcd.ToString() && (p.Cells["PName"].Value != null || p.Index != SelectedRow)))
                    {
                        // With 'A', the first matching row's Count goes up by one (3 becomes 4).
                        // That row is repriced and backed up when a factor is being restored, and
                        // the call returns without adding a row.
                        if (Properties.Settings.Default.DuplicateRowsFactor == 'A') //allow                                                                           
                        {
                            var dgvRowEx = gridFactor.Rows.OfType<DataGridViewRow>().FirstOrDefault(p => p.Cells["PCode"].Value != null && p.Cells["PCode"].Value.ToString() == pcd.ToString());
                            var dgvCellEx = dgvRowEx.Cells["Count"];
                            dgvCellEx.Value = Convert.ToInt32(dgvCellEx.Value) + 1;
                            EmptyPCodeManual(dgvCellEx.RowIndex);
                            // Prices are recomputed for the row whose Count was just raised.
                            ShowPrice(dgvCellEx.RowIndex);
                            if (_RestoreFactor)
                                Sxf.SetValueBackUpParts(dgvRowEx, dgvCellEx);
                            return;
                        }
                        // With 'N', the code is rejected and the entry cell is cleared and
                        // reselected. Any other setting value falls through and adds the part
                        // again as its own row.
                        if (Properties.Settings.Default.DuplicateRowsFactor == 'N') //denny
                        {
                            MyMessageBox.Show("این کالا قبلا ثبت شده", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                            gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Value = "";
                            if (gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Visible)
                            {
                                gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Selected = true;
                                gridFactor.Rows[SelectedRow].Cells.OfType<DataGridViewCell>().FirstOrDefault(p => p.ColumnIndex == gridFactor.Rows[SelectedRow].Cells["PCodeManual"].ColumnIndex).Selected = true;
                            }
                            else
                            {
                                gridFactor.Rows[SelectedRow].Cells["PName"].Selected = true;
                                gridFactor.Rows[SelectedRow].Cells.OfType<DataGridViewCell>().FirstOrDefault(p => p.ColumnIndex == gridFactor.Rows[SelectedRow].Cells["PName"].ColumnIndex).Selected = true;
                            }
                            return;
                        }
                    }
                }
                if (PartInfo != null && PartInfo.Rows.Count != 0)
                {
                    // This price swap runs only for sale and pre-invoice factors when
                    // chDefaultPriceCode is on. A counterpart code must be typed first, or the
                    // call stops there.
                    if (Properties.Settings.Default.chDefaultPriceCode && (FType == Enums.FacType.Forosh || FType == Enums.FacType.PreFac))
                    {
                        if (txtCCode.Text == "")
                        {
                            MyMessageBox.Show("لطفا ابتدا طرف حساب را انتخاب کنید", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                            txtCCode.Focus();
                            return;
                        }

                        int CCode = -1;
                        int DefPriceCode = -1;
                        // With no customer chosen in the combo, SellPrice is left as the lookup
                        // returned it.
                        if (cmbCustomer.SelectedValue != null)
                        {
                            //{1,2,3,4,5} means {SellPrice,CustomerPrice,Price3,Price4,Price5}
                            CCode = Convert.ToInt32(cmbCustomer.SelectedValue);
                            // The customer lookup must return at least one row. The column name
                            // picked from it overwrites SellPrice only in the in-memory PartInfo
                            // row: code 3 copies Price3 into SellPrice, and any code outside 2 to
                            // 5 keeps SellPrice.
                            DefPriceCode = Convert.ToInt32(CustomerCls.ShowCustomerByCCode(CCode).Rows[0]["DefaultPriceCode"]);
                            var columnName = "SellPrice";
                            if (DefPriceCode == 2)
                                columnName = "CustomerPrice";
                            else if (DefPriceCode == 3)
                                columnName = "Price3";
                            else if (DefPriceCode == 4)
                                columnName = "Price4";
                            else if (DefPriceCode == 5)
                                columnName = "Price5";

                            PartInfo.Rows[0]["SellPrice"] = PartInfo.Rows[0][columnName].ToString();
                        }
                    }
                    // Slider entries pick their target row here. With nothing selected and one
                    // grid row, row 0 is used. If the current row already holds a part, a row is
                    // added and SelectedRow becomes Rows.Count - 2, so 5 rows become 6 and
                    // SelectedRow 4.
                    if (slidercode != string.Empty)
                    {
                        if (SelectedRow == -1 && gridFactor.Rows.Count == 1)
                            SelectedRow = 0;
                        else if (gridFactor.Rows[SelectedRow].Cells["PCode"].Value != null)
                        {
                            gridFactor.Rows.Add();
                            SelectedRow = gridFactor.Rows.Count - 2;
                        }
                    }
                    ShowPartInGrid(PartInfo.Rows[0]);
                    var dr = gridFactor.Rows[SelectedRow];
                    // The unit code column follows UsePunit: 0 uses PUnitCode, 1 uses PUnitCode1,
                    // and 2 uses PUnitCode2.
                    var pUnitColumnName = "PUnitCode";

                    if (Properties.Settings.Default.UsePunit == 1) pUnitColumnName = "PUnitCode1";
                    else if (Properties.Settings.Default.UsePunit == 2) pUnitColumnName = "PUnitCode2";

                    // Units of type eSadeh or eShenavar take their quantity from the scale when
                    // IsUseTarazoo is on. Otherwise, in mode 0 Count is set to 1 before the prices
                    // are computed.
                    if ((Convert.ToInt32(dr.Cells[pUnitColumnName].Value) == (int)Controller.Enums.PUnitType.eSadeh || Convert.ToInt32(dr.Cells[pUnitColumnName].Value) == (int)Controller.Enums.PUnitType.eShenavar) && Properties.Settings.Default.IsUseTarazoo)
                        SetWeightFromScale(dr);
                    else
                    {
                        if (Properties.Settings.Default.UsePunit == 0)
                            gridFactor.Rows[SelectedRow].Cells["Count"].Value = 1;
                        ShowPrice(SelectedRow);
                    }

                    // The new row is added to the XML backup only when both the restore flag and
                    // the chRestoreFactor setting are on.
                    if (_RestoreFactor && Properties.Settings.Default.chRestoreFactor)
                        Sxf.AddNewPartToXml(PartInfo.Rows[0], gridFactor.Rows[SelectedRow]);

                    // With PCodeFactor on, focus stays on this row's count cell. Otherwise
                    // SelectedRow moves down one row and that row's entry cell is selected.
                    if (Properties.Settings.Default.PCodeFactor)
                    {
                        ShowWithBarcode = false;
                        SelectCountCell();
                    }
                    else
                    {
                        SelectedRow++;
                        if (gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Visible)
                        {
                            gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Selected = true;
                            gridFactor.Rows[SelectedRow].Cells.OfType<DataGridViewCell>().FirstOrDefault(p => p.ColumnIndex == gridFactor.Rows[SelectedRow].Cells["PCodeManual"].ColumnIndex).Selected = true;
                        }
                        else
                            gridFactor.Rows[SelectedRow].Cells["PName"].Selected = true;
                    }
                }
                else if (enteredcode != null && enteredcode != "")
                {
                    // This branch runs only for a non-empty code that was not found. The message
                    // is shown, the code is wiped, and the entry cell is reselected; an empty code
                    // does nothing.
                    PartNotFound();
                    gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Value = "";
                    if (gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Visible)
                    {
                        gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Selected = true;
                        gridFactor.Rows[SelectedRow].Cells.OfType<DataGridViewCell>().FirstOrDefault(p => p.ColumnIndex == gridFactor.Rows[SelectedRow].Cells["PCodeManual"].ColumnIndex).Selected = true;
                    }
                    else
                    {
                        gridFactor.Rows[SelectedRow].Cells["PName"].Selected = true;
                        gridFactor.Rows[SelectedRow].Cells.OfType<DataGridViewCell>().FirstOrDefault(p => p.ColumnIndex == gridFactor.Rows[SelectedRow].Cells["PName"].ColumnIndex).Selected = true;
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception is shown in a message naming the method and form, and the call
                // ends without rethrowing.
                MyMessageBox.Show("خطا در هنگام نمایش کالا در لیست" + "\n" + ex.Message + "\n" +
                                  " ShowPartWithCode" + "\n" + "FrmFactor", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
            }
            finally
            {
                ShowWithBarcode = false;
            }

        }
        /// <summary>
        /// The current row's code is cleared only when the row just changed is a different row and
        /// the current row has no part name. This wipes a code left behind in an empty row;
        /// PCodeManual is selected in every case.
        /// </summary>
        private void EmptyPCodeManual(int index)
        {
            if (index != SelectedRow && gridFactor.Rows[SelectedRow].Cells["PName"].Value == null)
                gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Value = string.Empty;
            gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Selected = true;
        }
        /// <summary>
        /// This shows the not-found message and returns the selection to the current row's
        /// PCodeManual cell.
        /// </summary>
        private void PartNotFound()
        {
            MyMessageBox.Show("کالای مورد نظر یافت نشد", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
            gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Selected = true;
        }
        /// <summary>
        /// select Count cell in grid stablish by setting and units visibility
        /// </summary>
        private void SelectCountCell()
        {
            // Count is selected when units are off or the current cell is already in CountPunit;
            // otherwise CountPunit is selected.
            if (Properties.Settings.Default.UsePunit == 0 || gridFactor.CurrentCell.ColumnIndex == gridFactor.Columns["CountPunit"].Index)
                gridFactor.Rows[SelectedRow].Cells["Count"].Selected = true;
            else
                gridFactor.Rows[SelectedRow].Cells["CountPunit"].Selected = true;
        }
        /// <summary>
        /// Only the current row's PName cell gets selected here.
        /// </summary>
        private void SelectCountCellBarcode()
        {
            gridFactor.Rows[SelectedRow].Cells["PName"].Selected = true;
        }
        //get typed code in PCodeManual cell
        private string GetEnterdCode()
        {
            // Selecting PName is a side effect done before reading. The method returns null for a
            // null cell, otherwise the cell text, which may be empty.
            gridFactor.Rows[SelectedRow].Cells["PName"].Selected = true;
            string enteredcode;
            if (gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Value != null)
                enteredcode = gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Value.ToString();
            else
                return null;

            return enteredcode;
        }

        private void ShowSelectLastFactors()
        {
            try
            {
                // The backup file sits in a BackUpXml folder beside the running executable; if it
                // does not exist, the method does nothing.
                var file = Utility.GetExecutingAssemblyPath() + "\\BackUpXml\\FactorValueXml.xml";
                if (File.Exists(file))
                {
                    var Xdoc = System.Xml.Linq.XDocument.Load(file);
                    // The candidates are FacMaliCode elements whose ID differs from Sxf.Xmax and
                    // that contain at least one Part, so the current factor and empty factors are
                    // left out.
                    var resElements = Xdoc.Element("body").Elements("FacMaliCode").
                        Where(p => p.Element("ID").Value != Sxf.Xmax.ToString()
                                   && p.Elements("Part").Count() > 0).ToList();
                    if (resElements.Count == 0)
                    {
                        MyMessageBox.Show("فاکتور ثبت نشده ای وجود ندارد", "پیغام", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                        return;
                    }
                    // A single candidate only needs a yes/no prompt; two or more open a selection
                    // dialog.
                    if (resElements.Count == 1)
                    {
                        var result = MyMessageBox.Show("آیا آخرین فاکتور ثبت نشده بازگردانده شود؟", "سوال", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo, false, false, "");
                        if (result == MyMessageBox.Result.No) return;
                        // RemoveCurrentAndSetNew is given the previously recovered ID before
                        // _RecoverdFactor is updated to the restored element's ID, so this order
                        // must be kept.
                        Sxf.RemoveCurrentAndSetNew(resElements[0], _RecoverdFactor);
                        ShowSelectedFactor(resElements[0]);
                        _RecoverdFactor = resElements[0].Element("ID").Value;
                    }
                    else
                    {
                        // The dialog gets the candidates, the current ID and the backup document;
                        // closing it without a choice leaves SelectedElement null and restores
                        // nothing.
                        FrmSelectLastFactors frm = new FrmSelectLastFactors(resElements, Sxf.Xmax.ToString(), Sxf.Xdoc, Sxf.XMLPath);
                        frm.ShowDialog();
                        if (frm.SelectedElement != null)
                        {
                            var result = MyMessageBox.Show("آیا فاکتور ثبت نشده انتخابی بازگردانده شود؟", "سوال", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo, false, false, "");
                            if (result == MyMessageBox.Result.No) return;
                            Sxf.RemoveCurrentAndSetNew(frm.SelectedElement, _RecoverdFactor);
                            ShowSelectedFactor(frm.SelectedElement);
                            _RecoverdFactor = frm.SelectedElement.Element("ID").Value;
                        }
                    }
                    // After any path that reaches here, the last row and its first visible cell
                    // are selected. A customer still shown in the combo is cleared when no
                    // counterpart code was restored.
                    if (gridFactor.RowCount > 0)
                    {
                        SelectedRow = gridFactor.RowCount - 1;
                        gridFactor.Rows[SelectedRow].Selected = true;
                        gridFactor.Rows[SelectedRow].Cells.OfType<DataGridViewCell>().FirstOrDefault(p => p.Visible).Selected = true;
                        gridFactor.Focus();
                        if (txtCCode.Text == "" && cmbCustomer.SelectedValue != null)
                            cmbCustomer.SelectedIndex = -1;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are reported in a message and not rethrown.
                MyMessageBox.Show("خطا در هنگام بازیابی فاکتور" + "\n" + ex.Message + "\n" +
                                  " btnRecoverFactor_Click" + "\n" + "FrmSellFactor", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
            }
        }
        private void ShowSelectedFactor(XElement Xele)
        {
            // IsShowing stays true while the grid is rebuilt and is reset only after the wait
            // dialog closes.
            IsShowing = true;
            var FrmWait = new PleaseWait();
            RemoveEventsForXml();
            // The wait dialog is shown modally below. After the 1.0 delay, the callback runs the
            // rebuild on the UI thread through BeginInvoke and closes the dialog, which lets
            // ShowDialog return. Then the events come back, IsShowing is cleared and the totals
            // are recalculated.
            Utility.CreateDealyCallBack(t =>
            {
                this.BeginInvoke(new Action(() =>
                {
                    // The row count is read once because removing rows shrinks RowCount; row 0 is
                    // removed that many times.
                    var dgvCt = gridFactor.RowCount;
                    for (int I = 0; I < dgvCt; I++)
                    {
                        SelectedRow = 0;
                        RemoveSelectedRow(true);
                    }
                    // Each control is filled from the child element that has its name. Text boxes
                    // get the text. cmbFacType takes an integer as an index, other combos take it
                    // as a value, and a non-integer clears the selection when the combo has items.
                    foreach (var item in XmlControls)
                    {
                        if (item is TextBox || item is MyMaskedTextBox)
                            item.Text = Xele.Element(item.Name).Value;
                        else if (item is ComboBox)
                        {
                            var valueInt = 0;
                            ComboBox cmb = item as ComboBox;
                            var valuestr = Xele.Element(item.Name).Value;
                            if (int.TryParse(Xele.Element(item.Name).Value, out valueInt))
                            {
                                if (item.Name=="cmbFacType")
                                    cmb.SelectedIndex = valueInt;
                                else
                                    cmb.SelectedValue = valueInt;
                            }
                            else if (cmb.Items.Count > 0)
                                cmb.SelectedIndex = -1;
                        }
                    }
                    // For each Part, every column listed in Sxf.Columns is written into whatever
                    // row is last at that moment. The text "null" becomes a real null.
                    var parts = Xele.Elements("Part").ToList();
                    foreach (var part in parts)
                    {
                        foreach (var prop in Sxf.Columns)
                        {
                            var cellvalue = part.Element(prop).Value;
                            gridFactor.Rows[gridFactor.RowCount - 1]
                                .Cells[prop].Value = cellvalue == "null" ? null : cellvalue;
                        }
                    }
                    FrmWait.Close();
                }));
            }, 1.0);
            FrmWait.ShowDialog();
            AddEventsForXml();
            IsShowing = false;
            CalcTotal();
        }
        private void ClearSelectedPart()
        {
            // Every cell of the current row is set to null except RowUp, RowDown, RemoveRow and
            // Row, and then PName is selected.
            gridFactor.Rows[SelectedRow].Cells.OfType<DataGridViewCell>().ToList().ForEach(x =>
            {
                if (x.ColumnIndex != gridFactor.Columns["RowUp"].Index && x.ColumnIndex != gridFactor.Columns["RowDown"].Index &&
                    x.ColumnIndex != gridFactor.Columns["RemoveRow"].Index && x.ColumnIndex != gridFactor.Columns["Row"].Index)
                    x.Value = null;
            });
            gridFactor.Rows[SelectedRow].Cells["PName"].Selected = true;
        }
        #endregion

        #region Validation

        /// <summary>
        /// A false result keeps the user on the count cell. CellLeave is detached while the
        /// selection moves so that it does not fire again, and it is reattached before every return
        /// inside the block.
        /// </summary>
        private bool CheckCountCell()
        {
            if (SelectedRow != -1)
            {
                gridFactor.CellLeave -= gridFactor_CellLeave;

                // A count counts as empty when it is null, an empty string or the text "0".
                bool CountIsEmpty = gridFactor.Rows[SelectedRow].Cells["Count"].Value == null ||
                                    gridFactor.Rows[SelectedRow].Cells["Count"].Value.ToString() == string.Empty ||
                                    gridFactor.Rows[SelectedRow].Cells["Count"].Value.ToString() == "0";

                // Only rows with a part name are checked. The prompt appears only when
                // _isCheckCount is set and the row has a PCode; Sum is made current before
                // SelectCountCell picks the count cell.
                if (CountIsEmpty && gridFactor.Rows[SelectedRow].Cells["PName"].Value != null)
                {
                    if (_isCheckCount && gridFactor.Rows[SelectedRow].Cells["PCode"].Value != null && gridFactor.Rows[SelectedRow].Cells["PCode"].Value.ToString() != string.Empty)
                        MyMessageBox.Show("لطفا تعداد را وارد کنید", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");

                    gridFactor.Rows[SelectedRow].Cells["Sum"].Selected = true;
                    gridFactor.CurrentCell = gridFactor.Rows[SelectedRow].Cells["Sum"];
                    gridFactor.CellLeave += gridFactor_CellLeave;
                    SelectCountCell();
                    return false;
                }
                // For sale and return-from-purchase factors, the count is compared with the stock
                // in Exist when WarningPartCountFactor is on. Count 5 against Exist 3 prompts;
                // answering No returns false, and Yes moves on to UnitPrice.
                if (Properties.Settings.Default.WarningPartCountFactor && (FType == Enums.FacType.Forosh || FType == Enums.FacType.BargashtAzKharid) && !CountIsEmpty && float.Parse(gridFactor.Rows[SelectedRow].Cells["Count"].Value.ToString()) > float.Parse(gridFactor.Rows[SelectedRow].Cells["Exist"].Value.ToString()))
                {
                    if (MyMessageBox.Show("مقدار موجودی کالا کمتر از مقدار وارد شده می باشد " + "\n" + "\n" + " آیا می خواهید ادامه دهید ؟", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.YesNo, false, false, "") == MyMessageBox.Result.No)
                    {
                        gridFactor.CellLeave += gridFactor_CellLeave;
                        SelectCountCell();
                        return false;
                    }
                    gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Selected = true;

                }
                gridFactor.CellLeave += gridFactor_CellLeave;
            }
            return true;
        }

        /// <summary>
        /// The same detach and reattach of CellLeave wraps this check, and a false result leaves
        /// UnitPrice selected.
        /// </summary>
        private bool CheckUnitPriceCell()
        {
            if (SelectedRow != -1)
            {
                gridFactor.CellLeave -= gridFactor_CellLeave;
                gridFactor.Rows[SelectedRow].Cells["Sum"].Selected = true;

                // A null or empty price always fails, but "0" fails only when WarningZeroUnitPrice
                // is on.
                if (gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Value == null ||
                    (Properties.Settings.Default.WarningZeroUnitPrice &&
                     gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Value.ToString() == "0") ||
                    gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Value.ToString() == string.Empty)
                {
                    if (gridFactor.Rows[SelectedRow].Cells["PCode"].Value != null &&
                        gridFactor.Rows[SelectedRow].Cells["PCode"].Value.ToString() != string.Empty)
                        MyMessageBox.Show("لطفا قیمت را وارد کنید", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");

                    gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Selected = true;
                    gridFactor.CurrentCell = gridFactor.Rows[SelectedRow].Cells["UnitPrice"];
                    gridFactor.CellLeave += gridFactor_CellLeave;
                    return false;
                }
                // The comma-formatted cell text is turned back into a number before the range
                // test.
                var UnitPrice = Utility.ConvertCommaToPrice(gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Value.ToString());
                try
                {
                    // The range test runs at most until the user accepts it once: a Tag of true
                    // marks the row as confirmed. An empty MaxPrice or MinPrice skips that bound,
                    // so Min 1000, Max 2000 and price 2500 prompts.
                    if (Properties.Settings.Default.WarningPartScopePriceFactor)
                        if (gridFactor.Rows[SelectedRow].Tag == null || !Convert.ToBoolean(gridFactor.Rows[SelectedRow].Tag))
                            if (gridFactor.Rows[SelectedRow].Cells["MaxPrice"].Value.ToString() != string.Empty &&
                                UnitPrice > Convert.ToInt64(gridFactor.Rows[SelectedRow].Cells["MaxPrice"].Value) ||
                                gridFactor.Rows[SelectedRow].Cells["MinPrice"].Value.ToString() != string.Empty &&
                                UnitPrice < Convert.ToInt64(gridFactor.Rows[SelectedRow].Cells["MinPrice"].Value))
                            {
                                if (MyMessageBox.Show(
                                    "مقدار وارد شده در بازه قیمت مشخص شده برای این کالا نیست " + "\n" + "\n" + " آیا می خواهید ادامه دهید ؟", "هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.YesNo, false, false, "") == MyMessageBox.Result.No)
                                {
                                    gridFactor.CellLeave += gridFactor_CellLeave;
                                    gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Selected = true;
                                    return false;
                                }
                                gridFactor.Rows[SelectedRow].Tag = true;
                            }
                }
                catch (Exception)
                {
                    // A conversion error in the range test shows one of two messages, depending on
                    // _isUseBarCode. Execution then continues to the final selection and returns
                    // true.
                    if (_isUseBarCode)
                        MyMessageBox.Show("لطفا در این قسمت بار کد استفاده نشود", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                    else
                        MyMessageBox.Show("مقدار عدد بیش از حد مجاز است", "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
                }
                gridFactor.Rows[SelectedRow].Cells["UnitPrice"].Selected = true;
                gridFactor.CellLeave += gridFactor_CellLeave;
            }
            return true;
        }

        #endregion

        #region Design
        private void SelectNextRow()
        {
            // The next row is the one after the current row. With no current row, or at the end of
            // the grid, it is the last row.
            var nextrow = gridFactor.CurrentRow != null && gridFactor.CurrentRow.Index + 1 < gridFactor.Rows.Count
                ? gridFactor.CurrentRow.Index + 1
                : gridFactor.Rows.Count - 1;
            // The entry column is PCodeManual when code or barcode entry is on, and PName
            // otherwise.
            if (Properties.Settings.Default.PCodeFactor || Properties.Settings.Default.BarCodeFactor)
                gridFactor.CurrentCell = gridFactor.Rows[nextrow].Cells["PCodeManual"];
            else
                gridFactor.CurrentCell = gridFactor.Rows[nextrow].Cells["PName"];
        }
        //----- Add Price-Txt :
        private void PriceTxt(DataGridViewEditingControlShowingEventArgs e)
        {
            // The price formatting and numeric-key handlers are added to the editing control shown
            // for a price column.
            e.Control.TextChanged += Control_Price_TextChanged;
            e.Control.KeyPress += Control_Numeric_KeyPress;
        }
        /// <summary>
        /// Every editing handler is detached from the shared editing control so that only those
        /// added for the column now being edited stay active. Removing a handler that was never
        /// added does nothing in C#.
        /// </summary>
        private void RemoveEvents(DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.TextChanged -= Control_TextChanged;
            e.Control.TextChanged -= Control_CountPunit_TextChanged;
            e.Control.PreviewKeyDown -= Control_PName_PreviewKeyDown;
            e.Control.PreviewKeyDown -= Control_Count_PreviewKeyDown;
            e.Control.PreviewKeyDown -= Control_UnitPrice_PreviewKeyDown;
            e.Control.PreviewKeyDown -= Control_NewSellPrice_PreviewKeyDown;
            e.Control.PreviewKeyDown -= Control_NewRow_FromNewSellPrice_PreviewKeyDown;
            e.Control.TextChanged -= Control_Price_TextChanged;
            e.Control.TextChanged -= Control_StringPrice_TextChanged;
            e.Control.TextChanged -= Control_Count_TextChanged;
            e.Control.TextChanged -= Control_Takhfif_TextChanged;
            e.Control.KeyPress -= Control_Numeric_KeyPress;
            e.Control.KeyPress -= Control_NumericFloat_KeyPress;
            e.Control.KeyPress -= Control_KeyPress;
            e.Control.TextChanged -= PrecentSellPrice_TextChanged;
        }
        #endregion
    }
}
