/*
 * Fills and maintains the rows of the invoice grid `gridFactor` and the customer controls around
 * it. ShowPartInGrid copies a chosen part's DataRow into the grid row at `SelectedRow`. It gates
 * tax, toll, discount and warranty values by settings and picks the unit columns from `UsePunit`.
 * ShowPrice then sends the same row to ShowBuyPrice or ShowSellPrice by `FType`, and these fill
 * `UnitPrice` from the price cells ShowPartInGrid already wrote, so the part must be shown first.
 * `IsShowing` separates displaying a stored invoice from entering a new one, and changes where
 * warranty, unit and purchase prices come from. RemoveSelectedRow, SwapRows and GetMaxCode manage
 * rows and the invoice code, and the customer methods filter customers by invoice type and refresh
 * the info panel for the selected one.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Security.Policy;
using System.Windows.Forms;
using Controller;
using jalneTix.App_Data;
using jalneTix.Properties;
using Stimulsoft.Report;
using Point = System.Drawing.Point;
using System.Net.NetworkInformation;
using DrabeRix;
#endregion

namespace View.Factor
{
    public partial class FrmFactorDeleted : Form
    {

        #region Event

        private void ShowPartInGrid(DataRow dtSelectedPart)
        {
            try
            {
                var dt = new DataTable();
                bool ShowChkMaliat = false, ShowChkAvarez = false, ShowChkTakhfif = false, ShowChkSabetTakhfif = false, ShowChkGaranty = false;
                // When `_FacMaliCode` is -1 the five flags follow the user's settings; any other
                // value sets all of them true, so every stored tax, toll, discount and warranty
                // value on the part is shown.
                if (_FacMaliCode == -1)
                {
                    ShowChkMaliat = Settings.Default.MaliatFactor;
                    ShowChkAvarez = Settings.Default.AvarezFactor;
                    ShowChkTakhfif = Settings.Default.DarsadTakhfifFactor;
                    ShowChkSabetTakhfif = Settings.Default.SabetTakhfifFactor;
                    ShowChkGaranty = Settings.Default.GarantyFactor;
                }
                else
                {
                    ShowChkMaliat = true;
                    ShowChkAvarez = true;
                    ShowChkTakhfif = true;
                    ShowChkSabetTakhfif = true;
                    ShowChkGaranty = true;
                }

                // Every write in this method targets the row at `SelectedRow`, so that field must
                // already point at the row being filled.
                gridFactor.Rows[SelectedRow].Cells["GSPart"].Value = dtSelectedPart["GSPartName"];
                gridFactor.Rows[SelectedRow].Cells["Zarib"].Value = 1;
                gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value = dtSelectedPart["Zarib1"];
                gridFactor.Rows[SelectedRow].Cells["Zarib2"].Value = dtSelectedPart["Zarib2"];
                gridFactor.Rows[SelectedRow].Cells["SellPrice"].Value = dtSelectedPart["SellPrice"];
                gridFactor.Rows[SelectedRow].Cells["Exist"].Value = dtSelectedPart["Exist"];
                gridFactor.Rows[SelectedRow].Cells["LastSellPrice"].Value = dtSelectedPart["LastSellPrice"];

                // Looks up the last purchase price of this part up to the invoice date, after
                // converting `txtDate` from its Persian-calendar text. When a row is found, it
                // overwrites `LastBuyPrice` in the caller's DataRow itself before that value is
                // copied into the grid.
                dt = FacCls.ShowLastBuyPriceInFac(Convert.ToInt64(dtSelectedPart["PCode"]), Utility.ConvertPersianToDateTime(txtDate.Text));
                if (dt.Rows.Count > 0)
                    dtSelectedPart["LastBuyPrice"] = dt.Rows[0]["Price"].ToString();

                gridFactor.Rows[SelectedRow].Cells["LastBuyPrice"].Value = dtSelectedPart["LastBuyPrice"];
                gridFactor.Rows[SelectedRow].Cells["AvgBuyPrice"].Value = dtSelectedPart["AvgBuyPrice"];
                gridFactor.Rows[SelectedRow].Cells["MinPrice"].Value = dtSelectedPart["MinPrice"];
                gridFactor.Rows[SelectedRow].Cells["MaxPrice"].Value = dtSelectedPart["MaxPrice"];
                gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Value = dtSelectedPart["PCodeManual"];
                // `_EnterdCode` keeps the manual code of the part just placed in the grid.
                _EnterdCode = dtSelectedPart["PCodeManual"].ToString();
                gridFactor.Rows[SelectedRow].Cells["PCode"].Value = dtSelectedPart["PCode"];
                // The chained assignment also stores the warehouse code in `AnbarValue`.
                gridFactor.Rows[SelectedRow].Cells["AnbarCode"].Value = AnbarValue = dtSelectedPart["AnbarCode"];
                gridFactor.Rows[SelectedRow].Cells["AnbarName"].Value = dtSelectedPart["AnbarName"];
                // `Kol` first receives the part's `Amount`; for new rows the unit branches below
                // replace it with text such as "1 <unit name>".
                gridFactor.Rows[SelectedRow].Cells["Kol"].Value = dtSelectedPart["Amount"];
                // Focus moves to the count cell only when the part was not picked from the slider.
                if (!SelectedFromSlider)
                    SelectCountCell();


                // مالیات
                if (((dtSelectedPart["IsMaliat"].ToString() == "True" || (dtSelectedPart["Maliat"].ToString() != "0" && dtSelectedPart["Maliat"] != DBNull.Value)) && ShowChkMaliat))
                    gridFactor.Rows[SelectedRow].Cells["Maliat"].Value = dtSelectedPart["Maliat"];
                else
                    gridFactor.Rows[SelectedRow].Cells["Maliat"].Value = 0;



                // عوارض
                if (((dtSelectedPart["IsAvarez"].ToString() == "True" || (dtSelectedPart["Avarez"].ToString() != "0" && dtSelectedPart["Avarez"] != DBNull.Value)) && ShowChkAvarez))
                    gridFactor.Rows[SelectedRow].Cells["Avarez"].Value = dtSelectedPart["Avarez"];
                else
                    gridFactor.Rows[SelectedRow].Cells["Avarez"].Value = 0;


                // تخفیف
                if ((dtSelectedPart["IsTakhfif"].ToString() == "True" || (dtSelectedPart["DarsadTakhfif"].ToString() != "0" && dtSelectedPart["DarsadTakhfif"] != DBNull.Value)) && ShowChkTakhfif)
                    gridFactor.Rows[SelectedRow].Cells["DarsadTakhfif"].Value = dtSelectedPart["DarsadTakhfif"];
                else
                    gridFactor.Rows[SelectedRow].Cells["DarsadTakhfif"].Value = 0;

                // Unlike the tax, toll and percent-discount checks above, which also accept an
                // `Is…` flag of "True", the fixed discount is shown only when its own value is
                // non-null and not "0" and the setting allows it; otherwise the cell gets 0.
                if ((dtSelectedPart["SabetTakhfif"].ToString() != "0" && dtSelectedPart["SabetTakhfif"] != DBNull.Value) && ShowChkSabetTakhfif)
                    gridFactor.Rows[SelectedRow].Cells["SabetTakhfif"].Value = dtSelectedPart["SabetTakhfif"];
                else
                    gridFactor.Rows[SelectedRow].Cells["SabetTakhfif"].Value = 0;



                // گارانتی
                if (IsShowing)
                {
                    // For a stored invoice the warranty comes from the saved `GarantyDate`, and
                    // both `IsGaranty` "True" and a non-null date are required; otherwise
                    // `Garanty` is set to null.
                    if (((dtSelectedPart["IsGaranty"].ToString() == "True" && dtSelectedPart["GarantyDate"] != DBNull.Value)) && ShowChkGaranty)
                    {
                        // `Garanty` holds the Persian-calendar text for display, while
                        // `GarantyDate` keeps the same date as a short date string.
                        gridFactor.Rows[SelectedRow].Cells["Garanty"].Value = Utility.ConvertToPersianDate(Convert.ToDateTime(dtSelectedPart["GarantyDate"], CultureInfo.GetCultureInfo("en-US")));
                        gridFactor.Rows[SelectedRow].Cells["GarantyDate"].Value = Convert.ToDateTime(dtSelectedPart["GarantyDate"]).ToShortDateString();
                    }
                    else
                        gridFactor.Rows[SelectedRow].Cells["Garanty"].Value = null;
                }
                else
                {
                    // For a new row the warranty end is computed from today: `GarantyDays` 30
                    // gives a date 30 days after `DateTime.Now`.
                    if ((dtSelectedPart["IsGaranty"].ToString() == "True" && dtSelectedPart["GarantyDays"] != DBNull.Value) && ShowChkGaranty)
                    {
                        gridFactor.Rows[SelectedRow].Cells["Garanty"].Value = Utility.ConvertToPersianDate(DateTime.Now.AddDays(Convert.ToDouble(dtSelectedPart["GarantyDays"])));
                        gridFactor.Rows[SelectedRow].Cells["GarantyDate"].Value = DateTime.Now.AddDays(Convert.ToDouble(dtSelectedPart["GarantyDays"])).ToShortDateString();
                    }
                    else
                        gridFactor.Rows[SelectedRow].Cells["Garanty"].Value = null;
                }


                // The Price1/Price2 columns are filled only on purchase invoices and only for the
                // columns enabled in settings.
                if (FType == Enums.FacType.Kharid && (Settings.Default.chShowPrice1InFactor || Settings.Default.chShowPrice2InFactor))
                {
                    if (IsShowing)
                    {
                        // A stored invoice reads these prices fresh from the part record and uses
                        // its first row; a new row takes them from the selected DataRow instead.
                        DataTable dtPriceShow = PartCls.ShowPartByPCode(Convert.ToString(dtSelectedPart["PCode"]));
                        if (Settings.Default.chShowPrice1InFactor)
                            gridFactor.Rows[SelectedRow].Cells["Price1"].Value = Utility.ConvertToPrice(dtPriceShow.Rows[0]["Price1"].ToString());
                        if (Settings.Default.chShowPrice2InFactor)
                            gridFactor.Rows[SelectedRow].Cells["Price2"].Value = Utility.ConvertToPrice(dtPriceShow.Rows[0]["Price2"].ToString());
                    }
                    else
                    {
                        if (Settings.Default.chShowPrice1InFactor)
                            gridFactor.Rows[SelectedRow].Cells["Price1"].Value = Utility.ConvertToPrice(dtSelectedPart["Price1"].ToString());
                        if (Settings.Default.chShowPrice2InFactor)
                            gridFactor.Rows[SelectedRow].Cells["Price2"].Value = Utility.ConvertToPrice(dtSelectedPart["Price2"].ToString());
                    }
                }

                // Unit columns are chosen here only for new rows; a shown invoice keeps its base
                // unit.
                if (!IsShowing)
                {
                    // When unit selection is enabled, the part has a `Zarib1` and the part did not
                    // arrive by barcode, ShowSelectUnit runs and none of the `UsePunit` branches
                    // run.
                    if (Settings.Default.ShowSelectPUnitFactor && dtSelectedPart["Zarib1"] != DBNull.Value && !ShowWithBarcode)
                    {
                        ShowSelectUnit();
                    }
                    else
                    {
                        // `UsePunit` 0 uses the base unit with `Count` 1, so `Kol` reads "1 <base
                        // unit>".
                        if (Settings.Default.UsePunit == 0)
                        {
                            gridFactor.Rows[SelectedRow].Cells["PUnitCode"].Value = dtSelectedPart["PUnitCode"];
                            gridFactor.Rows[SelectedRow].Cells["Unit"].Value = dtSelectedPart["PUnitName"];
                            gridFactor.Rows[SelectedRow].Cells["UnitNameTemp"].Value = dtSelectedPart["PUnitName"];
                            gridFactor.Rows[SelectedRow].Cells["Count"].Value = 1;
                            gridFactor.Rows[SelectedRow].Cells["Kol"].Value = 1 + " " + dtSelectedPart["PUnitName"];
                        }
                        else if (Settings.Default.UsePunit == 1)
                        {
                            // `UsePunit` 1 selects the first secondary unit and falls back to the
                            // base unit when that unit is null. `PUnitCode1` always keeps the base
                            // unit code and `UnitNameTemp` the base name.
                            gridFactor.Rows[SelectedRow].Cells["PUnitCode"].Value = dtSelectedPart["PUnitCode1"] == DBNull.Value ? dtSelectedPart["PUnitCode"] : dtSelectedPart["PUnitCode1"];
                            gridFactor.Rows[SelectedRow].Cells["PUnitCode1"].Value = dtSelectedPart["PUnitCode"];
                            gridFactor.Rows[SelectedRow].Cells["Unit"].Value = dtSelectedPart["PUnitName1"] == DBNull.Value ? dtSelectedPart["PUnitName"] : dtSelectedPart["PUnitName1"];
                            gridFactor.Rows[SelectedRow].Cells["UnitNameTemp"].Value = dtSelectedPart["PUnitName"];

                            // `Count` is measured in base units: with `Zarib1` 12, `CountPunit` is
                            // 1 and `Count` 12. A null factor counts as 1.
                            var zaribCount = dtSelectedPart["Zarib1"] != DBNull.Value ? Convert.ToInt32(dtSelectedPart["Zarib1"]) : 1;
                            gridFactor.Rows[SelectedRow].Cells["CountPunit"].Value = 1;
                            gridFactor.Rows[SelectedRow].Cells["Count"].Value = zaribCount;
                            gridFactor.Rows[SelectedRow].Cells["Kol"].Value = 1 + " " + (dtSelectedPart["PUnitName1"] == DBNull.Value
                                                                                 ? dtSelectedPart["PUnitName"]
                                                                                 : dtSelectedPart["PUnitName1"]);
                        }
                        else if (Settings.Default.UsePunit == 2)
                        {
                            // `UsePunit` 2 selects the second secondary unit and falls back to the
                            // base unit when it is null. Any `UsePunit` value other than 0, 1 or 2
                            // leaves the unit cells untouched.
                            gridFactor.Rows[SelectedRow].Cells["PUnitCode"].Value = dtSelectedPart["PUnitCode2"] == DBNull.Value ? dtSelectedPart["PUnitCode"] : dtSelectedPart["PUnitCode2"];
                            gridFactor.Rows[SelectedRow].Cells["PUnitCode1"].Value = dtSelectedPart["PUnitCode"];
                            gridFactor.Rows[SelectedRow].Cells["Unit"].Value = dtSelectedPart["PUnitName2"] == DBNull.Value ? dtSelectedPart["PUnitName"] : dtSelectedPart["PUnitName2"];
                            gridFactor.Rows[SelectedRow].Cells["UnitNameTemp"].Value = dtSelectedPart["PUnitName"];

                            // The base-unit count multiplies both factors: `Zarib2` 10 and
                            // `Zarib1` 12 give `Count` 120 for one unit of the second kind. Each
                            // missing factor counts as 1.
                            var zaribCount = dtSelectedPart["Zarib2"] != DBNull.Value ? Convert.ToInt32(dtSelectedPart["Zarib2"]) : 1;
                            var zaribCount2 = dtSelectedPart["Zarib1"] != DBNull.Value ? Convert.ToInt32(dtSelectedPart["Zarib1"]) : 1;
                            gridFactor.Rows[SelectedRow].Cells["CountPunit"].Value = 1;
                            gridFactor.Rows[SelectedRow].Cells["Count"].Value = zaribCount * zaribCount2;
                            gridFactor.Rows[SelectedRow].Cells["Kol"].Value = 1 + " " + (dtSelectedPart["PUnitName2"] == DBNull.Value
                                                                           ? dtSelectedPart["PUnitName"]
                                                                           : dtSelectedPart["PUnitName2"]);
                        }
                    }
                }
                else
                {
                    // A shown invoice takes only the base unit name and code; `Count` and `Kol`
                    // are not reset here.
                    gridFactor.Rows[SelectedRow].Cells["Unit"].Value = dtSelectedPart["PUnitName"].ToString();
                    gridFactor.Rows[SelectedRow].Cells["PUnitCode"].Value = dtSelectedPart["PUnitCode"];
                }
		// The line name prefers `PartNameFac` when that column exists and is non-empty; otherwise
		// `PartName` is used.
		gridFactor.Rows[SelectedRow].Cells["PName"].Value = dtSelectedPart.Table.Columns.Contains("PartNameFac") && dtSelectedPart["PartNameFac"] != null && dtSelectedPart["PartNameFac"].ToString() != "" ? dtSelectedPart["PartNameFac"] : dtSelectedPart["PartName"];
            }
            catch (Exception exception)
            {
                // Any exception stops the fill and shows the message with the method name; cells
                // written before the failure keep their values.
                MyMessageBox.Show("خطا در هنگام نمایش کالا در لیست\n" + exception.Message + "\n ShowPartInGrid\nFrmFactor");
            }
        }

        private void ShowPrice(int Row)
        {
            // Purchase and purchase-return rows get buy prices; sale, sale-return, waste and
            // pre-invoice rows get sell prices. Any other `FType` leaves `UnitPrice` unchanged.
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

        /// <summary>
        /// A null Takhfif means read the fixed discount from the row. Net unit price = (Sum −
        /// discount) / Count, e.g. (100,000 − 10,000) / 3 = 30,000 after truncation. Count is read
        /// from the same row.
        /// </summary>
        private void ShowPurePrice(int Row, string Takhfif)
        {
            if (PurePrice.Visible)
            {
                if (Takhfif == null)
                    Takhfif = gridFactor.Rows[Row].Cells["SabetTakhfif"].Value.ToString();
                var Sum = gridFactor.Rows[Row].Cells["Sum"].Value.ToString();

                var count = Convert.ToSingle(gridFactor.Rows[Row].Cells["Count"].Value);
                // With no discount (null source cell, "0" or empty) or an empty `Sum`, the net
                // price is just a copy of `UnitPrice`.
                if (!string.IsNullOrEmpty(Sum) && Takhfif != "0" && Takhfif != "")
                {
                    // Both strings go through `Utility.ConvertCommaToPrice` before the
                    // subtraction, and the cast to long drops the fraction of the quotient.
                    long purePriceValue = (long)((Utility.ConvertCommaToPrice(Sum) - Utility.ConvertCommaToPrice(Takhfif)) / count);
                    gridFactor.Rows[Row].Cells["PurePrice"].Value = Utility.ConvertToPrice(purePriceValue);
                }
                else
                {
                    gridFactor.Rows[Row].Cells["PurePrice"].Value = gridFactor.Rows[Row].Cells["UnitPrice"].Value;
                }
            }


        }

        private void ShowSellPrice(int Row)
        {
            // -1 means no row is selected, so nothing is priced.
            if (Row == -1)
                return;

            // The check passes if either source cell is set; a null chosen cell falls back to the
            // other one.
            if (gridFactor.Rows[Row].Cells["LastSellPrice"].Value != null ||
                gridFactor.Rows[Row].Cells["SellPrice"].Value != null)
                if (Settings.Default.UseLastSellPriceFactor)
                    gridFactor.Rows[Row].Cells["UnitPrice"].Value =
                        Utility.ConvertToPrice((gridFactor.Rows[Row].Cells["LastSellPrice"].Value ?? gridFactor.Rows[Row].Cells["SellPrice"].Value).ToString());
                else
                    gridFactor.Rows[Row].Cells["UnitPrice"].Value =
                        Utility.ConvertToPrice((gridFactor.Rows[Row].Cells["SellPrice"].Value ?? gridFactor.Rows[Row].Cells["LastSellPrice"].Value).ToString());
        }

        private void ShowBuyPrice(int Row)
        {
            if (Row == -1)
                return;
            // Same rule as in ShowSellPrice: `UseLastBuyPriceFactor` chooses whether the last buy
            // price or the average buy price comes first, and a null chosen cell falls back to the
            // other.
            if (gridFactor.Rows[Row].Cells["LastBuyPrice"].Value != null ||
                gridFactor.Rows[Row].Cells["AvgBuyPrice"].Value != null)
                if (Settings.Default.UseLastBuyPriceFactor)
                    gridFactor.Rows[Row].Cells["UnitPrice"].Value =
                        Utility.ConvertToPrice((gridFactor.Rows[Row].Cells["LastBuyPrice"].Value ?? gridFactor.Rows[Row].Cells["AvgBuyPrice"].Value).ToString());
                else
                    gridFactor.Rows[Row].Cells["UnitPrice"].Value =
                        Utility.ConvertToPrice((gridFactor.Rows[Row].Cells["AvgBuyPrice"].Value ?? gridFactor.Rows[Row].Cells["LastBuyPrice"].Value).ToString());

            // On purchase rows the sell price is also proposed into `NewSellPrice`, using the same
            // last-versus-list choice as ShowSellPrice.
            if (gridFactor.Rows[Row].Cells["LastSellPrice"].Value != null ||
                gridFactor.Rows[Row].Cells["SellPrice"].Value != null)
                if (Settings.Default.UseLastSellPriceFactor)
                    gridFactor.Rows[Row].Cells["NewSellPrice"].Value =
                        Utility.ConvertToPrice((gridFactor.Rows[Row].Cells["LastSellPrice"].Value ?? gridFactor.Rows[Row].Cells["SellPrice"].Value).ToString());
                else
                    gridFactor.Rows[Row].Cells["NewSellPrice"].Value =
                        Utility.ConvertToPrice((gridFactor.Rows[Row].Cells["SellPrice"].Value ?? gridFactor.Rows[Row].Cells["LastSellPrice"].Value).ToString());

            // Row 0 has no previous row, so the percent discount is copied from the row above only
            // from row 1 onward, only for new entries, and only when that cell is not null.
            if (!IsShowing && Row >= 1)
            {
                if (Settings.Default.chRepeatTakhfifInFactor && gridFactor.Rows[Row - 1].Cells["DarsadTakhfif"].Value != null)
                {
                    gridFactor.Rows[Row].Cells["DarsadTakhfif"].Value = gridFactor.Rows[Row - 1].Cells["DarsadTakhfif"].Value;
                    // ShowForDarsad is then called with the copied percentage so it can apply it
                    // to this row.
                    ShowForDarsad(gridFactor.Rows[Row].Cells["DarsadTakhfif"].Value.ToString());
                }
            }
        }

        private void RemoveSelectedRow(bool isRecover = false)
        {
            // Both branches run the same removal flow. With `_EnableUpdate` set, it runs only when
            // `AccessObj` exists and its `Del` flag is true, and `ComputeKeraye` is also skipped
            // without that permission.
            if (_EnableUpdate)
            {
                bool showMessage = AccessObj != null && Convert.ToBoolean(AccessObj["Del"]);
                if (showMessage)
                {
                    // The compound condition reduces to this: a row is selected, and it is either
                    // not the last grid row or it already has a part name, so an empty trailing
                    // entry row is never removed.
                    if (SelectedRow != -1 && ((SelectedRow == gridFactor.RowCount - 1 && gridFactor.Rows[SelectedRow].Cells["PName"].Value != null) || SelectedRow != gridFactor.RowCount - 1) && (!(gridFactor.Rows[SelectedRow].Cells["PName"].Value != null || SelectedRow == gridFactor.RowCount - 1) || gridFactor.Rows[SelectedRow].Cells["PName"].Value != null))
                    {
                        // A recover call skips the confirmation. The prompt shows the row number
                        // 1-based, so `SelectedRow` 0 is asked as row 1.
                        if (isRecover || MyMessageBox.Show(@"آیا سطر شماره " + Utility.GetPriceText(SelectedRow + 1) + @" حذف شود ؟", "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
                        {
                            try
                            {
                                // While `_RestoreFactor` is on, the part is also dropped from the
                                // backup XML, keyed by its manual code; recover calls skip this. A
                                // failure there shows a message, but the row is still removed.
                                if (_RestoreFactor && !isRecover && gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Value != null)
                                    Sxf.RemovePartFromXml(gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Value.ToString());
                            }
                            catch (Exception exception)
                            {
                                MyMessageBox.Show("خطا در هنگام پشتیبان گیری از لیست کالا ها\n" + exception.Message + "\n SetValueBackUpParts\nFrmSellFactor");
                            }
                            // The last remaining row is never deleted; ClearSelectedPart empties
                            // it instead, so the grid keeps at least one row. ArrangeRows runs
                            // after each real removal.
                            if (gridFactor.Rows.Count > 1)
                            {
                                gridFactor.Rows.RemoveAt(SelectedRow);
                                ArrangeRows();
                            }
                            else
                                ClearSelectedPart();
                        }
                    }
                    // Freight is recomputed whenever `_Keraye` is not "0", even if the user
                    // declined the deletion.
                    if (_Keraye != "0")
                        ComputeKeraye(_Keraye);
                }
            }
            else
            {
                // Same reduced condition as the permission branch: a selected row that is not an
                // empty trailing row.
                if (SelectedRow != -1 && ((SelectedRow == gridFactor.RowCount - 1 && gridFactor.Rows[SelectedRow].Cells["PName"].Value != null) || SelectedRow != gridFactor.RowCount - 1) && (!(gridFactor.Rows[SelectedRow].Cells["PName"].Value != null || SelectedRow == gridFactor.RowCount - 1) || gridFactor.Rows[SelectedRow].Cells["PName"].Value != null))
                {
                    if (isRecover || MyMessageBox.Show(@"آیا سطر شماره " + Utility.GetPriceText(SelectedRow + 1) + @" حذف شود ؟", "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) == MyMessageBox.Result.Yes)
                    {
                        try
                        {
                            if (_RestoreFactor && !isRecover && gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Value != null)
                                Sxf.RemovePartFromXml(gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Value.ToString());
                        }
                        catch (Exception exception)
                        {
                            MyMessageBox.Show("خطا در هنگام پشتیبان گیری از لیست کالا ها\n" + exception.Message + "\n SetValueBackUpParts\nFrmSellFactor");
                        }
                        // As above, the single remaining row is cleared rather than removed.
                        if (gridFactor.Rows.Count > 1)
                        {
                            gridFactor.Rows.RemoveAt(SelectedRow);
                            ArrangeRows();
                        }
                        else
                            ClearSelectedPart();
                    }
                }
                if (_Keraye != "0")
                    ComputeKeraye(_Keraye);
            }

        }

        /// <summary>
        /// The re-insertion order assumes `FirstIndex` is the lower index. Swapping 0 and 1 in
        /// [a,b,c] removes both to leave [c], inserts b at 0 to give [b,c], then a at 1 to give
        /// [b,a,c].
        /// </summary>
        private void SwapRows(int FirstIndex, int SecondIndex)
        {
            DataGridViewRow row1 = gridFactor.Rows[FirstIndex];
            DataGridViewRow row2 = gridFactor.Rows[SecondIndex];
            gridFactor.Rows.Remove(row1);
            gridFactor.Rows.Remove(row2);
            gridFactor.Rows.Insert(FirstIndex, row2);
            gridFactor.Rows.Insert(SecondIndex, row1);
        }

        private long GetMaxCode(Enums.FacType FMType)
        {
            // A new code is needed only when `allow` is false and no `FactorNumber` was given.
            // Otherwise the given number is shown and returned.
            if (!allow && FactorNumber == -1)
            {
                // Other open instances of this form each reserve one code: a stored maximum of 120
                // with two other forms open gives 122. The code is written to `txtCode` and the
                // window title.
                long MaxF_Code = FacCls.GetMaxCodeFac((int)FType) +
                    Application.OpenForms.OfType<FrmFactorDeleted>().Where(p => p != this).Count();
                txtCode.Text = MaxF_Code.ToString();
                Text = @"کد " + MaxF_Code;
                return MaxF_Code;
            }
            txtCode.Text = FactorNumber.ToString();
            Text = @"کد " + FactorNumber;
            return FactorNumber;
        }

        private void gridGlobalVisible()
        {
            gridFactor.Columns["Garanty"].Visible = Settings.Default.GarantyFactor;
            gridFactor.Columns["Avarez"].Visible = Settings.Default.AvarezFactor;
            gridFactor.Columns["Maliat"].Visible = Settings.Default.MaliatFactor;
            gridFactor.Columns["DarsadTakhfif"].Visible = Settings.Default.DarsadTakhfifFactor;
            // The net-price column appears when either discount column is enabled.
            gridFactor.Columns["PurePrice"].Visible = Settings.Default.DarsadTakhfifFactor || Settings.Default.SabetTakhfifFactor;
            gridFactor.Columns["SabetTakhfif"].Visible = Settings.Default.SabetTakhfifFactor;
        }

        private void EmptyLbls()
        {
            lblLastPrice.Text = lblLastPriceCustomer.Text = lblPrice.Text = lblGPart.Text = lblPartCount.Text = lblLastBuyLNameFName.Text = LblBuyDate.Text = lblPurePrice.Text = string.Empty;
        }

        private void ComboCustomerDataSource()
        {
            // The selected customer code is saved before rebinding, because replacing the
            // DataSource discards the selection.
            var selectedCustomerCCode = -1;
            if (cmbCustomer.SelectedIndex != -1)
                selectedCustomerCCode = Convert.ToInt32(cmbCustomer.SelectedValue);
            dtCustomer = CustomerCls.ShowCustomerInComboFactor();
            // `_isCMBChange` is false while the display member, value member and data source are
            // set, and true again before the selection is cleared.
            _isCMBChange = false;
            cmbCustomer.DisplayMember = "LNameFName";
            cmbCustomer.ValueMember = "CCode";
            cmbCustomer.DataSource = GetCustomerDataSource(dtCustomer);
            _isCMBChange = true;
            cmbCustomer.SelectedIndex = -1;

            // The saved customer is reselected, and ShowPriceType receives that customer's row.
            // The row is null if the customer is no longer in the reloaded table.
            if (selectedCustomerCCode != -1)
            {
                cmbCustomer.SelectedValue = selectedCustomerCCode;
                var DR = dtCustomer.Rows.OfType<DataRow>().FirstOrDefault(p => p["CCode"].ToString() == selectedCustomerCCode.ToString());
                ShowPriceType(DR);
            }
        }

        private DataTable GetCustomerDataSource(DataTable dt)
        {
            DataTable showCustomers = null;
            // A customer is kept if it is flagged for sales on a sale-type invoice, or for
            // purchases on a purchase-type invoice, or if `IsVasete` is 1 on any invoice.
            // Pre-invoices appear in both groups, so either sales or purchase flag qualifies
            // there.
            var showCustomersTemp = dt.Rows.OfType<DataRow>().Where(p =>
                (((FType == Enums.FacType.Forosh || FType == Enums.FacType.BargashtAzForosh || FType == Enums.FacType.Zayeat || FType == Enums.FacType.PreFac) && Convert.ToInt16(p["IsForosh"]) == 1) ||
                  ((FType == Enums.FacType.Kharid || FType == Enums.FacType.BargashtAzKharid || FType == Enums.FacType.PreFac) && Convert.ToInt16(p["IsKharid"]) == 1)) || Convert.ToInt16(p["IsVasete"]) == 1);

            // CopyToDataTable throws on an empty sequence, so the method returns null when no
            // customer matches.
            if (showCustomersTemp.Any())
                showCustomers = showCustomersTemp.CopyToDataTable();

            return showCustomers;
        }

        private void ResetCmbCustomerInfo(DataRow dr, bool ShowWarnings = true)
        {
            // `FrmFactor_Activated` is detached while the panels update and warning boxes are
            // open, and attached again at the end.
            Activated -= FrmFactor_Activated;
            PlMotafareghe.Visible = Settings.Default.ChDetialMotafareghe;
            int cmbCustomerSelectedIndex = cmbCustomer.SelectedIndex;
            lblWarningBargashti.Visible = false;
            if (cmbCustomerSelectedIndex != -1)
            {
                // Customer value "1" switches to the miscellaneous panel, which is shown only if
                // its setting allows, and clears the free-text name when warnings are on.
                if (cmbCustomer.SelectedValue != null && cmbCustomer.SelectedValue.ToString() == "1")
                {
                    PlInfo.Visible = false;
                    PlMotafareghe.Visible = Settings.Default.ChDetialMotafareghe;
                    PlMotafareghe.BringToFront();
                    if (ShowWarnings)
                        txtMotafareghe.Text = string.Empty;
                }
                else
                {
                    PlInfo.Visible = true;
                    PlInfo.BringToFront();

                    ChangeLblVisible(true);
                    lblTel.Text = @"تلفن ثابت : " + dr["Tel"];
                    lblAddress.Text = @"آدرس : " + dr["Address"];
                    lblBedBes.Text = Utility.ConvertToBedBesPrice(Convert.ToInt64(dr["BedBes"]));

                    // The balance labels are hidden when `SanadCls.CheckMandeh` returns true for
                    // `_CCode`; the code is taken from that field, not from `dr`.
                    var checkMandeh = SanadCls.CheckMandeh(_CCode);
                    lblBedBes.Visible = !checkMandeh;
                    lblBedBes2.Visible = !checkMandeh;

                    _BedBes = Convert.ToInt64(dr["BedBes"]);
                    txtMotafareghe.Text = cmbCustomer.Text; 
                    // Passing `ShowWarnings` false refreshes only the panel. It skips loading the
                    // last visitor, driver and storekeeper, the unpaid-invoice warning and
                    // ShowRecentFactors.
                    if (ShowWarnings)
                    {
                        var dt = new DataTable();
                        dt = PersonnelCls.ShowLastInfo(_CCode);
                        if (dt.Rows.Count > 0)
                        {
                            // An empty personnel code in the last-info row selects value 0 in each
                            // of the three combos.
                            cmbVisitor.SelectedValue = Convert.ToInt32(dt.Rows[0]["PersonnelCode"].ToString() != string.Empty ? dt.Rows[0]["PersonnelCode"] : 0);
                            cmbRanande.SelectedValue = Convert.ToInt32(dt.Rows[0]["PersonnelCode_Ranande"].ToString() != string.Empty ? dt.Rows[0]["PersonnelCode_Ranande"] : 0);
                            cmbTahvildar.SelectedValue = Convert.ToInt32(dt.Rows[0]["PersonnelCode_Tahvildar"].ToString() != string.Empty ? dt.Rows[0]["PersonnelCode_Tahvildar"] : 0);
                        }

                        if (Settings.Default.WarningNesieFactor)
                        {
                            // The warning appears only when the unpaid count is above the
                            // threshold: with a limit of 5, six unpaid invoices warn and five do
                            // not.
                            var rowNesieCount = FacCls.ShowCountNesieFactor(_CCode);
                            if (rowNesieCount > Settings.Default.WarningCountNesieFactor)
                                MyMessageBox.Show(@"تعداد فاکتورهای تسویه نشده این طرف حساب بیش از حد مجاز است", @"هشدار", MyMessageBox.Icon.Warning, MyMessageBox.MessageType.OK);
                        }

                        ShowRecentFactors();
                    }
                }
            }
            else
                ChangeLblVisible(false);
            Activated += FrmFactor_Activated;
        }

        private void ChangeLblVisible(bool visible)
        {
            // Sets the same visibility on the balance, address and second balance labels.
            lblBedBes.Visible = lblAddress.Visible = lblBedBes2.Visible = visible;
        }

        #endregion
    }
}
