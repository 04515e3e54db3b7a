/*
 * Reads and writes phone book contacts. The grid listing runs an inline SELECT that joins
 * PhoneBook to User twice and to Customer. Single-record reads and all writes go through the
 * stored procedure sp_PhoneBook, where @Type chooses the branch: 11 reads one record, 20 inserts,
 * 30 updates and 40 deletes. Each method opens the shared Connection.con inside try and closes it
 * in finally, and errors during execution are logged and not rethrown. The commands are built
 * before the try block, so an exception while they are being built reaches the caller instead of
 * the log.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Controller;

namespace jalneTix.App_Data
{
    public static class PhoneBookCls
    {

        #region Show
        /// <summary>
        /// Returns every contact row together with the names of the users linked through
        /// UserCodeIns and UserCodeUp. There is no filter, so the result grows with the PhoneBook
        /// table.
        /// </summary>
        public static DataTable ShowPhoneInGrid()
        {


            DataTable dt = new DataTable();
            // The left joins keep contacts with no inserting user, no updating user or no matching
            // customer. In those rows UserIns and UserUp come back as DBNull. Unprefixed
            // columns must stay unique across all three tables, or the query fails as ambiguous
            // and the catch leaves the table empty.
            string sql = @" SELECT[PhoneBookCode], PhoneBook.[CCode],[CCodeManual], PhoneBook.[LName] 
, PhoneBook.[FName], PhoneBook.[Tel],[Tel1],[Tel2], PhoneBook.[Mobile] 
,[Mobile1], PhoneBook.[Mobile2], PhoneBook.[Address],[Address1],[ZipCode],[ZipCode1] 
, PhoneBook.[TarafTamasName], PhoneBook.[TarafTamasTel] 
,[TarafTamasName1],[TarafTamasTel1],[Fax],[Fax1],[Email],[Site] 
,[Comment], A.Name as UserIns, B.Name as UserUp 
FROM PhoneBook 
left join[User] A on a.UserCode = PhoneBook.UserCodeIns 
left join[User] B on b.UserCode = PhoneBook.UserCodeUp 
left join Customer on Customer.CCode = PhoneBook.CCode 
";
            SqlCommand cmd = new SqlCommand(sql, Connection.con);
            // Text is required because the command string is a complete query rather than a
            // procedure name. The query takes no parameters.
            cmd.CommandType = CommandType.Text;
            try
            {
                Connection.con.Open();
                // The connection is already open, so Fill leaves it open and the finally block has
                // to close it.
                SqlDataAdapter DataAdapter = new SqlDataAdapter(cmd);
                DataAdapter.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            // On failure this is the table created at the top, holding whatever Fill loaded before
            // the error, usually no rows.
            return dt;
        }

        #endregion

        #region Insert,Update,Delete

        /// <summary>
        /// Sends one contact's name, phone, mobile, address, zip code, TarafTamas, fax, email, site
        /// and comment fields, plus three numbered sets of bank fields. It returns the procedure's
        /// RETURN value as a bool.
        /// </summary>
        public static bool Insert(string LName, string FName, string Tel, string Tel1, string Tel2, string Mobile, string Mobile1, string Mobile2, string Address, string Addres1, string ZipCode, string ZipCode1, string TarafTamasName, string TarafTamasTel, string TarafTamasName1, string TarafTamasTel1, string Fax, string Fax1, string Email, string Site, string Comment, string BankName1, int BankCode1, string BranchNumber1, string BranchName1, string BankAccNumber1, string CartNumber1, string BankName2, int BankCode2, string BranchNumber2, string BranchName2, string BankAccNumber2, string CartNumber2, string BankName3, int BankCode3, string BranchNumber3, string BranchName3, string BankAccNumber3, string CartNumber3, int UserCode)
        {
            SqlCommand cmd = new SqlCommand("sp_PhoneBook", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 20);
            // String arguments go in as given. A null argument leaves that parameter's Value null,
            // which SqlClient treats as a parameter not supplied. The procedure's default then
            // applies, or the call fails and is logged.
            cmd.Parameters.AddWithValue("@LName", LName);
            cmd.Parameters.AddWithValue("@FName", FName);
            cmd.Parameters.AddWithValue("@Tel", Tel);
            cmd.Parameters.AddWithValue("@Tel1", Tel1);
            cmd.Parameters.AddWithValue("@Tel2", Tel2);
            cmd.Parameters.AddWithValue("@Mobile", Mobile);
            cmd.Parameters.AddWithValue("@Mobile1", Mobile1);
            cmd.Parameters.AddWithValue("@Mobile2", Mobile2);
            cmd.Parameters.AddWithValue("@Address", Address);
            // The argument is spelled Addres1 but is bound to @Address1, and the procedure only
            // sees the @ name.
            cmd.Parameters.AddWithValue("@Address1", Addres1);
            cmd.Parameters.AddWithValue("@ZipCode", ZipCode);
            cmd.Parameters.AddWithValue("@ZipCode1", ZipCode1);
            cmd.Parameters.AddWithValue("@TarafTamasName", TarafTamasName);
            cmd.Parameters.AddWithValue("@TarafTamasTel", TarafTamasTel);
            cmd.Parameters.AddWithValue("@TarafTamasName1", TarafTamasName1);
            cmd.Parameters.AddWithValue("@TarafTamasTel1", TarafTamasTel1);
            cmd.Parameters.AddWithValue("@Fax", Fax);
            // Stored procedure parameters bind by name, so placing @User between the fax fields
            // does not shift any other value. It carries the acting user's code.
            cmd.Parameters.AddWithValue("@User", UserCode);
            cmd.Parameters.AddWithValue("@Fax1", Fax1);
            cmd.Parameters.AddWithValue("@Email", Email);
            cmd.Parameters.AddWithValue("@Site", Site);
            cmd.Parameters.AddWithValue("@Comment", Comment);
            cmd.Parameters.AddWithValue("@BankName1", BankName1);
            // AddWithValue infers the SQL type from the C# value, so the three bank codes go out
            // as int while the other bank fields go out as strings.
            cmd.Parameters.AddWithValue("@BankCode1", BankCode1);
            cmd.Parameters.AddWithValue("@BranchNumber1", BranchNumber1);
            cmd.Parameters.AddWithValue("@BranchName1", BranchName1);
            cmd.Parameters.AddWithValue("@BankAccNumber1", BankAccNumber1);
            cmd.Parameters.AddWithValue("@CartNumber1", CartNumber1);
            cmd.Parameters.AddWithValue("@BankName2", BankName2);
            cmd.Parameters.AddWithValue("@BankCode2", BankCode2);
            cmd.Parameters.AddWithValue("@BranchNumber2", BranchNumber2);
            cmd.Parameters.AddWithValue("@BranchName2", BranchName2);
            cmd.Parameters.AddWithValue("@BankAccNumber2", BankAccNumber2);
            cmd.Parameters.AddWithValue("@CartNumber2", CartNumber2);
            cmd.Parameters.AddWithValue("@BankName3", BankName3);
            cmd.Parameters.AddWithValue("@BankCode3", BankCode3);
            cmd.Parameters.AddWithValue("@BranchNumber3", BranchNumber3);
            cmd.Parameters.AddWithValue("@BranchName3", BranchName3);
            cmd.Parameters.AddWithValue("@BankAccNumber3", BankAccNumber3);
            cmd.Parameters.AddWithValue("@CartNumber3", CartNumber3);

            // Its position after the inputs does not matter. As a ReturnValue it takes the
            // procedure's RETURN value, not a column or an output value.
            SqlParameter param = cmd.Parameters.Add("RetVal", SqlDbType.Bit);
            param.Direction = ParameterDirection.ReturnValue;
            // Only Open and ExecuteNonQuery are inside the try. An exception while the command and
            // its parameters are being built above propagates to the caller.
            try
            {
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            // If Open or ExecuteNonQuery threw, param.Value is still null and
            // Convert.ToBoolean(null) is false, so a failed insert and one the procedure refused
            // both return false.
            bool a = Convert.ToBoolean(param.Value);
            return a;
        }

        public static void Delete(int PhoneBookCode)
        {
            SqlCommand cmd = new SqlCommand("sp_PhoneBook", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 40);
            cmd.Parameters.AddWithValue("@PhoneBookCode", PhoneBookCode);
            try
            {
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }

        }

        // برای مشاهده اطلاعات
        public static DataTable ShowPhoneBookByCode(int PhoneBookCode)
        {
            // Reads one contact through the procedure with @Type 11, not through the grid's inline
            // SQL, so the columns are whatever the procedure returns. An unknown code and a
            // failed, logged call both give zero rows.
            DataTable dt = new DataTable();
            SqlCommand cmd = new SqlCommand("sp_PhoneBook", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 11);
            cmd.Parameters.AddWithValue("@PhoneBookCode", PhoneBookCode);
            try
            {
                Connection.con.Open();
                SqlDataAdapter DataAdapter = new SqlDataAdapter(cmd);
                DataAdapter.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static bool Update(int PhoneBookCode, string LName, string FName, string Tel, string Tel1, string Tel2, string Mobile, string Mobile1, string Mobile2, string Address, string Addres1, string ZipCode, string ZipCode1, string TarafTamasName, string TarafTamasTel, string TarafTamasName1, string TarafTamasTel1, string Fax, string Fax1, string Email, string Site, string Comment, string BankName1, int BankCode1, string BranchNumber1, string BranchName1, string BankAccNumber1, string CartNumber1, string BankName2, int BankCode2, string BranchNumber2, string BranchName2, string BankAccNumber2, string CartNumber2, string BankName3, int BankCode3, string BranchNumber3, string BranchName3, string BankAccNumber3, string CartNumber3, int UserCode)
        {

            SqlCommand cmd = new SqlCommand("sp_PhoneBook", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 30);
            cmd.Parameters.AddWithValue("@PhoneBookCode", PhoneBookCode);
            cmd.Parameters.AddWithValue("@LName", LName);
            cmd.Parameters.AddWithValue("@FName", FName);
            cmd.Parameters.AddWithValue("@Tel", Tel);
            cmd.Parameters.AddWithValue("@Tel1", Tel1);
            cmd.Parameters.AddWithValue("@Tel2", Tel2);
            cmd.Parameters.AddWithValue("@Mobile", Mobile);
            cmd.Parameters.AddWithValue("@Mobile1", Mobile1);
            cmd.Parameters.AddWithValue("@Mobile2", Mobile2);
            cmd.Parameters.AddWithValue("@Address", Address);
            cmd.Parameters.AddWithValue("@Address1", Addres1);
            cmd.Parameters.AddWithValue("@ZipCode", ZipCode);
            cmd.Parameters.AddWithValue("@ZipCode1", ZipCode1);
            cmd.Parameters.AddWithValue("@TarafTamasName", TarafTamasName);
            cmd.Parameters.AddWithValue("@TarafTamasTel", TarafTamasTel);
            cmd.Parameters.AddWithValue("@TarafTamasName1", TarafTamasName1);
            cmd.Parameters.AddWithValue("@TarafTamasTel1", TarafTamasTel1);
            cmd.Parameters.AddWithValue("@Fax", Fax);
            // As in Insert, the position of @User among the fax fields is irrelevant because
            // binding is by name.
            cmd.Parameters.AddWithValue("@User", UserCode);
            cmd.Parameters.AddWithValue("@Fax1", Fax1);
            cmd.Parameters.AddWithValue("@Email", Email);
            cmd.Parameters.AddWithValue("@Site", Site);
            cmd.Parameters.AddWithValue("@Comment", Comment);
            cmd.Parameters.AddWithValue("@BankName1", BankName1);
            cmd.Parameters.AddWithValue("@BankCode1", BankCode1);
            cmd.Parameters.AddWithValue("@BranchNumber1", BranchNumber1);
            cmd.Parameters.AddWithValue("@BranchName1", BranchName1);
            cmd.Parameters.AddWithValue("@BankAccNumber1", BankAccNumber1);
            cmd.Parameters.AddWithValue("@CartNumber1", CartNumber1);
            cmd.Parameters.AddWithValue("@BankName2", BankName2);
            cmd.Parameters.AddWithValue("@BankCode2", BankCode2);
            cmd.Parameters.AddWithValue("@BranchNumber2", BranchNumber2);
            cmd.Parameters.AddWithValue("@BranchName2", BranchName2);
            cmd.Parameters.AddWithValue("@BankAccNumber2", BankAccNumber2);
            cmd.Parameters.AddWithValue("@CartNumber2", CartNumber2);
            cmd.Parameters.AddWithValue("@BankName3", BankName3);
            cmd.Parameters.AddWithValue("@BankCode3", BankCode3);
            cmd.Parameters.AddWithValue("@BranchNumber3", BranchNumber3);
            cmd.Parameters.AddWithValue("@BranchName3", BranchName3);
            cmd.Parameters.AddWithValue("@BankAccNumber3", BankAccNumber3);
            cmd.Parameters.AddWithValue("@CartNumber3", CartNumber3);

            // This false start value never decides the result, because the assignment after the
            // finally block replaces it on every path that returns.
            bool a = false;
            // The return value is read through this parameter once the call finishes, the same way
            // Insert reads its result.
            SqlParameter param = cmd.Parameters.Add("RetVal", SqlDbType.Bit);
            param.Direction = ParameterDirection.ReturnValue;
            // As in Insert, only the database calls are guarded. Errors while building the command
            // above reach the caller.
            try
            {
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            // Null after a failed call, which converts to false, just as in Insert.
            a = Convert.ToBoolean(param.Value);
            return a;
        }






        #endregion

    }
}
