/*
 * Reads and writes pro-forma invoices. All but one method go through sp_PreFactor and pick its
 * branch with a numeric @Type; ShowPreFacKharids runs its own query. Each method builds a command
 * on Connection.con, opens it, and then either fills a fresh DataTable or runs ExecuteNonQuery,
 * closing the connection in finally. Read methods return an empty table when anything fails, so a
 * caller cannot tell a failed read from one that found no rows. Failed writes are reported in
 * different ways: Insert shows a message box, Update logs and rethrows, SetAccept returns false,
 * and the deletes only log.
 */
using Controller;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace jalneTix.App_Data
{
    /// <summary>
    /// Data access for pro-forma invoices over a single shared connection. Every method opens
    /// Connection.con and closes it in finally, so the calls are not reentrant: a second call made
    /// while one is running would try to open a connection that is already open.
    /// </summary>
    public class PreFacCls
    {
        /// <summary>
        /// The inserted pro-forma's key is not returned, so a caller that needs it must read it
        /// back. Note the positional order Tahvildar then Ranande here, which is the reverse of
        /// UpdatePreFac. Hazineh and SabetTakhfif are nullable here but not in UpdatePreFac.
        /// </summary>
        public static void InsertPreFac(long PreFacMaliCodeManual, int FMTypeCode, int CCode, DateTime CreationDate, long Price, string Comment,
            long Takhfif, long? Hazineh, long SumMaliat, long SumAvarez, float DarsadTakhfif, long? SabetTakhfif, long TakhfifSatri, DataTable dtFacList, int UserCode,
            int? PersonnelCode, string LNameFName, string Tel, int? Tahvildar, int? Ranande, int? TableNumber = 0 ,float maliatkol = 0, float Avarezkol =0,bool IsBirunBar = false)
        {
            try
            {
                SqlCommand com = new SqlCommand(@"sp_PreFactor", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                // sp_PreFactor chooses its action from @Type. In this class 1x and 1xx read, 20
                // inserts, 30 and 31 update, and 40 and 41 delete. Changing a number sends the
                // call to a different branch of the procedure.
                com.Parameters.AddWithValue("@Type", 20);
                // For a stored procedure, SqlClient binds parameters by name, so the order of
                // these AddWithValue calls does not matter. Each name must match the procedure's
                // declaration exactly.
                com.Parameters.AddWithValue("@IsBirunBar", IsBirunBar);
                com.Parameters.AddWithValue("@User", UserCode);
                // The spelling @DarsadMailatKol must stay exactly as the procedure declares it,
                // because binding is by name. A differently spelled name is sent as an unknown
                // parameter and the call fails.
                com.Parameters.AddWithValue("@DarsadMailatKol", maliatkol);
                com.Parameters.AddWithValue("@DarsadAvarezKol", Avarezkol);
                // AddWithValue with a null nullable int passes a CLR null, which SqlClient does
                // not send as a value. The procedure must therefore give this parameter a default,
                // or the call fails when no delivery person is chosen.
                com.Parameters.AddWithValue("@Tahvildar", Tahvildar);
                // When the caller omits TableNumber, 0 is sent rather than null, because the
                // optional default is 0.
                com.Parameters.AddWithValue("@TableNumber", TableNumber);
                com.Parameters.AddWithValue("@Ranande", Ranande);
                com.Parameters.AddWithValue("@PreFacMaliCodeManual", PreFacMaliCodeManual);
                com.Parameters.AddWithValue("@FMTypeCode", FMTypeCode);
                com.Parameters.AddWithValue("@CCode", CCode);
                // AddWithValue infers SqlDbType.DateTime from a DateTime. That type starts at the
                // year 1753, so passing DateTime.MinValue (year 1) throws, and here that ends in
                // the message box.
                com.Parameters.AddWithValue("@CreationDate", CreationDate);
                com.Parameters.AddWithValue("@Price", Price);
                // A null Comment, LNameFName or Tel has the same effect as a null nullable int.
                // The parameter carries no value, and the procedure needs a default for it.
                com.Parameters.AddWithValue("@Comment", Comment);
                com.Parameters.AddWithValue("@PersonnelCode", PersonnelCode);
                com.Parameters.AddWithValue("@Takhfif", Takhfif);
                com.Parameters.AddWithValue("@Hazineh", Hazineh);
                com.Parameters.AddWithValue("@SumMaliat", SumMaliat);
                com.Parameters.AddWithValue("@SumAvarez", SumAvarez);
                // AddWithValue maps float (System.Single) to SqlDbType.Real, so the discount
                // percentage travels at single precision. The tax and duty percentages above are
                // handled the same way.
                com.Parameters.AddWithValue("@DarsadTakhfif", DarsadTakhfif);
                com.Parameters.AddWithValue("@SabetTakhfif", SabetTakhfif);
                com.Parameters.AddWithValue("@TakhfifSatri", TakhfifSatri);
                com.Parameters.AddWithValue("@LNameFName", LNameFName);
                com.Parameters.AddWithValue("@Tel", Tel);
                // A DataTable passed by AddWithValue becomes a table-valued parameter. Its column
                // order and column types must match the table type the procedure declares, or the
                // call fails.
                com.Parameters.AddWithValue("@FacListTemp", dtFacList);
                // The open sits inside try, so a failed open is still caught. The finally then
                // calls Close on a connection that never opened, which does nothing.
                Connection.con.Open();
                // The affected-row count is discarded, so an insert the procedure silently skips
                // still looks successful to the caller.
                com.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // This is the only method that shows errors to the user. Every other method in the
                // class writes them to Log.LogFile instead.
                MessageBox.Show("خطای " + ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        public static DataTable ShowPreFacListPrint(int FacMaliCode)
        {
            // The command is created before try because constructing it does not touch the
            // connection. Only Open and Fill can fail, and both sit inside try.
            SqlCommand com = new SqlCommand(@"sp_PreFactor", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 17);
                com.Parameters.AddWithValue("@PreFacMaliCode", FacMaliCode);
                Connection.con.Open();
                // Fill leaves an already open connection open, so the finally below is what closes
                // it. If the Open above were removed, Fill would open and close the connection
                // itself.
                SqlDataAdapter da = new SqlDataAdapter(com);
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
        /// Branch 15 takes no parameters. It returns whatever list the procedure produces for web
        /// callers.
        /// </summary>
        public static DataTable ShowPreFacsWeb()
        {
            SqlCommand com = new SqlCommand(@"sp_PreFactor", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 15);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                  // ShowPreFacs and ShowPreFacKharids pass the same fixed label strings, so only
                  // the logged exception itself tells these three methods apart in the log.
                  Log.LogFile(ex, "ShowForReport()", "PreFactor", "", "hesabdariSoft.App_Data", "");
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// Branch 10, with no filter parameters. It is the desktop counterpart of branch 15 in
        /// ShowPreFacsWeb.
        /// </summary>
        public static DataTable ShowPreFacs()
        {
            SqlCommand com = new SqlCommand(@"sp_PreFactor", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 10);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "ShowForReport()", "PreFactor", "", "hesabdariSoft.App_Data", "");
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Lists purchase pro-formas that are still waiting for approval. Only rows with FMTypeCode
        /// 28, Accept 0 and IsDel 0 are returned, newest first. The left joins keep a pro-forma in
        /// the list even when its customer, users or personnel are missing. In that case the joined
        /// columns come back as DBNull.
        /// </summary>
        public static DataTable ShowPreFacKharids()
        {
            // Personnel is joined three times, once for each role column on PreFactor. The aliases
            // (Visitor/VisitorCode, Tahvildar/TahvildarCode, Ranande/PersonnelCode_Ranande) are
            // the column names callers read, so renaming one breaks them. LNameFName comes from
            // PreFactor itself, while Tel and Address come from the Customer row.
            SqlCommand com = new SqlCommand(@"  select PreFacMaliCode, PreFacMaliCodeManual, PreFactor.FMTypeCode, 
  PreFactor.CreationDate, 
 Price, PreFactor.CCode, PreFactor.LNameFName, Customer.Tel, Personnel.PersonnelCode as VisitorCode 
  , Customer.[Address], A.Name as UserIns, A.UserCode as UserInsCode, B.UserCode as UserUpCode, B.Name as UserUp, Personnel.LNameFName as Visitor 
         , C.LNameFName as Tahvildar, C.PersonnelCode as TahvildarCode 
         , D.LNameFName as Ranande, D.PersonnelCode as PersonnelCode_Ranande, Accept, Customer.CCodeManual as CCodeManual, Takhfif 
        from PreFactor 
      left join Customer on Customer.CCode = PreFactor.CCode 
       left  join [User] A on A.UserCode = PreFactor.UserCodeIns 
     left join [User] B on B.UserCode = PreFactor.UserCodeUp 
     left join Personnel on Personnel.PersonnelCode = PreFactor.PersonnelCode 
     left join Personnel C on C.PersonnelCode = PreFactor.PersonnelCode_Tahvildar 
     left join Personnel D on D.PersonnelCode = PreFactor.PersonnelCode_Ranande 
    where PreFactor.IsDel = 0 and Accept = 0 and FMTypeCode = 28 
   order by PreFactor.CreationDate desc 
", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                // Text, not StoredProcedure, because the command holds the whole query. Setting
                // StoredProcedure here would make SqlClient treat the SQL as a procedure name.
                com.CommandType = CommandType.Text;
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "ShowForReport()", "PreFactor", "", "hesabdariSoft.App_Data", "");
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Web branches use ten times the desktop code. Here 110 matches 11 in ShowFacList, just as
        /// 130 matches 13 and 140 matches 14.
        /// </summary>
        public static DataTable ShowFacListWeb(int FacMaliCode)
        {
            SqlCommand com = new SqlCommand(@"sp_PreFactor", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 110);
                com.Parameters.AddWithValue("@PreFacMaliCode", FacMaliCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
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
        /// Branch 11 returns the item list for one pro-forma. The result is empty both when the
        /// code is unknown and when the read fails.
        /// </summary>
        public static DataTable ShowFacList(int FacMaliCode)
        {
            SqlCommand com = new SqlCommand(@"sp_PreFactor", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 11);
                com.Parameters.AddWithValue("@PreFacMaliCode", FacMaliCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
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
        /// Ranande comes before Tahvildar in this signature, the reverse of InsertPreFac. A
        /// positional call copied from an insert swaps the driver and the delivery person without
        /// any error. Hazineh and SabetTakhfif cannot be null here.
        /// </summary>
        public static void UpdatePreFac(long PreFacMaliCodeManual, int FMTypeCode, int CCode, System.DateTime CreationDate,
            long Price, string Comment, long Takhfif, long Hazineh, long SumMaliat, long SumAvarez, float DarsadTakhfif,
            long SabetTakhfif, long TakhfifSatri, System.Data.DataTable dtFacList, int UserCode, int? PersonnelCode,
            string LNameFName, string Tel, int? Ranande, int? Tahvildar, int? TableNumber = 0, float maliatkol = 0, float Avarezkol = 0,
            bool IsBirunbar = false)
        {
            SqlCommand com = new SqlCommand(@"sp_PreFactor", Connection.con);
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                // Branch 30 replaces the pro-forma's data and its item table. Branch 31, used by
                // SetAccept, changes only the accept state.
                com.Parameters.AddWithValue("@Type", 30);
                com.Parameters.AddWithValue("@IsBirunBar", IsBirunbar);
                com.Parameters.AddWithValue("@DarsadMailatKol", maliatkol);
                com.Parameters.AddWithValue("@DarsadAvarezKol", Avarezkol);
                com.Parameters.AddWithValue("@User", UserCode);
                // @PreFacMaliCode and @PreFacMaliCodeManual are both given the same manual code.
                // Whichever one the procedure uses to find the row, it receives that value.
                com.Parameters.AddWithValue("@PreFacMaliCode", PreFacMaliCodeManual);
                com.Parameters.AddWithValue("@TableNumber", TableNumber);
                com.Parameters.AddWithValue("@Ranande", Ranande);
                com.Parameters.AddWithValue("@Tahvildar", Tahvildar);
                com.Parameters.AddWithValue("@PreFacMaliCodeManual", PreFacMaliCodeManual);
                com.Parameters.AddWithValue("@FMTypeCode", FMTypeCode);
                com.Parameters.AddWithValue("@CCode", CCode);
                com.Parameters.AddWithValue("@CreationDate", CreationDate);
                com.Parameters.AddWithValue("@Price", Price);
                com.Parameters.AddWithValue("@Comment", Comment);
                com.Parameters.AddWithValue("@PersonnelCode", PersonnelCode);
                com.Parameters.AddWithValue("@Takhfif", Takhfif);
                com.Parameters.AddWithValue("@Hazineh", Hazineh);
                com.Parameters.AddWithValue("@SumMaliat", SumMaliat);
                com.Parameters.AddWithValue("@SumAvarez", SumAvarez);
                com.Parameters.AddWithValue("@DarsadTakhfif", DarsadTakhfif);
                com.Parameters.AddWithValue("@SabetTakhfif", SabetTakhfif);
                com.Parameters.AddWithValue("@TakhfifSatri", TakhfifSatri);
                com.Parameters.AddWithValue("@LNameFName", LNameFName);
                com.Parameters.AddWithValue("@Tel", Tel);
                // The same table-valued parameter as the insert. The DataTable must keep the
                // column layout of the procedure's table type.
                com.Parameters.AddWithValue("@FacListTemp", dtFacList);
                Connection.con.Open();
                // The row count is ignored, so an unknown manual code produces no error and no
                // change.
                com.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                  // A failed update is logged and passed on to the caller.
                  Log.LogFile(ex, "", "", "", "", ex.Message);
                  // throw without an argument keeps the original stack trace. The finally still
                  // closes the connection before the exception reaches the caller.
                  throw;
            }
            finally
            {
                Connection.con.Close();
            }
        }
        /// <summary>
        /// Branch 13 reads one pro-forma by its code. GetPreFacList uses branch 14 for the same
        /// code.
        /// </summary>
        public static DataTable GetPreFac(int FacMaliCode)
        {
            SqlCommand com = new SqlCommand(@"sp_PreFactor", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 13);
                com.Parameters.AddWithValue("@PreFacMaliCode", FacMaliCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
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
        /// Web counterpart of GetPreFac, using branch 130 with the same single parameter.
        /// </summary>
        public static DataTable GetPreFacWeb(int FacMaliCode)
        {
            SqlCommand com = new SqlCommand(@"sp_PreFactor", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 130);
                com.Parameters.AddWithValue("@PreFacMaliCode", FacMaliCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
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
        /// True only means no exception occurred. ExecuteNonQuery's count is discarded, so a code
        /// that matches no row still returns true.
        /// </summary>
        public static bool SetAccept(int FacMaliCode)
        {
            SqlCommand com = new SqlCommand(@"sp_PreFactor", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 31);
                com.Parameters.AddWithValue("@PreFacMaliCode", FacMaliCode);
                Connection.con.Open();
                com.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
                // The return statement inside catch still runs finally, so the connection is
                // closed before false is returned.
                return false;
            }
            finally
            {
                Connection.con.Close();
            }
            return true;
        }

        /// <summary>
        /// Branch 41 is the web delete. A failure is logged only, and the method returns normally,
        /// so the caller cannot detect it.
        /// </summary>
        public static void DeleteWeb(int FacCode)
        {
            SqlCommand com = new SqlCommand(@"sp_PreFactor", Connection.con);
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 41);
                com.Parameters.AddWithValue("@PreFacMaliCode", FacCode);
                Connection.con.Open();
                com.ExecuteNonQuery();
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

        /// <summary>
        /// Branch 40 is the desktop delete. Whether rows are removed or only flagged (the Kharid
        /// query filters on IsDel) is decided by the procedure.
        /// </summary>
        public static void Delete(int FacCode)
        {
            SqlCommand com = new SqlCommand(@"sp_PreFactor", Connection.con);
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 40);
                com.Parameters.AddWithValue("@PreFacMaliCode", FacCode);
                Connection.con.Open();
                com.ExecuteNonQuery();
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

        /// <summary>
        /// Branch 14 with the pro-forma code. It returns an empty table on failure, just as it
        /// would for a code with no rows.
        /// </summary>
        public static DataTable GetPreFacList(int FacMaliCode)
        {
            SqlCommand com = new SqlCommand(@"sp_PreFactor", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 14);
                com.Parameters.AddWithValue("@PreFacMaliCode", FacMaliCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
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
        /// Web counterpart of GetPreFacList, using branch 140.
        /// </summary>
        public static DataTable GetPreFacListWeb(int FacMaliCode)
        {
            SqlCommand com = new SqlCommand(@"sp_PreFactor", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 140);
                com.Parameters.AddWithValue("@PreFacMaliCode", FacMaliCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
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
    }
}
