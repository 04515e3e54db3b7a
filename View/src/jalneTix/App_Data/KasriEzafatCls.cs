/*
 * Wraps the stored procedures sp_KasriEzafat and sp_Cash in static methods. Each method builds a
 * command on the shared Connection.con and sets an integer @Type code that the procedure receives
 * alongside the other parameters. It then opens the connection, runs the command and closes it in
 * finally. Insert and Update write and return nothing, the Get and Show methods fill and return a
 * DataTable, and Delete converts the procedure's return value to a bool. Exceptions raised inside
 * each try block are passed to Log.LogFile and are not rethrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Controller;
namespace jalneTix.App_Data
{
    /// <summary>
    /// Every method routes through one shared connection, Connection.con, opening it just before
    /// the command runs and closing it in finally, so calls must not overlap or nest while another
    /// holds it open.
    /// </summary>
    public static class KasriEzafatCls
    {
        public static void Insert(int pCasherCode, int pCashCode, DateTime date,
                                  Int64 Kasri, Int64 Ezafat, Int64 DaryaftiCart, Int64 DaryaftiCash)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_KasriEzafat", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 20);
                // The acting user is taken from the first row of AutenticationCls.dtPermission. If
                // that table is empty, Rows[0] throws before the connection opens and the catch
                // logs it.
                cmd.Parameters.AddWithValue("@UserCode", AutenticationCls.dtPermission.Rows[0]["UserCode"]);
                cmd.Parameters.AddWithValue("@CreationDate", date);
                cmd.Parameters.AddWithValue("@Kasri", Kasri);
                cmd.Parameters.AddWithValue("@Ezafat", Ezafat);
                cmd.Parameters.AddWithValue("@CashCode", pCashCode);
                cmd.Parameters.AddWithValue("@CasherCode", pCasherCode);
                cmd.Parameters.AddWithValue("@DaryaftiCart", DaryaftiCart);
                cmd.Parameters.AddWithValue("@DaryaftiCash", DaryaftiCash);
                // The connection is opened only after every parameter is set. An exception while
                // building the command therefore leaves it closed, and Close on a closed
                // SqlConnection in finally does nothing.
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

        public static void Update(int pKasriEzafatCode, int pCasherCode, int pCashCode, DateTime date,
                                   Int64 Kasri, Int64 Ezafat, Int64 DaryaftiCart, Int64 DaryaftiCash)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_KasriEzafat", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 30);
                cmd.Parameters.AddWithValue("@KasriEzafatCode", pKasriEzafatCode);
                // Like Insert, this reads the user from the first permission row, so an empty
                // table throws here and the update is logged and skipped.
                cmd.Parameters.AddWithValue("@UserCode", AutenticationCls.dtPermission.Rows[0]["UserCode"]);
                cmd.Parameters.AddWithValue("@CreationDate", date);
                cmd.Parameters.AddWithValue("@Kasri", Kasri);
                cmd.Parameters.AddWithValue("@DaryaftiCart", DaryaftiCart);
                cmd.Parameters.AddWithValue("@DaryaftiCash", DaryaftiCash);
                cmd.Parameters.AddWithValue("@Ezafat", Ezafat);
                cmd.Parameters.AddWithValue("@CashCode", pCashCode);
                cmd.Parameters.AddWithValue("@CasherCode", pCasherCode);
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

        public static DataTable GetKEByCode(int pKasriEzafatCode)
        {
            DataTable dt = new DataTable();

            try
            {
                SqlCommand cmd = new SqlCommand("sp_KasriEzafat", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 10);
                cmd.Parameters.AddWithValue("@KasriEzafatCode", pKasriEzafatCode);

                // SqlDataAdapter.Fill leaves a connection in the state it found it. Because the
                // connection is opened here, Fill does not close it, and the finally block does.
                // Without the explicit Open, Fill would open and close the connection itself.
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

        public static DataTable GetKEByCasherAndDate(int pCasherCode, DateTime pDate)
        {

            DataTable dt = new DataTable();

            try
            {
                SqlCommand cmd = new SqlCommand("sp_KasriEzafat", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 11);
                cmd.Parameters.AddWithValue("@CasherCode", pCasherCode);
                cmd.Parameters.AddWithValue("@CreationDate", pDate);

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

        public static DataTable ShowInGrid()
        {
            DataTable dt = new DataTable();

            try
            {
                SqlCommand cmd = new SqlCommand("sp_KasriEzafat", Connection.con);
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

        public static DataTable ShowReportCash(int Code)
        {
            DataTable dt = new DataTable();

            try
            {
                SqlCommand cmd = new SqlCommand("sp_Cash", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 12);
                cmd.Parameters.AddWithValue("@CashCode", Code);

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

        public static DataTable ShowSarfasl(int CashCode)
        {
            DataTable dt = new DataTable();

            try
            {
                SqlCommand cmd = new SqlCommand("sp_Cash", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 11);
                cmd.Parameters.AddWithValue("@CashCode", CashCode);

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

        public static DataTable ShowSarfaslD(int CashCode)
        {
            DataTable dt = new DataTable();

            try
            {
                SqlCommand cmd = new SqlCommand("sp_Cash", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 13);
                cmd.Parameters.AddWithValue("@CashCode", CashCode);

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
        /// Unlike the other writers, this reports an outcome, taken from the procedure's RETURN
        /// value. A return of 1 converts to true and 0 to false. Any nonzero value, for example 5
        /// or -1, also converts to true.
        /// </summary>
        public static bool Delete(int KasriEzafatCode)
        {
            bool Result = true;

            // The command and its parameters are built outside the try block, so only opening and
            // executing are covered by the logging catch.
            SqlCommand cmd = new SqlCommand("sp_KasriEzafat", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 40);
            cmd.Parameters.AddWithValue("@KasriEzafatCode", KasriEzafatCode);
            // The return value parameter is added before execution so that ADO.NET fills it in
            // once ExecuteNonQuery completes.
            SqlParameter r = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            r.Direction = ParameterDirection.ReturnValue;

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

            // This is read after the finally block. If opening the connection or running the
            // command failed, r.Value is still null, and Convert.ToBoolean(null) gives false, so a
            // failed delete reports false.
            Result = Convert.ToBoolean(r.Value);
            return Result;
        }

    }
}
