/*
 * Wraps the single stored procedure sp_PriFixBarCodeVazni, where the @Type argument picks the
 * operation: 10 lists all rows, 11 reads one PriFixCode, 20 inserts, 30 updates and 40 deletes.
 * Each method opens the shared Connection.con itself and closes it in finally, so the connection
 * is left closed between calls. Because Open throws on a connection that is already open, these
 * calls cannot run at the same moment on that shared connection. Reads fill a new DataTable, and
 * writes return a scalar code or nothing.
 */
using Controller;
using System;
using System.Data;
using System.Data.SqlClient;

namespace jalneTix.App_Data
{
    public static class PriFixBarCodeVazniCls
    {
        /// <summary>
        /// On failure the error is logged and an empty table is returned, so callers cannot tell an
        /// error from having no rows.
        /// </summary>
        public static DataTable ShowInGrid()
        {
            DataTable dt = new DataTable();
            try
            {
                var cmd = new SqlCommand("sp_PriFixBarCodeVazni", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 10);
                // The connection is opened before Fill, so the adapter uses it as it is and leaves
                // it open; the finally block is what closes it.
                Connection.con.Open();
                var da = new SqlDataAdapter(cmd);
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
        /// Works like ShowInGrid but filters by PriFixCode. Any failure is logged and gives an
        /// empty table, so a missing code and an error look the same.
        /// </summary>
        public static DataTable ShowByCode(int PriFixCode)
        {
            DataTable dataTable = new DataTable();
            try
            {
                var cmd = new SqlCommand("sp_PriFixBarCodeVazni", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 11);
                cmd.Parameters.AddWithValue("@PriFixCode", PriFixCode);
                Connection.con.Open();
                var da = new SqlDataAdapter(cmd);
                da.Fill(dataTable);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dataTable;
        }

        /// <summary>
        /// Returns the procedure's scalar result, or -1 after a logged error. A null scalar
        /// converts to 0.
        /// </summary>
        public static int InsertScale(string PriFix, bool IsVazni)
        {
            try
            {
                var result = 0;
                var cmd = new SqlCommand("sp_PriFixBarCodeVazni", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 20);
                cmd.Parameters.AddWithValue("@PriFix", PriFix);
                cmd.Parameters.AddWithValue("@IsVazni", IsVazni);
                Connection.con.Open();
                // ExecuteScalar reads the first column of the first row. A DBNull in that cell
                // makes Convert.ToInt32 throw, and the catch then turns it into -1.
                result = Convert.ToInt32(cmd.ExecuteScalar());
                return result;
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
                // The finally block still runs after this return, so the connection is closed on
                // the error path too.
                return -1;
            }
            finally
            {
                Connection.con.Close();
            }
        }

        /// <summary>
        /// Errors are only logged, so the caller is not told whether the update happened.
        /// </summary>
        internal static void UpdateScale(int PriFixCode, string PriFix, bool IsVazni)
        {
            try
            {
                var cmd = new SqlCommand("sp_PriFixBarCodeVazni", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 30);
                cmd.Parameters.AddWithValue("@PriFixCode", PriFixCode);
                cmd.Parameters.AddWithValue("@PriFix", PriFix);
                cmd.Parameters.AddWithValue("@IsVazni", IsVazni);
                Connection.con.Open();
                // The affected-row count from ExecuteNonQuery is discarded, so an update that
                // matches no row also finishes silently.
                cmd.ExecuteNonQuery();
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

        public static void DeletePriFix(int PriFixCode)
        {
            // The command is built outside the try, so only opening and executing are logged
            // before the error is passed on.
            var cmd = new SqlCommand("sp_PriFixBarCodeVazni", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 40);
            cmd.Parameters.AddWithValue("@PriFixCode", PriFixCode);
            try
            {
                Connection.con.Open();
                cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
                // A bare throw passes the original exception on with its stack trace. The caller
                // must handle it, and finally still closes the connection first.
                throw;
            }
            finally
            {
                Connection.con.Close();
            }
        }
    }
}
