/*
 * Reads and changes branch records through the sp_Branch stored procedure, plus two inline queries
 * on KasriEzafat, all over the shared Connection.con. Each method opens the connection, runs one
 * command, closes the connection in finally, and passes any exception to Log.LogFile. Every read
 * fills its own local DataTable, so a failed read returns an empty or partly filled table rather
 * than an earlier result. Insert and Update report the procedure's RetVal output as a bool, while
 * GetMaxBranchCode and show_kasriezafat_bycode fall back to 0 and -1.
 */
namespace jalneTix.App_Data
{
    #region using
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using Controller;

    #endregion
    public static class BranchCls
    {
        public static DataTable ShowAllBranch()
        {
            var cmd = new SqlCommand("sp_Branch", Connection.con);
            var dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 10);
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
        /// Returns every column of the KasriEzafat rows for one cash code whose CreationDate falls
        /// on the same calendar day as date1. Casting both sides to date drops the time, so date1
        /// at 18:00 still matches a row stamped 08:15 that day.
        /// </summary>
        public static DataTable FindKasriEzafat(int CasherCode1, DateTime date1)
        {
            var cmd = new SqlCommand(" select * from KasriEzafat where CashCode=@CashCode and cast (CreationDate as Date)=cast(@CreationDate as Date)", Connection.con);
            var dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@CashCode", CasherCode1);
                cmd.Parameters.AddWithValue("@CreationDate", date1);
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

        public static DataTable ShowByBranchCode(int BranchCode)
        {
            var dt = new DataTable();
            try
            {
                var cmd = new SqlCommand("sp_Branch", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 11);
                cmd.Parameters.AddWithValue("@BranchCode", BranchCode);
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

        public static DataTable GetBranchReportByBranchCodeAndDate(int BranchCode, DateTime date)
        {
            var dt = new DataTable();
            try
            {
                var cmd = new SqlCommand("sp_Branch", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 14);
                cmd.Parameters.AddWithValue("@BranchCode", BranchCode);
                cmd.Parameters.AddWithValue("@Date", date);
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
        /// Finds KasriEzafat rows for a cash code, a UserCode matched against the CasherCode
        /// column, and a calendar day, then returns the KasriEzafatCode of the first row. No match
        /// and a failed query both give -1. The query has no ORDER BY, so when several rows match,
        /// which one comes first is not fixed.
        /// </summary>
        public static int show_kasriezafat_bycode(int CashCode, int UserCode, DateTime date1)
        {
            var dt = new DataTable();
            try
            {
                var cmd = new SqlCommand("select * from KasriEzafat where CashCode=@CashCode and CasherCode=@UserCode and cast (CreationDate as Date)=cast(@CreationDate as Date) ", Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@CashCode", CashCode);
                cmd.Parameters.AddWithValue("@UserCode", UserCode);
                cmd.Parameters.AddWithValue("@CreationDate", date1);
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
            if (dt.Rows.Count > 0)
                return Convert.ToInt32(dt.Rows[0]["KasriEzafatCode"]);
            return -1;
        }

        public static short GetMaxBranchCode()
        {
            var cmd = new SqlCommand("sp_Branch", Connection.con);
            short Max = 0;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 13);
                Connection.con.Open();
                Max = Convert.ToInt16(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return Max;
        }

        public static bool Insert(short BranchCodeManual, string BranchName, string Ip, string Management, string Tel, string Address, int UserId, string SummeryName, bool IsActive)
        {
            var resault = true;
            SqlParameter outputIdPara = null;
            try
            {
                var cmd = new SqlCommand("sp_Branch", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 20);
                cmd.Parameters.AddWithValue("@BranchCodeManual", BranchCodeManual);
                cmd.Parameters.AddWithValue("@SummeryName", SummeryName);
                cmd.Parameters.AddWithValue("@IsActive", IsActive);
                cmd.Parameters.AddWithValue("@BranchName", BranchName);
                cmd.Parameters.AddWithValue("@Ip", Ip);
                cmd.Parameters.AddWithValue("@Management", Management);
                cmd.Parameters.AddWithValue("@Tel", Tel);
                cmd.Parameters.AddWithValue("@Address", Address);
                cmd.Parameters.AddWithValue("@User", UserId);
                // RetVal is added before Open, so outputIdPara is already set if Open or
                // ExecuteNonQuery is what fails.
                outputIdPara = cmd.Parameters.Add("RetVal", SqlDbType.Int);
                outputIdPara.Direction = ParameterDirection.Output;
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Here the method and class names go to Log.LogFile along with the message, where
                // most other methods pass empty strings.
                Log.LogFile(ex, "Insert", "BranchCls", "hesabdariSoft.App_Data", "", ex.Message.ToString());
            }
            finally
            {
                Connection.con.Close();
            }
            resault = Convert.ToBoolean(outputIdPara.Value);
            return resault;
        }

        public static void Delete(short BranchCode, int UserId)
        {
            try
            {
                var cmd = new SqlCommand("sp_Branch", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 40);
                cmd.Parameters.AddWithValue("@BranchCode", BranchCode);
                cmd.Parameters.AddWithValue("@User", UserId);
                Connection.con.Open();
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

        public static bool Update(short BranchCode, short BranchCodeManual, string BranchName, string Ip, string Management, string Tel, string Address,
            int UserId, string SummeryName, bool IsActive, long SarfaslCodeFactor)
        {
            var resault = true;
            SqlParameter outputIdPara = null;
            try
            {
                var cmd = new SqlCommand("sp_Branch", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 30);
                cmd.Parameters.AddWithValue("@BranchCode", BranchCode);
                cmd.Parameters.AddWithValue("@IsActive", IsActive);
                cmd.Parameters.AddWithValue("@BranchCodeManual", BranchCodeManual);
                cmd.Parameters.AddWithValue("@BranchName", BranchName);
                cmd.Parameters.AddWithValue("@Ip", Ip);
                cmd.Parameters.AddWithValue("@Management", Management);
                cmd.Parameters.AddWithValue("@SummeryName", SummeryName);
                cmd.Parameters.AddWithValue("@Tel", Tel);
                cmd.Parameters.AddWithValue("@Address", Address);
                cmd.Parameters.AddWithValue("@User", UserId);
                cmd.Parameters.AddWithValue("@SarfaslCode", SarfaslCodeFactor);
                outputIdPara = cmd.Parameters.Add("RetVal", SqlDbType.Int);
                outputIdPara.Direction = ParameterDirection.Output;
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "Update", "BranchCls", "hesabdariSoft.App_Data", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            resault = Convert.ToBoolean(outputIdPara.Value);
            return resault;
        }
    }
}
