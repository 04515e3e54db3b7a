/*
 * Records and reads print-history rows keyed by FacMaliCode through the sp_HistoryPrint stored
 * procedure, choosing the branch with an SPType code in @Type. Each method opens the shared
 * Connection.con and closes it in finally. All errors are logged and none is rethrown: a failed
 * insert looks like success to the caller, and a failed read returns the table as filled so far.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace jalneTix.App_Data
{
    public static class HistoryPrintCls
    {
        /// <summary>
        /// ثبت فاکتور چاپ شده
        /// </summary>
        public static void Insert(int FacMaliCode, string AddressFile, int UserCodeIns, DateTime Date)
        {
            try
            {
                // AddressFile, user and Date are stored as given; a null AddressFile leaves
                // @AddressFile unsent.
                SqlCommand cmd = new SqlCommand("sp_HistoryPrint", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", (int)SPType.Insert);
                cmd.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
                cmd.Parameters.AddWithValue("@AddressFile", AddressFile);
                cmd.Parameters.AddWithValue("@UserCodeIns", UserCodeIns);
                cmd.Parameters.AddWithValue("@Date", Date);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Logged only, so the caller continues as if the history row had been written.
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        /// <summary>
        /// نمایش کل تاریخچه
        /// </summary>
        public static DataTable ShowAllHistory()
        {
            // The command is built before the try; only parameter setup and execution sit inside
            // it, which has the same effect as in the other readers.
            SqlCommand cmd = new SqlCommand("sp_HistoryPrint", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", (int)SPType.SelectAll);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);

            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }
        /// <summary>
        /// نمایش تاریخچه بر اساس فاکتور
        /// </summary>
        public static DataTable ShowHistoryByFacMaliCode(int FacMaliCode)
        {
            SqlCommand cmd = new SqlCommand("sp_HistoryPrint", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // The Select code with @FacMaliCode narrows the history to one FacMali row; an
                // unknown code gives an empty table.
                cmd.Parameters.AddWithValue("@Type", (int)SPType.Select);
                cmd.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }
    }
}
