/*
 * Reads and writes SMS rows and SMS templates, mostly through one stored procedure, sp_Sms, whose
 * integer @Type parameter selects the operation: 10 to 15 for reads, 20 to insert, 30 and 31 to
 * update, and 40 to delete. ShowPeikSms is the exception and runs inline SQL against the Sms table
 * instead. Some methods open and close the shared Connection.con, while others build a private
 * SqlConnection from Connection.ConName for the single call. Every method catches all exceptions,
 * passes them to Log.LogFile and returns normally, so callers get no error signal beyond an empty
 * or partial DataTable.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Controller;

namespace jalneTix.App_Data
{
    /// <summary>
    /// Stateless apart from the connections it borrows: each call builds its own SqlCommand and
    /// releases the connection in a finally block.
    /// </summary>
    public static class SmsCls
    {
        public static void Insert(int? CCode, string LName, string Mobile, string Text, int SmsTypeCode)
        {
            try
            {
                SqlCommand com = new SqlCommand("sp_Sms", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 20);
                // When CCode is null, AddWithValue sends no value and the procedure falls back to
                // its default. It may fail if @CCode has no default. DBNull.Value would pass an
                // explicit NULL.
                com.Parameters.AddWithValue("@CCode", CCode);
                com.Parameters.AddWithValue("@LName", LName);
                com.Parameters.AddWithValue("@Mobile", Mobile);
                com.Parameters.AddWithValue("@Text", Text);
                com.Parameters.AddWithValue("@SmsTypeCode", SmsTypeCode);
                // The shared connection must be closed on entry, because SqlConnection.Open throws
                // on an already open connection. That exception lands in the catch below and is
                // only logged.
                Connection.con.Open();
                com.ExecuteNonQuery();
            }
            catch (Exception x)
            {
                Log.LogFile(x, "", "", "", "", x.Message);
            }
            finally
            {
                // Runs on success and on failure, so the shared connection is closed again for the
                // next caller.
                Connection.con.Close();
            }
        }
        /// <summary>
        /// Status defaults to 3, the value ShowPeikSms labels as sent. ShowPeikSms also shows 2 as
        /// cancelled, 4 as an invalid number, and anything else as queued.
        /// </summary>
        public static void UpdateSmsStatus(int SmsCode, short Status = 3)
        {
            try
            {
                SqlCommand com = new SqlCommand("sp_Sms", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                // @Type 30 changes only the status of the row identified by SmsCode.
                com.Parameters.AddWithValue("@Type", 30);
                com.Parameters.AddWithValue("@SmsCode", SmsCode);
                com.Parameters.AddWithValue("@Status", Status);
                Connection.con.Open();
                com.ExecuteNonQuery();
            }
            catch (Exception x)
            {
                Log.LogFile(x, "", "", "", "", x.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        public static void DeleteSms(int SmsCode)
        {
            // Uses its own connection from Connection.ConName instead of the shared
            // Connection.con. It can run while the shared connection is open, for example from a
            // sending loop.
            SqlConnection oSQLConnection = new SqlConnection(Connection.ConName);
            try
            {
                SqlCommand com = new SqlCommand("sp_Sms", oSQLConnection);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 40);
                com.Parameters.AddWithValue("@SmsCode", SmsCode);
                oSQLConnection.Open();
                com.ExecuteNonQuery();
            }
            catch (Exception x)
            {
                Log.LogFile(x, "", "", "", "", x.Message);
            }
            finally
            {
                // Closing here releases the private connection. It is never shared, so closing it
                // cannot affect other callers.
                oSQLConnection.Close();
            }
        }
        /// <summary>
        /// The unsent list also uses a private connection, so reading the queue does not depend on
        /// the shared connection's state.
        /// </summary>
        public static DataTable GetNotSentSms()
        {
            // Created before the try, so a failed query still returns this empty table rather than
            // null.
            DataTable dt = new DataTable();
            SqlConnection oSQLConnection = new SqlConnection(Connection.ConName);
            try
            {
                SqlCommand com = new SqlCommand("sp_Sms", oSQLConnection);
                com.CommandType = CommandType.StoredProcedure;
                // @Type 11 returns the queue of messages still waiting to be sent.
                com.Parameters.AddWithValue("@Type", 11);
                oSQLConnection.Open();
                // The connection is already open when Fill runs, so Fill leaves it open and the
                // finally block closes it.
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception x)
            {
                Log.LogFile(x, "", "", "", "", x.Message);
            }
            finally
            {
                oSQLConnection.Close();
            }
            return dt;
        }
        public static DataTable ShowSmsInGrid()
        {
            DataTable dt = new DataTable();
            SqlConnection oSQLConnection = new SqlConnection(Connection.ConName);
            try
            {
                SqlCommand com = new SqlCommand("sp_Sms", oSQLConnection);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 10);
                oSQLConnection.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception x)
            {
                Log.LogFile(x, "", "", "", "", x.Message);
            }
            finally
            {
                oSQLConnection.Close();
            }
            return dt;

        }
        public static DataTable ShowSmsInGridDaryafti()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Sms", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 15);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception x)
            {
                Log.LogFile(x, "", "", "", "", x.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// Reads Sms rows with smstypeCode 4 using inline SQL rather than sp_Sms. Besides the
        /// table's own columns, it adds SentStatus and Name.
        /// </summary>
        public static DataTable ShowPeikSms()
        {
            DataTable dt = new DataTable();
            try
            {
                // The status text labels here must match the meaning of the Status codes that
                // UpdateSmsStatus writes. Rows with a null LName are shown with an "unknown"
                // label.
                SqlCommand com = new SqlCommand(@"select *,SentStatus = case when [Status] = 4 then N'شماره نا معتبر' when [Status] = 3 then N'ارسال شده' when [status] = 2 then N'لغو شده' else N'در صف ارسال' end, 
 Name = case when LName is null then N'نا مشخص' else LName end from Sms 
  where smstypeCode=4", Connection.con);
                // CommandType.Text is needed here because the command string is a query, not a
                // procedure name.
                com.CommandType = CommandType.Text;
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception x)
            {
                Log.LogFile(x, "", "", "", "", x.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable ShowSmsTInGrid()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Sms", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 13);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception x)
            {
                Log.LogFile(x, "", "", "", "", x.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }
        public static DataTable ShowSmsTSearechInGrid(string LName_Moblie = "")
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Sms", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 14);
                com.Parameters.AddWithValue("@LName", LName_Moblie);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception x)
            {
                Log.LogFile(x, "", "", "", "", x.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }
        public static DataTable ShowSmsTypeInGrid()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Sms", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 12);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception x)
            {
                Log.LogFile(x, "", "", "", "", x.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }

        /// <summary>
        /// Updates a template's active flag and text. IsActive is sent as a SQL bit.
        /// </summary>
        public static void UpdateSmsType(int SmsTypeCode, bool IsActive, string Text)
        {
            try
            {
                SqlCommand com = new SqlCommand("sp_Sms", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                // @Type 31 targets templates, unlike @Type 30, which updates message rows.
                com.Parameters.AddWithValue("@Type", 31);
                com.Parameters.AddWithValue("@SmsTypeCode", SmsTypeCode);
                com.Parameters.AddWithValue("@IsActive", IsActive);
                com.Parameters.AddWithValue("@Text", Text);
                Connection.con.Open();
                com.ExecuteNonQuery();
            }
            catch (Exception x)
            {
                Log.LogFile(x, "", "", "", "", x.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
    }
}
