/*
 * Reads and writes FacMali invoice headers, their FacList rows, their deleted copies, FactorPeik
 * records and CommentShefFactor entries in SQL Server through ADO.NET. Most methods borrow the
 * static Connection.con. Each opens it, runs inline SQL or the sp_Fac procedure with an @Type
 * selector, fills a DataTable or reads a scalar, and closes it in finally, so these calls must run
 * one at a time; the report methods open their own SqlConnection from Connection.ConName instead.
 * InsertKharid, InsertForosh and Update fill sp_Fac through GetParameters, and these three and the
 * two Zayeat methods then call SanadCls.UpdateBedBesCustomerWithSanad. Errors are mostly logged
 * and turned into empty tables, zero, -1 or false.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Controller;
using View;

namespace jalneTix.App_Data
{
    /// <summary>
    /// Declares no fields. Apart from the database itself, the only state these methods share is
    /// the static Connection.con, which most of them open and close within a single call.
    /// </summary>
    public static class FacCls
    {
        /// <summary>
        /// Adds the header parameters common to InsertKharid, InsertForosh and Update onto a
        /// command the caller has already pointed at sp_Fac. Each caller first adds its own extra
        /// parameters, then calls this, then attaches the return-value parameter. Parameters of a
        /// stored-procedure command are matched by name, so the order in which they are added does
        /// not change what the procedure receives.
        /// </summary>
        private static void GetParameters(long FacMaliCodeManual, long? FMNumber, int FMTypeCode, int CCode, DateTime CreationDate, long? Price, string Comment, long? Naghd,
            int? CashCodeNaghd, long? Nesie, DateTime? NesieDate, long Cheque, long Cart, long Takhfif, long? Hazineh, long SumMaliat, long SumAvarez, float DarsadTakhfif,
            long? SabetTakhfif, long TakhfifSatri, DataTable chandDt, DataTable dtCh, DataTable dtFacList, int? PersonnelCode, SqlCommand com, string LNameFName, string Tel, bool IsMarked)
        {
            // Nullable arguments such as FMNumber, Naghd, CashCodeNaghd or NesieDate are boxed
            // when passed, so one without a value reaches AddWithValue as a null reference.
            com.Parameters.AddWithValue("@FacMaliCodeManual", FacMaliCodeManual);
            com.Parameters.AddWithValue("@FMNumber", FMNumber);
            com.Parameters.AddWithValue("@IsMarked", IsMarked);
            com.Parameters.AddWithValue("@FMTypeCode", FMTypeCode);
            com.Parameters.AddWithValue("@CCode", CCode);
            com.Parameters.AddWithValue("@CreationDate", CreationDate);
            com.Parameters.AddWithValue("@Price", Price);
            com.Parameters.AddWithValue("@Comment", Comment);
            com.Parameters.AddWithValue("@Naghd", Naghd);
            com.Parameters.AddWithValue("@CashCodeNaghd", CashCodeNaghd);
            com.Parameters.AddWithValue("@Nesie", Nesie);
            com.Parameters.AddWithValue("@NesieDate", NesieDate);
            com.Parameters.AddWithValue("@Cheque", Cheque);
            com.Parameters.AddWithValue("@PersonnelCode", PersonnelCode);
            com.Parameters.AddWithValue("@Cart", Cart);
            // @Takhfif is computed here as TakhfifSatri plus SabetTakhfif plus DarsadTakhfif
            // percent of (Price minus TakhfifSatri). Example: Price 1,000,000, TakhfifSatri
            // 50,000, SabetTakhfif 20,000 and DarsadTakhfif 10 give 50,000 + 20,000 + 10 × 950,000
            // / 100 = 165,000. Because DarsadTakhfif is a float, the expression is evaluated as a
            // nullable float, and a null Price or SabetTakhfif makes the whole value null.
            com.Parameters.AddWithValue(
                "@Takhfif",
                ((TakhfifSatri + SabetTakhfif) + ((DarsadTakhfif * (Price - TakhfifSatri)) / 100))
            );
            com.Parameters.AddWithValue("@Hazineh", Hazineh);
            com.Parameters.AddWithValue("@SumMaliat", SumMaliat);
            com.Parameters.AddWithValue("@SumAvarez", SumAvarez);
            // The three inputs of the computed @Takhfif are also sent one by one, so the procedure
            // receives both the parts and their total.
            com.Parameters.AddWithValue("@DarsadTakhfif", DarsadTakhfif);
            com.Parameters.AddWithValue("@SabetTakhfif", SabetTakhfif);
            com.Parameters.AddWithValue("@TakhfifSatri", TakhfifSatri);
            // The DataTable arguments dtCh, chandDt and dtFacList are passed as table-valued
            // parameters, because SqlClient infers a structured type from a DataTable. Their
            // column layout has to match the table types that sp_Fac declares for @ChequeTemp,
            // @ChandDaryaftTemp and @FacListTemp.
            com.Parameters.AddWithValue("@ChequeTemp", dtCh);
            com.Parameters.AddWithValue("@LNameFName", LNameFName);
            com.Parameters.AddWithValue("@ChandDaryaftTemp", chandDt);
            com.Parameters.AddWithValue("@FacListTemp", dtFacList);
            com.Parameters.AddWithValue("@Tel", Tel);
            // CreationDate is sent a second time as @LastDateForosh, in the form returned by
            // Utility.ConvertToPersianDate with its second argument false.
            com.Parameters.AddWithValue("@LastDateForosh", Utility.ConvertToPersianDate(CreationDate, false));
        }
        /// <summary>
        /// Returns one row per FacListdeleted row of the given FacMaliCode. Each row is widened
        /// with columns of its FacMaliDeleted header and of Part, GSPart, GPart, PMaker, PUnit,
        /// Anbar, Personnel, Customer and User. On a SQL error the exception is logged, and the
        /// returned table holds whatever was filled, usually nothing.
        /// </summary>
        public static DataTable ShowFacListDeleted(int FacMaliCode)
        {
            // The joins nest. Part, FacListdeleted, PUnit, GSPart, GPart, PMaker and Anbar form
            // one block, and the pair Customer LEFT JOIN FacMaliDeleted is right-joined to it by
            // the second ON clause, which ties rows to their header. The outer RIGHT JOIN from
            // Personnel B is closed by the ON on PersonnelCode_Ranande. Personnel appears three
            // times (unaliased for Visitor, A for Tahvildar, B for Ranande), and so does PUnit
            // (row unit, C for PUnitCode1, D for PUnitCode2). ValueRanande is a constant 0 column.
            string Qury =
                @"SELECT dbo.FacMaliDeleted.FacMaliCodeManual, dbo.FacMaliDeleted.FMNumber, dbo.FacMaliDeleted.FMTypeCode, dbo.FacMaliDeleted.CreationDate, dbo.FacMaliDeleted.CCode,    
  dbo.Customer.CCodeManual, dbo.FacMaliDeleted.Price AS FacPrice, dbo.FacMaliDeleted.SumMaliat, dbo.FacMaliDeleted.PersonnelCode, dbo.FacMaliDeleted.SumAvarez, dbo.FacMaliDeleted.TakhfifSatri,   
 dbo.FacListdeleted.FacListCode, dbo.FacListdeleted.FacMaliCode, dbo.FacListdeleted.PIndex, dbo.FacListdeleted.PCode, dbo.FacListdeleted.PUnitCode, dbo.FacListdeleted.Zarib, dbo.FacListdeleted.Count,    
 dbo.FacListdeleted.Amount, dbo.FacListdeleted.Price, dbo.FacListdeleted.TotalPrice, dbo.FacListdeleted.Comment, dbo.FacListdeleted.DarsadTakhfif, dbo.FacListdeleted.Maliat, dbo.FacListdeleted.Avarez,   
 dbo.FacListdeleted.GarantyDate, dbo.FacListdeleted.AnbarCode, dbo.FacListdeleted.IsDel, dbo.FacListdeleted.SabetTakhfif, dbo.FacListdeleted.PartNameFac, dbo.FacListdeleted.CustomerPrice,    
 dbo.FacListdeleted.FinalPrice, dbo.FacListdeleted.Sod, dbo.Part.Name AS PartName, dbo.Part.SellPrice, dbo.Part.Exist, dbo.Part.PCodeManual,dbo.Part.FirstBarcode,    
 dbo.Personnel.LNameFName AS Visitor, dbo.Part.LastSellPrice, dbo.Part.LastBuyPrice, dbo.Part.AvgBuyPrice, dbo.Part.Zarib AS Expr1, dbo.Part.Zarib1,    
 dbo.Part.Zarib2, dbo.Part.IsMaliat, dbo.Part.IsAvarez, dbo.Part.IsTakhfif, dbo.Part.MinPrice, dbo.Part.MaxExist, dbo.Part.MinExist, dbo.Part.MaxPrice,   
 dbo.Part.IsGaranty, dbo.GSPart.Name AS GSPartName, dbo.PUnit.Name AS PUnitName, dbo.FacMaliDeleted.LNameFName, dbo.FacMaliDeleted.Tel, A.PersonnelCode AS Tahvildar,   
 A.LNameFName AS TahvildarName, B.PersonnelCode AS Ranande, B.LNameFName AS RanandeName, dbo.Anbar.Name AS AnbarName, dbo.FacMaliDeleted.SCode,    
  dbo.FacMaliDeleted.Comment AS CommentFac, dbo.FacMaliDeleted.Takhfif, dbo.FacMaliDeleted.Keraye, dbo.FacListdeleted.CustomerPrice AS Expr2, D.Name AS PUnitName2,    
  C.Name AS PUnitName1, dbo.FacMaliDeleted.DarsadMaliatKol, PMaker.PmakerName ,dbo.FacMaliDeleted.DarsadAvarezKol, dbo.[User].LNameFName AS UserName,PersonnelCodeService,  
 ISNULL(dbo.FacMaliDeleted.IsAddFinalPrice, 0) AS IsAddFinalPrice, ISNULL(dbo.FacMaliDeleted.IsAddPrice, 0) AS IsAddPrice, ISNULL(dbo.FacMaliDeleted.IsKerayePart, 0)    
 AS IsKerayePart, dbo.FacMaliDeleted.PeikCode, dbo.FacMaliDeleted.PeikPrice, ISNULL(dbo.FacMaliDeleted.IsPeikSms, 0) AS IsPeikSms, dbo.FacMaliDeleted.IsBirunBar,IsMarked,    
 dbo.FacMaliDeleted.TableNumber, dbo.FacMaliDeleted.KarmozdPercent, dbo.FacMaliDeleted.KarmozdPrice, dbo.FacMaliDeleted.KarmozdMonth, dbo.FacMaliDeleted.KarmozdRoozPercent,GPart.Name as GPartName,   
dbo.FacMaliDeleted.IsHazine,Metrazh,ISNULL(FacMaliDeleted.SchemeSellPriceCode, 0) as SchemeSellPriceCode,0 as ValueRanande, isnull(dbo.Part.DarsadBazaryab, 0) as DarsadBazaryab, isnull(dbo.Part.AvgBuyPriceFactor, 0) as AvgBuyPriceFactor,isnull(IsFactorRasmi, 0) as IsFactorRasmi  
FROM dbo.Personnel AS B RIGHT OUTER JOIN  
dbo.Part INNER JOIN  
dbo.FacListdeleted ON dbo.Part.PCode = dbo.FacListdeleted.PCode left outer JOIN  
dbo.PUnit ON dbo.PUnit.PUnitCode = dbo.FacListdeleted.PUnitCode INNER JOIN  
dbo.GSPart ON dbo.GSPart.GSPartCode = dbo.Part.GSPartCode LEFT OUTER JOIN  
dbo.GPart ON dbo.GSPart.GPartCode = dbo.GPart.GPartCode LEFT  JOIN  
 PMaker on part.MadeIn = PMaker.PMakerCode left join 
dbo.Anbar ON dbo.FacListdeleted.AnbarCode = dbo.Anbar.AnbarCode RIGHT OUTER JOIN
dbo.Customer LEFT OUTER JOIN
dbo.FacMaliDeleted ON dbo.Customer.CCode = dbo.FacMaliDeleted.CCode ON dbo.FacListdeleted.FacMaliCode = dbo.FacMaliDeleted.FacMaliCode LEFT OUTER JOIN
dbo.Personnel ON dbo.Personnel.PersonnelCode = dbo.FacMaliDeleted.PersonnelCode LEFT OUTER JOIN
dbo.Personnel AS A ON A.PersonnelCode = dbo.FacMaliDeleted.PersonnelCode_Tahvildar ON B.PersonnelCode = dbo.FacMaliDeleted.PersonnelCode_Ranande LEFT OUTER JOIN
dbo.PUnit AS C ON C.PUnitCode = dbo.Part.PUnitCode1 LEFT OUTER JOIN
dbo.PUnit AS D ON D.PUnitCode = dbo.Part.PUnitCode2 LEFT OUTER JOIN
dbo.[User] ON dbo.[User].UserCode = dbo.FacMaliDeleted.UserCodeIns 
WHERE(dbo.FacListdeleted.FacMaliCode = " + FacMaliCode + ")";
            // The command is bound to the shared Connection.con. If another call has left that
            // connection open, the Open below throws, and the exception is logged like any SQL
            // error.
            SqlCommand com = new SqlCommand(Qury, Connection.con);
            // dt is created before the try, so the method always returns a table and never null,
            // even when nothing could be read.
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.Text;
                // The connection is opened explicitly before Fill. SqlDataAdapter.Fill leaves an
                // already open connection open, which is why the finally block has to close it.
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                // Errors go to Log.LogFile and are not rethrown, so a caller sees an empty or
                // partly filled table rather than an exception.
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            return dt;
        }
        /// <summary>
        /// Returns the next FMNumber for an FMTypeCode as a string: the largest FMNumber of that
        /// type plus one.
        /// </summary>
        public static string GetMaxFacNumber(int FMtype)
        {
            string res = "";
            try
            {
                // isnull(fmnumber,'') maps NULL numbers to an empty string, which SQL Server
                // converts to 0 for a numeric column. So numbers 5, NULL and 9 give MAX 9 and a
                // result of 10. With no rows of that type, MAX is NULL, ExecuteScalar returns
                // DBNull, and its ToString yields an empty string.
                string query = "select  max(isnull(fmnumber,''))+1  from facmali where fmtypecode=" + FMtype;
                SqlCommand com = new SqlCommand(query, Connection.con);
                com.CommandType = CommandType.Text;
                Connection.con.Open();

                var temp = com.ExecuteScalar();
                res = temp.ToString();
            }
            catch (Exception ex)
            {
                // Unlike most methods here, a failure is shown to the user through MyMessageBox
                // instead of being logged. The method then returns the empty string that res still
                // holds.
                MyMessageBox.Show(ex.Message, "", MyMessageBox.Icon.Info, MyMessageBox.MessageType.OK, false, false, "");

            }
            finally
            {
                Connection.con.Close();
            }
            return res;
        }
        /// <summary>
        /// Inserts a FactorPeik row and returns its new identity, or -1 after
        /// ErrorHandler.ShowError has reported a failure.
        /// </summary>
        public static long InsertPeik(Object PersonelPeikCode, string DesAddress, string Description)
        {
            try
            {
                // The two text values are embedded as literals. A null becomes an empty string and
                // each apostrophe is doubled, so the text it's is written as 'it''s'.
                // PersonelPeikCode is an object and is embedded through its ToString form, so it
                // has to render as a valid SQL number.
                string query = @" INSERT INTO[dbo].[FactorPeik] 
 ( 
 [PersonelPeikCode] 
 ,[DesAddress] 
 ,[Description] 
 ) 
 VALUES 
 ( 
 " + PersonelPeikCode + @" 
,'" + (DesAddress ?? "").Replace("'", "''") + @"' 
,'" + (Description ?? "").Replace("'", "''") + @"' 
 ) 


select SCOPE_IDENTITY()";

                // The batch ends with SELECT SCOPE_IDENTITY(), the identity generated by this
                // INSERT in the same scope. SQL Server returns it as a decimal, and
                // Convert.ToInt64 turns it into a long.
                long NewPatCode = Convert.ToInt64(Connection.ExecuteScalerMyQuery(query, null, "InsertPeik"));

                return NewPatCode;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("", ex, true, "InsertPeik");
            }
            return -1;
        }
        /// <summary>
        /// Overwrites PersonelPeikCode, DesAddress and Description of the FactorPeik row whose
        /// PeikCode is _PeikCode, quoting text the same way as InsertPeik. No row changes if the
        /// code does not exist, and the method reports nothing either way.
        /// </summary>
        public static void UpdatePeik(long _PeikCode, Object PersonelPeikCode, string DesAddress, string Description)
        {
            try
            {

                string query = @"UPDATE [dbo].[FactorPeik] 
SET 
[PersonelPeikCode] = " + PersonelPeikCode + @" 
,[DesAddress] =	'" + (DesAddress ?? "").Replace("'", "''") + @"' 
,[Description] =	'" + (Description ?? "").Replace("'", "''") + @"' 
WHERE PeikCode =  " + _PeikCode + @"
";

                Connection.ExecuteMyQuery(query, null, true, "UpdatePeik");
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("", ex, true, "UpdatePeik");
            }
        }
        /// <summary>
        /// Returns the FactorPeik row for _PeikCode, plus the LNameFName of its Personnel row as
        /// PeikLNameFName. On an exception, the error is shown and a new empty DataTable is
        /// returned.
        /// </summary>
        public static DataTable GetFactorPeikByCode(long _PeikCode)
        {
            try
            {
                // The join to Personnel is an inner join, so a peik whose PersonelPeikCode matches
                // no Personnel row also comes back as an empty table.
                string query = @"select FactorPeik.*,Personnel.LNameFName as PeikLNameFName From FactorPeik 
join Personnel on FactorPeik.PersonelPeikCode = PersonnelCode 
where PeikCode = " + _PeikCode + @" 
";
                var result = Connection.ExecuteMyQuery(query, null, true, "GetFactorPeikByCode");
                return result;
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("", ex, true, "GetFactorPeikByCode");
            }
            return new DataTable();
        }
        /// <summary>
        /// Returns the Price of the most recent FacList row with FMTypeCode 15 whose part shares a
        /// GSPartCode with the given part. Returns 0 when there is no such row or anything fails.
        /// </summary>
        public static long LastBuyPriceHamGroup(string Pcode)
        {
            // Res stays 0 unless a row is found and its Price converts, so 0 covers every failure
            // path.
            long Res = 0;
            try
            {
                // Convert.ToInt64 runs while the query text is built, so a Pcode that is not a
                // whole number throws FormatException before any SQL runs; the catch reports it
                // and 0 is returned. The subquery matches every part in the given part's
                // GSPartCode, the given part included.
                string query = @" select FacMali.FacMaliCode, FacMali.CreationDate, FacList.Price
    from facmali join faclist on faclist.FacMaliCode = facmali.FacMaliCode 
    join part on part.pcode = FacList.pcode
    where fmtypecode = 15 and part.GSPartCode in
   (select  GSPartCode from part where pcode =" + Convert.ToInt64(Pcode) + ")";
                var dt = Connection.ExecuteMyQuery(query, null, true, "LastBuyPriceHamGroup");
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Sorting happens in memory on CreationDate, newest first. OrderBy is stable,
                    // but the SQL has no ORDER BY, so rows sharing a CreationDate arrive in no
                    // fixed order and the one picked among them is not fixed. Example: price 900
                    // on the 3rd and 950 on the 5th yield 950.
                    var temp1 = from p in dt.AsEnumerable() orderby p["CreationDate"] descending select p;
                    // Rows.Count is already above zero here, so Any() holds and dt becomes the
                    // sorted copy.
                    dt = temp1.Any() ? temp1.CopyToDataTable() : null;
                    // A DBNull Price makes Convert.ToInt64 throw InvalidCastException. The catch
                    // reports it, and Res stays 0.
                    Res = Convert.ToInt64(dt.Rows[0]["Price"]);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("", ex, true, "LastBuyPriceHamGroup");
            }
            return Res;
        }

        public static int InsertKharid(long FacMaliCodeManual, long? FMNumber, int FMTypeCode, int CCode, bool IsMarked, DateTime CreationDate, long? Price, string Comment, long? Naghd,
            int? CashCodeNaghd,
            long? Nesie, DateTime? NesieDate, long Cheque, long Cart, long Takhfif, long? Hazineh, long SumMaliat, long SumAvarez, float DarsadTakhfif, long? SabetTakhfif,
            long TakhfifSatri, DataTable chandDt, DataTable dtCh, DataTable dtkharji, DataTable dtFacList, int UserCode, int? PersonnelCode, string LNameFName, string Tel, int? Tahvildar, long? KerayePrice, long ChequeKharji, float DarsadMailatKol, float DarsadAvarezKol
            , bool IsAddFinalPrice, bool IsAddPrice, bool IsKerayePart, DateTime? TasvieDate, long? PeikCode = null, long PeikPrice = 0, float KarmozdPercent = 0, long KarmozdPrice = 0, int KarmozdMonth = 0, float KarmozdRoozPercent = 0, bool _ishazine = true, int SchemeSellPriceCode = 0)
        {
            int RetVal = 0;
            SqlCommand com = new SqlCommand();
            com = new SqlCommand("sp_Fac", Connection.con);
            com.CommandType = CommandType.StoredProcedure;
            // @Type selects which branch of sp_Fac runs. This method sends 21, and the same
            // procedure is reached with other @Type values throughout this class.
            com.Parameters.AddWithValue("@Type", 21);
            com.Parameters.AddWithValue("@TasvieDate", TasvieDate);
            com.Parameters.AddWithValue("@Tahvildar", Tahvildar);
            // @User here comes from the UserCode argument, whereas InsertZayeat and UpdateZayeat
            // read it from AutenticationCls.usercode.
            com.Parameters.AddWithValue("@User", UserCode);
            com.Parameters.AddWithValue("@Keraye", KerayePrice);
            com.Parameters.AddWithValue("@ChequeKharji", ChequeKharji);
            com.Parameters.AddWithValue("@DarsadMailatKol", DarsadMailatKol);
            com.Parameters.AddWithValue("@DarsadAvarezKol", DarsadAvarezKol);
            com.Parameters.AddWithValue("@IsAddFinalPrice", IsAddFinalPrice);
            com.Parameters.AddWithValue("@IsAddPrice", IsAddPrice);
            com.Parameters.AddWithValue("@IsKerayePart", IsKerayePart);
            com.Parameters.AddWithValue("@IsHazine", _ishazine);
            com.Parameters.AddWithValue("@PeikPrice", PeikPrice);
            com.Parameters.AddWithValue("@PeikCode", PeikCode);
            com.Parameters.AddWithValue("@KarmozdPercent", KarmozdPercent);
            com.Parameters.AddWithValue("@KarmozdPrice", KarmozdPrice);
            com.Parameters.AddWithValue("@KarmozdMonth", KarmozdMonth);
            // CreationDate is also sent as @LastDateKharid, in the form produced by
            // Utility.ConvertToPersianDate with false, alongside @LastDateForosh from
            // GetParameters.
            com.Parameters.AddWithValue("@LastDateKharid", Utility.ConvertToPersianDate(CreationDate, false));
            com.Parameters.AddWithValue("@KarmozdRoozPercent", KarmozdRoozPercent);
            com.Parameters.AddWithValue("@ChequeKharjiTemp", dtkharji);
            com.Parameters.AddWithValue("@SchemeSellPriceCode", SchemeSellPriceCode);

            GetParameters(FacMaliCodeManual, FMNumber, FMTypeCode, CCode, CreationDate, Price, Comment, Naghd, CashCodeNaghd, Nesie, NesieDate, Cheque, Cart, Takhfif, Hazineh, SumMaliat, SumAvarez, DarsadTakhfif,
                SabetTakhfif, TakhfifSatri, chandDt, dtCh, dtFacList, PersonnelCode, com, LNameFName, Tel, IsMarked);


            // The ReturnValue direction makes this parameter receive the integer from the
            // procedure's RETURN statement once ExecuteNonQuery completes.
            SqlParameter para = com.Parameters.Add("RetVal", SqlDbType.Int);
            para.Direction = ParameterDirection.ReturnValue;
            try
            {
                Connection.con.Open();
                com.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                // The connection is closed before the two follow-up calls. Customer balance and
                // part stock are refreshed whether or not ExecuteNonQuery succeeded.
                Connection.con.Close();
                SanadCls.UpdateBedBesCustomerWithSanad(CCode);
                PartCls.RefreshExistence();
            }
            // The return value is read after the finally block. If execution threw, para.Value is
            // still null, and Convert.ToInt32(null) gives 0.
            RetVal = Convert.ToInt32(para.Value);
            return RetVal;
        }
        public static int InsertForosh(long FacMaliCodeManual, long? FMNumber, bool IsMarked, bool IsOfficial, int FMTypeCode, int _facDel, int CCode, DateTime CreationDate,
            long Price, string Comment, long? Naghd, int? CashCodeNaghd, long? Nesie, DateTime? NesieDate, long Cheque, long Cart, long Takhfif, long? Hazineh, long SumMaliat, long SumAvarez,
            float DarsadTakhfif, long? SabetTakhfif, long TakhfifSatri, DataTable chandDt, DataTable dtCh, DataTable dtFacList, int UserCode, int? PersonnelCode,
            string LNameFName, string Tel, int? Tahvildar, long? KerayePrice, int? Ranande, bool IsProduce, int ForoshType, float DarsadMailatKol, float DarsadAvarezKol, bool IsAddFinalPrice, bool IsAddPrice, bool IsKerayePart, string GarantyDate, int ServiceCode,
            DateTime? TasvieDate, int DarsadBazaryab, long ValueBazaryab, long ValueRanande, bool IsTasvie = false, long BonPrice = 0,
            long BonList_Code = -1, long? PeikCode = null, long PeikPrice = 0, bool IsSms = false, bool IsBirunBar = false, int Tablenumber = 0, float KarmozdPercent = 0, long KarmozdPrice = 0, int KarmozdMonth = 0, float KarmozdRoozPercent = 0, bool _ishazine = true, int SchemeSellPriceCode = 0)
        {
            // The initial -1 never reaches the caller. RetVal is overwritten from para.Value
            // below, which gives 0 when the procedure did not run.
            int RetVal = -1;
            SqlCommand com = new SqlCommand();
            com = new SqlCommand("sp_Fac", Connection.con);
            com.CommandType = CommandType.StoredProcedure;

            // Some arguments travel under other names: IsOfficial as @IsFactorRasmi, ServiceCode
            // as @PersonnelCodeService, Tablenumber as @TableNumber, IsSms as @IsPeikSms and
            // _facDel as @facDel.
            com.Parameters.AddWithValue("@IsFactorRasmi", IsOfficial);
            com.Parameters.AddWithValue("@PersonnelCodeService", ServiceCode);
            com.Parameters.AddWithValue("@GarantyDate", GarantyDate);
            com.Parameters.AddWithValue("@ValueRanande", ValueRanande);
            com.Parameters.AddWithValue("@Type", 20);
            com.Parameters.AddWithValue("@ValueBazaryab", ValueBazaryab);
            com.Parameters.AddWithValue("@IsTasvie", IsTasvie);
            com.Parameters.AddWithValue("@facDel", _facDel);
            com.Parameters.AddWithValue("@IsBirunBar", IsBirunBar);
            com.Parameters.AddWithValue("@DarsadBazaryab", DarsadBazaryab);
            com.Parameters.AddWithValue("@TasvieDate", TasvieDate);
            com.Parameters.AddWithValue("@TableNumber", Tablenumber);
            com.Parameters.AddWithValue("@IsPeikSms", IsSms);
            com.Parameters.AddWithValue("@ForoshType", ForoshType);
            com.Parameters.AddWithValue("@Keraye", KerayePrice);
            com.Parameters.AddWithValue("@User", UserCode);
            com.Parameters.AddWithValue("@Tahvildar", Tahvildar);
            com.Parameters.AddWithValue("@Ranande", Ranande);
            com.Parameters.AddWithValue("@IsProduce", IsProduce);
            com.Parameters.AddWithValue("@DarsadMailatKol", DarsadMailatKol);
            com.Parameters.AddWithValue("@DarsadAvarezKol", DarsadAvarezKol);
            // @IsAndroid comes from the application setting chAndroid, not from an argument, so
            // every invoice saved by this install sends the same value.
            com.Parameters.AddWithValue("@IsAndroid", jalneTix.Properties.Settings.Default.chAndroid);
            com.Parameters.AddWithValue("@IsAddFinalPrice", IsAddFinalPrice);
            com.Parameters.AddWithValue("@IsAddPrice", IsAddPrice);
            com.Parameters.AddWithValue("@IsKerayePart", IsKerayePart);
            com.Parameters.AddWithValue("@BonPrice", BonPrice);
            // BonList_Code defaults to -1 and PeikCode to null when the caller omits them, and
            // both are passed on unchanged.
            com.Parameters.AddWithValue("@BonList_Code", BonList_Code);
            com.Parameters.AddWithValue("@PeikCode", PeikCode);
            com.Parameters.AddWithValue("@PeikPrice", PeikPrice);
            com.Parameters.AddWithValue("@KarmozdPercent", KarmozdPercent);
            com.Parameters.AddWithValue("@KarmozdPrice", KarmozdPrice);
            com.Parameters.AddWithValue("@KarmozdMonth", KarmozdMonth);
            com.Parameters.AddWithValue("@IsHazine", _ishazine);
            com.Parameters.AddWithValue("@KarmozdRoozPercent", KarmozdRoozPercent);
            com.Parameters.AddWithValue("@SchemeSellPriceCode", SchemeSellPriceCode);
            GetParameters(FacMaliCodeManual, FMNumber, FMTypeCode, CCode, CreationDate, Price, Comment, Naghd, CashCodeNaghd, Nesie, NesieDate, Cheque, Cart, Takhfif, Hazineh, SumMaliat, SumAvarez, DarsadTakhfif,
                SabetTakhfif, TakhfifSatri, chandDt, dtCh, dtFacList, PersonnelCode, com, LNameFName, Tel, IsMarked);
            SqlParameter para = com.Parameters.Add("RetVal", SqlDbType.Int);
            para.Direction = ParameterDirection.ReturnValue;
            try
            {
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
                SanadCls.UpdateBedBesCustomerWithSanad(CCode);
                PartCls.RefreshExistence();
            }
            // As in InsertKharid, a failed execution leaves para.Value null, and the method
            // returns 0.
            RetVal = Convert.ToInt32(para.Value);
            return RetVal;
        }

        public static void InsertZayeat(long FacMaliCodeManual, int FMTypeCode, DateTime CreationDate, DataTable dtFacList, long Price, int CCode, string LNameFName,
            int? PersonnelCode, int? PersonnelCode_Tahvildar, int? PersonnelCode_Ranande, float DarsadMailatKol, float DarsadAvarezKol)
        {
            try
            {
                SqlCommand com = new SqlCommand();

                com = new SqlCommand("sp_Fac", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 22);
                // @User is whatever user code AutenticationCls holds at the moment of the call.
                com.Parameters.AddWithValue("@User", AutenticationCls.usercode);
                com.Parameters.AddWithValue("@Price", Price);
                com.Parameters.AddWithValue("@FMTypeCode", FMTypeCode);
                com.Parameters.AddWithValue("@CCode", CCode);
                com.Parameters.AddWithValue("@CreationDate", CreationDate);
                com.Parameters.AddWithValue("@FacMaliCodeManual", FacMaliCodeManual);
                com.Parameters.AddWithValue("@FacListTemp", dtFacList);
                com.Parameters.AddWithValue("@LNameFName", LNameFName);
                com.Parameters.AddWithValue("@PersonnelCode", PersonnelCode);
                // PersonnelCode_Tahvildar and PersonnelCode_Ranande are sent under the shorter
                // names @Tahvildar and @Ranande that the other sp_Fac calls use.
                com.Parameters.AddWithValue("@Tahvildar", PersonnelCode_Tahvildar);
                com.Parameters.AddWithValue("@Ranande", PersonnelCode_Ranande);
                com.Parameters.AddWithValue("@DarsadMailatKol", DarsadMailatKol);
                com.Parameters.AddWithValue("@DarsadAvarezKol", DarsadAvarezKol);
                // The connection is opened inside the try, after all parameters are set, so a
                // failure while building the command also reaches the logging catch.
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
                // Runs whether or not the procedure succeeded.
                SanadCls.UpdateBedBesCustomerWithSanad(CCode);
            }

        }
        public static void UpdateZayeat(long FacMaliCodeManual, int FMTypeCode, DateTime CreationDate, int FacMaliCode, DataTable dtFacList, long Price, int CCode, string LNameFName,
            int? PersonnelCode, int? PersonnelCode_Tahvildar, int? PersonnelCode_Ranande, float DarsadMailatKol, float DarsadAvarezKol)
        {
            try
            {
                SqlCommand com = new SqlCommand();

                com = new SqlCommand("sp_Fac", Connection.con);
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@Type", 31);
                com.Parameters.AddWithValue("@User", AutenticationCls.usercode);
                com.Parameters.AddWithValue("@FMTypeCode", FMTypeCode);
                com.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
                com.Parameters.AddWithValue("@CreationDate", CreationDate);
                com.Parameters.AddWithValue("@FacMaliCodeManual", FacMaliCodeManual);
                com.Parameters.AddWithValue("@FacListTemp", dtFacList);
                com.Parameters.AddWithValue("@Price", Price);
                com.Parameters.AddWithValue("@CCode", CCode);
                com.Parameters.AddWithValue("@LNameFName", LNameFName);
                com.Parameters.AddWithValue("@PersonnelCode", PersonnelCode);
                com.Parameters.AddWithValue("@Tahvildar", PersonnelCode_Tahvildar);
                com.Parameters.AddWithValue("@Ranande", PersonnelCode_Ranande);
                com.Parameters.AddWithValue("@DarsadMailatKol", DarsadMailatKol);
                com.Parameters.AddWithValue("@DarsadAvarezKol", DarsadAvarezKol);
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
                SanadCls.UpdateBedBesCustomerWithSanad(CCode);
            }

        }
        #region factor list
        public static DataTable Showdb(int UserCode, string str1, DateTime Date, float BankAccCode = -1)
        {
            SqlCommand com = new SqlCommand(str1, Connection.con);

            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.Text;
                // The default -1 selects the two-parameter form. Only -1 and values of 0 or more
                // bind anything: a value such as -2 or -0.5 fails both tests and no parameter is
                // added. SQL that refers to @Date then fails, is logged, and an empty table is
                // returned.
                if (BankAccCode == -1)
                {
                    com.Parameters.AddWithValue("@Date", Date);
                    com.Parameters.AddWithValue("@UserCode", UserCode);
                }

                if (BankAccCode >= 0)
                {
                    com.Parameters.AddWithValue("@Date", Date);
                    com.Parameters.AddWithValue("@UserCode", UserCode);
                    // @BankAccCode is bound with the float type of the argument.
                    com.Parameters.AddWithValue("@BankAccCode", BankAccCode);
                }
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            return dt;
        }
        #endregion

        #region Additional Methods
        /// <summary>
        /// Lists CreationDate and FacMaliCode of every FMTypeCode 16 header for the customer,
        /// newest first. Row 0 is the latest, and an empty table means there is none.
        /// </summary>
        public static DataTable ShowLastFactor(
            int CCode)
        {
            SqlCommand com = new SqlCommand(
                "select creationdate , facmalicode from FacMali where FMtypecode=16 and ccode=@ccode order by creationdate desc", Connection.con);

            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@ccode", CCode);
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
        /// Returns up to three of the most recent FMTypeCode 16 invoices that pair this CCode with
        /// this PCode, one row per invoice, taken from v_faclist.
        /// </summary>
        public static DataTable ShowLastPricesInfo(
            int CCode,
            long PCode)
        {
            // Grouping by facmalicode folds several rows of the same part in one invoice into one.
            // date is the earliest CreationDate among them and price is their average UnitPrice;
            // for example, rows at 100 and 120 in one invoice give price 110. TOP (3) applies
            // after ORDER BY date desc, so the three newest invoices are kept.
            string query = "select top (3) facmalicode,min(facmalicodeManual) as facmalicodeManual,min(CreationDate) as date,AVG(UnitPrice) as price from v_faclist where FMTypeCode = 16 and pcode =@pcode  and ccode = @ccode group by facmalicode order by date desc";

            SqlCommand com = new SqlCommand(query, Connection.con);

            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@pcode", PCode);
                com.Parameters.AddWithValue("@ccode", CCode);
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
        /// Lists headers of the given fmtypecode with the inserting user's Name and the customer's
        /// lnamefname. Both joins are inner joins, so a header whose usercodeins or ccode has no
        /// match is left out.
        /// </summary>
        public static DataTable showUnSaveFactor(int fmtypecode)
        {
            string query = "select facmalicode,facmalicodemanual,facmali.creationdate,[user].Name as username,facmali.Price,customer.lnamefname from facmali join dbo.[user] on facmali.usercodeins = [user].usercode " +
                " join customer on customer.ccode=facmali.ccode where fmtypecode=@fmtypecode";

            SqlCommand com = new SqlCommand(query, Connection.con);

            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@fmtypecode", fmtypecode);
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
        /// Returns every v_part_punit column for the part, with no further filtering or ordering.
        /// </summary>
        public static DataTable ShowLastPricesInfoPunit(
            long PCode)
        {
            string query = "select * from v_part_punit where PCode = @pcode";

            SqlCommand com = new SqlCommand(query, Connection.con);

            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@pcode", PCode);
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
        /// Reads Exist for the part in one Anbar from v_ShowPart, rounded to two decimals, so
        /// 3.14159 reads as 3.14. An empty table means the view has no row for that pair.
        /// </summary>
        public static DataTable ShowLastPricesInfoExist(
            long PCode, short anbarcode)
        {
            string query = "select round(Exist,2) as Exist from v_ShowPart where PCode =@pcode  and AnbarCode=@anbarcode";

            SqlCommand com = new SqlCommand(query, Connection.con);

            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@pcode", PCode);
                com.Parameters.AddWithValue("@anbarcode", anbarcode);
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
        /// Returns every FMTypeCode 15 row of the part in that Anbar, with its UnitPrice (NULL read
        /// as 0) and count, highest FacMaliCode first. It gives per-row prices and counts, not an
        /// average, so any weighting is left to the caller.
        /// </summary>
        public static DataTable ShowLastPricesInfoAvgPrice(
            long PCode, short anbarcode)
        {
            string query = " select facmalicode,isnull(UnitPrice,0) as price,count from v_faclist where FMTypeCode = 15 and pcode = @pcode and anbarcode = @anbarcode " +
                " order by FacMaliCode desc";

            SqlCommand com = new SqlCommand(query, Connection.con);

            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@pcode", PCode);
                com.Parameters.AddWithValue("@anbarcode", anbarcode);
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
        /// Same shape as ShowLastPricesInfo, but for FMTypeCode 15 and without a customer filter.
        /// min(LNameFName) keeps the alphabetically lowest name among an invoice's rows, which is
        /// simply that name when they all agree.
        /// </summary>
        public static DataTable ShowLastPricesInfoBuy(
            long PCode)
        {
            string query = "select top (3) facmalicode , min(LNameFName) as Name ,min(facmalicodeManual) as facmalicodeManual,min(CreationDate) as date,AVG(UnitPrice) as price from v_faclist where FMTypeCode = 15 and pcode =@pcode group by facmalicode order by date desc";

            SqlCommand com = new SqlCommand(query, Connection.con);

            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@pcode", PCode);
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
        /// Returns BasePrice of the part with NULL read as 0. An unknown pcode gives an empty table
        /// rather than a row holding 0.
        /// </summary>
        public static DataTable ShowFiKhales(long PCode)
        {
            string query = "select isnull( BasePrice,0) as BasePrice from part  where pcode =@pcode";

            SqlCommand com = new SqlCommand(query, Connection.con);

            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@pcode", PCode);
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
        /// Returns AvgBuyPrice of the part without any NULL handling. Callers may get DBNull in the
        /// single cell, or no row at all for an unknown pcode.
        /// </summary>
        public static DataTable ShowLastPricesInfoBuyLastNull(
             long PCode)
        {
            string query = "select  AvgBuyPrice from part where pcode =@pcode";

            SqlCommand com = new SqlCommand(query, Connection.con);

            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@pcode", PCode);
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
        #endregion

        #region accessoryFactorReport
        public static DataTable ShowdbCash(int CashCode, string str1, DateTime Date, float BankAccCode = -1)
        {
            SqlCommand com = new SqlCommand(str1, Connection.con);

            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.Text;
                if (BankAccCode == -1)
                {
                    com.Parameters.AddWithValue("@Date", Date);
                    com.Parameters.AddWithValue("@CashCode", CashCode);
                }
                if (BankAccCode >= 0)
                {
                    com.Parameters.AddWithValue("@Date", Date);
                    com.Parameters.AddWithValue("@CashCode", CashCode);
                    com.Parameters.AddWithValue("@BankAccCode", BankAccCode);
                }

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            return dt;
        }
        public static DataTable ShowdbBank(int BankAccCode, string str1, DateTime Date)
        {
            SqlCommand com = new SqlCommand(str1, Connection.con);

            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@Date", Date);
                com.Parameters.AddWithValue("@BankAccCode", BankAccCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            return dt;
        }
        public static DataTable ShowdbBank1(string str1, DateTime Date)
        {
            SqlCommand com = new SqlCommand(str1, Connection.con);

            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@Date", Date);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            return dt;
        }
        /// <summary>
        /// Runs the caller-supplied text with no parameters, exactly as given.
        /// </summary>
        public static DataTable Showform(string str1)
        {
            SqlCommand com = new SqlCommand(str1, Connection.con);

            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.Text;
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            return dt;
        }

        /// <summary>
        /// Lists FacMaliDeleted headers of one FMTypeCode. The extra isfactorrasmi column is a
        /// constant '0' cast to varchar(2), the same type ShowInGrid gives its IsFactorRasmi
        /// column, so both results carry a string column for it.
        /// </summary>
        public static DataTable ShowDeletedFactors(int FMTypeCode)
        {
            string query = "select  *,cast (0 as varchar(2)) as isfactorrasmi from FacMaliDeleted where fmtypecode=@fmtypecode ";
            SqlCommand com = new SqlCommand(query, Connection.con);

            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@fmtypecode", FMTypeCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            return dt;
        }
        public static void Delete(int FacCode)
        {
            try
            {
                SqlCommand com;

                // ShowFacMaliByFacMaliCode opens and closes Connection.con itself, so it has to
                // run before this method opens the connection.
                DataTable dtFacMali = ShowFacMaliByFacMaliCode(FacCode);
                if (dtFacMali.Rows.Count > 0)
                {
                    // The column list and the VALUES list run in the same order, and each @name is
                    // bound by name below. A column added to one list needs its twin in the other
                    // and a matching AddWithValue.
                    string Qury = "insert into facmaliDeleted" +
                           "([FacMaliCode] ,[FacMaliCodeManual],[FMNumber],[IsFactor],[FMTypeCode],[DarHazTypeCode],[LNameFName],[Tel],[CCode],[CreationDate],[TasvieDate],[Price],[Comment],[Naghd],[CashCodeNaghd],[Nesie],[NesieDate],[Cheque],[Cart],[Takhfif]" +
                           ",[Hazineh],[SCode],[BankAccCode1],[BankAccCode2],[CashCode],[SumMaliat],[SumAvarez],[DarsadTakhfif],[SabetTakhfif],[TakhfifSatri],[UserCodeIns],[UserCodeUp],[PersonnelCode],[IsDel],[PersonnelCode_Tahvildar],[PersonnelCode_Ranande],[IsTasvie],[FacMaliCodeTasvie] ,[BranchCode] ,[IsUpdate]" +
                           ",[Keraye],[ChequeKharji],[ForoshType],[DarsadMaliatKol],[DarsadAvarezKol],[IsAndroid],[IsAddFinalPrice],[IsAddPrice],[IsKerayePart],[BonPrice],[PeikPrice] ,[PeikCode] ,[IsPeikSms],[IsBirunBar],[LNameFName1],[CCode1] ,[TableNumber] ,[KarmozdPercent] ,[KarmozdRoozPercent] ,[KarmozdPrice] ,[KarmozdMonth]" +
                           ",[IsHazine],[SchemeSellPriceCode])" +
                           "VALUES (@FacMaliCode,@FacMaliCodeManual,@FMNumber, @IsFactor,@FMTypeCode,@DarHazTypeCode," +
                           "@LNameFName,@Tel,@CCode,@CreationDate,@TasvieDate,@Price,@Comment,@Naghd,@CashCodeNaghd,@Nesie,@NesieDate, " +
                           "@Cheque,@Cart,@Takhfif,@Hazineh,@SCode,@BankAccCode1,@BankAccCode2,@CashCode,@SumMaliat,@SumAvarez,@DarsadTakhfif, " +
                           "@SabetTakhfif,@TakhfifSatri,@UserCodeIns,@UserCodeUp, @PersonnelCode,@IsDel, @PersonnelCode_Tahvildar,@PersonnelCode_Ranande,@IsTasvie,@FacMaliCodeTasvie,@BranchCode,@IsUpdate,@Keraye,@ChequeKharji,@ForoshType,@DarsadMaliatKol, @DarsadAvarezKol, @IsAndroid, @IsAddFinalPrice,@IsAddPrice,@IsKerayePart,@BonPrice, @PeikPrice, @PeikCode, @IsPeikSms, @IsBirunBar,@LNameFName1, @CCode1,@TableNumber,@KarmozdPercent,@KarmozdRoozPercent,@KarmozdPrice,@KarmozdMonth,@IsHazine,@SchemeSellPriceCode)";
                    com = new SqlCommand(Qury, Connection.con);
                    com.CommandType = CommandType.Text;

                    // Most values below follow one rule: a DBNull source becomes 0 or false,
                    // otherwise the value is converted to the parameter's .NET type. Columns read
                    // without that test, such as ForoshType, FacMaliCodeManual, CCode, Price,
                    // Naghd, Nesie, Cheque, Cart, Takhfif, SCode and UserCodeIns, throw if NULL.
                    // Because the INSERT has not run yet, that exception ends the delete before
                    // anything is written.
                    com.Parameters.AddWithValue("@FacMaliCode", FacCode);
                    com.Parameters.AddWithValue("@ForoshType", Convert.ToInt32(dtFacMali.Rows[0]["ForoshType"]));
                    com.Parameters.AddWithValue("@FacMaliCodeManual", Convert.ToInt64(dtFacMali.Rows[0]["FacMaliCodeManual"]));
                    com.Parameters.AddWithValue("@FMNumber", dtFacMali.Rows[0]["FMNumber"] == DBNull.Value ? 0 : Convert.ToInt32(dtFacMali.Rows[0]["FMNumber"]));
                    com.Parameters.AddWithValue("@DarsadMaliatKol", dtFacMali.Rows[0]["DarsadMaliatKol"] == DBNull.Value ? 0 : float.Parse(dtFacMali.Rows[0]["DarsadMaliatKol"].ToString()));
                    com.Parameters.AddWithValue("@IsFactor", Convert.ToBoolean(dtFacMali.Rows[0]["IsFactor"]));
                    com.Parameters.AddWithValue("@DarsadAvarezKol", dtFacMali.Rows[0]["DarsadAvarezKol"] == DBNull.Value ? 0 : float.Parse(dtFacMali.Rows[0]["DarsadAvarezKol"].ToString()));
                    com.Parameters.AddWithValue("@FMTypeCode", Convert.ToInt32(dtFacMali.Rows[0]["FMTypeCode"]));
                    com.Parameters.AddWithValue("@IsAndroid", dtFacMali.Rows[0]["IsAndroid"] != DBNull.Value ? Convert.ToBoolean(dtFacMali.Rows[0]["IsAndroid"]) : false);
                    com.Parameters.AddWithValue("@DarHazTypeCode", dtFacMali.Rows[0]["DarHazTypeCode"] == DBNull.Value ? 0 : Convert.ToInt32(dtFacMali.Rows[0]["DarHazTypeCode"]));
                    com.Parameters.AddWithValue("@IsAddFinalPrice", dtFacMali.Rows[0]["IsAddFinalPrice"] != DBNull.Value ? Convert.ToBoolean(dtFacMali.Rows[0]["IsAddFinalPrice"]) : false);
                    com.Parameters.AddWithValue("@LNameFName", dtFacMali.Rows[0]["LNameFName"].ToString());
                    com.Parameters.AddWithValue("@IsAddPrice", dtFacMali.Rows[0]["IsAddPrice"] != DBNull.Value ? Convert.ToBoolean(dtFacMali.Rows[0]["IsAddPrice"]) : false);
                    com.Parameters.AddWithValue("@Tel", dtFacMali.Rows[0]["Tel"].ToString());
                    com.Parameters.AddWithValue("@IsKerayePart", dtFacMali.Rows[0]["IsKerayePart"] != DBNull.Value ? Convert.ToBoolean(dtFacMali.Rows[0]["IsKerayePart"]) : false);
                    com.Parameters.AddWithValue("@CCode", Convert.ToInt32(dtFacMali.Rows[0]["CCode"]));
                    com.Parameters.AddWithValue("@BonPrice", dtFacMali.Rows[0]["BonPrice"] == DBNull.Value ? 0 : Convert.ToInt64(dtFacMali.Rows[0]["BonPrice"]));
                    com.Parameters.AddWithValue("@CreationDate", Convert.ToDateTime(dtFacMali.Rows[0]["CreationDate"]));
                    com.Parameters.AddWithValue("@PeikPrice", dtFacMali.Rows[0]["PeikPrice"] == DBNull.Value ? 0 : Convert.ToInt64(dtFacMali.Rows[0]["PeikPrice"]));
                    // TasvieDate stays NULL. The cast to object lets the conditional mix
                    // DBNull.Value with a DateTime, so the copy has no date where the original had
                    // none.
                    com.Parameters.AddWithValue("@TasvieDate", dtFacMali.Rows[0]["TasvieDate"] == DBNull.Value ? (object)DBNull.Value : Convert.ToDateTime(dtFacMali.Rows[0]["TasvieDate"]));
                    com.Parameters.AddWithValue("@PeikCode", dtFacMali.Rows[0]["PeikCode"] == DBNull.Value ? 0 : Convert.ToInt32(dtFacMali.Rows[0]["PeikCode"]));
                    com.Parameters.AddWithValue("@Price", Convert.ToInt64(dtFacMali.Rows[0]["Price"]));
                    com.Parameters.AddWithValue("@IsPeikSms", dtFacMali.Rows[0]["IsPeikSms"] != DBNull.Value ? Convert.ToBoolean(dtFacMali.Rows[0]["IsPeikSms"]) : false);
                    com.Parameters.AddWithValue("@Comment", dtFacMali.Rows[0]["Comment"].ToString());
                    com.Parameters.AddWithValue("@IsBirunBar", dtFacMali.Rows[0]["IsBirunBar"] != DBNull.Value ? Convert.ToBoolean(dtFacMali.Rows[0]["IsBirunBar"]) : false);
                    com.Parameters.AddWithValue("@Naghd", Convert.ToInt64(dtFacMali.Rows[0]["Naghd"]));
                    com.Parameters.AddWithValue("@KarmozdRoozPercent", dtFacMali.Rows[0]["KarmozdRoozPercent"] == DBNull.Value ? 0 : float.Parse(dtFacMali.Rows[0]["KarmozdRoozPercent"].ToString()));
                    // Here the DBNull test picks either the raw value or 0 before converting,
                    // which yields the same result as the pattern on the other lines.
                    com.Parameters.AddWithValue("@CashCodeNaghd", Convert.ToInt32(dtFacMali.Rows[0]["CashCodeNaghd"] != DBNull.Value ? dtFacMali.Rows[0]["CashCodeNaghd"] : 0));
                    com.Parameters.AddWithValue("@KarmozdPercent", dtFacMali.Rows[0]["KarmozdPercent"] == DBNull.Value ? 0 : float.Parse(dtFacMali.Rows[0]["KarmozdPercent"].ToString()));
                    com.Parameters.AddWithValue("@Nesie", Convert.ToInt64(dtFacMali.Rows[0]["Nesie"]));
                    com.Parameters.AddWithValue("@TableNumber", dtFacMali.Rows[0]["TableNumber"] == DBNull.Value ? 0 : Convert.ToInt32(dtFacMali.Rows[0]["TableNumber"]));
                    // A missing NesieDate is not kept as NULL; it is replaced by the current local
                    // time, DateTime.Now.
                    com.Parameters.AddWithValue("@NesieDate", (dtFacMali.Rows[0]["NesieDate"] == DBNull.Value) ? DateTime.Now : Convert.ToDateTime(dtFacMali.Rows[0]["NesieDate"]));
                    com.Parameters.AddWithValue("@CCode1", (dtFacMali.Rows[0]["CCode1"] == DBNull.Value) ? 0 : Convert.ToInt32(dtFacMali.Rows[0]["CCode1"]));
                    com.Parameters.AddWithValue("@Cheque", Convert.ToInt64(dtFacMali.Rows[0]["Cheque"]));
                    // Convert.ToString turns DBNull into an empty string, so LNameFName1 needs no
                    // explicit test. The same holds for ToString on LNameFName, Tel and Comment
                    // above.
                    com.Parameters.AddWithValue("@LNameFName1", Convert.ToString(dtFacMali.Rows[0]["LNameFName1"]));
                    com.Parameters.AddWithValue("@Cart", Convert.ToInt64(dtFacMali.Rows[0]["Cart"]));
                    com.Parameters.AddWithValue("@SchemeSellPriceCode", dtFacMali.Rows[0]["SchemeSellPriceCode"] == DBNull.Value ? 0 : Convert.ToInt32(dtFacMali.Rows[0]["SchemeSellPriceCode"]));
                    com.Parameters.AddWithValue("@Takhfif", Convert.ToInt64(dtFacMali.Rows[0]["Takhfif"]));
                    com.Parameters.AddWithValue("@IsHazine", dtFacMali.Rows[0]["IsHazine"] != DBNull.Value ? Convert.ToBoolean(dtFacMali.Rows[0]["IsHazine"]) : false);
                    com.Parameters.AddWithValue("@Hazineh", dtFacMali.Rows[0]["Hazineh"] == DBNull.Value ? 0 : Convert.ToInt64(dtFacMali.Rows[0]["Hazineh"]));
                    com.Parameters.AddWithValue("@KarmozdMonth", dtFacMali.Rows[0]["KarmozdMonth"] == DBNull.Value ? 0 : Convert.ToInt32(dtFacMali.Rows[0]["KarmozdMonth"]));
                    com.Parameters.AddWithValue("@SCode", Convert.ToInt32(dtFacMali.Rows[0]["SCode"]));
                    com.Parameters.AddWithValue("@KarmozdPrice", dtFacMali.Rows[0]["KarmozdPrice"] == DBNull.Value ? 0 : Convert.ToInt64(dtFacMali.Rows[0]["KarmozdPrice"]));
                    com.Parameters.AddWithValue("@BankAccCode1", dtFacMali.Rows[0]["BankAccCode1"] == DBNull.Value ? 0 : Convert.ToInt32(dtFacMali.Rows[0]["BankAccCode1"]));
                    com.Parameters.AddWithValue("@BankAccCode2", dtFacMali.Rows[0]["BankAccCode2"] == DBNull.Value ? 0 : Convert.ToInt32(dtFacMali.Rows[0]["BankAccCode2"]));
                    com.Parameters.AddWithValue("@CashCode", dtFacMali.Rows[0]["CashCode"] == DBNull.Value ? 0 : Convert.ToInt32(dtFacMali.Rows[0]["CashCode"]));
                    com.Parameters.AddWithValue("@SumMaliat", Convert.ToInt64(dtFacMali.Rows[0]["SumMaliat"]));
                    com.Parameters.AddWithValue("@SumAvarez", Convert.ToInt64(dtFacMali.Rows[0]["SumAvarez"]));
                    com.Parameters.AddWithValue("@DarsadTakhfif", float.Parse(dtFacMali.Rows[0]["DarsadTakhfif"].ToString()));
                    com.Parameters.AddWithValue("@SabetTakhfif", Convert.ToInt64(dtFacMali.Rows[0]["SabetTakhfif"]));
                    com.Parameters.AddWithValue("@TakhfifSatri", Convert.ToInt64(dtFacMali.Rows[0]["TakhfifSatri"]));
                    com.Parameters.AddWithValue("@UserCodeIns", Convert.ToInt32(dtFacMali.Rows[0]["UserCodeIns"]));
                    com.Parameters.AddWithValue("@UserCodeUp", dtFacMali.Rows[0]["UserCodeUp"] == DBNull.Value ? 0 : Convert.ToInt32(dtFacMali.Rows[0]["UserCodeUp"]));
                    com.Parameters.AddWithValue("@PersonnelCode", dtFacMali.Rows[0]["PersonnelCode"] == DBNull.Value ? 0 : Convert.ToInt32(dtFacMali.Rows[0]["PersonnelCode"]));
                    com.Parameters.AddWithValue("@IsDel", dtFacMali.Rows[0]["IsDel"] != DBNull.Value ? Convert.ToBoolean(dtFacMali.Rows[0]["IsDel"]) : false);
                    com.Parameters.AddWithValue("@PersonnelCode_Tahvildar", dtFacMali.Rows[0]["PersonnelCode_Tahvildar"] == DBNull.Value ? 0 : Convert.ToInt32(dtFacMali.Rows[0]["PersonnelCode_Tahvildar"]));
                    com.Parameters.AddWithValue("@PersonnelCode_Ranande", dtFacMali.Rows[0]["PersonnelCode_Ranande"] == DBNull.Value ? 0 : Convert.ToInt32(dtFacMali.Rows[0]["PersonnelCode_Ranande"]));
                    com.Parameters.AddWithValue("@IsTasvie", dtFacMali.Rows[0]["IsTasvie"] != DBNull.Value ? Convert.ToBoolean(dtFacMali.Rows[0]["IsTasvie"]) : false);
                    com.Parameters.AddWithValue("@FacMaliCodeTasvie", dtFacMali.Rows[0]["FacMaliCodeTasvie"] == DBNull.Value ? 0 : Convert.ToInt32(dtFacMali.Rows[0]["FacMaliCodeTasvie"]));
                    com.Parameters.AddWithValue("@BranchCode", dtFacMali.Rows[0]["BranchCode"] == DBNull.Value ? 0 : Convert.ToInt32(dtFacMali.Rows[0]["BranchCode"]));
                    com.Parameters.AddWithValue("@IsUpdate", dtFacMali.Rows[0]["IsUpdate"] != DBNull.Value ? Convert.ToBoolean(dtFacMali.Rows[0]["IsUpdate"]) : false);
                    com.Parameters.AddWithValue("@Keraye", dtFacMali.Rows[0]["Keraye"] == DBNull.Value ? 0 : Convert.ToInt64(dtFacMali.Rows[0]["Keraye"]));
                    com.Parameters.AddWithValue("@ChequeKharji", dtFacMali.Rows[0]["ChequeKharji"] == DBNull.Value ? 0 : Convert.ToInt64(dtFacMali.Rows[0]["ChequeKharji"]));
                    Connection.con.Open();
                    com.ExecuteNonQuery();
                    // Closing here is required because ShowFacList, called next, opens the shared
                    // connection itself and would throw on an open one.
                    Connection.con.Close();

                    DataTable dt = new DataTable();
                    dt = ShowFacList(FacCode);
                    // Reopened because the row inserts and the final sp_fac call execute on
                    // Connection.con without opening it themselves.
                    Connection.con.Open();

                    Qury = "INSERT INTO [dbo].[FacListDeleted] ([FacListCode],[FacMaliCode],[PIndex],[PCode] ,[PUnitCode],[Zarib],[Count],[Amount],[Price],[TotalPrice] ,[Comment] ,[DarsadTakhfif] ,[Maliat],[Avarez],[GarantyDate],[AnbarCode],[IsDel],[SabetTakhfif] ,[PartNameFac],[CustomerPrice],[FinalPrice] ,[Sod]) VALUES" +
                      "(@FacListCode," +
                      "@FacMaliCode,@PIndex,@PCode ,@PUnitCode,@Zarib" +
                      ",@Count,@Amount,@Price,@TotalPrice ,@Comment ,@DarsadTakhfif ,@Maliat" +
                      ",@Avarez,@GarantyDate,@AnbarCode,@IsDel,@SabetTakhfif ,@PartNameFac" +
                      ",@CustomerPrice,@FinalPrice ,@Sod)";
                    // The loop consumes the table: every pass copies row 0 and then removes it, so
                    // it ends once all rows have been copied. An invoice with no rows goes
                    // straight to the procedure call.
                    while (dt.Rows.Count > 0)
                    {
                    // A fresh SqlCommand per row starts with an empty parameter collection;
                    // reusing one command would need its parameters cleared on every pass.
                    com = new SqlCommand(Qury, Connection.con);
                    com.CommandType = CommandType.Text;
                    com.Parameters.AddWithValue("@FacListCode", Convert.ToInt32(dt.Rows[0]["FacListCode"]));
                    com.Parameters.AddWithValue("@FacMaliCode", Convert.ToInt32(dt.Rows[0]["FacMaliCode"]));
                    com.Parameters.AddWithValue("@PIndex", Convert.ToInt32(dt.Rows[0]["PIndex"]));
                    com.Parameters.AddWithValue("@PCode", Convert.ToInt64(dt.Rows[0]["PCode"]));
                    com.Parameters.AddWithValue("@PUnitCode", Convert.ToInt32(dt.Rows[0]["PUnitCode"]));
                    // Zarib and Count pass through their string form and float.Parse, so they are
                    // sent as single-precision values.
                    com.Parameters.AddWithValue("@Zarib", float.Parse(dt.Rows[0]["Zarib"].ToString()));
                    com.Parameters.AddWithValue("@Count", float.Parse(dt.Rows[0]["Count"].ToString()));
                    // Amount is copied as text, whatever type it has in the source.
                    com.Parameters.AddWithValue("@Amount", Convert.ToString(dt.Rows[0]["Amount"]));
                    com.Parameters.AddWithValue("@Price", Convert.ToInt64(dt.Rows[0]["Price"]));
                    com.Parameters.AddWithValue("@TotalPrice", Convert.ToInt64(dt.Rows[0]["TotalPrice"]));
                    com.Parameters.AddWithValue("@Comment", (dt.Rows[0]["Comment"] == DBNull.Value) ? "" : Convert.ToString(dt.Rows[0]["Comment"]));
                    com.Parameters.AddWithValue("@DarsadTakhfif", (dt.Rows[0]["DarsadTakhfif"] == DBNull.Value) ? 0 : float.Parse(dt.Rows[0]["DarsadTakhfif"].ToString()));
                    com.Parameters.AddWithValue("@Maliat", (dt.Rows[0]["Maliat"] == DBNull.Value) ? 0 : float.Parse(dt.Rows[0]["Maliat"].ToString()));
                    com.Parameters.AddWithValue("@Avarez", (dt.Rows[0]["Avarez"] == DBNull.Value) ? 0 : float.Parse(dt.Rows[0]["Avarez"].ToString()));
                    // A missing GarantyDate is written as the current time rather than NULL, as
                    // with NesieDate on the header.
                    com.Parameters.AddWithValue("@GarantyDate", (dt.Rows[0]["GarantyDate"] == DBNull.Value) ? DateTime.Now : Convert.ToDateTime(dt.Rows[0]["GarantyDate"]));
                    com.Parameters.AddWithValue("@AnbarCode", Convert.ToInt32(dt.Rows[0]["AnbarCode"]));
                    com.Parameters.AddWithValue("@IsDel", dt.Rows[0]["IsDel"] != DBNull.Value ? Convert.ToBoolean(dtFacMali.Rows[0]["IsDel"]) : false);
                    com.Parameters.AddWithValue("@SabetTakhfif", (dt.Rows[0]["SabetTakhfif"] == DBNull.Value) ? 0 : Convert.ToInt64(dt.Rows[0]["SabetTakhfif"]));
                    com.Parameters.AddWithValue("@PartNameFac", (dt.Rows[0]["PartNameFac"] == DBNull.Value) ? "" : Convert.ToString(dt.Rows[0]["PartNameFac"]));
                    com.Parameters.AddWithValue("@CustomerPrice", (dt.Rows[0]["CustomerPrice"] == DBNull.Value) ? 0 : Convert.ToInt64(dt.Rows[0]["CustomerPrice"]));
                    com.Parameters.AddWithValue("@FinalPrice", (dt.Rows[0]["FinalPrice"] == DBNull.Value) ? 0 : Convert.ToInt64(dt.Rows[0]["FinalPrice"]));
                    com.Parameters.AddWithValue("@Sod", (dt.Rows[0]["Sod"] == DBNull.Value) ? 0 : Convert.ToInt64(dt.Rows[0]["Sod"]));
                    com.ExecuteNonQuery();
                    dt.Rows.RemoveAt(0);
                    }

                    // Runs only after the header and all rows have been copied. What @Type 40 then
                    // does with the original FacMali and FacList rows is up to the procedure.
                    com = new SqlCommand("sp_fac", Connection.con);
                    com.CommandType = CommandType.StoredProcedure;
                    com.Parameters.AddWithValue("@Type", 40);
                    com.Parameters.AddWithValue("@FacMaliCode", FacCode);
                    com.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
                // Stock is refreshed even when the header was not found or a step threw.
                PartCls.RefreshExistence();
            }
        }
        public static long GetMaxCodeFac(int FMTypeCode)
        {
            SqlCommand com = new SqlCommand("sp_Fac", Connection.con);
            long RetVal = 0;
            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@Type", 11);
                com.Parameters.AddWithValue("@FMTypeCode", FMTypeCode);
                Connection.con.Open();
                var obj = com.ExecuteScalar();
                // The cast unboxes, so it succeeds only when the procedure returns a bigint. An
                // int, a decimal or no row at all throws here; the exception is logged and 0 is
                // returned.
                RetVal = (long)obj;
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
        /// <summary>
        /// Returns FacMaliCodeManual for the FacMaliCode. A missing row, or a value that is not a
        /// bigint, throws at the unboxing cast, is logged, and gives 0.
        /// </summary>
        public static long GetFacMaliCodeManual(int FacMaliCode)
        {
            SqlCommand com = new SqlCommand("select FacMaliCodeManual from facmali where FacmaliCode=@code", Connection.con);
            long RetVal = 0;
            try
            {
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@Code", FacMaliCode);

                Connection.con.Open();
                var obj = com.ExecuteScalar();
                RetVal = (long)obj;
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

        /// <summary>
        /// Sets selected to 1 on the prefactor row whose PreFacMaliCode equals the argument, even
        /// though the argument is named FacMaliCode. Nothing is reported when no row matches.
        /// </summary>
        public static void UpdateSelected(int FacMaliCode)
        {
            SqlCommand com = new SqlCommand("update prefactor set selected=1  where PreFacMaliCode=@code", Connection.con);
            try
            {
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@Code", FacMaliCode);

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
        /// Returns the largest FacMaliCode with that FMTypeCode, or 0 when there is none, through
        /// isnull. The (int) cast needs the value to come back as an int; otherwise it throws, the
        /// exception is logged, and 0 is returned.
        /// </summary>
        public static int getMaxFacMaliCode(int FMTypeCode)
        {
            SqlCommand com = new SqlCommand("select   isnull( max(facmalicode),0) from facmali where fmtypecode=@fmtypecode", Connection.con);
            int RetVal = 0;
            try
            {
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@FMTypeCode", FMTypeCode);
                Connection.con.Open();
                var obj = com.ExecuteScalar();
                RetVal = (int)obj;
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

        public static long GetCustomerprice(int Facmalicode, long Pcode)
        {
            SqlCommand com = new SqlCommand("sp_fac", Connection.con);
            long RetVal = 0;
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@PCode", Pcode);
                com.Parameters.AddWithValue("@Type", 150);
                com.Parameters.AddWithValue("@FacMaliCode", Facmalicode);

                Connection.con.Open();
                var obj = com.ExecuteScalar();
                RetVal = (long)obj;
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

        /// <summary>
        /// Reads CustomerPrice of the part with NULL mapped to 0. Convert.ToInt64 accepts any
        /// numeric type, and for an unknown pcode ExecuteScalar returns null, which Convert.ToInt64
        /// also turns into 0.
        /// </summary>
        public static long GetCustomerpriceWithPart(long Pcode)
        {
            SqlCommand com = new SqlCommand("select isnull(CustomerPrice,0) from part where pcode=@pcode", Connection.con);
            long RetVal = 0;
            try
            {
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@PCode", Pcode);

                Connection.con.Open();
                RetVal = Convert.ToInt64(com.ExecuteScalar());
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
        /// <summary>
        /// Same lookup as GetFacMaliCodeManual, but takes the FacMaliCode as a long. A missing row
        /// or a non-bigint value gives 0 after logging.
        /// </summary>
        public static long GetFinalCodeKharid(long FacMaliCode)
        {
            SqlCommand com = new SqlCommand("select FacMaliCodeManual  from FacMali where FacMaliCode=@FacMaliCode", Connection.con);
            long RetVal = 0;
            try
            {
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);

                Connection.con.Open();
                var obj = com.ExecuteScalar();
                RetVal = (long)obj;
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

        /// <summary>
        /// Builds the invoice list for one FMTypeCode as text and returns whatever
        /// Connection.ExecuteMyQuery gives back. This method has no try block, so errors are left
        /// to that helper.
        /// </summary>
        public static DataTable ShowInGrid(int FMTypeCode, int SelectTop = 0, string Contidion = "", string OrderBy = "")
        {
            // SelectTop 0 means no TOP clause, and any other value is written as Top n. Contidion
            // is pasted right after the fixed WHERE terms, so it must begin with AND. OrderBy is
            // pasted after ORDER BY FacMali.FacMaliCodeManual DESC, so it must begin with a comma.
            // Example: SelectTop 50, Contidion " AND FacMali.CCode = 7" and an empty OrderBy give
            // SELECT Top 50 ... AND FacMali.CCode = 7 ORDER BY FacMali.FacMaliCodeManual DESC.
            string s = @" SELECT " + (SelectTop == 0 ? "" : "Top " + SelectTop) + @"
 FacMaliCode 
, FacMaliCodeManual 
,FacMali.FMTypeCode 
,Comment 
,FMType.Name AS FMTypeName 
,FacMali.CreationDate 
,TasvieDate 
,Price 
,FacMali.CCode 
,FacMali.LNameFName 
,Customer.Tel 
,FMNumber 
,Customer.CCodeManual AS CCodeManual 
,Customer.[Address] 
,SCode 
,A.Name AS UserIns 
,A.UserCode AS UserInsCode 
,B.Name AS UserUp 
,B.UserCode AS UserUpCode 
,Personnel.LNameFName AS Visitor 
, dbo.CommaPrice(FacMali.Nesie)AS Nesie 
,ISNULL(FacMali.Keraye, 0) AS keraye 
, C.LNameFName AS Tahvildar 
,C.PersonnelCode AS TahvildarCode 
,D.LNameFName AS Ranande 
,D.PersonnelCode AS PersonnelCode_Ranande 
,FacMali.CCode 
, dbo.CommaPrice(Naghd)AS Naghd 
, dbo.CommaPrice(Cart) AS Cart 
, dbo.CommaPrice(Takhfif)AS Takhfif 
,(ISNULL(Cheque, 0) + ISNULL(ChequeKharji, 0)) AS cheque 
, Facmali.UserCodeIns 
, Facmali.KarmozdPrice 
,foroshtype 
, dbo.CommaPrice(SumAvarez) as  SumAvarez
, dbo.CommaPrice(SumMaliat) as SumMaliat 
,UpdateDate 
,InsertDate 
,cast(isnull(IsFactorRasmi,0) as varchar(2)) as IsFactorRasmi 
,Fp.* 
,TableNumber,GarantyDate 
 FROM FacMali 
 JOIN FMType 
     ON FMType.FMTypeCode = FacMali.FMTypeCode 
 LEFT JOIN Customer 
     ON Customer.CCode = FacMali.CCode 
 LEFT JOIN[User] A 
    ON A.UserCode = FacMali.UserCodeIns 
 LEFT JOIN[User] B 
    ON B.UserCode = FacMali.UserCodeUp 
 LEFT JOIN Personnel 
     ON Personnel.PersonnelCode = FacMali.PersonnelCode 
 LEFT JOIN Personnel C 
     ON C.PersonnelCode = FacMali.PersonnelCode_Tahvildar 
 LEFT JOIN Personnel D 
     ON D.PersonnelCode = FacMali.PersonnelCode_Ranande 
 LEFT JOIN FactorPeik AS Fp 
     ON Fp.PeikCode = FacMali.PeikCode 
 WHERE IsFactor = 'true' 
 AND FacMali.FMTypeCode = " + FMTypeCode + @" 
 AND FacMali.IsDel = 0 
" + Contidion + @" ORDER BY FacMali.FacMaliCodeManual DESC " + OrderBy + @"
";
            // Only headers with IsFactor 'true' and IsDel 0 appear. Nesie, Naghd, Cart, Takhfif,
            // SumAvarez and SumMaliat pass through dbo.CommaPrice. cheque adds Cheque and
            // ChequeKharji with NULL as 0, so 200 and NULL give 200. Fp.* appends every FactorPeik
            // column, all NULL for a header with no matching PeikCode.
            return Connection.ExecuteMyQuery(s, null, true, "ShowInGrid");
        }
        /// <summary>
        /// Runs the same query over Prefactor instead of FacMali, with the same SelectTop,
        /// Contidion and OrderBy rules. Here the money columns come back raw rather than through
        /// dbo.CommaPrice, and there is no GarantyDate column.
        /// </summary>
        public static DataTable ShowInGridPreFator(int FMTypeCode, int SelectTop = 0, string Contidion = "", string OrderBy = "")
        {
            string s = @" SELECT " + (SelectTop == 0 ? "" : "Top " + SelectTop) + @"
 FacMaliCode 
, FacMaliCodeManual 
,Prefactor.FMTypeCode 
,Comment 
,FMType.Name AS FMTypeName 
,Prefactor.CreationDate 
,TasvieDate 
,Price 
,Prefactor.CCode 
,Prefactor.LNameFName 
,Customer.Tel 
,FMNumber 
,Customer.CCodeManual AS CCodeManual 
,Customer.[Address] 
,SCode 
,A.Name AS UserIns 
,A.UserCode AS UserInsCode 
,B.Name AS UserUp 
,B.UserCode AS UserUpCode 
,Personnel.LNameFName AS Visitor 
,(Prefactor.Nesie)AS Nesie 
,ISNULL(Prefactor.Keraye, 0) AS keraye 
, C.LNameFName AS Tahvildar 
,C.PersonnelCode AS TahvildarCode 
,D.LNameFName AS Ranande 
,D.PersonnelCode AS PersonnelCode_Ranande 
,Prefactor.CCode 
,(Naghd)AS Naghd 
,(Cart)AS Cart 
,(Takhfif)AS Takhfif 
,(ISNULL(Cheque, 0) + ISNULL(ChequeKharji, 0)) AS cheque 
, Prefactor.UserCodeIns 
, Prefactor.KarmozdPrice 
,foroshtype 
,SumAvarez 
,SumMaliat 
,UpdateDate 
,InsertDate 
,cast(isnull(IsFactorRasmi,0) as varchar(2)) as IsFactorRasmi 
,Fp.* 
,TableNumber 
 FROM Prefactor 
 JOIN FMType 
     ON FMType.FMTypeCode = Prefactor.FMTypeCode 
 LEFT JOIN Customer 
     ON Customer.CCode = Prefactor.CCode 
 LEFT JOIN[User] A 
    ON A.UserCode = Prefactor.UserCodeIns 
 LEFT JOIN[User] B 
    ON B.UserCode = Prefactor.UserCodeUp 
 LEFT JOIN Personnel 
     ON Personnel.PersonnelCode = Prefactor.PersonnelCode 
 LEFT JOIN Personnel C 
     ON C.PersonnelCode = Prefactor.PersonnelCode_Tahvildar 
 LEFT JOIN Personnel D 
     ON D.PersonnelCode = Prefactor.PersonnelCode_Ranande 
 LEFT JOIN FactorPeik AS Fp 
     ON Fp.PeikCode = Prefactor.PeikCode 
 WHERE IsFactor = 'true' 
 AND Prefactor.FMTypeCode = " + FMTypeCode + @" 
 AND Prefactor.IsDel = 0 
" + Contidion + @" ORDER BY Prefactor.FacMaliCodeManual DESC " + OrderBy + @"
";
            // As in ShowInGrid, only Prefactor rows with IsFactor 'true' and IsDel 0 appear, and
            // errors are handled inside Connection.ExecuteMyQuery.
            return Connection.ExecuteMyQuery(s, null, true, "ShowInGridPreFator");
        }
        /// <summary>
        /// Returns every v_faclist column of the part's FMTypeCode 15 rows, highest FacMaliCode
        /// first, so row 0 is the latest by code, not necessarily by date.
        /// </summary>
        public static DataTable ShowLastKharid(long PCode)
        {
            SqlCommand com = new SqlCommand(
                "select * from v_faclist where PCode=@Pcode and FMTypeCode=15 order by FacMaliCode desc", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@PCode", PCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            return dt;
        }
        /// <summary>
        /// Returns the part's FMTypeCode 16 rows for one customer, with UnitPrice computed as
        /// TotalPrice / Count and the highest FacMaliCode first. Example: TotalPrice 300,000 and
        /// Count 3 give 100,000. A row with Count 0 raises a divide-by-zero error in SQL Server,
        /// which is logged, and the table comes back empty or partial.
        /// </summary>
        public static DataTable ShowLastPriceForCCode(long PCode, int CCode)
        {
            SqlCommand com = new SqlCommand(
                "select (TotalPrice/[Count]) as UnitPrice,PCode,CCode,FacMaliCode from v_faclist where PCode=@PCode and CCode=@CCode and FMTypeCode=16  " +
                  " order by FacMaliCode desc", Connection.con);

            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@PCode", PCode);
                com.Parameters.AddWithValue("@CCode", CCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            return dt;
        }

        /// <summary>
        /// Sums Price, Nesie, Naghd, Cheque, Cart and Takhfif, and counts undeleted FMTypeCode 16
        /// headers created on the given calendar day. UserCode -1 turns the user test off, but
        /// GROUP BY UserCodeIns still yields one row per user; any other code yields at most one
        /// row. Both sides are cast to date, so 09:00 and 23:59 on the same day both match.
        /// </summary>
        public static DataTable ShowReportDailyUser(int UserCode, DateTime Date)
        {
            SqlCommand com = new SqlCommand(
                @"select SUM(Price) as SumForosh,SUM(Nesie) as SumNesie,SUM(Naghd) as SumNaghd, sum(Cheque) as SumCheque,COUNT(*)as CountFac,SUM(Cart) as SumCart,isnull(Sum(Takhfif),0) as SumTakhfif from FacMali where FMTYpeCode = 16 and ( @UserCode =-1 or UserCodeIns = @UserCode)  and CAST(CreationDate as date)=CAST(@Date as Date) and isdel=0  group by FacMali.UserCodeIns ", Connection.con);

            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@Date", Date);
                com.Parameters.AddWithValue("@UserCode", UserCode);

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            return dt;
        }
        /// <summary>
        /// Like ShowReportDailyUser, but also keeps only headers whose time of day lies between
        /// FromTime and ToTime, both ends included. Both bounds apply within the same day, so a
        /// window such as 22:00 to 02:00 matches nothing. This query returns no SumCheque column.
        /// </summary>
        public static DataTable ShowReportDailyByShiftUser(int UserCode, DateTime Date, TimeSpan FromTime, TimeSpan ToTime)
        {
            string query = @"select SUM(Price) as SumForosh,SUM(Nesie) as SumNesie,SUM(Naghd) as SumNaghd,COUNT(*) 
as CountFac,SUM(Cart) as SumCart,isnull(Sum(Takhfif),0) as SumTakhfif from FacMali where FMTYpeCode = 16 
and ( @UserCode =-1 or UserCodeIns = @UserCode)  and CAST(CreationDate as date)=CAST(@Date as Date) and isdel=0  
and CAST(CreationDate as time)>=CAST(@FromTime as time) and CAST(CreationDate as time)<=CAST(@ToTime as time) 
group by FacMali.UserCodeIns ";
            SqlCommand com = new SqlCommand(query, Connection.con);

            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@Date", Date);
                com.Parameters.AddWithValue("@FromTime", FromTime);
                com.Parameters.AddWithValue("@ToTime", ToTime);
                com.Parameters.AddWithValue("@UserCode", UserCode);

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            return dt;
        }
        /// <summary>
        /// Totals all users for one day with no GROUP BY, so exactly one row comes back even on an
        /// empty day. Every sum is wrapped in isnull and reads 0 then, except SumCheque, which
        /// stays NULL.
        /// </summary>
        public static DataTable ShowReportDailyAllUser(DateTime Date)
        {
            SqlCommand com = new SqlCommand(
                "select isnull(SUM(Price),0) as SumForosh,isnull(SUM(Nesie),0) as SumNesie, sum(Cheque) as SumCheque,isnull(SUM(Naghd),0) as SumNaghd,COUNT(*)as CountFac,isnull(SUM(Cart),0) as SumCart,isnull(Sum(Takhfif),0) as SumTakhfif from FacMali where FMTYpeCode = 16 and CAST(CreationDate as date)=CAST(@Date as Date) and isdel=0  ", Connection.con);

            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@Date", Date);


                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            return dt;
        }
        public static DataTable ShowReportDailyAll(DateTime Date, int Fmtypecode, int UserCodeIns)
        {
            string query = "";
            string query_ = "select isnull(SUM(Price),0) as SumForosh,isnull(SUM(Nesie),0) as SumNesie, sum(Cheque) as SumCheque,isnull(SUM(Naghd),0) as SumNaghd,COUNT(*)as CountFac,isnull(SUM(Cart),0) as SumCart,isnull(Sum(Takhfif),0) as SumTakhfif from FacMali where FMTYpeCode = @fmtypeCode and CAST(CreationDate as date)=CAST(@Date as Date) and isdel=0 ";
            if (!(UserCodeIns == -1))
                query = "  and usercodeins=@user";
            SqlCommand com = new SqlCommand(query_ + query, Connection.con);

            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@Date", Date);
                com.Parameters.AddWithValue("@User", UserCodeIns);
                com.Parameters.AddWithValue("@fmtypecode", Fmtypecode);

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally { Connection.con.Close(); }
            return dt;
        }
        public static DataTable ShowListFactorsForTahvildar(int CCode, DateTime Date)
        {
            SqlCommand com = new SqlCommand("sp_Fac", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@Type", 105);
                com.Parameters.AddWithValue("@CCode", CCode);
                com.Parameters.AddWithValue("@CreationDate", Date);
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

        public static DataTable ShowListFacUser(int userCode)
        {
            SqlCommand com = new SqlCommand("sp_Fac", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@Type", 108);
                com.Parameters.AddWithValue("@User", userCode);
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
        /// Deletes one CommentShefFactor row unless a FacMali header still refers to its
        /// CommentShefCode. The check and the delete run together in one batch on the server.
        /// </summary>
        public static void DeleteCommentsFac(long _CommentShefCode)
        {
            try
            {
                // When FacMali rows use the code, RAISERROR with severity 16 makes ExecuteNonQuery
                // throw a SqlException carrying the batch's message; it is logged and nothing is
                // deleted. The method returns normally either way, so a caller cannot tell from it
                // whether the row was removed. Example: a code used by two invoices keeps its row,
                // while a code used by none is deleted.
                string str = @" declare @bit Bit 
 declare @check bigint 
 select @check = count(*) from FacMali where FacMali.CommentShefCode = " + _CommentShefCode + @" 
 if (@check > 0) 
 begin 
 raiserror('حذف این مورد به دلیل وجود فاکتوری با این توضیحات مجاز نمی باشد', 16, 1) 
 set @bit = 0 
 end 
 else 
 begin 
 delete from CommentShefFactor where CommentShefCode = " + _CommentShefCode + @" 
 set @bit = 1 
 end 
";
                SqlCommand com = new SqlCommand(str, Connection.con);
                com.CommandType = CommandType.Text;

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
        /// Returns CommentShefCode and Name of every comment, in no particular order.
        /// </summary>
        public static DataTable ShowCommentInGrid_Combo()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand(@"select CommentShefCode, Name 
from CommentShefFactor 
", Connection.con);
                com.CommandType = CommandType.Text;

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
        /// Returns Name of the single comment with that code, or an empty table if there is none.
        /// </summary>
        public static DataTable ShowCommentByCode(long _CommentShefCode)
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand(@"select Name 
from CommentShefFactor 
where CommentShefCode = " + _CommentShefCode + @" 
", Connection.con);
                com.CommandType = CommandType.Text;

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
        /// Returns every column of every CommentShefFactor row.
        /// </summary>
        public static DataTable ShowCommentFac()
        {
            DataTable dt = new DataTable();
            try
            {
                SqlCommand com = new SqlCommand("select* from CommentShefFactor", Connection.con);
                com.CommandType = CommandType.Text;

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
        /// Renames one comment. Name is bound as a parameter, a null Name is stored as an empty
        /// string, and no row changes if the code is unknown.
        /// </summary>
        public static void UpdateComment_factor(long CommentShefCode, string Name)
        {
            try
            {
                string str = @" update CommentShefFactor 
 set Name = @Name 
 where CommentShefCode = " + CommentShefCode + @" 
";
                SqlCommand com = new SqlCommand(str, Connection.con);
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@Name", Name ?? "");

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
        /// Adds a comment with the given Name, storing null as an empty string. The new
        /// CommentShefCode is not returned.
        /// </summary>
        public static void InsertComment_factor(string Name)
        {
            try
            {
                string str = @" insert into CommentShefFactor(Name) 
 values(@Name) 
";
                SqlCommand com = new SqlCommand(str, Connection.con);
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@Name", Name ?? "");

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
        /// Lists the customer's FMTypeCode 16 invoices that still have nesie above 0 and IsTasvie
        /// equal to 0, with Price and Nesie passed through dbo.CommaPrice. A NULL IsTasvie passes
        /// neither IsTasvie test, so such invoices are left out.
        /// </summary>
        public static DataTable ShowFactorList(int CCode, int FMTypeCode)
        {
            string Qury = @" SELECT 
 FacMaliCode 
,FacMaliCodeManual 
,FMType.Name AS FMType 
,dbo.CommaPrice(Price) AS Price 
, dbo.CommaPrice(Nesie) AS Nesie 
FROM FacMali 
JOIN FMType 
 ON FMType.FMTypeCode = FacMali.FMTypeCode 
 WHERE CCode = " + CCode + @" 
 AND IsTasvie = 0 
 AND FacMali.FMTypeCode = 16 
 and nesie > 0 and IsTasvie<>1 
";
            SqlCommand com = new SqlCommand(Qury, Connection.con);

            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.Text;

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
        public static DataTable ShowFactorListForCCode(int CCode, int FMTypeCode)
        {
            SqlCommand com = new SqlCommand("sp_Fac", Connection.con);

            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@Type", 106);
                com.Parameters.AddWithValue("@CCode", CCode);
                com.Parameters.AddWithValue("@FMTypeCode", FMTypeCode);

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
        public static DataTable ShowInMiniGrid(int FMTypeCode, int CCode)
        {
            DataTable dt = new DataTable();
            SqlConnection Gcon = new SqlConnection(Connection.ConName);
            SqlCommand com = new SqlCommand("sp_Fac", Gcon);

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@Type", 13);
                com.Parameters.AddWithValue("@FMTypeCode", FMTypeCode);
                com.Parameters.AddWithValue("@CCode", CCode);
                Gcon.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Gcon.Close();
            }
            return dt;
        }
        public static DataTable ShowForReport()
        {
            DataTable dt = new DataTable();
            SqlConnection Gcon = new SqlConnection(Connection.ConName);
            SqlCommand com = new SqlCommand("sp_Fac", Gcon);

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@Type", 14);
                Gcon.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Gcon.Close();
            }
            return dt;
        }
        public static DataTable ShowRizFacReport(long Pcode, int CCode, int UserCode, int TahvildarCode, int PersonnelCode, long PriceFrom, long PriceTo, int Fmtype, DateTime? FromDate, DateTime? ToDate)
        {
            DataTable dt = new DataTable();
            SqlConnection Gcon = new SqlConnection(Connection.ConName);
            SqlCommand com = new SqlCommand("sp_Fac", Gcon);
            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@Type", 112);
                com.Parameters.AddWithValue("@PCode", Pcode);
                com.Parameters.AddWithValue("@CCode", CCode);
                com.Parameters.AddWithValue("@UserCode", UserCode);
                com.Parameters.AddWithValue("@TahvildarCode", TahvildarCode);
                com.Parameters.AddWithValue("@PersonnelCode", PersonnelCode);
                com.Parameters.AddWithValue("@PriceFrom", PriceFrom);
                com.Parameters.AddWithValue("@PriceTo", PriceTo);
                com.Parameters.AddWithValue("@FMTypeCode", Fmtype);
                // FromDate and ToDate are nullable, and an unset one is passed as a null value.
                com.Parameters.AddWithValue("@FromDate", FromDate);
                com.Parameters.AddWithValue("@ToDate", ToDate);
                Gcon.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Gcon.Close();
            }
            return dt;
        }
        public static DataTable ShowRizNotSplitFacReport(long Pcode, int CCode, int UserCode, int TahvildarCode, int PersonnelCode, long PriceFrom, long PriceTo, int Fmtype, DateTime? FromDate, DateTime? ToDate)
        {
            DataTable dt = new DataTable();
            SqlConnection Gcon = new SqlConnection(Connection.ConName);
            SqlCommand com = new SqlCommand("sp_Fac", Gcon);
            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@Type", 118);
                com.Parameters.AddWithValue("@PCode", Pcode);
                com.Parameters.AddWithValue("@CCode", CCode);
                com.Parameters.AddWithValue("@UserCode", UserCode);
                com.Parameters.AddWithValue("@TahvildarCode", TahvildarCode);
                com.Parameters.AddWithValue("@PersonnelCode", PersonnelCode);
                com.Parameters.AddWithValue("@PriceFrom", PriceFrom);
                com.Parameters.AddWithValue("@PriceTo", PriceTo);
                com.Parameters.AddWithValue("@FMTypeCode", Fmtype);
                com.Parameters.AddWithValue("@FromDate", FromDate);
                com.Parameters.AddWithValue("@ToDate", ToDate);
                Gcon.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Gcon.Close();
            }
            return dt;
        }
        public static DataTable KolLable(int CCode, int UserCode, int TahvildarCode, int PersonnelCode, long PriceFrom, long PriceTo, int Fmtype, DateTime? FromDate, DateTime? ToDate, bool IsRasmi)
        {
            DataTable dt = new DataTable();
            SqlConnection Gcon = new SqlConnection(Connection.ConName);
            SqlCommand com = new SqlCommand("sp_Fac", Gcon);
            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@Type", 113);

                com.Parameters.AddWithValue("@CCode", CCode);
                com.Parameters.AddWithValue("@IsRasmi", IsRasmi);
                com.Parameters.AddWithValue("@UserCode", UserCode);
                com.Parameters.AddWithValue("@TahvildarCode", TahvildarCode);
                com.Parameters.AddWithValue("@PersonnelCode", PersonnelCode);
                com.Parameters.AddWithValue("@PriceFrom", PriceFrom);
                com.Parameters.AddWithValue("@PriceTo", PriceTo);
                com.Parameters.AddWithValue("@FMTypeCode", Fmtype);
                com.Parameters.AddWithValue("@FromDate", FromDate);
                com.Parameters.AddWithValue("@ToDate", ToDate);
                Gcon.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Gcon.Close();
            }
            return dt;
        }
        public static DataTable KolLableWhitPart(long Pcode, int CCode, int UserCode, int TahvildarCode, int PersonnelCode, long PriceFrom, long PriceTo, int Fmtype, DateTime? FromDate, DateTime? ToDate)
        {
            DataTable dt = new DataTable();
            SqlConnection Gcon = new SqlConnection(Connection.ConName);
            SqlCommand com = new SqlCommand("sp_Fac", Gcon);
            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@Type", 116);

                com.Parameters.AddWithValue("@CCode", CCode);
                com.Parameters.AddWithValue("@PCode", Pcode);
                com.Parameters.AddWithValue("@UserCode", UserCode);
                com.Parameters.AddWithValue("@TahvildarCode", TahvildarCode);
                com.Parameters.AddWithValue("@PersonnelCode", PersonnelCode);
                com.Parameters.AddWithValue("@PriceFrom", PriceFrom);
                com.Parameters.AddWithValue("@PriceTo", PriceTo);
                com.Parameters.AddWithValue("@FMTypeCode", Fmtype);
                com.Parameters.AddWithValue("@FromDate", FromDate);
                com.Parameters.AddWithValue("@ToDate", ToDate);
                Gcon.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Gcon.Close();
            }
            return dt;
        }
        public static DataTable ShowFacReportgrid(long Pcode, int CCode, int UserCode, int TahvildarCode, int PersonnelCode, long PriceFrom, long PriceTo, int Fmtype, DateTime? FromDate, DateTime? ToDate)
        {
            DataTable dt = new DataTable();
            SqlConnection Gcon = new SqlConnection(Connection.ConName);
            SqlCommand com = new SqlCommand("sp_Fac", Gcon);
            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@Type", 114);
                com.Parameters.AddWithValue("@PCode", Pcode);
                com.Parameters.AddWithValue("@CCode", CCode);
                com.Parameters.AddWithValue("@UserCode", UserCode);
                com.Parameters.AddWithValue("@TahvildarCode", TahvildarCode);
                com.Parameters.AddWithValue("@PersonnelCode", PersonnelCode);
                com.Parameters.AddWithValue("@PriceFrom", PriceFrom);
                com.Parameters.AddWithValue("@PriceTo", PriceTo);
                com.Parameters.AddWithValue("@FMTypeCode", Fmtype);
                com.Parameters.AddWithValue("@FromDate", FromDate);
                com.Parameters.AddWithValue("@ToDate", ToDate);
                Gcon.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Gcon.Close();
            }
            return dt;
        }
        public static DataTable ShowForReportWithPCode(long Pcode, int CCode, int UserCode, int TahvildarCode, int PersonnelCode, long PriceFrom, long PriceTo, int Fmtype, DateTime? FromDate, DateTime? ToDate)
        {
            DataTable dt = new DataTable();
            SqlConnection Gcon = new SqlConnection(Connection.ConName);
            SqlCommand com = new SqlCommand("sp_Fac", Gcon);
            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@Type", 115);
                com.Parameters.AddWithValue("@PCode", Pcode);
                com.Parameters.AddWithValue("@CCode", CCode);
                com.Parameters.AddWithValue("@UserCode", UserCode);
                com.Parameters.AddWithValue("@TahvildarCode", TahvildarCode);
                com.Parameters.AddWithValue("@PersonnelCode", PersonnelCode);
                com.Parameters.AddWithValue("@PriceFrom", PriceFrom);
                com.Parameters.AddWithValue("@PriceTo", PriceTo);
                com.Parameters.AddWithValue("@FMTypeCode", Fmtype);
                com.Parameters.AddWithValue("@FromDate", FromDate);
                com.Parameters.AddWithValue("@ToDate", ToDate);
                Gcon.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Gcon.Close();
            }
            return dt;
        }
        public static DataTable ShowForReportWhitPriceLessThanAvgPrice(long Pcode, int CCode, int UserCode, int TahvildarCode, int PersonnelCode, long PriceFrom, long PriceTo, int Fmtype, DateTime? FromDate, DateTime? ToDate)
        {
            DataTable dt = new DataTable();
            SqlConnection Gcon = new SqlConnection(Connection.ConName);
            SqlCommand com = new SqlCommand("sp_Fac", Gcon);
            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@Type", 117);
                com.Parameters.AddWithValue("@PCode", Pcode);
                com.Parameters.AddWithValue("@CCode", CCode);
                com.Parameters.AddWithValue("@UserCode", UserCode);
                com.Parameters.AddWithValue("@TahvildarCode", TahvildarCode);
                com.Parameters.AddWithValue("@PersonnelCode", PersonnelCode);
                com.Parameters.AddWithValue("@PriceFrom", PriceFrom);
                com.Parameters.AddWithValue("@PriceTo", PriceTo);
                com.Parameters.AddWithValue("@FMTypeCode", Fmtype);
                com.Parameters.AddWithValue("@FromDate", FromDate);
                com.Parameters.AddWithValue("@ToDate", ToDate);
                Gcon.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Gcon.Close();
            }
            return dt;
        }
        public static DataTable ShowForReportTahvildar(int TCode)
        {
            DataTable dt = new DataTable();
            SqlConnection Gcon = new SqlConnection(Connection.ConName);
            SqlCommand com = new SqlCommand("sp_Fac", Gcon);

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@Type", 16);
                com.Parameters.AddWithValue("@Tahvildar", TCode);

                Gcon.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Gcon.Close();
            }
            return dt;
        }
        public static bool Update(int FacMaliCode,
            long FacMaliCodeManual, long? FMNumber, int FMTypeCode, bool IsMarked, bool IsOfficial, int CCode, DateTime CreationDate,
            long Price, string Comment, long Naghd, int? CashCodeNaghd, long Nesie, DateTime? NesieDate, long Cheque, long Cart, long Takhfif, long Hazineh,
            long SumMaliat, long SumAvarez, float DarsadTakhfif, long SabetTakhfif, long TakhfifSatri, DataTable chandDt, DataTable dtCh, DataTable dtkharji, DataTable dtFacList,
            int UserCode, int? PersonnelCode, string LNameFName, string Tel, int? Ranande, int? Tahvildar, long KerayePrice, bool IsProduce, long ChequeKharji, float DarsadMailatKol, float DarsadAvarezKol
            , string GarantyDate, int ServiceCode, DateTime? TasvieDate, bool IsAddFinalPrice, bool IsAddPrice, bool IsKerayePart, int DarsadBazaryab, long ValueBazaryab, long ValueRanande, bool IsTasvie = false, long PeikPrice = 0, bool IsBirunBar = false, int TableNumber = 0, float KarmozdPercent = 0, long KarmozdPrice = 0, int KarmozdMonth = 0, float KarmozdRoozPercent = 0, bool IsHazine = true, int SchemeSellPriceCode = 0)
        {
            SqlCommand com = new SqlCommand("sp_Fac", Connection.con);
            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@Type", 30);
                com.Parameters.AddWithValue("@ValueBazaryab", ValueBazaryab);
                com.Parameters.AddWithValue("@PersonnelCodeService", ServiceCode);
                com.Parameters.AddWithValue("@GarantyDate", GarantyDate);
                com.Parameters.AddWithValue("@ValueRanande", ValueRanande);
                com.Parameters.AddWithValue("@IsFactorRasmi", IsOfficial);
                // UpdateDate is taken from this machine's local clock at call time.
                com.Parameters.AddWithValue("@UpdateDate", DateTime.Now);
                com.Parameters.AddWithValue("@IsTasvie", IsTasvie);
                com.Parameters.AddWithValue("@TasvieDate", TasvieDate);
                com.Parameters.AddWithValue("@DarsadBazaryab", DarsadBazaryab);
                com.Parameters.AddWithValue("@TableNumber", TableNumber);
                com.Parameters.AddWithValue("@IsBirunBar", IsBirunBar);
                com.Parameters.AddWithValue("@User", UserCode);
                com.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
                // Both @LastDateKharid here and @LastDateForosh from GetParameters carry the
                // converted CreationDate.
                com.Parameters.AddWithValue("@LastDateKharid", Utility.ConvertToPersianDate(CreationDate, false));
                com.Parameters.AddWithValue("@ChequeKharjiTemp", dtkharji);
                com.Parameters.AddWithValue("@Ranande", Ranande);
                com.Parameters.AddWithValue("@IsProduce", IsProduce);
                com.Parameters.AddWithValue("@Tahvildar", Tahvildar);
                com.Parameters.AddWithValue("@Keraye", KerayePrice);
                com.Parameters.AddWithValue("@ChequeKharji", ChequeKharji);
                com.Parameters.AddWithValue("@DarsadMailatKol", DarsadMailatKol);
                com.Parameters.AddWithValue("@DarsadAvarezKol", DarsadAvarezKol);
                com.Parameters.AddWithValue("@IsAddFinalPrice", IsAddFinalPrice);
                com.Parameters.AddWithValue("@IsAddPrice", IsAddPrice);
                com.Parameters.AddWithValue("@IsKerayePart", IsKerayePart);
                com.Parameters.AddWithValue("@PeikPrice", PeikPrice);
                com.Parameters.AddWithValue("@KarmozdPercent", KarmozdPercent);
                com.Parameters.AddWithValue("@KarmozdPrice", KarmozdPrice);
                com.Parameters.AddWithValue("@KarmozdMonth", KarmozdMonth);
                com.Parameters.AddWithValue("@IsHazine", IsHazine);
                com.Parameters.AddWithValue("@KarmozdRoozPercent", KarmozdRoozPercent);
                com.Parameters.AddWithValue("@SchemeSellPriceCode", SchemeSellPriceCode);
                GetParameters(FacMaliCodeManual, FMNumber, FMTypeCode, CCode, CreationDate, Price, Comment, Naghd, CashCodeNaghd, Nesie, NesieDate, Cheque, Cart, Takhfif, Hazineh, SumMaliat, SumAvarez, DarsadTakhfif,
                    SabetTakhfif, TakhfifSatri, chandDt, dtCh, dtFacList, PersonnelCode, com, LNameFName, Tel, IsMarked);
                Connection.con.Open();
                com.ExecuteNonQuery();
                // Returning inside try still runs the finally block before control leaves, so the
                // balance refresh happens on success as well as on failure.
                return true;
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
                return false;
            }
            finally
            {
                Connection.con.Close();
                SanadCls.UpdateBedBesCustomerWithSanad(CCode);
            }

        }
        #region Visitor-Tahvildar
        public static DataTable ReportVisitor_Tahvildar(int? Tahvildar, int? Visitor)
        {
            SqlCommand com = new SqlCommand("sp_Fac", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@Type", 100);
                com.Parameters.AddWithValue("@PersonnelCode", Visitor);
                com.Parameters.AddWithValue("@Tahvildar", Tahvildar);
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
        public static DataTable ShowPartVisitor_Tahvildar(int? Tahvildar, int? Visitor, DateTime Date)
        {
            SqlCommand com = new SqlCommand("sp_Fac", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@Type", 102);
                com.Parameters.AddWithValue("@PersonnelCode", Visitor);
                com.Parameters.AddWithValue("@Tahvildar", Tahvildar);
                com.Parameters.AddWithValue("@CreationDate", Date);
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
        #endregion

        public static DataTable ShowFacList(int FacMaliCode)
        {
            SqlCommand com = new SqlCommand("sp_Fac", Connection.con);

            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@Type", 12);
                com.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);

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
        /// Returns sum(totalprice) minus sum(Count × LastBuyPrice) over the invoice's rows in
        /// v_SoudFactor. Example: rows (total 500, count 2, LastBuyPrice 200) and (total 300, count
        /// 1, LastBuyPrice 250) give 800 − 650 = 150. With no rows, GROUP BY yields no row,
        /// ExecuteScalar returns null, and Convert.ToInt64 makes that 0. A NULL result instead
        /// throws, is logged, and also gives 0.
        /// </summary>
        public static long ShowSoudFactor(int FacMaliCode)
        {
            SqlCommand com = new SqlCommand("select sum(totalprice)-(sum([Count]*LastBuyPrice)) from v_SoudFactor where FacMaliCode = @FacMaliCode group by FacmaliCode", Connection.con);
            long RetVal = 0;
            try
            {
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
                Connection.con.Open();
                RetVal = Convert.ToInt64(com.ExecuteScalar());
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
        /// <summary>
        /// Returns whether the invoice is marked. A NULL IsMarked reads as 0, and a missing invoice
        /// gives null from ExecuteScalar, which Convert.ToBoolean turns into false.
        /// </summary>
        public static bool checkMarkedFactor(int FacMaliCode)
        {
            SqlCommand com = new SqlCommand("select isnull(IsMarked,0) as IsMarked  from Facmali where FacMaliCode = @FacMaliCode", Connection.con);

            bool res = false;
            try
            {
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
                Connection.con.Open();
                res = Convert.ToBoolean(com.ExecuteScalar());
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return res;
        }
        public static DataTable ShowFacListForPrint(int FacMaliCode)
        {
            SqlCommand com = new SqlCommand("sp_Fac", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@Type", 17);
                com.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);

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

        public static DataTable ShowLastVisitor(int CCode)
        {
            SqlCommand com = new SqlCommand("sp_Fac", Connection.con);

            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@Type", 25);
                com.Parameters.AddWithValue("@CCode", CCode);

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

        public static int ShowCountNesieFactor(int CCode)
        {
            SqlCommand com = new SqlCommand("sp_Fac", Connection.con);
            int RetVal = 0;
            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@Type", 26);
                com.Parameters.AddWithValue("@CCode", CCode);
                Connection.con.Open();
                RetVal = Convert.ToInt32(com.ExecuteScalar());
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

        public static bool CheckFacCodeManual(int FacMaliCode, int FacMaliCodeManual, int FMTypeCode)
        {
            SqlCommand com = new SqlCommand("sp_Fac", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@Type", 18);
                if (FacMaliCode != -1)
                    com.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
                com.Parameters.AddWithValue("@FacMaliCodeManual", FacMaliCodeManual);
                com.Parameters.AddWithValue("@FMTypeCode", FMTypeCode);

                Connection.con.Open();
                // The cast unboxes, so an answer that is not an int, NULL included, throws, is
                // logged, and returns false. A 0 or any int other than 1 also returns false.
                int RetVal = (int)com.ExecuteScalar();
                if (RetVal == 1)
                {
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
                return false;
            }
            finally
            {
                Connection.con.Close();
            }

        }

        public static DataTable ShowFacListForPrintNoInfo(int FacMaliCode)
        {
            SqlCommand com = new SqlCommand("sp_Fac", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@Type", 19);
                com.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);
                com.Parameters.AddWithValue("@BranchCode", jalneTix.Properties.Settings.Default.BranchCode);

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
        public static DataTable ShowFacListForPrintByFacMaliCode(int FacMaliCode)
        {
            SqlCommand com = new SqlCommand("sp_Fac", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@Type", 103);
                com.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);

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


        public static DataTable ShowLastBuyPriceInFac(long PCode, DateTime Date)
        {
            SqlCommand com = new SqlCommand("sp_Fac", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@Type", 104);
                com.Parameters.AddWithValue("@PCode", PCode);
                com.Parameters.AddWithValue("@CreationDate", Date);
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

        public static DataTable FacListDeleted(int FMTypeCode)
        {
            DataTable dt = new DataTable();
            SqlConnection Gcon = new SqlConnection(Connection.ConName);
            SqlCommand com = new SqlCommand("sp_Fac", Gcon);

            try
            {
                com.CommandType = CommandType.StoredProcedure;

                com.Parameters.AddWithValue("@Type", 140);
                com.Parameters.AddWithValue("@FMTypeCode", FMTypeCode);
                Gcon.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Gcon.Close();
            }
            return dt;
        }
        /// <summary>
        /// Returns every column of the customer's FacMali headers with isdel 0, whatever their
        /// FMTypeCode, on a private connection.
        /// </summary>
        public static DataTable ShowListFactorByCCode(int CCode)
        {
            DataTable dt = new DataTable();
            SqlConnection Gcon = new SqlConnection(Connection.ConName);
            SqlCommand com = new SqlCommand("select * from facMali where ccode=@CCode and isdel=0", Gcon);

            try
            {
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@CCode", CCode);

                Gcon.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }


            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Gcon.Close();
            }
            return dt;
        }
        public static DataTable ShowListPartInFactor(int CCode, long PCode, int FMTypeCode)
        {

            DataTable dt = new DataTable();
            SqlConnection Gcon = new SqlConnection(Connection.ConName);
            SqlCommand com = new SqlCommand("sp_Fac", Gcon);

            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@CCode", CCode);
                com.Parameters.AddWithValue("@FMTypeCode", FMTypeCode);
                com.Parameters.AddWithValue("@PCode", PCode);
                com.Parameters.AddWithValue("@Type", 107);

                Gcon.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Gcon.Close();
            }
            return dt;
        }

        /// <summary>
        /// Returns a one-cell table holding the next FMNumber for the current user today. It is the
        /// largest FMNumber among that user's undeleted FMTypeCode 16 headers created on the
        /// server's current date, plus one; for example, 3, 4 and 7 today give 8. With none today,
        /// MAX is NULL and isnull falls back to the BeginFacNumber setting, so numbering starts
        /// again each day for each user. The setting and AutenticationCls.usercode are written into
        /// the SQL text.
        /// </summary>
        public static DataTable GetMaxFmNumber()
        {
            SqlCommand com = new SqlCommand(@" select isnull(MAX(FMNumber) + 1, " + jalneTix.Properties.Settings.Default.BeginFacNumber + @") from FacMali where FMTypeCode = 16 and 
  IsDel = 0 and Convert(date, CreationDate) = Convert(date, getdate())  and UserCodeIns = " + AutenticationCls.usercode + @" 
", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.Text;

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
        /// Returns every column of one FacMali header. Delete reads many of these columns by name,
        /// so each column it copies must exist in this result.
        /// </summary>
        public static DataTable ShowFacMaliByFacMaliCode(int FacMaliCode)
        {
            SqlCommand com = new SqlCommand("select *  from facmali where facmalicode=@facmalicode", Connection.con);

            DataTable dt = new DataTable();
            try
            {
                com.CommandType = CommandType.Text;
                com.Parameters.AddWithValue("@FacMaliCode", FacMaliCode);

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

        public static DataTable ShowForReportGroupPart(DateTime? FromDate, DateTime? ToDate, int? GpartCode, int? GSPartCode, long PCode)
        {
            DataTable dt = new DataTable();
            SqlConnection Gcon = new SqlConnection(Connection.ConName);
            SqlCommand com = new SqlCommand("sp_Fac", Gcon);
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@DateFrom", FromDate);
                com.Parameters.AddWithValue("@DateTo", ToDate);
                com.Parameters.AddWithValue("@GPartCode", GpartCode);
                com.Parameters.AddWithValue("@GSPartCode", GSPartCode);
                com.Parameters.AddWithValue("@Type", 109);
                com.Parameters.AddWithValue("@PCode", PCode);
                Gcon.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Gcon.Close();
            }
            return dt;
        }
        public static DataTable ShowForReportGroupPart_Ghorfeh(DateTime? FromDate, DateTime? ToDate, int GhorfehCode)
        {
            DataTable dt = new DataTable();
            SqlConnection Gcon = new SqlConnection(Connection.ConName);
            SqlCommand com = new SqlCommand("sp_Fac", Gcon);
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@DateFrom", FromDate);
                com.Parameters.AddWithValue("@DateTo", ToDate);
                com.Parameters.AddWithValue("@GhorfehCode", GhorfehCode);
                com.Parameters.AddWithValue("@Type", 110);
                Gcon.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Gcon.Close();
            }
            return dt;
        }
        public static DataTable ShowForReportGroupPart_GhorfehHame(DateTime? FromDate, DateTime? ToDate)
        {
            DataTable dt = new DataTable();
            SqlConnection Gcon = new SqlConnection(Connection.ConName);
            SqlCommand com = new SqlCommand("sp_Fac", Gcon);
            try
            {
                com.CommandType = CommandType.StoredProcedure;
                com.Parameters.AddWithValue("@DateFrom", FromDate);
                com.Parameters.AddWithValue("@DateTo", ToDate);
                com.Parameters.AddWithValue("@Type", 111);
                Gcon.Open();
                SqlDataAdapter da = new SqlDataAdapter(com);
                da.Fill(dt);

            }
            catch (Exception ex)
            {
                Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Gcon.Close();
            }
            return dt;
        }
        #endregion
    }
}
