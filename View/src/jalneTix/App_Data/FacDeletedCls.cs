/*
 * Wraps the stored procedure sp_FacMaliDeleted. Each method sends a different @Type code to pick
 * the procedure's action, and every method except the first also sends a FacMaliCode. The read
 * methods fill and return a DataTable, while RemoveFacMaliDeleted runs the procedure without
 * reading rows. Every method uses the shared Connection.con, opening it before the call and
 * closing it in finally, so calls must not overlap on that connection.
 */
using System.Data;
using System.Data.SqlClient;

namespace jalneTix.App_Data
{
    public static class FacDeletedCls
    {
        /// <summary>
        /// Type 10 takes no other parameter. Any error is logged and the DataTable comes back empty
        /// or partly filled, so an empty result does not by itself mean there are no rows.
        /// </summary>
        public static DataTable ShowFacMaliDeletedIngrid()
        {
            SqlCommand cmd = new SqlCommand("sp_FacMaliDeleted", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 10);
                Connection.con.Open();
                // Fill leaves the connection open because it was opened explicitly above; the
                // finally block closes it.
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (System.Exception ex)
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
        /// Type 11 with the given code; errors are handled the same way as in the method above.
        /// </summary>
        public static DataTable ShowFacList(int FacMaliCode)
        {
            SqlCommand cmd = new SqlCommand("sp_FacMaliDeleted", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 11);
                cmd.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (System.Exception ex)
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
        /// Type 14 with the given code. ShowFacList sends 11 to the same procedure, so the two
        /// differ only in what the procedure returns for each type.
        /// </summary>
        public static DataTable ShowFacListDT(int FacMaliCode)
        {
            SqlCommand cmd = new SqlCommand("sp_FacMaliDeleted", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 14);
                cmd.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (System.Exception ex)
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
        /// Type 12 with the given code, returning whatever rows the procedure produces for that
        /// type.
        /// </summary>
        public static DataTable ShowFacMali(int FacMaliCode)
        {
            SqlCommand cmd = new SqlCommand("sp_FacMaliDeleted", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 12);
                cmd.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (System.Exception ex)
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
        /// Type 40 runs the procedure for its effect. Nothing is returned and a failure is only
        /// logged, so the caller cannot tell whether anything changed.
        /// </summary>
        public static void RemoveFacMaliDeleted(int FacMaliCode)
        {
            SqlCommand cmd = new SqlCommand("sp_FacMaliDeleted", Connection.con);
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 40);
                cmd.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }

        }

        /// <summary>
        /// Type 13 with the given code. As in every method here, errors are logged with empty
        /// context strings.
        /// </summary>
        public static DataTable ShowCheque(int FacMaliCode)
        {
            SqlCommand cmd = new SqlCommand("sp_FacMaliDeleted", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 13);
                cmd.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (System.Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
    }
}
