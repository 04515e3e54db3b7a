/*
 * Maintains DarHazType rows through the stored procedure sp_DarHazType, with the methods differing
 * mainly in the @Type number they send. One count query links a type to SanadList through
 * SarfaslCode. The methods that open the shared Connection.con close it in a finally block, and
 * ShowDarInGrid leaves opening and closing to SqlDataAdapter.Fill. Unlike CGroupCls, the grid
 * reads return a DataTable even after an error, empty or partly filled, rather than null. Among
 * the writes, only Delete reports a result.
 */
using System;
using System.Linq;

using System.Data.SqlClient;
using System.Data;
using Controller;

namespace jalneTix.App_Data
{
    public static class DarHazCls
    {

        /// <summary>
        /// Counts the SanadList rows whose SarfaslCode matches that of the given DarHazType row.
        /// For example, code 5 with two such rows returns 2, and 0 means none.
        /// </summary>
        public static int CheckDarHazHaveSanad(int DarHazCode)
        {
            string query = "select Count(*) from DarHazType \njoin SanadList on SanadList.SarfaslCode = DarHazType.SarfaslCode\nwhere DarHazTypeCode = " + DarHazCode + "\n";
            int RetVal = Convert.ToInt32(Connection.ExecuteScalerMyQuery(query, null, "CheckDarHazHaveSanad"));
            return RetVal;
        }
        public static void Insert (string Name , bool IsHaz ,int UserCode,int _kolcode, int _MoeenCode)
        {
            try
            {

                SqlCommand cmd = new SqlCommand("sp_DarHazType", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 20);
                cmd.Parameters.AddWithValue("@Name", Name);
                
                    cmd.Parameters.AddWithValue("@IsHaz", IsHaz);
                cmd.Parameters.AddWithValue("@User", UserCode);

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

        /// <summary>
        /// No Open call is needed here: Fill opens a closed connection itself and closes it again
        /// when done, leaving Connection.con as it found it.
        /// </summary>
        public static DataTable ShowDarInGrid()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_DarHazType", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 11);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            return dt;
        }
        /// <summary>
        /// Opening before the parameter is added does no harm, because parameters are sent only
        /// when Fill runs the command. Since the connection is already open, Fill leaves it open
        /// and the finally block closes it.
        /// </summary>
        public static DataTable ShowHazInGrid()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_DarHazType", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                Connection.con.Open();
                cmd.Parameters.AddWithValue("@Type", 10);
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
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
        public static DataTable ShowDarHazInGrid()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_DarHazType", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 12);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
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

        public static bool Delete(int DarHazCode)
        {
            bool RetVal = true;
            SqlCommand cmd = new SqlCommand("sp_DarHazType", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 40);
            cmd.Parameters.AddWithValue("@DarHazCode", DarHazCode);
            // The procedure's RETURN value arrives in this parameter, and the initial true of
            // RetVal is always replaced by it. If the call throws before a value is set,
            // Convert.ToBoolean(null) gives false.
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

            RetVal = Convert.ToBoolean(param.Value);
            return RetVal;
        }

        public static void Update(int DarHazCode, string Name, bool IsHaz,int UserCode)
        {
            try
            {

                SqlCommand cmd = new SqlCommand("sp_DarHazType", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 30);
                cmd.Parameters.AddWithValue("@DarHazCode", DarHazCode);
                cmd.Parameters.AddWithValue("@Name", Name);

                cmd.Parameters.AddWithValue("@IsHaz", IsHaz);
                cmd.Parameters.AddWithValue("@User", UserCode);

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
