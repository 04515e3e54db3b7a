/*
 * Runs every ChDaste operation against the shared Connection.con. All of them except UpdateChDaste
 * go through the sp_ChDaste stored procedure, where an SPType code in @Type picks the branch;
 * UpdateChDaste issues a direct UPDATE instead. Each method opens the connection, runs its command
 * and closes it in finally, so calls must not overlap. Error handling differs: Insert and Update
 * log and rethrow, and the readers log and return their DataTable or 0. Delete shows a warning box
 * instead of logging, and CheckStartSerialEndSerial turns the procedure's return value into a
 * bool. The View alias binds View to the global namespace so that View.MyMessageBox resolves
 * there.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace jalneTix.App_Data
{
    using View = global::View;
    public static class ChDasteCls
    {
        /// <summary>
        /// اضافه کردن چک دسته جدید
        /// </summary>
        public static void Insert(int BankAccCode, long StartSerial, long EndSerial, DateTime CreationDate, string Comment, int UserCode)
        {
            try
            {
                // No serial-range check happens here; overlap with other ChDaste ranges is tested
                // only by a separate call to CheckStartSerialEndSerial. A null Comment leaves
                // @Comment unsent, because a parameter whose Value is null is treated as not
                // supplied.
                SqlCommand cmd = new SqlCommand("sp_ChDaste", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", (int)SPType.Insert);
                cmd.Parameters.AddWithValue("@User", UserCode);
                cmd.Parameters.AddWithValue("@BankAccCode", BankAccCode);
                cmd.Parameters.AddWithValue("@StartSerial", StartSerial);
                cmd.Parameters.AddWithValue("@EndSerial", EndSerial);
                cmd.Parameters.AddWithValue("@CreationDate", CreationDate);
                cmd.Parameters.AddWithValue("@Comment", Comment);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
                // Rethrown after logging, so the caller learns that no row was added.
                throw;
            }
            finally
            {
                Connection.con.Close();
            }
        }
        /// <summary>
        /// بروزرسانی چک دسته
        /// </summary>
        public static void Update(int ChDasteCode, int BankAccCode, long StartSerial, long EndSerial, DateTime CreationDate, string Comment, bool IsFinish, int UserCode)
        {
            try
            {
                // Sends every field along with IsFinish, so the stored row takes whatever values
                // the caller passes, including the finished flag.
                SqlCommand cmd = new SqlCommand("sp_ChDaste", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", (int)SPType.Update);
                cmd.Parameters.AddWithValue("@User", UserCode);
                cmd.Parameters.AddWithValue("@ChDasteCode", ChDasteCode);
                cmd.Parameters.AddWithValue("@BankAccCode", BankAccCode);
                cmd.Parameters.AddWithValue("@StartSerial", StartSerial);
                cmd.Parameters.AddWithValue("@EndSerial", EndSerial);
                cmd.Parameters.AddWithValue("@CreationDate", CreationDate);
                cmd.Parameters.AddWithValue("@Comment", Comment);
                cmd.Parameters.AddWithValue("@IsFinish", IsFinish);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
                throw;
            }
            finally
            {
                Connection.con.Close();
            }
        }
        public static void UpdateChDaste(int ChDasteCode)
        {
            try
            {
                // Changes only the isfinish column and bypasses sp_ChDaste. A ChDasteCode that
                // matches no row updates nothing and raises no error.
                SqlCommand cmd = new SqlCommand("update Chdaste set isfinish=1 where chdasteCode=@ChDasteCode", Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@ChDasteCode", ChDasteCode);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Errors are logged and swallowed, so the caller cannot tell whether the flag was
                // set.
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        /// <summary>
        /// نمایش همه چک ها در گرید
        /// </summary>
        public static DataTable ShowChDasteInGrid()
        {
            DataTable dt = new DataTable();
            try
            {
                // ShowChDasteInGrid, ShowChDasteInComboSelect and ShowChDasteInGridSelectFirst
                // differ only in the @Type code sent. Their columns are whatever the matching
                // branch of sp_ChDaste returns.
                SqlCommand cmd = new SqlCommand("sp_ChDaste", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", (int)SPType.ShowGrid);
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
        /// نمایش چک دسته برای کمبو 
        /// </summary>
        public static DataTable ShowChDasteInComboSelect()
        {

            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_ChDaste", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", (int)SPType.ShowComboSelect);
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


        public static DataTable ShowChDasteInGridSelectFirst()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_ChDaste", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                // Sends the ShowMyEdit code, so the rows are those of that procedure branch
                // whatever the method's name suggests.
                cmd.Parameters.AddWithValue("@Type", (int)SPType.ShowMyEdit);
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
        /// نمایش شماره سریال بزرگ در چک 
        /// </summary>
        public static long ShowMaxSerialChequeP(int ChDasteCode)
        {
            // Stays 0 when the query fails, so a caller sees 0 both for an error and for a genuine
            // zero.
            long SerialCheque = 0;
            try
            {
                SqlCommand cmd = new SqlCommand("sp_ChDaste", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@ChDasteCode", ChDasteCode);
                cmd.Parameters.AddWithValue("@Type", (int)SPType.ShowMaxSerialChequeP);
                Connection.con.Open();
                // The unboxing cast needs the scalar to be a bigint. An int result, DBNull or no
                // row at all throws here; the catch logs it and 0 is returned.
                SerialCheque = (long)cmd.ExecuteScalar();
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return SerialCheque;
        }

        /// <summary>
        /// نمایش چک دسته بر اساس چک دسته کد
        /// </summary>
        public static DataTable ShowChDasteByChDasteCode(int ChDasteCode)
        {

            DataTable dt = new DataTable();
            try
            {
                // Filters by ChDasteCode; a code with no row yields an empty table.
                SqlCommand cmd = new SqlCommand("sp_ChDaste", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", (int)SPType.ShowByChDastCode);
                cmd.Parameters.AddWithValue("@ChDasteCode", ChDasteCode);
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





        public static DataTable ShowChDasteByBankAccCodeIsNotFinish(int BankAccCode)
        {

            DataTable dt = new DataTable();
            try
            {
                // Passes only BankAccCode. The not-finished condition lives in the
                // ShowByBankAccCodeAndIsNotFinish branch of the procedure.
                SqlCommand cmd = new SqlCommand("sp_ChDaste", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", (int)SPType.ShowByBankAccCodeAndIsNotFinish);
                cmd.Parameters.AddWithValue("@BankAccCode", BankAccCode);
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

        public static DataTable SelectChDaste()
        {

            DataTable dt = new DataTable();
            try
            {
                // Takes no filter, so the full result of the SelectChDaste branch is returned.
                SqlCommand cmd = new SqlCommand("sp_ChDaste", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", (int)SPType.SelectChDaste);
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
        /// حذف چک دسته
        /// </summary>
        public static void Delete(int ChDasteCode)
        {
            try
            {
                // The row is removed by the procedure's Delete branch; this method returns nothing
                // and throws nothing from the execute.
                SqlCommand cmd = new SqlCommand("sp_ChDaste", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", (int)SPType.Delete);
                cmd.Parameters.AddWithValue("@ChDasteCode", ChDasteCode);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // A failure goes to a warning message box and is not logged or rethrown. The
                // method then returns normally, so the caller cannot detect it.
                View.MyMessageBox.Show(ex.Message, "خطا", View.MyMessageBox.Icon.Warning, View.MyMessageBox.MessageType.OK, false, false, "");
            }
            finally
            {
                Connection.con.Close();
            }
        }
        /// <summary>
        /// بررسی تداخل شماره سریال چک دسته های یک حساب با شماره سریال ورودی
        /// </summary>
        public static bool CheckStartSerialEndSerial(int ChDasteCode, long StartSerial, long EndSerial)
        {
            // Overwritten after the call, so this initial true is not what the caller sees.
            bool Check = true;
            SqlCommand cmd = new SqlCommand("sp_ChDaste", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", (int)SPType.CheckStartSerialEndSerial);
            cmd.Parameters.AddWithValue("@ChDasteCode", ChDasteCode);
            cmd.Parameters.AddWithValue("@StartSerial", StartSerial);
            cmd.Parameters.AddWithValue("@EndSerial", EndSerial);
            // Registered as a ReturnValue so the procedure's RETURN code arrives here, then is
            // converted to bool.
            SqlParameter retVal = cmd.Parameters.Add("RetVal", SqlDbType.Bit);
            // Open sits outside the try, so a failure to open propagates to the caller unlogged,
            // and the finally is not reached.
            Connection.con.Open();
            retVal.Direction = ParameterDirection.ReturnValue;
            try
            {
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
            // If the execute throws, the catch logs it and the unset value converts to false.
            Check = Convert.ToBoolean(retVal.Value);
            return Check;
        }
    }
}
