/*
 * Reads and changes CGroup rows through the shared Connection.con. Most methods call the stored
 * procedure sp_CGroup with a different @Type number, and two reads send plain SQL text instead.
 * Every method opens the shared connection itself and closes it before returning, including after
 * an error. Open throws on a connection that is already open, so leaving it open would break the
 * next call from any class that uses Connection.con. The read methods return a filled DataTable,
 * or null after an error, and InsertGroup reports the procedure's return value as a bool.
 */
using System;
using System.Linq;

using System.Data.SqlClient;
using System.Data;
using Controller;

namespace jalneTix.App_Data
{
    public static class CGroupCls
    {
        public static DataTable ShowGroupInGrid()
        {
            try
            {

                DataTable dt = new DataTable();
                SqlCommand cmd = new SqlCommand("sp_CGroup", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 10);

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                Connection.con.Close();
                return dt;
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
                Connection.con.Close();
                return null;
            }
        }

        public static DataTable ShowGroupInCombo()
        {
            try
            {

                DataTable dt = new DataTable();
                // Selects only name and cgroupcode for every row, with no filter or ORDER BY, so
                // rows arrive in whatever order the server returns them.
                SqlCommand cmd = new SqlCommand("select name,cgroupcode from cgroup", Connection.con);
                cmd.CommandType = CommandType.Text;
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                Connection.con.Close();
                return dt;
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
                Connection.con.Close();
                return null;
            }
        }

        public static DataTable ShowGroupInGrid_()
        {
            try
            {
                DataTable dt = new DataTable();
                // The two left joins to [User] turn UserCodeIns and UserCodeUp into the names
                // UserIns and UserUp. A group whose code matches no user keeps its row with a null
                // name, where an inner join would drop the row. Rows with CGroupCode 8 are
                // excluded.
                SqlCommand cmd = new SqlCommand(@"   select CGroupCode, CGroup.Name,    A.Name as UserIns, B.Name as UserUp from CGroup   left join [User] A on A.UserCode = CGroup.UserCodeIns  left   join [User] B on B.UserCode = CGroup.UserCodeUp where /*CGroupCode<>7 and*/ CGroupCode <> 8 ", Connection.con);
                cmd.CommandType = CommandType.Text;
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                Connection.con.Close();
                return dt;
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
                Connection.con.Close();
                return null;
            }
        }

        internal static void Delete(int CGroupCode)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_CGroup", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 40);
                cmd.Parameters.AddWithValue("@CGroupCode", CGroupCode);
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

        public static bool InsertGroup(string GroupName, int UserCode)
        {

            SqlCommand cmd = new SqlCommand("sp_CGroup", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 20);
            cmd.Parameters.AddWithValue("@Name", GroupName);
            cmd.Parameters.AddWithValue("@User", UserCode);
            // Registered as ReturnValue, so after ExecuteNonQuery it holds the procedure's RETURN
            // value, which is read after the finally block. If Open or ExecuteNonQuery throws
            // first, Value is still null and Convert.ToBoolean(null) gives false.
            SqlParameter param = cmd.Parameters.Add("RetVal", SqlDbType.Bit);
            param.Direction = ParameterDirection.ReturnValue;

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

            bool RetVal = Convert.ToBoolean(param.Value);
            return RetVal;

        }

        public static DataTable ShowFirstGroup()
        {

            try
            {
                DataTable dt = new DataTable();
                SqlCommand cmd = new SqlCommand("sp_CGroup", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 11);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                Connection.con.Close();
                return dt;
            }
            catch (Exception)
            {
                Connection.con.Close();
                return null;
            }
        }
    }
}
