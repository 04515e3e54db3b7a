/*
 * Wraps database access for Sanad, SanadList and related tables behind static methods. Most of
 * them call sp_Sanad with an @Type value that picks the procedure branch, and the rest run inline
 * SQL text. The methods that use the single shared Connection.con open it, run one command and
 * close it in a finally block, so calls must not overlap on that connection. Failures inside the
 * try blocks are caught and written through Log.LogFile. The caller then gets a default instead of
 * an exception: 0, false, an empty DataTable or the current time. ShowSanadListBySarfslCodeIn2008
 * differs: it runs two built queries through Connection.ExecuteMyQuery inside a callback while a
 * PleaseWait dialog blocks.
 */
using Controller;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using View.Global;

namespace jalneTix.App_Data
{
    public static class SanadCls
    {
        public static int Insert(DateTime Date, int SCode, string Comment, int SType, int UserCode, DataTable SanadList, DataTable ChTemp, string CommentS, long SIndex)
        {
            int RetVal = 0;

            SqlCommand command = new SqlCommand("sp_Sanad", Connection.con);
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddWithValue("@SanadList", SanadList);
            command.Parameters.AddWithValue("@User", UserCode);
            command.Parameters.AddWithValue("@Type", 20);
            command.Parameters.AddWithValue("@Date", Date);
            command.Parameters.AddWithValue("@max", SCode);
            command.Parameters.AddWithValue("@SIndex", SIndex);
            command.Parameters.AddWithValue("@Comment", Comment);
            command.Parameters.AddWithValue("@CommentSanad", CommentS);
            command.Parameters.AddWithValue("@ChequeTemp", ChTemp);
            command.Parameters.AddWithValue("@SType", SType);

            // Declared with ReturnValue direction, so it receives the procedure's RETURN code
            // rather than a result column, and it can only be read after execution ends.
            SqlParameter Code = command.Parameters.Add("RetVal", SqlDbType.Int);
            Code.Direction = ParameterDirection.ReturnValue;
            try
            {
                // Opening inside the try means a connection that is already open or unreachable is
                // logged, and the method still falls through to read Code.
                Connection.con.Open();
                command.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                // Only the exception and its message are logged; the other Log.LogFile arguments
                // are passed empty in every call in this class.
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                // Closing in finally puts the shared connection back in the closed state that the
                // next method expects when it calls Open.
                Connection.con.Close();
            }

            // Reached even after a logged failure; if the value was never set it is null, which
            // Convert.ToInt32 turns into 0, so the caller sees 0.
            RetVal = Convert.ToInt32(Code.Value);
            return RetVal;
        }

