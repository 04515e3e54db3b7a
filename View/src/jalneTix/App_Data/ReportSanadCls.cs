/*
 * Loads accounting report tables into DataTables for grids, either by calling the stored procedure
 * sp_ReportSanad with a per-method @Type value or by running SQL text built here over the
 * v_TarazKol and V_TarazTafsili views. Every method takes the static ConLock, opens the shared
 * Connection.con, fills a new DataTable, and closes the connection in finally. Failures are passed
 * to Log.LogFile instead of being thrown, so callers get back an empty or partly filled table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Controller;

namespace jalneTix.App_Data
{
    public class ReportSanadCls
    {
        /// <summary>
        /// Serializes every call in this class, because they all open and close the one shared
        /// Connection.con and would clash if two ran at once.
        /// </summary>
        private static readonly object ConLock = new object();
        


        public static DataTable ShowAllSanadInGrid(int KolCode)
        {
            DataTable dt = new DataTable();
            // With no braces, the lock covers the whole try/catch/finally, so the connection is
            // closed before the lock is released.
            lock (ConLock)
            try
            {
                SqlCommand cmd = new SqlCommand("sp_ReportSanad", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@KolCode", KolCode);
                cmd.Parameters.AddWithValue("@Type", 10);
                // Opened by hand even though Fill could open it itself, so the finally Close
                // always has an open connection to match; Close also runs if Open throws.
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "ShowAllSanadInGrid(int KolCode)", "ReportSanadCls", "ReportSanadCls", "App_Data", "");
            }
            finally { Connection.con.Close(); }
            // After an exception this is still returned, empty or holding whatever rows Fill read
            // before failing.
            return dt;

        }

        public static DataTable ShowReportMoeenInGrid(int MoeenCode, int KolCode)
        {
            DataTable dt = new DataTable();
            lock (ConLock)
            try
            {
                SqlCommand cmd = new SqlCommand("sp_ReportSanad", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@KolCode", KolCode);
                cmd.Parameters.AddWithValue("@MoeenCode", MoeenCode);
                cmd.Parameters.AddWithValue("@Type", 13);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "ShowAllSanadInGrid(int KolCode)", "ReportSanadCls", "ReportSanadCls", "App_Data", "");
            }
            finally { Connection.con.Close(); }
            return dt;

        }

        /// <summary>
        /// Sums Bed and Bes per KolCode over v_TarazKol, labelled with the name of the Sarfasl row
        /// for that KolCode whose MoeenCode is null.
        /// </summary>
        public static DataTable ShowAllTarazInGrid(int SCodeFrom, int SCodeTo, DateTime FromDate, DateTime ToDate)
        {
            DataTable dt = new DataTable();
            lock (ConLock)
            try
            {

                // Equal FromDate and ToDate leave this blank, so no date filter is applied and
                // every date counts.
                string DateOfSanad = " ";

                if (FromDate != ToDate)
                    DateOfSanad = @"and  (cast(A.Date as DATE) >= cast(@FromDate as Date) and CAST(A.Date as DATE) <= cast(@ToDate as Date))";

                // @SCodeFrom = -1 turns off the SCode filter; otherwise the range is inclusive,
                // e.g. 5 to 9 keeps SCodes 5, 6, 7, 8 and 9. The inner join drops any KolCode with
                // no matching Sarfasl row, and min() reduces the names in each group to one.
                string str = @" select sum(b.Bed ) as bed,SUM(b.Bes) as Bes,min(Sarfasl.Name) as Sarfaslname , B.KolCode   from 
                                (
                                 select bed as Bed, bes as Bes, A.KolCode, A.MoeenCode,A.Name as SarfaslName,
                                    A.SCode, A.Date
                                 from dbo.v_TarazKol as A
                                  where 
                                  (@SCodeFrom = -1 or(A.SCode >= @SCodeFrom and  A.SCode <= @SCodeTo) ) " +DateOfSanad +
                                " ) as B join Sarfasl on b.KolCode = sarfasl.KolCode and Sarfasl.MoeenCode is null " +
                                " group by B.KolCode " ;
                                

                SqlCommand cmd = new SqlCommand(str, Connection.con);
                cmd.CommandType = CommandType.Text;
                // Both date parameters are sent even when the date clause is left out; unused
                // parameters do no harm.
                cmd.Parameters.AddWithValue("@SCodeFrom", SCodeFrom);
                cmd.Parameters.AddWithValue("@SCodeTo", SCodeTo);
                cmd.Parameters.AddWithValue("@FromDate", FromDate);
                cmd.Parameters.AddWithValue("@ToDate", ToDate);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "ShowAllTarazInGrid(int KolCode)", "ReportSanadCls", "ReportSanadCls", "App_Data", "");
            }
            finally { Connection.con.Close(); }
            return dt;

        }

        /// <summary>
        /// Like ShowAllTarazInGrid, but grouped per KolCode and MoeenCode, joined to the Sarfasl
        /// row whose TafsiliCode is null, and with KolCode -1 meaning every KolCode.
        /// </summary>
        public static DataTable ShowTarazMoeen(int KolCode,  int SCodeFrom, int SCodeTo, DateTime FromDate, DateTime ToDate)
        {
            DataTable dt = new DataTable();
            lock (ConLock)
            try
            {

                string DateOfSanad = " ";

                if (FromDate != ToDate)
                    DateOfSanad = @"and  ((@FromDate = @ToDate) or  (cast(A.Date as DATE) >= cast(@FromDate as Date) and CAST(A.Date as DATE) <= cast(@ToDate as Date)))";

                // The date clause is joined in before the closing parenthesis, so it filters the
                // view rows inside subquery B, before the join and the grouping.
                string str = @" select sum(b.Bed ) as Bed,SUM(b.Bes) as Bes,min(Sarfasl.Name) as Sarfaslname , B.MoeenCode,B.KolCode" +
                             "  from " +
                             "  ( " +
                             "select bed as Bed, bes as Bes, A.KolCode, A.MoeenCode,A.Name as SarfaslName, " +
                             "    A.SCode, A.Date" +
                             "  from dbo.v_TarazKol as A" +
                             "   where " +
                             "   (@SCodeFrom = -1 or(A.SCode >= @SCodeFrom and  A.SCode <= @SCodeTo) ) " + DateOfSanad +") as B" +
                             " join sarfasl on sarfasl.kolcode = b.kolcode and b.moeencode = sarfasl.moeencode and tafsilicode is null " +
                             " where(b.KolCode = @KolCode or @KolCode = -1) " +
                             " group by B.KolCode,B.MoeenCode";

                SqlCommand cmd = new SqlCommand(str, Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@SCodeFrom", SCodeFrom);
                cmd.Parameters.AddWithValue("@SCodeTo", SCodeTo);
                cmd.Parameters.AddWithValue("@FromDate", FromDate);
                cmd.Parameters.AddWithValue("@ToDate", ToDate);
                cmd.Parameters.AddWithValue("@KolCode", KolCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "ShowTarazMoeen(int KolCode)", "ReportSanadCls", "ReportSanadCls", "App_Data", "");
            }
            finally { Connection.con.Close(); }
            return dt;

        }

        /// <summary>
        /// Sums Bed and Bes per SarfaslCode, Name and Sarfasl from V_TarazTafsili, with -1 in
        /// KolCode, MoeenCode or SCodeFrom switching that filter off.
        /// </summary>
        public static DataTable ShowTarazTafsiliInGrid(int SCodeFrom, int SCodeTo, DateTime FromDate, DateTime ToDate, int KolCode, int MoeenCode)
        {
            DataTable dt = new DataTable();
            lock (ConLock)
            try
            {                
                string DateOfSanad = "";

                          if (FromDate != ToDate)
                              DateOfSanad = @"and   (cast(A.Date as DATE) >= cast(@FromDate as Date) and CAST(A.Date as DATE) <= cast(@ToDate as Date))";

                          // remind is the debit minus the credit for the group, e.g. bed 500 and
                          // bes 200 give 300; a negative value means credits are larger.
                          string str = @" SELECT     SarfaslCode, Name as SarfaslName, Sarfasl, SUM(bed) AS bed, SUM(bes) AS bes,SUM(bed)-SUM(bes) as remind " +
               "  FROM dbo.V_TarazTafsili as A   " +
               "  WHERE(@kolcode = -1 or  KolCode = @KolCode) and(@moeencode = -1 or MoeenCode = @MoeenCode)" +
               "  and(@SCodeFrom = -1 or(A.SCode >= @SCodeFrom and  A.SCode <= @SCodeTo))" + DateOfSanad + " " +

               "  GROUP BY SarfaslCode, Name, Sarfasl"
               ;
                          
                SqlCommand cmd = new SqlCommand(str, Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@SCodeFrom", SCodeFrom);
                cmd.Parameters.AddWithValue("@SCodeTo", SCodeTo);
                cmd.Parameters.AddWithValue("@FromDate", FromDate);
                cmd.Parameters.AddWithValue("@ToDate", ToDate);
                cmd.Parameters.AddWithValue("@KolCode", KolCode);
                cmd.Parameters.AddWithValue("@MoeenCode", MoeenCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);

            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "ShowAllTarazInGrid(int KolCode)", "ReportSanadCls", "ReportSanadCls", "App_Data", "");
            }
            finally { Connection.con.Close(); }
            return dt;

        }

        public static DataTable ShowDaftareRooz()
        {
            DataTable dt = new DataTable();
            lock (ConLock)
            try
            {
                SqlCommand cmd = new SqlCommand("sp_ReportSanad", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 12);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "ShowDaftareRooz()", "ReportSanadCls", "ReportSanadCls", "App_Data", "");
            }
            finally { Connection.con.Close(); }
            return dt;

        }

        public static DataTable ShowRasGiriKol(DateTime DateMabna)
        {
            DataTable dt = new DataTable();
            lock (ConLock)
            try
            {
                SqlCommand cmd = new SqlCommand("sp_ReportSanad", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;                
                cmd.Parameters.AddWithValue("@Type", 17);
                cmd.Parameters.AddWithValue("@DateMabna", DateMabna);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "ShowRasGiriKol()", "ReportSanadCls", "ReportSanadCls", "App_Data", "");
            }
            finally { Connection.con.Close(); }
            return dt;

        }

        public static DataTable ShowReportSoudZian(DateTime FromDate, DateTime ToDate)
        {
            DataTable dt = new DataTable();
            lock (ConLock)
            try
            {
                SqlCommand cmd = new SqlCommand("sp_ReportSanad", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 15);
                cmd.Parameters.AddWithValue("@FromDate", FromDate);
                cmd.Parameters.AddWithValue("@ToDate", ToDate);

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "ShowDaftareRooz()", "ReportSanadCls", "ReportSanadCls", "App_Data", "");
            }
            finally { Connection.con.Close(); }
            return dt;

        }
    }
    
}
