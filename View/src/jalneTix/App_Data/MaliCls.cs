/*
 * Handles the financial documents: payments, receipts, income, expense, transfers between cash and
 * bank accounts, and wire transfers. Most methods call the single stored procedure sp_Mali and
 * pick the operation with an integer @Type taken from Enums.MaliFunctions; a few run inline SELECT
 * text instead. Each method builds its own SqlCommand on the shared Connection.con, opens it, runs
 * the command, and closes it in finally, so the methods never overlap on that connection. Inserts
 * return the procedure's RETURN value as an int and updates and deletes return it as a bool, so a
 * failure reaches the caller only as 0 or false. The writes that carry a customer code then call
 * SanadCls.UpdateBedBesCustomerWithSanad after closing, and the reads hand back a DataTable or a
 * scalar.
 */
using Controller;
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;

namespace jalneTix.App_Data
{
    /// <summary>
    /// Every method here opens and closes the one shared Connection.con. Do not call them from
    /// inside one another or from several threads at once: a second Open on a connection that is
    /// already open throws, and that exception is logged and swallowed like any other.
    /// </summary>
    public static class MaliCls
    {
        //در مواردی که فروش مستقیم و تسویه همزمان باشد، این کد استفاده می شود.  تاریخ:99/3/6
        public static int InsertPardakht(int FacMaliCodeManual, int FMTypeCode, DateTime Creationdate, int? CCode, long? Price, string Comment, long? Naghd, int? CashCodeNaghd, long Cheque, long Cart, long Takhfif, float DarsadTakhfif, long? SabetTakhfif, DataTable chandDt, DataTable dt,DataTable dtkharji, int UserCode, DataTable dtSelect,long ChequeKharji,string LNameFName, int schema,bool IsCartOrHavale)
        {
            // RetVal is overwritten from the return parameter just before the method returns, so
            // its starting 0 is never the value the caller gets from this line.
            int RetVal = 0;
            // The command is bound to the one shared connection object, not to a connection of its
            // own. Because of this, opening and closing must bracket this single call, and nothing
            // else may use Connection.con while it runs.
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;

            // @IsCartOrHavale is sent as a SQL bit. Only the customer payment and receipt inserts
            // and their two updates send it; the income, expense and transfer operations do not
            // pass it at all.
            cmd.Parameters.AddWithValue("@IsCartOrHavale", IsCartOrHavale);
            // FacMaliCodeManual is an int in the inserts but a long in the update methods further
            // down, so a number above int range can only be written through an update.
            cmd.Parameters.AddWithValue("@FacMaliCodeManual", FacMaliCodeManual);
            cmd.Parameters.AddWithValue("@FMTypeCode", FMTypeCode);
            // CCode may be null. AddWithValue with a null object throws when the command runs, so
            // callers have to pass a value here.
            cmd.Parameters.AddWithValue("@CCode", CCode);
            cmd.Parameters.AddWithValue("@CreationDate", Creationdate);
            // Price, Naghd, CashCodeNaghd and SabetTakhfif are nullable here, while InsertDaryaft
            // takes the same amounts as plain long and int. Among the payment and receipt inserts,
            // this is the only path that can hand a null amount to sp_Mali.
            cmd.Parameters.AddWithValue("@Price", Price);
            cmd.Parameters.AddWithValue("@Comment", Comment);
            cmd.Parameters.AddWithValue("@Naghd", Naghd);
            cmd.Parameters.AddWithValue("@CashCodeNaghd", CashCodeNaghd);
            cmd.Parameters.AddWithValue("@Cheque", Cheque);
            cmd.Parameters.AddWithValue("@Cart", Cart);
            // Takhfif, DarsadTakhfif and SabetTakhfif are sent as three separate values. This
            // method does not combine them, so any rule linking the percentage to the amounts
            // lives in the procedure.
            cmd.Parameters.AddWithValue("@Takhfif", Takhfif);
            // DarsadTakhfif is a C# float, which AddWithValue sends as SQL real. A value such as
            // 12.5 arrives exactly, but a value such as 0.1 arrives at single precision.
            cmd.Parameters.AddWithValue("@DarsadTakhfif", DarsadTakhfif);
            cmd.Parameters.AddWithValue("@SabetTakhfif", SabetTakhfif);
            // @User is sent by every insert and update in this class. The delete methods do not
            // send it.
            cmd.Parameters.AddWithValue("@User", UserCode);
            // DataTable values sent with AddWithValue travel as table-valued parameters. Their
            // column layout has to match the table type that sp_Mali declares.
            cmd.Parameters.AddWithValue("@dtTasvie", dtSelect);
            // dt carries the cheque rows and chandDt carries the rows for @ChandDaryaftTemp. A
            // DataTable with no rows reaches the procedure as an empty table.
            cmd.Parameters.AddWithValue("@ChequeTemp", dt);
            // This parameter name has no "@" prefix, unlike the others, so it reaches sp_Mali as
            // written. InsertHazine passes the same table as "@ChequeKharjiTemp".
            cmd.Parameters.AddWithValue("ChequeKharjiTemp", dtkharji);
            cmd.Parameters.AddWithValue("@ChandDaryaftTemp", chandDt);
            // @Type selects the branch of sp_Mali that runs. Because the enum member is cast to
            // int, renumbering Enums.MaliFunctions changes which branch every existing call
            // reaches, even though no call site changes.
            cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.InsertPardakht);
            // ChequeKharji is a separate total sent beside the dtkharji rows. Nothing in this
            // method compares it with the values in those rows.
            cmd.Parameters.AddWithValue("@ChequeKharji", ChequeKharji);
            // LNameFName is stored with the document exactly as the caller supplied it; this
            // method does not look the name up from CCode.
            cmd.Parameters.AddWithValue("@LNameFName", LNameFName);
            // The argument is named schema, but its value goes to @SchemeSellPriceCode.
            cmd.Parameters.AddWithValue("@SchemeSellPriceCode", schema);

            // The stored procedure's RETURN value is read through this parameter. Its name does
            // not start with "@", but that does not matter for a ReturnValue parameter, because it
            // is bound by direction.
            SqlParameter returnParameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            // The direction has to be set before ExecuteNonQuery. SqlClient fills Value only once
            // the call has finished, which is why the value is read after the finally block rather
            // than inside the try.
            returnParameter.Direction = ParameterDirection.ReturnValue;
            try
            {
                // Open sits inside the try, so a failed open is logged just like a failed
                // procedure call. Close in finally is then harmless, because closing an already
                // closed SqlConnection does nothing.
                Connection.con.Open();
                // Any result set the procedure produces is discarded here; only the RETURN value
                // bound above is read back.
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown. The caller only ever sees the value read
                // from the return parameter after the finally block.
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
                // The customer's debit/credit is refreshed even when the insert failed, because
                // this runs in finally. If the update is moved into the try block, failed inserts
                // stop triggering the refresh.
                SanadCls.UpdateBedBesCustomerWithSanad(CCode);
            }
            // If ExecuteNonQuery threw, the return parameter still holds null, and
            // Convert.ToInt32(null) gives 0. So 0 is the value a failed call returns.
            RetVal = Convert.ToInt32(returnParameter.Value);
            return RetVal;
        }
        public static int InsertDaryaft(int FacMaliCodeManual, int FMTypeCode, DateTime Creationdate, int? CCode, long Price, string Comment, long Naghd, int CashCodeNaghd, long Cheque, long Cart, long Takhfif, float DarsadTakhfif, long SabetTakhfif, DataTable chandDt, DataTable dt, int UserCode, DataTable dtSelect, int PersonnelCode,string LNameFName,int schema, bool IsCartOrHavale)
        {
            int RetVal = 0;
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.AddWithValue("@IsCartOrHavale", IsCartOrHavale);
            cmd.Parameters.AddWithValue("@FacMaliCodeManual", FacMaliCodeManual);
            cmd.Parameters.AddWithValue("@FMTypeCode", FMTypeCode);
            cmd.Parameters.AddWithValue("@CCode", CCode);
            cmd.Parameters.AddWithValue("@CreationDate", Creationdate);
            cmd.Parameters.AddWithValue("@Price", Price);
            cmd.Parameters.AddWithValue("@Comment", Comment);
            cmd.Parameters.AddWithValue("@Naghd", Naghd);
            // Within this class, @PersonnelCode is sent only by this insert and by UpdateDaryaft.
            cmd.Parameters.AddWithValue("@PersonnelCode", PersonnelCode);
            cmd.Parameters.AddWithValue("@CashCodeNaghd", CashCodeNaghd);
            cmd.Parameters.AddWithValue("@Cheque", Cheque);
            cmd.Parameters.AddWithValue("@Cart", Cart);
            cmd.Parameters.AddWithValue("@Takhfif", Takhfif);
            cmd.Parameters.AddWithValue("@DarsadTakhfif", DarsadTakhfif);
            cmd.Parameters.AddWithValue("@SabetTakhfif", SabetTakhfif);
            cmd.Parameters.AddWithValue("@User", UserCode);
            // dtSelect goes to @dtTasvie, the same table-valued parameter that InsertPardakht
            // fills. Its column layout must match the table type that sp_Mali declares for it.
            cmd.Parameters.AddWithValue("@dtTasvie", dtSelect);
            cmd.Parameters.AddWithValue("@ChequeTemp", dt);
            cmd.Parameters.AddWithValue("@ChandDaryaftTemp", chandDt);
            // Apart from this @Type value, the parameter set largely overlaps InsertPardakht, so
            // telling receipt from payment is done inside the procedure, not in this method.
            cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.InsertDaryaft);
            cmd.Parameters.AddWithValue("@LNameFName", LNameFName);
            cmd.Parameters.AddWithValue("@SchemeSellPriceCode", schema);

