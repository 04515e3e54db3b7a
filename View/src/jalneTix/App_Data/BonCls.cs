/*
 * Reads and writes Bon records and their BonList rows in SQL Server through two styles of data
 * access. The first group calls the stored procedure sp_Bon and picks the operation with @Type: 10
 * to 14 read, 20 inserts, 30 and 31 update, and 40 and 41 delete. These methods open the shared
 * Connection.con just before executing, close it in finally, and log and swallow any failure with
 * Log.LogFile. The second group builds SQL text and runs it through Connection helpers or a
 * SqlDataAdapter, reporting failures with ErrorHandler.ShowError. Every method uses the one static
 * connection, so calls must not overlap: Open on an already open connection throws and ends in the
 * catch.
 */
using Controller;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.CompilerServices;

namespace jalneTix.App_Data
{
    public static class BonCls
    {
        /// <summary>
        /// Shared result table for the sp_Bon list methods. Each call replaces it only after Open
        /// succeeds. If an earlier step throws, the method returns a new empty table.
        /// </summary>
        static DataTable dt = new DataTable();

        /// <summary>
        /// Type 10 filters BonList rows by the name taken from the nested Bon object and by the
        /// list's own active flag, code, barcode and use flag. State and BoolBon are passed through
        /// unchanged, with defaults 0 and true.
        /// </summary>
        public static DataTable ShowBonListGrid(PocoClass.BonList _bonList, int State = 0, bool BoolBon = true)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Bon", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 10);
                // A null _bonList.Bon throws here, before Open; the catch then gives the caller an
                // empty table.
                cmd.Parameters.AddWithValue("@NameBon", _bonList.Bon.NameBon);
                cmd.Parameters.AddWithValue("@IsActive", _bonList.IsActive);
                cmd.Parameters.AddWithValue("@Bon_Code", _bonList.Bon_Code);
                cmd.Parameters.AddWithValue("@Barcode", _bonList.Barcode);
                cmd.Parameters.AddWithValue("@IsUse", _bonList.IsUse);
                cmd.Parameters.AddWithValue("@State", State);
                cmd.Parameters.AddWithValue("@BoolBon", BoolBon);
                // Fill would open a closed connection by itself and close it again, but opening it
                // here means the finally block decides when it closes.
                Connection.con.Open();
                dt = new DataTable();
                SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd);
                dataAdapter.Fill(dt);

            }
            catch (Exception ex)
            {
                Log.LogFile(ex);
                dt = new DataTable();
            }
            finally
            {
                // Runs even when Open itself threw. Close on an already closed SqlConnection does
                // not throw.
                Connection.con.Close();
            }
            // Returns the shared field itself. The next list call gives dt a new table instead of
            // clearing it, so a table already handed to a caller keeps its rows.
            return dt;
        }

        /// <summary>
        /// Type 11 filters on the Bon header fields alone. The values come directly from the Bon
        /// object, so no nested object is dereferenced.
        /// </summary>
        internal static DataTable ShowBonGrid(PocoClass.Bon _bon, int State = 0)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Bon", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 11);
                cmd.Parameters.AddWithValue("@Bon_Code", _bon.Bon_Code);
                cmd.Parameters.AddWithValue("@NameBon", _bon.NameBon);
                cmd.Parameters.AddWithValue("@IsActive", _bon.IsActive);
                cmd.Parameters.AddWithValue("@State", State);
            
                Connection.con.Open();
                dt = new DataTable();
                SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd);
                dataAdapter.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex);
                dt = new DataTable();
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        internal static DataTable ShowBonCmb()
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Bon", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 12);
                Connection.con.Open();
                dt = new DataTable();
                SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd);
                dataAdapter.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex);
                dt = new DataTable();
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Type 13 for a single Bon code. An error produces an empty table, just as the other
        /// readers do.
        /// </summary>
        internal static DataTable ShowReportBonList(long bon_Code)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Bon", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 13);
                cmd.Parameters.AddWithValue("@bon_Code", bon_Code);
                Connection.con.Open();
                dt = new DataTable();
                SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd);
                dataAdapter.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex);
                dt = new DataTable();
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Type 14 mixes its sources: the code and active flag come from the nested Bon, while the
        /// barcode and use flag come from the list object. A null Bon therefore yields an empty
        /// table.
        /// </summary>
        internal static DataTable ShowBonGridSearch(PocoClass.BonList _bonList, int State = 0)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Bon", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 14);
                cmd.Parameters.AddWithValue("@Bon_Code", _bonList.Bon.Bon_Code);
                cmd.Parameters.AddWithValue("@Barcode", _bonList.Barcode);
                cmd.Parameters.AddWithValue("@IsActive", _bonList.Bon.IsActive);
                cmd.Parameters.AddWithValue("@IsUse", _bonList.IsUse);
                cmd.Parameters.AddWithValue("@State", State);

                Connection.con.Open();
                dt = new DataTable();
                SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd);
                dataAdapter.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex);
                dt = new DataTable();
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        internal static void InsertBon(string NameBon, int Tadad, float Discount_price, string StartDate, string StartDatePersian, string EndDate, string EndDatePersian, bool IsActive, int PishCode, int BonType, string Description, ref long Bon_Code)
        {

            // An empty StartDate means now. A null string is not equal to "", so null goes to the
            // converter. The passed StartDatePersian is always overwritten from the converted
            // date. These conversions sit outside the try, so their exceptions reach the caller.
            DateTime _StartDate = StartDate != "" ? Utility.ConvertPersianToDateTime(StartDate) : DateTime.Now;
            StartDatePersian = Utility.ConvertToPersianDate(_StartDate);

            // The same rule applies to the end date. When both dates are empty, DateTime.Now is
            // read separately for each.
            DateTime _EndDate = EndDate != "" ? Utility.ConvertPersianToDateTime(EndDate) : DateTime.Now;
            EndDatePersian = Utility.ConvertToPersianDate(_EndDate);

            try
            {
                SqlCommand cmd = new SqlCommand("sp_Bon", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 20);
                cmd.Parameters.AddWithValue("@NameBon", NameBon);
                cmd.Parameters.AddWithValue("@Tadad", Tadad);
                cmd.Parameters.AddWithValue("@StartDate", _StartDate);
                cmd.Parameters.AddWithValue("@StartDatePersian", StartDatePersian);
                cmd.Parameters.AddWithValue("@EndDate", _EndDate);
                cmd.Parameters.AddWithValue("@EndDatePersian", EndDatePersian);
                cmd.Parameters.AddWithValue("@IsActive", IsActive);
                cmd.Parameters.AddWithValue("@Discount_Price", Discount_price);
                cmd.Parameters.AddWithValue("@PishCode", PishCode);
                cmd.Parameters.AddWithValue("@BonType", BonType);
                cmd.Parameters.AddWithValue("@Description", Description);
                // InputOutput sends the caller's current code in and lets the procedure return a
                // code in the same parameter.
                SqlParameter param = new SqlParameter("@Bon_Code", Bon_Code);
                param.Direction = ParameterDirection.InputOutput;
                cmd.Parameters.Add(param);

                Connection.con.Open();
                cmd.ExecuteNonQuery();
                // Output parameter values can be read only after the command has finished
                // executing, which is why this read follows ExecuteNonQuery.
                Bon_Code = MyConvert.toInt64(cmd.Parameters["@Bon_Code"].Value);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex);
            }
            finally
            {
                Connection.con.Close();
            }
        }

        /// <summary>
        /// Type 30 updates the header with the same date handling as InsertBon. Here Bon_Code is a
        /// plain input, and its replacement comes from the first column of the first row that the
        /// procedure returns.
        /// </summary>
        internal static void UpdateBon(ref long Bon_Code, string NameBon, int Tadad, float Discount_price, string StartDate, string StartDatePersian, string EndDate, string EndDatePersian, bool IsActive, string Description)
        {
            DateTime _StartDate = StartDate != "" ? Utility.ConvertPersianToDateTime(StartDate) : DateTime.Now;
            StartDatePersian = Utility.ConvertToPersianDate(_StartDate);

            DateTime _EndDate = EndDate != "" ? Utility.ConvertPersianToDateTime(EndDate) : DateTime.Now;
            EndDatePersian = Utility.ConvertToPersianDate(_EndDate);

            try
            {
                SqlCommand cmd = new SqlCommand("sp_Bon", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 30);
                cmd.Parameters.AddWithValue("@Bon_Code", Bon_Code);
                cmd.Parameters.AddWithValue("@NameBon", NameBon);
                cmd.Parameters.AddWithValue("@Tadad", Tadad);
                cmd.Parameters.AddWithValue("@StartDate", _StartDate);
                cmd.Parameters.AddWithValue("@StartDatePersian", StartDatePersian);
                cmd.Parameters.AddWithValue("@EndDate", _EndDate);
                cmd.Parameters.AddWithValue("@EndDatePersian", EndDatePersian);
                cmd.Parameters.AddWithValue("@IsActive", IsActive);
                cmd.Parameters.AddWithValue("@Discount_Price", Discount_price);
                cmd.Parameters.AddWithValue("@Description", Description);

                Connection.con.Open();
                // When the procedure returns no rows, ExecuteScalar gives null and Convert.ToInt64
                // turns it into 0. A DBNull value throws InvalidCastException instead; that is
                // logged and Bon_Code keeps its prior value.
                Bon_Code = Convert.ToInt64(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                Log.LogFile(ex);
            }
            finally
            {
                Connection.con.Close();
            }
        }

        /// <summary>
        /// Type 31 sends only the list row's code and its active flag.
        /// </summary>
        internal static void UpdateBonList(PocoClass.BonList _BonList)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Bon", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 31);
                cmd.Parameters.AddWithValue("@IsActive", _BonList.IsActive);
                cmd.Parameters.AddWithValue("@BonList_Code", _BonList.BonList_Code);


                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Log.LogFile(ex);
            }
            finally
            {
                Connection.con.Close();
            }
        }

        internal static void DeleteBonLisAndBon(long bonList_Code, ref long Bon_Code)
        {
            try
            {    
                SqlCommand cmd = new SqlCommand("sp_Bon", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 40);

                cmd.Parameters.AddWithValue("@BonList_Code", bonList_Code);

                SqlParameter param = new SqlParameter("@Bon_Code", Bon_Code);
                param.Direction = ParameterDirection.InputOutput;
                cmd.Parameters.Add(param);

                Connection.con.Open();
                cmd.ExecuteNonQuery();

                Bon_Code = Convert.ToInt64(cmd.Parameters["@Bon_Code"].Value);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex);
            }
            finally
            {
                Connection.con.Close();
            }
        }

        /// <summary>
        /// Type 41 works from the Bon code alone and writes the procedure's returned code back
        /// through the same ref argument.
        /// </summary>
        internal static void DeleteBonAndBonList(ref long _Bon_Code)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Bon", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 41);


                SqlParameter param = new SqlParameter("@Bon_Code", _Bon_Code);
                param.Direction = ParameterDirection.InputOutput;
                cmd.Parameters.Add(param);

                Connection.con.Open();
                cmd.ExecuteNonQuery();
                _Bon_Code = Convert.ToInt64(cmd.Parameters["@Bon_Code"].Value);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex);
            }
            finally
            {
                Connection.con.Close();
            }
        }


        /// <summary>
        /// The code is joined into the SQL as plain digits; for example, 42 yields "where
        /// Bon.Bon_Code = 42". On any exception the error is shown and an empty table is returned.
        /// </summary>
        public static DataTable GetBonListGrid(long Bon_Code)
        {
            try
            {
                string query = "Select * from Bon \n" +
                               "join BonList on BonList.Bon_Code = Bon.Bon_Code \n" +
                               "where Bon.Bon_Code = " + Bon_Code + " \n";
                return Connection.ExecuteMyQuery(query, null, true, "GetBonListGrid");
            }catch(Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "GetBonListGrid");
            }
            return new DataTable();
        }

        /// <summary>
        /// The barcode is passed as a parameter. The connection is never opened here: Fill opens
        /// the closed shared connection and restores its closed state afterward. The result goes
        /// into a local table, not into dt.
        /// </summary>
        public static DataTable GetByBarCode(string Barcode)
        {
            try
            {
                string query = "Select * From Bon \n" +
                       "join BonList on Bon.Bon_Code = BonList.Bon_Code \n" +
                       "where BonList.Barcode = @Barcode \n";
                SqlCommand cmd = new SqlCommand(query, Connection.con);
                cmd.Parameters.AddWithValue("@Barcode", Barcode);
                DataTable table = new DataTable();
                SqlDataAdapter dataAdapter = new SqlDataAdapter(cmd);
                // Bon and BonList both have a Bon_Code column, so Fill gives the second one the
                // name Bon_Code1 in the result table.
                dataAdapter.Fill(table);
                return table;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "GetByBarCode");
            }
            return new DataTable();
        }


        /// <summary>
        /// Marks one list row as used and stores the given FacMaliCode on it. The code is read from
        /// the row's "BonList_Code" column. If that column is missing from the row's table, the
        /// indexer throws ArgumentException, which is shown through ErrorHandler.
        /// </summary>
        public static void UpdateBonUsed(int _FacMaliCode, DataRow _Bon)
        {
            try
            {
                string query = "UPDATE [dbo].[BonList] \n" +
                    "SET [IsUse] = 1 \n"+
                    ",[FacMaliCode] = "+ _FacMaliCode + " \n"+
                    "WHERE BonList_Code = "+ _Bon["BonList_Code"] +"\n";
                Connection.ExecuteMyQuery(query, null, true, "UpdateBonUsed");
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "UpdateBonUsed");
            }
        }


        /// <summary>
        /// Reads back the rows that UpdateBonUsed linked to a FacMaliCode, joined with their Bon
        /// header.
        /// </summary>
        public static DataTable GetByFacMaliCode(int _FacMaliCode)
        {
            try
            {
                string query = "Select * From Bon \n" +
                           "join BonList on Bon.Bon_Code = BonList.Bon_Code \n" +
                           "where BonList.FacMaliCode = " + _FacMaliCode + " \n";
                return Connection.ExecuteMyQuery(query, null, true, "GetByFacMaliCode");
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "GetByFacMaliCode");
            }
            return new DataTable();
        }

        /// <summary>
        /// Casting the count to bit turns any nonzero count into 1: 0 used rows gives false, and 3
        /// gives true. An error also returns false, so a caller cannot tell a failure from having
        /// no used rows.
        /// </summary>
        public static bool IsAnyCardUsed(long BonCode)
        {
            try
            {
                string query = "Select Cast \n" +
                    "(( \n" +
                    "Select Count(Bon.Bon_Code) From Bon \n" +
                    "join BonList on Bon.Bon_Code = BonList.Bon_Code \n" +
                    "where BonList.IsUse = 1 and Bon.Bon_Code = " + BonCode + " \n" +
                    ") as bit) \n";

                return Convert.ToBoolean(Connection.ExecuteScalerMyQuery(query, null, "IsAnyCardUsed"));
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "IsAnyCardUsed");
            }
            return false;
        }


        /// <summary>
        /// Writes 1 or 0 into the IsActiveBon column of one Bon row. The code parameter here is
        /// int, while the sp_Bon methods carry the code as long.
        /// </summary>
        public static void SetBonActive(int Bon_Code, bool IsActive)
        {
            try
            {
                string query = "UPDATE [dbo].[Bon] \n" +
                               "SET [IsActiveBon] = "+ (IsActive? 1 : 0) +" \n" +
                               "WHERE Bon_Code = "+ Bon_Code + "\n";
                Connection.ExecuteMyQuery(query, null, true, "SetBonActive");
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "SetBonActive");
            }
        }


        /// <summary>
        /// Writes 1 or 0 into BonList.IsActive for the single row with this code.
        /// </summary>
        public static void SetBonListActive(int bonList_Code, bool IsActive)
        {
            try
            {
                string query = "UPDATE [dbo].[BonList] \n" +
                               "SET [IsActive] = " + (IsActive ? 1 : 0) + " \n" +
                               "WHERE bonList_Code = " + bonList_Code + "\n";
                Connection.ExecuteMyQuery(query, null, true, "SetBonListActive");
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "SetBonListActive");
            }
        }


    }
}
