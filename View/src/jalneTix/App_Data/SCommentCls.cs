/*
 * Writes and reads comment records through the sp_SComment stored procedure on the shared
 * Connection.con connection. Each method opens that connection, runs one call and closes it in
 * finally, so each call expects the connection to be closed when it starts. Errors are written
 * with Controller.Log.LogFile and never rethrown.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Microsoft.Win32;
using System.Windows.Forms;
namespace jalneTix.App_Data
{
    public static class SCommentCls
    {
        /// <summary>
        /// Returns normally even when the insert fails, so callers cannot tell a success from a
        /// logged error.
        /// </summary>
        public static void Insert(string Comment, int UserCode)
        {
            SqlCommand com = new SqlCommand("sp_SComment", Connection.con);
            com.CommandType = CommandType.StoredProcedure;
            com.Parameters.AddWithValue("@Type", 20);
            com.Parameters.AddWithValue("@Comment", Comment);
            com.Parameters.AddWithValue("@User", UserCode);
            try
            {
                Connection.con.Open();
                com.ExecuteNonQuery();
            }
            catch (Exception x)
            {
                global::Controller.Log.LogFile(x, "", "", "", "", x.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        /// <summary>
        /// On failure the caller gets whatever the table held when the exception hit. If the
        /// failure came before Fill, that is an empty table with no columns.
        /// </summary>
        public static DataTable Show()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_SComment", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 10);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception x)
            {
                global::Controller.Log.LogFile(x, "", "", "", "", x.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
    }
}
