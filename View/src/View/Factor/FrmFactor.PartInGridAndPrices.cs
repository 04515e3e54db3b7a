/*
 * Fills one invoice grid row (`gridFactor`) from a part's `DataRow` and then chooses that row's
 * unit price. `ShowPartInGrid` writes the part's names, multipliers, stock, price columns, tax and
 * discount columns, guarantee, unit and count into row `SelectedRow`, and can also compute a
 * per-row `Sod` figure with two SQL queries. `ShowPrice` sends the row to `ShowBuyPrice` or
 * `ShowSellPrice` according to `FType`. Those two methods read cells that `ShowPartInGrid` filled
 * (`LastSellPrice`, `SellPrice`, `LastBuyPrice`, `AvgBuyPrice`, `AvgBuyPriceFactor`), so the row
 * must be filled before they run. `ShowPurePrice` derives a per-unit net price from the row's
 * `Sum`, `SabetTakhfif` and `Count` cells. The methods share the form fields `SelectedRow`,
 * `FType`, `IsShowing` and `_CCode`, plus the application settings.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Globalization;
using jalneTix.App_Data;
using jalneTix.Properties;
using Arvin.Model;
using Controller;

namespace View.Factor
{
    public partial class FrmFactor : Form
    {
        /// <summary>
        /// Writes the part into row `SelectedRow`. When `Select` is true, that index is first taken
        /// from the grid's current row; otherwise the caller must already have set it. `IsShowing`
        /// switches between loading a saved invoice (stored guarantee date, base unit only,
        /// optional `Sod`) and adding a new line (guarantee counted from today, unit chosen by
        /// settings).
        /// </summary>
        private void ShowPartInGrid(DataRow dtSelectedPart, bool Select = false)
        {
            // Any exception, including missing columns in `dtSelectedPart`, is reported through
            // `ErrorHandler.ShowError`. The row then stays filled only up to the step that failed.
            try
            {
                #region Find Mali Price
                // With `Select` true, `gridFactor.CurrentRow` must exist; otherwise the exception
                // lands in the catch below.
                if (Select) SelectedRow = gridFactor.CurrentRow.Index;
                DataTable dtPMaliPrice = new DataTable();
                bool InMaliat, InAvarez, InTakhfif, InSabetTakhfif, InGaranty;
                // With `_FacMaliCode` at -1, each of the five flags comes from its own setting.
                // With any other value, all five are true and the saved tax, discount and
                // guarantee values always flow through.
                if (_FacMaliCode != -1)
                {
                    //ignore Setting for MaliCode
                    bool InMaliCode = true;
                    InGaranty = InSabetTakhfif = InTakhfif = InAvarez = InMaliat = InMaliCode;
                }
                else
                {
                    InMaliat = Settings.Default.MaliatFactor;
                    InAvarez = Settings.Default.AvarezFactor;
                    InTakhfif = Settings.Default.DarsadTakhfifFactor;
                    InSabetTakhfif = Settings.Default.SabetTakhfifFactor;
                    InGaranty = Settings.Default.GarantyFactor;
                }

                #endregion

                // `GPart` is written only when this setting is on, so the cell otherwise keeps
                // whatever it held before.
                if (Settings.Default.chShowGSPartFactor) gridFactor.Rows[SelectedRow].Cells["GPart"].Value = dtSelectedPart["GPartName"];
                gridFactor.Rows[SelectedRow].Cells["GSPart"].Value = dtSelectedPart["GSPartName"];
                // `Metrazh` is copied only when the source table has that column and the value is
                // non-empty. Otherwise the cell is left untouched.
                if (dtSelectedPart.Table.Columns.Contains("Metrazh") && dtSelectedPart["Metrazh"] != null && dtSelectedPart["Metrazh"].ToString() != string.Empty)
                    gridFactor.Rows[SelectedRow].Cells["Metrazh"].Value = dtSelectedPart["Metrazh"];
                gridFactor.Rows[SelectedRow].Cells["PMakerName"].Value = dtSelectedPart["PMakerName"];
                // `Zarib` always starts at 1. `Zarib1` and `Zarib2` hold the part's own
                // multipliers, which the unit branches further down use to compute `Count`.
                gridFactor.Rows[SelectedRow].Cells["Zarib"].Value = 1;
                gridFactor.Rows[SelectedRow].Cells["Zarib1"].Value = dtSelectedPart["Zarib1"];
                gridFactor.Rows[SelectedRow].Cells["Zarib2"].Value = dtSelectedPart["Zarib2"];
                // A `DBNull` `SellPrice` becomes 0. This value is what `ShowSellPrice` later falls
                // back to.
                long totalSellPriceForomulPart = dtSelectedPart["SellPrice"] != DBNull.Value && dtSelectedPart["SellPrice"] != null ? Convert.ToInt64(dtSelectedPart["SellPrice"]) : 0;
                #region chActiveFormulpart
                #region  SchemeSellPrice
                int tipe = 0; DataTable dt;
                // Formula pricing replaces the stored sell price, except on the two return invoice
                // types. The scheme code comes from the combo box (0 when nothing is selected),
                // and its `TipPrice` is looked up. An unknown code gives type 0, and the formula
                // is then evaluated for the part, count 1 and the invoice date text.
                if (Settings.Default.chActiveFormulpart && FType != Controller.Enums.FacType.BargashtAzForosh && FType != Controller.Enums.FacType.BargashtAzKharid)
                {

                    int ok = ChSchemeSellPrice.SelectedValue != null ? Convert.ToInt32(ChSchemeSellPrice.SelectedValue) : 0;
                    string qry = "select TipPrice from SchemeSellPrice where Code = " + ok.ToString();
                    dt = Connection.ExecuteMyQuery(qry, null, true);
                    if (dt.Rows.Count > 0)
                    {
                        tipe = Convert.ToInt32(dt.Rows[0]["TipPrice"]);
                    }
                    else
                        tipe = 0;
                    totalSellPriceForomulPart = PartCls.Change_PriceFormul(Convert.ToString(dtSelectedPart["PCode"]), tipe, 1, txtDate.Text.Trim());
                }


                #endregion
                #endregion
                gridFactor.Rows[SelectedRow].Cells["SellPrice"].Value = totalSellPriceForomulPart;
                gridFactor.Rows[SelectedRow].Cells["Exist"].Value = dtSelectedPart["Exist"];
                gridFactor.Rows[SelectedRow].Cells["LastSellPrice"].Value = dtSelectedPart["LastSellPrice"];
                // Outside web mode, the last buy price as of the invoice date overwrites
                // `LastBuyPrice` in the caller's `dtSelectedPart`, not just in the grid. It is
                // stored as a string. When no purchase is found, the row's own value stays.
                if (!_isWeb)
                {
                    dtPMaliPrice = FacCls.ShowLastBuyPriceInFac(Convert.ToInt64(dtSelectedPart["PCode"]), Utility.ConvertPersianToDateTime(txtDate.Text));
                    if (dtPMaliPrice.Rows.Count > 0)
                        dtSelectedPart["LastBuyPrice"] = dtPMaliPrice.Rows[0]["Price"].ToString();
                }
                gridFactor.Rows[SelectedRow].Cells["LastBuyPrice"].Value = dtSelectedPart["LastBuyPrice"];
                gridFactor.Rows[SelectedRow].Cells["AvgBuyPrice"].Value = dtSelectedPart["AvgBuyPrice"];
                gridFactor.Rows[SelectedRow].Cells["MinPrice"].Value = dtSelectedPart["MinPrice"];
                gridFactor.Rows[SelectedRow].Cells["AvgBuyPriceFactor"].Value = dtSelectedPart["AvgBuyPriceFactor"];
                gridFactor.Rows[SelectedRow].Cells["MaxPrice"].Value = dtSelectedPart["MaxPrice"];
                gridFactor.Rows[SelectedRow].Cells["PCodeManual"].Value = dtSelectedPart["PCodeManual"];
                // `_EnterdCode` and `AnbarValue` (the chained assignment below) are form fields
                // that keep the last shown part's manual code and warehouse.
                _EnterdCode = dtSelectedPart["PCodeManual"].ToString();
                gridFactor.Rows[SelectedRow].Cells["PCode"].Value = dtSelectedPart["PCode"];

                gridFactor.Rows[SelectedRow].Cells["AnbarCode"].Value = AnbarValue = dtSelectedPart["AnbarCode"];
                gridFactor.Rows[SelectedRow].Cells["AnbarName"].Value = dtSelectedPart["AnbarName"];
                gridFactor.Rows[SelectedRow].Cells[FirstBarcode.Index].Value = dtSelectedPart["FirstBarcode"];
                // On `IsWin10`, `/` is replaced with `.` and the text is parsed with the invariant
                // culture, so `"2/5"` becomes 2.5. Otherwise it is parsed with the current
                // culture. `DBNull` gives 0.
                if (_ChDarsadBazaryabINFactor)
                {
                    float val = 0;
                    if (dtSelectedPart["DarsadBazaryab"] != DBNull.Value && dtSelectedPart["DarsadBazaryab"] != null)
                        val = AutenticationCls.IsWin10 ? float.Parse(dtSelectedPart["DarsadBazaryab"].ToString().Replace('/', '.'), CultureInfo.InvariantCulture) : float.Parse(dtSelectedPart["DarsadBazaryab"].ToString());
                    gridFactor.Rows[SelectedRow].Cells[DarsadBazaryab.Index].Value = val;
                }
                // `Kol` starts as `Amount`. When a new line is added without the unit picker, the
                // unit branches below overwrite it with text such as `"1 "` plus the unit name.
                gridFactor.Rows[SelectedRow].Cells["Kol"].Value = dtSelectedPart["Amount"];
                // Focus moves to the count cell unless the part came from the slider.
                if (!SelectedFromSlider) SelectCountCell();
                // Tax is copied when the part is flagged (`IsMaliat` text `"True"`) or has a
                // non-zero, non-null rate, and `InMaliat` allows it. `DBNull` prints as `""`,
                // which passes the `"0"` test, so the null check is needed. A flagged part with a
                // null rate writes `""`. `/` becomes `.`, so `"9/5"` is stored as `"9.5"`.
                if ((
                       (dtSelectedPart["IsMaliat"].ToString() == "True")
                       || ((dtSelectedPart["Maliat"].ToString() != "0")
                       && (dtSelectedPart["Maliat"] != DBNull.Value)
                   )) && InMaliat)
                    gridFactor.Rows[SelectedRow].Cells["Maliat"].Value = dtSelectedPart["Maliat"].ToString().Replace('/', '.');
                else
                    gridFactor.Rows[SelectedRow].Cells["Maliat"].Value = 0;
                // Same rule as tax, applied to `Avarez` with its own flag and `InAvarez`.
                if ((
                        (dtSelectedPart["IsAvarez"].ToString() == "True")
                        || (
                            (dtSelectedPart["Avarez"].ToString() != "0")
                            && (dtSelectedPart["Avarez"] != DBNull.Value)
                        )
                    ) && InAvarez)
                    gridFactor.Rows[SelectedRow].Cells["Avarez"].Value = dtSelectedPart["Avarez"].ToString().Replace('/', '.');
                else
                    gridFactor.Rows[SelectedRow].Cells["Avarez"].Value = 0;

                // Same rule for the percentage discount, gated by `IsTakhfif` and `InTakhfif`.
                if (
                        (
                            (dtSelectedPart["IsTakhfif"].ToString() == "True")
                            || (
                                (dtSelectedPart["DarsadTakhfif"].ToString() != "0")
                                && (dtSelectedPart["DarsadTakhfif"] != DBNull.Value)
                            )
                        )
                        && InTakhfif
                    )
                    gridFactor.Rows[SelectedRow].Cells["DarsadTakhfif"].Value = dtSelectedPart["DarsadTakhfif"].ToString().Replace('/', '.');
                else
                    gridFactor.Rows[SelectedRow].Cells["DarsadTakhfif"].Value = 0;
                // The fixed discount has no "is" flag. It needs a non-zero, non-null value and
                // `InSabetTakhfif`, and it is copied without the `/` replacement.
                if (
                        (dtSelectedPart["SabetTakhfif"].ToString() != "0")
                        && (dtSelectedPart["SabetTakhfif"] != DBNull.Value)
                        && InSabetTakhfif
                    )
                    gridFactor.Rows[SelectedRow].Cells["SabetTakhfif"].Value = dtSelectedPart["SabetTakhfif"];
                else
                    gridFactor.Rows[SelectedRow].Cells["SabetTakhfif"].Value = 0;

                // `Sod` is reset here and recomputed only in the final block, which runs when
                // `IsShowing` is true and `SodFactorSatri` is on.
                gridFactor.Rows[SelectedRow].Cells[Sod.Index].Value = 0;

                // A saved invoice shows its stored `GarantyDate`. A new line gets today plus
                // `GarantyDays`; for example, 30 days means now + 30. `Garanty` holds the
                // converted date, `GarantyDate` the short date string. When the guarantee does not
                // apply, only `Garanty` is cleared and `GarantyDate` keeps its value.
                if (IsShowing)
                {
                    if ((dtSelectedPart["IsGaranty"].ToString() == "True" && dtSelectedPart["GarantyDate"] != DBNull.Value) && InGaranty)
                    {
                        gridFactor.Rows[SelectedRow].Cells["Garanty"].Value = Utility.ConvertToPersianDate(Convert.ToDateTime(dtSelectedPart["GarantyDate"]), false);
                        gridFactor.Rows[SelectedRow].Cells["GarantyDate"].Value = Convert.ToDateTime(dtSelectedPart["GarantyDate"]).ToShortDateString();
                    }
                    else
                        gridFactor.Rows[SelectedRow].Cells["Garanty"].Value = null;
                }
                else
                {
                    if ((dtSelectedPart["IsGaranty"].ToString() == "True" && dtSelectedPart["GarantyDays"] != DBNull.Value) && InGaranty)
                    {
                        // The days are converted with the en-US culture for `Garanty` but with the
                        // current culture for `GarantyDate` on the next line.
                        gridFactor.Rows[SelectedRow].Cells["Garanty"].Value = Utility.ConvertToPersianDate(DateTime.Now.AddDays(Convert.ToDouble(dtSelectedPart["GarantyDays"], CultureInfo.GetCultureInfo("en-US"))), false);
                        gridFactor.Rows[SelectedRow].Cells["GarantyDate"].Value = DateTime.Now.AddDays(Convert.ToDouble(dtSelectedPart["GarantyDays"])).ToShortDateString();
                    }
                    else
                        gridFactor.Rows[SelectedRow].Cells["Garanty"].Value = null;
                }

                // `Price1` and `Price2` are shown only on purchase and production invoices, each
                // behind its own setting. A saved invoice re-reads them from the part record
                // (whose first row must exist). A new line takes them from `dtSelectedPart`.
                if ((FType == Controller.Enums.FacType.Kharid || FType == Controller.Enums.FacType.Tolid) &&
                            (Settings.Default.chShowPrice1InFactor || Settings.Default.chShowPrice2InFactor))
                {
                    if (IsShowing)
                    {
                        DataTable dt1 = PartCls.ShowPartByPCode(Convert.ToString(dtSelectedPart["PCode"]));
                        if (Settings.Default.chShowPrice1InFactor)
                            gridFactor.Rows[SelectedRow].Cells["Price1"].Value = Utility.ConvertToPrice(dt1.Rows[0]["Price1"].ToString());
                        if (Settings.Default.chShowPrice2InFactor)
                            gridFactor.Rows[SelectedRow].Cells["Price2"].Value = Utility.ConvertToPrice(dt1.Rows[0]["Price2"].ToString());
                    }
                    else
                    {
                        if (Settings.Default.chShowPrice1InFactor)
                            gridFactor.Rows[SelectedRow].Cells["Price1"].Value = Utility.ConvertToPrice(dtSelectedPart["Price1"].ToString());
                        if (Settings.Default.chShowPrice2InFactor)
                            gridFactor.Rows[SelectedRow].Cells["Price2"].Value = Utility.ConvertToPrice(dtSelectedPart["Price2"].ToString());
                    }
                }
                // A new line picks its unit: the unit dialog when enabled, the part has `Zarib1`
                // and it was not entered by barcode; otherwise the `UsePunit` setting decides.
                // Values other than 0, 1 or 2 set no unit or count cells.
                if (!IsShowing)
                {
                    if (Settings.Default.ShowSelectPUnitFactor && dtSelectedPart["Zarib1"] != DBNull.Value && !ShowWithBarcode)
                    {
                        ShowSelectUnit();
                    }
                    else
                    {
                        // Base unit: `Count` is 1 and the name is kept in `UnitNameTemp` as well
                        // as `Unit`.
                        if (Settings.Default.UsePunit == 0)
                        {
                            gridFactor.Rows[SelectedRow].Cells["PUnitCode"].Value = dtSelectedPart["PUnitCode"];
                            gridFactor.Rows[SelectedRow].Cells["Unit"].Value = dtSelectedPart["PUnitName"];
                            gridFactor.Rows[SelectedRow].Cells["UnitNameTemp"].Value = dtSelectedPart["PUnitName"];
                            gridFactor.Rows[SelectedRow].Cells["Count"].Value = 1;

                            // On sale invoices with `_InsertExistPartInFactor` set and positive
                            // stock, `Count` becomes the whole stock rounded to two decimals. For
                            // example, `"3/456"` parsed on `IsWin10` gives 3.456, which rounds to
                            // 3.46. `Kol` still reads `"1 "` plus the unit name.
                            int ExistQty = Convert.ToInt32(dtSelectedPart["Exist"]);
                            if (_InsertExistPartInFactor && (FType == Controller.Enums.FacType.Forosh || FType == Controller.Enums.FacType.UnSaveForosh) && ExistQty > 0)
                            {
                                float TotalQty = AutenticationCls.IsWin10 ? float.Parse(dtSelectedPart["Exist"].ToString().Replace('/', '.'), CultureInfo.InvariantCulture) : float.Parse(dtSelectedPart["Exist"].ToString());
                                gridFactor.Rows[SelectedRow].Cells["Count"].Value = Math.Round(TotalQty, 2);
                            }
                            gridFactor.Rows[SelectedRow].Cells["Kol"].Value = 1 + " " + dtSelectedPart["PUnitName"];
                        }
                        else if (Settings.Default.UsePunit == 1)
                        {
                            // Second unit, falling back to the base unit when its code or name is
                            // null. `PUnitCode1` keeps the base unit code, `CountPunit` is 1 and
                            // `Count` is `Zarib1` base units, so `Zarib1` = 12 gives `Count` 12. A
                            // null `Zarib1` gives 1.
                            gridFactor.Rows[SelectedRow].Cells["PUnitCode"].Value = (dtSelectedPart["PUnitCode1"] == DBNull.Value) ? dtSelectedPart["PUnitCode"] : dtSelectedPart["PUnitCode1"];
                            gridFactor.Rows[SelectedRow].Cells["PUnitCode1"].Value = dtSelectedPart["PUnitCode"];
                            gridFactor.Rows[SelectedRow].Cells["Unit"].Value = (dtSelectedPart["PUnitName1"] == DBNull.Value) ? dtSelectedPart["PUnitName"] : dtSelectedPart["PUnitName1"];
                            gridFactor.Rows[SelectedRow].Cells["UnitNameTemp"].Value = dtSelectedPart["PUnitName"];
                            int kol = (dtSelectedPart["Zarib1"] != DBNull.Value) ? Convert.ToInt32(dtSelectedPart["Zarib1"]) : 1;
                            gridFactor.Rows[SelectedRow].Cells["CountPunit"].Value = 1;
                            gridFactor.Rows[SelectedRow].Cells["Count"].Value = kol;
                            gridFactor.Rows[SelectedRow].Cells["Kol"].Value = 1 + " " + ((dtSelectedPart["PUnitName1"] == DBNull.Value) ? dtSelectedPart["PUnitName"] : dtSelectedPart["PUnitName1"]);
                        }
                        else if (Settings.Default.UsePunit == 2)
                        {
                            // Third unit, with the same fallbacks. `Count` is `Zarib2` × `Zarib1`,
                            // so 10 and 12 give 120 base units for one selected unit.
                            gridFactor.Rows[SelectedRow].Cells["PUnitCode"].Value = (dtSelectedPart["PUnitCode2"] == DBNull.Value) ? dtSelectedPart["PUnitCode"] : dtSelectedPart["PUnitCode2"];
                            gridFactor.Rows[SelectedRow].Cells["PUnitCode1"].Value = dtSelectedPart["PUnitCode"];
                            gridFactor.Rows[SelectedRow].Cells["Unit"].Value = (dtSelectedPart["PUnitName2"] == DBNull.Value) ? dtSelectedPart["PUnitName"] : dtSelectedPart["PUnitName2"];
                            gridFactor.Rows[SelectedRow].Cells["UnitNameTemp"].Value = dtSelectedPart["PUnitName"];
                            int kol2 = (dtSelectedPart["Zarib2"] != DBNull.Value) ? Convert.ToInt32(dtSelectedPart["Zarib2"]) : 1;
                            int kol1 = (dtSelectedPart["Zarib1"] != DBNull.Value) ? Convert.ToInt32(dtSelectedPart["Zarib1"]) : 1;
                            gridFactor.Rows[SelectedRow].Cells["CountPunit"].Value = 1;
                            gridFactor.Rows[SelectedRow].Cells["Count"].Value = (kol2 * kol1);
                            gridFactor.Rows[SelectedRow].Cells["Kol"].Value = 1 + " " + ((dtSelectedPart["PUnitName2"] == DBNull.Value) ? dtSelectedPart["PUnitName"] : dtSelectedPart["PUnitName2"]);
                        }
                    }
                }
                else
                {
                    // A saved invoice shows only the base unit name and code. `Count` is not set
                    // here.
                    gridFactor.Rows[SelectedRow].Cells["Unit"].Value = dtSelectedPart["PUnitName"].ToString();
                    gridFactor.Rows[SelectedRow].Cells["PUnitCode"].Value = dtSelectedPart["PUnitCode"];
                }
                // `PartNameFac` is preferred when the column exists and is non-empty; otherwise
                // `PartName` is used.
                gridFactor.Rows[SelectedRow].Cells["PName"].Value = (dtSelectedPart.Table.Columns.Contains("PartNameFac") && dtSelectedPart["PartNameFac"] != null && dtSelectedPart["PartNameFac"].ToString() !="") ? dtSelectedPart["PartNameFac"] : dtSelectedPart["PartName"];

                // Permission type 121 controls `Sod`. When a row for it exists, the `Sod` column
                // is shown and its label only if `Show` is true. Without such a row, both are
                // shown to every user type except `User`. These are column and label visibility,
                // so they affect the whole grid, not just this row.
                if (IsShowing && Settings.Default.SodFactorSatri)
                {
                    DataRow dr = (from p in AutenticationCls.dtPermission.AsEnumerable()
                                  where Convert.ToInt32(p["PermissionTypeCode"]) == 121
                                  select p).FirstOrDefault();
                    if (dr != null)
                    {
                        if (dr["Show"] != DBNull.Value && Convert.ToBoolean(dr["Show"]))
                            lblSoudFactor.Visible = true;

                        Sod.Visible = true;
                    }
                    else
                    {
                        lblSoudFactor.Visible = (Enums.UserType)AutenticationCls.userTypeCode != Enums.UserType.User;
                        Sod.Visible = (Enums.UserType)AutenticationCls.userTypeCode != Enums.UserType.User;

                    }
                    double PA = 0; double nPrice = 0; double mPrice = 0; double pure = 0;
                    long uCount = 0; long kooliPrice = 0;
                    if (Sod.Visible)
                    {
                        // The part code is read back from the grid cell filled earlier.
                        long partCode = Convert.ToInt64(gridFactor.Rows[SelectedRow].Cells[PCode.Index].Value.ToString());
                        // Weighted average purchase price: `avgbuyprice` from `Part` rows with
                        // positive `ExistFirst` and `Exist`, weighted by `ExistFirst`, together
                        // with non-deleted `v_faclist` lines of `FMTypecode` 15, weighted by
                        // `count`. For example, 100 × 10 plus 130 × 5 over 15 gives 110. `Exist`
                        // sums the `Part` rows only.
                        string qry = " select PCode,sum(avgbuyprice * ExistFirst) / sum(ExistFirst) as Price_Avg,sum(Exist) as Exist from " +
                                "  (select pcode, avgbuyprice, ExistFirst,Exist from Part" +
                                "   where ExistFirst > 0 " +
                                " and Exist>0 " +
                                " union all " +
                                "  select  pcode, UnitPrice, count,0 as Exist from v_faclist " +
                                " where IsDel = 0 " +
                                " and  FMTypecode = 15) as a where Pcode=" + partCode + "  group by a.PCode ";
                        DataTable dtAvg = Connection.ExecuteMyQuery(qry, null, true);
                        double eksist = 0;
                        DateTime creationdate = Utility.ConvertPersianToDateTime(this.txtDate.Text);
                        if (dtAvg != null && dtAvg.Rows.Count > 0)
                        {
                            // Stock of this part in warehouse 1 up to the invoice date is the sum
                            // of `qty_kharid` minus the sum of `qty_forosh`. The date literal is
                            // built as year-month-day without zero padding. No row leaves `eksist`
                            // at 0.
                            qry = " SELECT  pcode, round(SUM(qty_kharid) - SUM(qty_forosh), 200) AS Exist \n" +
                                " FROM dbo.v_qty_part1 where  anbarcode = 1 and pcode=" + partCode + " \n" +
                                "  and CAST(v_qty_part1.CreationDate as DATE) <= cast('" + creationdate.Year + "-" + creationdate.Month + "-" + creationdate.Day + "' as Date) \n" +
                                " GROUP BY pcode, AnbarCode \n";
                            DataTable dteksit = Connection.ExecuteMyQuery(qry, null, true);
                            if (dteksit != null && dteksit.Rows.Count > 0)
                            {
                                eksist = Convert.ToDouble(dteksit.Rows[0]["Exist"].ToString());
                            }
                            // `uCount` takes the row's `SabetTakhfif` cell under the same rule
                            // used when filling it. `nPrice` is the saved line price.
                            PA = Convert.ToDouble(dtAvg.Rows[0]["Price_Avg"].ToString());
                            if (
                                (dtSelectedPart["SabetTakhfif"].ToString() != "0")
                                && (dtSelectedPart["SabetTakhfif"] != DBNull.Value)
                                && InSabetTakhfif
                            )
                            {

                                uCount = Convert.ToInt64(gridFactor.Rows[SelectedRow].Cells[SabetTakhfif.Index].Value.ToString());
                            }
                            nPrice = Convert.ToDouble(dtSelectedPart["Price"]);
                            // The per-unit margin counts only when dated stock is positive;
                            // otherwise only the fixed discount is subtracted.
                            if (eksist > 0)
                            {
                                mPrice = nPrice - PA;

                            }
                            else
                                mPrice = 0;
                            // `pure` = count × (price − average) − fixed discount. For example,
                            // price 150, average 110, count 3 and discount 20 give 3 × 40 − 20 =
                            // 100. With no stock the result is −20.
                            double count = Convert.ToDouble(dtSelectedPart["Count"]);
                            pure = 0;
                            pure += count * mPrice;
                            pure -= uCount;
                        }
                        else
                            pure = 0;
                        // `Convert.ToInt64` rounds the double to the nearest whole value; halves
                        // go to the even number.
                        kooliPrice = Convert.ToInt64(pure);

                        gridFactor.Rows[SelectedRow].Cells[Sod.Index].Value = Utility.ConvertToPrice(kooliPrice);
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا در هنگام نمایش کالا در لیست", ex);
            }
        }
        /// <summary>
        /// Picks the price routine by invoice type. The purchase, purchase-return, purchase
        /// pre-invoice, service purchase and production types use buy prices. The sale,
        /// sale-return, pre-invoice, service sale, `Zayeat` and `Masraf` types use sell prices. Any
        /// other type, such as `UnSaveForosh`, leaves `UnitPrice` untouched.
        /// </summary>
        private void ShowPrice(int Row)
        {
            switch (FType)
            {
                case Controller.Enums.FacType.Kharid:
                case Controller.Enums.FacType.Tolid:
                    ShowBuyPrice(Row);
                    break;
                case Controller.Enums.FacType.BargashtAzKharid:
                case Controller.Enums.FacType.PreFackharid:
                case Controller.Enums.FacType.KharidKhadamati:
                    ShowBuyPrice(Row);
                    break;
                case Controller.Enums.FacType.Forosh:
                case Controller.Enums.FacType.Zayeat:
                case Controller.Enums.FacType.Masraf:
                    ShowSellPrice(Row);
                    break;
                case Controller.Enums.FacType.BargashtAzForosh:
                case Controller.Enums.FacType.PreFac:
                case Controller.Enums.FacType.ForoshKhadamati:
                    ShowSellPrice(Row);
                    break;
            }
        }
        /// <summary>
        /// Runs only while the `PurePrice` column is visible. A null `Takhfif` is taken from the
        /// row's `SabetTakhfif` cell.
        /// </summary>
        private void ShowPurePrice(int Row, string Takhfif)
        {
            try
            {
                if (PurePrice.Visible)
                {
                    if (Takhfif == null) Takhfif = gridFactor.Rows[Row].Cells["SabetTakhfif"].Value.ToString();
                    string total = gridFactor.Rows[Row].Cells["Sum"].Value.ToString();
                    // On `IsWin10`, `Count` is converted with the invariant culture; otherwise
                    // with the current culture.
                    float count = AutenticationCls.IsWin10 ? Convert.ToSingle(gridFactor.Rows[Row].Cells["Count"].Value, CultureInfo.InvariantCulture) : Convert.ToSingle(gridFactor.Rows[Row].Cells["Count"].Value);
                    // With a total and a non-zero discount, the net unit price is (`Sum` −
                    // discount) ÷ `Count`, truncated by the cast to `long`. For example, `"1,000"`
                    // − `"100"` over 3 gives 300. Otherwise the unit price is copied unchanged.
                    if (!string.IsNullOrEmpty(total) && Takhfif != "0" && Takhfif != "")
                    {
                        long pure = (long)((Utility.ConvertCommaToPrice(total) - Utility.ConvertCommaToPrice(Takhfif)) / count);
                        gridFactor.Rows[Row].Cells["PurePrice"].Value = Utility.ConvertToPrice(pure);
                    }
                    else
                    {
                        gridFactor.Rows[Row].Cells["PurePrice"].Value = gridFactor.Rows[Row].Cells["UnitPrice"].Value;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex);
            }
        }
        /// <summary>
        /// Row -1 is ignored, as is a row with neither `LastSellPrice` nor `SellPrice`. The
        /// customer setting wins over `UseLastSellPriceFactor`. Unlike `ShowBuyPrice`, this method
        /// has no catch, so exceptions reach the caller.
        /// </summary>
        private void ShowSellPrice(int Row)
        {
            if (Row != -1)
                if (gridFactor.Rows[Row].Cells["LastSellPrice"].Value != null
                    || gridFactor.Rows[Row].Cells["SellPrice"].Value != null)
                    if (Settings.Default.UseLastSellPriceFactorCustomer)
                    {
                        // Takes `TotalPrice` ÷ `Count` from this part's `FMTypeCode` 16 line with
                        // the highest `FacMaliCode` for customer `_CCode`. That value is written
                        // as raw text, while the fallbacks pass through `ConvertToPrice`.
                        long Pcode = Convert.ToInt64(gridFactor.Rows[Row].Cells["PCode"].Value);
                        DataTable dt = Connection.ExecuteMyQuery("select (TotalPrice/[Count]) as UnitPrice,PCode,CCode,FacMaliCode from v_faclist where PCode=" + Pcode + " and CCode=" + _CCode + " and FMTypeCode=16 order by FacMaliCode desc", null, true);
                        if (dt.Rows.Count > 0)
                        {
                            gridFactor.Rows[Row].Cells["UnitPrice"].Value = dt.Rows[0]["UnitPrice"] != DBNull.Value ? dt.Rows[0]["UnitPrice"].ToString() : Utility.ConvertToPrice((gridFactor.Rows[Row].Cells["LastSellPrice"].Value ?? gridFactor.Rows[Row].Cells["SellPrice"].Value).ToString());
                        }
                        else
                        {
                            // The fallback uses `LastSellPrice` when it is non-null; otherwise it
                            // uses `SellPrice`.
                            gridFactor.Rows[Row].Cells["UnitPrice"].Value = Utility.ConvertToPrice((gridFactor.Rows[Row].Cells["LastSellPrice"].Value ?? gridFactor.Rows[Row].Cells["SellPrice"].Value).ToString());
                        }
                    }
                    else if (Settings.Default.UseLastSellPriceFactor)
                        gridFactor.Rows[Row].Cells["UnitPrice"].Value = Utility.ConvertToPrice((gridFactor.Rows[Row].Cells["LastSellPrice"].Value ?? gridFactor.Rows[Row].Cells["SellPrice"].Value).ToString());
                    else
                        gridFactor.Rows[Row].Cells["UnitPrice"].Value = Utility.ConvertToPrice(gridFactor.Rows[Row].Cells["SellPrice"].Value.ToString());
        }
        /// <summary>
        /// Uses the same customer setting as the sell path, but reads `FMTypeCode` 15 lines and
        /// falls back to `LastBuyPrice`. Order of precedence: customer history, then last buy
        /// price, then `AvgBuyPriceFactor`, then `AvgBuyPrice`. Row -1 does nothing.
        /// </summary>
        private void ShowBuyPrice(int Row)
        {
            try
            {
                if (Row != -1)
                {
                    if (gridFactor.Rows[Row].Cells["LastBuyPrice"].Value != null
                        || gridFactor.Rows[Row].Cells["AvgBuyPrice"].Value != null)
                        if (Settings.Default.UseLastSellPriceFactorCustomer)
                        {
                            long Pcode = Convert.ToInt64(gridFactor.Rows[Row].Cells["PCode"].Value);
                            DataTable dt = Connection.ExecuteMyQuery("select (TotalPrice/[Count]) as UnitPrice,PCode,CCode,FacMaliCode from v_faclist where PCode=" + Pcode + " and CCode=" + _CCode + " and FMTypeCode=15 order by FacMaliCode desc", null, true);
                            if (dt.Rows.Count > 0)
                            {
                                gridFactor.Rows[Row].Cells["UnitPrice"].Value = dt.Rows[0]["UnitPrice"] != DBNull.Value ? dt.Rows[0]["UnitPrice"].ToString() : Utility.ConvertToPrice(gridFactor.Rows[Row].Cells["LastBuyPrice"].Value.ToString());
                            }
                            else
                            {
                                gridFactor.Rows[Row].Cells["UnitPrice"].Value = Utility.ConvertToPrice(gridFactor.Rows[Row].Cells["LastBuyPrice"].Value.ToString());
                            }
                        }
                        else if (Settings.Default.UseLastBuyPriceFactor)
                            gridFactor.Rows[Row].Cells["UnitPrice"].Value = Utility.ConvertToPrice(gridFactor.Rows[Row].Cells["LastBuyPrice"].Value.ToString());
                        else if (Settings.Default.rbtnAvgBuyPriceFactor)
                            gridFactor.Rows[Row].Cells["UnitPrice"].Value = Utility.ConvertToPrice(gridFactor.Rows[Row].Cells["AvgBuyPriceFactor"].Value.ToString());
                        else
                            gridFactor.Rows[Row].Cells["UnitPrice"].Value = Utility.ConvertToPrice(gridFactor.Rows[Row].Cells["AvgBuyPrice"].Value.ToString());

                    // On purchase-side rows, `NewSellPrice` is filled by the same
                    // `LastSellPrice`/`SellPrice` choice that `ShowSellPrice` uses for
                    // `UnitPrice`.
                    if (gridFactor.Rows[Row].Cells["LastSellPrice"].Value != null
                    || gridFactor.Rows[Row].Cells["SellPrice"].Value != null)
                        if (Settings.Default.UseLastSellPriceFactor)
                            gridFactor.Rows[Row].Cells["NewSellPrice"].Value = Utility.ConvertToPrice((gridFactor.Rows[Row].Cells["LastSellPrice"].Value ?? gridFactor.Rows[Row].Cells["SellPrice"].Value).ToString());
                        else
                            gridFactor.Rows[Row].Cells["NewSellPrice"].Value = Utility.ConvertToPrice(gridFactor.Rows[Row].Cells["SellPrice"].Value.ToString());


                    // While adding lines, with `chRepeatTakhfifInFactor` set, a row after the
                    // first copies the previous row's percentage discount and applies it through
                    // `ShowForDarsad`. The `Row >= 1` check guarantees that row `Row - 1` exists.
                    if (!IsShowing && Row >= 1)
                        if (Settings.Default.chRepeatTakhfifInFactor)
                            if (gridFactor.Rows[Row - 1].Cells["DarsadTakhfif"].Value != null)
                            {
                                gridFactor.Rows[Row].Cells["DarsadTakhfif"].Value = gridFactor.Rows[Row - 1].Cells["DarsadTakhfif"].Value;
                                ShowForDarsad(gridFactor.Rows[Row].Cells["DarsadTakhfif"].Value.ToString());
                            }
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex);
            }
        }

    }
}
