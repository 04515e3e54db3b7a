/*
 * Wraps the stored procedure sp_MultiPrinter so callers can list, add, change and remove printer
 * rows tied to a system code. Each method picks the procedure's branch through @Type: 10 and 11
 * read, 20 inserts, 30 updates and 40 deletes. Each method then opens the shared Connection.con,
 * runs the command and closes the connection in finally, so it is closed again when the next call
 * starts. Errors are written through Log.LogFile and not rethrown, so callers get false, an empty
 * table or nothing rather than an exception.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Controller;
namespace jalneTix.App_Data
{
    public static class MultiPrinterCls
    {
        /// <summary>
        /// Returns the procedure's RETURN value as a bool, where nonzero gives true. If Open or
        /// ExecuteNonQuery throws, the return parameter is never filled. Its Value stays null, and
        /// Convert.ToBoolean turns that into false, so a failed call reads the same as a refused
        /// insert.
        /// </summary>
        public static bool Insert(string SystemCode, string PrinterName, string PrintType, string PrintFileMrt, int PrintCount,
                                    bool IsActive, int PrinterID, bool IsDefault
        )
        {
            bool Res = true;
            SqlParameter param = null;
            try
            {
                SqlCommand cmd = new SqlCommand("sp_MultiPrinter", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 20);
                cmd.Parameters.AddWithValue("@SystemCode", SystemCode);
                cmd.Parameters.AddWithValue("@PrinterName", PrinterName);
                cmd.Parameters.AddWithValue("@PrintType", PrintType);
                cmd.Parameters.AddWithValue("@PrintFileMrt", PrintFileMrt);
                cmd.Parameters.AddWithValue("@PrintCount", PrintCount);
                cmd.Parameters.AddWithValue("@IsActive", IsActive);
                //---------------ورژن 965---------------
                cmd.Parameters.AddWithValue("@PrinterID", PrinterID);
                cmd.Parameters.AddWithValue("@IsDefault", IsDefault);
                //--------------------------------------
                
                param = cmd.Parameters.Add("RetVal", SqlDbType.Bit);
                param.Direction = ParameterDirection.ReturnValue;
                Connection.con.Open();                
                cmd.ExecuteNonQuery();
            }
            catch (Exception ext)
            {
                Log.LogFile(ext, "Insert", "PMakerCls","hesabdariSoft.App_Data","",ext.Message.ToString());
            }
            finally
            {
                // Runs on success and failure alike. Close on a SqlConnection that is already
                // closed does nothing, so a failed Open still ends here without a second error.
                Connection.con.Close();
            }
            // Read after the connection is closed, which is fine because ExecuteNonQuery has
            // already filled it. For example, a procedure ending with RETURN 0 yields false and
            // RETURN 1 yields true.
            Res = Convert.ToBoolean(param.Value);
            return Res;
        }
        public static bool Update(int PrinterCode, string SystemCode, string PrinterName, string PrintType, string PrintFileMrt,
                                    int PrintCount, bool IsActive, int PrinterID, bool IsDefault
        )
        {
            bool Res = true;
            SqlParameter param = null;
            try
            {
                SqlCommand cmd = new SqlCommand("sp_MultiPrinter", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 30);
                cmd.Parameters.AddWithValue("@PrinterCode", PrinterCode);
                cmd.Parameters.AddWithValue("@SystemCode", SystemCode);
                cmd.Parameters.AddWithValue("@PrinterName", PrinterName);
                cmd.Parameters.AddWithValue("@PrintType", PrintType);
                cmd.Parameters.AddWithValue("@PrintFileMrt", PrintFileMrt);
                cmd.Parameters.AddWithValue("@PrintCount", PrintCount);
                cmd.Parameters.AddWithValue("@IsActive", IsActive);

                //---------------ورژن 965---------------
                cmd.Parameters.AddWithValue("@PrinterID", PrinterID);
                cmd.Parameters.AddWithValue("@IsDefault", IsDefault);
                //--------------------------------------
                param = cmd.Parameters.Add("RetVal", SqlDbType.Bit);
                param.Direction = ParameterDirection.ReturnValue;
                Connection.con.Open();                
                cmd.ExecuteNonQuery();
            }
            catch (Exception ext)
            {
                Log.LogFile(ext, "Insert", "PMakerCls","hesabdariSoft.App_Data","",ext.Message.ToString());
            }
            finally
            {
                Connection.con.Close();
            }
            Res = Convert.ToBoolean(param.Value);
            return Res;
        }
        public static DataTable ShowMultiPrinterBySystemCode(string SystemCode)
        {
            SqlCommand cmd = new SqlCommand("sp_MultiPrinter", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 10);
                cmd.Parameters.AddWithValue("@SystemCode", SystemCode);
                Connection.con.Open();
                SqlDataAdapter DataAdapter = new SqlDataAdapter(cmd);
                DataAdapter.Fill(dt);
            }
            catch (Exception ext)
            {
                Log.LogFile(ext, "", "", "", "", ext.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable ShowMultiPrinterBySystemCode(string SystemCode,bool isActive)
        {
            SqlCommand cmd = new SqlCommand("sp_MultiPrinter", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 11);
                cmd.Parameters.AddWithValue("@SystemCode", SystemCode);
                cmd.Parameters.AddWithValue("@isActive", isActive);
                Connection.con.Open();
                SqlDataAdapter DataAdapter = new SqlDataAdapter(cmd);
                DataAdapter.Fill(dt);
            }
            catch (Exception ext)
            {
                Log.LogFile(ext, "", "", "", "", ext.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        public static void Delete(int PrinterCode)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_MultiPrinter", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 40);
                cmd.Parameters.AddWithValue("@PrinterCode", PrinterCode);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ext)
            {
                Log.LogFile(ext, "", "", "", "", ext.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
    }
}
