/*
 * Gives the forms list, lookup, insert, update and delete access to shift records, all routed
 * through the single sp_Shift stored procedure. An @Type code picks the operation: 10 for the
 * list, 11 for one code, 20 for insert, 30 for update and 40 for delete. Every method follows one
 * pattern: build the command, open the shared Connection.con, execute, and close the connection in
 * finally whether or not the call succeeded. Exceptions are logged through Log.LogFile and
 * swallowed, so reads return an empty or partial table and writes return silently.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Controller;

namespace jalneTix.App_Data
{
    public static class ShifteKariCls
    {
        /// <summary>
        /// Fill is given a connection that is already open, so it leaves it open, and the finally
        /// block is what closes it.
        /// </summary>
        public static DataTable ShowShiftInGrid()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Shift", Connection.con);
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
        /// Returns a table rather than a single row, so callers must check Rows.Count before
        /// reading the first row, for example when no shift has that code.
        /// </summary>
        public static DataTable ShowShiftByCode(int ShiftCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Shift", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 11);
                com.Parameters.AddWithValue("@ShiftCode", ShiftCode);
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
        /// FromTime and ToTime are sent as strings and are not parsed or checked here, so any
        /// format rule is left to the database side.
        /// </summary>
        public static void Insert(string Title, string FromTime, string ToTime)
        {
            try
            {
                SqlCommand com = new SqlCommand("sp_Shift", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 20);
                com.Parameters.AddWithValue("@Title", Title);
                com.Parameters.AddWithValue("@FromTime", FromTime);
                com.Parameters.AddWithValue("@ToTime", ToTime);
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
        public static void Update(int ShiftCode, string Title, string FromTime, string ToTime)
        {
            try
            {
                SqlCommand com = new SqlCommand("sp_Shift", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 30);
                com.Parameters.AddWithValue("@Title", Title);
                com.Parameters.AddWithValue("@FromTime", FromTime);
                // Parameters are added out of signature order. With CommandType.StoredProcedure,
                // SqlClient binds them by name, so the order does not matter.
                com.Parameters.AddWithValue("@ShiftCode", ShiftCode);
                com.Parameters.AddWithValue("@ToTime", ToTime);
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
        /// <summary>
        /// Only the shift code is sent, with no user code, unlike the state writes.
        /// </summary>
        public static void Delete(int ShiftCode)
        {
            try
            {
                SqlCommand com = new SqlCommand("sp_Shift", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 40);
                com.Parameters.AddWithValue("@ShiftCode", ShiftCode);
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
    }
}