        /// <summary>
        /// Returns the lines of one Sanad straight from sanadlist. An unknown code yields an empty
        /// table that still carries the five selected columns.
        /// </summary>
        public static DataTable ShowSanadList(int SCode)
        {
            SqlCommand command = new SqlCommand("select Scode,Sanadlistcode,comment,bed,bes from sanadlist where scode=@scode", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                command.CommandType = CommandType.Text;
                command.Parameters.AddWithValue("@SCode", SCode);
                Connection.con.Open();
                // Fill uses the connection already opened above and leaves it open, which is why
                // the finally block closes it explicitly.
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable ShowGardeshMali(int CCode)
        {
            SqlCommand command = new SqlCommand("sp_Sanad", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 21);
                command.Parameters.AddWithValue("@CCode", CCode);
                command.Parameters.AddWithValue("@max", 1);
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Sums ExistFirst times AvgBuyPrice over all Part rows, counting a missing AvgBuyPrice as
        /// 0. For example, rows (3, 1000) and (2, NULL) give 3000 + 0 = 3000. A row whose
        /// ExistFirst is NULL yields a NULL product, which SUM skips.
        /// </summary>
        public static long GetFirstPriceExist()
        {
            SqlCommand command = new SqlCommand("select sum(ExistFirst* isnull(AvgBuyPrice,0)) as Price from Part ", Connection.con);
            long RetVal = 0;
            try
            {
                command.CommandType = CommandType.Text;
                Connection.con.Open();
                // With no Part rows SUM returns NULL, so ExecuteScalar hands back DBNull and
                // Convert.ToInt64 throws; the catch logs it and the method returns 0.
                RetVal = Convert.ToInt64(command.ExecuteScalar());
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return RetVal;
        }

        /// <summary>
        /// Returns the date of the Sanad with scode 1, with the time part dropped by the cast; it
        /// defaults to the current local date and time.
        /// </summary>
        public static DateTime GetDateSanad()
        {
            DateTime RetVal = DateTime.Now;
            SqlCommand command = new SqlCommand("select cast(date as date) from sanad where scode=1", Connection.con);
            try
            {
                command.CommandType = CommandType.Text;
                Connection.con.Open();
                // If no such row exists, ExecuteScalar returns null and the unboxing cast throws,
                // so the caught path keeps DateTime.Now, time of day included.
                RetVal = (DateTime)command.ExecuteScalar();
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return RetVal;
        }

        public static DataTable ShowReportSanad()
        {
            SqlCommand command = new SqlCommand("sp_Sanad", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 101);
                command.Parameters.AddWithValue("@max", 1);
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable ShowReportSanadList(int SCode)
        {
            SqlCommand command = new SqlCommand("sp_Sanad", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 102);
                command.Parameters.AddWithValue("@max", SCode);
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Returns one account's SanadList rows in a date range and, through dtRemind, a one-row
        /// total of Bed, Bes and their difference. SarfaslCode -1 widens both queries to accounts
        /// whose sarfasl parentid is '28'. Setting ismande together with Chdate adds the balance
        /// before fromdate. Chdate alone decides whether any date filter applies, and _TopSelect
        /// above 0 keeps only the newest lines. The work runs in a callback while a modal
        /// PleaseWait dialog blocks this method.
        /// </summary>
        public static DataTable ShowSanadListBySarfslCodeIn2008(int SarfaslCode, int _TopSelect, DateTime fromdate, DateTime todate, bool ismande, bool Chdate, out DataTable dtRemind)
        {
            DataTable DtTemp = new DataTable();

            PleaseWait pw = null;
            DataTable dt = new DataTable();
            // The lambda writes dt and DtTemp through the closure, and this method reads them only
            // after ShowDialog returns, which happens once the callback closes the dialog.
            Utility.CreateDealyCallBack((obj) =>
            {
                // Dates are written without zero padding and inlined in quotes; for example, 5
                // March 2023 becomes '2023-3-5'. SQL then casts them to Date, so the time of day
                // in fromdate and todate is ignored.
                string fromd = @"'" + fromdate.Year.ToString() + "-" + fromdate.Month.ToString() + "-" + fromdate.Day.ToString() + @"'";
                string tod = @"'" + todate.Year.ToString() + "-" + todate.Month.ToString() + "-" + todate.Day.ToString() + @"'";
                // The outer select totals whatever rows the inner union yields. Remind has no
                // isnull, so if the union yields no rows, Bed and Bes come back 0 while Remind is
                // NULL. bedbes then falls to the else label because NULL > 0 is not true. Equal
                // totals also give the else label.
                string query = "select isnull(SUM(Bed),0) as Bed,isnull(SUM(Bes),0) as Bes,\n(SUM(Bed) - SUM(Bes)) as Remind ,  \n" +
                              "(case when (SUM(Bed) - SUM(Bes)) > 0 then N'بد' else N'بس' end) as bedbes  from \n( \n";
                // The & on two bools evaluates both sides but gives the same result as &&. The
                // opening row is added only when both flags are set, so inside this branch the
                // Chdate test is always true. As an aggregate without GROUP BY, this select yields
                // exactly one row, with 0 and 0 when nothing precedes fromdate.
                if (ismande & Chdate)
                {
                    query = query + "select \nisnull(SUM(Bed),0) as Bed, \nisnull(SUM(Bes),0) as Bes \nfrom SanadList join Sanad on SanadList.SCode = Sanad.SCode \nleft \n" +
                                    "join sarfasl on sarfasl.SarfaslCode = SanadList.SarfaslCode \nwhere \n" + (SarfaslCode == -1 ? "parentid = '28'" : "sanadlist.sarfaslcode = " + SarfaslCode + " \n") +
                                    (Chdate ? "and (cast(Sanad.Date as DATE) < cast(" + fromd + " as Date)) \n" : "") + "Union All \n";
                }
                // In-range lines for the account, or for the accounts under parentid '28' when
                // SarfaslCode is -1.
                query = query + "select \nisnull(SanadList.Bed,0) as Bed, \nisnull(SanadList.Bes,0) as Bes \nfrom SanadList join Sanad on Sanad.SCode = SanadList.SCode \n" +
                                "left join FacMali on FacMali.SCode = Sanad.SCode \nleft join sarfasl on sarfasl.SarfaslCode = SanadList.SarfaslCode \nwhere " + (SarfaslCode == -1 ? "sarfasl.parentid = '28' \n" : "sanadlist.sarfaslcode = " + SarfaslCode + " \n") + (Chdate ? "and (cast(Sanad.Date as DATE) > = cast(" + fromd + " as Date) and CAST(Sanad.Date as DATE) <= cast(" + tod + " as Date)) \n" : "") + ") as a \n";
                // Example: lines before fromdate with Bed 500 and Bes 200, plus in-range lines
                // with Bed 100 and Bes 300, give Bed 600, Bes 500 and Remind 100, with the first
                // label since 100 > 0.
                DtTemp = Connection.ExecuteMyQuery(query);
                // The second query reuses the same filters but returns rows for display. cte1 is
                // defined only in the opening-balance case; otherwise the WITH clause holds cte2
                // alone.
                query = "WITH \n";
                if (ismande & Chdate)
                {
                    // cte1 is one summary row with ROW 1, the prior Bed and Bes totals, and
                    // placeholder values in the other columns. remind holds the absolute value of
                    // Bed minus Bes as text, and bedbes carries the sign as a label. SUM(...)
                    // OVER() over the single aggregate group equals that group's own total. Prior
                    // Bed 200 and Bes 500 give remind '300' with the else label.
                    query = query + "cte1 AS \n( \nselect \n1 as [ROW], \nisnull(SUM(Bed),0) as Bed, \n" +
                                    "isnull(SUM(Bes),0) as Bes, \n'' as SearchDate, \n'' as [Date], \n0 as SCode, \nN'مانده از قبل' as Comment, \n0 as FacMaliCode, \n0 as FMTypeCode, \n0 as [select], \n" +
                                    "Cast((case when isnull((SUM(-1 * sum(SanadList.bes) + sum(SanadList.Bed)) OVER()), 0) > 0 then isnull((SUM(-1 * sum(SanadList.bes) + sum(SanadList.Bed)) OVER()),0)" +
                                    " else -isnull((SUM(-1 * sum(SanadList.bes) + sum(SanadList.Bed)) OVER()),0) end) as nvarchar(max)) as remind, \n" +
                                    "(case when isnull((SUM(-1 * sum(SanadList.bes) + sum(SanadList.Bed)) OVER()),0) > 0 then N'بد' else N'بس' end) as bedbes \n" +
                                    "from SanadList join Sanad on SanadList.SCode = Sanad.SCode \nleft \njoin sarfasl on sarfasl.SarfaslCode = SanadList.SarfaslCode \n" +
                                    "where \n" + (SarfaslCode == -1 ? "parentid = '28'" : "sanadlist.sarfaslcode = " + SarfaslCode + " \n") +
                                    (Chdate ? "and (cast(Sanad.Date as DATE) < cast(" + fromd + " as Date)) \n" : "") + "), \n";
                }
                // ROW_NUMBER counts from the newest date and adds 1, so these rows number from 2
                // and never clash with cte1's row 1. With _TopSelect above 0, TOP is paired with
                // ORDER BY date descending and keeps the newest lines; 0 drops both and returns
                // every line in range. These rows carry remind '0' and an empty bedbes, since no
                // running balance is computed here.
                query = query + "cte2 AS \n( \nselect " + (_TopSelect == 0 ? "" : "TOP " + _TopSelect) + " \n(ROW_NUMBER() OVER(order by Sanad.[Date] desc) + 1) as [ROW], \nisnull(SanadList.Bed,0) as Bed, \n" +
                                "isnull(SanadList.Bes,0) as Bes, \n'' as SearchDate, \nSanad.[Date], \nSanadList.SCode, \nSanadList.Comment, \nSanadList.FacMaliCode, \nFacMali.FMTypeCode, \n" +
                                "cast(SanadList.IsCheck as nvarchar(5)) as [select], \ncast(0 as nvarchar(max)) as remind, \n'' as bedbes \n" +
                                "from SanadList  join Sanad on Sanad.SCode = SanadList.SCode \n" +
                                "left \njoin FacMali on FacMali.SCode = Sanad.SCode \nleft \njoin sarfasl on sarfasl.SarfaslCode = SanadList.SarfaslCode \nwhere " + (SarfaslCode == -1 ? "sarfasl.parentid = '28' \n" : "sanadlist.sarfaslcode = " + SarfaslCode + " \n") + (Chdate ? "and (cast(Sanad.Date as DATE) > = cast(" + fromd + " as Date) and CAST(Sanad.Date as DATE) <= cast(" + tod + " as Date)) \n" : "") + (_TopSelect == 0 ? "" : "ORDER BY Sanad.[Date] DESC \n") + ") \n";
                if (ismande & Chdate)
                {
                    // UNION ALL needs cte1 and cte2 to match column for column, which is why cte1
                    // fills SCode, FacMaliCode and the others with placeholder values.
                    query += " SELECT* \n FROM cte1 \n UNION ALL \n";
                }
                // Ordering is by [Date] ascending over the whole union. cte1's Date is '', which
                // SQL Server converts to 1900-01-01 when unified with the datetime column, so the
                // opening row sorts first.
                query += " SELECT* \n FROM cte2 \n order by [Date] ASC \n";
                dt = Connection.ExecuteMyQuery(query);
                // Close is marshalled to the dialog's thread through BeginInvoke, which needs pw
                // to be assigned and its window handle created by this point. The null and
                // IsDisposed checks run on that thread just before closing.
                pw.BeginInvoke(new Action(() => { if (pw != null) if (!pw.IsDisposed) pw.Close(); }));
            });
            // ShowDialog blocks here until the callback closes the dialog, so the two assignments
            // below see the tables the callback produced.
            pw = new PleaseWait();
            pw.ShowDialog();
            dtRemind = DtTemp;
            return dt;
        }

        public static DataTable ShowSanadByBankAcc(int SarfaslCode, DateTime fromdate, DateTime todate, bool ismande, bool Chdate)
        {
            SqlCommand command = new SqlCommand("sp_Sanad", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 210);
                command.Parameters.AddWithValue("@fromdate", fromdate);
                command.Parameters.AddWithValue("@todate", todate);
                command.Parameters.AddWithValue("@IsMande", ismande);
                command.Parameters.AddWithValue("@SarfaslCode", SarfaslCode);
                command.Parameters.AddWithValue("@check_date", Chdate);
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable ShowSanadListBySarfslCode(int SarfaslCode, DateTime fromdate, DateTime todate, bool ismande, bool chdate)
        {
            SqlCommand command = new SqlCommand("sp_Sanad", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 209);
                command.Parameters.AddWithValue("@SqlType", 2014);
                command.Parameters.AddWithValue("@fromdate", fromdate);
                command.Parameters.AddWithValue("@todate", todate);
                command.Parameters.AddWithValue("@IsMande", ismande);
                command.Parameters.AddWithValue("@SarfaslCode", SarfaslCode);
                command.Parameters.AddWithValue("@check_date", chdate);
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable ShowSType()
        {
            SqlCommand command = new SqlCommand("sp_Sanad", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 29);
                command.Parameters.AddWithValue("@max", 1);
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            return dt;
        }

        public static int GetMaxCode()
        {
            SqlCommand command = new SqlCommand("sp_Sanad", Connection.con);
            int ret = 0;
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 100);
                command.Parameters.AddWithValue("@max", 1);

                Connection.con.Open();
                ret = Convert.ToInt32(command.ExecuteScalar());
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return ret;
        }

        /// <summary>
        /// Counts all Sanad rows; 0 comes back both for an empty table and for a logged failure.
        /// </summary>
        public static int GetCountSCode()
        {
            SqlCommand command = new SqlCommand("select count(*) from sanad", Connection.con);
            int ret = 0;
            try
            {
                command.CommandType = CommandType.Text;
                Connection.con.Open();
                ret = Convert.ToInt32(command.ExecuteScalar());
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return ret;
        }

        /// <summary>
        /// Proposes the next SIndex for one SType: the highest existing SIndex plus 1. With SIndex
        /// values 3 and 7 it returns 8. With no Sanad of that SType, max is NULL, isnull makes it
        /// 1, and the result is 2. A failure returns 0.
        /// </summary>
        public static long GetMaxSIndex(int SType)
        {
            SqlCommand command = new SqlCommand("select isnull(max(SIndex),1)+1 from Sanad where Stype=@SType", Connection.con);
            long ret = 0;
            try
            {
                command.CommandType = CommandType.Text;
                command.Parameters.AddWithValue("@SType", SType);
                Connection.con.Open();
                ret = Convert.ToInt64(command.ExecuteScalar());
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return ret;
        }

        public static bool CheckMandeh(int CCode)
        {
            SqlCommand command = new SqlCommand("sp_Sanad", Connection.con);
            command.CommandType = CommandType.StoredProcedure;

            command.Parameters.AddWithValue("@Type", 31);
            command.Parameters.AddWithValue("@CCode", CCode);

            // Open runs before the try, so an exception from it reaches the caller unlogged and
            // the finally block does not run.
            Connection.con.Open();
            SqlParameter Code = command.Parameters.Add("RetVal", SqlDbType.Int);
            Code.Direction = ParameterDirection.ReturnValue;
            bool ret = false;

            try
            {
                command.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            // A value never set stays null, which Convert.ToBoolean reads as false, so a failed
            // execution reports false.
            ret = Convert.ToBoolean(Code.Value);
            return ret;
        }

        public static bool CheckMandehGold(int CCode)
        {
            SqlCommand command = new SqlCommand("sp_Sanad", Connection.con);
            command.CommandType = CommandType.StoredProcedure;

            command.Parameters.AddWithValue("@Type", 32);
            command.Parameters.AddWithValue("@CCode", CCode);

            Connection.con.Open();
            SqlParameter Code = command.Parameters.Add("RetVal", SqlDbType.Int);
            Code.Direction = ParameterDirection.ReturnValue;
            bool ret = false;

            try
            {
                command.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            ret = Convert.ToBoolean(Code.Value);
            return ret;
        }

        public static DataTable ShowSanadByCode(int SCode)
        {
            SqlCommand command = new SqlCommand("sp_Sanad", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 24);
                command.Parameters.AddWithValue("@max", SCode);

                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable ShowMandehForRiali(DateTime date)
        {
            SqlCommand command = new SqlCommand("sp_Sanad", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 204);
                command.Parameters.AddWithValue("@Date", date);

                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Builds a list of Sanad headers, one row per SCode, newest SCode first. Bed, Bes, waznBed
        /// and waznBes are summed over the Sanad's lines, and MIN is taken for the other columns so
        /// they pass GROUP BY. Comment is the only value sent as a parameter. With IsSCode it must
        /// equal SanadList.SCode; otherwise it is matched as a substring of the line comment, the
        /// Sarfasl name, SarfaslCode or SCode. A QueryType other than All adds its integer value as
        /// an SType filter.
        /// </summary>
        public static DataTable ShowSanad(int TopSelect = 0, string Comment = "", Enums.SanadType QueryType = Enums.SanadType.All, DateTime? FromDate = null, DateTime? UntilDate = null, bool IsSCode = false)
        {
            // Unpadded year-month-day text, such as '2024-1-9', is inlined in quotes. The SQL
            // casts [Date] to Date, so comparisons are by day and both ends are inclusive.
            string fdate = FromDate == null ? "" : FromDate.Value.Year.ToString() + "-" + FromDate.Value.Month + "-" + FromDate.Value.Day;
            string udate = UntilDate == null ? "" : UntilDate.Value.Year.ToString() + "-" + UntilDate.Value.Month + "-" + UntilDate.Value.Day;
            // where 1=1 lets each optional filter be appended as an 'and' clause without tracking
            // whether it is the first.
            string query = "select  Sanad.SCode,min(SType.Name) as STypeName, \nMIN(SType.STypeCode) as SType,min([Date]) as Date,SUM(Bed) as Bed, \nSUM(Bes) as Bes ,SUM(waznBed) as waznBed, SUM(waznBes)  as  waznBes , MIN(SanadList.FacMaliCode) as FacMaliCode, \nMIN(ChequeCode) as ChequeCode,MIN(ChStateCode) as ChStateCode \n,min(Sanad.SIndex) as SIndex,min(FacMali.FacMaliCodeManual) as FacMaliCodeManual \nfrom Sanad join SanadList on Sanad.SCode = SanadList.SCode \nleft join SType on Sanad.SType = SType.STypeCode \nleft join Sarfasl on Sarfasl.SarfaslCode = SanadList.SarfaslCode \nleft join FacMali on FacMali.FacMaliCode = SanadList.FacMaliCode \nwhere 1=1  \n" + (Comment != "" ? (IsSCode ? " and SanadList.SCode = @Comment \n" : " and (SanadList.Comment like N'%' + @Comment + N'%' or Sarfasl.Name like N'%' + @Comment + N'%' or SanadList.SarfaslCode like N'%' + @Comment + N'%' or SanadList.SCode like N'%' + @Comment + N'%' ) \n") : "") + (QueryType == Enums.SanadType.All ? "" : @" and SType = " + (int)QueryType + "\n") + (FromDate == null ? "" : @" and CAST([Date] as Date) >= '" + fdate + "'\n") + (UntilDate == null ? "" : @" and CAST([Date] as Date) <= '" + udate + "'\n") + "group by Sanad.SCode \norder by Sanad.SCode desc \n";
            SqlCommand command = new SqlCommand(query, Connection.con);
            DataTable dt = new DataTable();
            try
            {
                command.CommandType = CommandType.Text;
                // A null Comment passes the != "" test above, so a filter is still added and
                // @Comment is sent as an empty string. In substring mode, N'%' + '' + N'%' then
                // matches any non-null value.
                command.Parameters.AddWithValue("@Comment", Comment ?? "");
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable ShowProSanad(string commet)
        {
            SqlCommand command = new SqlCommand("sp_Sanad", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 203);
                command.Parameters.AddWithValue("@Comment", commet);

                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable ShowGardeshCh(int CCode)
        {
            SqlCommand command = new SqlCommand("sp_Sanad", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 200);
                command.Parameters.AddWithValue("@CCode", CCode);
                command.Parameters.AddWithValue("@max", 1);
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable ShowDetailGardesh(int SCode)
        {
            SqlCommand command = new SqlCommand("sp_Sanad", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 25);
                command.Parameters.AddWithValue("@max", SCode);
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Lists one account's SanadList lines with their Sanad date and any linked FacMali
        /// details, restricted to one SchemeSellPriceCode. Rows are sorted by day, then by
        /// FacMaliCodeManual descending within a day. Both codes are ints inlined into the text.
        /// Amount columns come back as nvarchar text, and remind and remindwazn start as the line's
        /// own Bed and waznBed, so no running balance is computed in SQL.
        /// </summary>
        public static DataTable ShowGardeshAllByFormulPrice(int SarfaslCode, int SchemeSellPriceCode)
        {
            // The Comment column joins the line comment, then a dash and the FacMali comment when
            // there is one, then a fixed label with the SCode, plus an extra label when SCode is
            // 1. Under SQL Server's default null handling, a NULL SanadList.Comment makes the
            // whole column NULL.
            string query = "select  SanadList.SCode,Sanad.Date as Datestr,cast(Sanad.Date as nvarchar(MAX)) as [Date], \n" +
"cast(SanadList.Bed as nvarchar(20)) as Bed, \n" +
"cast(SanadList.Bes as nvarchar(20)) as Bes, \n" +
"ISNULL(CAST(sanadlist.waznBed as nvarchar(20)), 0) as waznBed \n" +
",ISNULL(CAST(SanadList.waznBes as nvarchar(20)), 0) as waznBes, \n" +
"SanadList.FacMaliCode,cast(SanadList.IsCheck as nvarchar(5)) as [select] \n" +
",' (' + \n" +
"SanadList.Comment + (case when FacMali.Comment IS null \n" +
"then ' ' else '-' + FacMali.Comment end)+') ش.سند' + CAST(SanadList.SCode as nvarchar(10)) + \n" +
"case when SanadList.SCode = 1 then ' سند افتتاحیه' else ' ' end as Comment, \n" +
"Facmali.FacmaliCodeManual, \n" +
"CAST(SanadList.Bed as nvarchar(20)) as remind,isnull(CAST(SanadList.waznBed as nvarchar(20)), 0) as remindwazn, \n" +
"isnull(FacMali.FMTypeCode, 0) as FMTYpeCode, \n" +
"isnull(FacMali.IsFactor, 0) as ISFactor,SanadListType,isnull(FacMali.IsAddPrice, 0) as IsAddPrice,isnull(FacMali.SchemeSellPriceCode, 0) as SchemeSellPriceCode \n" +
"from SanadList join Sanad on Sanad.SCode = SanadList.SCode \n" +
"left join FacMali on SanadList.SCode = FacMali.SCode  and facmali.IsDel = 0 \n" +
"left join FMType on FMType.FMTypeCode = FacMali.FMTypeCode \n" +
"where SarfaslCode = " + SarfaslCode + " and SchemeSellPriceCode =" + SchemeSellPriceCode + " \n" +
"  order by cast(Sanad.Date as Date), FacMali.FacMaliCodeManual desc \n";
            SqlCommand command = new SqlCommand(query, Connection.con);
            DataTable dt = new DataTable();
            try
            {
                command.CommandType = CommandType.Text;
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable ShowGardeshAll(int SarfaslCode)
        {
            SqlCommand command = new SqlCommand("sp_Sanad", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 22);
                command.Parameters.AddWithValue("@SarfaslCode", SarfaslCode);
                command.Parameters.AddWithValue("@max", 1);
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable ShowGardeshFac(int CCode)
        {
            SqlCommand command = new SqlCommand("sp_Sanad", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 23);
                command.Parameters.AddWithValue("@CCode", CCode);
                command.Parameters.AddWithValue("@max", 1);
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable ShowMaliKol()
        {
            SqlCommand command = new SqlCommand("sp_Sanad", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 26);
                command.Parameters.AddWithValue("@max", 1);
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable ShowMaliMoeen(int Code)
        {
            SqlCommand command = new SqlCommand("sp_Sanad", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 27);
                command.Parameters.AddWithValue("@max", 1);
                command.Parameters.AddWithValue("@SarfaslCode", Code);
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable ShowSarfaslByCCode(int Code)
        {
            SqlCommand command = new SqlCommand("sp_Sanad", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 205);
                command.Parameters.AddWithValue("@max", 1);
                command.Parameters.AddWithValue("@CCode", Code);
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Reads one Sarfasl row's codes and name by its key. No match yields an empty table that
        /// still has these columns.
        /// </summary>
        public static DataTable ShowSarfaslInfo(int SarfaslCode)
        {
            SqlCommand command = new SqlCommand("select SarfaslCode,Sarfasl.SarfaslTypeCode,Sarfasl.KolCode,MoeenCode,TafsiliCode,Name from Sarfasl  where SarfaslCode=@SarfaslCode", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                command.CommandType = CommandType.Text;
                command.Parameters.AddWithValue("@SarfaslCode", SarfaslCode);
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable UpdateBedBesCustomerWithSanad(int? Code)
        {
            SqlCommand command = new SqlCommand("sp_Sanad", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 201);
                command.Parameters.AddWithValue("@max", 1);
                command.Parameters.AddWithValue("@CCode", Code);
                Connection.con.Open();
                command.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static bool Delete(int Code)
        {
            SqlCommand command = new SqlCommand("sp_Sanad", Connection.con);
            bool RetVal = false;
            command.CommandType = CommandType.StoredProcedure;
            command.Parameters.AddWithValue("@Type", 40);
            command.Parameters.AddWithValue("@max", Code);

            SqlParameter Code1 = command.Parameters.Add("RetVal", SqlDbType.Int);
            Code1.Direction = ParameterDirection.ReturnValue;
            try
            {
                Connection.con.Open();
                command.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            RetVal = Convert.ToBoolean(Code1.Value);
            return RetVal;
        }

        public static void Update(int SCode, DateTime Date, int Stype, DataTable dt, string Comment)
        {
            SqlCommand command = new SqlCommand("sp_Sanad", Connection.con);
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 30);
                command.Parameters.AddWithValue("@max", SCode);

                command.Parameters.AddWithValue("@Date", Date);
                command.Parameters.AddWithValue("@SType", Stype);
                command.Parameters.AddWithValue("@Comment", Comment);
                command.Parameters.AddWithValue("@SanadList", dt);

                Connection.con.Open();
                command.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }

        public static void UpdateIsCheck(int SCode)
        {
            SqlCommand command = new SqlCommand("sp_Sanad", Connection.con);
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 600);
                command.Parameters.AddWithValue("@max", SCode);
                Connection.con.Open();
                command.ExecuteNonQuery();
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }

        public static DataTable ShowGardeshRizHesab(int SarfaslCode)
        {
            SqlCommand command = new SqlCommand("sp_Sanad", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Type", 206);
                command.Parameters.AddWithValue("@SarfaslCode", SarfaslCode);
                command.Parameters.AddWithValue("@max", 1);
                Connection.con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter(command);
                adapter.Fill(dt);
            }
            catch (Exception Ex)
            {
                Log.LogFile(Ex, "", "", "", "", Ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
    }
}
