/*
 * Reads and writes customer map points in the LocationPoint table over the shared Connection.con.
 * Inserting builds one text batch of INSERT statements from the points and runs it in one call.
 * Deleting and the three lookups go through sp_LocationPoint, picked by the @Type number: 40
 * deletes, 11 reads by customer, 12 by range and 13 reads all. Each method opens the connection
 * itself and closes it in finally, so the connection must be closed when a call begins. Errors are
 * logged through Controller.Log.LogFile and not rethrown, so lookups then return an empty table
 * and delete returns false.
 */
using jalneTix.View.Pakhsh.Location;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;

namespace jalneTix.App_Data.PakhshCls
{
    /// <summary>
    /// Customer map points in LocationPoint, using sp_LocationPoint and the shared Connection.con.
    /// </summary>
    public static class LocationPointCls
    {
        #region Methods (7)

        /// <summary>
        /// Adds points only and removes none; to replace them, call DeleteLoactionPointForCustomer
        /// first. Errors are logged and not returned.
        /// </summary>
        public static void InsertLoactionPointForCustomer(int CCode,List<LocationPoint> LoactionPoints)
        {
           
            try
            {
                // An empty list gives an empty command text, and ExecuteNonQuery then throws; that
                // exception is caught and logged here.
                string Query = CreateInsertQuery(CCode,LoactionPoints);
                // No transaction is opened, so under autocommit the rows inserted before a failing
                // statement stay written.
                SqlCommand cmd = new SqlCommand(Query, Connection.con);
                cmd.CommandType = CommandType.Text;
                
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                global::Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
              
            }
            finally
            {
                // This runs even when building the query threw before Open, and Close on a closed
                // connection does not throw.
                Connection.con.Close();
            }
        }
        /// <summary>
        /// Unlike the range version, null points are not skipped: a null entry throws. Lat and Lng
        /// are written as culture-invariant text.
        /// </summary>
        private static string CreateInsertQuery(int CCode, List<LocationPoint> LoactionPoints)
        {
            string query = "";

            foreach (LocationPoint Lp in LoactionPoints)
            {
                // Example: CCode 5 and RangeCode -1 end the row with '0','5'), while RangeCode 3
                // gives 3,'5'). A latitude of 35.7 is written "35.7" even under a culture that
                // uses a decimal comma.
                query += "INSERT INTO[dbo].[LocationPoint]([PointName],[Description],[LPointLat],[LPointLng],[RangeCode],[CustomerCode])VALUES('" + SqlText(Lp.PointName) + "','" + SqlText(Lp.Description) +
                    "','" + Convert.ToString(Lp.LPointLat, CultureInfo.InvariantCulture) + "','" + Convert.ToString(Lp.LPointLng, CultureInfo.InvariantCulture) + "'," + (Lp.RangeCode != -1 ? Lp.RangeCode.ToString() : "'0'") + ",'" + CCode + "')\n\n";
            }
            return query;
        }
        private static string SqlText(object value)
        {
            // Doubling single quotes keeps a value inside its '...' literal, so ab'c becomes
            // ab''c.
            return Convert.ToString(value).Replace("'", "''");
        }
        /// <summary>
        /// True when the procedure's RETURN value is nonzero. A failed call gives false.
        /// </summary>
        public static bool DeleteLoactionPointForCustomer(int CCode)
        {
            SqlCommand cmd = new SqlCommand("sp_LocationPoint", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 40);
            cmd.Parameters.AddWithValue("@CustomerCode", CCode);
            // This is declared outside try so that its Value can still be read after finally,
            // whatever happened.
            var parameter =  cmd.Parameters.Add("RetVal", SqlDbType.Int);
            parameter.Direction = ParameterDirection.ReturnValue;
            try
            {
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                global::Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
          
            }
            finally
            {
                Connection.con.Close();
            }
            // The Int return value converts as nonzero to true, so 1 gives true and 0 gives false.
            return Convert.ToBoolean(parameter.Value);
        }
     
        public static DataTable GetLoactionPointForCustomer(int _CCode)
        {
            DataTable dt = new DataTable();
            try
            {

                SqlCommand cmd = new SqlCommand("sp_LocationPoint", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 11);
                cmd.Parameters.AddWithValue("@CustomerCode", _CCode);
                Connection.con.Open();
                // The connection is already open, so Fill leaves it open and the finally block
                // closes it.
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(dt);
            }
            catch (Exception ex)
            {
                global::Controller.Log.LogFile(ex, "", "", "", "", ex.Message);

            }
            finally
            {
                Connection.con.Close();
            }
            // Any failure gives an empty or partly filled table, never null, so callers cannot
            // tell an error from no points.
            return dt;
        }
        public static DataTable GetLoactionPointForRange(int RangeCode)
        {
            DataTable dt = new DataTable();
            try
            {

                SqlCommand cmd = new SqlCommand("sp_LocationPoint", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 12);
                // Only the range filter is sent; Type 12 decides how the procedure uses it.
                cmd.Parameters.AddWithValue("@RangeCode", RangeCode);
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(dt);
            }
            catch (Exception ex)
            {
                global::Controller.Log.LogFile(ex, "", "", "", "", ex.Message);

            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        public static DataTable GetAllCustomerPoint()
        {
            DataTable dt = new DataTable();
            try
            {

                SqlCommand cmd = new SqlCommand("sp_LocationPoint", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                // No filter parameters are sent, so the rows returned are whatever Type 13 selects
                // on its own.
                cmd.Parameters.AddWithValue("@Type", 13);     
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(cmd);
                adapter.Fill(dt);
            }
            catch (Exception ex)
            {
                global::Controller.Log.LogFile(ex, "", "", "", "", ex.Message);

            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        #endregion Methods
    }
}
