/*
 * Reads and writes customer records for the forms. Each static method builds one SqlCommand,
 * usually against the sp_Customer procedure with a numeric @Type that selects the action, and
 * otherwise as inline SQL text. It then returns a DataTable, a scalar or a flag taken from the
 * procedure's return code. Every method borrows the single shared Connection.con, opening it just
 * before running and closing it in a finally block, so calls must not overlap on that connection.
 * Errors are caught inside each method and either logged or shown in a message box, so callers get
 * an empty table, an empty string, 0 or false instead of an exception.
 */
using Controller;
using View;
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace jalneTix.App_Data
{
    using View = global::View;
    /// <summary>
    /// Holds no state of its own; the only shared state is Connection.con, which each method leaves
    /// closed when it returns so the next method's Open can succeed.
    /// </summary>
    public static class CustomerCls
    {

        /// <summary>
        /// Reads one customer's Mostarname through Connection.ExecuteScalerMyQuery, which opens and
        /// closes the shared connection itself and logs its own errors.
        /// </summary>
        public static string GetMostarName(int CCode)
        {
            string result = "";
            try
            {
                // CCode is an int, so concatenating it adds only digits and a possible minus sign
                // to the SQL text; for example, 42 gives "...where CCode=42".
                string fn = "select Mostarname from Customer where CCode=" + CCode;

                // The caller name is passed explicitly so that the log entry written on failure
                // names this method.
                object o = Connection.ExecuteScalerMyQuery(fn, null, "GetMostarName");
                // ExecuteScalerMyQuery returns null both when no row matches and when the query
                // failed; ToString on null then throws, and the catch turns that into a message
                // box and an empty result. A database NULL comes back as DBNull, whose ToString
                // gives an empty string without throwing.
                result = o.ToString();
            }
            catch (Exception x)
            {
               MessageBox.Show(x.Message);
            }
            return result;
        }
        public static bool DeleteOwner(int CCode)
        {
            bool retval = true;
            SqlCommand com = new SqlCommand("sp_Customer", Connection.con);
            com.CommandType = CommandType.StoredProcedure;
            com.Parameters.AddWithValue("@Type", 41);
            com.Parameters.AddWithValue("@CCode", CCode);
            //Output
            SqlParameter RetVal = com.Parameters.Add("RetVal", SqlDbType.Int);
            // Marking this parameter as ReturnValue makes it receive the value of the procedure's
            // RETURN statement, which is read only after ExecuteNonQuery has completed.
            RetVal.Direction = ParameterDirection.ReturnValue;
            //Output End
            try
            {
                // Open sits inside the try, so a connection failure is logged like any other
                // error, and the finally block still runs Close.
                Connection.con.Open();
                com.ExecuteNonQuery();
            }
            catch (Exception x)
            {
                Log.LogFile(x);
            }
            finally
            {
                Connection.con.Close();
            }
            // Convert.ToBoolean maps any nonzero return code to true and 0 to false; for example,
            // RETURN 1 gives true. A parameter value that is still null also gives false.
            retval = Convert.ToBoolean(RetVal.Value);
            return retval;
        }
        public static bool Insert(string CCodeManual, string LName, string FName, string MostarName, string NationalCode, string Job, string EconomicCode, string Tel, string Mobile, string Mobile2, string Mobile3, string NameMobile, string NameMobile2, string NameMobile3, string Address, string TarafTamasName, string TarafTamasTel, int CGroupCode, int DirectionCode, DateTime BirthDate, double? DarsadTakhfif, long? Etebar, long? EtebarCheque, long? FirstBedBes, byte PersonType, bool IsKharid, bool IsForosh, bool IsTejari, bool IsVasete, DataTable dtBankAcc, int UserCode, int? Tahvildar, int? Visitor, int? DefaultPriceCode, string PostalCode, int? Ayar, string Garanty, float? EtebarTala, double? FirstBedBesWazn, string Fax, string Des, bool AdameArzesh, bool Neshan, bool GroupRow, bool Printmande, bool IsAmanat, bool IsZob = false, int TimeOFBargasht = 0, int CGroupFari = 0,int UserId= 0,string Pass="0",bool IsAndroid=false,DataTable dtCodePrice=null,long EtebarCode=0,string DateStr="0", int City = 0, int Senf = 0,int  State = 0,int Country = 0,int area = 0)
        {
            SqlCommand com = new SqlCommand("sp_Customer", Connection.con);
            com.CommandType = CommandType.StoredProcedure;
            com.Parameters.AddWithValue("@Type", 20);
            com.Parameters.AddWithValue("@CGroupFariCode", CGroupFari);
            com.Parameters.AddWithValue("@TimeOFBargasht", TimeOFBargasht);
            com.Parameters.AddWithValue("@CityId", City);
            com.Parameters.AddWithValue("@StateId", State);
            com.Parameters.AddWithValue("@CountryId", Country);
            com.Parameters.AddWithValue("@AreaId", area);
            com.Parameters.AddWithValue("@SenfId", Senf);
            com.Parameters.AddWithValue("@IsZob", IsZob);
            // A DataTable passed through AddWithValue is sent as a table-valued parameter, so the
            // columns of dtBankAcc must line up with the table type the procedure declares for
            // @dtBankAcc.
            com.Parameters.AddWithValue("@dtBankAcc", dtBankAcc);
            // An empty nullable such as Ayar is boxed to null, and a parameter whose Value is null
            // counts as not supplied, so the procedure's own default applies instead of an
            // explicit SQL NULL.
            com.Parameters.AddWithValue("@Ayar", Ayar);
            com.Parameters.AddWithValue("@IsAmanat", IsAmanat);
            com.Parameters.AddWithValue("@Garanty", Garanty);
            com.Parameters.AddWithValue("@EtebarTala", EtebarTala);
            com.Parameters.AddWithValue("@NamaBar", Fax);
            com.Parameters.AddWithValue("@Des", Des);
            com.Parameters.AddWithValue("@CreationDate_str", DateStr);
            com.Parameters.AddWithValue("@AdamArzeshAfzude", AdameArzesh);
            com.Parameters.AddWithValue("@Neshan", Neshan);
            com.Parameters.AddWithValue("@GroupRow", GroupRow);
            com.Parameters.AddWithValue("@PrintMande", Printmande);
            com.Parameters.AddWithValue("@CCodeManual", CCodeManual);
            com.Parameters.AddWithValue("@LName", LName);
            com.Parameters.AddWithValue("@FName", FName);
            // @IsCustomer is always 1 here, while InsertOwner and UpadteOwner do not send it.
            com.Parameters.AddWithValue("@IsCustomer", 1);
            com.Parameters.AddWithValue("@MostarName", MostarName);
            com.Parameters.AddWithValue("@NationalCode", NationalCode);
            com.Parameters.AddWithValue("@Job", Job);
            com.Parameters.AddWithValue("@PersonnelCode_Tahvildar", Tahvildar);
            com.Parameters.AddWithValue("@PersonnelCode", Visitor);
            com.Parameters.AddWithValue("@EconomicCode", EconomicCode);
            com.Parameters.AddWithValue("@Tel", Tel);
            com.Parameters.AddWithValue("@Mobile", Mobile);
            com.Parameters.AddWithValue("@Mobile2", Mobile2);
            com.Parameters.AddWithValue("@Mobile3", Mobile3);
            com.Parameters.AddWithValue("@NameMobile", NameMobile);
            com.Parameters.AddWithValue("@NameMobile2", NameMobile2);
            com.Parameters.AddWithValue("@NameMobile3", NameMobile3);
            com.Parameters.AddWithValue("@Address", Address);
            com.Parameters.AddWithValue("@TarafTamasName", TarafTamasName);
            com.Parameters.AddWithValue("@TarafTamasTel", TarafTamasTel);
            com.Parameters.AddWithValue("@CGroupCode", CGroupCode);
            com.Parameters.AddWithValue("@DirectionCode", DirectionCode);
            com.Parameters.AddWithValue("@BirthDate", BirthDate);
            com.Parameters.AddWithValue("@DarsadTakhfif", DarsadTakhfif);
            com.Parameters.AddWithValue("@Etebar", Etebar);
            com.Parameters.AddWithValue("@EtebarCheque", EtebarCheque);
            com.Parameters.AddWithValue("@FirstBedBes", FirstBedBes);
            com.Parameters.AddWithValue("@PersonType", PersonType);
            com.Parameters.AddWithValue("@IsKharid", IsKharid);
            com.Parameters.AddWithValue("@IsForosh", IsForosh);
            com.Parameters.AddWithValue("@IsVasete", IsVasete);
            com.Parameters.AddWithValue("@IsTejari", IsTejari);
            com.Parameters.AddWithValue("@User", UserCode);
            com.Parameters.AddWithValue("@DefaultPriceCode", DefaultPriceCode);
            com.Parameters.AddWithValue("@PostalCode", PostalCode);
            com.Parameters.AddWithValue("@dtCodePrice", dtCodePrice);
            com.Parameters.AddWithValue("@EtebarCode", EtebarCode);
            // Pass uses "0" to mean no password, in which case @PassWord is sent as an empty
            // string. Any other value is first encrypted by Utility.Encryption with a TripleDES
            // provider.
            string sitePass = "";
            if (Pass != "0")
            {
                sitePass = Utility.Encryption(new System.Security.Cryptography.TripleDESCryptoServiceProvider(), Pass, "2");
            }
            com.Parameters.AddWithValue("@PassWord", (Pass != "0" ? sitePass : ""));
            com.Parameters.AddWithValue("@IsAndroid", IsAndroid);
            com.Parameters.AddWithValue("@UserId",UserId);
            // FirstBedBesWazn is narrowed from double to float and, when it has no value, sent as
            // DBNull.Value, which is an explicit SQL NULL rather than the procedure default that
            // the other empty nullables get. For example, 2.5 is sent as 2.5f.
            com.Parameters.AddWithValue("@FirstBedBesWazn", FirstBedBesWazn.HasValue ? (object)(float)FirstBedBesWazn.Value : DBNull.Value);
            //Output
            SqlParameter RetVal = com.Parameters.Add("RetVal", SqlDbType.Int);
            // Starts as true, but the return code read after execution always replaces it.
            bool retval = true;
            RetVal.Direction = ParameterDirection.ReturnValue;
            //Output End
            try
            {
                Connection.con.Open();
                com.ExecuteNonQuery();
            }
            catch (Exception x)
            {
                Log.LogFile(x);
            }
            finally
            {
                Connection.con.Close();
            }
            // Same conversion as in DeleteOwner: a nonzero return code means true.
            retval = Convert.ToBoolean(RetVal.Value);
            return retval;

        }
        public static void InsertOwner(string CCodeManual,string LName,string FName,string MostarName,string NationalCode,string Job,string EconomicCode,string Tel,string Mobile,string Address,string TarafTamasName,string TarafTamasTel,string CGroupName,double? DarsadTakhfif,long? Etebar,long? EtebarCheque,byte PersonType,bool IsKharid,bool IsForosh,bool IsTejari,bool IsVasete,int UserCode)
        {
            try
            {
                SqlCommand com = new SqlCommand("sp_Customer", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 21);
                com.Parameters.AddWithValue("@CCodeManual", CCodeManual);
                com.Parameters.AddWithValue("@LName", LName);
                com.Parameters.AddWithValue("@FName", FName);
                com.Parameters.AddWithValue("@User", UserCode);
                com.Parameters.AddWithValue("@MostarName", MostarName);
                com.Parameters.AddWithValue("@NationalCode", NationalCode);
                com.Parameters.AddWithValue("@Job", Job);
                com.Parameters.AddWithValue("@EconomicCode", EconomicCode);
                com.Parameters.AddWithValue("@Tel", Tel);
                com.Parameters.AddWithValue("@Mobile", Mobile);
                com.Parameters.AddWithValue("@Address", Address);
                com.Parameters.AddWithValue("@TarafTamasName", TarafTamasName);
                com.Parameters.AddWithValue("@TarafTamasTel", TarafTamasTel);
                com.Parameters.AddWithValue("@CGroupName", CGroupName);
                com.Parameters.AddWithValue("@DarsadTakhfif",DarsadTakhfif);
                com.Parameters.AddWithValue("@Etebar", Etebar);
                com.Parameters.AddWithValue("@EtebarCheque", EtebarCheque);
                com.Parameters.AddWithValue("@PersonType", PersonType);
                com.Parameters.AddWithValue("@IsKharid", IsKharid);
                com.Parameters.AddWithValue("@IsForosh", IsForosh);
                com.Parameters.AddWithValue("@IsVasete", IsVasete);
                com.Parameters.AddWithValue("@IsTejari", IsTejari);

                // The success message below appears only when ExecuteNonQuery returns without
                // throwing; a failure is logged without any message to the user.
                Connection.con.Open();
                com.ExecuteNonQuery();
               View.MyMessageBox.Show("اطلاعات با موفقیت ثبت شد ","پیام",View.MyMessageBox.Icon.Info,View.MyMessageBox.MessageType.OK);
            }
            catch (Exception x)
            {
                Log.LogFile(x);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        public static long GetMaxCustomerCode()
        {
            SqlCommand com = new SqlCommand("sp_Customer", Connection.con);
            long max = 0;
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 13);
                Connection.con.Open();
                // The direct (long) cast unboxes, so it succeeds only when the first column is a
                // bigint. An int result or DBNull throws InvalidCastException, and no row (null)
                // throws NullReferenceException. The catch logs either one and leaves max at 0.
                max =(long) com.ExecuteScalar();
            }
            catch (Exception x)
            {
                Log.LogFile(x);
            }
            finally
            {
                // Closing in finally sets the shared connection back to closed, which the next
                // method's Open needs.
                Connection.con.Close();
            }
            return max;
        }
      
        public static DataTable ShowCustomerInGrid()
        {
            // The table is created before the try, so a failure still returns an empty table and
            // never null.
            DataTable dt = new DataTable();
            try
            {

                // Labels each balance by the sign of mandeh and shows its absolute value through
                // dbo.CommaPrice. For example, mandeh -1500 gets the first label with 1500, and
                // mandeh 1500 gets the second; zero counts as non-negative. SerachField joins the
                // phone numbers, their names and Mostarname with spaces, and ISNULL turns missing
                // values into empty text, so one column can be searched. Groups 7 and 8 are
                // excluded.
                string query = " SELECT \n * \n,bb = \n CASE \n     WHEN V.mandeh < 0 THEN N'بس' \n     ELSE N'بد' \n END \n,dbo.CommaPrice(CASE \n     WHEN V.mandeh < 0 THEN V.mandeh * -1 \n     ELSE V.mandeh \n END) AS BedBes \n,CGroupCode,( ISNULL(v.Tel, '') + ' ' \n+ ISNULL(v.Mobile, '') + ' ' + ISNULL(v.Mobile2, '') + ' ' \n+ ISNULL(v.Mobile3, '') + ' ' + ISNULL(v.NameMobile, '') + ' ' \n+ ISNULL(v.NameMobile2, '') + ' ' + ISNULL(v.NameMobile3, '') + ' ' \n+ ISNULL(v.MostarName, '') + ' ') as SerachField  \n FROM v_customer AS v where CGroupCode<>7 and CGroupCode<>8\n";
                SqlCommand com = new SqlCommand(query, Connection.con);
                com.CommandType = CommandType.Text;

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception x)
            {
                Log.LogFile(x);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// Lists customers whose facmali row with the highest facmalicode among fmtypecode 16 was
        /// created more than Days days before the server's current date.
        /// </summary>
        public static DataTable ShowCustomerDontKharid(int Days)
        {
            DataTable dt = new DataTable();
            try
            {

                // Days is an int appended to the text, so it adds only a number. For example, Days
                // 30 keeps rows where datediff(day, creationdate, getdate()) is 31 or more. The
                // returned creationdate is the text '13' joined in front of the result of
                // fn_DateToShamsiDate.
                string query = " select facmali.lnamefname,"+ "'13'" +"+[dbo].[fn_DateToShamsiDate](facmali.creationdate) as creationdate,facmali.ccode,customer.ccodemanual\n from facmali join  \n( \nselect max(facmalicode) as facmalicode,ccode \n     from facmali  where fmtypecode=16 \n    group by ccode) as a on a.facmalicode=facmali.facmalicode \njoin customer on customer.ccode=facmali.ccode where    datediff(day,facmali.creationdate,getdate())>"+ Days.ToString();
                SqlCommand com = new SqlCommand(query, Connection.con);
                com.CommandType = CommandType.Text;

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception x)
            {
                Log.LogFile(x);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// Uses the same balance labelling as ShowCustomerInGrid, but only for CGroupCode 2 and
        /// without the search column.
        /// </summary>
        public static DataTable ShowBonakdarInGrid()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("select *,bb=case when V.mandeh <0 then N'بس' else N'بد' end, \n dbo.CommaPrice(case when V.mandeh<0 then V.mandeh*-1 else V.mandeh end) as BedBes  \n from v_customer as v where CGroupCode=2", Connection.con);
                com.CommandType = CommandType.Text;

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception x)
            {
                Log.LogFile(x);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        public static DataTable ShowBankAccCustomer(int CCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("select IdBankAcc,BankName,BankAccNumber,CartNumber,IdBranch,BranchName from BankAccCustomer where ccode=@CCode", Connection.con);
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@CCode", CCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception x)
            {
                Log.LogFile(x);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// Same query as ShowBonakdarInGrid, restricted to CGroupCode 3.
        /// </summary>
        public static DataTable ShowTakForoshiInGrid()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("select *,bb=case when V.mandeh <0 then 'بس' else 'بد' end, \n dbo.CommaPrice(case when V.mandeh<0 then V.mandeh*-1 else V.mandeh end) as BedBes  \n from v_customer as v where CGroupCode=3", Connection.con);
                com.CommandType = CommandType.Text;

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception x)
            {
                Log.LogFile(x);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// Same query as ShowBonakdarInGrid, restricted to CGroupCode 5.
        /// </summary>
        public static DataTable ShowZobInGrid()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("select *,bb=case when V.mandeh <0 then 'بس' else 'بد' end, \n dbo.CommaPrice(case when V.mandeh<0 then V.mandeh*-1 else V.mandeh end) as BedBes  \n from v_customer as v where CGroupCode=5", Connection.con);
                com.CommandType = CommandType.Text;

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception x)
            {
                Log.LogFile(x);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        /// <summary>
        /// Same query as ShowBonakdarInGrid, restricted to CGroupCode 4.
        /// </summary>
        public static DataTable ShowAmanatInGrid()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("select *,bb=case when V.mandeh <0 then 'بس' else 'بد' end, \n dbo.CommaPrice(case when V.mandeh<0 then V.mandeh*-1 else V.mandeh end) as BedBes  \n from v_customer as v where CGroupCode=4", Connection.con);
                com.CommandType = CommandType.Text;

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception x)
            {
                Log.LogFile(x);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        public static DataTable ShowInfoByCCodeManual(long CCodeManual)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Customer", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 191);
                com.Parameters.AddWithValue("@CCodeManual", CCodeManual);

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception x)
            {
                Log.LogFile(x);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        public static DataTable ShowSarfasl(int CCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Customer", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 19);
                com.Parameters.AddWithValue("@CCode", CCode);

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception x)
            {
                Log.LogFile(x);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        public static void Delete(int CCode)
        {
            try
            {
                SqlCommand com = new SqlCommand("sp_Customer", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 40);
                com.Parameters.AddWithValue("@CCode", CCode);
                Connection.con.Open();
                com.ExecuteNonQuery();
            }
            catch (Exception x)
            {
                Log.LogFile(x);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        public static DataTable ShowCustomerByCCode(int CCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Customer", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 14);
                com.Parameters.AddWithValue("@CCode", CCode);

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception x)
            {
                Log.LogFile(x);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        public static DataTable ShowCustomerByCCodeInFactor(int CCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Customer", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 14);
                com.Parameters.AddWithValue("@CCode", CCode);

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception x)
            {
                Log.LogFile(x);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        public static void UpadteOwner(int CCode, string LName, string FName, string MostarName, string NationalCode, string EconomicCode, string Tel, string Mobile, string Address, string TarafTamasName, string TarafTamasTel,byte PersonType, int UserCode)
        {
            try
            {
                SqlCommand com = new SqlCommand("sp_Customer", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 31);
                com.Parameters.AddWithValue("@CCode", CCode);
                com.Parameters.AddWithValue("@LName", LName);
                com.Parameters.AddWithValue("@FName", FName);
                com.Parameters.AddWithValue("@MostarName", MostarName);
                com.Parameters.AddWithValue("@NationalCode", NationalCode);
                com.Parameters.AddWithValue("@EconomicCode", EconomicCode);
                com.Parameters.AddWithValue("@Tel", Tel);
                com.Parameters.AddWithValue("@User", UserCode);
                com.Parameters.AddWithValue("@Mobile", Mobile);
                com.Parameters.AddWithValue("@Address", Address);
                com.Parameters.AddWithValue("@TarafTamasName", TarafTamasName);
                com.Parameters.AddWithValue("@TarafTamasTel", TarafTamasTel);
                com.Parameters.AddWithValue("@PersonType", PersonType);

                Connection.con.Open();
                com.ExecuteNonQuery();

            }
            catch (Exception x)
            {
                View.MyMessageBox.Show("خطا" + x,"",View.MyMessageBox.Icon.Info,View.MyMessageBox.MessageType.OK);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        public static bool Update(string CCode,string CCodeManual, string LName, string FName, string MostarName, string NationalCode, string Job, string EconomicCode, string Tel, string Mobile, string Mobile2, string Mobile3, string NameMobile, string NameMobile2, string NameMobile3, string Address, string TarafTamasName, string TarafTamasTel, int CGroupCode, int DirectionCode, DateTime BirthDate, double? DarsadTakhfif, long? Etebar, long? EtebarCheque, byte PersonType, bool IsKharid, bool IsForosh, bool IsTejari, bool IsVasete, DataTable dtBankAcc, int UserCode, long? FirstBedBes, int? Visitor, int? Tahvildar, int? DefaultPriceCode, string PostalCode, int? Ayar, string Garanty, float? EtebarTala, double? FirstBedBesWazn, string Fax, string Des, bool AdameArzesh, bool Neshan, bool GroupRow, bool Printmande, bool IsAmanat, bool IsZob = false, int TimeOFBargasht = 0, int CGroupFari = 0,int UserId=0,string Pass="0",bool IsAndroid=false,DataTable dtCodePrice=null,long EtebarCode=0,string DateStr="0", int City = 0, int Senf = 0, int State = 0, int Country = 0, int area = 0)
        {
            SqlCommand com = new SqlCommand("sp_Customer", Connection.con);
            com.CommandType = CommandType.StoredProcedure;
            com.Parameters.AddWithValue("@Type", 30);
            com.Parameters.AddWithValue("@CityId", City);
            com.Parameters.AddWithValue("@StateId", State);
            com.Parameters.AddWithValue("@CountryId", Country);
            com.Parameters.AddWithValue("@AreaId", area);
            com.Parameters.AddWithValue("@SenfId", Senf);
            // dtBankAcc and dtCodePrice are sent as table-valued parameters. A null dtCodePrice
            // counts as not supplied, so the procedure's default applies.
            com.Parameters.AddWithValue("@dtBankAcc", dtBankAcc);
            com.Parameters.AddWithValue("@CreationDate_str", DateStr);
            com.Parameters.AddWithValue("@CGroupFariCode", CGroupFari);
            com.Parameters.AddWithValue("@TimeOFBargasht", TimeOFBargasht);
            com.Parameters.AddWithValue("@CCode", CCode);
            com.Parameters.AddWithValue("@Ayar", Ayar);
            com.Parameters.AddWithValue("@Garanty", Garanty);
            com.Parameters.AddWithValue("@EtebarTala", EtebarTala);
            com.Parameters.AddWithValue("@NamaBar", Fax);
            com.Parameters.AddWithValue("@Des", Des);
            com.Parameters.AddWithValue("@AdamArzeshAfzude", AdameArzesh);
            com.Parameters.AddWithValue("@Neshan", Neshan);
            com.Parameters.AddWithValue("@GroupRow", GroupRow);
            com.Parameters.AddWithValue("@PrintMande", Printmande);
            com.Parameters.AddWithValue("@IsAmanat", IsAmanat);
            com.Parameters.AddWithValue("@IsZob", IsZob);
            com.Parameters.AddWithValue("@CCodeManual", CCodeManual);
            com.Parameters.AddWithValue("@LName", LName);
            com.Parameters.AddWithValue("@FName", FName);
            com.Parameters.AddWithValue("@IsCustomer", 1);
            com.Parameters.AddWithValue("@MostarName", MostarName);
            com.Parameters.AddWithValue("@NationalCode", NationalCode);
            com.Parameters.AddWithValue("@PostalCode", PostalCode);
            com.Parameters.AddWithValue("@Job", Job);
            com.Parameters.AddWithValue("@EconomicCode", EconomicCode);
            com.Parameters.AddWithValue("@Tel", Tel);
            com.Parameters.AddWithValue("@Mobile", Mobile);
            com.Parameters.AddWithValue("@Mobile2", Mobile2);
            com.Parameters.AddWithValue("@Mobile3", Mobile3);
            com.Parameters.AddWithValue("@NameMobile", NameMobile);
            com.Parameters.AddWithValue("@NameMobile2", NameMobile2);
            com.Parameters.AddWithValue("@NameMobile3", NameMobile3);
            com.Parameters.AddWithValue("@Address", Address);
            com.Parameters.AddWithValue("@TarafTamasName", TarafTamasName);
            com.Parameters.AddWithValue("@TarafTamasTel", TarafTamasTel);
            com.Parameters.AddWithValue("@CGroupCode", CGroupCode);
            com.Parameters.AddWithValue("@DirectionCode", DirectionCode);
            com.Parameters.AddWithValue("@BirthDate", BirthDate);
            com.Parameters.AddWithValue("@DarsadTakhfif", DarsadTakhfif);
            com.Parameters.AddWithValue("@Etebar", Etebar);
            com.Parameters.AddWithValue("@EtebarCheque", EtebarCheque);
            com.Parameters.AddWithValue("@FirstBedBes", FirstBedBes);
            com.Parameters.AddWithValue("@PersonType", PersonType);
            com.Parameters.AddWithValue("@IsKharid", IsKharid);
            com.Parameters.AddWithValue("@IsForosh", IsForosh);
            com.Parameters.AddWithValue("@IsVasete", IsVasete);
            com.Parameters.AddWithValue("@IsTejari", IsTejari);
            com.Parameters.AddWithValue("@User", UserCode);
            com.Parameters.AddWithValue("@PersonnelCode_Tahvildar", Tahvildar);
            com.Parameters.AddWithValue("@PersonnelCode", Visitor);
            com.Parameters.AddWithValue("@dtCodePrice", dtCodePrice);
            com.Parameters.AddWithValue("@EtebarCode", EtebarCode);
            string sitePass = "";
            // Same password rule as in Insert: "0" sends an empty @PassWord, and any other value
            // is encrypted first.
            if (Pass != "0")
            {
                sitePass = Utility.Encryption(new System.Security.Cryptography.TripleDESCryptoServiceProvider(), Pass, "2");
            }
            com.Parameters.AddWithValue("@PassWord", (Pass != "0" ? sitePass : ""));
            com.Parameters.AddWithValue("@IsAndroid", IsAndroid);
            com.Parameters.AddWithValue("@UserId", UserId);
            com.Parameters.AddWithValue("@DefaultPriceCode", DefaultPriceCode);
            // As in Insert, an absent weight balance becomes an explicit DBNull and a present one
            // is narrowed to float.
            object FirstBedBesW = FirstBedBesWazn.HasValue ? (object)(float)FirstBedBesWazn.Value : DBNull.Value;
            com.Parameters.AddWithValue("@FirstBedBesWazn", FirstBedBesW);
            // Starts as false, but the return code read below always overwrites it.
            bool retval = false;
            //Output
            SqlParameter RetVal = com.Parameters.Add("RetVal", SqlDbType.Int);
            RetVal.Direction = ParameterDirection.ReturnValue;
            //Output End
            try
            {
                Connection.con.Open();
                com.ExecuteNonQuery();
            }
            catch (Exception x)
            {
                Log.LogFile(x);
            }
            finally
            {
                Connection.con.Close();
            }
            // A nonzero return code gives true, and a null parameter value gives false.
            retval = Convert.ToBoolean(RetVal.Value);
            return retval;
        }
        public static void UpdateDirCode(DataTable dt,int Code)
        {
            try
            {
                SqlCommand com = new SqlCommand("sp_Customer", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 32);
                com.Parameters.AddWithValue("@DirectionCode", Code);
                com.Parameters.AddWithValue("@dtUpMasir", dt);

                Connection.con.Open();
                com.ExecuteNonQuery();
            }
            catch (Exception x)
            {
                Log.LogFile(x);
            }
            finally
            {
                Connection.con.Close();
            }
        }
        /// <summary>
        /// In this method and the list methods that follow it, errors are shown in a warning box
        /// containing the full exception text instead of being logged.
        /// </summary>
        public static DataTable ShowCustomerInCombo()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Customer", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 11);

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception x)
            {
                View.MyMessageBox.Show("خطاي " + x, "خطا", View.MyMessageBox.Icon.Warning, View.MyMessageBox.MessageType.OK);

            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        public static DataTable ShowCustomerMandeh()
        {
            DataTable dt = new DataTable();
            try
            {
                // The left join keeps customers that have no row in V_Gold_Customer, and ISNULL
                // then reports 0 for both BedBes and BedBeswazn.
                string filter = "   select customer.ccode,customer.CCodeManual,customer.SarfaslCode,customer.LNameFName, \n\tisnull(a.mandeh, 0) as BedBes,ISNULL(a.WaznMandeh, 0) as BedBeswazn,customer.tel,customer.mobile,customer.Address, \n     customer.IsKharid ,customer.isforosh,customer.isvasete,customer.DefaultPriceCode \n      from customer \n   left join V_Gold_Customer as a on a.CCode = Customer.CCode \n";
                
                SqlCommand com = new  SqlCommand(filter, Connection.con);
                com.CommandType = CommandType.Text;

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception x)
            {
                View.MyMessageBox.Show("خطاي " + x, "خطا", View.MyMessageBox.Icon.Warning, View.MyMessageBox.MessageType.OK);

            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        public static DataTable ShowCustomerInComboFactor()
        {
            DataTable dt = new DataTable();
            try
            {
                // Uses the same left-join pattern against v_BedBesCustomer, so customers without a
                // balance row get BedBes 0.
                string filter = "select customer.ccode,customer.CCodeManual,customer.SarfaslCode,customer.LNameFName, \nisnull(a.mandeh, 0) as BedBes,tel,mobile,Address, \nIsKharid ,isforosh,isvasete,DefaultPriceCode \nfrom customer \nleft join v_BedBesCustomer as a on a.CCode = Customer.CCode \n";

                SqlCommand com = new SqlCommand(filter, Connection.con);
                com.CommandType = CommandType.Text;

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception x)
            {
                View.MyMessageBox.Show("خطاي " + x, "خطا", View.MyMessageBox.Icon.Warning, View.MyMessageBox.MessageType.OK);

            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        public static DataTable ShowCustomerInComboFactor1()
        {
            DataTable dt = new DataTable();
            try
            {
                // Joining Customer_SchemeSellPrice can repeat a customer once per matching row.
                // The GROUP BY folds those back to one row per customer, and max() keeps one
                // balance for it. The where line after -- is a comment inside the SQL text, so no
                // price filter applies.
                string filter = "select customer.ccode,customer.CCodeManual,customer.SarfaslCode,customer.LNameFName, \nmax(isnull(a.mandeh, 0)) as BedBes, \ntel,mobile,Address,  \nIsKharid ,isforosh,isvasete,DefaultPriceCode \nfrom customer \nleft join v_BedBesCustomer as a on a.CCode = Customer.CCode \nleft join Customer_SchemeSellPrice on Customer_SchemeSellPrice.CCode = Customer.CCode \n--where CodePrice> 0 \ngroup by customer.CCode,Customer.CCodeManual,customer.SarfaslCode,customer.LNameFName,Mobile,Address, Tel,IsKharid ,isforosh,isvasete,DefaultPriceCode \n";

                SqlCommand com = new SqlCommand(filter, Connection.con);
                com.CommandType = CommandType.Text;

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception x)
            {
                View.MyMessageBox.Show("خطاي " + x, "خطا", View.MyMessageBox.Icon.Warning, View.MyMessageBox.MessageType.OK);

            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        
        public static DataTable ShowCustomerBedBes(int CCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Customer", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 111);
                com.Parameters.AddWithValue("@CCode", CCode);

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception x)
            {
                View.MyMessageBox.Show("خطاي " + x, "خطا", View.MyMessageBox.Icon.Warning, View.MyMessageBox.MessageType.OK);

            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        public static DataTable ShowCustomerBedBesBrfore(int CCode,DateTime date)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Customer", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 112);
                com.Parameters.AddWithValue("@CCode", CCode);
                // The DateTime is sent as a datetime parameter with its time part, so midnight and
                // a later time on the same day are different values.
                com.Parameters.AddWithValue("@date", date);

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception x)
            {
                View.MyMessageBox.Show("خطاي " + x, "خطا", View.MyMessageBox.Icon.Warning, View.MyMessageBox.MessageType.OK);

            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        public static DataTable ShowCustomerGridFactor()
        {
            DataTable dt = new DataTable();
            try
            {

                // The chActiveFormulpart setting chooses between an inline grouped query and
                // sp_Customer @Type 17. Both paths fill dt, but the columns come from different
                // sources.
                if (jalneTix.Properties.Settings.Default.chActiveFormulpart)
                {
                    // Grouping by every selected column collapses the duplicates that the left
                    // join to Customer_SchemeSellPrice can create, leaving one row per customer
                    // ordered by LNameFName.
                    string sql = "select Customer.CCode,CCodeManual,LNameFName,IsKharid,IsForosh,IsVasete,DirectionCode \n" +
",Address,Mobile,CGroupCode \n" +
"from Customer \n" +
"left join Customer_SchemeSellPrice on Customer_SchemeSellPrice.CCode = Customer.CCode \n" +
"--where CodePrice> 0 \n" +
"group by Customer.CCode,CCodeManual,LNameFName,IsKharid,IsForosh,IsVasete,DirectionCode \n" +
",Address,Mobile,CGroupCode \n" +
"order by LNameFName \n";
                    // ExecuteMyQuery opens and closes the shared connection itself, logs its own
                    // errors and returns an empty table on failure. The Close in this method's
                    // finally then runs on an already closed connection, which SqlConnection
                    // allows.
                    dt = Connection.ExecuteMyQuery(sql, null, true, "ShowCustomerGridFactor");
                }
                else
                {
                    SqlCommand com = new SqlCommand("sp_Customer", Connection.con);
                    com.CommandType = CommandType.StoredProcedure;
                    com.Parameters.AddWithValue("@Type", 17);

                    Connection.con.Open();
                    SqlDataAdapter da = new SqlDataAdapter(com);
                    da.Fill(dt);
                }
            }
            catch (Exception x)
            {
                Log.LogFile(x);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        public static DataTable ShowCustomerGridDirection(int DirectionCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Customer", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 103);
                com.Parameters.AddWithValue("@DirectionCode", DirectionCode);

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception x)
            {
                Log.LogFile(x);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        public static long GetBedBes(int CCode)
        {
            long x = 0;
            // Sums bed minus Bes over the SanadList rows whose SarfaslCode matches the customer's;
            // for example, bed 5000 and Bes 3000 give 2000. With no matching rows SUM returns
            // NULL, Convert.ToInt64 throws on the DBNull, and the catch logs the error and leaves
            // x at 0.
            SqlCommand com = new SqlCommand("select sum(isnull(bed, 0)) - sum(isnull(Bes, 0)) from SanadList join Customer on Customer.SarfaslCode = SanadList.SarfaslCode  where ccode = @ccode", Connection.con);
            com.CommandType = CommandType.Text;
            com.Parameters.AddWithValue("@CCode", CCode);
            //Output
            SqlParameter RetVal = com.Parameters.Add("RetVal", SqlDbType.Int);
            RetVal.Direction = ParameterDirection.ReturnValue;
            //Output End
            try
            {
                Connection.con.Open();
                x = Convert.ToInt64(com.ExecuteScalar());

            }
            catch (Exception y)
            {
                Log.LogFile(y);
            }
            finally
            {
                Connection.con.Close();
            }
            return x;
        }
        public static DataTable ShowSabegheCustomer(int CCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Customer", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 16);
                com.Parameters.AddWithValue("@CCode", CCode);

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception x)
            {
                Log.LogFile(x);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        public static DataTable ShowSabegheCustomerNesie(int CCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_Customer", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 100);
                com.Parameters.AddWithValue("@CCode", CCode);

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception x)
            {
                Log.LogFile(x);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
        public static long FirstBedBes(int CCode)
        {
            long x = 0;
            SqlCommand com = new SqlCommand("sp_Customer", Connection.con);
            com.CommandType = CommandType.StoredProcedure;
            com.Parameters.AddWithValue("@Type", 18);
            com.Parameters.AddWithValue("@CCode", CCode);
            //Output
            SqlParameter RetVal = com.Parameters.Add("RetVal", SqlDbType.Int);
            RetVal.Direction = ParameterDirection.ReturnValue;
            //Output End
            try
            {
                Connection.con.Open();
                x = Convert.ToInt64(com.ExecuteScalar());

            }
            catch (Exception y)
            {
                Log.LogFile(y);
            }
            finally
            {
                Connection.con.Close();
            }
            // This replaces the scalar read above with the procedure's return code, so the method
            // returns the RETURN value and not the selected one. If that parameter value is still
            // null, Convert.ToInt64 gives 0.
            x = Convert.ToInt64(RetVal.Value);
            return x;
        }
        /// <summary>
        /// Calls sp_CheckMandeh with no parameters; Fill loads only its first result set into dt.
        /// </summary>
        public static DataTable ShowCheckMandeh()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("sp_CheckMandeh", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception x)
            {
                Log.LogFile(x);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }
       
    }
}
