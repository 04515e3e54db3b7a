/*
 * Static data-access helpers for the Sarfasl table and a few related tables and views, each
 * running one command and returning a DataTable, an int or nothing. Most methods call the stored
 * procedure sp_Sarfasl, where the integer @Type parameter selects the branch to run and the other
 * parameters supply that branch's inputs. The rest send inline parameterized SQL text. Every
 * method uses the single static Connection.con: it opens it, runs the command and closes it in
 * finally, so the connection must be closed on entry and two calls must not overlap on it. No
 * exception is rethrown; each is passed to Log.LogFile, so on failure callers get back an empty or
 * partly filled table, 0, or no signal at all.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Controller;


namespace jalneTix.App_Data
{
    /// <summary>
    /// Holds no fields of its own. The only shared state is the static Connection.con, which is why
    /// every method pairs its explicit Open with a Close in finally and why nested or concurrent
    /// calls would conflict over the same connection object.
    /// </summary>
    class SarfaslCls
    {
       
        public static DataTable ShowInGrid()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Sarfasl", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 10);
                // The connection is opened before the adapter runs. Because it is already open,
                // Fill leaves it open rather than closing it afterwards, so the finally block
                // below is what returns it to the closed state.
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                // Only the exception and its message reach the log; the four empty strings fill
                // the logger's other arguments. Execution then falls through to finally and
                // returns the table as it stood when the error occurred.
                Log.LogFile(ex,"","","","",ex.Message);
            }
            finally
            {
                // Runs on success and on failure alike, so the next method's Open finds the shared
                // connection closed. Without it, the first failure would leave the connection open
                // and every later Open would throw.
                Connection.con.Close();
            }
            return dt;


        }

        public static DataTable ShowListDirkard()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Sarfasl", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 198);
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

        //Type = 100 For Motafareghe
        public static DataTable ShowInGridWithMotafareghe()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Sarfasl", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 100);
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
        /// Uses selector 192. ShowkolInCombo and ShowmoeenInCombo follow with 193 and 194; the
        /// three methods differ only in that one value.
        /// </summary>
        public static DataTable ShowGroupInCombo()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Sarfasl", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 192);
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

        public static DataTable ShowkolInCombo()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Sarfasl", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 193);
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
        /// Reads Name and AnbarCode from every Anbar row with no filter and no ORDER BY, so the row
        /// order is whatever the server returns. An empty Anbar table gives an empty DataTable,
        /// just as a failure does.
        /// </summary>
        public static DataTable ShowkolAnbarInCombo()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("select Name,AnbarCode  from Anbar ", Connection.con);
                cmd.CommandType = CommandType.Text;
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
        /// Same shape as ShowkolAnbarInCombo, but reads Name and CashCode from the Cash table
        /// without filtering or ordering.
        /// </summary>
        public static DataTable ShowCashInCombo()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("select Name,CashCode  from Cash ", Connection.con);
                cmd.CommandType = CommandType.Text;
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
        /// Returns Sarfasl rows with the given KolCode and a null MoeenCode, that is, the entry at
        /// the kol level and not those beneath it. For example, Kolcode 3 yields only rows with
        /// KolCode 3 and no MoeenCode, and a code with no such row yields an empty table.
        /// </summary>
        public static DataTable PasskolInCombo(int Kolcode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("select Name,KolCode  from Sarfasl where KolCode =@kol and MoeenCode is null", Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@kol", Kolcode);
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
        public static DataTable ShowmoeenInCombo()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Sarfasl", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 194);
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
        /// Matches both codes and requires TafsiliCode to be null, which selects the entry at the
        /// moeen level under the given kol. For example, kol 2 and moeen 5 return the row with
        /// KolCode 2 and MoeenCode 5 but without a tafsili, together with its SarfaslCode.
        /// </summary>
        public static DataTable PassmoeenInCombo(int kolcode, int moeencode)
        {
            DataTable dt = new DataTable();
            try
            {
              // The codes reach the query only through @kol and @moeen, which are bound below
              // rather than spliced into the text. The trailing empty string adds nothing to the
              // statement.
              String Q =
                                @" select Name, MoeenCode, kolCode, SarfaslCode " +
                                "  from Sarfasl where KolCode = @kol and MoeenCode = @moeen " +
                                " and TafsiliCode is null " +
                                "";
                SqlCommand cmd = new SqlCommand(Q, Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@kol", kolcode);
                cmd.Parameters.AddWithValue("@moeen", moeencode);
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
        public static DataTable ShowDetailSarfasl(int SarfaslCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Sarfasl", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 16);
                cmd.Parameters.AddWithValue("@SarfaslCode", SarfaslCode);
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

        public static DataTable ShowSarfaslName(int SarfaslCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Sarfasl", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 17);
                cmd.Parameters.AddWithValue("@Parent", SarfaslCode);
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
        /// moeen and tafsili are nullable and are handed to AddWithValue unchanged, unlike
        /// ShowSarfaslWithCode, which replaces null with "-1" before binding.
        /// </summary>
        public static DataTable ShowNameSarfasl(int kol, int? moeen, int? tafsili, int Group)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Sarfasl", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 18);
                cmd.Parameters.AddWithValue("@kol", kol);
                cmd.Parameters.AddWithValue("@moeen", moeen);
                // A stored procedure binds parameters by name, so adding @group before @tafsili
                // does not change which value reaches which parameter.
                cmd.Parameters.AddWithValue("@group", Group);
                cmd.Parameters.AddWithValue("@tafsili", tafsili);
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
        /// Runs branch 15 with no other parameters; ShowSarfasl_Gold sends exactly the same
        /// command.
        /// </summary>
        public static DataTable ShowSarfasl()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Sarfasl", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 15);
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
        /// Searches Sarfasl rows whose Name or CCodeManual contains the given text, enriched with
        /// customer figures from V_Gold_Customer. It opens and closes the shared connection like
        /// the other methods and returns an empty table if the query fails.
        /// </summary>
        public static DataTable ShowSarfaslGold(string Str)
        {
            DataTable dt = new DataTable();
            try
            {
                // The first SELECT takes Type 4 rows that match the text. The second takes Type 3
                // rows that match and whose SarfaslCode does not appear as the SarfaslTypeCode of
                // any Type 4 row, so a Type 3 row that already has a Type 4 row pointing at it is
                // left out. The LEFT JOIN keeps rows that have no customer match, and ISNULL turns
                // their missing Code, mandeh, WaznMandeh and Mobile into 0. UNION also drops any
                // duplicate rows across the two halves.
                string query =
             @" (select a.SarfaslCode, a.Name, a.SarfaslTypeCode, 
              isnull(V_Gold_Customer.CCode, 0) as Code , a.Sarfasl, 
             BedBes as Mojodi, a.KolCode, a.MoeenCode, a.TafsiliCode, a.ParentId, CCodeManual ,isnull(mandeh,0) as mandeh,ISNULL(WaznMandeh,0)as WaznMandeh,CGroupName,isnull(Mobile,0) As Mobile  
            from Sarfasl as A 
            left join V_Gold_Customer on A.SarfaslCode = V_Gold_Customer.SarfaslCode 
            where a.Type = 4 and (Name like '%' +  @Name + '%' or CCodeManual like '%' + @Code + '%' )) 
            union 
               ( select a.SarfaslCode, a.Name, a.SarfaslTypeCode, 
            isnull(V_Gold_Customer.CCode, 0) as Code , a.Sarfasl, 
            BedBes as Mojodi 
         , a.KolCode, a.MoeenCode, a.TafsiliCode, a.ParentId, CCodeManual,isnull(mandeh,0) as mandeh,ISNULL(WaznMandeh,0)as WaznMandeh,CGroupName,isnull(Mobile,0) As Mobile  
    from Sarfasl as A 
    left join V_Gold_Customer on A.SarfaslCode = V_Gold_Customer.SarfaslCode 
    where a.Type = 3 and a.SarfaslCode not in  
    (select  SarfaslTypeCode from Sarfasl where TYPE = 4) and (Name like '%' + @Name + '%' or CCodeManual like '%' + @Code + '%' )) 
";
                SqlCommand cmd = new SqlCommand(query, Connection.con);
                cmd.CommandType = CommandType.Text;
                // The same search string is bound to both @Name and @Code, so a single value is
                // matched against either column. For example, "12" returns a row whose Name
                // contains "12" as well as a row whose CCodeManual contains it.
                cmd.Parameters.AddWithValue("@Name", Str);
                cmd.Parameters.AddWithValue("@Code", Str);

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

        public static DataTable ShowSarfasl_Gold()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Sarfasl", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 15);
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
        /// Lists every Sarfasl row with no filter and no ordering, renaming Name to SarfaslName so
        /// it does not clash with a Name column from another source.
        /// </summary>
        public static DataTable ShowSarfaslInCombo()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("select SarfaslCode,Name as SarfaslName  from Sarfasl", Connection.con);
                cmd.CommandType = CommandType.Text;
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

        //-------------------------------------------------
        /// <summary>
        /// گزارش تغییرات تفصیلی
        /// </summary>
        /// <param name="kol"></param>
        /// <param name="moeen"></param>
        /// <param name="tafsili"></param>
        /// <returns></returns>
        public static DataTable ShowSarfaslWithCode(string kol, string moeen = "-1", string tafsili = "-1")
        {
            // Every code is sent as a string. For example, ShowSarfaslWithCode("1") sends @kol
            // "1", @moeen "-1" and @tafsili "-1", so "-1" is what the procedure receives for any
            // level the caller leaves out.
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Sarfasl", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 19);
                // An explicit null is turned into "-1" as well, so passing null and omitting the
                // argument produce the same command.
                cmd.Parameters.AddWithValue("@kol", kol == null ? "-1" : kol);
                cmd.Parameters.AddWithValue("@moeen", moeen == null ? "-1" : moeen);
                cmd.Parameters.AddWithValue("@tafsili", tafsili == null ? "-1" : tafsili);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex,"","","","",ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }

        /// <summary>
        /// Calls branch 14 with no inputs and returns its rows as they come back.
        /// </summary>
        public static DataTable ShowSarfaslInGrid()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Sarfasl", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 14);                
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex,"","","","",ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
       
        /// <summary>
        /// Sends the full three-level code to branch 13. SelectBankAccCode sends the same three
        /// values to branch 12.
        /// </summary>
        public static DataTable SelectCashCode(int kol, int moeen, int tafsili)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Sarfasl", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 13);
                cmd.Parameters.AddWithValue("@kol", kol);
                cmd.Parameters.AddWithValue("@moeen", moeen);
                cmd.Parameters.AddWithValue("@tafsili", tafsili);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex,"","","","",ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }

        /// <summary>
        /// پيدا کردن کد کاربر براساس کد حسابداري
        /// </summary>
        /// <returns></returns>
        public static DataTable SelectCCode(int SarfaslCode)
        {
            // Finds the Customer rows linked to one Sarfasl record.
            DataTable dt = new DataTable();
            try
            {
                // Because this is an inner join, a Sarfasl row with no Customer gives an empty
                // table, and a Sarfasl row linked to several customers gives one row for each of
                // them.
                string Sql = "select Customer.CCode,Customer.SarfaslCode " +
                                 " from Sarfasl join Customer on Customer .SarfaslCode=Sarfasl.SarfaslCode" +
                                 " where Sarfasl.SarfaslCode=@SarfaslCode";

                SqlCommand cmd = new SqlCommand(Sql, Connection.con);
                cmd.CommandType = CommandType.Text;                
                cmd.Parameters.AddWithValue("@SarfaslCode", SarfaslCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex,"","","","",ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;

        }

        /// <summary>
        /// Same parameters as SelectCashCode, but routed to branch 12 of sp_Sarfasl.
        /// </summary>
        public static DataTable SelectBankAccCode(int kol, int moeen, int tafsili)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Sarfasl", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 12);
                cmd.Parameters.AddWithValue("@kol", kol);
                cmd.Parameters.AddWithValue("@moeen", moeen);
                cmd.Parameters.AddWithValue("@tafsili", tafsili);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex,"","","","",ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// به روز رساني حساب فاکتور خريد و پيک
        /// </summary>
        public static void UpDefaultSarfasl( long SarfaslCodeFactor, long SarfaslCodeSellFactor, long SarfaslCodePeik)
        {
            // Writes the three long account codes through branch 31. Nothing is returned, and a
            // failure is only logged.
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Sarfasl", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 31);
                cmd.Parameters.AddWithValue("@SarfaslCodeFactor", SarfaslCodeFactor);
                cmd.Parameters.AddWithValue("@SarfaslCodeSellFactor", SarfaslCodeSellFactor);
                cmd.Parameters.AddWithValue("@SarfaslCodePeik", SarfaslCodePeik);

                Connection.con.Open();
                // The affected-row count from ExecuteNonQuery is discarded, so the caller cannot
                // tell whether any row changed. The same holds for every void method below.
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Log.LogFile(ex,"","","","",ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }

        //کد حسابداري کل را درست مي کند
        public static void InsertKolCode(string Name, int group)
        {
            // Only the name and group are sent, with no code value, so whatever kol code the new
            // row gets is decided on the server.
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Sarfasl", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 21);
                cmd.Parameters.AddWithValue("@group", group);
                cmd.Parameters.AddWithValue("@Name", Name);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Log.LogFile(ex,"","","","",ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }

        //کد حسابداري معين را درست مي کند
        public static void InsertmoeenCode(string Name, int kol)
        {
            // Sends the name and the parent kol to branch 22; no moeen value is passed, so the
            // server side decides it.
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Sarfasl", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 22);
                cmd.Parameters.AddWithValue("@kol", kol);
                cmd.Parameters.AddWithValue("@Name", Name);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Log.LogFile(ex,"","","","",ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }

        //کد حسابداري تفضيلي را درست مي کند
        public static void InserttafsiliCode(string Name, int moeen, int KolCode)
        {
            // Sends the name and both parent codes, moeen and kol, to branch 23 so that the new
            // entry can be placed under that pair.
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Sarfasl", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 23);
                cmd.Parameters.AddWithValue("@moeen", moeen);
                cmd.Parameters.AddWithValue("@Name", Name);
                cmd.Parameters.AddWithValue("@kol", KolCode);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Log.LogFile(ex,"","","","",ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }

        public static void InserttafsiliCodePardakhtani(string Name, int moeen, int KolCode, int SarfaslTypeCode, bool Isflexible, long parentid)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Sarfasl", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 24);
                cmd.Parameters.AddWithValue("@moeen", moeen);
                cmd.Parameters.AddWithValue("@Name", Name);
                cmd.Parameters.AddWithValue("@kol", KolCode);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Log.LogFile(ex,"","","","",ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }

        /// <summary>
        /// Deletes through branch 40 using the given SarfaslCode. Any refusal by the database is
        /// logged and swallowed, so the caller cannot tell whether the row was removed.
        /// </summary>
        public static void Delete(int sarfaslcode)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Sarfasl", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 40);
                cmd.Parameters.AddWithValue("@SarfaslCode", sarfaslcode);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Log.LogFile(ex,"","","","",ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }

        public static void DeleteAnbarGold(int AnbarCodeGold)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Anbar", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 400);
                cmd.Parameters.AddWithValue("@AnbarCode", AnbarCodeGold);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Log.LogFile(ex,"","","","",ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }


        /// <summary>
        /// Runs branch 190 with no inputs.
        /// </summary>
        public static DataTable ShowSarfaslNameByType()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Sarfasl", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 190);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex,"","","","",ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Returns the rows of the view whose Parentid is 0. ShowMoeenCodeAnbar reads the rows
        /// whose ParentID equals a given value, so the two methods read different levels of the
        /// same view.
        /// </summary>
        public static DataTable ShowKolAnbar()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("select AnbarCode,Name,sarfaslcodeAnbar,IsSys,Gold_Code from v_Gold_personel_Anbar_cash where Parentid =0 ", Connection.con);
                cmd.CommandType = CommandType.Text;
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex,"","","","",ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Passes the kol code to branch 191 of sp_Sarfasl and returns its rows.
        /// </summary>
        public static DataTable ShowMoeenCode(int KolCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Sarfasl", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 191);
                cmd.Parameters.AddWithValue("@kol", KolCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex,"","","","",ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Uses SELECT *, so the returned columns follow whatever the view defines. The argument is
        /// compared with ParentID, and a value with no children gives an empty table.
        /// </summary>
        public static DataTable ShowMoeenCodeAnbar(long Gold_Code)
        {
            DataTable dt = new DataTable();
            try
            {
                string Sql = "select * from v_Gold_Personel_Anbar_Cash where ParentID=@ParentID";
                SqlCommand cmd = new SqlCommand(Sql, Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@ParentID", Gold_Code);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex,"","","","",ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        public static DataTable ShowTafsiliCode(int kolcode, int MoeenCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Sarfasl", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 195);
                cmd.Parameters.AddWithValue("@moeen", MoeenCode);
                cmd.Parameters.AddWithValue("@kol", kolcode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex,"","","","",ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        /// <summary>
        /// Returns the SarfaslCode of the Type 3 row with the given kol and moeen, or 0 when there
        /// is none. The 0 set here is also what comes back if the query throws.
        /// </summary>
        public static int CheckSarfaslCode(int kolcode, int MoeenCode)
        {
            int SarfaslCode = 0;
            try
            {
                SqlCommand cmd = new SqlCommand("select sarfaslcode " +
                                                " from sarfasl " +
                                                " where [Type]=3 and " +
                                                " MoeenCode=@moeen and " +
                                                " KolCode=@kol"

                                                , Connection.con);
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@moeen", MoeenCode);
                cmd.Parameters.AddWithValue("@kol", kolcode);
                Connection.con.Open();
                // ExecuteScalar returns null when no row matches, and Convert.ToInt32(null) gives
                // 0. When several rows match, only the first row's first column is used. A value
                // too large for Int32 throws, and the catch leaves SarfaslCode at 0.
                SarfaslCode = Convert.ToInt32(cmd.ExecuteScalar());

            }
            catch (Exception ex)
            {
                Log.LogFile(ex,"","","","",ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return SarfaslCode;
        }

        /// <summary>
        /// Renames the record through branch 30, keyed by SarfaslCode. Nothing is returned to show
        /// whether the code existed.
        /// </summary>
        public static void Update(int sarfaslcode, string Name)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Sarfasl", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 30);
                cmd.Parameters.AddWithValue("@SarfaslCode", sarfaslcode);
                cmd.Parameters.AddWithValue("@Name", Name);
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Log.LogFile(ex,"","","","",ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        /// <summary>
        /// Reads through branch 197 with no inputs, following the same open, fill and close
        /// sequence as every other read here.
        /// </summary>
        public static DataTable ShowDefaultSarfasl()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Sarfasl", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 197);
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
    }


}
