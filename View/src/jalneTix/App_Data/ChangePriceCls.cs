/*
 * Reads and writes price-change batches in a SQL Server database for a WinForms screen. Batch
 * headers live in ChangePrice: they are listed through the stored procedure sp_ChangePrice, chosen
 * by an @Type code, created and edited with SQL text built from the inputs, and closed by stamping
 * an end date. UpdatePrice and UpdatePriceBranch apply a batch: they write one chosen price column
 * per part, flag the parts and the header, and replace the batch's ChangePriceList rows with a
 * fresh record of new and old prices. The GetPart methods build filtered part listings joined with
 * stock, price and change-list rows. The stored-procedure readers share the static Connection.con
 * and open and close it around each fill.
 */
using Controller;
using jalneTix.Properties;
using View.Part;
using ChangePrice = View.Part.ChangePrice;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace jalneTix.App_Data
{
    /// <summary>
    /// Stateless helpers; the only shared state is Connection.con, which the three stored-procedure
    /// readers open and close in turn.
    /// </summary>
    public static class ChangePriceCls
    {
        public static DataTable ShowChangePriceInGrid()
        {
            DataTable dt = new DataTable();
            try
            {
                var cmd = new SqlCommand("sp_ChangePrice", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 10);
                // Opened by hand so that the finally block decides when it closes. If another
                // caller left the shared connection open, ADO.NET's Open throws, the error is
                // logged, and the finally block closes it anyway.
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                // Runs on success and failure alike, so the shared connection is closed before the
                // next reader opens it.
                Connection.con.Close();
            }
            return dt;
        }
        public static DataTable ShowChangePriceCombo()
        {
            DataTable dt = new DataTable();
            try
            {
                var cmd = new SqlCommand("sp_ChangePrice", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 12);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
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
        /// Creates a batch header. Number is one more than the current maximum, so with 7 as the
        /// highest the new row gets 8. NumberStr joins Utility.GetPriceText of that number, a fixed
        /// Persian fragment and the radio button's Text. ChangeType stores the button's TabIndex,
        /// so the tab order of the radio buttons decides which type code is saved. IsPriceChanged
        /// starts at 0 and only UpdatePrice sets it to 1.
        /// </summary>
        public static void InsertChangePrice(string Date, bool IsActive, RadioButton Type)
        {
            var qq = "select MAX(Number) from ChangePrice";
            var result = Connection.ExecuteScalerMyQuery(qq);
            // MAX over an empty table returns NULL, which arrives as DBNull; treating that as 0
            // makes the first batch number 1.
            var num = result == DBNull.Value ? 0 : Convert.ToInt32(result);
            // The Persian date text becomes a DateTime, which is written as year-month-day without
            // zero padding (month 3, day 5 gives "-3-5") next to its Persian string form.
            var d = Utility.ConvertPersianToDateTime(Date);
            qq = @" INSERT INTO [dbo].[ChangePrice]
(
[Number]
,[NumberStr]
,[StartDate]
,[StartDateStr]
,[EndDate]
,[EndDateStr]
,[IsActive]
,[ChangeType]
,[IsPriceChanged]
)
 VALUES
(
" + (num + 1) + @"
,'"+Utility.GetPriceText(num+1)+" - قیمت "+ Type.Text+@"'
,'" + d.Year + "-" + d.Month + "-" + d.Day + @"'
,'" + Utility.ConvertToPersianDate(d) + @"'
,GETDATE()
,'" + Utility.ConvertToPersianDate(DateCls.GetDateNow()) + @"'
," + (IsActive ? 1 : 0) + @"
," + Type.TabIndex + @"
," + 0 + @"
)
";
            Connection.ExecuteMyQuery(qq);
        }
        /// <summary>
        /// Edits a header. An empty Date falls back to DateTime.Now. An active batch gets a new
        /// start date from that value; an inactive one instead gets an end date of
        /// DateCls.GetDateNow() and keeps its start date. IsActive and ChangeType are written in
        /// both cases.
        /// </summary>
        public static void UpdateChangePrice(long _ChangePrice, string Date, bool IsActive, int Type)
        {
            DateTime d = Date != "" ? Utility.ConvertPersianToDateTime(Date) : DateTime.Now;
            DateTime d2 = DateCls.GetDateNow();
            var qq = @"UPDATE [dbo].[ChangePrice] SET";
            // The two conditions are complementary, so exactly one assignment precedes the leading
            // comma that is appended next.
            if (IsActive)
            {
                qq += @"[StartDate] = '" + d.Year + "-" + d.Month + "-" + d.Day + @"',[StartDateStr] = '" + Utility.ConvertToPersianDate(d) + @"'";
            }
            if (!IsActive)
            {
                qq += @"[EndDate] = '" + d2.Year + "-" + d2.Month + "-" + d2.Day + @"',[EndDateStr] = '" + Utility.ConvertToPersianDate(d2) + @"'";
            }
            // The column assignments added here start with a comma and rely on one of the two
            // branches above having already written the first assignment.
            qq += @",[IsActive] = " + (IsActive ? 1 : 0) + @",[ChangeType] = " + Type + @"WHERE ChangePriceCode = " + _ChangePrice + "";
            Connection.ExecuteMyQuery(qq);
        }
        /// <summary>
        /// Returns the list-row codes stored for one batch; an empty table means the batch has no
        /// ChangePriceList rows.
        /// </summary>
        public static DataTable IsAnyChangeList(long _ChangePriceCode)
        {
            var qq = @"SELECT [ChangePriceListCode]
 FROM [dbo].[ChangePriceList]
 where ChangePriceCode =" + _ChangePriceCode + "";
            return Connection.ExecuteMyQuery(qq);
        }
        /// <summary>
        /// Removes only the header row; ChangePriceList rows for the same code are not touched
        /// here.
        /// </summary>
        public static void DeleteChangePrice(long _ChangePrice)
        {
            var qq = @"DELETE FROM [dbo].[ChangePrice]
 where ChangePriceCode =" + _ChangePrice + "";
            Connection.ExecuteMyQuery(qq);
        }
        public static DataTable ShowChangePriceByCode(long ChangePriceCode)
        {
            DataTable dt = new DataTable();
            try
            {
                var cmd = new SqlCommand("sp_ChangePrice", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 11);
                cmd.Parameters.AddWithValue("@ChangePriceCode", ChangePriceCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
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
        #region UpdatePrice
        /// <summary>
        /// Applies a batch to the live prices. Three batches run on a dedicated connection: first
        /// every part is marked isupdate=1; then the batch's old list rows are deleted, the chosen
        /// price column is written per part and the header is flagged IsPriceChanged; finally one
        /// ChangePriceList row per item is inserted. Any exception returns false with no logging.
        /// </summary>
        public static bool UpdatePrice(long ChangePriceCode, List<PartChangePrice> _PartChangePricies,
            ChangePrice.PriceChangeType Type, bool isFromDb)
        {
            var qq = "";
            try
            {
                // Builds a separate connection from the application settings with a 60-second
                // timeout; it is passed to the ExecuteMyQuery overload instead of using the shared
                // Connection.con.
                var con =
                    "Server=" + Settings.Default.DBPath + ";Database=" + Settings.Default.DbName +
                    ";User Id=YOUR_DB_USER;Password=YOUR_DB_PASSWORD;Connection Timeout=60;";
                var cnn = new SqlConnection(con);
                // Stays null if Type matches no case below; the foreach then throws and the method
                // returns false.
                List<dynamic> plist = null;
                var q = "";
                // Starting with the delete means rerunning the method for the same batch replaces
                // its list rows instead of adding duplicates.
                var q2 = @"DELETE FROM[dbo].[ChangePriceList]WHERE ChangePriceCode = " + ChangePriceCode + "\n\n";
                switch (Type)
                {
                    case ChangePrice.PriceChangeType.Buy:
                        // Each template holds the price in {0} and ends at "PCode = " so the part
                        // code can be appended after formatting. Buy and Base write to Part, the
                        // others to PPrice, and the Price1–Price5 templates do not set IsDirty.
                        q = @"UPDATE[dbo].[Part]
SET 
[AvgBuyPrice] = {0},
[IsDirty] = 1
WHERE [Part].PCode = ";
                        // Projecting to dynamic gives every case the same PCode and Price shape,
                        // so one loop below serves whichever price was chosen.
                        plist = _PartChangePricies
                            .Select(p => new { p.PCode, Price = p.BuyPrice }).ToList<dynamic>();
                        break;
                    case ChangePrice.PriceChangeType.Customer:
                        q = @"Update PPrice
Set
CustomerPrice = {0},
[IsDirty] = 1
where PPrice.PCode = ";
                        plist = _PartChangePricies
                            .Select(p => new { p.PCode, Price = p.CustomerPrice }).ToList<dynamic>();
                        break;
                    case ChangePrice.PriceChangeType.Sell:
                        q = @"Update PPrice
Set
SellPrice = {0},
[IsDirty] = 1
where PPrice.PCode = ";
                        plist = _PartChangePricies
                            .Select(p => new { p.PCode, Price = p.SellPrice }).ToList<dynamic>();
                        break;
                    case ChangePrice.PriceChangeType.Base:
                        q = @"UPDATE[dbo].[Part]
SET 
[BasePrice] = {0},
[IsDirty] = 1
WHERE [Part].PCode = ";
                        plist = _PartChangePricies
                            .Select(p => new { p.PCode, Price = p.BasePrice }).ToList<dynamic>();
                        break;
                    case ChangePrice.PriceChangeType.Price1:
                        q = @"  Update PPrice
Set
Price1 = {0}
where PPrice.PCode =";
                        plist = _PartChangePricies
                            .Select(p => new { p.PCode, Price = p.price1 }).ToList<dynamic>();
                        break;
                    case ChangePrice.PriceChangeType.Price2:
                        q = @"  Update PPrice
Set
Price2 = {0}
where PPrice.PCode =";
                        plist = _PartChangePricies
                            .Select(p => new { p.PCode, Price = p.price2 }).ToList<dynamic>();
                        break;
                    case ChangePrice.PriceChangeType.Price3:
                        q = @"  Update PPrice
Set
Price3 = {0}
where PPrice.PCode =";
                        plist = _PartChangePricies
                            .Select(p => new { p.PCode, Price = p.price3 }).ToList<dynamic>();
                        break;
                    case ChangePrice.PriceChangeType.Price4:
                        q = @"  Update PPrice
Set
Price4 = {0}
where PPrice.PCode =";
                        plist = _PartChangePricies
                            .Select(p => new { p.PCode, Price = p.price4 }).ToList<dynamic>();
                        break;
                    case ChangePrice.PriceChangeType.Price5:
                        q = @"  Update PPrice
Set
Price5 = {0}
where PPrice.PCode =";
                        plist = _PartChangePricies
                            .Select(p => new { p.PCode, Price = p.price5 }).ToList<dynamic>();
                        break;
                }
                foreach (var p in plist)
                {
                    // For a Sell change with Price 1500 and PCode 42 this appends "Update PPrice
                    // Set SellPrice = 1500, [IsDirty] = 1 where PPrice.PCode = 42", followed by a
                    // blank line.
                    q2 += string.Format(q, p.Price) + p.PCode + "\n\n";
                    qq += "update part set isupdate=1 where pcode=" + p.PCode + "\n\n";
                }
                // The isupdate flags run as their own batch before any price is written.
                Connection.ExecuteMyQuery(qq, cnn);

                // The header flag is appended to the same batch as the price updates, so it is
                // sent together with them.
                q2 += @"

 UPDATE [dbo].[ChangePrice]
SET [IsPriceChanged] = 1
WHERE ChangePriceCode = " + ChangePriceCode;
                Connection.ExecuteMyQuery(q2, cnn);
                // One timestamp is taken and stamped on every list row of this run.
                var today = DateCls.GetDateNow();
                q2 = "";
                // Loops over the full input list rather than plist, so each row records every
                // price pair whatever Type was chosen. AnbarCode is stored too, so a part listed
                // in several stores yields several rows.
                foreach (var p in _PartChangePricies)
                {
                    q2 += @"INSERT INTO[dbo].[ChangePriceList] 
( 
[ChangePriceCode] 
,[AnbarCode] 
,[PCode] 
,[DateChange] 
,[DateChangeStr] 
,[BuyPrice] 
,[BuyPriceOld] 
,[SellPrice] 
,[SellPriceOld] 
,[CustomerPrice] 
,[CustomerPriceOld] 
,[BasePrice] 
,[BasePriceOld] 
,[NewPrice] 
,[FirstPlacePrice] 
) 
 VALUES 
( 
 " + ChangePriceCode + @"
," + p.AnbarCode + @"
," + p.PCode + @"
,'" + today.Year + "-" + today.Month + "-" + today.Day + @"'
,'" + Utility.ConvertToPersianDate(today) + @"'
," + p.BuyPrice + @"
," + p.BuyPriceOld + @"
," + p.SellPrice + @"
," + p.SellPriceOld + @"
," + p.CustomerPrice + @"
," + p.CustomerPriceOld + @"
," + p.BasePrice + @"
," + p.BasePriceOld + @"
," + p.NewPrice + @"
," + p.FirstPlacePrice + @"
) 
";
                }
                Connection.ExecuteMyQuery(q2, cnn);

                return true;
            }
            catch (Exception)
            {
                // The exception is swallowed; callers only learn of failure through the false
                // result.
                return false;
            }
        }

        /// <summary>
        /// Same three-step sequence as UpdatePrice for branch items, but the switch only covers
        /// Buy, Customer, Sell and Base. Price1–Price5 leave plist null, so those types end in the
        /// caught exception and a false result.
        /// </summary>
        public static bool UpdatePriceBranch(long ChangePriceCode, List<PartChangePriceBranch> _PartChangePricies,
            ChangePrice.PriceChangeType Type, bool isFromDb)
        {
            var qq = "";
            try
            {
                var con =
                    "Server=" + Settings.Default.DBPath + ";Database=" + Settings.Default.DbName +
                    ";User Id=YOUR_DB_USER;Password=YOUR_DB_PASSWORD;Connection Timeout=60;";
                var cnn = new SqlConnection(con);
                List<dynamic> plist = null;
                var q = "";
                var q2 = @"DELETE FROM[dbo].[ChangePriceList]WHERE ChangePriceCode = " + ChangePriceCode + "\n\n";
                switch (Type)
                {
                    case ChangePrice.PriceChangeType.Buy:
                        q = @"UPDATE[dbo].[Part]
SET 
[AvgBuyPrice] = {0},
[IsDirty] = 1
WHERE [Part].PCode = ";
                        plist = _PartChangePricies
                            .Select(p => new { p.PCode, Price = p.BuyPrice }).ToList<dynamic>();
                        break;
                    case ChangePrice.PriceChangeType.Customer:
                        q = @"Update PPrice
Set
CustomerPrice = {0},
[IsDirty] = 1
where PPrice.PCode = ";
                        plist = _PartChangePricies
                            .Select(p => new { p.PCode, Price = p.CustomerPrice }).ToList<dynamic>();
                        break;
                    case ChangePrice.PriceChangeType.Sell:
                        q = @"Update PPrice
Set
SellPrice = {0},
[IsDirty] = 1
where PPrice.PCode = ";
                        plist = _PartChangePricies
                            .Select(p => new { p.PCode, Price = p.SellPrice }).ToList<dynamic>();
                        break;
                    case ChangePrice.PriceChangeType.Base:
                        q = @"UPDATE[dbo].[Part]
SET 
[BasePrice] = {0},
[IsDirty] = 1
WHERE [Part].PCode = ";
                        plist = _PartChangePricies
                            .Select(p => new { p.PCode, Price = p.BasePrice }).ToList<dynamic>();
                        break;
                }
                // Builds the per-part price updates and isupdate flags exactly as in UpdatePrice.
                foreach (var p in plist)
                {
                    q2 += string.Format(q, p.Price) + p.PCode + "\n\n";
                    qq += "update part set isupdate=1 where pcode=" + p.PCode + "\n\n";
                }
                Connection.ExecuteMyQuery(qq, cnn);

                q2 += @"

 UPDATE [dbo].[ChangePrice]
SET [IsPriceChanged] = 1
WHERE ChangePriceCode = " + ChangePriceCode;
                Connection.ExecuteMyQuery(q2, cnn);
                var today = DateCls.GetDateNow();
                q2 = "";
                foreach (var p in _PartChangePricies)
                {
                    q2 += @"INSERT INTO[dbo].[ChangePriceList] 
( 
[ChangePriceCode] 
,[AnbarCode] 
,[PCode] 
,[DateChange] 
,[DateChangeStr] 
,[BuyPrice] 
,[BuyPriceOld] 
,[SellPrice] 
,[SellPriceOld] 
,[CustomerPrice] 
,[CustomerPriceOld] 
,[BasePrice] 
,[BasePriceOld] 
,[NewPrice] 
,[FirstPlacePrice] 
) 
 VALUES 
( 
 " + ChangePriceCode + @"
," + p.AnbarCode + @"
," + p.PCode + @"
,'" + today.Year + "-" + today.Month + "-" + today.Day + @"'
,'" + Utility.ConvertToPersianDate(today) + @"'
," + p.BuyPrice + @"
," + p.BuyPriceOld + @"
," + p.SellPrice + @"
," + p.SellPriceOld + @"
," + p.CustomerPrice + @"
," + p.CustomerPriceOld + @"
," + p.BasePrice + @"
," + p.BasePriceOld + @"
," + p.NewPrice + @"
," + p.FirstPlacePrice + @"
) 
";
                }
                // Inserts the new list rows as the last of the three batches.
                Connection.ExecuteMyQuery(q2, cnn);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion
        /// <summary>
        /// Lists parts per store with their current prices and a NewPrice column preset to the text
        /// "0", together with any ChangePriceList columns. Top N is added only when SelectTop is
        /// nonzero. Each optional filter is left out when its argument is null or DBNull, and a
        /// GhorfehCode also adds the ScalePart join that its filter needs. With isFromDb false, the
        /// list join is a left join, so parts without list rows stay in; with it true, only parts
        /// that have list rows remain. List rows are not limited to one batch here, so a part can
        /// appear once per matching list row.
        /// </summary>
        public static DataTable GetPartPrice(int SelectTop = 0, object GPartCode = null, object GSPartCode = null, object AnbarCode = null, object GhorfehCode = null, object PrimaryCode = null, bool isFromDb = false, params TextBox[] Boxies)
        {
            var q = "";
            // Because the WHERE clause compares AnbarDari.AnbarCode, parts with no AnbarDari row
            // drop out even though that join is a left join, since a NULL code fails the
            // comparison.
            q += @"Select " + (SelectTop != 0 ? "Top " + SelectTop : "") + @" 
ROW_NUMBER() OVER(ORDER BY AnbarDari.PCode ASC) as [Row],
Part.PCode,Part.Name as PartName,Part.PCodeManual,
ISNULL(Part.BasePrice, 0) as BasePrice,ISNULL(Part.AvgBuyPrice, 0) as AvgBuyPrice,
Anbar.AnbarCode,Anbar.Name as AnbarName,
PPrice.SellPrice,PPrice.CustomerPrice,
ISNULL(PPrice.Price1,0) as Price1,ISNULL(PPrice.Price2,0) as Price2,ISNULL(PPrice.Price3,0) as Price3,ISNULL(PPrice.Price4,0) as Price4,ISNULL(PPrice.Price5,0) as Price5,
Part.LastBuyPrice,Part.LastSellPrice,isnull( Part.MadeIn,0) AS MadeIn, 
Cast(0 as nvarchar(MAX)) as NewPrice, 
ChangePriceList.* 
from Part
join GSPart on Part.GSPartCode = GSPart.GSPartCode
join GPart on GPart.GPartCode = GSPart.GPartCode
left join AnbarDari on Part.PCode = AnbarDari.PCode
left join Anbar on Anbar.AnbarCode = AnbarDari.AnbarCode
join PPrice on PPrice.PCode = Part.PCode
" + (!isFromDb ? "left " : "") + @"join ChangePriceList on ChangePriceList.PCode = Part.PCode and ChangePriceList.AnbarCode = AnbarDari.AnbarCode
" + (GhorfehCode != null && GhorfehCode != DBNull.Value ? "join ScalePart on Part.PCode = ScalePart.PartCode\n" : "") + @"where AnbarDari.AnbarCode != 2
" + (GSPartCode != null && GSPartCode != DBNull.Value ? @"and Part.GSPartCode = " + GSPartCode + @"
" : "") + (GPartCode != null && GPartCode != DBNull.Value ? @"and GPart.GPartCode = " + GPartCode + @"
" : "") + (AnbarCode != null && AnbarCode != DBNull.Value ? @"and AnbarDari.AnbarCode = " + AnbarCode + @"
" : "") + (GhorfehCode != null && GhorfehCode != DBNull.Value ? @"and ScalePart.GhorfehCode = " + GhorfehCode + @"
" : "") + (PrimaryCode != null && PrimaryCode != DBNull.Value ? @"and Part.PrimarySubstanceCode = " + PrimaryCode + @"
" : "");

            // Each non-blank box adds its own AND group, so every box's text must match. Quotes
            // are doubled, and the text is matched as a substring of the manual code, the name,
            // Name_BarCode, the store name or the stock quantity.
            foreach (var box in Boxies)
            {
                if (box.Text.Trim() != "")
                {
                    var t = box.Text.Trim().Replace("'", "''");
                    q +=
                        @"
and
(
Part.PCodeManual Like '%" +
                        t + @"%' or
Part.Name Like '%" +
                        t + @"%' or
Part.Name_BarCode Like '%" +
                        t + @"%' or
Anbar.Name Like '%" +
                        t + @"%' or
AnbarDari.Exist Like '%" +
                        t + @"%'
)
";
                }
            }
            return Connection.ExecuteMyQuery(q);
        }
        /// <summary>
        /// Same listing as GetPartPrice, limited to one batch. With isFromDb false, it keeps rows
        /// with no list entry or an entry for _ChangePriceCode; for code 5 the clause is
        /// "(ChangePriceList.ChangePriceCode is Null or ChangePriceList.ChangePriceCode = 5 )". A
        /// part whose only list rows belong to other batches matches neither test and is left out.
        /// With isFromDb true, only this batch's rows remain.
        /// </summary>
        public static DataTable GetPartForChangePrice(int SelectTop = 0, long _ChangePriceCode = -1, object GPartCode = null, object GSPartCode = null, object AnbarCode = null, object GhorfehCode = null, object PrimaryCode = null, bool isFromDb = false, params TextBox[] Boxies)
        {
            var q = "";
            q += @"Select " + (SelectTop != 0 ? "Top " + SelectTop : "") + @" 
ROW_NUMBER() OVER(ORDER BY AnbarDari.PCode ASC) as [Row],
Part.PCode,Part.Name as PartName,Part.PCodeManual,
ISNULL(Part.BasePrice, 0) as BasePrice,ISNULL(Part.AvgBuyPrice, 0) as AvgBuyPrice,
Anbar.AnbarCode,Anbar.Name as AnbarName,
PPrice.SellPrice,PPrice.CustomerPrice,
ISNULL(PPrice.Price1,0) as Price1,ISNULL(PPrice.Price2,0) as Price2,ISNULL(PPrice.Price3,0) as Price3,ISNULL(PPrice.Price4,0) as Price4,ISNULL(PPrice.Price5,0) as Price5,
Part.LastBuyPrice,Part.LastSellPrice,isnull( Part.MadeIn,0) AS MadeIn, 
Cast(0 as nvarchar(MAX)) as NewPrice, 
ChangePriceList.* 
from Part
join GSPart on Part.GSPartCode = GSPart.GSPartCode
join GPart on GPart.GPartCode = GSPart.GPartCode
left join AnbarDari on Part.PCode = AnbarDari.PCode
left join Anbar on Anbar.AnbarCode = AnbarDari.AnbarCode
join PPrice on PPrice.PCode = Part.PCode
" + (!isFromDb ? "left " : "") + @"join ChangePriceList on ChangePriceList.PCode = Part.PCode and ChangePriceList.AnbarCode = AnbarDari.AnbarCode
" + (GhorfehCode != null && GhorfehCode != DBNull.Value ? "join ScalePart on Part.PCode = ScalePart.PartCode\n" : "") + @"where AnbarDari.AnbarCode != 2
and (" + (!isFromDb ? "ChangePriceList.ChangePriceCode is Null or " : "") + @"ChangePriceList.ChangePriceCode = " + _ChangePriceCode + @" )
" + (GSPartCode != null && GSPartCode != DBNull.Value ? @"and Part.GSPartCode = " + GSPartCode + @"
" : "") + (GPartCode != null && GPartCode != DBNull.Value ? @"and GPart.GPartCode = " + GPartCode + @"
" : "") + (AnbarCode != null && AnbarCode != DBNull.Value ? @"and AnbarDari.AnbarCode = " + AnbarCode + @"
" : "") + (GhorfehCode != null && GhorfehCode != DBNull.Value ? @"and ScalePart.GhorfehCode = " + GhorfehCode + @"
" : "") + (PrimaryCode != null && PrimaryCode != DBNull.Value ? @"and Part.PrimarySubstanceCode = " + PrimaryCode + @"
" : "");

            foreach (var box in Boxies)
            {
                if (box.Text.Trim() != "")
                {
                    var t = box.Text.Trim().Replace("'", "''");
                    q +=
                        @"
and
(
Part.PCodeManual Like '%" +
                        t + @"%' or
Part.Name Like '%" +
                        t + @"%' or
Part.Name_BarCode Like '%" +
                        t + @"%' or
Anbar.Name Like '%" +
                        t + @"%' or
AnbarDari.Exist Like '%" +
                        t + @"%'
)
";
                }
            }
            return Connection.ExecuteMyQuery(q);
        }
        /// <summary>
        /// Closes a batch: it sets IsActive to 0 and stamps the end date and its Persian form from
        /// DateCls.GetDateNow(), like the inactive branch of UpdateChangePrice, but leaves
        /// ChangeType unchanged.
        /// </summary>
        public static void SetEndChangePrice(long ChangePriceCode)
        {
            var d2 = DateCls.GetDateNow();
            var q = @"UPDATE [dbo].[ChangePrice]
SET [IsActive] = 0,
[EndDate] = '" + d2.Year + "-" + d2.Month + "-" + d2.Day + @"',
[EndDateStr] = '" + Utility.ConvertToPersianDate(d2) + @"'
WHERE ChangePriceCode = " + ChangePriceCode;
            Connection.ExecuteMyQuery(q);
        }
    }
}
