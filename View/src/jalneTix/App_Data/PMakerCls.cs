/*
 * Data access over the stored procedure sp_PMaker for adding, renaming, deleting and reading
 * records keyed by a code. @Type chooses the branch: 10 returns all rows, 11 one row, 20 inserts,
 * 30 updates and 40 deletes. The shared Connection.con is opened on each call and closed in
 * finally, and exceptions are logged rather than thrown. Insert, Update and Delete also pass the
 * acting user's id as @User.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Controller;

namespace jalneTix.App_Data
{
    public static class PMakerCls
    {
        /// <summary>
        /// Returns the procedure's RETURN value converted to bool. If Open or ExecuteNonQuery
        /// throws, the return parameter keeps a null Value, so Convert.ToBoolean yields false.
        /// </summary>
        public static bool Insert(string PMakerName,int UserId)
        {
            bool Res = true;
            SqlParameter param = null;
            try
            {
                SqlCommand cmd = new SqlCommand("sp_PMaker", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 20);
                cmd.Parameters.AddWithValue("@PMakerName", PMakerName);
                cmd.Parameters.AddWithValue("@User", UserId);
                // Bound by direction, not by name: a ReturnValue parameter receives the
                // procedure's RETURN value whatever label it carries.
                param = cmd.Parameters.Add("RetVal", SqlDbType.Bit);
                param.Direction = ParameterDirection.ReturnValue;
                Connection.con.Open();                
                cmd.ExecuteNonQuery();
            }
            catch (Exception ext)
            {
                Log.LogFile(ext, "Insert", "PMakerCls","hesabdariSoft.App_Data","",ext.Message.ToString());
            }
            finally
            {
                Connection.con.Close();
            }
            Res = Convert.ToBoolean(param.Value);
            return Res;            
        }

        public static void Delete(int PMakerCode, int UserId)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_PMaker", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 40);
                cmd.Parameters.AddWithValue("@PMakerCode", PMakerCode);
                cmd.Parameters.AddWithValue("@User", UserId);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ext)
            {
                Log.LogFile(ext, "", "", "", "", ext.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }

        public static bool Update(int PMakerCode, string PMakerName, int UserCode)
        {
            bool Res = true;
            SqlParameter param = null;
            try
            {
                SqlCommand cmd = new SqlCommand("sp_PMaker", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 30);
                cmd.Parameters.AddWithValue("@PMakerCode", PMakerCode);
                cmd.Parameters.AddWithValue("@PMakerName", PMakerName);
                cmd.Parameters.AddWithValue("@User", UserCode);
                param = cmd.Parameters.Add("RetVal", SqlDbType.Bit);
                param.Direction = ParameterDirection.ReturnValue;
                Connection.con.Open();                
                cmd.ExecuteNonQuery();
            }
            catch (Exception ext)
            {
                Log.LogFile(ext, "Update", "PMakerCls","hesabdariSoft.App_Data","",ext.Message.ToString());
            }
            finally
            {
                Connection.con.Close();
            }
            // Null after a failed call, which converts to false exactly as in Insert.
            Res = Convert.ToBoolean(param.Value);
            return Res;            
        }

        public static DataTable ShowAllPMaker()
        {
            SqlCommand cmd = new SqlCommand("sp_PMaker", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 10);
                Connection.con.Open();
                SqlDataAdapter DataAdapter = new SqlDataAdapter(cmd);
                DataAdapter.Fill(dt);
            }
            catch (Exception ext)
            {
                Log.LogFile(ext, "", "", "", "", ext.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable ShowPMakerByCode(int PMakerCode)
        {
            SqlCommand cmd = new SqlCommand("sp_PMaker", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 11);
                cmd.Parameters.AddWithValue("@PMakerCode", PMakerCode);
                Connection.con.Open();
                SqlDataAdapter DataAdapter = new SqlDataAdapter(cmd);
                DataAdapter.Fill(dt);
            }
            catch (Exception ext)
            {
                Log.LogFile(ext, "", "", "", "", ext.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
    }//end PMaker class
    
}//end namespace
