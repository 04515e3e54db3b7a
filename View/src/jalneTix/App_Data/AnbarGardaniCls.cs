/*
 * Reads and writes AnbarGardani headers, their AnbarGardaniList rows and the Exist column of
 * AnbarDari in SQL Server, for the forms of the Anbar view. Some methods call the stored procedure
 * sp_AnbarGardani (or sp_Anbar) with a @Type selector taken from Literal.SpType. The others build
 * T-SQL text and pass it to Connection.ExecuteMyQuery or Connection.ExecuteScalerMyQuery. The
 * stored-procedure methods open and close the shared static Connection.con themselves, so that
 * connection must be closed when they are entered. Every method that changes AnbarGardaniList rows
 * also recomputes AnbarDari.Exist from the v_qty_Part view for the same PCode and AnbarCode, so
 * the stored Exist follows the counted data.
 */
using jalneTix.View.Anbar;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace jalneTix.App_Data
{
    public static class AnbarGardaniCls
    {
        /// <summary>
        /// Fills a table from sp_AnbarGardani for one PCode. Any exception is logged and swallowed,
        /// so the caller gets an empty or partly filled table instead of an error.
        /// </summary>
        public static DataTable ShowAnbarGardaniParts(string PCode)
        {
            DataTable dt = new DataTable();

            try
            {
                SqlCommand command = new SqlCommand("sp_AnbarGardani", Connection.con);
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", (int)Literal.SpType.ShowAnbarGardaniParts);
                command.Parameters.AddWithValue("@Pcode", PCode);
                // SqlDataAdapter.Fill would open a closed connection by itself. Opening it here
                // keeps it under the finally block, which closes it on both success and failure.
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(dt);
            }
            catch (Exception ex)
            {
                global::Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Same pattern as ShowAnbarGardaniParts, with no filter parameter.
        /// </summary>
        public static DataTable ShowAnbarGardaniInGrid()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand command = new SqlCommand("sp_AnbarGardani", Connection.con);
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", (int)Literal.SpType.ShowAnbarGardaniInGrid);
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(dt);
            }
            catch (Exception ex)
            {
                global::Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Builds the part-per-Anbar grid query, with optional filters, optional TOP paging and an
        /// optional point-in-time view of Exist and LastBuyPrice. When IsByDate is true, Date must
        /// have a value, because Date.Value throws on null.
        /// </summary>
        public static DataTable ShowPartsInGrid(int Top = 0, int AnbarCode = 0, int GsPartCode = -1, bool IsByDate = false, DateTime? Date = null, params TextBox[] Boxies)
        {
            string StrDate = "";
            if (IsByDate)
            { 
                // The date is written as year-month-day hour:minute with no zero padding. Seconds
                // are dropped, so the cut-off compares against the start of that minute.
                StrDate = Date.Value.Year + "-" + Date.Value.Month + "-" + Date.Value.Day + " " + Date.Value.Hour + ":" + Date.Value.Minute;
            }

            // When IsByDate is true, the a and b aliases replace the live AnbarDari.Exist and
            // Part.LastBuyPrice. The left joins keep parts that have no rows in those subqueries,
            // and IsNull then falls back to Part.AvgBuyPrice. Diffrent, Count and OldExist start
            // as the text 0, ExistFirst copies Exist, and AnbarGardaniListCode is the constant -1.
            // The leading where 1=1 lets every later filter begin with and.
            string query = "Select " +
            (Top == 0 ? "" : "Top(" + Top + ")") +

            " ROW_NUMBER() OVER(ORDER BY AnbarDari.PCode ASC) as [Row]" +
            ",Part.PCodeManual,Part.Name as PartName" +
            ",IsNull("+(IsByDate ? "b" : "Part")+ ".LastBuyPrice,Part.AvgBuyPrice) as LastBuyPrice" +
            ",Part.Name_BarCode" +
            ",Anbar.Name as AnbarName,AnbarDari.AnbarCode" +
            ",Cast(Round("+(IsByDate ? "a" : "AnbarDari")+ ".Exist,2) as nvarchar(MAX)) as Exist" +
            ",AnbarDari.PCode " +
            ",PBarCode1.PBarCode " +
            ",Cast(0 as nvarchar(MAX)) as Diffrent , Cast(0 as nvarchar(MAX)) as [Count] , Cast(0 as nvarchar(MAX)) as OldExist " +
            ",Cast(Round("+(IsByDate ? "a" : "AnbarDari")+ ".Exist,2) as nvarchar(MAX)) as ExistFirst" +
            ",Cast(-1 as bigint) as AnbarGardaniListCode" +
            " from AnbarDari " +
            (IsByDate ? "left join " +
            "(" +

            $"SELECT  pcode, SUM(qty_kharid) - SUM(qty_forosh) AS Exist, AnbarCode " +
            "FROM dbo.v_qty_part1 " +
            $"where AnbarCode = {AnbarCode} and CreationDate <= '{StrDate}' " +
            "GROUP BY pcode, AnbarCode" +

            $"\n) as a" +
            $"\non a.pcode = AnbarDari.PCode " +

            "left join " +
            "( " +
            "select PCode, avg(UNITprice) as LastBuyPrice from v_faclist where FMTypeCode = 15 " +
            $"AND v_faclist.CreationDate <= '{StrDate}' " +
            "group by pcode " +
            ") as b " +
            "on b.pcode = AnbarDari.PCode " : "") +

            "join Anbar on Anbar.AnbarCode = AnbarDari.AnbarCode" +
            "\njoin Part on AnbarDari.PCode = Part.PCode" +
            "\nOuter APPLY" +
            "\n(" +
            "   Select top 1 PBarCode.PBarCode" +
            "   from PBarCode" +
            "   where PBarCode.PCode = Part.PCode" +
            "\n) PBarCode1" +
            "\nwhere 1=1 and AnbarDari.Exist is not NULL" +
            (AnbarCode == 0 ? "" : " and AnbarDari.AnbarCode = " + AnbarCode + "\n") +
            (GsPartCode == -1 ? "" : " and Part.GsPartCode = " + GsPartCode + "\n");

            // Each non-empty box adds its own AND group, so several boxes narrow the result.
            // Within one box, a match in any of the five columns is enough. The filter on Exist
            // always uses the live AnbarDari.Exist, even in date mode.
            foreach (TextBox textBox in Boxies)
            {
                if (textBox.Text.Trim() != "")
                {
                    // Doubling single quotes keeps the typed text inside the N'...' literals.
                    string txt3 = textBox.Text.Trim().Replace("'", "''");
                    query += "\nand\n(\n Part.PCodeManual Like N'%" + txt3 + "%' or\n Part.Name Like N'%" + txt3 + "%' or\n Part.Name_BarCode Like N'%" + txt3 + "%' or\n Anbar.Name Like N'%" + txt3 + "%' or\n AnbarDari.Exist Like N'%" + txt3 + "%'\n)\n";
                }
            }

            //Special Query when More than 500 rows 
            if (Top >= 500)
            {
                // Keeps a window that ends at row Top, out of the Top rows the inner TOP returns.
                // Top=600 gives 600/50=12, which is even, so rows 100 to 600 are kept. Top=550
                // gives 11, which is odd, so rows 49 to 550 are kept. Top=500 gives rows 0 to 500.
                int PageBottomRow = Top / 50 % 2 == 0 ? (Top - 500) : (Top - 500 - 1);
                query =
                "WITH OrderedOrders AS\n" +
                "(\n" +
                query +
                "\n)" +
                "\nSELECT * " +
                "\nFROM OrderedOrders\n" +
                $"where[Row] >= {PageBottomRow} and[Row] <= {Top}\n ";
            }

            return Connection.ExecuteMyQuery(query,null,true , nameof(ShowPartsInGrid));

        }

        /// <summary>
        /// Returns every saved AnbarGardaniList row of one AnbarGardani, numbered by AnbarCode and
        /// joined to the part and Anbar names. The inner joins drop list rows whose Part or Anbar
        /// row is missing.
        /// </summary>
        public static DataTable ShowPartsForTotalAnbarGardani(long _AnbarGardaniCode)
        {
            string query = "select ROW_NUMBER() OVER(ORDER BY Anbar.AnbarCode ASC) as [Row]" +
             "\n,_Agl.*" +
            ",Part.PCodeManual,Part.Name as PartName,Part.LastBuyPrice,Part.Name_BarCode" +
            ",Anbar.Name as AnbarName" +
            "\nfrom AnbarGardaniList as _Agl" +
            "\njoin Anbar on Anbar.AnbarCode = _Agl.AnbarCode" +
            "\njoin Part on Part.PCode = _Agl.PCode" +
            "\nwhere _Agl.AnbarGardaniCode =" + _AnbarGardaniCode;

            return Connection.ExecuteMyQuery(query, null, true, nameof(ShowPartsForTotalAnbarGardani));
        }

        /// <summary>
        /// Loads the saved list rows of one AnbarGardani, with quantities rounded to two decimals.
        /// NewExist is the constant -1. DateCount is formatted with SQL style 120, which gives
        /// yyyy-mm-dd hh:mi:ss.
        /// </summary>
        public static DataTable ShowAnbarGardaniList(int _AnbarGardaniCode)
        {
            string query = "SELECT \nAnbarGardaniListCode,AnbarGardaniCode,AnbarCode,PCode,Convert(nvarchar(40),DateCount,120) as DateCount" +
                ",DateCountStr,ROUND(Exist, 2) as Exist,ROUND(ExistFirst, 2) as ExistFirst,ROUND([Count],2) as [Count] " +
                ",-1 as NewExist " +
                ",ROUND(PositiveCount, 2) as PositiveCount,ROUND(NegativeCount, 2) as NegativeCount,ROUND(Diffrent, 2) as Diffrent " +
                ",BuyPrice " +
                 "  FROM[dbo].[AnbarGardaniList]  where AnbarGardaniCode =" + _AnbarGardaniCode;

            return Connection.ExecuteMyQuery(query,null,true, nameof(ShowAnbarGardaniList));
        }

        /// <summary>
        /// The steps must run in this order. The list row is deleted first, then the quantity for
        /// the same pCode and anbarCode is read back from v_qty_Part and written to
        /// AnbarDari.Exist. The recomputed value is returned to the caller.
        /// </summary>
        public static float DeleteAnbarGardaniListByCode(long _AnbarGardaniListCode,long pCode,int anbarCode)
        {
            string query = "DELETE FROM [dbo].[AnbarGardaniList]" +
            "\r\nWHERE [AnbarGardaniListCode] = " + _AnbarGardaniListCode;
            Connection.ExecuteMyQuery(query, null, true, nameof(DeleteAnbarGardaniListByCode));

            query = "select qty from v_qty_Part as v where v.pcode = " + pCode + " and v.AnbarCode = " + anbarCode;
            // On Windows 10, as AutenticationCls.IsWin10 reports, the scalar is parsed with the
            // invariant culture. Otherwise it is parsed with the current culture. Convert.ToSingle
            // throws if the scalar is DBNull.
            float NewExist = AutenticationCls.IsWin10 ? System.Convert.ToSingle(Connection.ExecuteScalerMyQuery(query, null, nameof(DeleteAnbarGardaniListByCode)), CultureInfo.InvariantCulture) : System.Convert.ToSingle(Connection.ExecuteScalerMyQuery(query, null, nameof(DeleteAnbarGardaniListByCode)));


            // The value is written with the invariant culture so that a decimal comma never
            // reaches the SQL text.
            query = "update Anbardari  set Exist = " + NewExist.ToString(CultureInfo.InvariantCulture) + " where Anbardari.pcode = " + pCode +
                            " and Anbardari.AnbarCode = " + anbarCode + "\n\n";
            Connection.ExecuteMyQuery(query, null, true, nameof(DeleteAnbarGardaniListByCode));

            return NewExist;
        }

        /// <summary>
        /// Numbers the AnbarDari rows of one AnbarCode by ascending PCode, the same ordering
        /// ShowPartsInGrid uses for [Row], and returns the number of the requested PCode. Part is
        /// joined only when a GSPartCode filter is given.
        /// </summary>
        public static int GetRowOFPart(long PCode = 0, int AnbarCode = 0,int GSPartCode = -1)
        {
            string query = "declare @Temp Table([Row] int, PCode bigint, AnbarCode int)" +
            "\n\ninsert into @Temp([Row],PCode,AnbarCode)\nSelect ROW_NUMBER() OVER(ORDER BY AnbarDari.PCode ASC) as [Row],\nAnbarDari.PCode, AnbarDari.AnbarCode\nfrom AnbarDari\n" + 
            (GSPartCode == -1 ? "": "join Part on part.pcode = AnbarDari.PCode\n") +
            "where AnbarDari.AnbarCode = " + AnbarCode +"\n" +
            (GSPartCode == -1 ? "" : "and Part.GSPartCode = " + GSPartCode) +
            "\nselect Sub.[Row]" +
              "\nfrom @Temp as Sub" +
              "\nwhere Sub.PCode = " + PCode + "\n";

            // If the query returns no row, the result depends on what ExecuteScalerMyQuery
            // returns. Convert.ToInt32 maps null to 0 and throws on DBNull.
            return Convert.ToInt32( Connection.ExecuteScalerMyQuery(query, null, nameof(GetRowOFPart)));
        }

        /// <summary>
        /// Loads the combo-box source from sp_AnbarGardani. Errors are logged and an empty table is
        /// returned.
        /// </summary>
        public static DataTable ShowAnbarGardaniCombo()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand command = new SqlCommand("sp_AnbarGardani", Connection.con);
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", (int)Literal.SpType.ShowAnbarGardaniCombo);
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(dt);
            }
            catch (Exception ex)
            {
                global::Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Creates a new AnbarGardani with the next Number. MAX returns NULL on an empty table,
        /// which maps to 0, so the first record gets Number 1. A MAX of 4 gives Number 5. Reading
        /// MAX and inserting are two separate round trips.
        /// </summary>
        public static void InsertAnbarGardani(string Date, bool IsActive)
        {
            string query = "select MAX(Number) from AnbarGardani";
            object _Number = Connection.ExecuteScalerMyQuery(query, null, nameof(InsertAnbarGardani));
            int Number = _Number == DBNull.Value ? 0 : System.Convert.ToInt32(_Number);
            // Date is a Persian date string. It is converted to a DateTime for StartDate, and
            // StartDateStr is written back in Persian form. EndDate is filled with GETDATE() at
            // creation.
            DateTime date = global::Controller.Utility.ConvertPersianToDateTime(Date);
            query = " INSERT INTO[dbo].[AnbarGardani]([Number],[NumberStr],[StartDate],[StartDateStr],[EndDate],[EndDateStr],[IsActive]) VALUES" +
                $"(" +
                $"{Number + 1},N'{(global::Controller.Utility.GetPriceText(Number + 1))}','{date.Year}-{date.Month}-{date.Day}','{(global::Controller.Utility.ConvertToPersianDate(date, false))}',GETDATE(),'{(global::Controller.Utility.ConvertToPersianDate(DateCls.GetDateNow(), false))}',{(IsActive ? 1 : 0)}" +
                $")";

            Connection.ExecuteMyQuery(query, null, true, nameof(InsertAnbarGardani));
        }

        /// <summary>
        /// Sets StartDate when the record is activated and EndDate when it is deactivated, never
        /// both. An empty Date string falls back to DateTime.Now for the start date. The end date
        /// always comes from DateCls.GetDateNow.
        /// </summary>
        public static void UpdateAnbarGardani(long _AnbarGardani, string Date, bool IsActive)
        {
            DateTime date = (Date != "") ? global::Controller.Utility.ConvertPersianToDateTime(Date) : DateTime.Now;
            DateTime date2 = DateCls.GetDateNow();
            string query = "UPDATE [dbo].[AnbarGardani] SET";
            if (IsActive)
            {
                query= query + "[StartDate] = '" + date.Year + "-" + date.Month + "-" + date.Day + "',[StartDateStr] = '" + global::Controller.Utility.ConvertToPersianDate(date, false) + "'";
            }
            if (!IsActive)
            {
                query= query + "[EndDate] = '" + date2.Year + "-" + date2.Month + "-" + date2.Day + "',[EndDateStr] = '" + global::Controller.Utility.ConvertToPersianDate(date2, false) + "'";
            }

            query = query + ",[IsActive] = "+ (IsActive ? 1 : 0)+ 
                 "WHERE AnbarGardaniCode = " + _AnbarGardani;

            Connection.ExecuteMyQuery(query, null, true, nameof(UpdateAnbarGardani));
        }

        /// <summary>
        /// Returns the list row codes that belong to one AnbarGardani. An empty table means the
        /// header has no list rows.
        /// </summary>
        public static DataTable IsAnyGardaniList(long _AnbarGardaniCode)
        {
            string query = "SELECT[AnbarGardaniListCode] FROM[dbo].[AnbarGardaniList] where AnbarGardaniCode =" + _AnbarGardaniCode;
            return Connection.ExecuteMyQuery(query, null, true, nameof(IsAnyGardaniList));
        }

        /// <summary>
        /// Deletes only the header row. The query touches no AnbarGardaniList rows.
        /// </summary>
        public static void DeleteAnbarGardani(long _AnbarGardaniCode)
        {
            string query = "DELETE FROM[dbo].[AnbarGardani] where AnbarGardaniCode =" + _AnbarGardaniCode;
            Connection.ExecuteMyQuery(query, null, true, nameof(DeleteAnbarGardani));

        }

        /// <summary>
        /// Loads one AnbarGardani through sp_AnbarGardani. Errors are logged and an empty table is
        /// returned.
        /// </summary>
        public static DataTable ShowAnbarGardaniByCode(long AnbarGardaniCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand command = new SqlCommand("sp_AnbarGardani", Connection.con);
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", (int)Literal.SpType.ShowAnbarGardaniByCode);
                command.Parameters.AddWithValue("@AnbarGardaniCode", AnbarGardaniCode);
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(dt);
            }
            catch (Exception ex)
            {
                global::Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Calls sp_Anbar with the insert selector and returns its RetVal output bit.
        /// </summary>
        public static bool Insert(string Name, int UserCode)
        {
            bool result = true;
            SqlCommand command = new SqlCommand("sp_Anbar", Connection.con);
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddWithValue("@Type", (int)Literal.SpType.InsertAnbar);
            command.Parameters.AddWithValue("@Name", Name);
            command.Parameters.AddWithValue("@User", UserCode);
            SqlParameter re = command.Parameters.Add("RetVal", SqlDbType.Bit);
            re.Direction = ParameterDirection.Output;
            try
            {
                Connection.con.Open();
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                global::Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            // This line runs after the finally block, so it also runs when ExecuteNonQuery failed.
            // In that case re.Value was never set, and Convert.ToBoolean(null) returns false.
            result = System.Convert.ToBoolean(re.Value);

            return result;
        }

        /// <summary>
        /// Sends one batch for all models. For each model, it writes the counts, resets Diffrent to
        /// 0 and recomputes AnbarDari.Exist from v_qty_Part. Each update statement follows its row
        /// update in the batch, so the view is read after the new counts are stored.
        /// </summary>
        public static void UpdateAnbarGardaniList(List<global::View.Anbar.AnbarGardaniModel> AnbarGardaniModels)
        {
            string query = "";
            foreach (global::View.Anbar.AnbarGardaniModel agm in AnbarGardaniModels)
            {
                query += "UPDATE[dbo].[AnbarGardaniList]" +
                    "SET[PositiveCount] = " + Convert.ToString(agm.PositiveCount, CultureInfo.InvariantCulture) + ",[NegativeCount] = " + Convert.ToString(agm.NegativeCount, CultureInfo.InvariantCulture) + ",[Diffrent] =" + 0 +
                    "WHERE AnbarGardaniListCode =" + agm.AnbarGardaniListCode;

                query += "\n\nupdate Anbardari  set Exist = (select qty from v_qty_Part as v where v.pcode = " + agm.PCode + " and v.AnbarCode = " + agm.AnbarCode + ")" +
                    	    " where Anbardari.pcode = " + agm.PCode +
                    	    " and Anbardari.AnbarCode = " + agm.AnbarCode +"\n\n";
            }
            Connection.ExecuteMyQuery(query, null,true, nameof(UpdateAnbarGardaniList));
        }

        /// <summary>
        /// Builds one T-SQL batch for the whole grid. Rows with IsFromDb are updated by
        /// AnbarGardaniListCode. A new row is inserted only when no list row already exists for the
        /// same AnbarGardaniCode, PCode and AnbarCode. Casting the count to bit turns any count
        /// above 0 into 1.
        /// </summary>
        public static DataTable InsertOrUpdateAnbarGardaniList(List<global::View.Anbar.AnbarGardaniModel> _AnbarGardaniList)
        {
            string SQLQuery = "declare @PcodeTemp table(PCode bigint) \ndeclare @Check bit = 0 \n";
            foreach (var agl in _AnbarGardaniList)
            {
                // Numbers are written with the invariant culture so that the SQL text always uses
                // a decimal point.
                if (agl.IsFromDb)
                {
                    SQLQuery += "UPDATE[dbo].[AnbarGardaniList]" +
                   "SET[Exist] = " + Convert.ToString(agl.Exist, CultureInfo.InvariantCulture) + ",[Count] = " + Convert.ToString(agl.Count, CultureInfo.InvariantCulture) + ",[BuyPrice] = " + Convert.ToString(agl.BuyPrice, CultureInfo.InvariantCulture) + 
                   ",[PositiveCount] = " + Convert.ToString(agl.PositiveCount, CultureInfo.InvariantCulture) + ",[NegativeCount] = " + Convert.ToString(agl.NegativeCount, CultureInfo.InvariantCulture) + ",[Diffrent] =" + Convert.ToString(agl.Diffrent, CultureInfo.InvariantCulture) +
                   "WHERE AnbarGardaniListCode =" + agl.AnbarGardaniListCode;
                }
                else
                {
                    // The CreationDate-style text is built as year-month-day hour:minute:00, and
                    // DateCountStr is quoted through SqlTextLiteral. UserIns comes from
                    // AutenticationCls.usercode.
                    SQLQuery += " select @Check = (Select Cast((select Count(*) from AnbarGardaniList where [AnbarGardaniCode] = " + agl.AnbarGardaniCode + " and [PCode] = " + agl.PCode + " and [AnbarCode] = " + agl.AnbarCode + ")as bit) )" +
                        "\nif(@Check = 0) \n Begin " +
                        "\n" +
                        "\nINSERT INTO[dbo].[AnbarGardaniList]" +
                        "( [AnbarGardaniCode],[PCode],[AnbarCode],[DateCount],[DateCountStr],[BuyPrice],[Exist],[Count],[PositiveCount],[NegativeCount],[Diffrent],[ExistFirst],[UserIns]) VALUES" +
                        "(" +
                        "" + agl.AnbarGardaniCode + "," + agl.PCode + "," + agl.AnbarCode + ",'" +
                        agl.DateCount.Year + "-" + agl.DateCount.Month + "-" + agl.DateCount.Day + " " + agl.DateCount.Hour + ":" + agl.DateCount.Minute + ":00','" + SqlTextLiteral(agl.DateCountStr) + "'" +
                        "," + Convert.ToString(agl.BuyPrice, CultureInfo.InvariantCulture) + "," + Convert.ToString(agl.Exist, CultureInfo.InvariantCulture) + "," + Convert.ToString(agl.Count, CultureInfo.InvariantCulture) + "," + Convert.ToString(agl.PositiveCount, CultureInfo.InvariantCulture) + "," + Convert.ToString(agl.NegativeCount, CultureInfo.InvariantCulture) + "," + Convert.ToString(agl.Diffrent, CultureInfo.InvariantCulture) + "," + Convert.ToString(agl.ExistFirst, CultureInfo.InvariantCulture) + "," + AutenticationCls.usercode + " )" +
                        "\n\n";

                }

                //Update Anbardari
                if (agl.IsChange)
                    SQLQuery += "update Anbardari  set Exist = (select qty from v_qty_Part as v where v.pcode = " + agl.PCode + " and v.AnbarCode = " + agl.AnbarCode + ")" +
                        " where Anbardari.pcode = " + agl.PCode +
                        " and Anbardari.AnbarCode = " + agl.AnbarCode + "\n" + (agl.IsFromDb ? "" : "End \n else \n insert into @PcodeTemp values (" + agl.PCode + ")") + "\n";
            }

            //Return Unsaved parts in grid
            if (_AnbarGardaniList.Any(p => p.IsFromDb == false))
            {
                // @PcodeTemp holds the PCodes that were skipped because a row already existed. The
                // select lists them with the user and date of the existing row. It uses the
                // AnbarGardaniCode of the first new model, so the batch assumes all new models
                // share one AnbarGardaniCode.
                SQLQuery += "\nselect Part.PCodeManual,Part.Name,Part.PCode, \n[User].LNameFName as LNameFName,AGL.DateCount,AGL.DateCountStr from Part \n join @PcodeTemp as Pt on Part.PCode = Pt.Pcode \n join AnbarGardaniList as AGL on AGL.PCode = Pt.Pcode and AGL.AnbarGardaniCode = " + _AnbarGardaniList.First(p => p.IsFromDb == false).AnbarGardaniCode + " \n left join[User] on[User].UserCode = AGL.UserIns \n";
            }

            // When every model has IsFromDb, the batch contains no select.
            DataTable dt = Connection.ExecuteMyQuery(SQLQuery, null, true, nameof(InsertOrUpdateAnbarGardaniList));

            return dt;
        }

        /// <summary>
        /// Doubles single quotes for use inside a T-SQL string literal. A null value becomes an
        /// empty string.
        /// </summary>
        private static string SqlTextLiteral(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Saves the positive and negative counts of one list row through sp_AnbarGardani and
        /// returns whatever the procedure selects. Errors are logged and an empty table is
        /// returned.
        /// </summary>
        public static DataTable UPGardaniList(long AnbarGardaniListCod, float PositiveCount, float NegativeCount)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand command = new SqlCommand("sp_AnbarGardani", Connection.con);
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", (int)Literal.SpType.UPGardaniList);
                command.Parameters.AddWithValue("@AnbarGardaniListCode", AnbarGardaniListCod);
                command.Parameters.AddWithValue("@PositiveCount", PositiveCount);
                command.Parameters.AddWithValue("@NegativeCount", NegativeCount);
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(dt);
            }
            catch (Exception ex)
            {
                global::Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
    }
}
