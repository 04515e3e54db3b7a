/*
 * Reads and writes visit records through sp_VisitAndroid on the shared connection. @Type 10 lists
 * one personnel code's visits for a day, and @Type 30 records a single visit with an optional
 * location. Each call opens and closes the connection itself and catches errors, so a failure
 * shows up as an empty table or as false.
 */
namespace DataBase
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    public static class VisitCls
    {
        public static DataTable GetVisits(int PersonnelCode, string Day)
        {
            DataTable table = new DataTable();
            try
            {
                SqlCommand command;
                ConnectionManagement.Connection.con.Open();
                (command = new SqlCommand("sp_VisitAndroid", ConnectionManagement.Connection.con)).CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 10);
                command.Parameters.AddWithValue("@PersonnelCode", PersonnelCode);
                // Day is sent as a string, so it must be in whatever format the procedure expects;
                // nothing here parses or checks it.
                command.Parameters.AddWithValue("@VisitDate", Day);
                new SqlDataAdapter(command).Fill(table);
            }
            catch (Exception)
            {
            }
            finally
            {
                if (ConnectionManagement.Connection.con.State == ConnectionState.Open)
                {
                    ConnectionManagement.Connection.con.Close();
                }
            }
            return table;
        }

        public static bool Visit(long VisitorCustomerCode, int VisitStatus, string Comment, string Lat, string Lng)
        {
            bool flag = false;
            try
            {
                SqlCommand command;
                ConnectionManagement.Connection.con.Open();
                (command = new SqlCommand("sp_VisitAndroid", ConnectionManagement.Connection.con)).CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 30);
                command.Parameters.AddWithValue("@VisitorCustomerCode", VisitorCustomerCode);
                command.Parameters.AddWithValue("@VisitStatus", VisitStatus);
                command.Parameters.AddWithValue("@Comment", Comment);
                // An empty Lat or Lng leaves that parameter off the command, so the procedure's
                // own handling of a missing value applies. A null Lat or Lng is not equal to "",
                // so it is still added.
                if (Lat != "")
                {
                    command.Parameters.AddWithValue("@Lat", Lat);
                }
                if (Lng != "")
                {
                    command.Parameters.AddWithValue("@Lng", Lng);
                }
                // The scalar result decides success: no row gives false, a nonzero number gives
                // true, and any exception, including a DBNull result, ends in false.
                flag = Convert.ToBoolean(command.ExecuteScalar());
            }
            catch (Exception)
            {
                flag = false;
            }
            finally
            {
                if (ConnectionManagement.Connection.con.State == ConnectionState.Open)
                {
                    ConnectionManagement.Connection.con.Close();
                }
            }
            return flag;
        }
    }
}
