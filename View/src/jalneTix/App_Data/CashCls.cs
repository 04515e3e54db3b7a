/*
 * Wraps the cash-box data access. Each method builds a SqlCommand on the shared Connection.con,
 * opens it, runs either the sp_Cash stored procedure or an inline query on FacMali or Cash, and
 * closes the connection in finally. For sp_Cash, an SPType code passed as @Type selects which
 * branch runs. Every method opens and closes that one connection, so calls must run one at a time:
 * opening a SqlConnection that is already open throws. Insert and Update log and rethrow, so
 * callers see the failure. The readers log and return whatever DataTable they hold, and Delete
 * reports only through its bool result.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace jalneTix.App_Data
{
    /// <summary>
    /// Static and stateless apart from the shared connection, so every call stands alone and needs
    /// no setup call before it.
    /// </summary>
    public static class CashCls
    {
        /// <summary>
        /// Add New Cash
        /// </summary>
        public static void Insert(object Name, bool IsCash, int UserCode, long? Mojodi)
        {
            try
            {
                // The same sp_Cash procedure also serves Update, Delete and the reports; only the
                // @Type code set below tells it this call is an insert.
                SqlCommand cmd = new SqlCommand("sp_Cash", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", (int)SPType.Insert);
                // A null Mojodi gives a parameter whose Value is null, and ADO.NET treats that as
                // not supplied at all rather than as SQL NULL. The procedure's own handling of a
                // missing @MojodiFirst then decides the outcome.
                cmd.Parameters.AddWithValue("@MojodiFirst", Mojodi);
                // Name is an object, so AddWithValue infers the SQL type from the runtime value; a
                // string goes as nvarchar.
                cmd.Parameters.AddWithValue("@Name", Name);
                cmd.Parameters.AddWithValue("@User", UserCode);
                cmd.Parameters.AddWithValue("@IsCash", IsCash);
                // The connection is opened only after every parameter is set. The finally block
                // closes it whether or not the insert succeeds, so the next caller can open it
                // again.
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Failures are logged and passed on, so the caller knows that the insert
                // did not happen.
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
                throw;
            }
            finally
            {
                Connection.con.Close();
            }
        }
        /// <summary>
        /// Returns one user's FacMali rows with Fmtypecode 16 for a single calendar day, limited to
        /// a time-of-day window. It shares its columns and ordering with ShowDetailCashForUser,
        /// which drops the window.
        /// </summary>
        internal static DataTable ShowDetailCashForUserByShift(int UserCode, DateTime CreationDate, TimeSpan _fromtime, TimeSpan _toTime)
        {

            DataTable dt = new DataTable();
            try
            {
                // Both ends of the window are inclusive. With 08:00 to 16:00, a row at 16:00:00 is
                // kept and one at 16:00:01 is not. A window whose from-time is later than its
                // to-time, such as 22:00 to 06:00, matches no row. Ordering by FacMaliCodeManual
                // cast to bigint sorts "9" before "10". A value that cannot convert makes the
                // query fail, and the catch then logs it.
                SqlCommand cmd = new SqlCommand("select LNameFName,FacMaliCodeManual,dbo.CommaPrice(Price) as Price ,dbo.CommaPrice(Naghd) as Naghd,cast(CreationDate as Time) as time_ns from FacMali  where UserCodeIns=@User and Fmtypecode=16 and cast(CreationDate as Date)=cast(@creationDate as Date) and CAST(CreationDate as time)>=CAST(@FromTime as time) and CAST(CreationDate as time)<=CAST(@ToTime as time) order by cast(FacMali.FacMaliCodeManual as bigint) asc", Connection.con);
                cmd.CommandType = CommandType.Text;

                cmd.Parameters.AddWithValue("@User", UserCode);
                // Only the date part of this value is compared, so its time of day has no effect
                // on the result.
                cmd.Parameters.AddWithValue("@creationDate", CreationDate);
                cmd.Parameters.AddWithValue("@FromTime", _fromtime);
                cmd.Parameters.AddWithValue("@ToTime", _toTime);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // Fill runs the command on the already-open connection and adds one DataTable row
                // per result row.
                da.Fill(dt);
                
            }
            catch (Exception ex)
            {
                // The error is logged and not rethrown, so the caller gets the table as filled so
                // far, normally empty, and cannot tell failure from "no rows".
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// نمایش صندوق ها در گرید
        /// </summary>
        public static DataTable ShowCashInGrid()
        {

            DataTable dt = new DataTable();
            try
            {
// The left join on SanadList keeps every cash box, including one that has no ledger rows for its
// SarfaslCode yet; such a box shows an empty Mojodi. Mojodi is total Bed minus
// total Bes; for example, 500 - 200 gives "300". MIN over the per-cash columns just picks the
// single value each group holds.
string q = @"select Cash.CashCode, min(Cash.Name) as CashName,MIN( A.Name) as UserIns , min(B.Name) as UserUp, cast(SUM(SanadList.Bed) - Sum(SanadList.Bes) as varchar(50)) as Mojodi  ,cast( MIN(Cash.MojodiFirst) as varchar(50)) as MojodiFirst, min(cast(IsCash as int)) as IsCash from Cash
        left join SanadList on Cash.SarfaslCode = SanadList.SarfaslCode 
        left join [User] A on A.UserCode = Cash.UserCodeIns 
        left join [User] B on B.UserCode = Cash.UserCodeUp 
 group by Cash.CashCode   order by CashCode";
                // The varchar casts hand Mojodi and MojodiFirst to the grid as text rather than
                // numbers. IsCash is cast to int before MIN because SQL Server's MIN rejects bit
                // operands, so the grid sees 1 or 0.
                SqlCommand cmd = new SqlCommand(q, Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@IsCash", true);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch(Exception ex)
            {
                // As with the other readers, a failure leaves the caller with an empty or partly
                // filled table.
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }

        /// <summary>
        /// Same columns, filter and ordering as ShowDetailCashForUserByShift without the time
        /// window. Every row of that user, type and day is returned, whether created at 00:05 or
        /// 23:55.
        /// </summary>
        public static DataTable ShowDetailCashForUser(int UserCode, DateTime CreationDate)
        {

            DataTable dt = new DataTable();
            try
            {

                SqlCommand cmd = new SqlCommand("select LNameFName,FacMaliCodeManual,dbo.CommaPrice(Price) as Price ,dbo.CommaPrice(Naghd) as Naghd,cast(CreationDate as Time) as time_ns from FacMali  where UserCodeIns=@User and Fmtypecode=16 and cast(CreationDate as Date)=cast(@creationDate as Date) order by cast(FacMali.FacMaliCodeManual as bigint) asc", Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@User", UserCode);
                cmd.Parameters.AddWithValue("@creationDate", CreationDate);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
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
        /// نمایش گزارش صندوق
        /// </summary>
        public static DataTable ShowReportCash(int Code)
        {

            DataTable dt = new DataTable();
            try
            {
                // The report's columns come entirely from the ShowReportCash branch of sp_Cash for
                // the given CashCode.
                SqlCommand cmd = new SqlCommand("sp_Cash", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", (int)SPType.ShowReportCash);
                cmd.Parameters.AddWithValue("@CashCode", Code);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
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
        /// بازگرداندن تنها صرفصل متعلق به صندوق فیلتر
        /// </summary>
        public static DataTable ShowSarfasl(int CashCode)
        {

            DataTable dt = new DataTable();
            try
            {
                // ShowSarfasl and ShowSarfaslD differ only in the @Type code sent. The fully
                // qualified type names in ShowSarfaslD change nothing at run time.
                SqlCommand cmd = new SqlCommand("sp_Cash", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", (int)SPType.ShowSarfasl);
                cmd.Parameters.AddWithValue("@CashCode", CashCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }

        public static System.Data.DataTable ShowSarfaslD(int CashCode)
        {

            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("sp_Cash", Connection.con);
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", (int)SPType.ShowSarfaslD);
                cmd.Parameters.AddWithValue("@CashCode", CashCode);
                Connection.con.Open();
                System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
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
        /// بررسی حذف امکانپذیر صندوق
        /// </summary>
        public static bool Delete(int CashCode)
        {
            // The initial true is always overwritten once the call finishes, so it never reaches
            // the caller.
            bool chk = true;
            SqlCommand cmd = new SqlCommand("sp_Cash", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@Type", (int)SPType.Delete);
            cmd.Parameters.AddWithValue("@CashCode", CashCode);
            // A ReturnValue parameter receives the procedure's RETURN code rather than a result
            // column, so ExecuteNonQuery is enough to obtain it.
            SqlParameter retVal = cmd.Parameters.Add("RetVal", SqlDbType.Bit);
            retVal.Direction = ParameterDirection.ReturnValue;
            try
            {
                Connection.con.Open();
                cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            // This is read after the connection is closed, which a return value allows. If the
            // execute failed and was caught, the value was never set, and Convert.ToBoolean of
            // null gives false.
            chk = Convert.ToBoolean(retVal.Value);
            return chk;
        }

        /// <summary>
        /// بروزرسانی صندوق
        /// </summary>
        public static void Update(object CashCode, object Name, int UserCode, long Mojodi, bool Iscash)
        {

            // Unlike Insert, Mojodi is non-nullable here and goes to @Mojodi instead of
            // @MojodiFirst. CashCode is an object, so its SQL type follows the runtime value.
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Cash", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", (int)SPType.Update);
                cmd.Parameters.AddWithValue("@User", UserCode);
                cmd.Parameters.AddWithValue("@CashCode", CashCode);
                cmd.Parameters.AddWithValue("@Mojodi", Mojodi);
                cmd.Parameters.AddWithValue("@Name", Name);
                cmd.Parameters.AddWithValue("@IsCash", Iscash);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
                // Rethrown after logging, as in Insert, so a form can keep its edits when the
                // update fails.
                throw;
            }
            finally
            {
                Connection.con.Close();
            }
        }
    }
}
