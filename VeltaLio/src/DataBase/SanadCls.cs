/*
 * Reads result sets from the stored procedure sp_SanadAndroid into DataTables. Every method
 * follows the same steps: open the shared ConnectionManagement.Connection.con, build a
 * stored-procedure command, pass an @Type selector plus at most one code filter, fill a new table
 * through SqlDataAdapter, then close the connection in finally. The @Type value picks which result
 * set comes back. Each GetAll method sends the same @Type as its filtered partner and differs only
 * in leaving out the code parameter. Exceptions are caught and discarded, so every method returns
 * a table and never null, which is empty when the call failed before any row was loaded.
 */
namespace DataBase
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    public static class SanadCls
    {
        public static DataTable GetAllGardeshBank()
        {
            // The table is created before the try so it can be returned even when Open or Fill
            // throws. A failure leaves it with no columns and no rows, which a caller cannot tell
            // apart from a query that matched nothing.
            DataTable table = new DataTable();
            try
            {
                SqlCommand command;
                // Open throws InvalidOperationException if the shared connection is already open,
                // for example while another of these calls is still running. The catch turns that
                // into an empty table.
                ConnectionManagement.Connection.con.Open();
                (command = new SqlCommand("sp_SanadAndroid", ConnectionManagement.Connection.con)).CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 12);
                // Fill executes the command and loads the first result set. Because the connection
                // is already open, Fill leaves it open, and the finally block below closes it.
                new SqlDataAdapter(command).Fill(table);
            }
            catch (Exception)
            {
            }
            finally
            {
                // This block runs on success and on failure alike, so the shared connection is
                // back in the Closed state before the next call opens it. Without it, an exception
                // from Fill would leave the connection open, and every later Open in these classes
                // would throw.
                if (ConnectionManagement.Connection.con.State == ConnectionState.Open)
                {
                    ConnectionManagement.Connection.con.Close();
                }
            }
            return table;
        }

        public static DataTable GetAllGardeshCash()
        {
            DataTable table = new DataTable();
            try
            {
                SqlCommand command;
                ConnectionManagement.Connection.con.Open();
                (command = new SqlCommand("sp_SanadAndroid", ConnectionManagement.Connection.con)).CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 0xb);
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

        public static DataTable GetAllGardeshHesab()
        {
            DataTable table = new DataTable();
            try
            {
                SqlCommand command;
                ConnectionManagement.Connection.con.Open();
                (command = new SqlCommand("sp_SanadAndroid", ConnectionManagement.Connection.con)).CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 10);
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

        internal static DataTable GetBankNames()
        {
            DataTable table = new DataTable();
            try
            {
                SqlCommand command;
                ConnectionManagement.Connection.con.Open();
                (command = new SqlCommand("sp_SanadAndroid", ConnectionManagement.Connection.con)).CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 15);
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

        internal static DataTable GetBanks()
        {
            DataTable table = new DataTable();
            try
            {
                SqlCommand command;
                ConnectionManagement.Connection.con.Open();
                (command = new SqlCommand("sp_SanadAndroid", ConnectionManagement.Connection.con)).CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 14);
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

        public static DataTable GetCashes()
        {
            DataTable table = new DataTable();
            try
            {
                SqlCommand command;
                ConnectionManagement.Connection.con.Open();
                (command = new SqlCommand("sp_SanadAndroid", ConnectionManagement.Connection.con)).CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 13);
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

        public static DataTable GetGardeshBank(int BankAccCode)
        {
            DataTable table = new DataTable();
            try
            {
                SqlCommand command;
                ConnectionManagement.Connection.con.Open();
                (command = new SqlCommand("sp_SanadAndroid", ConnectionManagement.Connection.con)).CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 12);
                command.Parameters.AddWithValue("@BankAccCode", BankAccCode);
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

        public static DataTable GetGardeshCash(int CashCode)
        {
            DataTable table = new DataTable();
            try
            {
                SqlCommand command;
                ConnectionManagement.Connection.con.Open();
                (command = new SqlCommand("sp_SanadAndroid", ConnectionManagement.Connection.con)).CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 0xb);
                command.Parameters.AddWithValue("@CashCode", CashCode);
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

        public static DataTable GetGardeshHesab(int CCode)
        {
            DataTable table = new DataTable();
            try
            {
                SqlCommand command;
                ConnectionManagement.Connection.con.Open();
                (command = new SqlCommand("sp_SanadAndroid", ConnectionManagement.Connection.con)).CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 10);
                command.Parameters.AddWithValue("@CCode", CCode);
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
    }
}
