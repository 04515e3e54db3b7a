/*
 * Provides a Base64 string hash and two calls to sp_UserAndroid over the shared connection: @Type
 * 11 checks whether a user is active and @Type 10 fetches login rows. Both database calls open and
 * close the connection themselves and catch errors, returning false or an empty table instead.
 */
namespace DataBase
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Security.Cryptography;
    using System.Text;

    public static class UserCls
    {
        /// <summary>
        /// Hashes the UTF-8 bytes of Hashstr with the algorithm the caller supplies, then
        /// Base64-encodes the digest. For example, SHA256 yields 32 bytes, which encode to 44
        /// characters. alg is not disposed here, and a null Hashstr makes GetBytes throw.
        /// </summary>
        public static string Hash(HashAlgorithm alg, string Hashstr)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(Hashstr);
            return Convert.ToBase64String(alg.ComputeHash(bytes));
        }

        public static bool IsUserActive(string UserCode)
        {
            bool flag;
            try
            {
                SqlCommand command;
                ConnectionManagement.Connection.con.Open();
                (command = new SqlCommand("sp_UserAndroid", ConnectionManagement.Connection.con)).CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@UserCode", UserCode);
                command.Parameters.AddWithValue("@Type", 11);
                // ExecuteScalar returns the first column of the first row. When there is no row it
                // returns null, which Convert.ToBoolean turns into false. A DBNull value throws
                // instead, and the catch also yields false.
                flag = Convert.ToBoolean(command.ExecuteScalar());
            }
            catch (Exception)
            {
                flag = false;
            }
            finally
            {
                if (ConnectionManagement.Connection.con.State == ConnectionState.Open)
                {
                    ConnectionManagement.Connection.con.Close();
                }
            }
            return flag;
        }

        public static DataTable Login(string Username, string password)
        {
            DataTable table = new DataTable();
            try
            {
                SqlCommand command;
                ConnectionManagement.Connection.con.Open();
                (command = new SqlCommand("sp_UserAndroid", ConnectionManagement.Connection.con)).CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@UserName", Username);
                // The password is sent exactly as received; this method does no hashing.
                command.Parameters.AddWithValue("@Password", password);
                command.Parameters.AddWithValue("@Type", 10);
                new SqlDataAdapter(command).Fill(table);
            }
            catch (Exception)
            {
            }
            finally
            {
                if (ConnectionManagement.Connection.con.State == ConnectionState.Open)
                {
                    ConnectionManagement.Connection.con.Close();
                }
            }
            return table;
        }
    }
}
