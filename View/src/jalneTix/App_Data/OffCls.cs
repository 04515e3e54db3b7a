/*
 * Reads and writes discount-card data through the one stored procedure sp_OFF, where the @Type
 * parameter picks the operation: 10, 11 and 12 read tables and 20 inserts a card. Each method
 * opens the shared Connection.con, runs the command and closes the connection in finally, so the
 * next call can open it again. Exceptions are logged and swallowed, so a caller gets an empty or
 * partly filled table, or no insert, with no error raised.
 */
using Controller;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace jalneTix.App_Data
{
    public static class OffCls
    {
        /// <summary>
        /// Shared by ShowInGrid, SelectOffList and ShowOffCart, which each replace it before
        /// opening the connection; a failure before that replacement returns the previous call's
        /// rows.
        /// </summary>
        static DataTable dt = new DataTable();
        public static DataTable ShowInGrid()
        {
            try
            {
                SqlCommand Cmd = new SqlCommand("sp_OFF", Connection.con);
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.Parameters.AddWithValue("@Type", 10);
                dt = new DataTable();
                Connection.con.Open();
                // Fill runs the procedure on the connection already opened above.
                SqlDataAdapter da = new SqlDataAdapter(Cmd);
                da.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                // Runs on success and failure alike, so the shared connection is never left open
                // for the next method.
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable ShowPreBarcodeInCombo()
        {
            // A local table, unlike the other methods, so a failure here returns an empty table,
            // never an earlier result.
            DataTable dt = new DataTable();
            try
            {
                SqlCommand Cmd = new SqlCommand("sp_OFF", Connection.con);
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.Parameters.AddWithValue("@Type", 11);
                Connection.con.Open();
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

        public static DataTable SelectOffList()
        {
            try
            {
                SqlCommand Cmd = new SqlCommand("sp_OFF", Connection.con);
                Cmd.CommandType = CommandType.StoredProcedure;
                // The same @Type as ShowOffCart, but with no @OffCardCode parameter.
                Cmd.Parameters.AddWithValue("@Type", 12);
                dt = new DataTable();
                Connection.con.Open();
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

        /// <summary>
        /// Null dates go to AddWithValue as null, not DBNull; SqlClient then leaves the parameter
        /// unset, so the call fails if the procedure has no default for it.
        /// </summary>
        public static void InsertOFFCard(string Name, int OffPercent, int CountCart,bool Active,DateTime? StartDate,DateTime? EndDate)
        {
            try
            {
                SqlCommand Cmd = new SqlCommand("sp_OFF", Connection.con);
                Cmd.CommandType = CommandType.StoredProcedure;
                // Type 20 is the only write here; the other methods pass 10, 11 or 12 and read.
                Cmd.Parameters.AddWithValue("@Type", 20);
                Cmd.Parameters.AddWithValue("@Name", Name);
                Cmd.Parameters.AddWithValue("@OffPercent", OffPercent);
                // The CountCart argument is sent under the name @CountCard.
                Cmd.Parameters.AddWithValue("@CountCard", CountCart);
                Cmd.Parameters.AddWithValue("@IsActive", Active);
                Cmd.Parameters.AddWithValue("@StartDate", StartDate);
                Cmd.Parameters.AddWithValue("@ExpirationDate", EndDate);
                Connection.con.Open();
                Cmd.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                // A failed insert is only logged; the method returns normally, so the caller
                // cannot tell it from success.
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }

        public static DataTable ShowOffCart(long OffCardCode)
        {
            try
            {
                SqlCommand Cmd = new SqlCommand("sp_OFF", Connection.con);
                Cmd.CommandType = CommandType.StoredProcedure;
                Cmd.Parameters.AddWithValue("@Type", 12);
                // Type 12 plus @OffCardCode; for example, code 5 sends @Type=12 and
                // @OffCardCode=5.
                Cmd.Parameters.AddWithValue("@OffCardCode", OffCardCode);
                dt = new DataTable();
                Connection.con.Open();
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
    }
}
