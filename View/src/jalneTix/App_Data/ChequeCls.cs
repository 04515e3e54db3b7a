/*
 * Reads and changes cheque records in SQL Server for the rest of the program through static
 * methods that share no state apart from the connection objects in Connection. Most methods call
 * the one stored procedure sp_Cheque and choose its operation with an integer @Type. The others
 * send their own SQL text, either parameterised or with int values joined into the string. Read
 * methods fill a new DataTable and log any error. The inserts, Update and the three UpdateCheque
 * methods log and rethrow, while the UpdateBargasht methods and the read methods swallow errors. A
 * few methods open a fresh SqlConnection from Connection.ConName instead of the shared one.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Controller;
using System.Windows.Forms;
using View;

namespace jalneTix.App_Data
{
    /// <summary>
    /// Almost every method shares the single Connection.con, opens it inside try and closes it in
    /// finally. If a call starts while the connection is already open, Open throws, the error is
    /// only logged, and the caller gets an empty table.
    /// </summary>
    public static class ChequeCls
    {
        #region Serch
        public static DataTable ShowChequeInGrid(int ChTypeCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Cheque", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                // Only this number separates the method from ShowChequeInGridShowCheques (11) and
                // ShowChequeForReport (16), which send the same @ChTypeCode argument.
                com.Parameters.AddWithValue("@Type", 10);
                com.Parameters.AddWithValue("@ChTypeCode", ChTypeCode);
                // The connection is opened by hand before Fill. Fill opens and closes a closed
                // connection by itself, but it finds this one already open and leaves it open, so
                // closing it is left to the finally block.
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            return dt;

        }

        /// <summary>
        /// Builds its own SqlConnection, so this call does not compete with the shared
        /// Connection.con. The finally block still runs after the return inside try, so the
        /// connection is closed on the success path as well as the error path.
        /// </summary>
        public static int GetMaxIndex()
        {
            SqlConnection myCon = new SqlConnection(Connection.ConName);
            try
            {
                SqlCommand com = new SqlCommand("sp_Cheque", myCon);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 194);
                myCon.Open();
                // The stored procedure works out the next index; this method only converts the
                // scalar it returns. The catch returns 0 on any failure.
                int P = Convert.ToInt32(com.ExecuteScalar());
                // If the procedure returns no row, ExecuteScalar gives null and Convert.ToInt32
                // turns it into 0 without an error. A NULL value arrives as DBNull, which makes
                // Convert throw, and that path also ends in 0 through the catch.
                return P;
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
                return 0;
            }
            finally
            {
                myCon.Close();
            }

        }

        /// <summary>
        /// Reads the index straight from the Cheque table instead of going through sp_Cheque, and
        /// opens a private connection as GetMaxIndex does. The where clause does not look at IsDel,
        /// so an index held by a cheque with IsDel set still counts toward the maximum.
        /// </summary>
        public static int GetMaxIndexGold(int _ChType)
        {
            SqlConnection myCon = new SqlConnection(Connection.ConName);
            try
            {
                // The next index is the largest IndexCh for the type plus one. For example,
                // existing 3, 7 and 9 give 10, and a type with no cheques gives 1 because of the
                // ISNULL. On failure the method returns 0, which can never be a real next index.
                SqlCommand com = new SqlCommand("select ISNULL( MAX(IndexCh),0)+1  from Cheque where ChTypecode=" + _ChType.ToString(), myCon);
                // The type code is an int, so ToString yields only an optional minus sign and
                // digits, and the where clause always gets one numeric literal.
                com.CommandType = CommandType.Text;
                myCon.Open();
                int P = Convert.ToInt32(com.ExecuteScalar());
                return P;
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
                return 0;
            }
            finally
            {
                myCon.Close();
            }

        }

        /// <summary>
        /// Returns one row of five totals for customer CCode. The outer query has aggregates and no
        /// group by, so on success it yields exactly one row even when no branch matches. In that
        /// case all five columns are DBNull rather than 0, and readers must handle DBNull.
        /// </summary>
        public static DataTable ShowSumCh(int CCode)
        {
            DataTable dt = new DataTable();
            try
            {
                // Every branch of the union keeps the same five columns in the same order, with
                // zeros in the slots it does not fill, so the outer sum adds each total into its
                // own column. If a branch returns no rows, its total just contributes nothing to
                // that column.
                SqlCommand com = new SqlCommand("select sum(a.SumVosol) as SumVosol,sum(a.SumBargashti) as SumBargashti ,sum(a.SumNotVosol) as SumNotVosol,sum(a.SumPar) as SumPar,sum(a.sumDar) as SumDar from (select sum(value) as SumVosol, 0 as SumBargashti, 0 as SumNotVosol,0 as SumPar,0 as SumDar from cheque where (chstatecode = 6 or chstatecode = 5) and chtypecode=1 and ccode = @ccode group by ccode union all select 0 as SumVosol, sum(value) as SumBargashti, 0 as SumNotVosol,0 as SumPar,0 as SumDar from cheque where chstatecode = 7 and chtypecode=1 and ccode = @ccode group by ccode union all select 0 as SumVosol, 0 as SumBargashti, sum(value) as SumNotVosol,0 as SumPar,0 as SumDar from cheque where (chstatecode = 1 or chstatecode = 3) and ccode = @ccode group by ccode union all select 0 as SumVosol, 0 as SumBargashti, 0 as SumNotVosol, sum(value) as SumPar, 0 as SumDar from cheque where (chtypecode = 2 and ccode = @ccode) or (chtypecode=1 and ccodekharji=@ccode) group by ccode union all select 0 as SumVosol, 0 as SumBargashti, 0 as SumNotVosol, 0 as SumPar, sum(value) as SumDar from cheque where chtypecode = 1 and ccode = @ccode group by ccode ) as a", Connection.con);
                // The branches overlap. SumDar takes every type 1 cheque of the customer whatever
                // its state, and SumNotVosol takes states 1 and 3 of any type. For example, type 1
                // cheques of 100 in state 6, 50 in state 7 and 30 in state 1 give SumVosol 100,
                // SumBargashti 50, SumNotVosol 30, SumPar 0 and SumDar 180.
                com.CommandType = CommandType.Text;
                // The single @ccode parameter serves all six places the query refers to it. That
                // includes the SumPar branch, which also matches type 1 cheques whose ccodekharji
                // equals the customer.
                com.Parameters.AddWithValue("@ccode", CCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            return dt;
        }

        public static DataTable ShowChequeKharji(int FacMaliCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Cheque", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 101);
                com.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }

        public static DataTable InsertAndSelectForSanad(DataTable dtCh, int SCode, int SType, DateTime Date)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Cheque", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 21);
                // AddWithValue with a DataTable creates a structured, table-valued parameter. Its
                // rows are matched to the procedure's table type by column position, so dtCh must
                // have that type's columns in the same order.
                com.Parameters.AddWithValue("@ChequeTemp", dtCh);
                com.Parameters.AddWithValue("@SCode", SCode);
                com.Parameters.AddWithValue("@SType", SType);
                com.Parameters.AddWithValue("@SanadDate", Date);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }

        public static DataTable ShowChequeBySCode(int SCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Cheque", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 141);
                com.Parameters.AddWithValue("@SCodeState", SCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }

        public static DataTable CheckSerial(long Serial, int ChTypeCode, int ChequeCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Cheque", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 193);
                com.Parameters.AddWithValue("@Serial", Serial);
                com.Parameters.AddWithValue("@ChTypeCode", ChTypeCode);
                com.Parameters.AddWithValue("@ChequeCode", ChequeCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }

        public static DataTable ShowChequePar(int CCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Cheque", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 191);
                com.Parameters.AddWithValue("@CCode", CCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }
        public static DataTable ShowChequeDar(int CCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Cheque", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 192);
                com.Parameters.AddWithValue("@CCode", CCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }

        /// <summary>
        /// Unlike the read methods, the insert methods build the command outside try, and only the
        /// open and execute steps are guarded. A failed insert is logged and then rethrown to the
        /// caller.
        /// </summary>
        public static void InsertChAval(int UserCode, long Value, int BankAccCode, int CashCode, int CCode, long Serial, int ChBank, string BankAccOther, DateTime SarResiddate, int TypeCode, int IndexCh)
        {
            // The three Insert methods send identical parameter lists and differ only in @Type: 22
            // here, 220 in InsertChZemanati and 221 in InsertChAmanati. IndexCh is sent exactly as
            // the caller gives it, because this method does not compute it.
            SqlCommand comm = new SqlCommand("sp_Cheque", Connection.con);
            comm.CommandType = CommandType.StoredProcedure;
            comm.Parameters.AddWithValue("@UserCode", UserCode);
            comm.Parameters.AddWithValue("@Value", Value);
            comm.Parameters.AddWithValue("@BankAccCode", BankAccCode);
            comm.Parameters.AddWithValue("@CashCode", CashCode);
            comm.Parameters.AddWithValue("@CCode", CCode);

            // Parameters of a stored procedure call are matched by name, so the order they are
            // added in does not matter. Here TypeCode is sent as @ChTypeCode and @Type carries the
            // operation code.
            comm.Parameters.AddWithValue("@ChBank", ChBank);
            comm.Parameters.AddWithValue("@Serial", Serial);
            comm.Parameters.AddWithValue("@ChTypeCode", TypeCode);
            comm.Parameters.AddWithValue("@Type", 22);
            comm.Parameters.AddWithValue("@SarResidDate", SarResiddate);
            // A null BankAccOther leaves @BankAccOther with no value, so the procedure's default
            // for it, if any, applies instead of NULL.
            comm.Parameters.AddWithValue("@BankAccOther", BankAccOther);
            comm.Parameters.AddWithValue("@IndexCh", IndexCh);
            try
            {
                Connection.con.Open();
                comm.ExecuteNonQuery();
            }
            catch (Exception e)
            {

                Log.LogFile(e, "", "", "", "", e.Message);
                // A bare throw rethrows the same exception with its original stack trace, after
                // the log entry is written. The finally block then closes the shared connection
                // before the exception reaches the caller.
                throw;
            }
            finally
            {
                Connection.con.Close();
            }

        }

        public static void InsertChZemanati(int UserCode, long Value, int BankAccCode, int CashCode, int CCode, long Serial, int ChBank, string BankAccOther, DateTime SarResiddate, int TypeCode, int IndexCh)
        {
            SqlCommand comm = new SqlCommand("sp_Cheque", Connection.con);
            comm.CommandType = CommandType.StoredProcedure;
            comm.Parameters.AddWithValue("@UserCode", UserCode);
            comm.Parameters.AddWithValue("@Value", Value);
            comm.Parameters.AddWithValue("@BankAccCode", BankAccCode);
            comm.Parameters.AddWithValue("@CashCode", CashCode);
            comm.Parameters.AddWithValue("@CCode", CCode);

            comm.Parameters.AddWithValue("@ChBank", ChBank);
            comm.Parameters.AddWithValue("@Serial", Serial);
            comm.Parameters.AddWithValue("@ChTypeCode", TypeCode);
            comm.Parameters.AddWithValue("@Type", 220);
            comm.Parameters.AddWithValue("@SarResidDate", SarResiddate);
            comm.Parameters.AddWithValue("@BankAccOther", BankAccOther);
            comm.Parameters.AddWithValue("@IndexCh", IndexCh);

            try
            {
                Connection.con.Open();
                comm.ExecuteNonQuery();
            }
            catch (Exception e)
            {

                Log.LogFile(e, "", "", "", "", e.Message);
                throw;
            }
            finally
            {
                Connection.con.Close();
            }

        }

        public static void InsertChAmanati(int UserCode, long Value, int BankAccCode, int CashCode, int CCode, long Serial, int ChBank, string BankAccOther, DateTime SarResiddate, int TypeCode, int IndexCh)
        {
            SqlCommand comm = new SqlCommand("sp_Cheque", Connection.con);
            comm.CommandType = CommandType.StoredProcedure;
            comm.Parameters.AddWithValue("@UserCode", UserCode);
            comm.Parameters.AddWithValue("@Value", Value);
            comm.Parameters.AddWithValue("@BankAccCode", BankAccCode);
            comm.Parameters.AddWithValue("@CashCode", CashCode);
            comm.Parameters.AddWithValue("@CCode", CCode);

            comm.Parameters.AddWithValue("@ChBank", ChBank);
            comm.Parameters.AddWithValue("@Serial", Serial);
            comm.Parameters.AddWithValue("@ChTypeCode", TypeCode);
            comm.Parameters.AddWithValue("@Type", 221);
            comm.Parameters.AddWithValue("@SarResidDate", SarResiddate);
            comm.Parameters.AddWithValue("@BankAccOther", BankAccOther);
            comm.Parameters.AddWithValue("@IndexCh", IndexCh);
            try
            {
                Connection.con.Open();
                comm.ExecuteNonQuery();
            }
            catch (Exception e)
            {

                Log.LogFile(e, "", "", "", "", e.Message);
                throw;
            }
            finally
            {
                Connection.con.Close();
            }

        }

        public static DataTable ShowChequeKharji(DataTable dtkharjiupdate)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Cheque", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 12);
                com.Parameters.AddWithValue("@ChequeKharjiInfoTemp", dtkharjiupdate);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }

        public static DataTable ShowChequeInGridShowCheques(int ChTypeCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Cheque", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 11);
                com.Parameters.AddWithValue("@ChTypeCode", ChTypeCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            return dt;

        }

        public static DataTable ShowChequeForReport(int ChTypeCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Cheque", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 16);
                com.Parameters.AddWithValue("@ChTypeCode", ChTypeCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            return dt;

        }

        /// <summary>
        /// This uses its own connection so it can run while the shared connection is in use.
        /// </summary>
        public static DataTable ShowChequeInGridWarning(int ChTypeCode, int WarningDay)
        {
            DataTable dt = new DataTable();
            // The connection is created for each call and closed in finally. Nothing else holds
            // it, so the Open here cannot fail just because another method has the shared
            // connection open.
            SqlConnection myCon = new SqlConnection(Connection.ConName);
            try
            {
                SqlCommand com = new SqlCommand("sp_Cheque", myCon);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 13);
                com.Parameters.AddWithValue("@ChTypeCode", ChTypeCode);
                com.Parameters.AddWithValue("@WarningDay", WarningDay);
                myCon.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                myCon.Close();
            }

            return dt;

        }
        public static DataTable ShowChequeBarInGridWarning(int WarningDay)
        {
            DataTable dt = new DataTable();
            SqlConnection myCon = new SqlConnection(Connection.ConName);
            try
            {
                SqlCommand com = new SqlCommand("sp_Cheque", myCon);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 124);
                com.Parameters.AddWithValue("@WarningDay", WarningDay);
                myCon.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                myCon.Close();
            }

            return dt;

        }
        public static DataTable ShowChByFacMaliCode(int FacMaliCode, int TypeCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Cheque", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 17);
                com.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
                com.Parameters.AddWithValue("@ChTypeCode", TypeCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }
        public static DataTable ShowChKharjiByFacMaliCode(int FacMaliCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Cheque", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 171);
                com.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }
        public static DataTable showchequewithstatecodeandchtypecode(int ChTypeCode, int ChS1)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Cheque", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 122);
                com.Parameters.AddWithValue("@ChTypeCode", ChTypeCode);
                com.Parameters.AddWithValue("@Ch1", ChS1);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }
        /// <summary>
        /// The SarResidDate value is sent with its time part, because this method does not trim it
        /// to a date.
        /// </summary>
        public static DataTable ShowSarresidCheque(int ChTypeCode, DateTime SarResidDate)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Cheque", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 123);
                com.Parameters.AddWithValue("@ChTypeCode", ChTypeCode);
                com.Parameters.AddWithValue("@SarResidDate", SarResidDate);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }

        public static DataTable ShowChKharjiPrint(int FacMaliCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Cheque", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 172);
                com.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Matches on FacMaliCodeKharji, not FacMaliCode, and leaves out rows whose IsDel is set.
        /// The amount comes back only as Value_Comma, as produced by dbo.CommaPrice, and there is
        /// no raw numeric Value column.
        /// </summary>
        public static DataTable ShowChKharji(int FacMaliCode)
        {
            DataTable dt = new DataTable();
            try
            {
                // The date is cast to nvarchar, so the returned Date column is text in the
                // server's default format. Callers must not expect a DateTime.
                SqlCommand com = new SqlCommand("select  ChequeCode,dbo.CommaPrice( Value) as Value_Comma,Serial,CAST(SarResidDate as nvarchar(20)) as [Date]  from Cheque  where FacMaliCodeKharji=@FacMaliCode  and IsDel=0", Connection.con);
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable ShowChByChequeCode(int ChequeCode, int TypeCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Cheque", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 18);
                com.Parameters.AddWithValue("@ChequeCode", ChequeCode);
                com.Parameters.AddWithValue("@ChTypeCode", TypeCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// The query text runs exactly as given, with no parameters, so every value inside it must
        /// already be part of the string.
        /// </summary>
        public static DataTable ExecuteMyQuery(string query)
        {
            DataTable dt = new DataTable();
            // The command is created before try, but SqlCommand does not check the SQL text when
            // it is built. A malformed query therefore fails only at Fill, where it is logged and
            // an empty table is returned.
            SqlCommand com = new SqlCommand(query, Connection.con);
            try
            {
                com.CommandType = CommandType.Text;
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        public static DataTable ShowChByChequeCode(int ChequeCode)
        {
            // ChequeCode is an int, so concatenating it can only add digits and a minus sign. This
            // overload and the one with two arguments differ only in their parameter lists.
            var query = @"SELECT [ChequeCode],[ChStateCode] FROM [dbo].[Cheque] where ChequeCode = " + ChequeCode;
            // Going through ExecuteMyQuery gives this overload the shared connection and the
            // log-and-return-empty handling. A code with no row gives a table that still has the
            // two columns but no rows.
            return ExecuteMyQuery(query);
        }
        public static DataTable SelectAllChequesForCheck()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Cheque", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 19);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }
        #endregion

        #region Cheque Aval
        public static DataTable ShowChequeAval()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Cheque", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 195);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// With union all, the column names come from the first select, so the BankAcc.AccBank
        /// values of type 2 rows appear under accbank. Both branches also inner join Customer, so a
        /// cheque whose CCode has no Customer row is left out of the list.
        /// </summary>
        public static DataTable ShowChequeZemanati()
        {

            DataTable dt = new DataTable();
            try
            {
                // The first branch takes type 1 cheques and names their bank from Bank through a
                // left join. The second takes type 2 cheques and finds the account through ChDaste
                // and BankAcc with inner joins, so a type 2 cheque with no matching ChDaste or
                // BankAcc row is left out.
                var query = @" select ChequeCode, Serial, LNameFName, ChBank, dbo.commaprice(Value) as value, SarResidDate, 
 Cheque.CreationDate, ChTypeCode 
 , ChState.Name as ChStateName, bank.Name as accbank, Cheque.CCode ,Cheque.IsAvailable as IsAvailable ,cheque.ChStateCode as ChStateCode 
,cheque.scodestate as SCodeState 
   from cheque join Customer on Customer.CCode = Cheque.CCode 
   join ChState on Chstate.ChStateCode = Cheque.ChStateCode 
   left 
   join Bank on Bank.BankCode = Cheque.ChBank 
    where ChTypeCode = 1 and chstate.ChStateCode = 11 
    union all 
    select ChequeCode, Serial, LNameFName, ChBank, dbo.commaprice(Value) as value, SarResidDate, 
     Cheque.CreationDate, ChTypeCode 
 , ChState.Name as ChStateName, BankAcc.AccBank, Cheque.CCode ,Cheque.IsAvailable as IsAvailable ,cheque.ChStateCode as ChStateCode 
,cheque.scodestate as SCodeState 
   from cheque join Customer on Customer.CCode = Cheque.CCode 
   join ChState on Chstate.ChStateCode = Cheque.ChStateCode 
   join ChDaste on ChDaste.ChDasteCode = Cheque.ChBank 
   join BankAcc on ChDaste.BankAccCode = BankAcc.BankAccCode 
    where chstate.ChStateCode = 11 and ChTypeCode = 2 
";
                // The value column holds the output of dbo.commaprice, not the raw Value, so any
                // code summing it must get numbers from elsewhere.
                SqlCommand com = new SqlCommand(query, Connection.con);
                com.CommandType = CommandType.Text;
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable ShowChequeAmanati()
        {

            DataTable dt = new DataTable();
            try
            {
                // This is the same query as ShowChequeZemanati except that it selects state 13
                // instead of 11.
                var query = @" select ChequeCode, Serial, LNameFName, ChBank, dbo.commaprice(Value) as value, SarResidDate, 
 Cheque.CreationDate, ChTypeCode 
 , ChState.Name as ChStateName, bank.Name as accbank, Cheque.CCode ,Cheque.IsAvailable as IsAvailable ,cheque.ChStateCode as ChStateCode 
,cheque.scodestate as SCodeState 
   from cheque join Customer on Customer.CCode = Cheque.CCode 
   join ChState on Chstate.ChStateCode = Cheque.ChStateCode 
   left 
   join Bank on Bank.BankCode = Cheque.ChBank 
    where ChTypeCode = 1 and chstate.ChStateCode = 13 
    union all 
    select ChequeCode, Serial, LNameFName, ChBank, dbo.commaprice(Value) as value, SarResidDate, 
     Cheque.CreationDate, ChTypeCode 
 , ChState.Name as ChStateName, BankAcc.AccBank, Cheque.CCode ,Cheque.IsAvailable as IsAvailable ,cheque.ChStateCode as ChStateCode 
,cheque.scodestate as SCodeState 
   from cheque join Customer on Customer.CCode = Cheque.CCode 
   join ChState on Chstate.ChStateCode = Cheque.ChStateCode 
   join ChDaste on ChDaste.ChDasteCode = Cheque.ChBank 
   join BankAcc on ChDaste.BankAccCode = BankAcc.BankAccCode 
    where chstate.ChStateCode = 13 and ChTypeCode = 2 
";
                SqlCommand com = new SqlCommand(query, Connection.con);
                com.CommandType = CommandType.Text;
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }

        #endregion

        #region Cheque Check

        /// <summary>
        /// A nullable DateState passed through AddWithValue as null adds the parameter with no
        /// value, so the procedure's default for it, if any, is used rather than SQL NULL.
        /// </summary>
        public static void Update(DataTable dtupdate, int ChStateCode, int ChTypeCode, int UserCode, int BankAccCashCode
            , DateTime? DateState)
        {
            try
            {
                SqlCommand com = new SqlCommand("sp_Cheque", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                // dtupdate is sent as the table-valued @ChequeUpdateStateTemp, the same name the
                // three UpdateBargasht methods use. Here UserCode goes to @User and
                // BankAccCashCode goes to @CashCode, alongside the state, type and date for @Type
                // 30.
                com.Parameters.AddWithValue("@ChequeUpdateStateTemp", dtupdate);
                com.Parameters.AddWithValue("@Type", 30);
                com.Parameters.AddWithValue("@ChTypeCode", ChTypeCode);
                com.Parameters.AddWithValue("@ChStateCode", ChStateCode);
                com.Parameters.AddWithValue("@DateState", DateState);
                com.Parameters.AddWithValue("@User", UserCode);
                com.Parameters.AddWithValue("@CashCode", BankAccCashCode);
                Connection.con.Open();
                com.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
                // Unlike UpdateBargashtBeGhabel, UpdateBargastKharji and UpdateBargastBeKharji,
                // this method rethrows after logging, so the caller sees the failure.
                throw;
            }
            finally
            {
                Connection.con.Close();
            }
        }

        /// <summary>
        /// When CashCode or BankAccCode is null, the parameter is sent with no value, so the
        /// procedure's default applies rather than NULL. The same holds for Serial, Comment and
        /// BankAccOther when they are null strings.
        /// </summary>
        public static void UpdateChequeAval(int ChequeCode, string Serial, int ChBank, int UserCode, int? CashCode
            , DateTime SarResidDate, int? BankAccCode, string Comment, string BankAccOther, int CCode, long Value
            , int ChTypeCode)
        {
            try
            {
                SqlCommand com = new SqlCommand("sp_Cheque", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                // The three UpdateCheque methods send the same twelve values and differ only in
                // @Type: 32 here, 320 and 321 in the next two. Serial is a string here, while the
                // insert methods pass it as a long.
                com.Parameters.AddWithValue("@Type", 32);
                com.Parameters.AddWithValue("@ChequeCode", ChequeCode);
                com.Parameters.AddWithValue("@Serial", Serial);
                com.Parameters.AddWithValue("@ChBank", ChBank);
                com.Parameters.AddWithValue("@UserCode", UserCode);
                com.Parameters.AddWithValue("@CashCode", CashCode);
                com.Parameters.AddWithValue("@SarResidDate", SarResidDate);
                com.Parameters.AddWithValue("@BankAccCode", BankAccCode);
                com.Parameters.AddWithValue("@Comment", Comment);
                com.Parameters.AddWithValue("@BankAccOther", BankAccOther);
                com.Parameters.AddWithValue("@CCode", CCode);
                com.Parameters.AddWithValue("@Value", Value);
                com.Parameters.AddWithValue("@ChTypeCode", ChTypeCode);
                Connection.con.Open();
                com.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
                // Failures are logged and rethrown, as in Update, and the finally block closes the
                // shared connection first.
                throw;
            }
            finally
            {
                Connection.con.Close();
            }
        }

        public static void UpdateChequeZemanati(int ChequeCode, string Serial, int ChBank, int UserCode, int? CashCode
            , DateTime SarResidDate, int? BankAccCode, string Comment, string BankAccOther, int CCode, long Value
            , int ChTypeCode)
        {
            try
            {
                SqlCommand com = new SqlCommand("sp_Cheque", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 320);
                com.Parameters.AddWithValue("@ChequeCode", ChequeCode);
                com.Parameters.AddWithValue("@Serial", Serial);
                com.Parameters.AddWithValue("@ChBank", ChBank);
                com.Parameters.AddWithValue("@UserCode", UserCode);
                com.Parameters.AddWithValue("@CashCode", CashCode);
                com.Parameters.AddWithValue("@SarResidDate", SarResidDate);
                com.Parameters.AddWithValue("@BankAccCode", BankAccCode);
                com.Parameters.AddWithValue("@Comment", Comment);
                com.Parameters.AddWithValue("@BankAccOther", BankAccOther);
                com.Parameters.AddWithValue("@CCode", CCode);
                com.Parameters.AddWithValue("@Value", Value);
                com.Parameters.AddWithValue("@ChTypeCode", ChTypeCode);
                Connection.con.Open();
                com.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
                throw;
            }
            finally
            {
                Connection.con.Close();
            }
        }

        public static void UpdateChequeAmanati(int ChequeCode, string Serial, int ChBank, int UserCode, int? CashCode
            , DateTime SarResidDate, int? BankAccCode, string Comment, string BankAccOther, int CCode, long Value
            , int ChTypeCode)
        {
            try
            {
                SqlCommand com = new SqlCommand("sp_Cheque", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 321);
                com.Parameters.AddWithValue("@ChequeCode", ChequeCode);
                com.Parameters.AddWithValue("@Serial", Serial);
                com.Parameters.AddWithValue("@ChBank", ChBank);
                com.Parameters.AddWithValue("@UserCode", UserCode);
                com.Parameters.AddWithValue("@CashCode", CashCode);
                com.Parameters.AddWithValue("@SarResidDate", SarResidDate);
                com.Parameters.AddWithValue("@BankAccCode", BankAccCode);
                com.Parameters.AddWithValue("@Comment", Comment);
                com.Parameters.AddWithValue("@BankAccOther", BankAccOther);
                com.Parameters.AddWithValue("@CCode", CCode);
                com.Parameters.AddWithValue("@Value", Value);
                com.Parameters.AddWithValue("@ChTypeCode", ChTypeCode);
                Connection.con.Open();
                com.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
                throw;
            }
            finally
            {
                Connection.con.Close();
            }

        }

        public static void UpdateBargashtBeGhabel(DataTable dtupdate, int ChType)
        {
            try
            {
                SqlCommand com = new SqlCommand("sp_Cheque", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@ChequeUpdateStateTemp", dtupdate);
                com.Parameters.AddWithValue("@Type", 31);
                com.Parameters.AddWithValue("@ChTypeCode", ChType);
                Connection.con.Open();
                com.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }

        }

        public static void UpdateBargastKharji(DataTable dtupdate, int ChType)
        {
            try
            {
                SqlCommand com = new SqlCommand("sp_Cheque", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@ChequeUpdateStateTemp", dtupdate);
                com.Parameters.AddWithValue("@Type", 33);
                com.Parameters.AddWithValue("@ChTypeCode", ChType);
                Connection.con.Open();
                com.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }

        }

        public static void UpdateBargastBeKharji(DataTable dtupdate, int ChType)
        {
            try
            {
                SqlCommand com = new SqlCommand("sp_Cheque", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@ChequeUpdateStateTemp", dtupdate);
                com.Parameters.AddWithValue("@Type", 34);
                com.Parameters.AddWithValue("@ChTypeCode", ChType);
                Connection.con.Open();
                com.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }

        }

        public static int GetCustomerBargashti(int CCode)
        {
            // COUNT(*) without group by returns one row even when nothing matches, so a customer
            // with no such cheques gives 0 rather than a missing value.
            var query = @"select COUNT(*) from Cheque where CCode = " + CCode +
                @" and ChTypeCode = 1 and ChStateCode = 7 
                and Cheque.IsDel = 0 
";
            // Only deleted-flag-clear type 1 cheques in state 7 are counted. CCode is an int, so
            // concatenating it only adds digits.
            return Convert.ToInt32(Connection.ExecuteScalerMyQuery(query, null, "GetCustomerBargashti"));
        }

        /// <summary>
        /// This method works differently from the others: it shows errors to the user instead of
        /// logging them, and it returns false both on failure and when the procedure reports false.
        /// </summary>
        public static bool Delete(int ChequeCode)
        {
            bool X = false;
            // Uses a private connection, so deleting does not depend on the shared connection
            // being closed.
            SqlConnection myCon = new SqlConnection(Connection.ConName);
            try
            {
                SqlCommand com = new SqlCommand("sp_Cheque", myCon);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 40);
                com.Parameters.AddWithValue("@ChequeCode", ChequeCode);
                myCon.Open();
                // The direct cast to bool needs the procedure to return a bit. If it returns NULL
                // or no row, the cast throws, the exception goes to the message box, and the
                // method returns false.
                X = (bool)com.ExecuteScalar();
            }
            catch (Exception e)
            {
                // The user sees the raw exception message, and nothing is written to the log on
                // this path.
                MyMessageBox.Show(e.Message, "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");
            }
            finally
            {
                myCon.Close();
            }
            return X;
        }
        /// <summary>
        /// Overloads the parameterless GetMaxIndex. With a type argument it bypasses sp_Cheque and
        /// reads the largest IndexCh for that type directly from Cheque.
        /// </summary>
        public static int GetMaxIndex(int _ChType)
        {
            SqlConnection myCon = new SqlConnection(Connection.ConName);
            try
            {
                // This runs the same query as GetMaxIndexGold and behaves the same way: it returns
                // 1 when the type has no cheques and 0 on error.
                SqlCommand com = new SqlCommand("select ISNULL( MAX(IndexCh),0)+1  from Cheque where ChTypecode=" + _ChType.ToString(), myCon);
                com.CommandType = CommandType.Text;
                myCon.Open();
                int P = Convert.ToInt32(com.ExecuteScalar());
                return P;
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
                return 0;
            }
            finally
            {
                myCon.Close();
            }

        }
        #endregion

        #region Cheque Report

        public static DataTable ShowSelectedDayVosol(DateTime Date)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Cheque", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 15);
                com.Parameters.AddWithValue("@DateState", Date);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }

        /// <summary>
        /// Sums undeleted type 1 cheques in state 5 or 6 whose DateState falls on the given day.
        /// The where clause fixes ChTypeCode to 1, so grouping by it leaves at most one row. For
        /// example, cheques of 200 at 09:00 and 300 at 17:30 on that day give the string "500".
        /// </summary>
        public static string SumChequePassD(DateTime Date)
        {
            string result = String.Empty;
            try
            {
                // Both sides are cast to DATE, so any time of day is ignored and every state
                // change on the same calendar day matches.
                SqlCommand com = new SqlCommand("select  sum(Value) as Value from Cheque where CAST(DateState as DATE) = CAST(@DateState as DATE) and (ChStateCode = 6 or ChStateCode = 5) and Cheque.IsDel = 0 and ChTypeCode = 1 group by ChTypeCode", Connection.con);
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@DateState", Date);
                Connection.con.Open();
                // If no rows match, ExecuteScalar returns null and Convert.ToString turns it into
                // an empty string. The same empty string is returned on error, so callers cannot
                // tell the two cases apart.
                result = Convert.ToString(com.ExecuteScalar());
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            return result;
        }

        /// <summary>
        /// Returns the total as text just like SumChequePassD, so callers must parse it and treat
        /// an empty string as having no number.
        /// </summary>
        public static string SumChequePassP(DateTime Date)
        {
            string result = String.Empty;

            try
            {
                // This differs from SumChequePassD only in ChTypeCode = 2.
                SqlCommand com = new SqlCommand("select  sum(Value) as Value from Cheque where CAST(DateState as DATE) = CAST(@DateState as DATE) and (ChStateCode = 6 or ChStateCode = 5) and Cheque.IsDel = 0 and ChTypeCode = 2 group by ChTypeCode", Connection.con);
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@DateState", Date);
                Connection.con.Open();
                result = Convert.ToString(com.ExecuteScalar());
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }

            return result;
        }

        public static DataTable ReportDailyCheque(DateTime Date)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Cheque", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@DateState", Date);
                com.Parameters.AddWithValue("@Type", 121);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception e)
            {
                Log.LogFile(e, "", "", "", "", e.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }

        #endregion

        #region Cheque Bargashti

        /// <summary>
        /// Lists one customer's undeleted type 1 cheques in state 7, earliest SarResidDate first,
        /// and hands the query to Connection.ExecuteMyQuery. CustomerCode is an int, so joining it
        /// into the text adds only digits and a sign.
        /// </summary>
        public static DataTable GetChequeBargashti(int CustomerCode)
        {
            // The nested COALESCE and NULLIF calls pick the first non-empty name from Cash, then
            // customer F, then DarHazType D, and fall back to BankAcc.AccBank. An empty string is
            // treated the same as NULL at each step.
            var query = @"           select ChequeCode, ChTypeCode, Bank.Name as ChBankName,Serial,Cheque.CreationDate,cheque.CCode as CCode, 
	SarResidDate,Value,Cheque.ChStateCode,ChState.Name as ChStateName,ChBank,DateState, 
	SCodeState,IsAvailable,Cheque.CashCode,A.Name as UserIns, B.Name as UserUp, 
	COALESCE(NULLIF(E.LNameFName, ''), C.Name) as DaryaftAz, 
	COALESCE(NULLIF(E.CCode, ''), C.DarHazTypeCode) as DP, 
	COALESCE(NULLIF(COALESCE(NULLIF(COALESCE(NULLIF(Cash.Name, ''), 
              F.LNameFName), ''), D.Name), ''), BankAcc.AccBank) as CashName,FacMali.FacMaliCode,FacMali.IsFactor 
		,FacMali.FacMaliCode,FacMali.FMTypeCode,FacMali.FacMaliCodeManual,IndexCh,Cheque.BankAccCode,g.FacMaliCodeManual as FacMaliCodeKharji 
             from Cheque 
          left join Bank on Bank.BankCode = Cheque.ChBank 
          left 
             join Cash on Cash.CashCode = Cheque.CashCode 
          left 
             join BankAcc on BankAcc.BankAccCode = Cheque.BankAccCode 
              join ChState on ChState.ChStateCode = Cheque.ChStateCode 
          left 
               join [User] A on A.UserCode = Cheque.UserCodeIns 
             left 
             join [User] B on B.UserCode = Cheque.UserCodeUp 
          left 
             join DarHazType C on C.DarHazTypeCode = Cheque.DarHazCode 
          left 
        join DarHazType D on D.DarHazTypeCode = Cheque.DarHazCodeKharji 
          left 
          join Customer E on E.CCode = Cheque.CCode 
         left 
         join Customer F on F.CCode = Cheque.CCodeKharji 
          left 
         join FacMali on FacMali.FacMaliCode = Cheque.FacMaliCode 
          left 
          join FacMali as g on g.FacMaliCode = Cheque.FacMaliCodeKharji 
          where Cheque.ChTypeCode = 1  and ChState.ChStateCode = 7 and cheque.CCode =" + CustomerCode + @" 
          and Cheque.IsDel = 0 
       order by Cheque.SarResidDate asc ";
            // DaryaftAz takes customer E's name unless it is empty or NULL, and then uses C.Name.
            // In DP the int E.CCode is compared with '', which converts to 0, so a CCode of 0
            // counts as missing and C.DarHazTypeCode is used. For CashName, an empty Cash.Name, a
            // NULL F and a present D give D.Name.
            return Connection.ExecuteMyQuery(query, null, true, "GetChequeBargashti");
        }
        #endregion
    }
}
