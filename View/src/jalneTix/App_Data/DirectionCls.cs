/*
 * Reads and changes Direction rows, each holding a city id and an area text, through the stored
 * procedure sp_Direction. Each method sends its own @Type number and the parameters its call
 * needs. All methods use the shared Connection.con, open it themselves and close it in a finally
 * block so the next caller can open it again. Insert and Update return the procedure's RETURN
 * value as a bool. The reads return a DataTable that is empty or partly filled after a logged
 * error, and Delete returns nothing.
 */
using System;

using System.Data.SqlClient;
using System.Data;
using Controller;

namespace jalneTix.App_Data
{
    public static class DirectionCls
    {
        public static bool Insert(int CityId, string Area, int UserCode)
        {
            bool RetVal = true;
            SqlParameter param = null;
             try
            {

                SqlCommand cmd = new SqlCommand("sp_Direction", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 20);
                cmd.Parameters.AddWithValue("@CityId", CityId);
                cmd.Parameters.AddWithValue("@Area", Area);
                cmd.Parameters.AddWithValue("@User", UserCode);

                 // Added as ReturnValue, so it receives the procedure's RETURN value rather than a
                 // result row. If Open or ExecuteNonQuery throws, Value stays null and
                 // Convert.ToBoolean turns that into false.
                 param = cmd.Parameters.Add("RetVal", SqlDbType.Bit);
                param.Direction = ParameterDirection.ReturnValue;

                Connection.con.Open();
                cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "Insert", "DirectionCls", "jalneTix.App_Data", "", ex.Message.ToString());
            }
            finally
            {
                Connection.con.Close();
            }
            RetVal = Convert.ToBoolean(param.Value);
            return RetVal;
        }

        public static DataTable ShowDirection()
        {
            SqlCommand cmd = new SqlCommand("sp_Direction", Connection.con);
            DataTable dt = new DataTable();
            try
            {

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 10);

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

        /// <summary>
        /// PersonnelCode is sent as @PersonnelCode. A null TahvildarCode would leave the parameter's value
        /// null, which SqlClient does not send, so a procedure without a default for it would fail.
        /// </summary>
        public static DataTable ShowReportRialiVisitor(DateTime date, int? PersonnelCode, int? TahvildarCode)
        {
            
            SqlCommand cmd = new SqlCommand("sp_Direction", Connection.con);
            DataTable dt = new DataTable();
            try
            {

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 13);
                // The DateTime is sent as passed, time part included, so any filtering by day
                // depends on how the procedure treats that time.
                cmd.Parameters.AddWithValue("@Date", date);
                cmd.Parameters.AddWithValue("@PersonnelCode", PersonnelCode);
                cmd.Parameters.AddWithValue("@PersonnelCode_Tahvildar", TahvildarCode);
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

        public static DataTable ShowReportRialiTahvildar(DateTime date, int PersonnelCode)
        {
            
            SqlCommand cmd = new SqlCommand("sp_Direction", Connection.con);
            DataTable dt = new DataTable();
            try
            {

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@PersonnelCode", PersonnelCode);
                cmd.Parameters.AddWithValue("@Type", 13);
                cmd.Parameters.AddWithValue("@date", date);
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

        public static DataTable ShowSelectDir(int Code)
        {
            
            SqlCommand cmd = new SqlCommand("sp_Direction", Connection.con);
            DataTable dt = new DataTable();
            try
            {

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 11);
                cmd.Parameters.AddWithValue("@DirectionCode", Code);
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

        public static void Delete(int Code,int UserCode)
        {
            try
            {

                SqlCommand cmd = new SqlCommand("sp_Direction", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 40);
                cmd.Parameters.AddWithValue("@DirectionCode", Code);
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

        public static bool Update(int DirectionCode, int CityId, string Area, int UserCode)
        {
            bool RetVal = true;
            SqlParameter param = null; 
            try
            {

                SqlCommand cmd = new SqlCommand("sp_Direction", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 30);
                cmd.Parameters.AddWithValue("@DirectionCode", DirectionCode);
                cmd.Parameters.AddWithValue("@CityId", CityId);
                cmd.Parameters.AddWithValue("@Area", Area);
                cmd.Parameters.AddWithValue("@User", UserCode);
                param = cmd.Parameters.Add("RetVal", SqlDbType.Bit);
                param.Direction = ParameterDirection.ReturnValue;
                Connection.con.Open();
                cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "Update", "DirectionCls", "jalneTix.App_Data", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            RetVal = Convert.ToBoolean(param.Value);
            return RetVal;
        }
    }
}
