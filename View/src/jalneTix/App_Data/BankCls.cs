/*
 * Reads and writes bank and bank-account records through the sp_Bank and sp_BankAcc stored
 * procedures, plus sp_Cart and one inline query on facmali, all over the shared Connection.con.
 * Every method builds one command, opens the connection, runs the command and closes the
 * connection in finally, so it is closed again whether or not the call succeeded. Read methods
 * fill a DataTable held in the static field dt and return it; write methods return nothing, except
 * DeleteBank, which reports the procedure's output flag. Database exceptions are caught here and
 * passed to Log.LogFile, or shown in a message box by Delete. Because SqlConnection.Open throws on
 * a connection that is already open, these calls must not run while Connection.con is open
 * elsewhere.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Controller;

namespace jalneTix.App_Data
{
    using View = global::View;
    public static class BankCls
    {
        /// <summary>
        /// Shared by every read method. Each call replaces it with a fresh table just before
        /// filling, so a table returned earlier stays intact. If Open throws, the replacement is
        /// skipped and the method returns the table left by the previous read of any method here,
        /// or an empty table if none has run.
        /// </summary>
        private static DataTable dt = new DataTable();

        public static DataTable ShowInGrid()
        {
            SqlCommand cmd = new SqlCommand("sp_Bank", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            // @Type picks the operation inside sp_Bank. In this class sp_Bank gets 10 and 12 from
            // the reads, 20 from InsertBank, 30 from UpdateBank and 40 from DeleteBank.
            cmd.Parameters.AddWithValue("@Type", 10);

            try
            {
                Connection.con.Open();

                dt = new DataTable();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // Fill leaves an already open connection open, so the finally block is what closes
                // it.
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
            // If Fill fails partway, the returned table may be empty or hold only the rows read
            // before the error.
            return dt;
        }

        public static DataTable ShowBank(int BankCode)
        {
            SqlCommand cmd = new SqlCommand("sp_Bank", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 12);
            cmd.Parameters.AddWithValue("@BankCode", BankCode);
            try
            {
                Connection.con.Open();

                dt = new DataTable();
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

        public static DataTable ShowSarfasl(int BankAccCode)
        {
            SqlCommand cmd = new SqlCommand("sp_BankAcc", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            // sp_BankAcc is called with @Type 10 to 16 by the reads (ShowBankAccInGrid 10,
            // ShowByBankAccCode 11, ShowBankAccIsPos 12, ShowBankAccInCombo 13, ShowBankAccIsJari
            // 14, this method 15, ShowReportBankAcc 16), and with 20, 30 and 40 by Insert, Update
            // and Delete.
            cmd.Parameters.AddWithValue("@Type", 15);
            cmd.Parameters.AddWithValue("@BankAccCode", BankAccCode);
            try
            {
                Connection.con.Open();

                dt = new DataTable();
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

        public static DataTable ShowReportBankAcc(int BankAccCode)
        {
            SqlCommand cmd = new SqlCommand("sp_BankAcc", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 16);
            cmd.Parameters.AddWithValue("@BankAccCode", BankAccCode);
            try
            {
                Connection.con.Open();

                dt = new DataTable();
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

        public static void InsertBank(String BankName, int UserCode)
        {
            SqlCommand cmd = new SqlCommand("sp_Bank", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 20);
            cmd.Parameters.AddWithValue("@Name", BankName);
            cmd.Parameters.AddWithValue("@User", UserCode);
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
        }

        public static void UpdateBank(String BankName, int BankCode, int UserCode)
        {
            SqlCommand cmd = new SqlCommand("sp_Bank", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@BankCode", BankCode);
            cmd.Parameters.AddWithValue("@Name", BankName);
            cmd.Parameters.AddWithValue("@User", UserCode);
            cmd.Parameters.AddWithValue("@Type", 30);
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
        }

        public static DataTable ShowBankAccUser(int userCode, DateTime CreationDate, int BankAccCode)
        {
            SqlCommand cmd = new SqlCommand("sp_Cart", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.AddWithValue("@bankacccode", BankAccCode);
            cmd.Parameters.AddWithValue("@user", userCode);
            cmd.Parameters.AddWithValue("@Type", 11);
            cmd.Parameters.AddWithValue("@creationdate", CreationDate);
            try
            {
                Connection.con.Open();

                dt = new DataTable();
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
        /// Queries facmali directly rather than through a stored procedure. It selects rows
        /// inserted by the given user with fmtypecode 16 and a positive cart value, created on the
        /// same calendar day as CreationDate. price and cart come back formatted by dbo.commaprice,
        /// and the name column gets one of two fixed labels appended, depending on whether isfactor
        /// is 0.
        /// </summary>
        public static DataTable ShowAllBankAccUser(int userCode, DateTime CreationDate)
        {
            // Both dates are cast to date, so only the day counts: a CreationDate at 14:30 matches
            // rows created at 09:00 that same day. Ordering by the manual code cast to bigint
            // gives numeric order, putting 9 before 10 where text order would put 10 first. A
            // non-numeric code makes the cast fail, and the error goes to the catch block.
            SqlCommand cmd = new SqlCommand(@"select facmalicodemanual,dbo.commaprice(price) as price,dbo.commaprice(cart) as cart,LNameFName +'- '+case when isfactor=0 then N'مالی' else N'فاکتور' end as LNAmeFName from facmali where usercodeins=@user " +
                " and fmtypecode=16  and cast(creationdate as date )=cast(@creationdate as date) and cart >0 order by cast(FacMali.FacMaliCodeManual as bigint) asc", Connection.con);
            cmd.CommandType = CommandType.Text;

            cmd.Parameters.AddWithValue("@user", userCode);
            cmd.Parameters.AddWithValue("@creationdate", CreationDate);
            try
            {
                Connection.con.Open();

                dt = new DataTable();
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

        public static DataTable ShowBankAccInGrid()
        {
            SqlCommand cmd = new SqlCommand(@"sp_BankAcc", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 10);
            try
            {
                Connection.con.Open();

                dt = new DataTable();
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

        public static Boolean DeleteBank(int BankCode)
        {
            SqlCommand cmd = new SqlCommand("sp_Bank", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@BankCode", BankCode);
            cmd.Parameters.AddWithValue("@Type", 40);
            // RetVal is an Int output parameter filled when execution completes, and its Value is
            // read only after the finally block.
            SqlParameter outputIdPara = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            outputIdPara.Direction = ParameterDirection.Output;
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
            // If Open or the execution threw, the output was never filled and its Value is still
            // null. Convert.ToBoolean(null) returns false, so a failure returns the same result as
            // a refused delete.
            return Convert.ToBoolean(outputIdPara.Value);
        }

        public static void Delete(int BankAccCode)
        {
            SqlCommand cmd = new SqlCommand("sp_BankAcc", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@BankAccCode", BankAccCode);
            cmd.Parameters.AddWithValue("@Type", 40);
            try
            {
                Connection.con.Open();

                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                View.MyMessageBox.Show(ex.Message, "خطا", View.MyMessageBox.Icon.Warning, View.MyMessageBox.MessageType.OK, false, false, "");
            }
            finally
            {
                Connection.con.Close();
            }
        }

        public static void Insert(string BankName, int BankCode, string AccNumber, int PCode, string Tel,
            string Address, string CartNumber, string BranchNumber, string BranchName, long? Karmozd, Boolean IsPos, Int64 Mojodi,
            Boolean IsJari, int UserCode, string City)
        {
            SqlCommand cmd = new SqlCommand("sp_BankAcc", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@City", City);
            cmd.Parameters.AddWithValue("@AccNumber", AccNumber);
            cmd.Parameters.AddWithValue("@PCode", PCode);
            cmd.Parameters.AddWithValue("@BankCode", BankCode);
            cmd.Parameters.AddWithValue("@BankName", BankName);
            cmd.Parameters.AddWithValue("@IsJari", IsJari);
            cmd.Parameters.AddWithValue("@IsPos", IsPos);
            cmd.Parameters.AddWithValue("@Karmozd", Karmozd);
            cmd.Parameters.AddWithValue("@Tel", Tel);
            cmd.Parameters.AddWithValue("@Mojodi", Mojodi);
            cmd.Parameters.AddWithValue("@Address", Address);
            cmd.Parameters.AddWithValue("@User", UserCode);
            cmd.Parameters.AddWithValue("@CartNumber", CartNumber);
            cmd.Parameters.AddWithValue("@BranchNumber", BranchNumber);
            cmd.Parameters.AddWithValue("@BranchName", BranchName);
            cmd.Parameters.AddWithValue("@Type", 20);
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

        }

        public static DataTable ShowByBankAccCode(int BankAccCode)
        {
            SqlCommand cmd = new SqlCommand(@"sp_BankAcc", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@BankAccCode", BankAccCode);
            cmd.Parameters.AddWithValue("@Type", 11);
            try
            {
                Connection.con.Open();

                dt = new DataTable();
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

        public static DataTable ShowBankAccIsPos()
        {
            SqlCommand cmd = new SqlCommand(@"sp_BankAcc", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 12);
            try
            {
                Connection.con.Open();

                dt = new DataTable();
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

        public static DataTable ShowBankAccInCombo()
        {
            SqlCommand cmd = new SqlCommand(@"sp_BankAcc", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 13);
            try
            {
                Connection.con.Open();

                dt = new DataTable();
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

        public static DataTable ShowBankAccIsJari()
        {
            SqlCommand cmd = new SqlCommand(@"sp_BankAcc", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", 14);
            try
            {
                Connection.con.Open();

                dt = new DataTable();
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

        public static void Update(string BankName, int BankCode, string AccNumber, int CCode, string Tel, string Address, string CartNumber,
        string BranchNumber, string BranchName, long? Karmozd, Boolean IsPos, Boolean IsJari,
        int BankAccCode, int UserCode, long MojodiFirst, string City)
        {
            SqlCommand cmd = new SqlCommand("sp_BankAcc", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@BankAccCode", BankAccCode);
            cmd.Parameters.AddWithValue("@City", City);
            cmd.Parameters.AddWithValue("@Mojodi", MojodiFirst);
            cmd.Parameters.AddWithValue("@AccNumber", AccNumber);
            cmd.Parameters.AddWithValue("@CCode", CCode);
            cmd.Parameters.AddWithValue("@BankCode", BankCode);
            cmd.Parameters.AddWithValue("@BankName", BankName);
            cmd.Parameters.AddWithValue("@IsJari", IsJari);
            cmd.Parameters.AddWithValue("@IsPos", IsPos);
            cmd.Parameters.AddWithValue("@Karmozd", Karmozd);
            cmd.Parameters.AddWithValue("@User", UserCode);
            cmd.Parameters.AddWithValue("@Tel", Tel);
            cmd.Parameters.AddWithValue("@Address", Address);
            cmd.Parameters.AddWithValue("@CartNumber", CartNumber);
            cmd.Parameters.AddWithValue("@BranchNumber", BranchNumber);
            cmd.Parameters.AddWithValue("@BranchName", BranchName);
            cmd.Parameters.AddWithValue("@Type", 30);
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
        }

    }
}
