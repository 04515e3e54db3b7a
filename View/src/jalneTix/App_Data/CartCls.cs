/*
 * Wraps the sp_Cart stored procedure to read the rows of one FacMaliCode over the shared
 * Connection.con.
 */
using jalneTix.App_Data;
using System;
using System.Data.SqlClient;
using System.Data;
using Controller;

namespace jalneTix.App_Data
{
    public static class CartCls
    {
        public static DataTable ShowInGrid( long FacMaliCode)
        {
            DataTable dt=new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Cart",Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 10);
                cmd.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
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
    }
}
