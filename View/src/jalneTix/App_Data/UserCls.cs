/*
 * Wraps user-account database calls in static methods that share the single connection
 * Connection.con: each method opens it, runs one command and closes it in a finally block, so
 * calls must not overlap on that connection. Eleven methods call the stored procedure sp_User and
 * pick its branch with the integer @Type parameter, while the two Gold methods send their own SQL
 * text with left joins. Reads return a DataTable even when filling failed, so a failure usually
 * shows as an empty table. Writes mostly report the procedure's return value or a scalar as a
 * bool. Errors are logged through Log.LogFile rather than thrown, except in UpdatePass, which
 * shows them in MyMessageBox.
 */
using Controller;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using View;

namespace jalneTix.App_Data
{
    public static class UserCls
    {
        /// <summary>
        /// Set to true only by ShowUsers, after its table has been filled without an exception;
        /// nothing in this class sets it back to false, so it records that at least one such read
        /// succeeded.
        /// </summary>
        public static bool IsConnected = false;
        /// <summary>
        /// Sends the name and password to sp_User with selector 10 and returns whatever rows the
        /// procedure yields; the caller decides the outcome from the table, because an error is
        /// only logged and the table is returned as filled so far, usually empty.
        /// </summary>
        public static DataTable Login(string Username, string password)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_User", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Name", Username);
                cmd.Parameters.AddWithValue("@PassWord", password);
                cmd.Parameters.AddWithValue("@Type", 10);
                // The adapter finds the connection already open, so Fill leaves it open; the
                // finally block is what closes it.
                Connection.con.Open();
                SqlDataAdapter loginda = new SqlDataAdapter(cmd);
                loginda.Fill(dt);
            }
            catch (Exception ex)
            {
                // The exception is swallowed here, so execution continues to the return of dt.
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }
        /// <summary>
        /// Same call shape as Login, but with selector 15; the result table is handed back for the
        /// caller to inspect.
        /// </summary>
        public static DataTable ChangePass(string Username, string password)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_User", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Name", Username);
                cmd.Parameters.AddWithValue("@PassWord", password);
                cmd.Parameters.AddWithValue("@Type", 15);
                Connection.con.Open();
                SqlDataAdapter loginda = new SqlDataAdapter(cmd);
                loginda.Fill(dt);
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
        /// Identifies the user by code rather than name and sends both the current and the new
        /// password; the result is the first column of the first row the procedure returns, read as
        /// a bool.
        /// </summary>
        public static bool UpdatePass(int usercode, string password, string NewPassword)
        {
            bool ok = false;
            try
            {
                SqlCommand cmd = new SqlCommand("sp_User", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@UserCode", usercode);
                cmd.Parameters.AddWithValue("@PassWord", password);
                cmd.Parameters.AddWithValue("@PassWordNew", NewPassword);
                cmd.Parameters.AddWithValue("@Type", 32);
                Connection.con.Open();
                // ExecuteScalar yields null when no row comes back, and unboxing that, DBNull or a
                // non-bit value throws; the catch then shows the message and ok stays false.
                ok = (bool)cmd.ExecuteScalar();
            }
            catch (Exception ex)
            {
                // Unlike the other methods, this one shows failures to the user in a message box
                // instead of writing them to the log.
                MyMessageBox.Show(ex.Message, "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
            }
            finally
            {
                Connection.con.Close();
            }

            return ok;
        }
        public static bool Insert(string Username, string password, string lnamefname, int cash, int anbar, int? PersonnelCode, Int16 userTypeCode, int Personel_Anbar_Cash = 0)
        {
            bool ok = true;
            SqlCommand cmd = new SqlCommand("sp_User", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Name", Username);
            cmd.Parameters.AddWithValue("@LNameFName", lnamefname);
            cmd.Parameters.AddWithValue("@PassWord", password);
            cmd.Parameters.AddWithValue("@Type", 20);
            cmd.Parameters.AddWithValue("@CashCode", cash);
            cmd.Parameters.AddWithValue("@AnbarCode", anbar);
            cmd.Parameters.AddWithValue("@PersonnelCode", PersonnelCode);
            cmd.Parameters.AddWithValue("@UserTypeCode", userTypeCode);
            cmd.Parameters.AddWithValue("@Personel_Anbar_Cash", Personel_Anbar_Cash);
            cmd.Parameters.AddWithValue("@IsActive", true);
            // The procedure's RETURN value is captured through a ReturnValue parameter rather than
            // a result set; for example, RETURN 1 makes the method return true and RETURN 0 makes
            // it return false.
            var returnParameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
            try
            {

                // Open sits inside the try block, so a connection failure is logged instead of
                // propagating to the caller.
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

            // This is read after the finally block: if Open failed, the command never ran, Value
            // is still null and Convert.ToBoolean turns that into false, while any nonzero integer
            // becomes true.
            ok = Convert.ToBoolean(returnParameter.Value);

            return ok;
        }
        /// <summary>
        /// Sends only the user code, with selector 40, and returns the procedure's RETURN value as
        /// a bool; it converts a null value to false in the same way as Insert when the call fails
        /// early.
        /// </summary>
        public static bool Delete(int UserCode)
        {
            bool ok = true;


            SqlCommand cmd = new SqlCommand("sp_User", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@UserCode", UserCode);
            cmd.Parameters.AddWithValue("@Type", 40);
            var returnParameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
            try
            {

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



            ok = Convert.ToBoolean(returnParameter.Value);


            return ok;
        }
        /// <summary>
        /// No filter arguments are sent, so the rows that come back are chosen entirely inside the
        /// procedure by selector 11.
        /// </summary>
        public static DataTable ShowInGrid()
        {
            DataTable dtuser = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_User", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 11);
                Connection.con.Open();
                SqlDataAdapter daUser = new SqlDataAdapter(cmd);
                daUser.Fill(dtuser);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);

            }
            finally
            {
                Connection.con.Close();
            }
            return dtuser;
        }
        /// <summary>
        /// Builds the grid list with inline SQL instead of sp_User. The left joins keep users who
        /// have no personnel or view row and leave those columns null. The where clause drops the
        /// user with code 0 and keeps only rows with IsDel = 0.
        /// </summary>
        public static DataTable ShowInGrid_Gold()
        {
            DataTable dtuser = new DataTable();
            try
            {
                // The aliases, such as NameUr, Cash and PersonnelCode, become the DataTable column
                // names, so renaming an alias changes the columns the returned table exposes.
                SqlCommand cmd = new SqlCommand(@"   select[USER].LNameFName,[USER].Name as NameUr,[User].UserCode,Personnel.CashCode, 
    [User].UserTypeCode, AnbarName as AnbarName,Personnel.PersonnelCode as PersonnelCode,Personel_Anbar_Cash, 
    CashName as Cash, IsActive 
    from[User] 
    left join personnel on personnel.PersonnelCode =[User].personnelcode 
    left join v_Gold_Personel_Anbar_Cash on v_Gold_Personel_Anbar_Cash.PersonelCode = personnel.PersonnelCode 
   -- left join  Anbar on Anbar.AnbarCode = personnel.AnbarCode 
    where[USER].UserCode != 0 and[User].IsDel = 0 
", Connection.con);
                cmd.CommandType = CommandType.Text;
                Connection.con.Open();
                SqlDataAdapter daUser = new SqlDataAdapter(cmd);
                daUser.Fill(dtuser);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dtuser;
        }
        /// <summary>
        /// Uses selector 14 and is the only method that sets IsConnected; the flag is set after
        /// Fill returns, so an exception skips it.
        /// </summary>
        public static DataTable ShowUsers()
        {
            DataTable dtuser = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_User", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 14);
                Connection.con.Open();
                SqlDataAdapter daUser = new SqlDataAdapter(cmd);
                daUser.Fill(dtuser);
                IsConnected = true;
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dtuser;
        }
        /// <summary>
        /// Selector 13 supplies the rows, and the DataTable is returned as it is, empty if the call
        /// failed before Fill added anything.
        /// </summary>
        public static DataTable ShowInCombo()
        {
            DataTable dtuser = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_User", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 13);
                Connection.con.Open();
                SqlDataAdapter daUser = new SqlDataAdapter(cmd);
                daUser.Fill(dtuser);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dtuser;
        }
        /// <summary>
        /// Fetches rows for the given user code through selector 12, with the same open, fill and
        /// close sequence as the other readers.
        /// </summary>
        public static DataTable ShowByCode(int Code)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_User", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 12);
                cmd.Parameters.AddWithValue("@UserCode", Code);
                Connection.con.Open();
                SqlDataAdapter dateUser = new SqlDataAdapter(cmd);
                dateUser.Fill(dt);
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
        public static DataTable ShowByCodeGold(int Code, int Personelcode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand(@" select[USER].LNameFName,[USER].Name as Name,[User].[PassWord],[User].UserCode, 
     Personnel.AnbarCode, Personnel.CashCode, 
   Personnel.PersonnelCode, 
   [User].UserTypeCode,Personel_Anbar_Cash 
   from[User] 
   left join personnel on personnel.PersonnelCode =[User].personnelcode 
   left join v_Gold_Personel_Anbar_Cash on v_Gold_Personel_Anbar_Cash.PersonelCode = personnel.PersonnelCode 
   where[USER].usercode=@UserCode 
", Connection.con);
                cmd.CommandType = CommandType.Text;
                // AddWithValue infers the SQL type from the int value and binds it to the
                // @UserCode placeholder in the query text above.
                cmd.Parameters.AddWithValue("@UserCode", Code);
                Connection.con.Open();
                SqlDataAdapter dateUser = new SqlDataAdapter(cmd);
                dateUser.Fill(dt);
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
        public static bool Update(string name, int code, string pass, int cash, int anbar, int? PersonnelCode, Int16 userTypeCode, int Personel_Anbar_Cash = 0)
        {
            bool ok = true;

            SqlCommand cmd = new SqlCommand("sp_User", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 30);
            cmd.Parameters.AddWithValue("@PassWord", pass);
            cmd.Parameters.AddWithValue("@Personel_Anbar_Cash", Personel_Anbar_Cash);
            cmd.Parameters.AddWithValue("@LNameFName", name);
            cmd.Parameters.AddWithValue("@UserCode", code);
            cmd.Parameters.AddWithValue("@CashCode", cash);
            cmd.Parameters.AddWithValue("@PersonnelCode", PersonnelCode);
            cmd.Parameters.AddWithValue("@AnbarCode", anbar);
            cmd.Parameters.AddWithValue("@UserTypeCode", userTypeCode);
            var returnParameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
            try
            {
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

            // Uses the same RETURN-value handling as Insert: nonzero means true, and a failed Open
            // leaves a null Value that converts to false.
            ok = Convert.ToBoolean(returnParameter.Value);


            return ok;
        }
        /// <summary>
        /// Switches the active flag with selector 31 and returns nothing; a failure is only written
        /// to the log.
        /// </summary>
        public static void UpdateIsActive(int userCode, bool IsActive)
        {
            SqlCommand cmd = new SqlCommand("sp_User", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 31);
            cmd.Parameters.AddWithValue("@IsActive", IsActive);
            cmd.Parameters.AddWithValue("@UserCode", userCode);
            try
            {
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
    }
}
