/*
 * Keeps a cached date-time that is refreshed from the procedure sp_GetDate and, between refreshes,
 * advanced by a timer one minute per tick. The static constructor seeds it from the machine clock,
 * so Now has a value before any database call. Each GetDateNow call overwrites the cache with the
 * server's NowDate, and keeps the cached value if the query fails. The three Persian helpers each
 * call GetDateNow afresh.
 */
using System;

using System.Data;
using System.Data.SqlClient;
using Controller;
using System.Windows.Forms;

namespace jalneTix.App_Data
{
    public static class DateCls
    {
        private static DateTime _now;
        private static Timer timer;
        static DateCls()
        {
            _now = DateTime.Now;
            timer = new Timer();
            timer.Enabled = true;
            // A Windows Forms timer raises Tick through a message loop, so the cache advances only
            // while one runs. Each 60000 ms tick adds one minute: a server value of 10:00 reads
            // 10:03 after three ticks without a refresh.
            timer.Interval = 60000; // 1 min
            timer.Tick += new EventHandler(TimerWorker);
        }
        public static DateTime Now
        {
            get { return _now; }
            set { _now = value; }
        }
        public static DateTime GetDateNow(SqlConnection con)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_GetDate", con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 10);
                // The connection is opened only when it is closed, but the finally block always
                // closes it, so a caller that passed in an open connection gets it back closed. An
                // empty result makes Rows[0] throw, which is logged, and the previous Now is
                // returned.
                if (con.State == ConnectionState.Closed)
                    con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                Now = Convert.ToDateTime(dt.Rows[0]["NowDate"]);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "GetDateNow", "DateCls","jalneTix.App_Data","",ex.Message.ToString());
            }
            finally
            {
                con.Close();
            }
            return Now;
        }
        public static DateTime GetDateNow()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_GetDate", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 10);
                // Unlike the overload above, this opens without checking the state. If
                // Connection.con is already open, Open throws, and the error is logged and
                // answered with the cached Now.
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
                Now = Convert.ToDateTime(dt.Rows[0]["NowDate"]);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "GetDateNow", "DateCls", "jalneTix.App_Data", "", ex.Message.ToString());
            }
            finally
            {
                Connection.con.Close();
            }
            return Now ;
        }

        private static void TimerWorker(object sender,EventArgs e)
        {
            _now = _now.AddMinutes(1);
        }

        public static string GetPersianDateTimeNow()
        {
            string date = Controller.ExtentionFunctions.ConvertToPersianDateTimeString(GetDateNow());
            return date;
        }

        public static string GetPersianDateString()
        {
            string date = Controller.ExtentionFunctions.ConvertToPersianDateString(GetDateNow());
            return date;
        }
        public static DateTime GetPersianDateNow()
        {
            DateTime date = Controller.ExtentionFunctions.ConvertToPersianDate(GetDateNow());
            return date;
        }
    }
}
