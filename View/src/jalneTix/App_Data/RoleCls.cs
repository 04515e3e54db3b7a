/*
 * Runs the sp_Role stored procedure on the shared Connection.con, and each method selects the
 * procedure's branch through the integer @Type it passes. Every method opens the connection itself
 * and closes it in finally, so calls must not overlap on that connection. Errors are either shown
 * in a message box or written through Log.LogFile, and the read methods then return whatever their
 * DataTable holds, possibly nothing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Controller;

namespace jalneTix.App_Data
{
    public static class RoleCls
    {

        #region InsertUserType
        public static int InsertUserType(string UserTypeName)
        {
            int intRow = -1;
            SqlCommand cmd = new SqlCommand("sp_Role", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 21);
            cmd.Parameters.AddWithValue("@UserTypeName", UserTypeName);
            SqlParameter outputId = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            outputId.Direction = ParameterDirection.Output;
            try
            {
                Connection.con.Open();
                cmd.ExecuteNonQuery();
                intRow = Convert.ToInt32(outputId.Value);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return intRow;
        }
        #endregion

        #region Insert
        public static void Insert(DataTable dt,int UserTypeCode)
        {
            SqlCommand cmd = new SqlCommand("sp_Role", Connection.con);
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                Connection.con.Open();

                cmd.Parameters.AddWithValue("@Type", 20);
                cmd.Parameters.AddWithValue("@dtTableType", dt);
                cmd.Parameters.AddWithValue("@UserTypeCode",UserTypeCode);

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
        #endregion

        #region Delete
        public static void Delete(int UserTypeCode)
        {
            SqlCommand cmd = new SqlCommand("sp_Role", Connection.con);
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                Connection.con.Open();

                cmd.Parameters.AddWithValue("@Type", 40);
                cmd.Parameters.AddWithValue("@UserTypeCode", UserTypeCode);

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
        #endregion

        #region SelectByUser
        public static DataTable SelectByUser(int Code)
        {
            DataTable dt = new DataTable();
            SqlCommand cmd = new SqlCommand("sp_Role", Connection.con);
            try
            {
                Connection.con.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 13);
                cmd.Parameters.AddWithValue("@UserTypeCode", Code);
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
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
        #endregion        

        #region ShowUserType
        public static DataTable ShowUserType()
        {
            DataTable dt = new DataTable();
            SqlCommand cmd = new SqlCommand("sp_Role", Connection.con);
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;

                cmd.Parameters.AddWithValue("@Type", 10);

                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        #endregion

        #region SelectRoleByUserType
        public static DataTable SelectRoleByUserType(int UserTypeCode)
        {
            DataTable dt = new DataTable();
            SqlCommand cmd = new SqlCommand("sp_Role", Connection.con);
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 11);
                cmd.Parameters.AddWithValue("@UserTypeCode", UserTypeCode);
                Connection.con.Open();
                SqlDataAdapter ad = new SqlDataAdapter(cmd);
                ad.Fill(dt);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        #endregion
    }
}
