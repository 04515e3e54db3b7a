/*
 * Wraps the sp_GSPart stored procedure for rows that sit under a GPart and are tied to it by
 * GPartCode. Each method builds a command on the shared Connection.con, picks the procedure branch
 * with @Type, opens the connection, executes and closes it in finally. Calls must not overlap,
 * because an open connection cannot be opened again. Read methods fill and return a DataTable that
 * is empty on failure. Write methods log exceptions and return normally, and Delete reports the
 * procedure's return code as a bool.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Controller;

namespace jalneTix.App_Data
{
   public static class GSPartCls
    {
        /// <summary>
        /// Adds a GSPart under the given GPartCode through branch 20, stamping the configured
        /// branch code. Unlike GPartCls.Insert, exceptions are logged and not rethrown, so a failed
        /// insert is silent to the caller.
        /// </summary>
        public  static void Insert(int GPartCode, String Name,double? DarsadTakhfif,int UserCode, bool active=true) 
        {
                try
                {
                    SqlCommand cmd = new SqlCommand("sp_GSPart", Connection.con)
                    {
                        CommandType = CommandType.StoredProcedure
                    };
                    /// 20 برای ذخیره سازی قسمت تفضیل در خانه اول
                    cmd.Parameters.AddWithValue("@Type", 20);
                    cmd.Parameters.AddWithValue("@User", UserCode);
                    cmd.Parameters.AddWithValue("@GPartCode", GPartCode);
                    cmd.Parameters.AddWithValue("@Name", Name);
                    cmd.Parameters.AddWithValue("@DarsadTakhfif", DarsadTakhfif);
                    cmd.Parameters.AddWithValue("@IsActive", active);
                    cmd.Parameters.AddWithValue("@BranchCode", jalneTix.Properties.Settings.Default.BranchCode);
                    Connection.con.Open();
                    cmd.ExecuteNonQuery();
                  
                }
                catch (Exception ex)
                {
                    Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
                }
                finally
                {
                    Connection.con.Close();
                }
        }
        public static void Update(int GSPartCode, int GPartCode, String Name, double? DarsadTakhfif, int UserCode, bool active = true)
            {
                try
                {
                    SqlCommand cmd = new SqlCommand("sp_GSPart", Connection.con)
                    {
                        CommandType = CommandType.StoredProcedure
                    };
                    /// 30 برای آپدیت در خانه اول
                    cmd.Parameters.AddWithValue("@Type", 30);
                    cmd.Parameters.AddWithValue("@GSPartCode", GSPartCode);
                    cmd.Parameters.AddWithValue("@GPartCode", GPartCode);
                    cmd.Parameters.AddWithValue("@User", UserCode);
                    cmd.Parameters.AddWithValue("@Name", Name);
                    cmd.Parameters.AddWithValue("@DarsadTakhfif", DarsadTakhfif);
                    cmd.Parameters.AddWithValue("@IsActive", active);
                    Connection.con.Open();
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
                }
                finally
                {
                    Connection.con.Close();
                }
            }
        /// <summary>
        /// Branch 10 filtered by parent GPartCode. The same filter feeds ShowGSPartInGrid and
        /// ShowGSPartInCombo(int), which use branches 14 and 13, so the three differ only in what
        /// the procedure returns for each branch.
        /// </summary>
        public static DataTable ShowGSPartInGrid_Combo(int GPartCode)
            {
                DataTable dt = new DataTable();
                try
                {
                    SqlCommand cmd = new SqlCommand("sp_GSPart", Connection.con)
                    {
                        CommandType = CommandType.StoredProcedure
                    };
                    cmd.Parameters.AddWithValue("@Type", 10);
                    cmd.Parameters.AddWithValue("@GPartCode", GPartCode);
                    Connection.con.Open();
                    // Fill keeps the already-open connection open; the finally block closes it.
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    adp.Fill(dt);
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
        /// Branch 14 with the same parent filter; the column set is whatever the procedure returns
        /// for that branch.
        /// </summary>
        public static DataTable ShowGSPartInGrid(int GPartCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_GSPart", Connection.con)
                {
                    CommandType = CommandType.StoredProcedure
                };
                cmd.Parameters.AddWithValue("@Type", 14);
                cmd.Parameters.AddWithValue("@GPartCode", GPartCode);
                Connection.con.Open();
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                adp.Fill(dt);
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
       /// The overload without a parent filter uses branch 11 and is chosen only when no argument
       /// is passed.
       /// </summary>
       public static DataTable ShowGSPartInCombo()
            {
                DataTable dt = new DataTable();
                try
                {
                    SqlCommand cmd = new SqlCommand("sp_GSPart", Connection.con)
                    {
                        CommandType = CommandType.StoredProcedure
                    };
                    cmd.Parameters.AddWithValue("@Type", 11);
                    Connection.con.Open();
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    adp.Fill(dt);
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
        /// Branch 13 restricted to one parent GPartCode; an empty table means no children or a
        /// logged failure.
        /// </summary>
        public static DataTable ShowGSPartInCombo(int GPartCode)
            {
                DataTable dt = new DataTable();
                try
                {
                    SqlCommand cmd = new SqlCommand("sp_GSPart", Connection.con)
                    {
                        CommandType = CommandType.StoredProcedure
                    };
                    /// برای جستجوی قسمتهای جزء 13
                    cmd.Parameters.AddWithValue("@Type", 13);
                    cmd.Parameters.AddWithValue("@GPartCode",GPartCode);
                    Connection.con.Open();
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    adp.Fill(dt);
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
        /// Looks up one GSPart by its own key through branch 12; an empty table means not found or
        /// failed.
        /// </summary>
        public static DataTable ShowGSPartByGSPartCode(int GSPartCode)
            {
                DataTable dt = new DataTable();
                try
                {
                    SqlCommand cmd = new SqlCommand("sp_GSPart", Connection.con)
                    {
                        CommandType = CommandType.StoredProcedure
                    };
                    cmd.Parameters.AddWithValue("@Type", 12);
                    cmd.Parameters.AddWithValue("@GSPartCode", GSPartCode);
                    Connection.con.Open();
                    SqlDataAdapter adp = new SqlDataAdapter(cmd);
                    adp.Fill(dt);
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
        /// Deletion through branch 40 returns the procedure's RETURN code as a bool.
        /// </summary>
        public static Boolean Delete(int GSPartCode)
        {
            Boolean result = true;
            SqlCommand cmd = new SqlCommand("sp_GSPart", Connection.con)
            {
                CommandType = CommandType.StoredProcedure
            };
            cmd.Parameters.AddWithValue("@Type", 40);
            cmd.Parameters.AddWithValue("@GSPartCode", GSPartCode);
            // The user comes from AutenticationCls.usercode, and no branch code is sent, unlike
            // GPartCls.Delete.
            cmd.Parameters.AddWithValue("@User", AutenticationCls.usercode);
            SqlParameter Ret = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            Ret.Direction = ParameterDirection.ReturnValue;
            try
            {
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            // A nonzero return code becomes true and zero becomes false. When execution failed and
            // no value came back, Value is null and Convert.ToBoolean returns false, so a logged
            // error reads as a refused delete.
            result = Convert.ToBoolean(Ret.Value);
            return result;
        }
    }
}
