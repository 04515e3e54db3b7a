/*
 * Reads and writes item records, prices, barcodes and stock in SQL Server for a Windows Forms
 * client, and can insert, edit, reprice, hide and delete items. Nearly every method builds one
 * SqlCommand and runs it once. The command is either a numbered action of sp_Part, sp_LabelPrice
 * or sp_PartAndroid, or a text query. The method then returns a filled DataTable, a scalar, a flag
 * or nothing. Most methods catch their own failures and write them to the log or a message box, so
 * callers get an empty table, 0, "" or false rather than an exception. Only Change_PriceFormul
 * chains several queries, through Connection.ExecuteMyQuery, to compute a price from formula,
 * price and quantity-discount rows.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using jalneTix.Properties;
using Controller;

namespace jalneTix.App_Data  
{
    /// <summary>
    /// Static data access for items (Part), their prices, barcodes and warehouse stock. Every
    /// method here except the two that open their own connection shares Connection.con: it opens it
    /// and closes it in finally, so none of them may be called while that connection is already
    /// open.
    /// </summary>
    public static class PartCls
    {
        /// <summary>
        /// Works out the selling price of one item for a price label, quantity and date string. The
        /// first matching PriceFormul row supplies the base, markup, quantity discount and
        /// rounding. Returns 0 when nothing applies.
        /// </summary>
        public static long Change_PriceFormul(string Pcode, int LabelCode, float _count, string _date)
        {
            // Every working value starts at 0 or false. A missing row or a DBNull column leaves
            // its value at that default, so the calculation continues with zeros instead of
            // throwing.
            long calcAmount = 0;
            int calcType = 0;
            long price1 = 0;
            long price2 = 0;
            long price3 = 0;
            long price4 = 0;
            long price5 = 0;
            // sellPrice can be filled twice: first from v_Part, then replaced by the pprice row
            // when one exists. It feeds the sell-side base price on the formula path. On the
            // no-formula path it is the LabelCode 0 result, but there it comes only from pprice.
            long sellPrice = 0;
            long result = 0;
            // These three hold the item's own average buy, last sell and last buy figures from
            // v_Part. TypePrice 1 may later replace lastBuyPrice with another item's value.
            long avgBuyPrice = 0;
            long lastSellPrice = 0;
            long lastBuyPrice = 0;
            // changeType, from Chtype, and basis, from mabna, together pick which stored price
            // becomes basePrice. Only the four combinations of the values 1 and 2 are recognised
            // further down.
            int changeType = 0;
            int basis = 0;
            // formulCode keys the CountOff lookup. It stays 0 when there is no formula row or its
            // FormulCode is null, and the quantity discount step is then skipped entirely.
            long formulCode = 0;
            long basePrice = 0;
            // isRound and countNum drive the final rounding step. countNum is the number of
            // trailing zeros forced onto the result.
            bool isRound = false;
            int countNum = 0;
            // typePrice matters only when it is 1. That value switches the buy-side "last" price
            // to the newest item of the same subgroup; any other value leaves the item's own
            // figures in place.
            int typePrice = 0;
            int gsPartCode = 0;
            int gPartCode = 0;
            // The branch comes from application settings, not from a parameter. The same call can
            // therefore match different formulas on machines configured for different branches.
            int branchCode = Settings.Default.BranchCode;
            // Doubling single quotes keeps the code and date inside the SQL string literals built
            // below. A null argument becomes an empty string, so the lookups then match nothing
            // instead of throwing.
            string safePCode = (Pcode ?? "").Replace("'", "''");
            string safeDate = (_date ?? "").Replace("'", "''");

            // Only the first returned v_Part row is read. The query has no ORDER BY, so if several
            // rows come back for one code, the server decides which one is used.
            string partQuery = "select * from v_Part where pcode = '" + safePCode + "'";
            DataTable dtPart = Connection.ExecuteMyQuery(partQuery, null, true, "Change_PriceFormul");
            if (dtPart.Rows.Count > 0)
            {
                DataRow row = dtPart.Rows[0];
                // Convert.ToInt64 rounds a fractional value to the nearest whole number, with
                // halves going to the even neighbour, instead of cutting it off. So 2.5 becomes 2
                // and 3.5 becomes 4. The same holds for every price read this way below.
                sellPrice = row["SellPrice"] == DBNull.Value ? 0 : Convert.ToInt64(row["SellPrice"]);
                avgBuyPrice = row["AvgBuyPrice"] == DBNull.Value ? 0 : Convert.ToInt64(row["AvgBuyPrice"]);
                lastSellPrice = row["LastSellPrice"] == DBNull.Value ? 0 : Convert.ToInt64(row["LastSellPrice"]);
                lastBuyPrice = row["LastBuyPrice"] == DBNull.Value ? 0 : Convert.ToInt64(row["LastBuyPrice"]);
                // The group and subgroup codes read here are the only link between the item and
                // PriceFormul. They are written straight into the formula conditions below.
                gsPartCode = row["GSPartCode"] == DBNull.Value ? 0 : Convert.ToInt32(row["GSPartCode"]);
                gPartCode = row["GPartCode"] == DBNull.Value ? 0 : Convert.ToInt32(row["GPartCode"]);
            }

            // A formula applies when it names this item's group, subgroup and branch, or uses the
            // wildcard for each: 0 for group or subgroup, -1 for branch. With no v_Part row both
            // group codes stay 0, so only formulas that use the group wildcards can match.
            string gPartCondition = " and (( GPartCode = " + gPartCode + " ) or GPartCode=0)";
            // The subgroup condition has no leading "and" because it is the first test after
            // WHERE; the group and branch conditions bring their own "and". Reordering these
            // strings means moving that keyword too. With gsPartCode 7, gPartCode 3 and branch 2
            // the clause reads ((GSPartCode = 7) or GSPartCode=0) and ((GPartCode = 3) or
            // GPartCode=0) and ((BranchCode =2) or BranchCode=-1).
            string gsPartCondition = "  (( GSPartCode = " + gsPartCode + " ) or GSPartCode=0)";
            // Branch -1 is the wildcard. A formula stored for branch 3 never applies on a machine
            // whose settings say branch 2, while one stored with -1 applies on every branch.
            string branchCondition = " and (( BranchCode =" + branchCode + " ) or BranchCode=-1)";
            // Only active formulas whose date range contains _date match, plus any with ChDate =
            // 0, which ignore the date. Rows are ordered by HIndex and only the first one is used,
            // so HIndex decides which of several matching formulas wins.
            string formulQuery = "select * from PriceFormul where  " + gsPartCondition + " " + gPartCondition + " " + branchCondition +
                "\nand isactive = 1 and ((date_FromDate <='" + safeDate + "' and date_ToDate >= '" + safeDate + "')or(ChDate = 0)) order by HIndex";
            // The pprice row is fetched before it is known whether a formula exists, because both
            // paths below read it. The formula path reads its SellPrice, and the no-formula path
            // reads Price1..Price5 and SellPrice.
            string priceQuery = "select * from pprice where pcode = '" + safePCode + "'";
            DataTable dtPrice = Connection.ExecuteMyQuery(priceQuery, null, true, "Change_PriceFormul");
            DataTable dtFormul = Connection.ExecuteMyQuery(formulQuery, null, true, "Change_PriceFormul");

            // With a formula row, the price is computed from a base, a markup, a quantity discount
            // and optional rounding. Without one, the stored column chosen by the caller's
            // LabelCode is returned unchanged.
            if (dtFormul.Rows.Count > 0)
            {
                DataRow formul = dtFormul.Rows[0];
                // CalcuteAmount is read as a whole number, so Convert.ToInt64 rounds a fractional
                // percentage such as 12.5 to 12 before use.
                calcAmount = formul["CalcuteAmount"] == DBNull.Value ? 0 : Convert.ToInt64(formul["CalcuteAmount"]);
                calcType = formul["CalcuteType"] == DBNull.Value ? 0 : Convert.ToInt32(formul["CalcuteType"]);
                changeType = formul["Chtype"] == DBNull.Value ? 0 : Convert.ToInt32(formul["Chtype"]);
                basis = formul["mabna"] == DBNull.Value ? 0 : Convert.ToInt32(formul["mabna"]);
                formulCode = formul["FormulCode"] == DBNull.Value ? 0 : Convert.ToInt32(formul["FormulCode"]);
                // IsRound is false unless the column holds a true value. DBNull counts as false,
                // and the rounding step is then skipped.
                isRound = formul["IsRound"] == DBNull.Value ? false : Convert.ToBoolean(formul["IsRound"]);
                countNum = formul["CountNum"] == DBNull.Value ? 0 : Convert.ToInt32(formul["CountNum"]);
                typePrice = formul["TypePrice"] == DBNull.Value ? 0 : Convert.ToInt32(formul["TypePrice"]);
                // The LabelCode argument is overwritten here by the matching formula's own
                // LabelCode. The caller's value only matters on the no-formula path further down.
                LabelCode = formul["LabelCode"] == DBNull.Value ? 0 : Convert.ToInt32(formul["LabelCode"]);

                // TypePrice 1 takes the last buy price from the most recently created item in the
                // same subgroup. That value replaces this item's own LastBuyPrice before the base
                // price is chosen.
                if (typePrice == 1)
                {
                    // Any item of the subgroup counts, including this item itself and inactive
                    // items, since the query filters on neither. isnull turns a missing
                    // LastBuyPrice into 0. On the buy-side "last" base, that 0 then falls back to
                    // this item's AvgBuyPrice.
                    string lastPartQuery = "select top(1) CreationDate,isnull(LastBuyPrice,0) as LastBuyPrice , * from part where \ngspartcode = " + gsPartCode + " order by part.CreationDate desc \n";
                    DataTable dtLastPart = Connection.ExecuteMyQuery(lastPartQuery, null, true, "Change_PriceFormul");
                    // When the subgroup has no items, no row comes back and lastBuyPrice keeps the
                    // item's own v_Part value.
                    if (dtLastPart != null && dtLastPart.Rows.Count > 0)
                    {
                        // This replaces the item's own LastBuyPrice, so from here on the buy-side
                        // "last" base refers to the other item's purchase figure.
                        lastBuyPrice = dtLastPart.Rows[0]["LastBuyPrice"] == DBNull.Value ? 0 : Convert.ToInt64(dtLastPart.Rows[0]["LastBuyPrice"]);
                    }
                }

                // A pprice row overrides the SellPrice read from v_Part. Without one, the v_Part
                // value stays in use.
                if (dtPrice.Rows.Count > 0)
                {
                    DataRow price = dtPrice.Rows[0];
                    price1 = price["price1"] == DBNull.Value ? 0 : Convert.ToInt64(price["price1"]);
                    price2 = price["price2"] == DBNull.Value ? 0 : Convert.ToInt64(price["price2"]);
                    price3 = price["price3"] == DBNull.Value ? 0 : Convert.ToInt64(price["price3"]);
                    price4 = price["price4"] == DBNull.Value ? 0 : Convert.ToInt64(price["price4"]);
                    price5 = price["price5"] == DBNull.Value ? 0 : Convert.ToInt64(price["price5"]);
                    sellPrice = price["SellPrice"] == DBNull.Value ? 0 : Convert.ToInt64(price["SellPrice"]);
                }

                // CalcuteType 1 adds a fixed amount and 0 adds a percentage. Any other type skips
                // this step, so result stays 0 before the quantity discount is applied.
                if (calcType == 1 || calcType == 0)
                {
                    // Chtype selects sell-side (2) or buy-side (1) figures, and mabna selects last
                    // (1) or base/average (2). A "last" price of 0 falls back to SellPrice or
                    // AvgBuyPrice. Any other combination leaves basePrice at 0.
                    if (changeType == 2 && basis == 1) basePrice = lastSellPrice == 0 ? sellPrice : lastSellPrice;
                    // Example: Chtype 1 and mabna 1 with LastBuyPrice 0 and AvgBuyPrice 9000 give
                    // basePrice 9000. With LastBuyPrice 9500 they give 9500. Chtype 2 with mabna 2
                    // ignores LastSellPrice and takes SellPrice directly.
                    if (changeType == 1 && basis == 1) basePrice = lastBuyPrice == 0 ? avgBuyPrice : lastBuyPrice;
                    if (changeType == 2 && basis == 2) basePrice = sellPrice;
                    if (changeType == 1 && basis == 2) basePrice = avgBuyPrice;

                    // A formula LabelCode outside 0..5 leaves result at 0.
                    if (LabelCode >= 0 && LabelCode <= 5)
                    {
                        // Markup step. CalcuteType 1 with amount 500 on base 12000 gives 12500.
                        // CalcuteType 0 with 15 gives 12000 * 15 / 100 + 12000 = 13800.
                        // Multiplying before dividing keeps precision, but long division still
                        // truncates: base 12345 at 15 gives 185175 / 100 = 1851, so the result is
                        // 14196. A negative amount lowers the price.
                        if (calcType == 1)
                            result = basePrice + calcAmount;
                        else
                            result = basePrice * calcAmount / 100 + basePrice;
                    }
                }

                // Quantity discount for this formula. The first choice is the tier whose
                // CountFrom..CountTo range contains _count. If none does, it uses the highest tier
                // whose CountTo is at or below _count. With tiers 1-10 and 11-20, a count of 25
                // uses 11-20. If neither lookup finds a row, no discount is applied.
                if (formulCode > 0)
                {
                    // _count is written into the SQL with its default string form, so the query
                    // text depends on how the current culture formats a float.
                    string countQuery = "select * from CountOff where FormulCode = " + formulCode + " and " + _count + " >= CountFrom and " + _count + " <=CountTo";
                    // First lookup: the tier whose range includes the quantity. If tiers overlap,
                    // several rows can match, and only the first returned is used. The query has
                    // no ORDER BY, so which overlapping tier wins is not fixed.
                    DataTable dtCount = Connection.ExecuteMyQuery(countQuery, null, true, "Change_PriceFormul");
                    if (dtCount.Rows.Count == 0)
                    {
                        // Fallback lookup: tiers that end at or below the quantity, highest
                        // CountTo first. A quantity below every tier matches neither query. With
                        // tiers 1-10 and 11-20, a count of 0.5 gets no discount.
                        countQuery = "select * from CountOff where FormulCode = " + formulCode + " and " + _count + " >= CountTo order by countto desc ";
                        dtCount = Connection.ExecuteMyQuery(countQuery, null, true, "Change_PriceFormul");
                    }
                    // Whichever lookup produced rows, only its first row is used. A formula with
                    // no CountOff rows at all skips the discount.
                    if (dtCount.Rows.Count > 0)
                    {
                        bool isPercent = dtCount.Rows[0]["IsPercent"] == DBNull.Value ? false : Convert.ToBoolean(dtCount.Rows[0]["IsPercent"]);
                        // MainValue is read as a whole number, so Convert.ToInt64 rounds a
                        // fractional discount like the other amounts.
                        long mainValue = dtCount.Rows[0]["MainValue"] == DBNull.Value ? 0 : Convert.ToInt64(dtCount.Rows[0]["MainValue"]);
                        // IsPercent false subtracts MainValue as an amount; true subtracts that
                        // percentage, e.g. 13800 at 10 becomes 13800 - 1380 = 12420. The discount
                        // is applied before rounding.
                        if (!isPercent)
                            result -= mainValue;
                        else
                            result -= result * mainValue / 100;
                    }
                }

                // Rounds to a multiple of 10^CountNum. With CountNum 2, 12420 becomes 124.2, then
                // 124, then 12400. Math.Round rounds halves to even, so 12450 gives 124.5, then
                // 124, then 12400. A CountNum of 0 leaves the value unchanged.
                if (isRound)
                {
                    // divisor is an int, so CountNum 1 to 9 gives an exact power of ten. From 10
                    // upward the unchecked multiplication wraps around to an unrelated value. Zero
                    // or a negative CountNum never enters the loop, so divisor stays 1 and the
                    // value is unchanged.
                    int divisor = 1;
                    for (int n = 0; n < countNum; n++)
                    {
                        divisor *= 10;
                    }
                    // The division runs in float, which holds whole numbers exactly only up to
                    // 16,777,216. A larger result is first replaced by the nearest float, so
                    // 123456789 is handled as 123456792 before the quotient is rounded.
                    double rounded = (float)result / (float)divisor;
                    rounded = Math.Round(rounded);
                    // Math.Round has already produced a whole number, so the cast to long loses
                    // nothing further. Multiplying restores the scale, for example 124 * 100 =
                    // 12400.
                    result = (long)rounded * divisor;
                }
            }
            else if (dtPrice.Rows.Count > 0)
            {
                // No-formula path. The caller's LabelCode picks the stored column: 1 to 5 for
                // Price1..Price5 and 0 for SellPrice. Any other code leaves result at 0. An item
                // with no pprice row also returns 0, even when v_Part has a SellPrice, because
                // this branch is then not entered.
                DataRow price = dtPrice.Rows[0];
                price1 = price["price1"] == DBNull.Value ? 0 : Convert.ToInt64(price["price1"]);
                price2 = price["price2"] == DBNull.Value ? 0 : Convert.ToInt64(price["price2"]);
                price3 = price["price3"] == DBNull.Value ? 0 : Convert.ToInt64(price["price3"]);
                price4 = price["price4"] == DBNull.Value ? 0 : Convert.ToInt64(price["price4"]);
                price5 = price["price5"] == DBNull.Value ? 0 : Convert.ToInt64(price["price5"]);
                sellPrice = price["SellPrice"] == DBNull.Value ? 0 : Convert.ToInt64(price["SellPrice"]);
                // Example: LabelCode 3 with Price3 15000 returns 15000 as it is. No markup,
                // discount or rounding applies on this path.
                if (LabelCode == 1) result = price1;
                if (LabelCode == 2) result = price2;
                if (LabelCode == 3) result = price3;
                if (LabelCode == 4) result = price4;
                if (LabelCode == 5) result = price5;
                if (LabelCode == 0) result = sellPrice;
            }
            // A result of 0 can mean several things: no formula and no pprice row, a label code
            // outside 0..5, or a computed price that really is 0. The returned value alone does
            // not tell them apart.
            return result;
        }
        /// <summary>
        /// Adds an item through sp_Part type 20 and returns the procedure's return value. IsDetail
        /// and IsPrice are always sent as false whatever the caller passes.
        /// </summary>
        public static int Insert(string PCodeManual, string Name, string NameLatin, int GSPartCode, string Model, string Brand,
            int? MadeIn, string Comment, bool IsDetail, double? ExistFirst, double? MinExist, double? MaxExist, int? PUnitCode, double? Zarib,
            int? PUnitCode1, double? Zarib1, int? PUnitCode2, double? Zarib2, bool IsPrice, long? AvgBuyPrice, long? LastBuyPrice,
            long? SellPrice, long? LastSellPrice, long? BasePrice, long? CustomerPrice, bool IsTakhfif, double? DarsadTakhfif, long? MinPrice,
            long? MaxPrice, bool IsMaliat, double? Maliat, bool IsAvarez, double? Avarez, bool IsGaranty, int? GarantyDays, DataTable Anbar,
            DataTable dtPCode, int UserCode,long Price3, long Price4, long Price5, string lblPrice1, string lblPrice2, string lblPrice3, string lblPrice4,
            string lblPrice5,long price1,long price2, bool IsProduct,object PrimarySubstanceCode, long? FinalPrice,
            bool IsKhadamat, float DarsadBazaryab,bool IsUsage=false,string picAddress="", string ExtraName = null, 
            string PhysicalPath = null , int BranchCode = 0)
        {
            int ReturnValue = 0;
            // The command is bound to the shared connection, but the connection is only opened
            // inside the try block. Building the long parameter list therefore cannot leave the
            // connection open if something throws.
            SqlCommand cmd = new SqlCommand("sp_Part", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            // Type 20 is the insert action of sp_Part. Update sends 30 and Delete 40 to the same
            // procedure, so the procedure branches on this value.
            cmd.Parameters.AddWithValue("@Type", 20);
            // BranchCode defaults to 0 when the caller omits it. This method does not fall back to
            // Settings.Default.BranchCode the way the search queries do.
            cmd.Parameters.AddWithValue("@BranchCode", BranchCode);
            cmd.Parameters.AddWithValue("@IsUsage", IsUsage);
            cmd.Parameters.AddWithValue("@PhysicalPath", PhysicalPath);
            cmd.Parameters.AddWithValue("@IsKhadamat",IsKhadamat);
            cmd.Parameters.AddWithValue("@PCodeManual", PCodeManual);
            cmd.Parameters.AddWithValue("@Name", Name);
            cmd.Parameters.AddWithValue("@NameLatin", NameLatin);
            cmd.Parameters.AddWithValue("@GSPartCode", GSPartCode);
            cmd.Parameters.AddWithValue("@Model", Model);
            cmd.Parameters.AddWithValue("@Brand", Brand);            
            cmd.Parameters.AddWithValue("@User", UserCode);
            // Nullable arguments such as MadeIn go straight into AddWithValue. A C# null leaves
            // the parameter's Value as null rather than DBNull.Value, and SqlClient then sends no
            // value for it. The procedure uses its declared default for that parameter, or fails
            // if it has none.
            cmd.Parameters.AddWithValue("@MadeIn", MadeIn);
            cmd.Parameters.AddWithValue("@Comment", Comment);
            cmd.Parameters.AddWithValue("@IsDetail", false);
            cmd.Parameters.AddWithValue("@ExistFirst", ExistFirst);
            cmd.Parameters.AddWithValue("@MinExist", MinExist);
            cmd.Parameters.AddWithValue("@MaxExist", MaxExist);
            // PUnitCode is the main unit. PUnitCode1 and PUnitCode2 each travel with the Zarib
            // value of the same suffix, so the procedure receives three unit and Zarib pairs.
            cmd.Parameters.AddWithValue("@PUnitCode", PUnitCode);
            cmd.Parameters.AddWithValue("@Zarib", Zarib);
            cmd.Parameters.AddWithValue("@PUnitCode1", PUnitCode1);
            cmd.Parameters.AddWithValue("@Zarib1", Zarib1);
            cmd.Parameters.AddWithValue("@PUnitCode2", PUnitCode2);
            cmd.Parameters.AddWithValue("@Zarib2", Zarib2);
            cmd.Parameters.AddWithValue("@IsPrice", false);
            cmd.Parameters.AddWithValue("@AvgBuyPrice", AvgBuyPrice);
            cmd.Parameters.AddWithValue("@SellPrice", SellPrice);
            cmd.Parameters.AddWithValue("@LastBuyPrice", LastBuyPrice);
            cmd.Parameters.AddWithValue("@LastSellPrice", LastSellPrice);
            cmd.Parameters.AddWithValue("@IsTakhfif", IsTakhfif);
            cmd.Parameters.AddWithValue("@DarsadTakhfif", DarsadTakhfif);
            cmd.Parameters.AddWithValue("@MinPrice", MinPrice);
            cmd.Parameters.AddWithValue("@MaxPrice", MaxPrice);
            cmd.Parameters.AddWithValue("@IsMaliat", IsMaliat);
            cmd.Parameters.AddWithValue("@Maliat", Maliat);
            cmd.Parameters.AddWithValue("@IsAvarez", IsAvarez);
            cmd.Parameters.AddWithValue("@Avarez", Avarez);
            cmd.Parameters.AddWithValue("@IsGaranty", IsGaranty);
            cmd.Parameters.AddWithValue("@GarantyDays", GarantyDays);
            // A DataTable passed through AddWithValue is sent as a table-valued parameter
            // (SqlDbType.Structured). Its columns must match, by position and type, the table type
            // that the procedure declares for @dtAnbar. The same holds for @dtPCode on the next
            // line.
            cmd.Parameters.AddWithValue("@dtAnbar", Anbar);
            cmd.Parameters.AddWithValue("@dtPCode", dtPCode);
            cmd.Parameters.AddWithValue("@basePrice", BasePrice);
            cmd.Parameters.AddWithValue("@customerPrice", CustomerPrice);
            // Price1..Price5 are plain longs, so all five are always sent, 0 included. The
            // nullable price arguments above can instead be left unsent.
            cmd.Parameters.AddWithValue("@Price3", Price3);
            cmd.Parameters.AddWithValue("@Price4", Price4);
            cmd.Parameters.AddWithValue("@Price5", Price5);
            cmd.Parameters.AddWithValue("@Price1", price1);
            cmd.Parameters.AddWithValue("@Price2", price2);            
            cmd.Parameters.AddWithValue("@IsProduct", IsProduct);
            // PrimarySubstanceCode is typed object, so the SQL type is inferred from whatever
            // runtime value the caller passes. DBNull.Value sends SQL NULL, while null sends
            // nothing.
            cmd.Parameters.AddWithValue("@PrimarySubstanceCode", PrimarySubstanceCode);
            cmd.Parameters.AddWithValue("@FinalPrice", FinalPrice);
            // picAddress defaults to an empty string, which reaches the procedure as ''. ExtraName
            // and PhysicalPath default to null and are then not sent at all.
            cmd.Parameters.AddWithValue("@PicAddress", picAddress); 
            cmd.Parameters.AddWithValue("@ExtraName", ExtraName);
            // A C# float maps to SQL real through AddWithValue, so DarsadBazaryab travels as a
            // 4-byte floating value.
            cmd.Parameters.AddWithValue("@DarsadBazaryab", DarsadBazaryab);

            // The procedure's RETURN value arrives through this parameter once the command has
            // run.
            SqlParameter prm = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            prm.Direction = ParameterDirection.ReturnValue;
            try
            {
                // Open throws if the shared connection is already open. The catch then shows that
                // message, the insert does not run, and finally still closes the connection.
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                // On failure the message is shown and the parameter stays unset, so the method
                // returns 0.
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            // Convert.ToInt16 throws if the procedure returns a value outside the Int16 range,
            // -32768..32767.
            ReturnValue = Convert.ToInt16(prm.Value);
            return ReturnValue;
        }
        /// <summary>
        /// Saves a table of price label rows through sp_LabelPrice type 20. Errors are shown to the
        /// user and not rethrown.
        /// </summary>
        public static void InsertLabelPrice(DataTable dtLabel)
        {
            SqlCommand cmd = new SqlCommand("sp_LabelPrice", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 20);
            // @dtLabelPrice is a table-valued parameter built from the DataTable, so its columns
            // must line up with the procedure's table type. ShowLabelPrice reads the labels back
            // through type 10 of the same procedure.
            cmd.Parameters.AddWithValue("@dtLabelPrice", dtLabel);
            try
            {
                Connection.con.Open();
                // The method returns nothing, so the only sign of failure is the message box.
                // Neither a return value nor a row count is read.
                cmd.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        /// <summary>
        /// Edits an existing item identified by PCode through sp_Part type 30. As with Insert,
        /// IsDetail and IsPrice are always sent as false. The result is 0 if the call fails,
        /// because the error is only logged.
        /// </summary>
        public static int Update(string PCode, string PCodeManual, string Name, string NameLatin, int GSPartCode,
                             string Model, string Brand, int? MadeIn, string Comment, bool IsDetail,
                             double? MinExist, double? MaxExist, int? PUnitCode,
                             int? PUnitCode1, double? Zarib1, int? PUnitCode2, double? Zarib2, bool IsPrice, long? AvgBuyPrice,
                             long? LastBuyPrice, long? SellPrice, long? LastSellPrice, bool IsTakhfif,
                             double? DarsadTakhfif, long? MinPrice, long? MaxPrice, long? BasePrice, long? CustomerPrice, bool IsMaliat, double? Maliat,
                             bool IsAvarez, double? Avarez, bool IsGaranty, int? GarantyDays, DataTable Anbar, DataTable dtPCode,
                             int UserCode,double? ExistFirst, long Price3, long Price4, long Price5, string lblPrice1,
                             string lblPrice2, string lblPrice3, string lblPrice4, string lblPrice5,long price1,long price2, bool IsProduct, object PrimarySubstanceCode, long? FinalPrice
                            ,bool IsKhadamat, float DarsadBazaryab,bool IsUsage=false,string picAddress="", string ExtraName = null, string PhysicalPath = null, int BranchCode = 0)
        {
            int ReturnValue = 0;
            // Same procedure as Insert; Type 30 together with @PCode selects the existing row.
            // Unlike Insert, no @Zarib is sent, only the Zarib values for the two extra units.
            // Errors go to the log instead of a message box.
            SqlCommand cmd = new SqlCommand("sp_Part", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 30);
            cmd.Parameters.AddWithValue("@BranchCode", BranchCode);
            cmd.Parameters.AddWithValue("@PhysicalPath", PhysicalPath);
            cmd.Parameters.AddWithValue("@IsUsage", IsUsage);
            cmd.Parameters.AddWithValue("@IsKhadamat", IsKhadamat);
            cmd.Parameters.AddWithValue("@PCode", PCode);
            cmd.Parameters.AddWithValue("@PCodeManual", PCodeManual);
            cmd.Parameters.AddWithValue("@Name", Name);
            cmd.Parameters.AddWithValue("@NameLatin", NameLatin);
            cmd.Parameters.AddWithValue("@GSPartCode", GSPartCode);
            cmd.Parameters.AddWithValue("@Model", Model);
            cmd.Parameters.AddWithValue("@Brand", Brand);
            cmd.Parameters.AddWithValue("@MadeIn", MadeIn);
            cmd.Parameters.AddWithValue("@Comment", Comment);
            cmd.Parameters.AddWithValue("@IsDetail", false);            
            cmd.Parameters.AddWithValue("@User", UserCode);
            cmd.Parameters.AddWithValue("@ExistFirst", ExistFirst);
            cmd.Parameters.AddWithValue("@MinExist", MinExist);
            cmd.Parameters.AddWithValue("@MaxExist", MaxExist);
            cmd.Parameters.AddWithValue("@PUnitCode", PUnitCode);
            cmd.Parameters.AddWithValue("@PUnitCode1", PUnitCode1);
            cmd.Parameters.AddWithValue("@Zarib1", Zarib1);
            cmd.Parameters.AddWithValue("@PUnitCode2", PUnitCode2);
            cmd.Parameters.AddWithValue("@Zarib2", Zarib2);
            cmd.Parameters.AddWithValue("@IsPrice", false);
            cmd.Parameters.AddWithValue("@AvgBuyPrice", AvgBuyPrice);
            cmd.Parameters.AddWithValue("@LastBuyPrice", LastBuyPrice);
            cmd.Parameters.AddWithValue("@SellPrice", SellPrice);
            cmd.Parameters.AddWithValue("@LastSellPrice", LastSellPrice);
            cmd.Parameters.AddWithValue("@IsTakhfif", IsTakhfif);
            cmd.Parameters.AddWithValue("@DarsadTakhfif", DarsadTakhfif);
            cmd.Parameters.AddWithValue("@MinPrice", MinPrice);
            cmd.Parameters.AddWithValue("@MaxPrice", MaxPrice);
            cmd.Parameters.AddWithValue("@IsMaliat", IsMaliat);
            cmd.Parameters.AddWithValue("@Maliat", Maliat);
            cmd.Parameters.AddWithValue("@IsAvarez", IsAvarez);
            cmd.Parameters.AddWithValue("@Avarez", Avarez);
            cmd.Parameters.AddWithValue("@IsGaranty", IsGaranty);
            cmd.Parameters.AddWithValue("@GarantyDays", GarantyDays);
            cmd.Parameters.AddWithValue("@dtAnbar", Anbar);
            cmd.Parameters.AddWithValue("@dtPCode", dtPCode);
            cmd.Parameters.AddWithValue("@basePrice", BasePrice);
            cmd.Parameters.AddWithValue("@customerPrice", CustomerPrice);

            cmd.Parameters.AddWithValue("@Price3", Price3);
            cmd.Parameters.AddWithValue("@Price4", Price4);
            cmd.Parameters.AddWithValue("@Price5", Price5);
            cmd.Parameters.AddWithValue("@Price1", price1);
            cmd.Parameters.AddWithValue("@Price2", price2);
           
            cmd.Parameters.AddWithValue("@IsProduct", IsProduct);
            cmd.Parameters.AddWithValue("@PrimarySubstanceCode", PrimarySubstanceCode);
            cmd.Parameters.AddWithValue("@FinalPrice", FinalPrice);
            cmd.Parameters.AddWithValue("@PicAddress", picAddress); 
            cmd.Parameters.AddWithValue("@ExtraName", ExtraName);
            cmd.Parameters.AddWithValue("@DarsadBazaryab", DarsadBazaryab);
            SqlParameter prm = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            prm.Direction = ParameterDirection.ReturnValue;
            try
            {
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex,"","","","",Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            // Convert.ToInt16 of a still-null Value gives 0. A return value outside -32768..32767
            // throws here. This line is outside the try, so that exception reaches the caller.
            ReturnValue = Convert.ToInt16(prm.Value);
            return ReturnValue;
        }
        /// <summary>
        /// Overwrites the customer price, sell price, Price1..Price5 and change date in the PPrice
        /// row of one item. An unknown PCode updates no rows and raises no error.
        /// </summary>
        public static void UpdatePrices(string PCode, long? LastBuyPrice, long? SellPrice, long? LastSellPrice, long price1, long price2, long price3, long price4, long price5,long customerprice,DateTime? ChangedDate)
        {

            try
            {
                // Plain UPDATE text instead of the procedure. SQL Server binds each @name in this
                // text to the parameter of the same name added below, whatever order they are
                // added in. Every PPrice row carrying the code is changed.
                string strquery = " update PPrice set customerprice = @customerPrice,SellPrice = @SellPrice,Price1 = \n" +

"  @Price1,Price2 = @Price2,Price3 = @Price3,Price4 = @Price4,Price5 = @Price5 ,DateChangePrice =@DateChangePrice\n" +
" where PCode = @PCode \n";
               
                SqlCommand cmd = new SqlCommand(strquery, Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@Type", 34);
                cmd.Parameters.AddWithValue("@PCode", PCode);   
                cmd.Parameters.AddWithValue("@LastBuyPrice", LastBuyPrice);
                cmd.Parameters.AddWithValue("@SellPrice", SellPrice);
                cmd.Parameters.AddWithValue("@LastSellPrice", LastSellPrice);
                cmd.Parameters.AddWithValue("@Price1", price1);
                cmd.Parameters.AddWithValue("@Price2", price2);
                cmd.Parameters.AddWithValue("@Price3", price3);
                cmd.Parameters.AddWithValue("@Price4", price4);
                cmd.Parameters.AddWithValue("@Price5", price5);
                // ChangedDate must carry a value. A null leaves the parameter unsent, and the text
                // statement then fails with a missing-parameter error that is only logged.
                cmd.Parameters.AddWithValue("@DateChangePrice", ChangedDate);
                cmd.Parameters.AddWithValue("@customerPrice", customerprice);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        /// <summary>
        /// Returns the value from sp_Part type 113 for one item in one warehouse. The scalar must
        /// be a bigint, because the unboxing cast to long throws on any other type or on NULL; that
        /// failure is logged and 0 is returned.
        /// </summary>
        public static long GetRialiStock(int PCodeManual, int AnbarCode)
        {
            long Exist = 0;
            SqlCommand cmd = new SqlCommand("sp_Part", Connection.con);
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // Type 113 takes the manual code as an int, together with the warehouse code. Most
                // other calls here key items by the string PCode instead.
                cmd.Parameters.AddWithValue("@Type", 113);
                cmd.Parameters.AddWithValue("@PCodeManual", PCodeManual);
                cmd.Parameters.AddWithValue("@AnbarCode", AnbarCode);
                Connection.con.Open();
                // ExecuteScalar returns the first column of the first row, or null when no row
                // comes back. In that case the unboxing cast throws a NullReferenceException, and
                // the method logs it and returns 0.
                var val = cmd.ExecuteScalar();
                Exist = (long)val;
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return Exist;
        }
        /// <summary>
        /// The sp_Part type 13 scalar must also be a bigint. Any failure, including a NULL result,
        /// is logged and returns 0.
        /// </summary>
        public static long GetMaxPBarcode()
        {
            long ReturnValue = 0;
            SqlCommand cmd = new SqlCommand("sp_Part", Connection.con);
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // Type 13 takes no further parameters. The first cell the procedure returns is
                // read as a bigint.
                cmd.Parameters.AddWithValue("@Type", 13);
                Connection.con.Open();
                ReturnValue = (long)cmd.ExecuteScalar();
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return ReturnValue;
        }
        /// <summary>
        /// Total stock of one item across all warehouses. The column must come back as a SQL float
        /// to unbox to double. With no Anbardari rows the sum is NULL, the cast throws, and 0 is
        /// returned after logging.
        /// </summary>
        public static double FindSumExist(string PCode)
        {
            double Exist = 0;
            // No warehouse filter is applied, so the stock on every Anbardari row for the code is
            // added together. A negative row lowers the total.
            SqlCommand cmd = new SqlCommand("select  sum(exist) from Anbardari where pcode=@pcode", Connection.con);
            try
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@pcode", PCode);
                Connection.con.Open();
                Exist = (double)cmd.ExecuteScalar();
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return Exist;
        }
        /// <summary>
        /// Highest PCode compared numerically, returned as char(13), so shorter codes come back
        /// padded with trailing spaces. One PCode that does not convert to bigint makes the query
        /// fail, and "" is returned. An empty Part table gives NULL, which also leaves "".
        /// </summary>
        public static string GetMaxPCodeAfterInsert()
        {
            string PCode = "";
            // Example: a maximum of 1234 comes back as "1234" followed by nine spaces. Trim it
            // before comparing it with a stored code.
            string strquery = "select cast(max(cast  (PCode as bigint)) as char(13)) from Part";
            SqlCommand cmd = new SqlCommand(strquery, Connection.con);
            try
            {
                cmd.CommandType = CommandType.Text;
                Connection.con.Open();
                var val = cmd.ExecuteScalar();
                // Casting DBNull to string throws an InvalidCastException. That is how an empty
                // Part table ends with the message box and the initial "".
                PCode = (string)val;
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return PCode;
        }
        /// <summary>
        /// The scalar from sp_Part type 100 must be a bigint; otherwise the error is shown and 0 is
        /// returned.
        /// </summary>
        public static long GetMaxPartCode()
        {
            long ReturnValue = 0;
            SqlCommand cmd = new SqlCommand("sp_Part", Connection.con);
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // Type 100 is sent with no other parameters. Unlike GetMaxPCodeAfterInsert, the
                // value comes from sp_Part, but errors are likewise shown in a message box rather
                // than logged.
                cmd.Parameters.AddWithValue("@Type", 100);
                Connection.con.Open();
                var val = cmd.ExecuteScalar();
                ReturnValue = (long)val;

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return ReturnValue;
        }
        /// <summary>
        /// Parses the stock figure with the current culture. If the item has no row, val is null,
        /// ToString throws, the message is shown, and 0 is returned.
        /// </summary>
        public static float GetExistPart(string PCode)
        {
            float Exist = 0;
            // If v_ExistPart has several rows for the code, ExecuteScalar uses the first returned.
            SqlCommand cmd = new SqlCommand("select exist from v_ExistPart where pcode=@pcode", Connection.con);
            try
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@pcode", PCode);
                Connection.con.Open();
                var val = cmd.ExecuteScalar();
                // val.ToString and float.Parse both use the current culture, so whatever decimal
                // separator one writes, the other reads. A row whose exist is NULL comes back as
                // DBNull, whose text is empty, so Parse throws and the method returns 0 after the
                // message. The figure is narrowed to float, about seven significant digits.
                Exist = float.Parse(val.ToString());
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return Exist;
        }

       

        /// <summary>
        /// Loads sp_Part type 121 with no filter parameters. The result is never null: a failed
        /// call returns the DataTable created at the start, holding whatever rows were filled
        /// before the error. The same holds for every DataTable method below.
        /// </summary>
        public static DataTable ShowListPart()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Part", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 121);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        public static DataTable ShowPartInFactorKharid(string Pcode)
        {
            DataTable dt = new DataTable();
            try
            {
                // Rows of v_PartInFactorKharid for one item, largest facmalicode first. The code
                // is passed as a parameter, so an unknown code simply yields an empty table.
                SqlCommand cmd = new SqlCommand("select * from v_PartInFactorKharid where Pcode=@pcode order by facmalicode desc", Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@pcode", Pcode);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// The procedure receives FMTypeCode minus 2, so a caller passing 5 sends 3.
        /// </summary>
        public static DataTable ShowPartInGridForBargashti(int CCode, int FMTypeCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Part", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 112);
                cmd.Parameters.AddWithValue("@CCode", CCode);
                cmd.Parameters.AddWithValue("@FMTypeCode", FMTypeCode - 2);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);

            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// Substring match, so "12" also finds "3124".
        /// </summary>
        public static DataTable ShowBarCodes(string PBarCode)
        {
            DataTable dt = new DataTable();
            try
            {
                // The term sits between two % wildcards, so "" matches every barcode. A % or _
                // typed by the user also acts as a wildcard. A null term leaves the parameter
                // unsent; the query then fails and the empty table comes back after logging.
                SqlCommand cmd = new SqlCommand("select * from PBarCode where PBarCode like '%' +@PBarCode+'%'", Connection.con);
                cmd.Parameters.AddWithValue("@PBarCode", PBarCode);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// Unlike ShowBarCodes, this lookup goes through sp_Part type 160, keyed on the item code,
        /// instead of a text match on the barcode.
        /// </summary>
        public static DataTable ShowBarCode(string PCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Part", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 160);
                cmd.Parameters.AddWithValue("@PCode", PCode);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        public static DataTable ShowPartmultiBranch(int AnbarCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Part", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 15);
                cmd.Parameters.AddWithValue("@AnbarCode", AnbarCode);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// sp_Part type 103 with no parameters. The entire result is loaded into memory in one
        /// fill.
        /// </summary>
        public static DataTable GetAllBarcodes()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Part", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 103);                
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }
        /// <summary>
        /// sp_Part type 104 with no parameters. The rows and columns are defined by the procedure.
        /// </summary>
        public static DataTable GetAllPartForTarazoo()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Part", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 104);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;


        }
        /// <summary>
        /// _isKhadamat is written into the SQL text; the branch comes from application settings.
        /// </summary>
        public static DataTable ShowSelectPartIsFormula(int _isKhadamat = 0)
        {
            DataTable dt = new DataTable();
            try
            {
                // The flag is joined into the text as a number, while the branch travels as
                // @BranchCode. Passing 1 keeps rows with IsKhadamat = 1, and any other integer is
                // compared literally.
                SqlCommand cmd = new SqlCommand("select * from v_SelectPartIsFormula Where BranchCode=@BranchCode and IsKhadamat=" + _isKhadamat, Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@BranchCode",Settings.Default.BranchCode);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
                // Returning inside try still runs finally, so the connection is closed before the
                // caller receives the table. The return after finally is reached only when the
                // fill throws.
                return dt;
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        public static DataTable ShowSelectPartIsUsage(int _isKhadamat=0)
        {
            DataTable dt = new DataTable();
            try
            {
                // "??" binds looser than "+", so the concatenated string is its left operand and
                // is never null. The expression behaves as plain concatenation.
                SqlCommand cmd = new SqlCommand("select * from v_PartIsUsage Where BranchCode=@BranchCode and IsKhadamat="+_isKhadamat??"", Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@BranchCode", Settings.Default.BranchCode);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// Each of the three search terms narrows the result, and an empty term disables its own
        /// filter. Only items with isactive = 0 in the current user's warehouse
        /// (AutenticationCls.anbarcode) are returned, limited to TopSelect rows.
        /// </summary>
        public static DataTable SearchInSelectPart(string str, string str2="", string str3="",int TopSelect=50)
        {
            DataTable dt = new DataTable();
            try
            {


                // TopSelect is written into the text. A value of 0 yields no rows, and a negative
                // value makes SQL Server reject the query, which ends in the log and an empty
                // table. The warehouse is read from AutenticationCls.anbarcode at call time. The
                // inner joins drop any item lacking a PPrice or AnbarDari row.
                string strquery = "select top("+TopSelect+") pprice.CustomerPrice,pprice.SellPrice,Name as partname , \n"+
"part.PCode,PCodeManual,PPrice.Price1,PPrice.Price2,PPrice.Price3,PPrice.Price4,PPrice.Price5,AnbarDari.Exist \n" +
"from Part join PPrice on PPrice.PCode=Part.PCode\n" +
"join AnbarDari on AnbarDari.Pcode = Part.PCode\n" +
"where (@str = '' or PCodeManual like '%'+@str+'%' or Name_BarCode like '%'+@str+'%') and (@str2 = '' or Name_BarCode like '%'+@str2+'%') and (@str3 = '' or Name_BarCode like '%'+@str3+'%') and isactive=0 and AnbarDari.AnbarCode = "
+ AutenticationCls.anbarcode ;
                SqlCommand cmd = new SqlCommand(strquery, Connection.con);
                cmd.CommandType = CommandType.Text;
                // Each term is sent as a parameter and framed by % in SQL. With str "ab" and str2
                // "cd", a row needs "ab" in its manual code or Name_BarCode and "cd" in
                // Name_BarCode. A null term is not sent and makes the query fail.
                cmd.Parameters.AddWithValue("@str", str);
                cmd.Parameters.AddWithValue("@str2", str2);
                cmd.Parameters.AddWithValue("@str3", str3);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
                return dt;
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// Same as SearchInSelectPart, but terms match only the item name, not the manual code or
        /// the barcode text.
        /// </summary>
        public static DataTable SearchInSelectPartByPartName(string str, string str2="", string str3="",int TopSelect=50)
        {
            DataTable dt = new DataTable();
            try
            {


                // Same shape and limits as SearchInSelectPart, but only Part.name is tested. A
                // barcode or manual code typed here finds nothing unless the same text appears in
                // the name.
                string strquery = "select top("+TopSelect+") pprice.CustomerPrice,pprice.SellPrice,Name as partname , \n"+
     
 "part.PCode,PCodeManual,PPrice.Price1,PPrice.Price2,PPrice.Price3,PPrice.Price4,PPrice.Price5,AnbarDari.Exist \n"+
"from Part join PPrice on PPrice.PCode=Part.PCode\n" +
"join AnbarDari on AnbarDari.Pcode = Part.PCode\n" +
"where(@str = '' or  Part.name like '%'+@str+'%') and(@str2 = '' or Part.name like '%'+@str2+'%') and(@str3 = '' or Part.name like '%'+@str3+'%') and isactive=0 and AnbarDari.AnbarCode = "
+ AutenticationCls.anbarcode;
                SqlCommand cmd = new SqlCommand(strquery, Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@str", str);
                cmd.Parameters.AddWithValue("@str2", str2);
                cmd.Parameters.AddWithValue("@str3", str3);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
                return dt;
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// Lists items for selection, optionally filtered by group and subgroup, where -1 means
        /// any.
        /// </summary>
        public static DataTable ShowPartF10(int TopSelect, int GPartCode, int GSPartCode, int AnbarCode,int _IsKhadamat = 0,int _OrderBy = 1,string _PreviusPcodePart="0")
        {
            // Any _PreviusPcodePart other than "0" raises the row limit to 10000.
            if (_PreviusPcodePart != "0" ) { TopSelect = 10000; }
            // cond narrows the AnbarDari rows inside the inline view, and cond2 repeats the test
            // on the view's output. Both stay empty for AnbarCode 0, whose query does not use the
            // view at all.
            string cond = "";
            string cond2 = "";
            // AnbarCode 0 means all warehouses.
            if (AnbarCode != 0) { cond = " and Anbardari.AnbarCode=" + AnbarCode; cond2 = " and v.AnbarCode=" + AnbarCode; }
            DataTable dt = new DataTable();
            try
            {
                // The inline view yields one row per active item and stock row. PUnit a and b are
                // left joins, so items without extra units stay in. Exist is rounded to two places
                // and becomes 0 when missing.
                string view = "(SELECT DISTINCT \n" +
     " dbo.Part.PCode,dbo.Part.FirstBarcode, avgbuypricefactor,dbo.Part.PCodeManual, dbo.Part.Name AS PartName, dbo.PUnit.Name AS PUnitName, dbo.Part.AvgBuyPrice, dbo.PPrice.SellPrice, dbo.Part.LastBuyPrice, dbo.Part.LastSellPrice, \n" +
     " dbo.Anbar.Name AS AnbarName, 0 AS facmalicodemanual, dbo.AnbarDari.AnbarCode, dbo.CommaPrice(dbo.PPrice.SellPrice) AS mysellprice, dbo.Part.GSPartCode, dbo.GSPart.GPartCode, \n" +
     " dbo.Part.Name_BarCode,minprice,PUnitCode1,PUnitCode2,part.PUnitCode,'' as GarantyDate,IsAvarez,IsTakhfif,IsGaranty,0 as DarsadTakhfif,maxprice,Avarez,Maliat,GarantyDays ,0 as SabetTakhfif,'' as amount,ismaliat,a.name as punitname1,b.name as punitname2, 0 AS PBarCode,zarib2,GSPart.name as GSPartname,GPart.name as GPartname,zarib, ISNULL(ROUND(dbo.AnbarDari.Exist, 2), 0) AS Exist,PicAddress,PMaker.PMakerName,Part.IsKhadamat, MadeIn,dbo.PPrice.CustomerPrice, dbo.Part.IsProduct,dbo.Part.IsUsage, dbo.Part.Zarib1, dbo.PUnit.IsDecimal,BranchName,LastDateForosh,LastDateForosh_str,LastDateKharid\n" +
"FROM dbo.Part INNER JOIN\n" +
" dbo.PPrice ON dbo.Part.PCode = dbo.PPrice.PCode INNER JOIN\n" +
" dbo.PUnit ON dbo.PUnit.PUnitCode = dbo.Part.PUnitCode left JOIN\n" +
" dbo.PUnit as a ON a.PUnitCode = dbo.Part.PUnitCode1 left JOIN\n" +
" dbo.PUnit as b ON b.PUnitCode = dbo.Part.PUnitCode2 INNER JOIN\n" +
" dbo.GSPart ON dbo.Part.GSPartCode = dbo.GSPart.GSPartCode INNER JOIN\n" +
" dbo.AnbarDari ON dbo.Part.PCode = dbo.AnbarDari.PCode LEFT OUTER JOIN\n" +
" dbo.PMaker ON dbo.PMaker.PMakerCode = dbo.Part.MadeIn LEFT OUTER JOIN \n" +
" dbo.GPart ON dbo.GPart.GpartCode = dbo.GSPart.GPartCode LEFT OUTER JOIN \n" +
" dbo.Anbar ON dbo.AnbarDari.AnbarCode = dbo.Anbar.AnbarCode  left join Branch on Branch.BranchCode=Part.BranchCode\n" +
"    WHERE(dbo.Part.IsActive = 0)" + cond + ") as v\n";

                // Both queries filter with @GPartCode and @GSPartCode, where -1 means any. The
                // all-warehouse query sums stock per item over every AnbarDari row and drops items
                // with no such row through its inner join. It has no TOP, so TopSelect does not
                // limit it.
                string cmdstr = "";
                // With a warehouse, rows come from the inline view limited to TopSelect. When the
                // showPartbylastbuyprice setting is on, items with no average or last buy price
                // are hidden.
                if (AnbarCode != 0) cmdstr = "select top(" + TopSelect +
") *,round(v.Exist,2) as Exist,v.zarib1  from "+view + " where (@GPartCode = -1 or v.GPartCode = @GPartCode) and IsKhadamat="+_IsKhadamat+ ' ' + (jalneTix.Properties.Settings.Default.showPartbylastbuyprice ? " and (AvgBuyPrice>0 or LastBuyPrice>0) " : "") + " and (@GSPartCode = -1 or v.GSPartCode = @GSPartCode) " + cond2;
                else cmdstr = "select  v.*,round(b.exist,2) as exist  from v_selectpartall as v  join (select sum(exist) as exist, pcode  from anbardari  group by pcode) as b on v.pcode = b.pcode   where (@GPartCode = -1 or v.GPartCode = @GPartCode) and IsKhadamat=" + _IsKhadamat + ' ' + (jalneTix.Properties.Settings.Default.showPartbylastbuyprice ? " and (AvgBuyPrice>0 or LastBuyPrice>0) " : "") + " and (@GSPartCode = -1 or v.GSPartCode = @GSPartCode) " + cond2;


                // PCode is ordered as text here, so "10" sorts before "9". SearchPartByName casts
                // it to bigint instead.
                if (_OrderBy == 0)
                cmdstr = cmdstr + " order by PCode";
                else
                cmdstr = cmdstr + " order by PartName";

                  // The per-warehouse query returns Exist twice, once through * and once through
                  // round. The data adapter names the second column Exist1, so row["Exist"] reads
                  // the first. The view has already rounded it, so both hold the same figure.
                  SqlCommand cmd = new SqlCommand(cmdstr, Connection.con);
                cmd.CommandType = CommandType.Text;
                // Only the group codes are parameters. The warehouse code, the IsKhadamat flag and
                // the row limit are already written into the text.
                cmd.Parameters.AddWithValue("@GPartCode", GPartCode);
                cmd.Parameters.AddWithValue("@GSPartCode", GSPartCode);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }
        /// <summary>
        /// Like ShowPartF10, with up to three search terms matched against manual code, barcode
        /// text, group name and subgroup name. A term of "" is ignored, and -1 for a group code
        /// means any.
        /// </summary>
        public static DataTable SearchPart(int AnbarCode, string str, string str2="", string str3="", int TopSelect = 50, int GPartCode = -1, int GSPartCode = -1,int _IsKhadamat=0)
        {
            DataTable dt = new DataTable();
            try
            {
                DateTime dt1 = DateTime.Now;
                string cond = "";
                string cond2 = "";
                // The warehouse filter is built into the SQL text. The @AnbarCode parameter added
                // below does not appear in either query.
                if (AnbarCode != 0) { cond = " and v.AnbarCode=" + AnbarCode; cond2 = " and v.AnbarCode=" + AnbarCode; }

                string cmdstr = "";

                
                // The warehouse filter is applied only outside this view, through cond2. The inner
                // join to GPart leaves out items whose subgroup has no GPart row, and the inner
                // joins to PPrice and PUnit drop items lacking those rows.
                string view = "(SELECT DISTINCT \n" +
       " dbo.Part.PCode,dbo.Part.FirstBarcode,avgbuypricefactor, dbo.Part.PCodeManual, dbo.Part.Name AS PartName, dbo.PUnit.Name AS PUnitName, dbo.Part.AvgBuyPrice, dbo.PPrice.SellPrice, dbo.Part.LastBuyPrice, dbo.Part.LastSellPrice, \n" +
       " dbo.Anbar.Name AS AnbarName, 0 AS facmalicodemanual, dbo.AnbarDari.AnbarCode, dbo.CommaPrice(dbo.PPrice.SellPrice) AS mysellprice, dbo.Part.GSPartCode, dbo.GSPart.GPartCode,MadeIn,gspart.name as gspartname,gpart.name as gpartname, \n" +
       " dbo.Part.Name_BarCode, 0 AS PBarCode, ISNULL(ROUND(dbo.AnbarDari.Exist, 2), 0) AS Exist,zarib2,zarib,PicAddress,PMaker.PMakerName,dbo.Part.IsKhadamat, dbo.PPrice.CustomerPrice, dbo.Part.IsProduct,dbo.Part.IsUsage, dbo.Part.Zarib1, dbo.PUnit.IsDecimal,BranchName,LastDateForosh,LastDateForosh_str,LastDateKharid\n" +
"FROM            dbo.Part INNER JOIN\n" +
 " dbo.PPrice ON dbo.Part.PCode = dbo.PPrice.PCode INNER JOIN\n" +
 " dbo.PUnit ON dbo.PUnit.PUnitCode = dbo.Part.PUnitCode INNER JOIN\n" +
 " dbo.GSPart ON dbo.Part.GSPartCode = dbo.GSPart.GSPartCode INNER JOIN\n" +
 " dbo.GPart ON dbo.gPart.GPartCode = dbo.GSPart.GPartCode INNER JOIN\n" +
 " dbo.AnbarDari ON dbo.Part.PCode = dbo.AnbarDari.PCode LEFT OUTER JOIN\n" +
 " dbo.PMaker ON dbo.PMaker.PMakerCode = dbo.Part.MadeIn LEFT OUTER JOIN\n" +
 " dbo.Anbar ON dbo.AnbarDari.AnbarCode = dbo.Anbar.AnbarCode left join Branch on Branch.BranchCode=Part.BranchCode\n" +
"    WHERE(dbo.Part.IsActive = 0) ) as v\n";
                // With a warehouse, the result is capped at TopSelect; the all-warehouse branch
                // has no cap. Neither branch adds ORDER BY, so rows arrive in whatever order the
                // server produces.
                if (AnbarCode != 0)
                cmdstr = "select top(" + TopSelect +
") *,round(v.Exist,2) as Exist,v.zarib1  from " + view + " where (@str = '' or v.PCodeManual like '%'+@str+'%' or v.Name_Barcode like '%'+@str+'%' or v.gpartname like '%'+@str+'%' or v.gspartname like '%'+@str+'%')\n" +
"and (@str2 = '' or v.PCodeManual like '%'+@str2+'%' or v.Name_Barcode like '%'+@str2+'%' or v.gpartname like '%'+@str2+'%' or v.gspartname like '%'+@str2+'%') and IsKhadamat=" + _IsKhadamat + (jalneTix.Properties.Settings.Default.showPartbylastbuyprice ? " and (AvgBuyPrice>0 or LastBuyPrice>0) " : "") + " and (@str3 = '' or v.PCodeManual like '%'+@str3+'%' or v.Name_Barcode like '%'+@str3+'%' or v.gpartname like '%'+@str3+'%' or v.gspartname like '%'+@str3+'%') " +
                    "AND (@GPartCode = -1 or v.GPartCode = @GPartCode) and (@GSPartCode = -1 or v.GSPartCode = @GSPartCode) " + cond2;
                    
                else
                cmdstr = "select  v.*,round(b.exist,2) as exist  from v_selectpartall as v  join (select sum(exist) as exist, pcode  from anbardari  group by pcode) as b on v.pcode = b.pcode  where (@str = '' or v.PCodeManual like '%'+@str+'%' or v.Name_Barcode like '%'+@str+'%' or v.gpartname like '%'+@str+'%' or v.gspartname like '%'+@str+'%')\n" +
"and (@str2 = '' or v.PCodeManual like '%'+@str2+'%' or v.Name_Barcode like '%'+@str2+'%' or v.gpartname like '%'+@str2+'%' or v.gspartname like '%'+@str2+'%') and IsKhadamat=" + _IsKhadamat + (jalneTix.Properties.Settings.Default.showPartbylastbuyprice ? " and (AvgBuyPrice>0 or LastBuyPrice>0) " : "") + " and (@str3 = '' or v.PCodeManual like '%'+@str3+'%' or v.Name_Barcode like '%'+@str3+'%' or v.gpartname like '%'+@str3+'%' or v.gspartname like '%'+@str3+'%') " +
                    "AND (@GPartCode = -1 or v.GPartCode = @GPartCode) and (@GSPartCode = -1 or v.GSPartCode = @GSPartCode) " + cond2;


                SqlCommand cmd = new SqlCommand(cmdstr, Connection.con);
                cmd.CommandType = CommandType.Text;
                // Each nonempty term must match at least one of the four columns. With str "tea"
                // and str3 "box", a row needs "tea" somewhere and "box" somewhere, possibly in
                // different columns.
                cmd.Parameters.AddWithValue("@str", str);
                cmd.Parameters.AddWithValue("@str2", str2);
                cmd.Parameters.AddWithValue("@str3",str3);
                cmd.Parameters.AddWithValue("@GPartCode", GPartCode);
                cmd.Parameters.AddWithValue("@GSPartCode", GSPartCode);
                cmd.Parameters.AddWithValue("@AnbarCode", AnbarCode); 
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
                DateTime dt2 = DateTime.Now;
                return dt;
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Name-based variant of SearchPart: terms match item, group and subgroup names. The left
        /// joins keep items that have no price, unit or group row.
        /// </summary>
        public static DataTable SearchPartByName(int AnbarCode, string str, string str2 = "", string str3 = "", int TopSelect = 50, int GPartCode = -1, int GSPartCode = -1, int _IsKhadamat = 0, int _OrderBy = 1,string _PreviusPcodePart="0")
        {
            // Any _PreviusPcodePart other than "0" lifts the row limit to 1000000000.
            if (_PreviusPcodePart != "0") TopSelect = 1000000000;
            string cond = "";
            string cond2="";
            // cond filters AnbarDari inside the view, and cond2 repeats the test outside it.
            // Although the view left-joins AnbarDari, setting a warehouse therefore returns only
            // items that have a stock row in that warehouse.
            if (AnbarCode != 0){ cond = " and Anbardari.AnbarCode=" + AnbarCode; cond2= " and v.AnbarCode=" + AnbarCode;}
            DataTable dt = new DataTable();
            try
            {
                DateTime dt1 = DateTime.Now;
                string cmdstr="";
                string view = "(SELECT DISTINCT \n" +
     " dbo.Part.PCode,dbo.Part.FirstBarcode,avgbuypricefactor, dbo.Part.PCodeManual, dbo.Part.Name AS PartName, dbo.PUnit.Name AS PUnitName, dbo.Part.AvgBuyPrice, dbo.PPrice.SellPrice, dbo.Part.LastBuyPrice, dbo.Part.LastSellPrice, \n" +
     " dbo.Anbar.Name AS AnbarName, 0 AS facmalicodemanual, dbo.AnbarDari.AnbarCode, dbo.CommaPrice(dbo.PPrice.SellPrice) AS mysellprice, dbo.Part.GSPartCode, dbo.GSPart.GPartCode,gpart.name as gpartname,gspart.name as gspartname, \n" +
     " dbo.Part.Name_BarCode, 0 AS PBarCode,zarib2,zarib, ISNULL(ROUND(dbo.AnbarDari.Exist, 2), 0) AS Exist,PicAddress,PMaker.PMakerName,Part.IsKhadamat,MadeIn ,dbo.PPrice.CustomerPrice, dbo.Part.IsProduct,dbo.Part.IsUsage, dbo.Part.Zarib1, dbo.PUnit.IsDecimal,BranchName,LastDateForosh,LastDateForosh_str,LastDateKharid\n" +
"FROM            dbo.Part left JOIN\n" +
" dbo.PPrice ON dbo.Part.PCode = dbo.PPrice.PCode left JOIN\n" +
" dbo.PUnit ON dbo.PUnit.PUnitCode = dbo.Part.PUnitCode left JOIN\n" +
" dbo.GSPart ON dbo.Part.GSPartCode = dbo.GSPart.GSPartCode left JOIN\n" +
" dbo.GPart ON dbo.gPart.GPartCode = dbo.GSPart.GPartCode left JOIN\n" +
" dbo.AnbarDari ON dbo.Part.PCode = dbo.AnbarDari.PCode LEFT OUTER JOIN\n" +
" dbo.PMaker ON dbo.PMaker.PMakerCode = dbo.Part.MadeIn LEFT OUTER JOIN\n" +
" dbo.Anbar ON dbo.AnbarDari.AnbarCode = dbo.Anbar.AnbarCode left join Branch on Branch.BranchCode=Part.BranchCode\n" +
"    WHERE(dbo.Part.IsActive = 0) "+ cond+") as v\n";
                // Terms match the item name, group name and subgroup name only, never the manual
                // code or the barcode text.
                if (AnbarCode != 0)
                    cmdstr = "select top(" + TopSelect +
") *,round(v.Exist,2) as Exist,v.zarib1  from " + view + " where (@str = '' or v.PartName like '%'+@str+'%' or v.gpartname like '%'+@str+'%' or v.gspartname like '%'+@str+'%') and \n(@str2 = '' or v.PartName like '%'+@str2+'%' or v.gpartname like '%'+@str2+'%' or v.gspartname like '%'+@str2+'%') and (@str3 = '' or  v.PartName like '%'+@str3+'%' or v.gpartname like '%'+@str3+'%' or v.gspartname like '%'+@str3+'%') and IsKhadamat=" + _IsKhadamat + (jalneTix.Properties.Settings.Default.showPartbylastbuyprice ? " and (AvgBuyPrice>0 or LastBuyPrice>0) " : "") + " and (@GPartCode = -1 or v.GPartCode = @GPartCode) and (@GSPartCode = -1 or v.GSPartCode = @GSPartCode) "+cond2;
                else
                    cmdstr = "select  v.*,round(b.exist,2) as exist  from v_selectpartall as v  join (select sum(exist) as exist, pcode  from anbardari  group by pcode) as b on v.pcode = b.pcode  where (@str = '' or v.PartName like '%'+@str+'%' or v.gpartname like '%'+@str+'%' or v.gspartname like '%'+@str+'%') and \n(@str2 = '' or v.PartName like '%'+@str2+'%' or v.gpartname like '%'+@str2+'%' or v.gspartname like '%'+@str2+'%') and (@str3 = '' or  v.PartName like '%'+@str3+'%' or v.gpartname like '%'+@str3+'%' or v.gspartname like '%'+@str3+'%') and IsKhadamat=" + _IsKhadamat + (jalneTix.Properties.Settings.Default.showPartbylastbuyprice ? " and (AvgBuyPrice>0 or LastBuyPrice>0) " : "") + " and (@GPartCode = -1 or v.GPartCode = @GPartCode) and (@GSPartCode = -1 or v.GSPartCode = @GSPartCode) " + cond2;

                // _OrderBy 0 sorts PCode as a number, so 9 comes before 10. Any other value sorts
                // by name.
                if (_OrderBy == 0)
                    cmdstr = cmdstr + " order by cast(v.PCode as bigint )";
                else
                    cmdstr = cmdstr + " order by PartName";

                    // With _OrderBy 0, the cast to bigint fails if any returned PCode is not
                    // numeric. The whole query then ends in the log with an empty table.
                    SqlCommand cmd = new SqlCommand(cmdstr, Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@str", str);
                cmd.Parameters.AddWithValue("@str2", str2);
                cmd.Parameters.AddWithValue("@str3", str3);
                cmd.Parameters.AddWithValue("@GPartCode", GPartCode);
                cmd.Parameters.AddWithValue("@GSPartCode", GSPartCode);
                cmd.Parameters.AddWithValue("@AnbarCode", AnbarCode);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
                DateTime dt2 = DateTime.Now;
                return dt;
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// A fixed column list with no search terms: active items in the current user's warehouse,
        /// taken from AutenticationCls.anbarcode. The result is capped at TopSelect and has no
        /// ORDER BY.
        /// </summary>
        public static DataTable ShowPartInGridForSelectVeryFast(int TopSelect )
        {
            DataTable dt = new DataTable();
            try
            {
                string strquery = "select top(" + TopSelect  +
") pprice.CustomerPrice,pprice.SellPrice,Name as partname ,Anbardari.Exist, \n"+
"part. PCode,PCodeManual,PPrice.Price1,PPrice.Price2,PPrice.Price3,PPrice.Price4,PPrice.Price5 \n" +
"from Part join PPrice on PPrice.PCode=Part.PCode\n" +
"join AnbarDari on AnbarDari.Pcode = Part.PCode\n" +
"where isactive=0 and AnbarDari.AnbarCode = "+ AutenticationCls.anbarcode;

                SqlCommand cmd = new SqlCommand(strquery, Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@BranchCode", Settings.Default.BranchCode);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
                return dt;
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// ExistFirst, Exist and the buy prices are read straight from Part, not from AnbarDari, so
        /// the stock shown is the figure Part stores, not a per-warehouse one.
        /// </summary>
        public static DataTable ShowInfoOnePart(string  PCode)
        {
            DataTable dt = new DataTable();
            try
            {
                string strquery = "select ExistFirst,Exist,AvgBuyPrice,LastBuyPrice from Part where pcode=@pcode";

                SqlCommand cmd = new SqlCommand(strquery, Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@pCode", PCode);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
                return dt;
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        
        /// <summary>
        /// Loads all of v_SelectPart, with SellPrice repeated as MySellPrice. The text has no row
        /// limit and no filter.
        /// </summary>
        public static DataTable ShowPartInGridForSelect()
        {
            DataTable dt = new DataTable();

            DateTime dt1 = DateTime.Now;
            try
            {
                SqlCommand cmd = new SqlCommand("select *,a.SellPrice as MySellPrice  from v_SelectPart as a", Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@BranchCode", Settings.Default.BranchCode);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);

            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            DateTime dt2 = DateTime.Now;
            return dt;
        }
        /// <summary>
        /// sp_Part type 111, filtered by the warehouse code passed in.
        /// </summary>
        public static DataTable ShowPartInGridForAnbar(int AnbarCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Part", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 111);
                cmd.Parameters.AddWithValue("@AnbarCode", AnbarCode);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
                return dt;
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// Writes the flag into IsActive. The listings here show only IsActive = 0, so passing true
        /// hides the item from them.
        /// </summary>
        public static void UpdateIsCheck(string PCode, bool value)
        {
            string strquery = "update part set IsActive=@value where PCode=@Pcode";
            SqlCommand cmd = new SqlCommand(strquery, Connection.con);
            try
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@Pcode", PCode);
                cmd.Parameters.AddWithValue("@value", value);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        /// <summary>
        /// Clears AvgBuyPriceFactor on every item, with no WHERE clause.
        /// </summary>
        public static void UpdateAvgBuyPriceSetZero()
        {
            // Reset step for AvgBuyPriceFactor. UpdateAvgBuyPrice writes one item at a time into
            // the same column, so after a reset every item not written again keeps 0.
            string strquery = "update part set AvgBuyPriceFactor=0";
            SqlCommand cmd = new SqlCommand(strquery, Connection.con);
            try
            {
                cmd.CommandType = CommandType.Text;

                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        /// <summary>
        /// Writes one item's AvgBuyPriceFactor. An unknown PCode changes no rows, and nothing
        /// signals that.
        /// </summary>
        public static void UpdateAvgBuyPrice(string PCode,long BuyPrice)
        {
            string strquery = "update part set AvgBuyPriceFactor=@BuyPrice where PCode=@Pcode";
            SqlCommand cmd = new SqlCommand(strquery, Connection.con);
            try
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@Pcode", PCode);
                cmd.Parameters.AddWithValue("@BuyPrice", BuyPrice);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        /// <summary>
        /// MadeIn "" means any maker. isSelectByTop false returns every matching row. With
        /// AnbarCode 0, stock is summed over warehouses.
        /// </summary>
        public static DataTable ShowPartInGridFrmShowPart(bool isSelectByTop, int GPartCode, int GSPartCode, int TopSelect,int AnbarCode,int IsKhadamat ,string MadeIn="")
        {
            DataTable dt = new DataTable();
            try
            {
                string TopCondition = "";
                string MadeInCondition = "";
                string AnbarCondition = "";
                // Conditions are built as text fragments. The warehouse code goes in literally,
                // while the maker condition only refers to @MadeIn, which is bound below.
                if (AnbarCode != 0)
                    AnbarCondition = " and AnbarCode=" + AnbarCode;
                if (MadeIn != string.Empty)
                    MadeInCondition = " and MadeIn= @MadeIn";
                // TopCondition is placed only in the per-warehouse query. The all-warehouse query
                // selects DISTINCT rows with no limit, whatever isSelectByTop says.
                if (isSelectByTop)
                {
                    TopCondition = "top("+TopSelect+")";
                }
                string strquery="";
                // The per-warehouse query reads v_ShowPart. The all-warehouse query reads
                // v_ShowPartAll joined to stock summed per item, so its exist is the total over
                // all warehouses.
                if (AnbarCode != 0)
                    strquery=" select "+TopCondition+" *,name as partname,round(Exist,2) as Exist,Zarib1,Price1,Price2,avgbuypricefactor from v_ShowPart left join branch on Branch.BranchCode=v_ShowPart.BranchCode where  iskhadamat="+IsKhadamat+(jalneTix.Properties.Settings.Default.showPartbylastbuyprice ? " and (AvgBuyPrice>0 or LastBuyPrice>0) " : "")+AnbarCondition+" and (@GPartCode=-1 or GPartCode=@GPartCode)" +
            " and (@GSPartCode =-1 or GSPartCode=@GSPartCode) "+MadeInCondition+" ";
                else
                    strquery = "select  distinct * ,name as partname from v_ShowPartAll" +
                                "	as a join  (select sum(exist) as exist, pcode  from anbardari  group by pcode) as b on a.pcode = b.pcode  left join branch on Branch.BranchCode=a.BranchCode    where  iskhadamat = " + IsKhadamat + (jalneTix.Properties.Settings.Default.showPartbylastbuyprice ? " and (AvgBuyPrice>0 or LastBuyPrice>0) " : "") + AnbarCondition + " and (@GPartCode=-1 or GPartCode=@GPartCode)" +
                    " and (@GSPartCode =-1 or GSPartCode=@GSPartCode) " + MadeInCondition + " ";
                    
                
                SqlCommand cmd = new SqlCommand(strquery, Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@GPartCode", GPartCode);
                cmd.Parameters.AddWithValue("@GSPartCode", GSPartCode);
                // @MadeIn is always added. When MadeIn is "", the text never refers to it, so the
                // extra parameter has no effect on the result.
                cmd.Parameters.AddWithValue("@MadeIn", MadeIn);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// Only items flagged in Part_BranchSend with IsUpdate = 1 for the given branch are
        /// returned, and only from the given warehouse.
        /// </summary>
        public static DataTable ShowPartInGridSendBranch(bool isSelectByTop, int GPartCode, int GSPartCode, int TopSelect, int AnbarCode, int IsKhadamat, int BranchCode)
        {
            DataTable dt = new DataTable();
            try
            {
                string TopCondition = "";
                // Here TopCondition is used. The warehouse test is always applied, and AnbarCode 0
                // is compared literally instead of meaning all warehouses.
                if (isSelectByTop)
                {
                    TopCondition = "top(" + TopSelect + ")";
                }
                // The EXISTS test keeps an item only if Part_BranchSend has a row for the same
                // PCode and branch with IsUpdate = 1. Several such rows do not duplicate the item
                // in the result.
                string strquery =
                    " select " + TopCondition + " *,name as partname,round(Exist,2) as Exist,Zarib1,Price1,Price2  from v_ShowPart as a left join branch on Branch.BranchCode=a.BranchCode where  iskhadamat=" + IsKhadamat + (jalneTix.Properties.Settings.Default.showPartbylastbuyprice ? " and (AvgBuyPrice>0 or LastBuyPrice>0) " : "") + " and AnbarCode=" + AnbarCode + " and (@GPartCode=-1" +
            " or GPartCode=@GPartCode) and (@GSPartCode =-1 or GSPartCode=@GSPartCode) " +
                    "and EXISTS (Select * from Part_BranchSend as b where a.PCode = b.PCode and b.BranchCode = " + BranchCode + "" +
                    "and b.IsUpdate= 1) ";
                SqlCommand cmd = new SqlCommand(strquery, Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@GPartCode", GPartCode);
                cmd.Parameters.AddWithValue("@GSPartCode", GSPartCode);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// Stock columns here always come from warehouse 1.
        /// </summary>
        public static DataTable ShowSearchPCode(long PCodeManual)
        {
            DataTable dt = new DataTable();
            try
            {
                // PCodeManual is a long, so AddWithValue sends it as a bigint.
                string strquery = " select  *,name as partname  from v_ShowPart where AnbarCode=1 and PCodeManual=@PCodeManual ";
                SqlCommand cmd = new SqlCommand(strquery, Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@PCodeManual", PCodeManual);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// Text-query overload. The three-argument overload below goes through sp_Part type 1115
        /// instead.
        /// </summary>
        public static DataTable ShowPartInGrid(int GPartCode, int GSPartCode)
        {
            DataTable dt = new DataTable();
            try
            {
                // Stock columns here always come from warehouse 1. Pass -1 for a group code to
                // match any group.
                string strquery = " select  *,name as partname  from v_ShowPart where AnbarCode=1 and (@GPartCode=-1 or GPartCode=@GPartCode) and (@GSPartCode =-1 or GSPartCode=@GSPartCode)";
                SqlCommand cmd = new SqlCommand(strquery, Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@GPartCode", GPartCode);
                cmd.Parameters.AddWithValue("@GSPartCode", GSPartCode);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// Terms match anywhere in the manual code, name, group name or subgroup name.
        /// isSelectByTop is accepted but TopCondition is never put into the query, so all matches
        /// are returned.
        /// </summary>
        public static DataTable SearchPartCtrlK(string str,string str2,string str3, bool isSelectByTop, int GPartCode, int GSPartCode, int TopSelect, int AnbarCode, int IsKhadamat  ,string MadeIn="")
        {
            DataTable dt = new DataTable();
            try
            {
                // MadeIn "" disables the maker filter, and AnbarCode 0 disables the warehouse
                // filter. AnbarCode 0 also switches to the all-warehouse query below, where stock
                // is summed per item.
                string MadeInCondition = "";
                string AnbarCondition = "";
                if (AnbarCode != 0)
                    AnbarCondition = " and AnbarCode=" + AnbarCode;
                if (MadeIn != string.Empty)
                    MadeInCondition = " and MadeIn= @MadeIn";
                string TopCondition = "";
                if (isSelectByTop)
                {
                    TopCondition = "top(" + TopSelect + ")";
                }
                string strquery = "";
                if (AnbarCode != 0)
                    strquery = "select  *,Name as PartName,avgbuypricefactor ,round(Exist,2) as Exist,Zarib1,Price1,Price2  from v_ShowPart as a   where (@str = '' or PCodeManual like '%'+@str+'%' or Name like '%'+@str+'%'  or gpartName like '%'+@str+'%' or gspartName like '%'+@str+'%') and (@GPartCode = -1 or GPartCode = @GPartCode) " +
                "and (@GSPartCode = -1 or GSPartCode = @GSPartCode) and (@str2 = '' or PCodeManual like '%'+@str2+'%' or Name like '%'+@str2+'%' or gpartName like '%'+@str2+'%' or gspartName like '%'+@str2+'%') and (@str3 = '' or PCodeManual like '%'+@str3+'%' or Name like '%'+@str3+'%' or gpartName like '%'+@str3+'%' or gspartName like '%'+@str3+'%') " + (jalneTix.Properties.Settings.Default.showPartbylastbuyprice ? " and (AvgBuyPrice>0 or LastBuyPrice>0) " : "") + "  and iskhadamat="+IsKhadamat+AnbarCondition+MadeInCondition+"";
                else
                    strquery = " select distinct *,Name as PartName  from v_ShowPartAll" +
                                "	as a join  (select sum(exist) as exist, pcode  from anbardari  group by pcode) as b on a.pcode = b.pcode   where (@str = '' or PCodeManual like '%'+@str+'%' or Name like '%'+@str+'%' or gpartName like '%'+@str+'%' or gspartName like '%'+@str+'%') and (@GPartCode = -1 or GPartCode = @GPartCode) " +
"and (@GSPartCode = -1 or GSPartCode = @GSPartCode) and (@str2 = '' or PCodeManual like '%'+@str2+'%' or Name like '%'+@str2+'%' or gpartName like '%'+@str2+'%' or gspartName like '%'+@str2+'%') and (@str3 = '' or PCodeManual like '%'+@str3+'%' or Name like '%'+@str3+'%' or gpartName like '%'+@str3+'%' or gspartName like '%'+@str3+'%') " + (jalneTix.Properties.Settings.Default.showPartbylastbuyprice ? " and (AvgBuyPrice>0 or LastBuyPrice>0) " : "") + "  and iskhadamat=" + IsKhadamat + AnbarCondition + MadeInCondition + "";

                // Example: the term "12" finds manual code 4123, as well as any item, group or
                // subgroup whose name contains 12.
                SqlCommand cmd = new SqlCommand(strquery, Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@str", str);
                cmd.Parameters.AddWithValue("@str2", str2);
                cmd.Parameters.AddWithValue("@str3", str3);
                cmd.Parameters.AddWithValue("@GPartCode", GPartCode);
                cmd.Parameters.AddWithValue("@GSPartCode", GSPartCode);
                cmd.Parameters.AddWithValue("@MadeIn", MadeIn);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// The item name must start with the term, while group and subgroup names may contain it
        /// anywhere; the all-warehouse branch checks the name only. TopCondition is not used in the
        /// query.
        /// </summary>
        public static DataTable SearchWithStart(string str,string str2,string str3, bool isSelectByTop,int GPartCode, int GSPartCode, int TopSelect,int AnbarCode,int IsKhadamat ,string MadeIn="")
        {
            DataTable dt = new DataTable();
            try
            {
                string MadeInCondition = "";
                string AnbarCondition = "";
                if (AnbarCode != 0)
                    AnbarCondition = " and AnbarCode=" + AnbarCode;
                if (MadeIn != string.Empty)
                    MadeInCondition = " and MadeIn= @MadeIn";
                string TopCondition = "";
                if (isSelectByTop)
                {
                    TopCondition = "top(" + TopSelect + ")";
                }
                string strquery = "";
                // Example: the term "ab" matches item names "abc" and "ab" but not "cab". A group
                // named "cab" still matches in the per-warehouse query. The all-warehouse query
                // tests only the item name, so the same term can return fewer items there.
                if (AnbarCode != 0)
                    strquery = "select *,Name as PartName,avgbuypricefactor ,round(Exist,2) as Exist ,Zarib1,Price1,Price2 from v_ShowPart as a left join branch on Branch.BranchCode=a.BranchCode  where (@str = ''" +
"  or Name like @str+'%' or gpartName like '%'+@str+'%' or gspartName like '%'+@str+'%') and (@GPartCode = -1 or GPartCode = @GPartCode) and (@GSPartCode = -1 or GSPartCode = @GSPartCode) and (@str2 = ''" +
"  or Name like @str2+'%' or gpartName like '%'+@str2+'%' or gspartName like '%'+@str2+'%') and (@str3 = ''" +
"  or Name like @str3+'%' or gpartName like '%'+@str3+'%' or gspartName like '%'+@str3+'%') " + (jalneTix.Properties.Settings.Default.showPartbylastbuyprice ? " and (AvgBuyPrice>0 or LastBuyPrice>0) " : "") + " and iskhadamat="+IsKhadamat+AnbarCondition+MadeInCondition+"";
                else
                    strquery = " select  distinct *,Name as PartName from v_ShowPartAll" +
                                "	as a join  (select sum(exist) as exist, pcode from anbardari group by pcode) as b on a.pcode = b.pcode  left join branch on Branch.BranchCode=a.BranchCode" +
" where (@str = ''" +
"  or Name like @str+'%') and (@GPartCode = -1 or GPartCode = @GPartCode) and (@GSPartCode = -1 or GSPartCode = @GSPartCode) and (@str2 = ''" +
"  or Name like @str2+'%') and (@str3 = ''" +
"  or Name like @str3+'%') " + (jalneTix.Properties.Settings.Default.showPartbylastbuyprice ? " and (AvgBuyPrice>0 or LastBuyPrice>0) " : "") + " and iskhadamat="+IsKhadamat+AnbarCondition+MadeInCondition+"";
                SqlCommand cmd = new SqlCommand(strquery, Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@str", str);
                cmd.Parameters.AddWithValue("@str2", str2);
                cmd.Parameters.AddWithValue("@str3", str3);
                cmd.Parameters.AddWithValue("@GPartCode", GPartCode);
                cmd.Parameters.AddWithValue("@GSPartCode", GSPartCode);
                cmd.Parameters.AddWithValue("@MadeIn", MadeIn);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// Contains-match on item, group and subgroup names. TopCondition is not used in the query.
        /// </summary>
        public static DataTable SearchPartCtrlKByName(string str,string str2,string str3, bool isSelectByTop, int GPartCode, int GSPartCode, int TopSelect, int AnbarCode, int IsKhadamat, string MadeIn="")
        {
            DataTable dt = new DataTable();
            try
            {
                // Unlike SearchPartCtrlK, the manual code is never searched, and both queries
                // left-join Branch, which adds its columns to each row.
                string MadeInCondition = "";
                if (MadeIn != string.Empty)
                    MadeInCondition = " and MadeIn= @MadeIn";
                string AnbarCondition = "";
                if (AnbarCode != 0)
                    AnbarCondition = " and AnbarCode=" + AnbarCode;
                string TopCondition = "";
                if (isSelectByTop)
                {
                    TopCondition = "top(" + TopSelect + ")";
                }
                string strquery = "";
                if (AnbarCode != 0)
                    strquery = "select *,Name as PartName,avgbuypricefactor ,round(Exist,2) as Exist ,Zarib1,Price1,Price2  from v_ShowPart as a left join branch on Branch.BranchCode=a.BranchCode  where (@str = ''" +
"  or Name like '%'+@str+'%' or gpartName like '%'+@str+'%' or gspartName like '%'+@str+'%') and (@GPartCode = -1 or GPartCode = @GPartCode) and (@GSPartCode = -1 or GSPartCode = @GSPartCode) and (@str2 = ''" +
"  or Name like '%'+@str2+'%' or gpartName like '%'+@str2+'%' or gspartName like '%'+@str2+'%') and (@str3 = ''" +
"  or Name like '%'+@str3+'%' or gpartName like '%'+@str3+'%' or gspartName like '%'+@str3+'%')" + (jalneTix.Properties.Settings.Default.showPartbylastbuyprice ? " and (AvgBuyPrice>0 or LastBuyPrice>0) " : "") + " and iskhadamat=" + IsKhadamat + AnbarCondition+MadeInCondition +"";
                else
                    strquery = "select distinct *,Name as PartName  from v_ShowPartAll" +
                                "	as a join  (select sum(exist) as exist, pcode  from anbardari  group by pcode) as b on a.pcode = b.pcode  left join branch on Branch.BranchCode=a.BranchCode" +
" where (@str = ''" +
"  or Name like '%'+@str+'%' or gpartName like '%'+@str+'%' or gspartName like '%'+@str+'%') and (@GPartCode = -1 or GPartCode = @GPartCode) and (@GSPartCode = -1 or GSPartCode = @GSPartCode) and (@str2 = ''" +
"  or Name like '%'+@str2+'%' or gpartName like '%'+@str2+'%' or gspartName like '%'+@str2+'%') and (@str3 = ''" +
"  or Name like '%'+@str3+'%' or gpartName like '%'+@str3+'%' or gspartName like '%'+@str3+'%')" + (jalneTix.Properties.Settings.Default.showPartbylastbuyprice ? " and (AvgBuyPrice>0 or LastBuyPrice>0) " : "") + " and iskhadamat=" + IsKhadamat + AnbarCondition + MadeInCondition + "";

                SqlCommand cmd = new SqlCommand(strquery, Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@str", str);
                cmd.Parameters.AddWithValue("@str2", str2);
                cmd.Parameters.AddWithValue("@str3", str3);
                cmd.Parameters.AddWithValue("@GPartCode", GPartCode);
                cmd.Parameters.AddWithValue("@GSPartCode", GSPartCode);
                cmd.Parameters.AddWithValue("@MadeIn", MadeIn);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
       
        /// <summary>
        /// sp_Part type 1115 with an explicit row limit.
        /// </summary>
        public static DataTable ShowPartInGrid(int GPartCode, int GSPartCode, int Top)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Part", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 1115);
                cmd.Parameters.AddWithValue("@GPartCode", GPartCode);
                cmd.Parameters.AddWithValue("@GSPartCode", GSPartCode);
                // @Top is sent as a parameter, so the procedure applies the limit, not text built
                // here.
                cmd.Parameters.AddWithValue("@Top", Top);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
                return dt;
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            return dt;

        }
        /// <summary>
        /// sp_Part type 120 with no parameters.
        /// </summary>
        public static DataTable ShowPartInGridForScale()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Part", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 120);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
                return dt;
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            return dt;

        }
        /// <summary>
        /// sp_Part type 110 with no parameters.
        /// </summary>
        public static DataTable ShowPart()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Part", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 110);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
                return dt;
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            return dt;

        }
        /// <summary>
        /// Missing prices come back as 0, and a missing change date comes back as the server's
        /// current time. The left join still returns the Part row when the item has no PPrice row.
        /// </summary>
        public static DataTable ShowPricesInForm(string PCode)
        {
            // The filter is on part.pcode, so an unknown code returns no row at all rather than a
            // row of zeros. The isnull defaults only take effect when Part has the item and PPrice
            // does not. lastbuyprice and avgbuyprice are read from Part, and the five label
            // prices, sellprice and customerprice from PPrice.
            string cmdtext = "select isnull(pprice.price1 ,0) as price1,isnull(pprice.price2,0) as price2 ,isnull(pprice.price3,0) as price3,isnull(pprice.price4,0) as price4 ,isnull(pprice.price5,0) as price5 ,isnull(part.lastbuyprice,0) as lastbuyprice ," +
                "isnull(lastsellprice,0) as lastsellprice,isnull(avgbuyprice,0) as avgbuyprice,isnull(pprice.sellprice,0) as sellprice,isnull(pprice.customerprice,0) as customerprice,isnull(cast(pprice.DateChangePrice as datetime),Getdate()) as DateChangePrice from part left join pprice on part.pcode = pprice.pcode where part.pcode=@pcode";


            SqlCommand cmd = new SqlCommand(cmdtext, Connection.con);
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@pcode", PCode);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }
        /// <summary>
        /// Reads the stored label prices through type 10, the read counterpart of the type 20 write
        /// in InsertLabelPrice.
        /// </summary>
        public static DataTable ShowLabelPrice()
        {
            DataTable dt = new DataTable();

            try
            {
                SqlCommand cmd = new SqlCommand("sp_labelPrice", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 10);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
                return dt;
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        public static DataTable ShowReportPart(bool State = false)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Part", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 19);
                cmd.Parameters.AddWithValue("@State", State);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
                return dt;
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }
        /// <summary>
        /// sp_Part type 12, keyed on the item code. ShowPartByPCode1 sends type 190 with the same
        /// parameter, and ShowPartByPCodeView reads v_selectPart through text.
        /// </summary>
        public static DataTable ShowPartByPCode(string PCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Part", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 12);
                cmd.Parameters.AddWithValue("@PCode", PCode);
                Connection.con.Open();        
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            return dt;

        }
        public static DataTable ShowPartByPCode1(string PCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Part", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 190);
                cmd.Parameters.AddWithValue("@PCode", PCode);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }
        public static DataTable ShowPartF10(string LikeBarCode)
        {
            DataTable dt = new DataTable();
            try
            {
                // Contains-match on Name_Barcode across v_selectpartwithbarcode, with no
                // warehouse, group or row limit, so "" returns the whole view. Exist appears twice
                // in the select, and the adapter names the second one Exist1.
                SqlCommand cmd = new SqlCommand("select  *,round(Exist,2) as Exist  from v_selectpartwithbarcode where Name_Barcode like '%' +@PBarCode+'%'", Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@PBarCode", LikeBarCode);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }
        public static DataTable ShowPartByPCodeView(string PCode)
        {
            DataTable dt = new DataTable();
            try
            {
                // Same doubled Exist column as above. Every v_selectPart row carrying the code is
                // returned.
                SqlCommand cmd = new SqlCommand("select *,round(Exist,2) as Exist   from v_selectPart where Pcode = @Pcode ", Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@PCode", PCode);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            return dt;

        }
        /// <summary>
        /// Incoming and outgoing quantities are summed per item from v_kardex, with no warehouse
        /// filter, and then joined to the stock row of the given warehouse.
        /// </summary>
        public static DataTable ShowPartInGridByAnbarCode(int AnbarCode)
        {
            DataTable dt = new DataTable();
            try
            {
                // The inner join to the v_kardex totals drops items with no movement rows there.
                // The joins to GSPart and GPart drop items without a group. AnbarCode is written
                // into the text as a number.
                string str = "select part.Name PName,ROUND( a.Countsadere,2) as CountSa,round(a.CountVarede,2) as CountVa,AnbarDari.Exist,part.Avarez,part.Maliat,"+
                    "part.AvgBuyPrice as buyprice,part.SellPrice,PCodeManual,model,PUnitCode,BasePrice,PUnitCode1,PUnitCode2,GSPart.Name as GSName,GPart.Name as GName " +
" from part join" +
"(select pcode,sum(CountSadere) as Countsadere,sum(CountVarede) as CountVarede" +
"  from v_kardex group by pcode) as a" +
"         on a.pcode = part.pcode  join anbardari on AnbarDari.pcode = part.pcode  join gspart on GSPart.GSPartCode = Part.GSPartCode " +
" join GPart on GPart.GPartCode = GSPart.GPartCode  where anbardari.anbarcode =" + AnbarCode.ToString();

                SqlCommand cmd = new SqlCommand(str, Connection.con);
                cmd.CommandType = CommandType.Text;
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
                return dt;
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            return dt;

        }   
        /// <summary>
        /// Same totals as ShowPartInGridByAnbarCode, but with one row per item per warehouse.
        /// </summary>
        public static DataTable ShowPartInGridAll()
        {
            DataTable dt = new DataTable();
            try
            {
                // No warehouse filter is applied. An item with stock rows in three warehouses
                // appears three times, each with the same v_kardex totals and that warehouse's
                // Exist.
                string str = "select  part.Name PName,ROUND( a.Countsadere,2) as CountSa,round(a.CountVarede,2) as CountVa,AnbarDari.Exist,part.Avarez,part.Maliat,part.AvgBuyPrice as buyprice,part.SellPrice,PCodeManual,model,PUnitCode,BasePrice," +
"PUnitCode1,PUnitCode2,GSPart.Name as GSName,GPart.Name as GName" +
" from part join" +
"(select pcode,sum(CountSadere) as Countsadere,sum(CountVarede) as CountVarede" +
"  from v_kardex group by pcode) as a" +
"  on a.pcode = part.pcode " +
" join anbardari on AnbarDari.pcode = part.pcode join gspart on GSPart.GSPartCode = Part.GSPartCode " +
"    join GPart on GPart.GPartCode = GSPart.GPartCode";

                SqlCommand cmd = new SqlCommand(str, Connection.con);
                cmd.CommandType = CommandType.Text;
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
                return dt;
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            return dt;

        }
        /// <summary>
        /// sp_Part type 116 with the item code and a branch chosen by the caller, not taken from
        /// settings.
        /// </summary>
        public static DataTable ShowPPriceByPCode(string PCode, int BranchCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Part", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 116);
                cmd.Parameters.AddWithValue("@PCode", PCode);
                cmd.Parameters.AddWithValue("@BranchCode", BranchCode);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
                return dt;
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            return dt;

        }
        /// <summary>
        /// sp_Part type 122 with no parameters.
        /// </summary>
        public static DataTable ShowOnlyProductInCombo()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Part", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 122);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
                return dt;
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        public static DataTable ShowPartsInCombo()
        {
            DataTable dt = new DataTable();
            try
            {
                // Every Part row, active or not, ordered by name, with Exist and ExistFirst read
                // from Part itself. DISTINCT removes only rows that are identical in all five
                // columns.
                string strquery = " select DISTINCT Part.PCode,Part.PCodeManual,Part.Name, \n" +
                     " (Part.Exist) as Exist,(Part.ExistFirst) as ExistFirst from Part \n" +
"  order by Part.Name asc \n";

                SqlCommand cmd = new SqlCommand(strquery, Connection.con);
                cmd.CommandType = CommandType.Text;
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
                return dt;
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        public static DataTable ShowOnlyUsageInCombo()
        {
            DataTable dt = new DataTable();
            try
            {
                // SQL Server converts the string 'true' to bit 1, so this keeps items with isusage
                // = 1. Inactive items are not excluded.
                SqlCommand cmd = new SqlCommand(" select DISTINCT Part.PCode, Part.PCodeManual, Part.Name, \n" +
                     " (Part.Exist) as Exist, (Part.ExistFirst) as ExistFirst \n" +
" , IsProduct \n" +
"  from Part where isusage = 'true' \n" +
"  order by Part.Name asc \n", Connection.con);
                cmd.CommandType = CommandType.Text;
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
                return dt;
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// Deletes through sp_Part type 40. True when the procedure returns a nonzero value. On
        /// failure the return parameter stays unset and the result is false.
        /// </summary>
        public static bool Delete(string PCode)
        {
            bool ReturnValue = false;

            SqlCommand cmd = new SqlCommand("sp_Part", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 40);
            cmd.Parameters.AddWithValue("@PCode", PCode);
            SqlParameter prm = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            prm.Direction = ParameterDirection.ReturnValue;
            try
            {
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            ReturnValue = Convert.ToBoolean(prm.Value);
            return ReturnValue;

        }
        /// <summary>
        /// AnbarCode defaults to warehouse 1, and the branch always comes from application
        /// settings.
        /// </summary>
        public static DataTable ShowPartWithPManual(string PCodeManual, short AnbarCode = 1)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Part", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 14);
                cmd.Parameters.AddWithValue("@PCodeManual", PCodeManual);
                cmd.Parameters.AddWithValue("@BranchCode", jalneTix.Properties.Settings.Default.BranchCode);
                // A short AnbarCode is sent as smallint. The manual code is a string here, whereas
                // GetRialiStock sends it as an int.
                cmd.Parameters.AddWithValue("@AnbarCode", AnbarCode);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
                return dt;
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            return dt;

        }
        public static DataTable ShowPartKardex(string PCode, DateTime? FromDate, DateTime? ToDate)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Part", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 16);
                // A null date leaves its parameter unsent, so the procedure applies its own
                // default for that bound, or fails if it declares none.
                cmd.Parameters.AddWithValue("@FromDate", FromDate);
                cmd.Parameters.AddWithValue("@ToDate", ToDate);
                cmd.Parameters.AddWithValue("@PCode", PCode);
                Connection.con.Open();      
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// Reorder list. MinExist 0 means no threshold, and an item is listed only when its
        /// quantity is below MinExist in the given warehouse.
        /// </summary>
        public static DataTable ShowSefareshPart(short anbarcode)
        {
            DataTable dt = new DataTable();
            try
            {

                // The WHERE clause tests anbar.anbarcode, so rows without a matching Anbar row are
                // dropped and the left join acts as an inner join. anbarcode is written into the
                // text.
                string cmdtext = "select PCodeManual,pcode,qty, PartName,MinExist,a.AnbarCode,GSPartName, GPartName,Anbar.Name as AnbarName from dbo.v_Part as a" +
                  " left join Anbar on Anbar.AnbarCode=a.AnbarCode where MinExist <> 0 and a.qty < MinExist and anbar.anbarcode=" + anbarcode + " \n";
                SqlCommand cmd = new SqlCommand(cmdtext, Connection.con);
                cmd.CommandType = CommandType.Text;
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// Reorder list limited to items that appear on invoices of the given customer code. A
        /// different filter applies here: items with MinExist 0 are listed only when their quantity
        /// is negative.
        /// </summary>
        public static DataTable ShowSefareshPartByCCode(int CCode, short AnbarCode)
        {
            DataTable dt = new DataTable();
            try
            {
                // There is no DISTINCT, so an item on three invoice lines of the customer appears
                // three times. Only CCode is a parameter; the warehouse is written into the text.
                string str = "select PCodeManual,a.pcode,qty, a.PartName,MinExist,a.AnbarCode,GSPartName, GPartName,Anbar.Name as AnbarName  from FacMali " +
"join FacList on FacList.FacMaliCode = FacMali.FacMaliCode  join v_Part as a on a.pcode = FacList.PCode "+
" left join Anbar on Anbar.AnbarCode=a.AnbarCode where facmali.ccode = @ccode  and a.qty < a.MinExist and Anbar.anbarcode=" + AnbarCode + " \n";
                SqlCommand cmd = new SqlCommand(str, Connection.con);
                cmd.Parameters.AddWithValue("@ccode", CCode);
                cmd.CommandType = CommandType.Text;
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// sp_Part type 17 with no parameters.
        /// </summary>
        public static DataTable ShowPartInCombo()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Part", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 17);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
                return dt;
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }
        /// <summary>
        /// Same procedure call as Show_PartInCombo; both use type 117.
        /// </summary>
        public static DataTable ShowOnlyPartInCombo()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Part", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 117);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
                return dt;
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }
        public static DataTable ShowOnlyPartInComboKhadamat()
        {
            DataTable dt = new DataTable();
            try
            {
                // Items with IsKhadamat = 1, inactive ones included, with stock read from Part.
                SqlCommand cmd =new SqlCommand(" select DISTINCT Part.PCode, Part.PCodeManual, Part.Name, \n" +
                     " (Part.Exist) as Exist, (Part.ExistFirst) as ExistFirst \n" +
" , IsProduct, IsKhadamat \n" +
"  from Part where IsKhadamat = 1  \n" +
"  order by Part.Name asc \n", Connection.con);
                cmd.CommandType = CommandType.Text;
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
                return dt;
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }
        public static DataTable Show_PartInCombo()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Part", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 117);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
                return dt;
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }
        /// <summary>
        /// Uses its own connection, so it can run while Connection.con is open elsewhere.
        /// </summary>
        public static DataTable CheckPartCount()
        {
            DataTable dt = new DataTable();
            // A new SqlConnection is built from Connection.ConName for this one call and closed in
            // finally. It shares no state with Connection.con.
            SqlConnection newcon = new SqlConnection(Connection.ConName);
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Part", newcon);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 18);
                newcon.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
                return dt;
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                newcon.Close();
            }
            return dt;

        }
        /// <summary>
        /// Uses its own connection. AnbarCode is not passed to the procedure.
        /// </summary>
        public static DataTable SelectPartMultiBranch(int AnbarCode)
        {
            DataTable dt = new DataTable();
            SqlConnection newcon = new SqlConnection(Connection.ConName);
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Part", newcon);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 15);

                newcon.Open();

                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
                return dt;
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                newcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Bulk price update from a table through sp_Part type 31. Returns false only when the call
        /// throws, and the error is logged.
        /// </summary>
        public static bool UpdatePrice(DataTable dt, int AnbarCode, int BranchCode)
        {

            SqlCommand cmd = new SqlCommand("sp_Part", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 31);
            cmd.Parameters.AddWithValue("@AnbarCode", AnbarCode);
            cmd.Parameters.AddWithValue("@BranchCode", BranchCode);
            // @dtPart carries every row in one table-valued parameter, so the procedure receives
            // the whole batch in a single call. Its columns must match the procedure's table type.
            cmd.Parameters.AddWithValue("@dtPart", dt);
            
            try
            {
                Connection.con.Open();
                cmd.ExecuteNonQuery();
                
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
                return false;
            }
            finally
            {
                Connection.con.Close();
            }
            // true only means no exception was raised. Rows that the procedure skipped or did not
            // find still produce true.
            return true;
        }
        /// <summary>
        /// Sets the five label prices and their percentages for one item. Returns false only when
        /// the call throws.
        /// </summary>
        public static bool UpdatePriceByPCode(string pCode, long p1, long p2, long p3, long p4, long p5, float d1, float d2, float d3, float d4, float d5)
        {
            SqlCommand cmd = new SqlCommand("sp_Part", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 33);
            cmd.Parameters.AddWithValue("@PCode", pCode);
            cmd.Parameters.AddWithValue("@Price1", p1);
            cmd.Parameters.AddWithValue("@Price2", p2);
            cmd.Parameters.AddWithValue("@Price3", p3);
            cmd.Parameters.AddWithValue("@Price4", p4);
            cmd.Parameters.AddWithValue("@Price5", p5);
            // The float percentages travel as SQL real, so 12.3 arrives as the nearest 4-byte
            // value, 12.30000019...
            cmd.Parameters.AddWithValue("@Darsad1", d1);
            cmd.Parameters.AddWithValue("@Darsad2", d2);
            cmd.Parameters.AddWithValue("@Darsad3", d3);
            cmd.Parameters.AddWithValue("@Darsad4", d4);
            cmd.Parameters.AddWithValue("@Darsad5", d5);

            try
            {
                Connection.con.Open();
                cmd.ExecuteNonQuery();

            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
                return false;
            }
            finally
            {
                Connection.con.Close();
            }
            return true;
        }
        public static DataTable ShowPCodes(string PCodeUpdate)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Part", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 114);
                // The argument named PCodeUpdate is passed as @PCode to type 114.
                cmd.Parameters.AddWithValue("@PCode", PCodeUpdate);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// Runs sp_Part type 32 and returns false if it throws.
        /// </summary>
        public static bool RefreshExistence()
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Part", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 32);
                Connection.con.Open();
                // Type 32 takes no parameters. Only an exception turns the result into false.
                cmd.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
                return false;
            }
            finally
            {
                Connection.con.Close();
            }

            return true;
        }
        /// <summary>
        /// Items for a mobile user, selected by personnel code. Errors are shown to the user and an
        /// empty table is returned.
        /// </summary>
        public static DataTable ShowPartAndroid(int PersonnelCode)
        {
            DataTable dt = new DataTable();
            SqlCommand cmd = new SqlCommand("sp_PartAndroid", Connection.con);
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // sp_PartAndroid type 10 by personnel code. ShowPartVisitor sends type 11 with the
                // same parameter.
                cmd.Parameters.AddWithValue("@Type", 10);
                cmd.Parameters.AddWithValue("@PersonnelCode", PersonnelCode);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }
        /// <summary>
        /// Type 11 of sp_PartAndroid. Like ShowPartAndroid, it shows errors in a message box rather
        /// than logging them.
        /// </summary>
        public static DataTable ShowPartVisitor(int PersonnelCode)
        {
            DataTable dt = new DataTable();
            SqlCommand cmd = new SqlCommand("sp_PartAndroid", Connection.con);
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 11);
                cmd.Parameters.AddWithValue("@PersonnelCode", PersonnelCode);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }
        /// <summary>
        /// Links an item to a field staff member through sp_PartAndroid type 20. DeletePartVisitor
        /// removes the link with type 40.
        /// </summary>
        public static void InsertPartVisitor(string PCode, int PersonnelCode)
        {
            SqlCommand cmd = new SqlCommand("sp_PartAndroid", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 20);
            cmd.Parameters.AddWithValue("@PCode", PCode);
            cmd.Parameters.AddWithValue("@PersonnelCode", PersonnelCode);
            try
            {
                Connection.con.Open();
                cmd.ExecuteNonQuery();

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        /// <summary>
        /// Type 40 of the same procedure, with the same PCode and PersonnelCode pair that
        /// InsertPartVisitor sends with type 20. Errors are shown and not rethrown.
        /// </summary>
        public static void DeletePartVisitor(string PCode, int PersonnelCode)
        {
            SqlCommand cmd = new SqlCommand("sp_PartAndroid", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 40);
            cmd.Parameters.AddWithValue("@PCode", PCode);
            cmd.Parameters.AddWithValue("@PersonnelCode", PersonnelCode);
            try
            {
                Connection.con.Open();
                cmd.ExecuteNonQuery();

            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
    }
}
