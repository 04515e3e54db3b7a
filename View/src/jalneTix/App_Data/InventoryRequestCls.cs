/*
 * Reads inventory request rows from the sp_Inventory_Requests procedure into DataTables for a
 * grid, either unfiltered through branch 10 or limited by a date range through branch 11. Each
 * call opens the shared Connection.con, fills the table and closes it in finally, returning an
 * empty table on any failure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Controller;

namespace jalneTix.App_Data
{
    public static class InventoryRequestCls
    {
        public static DataTable ShowPersonnelRequestInGrid()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Inventory_Requests", Connection.con)
                {
                    CommandType = CommandType.StoredProcedure
                };
                /// 10 برای فچ کردن تمام سته تمامی پرسنل ها در گرید مورد نظر
                cmd.Parameters.AddWithValue("@Type", 10);
                Connection.con.Open();
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                adp.Fill(dt);
            }
            catch (Exception ex)
            {
                // Logs the method and class names rather than the message text, so the entry shows
                // where the failure happened; the caller still gets an empty table.
                Controller.Log.LogFile(ex, "ShowPersonnelRequestInGrid()", "InventoryRequestCls", "", "App_Data");
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        public static DataTable ShowPersonnelRequestInGrid(DateTime FromDate, DateTime ToDate)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Inventory_Requests", Connection.con)
                {
                    CommandType = CommandType.StoredProcedure
                };
                /// 11 برای فچ کردن تمام سته تمامی پرسنل ها در گرید مورد نظر
                cmd.Parameters.AddWithValue("@Type", 11);
                // Both bounds are passed as full DateTime values including time of day; whether
                // they are inclusive is decided inside the procedure.
                cmd.Parameters.AddWithValue("@FromDate", FromDate);
                cmd.Parameters.AddWithValue("@ToDate", ToDate);
                Connection.con.Open();
                SqlDataAdapter adp = new SqlDataAdapter(cmd);
                adp.Fill(dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "ShowPersonnelRequestInGrid(DateTime FromDate, DateTime ToDate)", "InventoryRequestCls", "", "App_Data");
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
    }
}
