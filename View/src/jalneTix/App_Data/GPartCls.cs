/*
 * Wraps the sp_GPart stored procedure, and one plain SQL query, in static calls that add, change,
 * list and remove GPart rows and primary-substance rows. Every call except
 * ShowGPartInComboKhadamati chooses the procedure's branch through an integer @Type and adds only
 * the parameters that branch reads. All methods share the single static Connection.con. Each one
 * opens it just before execution and closes it in a finally block, so the connection must be
 * closed when a call starts and calls must not overlap on it. Errors go to Controller.Log.LogFile.
 * Only Insert rethrows; the others swallow the error and return an empty table, nothing, or the
 * delete result.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Controller;

namespace jalneTix.App_Data
{
   /// <summary>
   /// Holds no state of its own; everything goes through Connection.con and the branch code read
   /// from application settings.
   /// </summary>
   public static class GPartCls
    {
        /// <summary>
        /// Type 20 adds a detail account stamped with the configured branch code. A null
        /// DarsadTakhfif is passed as a null-valued parameter. Failures are logged and then
        /// rethrown to the caller.
        /// </summary>
        public  static void Insert(String Name,double? DarsadTakhfif,int UserCode,bool active=true) 
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_GPart", Connection.con)
                {
                    CommandType = CommandType.StoredProcedure
                };
                /// 20 برای ذخیره سازی قسمت تفضیل در خانه اول
                cmd.Parameters.AddWithValue("@Type",20);
                cmd.Parameters.AddWithValue("@Name",Name);
                cmd.Parameters.AddWithValue("@User",UserCode);
                cmd.Parameters.AddWithValue("@DarsadTakhfif", DarsadTakhfif);
                cmd.Parameters.AddWithValue("@IsActive", active);
                // BranchCode comes from application settings, not from a caller argument, so every
                // row written here carries the configured branch.
                cmd.Parameters.AddWithValue("@BranchCode", jalneTix.Properties.Settings.Default.BranchCode);
                // Opening a connection that is already open throws, and here that exception is
                // logged and rethrown like any execution failure.
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
                // A bare throw keeps the original stack trace, so the caller sees the real failure
                // while the finally block still closes the connection.
                throw;
            }
            finally
            {
                Connection.con.Close();
            }
        }
        /// <summary>
        /// Adds a primary-substance row through branch 21 with only a name; no user, branch or
        /// active flag is sent. Failures are logged and not rethrown, so the caller gets no signal
        /// that the insert did not happen.
        /// </summary>
        public static void InsertPrimary(String Name)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_GPart", Connection.con)
                {
                    CommandType = CommandType.StoredProcedure
                };
                cmd.Parameters.AddWithValue("@Type", 21);
                cmd.Parameters.AddWithValue("@Name", Name);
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
        /// Rewrites the GPart row keyed by GPartCode through branch 30 with the same fields Insert
        /// sends. Unlike Insert, active has no default, and exceptions are only logged, so a failed
        /// update returns normally.
        /// </summary>
        public  static void Update(int GPartCode,String Name,double? DarsadTakhfif,int UserCode,bool active) 
            {
                try
                {
                    SqlCommand cmd = new SqlCommand("sp_GPart", Connection.con)
                    {
                        CommandType = CommandType.StoredProcedure
                    };
                    /// 30 برای ذخیره سازی قسمت تفضیل در خانه اول
                    cmd.Parameters.AddWithValue("@Type", 30);
                    cmd.Parameters.AddWithValue("@GPartCode", GPartCode);
                    cmd.Parameters.AddWithValue("@Name",Name);
                    cmd.Parameters.AddWithValue("@User",UserCode);
                    cmd.Parameters.AddWithValue("@DarsadTakhfif", DarsadTakhfif);
                    cmd.Parameters.AddWithValue("@IsActive",active);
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
        public static void UpdatePrimary(int PrimarySubstanceCode, String Name)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_GPart", Connection.con)
                {
                    CommandType = CommandType.StoredProcedure
                };
                cmd.Parameters.AddWithValue("@Type", 31);
                cmd.Parameters.AddWithValue("@PrimarySubstanceCode", PrimarySubstanceCode);
                cmd.Parameters.AddWithValue("@Name", Name);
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
        /// Returns the rows branch 14 yields for the grid. On any error the exception is logged and
        /// the caller still receives the new, empty DataTable, so an empty result can mean either
        /// no rows or a failure.
        /// </summary>
        public static DataTable ShowGPartInGrid()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmdNewIn = new SqlCommand("sp_GPart", Connection.con)
                {
                    CommandType = CommandType.StoredProcedure
                };
                cmdNewIn.Parameters.AddWithValue("@Type", 14);
                Connection.con.Open();
                // Fill leaves a connection it finds open as it is, so the finally block is what
                // closes it.
                SqlDataAdapter adp = new SqlDataAdapter(cmdNewIn);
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
        /// Same pattern as ShowGPartInGrid with branch 11, giving combo-box data; errors likewise
        /// give an empty table.
        /// </summary>
        public static DataTable ShowGPartInCombo()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmdNewIn = new SqlCommand("sp_GPart", Connection.con)
                {
                    CommandType = CommandType.StoredProcedure
                };
                cmdNewIn.Parameters.AddWithValue("@Type", 11);
                Connection.con.Open();
                SqlDataAdapter adp = new SqlDataAdapter(cmdNewIn);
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
        /// Uses inline text SQL instead of the procedure, fixed to rows whose GPartCode is 2,
        /// returning only their GPartCode and Name columns; the table has zero rows if no such row
        /// exists or the query fails.
        /// </summary>
        public static DataTable ShowGPartInComboKhadamati()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmdNewIn = new SqlCommand("select GPartCode, Name  from GPart where GPartCode=2 ", Connection.con)
                {
                    CommandType = CommandType.Text
                };
                Connection.con.Open();
                SqlDataAdapter adp = new SqlDataAdapter(cmdNewIn);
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
        /// Branch 15 lists primary-substance rows for a combo box; errors give an empty table.
        /// </summary>
        public static DataTable ShowPrimeryInCombo()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmdNewIn = new SqlCommand("sp_GPart", Connection.con)
                {
                    CommandType = CommandType.StoredProcedure
                };
                cmdNewIn.Parameters.AddWithValue("@Type", 15);
                Connection.con.Open();
                SqlDataAdapter adp = new SqlDataAdapter(cmdNewIn);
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
        /// Fetches one GPart by key through branch 12. A missing key and a failure both yield an
        /// empty table, so callers should check Rows.Count before reading row 0.
        /// </summary>
        public static DataTable ShowGPartByGPartCode(int GPartCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmdNewIn = new SqlCommand("sp_GPart", Connection.con)
                {
                    CommandType = CommandType.StoredProcedure
                };
                cmdNewIn.Parameters.AddWithValue("@Type", 12);
                cmdNewIn.Parameters.AddWithValue("@GPartCode",GPartCode);
                Connection.con.Open();
                SqlDataAdapter adp = new SqlDataAdapter(cmdNewIn);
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
        /// Asks branch 40 to remove a GPart and reports success from the procedure's RETURN value
        /// rather than from rows affected.
        /// </summary>
        public static Boolean Delete(int GPartCode) 
        {
            Boolean result=true;
            SqlCommand cmd = new SqlCommand("sp_GPart", Connection.con)
            {
                CommandType = CommandType.StoredProcedure
            };
            cmd.Parameters.AddWithValue("@Type", 40);
            cmd.Parameters.AddWithValue("@GPartCode",GPartCode);
            cmd.Parameters.AddWithValue("@BranchCode", jalneTix.Properties.Settings.Default.BranchCode);
            // The acting user comes from AutenticationCls.usercode rather than from an argument,
            // unlike Insert and Update.
            cmd.Parameters.AddWithValue("@User", AutenticationCls.usercode);
            // A ReturnValue-direction parameter receives the integer from the procedure's RETURN
            // statement; its name is not matched against any procedure parameter.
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
            // Read after the connection is closed, since the return value is already stored on the
            // parameter. Nonzero gives true and 0 gives false. If execution failed before a value
            // came back, Value is null and Convert.ToBoolean(null) gives false, so a logged
            // exception reads as a failed delete.
            result = Convert.ToBoolean(Ret.Value);

            return result;
        }
        /// <summary>
        /// Removes a primary-substance row through branch 41. Unlike Delete, it returns nothing and
        /// sends no user or branch code.
        /// </summary>
        public static void DeletePrimary(int PrimarySubstanceCode)
        {
        
            try
            {
                SqlCommand cmd = new SqlCommand("sp_GPart", Connection.con)
                {
                    CommandType = CommandType.StoredProcedure
                };
                cmd.Parameters.AddWithValue("@Type", 41);
                cmd.Parameters.AddWithValue("@PrimarySubstanceCode", PrimarySubstanceCode);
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
    }
}
