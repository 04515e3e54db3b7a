/*
 * Wraps the sp_LocationRange stored procedure: each public method except ExecuteMyQuery and
 * CreateInsertQuery builds a command on the shared Connection.con, selects an operation through
 * @Type (10 to 19 for lookups and checks, 20 insert, 30 update, 40 delete), opens the connection,
 * runs the command and closes it in finally. Range saves send the range's points as a prebuilt
 * batch of INSERT text from CreateInsertQuery, which escapes text fields through SqlText. Failures
 * are logged through Controller.Log; the update rethrows, while the rest return false, -1 or a
 * table that may be empty. Because every call opens and closes the same connection object, calls
 * must not overlap.
 */
using jalneTix.View.Pakhsh;
using jalneTix.View.Pakhsh.Location;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace jalneTix.App_Data.PakhshCls
{
    /// <summary>
    /// Holds no fields; the open or closed state of Connection.con is the only thing carried
    /// between calls.
    /// </summary>
    public static class LocationRangeCls
    {



        #region Methods (16)

        // Public Methods (15) 
        public static bool AnyRangeSameName(string RangeName, out bool isError, int RangeCode = -1)
        {
            // isError is cleared first so a caller can tell a real false from a failed query: on
            // failure the return parameter keeps a null Value, Convert.ToBoolean turns that into
            // false, and isError is set to true.
            isError = false;
            SqlCommand cmd = new SqlCommand("sp_LocationRange", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 12);
            cmd.Parameters.AddWithValue("@RangeName", RangeName);
            cmd.Parameters.AddWithValue("@RangeCode", RangeCode);
            // The answer comes back as the procedure's return code in this parameter, not as a
            // result set, so ExecuteNonQuery is enough and the value is read only after the call.
            var parameter = cmd.Parameters.Add("RetVal", SqlDbType.Bit);
            parameter.Direction = ParameterDirection.ReturnValue;
            try
            {
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                isError = true;
                global::Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }   
            finally
            {
                Connection.con.Close();
            }
            return Convert.ToBoolean(parameter.Value);
        }
        public static bool AnyRangeVistor(out bool isError, int RangeCode = -1)
        {
            // Type 13 check with the same false-plus-isError contract as AnyRangeSameName; only
            // RangeCode is sent besides the type.
            isError = false;
            SqlCommand cmd = new SqlCommand("sp_LocationRange", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 13);       
            cmd.Parameters.AddWithValue("@RangeCode", RangeCode);
            var parameter = cmd.Parameters.Add("RetVal", SqlDbType.Bit);
            parameter.Direction = ParameterDirection.ReturnValue;
            try
            {
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                isError = true;
                global::Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return Convert.ToBoolean(parameter.Value);
        }
        public static int InsertLoactionRange(string RangeName, string Address, double AreaInM2, double AreaInKM2, byte[] Picture, int RangeType, List<LocationPoint> LoactionPoints,int CityID)
        {
            // Stays -1 unless the scalar succeeds, and the catch also returns -1, so -1 marks any
            // failure.
            int RetValue = -1;

            SqlCommand cmd = new SqlCommand("sp_LocationRange", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 20);
            cmd.Parameters.AddWithValue("@RangeName", RangeName);
            cmd.Parameters.AddWithValue("@Address", Address);
            cmd.Parameters.AddWithValue("@AreaInM2", AreaInM2);
            cmd.Parameters.AddWithValue("@AreaInKM2", AreaInKM2);
            cmd.Parameters.AddWithValue("@Picture", Picture);
            cmd.Parameters.AddWithValue("@RangeType", RangeType);
            cmd.Parameters.AddWithValue("@CityID", CityID);
            // The point INSERTs travel as one text parameter; an empty list yields an empty query,
            // and a null list throws from the foreach here, before the try and before the
            // connection is opened.
            string Query = CreateInsertQuery(LoactionPoints);
            cmd.Parameters.AddWithValue("@Query", Query);
       
            try
            {
                Connection.con.Open();
                // ExecuteScalar takes the first column of the first row; a null result converts to
                // 0, while a DBNull or non-numeric value throws into the catch and yields -1.
                RetValue = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                global::Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
                return -1;
        
            }
            finally
            {
                Connection.con.Close();
            }
            return RetValue;
        }
        public static void UpdateLoactionRange(int RangeCode, string RangeName, string Address, double AreaInM2, double AreaInKM2, byte[] Picture, int RangeType, List<LocationPoint> LoactionPoints,int CityID)
        {
            // Type 30 sends the full field set plus RangeCode, and the point batch is rebuilt from
            // LoactionPoints exactly as for an insert.
            SqlCommand cmd = new SqlCommand("sp_LocationRange", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure; 
            cmd.Parameters.AddWithValue("@Type", 30);
            cmd.Parameters.AddWithValue("@RangeCode", RangeCode);
            cmd.Parameters.AddWithValue("@RangeName", RangeName);
            cmd.Parameters.AddWithValue("@Address", Address);
            cmd.Parameters.AddWithValue("@AreaInM2", AreaInM2);
            cmd.Parameters.AddWithValue("@AreaInKM2", AreaInKM2);
            cmd.Parameters.AddWithValue("@Picture", Picture);
            cmd.Parameters.AddWithValue("@RangeType", RangeType);
            cmd.Parameters.AddWithValue("@CityID", CityID);
            string  Query=CreateInsertQuery(LoactionPoints);
            cmd.Parameters.AddWithValue("@Query", Query);
            // The return code is requested but not read, so callers learn of a failure only
            // through the exception.
            var parameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            parameter.Direction = ParameterDirection.ReturnValue;
            try
            {
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                global::Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
                // Unlike the other methods, the error is rethrown after logging; finally still
                // closes the connection.
                throw;
            }
            finally
            {
                Connection.con.Close();
            }
        
        }
        public static string CreateInsertQuery(List<LocationPoint> LoactionPoints)
        {
            string query="";
         
            foreach(LocationPoint Lp in LoactionPoints)
            {if(Lp!=null)
                query+="INSERT INTO[dbo].[LocationPoint]([PointName],[Description],[LPointLat],[LPointLng],[RangeCode])VALUES('"+SqlText(Lp.PointName)+"','"+SqlText(Lp.Description)+
                    "','"+ Lp.LPointLat+"','"+Lp.LPointLng+ "',@pCode)\n\n";
            }
            return query;
        }
        /// <summary>
        /// Type 40; the Int return code reads as true when nonzero and false when zero, and a
        /// failed call leaves the Value null, which also reads as false.
        /// </summary>
        public static bool DeleteLoactionRange(int RangeCode)
        {
            SqlCommand cmd = new SqlCommand("sp_LocationRange", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;  
            cmd.Parameters.AddWithValue("@Type", 40);
            cmd.Parameters.AddWithValue("@RangeCode", RangeCode);
            var parameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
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
            return Convert.ToBoolean(parameter.Value);
        }
        /// <summary>
        /// Runs the given text as is and returns whatever rows it produced; on error it logs and
        /// returns the table as filled so far, usually empty.
        /// </summary>
        public static DataTable ExecuteMyQuery(string query)
        {
            DataTable dt = new DataTable();

            SqlCommand cmd = new SqlCommand(query, Connection.con);
            try
            {
                cmd.CommandType = CommandType.Text;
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
        public static DataTable GetLoactionRanges(int CityID=-1,int StateID=-1,string Text=null)
        {
            DataTable dt = new DataTable();
            // Command creation and Open sit inside try here, unlike the check methods, so any
            // failure yields the empty or partly filled table.
            try
            {

                SqlCommand cmd = new SqlCommand("sp_LocationRange", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 10);  
                cmd.Parameters.AddWithValue("@CityID", CityID);
                cmd.Parameters.AddWithValue("@StateID", StateID);
                cmd.Parameters.AddWithValue("@Text", Text);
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
        public static DataTable GetLoactionRangeByCode(int RangeCode)
        {
            DataTable dt = new DataTable();
            try
            {

                SqlCommand cmd = new SqlCommand("sp_LocationRange", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure; 
                // Type 11 fetches the rows for one RangeCode.
                cmd.Parameters.AddWithValue("@Type", 11);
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
        /// <summary>
        /// Type 14; a null WeekStart or WeekEnd is boxed as null and so omitted from the call, as
        /// with a null Text.
        /// </summary>
        public static DataTable GetVisitorScheduler(int VisitorCode,DateTime? WeekStart,DateTime? WeekEnd)
        {
            DataTable dt = new DataTable();
            try
            {

                SqlCommand cmd = new SqlCommand("sp_LocationRange", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 14);
                cmd.Parameters.AddWithValue("@VisitorCode", VisitorCode);
                cmd.Parameters.AddWithValue("@WeekStart", WeekStart);
                cmd.Parameters.AddWithValue("@WeekEnd", WeekEnd);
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
        /// <summary>
        /// Type 15; a TimeType value is sent as its underlying integer, and when left null the
        /// parameter is omitted.
        /// </summary>
        public static DataTable GetSchedulerCustomerPoint(long VisitorPointCode, TimeType? Type = null)
        {
            DataTable dt = new DataTable();
            try
            {

                SqlCommand cmd = new SqlCommand("sp_LocationRange", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 15);
                cmd.Parameters.AddWithValue("@VisitorPointCode", VisitorPointCode);
                cmd.Parameters.AddWithValue("@TimeType", Type);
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
        /// <summary>
        /// Type 16, keyed only by VisitorPointCode.
        /// </summary>
        public static DataTable GetSchedulerCustomerPointForStatus(long VisitorPointCode)
        {
            DataTable dt = new DataTable();
            try
            {

                SqlCommand cmd = new SqlCommand("sp_LocationRange", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 16);
                cmd.Parameters.AddWithValue("@VisitorPointCode", VisitorPointCode);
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
        /// <summary>
        /// Type 17 returns a table rather than a bool, so callers judge the answer by its rows; the
        /// enum goes as its underlying integer and a null _Date is omitted.
        /// </summary>
        public static DataTable IsAnyScheduler(long RangeCode, long VisitorPointCode, TimeType _timeType, DateTime? _Date)
        {
            DataTable dt = new DataTable();
            try
            {

                SqlCommand cmd = new SqlCommand("sp_LocationRange", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure; 
                cmd.Parameters.AddWithValue("@Type", 17);
                cmd.Parameters.AddWithValue("@RangeCode", RangeCode);
                cmd.Parameters.AddWithValue("@TimeType", _timeType);
                cmd.Parameters.AddWithValue("@DayDate", _Date);
                cmd.Parameters.AddWithValue("@VisitorPointCode", VisitorPointCode);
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
        /// <summary>
        /// Type 18, keyed only by VisitorPointCode.
        /// </summary>
        public static DataTable GetSchedulerByVisitorPointCode(long VisitorPointCode)
        {
            DataTable dt = new DataTable();
            try
            {

                SqlCommand cmd = new SqlCommand("sp_LocationRange", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure; 
                cmd.Parameters.AddWithValue("@Type", 18);
                cmd.Parameters.AddWithValue("@VisitorPointCode", VisitorPointCode);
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
        public static DataTable GetSchedulerFactor(int CCode, DateTime CreationDate)
        {
            DataTable dt = new DataTable();
            try
            {

                SqlCommand cmd = new SqlCommand("sp_LocationRange", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 19);
                cmd.Parameters.AddWithValue("@CCode", CCode);
                cmd.Parameters.AddWithValue("@DayDate", CreationDate);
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
        // Private Methods (1) 
        private static string SqlText(object value)
        {
            // Doubles each single quote so the value stays inside the quoted SQL literal, e.g.
            // it's becomes it''s; a null value converts to an empty string first.
            return Convert.ToString(value).Replace("'", "''");
        }
        #endregion Methods
    }
}
