/*
 * Loads log rows for display by running the sp_Logs stored procedure on the shared Connection.con,
 * with @Type choosing which query it runs. Each method opens the connection, fills a new DataTable
 * through a SqlDataAdapter, passes any exception to Log.LogFile, and closes the connection in
 * finally. On failure, callers get whatever rows were filled, often none, instead of an exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Controller;
namespace jalneTix.App_Data
{
    public static class LogCls
    {
        public static DataTable ShowInGrid()
        {
            DataTable dt = new DataTable();

            try
            {
                SqlCommand cmd = new SqlCommand("sp_Logs", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                // Type 10 is the plain listing; ShowInGridByDate sends 11 along with a date range.
                cmd.Parameters.AddWithValue("@Type", 10);

                // Opened explicitly, so the finally block's Close always has an open connection to
                // release.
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

        public static DataTable ShowInGridByDate(DateTime FromDate, DateTime ToDate)
        {
            DataTable dt = new DataTable();

            try
            {
                SqlCommand cmd = new SqlCommand("sp_Logs", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                // How the bounds are compared, including whether they are inclusive, is left to
                // the procedure.
                cmd.Parameters.AddWithValue("@Type", 11);
                cmd.Parameters.AddWithValue("@FromDate", FromDate);
                cmd.Parameters.AddWithValue("@ToDate", ToDate);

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

    }
}
