/*
 * Supports a sales/purchase document form: it edits the rows of gridFactor, fills and filters the
 * customer combo, and looks up parts by a typed or passed code. ShowPartWithCode reads a code from
 * the selected row or from its argument and fetches the part through PartCls. It then applies the
 * DuplicateRowsFactor setting, may swap SellPrice for the customer's default price column, writes
 * the part into the grid, prices it and moves the selection on. ComboCustomerDataSource rebinds
 * cmbCustomer through GetCustomerDataSource, which filters customers by FType.
 * ResetCmbCustomerInfo fills the info panel and raises warnings for the chosen customer. These
 * methods share the SelectedRow index, FType and the ShowWithBarcode flags.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Controller;
using static Controller.Enums;
using jalneTix.App_Data;
using jalneTix.Properties;
using Kiccc.Ing.PcPos;
using POS_PC;
using POS_PC_v3;
using PosInterface;
using Stimulsoft.Base;
using Stimulsoft.Report;
using static Controller.Utility;

#endregion

namespace View.Factor
{
    public partial class FrmFactor
    {
        #region Private function

        /// <summary>
        /// Deletes the selected row, or only clears it when it is the grid's sole row. A user whose
        /// type is User can never delete. With _EnableUpdate true, AccessObj must also grant "Del".
        /// With _EnableUpdate false, the user-type check alone is enough. isRecover skips the
        /// yes/no prompt.
        /// </summary>
        private void RemoveSelectedRow(bool isRecover = false)
        {
            try
            {
                if (_EnableUpdate && (Enums.UserType)AutenticationCls.userTypeCode != Enums.UserType.User)
                {
                    if (AccessObj != null && Convert.ToBoolean(AccessObj["Del"]))
                    {
                        // This condition reduces to: SelectedRow is not -1, and the row is either
                        // not the last one or its PName is set. For example, with three rows and
                        // an empty last row, selecting index 2 does nothing.
                        if (SelectedRow != -1 && 
                            ((SelectedRow == gridFactor.RowCount - 1 && gridFactor.Rows[SelectedRow].Cells["PName"].Value != null) ||
                             SelectedRow != gridFactor.RowCount - 1) && 
                            (!(gridFactor.Rows[SelectedRow].Cells["PName"].Value != null ||
                               SelectedRow == gridFactor.RowCount - 1) ||
                             gridFactor.Rows[SelectedRow].Cells["PName"].Value != null))
                        {
                            // The prompt shows the row number one-based, formatted by
                            // Utility.GetPriceText. Only a Yes answer continues.
                            if (isRecover || MyMessageBox.Show("آیا سطر شماره " + Utility.GetPriceText(SelectedRow + 1) + " حذف شود ؟",
                                                         "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) ==
                                MyMessageBox.Result.Yes)
                            {
                                // With more than one row the row is removed and ArrangeRows is
                                // called to re-sequence the rest. A single remaining row is kept
                                // and emptied through ClearSelectedPart, so the grid is never left
                                // without rows.
                                if (gridFactor.Rows.Count > 1)
                                {
                                    gridFactor.Rows.RemoveAt(SelectedRow);
                                    ArrangeRows();
                                }
                                else
                                    ClearSelectedPart();
                            }
                        }
                    }
                }
                else
                {
                    // This branch runs when _EnableUpdate is false or the user type is User. The
                    // inner check then lets only non-User types through, and it does not consult
                    // AccessObj.
                    if ((Enums.UserType)AutenticationCls.userTypeCode != Enums.UserType.User)
                    {
                        if (SelectedRow != -1 &&
                            ((SelectedRow == gridFactor.RowCount - 1 && gridFactor.Rows[SelectedRow].Cells["PName"].Value != null) ||
                             SelectedRow != gridFactor.RowCount - 1) &&
                            (!(gridFactor.Rows[SelectedRow].Cells["PName"].Value != null ||
                               SelectedRow == gridFactor.RowCount - 1) ||
                             gridFactor.Rows[SelectedRow].Cells["PName"].Value != null))
                        {
                            if (isRecover || MyMessageBox.Show("آیا سطر شماره " + Utility.GetPriceText(SelectedRow + 1) +
                                                         " حذف شود ؟", "", MyMessageBox.Icon.Question,
                                                         MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
                            {
                                if (gridFactor.Rows.Count > 1)
                                {
                                    gridFactor.Rows.RemoveAt(SelectedRow);
                                    ArrangeRows();
                                }
                                else
                                    ClearSelectedPart();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure is reported through ErrorHandler and no row state is rolled back.
                ErrorHandler.ShowError("", ex, true, "RemoveSelectedRow");
            }
        }

        /// <summary>
        /// Swaps two grid rows by detaching both and reinserting them crosswise. Traced with
        /// FirstIndex 0 and SecondIndex 2 on [A,B,C]: the removals leave [B], inserting C at 0
        /// gives [C,B], and inserting A at 2 gives [C,B,A].
        /// </summary>
        private void SwapRows(int FirstIndex, int SecondIndex)
        {
            DataGridViewRow FirstRow, SecondRow;

            FirstRow = gridFactor.Rows[FirstIndex];
            SecondRow = gridFactor.Rows[SecondIndex];
            gridFactor.Rows.Remove(FirstRow);
            gridFactor.Rows.Remove(SecondRow);
            gridFactor.Rows.Insert(FirstIndex, SecondRow);
            gridFactor.Rows.Insert(SecondIndex, FirstRow);
        }

        /// <summary>
        /// Picks the document code, shows it in txtCode and puts it in the window title.
        /// </summary>
        private long GetMaxCode(FacType FMType)
        {
            // For a new document (allow false and FactorNumber -1) the code is the next stored
            // code for FType plus the number of other open FrmFactor windows. This keeps parallel
            // unsaved windows from showing the same code. For example, a stored value of 120 with
            // two other windows open gives 122.
            if (!allow && FactorNumber == -1)
            {
                long code = jalneTix.App_Data.FacCls.GetMaxCodeFac((int)FType) + Application.OpenForms.OfType<FrmFactor>().Where(p => p != this).Count();
                txtCode.Text = code.ToString();
                Text = "کد " + code;
                return code;
            }
            else
            {
                // An existing document keeps its own FactorNumber.
                txtCode.Text = FactorNumber.ToString();
                Text = "کد " + FactorNumber;
                return FactorNumber;
            }
        }

        /// <summary>
        /// Applies the user's column settings before showing the grid. PurePrice is shown whenever
        /// either discount column (percentage or fixed) is enabled.
        /// </summary>
        private void gridGlobalVisible()
        {
            gridFactor.Columns["Garanty"].Visible = Settings.Default.GarantyFactor;
            gridFactor.Columns["Avarez"].Visible = Settings.Default.AvarezFactor;
            gridFactor.Columns["Maliat"].Visible = Settings.Default.MaliatFactor;
            gridFactor.Columns["DarsadTakhfif"].Visible = Settings.Default.DarsadTakhfifFactor;
            gridFactor.Columns["PurePrice"].Visible = Settings.Default.DarsadTakhfifFactor || Settings.Default.SabetTakhfifFactor;
            gridFactor.Columns["SabetTakhfif"].Visible = Settings.Default.SabetTakhfifFactor;
            gridFactor.Visible = true;
        }

        /// <summary>
        /// Blanks every customer/part detail label so stale values from a previous selection are
        /// not shown.
        /// </summary>
        private void EmptyLbls()
        {
            lblPrice.Text = string.Empty;
            lblPurePrice.Text = string.Empty;
            LblBuyDate.Text = string.Empty;
            lblLastBuyLNameFName.Text = string.Empty;
            lblPartCount.Text = string.Empty;
            lblGPart.Text = string.Empty;
            lblLastPrice.Text = string.Empty;
            lblLastPriceCustomer.Text = string.Empty;
            lblLastBuyPriceHamGroup.Text = string.Empty;
        }

        /// <summary>
        /// Maps FType to a fixed position in cmbFacType, so these indices must stay in step with
        /// the combo's item order. Types with no case here, such as UnSaveForosh or UnSaveKharid,
        /// leave the current selection unchanged.
        /// </summary>
        private void ShowFactorType()
        {
            switch (FType)
            {
                case FacType.Kharid:
                    cmbFacType.SelectedIndex = 1;
                    break;
                case FacType.Forosh:
                    cmbFacType.SelectedIndex = 0;
                    break;
                case FacType.Tolid:
                    cmbFacType.SelectedIndex = 9;
                    break;
                case FacType.Masraf:
                    cmbFacType.SelectedIndex = 10;
                    break;
                case FacType.Zayeat:
                    cmbFacType.SelectedIndex = 5;
                    break;
                case FacType.BargashtAzKharid:
                    cmbFacType.SelectedIndex = 3;
                    break;
                case FacType.BargashtAzForosh:
                    cmbFacType.SelectedIndex = 2;
                    break;
                case FacType.ForoshKhadamati:
                    cmbFacType.SelectedIndex = 6;
                    break;
                case FacType.KharidKhadamati:
                    cmbFacType.SelectedIndex = 7;
                    break;
                case FacType.PreFac:
                    cmbFacType.SelectedIndex = 4;
                    break;
                case FacType.PreFackharid:
                    cmbFacType.SelectedIndex = 8;
                    break;
            }
        }

        /// <summary>
        /// Reloads the customer list and restores the previously chosen customer if there was one.
        /// </summary>
        private void ComboCustomerDataSource()
        {
            try
            {
                int selectedIndex = -1;
                // Despite its name, selectedIndex holds the chosen customer's CCode value, not a
                // list position. It is -1 when nothing is selected.
                if (cmbCustomer.SelectedIndex != -1) selectedIndex = cmbCustomer.SelectedValue == null ? -1 : Convert.ToInt32(cmbCustomer.SelectedValue);
                dtCustomer = jalneTix.App_Data.CustomerCls.ShowCustomerInComboFactor1();
                // _isCMBChange is false only while the display/value members and the data source
                // are assigned. It is back to true before the selection is cleared and restored
                // below.
                _isCMBChange = false;
                cmbCustomer.DisplayMember = "LNameFName";
                cmbCustomer.ValueMember = "CCode";
                cmbCustomer.DataSource = GetCustomerDataSource(dtCustomer);
                _isCMBChange = true;
                cmbCustomer.SelectedIndex = -1;
                if (selectedIndex != -1)
                {
                    cmbCustomer.SelectedValue = selectedIndex;
                    // The price type is looked up in the full, unfiltered dtCustomer.
                    // FirstOrDefault passes null to ShowPriceType when the code is no longer
                    // present.
                    ShowPriceType(dtCustomer.Rows.OfType<DataRow>().FirstOrDefault(p => p["CCode"].ToString() == selectedIndex.ToString()));
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "ComboCustomerDataSource");
            }
        }

        /// <summary>
        /// Keeps only the customers that suit the current FType. Returns null rather than an empty
        /// table when none match, since CopyToDataTable throws on an empty sequence.
        /// </summary>
        private DataTable GetCustomerDataSource(DataTable dt)
        {
            DataTable dtResult = new DataTable();

            IEnumerable<DataRow> query;
            // A row passes if IsVasete is 1, or if its IsForosh/IsKharid flag matches the side
            // FType belongs to. PreFac and PreFackharid are in both lists, so for them either flag
            // suffices. For example, with FType Kharid, a row with IsForosh 1, IsKharid 0 and
            // IsVasete 0 is dropped.
            query =
                dt.Rows.OfType<DataRow>().Where(
                    p =>
                    (((FType == FacType.Forosh || FType == FacType.Masraf || FType == FacType.UnSaveForosh ||
                      FType == FacType.ForoshKhadamati || FType == FacType.BargashtAzForosh ||
                      FType == FacType.Zayeat || FType == FacType.PreFac || FType == FacType.PreFackharid) &&
                     Convert.ToInt16(p["IsForosh"]) == 1) ||
                    ((FType == FacType.Kharid || FType == FacType.Tolid || FType == FacType.KharidKhadamati ||
                      FType == FacType.UnSaveKharid || FType == FacType.BargashtAzKharid || FType == FacType.PreFac || FType == FacType.PreFackharid) &&
                     Convert.ToInt16(p["IsKharid"]) == 1)) || Convert.ToInt16(p["IsVasete"]) == 1);
            if (query.Any()) dtResult = query.CopyToDataTable();
            else dtResult = null;
            return dtResult;
        }

        /// <summary>
        /// Updates the customer panels for the current combo selection. dr must be the selected
        /// customer's row whenever that customer's value is not "1". When ShowWarnings is true it
        /// also loads last-used personnel and shows customer warnings.
        /// </summary>
        private void ResetCmbCustomerInfo(DataRow dr, bool ShowWarnings = true)
        {
            try
            {
                // Unhooks the Activated handler. Nothing in this method hooks it back.
                Activated -= FrmFactor_Activated;

                #region Gheyr Mogheyyara

                PlMotafareghe.Visible = Settings.Default.ChDetialMotafareghe;

                #endregion

                int selectedIndex = cmbCustomer.SelectedIndex;
                if (selectedIndex != -1)
                {
                    // A customer whose value is "1" gets the free-text PlMotafareghe panel instead
                    // of the info panel, and its text is cleared only when warnings are requested.
                    if (cmbCustomer.SelectedValue != null && cmbCustomer.SelectedValue.ToString() == "1")
                    {
                        PlInfo.Visible = false;
                        PlMotafareghe.Visible = Settings.Default.ChDetialMotafareghe;
                        PlMotafareghe.BringToFront();
                        if (ShowWarnings) txtMotafareghe.Text = string.Empty;
                    }
                    else
                    {
                        PlInfo.Visible = true;
                        PlInfo.BringToFront();
                        ChangeLblVisible(true);
                        lblTel.Text = "تلفن : " + dr["Mobile"];
                        lblAddress.Text = "آدرس : " + dr["Address"].ToString();
                        #region Gheyr Mogheyyara

                        // The balance labels are hidden when SanadCls.CheckMandeh reports a zero
                        // balance. That check uses _CCode rather than dr, so _CCode must already
                        // hold the selected customer.
                        lblBedBes.Text = ConvertToBedBesPrice(Convert.ToInt64(dr["BedBes"]));
                        var IsMandehZero = jalneTix.App_Data.SanadCls.CheckMandeh(_CCode);
                        lblBedBes.Visible = !IsMandehZero;
                        lblBedBes2.Visible = !IsMandehZero;
                        _BedBes = Convert.ToInt64(dr["BedBes"]);
                        txtMotafareghe.Text = cmbCustomer.Text;
                        if (ShowWarnings)
                        {
                            DataTable dt = new DataTable();
                            dt = jalneTix.App_Data.PersonnelCls.ShowLastInfo(_CCode);
                            if (dt.Rows.Count > 0)
                            {
                                // An empty personnel code from the last-info row becomes 0. This
                                // applies to the visitor, driver and storekeeper combos alike.
                                cmbVisitor.SelectedValue = Convert.ToInt32(dt.Rows[0]["PersonnelCode"].ToString() !=
                                                                           string.Empty
                                                                               ? dt.Rows[0]["PersonnelCode"]
                                                                               : 0);
                                cmbRanande.SelectedValue = Convert.ToInt32(dt.Rows[0]["PersonnelCode_Ranande"].ToString() != string.Empty ? dt.Rows[0]["PersonnelCode_Ranande"] : 0);
                                cmbTahvildar.SelectedValue = Convert.ToInt32(dt.Rows[0]["PersonnelCode_Tahvildar"].ToString() != string.Empty
                                                                       ? dt.Rows[0]["PersonnelCode_Tahvildar"]
                                                                       : 0);
                            }

                            if (Settings.Default.WarningNesieFactor)
                            {
                                // The unsettled-document warning appears only when the count
                                // strictly exceeds WarningCountNesieFactor. A count equal to the
                                // limit stays silent.
                                int count = jalneTix.App_Data.FacCls.ShowCountNesieFactor(_CCode);
                                if (count > Settings.Default.WarningCountNesieFactor)
                                    MyMessageBox.Show("تعداد فاکتورهای تسویه نشده این طرف حساب بیش از حد مجاز است", "هشدار",
                                                 MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);
                            }

                            ShowRecentFactors();
                            if (Settings.Default.chAlarmDontKharidByCustomer)
                                AlarmDontKharidCutomer();
                        }

                        #endregion
                    }
                }
                else
                    ChangeLblVisible(false);
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "ResetCmbCustomerInfo");
            }
        }

        /// <summary>
        /// Shows a notice when the selected customer's last document is older than the
        /// txtDontKharid day limit.
        /// </summary>
        private void AlarmDontKharidCutomer()
        {
            try
            {
                int dontKharid = Settings.Default.txtDontKharid;
                DateTime nowdate = DateTime.Now;
                // lastFacDate defaults to today, so a customer with no previous document gives
                // zero passed days and no notice.
                DateTime lastFacDate = DateTime.Now;
                DataTable dt = jalneTix.App_Data.FacCls.ShowLastFactor(Convert.ToInt32(cmbCustomer.SelectedValue));
                if (dt != null && dt.Rows.Count > 0)
                    lastFacDate = Convert.ToDateTime(
                        dt.Rows[0]["CreationDate"].ToString());
                // Only calendar dates are compared. With a 30-day limit, a last document 45 days
                // ago shows the label, and one exactly 30 days ago does not. The label is never
                // hidden here.
                int passedDays = (nowdate.Date - lastFacDate.Date).Days;
                if (passedDays > dontKharid)
                {
                    lblAlarmDontKharidCustomer.Text = "این مشتری بیش از " + dontKharid.ToString() + " روز از شما خرید نکرده است.";
                    lblAlarmDontKharidCustomer.Visible = true;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "AlarmDontKharidCutomer");
            }
        }


        /// <summary>
        /// Shows or hides the phone, address and both balance labels together.
        /// </summary>
        private void ChangeLblVisible(bool visible)
        {

            lblTel.Visible = lblAddress.Visible = lblBedBes2.Visible = lblBedBes.Visible = visible;
        }

        /// <summary>
        /// Converts a count into the row's secondary unit and stores it, rounded to three decimals,
        /// in CountPUnit. This happens only when that column is visible.
        /// </summary>
        private void ShowCountPUnit(double result)
        {
            try
            {
                if (gridFactor.Columns["CountPUnit"].Visible)
                {
                    DataTable dtPUnit = jalneTix.App_Data.PUnitCls.ShowPUnitForSelectetPart(
                        Convert.ToInt64(gridFactor.Rows[SelectedRow].Cells["PCode"].Value));
                    // UsePunit 1 divides by Zarib1. UsePunit 2 divides by Zarib1 when the part has
                    // exactly two unit rows and by Zarib2 when it has more. A DBNull factor counts
                    // as 1. For example, 25 with Zarib1 12 stores 2.083. Any other UsePunit value,
                    // or fewer than two unit rows, leaves the cell as it was.
                    if (Settings.Default.UsePunit == 1)
                        gridFactor.Rows[SelectedRow].Cells["CountPUnit"].Value =
                            Math.Round(
                                result /
                                Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value == DBNull.Value
                                                     ? 1
                                                     : gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value), 3);

                    else if (Settings.Default.UsePunit == 2 && dtPUnit.Rows.Count == 2)
                        gridFactor.Rows[SelectedRow].Cells["CountPUnit"].Value =
                            Math.Round(
                                result /
                                Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value == DBNull.Value
                                                     ? 1
                                                     : gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value), 3);

                    else if (Settings.Default.UsePunit == 2 && dtPUnit.Rows.Count > 2)
                        gridFactor.Rows[SelectedRow].Cells["CountPUnit"].Value =
                            Math.Round(
                                result /
                                Convert.ToDouble(gridFactor.Rows[SelectedRow].Cells["Zarib2"].Value == DBNull.Value
                                                     ? 1
                                                     : gridFactor.Rows[SelectedRow].Cells["Zarib2"].Value), 3);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "ShowCountPUnit");
            }
        }
        /// <summary>
        /// Resolves a part code for the selected row and fills that row. slidercode, when given,
        /// takes priority over anything typed in the grid. isEnter stops short entries from being
        /// treated as a count.
        /// </summary>
        private void ShowPartWithCode(string slidercode = "", bool isEnter = false)
        {
            try
            {
                // Both flags are raised for the duration of the lookup. The finally block lowers
                // only ShowWithBarcode, so ShowWithBarcodeDevice stays true afterwards.
                ShowWithBarcode = ShowWithBarcodeDevice = true;
                string PCode;
                DataTable dtPart = null;
                if (slidercode != string.Empty)
                {
                    PCode = slidercode;
                }
                else if (gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Value == null
                    || gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Value.ToString() == string.Empty)
                {
                    PCode = GetEnterdCode();
                }
                else
                {
                    // The typed PCodeManual text is saved before GetEnterdCode and written back
                    // afterwards, so the cell keeps what the user entered.
                    var firstColValue = gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Value.ToString();
                    PCode = GetEnterdCode();
                    gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Value = firstColValue;
                }

                // A typed entry of four characters or fewer is taken as a quantity, not a part
                // code. For example, typing "3" puts 3 in the row's Count cell and no lookup is
                // made.
                if (!isEnter && slidercode == string.Empty && PCode != null && (PCode.Length <= 4))
                {
                    var find =
                        gridFactor.Rows[SelectedRow]
                            .Cells.OfType<DataGridViewCell>()
                            .FirstOrDefault(p => p.ColumnIndex == gridFactor.Rows[SelectedRow].Cells["Count"].ColumnIndex);

                    if (find == null)
                        PartNotFound();
                    else
                        find.Value = PCode;
                    EmptyPCodeManual(find == null ? SelectedRow : find.RowIndex);
                    return;
                }

                if (PCode != null)
                {
                    // _PreviusPcodePart records the found part's PCode, or "0" when that field is
                    // DBNull.
                    dtPart = jalneTix.App_Data.PartCls.ShowPartWithPManual(PCode, 1);
                    if (dtPart.Rows.Count > 0)
                        _PreviusPcodePart = dtPart.Rows[0]["Pcode"] != DBNull.Value
                                                ? Convert.ToString(dtPart.Rows[0]["Pcode"])
                                                : "0";

                    // PCodeLong stays -1 when no part matched, so the duplicate test below only
                    // matches rows whose PCode is "-1".
                    long PCodeLong = -1;
                    if (dtPart != null && dtPart.Rows.Count != 0)
                    {
                        PCodeLong = Convert.ToInt64(dtPart.Rows[0]["PCode"]);
                    }

                    // A duplicate is a row with the same PCode that either already has a PName or
                    // is not the selected row. The test is skipped while _isPartUpdate is set. A
                    // DuplicateRowsFactor value other than 'A' or 'N' falls through and adds the
                    // part as a further row.
                    if (!_isPartUpdate && gridFactor.Rows.OfType<DataGridViewRow>().Any(p => p.Cells["PCode"].Value != null && (p.Cells["PCode"].Value.ToString() == PCodeLong.ToString() && (p.Cells["PName"].Value != null || p.Index != SelectedRow))))
                    {
                        // Mode A reuses the existing row instead of adding a duplicate. It adds one
                        // to that row's Count as an integer and then reprices that row.
                        if (Settings.Default.DuplicateRowsFactor == 'A')
                        {
                            var row = gridFactor.Rows.OfType<DataGridViewRow>().FirstOrDefault(p => p.Cells["PCode"].Value.ToString() == PCodeLong.ToString());
                            var cell = row.Cells["Count"];
                            cell.Value = Convert.ToInt32(cell.Value) + 1;
                            EmptyPCodeManual(cell.RowIndex);
                            ShowPrice(row.Index);
                            return;
                        }

                        if (Settings.Default.DuplicateRowsFactor == 'N')
                        {
                            // Mode 'N' refuses the duplicate. It clears the typed code and puts
                            // the selection back on the code cell, or on PName when the code
                            // column is hidden.
                            MyMessageBox.Show("این کالا قبلا ثبت شده", "", MyMessageBox.Icon.Info,
                                              MyMessageBox.MessageType.OK);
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

                if (dtPart != null && dtPart.Rows.Count != 0)
                {
                    // For sales-side types with chDefaultPriceCode on, a customer must be chosen
                    // first. Focus ends on cmbCustomer because it receives focus last.
                    if (Settings.Default.chDefaultPriceCode &&
                        (FType == FacType.Forosh || FType == FacType.UnSaveForosh || FType == FacType.PreFac || FType == FacType.PreFackharid))
                    {
                        if (txtCCode.Text == string.Empty)
                        {
                            MyMessageBox.Show("لطفا ابتدا طرف حساب را انتخاب کنید", "", MyMessageBox.Icon.Info,
                                              MyMessageBox.MessageType.OK);
                            txtCCode.Focus();
                            cmbCustomer.Focus();
                            return;
                        }

                        int newCCode = -1;
                        int mCustomerPriceCode = -1;
                        if (cmbCustomer.SelectedValue != null)
                        {
                            newCCode = Convert.ToInt32(cmbCustomer.SelectedValue);
                            mCustomerPriceCode = Convert.ToInt32(jalneTix.App_Data.CustomerCls.ShowCustomerByCCode(newCCode).Rows[0]["DefaultPriceCode"]);
                            var PriceType = "SellPrice";
                            // DefaultPriceCode 2 to 5 selects CustomerPrice, Price3, Price4 or
                            // Price5, and any other value keeps SellPrice. The chosen price is
                            // copied into SellPrice in the in-memory row only, before
                            // ShowPartInGrid reads it.
                            if (mCustomerPriceCode == 2) PriceType = "CustomerPrice"; else if (mCustomerPriceCode == 3) PriceType = "Price3"; else if (mCustomerPriceCode == 4) PriceType = "Price4"; else if (mCustomerPriceCode == 5) PriceType = "Price5";
                            dtPart.Rows[0]["SellPrice"] = dtPart.Rows[0][PriceType].ToString();
                        }
                    }

                    if (slidercode != string.Empty)
                    {
                        // With a passed code and no selection in a one-row grid, row 0 is used. If
                        // the selected row already holds a part, a row is added and the row before
                        // the last becomes the target.
                        if (SelectedRow == -1 && gridFactor.Rows.Count == 1)
                            SelectedRow = 0;
                        else if (gridFactor.Rows[SelectedRow].Cells["PCode"].Value != null)
                        {
                            gridFactor.Rows.Add();
                            SelectedRow = gridFactor.Rows.Count - 2;
                        }
                    }
                    ShowPartInGrid(dtPart.Rows[0], false);

                    DataGridViewRow dr = gridFactor.Rows[SelectedRow];
                    // The unit column is chosen by UsePunit: 0 uses PUnitCode, 1 uses PUnitCode1
                    // and 2 uses PUnitCode2.
                    var punitcode = "PUnitCode";
                    if (Settings.Default.UsePunit == 1)
                        punitcode = "PUnitCode1";
                    if (Settings.Default.UsePunit == 2)
                        punitcode = "PUnitCode2";

                    // Unit codes 2 or 3 read the quantity from the scale when IsUseTarazoo is on
                    // and IsRadin8800 is off. Otherwise the count defaults to 1, but only under
                    // UsePunit 0, before the row is priced.
                    if ((Convert.ToInt32(dr.Cells[punitcode].Value) == 2 || Convert.ToInt32(dr.Cells[punitcode].Value) == 3)
                        && Settings.Default.IsUseTarazoo && !Settings.Default.IsRadin8800)
                        SetWeightFromScale(dr);
                    else
                    {
                        if (Settings.Default.UsePunit == 0)
                            gridFactor.Rows[SelectedRow].Cells["Count"].Value = 1;

                        ShowPrice(SelectedRow);
                    }
                    AddNewRowWithCondition();


                    // With PCodeFactor on, focus stays on this row's Count cell. Otherwise the
                    // selection moves to the next row's code cell, or to PName when the code
                    // column is hidden, ready for the next entry.
                    if (Settings.Default.PCodeFactor)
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
                else if (PCode != null && PCode != "")
                {
                    // A non-empty code that matched no part is reported, cleared from the cell and
                    // reselected for re-entry. An empty code does nothing.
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
                // Errors here are shown in a message box with the exception text, not sent to
                // ErrorHandler like the other methods in this file.
                MyMessageBox.Show("خطا در هنگام نمایش کالا در لیست\n" + ex.Message + "\n ShowPartWithCode\nFrmFactor", "",
                                  MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK);
            }
            finally
            {
                // Runs on every exit, including the early returns above.
                ShowWithBarcode = false;
            }
        }
        #endregion Private function
    }
}
