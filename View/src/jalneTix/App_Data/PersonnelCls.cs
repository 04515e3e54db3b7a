/*
 * Reads and writes personnel records and personnel types in SQL Server. Most calls go through the
 * stored procedure sp_Personnel, where a fixed @Type number picks the branch, and the rest use
 * inline SELECT text. Every method except ShowPersonnelByCode follows one shape: build a
 * SqlCommand on the shared Connection.con, open it, execute, close it in finally, and pass any
 * exception to Controller.Log.LogFile without rethrowing. Callers never see an exception from
 * executing a query. A failure shows up only as a default result (an empty DataTable, 0, null or
 * false), or as nothing at all for the void writers. Insert and InsertBazaryab_Anbar are the only
 * writers that report an outcome, read from the procedure's RETURN value.
 */
using Arvin.Net;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace jalneTix.App_Data
{
   public static class PersonnelCls
    {
        /// <summary>
        /// نوشته شود TypeCode 10 ماکزییمم کد پرسنلی
        /// </summary>
        public static long? GetMaxCodeMali()
        {
            // Every method here shares the single static Connection.con. Each opens it and closes
            // it in finally, because opening a connection that is already open throws. Calls on
            // this class must therefore not overlap or nest.
            SqlCommand cmd = new SqlCommand("sp_Personnel", Connection.con);
            long? MaxCode = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // @Type selects which branch of sp_Personnel runs, and each method here sends a
                // different fixed value. A changed number calls a different operation, not a
                // variant of this one.
                cmd.Parameters.AddWithValue("@Type", 10);
                // The open sits inside try, so a failure to connect is logged like a query
                // failure. The finally block still calls Close, which does nothing on a connection
                // that never opened.
                Connection.con.Open();
                // ExecuteScalar returns a boxed value, and unboxing to long? works only when the
                // procedure's column is bigint. A DBNull, any other type or a query error is
                // logged, and MaxCode stays null.
                MaxCode = (long?)cmd.ExecuteScalar();
            }
            catch (Exception ex)
            {
                // The log call gets the exception and its message with four empty strings, and the
                // catch ends there. The caller continues with the default result and cannot tell a
                // failure from an empty answer. Every other catch in this class does the same.
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            // Lifted arithmetic keeps null as null. A maximum of 41 gives 42, but a failed or
            // empty lookup returns null, not 1.
            return MaxCode + 1;
        }

        /// <summary>
        /// Reads one person's DarsadBazaryab with inline SQL rather than through a sp_Personnel
        /// branch. The value passes through Convert.ToInt32, so if the column holds a fraction it
        /// is rounded to even: 12.5 gives 12 and 13.5 gives 14.
        /// </summary>
        public static int GetDarsadBazaryab(int? PersonnelCode)
        {
            SqlCommand cmd = new SqlCommand("select isnull(DarsadBazaryab,0) from Personnel where PersonnelCode=@Code", Connection.con);
            int result = 0;
            try
            {
                cmd.CommandType = CommandType.Text;
                // A null code is sent as 0, so it is looked up like any other code. It normally
                // matches no row and yields 0.
                cmd.Parameters.AddWithValue("@Code", PersonnelCode == null ? 0 : PersonnelCode);
                Connection.con.Open();
                // Two cases give 0: isnull turns a null column into 0, and no matching row makes
                // ExecuteScalar return null, which Convert.ToInt32 maps to 0. An unknown personnel
                // code therefore reads as a 0 rate, not an error.
                result = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            return result;
        }

        /// <summary>
        /// Same shape as GetDarsadBazaryab, but keyed by FacMalicode on FacMali. An invoice code
        /// with no row, or a null DarsadBazaryab on its row, gives 0 rather than an error.
        /// </summary>
        public static int GetDarsadBazaryabInFactor(int FacMaliCode)
        {
            // This reads the rate stored on the invoice row itself, not the person's current rate.
            // A later change to the person does not alter what an existing invoice returns.
            SqlCommand cmd = new SqlCommand("select isnull(DarsadBazaryab,0) from FacMali where FacMalicode=@Code", Connection.con);
            int result = 0;
            try
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@Code", FacMaliCode);
                Connection.con.Open();
                // The same conversion rules as in GetDarsadBazaryab apply: a null column or a
                // missing row both become 0, and a fractional value is rounded to even.
                result = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            return result;
        }

        /// <summary>
        /// Runs branch 21 with a name and a user code, and returns nothing, so a refused or failed
        /// insert is visible only in the log. A null Name goes in as a plain null parameter value,
        /// which SqlClient leaves out of the call, so the procedure then uses its own default for
        /// it or fails if it has none.
        /// </summary>
        public static void InsertPersonelType(string Name,  int UserCode)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Personnel", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 21);
                cmd.Parameters.AddWithValue("@Name", Name);
                // UserCode goes in as @User here and in Insert, InsertBazaryab_Anbar, Update,
                // UpdateGold and UpdatePersonelType. Only the two deletes send no user.
                cmd.Parameters.AddWithValue("@User", UserCode);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
        }

        /// <summary>
        /// Unlike the rest of the class, this builds the SELECT by concatenating the int into the
        /// text, so 57 gives the clause Where PersonnelCode = 57. It hands that text to
        /// Connection.ExecuteMyQuery, so opening, closing and error handling are whatever that
        /// method does.
        /// </summary>
        public static DataTable ShowPersonnelByCode(int personnelCode)
        {
            string cmdText = @"SELECT [LNameFName] 
FROM [dbo].[Personnel] 
Where PersonnelCode = " + personnelCode + @" 
";
            return Connection.ExecuteMyQuery(cmdText, null, true, "ShowPersonnelByCode");
        }

        /// <summary>
        /// Branch 31, keyed by PersonnelTypeCode, with the new name and the user code. The
        /// affected-row count from ExecuteNonQuery is ignored and nothing is returned, so a code
        /// that matches no type is not reported.
        /// </summary>
        public static void UpdatePersonelType(int PersonnelTypeCode, string Name, int UserCode)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Personnel", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 31);
                cmd.Parameters.AddWithValue("@PersonnelTypeCode", PersonnelTypeCode);
                cmd.Parameters.AddWithValue("@Name", Name);
                cmd.Parameters.AddWithValue("@User", UserCode);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
        }

        /// <summary>
        /// On error the table comes back empty rather than null, so bound lists simply show no
        /// rows.
        /// </summary>
        public static DataTable ShowPersonnelTypeInGrid_Combo()
        {
            DataTable Dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Personnel", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                // This sends the same @Type as ShowPersonnelType, so both methods return the same
                // table.
                cmd.Parameters.AddWithValue("@Type", 12);
                Connection.con.Open();
                // Fill opens a closed connection and closes it again, but leaves an already open
                // one open. The connection is opened just above, so the finally block is what
                // closes it.
                SqlDataAdapter dt = new SqlDataAdapter(cmd);
                dt.Fill(Dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            return Dt;
        }

        /// <summary>
        /// Branch 103 with one PersonnelTypeCode. The table holds whatever rows the procedure
        /// returns for that code, and it is empty both for an unknown code and after a logged
        /// failure.
        /// </summary>
        public static DataTable ShowPersonnelTypeByPersonnelTypeCode(int PersonnelTypeCode)
        {
            DataTable Dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Personnel", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 103);
                cmd.Parameters.AddWithValue("@PersonnelTypeCode", PersonnelTypeCode);
                Connection.con.Open();
                SqlDataAdapter dt = new SqlDataAdapter(cmd);
                dt.Fill(Dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            return Dt;
        }

        /// <summary>
        /// Branch 40, keyed by the internal PersonnelCode, not by the manual code that
        /// SelectByPersonnelCodeManual searches on. The caller gets no sign of whether a row was
        /// removed.
        /// </summary>
        public static void Delete(int PersonnelCode)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Personnel", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 40);
                cmd.Parameters.AddWithValue("@PersonnelCode", PersonnelCode);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
        }

        /// <summary>
        /// Branch 41 removes by PersonnelTypeCode. As with Delete, nothing is returned, and any
        /// error raised during the call is only logged.
        /// </summary>
        public static void DeletePersonnelType(int PersonnelTypeCode)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Personnel", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 41);
                cmd.Parameters.AddWithValue("@PersonnelTypeCode", PersonnelTypeCode);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
        }

        /// <summary>
        /// Branch 20. The trailing optional parameters are always sent, so a caller that omits them
        /// passes Gold_Code 0, Ayar 750, IsAndroid false and empty CartNum, HesabNum and ShebaNum,
        /// not database nulls.
        /// </summary>
        public static bool Insert(long PersonelCodeManual, string LName, string FName, string FatherName, string Mobile, string Tel,
            int PersonalType, string Address, double? Darsad, long? NationalCode, long Salry, long? BedBes, int UserCode, int BankCode,
            string BankName, string BranchName, string BranchNumber, string AccNumber, string CartNumber, int PersonnelTypeCode,
            int? BankAccCode, double? BedBesWazn, int anbarcode,int cashcode,int KasrAzHesab,int DarsadBazaryab,string InsuranceNO,
            long Gold_Code = 0, int _Ayar = 750,bool IsAndroid=false,string CartNum="",string HesabNum="",string ShebaNum="")
        {



            bool results = true;
            SqlCommand cmd = new SqlCommand("sp_Personnel", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            // With CommandType.StoredProcedure, SqlClient binds parameters by name. The order of
            // these AddWithValue calls therefore does not matter, but each name must match a
            // parameter of the procedure.
            cmd.Parameters.AddWithValue("@CartNum", CartNum);
            cmd.Parameters.AddWithValue("@HesabNum", HesabNum);
            cmd.Parameters.AddWithValue("@ShebaNum", ShebaNum);

            cmd.Parameters.AddWithValue("@KasrAzHesab", KasrAzHesab);
            cmd.Parameters.AddWithValue("@InsuranceNO", InsuranceNO);
            cmd.Parameters.AddWithValue("@DarsadBazaryab", DarsadBazaryab);
            cmd.Parameters.AddWithValue("@Gold_Code", Gold_Code);
            cmd.Parameters.AddWithValue("@PersonnelCodeManual", PersonelCodeManual);
            cmd.Parameters.AddWithValue("@PersonnelTypeCode", PersonnelTypeCode);
            cmd.Parameters.AddWithValue("@LName", LName);
            cmd.Parameters.AddWithValue("@AnbarCode", anbarcode);
            cmd.Parameters.AddWithValue("@CashCode", cashcode);
            cmd.Parameters.AddWithValue("@FName", FName);
            cmd.Parameters.AddWithValue("@FatherName", FatherName);
            // NationalCode, Darsad, BedBes and BankAccCode may be null here, as may any of the
            // strings. AddWithValue stores a plain null, and SqlClient omits a parameter whose
            // Value is null, so the procedure falls back to its own default for it or fails if it
            // has none. Only BedBesWazn is turned into DBNull.Value explicitly.
            cmd.Parameters.AddWithValue("@NationalCode", NationalCode);
            cmd.Parameters.AddWithValue("@Tel", Tel);
            cmd.Parameters.AddWithValue("@Mobile", Mobile);
            cmd.Parameters.AddWithValue("@Address", Address);
            cmd.Parameters.AddWithValue("@Darsad", Darsad);
            cmd.Parameters.AddWithValue("@User", UserCode);
            cmd.Parameters.AddWithValue("@Salary", Salry);
            cmd.Parameters.AddWithValue("@BankCode", BankCode);
            cmd.Parameters.AddWithValue("@BankName", BankName);
            cmd.Parameters.AddWithValue("@AccNumber", AccNumber);
            cmd.Parameters.AddWithValue("@BranchName", BranchName);
            cmd.Parameters.AddWithValue("@BranchNumber", BranchNumber);
            cmd.Parameters.AddWithValue("@CartNumber", CartNumber);
            cmd.Parameters.AddWithValue("@BedBes", BedBes);
            cmd.Parameters.AddWithValue("@BankAccCode", BankAccCode);
              cmd.Parameters.AddWithValue("@IsAndroid", IsAndroid);
              // The double becomes a float by a round trip through text in the current culture:
              // 12.5 becomes "12.5" and then 12.5f, and digits beyond float precision are lost.
              // This runs before the try block, so an exception here reaches the caller instead of
              // the log.
              cmd.Parameters.AddWithValue("@BedBesWazn", BedBesWazn == null ? (object)DBNull.Value : float.Parse(BedBesWazn.ToString()));
            cmd.Parameters.AddWithValue("@Type", 20);
            cmd.Parameters.AddWithValue("@Ayar", _Ayar);
         
            // The procedure's RETURN value is read back through this parameter. It only has a
            // value after ExecuteNonQuery completes and the connection is closed.
            SqlParameter parmRetVal = cmd.Parameters.Add("RetVal", SqlDbType.Bit);
            parmRetVal.Direction = ParameterDirection.ReturnValue;
            try
            {
                Connection.con.Open();
                // The affected-row count is discarded. Success is judged only from the RETURN
                // value read after the finally block.
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            // If the command never ran, the return parameter's Value is still null, and
            // Convert.ToBoolean(null) gives false. A nonzero RETURN from the procedure gives true
            // and zero gives false, so false stands for both a refused insert and an exception.
            results = Convert.ToBoolean(parmRetVal.Value);
            return results;
        }

        /// <summary>
        /// Branch 200, a narrower insert than Insert. It has no optional parameters and sends no
        /// BedBesWazn, Ayar, IsAndroid, Gold_Code, KasrAzHesab, InsuranceNO, DarsadBazaryab,
        /// CartNum, HesabNum or ShebaNum. Its bool result follows the same RETURN value rules as
        /// Insert.
        /// </summary>
        public static bool InsertBazaryab_Anbar(long PersonelCodeManual, string LName, string FName, string FatherName, string Mobile, string Tel,
            int PersonalType, string Address, double? Darsad, long? NationalCode, long Salry, long? BedBes, int UserCode, int BankCode,
            string BankName, string BranchName, string BranchNumber, string AccNumber, string CartNumber, int PersonnelTypeCode,
            int? BankAccCode, int anbarcode, int cashcode)
        {
            bool results = true;
            SqlCommand cmd = new SqlCommand("sp_Personnel", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@PersonnelCodeManual", PersonelCodeManual);
            cmd.Parameters.AddWithValue("@PersonnelTypeCode", PersonnelTypeCode);
            cmd.Parameters.AddWithValue("@LName", LName);
            cmd.Parameters.AddWithValue("@FName", FName);
            cmd.Parameters.AddWithValue("@AnbarCode", anbarcode);
            cmd.Parameters.AddWithValue("@CashCode", cashcode);
            cmd.Parameters.AddWithValue("@FatherName", FatherName);
            cmd.Parameters.AddWithValue("@NationalCode", NationalCode);
            cmd.Parameters.AddWithValue("@Tel", Tel);
            cmd.Parameters.AddWithValue("@Mobile", Mobile);
            cmd.Parameters.AddWithValue("@Address", Address);
            cmd.Parameters.AddWithValue("@Darsad", Darsad);
            cmd.Parameters.AddWithValue("@User", UserCode);
            cmd.Parameters.AddWithValue("@BankCode", BankCode);
            cmd.Parameters.AddWithValue("@BankName", BankName);
            cmd.Parameters.AddWithValue("@AccNumber", AccNumber);
            cmd.Parameters.AddWithValue("@BranchName", BranchName);
            cmd.Parameters.AddWithValue("@BranchNumber", BranchNumber);
            cmd.Parameters.AddWithValue("@CartNumber", CartNumber);
            cmd.Parameters.AddWithValue("@BedBes", BedBes);
            cmd.Parameters.AddWithValue("@BankAccCode", BankAccCode);
            cmd.Parameters.AddWithValue("@Type", 200);
            SqlParameter parmRetVal = cmd.Parameters.Add("RetVal", SqlDbType.Bit);
            parmRetVal.Direction = ParameterDirection.ReturnValue;
            try
            {
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            // As in Insert, a logged exception leaves Value null, so the result is false rather
            // than an error.
            results = Convert.ToBoolean(parmRetVal.Value);
            return results;
        }

        public static DataTable ShowInGrid()
        {
            SqlCommand cmd = new SqlCommand("sp_Personnel", Connection.con);
            DataTable Dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 11);
                Connection.con.Open();
                SqlDataAdapter dt = new SqlDataAdapter(cmd);
                dt.Fill(Dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            return Dt;
        }

        /// <summary>
        /// The rows are filtered by personnel type. An unknown type gives an empty table, the same
        /// as a failed query.
        /// </summary>
        public static DataTable ShowPersonnelInGrid(int TypeCode)
        {
            SqlCommand cmd = new SqlCommand("select PersonnelCode, PersonnelCodeManual, LNameFName , Personnel.PersonnelTypeCode from Personnel  where personneltypecode = @TypeCode", Connection.con);
            DataTable Dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@TypeCode", TypeCode);
                Connection.con.Open();
                SqlDataAdapter dt = new SqlDataAdapter(cmd);
                dt.Fill(Dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            return Dt;
        }

        public static DataTable ShowPeik()
        {
            // The type code in this filter is fixed in the query text. ShowPersonnelInGrid with
            // the same code returns the same people, with a different column set.
            SqlCommand cmd = new SqlCommand("select LNameFName,PersonnelCode,PersonnelCodeManual,Mobile from personnel where personneltypecode=13", Connection.con);
            DataTable Dt = new DataTable();
            try
            {
                // No parameters are added, because the only filter value is written into the SQL
                // text above.
                cmd.CommandType = CommandType.Text;
                Connection.con.Open();
                SqlDataAdapter dt = new SqlDataAdapter(cmd);
                dt.Fill(Dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            return Dt;
        }

        /// <summary>
        /// Branch 111 with no other parameter. The result is empty after a logged failure, the same
        /// as when the branch returns no rows.
        /// </summary>
        public static DataTable ShowPersoenlContract()
        {
            SqlCommand cmd = new SqlCommand("sp_Personnel", Connection.con);
            DataTable Dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 111);
                Connection.con.Open();
                SqlDataAdapter dt = new SqlDataAdapter(cmd);
                dt.Fill(Dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            return Dt;
        }

        public static DataTable ShowVisitorInCombo()
        {
            SqlCommand cmd = new SqlCommand("sp_Personnel", Connection.con);
            DataTable Dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 14);
                Connection.con.Open();
                SqlDataAdapter dt = new SqlDataAdapter(cmd);
                dt.Fill(Dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            return Dt;
        }

        /// <summary>
        /// Same shape as ShowVisitorInCombo, with 140 in place of 14. Nothing in this class ties
        /// the two branches together.
        /// </summary>
        public static DataTable ShowServiceInCombo()
        {
            SqlCommand cmd = new SqlCommand("sp_Personnel", Connection.con);
            DataTable Dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 140);
                Connection.con.Open();
                SqlDataAdapter dt = new SqlDataAdapter(cmd);
                dt.Fill(Dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            return Dt;
        }

        /// <summary>
        /// The CCode value is passed to branch 18 of the procedure as it is, and the result may be
        /// empty.
        /// </summary>
        public static DataTable ShowLastInfo(int CCode)
        {
            SqlCommand cmd = new SqlCommand("sp_Personnel", Connection.con);
            DataTable Dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 18);
                cmd.Parameters.AddWithValue("@CCode", CCode);
                Connection.con.Open();
                SqlDataAdapter dt = new SqlDataAdapter(cmd);
                dt.Fill(Dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            return Dt;
        }

        public static DataTable ShowTahvildarInCombo()
        {
            SqlCommand cmd = new SqlCommand("sp_Personnel", Connection.con);
            DataTable Dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 16);
                Connection.con.Open();
                SqlDataAdapter dt = new SqlDataAdapter(cmd);
                dt.Fill(Dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            return Dt;
        }

        public static DataTable ShowRanandeInCombo()
        {
            SqlCommand cmd = new SqlCommand("sp_Personnel", Connection.con);
            DataTable Dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 17);
                Connection.con.Open();
                SqlDataAdapter dt = new SqlDataAdapter(cmd);
                dt.Fill(Dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            return Dt;
        }

        /// <summary>
        /// Returns how many personnel rows share the mobile or the national code. A row that
        /// matches both conditions is counted once. If one row matches on mobile and another on
        /// national code, the result is 2, while a single row matching on both gives 1.
        /// </summary>
        public static int CheckTelAndNationalCode(string NationalCode = "", string Tel = "")
        {
            // count(*) is never null, so the isnull has no effect. A row counts if either the
            // mobile or the national code matches. With the default empty strings, rows whose
            // stored value is an empty string also match.
            SqlCommand cmd = new SqlCommand("  select isnull(count(*),0)   from personnel  where Mobile =@Tel or NationalCode=@nationalcode ", Connection.con);
            int results = 0;
            try
            {
                cmd.CommandType = CommandType.Text;
                // The connection is opened before the parameters are added. That order does no
                // harm, since parameters only need to be in place when ExecuteScalar runs.
                Connection.con.Open();
                // The Tel argument is compared with the Mobile column, not with the Tel column.
                cmd.Parameters.AddWithValue("@Tel", Tel);
                cmd.Parameters.AddWithValue("@nationalcode", NationalCode);
                // count(*) comes back as int, so the direct cast holds. A query error is logged
                // and the result stays 0, which looks the same as "not used".
                results = (int)cmd.ExecuteScalar();
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            return results;
        }

        public static DataTable ShowOwnerInCombo()
        {
            SqlCommand cmd = new SqlCommand("sp_Personnel", Connection.con);
            DataTable Dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 15);
                Connection.con.Open();
                SqlDataAdapter dt = new SqlDataAdapter(cmd);
                dt.Fill(Dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            return Dt;
        }

        public static DataTable ShowPersonnelInCombo()
        {
            SqlCommand cmd = new SqlCommand("sp_Personnel", Connection.con);
            DataTable Dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 19);
                Connection.con.Open();
                SqlDataAdapter dt = new SqlDataAdapter(cmd);
                dt.Fill(Dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            return Dt;
        }

        public static DataTable ShowPersonnelType()
        {
            SqlCommand cmd = new SqlCommand("sp_Personnel", Connection.con);
            DataTable Dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 12);
                Connection.con.Open();
                SqlDataAdapter dt = new SqlDataAdapter(cmd);
                dt.Fill(Dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            return Dt;
        }

        /// <summary>
        /// Reads one person by the internal PersonnelCode with inline SQL. Columns such as
        /// AnbarCode, CashCode, Ayar, IsAndroid, DarsadBazaryab, InsuranceNo, CartNum, HesabNum and
        /// ShebaNum match parameters that Insert and Update send. A field newly written there must
        /// also be added to this SELECT to be read back through this method.
        /// </summary>
        public static DataTable SelectByPersonnelCode(int Code)
        {
            // The left join keeps staff who have no bank account, leaving AccBank null for them.
            // BedBesWazn is returned as 0 when it is null.
            SqlCommand cmd = new SqlCommand(@"    select Personnel.PersonnelCode, PersonnelCodeManual, PersonnelTypeCode, 
 Personnel.[Address], LName, FName, Personnel.Tel, Mobile, FatherName, BedBes, Salary, BirthDate, EndDate, CreationDate, NationalCode, 
  Darsad, AccNumber, BankCode, CartNumber, BranchName, BranchNumber, Personnel.BankAccCode, BankAcc.AccBank as AccBank 
  , AnbarCode, CashCode ,isnull(BedBesWazn,0) as BedBesWazn,Ayar,IsAndroid ,DarsadBazaryab,InsuranceNo,CartNum,HesabNum,ShebaNum 
  from Personnel left join BankAcc on BankAcc.BankAccCode = Personnel.BankAccCode 
  where Personnel.PersonnelCode = @Code 
", Connection.con);
            DataTable Dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@Code", Code);
                Connection.con.Open();
                SqlDataAdapter dt = new SqlDataAdapter(cmd);
                dt.Fill(Dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            return Dt;
        }

        /// <summary>
        /// This looks up a person by the manual code, not by PersonnelCode, and the returned table
        /// can hold more than one row.
        /// </summary>
        public static DataTable SelectByPersonnelCodeManual(int PersonnelManual)
        {
            SqlCommand cmd = new SqlCommand("sp_Personnel", Connection.con);
            DataTable Dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 191);
                // The manual code goes in as an int here, while Insert and Update take it as a
                // long.
                cmd.Parameters.AddWithValue("@PersonnelCodeManual", PersonnelManual);
                Connection.con.Open();
                SqlDataAdapter dt = new SqlDataAdapter(cmd);
                dt.Fill(Dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            return Dt;
        }

        /// <summary>
        /// Branch 300 for the row named by Code. It sends the shared personal and bank fields but
        /// none of the optional ones Update has. Like Update, it reports nothing back, and a
        /// failure shows only in the log.
        /// </summary>
        public static void UpdateGold(long PersonelCodeManual, string LName, string FName, string FatherName, string Mobile, string Tel,
            int PersonalType, string Address, double? Darsad, long? NationalCode, long Salry, long? BedBes, int UserCode, int BankCode,
            string BankName, string BranchName, string BranchNumber, string AccNumber, string CartNumber, int PersonnelTypeCode,
            int Code, int? BankAccCode, int anbarcode,int cashcode)
        {
            SqlCommand cmd = new SqlCommand("sp_Personnel", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.AddWithValue("@AnbarCode", anbarcode);
            cmd.Parameters.AddWithValue("@CashCode", cashcode);
            cmd.Parameters.AddWithValue("@PersonnelCode", Code);
            cmd.Parameters.AddWithValue("@PersonnelCodeManual", PersonelCodeManual);
            cmd.Parameters.AddWithValue("@PersonnelTypeCode", PersonnelTypeCode);
            cmd.Parameters.AddWithValue("@LName", LName);
            cmd.Parameters.AddWithValue("@FName", FName);
            cmd.Parameters.AddWithValue("@FatherName", FatherName);
            cmd.Parameters.AddWithValue("@NationalCode", NationalCode);
            cmd.Parameters.AddWithValue("@Tel", Tel);
            cmd.Parameters.AddWithValue("@Mobile", Mobile);
            cmd.Parameters.AddWithValue("@Address", Address);
            cmd.Parameters.AddWithValue("@Darsad", Darsad);
            cmd.Parameters.AddWithValue("@User", UserCode);
            cmd.Parameters.AddWithValue("@Salary", Salry);
            cmd.Parameters.AddWithValue("@BankCode", BankCode);
            cmd.Parameters.AddWithValue("@BankName", BankName);
            cmd.Parameters.AddWithValue("@AccNumber", AccNumber);
            cmd.Parameters.AddWithValue("@BranchName", BranchName);
            cmd.Parameters.AddWithValue("@BranchNumber", BranchNumber);
            cmd.Parameters.AddWithValue("@CartNumber", CartNumber);
            cmd.Parameters.AddWithValue("@BedBes", BedBes);
            cmd.Parameters.AddWithValue("@BankAccCode", BankAccCode);
            cmd.Parameters.AddWithValue("@Type", 300);
            try
            {
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
        }

        public static void Update(long PersonelCodeManual, string LName, string FName, string FatherName, string Mobile, string Tel,
            int PersonalType, string Address, double? Darsad, long? NationalCode, long Salry, long? BedBes, int UserCode, int BankCode,
            string BankName, string BranchName, string BranchNumber, string AccNumber, string CartNumber, int PersonnelTypeCode,
            int Code, int? BankAccCode, double? BedBesWazn, int anbarcode, int cashcode,int KasrAzHesab,int darsadbazaryab,string InsuranceNo,long Gold_Code = 0, int _Ayar = 750
            ,bool IsAndroid=false,string CartNum="",string HesabNum="",string ShebaNum="")
        {
            SqlCommand cmd = new SqlCommand("sp_Personnel", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.AddWithValue("@CartNum", CartNum);
            cmd.Parameters.AddWithValue("@HesabNum", HesabNum);
            cmd.Parameters.AddWithValue("@ShebaNum", ShebaNum);


            cmd.Parameters.AddWithValue("@Gold_Code", Gold_Code);
            cmd.Parameters.AddWithValue("@InsuranceNO", InsuranceNo);
            cmd.Parameters.AddWithValue("@AnbarCode", anbarcode);
            cmd.Parameters.AddWithValue("@KasrAzHesab", KasrAzHesab);
            cmd.Parameters.AddWithValue("@CashCode", cashcode);
            // @PersonnelCode, taken from Code, names the row. Insert never sends this parameter,
            // so its presence is one thing that separates the two calls apart from @Type.
            cmd.Parameters.AddWithValue("@PersonnelCode", Code);
            cmd.Parameters.AddWithValue("@PersonnelCodeManual", PersonelCodeManual);
            cmd.Parameters.AddWithValue("@PersonnelTypeCode", PersonnelTypeCode);
            cmd.Parameters.AddWithValue("@LName", LName);
            cmd.Parameters.AddWithValue("@FName", FName);
            cmd.Parameters.AddWithValue("@FatherName", FatherName);
            cmd.Parameters.AddWithValue("@NationalCode", NationalCode);
            cmd.Parameters.AddWithValue("@Tel", Tel);
            cmd.Parameters.AddWithValue("@Mobile", Mobile);
            cmd.Parameters.AddWithValue("@Address", Address);
            cmd.Parameters.AddWithValue("@Darsad", Darsad);
            cmd.Parameters.AddWithValue("@User", UserCode);
            cmd.Parameters.AddWithValue("@Salary", Salry);
            cmd.Parameters.AddWithValue("@BankCode", BankCode);
            cmd.Parameters.AddWithValue("@BankName", BankName);
            cmd.Parameters.AddWithValue("@AccNumber", AccNumber);
            cmd.Parameters.AddWithValue("@BranchName", BranchName);
            cmd.Parameters.AddWithValue("@BranchNumber", BranchNumber);
            cmd.Parameters.AddWithValue("@CartNumber", CartNumber);
            cmd.Parameters.AddWithValue("@darsadbazaryab", darsadbazaryab);
            cmd.Parameters.AddWithValue("@BedBes", BedBes);
            cmd.Parameters.AddWithValue("@BankAccCode", BankAccCode);
            cmd.Parameters.AddWithValue("@IsAndroid", IsAndroid);
                // This is the same text round trip as in Insert. It runs outside the try block, so
                // a parse exception reaches the caller rather than the log.
                cmd.Parameters.AddWithValue("@BedBesWazn", BedBesWazn == null ? (object)DBNull.Value : float.Parse(BedBesWazn.ToString()));
            
            cmd.Parameters.AddWithValue("@Ayar", _Ayar);
            cmd.Parameters.AddWithValue("@Type", 30);
            try
            {
                Connection.con.Open();
                // Unlike Insert, no RETURN value is read here, so the caller learns nothing about
                // whether the row existed or was changed.
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
        }
    }
}
