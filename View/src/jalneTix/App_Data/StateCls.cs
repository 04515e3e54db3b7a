/*
 * Manages state records through the sp_State stored procedure and also reads the country list with
 * an inline query, both over the shared Connection.con. Writes pass the acting user's code as
 * @User next to the data. @Type picks the operation, using the same 10, 11, 20, 30 and 40
 * numbering as the other data classes. Each method opens the connection itself and closes it in
 * finally. An exception is logged with Log.LogFile and not rethrown, so a failed write looks the
 * same to the caller as a successful one, and a failed read yields an empty table.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Controller;

namespace jalneTix.App_Data
{
    public static class StateCls
    {
        public static void Insert(string state, int UserCode)
        {
            try
            {
                SqlCommand com = new SqlCommand("sp_State", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 20);
                com.Parameters.AddWithValue("@State", state);
                com.Parameters.AddWithValue("@User", UserCode);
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
        public static void Delete(int StateId, int UserCode)
        {
            try
            {
                SqlCommand com = new SqlCommand("sp_State", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 40);
                com.Parameters.AddWithValue("@StateId", StateId);
                com.Parameters.AddWithValue("@User", UserCode);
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
        public static void Update(int StateId, string state, int UserCode)
        {
            try
            {
                SqlCommand com = new SqlCommand("sp_State", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 30);
                com.Parameters.AddWithValue("@StateId", StateId);
                com.Parameters.AddWithValue("@State", state);
                com.Parameters.AddWithValue("@User", UserCode);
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
        public static DataTable ShowAllCountry()
        {
            // [User] is joined twice, under aliases A and B, to resolve the inserting and the
            // updating user separately. Both are left joins, so a country whose user code has no
            // [User] row still appears, with UserIns or UserUp null. User is bracketed because
            // USER is a reserved word in T-SQL.
            SqlCommand com = new SqlCommand(@"select CountryId, CountryName, Country.CreationDate, A.Name as UserIns, B.Name as UserUp from country 
 left join [User] A on A.UserCode = Country.UserCodeIns 
 left join [User] B on B.UserCode = Country.UserCodeUp 
", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                // Text matches the default, but it states that this command holds SQL rather than
                // a procedure name.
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

        /// <summary>
        /// The command is created before the try block, but its parameters and the open happen
        /// inside it, so a failure there is logged like any other.
        /// </summary>
        public static DataTable ShowAllState()
        {
            SqlCommand com = new SqlCommand("sp_State", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 10);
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
        /// Returns a table, not a row; check Rows.Count before reading, since an unknown id leaves
        /// nothing to index.
        /// </summary>
        public static DataTable ShowStateById(int StateId)
        {
            SqlCommand com = new SqlCommand("sp_State", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 11);
                com.Parameters.AddWithValue("@StateId",StateId);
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
    }
}