            SqlParameter returnParameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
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
                // As in InsertPardakht, the customer's balance is refreshed in finally, whether or
                // not the procedure succeeded.
                SanadCls.UpdateBedBesCustomerWithSanad(CCode);
            }
            // Returns the procedure's RETURN value, or 0 when the call threw. What a non-zero
            // value means is set by sp_Mali.
            RetVal = Convert.ToInt32(returnParameter.Value);
            return RetVal;
        }
        /// <summary>
        /// Income is keyed by DarHazTypeCode rather than by a customer, so no customer balance
        /// refresh follows it.
        /// </summary>
        public static int InsertDaramad(int FacMaliCodeManual, int FMTypeCode, DateTime Creationdate, int? DarHazType, long Price, string Comment, long Naghd, int CashCodeNaghd, long Cheque, long Cart, long Takhfif, float DarsadTakhfif, long SabetTakhfif, DataTable chandDt, DataTable dt, int UserCode)
        {

            int RetVal = 0;
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.AddWithValue("@FacMaliCodeManual", FacMaliCodeManual);
            cmd.Parameters.AddWithValue("@FMTypeCode", FMTypeCode);
            // DarHazType is nullable and is bound to @DarHazTypeCode. This method sends neither
            // @CCode, @IsCartOrHavale nor @dtTasvie, so the settlement table used by the customer
            // inserts plays no part in income.
            cmd.Parameters.AddWithValue("@DarHazTypeCode", DarHazType);
            cmd.Parameters.AddWithValue("@CreationDate", Creationdate);
            cmd.Parameters.AddWithValue("@Price", Price);
            cmd.Parameters.AddWithValue("@Comment", Comment);
            cmd.Parameters.AddWithValue("@Naghd", Naghd);
            cmd.Parameters.AddWithValue("@CashCodeNaghd", CashCodeNaghd);
            cmd.Parameters.AddWithValue("@Cheque", Cheque);
            cmd.Parameters.AddWithValue("@Cart", Cart);
            cmd.Parameters.AddWithValue("@Takhfif", Takhfif);
            cmd.Parameters.AddWithValue("@DarsadTakhfif", DarsadTakhfif);
            cmd.Parameters.AddWithValue("@SabetTakhfif", SabetTakhfif);
            cmd.Parameters.AddWithValue("@User", UserCode);
            cmd.Parameters.AddWithValue("@ChequeTemp", dt);
            cmd.Parameters.AddWithValue("@ChandDaryaftTemp", chandDt);
            // The @Type value alone separates this call from InsertHazine, which sends almost the
            // same parameters plus the external-cheque data.
            cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.InsertDaramad);

            SqlParameter returnParameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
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
            // As in the other inserts, a failed call leaves the return parameter empty, and that
            // is converted to 0 here.
            RetVal = Convert.ToInt32(returnParameter.Value);
            return RetVal;
        }
        /// <summary>
        /// This is the expense counterpart of InsertDaramad. It also carries the external-cheque
        /// table and its ChequeKharji total.
        /// </summary>
        public static int InsertHazine(int FacMaliCodeManual, int FMTypeCode, DateTime Creationdate, int? DarHazType, long Price, string Comment, long Naghd, int CashCodeNaghd, long Cheque, long Cart, long Takhfif, float DarsadTakhfif, long SabetTakhfif, DataTable chandDt, DataTable dt,DataTable dtkharji, int UserCode,long ChequeKharji)
        {
            int RetVal = 0;
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.AddWithValue("@FacMaliCodeManual", FacMaliCodeManual);
            cmd.Parameters.AddWithValue("@FMTypeCode", FMTypeCode);
            // As in InsertDaramad, the document is tied to @DarHazTypeCode, not to a customer, so
            // no customer balance refresh follows in finally.
            cmd.Parameters.AddWithValue("@DarHazTypeCode", DarHazType);
            cmd.Parameters.AddWithValue("@CreationDate", Creationdate);
            cmd.Parameters.AddWithValue("@Price", Price);
            cmd.Parameters.AddWithValue("@Comment", Comment);
            cmd.Parameters.AddWithValue("@Naghd", Naghd);
            cmd.Parameters.AddWithValue("@CashCodeNaghd", CashCodeNaghd);
            cmd.Parameters.AddWithValue("@Cheque", Cheque);
            cmd.Parameters.AddWithValue("@Cart", Cart);
            cmd.Parameters.AddWithValue("@Takhfif", Takhfif);
            cmd.Parameters.AddWithValue("@DarsadTakhfif", DarsadTakhfif);
            cmd.Parameters.AddWithValue("@SabetTakhfif", SabetTakhfif);
            cmd.Parameters.AddWithValue("@User", UserCode);
            cmd.Parameters.AddWithValue("@ChequeTemp", dt);
            // The external-cheque rows go in under @ChequeKharjiTemp, and the matching total goes
            // in as @ChequeKharji a few lines below.
            cmd.Parameters.AddWithValue("@ChequeKharjiTemp", dtkharji);
            cmd.Parameters.AddWithValue("@ChandDaryaftTemp", chandDt);
            // The @Type value is the only difference from InsertDaramad apart from the two
            // external-cheque parameters.
            cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.InsertHazine);
            cmd.Parameters.AddWithValue("@ChequeKharji", ChequeKharji);

            SqlParameter returnParameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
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
            // A return of 0 means either that sp_Mali returned 0 or that the call failed and was
            // logged. The caller cannot tell the two apart from this value alone.
            RetVal = Convert.ToInt32(returnParameter.Value);
            return RetVal;
        }
        public static int InsertCashToCash(int FacMaliCodeManual, int FMTypeCode, DateTime Creationdate, int CashCode, long Price, string Comment, long Naghd, int CashCodeNaghd, DataTable chandDt, DataTable dt, int UserCode)
        {
            int RetVal = 0;
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.AddWithValue("@FacMaliCodeManual", FacMaliCodeManual);
            cmd.Parameters.AddWithValue("@FMTypeCode", FMTypeCode);
            // This is the only insert that sends @CashCode; the other inserts identify a cash
            // account only through @CashCodeNaghd.
            cmd.Parameters.AddWithValue("@CashCode", CashCode);
            cmd.Parameters.AddWithValue("@CreationDate", Creationdate);
            cmd.Parameters.AddWithValue("@Price", Price);
            cmd.Parameters.AddWithValue("@Comment", Comment);
            cmd.Parameters.AddWithValue("@User", UserCode);
            cmd.Parameters.AddWithValue("@Naghd", Naghd);
            cmd.Parameters.AddWithValue("@CashCodeNaghd", CashCodeNaghd);
            // Cheque and @ChandDaryaftTemp tables are still sent for a cash-to-cash transfer, even
            // though this method takes no cheque total.
            cmd.Parameters.AddWithValue("@ChequeTemp", dt);
            cmd.Parameters.AddWithValue("@ChandDaryaftTemp", chandDt);
            cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.InsertCashToCash);

            SqlParameter returnParameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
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
            // Returns the procedure's RETURN value, or 0 if anything in the try failed.
            RetVal = Convert.ToInt32(returnParameter.Value);
            return RetVal;
        }
        public static int InsertBankToCash(int FacMaliCodeManual, int FMTypeCode, DateTime Creationdate, int BankAccCode, long Price, string Comment, long Naghd, int CashCodeNaghd, int UserCode)
        {
            int RetVal = 0;
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.AddWithValue("@FacMaliCodeManual", FacMaliCodeManual);
            cmd.Parameters.AddWithValue("@FMTypeCode", FMTypeCode);
            // BankAccCode is bound to @BankAccCode1, the slot that the bank-to-bank insert uses
            // for its first account.
            cmd.Parameters.AddWithValue("@BankAccCode1", BankAccCode);
            cmd.Parameters.AddWithValue("@CreationDate", Creationdate);
            cmd.Parameters.AddWithValue("@Price", Price);
            cmd.Parameters.AddWithValue("@Comment", Comment);
            cmd.Parameters.AddWithValue("@Naghd", Naghd);
            cmd.Parameters.AddWithValue("@CashCodeNaghd", CashCodeNaghd);
            cmd.Parameters.AddWithValue("@User", UserCode);
            cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.InsertBankToCash);

            SqlParameter returnParameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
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
            RetVal = Convert.ToInt32(returnParameter.Value);
            return RetVal;
        }
        public static int InsertCashToBank(int FacMaliCodeManual, int FMTypeCode, DateTime Creationdate, int BankAccCode, long Price, string Comment, long Naghd, int CashCodeNaghd, DataTable chandDt, DataTable dt, int UserCode)
        {
            int RetVal = 0;
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.AddWithValue("@FacMaliCodeManual", FacMaliCodeManual);
            cmd.Parameters.AddWithValue("@FMTypeCode", FMTypeCode);
            cmd.Parameters.AddWithValue("@BankAccCode1", BankAccCode);
            cmd.Parameters.AddWithValue("@CreationDate", Creationdate);
            cmd.Parameters.AddWithValue("@Price", Price);
            cmd.Parameters.AddWithValue("@Comment", Comment);
            cmd.Parameters.AddWithValue("@Naghd", Naghd);
            cmd.Parameters.AddWithValue("@CashCodeNaghd", CashCodeNaghd);
            cmd.Parameters.AddWithValue("@ChequeTemp", dt);
            cmd.Parameters.AddWithValue("@User", UserCode);
            cmd.Parameters.AddWithValue("@ChandDaryaftTemp", chandDt);
            // The enum member InsertCashToBank is what sp_Mali sees; the bank and cash codes alone
            // do not tell it which way the money moves.
            cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.InsertCashToBank);

            SqlParameter returnParameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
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
            RetVal = Convert.ToInt32(returnParameter.Value);
            return RetVal;
        }
        public static int InsertBankToBank(int FacMaliCodeManual, int FMTypeCode, DateTime Creationdate, int BankAccCodeFrom, int BankAccCodeTo, long Price, string Comment, long Cheque, long Naghd, DataTable chandDt, DataTable dt, int UserCode)
        {
            int RetVal = 0;
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.AddWithValue("@FacMaliCodeManual", FacMaliCodeManual);
            cmd.Parameters.AddWithValue("@FMTypeCode", FMTypeCode);
            cmd.Parameters.AddWithValue("@BankAccCode1", BankAccCodeFrom);
            cmd.Parameters.AddWithValue("@CreationDate", Creationdate);
            cmd.Parameters.AddWithValue("@Price", Price);
            cmd.Parameters.AddWithValue("@Comment", Comment);
            // No @CashCodeNaghd is sent for this transfer. @Naghd and @Cheque are sent as amounts
            // alongside the two account codes.
            cmd.Parameters.AddWithValue("@Naghd", Naghd);
            cmd.Parameters.AddWithValue("@BankAccCode2", BankAccCodeTo);
            cmd.Parameters.AddWithValue("@Cheque", Cheque);
            cmd.Parameters.AddWithValue("@ChequeTemp", dt);
            cmd.Parameters.AddWithValue("@ChandDaryaftTemp", chandDt);
            cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.InsertBankToBank);
            // @User is added last here, but that order has no effect: stored procedure parameters
            // are matched by name, not by position.
            cmd.Parameters.AddWithValue("@User", UserCode);

            SqlParameter returnParameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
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
            RetVal = Convert.ToInt32(returnParameter.Value);
            return RetVal;
        }
        /// <summary>
        /// This is an incoming wire transfer. It refreshes the customer balance in finally, in the
        /// same way as the other customer-linked inserts.
        /// </summary>
        public static int InsertHavaleVarede(int FacMaliCodeManual, int FMTypeCode, DateTime Creationdate, int BankAccCodeFrom, int CCode, long Price, string Comment,  long Naghd, DataTable chandDt, DataTable dt, int UserCode,string LNameFName)
        {
            int RetVal = 0;
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.AddWithValue("@FacMaliCodeManual", FacMaliCodeManual);
            cmd.Parameters.AddWithValue("@FMTypeCode", FMTypeCode);
            // BankAccCodeFrom is the only bank account sent, and it is bound to @BankAccCode1.
            cmd.Parameters.AddWithValue("@BankAccCode1", BankAccCodeFrom);
            cmd.Parameters.AddWithValue("@CreationDate", Creationdate);
            cmd.Parameters.AddWithValue("@Price", Price);
            cmd.Parameters.AddWithValue("@User", UserCode);
            cmd.Parameters.AddWithValue("@Comment", Comment);
            cmd.Parameters.AddWithValue("@Naghd", Naghd);
            // CCode is a plain int here, so unlike InsertPardakht this path always sends a
            // customer code to the procedure and to the refresh below.
            cmd.Parameters.AddWithValue("@CCode", CCode);
            cmd.Parameters.AddWithValue("@ChequeTemp", dt);
            cmd.Parameters.AddWithValue("@ChandDaryaftTemp", chandDt);
            // Only a cash amount (@Naghd) is sent, with no @Cheque or @Cart totals, although the
            // cheque and @ChandDaryaftTemp tables are still passed.
            cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.InsertHavaleVarede);
            cmd.Parameters.AddWithValue("@LNameFName", LNameFName);

            SqlParameter returnParameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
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
                SanadCls.UpdateBedBesCustomerWithSanad(CCode);
            }
            RetVal = Convert.ToInt32(returnParameter.Value);
            return RetVal;
        }
        public static int InsertHavaleSadere(int FacMaliCodeManual, int FMTypeCode, DateTime Creationdate, int BankAccCodeFrom, int CCode, long Price, string Comment, long Naghd, DataTable chandDt, DataTable dt, int UserCode,string LNameFName)
        {
            int RetVal = 0;
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.AddWithValue("@FacMaliCodeManual", FacMaliCodeManual);
            cmd.Parameters.AddWithValue("@FMTypeCode", FMTypeCode);
            cmd.Parameters.AddWithValue("@BankAccCode1", BankAccCodeFrom);
            cmd.Parameters.AddWithValue("@CreationDate", Creationdate);
            cmd.Parameters.AddWithValue("@Price", Price);
            cmd.Parameters.AddWithValue("@Comment", Comment);
            cmd.Parameters.AddWithValue("@Naghd", Naghd);
            cmd.Parameters.AddWithValue("@CCode", CCode);
            cmd.Parameters.AddWithValue("@User", UserCode);
            cmd.Parameters.AddWithValue("@LNameFName", LNameFName);
            cmd.Parameters.AddWithValue("@ChequeTemp", dt);
            cmd.Parameters.AddWithValue("@ChandDaryaftTemp", chandDt);
            // The @Type value is the single difference from InsertHavaleVarede, so swapping the
            // two enum members swaps the meaning of the document.
            cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.InsertHavaleSadere);

            SqlParameter returnParameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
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
                // The refresh uses the same CCode that was sent to the procedure, and it runs
                // after Close, whether or not the insert succeeded.
                SanadCls.UpdateBedBesCustomerWithSanad(CCode);
            }
            RetVal = Convert.ToInt32(returnParameter.Value);
            return RetVal;
        }


        /// <summary>
        /// ExecuteScalar returns DBNull when there are no rows, and casting DBNull to long? throws.
        /// That error is logged, so Code stays null and null + 1 is returned. A returned null
        /// therefore means either "no document of this type yet" or "query failed".
        /// </summary>
        public static long? GetMaxCodeMali(int FMTypeCode)
        {
            // The command is created before the try, but its type and parameters are set inside
            // it, so any failure while configuring it is logged in the same way as a failed query.
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            long? Code = null;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.GetMaxCodeMali);
                // FMTypeCode is the only filter sent, so the result is computed for one document
                // type at a time.
                cmd.Parameters.AddWithValue("@FMTypeCode", FMTypeCode);
                Connection.con.Open();
                // The direct cast needs the procedure to return a bigint. An int result would
                // raise InvalidCastException, which is then logged and turned into null.
                Code = (long?)cmd.ExecuteScalar();
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            // Lifted addition: if the maximum is 41, this returns 42; if Code is null, it returns
            // null.
            return Code + 1;
        }
        //گزارش مالیات و عوارض فصلی تاریخ : 99/12/11
        public static DataTable Show_reportfasli(bool chh_date, bool check1, long CCode,  int fmtype, DateTime fromdate, DateTime todate )
        {
            // Each filter switches itself off when its flag is false. With check1 = 0 the customer
            // condition is skipped, and with check2 = 0 the date range is skipped. Only rows with
            // a positive tax (SumMaliat) or levy (SumAvarez) are included. The dates are compared
            // as date, so both ends of the range count in full for their day.
            string sqlStr = "SELECT Customer.CCode,Customer.CCodeManual,FacMali.FacMaliCodeManual,FacMali.Price,FacMali.LNameFName, FacMali.CreationDate,FacMali.SumMaliat, FacMali.SumAvarez, FacMali.FMTypeCode FROM FacMali INNER JOIN Customer ON FacMali.CCode = Customer.CCode where((not(@check1=1)) or (Customer.CCode = @CCodeManual))and(FMTypeCode = @FMTypeCode) and(summaliat > 0 or sumavarez > 0)and (not(@check2=1) or (cast(FacMali.CreationDate as date) >= cast(@fromdate as date) and cast(FacMali.CreationDate as date) <= cast(@todate as date)))";
            // Runs inline SQL instead of sp_Mali. Every input is bound as a parameter below, and
            // none is concatenated into the text.
            SqlCommand cmd = new SqlCommand(sqlStr, Connection.con);
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.Text;
                // The parameter is named @CCodeManual, but it is compared with Customer.CCode, so
                // pass the internal code.
                cmd.Parameters.AddWithValue("@CCodeManual", CCode);
                // The document type filter is applied regardless of both flags.
                cmd.Parameters.AddWithValue("@FMTypeCode", fmtype);
                // fromdate and todate are bound even when the date filter is off; in that case the
                // OR in the SQL makes them irrelevant.
                cmd.Parameters.AddWithValue("@fromdate", fromdate);
                cmd.Parameters.AddWithValue("@todate", todate);
                // @check2 is fed from chh_date. For example, with chh_date = true and check1 =
                // false, every customer's rows of this type between the two dates are returned;
                // with both false, every row of the type that has a positive tax or levy is
                // returned.
                cmd.Parameters.AddWithValue("@check1", check1);
                // Because the times are cut off by the casts, a fromdate of 10:00 still includes a
                // document created at 08:00 on the same day.
                cmd.Parameters.AddWithValue("@check2", chh_date);
                Connection.con.Open();
                // Fill finds the connection already open and leaves it open, so it is the finally
                // block, not the adapter, that closes it.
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
            // If the open fails, dt is returned with no rows and the failure is visible only in
            // the log.
            return dt;
        }



        /// <summary>
        /// Lists deleted financial documents from FacMaliDeleted, together with the type name, a
        /// display name and code for the counterparty, and the names of the users stored in
        /// UserCodeIns and UserCodeUp.
        /// </summary>
        public static DataTable ShowMaliDeleted()
        {
            // COALESCE/NULLIF picks a display name: the customer name when it is not empty.
            // Otherwise it takes the DarHazType name, and then the comment if that is missing too.
            // DP gives the customer code or else the income/expense type code. Only rows with
            // IsFactor = 0 are listed.
            string sqlStr = "select FacMaliCode,FacMaliCodeManual,FacMaliDeleted.FMTypeCode as FMTypeCode,FMType.Name as FMTypeName,FacMaliDeleted.DarHazTypeCode,SCode,FacMaliDeleted.CreationDate,Price,FacMaliDeleted.CCode,A.Name as UserIns,B.Name as UserUp,COALESCE(NULLIF(Customer.LNameFName, ''), DarHazType.Name, Comment) as DaryaftAz,COALESCE(NULLIF(Customer.CCode, ''), DarHazType.DarHazTypeCode) as DP from FacMaliDeleted "
                   + " join FMType on FMType.FMTypeCode = FacMaliDeleted.FMTypeCode "
                   + " left join DarHazType on DarHazType.DarHazTypeCode = FacMaliDeleted.DarHazTypeCode "
                   + " left  join Customer on Customer.CCode = FacMaliDeleted.CCode "
                   + " left   join [User] A on A.UserCode = FacMaliDeleted.UserCodeIns "
                   + " left  join [User] B on B.UserCode = FacMaliDeleted.UserCodeUp "
                   + " where IsFactor = 0";
            // The plain join on FMType drops deleted rows whose type code has no FMType row. Every
            // other join is a left join, so a missing customer, type or user only leaves those
            // columns null. There is no ORDER BY, so row order is whatever SQL Server returns.
            SqlCommand cmd = new SqlCommand(sqlStr, Connection.con);
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.Text;
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // The query takes no parameters and returns every deleted row that passes the
                // IsFactor filter in one table.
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
        /// Spelled ShowMaliDelted; unlike ShowMaliDeleted, which lists every deleted document, it
        /// returns the deleted rows for one FacMaliCode with their amounts, accounts and discount
        /// fields.
        /// </summary>
        public static DataTable ShowMaliDelted(int FacMaliCode)
        {
            // This reads one deleted document. Only rows with IsDel = 0 inside the deleted table
            // are returned, newest first. Null tahvildar and scheme codes come back as 0.
            string sqlStr = "select FacMaliCode,FacMaliCodeManual,FacMaliDeleted.FMTypeCode,FMType.Name as FMTypeName,FacMaliDeleted.DarHazTypeCode,DarHazType.Name as DarHaz,SCode,FacMaliDeleted.CreationDate,Price,FacMaliDeleted.CCode,Customer.LNameFName,Cheque,Naghd,Nesie,NesieDate,Takhfif,SabetTakhfif,FacMaliDeleted.DarsadTakhfif,Cart,BankAccCode1,BankAccCode2,CashCode,CashCodeNaghd,FacMaliDeleted.Comment,FacMaliDeleted.Hazineh,ISNULL(FacMaliDeleted.PersonnelCode_Tahvildar, 0) as PersonnelCode_Tahvildar ,IsFactor,facmalideleted.keraye as Keraye,isnull(FacMaliDeleted.SchemeSellPriceCode, 0) as SchemeSellPriceCode " +
                     " from FacMaliDeleted  " +
                   "join FMType on FMType.FMTypeCode = FacMaliDeleted.FMTypeCode " +
                   " left  join DarHazType on DarHazType.DarHazTypeCode = FacMaliDeleted.DarHazTypeCode " +
                   "  left join Customer on Customer.CCode = FacMaliDeleted.CCode " +
                   "where FacMaliCode = @FacMaliCode " +
                   " and FacMaliDeleted.IsDel = 0 " +
                   "  order by FacMaliDeleted.CreationDate desc";
            // The customer and DarHazType joins are left joins, so a row keeps its amounts even
            // when neither lookup matches; the FMType join is inner and drops rows with an unknown
            // type.
            SqlCommand cmd = new SqlCommand(sqlStr, Connection.con);
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.Text;
                // FacMaliCode is the internal key of the document, not its FacMaliCodeManual
                // number.
                cmd.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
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
            // The columns here differ from ShowByFacMaliCode, which reads through sp_Mali, so a
            // screen that shows both has to map the two shapes separately.
            return dt;
        }
        /// <summary>
        /// Reads one document through the ShowByFacMaliCode branch of sp_Mali. The column list
        /// comes from the procedure, not from this method.
        /// </summary>
        public static DataTable ShowByFacMaliCode(int FacMaliCode)
        {
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.ShowByFacMaliCode);
                cmd.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // An empty table means either that no document has this code or that the call
                // failed; only the log tells the two apart.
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
        /// If the procedure returns no value, or the call fails, the result is 0.
        /// </summary>
        public static int ShowTypeMali(int FacMaliCode)
        {
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            int RetVal = 0;
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.ShowTypeMali);
                cmd.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
                Connection.con.Open();
                // If the value returned is DBNull, Convert.ToInt32 throws InvalidCastException.
                // That exception is caught and logged, and RetVal stays 0.
                RetVal = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return RetVal;
        }
        public static DataTable ShowGardesh(int CCode)
        {
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.ShowGardesh);
                // CCode is a plain int, so this read always filters by one customer.
                cmd.Parameters.AddWithValue("@CCode", CCode);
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
        public static DataTable ShowGardeshCheque(int CCode)
        {
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.ShowGardeshCheque);
                // The same customer code and the same command shape as ShowGardesh are used; only
                // the @Type member differs.
                cmd.Parameters.AddWithValue("@CCode", CCode);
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
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // No filter parameter is sent, so what the grid shows is decided entirely by this
                // branch of sp_Mali.
                cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.ShowInGrid);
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
        public static DataTable ShowInPrint()
        {
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // This overload sends only @Type. The overload below adds @FacMaliCode and uses a
                // different enum member, ShowInPrintByFacMaliCode, rather than reusing
                // ShowInPrint.
                cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.ShowInPrint);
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
        public static DataTable ShowInPrint(int FacMaliCode)
        {
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // Choosing the ByFacMaliCode member is what narrows the print data to one
                // document; passing @FacMaliCode with the plain ShowInPrint type would not by
                // itself select that branch.
                cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.ShowInPrintByFacMaliCode);
                cmd.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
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
        /// The delete reports success through the procedure's return value: 0 means false and any
        /// other value means true.
        /// </summary>
        public static bool DeletePardakht(int MaliCode)
        {
            bool RetVal = true;
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;

            // MaliCode is bound to @FacMaliCode, the internal document key. Deletes send only this
            // key and @Type.
            cmd.Parameters.AddWithValue("@FacMaliCode", MaliCode);
            cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.DeletePardakht);

            SqlParameter returnParameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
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
            // If the call threw, the return value is null and Convert.ToBoolean(null) gives false.
            // The initial true is always overwritten.
            RetVal = Convert.ToBoolean(returnParameter.Value);
            return RetVal;
        }
        public static bool DeleteDaryaft(int MaliCode)
        {
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            bool RetVal = true;
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.AddWithValue("@FacMaliCode", MaliCode);
            cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.DeleteDaryaft);

            SqlParameter returnParameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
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
            // A RETURN value of 0, or a failed call, gives false; any non-zero value gives true.
            RetVal = Convert.ToBoolean(returnParameter.Value);
            return RetVal;
        }
        /// <summary>
        /// This uses the same pattern as DeleteDaryaft, with the DeleteDaramad enum member
        /// selecting the branch of sp_Mali.
        /// </summary>
        public static bool DeleteDaramad(int MaliCode)
        {
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            bool RetVal = true;
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.AddWithValue("@FacMaliCode", MaliCode);
            cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.DeleteDaramad);

            SqlParameter returnParameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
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
            RetVal = Convert.ToBoolean(returnParameter.Value);
            return RetVal;
        }
        /// <summary>
        /// This delete is matched by enum member to InsertHazine and UpdateHazine.
        /// </summary>
        public static bool DeleteHazine(int MaliCode)
        {
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            bool RetVal = true;
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.AddWithValue("@FacMaliCode", MaliCode);
            cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.DeleteHazine);

            SqlParameter returnParameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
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
            RetVal = Convert.ToBoolean(returnParameter.Value);
            return RetVal;
        }
        /// <summary>
        /// Deletes a bank-to-bank document by key; the two account codes are not sent, so sp_Mali
        /// has to find them from the stored document.
        /// </summary>
        public static bool DeleteBankToBank(int MaliCode)
        {
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            bool RetVal = true;
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.AddWithValue("@FacMaliCode", MaliCode);
            cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.DeleteBankToBank);

            SqlParameter returnParameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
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
            RetVal = Convert.ToBoolean(returnParameter.Value);
            return RetVal;
        }
        /// <summary>
        /// This has the same shape as the other deletes; only the DeleteCashToBank member differs.
        /// </summary>
        public static bool DeleteCashToBank(int MaliCode)
        {
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            bool RetVal = true;
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.AddWithValue("@FacMaliCode", MaliCode);
            cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.DeleteCashToBank);

            SqlParameter returnParameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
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
            RetVal = Convert.ToBoolean(returnParameter.Value);
            return RetVal;
        }
        /// <summary>
        /// This has the same shape as the other deletes; the DeleteCashToCash member selects the
        /// branch.
        /// </summary>
        public static bool DeleteCashToCash(int MaliCode)
        {
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            bool RetVal = true;
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.AddWithValue("@FacMaliCode", MaliCode);
            cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.DeleteCashToCash);

            SqlParameter returnParameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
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
            RetVal = Convert.ToBoolean(returnParameter.Value);
            return RetVal;
        }
        /// <summary>
        /// This has the same shape as the other deletes; the DeleteBankToCash member selects the
        /// branch.
        /// </summary>
        public static bool DeleteBankToCash(int MaliCode)
        {
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            bool RetVal = true;
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.AddWithValue("@FacMaliCode", MaliCode);
            cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.DeleteBankToCash);

            SqlParameter returnParameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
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
            RetVal = Convert.ToBoolean(returnParameter.Value);
            return RetVal;
        }
        /// <summary>
        /// DeleteHavV is the enum member sent here, under that name as it stands in
        /// Enums.MaliFunctions.
        /// </summary>
        public static bool DeleteHavV(int MaliCode)
        {
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            bool RetVal = true;
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.AddWithValue("@FacMaliCode", MaliCode);
            cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.DeleteHavV);

            SqlParameter returnParameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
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
            RetVal = Convert.ToBoolean(returnParameter.Value);
            return RetVal;
        }
        /// <summary>
        /// DeleteHavS is the enum member sent here. Apart from it, the method is the same as
        /// DeleteHavV.
        /// </summary>
        public static bool DeleteHavS(int MaliCode)
        {
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            bool RetVal = true;
            cmd.CommandType = CommandType.StoredProcedure;

            cmd.Parameters.AddWithValue("@FacMaliCode", MaliCode);
            cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.DeleteHavS);

            SqlParameter returnParameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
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
            RetVal = Convert.ToBoolean(returnParameter.Value);
            return RetVal;
        }

        /// <summary>
        /// Nullable amounts are sent as given. A null long? makes AddWithValue fail at execution,
        /// and that failure is logged and returned as false.
        /// </summary>
        public static bool UpdateDaramad(int FacMaliCode, long Price, long? Naghd, long? Takhfif, long? SabetTakhfif, float? DarsadTakhfif, long? Cart, long? Cheque, long FacMaliCodeManual, int FMTypeCode, int DarHazTypeCode, int CashCodeNaghd, string Comment, DateTime CreationDate, DataTable dtCh,DataTable dtCart, int UserCode)
        {
            bool RetVal = true;
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;

            // @Type is added first here and last in the inserts; the order makes no difference,
            // because the procedure receives its parameters by name.
            cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.UpdateDaramad);
            // FacMaliCode identifies the row to change, while FacMaliCodeManual, a long in the
            // updates, is sent as a separate value.
            cmd.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
            cmd.Parameters.AddWithValue("@Price", Price);
            cmd.Parameters.AddWithValue("@Naghd", Naghd);
            cmd.Parameters.AddWithValue("@Takhfif", Takhfif);
            cmd.Parameters.AddWithValue("@SabetTakhfif", SabetTakhfif);
            cmd.Parameters.AddWithValue("@DarsadTakhfif", DarsadTakhfif);
            cmd.Parameters.AddWithValue("@Cart", Cart);
            cmd.Parameters.AddWithValue("@Cheque", Cheque);
            cmd.Parameters.AddWithValue("@FacMaliCodeManual", FacMaliCodeManual);
            cmd.Parameters.AddWithValue("@CreationDate", CreationDate);
            cmd.Parameters.AddWithValue("@FMTypeCode", FMTypeCode);
            // DarHazTypeCode is a plain int in the updates, whereas the inserts accept a nullable
            // int? for the same parameter.
            cmd.Parameters.AddWithValue("@DarHazTypeCode", DarHazTypeCode);
            cmd.Parameters.AddWithValue("@CashCodeNaghd", CashCodeNaghd);
            cmd.Parameters.AddWithValue("@Comment", Comment);
            cmd.Parameters.AddWithValue("@User", UserCode);
            // dtCh feeds @ChequeTemp and dtCart feeds @ChandDaryaftTemp, the parameter the inserts
            // fill from chandDt.
            cmd.Parameters.AddWithValue("@ChequeTemp", dtCh);
            cmd.Parameters.AddWithValue("@ChandDaryaftTemp", dtCart);

            SqlParameter returnParameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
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
            // 0, or a failed call, gives false; any other RETURN value gives true.
            RetVal = Convert.ToBoolean(returnParameter.Value);
            return RetVal;
        }

        /// <summary>
        /// The customer balance is refreshed in finally, whether or not the update succeeded.
        /// </summary>
        public static bool UpdateDaryaft(int FacMaliCode, long Price, long? Naghd, long? Takhfif, long? SabetTakhfif, float? DarsadTakhfif, long? Cart, long? Cheque, long FacMaliCodeManual, int FMTypeCode, int CCode, int CashCodeNaghd, string Comment, DateTime CreationDate, DataTable dtCh,DataTable dtCart, int UserCode, int PersonnelCode, int schema, bool IsCartOrHavale)
        {
            bool RetVal = true;
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;

            // The enum member is spelled updateDaryaft, with a lowercase u, unlike the other
            // Update members, and it is used here as it stands.
            cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.updateDaryaft);
            cmd.Parameters.AddWithValue("@IsCartOrHavale", IsCartOrHavale);
            cmd.Parameters.AddWithValue("@User", UserCode);
            // PersonnelCode is sent on update as it is in InsertDaryaft, so each edit overwrites
            // it with whatever the caller passes.
            cmd.Parameters.AddWithValue("@PersonnelCode", PersonnelCode);
            cmd.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
            cmd.Parameters.AddWithValue("@Price", Price);
            cmd.Parameters.AddWithValue("@Naghd", Naghd);
            cmd.Parameters.AddWithValue("@Takhfif", Takhfif);
            cmd.Parameters.AddWithValue("@SabetTakhfif", SabetTakhfif);
            cmd.Parameters.AddWithValue("@DarsadTakhfif", DarsadTakhfif);
            cmd.Parameters.AddWithValue("@Cart", Cart);
            cmd.Parameters.AddWithValue("@Cheque", Cheque);
            cmd.Parameters.AddWithValue("@FacMaliCodeManual", FacMaliCodeManual);
            cmd.Parameters.AddWithValue("@CreationDate", CreationDate);
            cmd.Parameters.AddWithValue("@FMTypeCode", FMTypeCode);
            // The same CCode is sent to the procedure and to the refresh in finally. If a document
            // is moved to another customer, only the new customer is refreshed by this call.
            cmd.Parameters.AddWithValue("@CCode", CCode);
            cmd.Parameters.AddWithValue("@CashCodeNaghd", CashCodeNaghd);
            cmd.Parameters.AddWithValue("@Comment", Comment);
            cmd.Parameters.AddWithValue("@ChequeTemp", dtCh);
            cmd.Parameters.AddWithValue("@ChandDaryaftTemp", dtCart);
            // schema goes to @SchemeSellPriceCode, as in the inserts.
            cmd.Parameters.AddWithValue("@SchemeSellPriceCode", schema);



            SqlParameter returnParameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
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
                // This runs after the connection is closed, because the refresh needs the shared
                // connection for itself.
                SanadCls.UpdateBedBesCustomerWithSanad(CCode);
            }
            RetVal = Convert.ToBoolean(returnParameter.Value);
            return RetVal;
        }
        public static bool UpdateHazine(int FacMaliCode, long Price, long? Naghd, long? Takhfif, long? SabetTakhfif, float? DarsadTakhfif, long? Cart, long? Cheque, long FacMaliCodeManual, int FMTypeCode, int DarHazTypeCode, int CashCodeNaghd, string Comment, DateTime CreatinoDate, DataTable dtCh,DataTable dtCart,DataTable dtKharji, int UserCode, long ChequeKharji)
        {
            bool RetVal = true;
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;

            // This is the expense update; it adds the external-cheque table and total to the
            // fields that UpdateDaramad sends.
            cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.UpdateHazine);
            cmd.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
            cmd.Parameters.AddWithValue("@Price", Price);
            cmd.Parameters.AddWithValue("@Naghd", Naghd);
            cmd.Parameters.AddWithValue("@Takhfif", Takhfif);
            cmd.Parameters.AddWithValue("@SabetTakhfif", SabetTakhfif);
            cmd.Parameters.AddWithValue("@DarsadTakhfif", DarsadTakhfif);
            cmd.Parameters.AddWithValue("@Cart", Cart);
            cmd.Parameters.AddWithValue("@Cheque", Cheque);
            // The argument CreatinoDate is bound to @CreationDate; the C# name has no effect on
            // the parameter name.
            cmd.Parameters.AddWithValue("@CreationDate", CreatinoDate);
            cmd.Parameters.AddWithValue("@FacMaliCodeManual", FacMaliCodeManual);
            cmd.Parameters.AddWithValue("@FMTypeCode", FMTypeCode);
            cmd.Parameters.AddWithValue("@DarHazTypeCode", DarHazTypeCode);
            cmd.Parameters.AddWithValue("@CashCodeNaghd", CashCodeNaghd);
            cmd.Parameters.AddWithValue("@Comment", Comment);
            cmd.Parameters.AddWithValue("@ChequeTemp", dtCh);
            cmd.Parameters.AddWithValue("@User", UserCode);
            cmd.Parameters.AddWithValue("@ChandDaryaftTemp", dtCart);
            // dtKharji and ChequeKharji are sent together here, as in InsertHazine.
            cmd.Parameters.AddWithValue("@ChequeKharjiTemp", dtKharji);
            cmd.Parameters.AddWithValue("@ChequeKharji", ChequeKharji);

            SqlParameter returnParameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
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
            // A false result covers both a procedure that returned 0 and a call that threw.
            RetVal = Convert.ToBoolean(returnParameter.Value);
            return RetVal;
        }
        /// <summary>
        /// The method name is spelled UpdatePrdakht, but it sends the UpdatePardakht function code.
        /// Keep the name as it is for existing callers.
        /// </summary>
        public static bool UpdatePrdakht(int FacMaliCode, long Price, long? Naghd, long? Takhfif, long? SabetTakhfif, float? DarsadTakhfif, long? Cart, long? Cheque, long FacMaliCodeManual, int FMTypeCode, int CCode, int CashCodeNaghd, string Comment, DateTime CreatinoDate, DataTable dtCh,DataTable dtCart,DataTable dtKharji, int UserCode,long ChequeKharji,int schema,bool IsCartOrHavale)
        {
            bool RetVal = true;
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;

            // The enum member UpdatePardakht is what selects the branch; the method name has no
            // effect on the call.
            cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.UpdatePardakht);
            cmd.Parameters.AddWithValue("@IsCartOrHavale", IsCartOrHavale);
            cmd.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
            cmd.Parameters.AddWithValue("@Price", Price);
            cmd.Parameters.AddWithValue("@Naghd", Naghd);
            cmd.Parameters.AddWithValue("@Takhfif", Takhfif);
            cmd.Parameters.AddWithValue("@SabetTakhfif", SabetTakhfif);
            cmd.Parameters.AddWithValue("@DarsadTakhfif", DarsadTakhfif);
            cmd.Parameters.AddWithValue("@Cart", Cart);
            cmd.Parameters.AddWithValue("@Cheque", Cheque);
            cmd.Parameters.AddWithValue("@CreationDate", CreatinoDate);
            cmd.Parameters.AddWithValue("@FacMaliCodeManual", FacMaliCodeManual);
            cmd.Parameters.AddWithValue("@FMTypeCode", FMTypeCode);
            cmd.Parameters.AddWithValue("@CCode", CCode);
            cmd.Parameters.AddWithValue("@CashCodeNaghd", CashCodeNaghd);
            cmd.Parameters.AddWithValue("@Comment", Comment);
            cmd.Parameters.AddWithValue("@ChequeTemp", dtCh);
            cmd.Parameters.AddWithValue("@User", UserCode);
            cmd.Parameters.AddWithValue("@ChandDaryaftTemp", dtCart);
            // The external-cheque table and total are sent with the prefixed name
            // @ChequeKharjiTemp on this path.
            cmd.Parameters.AddWithValue("@ChequeKharjiTemp", dtKharji);
            cmd.Parameters.AddWithValue("@ChequeKharji", ChequeKharji);
            cmd.Parameters.AddWithValue("@SchemeSellPriceCode", schema);


            SqlParameter returnParameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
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
                // The balance of CCode is refreshed after the connection is closed, even when the
                // update failed.
                SanadCls.UpdateBedBesCustomerWithSanad(CCode);
            }
            RetVal = Convert.ToBoolean(returnParameter.Value);
            return RetVal;
        }
        /// <summary>
        /// dtKharji is passed to the procedure together with the other tables, even though a
        /// bank-to-bank transfer has no customer.
        /// </summary>
        public static bool UpdateBTB(int FacMaliCode, long Price, long? Naghd, int BankAccCode1, int BankAccCode2, long FacMaliCodeManual, int FMTypeCode, int UserCode, string Comment, DateTime CreatinoDate, DataTable dtCh,DataTable dtCart,DataTable dtKharji)
        {
            bool RetVal = true;
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            // Unlike InsertBankToBank, no @Cheque amount is sent on update, only @Naghd and the
            // three tables.
            cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.UpdateBankToBank);
            cmd.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
            cmd.Parameters.AddWithValue("@Price", Price);
            cmd.Parameters.AddWithValue("@Naghd", Naghd);
            // BankAccCode1 and BankAccCode2 map one-to-one onto @BankAccCode1 and @BankAccCode2,
            // the same slots that InsertBankToBank fills from and to.
            cmd.Parameters.AddWithValue("@BankAccCode1", BankAccCode1);
            cmd.Parameters.AddWithValue("@CreationDate", CreatinoDate);
            cmd.Parameters.AddWithValue("@FacMaliCodeManual", FacMaliCodeManual);
            cmd.Parameters.AddWithValue("@FMTypeCode", FMTypeCode);
            cmd.Parameters.AddWithValue("@BankAccCode2", BankAccCode2);
            cmd.Parameters.AddWithValue("@User", UserCode);
            cmd.Parameters.AddWithValue("@Comment", Comment);
            cmd.Parameters.AddWithValue("@ChequeTemp", dtCh);
            cmd.Parameters.AddWithValue("@ChandDaryaftTemp", dtCart);
            cmd.Parameters.AddWithValue("@ChequeKharjiTemp", dtKharji);

            SqlParameter returnParameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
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
            RetVal = Convert.ToBoolean(returnParameter.Value);
            return RetVal;
        }
        public static bool UpdateBTC(int FacMaliCode, long Price, long? Naghd, int BankAccCode1, int CashCodeNaghd, long FacMaliCodeManual, int FMTypeCode, int UserCode, string Comment, DateTime CreatinoDate, DataTable dtCh,DataTable dtCart,DataTable dtKharji)
        {
            bool RetVal = true;
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            // This sends @BankAccCode1 for the bank and @CashCodeNaghd for the cash account,
            // matching InsertBankToCash, but it also passes the three tables that the insert does
            // not send.
            cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.UpdateBankToCash);
            cmd.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
            cmd.Parameters.AddWithValue("@Price", Price);
            cmd.Parameters.AddWithValue("@Naghd", Naghd);
            cmd.Parameters.AddWithValue("@BankAccCode1", BankAccCode1);
            cmd.Parameters.AddWithValue("@CreationDate", CreatinoDate);
            cmd.Parameters.AddWithValue("@FacMaliCodeManual", FacMaliCodeManual);
            cmd.Parameters.AddWithValue("@FMTypeCode", FMTypeCode);
            cmd.Parameters.AddWithValue("@CashCodeNaghd", CashCodeNaghd);
            cmd.Parameters.AddWithValue("@User", UserCode);
            cmd.Parameters.AddWithValue("@Comment", Comment);
            cmd.Parameters.AddWithValue("@ChequeTemp", dtCh);
            cmd.Parameters.AddWithValue("@ChandDaryaftTemp", dtCart);
            cmd.Parameters.AddWithValue("@ChequeKharjiTemp", dtKharji);

            SqlParameter returnParameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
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
            RetVal = Convert.ToBoolean(returnParameter.Value);
            return RetVal;
        }
        public static bool UpdateCTC(int FacMaliCode, long Price, long? Naghd, int CashCode, int CashCodeNaghd, long FacMaliCodeManual, int FMTypeCode, int UserCode, string Comment, DateTime CreatinoDate, DataTable dtCh,DataTable dtCart,DataTable dtKharji)
        {
            bool RetVal = true;
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            // CashCode fills @CashCode and CashCodeNaghd fills @CashCodeNaghd, in the same order
            // as InsertCashToCash.
            cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.UpdateCashToCash);
            cmd.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
            cmd.Parameters.AddWithValue("@Price", Price);
            cmd.Parameters.AddWithValue("@Naghd", Naghd);
            cmd.Parameters.AddWithValue("@CashCode", CashCode);
            cmd.Parameters.AddWithValue("@CreationDate", CreatinoDate);
            cmd.Parameters.AddWithValue("@FacMaliCodeManual", FacMaliCodeManual);
            cmd.Parameters.AddWithValue("@FMTypeCode", FMTypeCode);
            cmd.Parameters.AddWithValue("@CashCodeNaghd", CashCodeNaghd);
            cmd.Parameters.AddWithValue("@User", UserCode);
            cmd.Parameters.AddWithValue("@Comment", Comment);
            cmd.Parameters.AddWithValue("@ChequeTemp", dtCh);
            cmd.Parameters.AddWithValue("@ChandDaryaftTemp", dtCart);
            cmd.Parameters.AddWithValue("@ChequeKharjiTemp", dtKharji);

            SqlParameter returnParameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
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
            RetVal = Convert.ToBoolean(returnParameter.Value);
            return RetVal;
        }
        public static bool UpdateCTB(int FacMaliCode, long Price, long? Naghd, int BankAccCode1, int CashCodeNaghd, long FacMaliCodeManual, int FMTypeCode, int UserCode, string Comment, DateTime CreatinoDate, DataTable dtCh,DataTable dtCart,DataTable dtKharji)
        {
            bool RetVal = true;
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            // This takes the same parameter set as UpdateBTC; only the UpdateCashToBank member
            // differs, so the direction is decided inside the procedure.
            cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.UpdateCashToBank);
            cmd.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
            cmd.Parameters.AddWithValue("@Price", Price);
            cmd.Parameters.AddWithValue("@Naghd", Naghd);
            cmd.Parameters.AddWithValue("@BankAccCode1", BankAccCode1);
            cmd.Parameters.AddWithValue("@CreationDate", CreatinoDate);
            cmd.Parameters.AddWithValue("@FacMaliCodeManual", FacMaliCodeManual);
            cmd.Parameters.AddWithValue("@FMTypeCode", FMTypeCode);
            cmd.Parameters.AddWithValue("@CashCodeNaghd", CashCodeNaghd);
            cmd.Parameters.AddWithValue("@User", UserCode);
            cmd.Parameters.AddWithValue("@Comment", Comment);
            cmd.Parameters.AddWithValue("@ChequeTemp", dtCh);
            cmd.Parameters.AddWithValue("@ChandDaryaftTemp", dtCart);
            cmd.Parameters.AddWithValue("@ChequeKharjiTemp", dtKharji);

            SqlParameter returnParameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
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
            RetVal = Convert.ToBoolean(returnParameter.Value);
            return RetVal;
        }
        /// <summary>
        /// Like UpdateDaryaft and UpdatePrdakht, this refreshes the customer balance after the
        /// update.
        /// </summary>
        public static bool UpdateHaS(int FacMaliCode, long Price, long? Naghd, int BankAccCode1,int CCode, long FacMaliCodeManual, int FMTypeCode, int UserCode, string Comment, DateTime CreatinoDate, DataTable dtCh,DataTable dtCart,DataTable dtKharji)
        {
            bool RetVal = true;
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            // This shares its parameters with UpdateHaV, including CCode; only the @Type member
            // differs.
            cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.UpdateHavaleSadere);
            cmd.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
            cmd.Parameters.AddWithValue("@Price", Price);
            cmd.Parameters.AddWithValue("@Naghd", Naghd);
            cmd.Parameters.AddWithValue("@BankAccCode1", BankAccCode1);
            cmd.Parameters.AddWithValue("@CreationDate", CreatinoDate);
            cmd.Parameters.AddWithValue("@FacMaliCodeManual", FacMaliCodeManual);
            cmd.Parameters.AddWithValue("@FMTypeCode", FMTypeCode);
            cmd.Parameters.AddWithValue("@CCode", CCode);
            cmd.Parameters.AddWithValue("@User", UserCode);
            cmd.Parameters.AddWithValue("@Comment", Comment);
            cmd.Parameters.AddWithValue("@ChequeTemp", dtCh);
            cmd.Parameters.AddWithValue("@ChandDaryaftTemp", dtCart);
            cmd.Parameters.AddWithValue("@ChequeKharjiTemp", dtKharji);

            SqlParameter returnParameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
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
                SanadCls.UpdateBedBesCustomerWithSanad(CCode);
            }
            RetVal = Convert.ToBoolean(returnParameter.Value);
            return RetVal;
        }
        public static bool UpdateHaV(int FacMaliCode, long Price, long? Naghd, int BankAccCode1, int CCode, long FacMaliCodeManual, int FMTypeCode, int UserCode, string Comment, DateTime CreatinoDate, DataTable dtCh,DataTable dtCart,DataTable dtKharji)
        {
            bool RetVal = true;
            SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
            cmd.CommandType = CommandType.StoredProcedure;
            // As in UpdateHaS, the CCode that is sent is also the code refreshed in finally.
            cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.UpdateHavaleVarede);
            cmd.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
            cmd.Parameters.AddWithValue("@Price", Price);
            cmd.Parameters.AddWithValue("@Naghd", Naghd);
            cmd.Parameters.AddWithValue("@BankAccCode1", BankAccCode1);
            cmd.Parameters.AddWithValue("@CreationDate", CreatinoDate);
            cmd.Parameters.AddWithValue("@FacMaliCodeManual", FacMaliCodeManual);
            cmd.Parameters.AddWithValue("@FMTypeCode", FMTypeCode);
            cmd.Parameters.AddWithValue("@CCode", CCode);
            cmd.Parameters.AddWithValue("@User", UserCode);
            cmd.Parameters.AddWithValue("@Comment", Comment);
            cmd.Parameters.AddWithValue("@ChequeTemp", dtCh);
            cmd.Parameters.AddWithValue("@ChandDaryaftTemp", dtCart);
            cmd.Parameters.AddWithValue("@ChequeKharjiTemp", dtKharji);

            SqlParameter returnParameter = cmd.Parameters.Add("RetVal", SqlDbType.Int);
            returnParameter.Direction = ParameterDirection.ReturnValue;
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
                SanadCls.UpdateBedBesCustomerWithSanad(CCode);
            }
            RetVal = Convert.ToBoolean(returnParameter.Value);
            return RetVal;
        }

        public static DataTable ShowSelectedDayInfo(DateTime Date)
        {
            DataTable Dt = new DataTable();
            try
            {
                // The command is built inside the try here, so even a failure while constructing
                // it is logged and an empty table is returned.
                SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.ShowSelectedDayInfo);
                // The full DateTime, time included, is sent, and how it is narrowed to a day is
                // left to sp_Mali.
                cmd.Parameters.AddWithValue("@CreationDate", Date);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(Dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return Dt;
        }
        public static DataTable ShowSelectedDayInfoBank(DateTime Date, int BankAccCode, int UserCode)
        {
            DataTable Dt = new DataTable();
            try
            {
                // Lowercase "sp_mali" resolves to the same procedure only while the database
                // collation is case-insensitive.
                SqlCommand cmd = new SqlCommand("sp_mali", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.ShowSelectedDayInfoBank);
                cmd.Parameters.AddWithValue("@CreationDate", Date);
                // BankAccCode goes to @BankAccCode1, and the user code narrows the result further
                // through @User.
                cmd.Parameters.AddWithValue("@BankAccCode1", BankAccCode);
                cmd.Parameters.AddWithValue("@User", UserCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(Dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return Dt;
        }
        public static DataTable ShowSumBankAccForUser(DateTime Date,int UserCode)
        {
            DataTable Dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_mali", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                // Only the date and the user are sent, with no bank account, so the branch returns
                // data for every account that this user has on that date.
                cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.ShowSumBankAccForUser);
                cmd.Parameters.AddWithValue("@CreationDate", Date);
                cmd.Parameters.AddWithValue("@User", UserCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(Dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return Dt;
        }
        public static DataTable ShowSelectedDayInfoCash(DateTime Date, int CashCode)
        {
            DataTable Dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("sp_Mali", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", (int)Enums.MaliFunctions.ShowSelectedDayInfoCash);
                cmd.Parameters.AddWithValue("@CreationDate", Date);
                // CashCode is bound to @CashCode, the same parameter that InsertCashToCash fills.
                cmd.Parameters.AddWithValue("@CashCode", CashCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(Dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return Dt;
        }

        public static DataTable GetAll()
        {
            DataTable dt = new DataTable();
            try
            {
                // Only rows not flagged as deleted (IsDel = 0) are returned.
                SqlCommand cmd = new SqlCommand("select * from FacMali where IsDel = 0", Connection.con);
                // Because of the star select, the columns follow whatever FacMali holds, so adding
                // a column to FacMali changes the shape of this result.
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

        public static DataTable GetCheques(int FacMaliCode)
        {
            DataTable dt = new DataTable();
            try
            {
                // The inner joins on ChType and ChState drop any cheque whose type or state code
                // has no matching row. Cash and Bank are left joins and may come back null.
                SqlCommand cmd = new SqlCommand("select ChequeCode as ChCode ,Cheque.ChTypeCode as ChType" +
                    " ,ChBank " +
                    " ,Serial " +
                    " ,Cheque.CreationDate" +
                    " ,SarResidDate " +
                    " ,Value " +
                    " ,Cheque.ChStateCode,Cheque.CashCode " +
                    " ,BankAccCode " +
                    " ,Cheque.Comment " +
                    " ,IsAvailable " +
                    " ,Cheque.CCode as DP" +
                    " ,ChType.Name as ChTypeName " +
                    " ,Bank.Name as  ChBankName " +
                    " ,ChState.Name as ChStateName " +
                    " ,cash.Name as  CashName " +
                    " ,BankAccOther " +
                    " ,FacMali.LNameFName as DPName from Cheque  " +
                    " join FacMali on FacMali.FacMaliCode=Cheque.FacMaliCode " +
                    " left join Cash on Cash.CashCode=Cheque.CashCode" +
                    " join ChType on ChType .ChTypeCode =Cheque.ChTypeCode " +
                    " join ChState on ChState.ChStateCode =Cheque.ChStateCode " +
                    " left join Bank on Bank.BankCode=Cheque.ChBank" +
                    " where FacMali.FacMaliCode= @FacMaliCode", Connection.con);
                // The aliases ChCode, ChType, DP and DPName are the column names callers see, and
                // DPName comes from the document's LNameFName through the inner join to FacMali.
                cmd.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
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
        /// This method is internal, so only code in the same assembly can call it. It returns the
        /// card rows stored in Cart for one document, with no joins.
        /// </summary>
        internal static DataTable GetCarts(int FacMaliCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand("select BankAccCode,Value,CartCode,FacMaliCode from Cart " +
                                                " where FacMaliCode= @FacMaliCode", Connection.con);
                // FacMaliCode is the internal key, the same value that GetCheques and GetFacList
                // filter on.
                cmd.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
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
        internal static DataTable GetFacList(int FacMaliCode)
        {
            DataTable dt = new DataTable();
            try
            {
                // The literal 0 gives an unnamed placeholder column. It keeps the column positions
                // that the grid binding expects, so removing it shifts every later column.
                SqlCommand cmd = new SqlCommand("select PIndex,FacList.PCode,Part.Name as " +
                    "PName,FacList.PUnitCode,PUnit.Name as PUnitName,FacList.Zarib," +
                    "Count,Price,0,TotalPrice,FacList.DarsadTakhfif,FacList.Maliat," +
                    "FacList.Avarez,GarantyDate,FacList.Comment,AnbarCode,SabetTakhfif,Amount" +
                    " from FacList join PUnit on PUnit.PUnitCode=FacList.PUnitCode" +
                    " join Part on Part.PCode=FacList.PCode " +
                    "where FacList.FacMaliCode = @FacMaliCode", Connection.con);
                // Part and PUnit are inner joins, so a list row whose part or unit code has no
                // match is left out of the result.
                cmd.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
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
