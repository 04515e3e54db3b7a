/*
 * Reads and writes OffCard rows and their OffCardList rows, which are joined on OffCardCode and
 * carry barcodes. The procedure-based methods each run ssp_OffCard with a different @Type value on
 * the shared Connection.con. They open it just before execution, close it in finally and log
 * failures through Log.LogFile. The other methods build plain SQL text, run it through Connection
 * helpers or a SqlDataAdapter, and report failures with ErrorHandler.ShowError. Results of the
 * three procedure-based reads pass through the static dt field.
 */
using Controller;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace jalneTix.App_Data
{
    public static class OffCardCls
    {
        /// <summary>
        /// Shared by the three procedure-based reads: each replaces it with a new table before
        /// filling and returns it. If a call throws before that replacement, for example when
        /// opening the connection fails, the table from the previous read is returned rather than
        /// an empty one.
        /// </summary>
        private static DataTable dt = new DataTable();

        public static DataTable ShowOffCardListGrid(PocoClass.OffCardList _OffCardList, int State = 0, bool BoolOffCard = true)
        {

            try
            {


                // The name filter comes from the nested OffCard object; if that object is null the
                // exception is raised inside the try, logged, and the previous dt is returned.
                SqlCommand Cmd = new SqlCommand("ssp_OffCard", Connection.con);
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.Parameters.AddWithValue("@Type", 10);
                Cmd.Parameters.AddWithValue("@OffCardCode", _OffCardList.OffCardCode);
                Cmd.Parameters.AddWithValue("@Barcode", _OffCardList.Barcode);
                Cmd.Parameters.AddWithValue("@NameOffCard", _OffCardList.OffCard.NameOffCard);
                Cmd.Parameters.AddWithValue("@IsActive", _OffCardList.IsActive);
                Cmd.Parameters.AddWithValue("@IsUse", _OffCardList.IsUse);
                Cmd.Parameters.AddWithValue("@State", State);
                Cmd.Parameters.AddWithValue("@BoolOffCard", BoolOffCard);
                // Opened here and closed in finally; Fill leaves an already open connection open,
                // so only the finally block closes it.
                Connection.con.Open();
                dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(Cmd);
                da.Fill(dt);

                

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

        internal static DataTable ShowOffCardGrid(PocoClass.OffCard _OffCard, int State = 0)
        {

            try
            {


                SqlCommand Cmd = new SqlCommand("ssp_OffCard", Connection.con);
                Cmd.CommandType = CommandType.StoredProcedure;
                // Same pattern as ShowOffCardListGrid, but with @Type 11 and only card-level
                // filters.
                Cmd.Parameters.AddWithValue("@Type", 11);
                Cmd.Parameters.AddWithValue("@OffCardCode", _OffCard.OffCardCode);
                Cmd.Parameters.AddWithValue("@NameOffCard", _OffCard.NameOffCard);
                Cmd.Parameters.AddWithValue("@IsActive", _OffCard.IsActive);
                Cmd.Parameters.AddWithValue("@State", State);
                Connection.con.Open();
                dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(Cmd);
                da.Fill(dt);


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

        internal static DataTable ShowOffCardCmb()
        {
            try
            {


                SqlCommand cmd = new SqlCommand("ssp_OffCard", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                // Sends only @Type, with no filters.
                cmd.Parameters.AddWithValue("@Type", 12);
                Connection.con.Open();
                dt = new DataTable();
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

        internal static void InsertOffCard(string NameOffCard, int Tadad, float Discount_price, string StartDate, string StartDatePersian, string EndDate, string EndDatePersian, bool IsActive,int PishCode, ref long OffCard_Code)
        {

            // An empty date string falls back to DateTime.Now. The StartDatePersian and
            // EndDatePersian arguments are always overwritten from the resulting DateTime, so
            // their incoming values are never sent.
            DateTime _StartDate = StartDate != "" ? Utility.ConvertPersianToDateTime(StartDate) : DateTime.Now;
            StartDatePersian = Utility.ConvertToPersianDate(_StartDate, false);

            DateTime _EndDate = EndDate != "" ? Utility.ConvertPersianToDateTime(EndDate) : DateTime.Now;
            EndDatePersian = Utility.ConvertToPersianDate(_EndDate, false);

            try
            {


                SqlCommand Cmd = new SqlCommand("ssp_OffCard", Connection.con);
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.Parameters.AddWithValue("@Type", 20);
                Cmd.Parameters.AddWithValue("@NameOffCard", NameOffCard);
                Cmd.Parameters.AddWithValue("@CountCard", Tadad);
                Cmd.Parameters.AddWithValue("@StartDate", _StartDate);
                Cmd.Parameters.AddWithValue("@StartDatePersian", StartDatePersian);
                Cmd.Parameters.AddWithValue("@ExpirationDate", _EndDate);
                Cmd.Parameters.AddWithValue("@ExpirationDatePersian", EndDatePersian);
                Cmd.Parameters.AddWithValue("@IsActive", IsActive);
                Cmd.Parameters.AddWithValue("@OffPercent", Discount_price);
                Cmd.Parameters.AddWithValue("@PishCode", PishCode);

                // @OffCardCode is InputOutput: the current OffCard_Code goes in, and the
                // procedure's output value is read back after ExecuteNonQuery.
                SqlParameter p1 = new SqlParameter("@OffCardCode", OffCard_Code); ;
                SqlParameter p = Cmd.Parameters.Add(p1);
                p.Direction = ParameterDirection.InputOutput;

                Connection.con.Open();
                Cmd.ExecuteNonQuery();
                // On any exception OffCard_Code keeps the value the caller passed, because this
                // assignment is the last step of the try.
                OffCard_Code = MyConvert.toInt64(Cmd.Parameters["@OffCardCode"].Value);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }

        }

        internal static void UpdateOffCardList(PocoClass.OffCardList _OffCardList)
        {

        }

        internal static void DeleteOffCardAndOffCardList(ref long OffCardCode)
        {
            try
            {
                SqlCommand Cmd = new SqlCommand("ssp_OffCard", Connection.con);
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.Parameters.AddWithValue("@Type", 41);


                // Sends only the card code with @Type 41 and reads the code back through the same
                // InputOutput parameter.
                SqlParameter p1 = new SqlParameter("@OffCardCode", OffCardCode); ;
                SqlParameter p = Cmd.Parameters.Add(p1);
                p.Direction = ParameterDirection.InputOutput;

                Connection.con.Open();
                Cmd.ExecuteNonQuery();

                OffCardCode = Convert.ToInt64(Cmd.Parameters["@OffCardCode"].Value);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }

        internal static void UpdateOffCard(ref long OffCard_Code, string NameOffCard, int Tadad, float Discount_price, string StartDate, string StartDatePersian, string EndDate, string EndDatePersian, bool IsActive,int PishCode)
        {

            // Same date handling as InsertOffCard: empty strings become DateTime.Now and the
            // Persian date arguments are rebuilt.
            DateTime _StartDate = StartDate != ""? Utility.ConvertPersianToDateTime(StartDate):DateTime.Now;
            StartDatePersian = Utility.ConvertToPersianDate(_StartDate, false);

            DateTime _EndDate = EndDate != "" ? Utility.ConvertPersianToDateTime(EndDate) : DateTime.Now;
            EndDatePersian = Utility.ConvertToPersianDate(_EndDate, false);

            try
            {


                SqlCommand Cmd = new SqlCommand("ssp_OffCard", Connection.con);
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.Parameters.AddWithValue("@Type", 30);
                Cmd.Parameters.AddWithValue("@OffCardCode", OffCard_Code);
                Cmd.Parameters.AddWithValue("@NameOffCard", NameOffCard);
                Cmd.Parameters.AddWithValue("@CountCard", Tadad);
                Cmd.Parameters.AddWithValue("@StartDate", _StartDate);
                Cmd.Parameters.AddWithValue("@StartDatePersian", StartDatePersian);
                Cmd.Parameters.AddWithValue("@ExpirationDate", _EndDate);
                Cmd.Parameters.AddWithValue("@ExpirationDatePersian", EndDatePersian);
                Cmd.Parameters.AddWithValue("@IsActive", IsActive);
                Cmd.Parameters.AddWithValue("@OffPercent", Discount_price);
                Cmd.Parameters.AddWithValue("@PishCode", PishCode);

                Connection.con.Open();
                // Here the code comes back through ExecuteScalar instead of an output parameter,
                // from the first column of the first returned row. If no row is returned,
                // ExecuteScalar gives null and Convert.ToInt64(null) sets OffCard_Code to 0.
                OffCard_Code = Convert.ToInt64(Cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }

        internal static void DeleteOffCardListAndOffCard(long OffCardList_Code, ref long OffCard_Code)
        {
            try
            {
                SqlCommand Cmd = new SqlCommand("ssp_OffCard", Connection.con);
                Cmd.CommandType = CommandType.StoredProcedure;
                // Sends the list-entry code together with the card code in an InputOutput
                // parameter. The value the procedure writes back reaches the caller through
                // OffCard_Code.
                Cmd.Parameters.AddWithValue("@Type", 40);
                Cmd.Parameters.AddWithValue("@OffCardListCode", OffCardList_Code);


                SqlParameter p1 = new SqlParameter("@OffCardCode", OffCard_Code); ;
                SqlParameter p = Cmd.Parameters.Add(p1);
                p.Direction = ParameterDirection.InputOutput;

                Connection.con.Open();
                Cmd.ExecuteNonQuery();

                OffCard_Code = Convert.ToInt64(Cmd.Parameters["@OffCardCode"].Value);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }

        public static DataTable GetOffCardListGrid(long offCardCode)
        {
            try
            {
                // The numeric code is placed directly into the SQL text; on error the message is
                // shown to the user and an empty table is returned.
                string Sql = @"Select * from OffCard 
 join OffCardList on OffCardList.OffCardCode = OffCard.OffCardCode 
 where OffCard.OffCardCode = " + offCardCode + @" 
";

                return Connection.ExecuteMyQuery(Sql, null, true);
            }
            catch (Exception err)
            {
                ErrorHandler.ShowError("خطا", err);
            }

            return new DataTable();
        }

        public static DataTable GetByBarCode(string Barcode)
        {
            try
            {
                string Sql = @"Select * From OffCard 
join OffCardList on OffCard.OffCardCode = OffCardList.OffCardCode 
where OffCardList.Barcode = @Barcode 
";

                // Fill opens and closes the shared connection itself when it is closed, so this
                // method has no explicit Open or Close. A null barcode is sent as DBNull, and "=
                // NULL" matches no row under SQL comparison rules, so the result is empty.
                SqlCommand Cmd = new SqlCommand(Sql, Connection.con);
                Cmd.Parameters.AddWithValue("@Barcode", (object)Barcode ?? DBNull.Value);
                DataTable Result = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(Cmd);
                da.Fill(Result);
                return Result;
            }
            catch (Exception err)
            {
                ErrorHandler.ShowError("خطا", err);
            }

            return new DataTable();
        }




        public static void UpdateOffCardUsed(int _FacMaliCode , DataRow _OffCard)
        {
            try
            {
                // Marks one list entry as used and records the FacMaliCode against it, which
                // GetByFacMaliCode later matches. The row must have an OffCardListCode column; if
                // it is missing, the indexer throws and the error is shown through ErrorHandler.
                string Sql = @"UPDATE[dbo].[OffCardList] 
SET[IsUse] = 1 
,[FacMaliCode] = " + _FacMaliCode + @" 
WHERE OffCardListCode = " + _OffCard["OffCardListCode"] + @"
";

                Connection.ExecuteMyQuery(Sql, null, true);

            }
            catch (Exception err)
            {
                ErrorHandler.ShowError("خطا", err);
            }
        }

        public static DataTable GetByFacMaliCode(int _FacMaliCode)
        {
            try
            {
                // Returns the joined card and list rows for list entries tagged with this
                // FacMaliCode by UpdateOffCardUsed.
                string Sql = @"Select * From OffCard 
join OffCardList on OffCard.OffCardCode = OffCardList.OffCardCode 
where OffCardList.FacMaliCode = " + _FacMaliCode + @" 
";

                return Connection.ExecuteMyQuery(Sql, null, true);
            }
            catch (Exception err)
            {
                ErrorHandler.ShowError("خطا", err);
            }

            return new DataTable();
        }

        public static bool IsAnyCardUsed(long offCardCode)
        {
            try
            {
                // Casting a count to bit gives 1 for any non-zero count, so 3 used entries yield
                // true and 0 yields false; an error also yields false.
                string Sql = @"Select Cast 
(( 
Select Count(OffCard.OffCardCode) From OffCard 
join OffCardList on OffCard.OffCardCode = OffCardList.OffCardCode 
where OffCardList.IsUse = 1 and OffCard.OffCardCode = " + offCardCode + @" 
) as bit) 
";

                return Convert.ToBoolean(Connection.ExecuteScalerMyQuery(Sql));
            }
            catch (Exception err)
            {
                ErrorHandler.ShowError("خطا", err);
            }

            return false;
        }

        public static void SetOffCardListActive(int offCardList_Code,bool IsActive)
        {
            try
            {
                // The flag is written as the literal 1 or 0 because it is concatenated into the
                // SQL text.
                string Sql = @"UPDATE [dbo].[OffCardList] 
SET [IsActive] = " + (IsActive ? 1 : 0) + @" 
WHERE OffCardListCode = " + offCardList_Code + @"
";

                Connection.ExecuteMyQuery(Sql, null, true);

            }
            catch (Exception err)
            {
                ErrorHandler.ShowError("خطا", err);
            }
        }

        public static void SetOffCardActive(int OffCardCode, bool IsActive)
        {
            try
            {
                // The card-level flag lives in IsActiveOffCard, unlike the IsActive column that
                // SetOffCardListActive updates on OffCardList.
                string Sql = @"UPDATE [dbo].[OffCard] 
SET [IsActiveOffCard] = " + (IsActive ? 1 : 0) + @" 
WHERE OffCardCode = " + OffCardCode + @"
";

                Connection.ExecuteMyQuery(Sql, null, true);

            }
            catch (Exception err)
            {
                ErrorHandler.ShowError("خطا", err);
            }
        }
    }
}
