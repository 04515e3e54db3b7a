/*
 * Moves the program's settings between SQL Server and the local Properties.Settings and
 * SettingsView objects. Company-wide values live in the AppSettings table behind sp_AppSettings,
 * and per-user values live in UserSettings behind sp_UserSettings. In each procedure an @Type
 * number picks the branch: 20 for the insert calls, 30 for the update calls, and other numbers for
 * reads. GetSetting reads both rows through ShowSettingByUserCode and ShowAll, copies them field
 * by field with fixed fallbacks, and saves the local objects. SaveSettingApp and SaveSettingUser
 * go the other way: they read first to choose insert or update, then run a plain UPDATE for
 * columns the procedure call does not carry. Methods that build a SqlCommand open and close the
 * one shared Connection.con themselves, so such calls have to run one after another and never
 * nested.
 */
using System;
using System.Data.SqlClient;
using System.Data;


namespace jalneTix.App_Data
{
    /// <summary>
    /// Static data-access helpers for the company-wide AppSettings table and the per-user
    /// UserSettings table. They all share Connection.con, which each method opens and closes
    /// itself.
    /// </summary>
    public class SettingCls
    {
        #region SettingApp

        /// <summary>
        /// All members are static, so an instance holds no state.
        /// </summary>
        public SettingCls()
        {
        }

        #region UpdateTrazooSetting

        /// <summary>
        /// Saves the scale and card-reader options for the logged-in user, plus the company-wide
        /// Toman flag.
        /// </summary>
        public static void UpdateTrazooSetting(bool isUseTarazoo, bool isSadrGroup, bool IsSadrLSG, bool IsKarinPC100, bool IsRadin8800, bool ReadLastFactor, bool CbRadinRealFactor, bool chUseScaleBarcodeJam, string txtSadrSimpleCOM, bool UsePriceFromScale, bool IsSolriVel, bool IsToman)
        {
            // Everything that can fail, from building the batch to executing it, sits inside this
            // try. A failed Open or a SQL error therefore ends in the logging catch and then the
            // finally. Calling Close on a connection that never opened does nothing, so the
            // finally does no harm on that path.
            try
            {
                
                // Only the current user's UserSettings row is changed, because the filter uses
                // AutenticationCls.usercode. Boolean flags are written inline as 1 or 0.
                string query =  "UPDATE[dbo].[UserSettings] " +
                     "SET" +
                     "[isUseTarazoo] = " + (isUseTarazoo ? 1 : 0) + ",[isSadrGroup] = " + (isSadrGroup ? 1 : 0) + ",[IsSadrLSG] = " + (IsSadrLSG ? 1 : 0) +
                     ",[IsKarinPC100] = " + (IsKarinPC100 ? 1 : 0) + ",[IsRadin8800] = " + (IsRadin8800 ? 1 : 0) + ",[ReadLastFactor] = " + (ReadLastFactor ? 1 : 0) + ",[RadinRealFactor] = " + (CbRadinRealFactor ? 1 : 0)
                  + ",[rbtnScaleBarCodeJam] = " + (chUseScaleBarcodeJam ? 1 : 0) + ",[SadrSimpleCOM]= @SadrSimpleCOM,[UsePriceFromScale]= " + (UsePriceFromScale ? 1 : 0) + ",[IsSolriVel]= " + (IsSolriVel ? 1 : 0) +
                     " WHERE UserCode = " + AutenticationCls.usercode + " \n";

                // This second statement in the same batch has no user filter, so IsToman is set on
                // every AppSettings row. The currency choice is therefore company-wide, while the
                // scale options above are per user.
                query+= "UPDATE [dbo].[AppSettings] \n" +
                    "SET [IsToman] = " + (IsToman == true ? 1 : 0) + " \n";
                // Both UPDATE statements run as one batch on the shared connection. A failure
                // stops the batch, is logged, and the caller gets no signal.
                Connection.con.Open();
                // The command is tied to the shared connection, which was opened one line earlier.
                // SqlCommand only needs the connection to be open when it executes, so the order
                // of these two lines has no effect on the outcome.
                SqlCommand cmd = new SqlCommand(query, Connection.con);
                // Text tells ADO.NET that the command string is SQL to run as written. Here that
                // is a batch of two UPDATE statements separated by a newline, not the name of a
                // stored procedure as in the other writes of this class.
                cmd.CommandType = CommandType.Text;
                // A null parameter value would leave @SadrSimpleCOM unsent and the batch would
                // fail. An absent port name is stored as an empty string instead.
                cmd.Parameters.AddWithValue("@SadrSimpleCOM", txtSadrSimpleCOM ?? "");
                // ExecuteNonQuery runs both statements in one round trip. Its affected-row count
                // is ignored. A logged-in user without a UserSettings row therefore gets no error:
                // the first UPDATE matches nothing and the IsToman UPDATE still runs.
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Only the exception and its message reach the log. Unlike the other methods, this
                // one passes empty strings for the method, class and namespace labels. The method
                // is void, so its callers cannot see that the save failed.
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                // The shared connection is closed in every case so that the next method can open
                // it again. Opening an already open connection throws.
                Connection.con.Close();
            }
        }
        #endregion


        /// <summary>
        /// Inserts the company settings row through sp_AppSettings. It returns the procedure's
        /// return code as a boolean.
        /// </summary>
        public static bool InsertAppSetting(string Company_Name, string Company_Address, string LogoImage, string Company_Phone, string Company_Mobile, bool ShowInfoMalekFactor, bool GetBackup, string BackUpPath, bool SendSms, int SendSmsMinutes, bool UseWebServiceForSms, int SmsWebService, string SmsWebServiceUser, string SmsWebServicePassword, string SmsWebServiceNumber, bool CheckAutoBackup, int TimeBackup, bool UpgradeRequired, DateTime PublishDate, bool ShowHelp, int FrmFactorAlert, int FrmPartAlert, int FrmAnbarAlert, int FrmCustomerAlert, int FrmMaliAlert, int FrmPermissionAlert, int FrmMainAlert, int UserCodeUp, bool isNet,
                                            string PostalCode, string EconomicalNumber, string NationalNumber, string LegalAddress, bool ChangeQTYOnProduce)
        {
            // The initial true is overwritten from RetVal before every normal return, so it never
            // reaches the caller.
            bool result = true;
            // RetVal is declared outside the try so it can be read after the finally has closed
            // the connection. It stays null only if an exception happens before the Add call
            // further down.
            SqlParameter RetVal = null;
            try
            {
                // Other methods in this class send @Type 1, 12, 30, 31 and 40 to this same
                // procedure. Only the @Type value sent below tells the procedure that this call is
                // the insert.
                SqlCommand cmd = new SqlCommand("sp_AppSettings", Connection.con);
                // StoredProcedure makes ADO.NET send the command text as a procedure name with
                // named parameters. That is also what lets a ReturnValue parameter pick up the
                // procedure's RETURN code.
                cmd.CommandType = CommandType.StoredProcedure;
                // @Type selects the branch inside sp_AppSettings. This method sends 20.
                cmd.Parameters.AddWithValue("@Type", 20);
                // AddWithValue infers each SQL type from the .NET value: strings become nvarchar,
                // bools become bit and ints become int. A null string argument leaves that
                // parameter without a value, so ADO.NET does not send it and the procedure
                // receives it as not supplied.
                cmd.Parameters.AddWithValue("@PostalCode", PostalCode);
                cmd.Parameters.AddWithValue("@EconomicalNumber", EconomicalNumber);
                cmd.Parameters.AddWithValue("@NationalNumber", NationalNumber);
                cmd.Parameters.AddWithValue("@LegalAddress", LegalAddress);
                cmd.Parameters.AddWithValue("@Company_Name", Company_Name);
                cmd.Parameters.AddWithValue("@Company_Address", Company_Address);
                cmd.Parameters.AddWithValue("@LogoImage", LogoImage);
                cmd.Parameters.AddWithValue("@Company_Phone", Company_Phone);
                cmd.Parameters.AddWithValue("@Company_Mobile", Company_Mobile);
                cmd.Parameters.AddWithValue("@ShowInfoMalekFactor", ShowInfoMalekFactor);
                cmd.Parameters.AddWithValue("@GetBackup", GetBackup);
                cmd.Parameters.AddWithValue("@BackUpPath", BackUpPath);
                cmd.Parameters.AddWithValue("@SendSms", SendSms);
                cmd.Parameters.AddWithValue("@SendSmsMinutes", SendSmsMinutes);
                cmd.Parameters.AddWithValue("@UseWebServiceForSms", UseWebServiceForSms);
                cmd.Parameters.AddWithValue("@SmsWebService", SmsWebService);
                cmd.Parameters.AddWithValue("@SmsWebServiceUser", SmsWebServiceUser);
                cmd.Parameters.AddWithValue("@SmsWebServicePassword", SmsWebServicePassword);
                cmd.Parameters.AddWithValue("@SmsWebServiceNumber", SmsWebServiceNumber);
                cmd.Parameters.AddWithValue("@CheckAutoBackup", CheckAutoBackup);
                cmd.Parameters.AddWithValue("@TimeBackup", TimeBackup);
                cmd.Parameters.AddWithValue("@UpgradeRequired", UpgradeRequired);
                // UpgradeRequired and PublishDate are sent here and by UpdatePublishDate, but not
                // by UpdateAppSetting. For an existing row, UpdatePublishDate is the only method
                // in this class that sends them.
                cmd.Parameters.AddWithValue("@PublishDate", PublishDate);
                cmd.Parameters.AddWithValue("@ShowHelp", ShowHelp);
                cmd.Parameters.AddWithValue("@FrmFactorAlert", FrmFactorAlert);
                cmd.Parameters.AddWithValue("@FrmPartAlert", FrmPartAlert);
                cmd.Parameters.AddWithValue("@FrmAnbarAlert", FrmAnbarAlert);
                cmd.Parameters.AddWithValue("@FrmCustomerAlert", FrmCustomerAlert);
                cmd.Parameters.AddWithValue("@FrmMaliAlert", FrmMaliAlert);
                cmd.Parameters.AddWithValue("@FrmPermissionAlert", FrmPermissionAlert);
                cmd.Parameters.AddWithValue("@FrmMainAlert", FrmMainAlert);
                // @UserCode carries UserCodeUp, the user recorded with the change. SaveSettingApp
                // passes AutenticationCls.usercode, the logged-in user, as this argument.
                cmd.Parameters.AddWithValue("@UserCode", UserCodeUp);
                // GetSetting reads an IsNet column from the first company row into Settings.IsNet,
                // so this flag is shared by every user.
                cmd.Parameters.AddWithValue("@IsNet", isNet);
                cmd.Parameters.AddWithValue("@ChangeQTYOnProduce", ChangeQTYOnProduce);
                // The procedure's RETURN value comes back through this parameter. It is read only
                // after the connection has been closed.
                RetVal = cmd.Parameters.Add("RetVal", SqlDbType.Int);
                // A ReturnValue parameter is filled from the procedure's RETURN statement once
                // ExecuteNonQuery finishes. The name RetVal is only a label for ADO.NET and does
                // not have to match anything inside the procedure.
                RetVal.Direction = System.Data.ParameterDirection.ReturnValue;
                // The connection is opened only after every parameter is in place. A failure while
                // building the command therefore never leaves the shared connection open.
                Connection.con.Open();
                // The affected-row count is discarded. Success is judged only from the RETURN
                // code, which is read after the finally.
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // The labels name this method and class so the log entry can be traced. Control
                // then continues past the finally. The result is whatever RetVal holds, which is
                // null after a failed execute and so converts to false.
                Controller.Log.LogFile(ex,"InsertAppSetting", "SettingCls", "hesabdariSoft.App_Data", "", ex.Message.ToString());
            }
            finally
            {
                // The finally returns the shared connection to the closed state on success and on
                // failure alike. The next method needs this, because each method calls Open
                // itself.
                Connection.con.Close();
            }

            // A non-zero return code from the procedure counts as success. If the command never
            // ran, Value stays null, Convert.ToBoolean turns null into false, and the caller sees
            // a failed save.
            result = Convert.ToBoolean(RetVal.Value);
            // Worked cases: RETURN 1 gives true, RETURN 0 gives false, and RETURN -1 also gives
            // true, because Convert.ToBoolean treats any non-zero integer as true.
            return result;
        }

        public static bool InsertUserSetting(int UserCode, bool GarantyFactor, bool DarsadTakhfifFactor, bool WarningPartCountScope, bool WarningPartScopePriceFactor, bool ShowGPartFactor, bool ShowZaribFactor, bool UseLastSellPriceFactor, bool UseLastBuyPriceFactor, bool MaliatFactor, bool AvarezFactor, bool BarCodeFactor, bool Factor_Print8Cm, bool ChequeWarningOnStartup, short ChequeWarningOnStartupDays, bool PrintFactorAfterForosh, bool PrintFactorAfterKharid, bool WarningPartCountFactor, bool RegisterVisitorFactor,
            string PrintOnFactor, bool ShowHavaleAnbarFactor, string PrintTextFactor, bool UpdateSellPriceFactor, int PartCountHours, bool PrintPreviewFactor, bool SearchWithStart, char DuplicateRowsFactor, bool WarningChequeBargashtiFactor, bool CloseAfterInsertFactor, bool ShowPriceDifferenceFactor, bool ShowPartPicShowPart, short PartPicSizeHeight, short PartPicSizeWidth, bool CloseAfterInsertSanad, bool ShowDescriptionFactor, bool RegisterTahvildarFactor, int TasvieFactor, int PrintCountFactor, bool RegisterRanandeFactor, int WarningCountNesieFactor, bool WarningNesieFactor, bool EtebarNasiye, bool EtebarCheque, bool CloseAfterInsertMali, bool SabetTakhfifFactor, bool CloseAfterInsertPart, string RecentFactor, string RecentSanad, bool WarningZeroUnitPrice, bool PCodeFactor, bool SwapRowsFactor, bool ShowSelectPUnitFactor, int AutoLockMinutes, bool CheckAutoLock, bool ShowZayeatTablePrintFactor, bool ShowRialiStockPart, bool ShowLastPricePart, bool ShowCurrentPricePart, bool PrintMaliAfterInser, bool PrintPreviewMali, bool PrintOnA4MaliMoeen, bool ShowAnbarNameFactor, int UsePunit, bool SelectDefaultCustomerFactor, int BranchCode, bool ShowAnbarKolFactor, bool DoubleClickOpenKeyBoard, bool CheckMandeh, bool ChDetialMotafareghe, bool IsShowDesignReport, int PosPcCode, int FrmChangePart, int FactorMaxCount, bool IsPosConnected, bool IsUseTarazoo,
            bool IsSadrGroup, bool IsSadrLSG, string SadrSimpleCOM, bool chHorofFactor, bool chSettingPrint, bool chBarCodeVazni, bool chShowBuyPriceInSelectPart, int CountBarCodeVazni, bool chDateInPrintFactor, bool chCustomerInPrintFactor, bool chDefaultPriceCode, bool chSortCustomer, bool chSortPart, bool chShowAllPricePart, string TypeReportAnbar, bool chShowRizHesab8Cm, bool chShowLastPriceFroCustomer, bool chSearchWithStartPart, bool chGetPriceMoreInFactor, bool chDontShowNegativeExist, bool chDontShowZeroExist, bool chMorePriceInFactor, bool chShowHistoryPrint, bool AlarmBedWithDays, bool chRestoreFactor, bool chShowPrice1InFactor, bool chShowPrice2InFactor, bool chRepeatTakhfifInFactor, bool chShowAnbarInPart, bool chPartFastSellFactor, bool chBackupFlash, string BackupPathFlash, int CountTimerPreFactor, bool chTimerPreFactor, bool IsUseMultiPrint, bool UsePriceFromScale, bool SpecialAghlam, bool AnbarBargashtiInShowPart, int SortF8, bool rbtnScaleBarCodeJam, bool chProduce, bool chUseScaleBarcodeJam, bool chChangePriceSellFactor, bool IsKarinPC100, int BankAccCodeDefault, bool IsMaliatKol, long MaliatKol, bool IsAvarezKol, long AvarezKol, bool BarcodeVazniVS, bool chAndroid, bool ShowBarCodeInSelectPart, bool ShowDetialInSellFactor, bool ChangeCustomerInSellFactor, bool ShowFinalCodeInKharid, bool ShiftC, bool ShifL, bool NewPartInSellFactor, bool NesieInSellFactor, bool IsRadin8800, bool RadinRealFactor, bool ReadLastFactor, bool PishrafteInSellFactor, bool DetialNaghdInSellFactor, bool DetialNaghdCartInSellFactor, bool ShowPrinterWindows, char RepeatBarCodeVazni, bool ShowAllSarfaslInF8, bool AlarmSellPriceInBuyFactor, bool IsSql2014, int DefaultAnbarCode, bool OpenF10InSellFactor, bool CustomerPriceInF10, bool TasviyeWarning, bool ChequeBarWarningOnStartup, short ChequeBarWarningOnStartupDays, bool KerayeInPishrafte, bool SearchByName_Barcode, bool CustomizeGridColumns, bool CustomerPriceInSellFactor, bool ShowDetailF7InSellFactor, bool BonCart, bool TakhfifCart, bool ResidHavale, bool Peik, bool BirunBar_salon, bool CommentInSellFactor, bool AddOrMinusInSellFactor, int BeginFacNumber, bool MenuGold, int BeginTableNumber, int EndTableNumber, bool PrintPrefactorToFactor,bool chPrintOtomaticPrefactor,bool rbPrintPartA4,bool rbPrintPartA5,bool rbRialInPrint,bool rbTomanInPrint,bool chShowSumFactors,bool chAlarmSubmitDarPar,bool chAlarmDontKharidByCustomer,int txtDontKharid,bool rbtnAvgBuyPriceFactor,bool chMarkedFactor,bool chShowMotafareghInF8,bool chComputeNameInPart,bool ChDarsadBazaryabINFactor,bool chHoshtarChequeBargastiInMali,bool chShowRizF8,bool chShowRas,bool chIsFactorRasmi, bool chUseDarsadBazaryabPart, bool chDateTasvieFactor , int CountTasvie , bool chSendSmsInFactor , bool chShowQuickInfoFactor, bool chShowGSPartFactor , bool chShowPMakerFactor, bool chShowGarantyDate, bool chShowSumDarsadTakhfif, bool chPersonnelCodeService, bool chConfirmCustomerWeb, bool chMetrazh)

        {    
            // As in InsertAppSetting, this starting value is replaced by the converted RETURN code
            // before the method returns.
            bool result = true;
            // RetVal is kept outside the try so the finally can close the connection before the
            // RETURN code is read.
            SqlParameter RetVal = null;
            try
            {
                // UpdateUserSetting also calls sp_UserSettings, with @Type 30, and
                // ShowSettingByUserCode calls it with @Type 12. The @Type 20 below marks this call
                // as the insert.
                SqlCommand cmd = new SqlCommand("sp_UserSettings", Connection.con);
                // Parameter names are the procedure's names, not the C# argument names:
                // chPersonnelCodeService is sent as @chpersonnelCodeService. When a value is added
                // or renamed, the string here must follow the procedure's declaration.
                cmd.Parameters.AddWithValue("@chpersonnelCodeService", chPersonnelCodeService);
                cmd.Parameters.AddWithValue("@chMetrazh", chMetrazh);
                cmd.Parameters.AddWithValue("@chShowGarantyDate", chShowGarantyDate);
                cmd.Parameters.AddWithValue("@chShowSumDarsadTakhfif", chShowSumDarsadTakhfif);
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@chConfirmCustomerWeb", chConfirmCustomerWeb);
                cmd.Parameters.AddWithValue("@chShowPMakerFactor", chShowPMakerFactor);
                cmd.Parameters.AddWithValue("@chSendSmsInFactor", chSendSmsInFactor);
                cmd.Parameters.AddWithValue("@chShowQuickInfoFactor",chShowQuickInfoFactor);
                cmd.Parameters.AddWithValue("@chDateTasvieFactor", chDateTasvieFactor);
                // CountTasvie goes to @CountDateTasvie. SaveSettingUser fills this argument from
                // setting.CountTasvieDate, so three different names carry one value.
                cmd.Parameters.AddWithValue("@CountDateTasvie", CountTasvie);
                // Parameters are bound by name, so the order of these calls and setting
                // CommandType after some of them have no effect on the call.
                cmd.Parameters.AddWithValue("@Type", 20);
                cmd.Parameters.AddWithValue("@chShowGSPartFactor", chShowGSPartFactor);
                cmd.Parameters.AddWithValue("@chUseDarsadBazaryabPart", chUseDarsadBazaryabPart);
                cmd.Parameters.AddWithValue("@chIsFactorRasmi", chIsFactorRasmi);
                cmd.Parameters.AddWithValue("@chShowRas", chShowRas);
                cmd.Parameters.AddWithValue("@chShowRizF8", chShowRizF8);
                cmd.Parameters.AddWithValue("@chHoshtarChequeBargastiInMali", chHoshtarChequeBargastiInMali);
                cmd.Parameters.AddWithValue("@ChDarsadBazaryabINFactor", ChDarsadBazaryabINFactor);
                cmd.Parameters.AddWithValue("@chComputeNameInPart", chComputeNameInPart);
                cmd.Parameters.AddWithValue("@chShowMotafareghInF8", chShowMotafareghInF8);
                cmd.Parameters.AddWithValue("@chMarkedFactor", chMarkedFactor);
                cmd.Parameters.AddWithValue("@rbtnAvgBuyPriceFactor", rbtnAvgBuyPriceFactor);
                // chPrintOtomaticPrefactor is sent as @PrintOtomaticPrefactor, without the ch
                // prefix. GetSetting reads the value back from the PrintOtomaticPrefactor column.
                cmd.Parameters.AddWithValue("@PrintOtomaticPrefactor", chPrintOtomaticPrefactor);
                cmd.Parameters.AddWithValue("@chAlarmSubmitDarPar", chAlarmSubmitDarPar);
                cmd.Parameters.AddWithValue("@chShowSumFactors", chShowSumFactors);
                cmd.Parameters.AddWithValue("@PrintPrefactorToFactor", PrintPrefactorToFactor);
                cmd.Parameters.AddWithValue("@BeginTableNumber", BeginTableNumber);
                cmd.Parameters.AddWithValue("@EndTableNumber", EndTableNumber);
                cmd.Parameters.AddWithValue("@MenuGold", MenuGold);
                cmd.Parameters.AddWithValue("@AddOrMinusInSellFactor", AddOrMinusInSellFactor);
                cmd.Parameters.AddWithValue("@CommentInSellFactor", CommentInSellFactor);
                cmd.Parameters.AddWithValue("@BirunBar_salon", BirunBar_salon);
                cmd.Parameters.AddWithValue("@Peik", Peik);
                cmd.Parameters.AddWithValue("@BonCart", BonCart);
                cmd.Parameters.AddWithValue("@TakhfifCart", TakhfifCart);
                cmd.Parameters.AddWithValue("@ResidHavale", ResidHavale);
                cmd.Parameters.AddWithValue("@ShowDetailF7InSellFactor", ShowDetailF7InSellFactor);
                cmd.Parameters.AddWithValue("@SearchByName_Barcode", SearchByName_Barcode);
                cmd.Parameters.AddWithValue("@CustomizeGridColumns", CustomizeGridColumns);
                cmd.Parameters.AddWithValue("@CustomerPriceInSellFactor", CustomerPriceInSellFactor);
                cmd.Parameters.AddWithValue("@ChequeBarWarningOnStartup", ChequeBarWarningOnStartup);
                cmd.Parameters.AddWithValue("@ChequeBarWarningOnStartupDays", ChequeBarWarningOnStartupDays);
                cmd.Parameters.AddWithValue("@KerayeInPishrafte", KerayeInPishrafte);
                cmd.Parameters.AddWithValue("@TasviyeWarning", TasviyeWarning);
                cmd.Parameters.AddWithValue("@ShowAllSarfaslInF8", ShowAllSarfaslInF8);
                cmd.Parameters.AddWithValue("@IsSql2014", IsSql2014);
                cmd.Parameters.AddWithValue("@txtDontKharid", txtDontKharid);
                cmd.Parameters.AddWithValue("@chAlarmDontKharidByCustomer", chAlarmDontKharidByCustomer);
                cmd.Parameters.AddWithValue("@OpenF10InSellFactor", OpenF10InSellFactor);
                cmd.Parameters.AddWithValue("@CustomerPriceInF10", CustomerPriceInF10);
                cmd.Parameters.AddWithValue("@DefaultAnbarCode", DefaultAnbarCode);
                cmd.Parameters.AddWithValue("@AlarmSellPriceInBuyFactor", AlarmSellPriceInBuyFactor);
                // @UserCode is the UserCode argument, which can be any user and need not be
                // AutenticationCls.usercode. GetSetting and SaveSettingUser both accept another
                // user's code.
                cmd.Parameters.AddWithValue("@UserCode", UserCode);
                cmd.Parameters.AddWithValue("@RepeatBarCodeVazni", RepeatBarCodeVazni);
                cmd.Parameters.AddWithValue("@ShowPrinterWindows", ShowPrinterWindows);
                // ShifL and ShiftC map to @ShiftLInSellFactor and @ShiftCInSellFactor.
                // SaveSettingUser passes ShiftCInSellFactor before ShiftLInSellFactor, which
                // matches the ShiftC, ShifL order of the signature, so each value reaches its own
                // parameter.
                cmd.Parameters.AddWithValue("@ShiftLInSellFactor", ShifL);
                cmd.Parameters.AddWithValue("@ShiftCInSellFactor", ShiftC);
                cmd.Parameters.AddWithValue("@NewPartInSellFactor", NewPartInSellFactor);
                cmd.Parameters.AddWithValue("@NesieInSellFactor", NesieInSellFactor);
                cmd.Parameters.AddWithValue("@GarantyFactor", GarantyFactor);
                cmd.Parameters.AddWithValue("@DarsadTakhfifFactor", DarsadTakhfifFactor);
                cmd.Parameters.AddWithValue("@WarningPartCountScope", WarningPartCountScope);
                cmd.Parameters.AddWithValue("@WarningPartScopePriceFactor", WarningPartScopePriceFactor);
                cmd.Parameters.AddWithValue("@ShowGPartFactor", ShowGPartFactor);
                cmd.Parameters.AddWithValue("@ShowZaribFactor", ShowZaribFactor);
                cmd.Parameters.AddWithValue("@UseLastSellPriceFactor", UseLastSellPriceFactor);
                cmd.Parameters.AddWithValue("@UseLastBuyPriceFactor", UseLastBuyPriceFactor);
                cmd.Parameters.AddWithValue("@MaliatFactor", MaliatFactor);
                cmd.Parameters.AddWithValue("@AvarezFactor", AvarezFactor);
                cmd.Parameters.AddWithValue("@BarCodeFactor", BarCodeFactor);
                cmd.Parameters.AddWithValue("@Factor_Print8Cm", Factor_Print8Cm);
                cmd.Parameters.AddWithValue("@ChequeWarningOnStartup", ChequeWarningOnStartup);
                cmd.Parameters.AddWithValue("@ChequeWarningOnStartupDays", ChequeWarningOnStartupDays);
                cmd.Parameters.AddWithValue("@PrintFactorAfterForosh", PrintFactorAfterForosh);
                cmd.Parameters.AddWithValue("@PrintFactorAfterKharid", PrintFactorAfterKharid);
                cmd.Parameters.AddWithValue("@WarningPartCountFactor", WarningPartCountFactor);
                cmd.Parameters.AddWithValue("@RegisterVisitorFactor", RegisterVisitorFactor);
                cmd.Parameters.AddWithValue("@PrintOnFactor", PrintOnFactor);
                cmd.Parameters.AddWithValue("@ShowHavaleAnbarFactor", ShowHavaleAnbarFactor);
                cmd.Parameters.AddWithValue("@PrintTextFactor", PrintTextFactor);
                cmd.Parameters.AddWithValue("@UpdateSellPriceFactor", UpdateSellPriceFactor);
                cmd.Parameters.AddWithValue("@PartCountHours", PartCountHours);
                cmd.Parameters.AddWithValue("@PrintPreviewFactor", PrintPreviewFactor);
                cmd.Parameters.AddWithValue("@SearchWithStart", SearchWithStart);
                // DuplicateRowsFactor is a single char. GetSetting converts the stored value back
                // with Convert.ToChar and uses 'N' when nothing is stored.
                cmd.Parameters.AddWithValue("@DuplicateRowsFactor", DuplicateRowsFactor);
                cmd.Parameters.AddWithValue("@WarningChequeBargashtiFactor", WarningChequeBargashtiFactor);
                cmd.Parameters.AddWithValue("@CloseAfterInsertFactor", CloseAfterInsertFactor);
                cmd.Parameters.AddWithValue("@ShowPriceDifferenceFactor", ShowPriceDifferenceFactor);
                cmd.Parameters.AddWithValue("@ShowPartPicShowPart", ShowPartPicShowPart);
                // Height and width are shorts. GetSetting falls back to 12 for each when the row
                // or the column is missing.
                cmd.Parameters.AddWithValue("@PartPicSizeHeight", PartPicSizeHeight);
                cmd.Parameters.AddWithValue("@PartPicSizeWidth", PartPicSizeWidth);
                cmd.Parameters.AddWithValue("@CloseAfterInsertSanad", CloseAfterInsertSanad);
                cmd.Parameters.AddWithValue("@ShowDescriptionFactor", ShowDescriptionFactor);
                cmd.Parameters.AddWithValue("@RegisterTahvildarFactor", RegisterTahvildarFactor);
                cmd.Parameters.AddWithValue("@TasvieFactor", TasvieFactor);
                cmd.Parameters.AddWithValue("@PrintCountFactor", PrintCountFactor);
                cmd.Parameters.AddWithValue("@BeginFacNumber", BeginFacNumber);
                cmd.Parameters.AddWithValue("@RegisterRanandeFactor", RegisterRanandeFactor);
                cmd.Parameters.AddWithValue("@WarningCountNesieFactor", WarningCountNesieFactor);
                cmd.Parameters.AddWithValue("@WarningNesieFactor", WarningNesieFactor);
                cmd.Parameters.AddWithValue("@EtebarNasiye", EtebarNasiye);
                cmd.Parameters.AddWithValue("@EtebarCheque", EtebarCheque);
                cmd.Parameters.AddWithValue("@CloseAfterInsertMali", CloseAfterInsertMali);
                cmd.Parameters.AddWithValue("@SabetTakhfifFactor", SabetTakhfifFactor);
                cmd.Parameters.AddWithValue("@CloseAfterInsertPart", CloseAfterInsertPart);
                cmd.Parameters.AddWithValue("@RecentFactor", RecentFactor);
                cmd.Parameters.AddWithValue("@RecentSanad", RecentSanad);
                cmd.Parameters.AddWithValue("@WarningZeroUnitPrice", WarningZeroUnitPrice);
                cmd.Parameters.AddWithValue("@PCodeFactor", PCodeFactor);
                cmd.Parameters.AddWithValue("@SwapRowsFactor", SwapRowsFactor);
                cmd.Parameters.AddWithValue("@ShowSelectPUnitFactor", ShowSelectPUnitFactor);
                // GetSetting uses 5 when nothing is stored here, and the CheckAutoLock flag on the
                // next line defaults to true there.
                cmd.Parameters.AddWithValue("@AutoLockMinutes", AutoLockMinutes);
                cmd.Parameters.AddWithValue("@CheckAutoLock", CheckAutoLock);
                cmd.Parameters.AddWithValue("@ShowZayeatTablePrintFactor", ShowZayeatTablePrintFactor);
                cmd.Parameters.AddWithValue("@ShowRialiStockPart", ShowRialiStockPart);
                cmd.Parameters.AddWithValue("@ShowLastPricePart", ShowLastPricePart);
                cmd.Parameters.AddWithValue("@ShowCurrentPricePart", ShowCurrentPricePart);
                cmd.Parameters.AddWithValue("@PrintMaliAfterInser", PrintMaliAfterInser);
                cmd.Parameters.AddWithValue("@PrintPreviewMali", PrintPreviewMali);
                cmd.Parameters.AddWithValue("@PrintOnA4MaliMoeen", PrintOnA4MaliMoeen);
                cmd.Parameters.AddWithValue("@ShowAnbarNameFactor", ShowAnbarNameFactor);
                cmd.Parameters.AddWithValue("@UsePunit", UsePunit);
                cmd.Parameters.AddWithValue("@SelectDefaultCustomerFactor", SelectDefaultCustomerFactor);
                cmd.Parameters.AddWithValue("@BranchCode", BranchCode);
                cmd.Parameters.AddWithValue("@ShowAnbarKolFactor", ShowAnbarKolFactor);
                cmd.Parameters.AddWithValue("@DoubleClickOpenKeyBoard", DoubleClickOpenKeyBoard);
                cmd.Parameters.AddWithValue("@CheckMandeh", CheckMandeh);
                cmd.Parameters.AddWithValue("@ChDetialMotafareghe", ChDetialMotafareghe);
                cmd.Parameters.AddWithValue("@IsShowDesignReport", IsShowDesignReport);
                cmd.Parameters.AddWithValue("@PosPcCode", PosPcCode);
                cmd.Parameters.AddWithValue("@FrmChangePart", FrmChangePart);
                cmd.Parameters.AddWithValue("@FactorMaxCount", FactorMaxCount);
                cmd.Parameters.AddWithValue("@IsPosConnected", IsPosConnected);
                cmd.Parameters.AddWithValue("@IsUseTarazoo", IsUseTarazoo);
                cmd.Parameters.AddWithValue("@IsSadrGroup", IsSadrGroup);
                cmd.Parameters.AddWithValue("@IsSadrLSG", IsSadrLSG);
                // The port name is sent as given. GetSetting trims spaces when it reads the value
                // back, and UpdateTrazooSetting writes the same column for the logged-in user.
                cmd.Parameters.AddWithValue("@SadrSimpleCOM", SadrSimpleCOM);
                cmd.Parameters.AddWithValue("@rbPrintPartA4", rbPrintPartA4);
                cmd.Parameters.AddWithValue("@rbPrintPartA5", rbPrintPartA5);
                cmd.Parameters.AddWithValue("@rbRialInPrint", rbRialInPrint);
                cmd.Parameters.AddWithValue("@rbTomanInPrint", rbTomanInPrint);
                cmd.Parameters.AddWithValue("@PishrafteInSellFactor", PishrafteInSellFactor);
                // The SQL name is spelled @DetailNaghdCartInSellFactor, while the C# argument is
                // DetialNaghdCartInSellFactor. The string is what the procedure matches, and the
                // next line keeps the Detial spelling in its SQL name.
                cmd.Parameters.AddWithValue("@DetailNaghdCartInSellFactor", DetialNaghdCartInSellFactor);
                cmd.Parameters.AddWithValue("@DetialNaghdInSellFactor", DetialNaghdInSellFactor);
                cmd.Parameters.AddWithValue("@ShowDetailInSellFactor", ShowDetialInSellFactor);
                cmd.Parameters.AddWithValue("@ChangeCustomerInSellFactor", ChangeCustomerInSellFactor);
                cmd.Parameters.AddWithValue("@ShowFinalCodeInKharid", ShowFinalCodeInKharid);
                cmd.Parameters.AddWithValue("@ShowBarCodeInSelectPart", ShowBarCodeInSelectPart);
                cmd.Parameters.AddWithValue("@chHorofFactor", chHorofFactor);
                cmd.Parameters.AddWithValue("@chSettingPrint", chSettingPrint);
                cmd.Parameters.AddWithValue("@chBarCodeVazni", chBarCodeVazni);
                cmd.Parameters.AddWithValue("@chShowBuyPriceInSelectPart", chShowBuyPriceInSelectPart);
                cmd.Parameters.AddWithValue("@CountBarCodeVazni", CountBarCodeVazni);
                cmd.Parameters.AddWithValue("@chDateInPrintFactor", chDateInPrintFactor);
                cmd.Parameters.AddWithValue("@chCustomerInPrintFactor", chCustomerInPrintFactor);
                cmd.Parameters.AddWithValue("@chDefaultPriceCode", chDefaultPriceCode);
                cmd.Parameters.AddWithValue("@chSortPart", chSortPart);
                cmd.Parameters.AddWithValue("@chSortCustomer", chSortCustomer);
                cmd.Parameters.AddWithValue("@chShowAllPricePart", chShowAllPricePart);
                cmd.Parameters.AddWithValue("@TypeReportAnbar", TypeReportAnbar);
                cmd.Parameters.AddWithValue("@chShowRizHesab8Cm", chShowRizHesab8Cm);
                // chShowLastPriceFroCustomer is sent as @chShowLastPriceForCustomer.
                // SaveSettingUser supplies it from setting.chShowLastPriceForCustomer.
                cmd.Parameters.AddWithValue("@chShowLastPriceForCustomer", chShowLastPriceFroCustomer);
                cmd.Parameters.AddWithValue("@chSearchWithStartPart", chSearchWithStartPart);
                cmd.Parameters.AddWithValue("@chGetPriceMoreInFactor", chGetPriceMoreInFactor);
                cmd.Parameters.AddWithValue("@chRestoreFactor", chRestoreFactor);
                cmd.Parameters.AddWithValue("@chDontShowZeroExist", chDontShowZeroExist);
                cmd.Parameters.AddWithValue("@chDontShowNegativeExist", chDontShowNegativeExist);
                cmd.Parameters.AddWithValue("@chMorePriceInFactor", chMorePriceInFactor);
                cmd.Parameters.AddWithValue("@chShowHistoryPrint", chShowHistoryPrint);
                cmd.Parameters.AddWithValue("@AlarmBedWithDays", AlarmBedWithDays);
                cmd.Parameters.AddWithValue("@chPartFastSellFactor", chPartFastSellFactor);
                cmd.Parameters.AddWithValue("@BankAccCodeDefault", BankAccCodeDefault);
                cmd.Parameters.AddWithValue("@chShowPrice1InFactor", chShowPrice1InFactor);
                cmd.Parameters.AddWithValue("@chShowPrice2InFactor", chShowPrice2InFactor);
                cmd.Parameters.AddWithValue("@chRepeatTakhfifInFactor", chRepeatTakhfifInFactor);
                cmd.Parameters.AddWithValue("@chShowAnbarInPart", chShowAnbarInPart);
                cmd.Parameters.AddWithValue("@chBackupFlash", chBackupFlash);
                cmd.Parameters.AddWithValue("@chTimerPreFactor", chTimerPreFactor);
                cmd.Parameters.AddWithValue("@CountTimerPreFactor", CountTimerPreFactor);
                cmd.Parameters.AddWithValue("@BackupPathFlash", BackupPathFlash);
                cmd.Parameters.AddWithValue("@IsUseMultiPrint", IsUseMultiPrint);
                cmd.Parameters.AddWithValue("@SpecialAghlam", SpecialAghlam);
                cmd.Parameters.AddWithValue("@AnbarBargashtiInShowPart", AnbarBargashtiInShowPart);
                cmd.Parameters.AddWithValue("@SortF8", SortF8);
                // When SaveSettingUser is the caller, @rbtnScaleBarCodeJam and
                // @chUseScaleBarcodeJam both receive setting.rbtnScaleBarCodeJam, so the two
                // columns get the same value. UpdateTrazooSetting likewise writes its
                // chUseScaleBarcodeJam argument into the rbtnScaleBarCodeJam column.
                cmd.Parameters.AddWithValue("@rbtnScaleBarCodeJam", rbtnScaleBarCodeJam);
                cmd.Parameters.AddWithValue("@chProduce", chProduce);
                cmd.Parameters.AddWithValue("@chUseScaleBarcodeJam", chUseScaleBarcodeJam);
                cmd.Parameters.AddWithValue("@chChangePriceSellFactor", chChangePriceSellFactor);
                cmd.Parameters.AddWithValue("@IsKarinPC100", IsKarinPC100);
                cmd.Parameters.AddWithValue("@IsMaliatKol", IsMaliatKol);
                cmd.Parameters.AddWithValue("@IsAvarezKol", IsAvarezKol);
                // MaliatKol and AvarezKol are long values, so AddWithValue sends them as bigint
                // next to the matching IsMaliatKol and IsAvarezKol flags.
                cmd.Parameters.AddWithValue("@MaliatKol", MaliatKol);
                cmd.Parameters.AddWithValue("@AvarezKol", AvarezKol);
                cmd.Parameters.AddWithValue("@chAndroid", chAndroid);
                // The argument BarcodeVazniVS and SaveSettingUser's setting.BarCodeVazniVS differ
                // only in letter case. The argument is positional, so the value arrives unchanged.
                cmd.Parameters.AddWithValue("@BarcodeVazniVS", BarcodeVazniVS);
                cmd.Parameters.AddWithValue("@IsRadin8800", IsRadin8800);
                cmd.Parameters.AddWithValue("@RadinRealFactor", RadinRealFactor);
                cmd.Parameters.AddWithValue("@ReadLastFactor", ReadLastFactor);
                // This uses the same ReturnValue mechanism as InsertAppSetting. The procedure's
                // RETURN code is the only outcome this method reports.
                RetVal = cmd.Parameters.Add("RetVal", SqlDbType.Int);
                RetVal.Direction = System.Data.ParameterDirection.ReturnValue;
                // The connection is opened last, after all parameters have been added, so it stays
                // open only for the execute call.
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Errors are logged under this method's name. The caller then receives false,
                // converted from the return value that was never set.
                Controller.Log.LogFile(ex,"InsertUserSetting", "SettingCls", "hesabdariSoft.App_Data", "", ex.Message.ToString());
            }
            finally
            {
                Connection.con.Close();
            }
            // Example: if sp_UserSettings returns 1, SaveSettingUser reports success. If it
            // returns 0, SaveSettingUser reports failure, although SaveSettingUser's follow-up
            // UPDATE still runs.
            result = Convert.ToBoolean(RetVal.Value);
            return result;
        }

        public static void Delete(int AppSettings_ID, int UserId)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("sp_AppSettings", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                // @Type 40 is the only branch this class sends with an @User parameter. The row is
                // chosen by @AppSettings_ID.
                cmd.Parameters.AddWithValue("@Type", 40);
                cmd.Parameters.AddWithValue("@AppSettings_ID", AppSettings_ID);
                cmd.Parameters.AddWithValue("@User", UserId);
                // The connection is opened after the three parameters are added and closed in the
                // finally, like every SqlCommand method in this class.
                Connection.con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex,"Delete", "PosCls", "hesabdariSoft.App_Data", "", ex.Message.ToString());
            }
            finally
            {
                Connection.con.Close();
            }
        }
         public static bool UpdateAppSetting(int AppSettings_ID, string Company_Name, string Company_Address, string LogoImage, string Company_Phone, string Company_Mobile, bool ShowInfoMalekFactor, bool GetBackup, string BackUpPath, bool SendSms, int SendSmsMinutes, bool UseWebServiceForSms, int SmsWebService, string SmsWebServiceUser, string SmsWebServicePassword, string SmsWebServiceNumber, bool CheckAutoBackup, int TimeBackup, bool ShowHelp, int FrmFactorAlert, int FrmPartAlert, int FrmAnbarAlert, int FrmCustomerAlert, int FrmMaliAlert, int FrmPermissionAlert, int FrmMainAlert, int UserCodeUp, bool isNet,
            string PostalCode, string EconomicalNumber, string NationalNumber, string LegalAddress, bool ChangeQTYOnProduce)
        {
            bool result = true;
            SqlParameter RetVal = null;
            try
            {
                // This is the same procedure as the insert. The @Type below and the extra
                // @AppSettings_ID parameter make this call the update.
                SqlCommand cmd = new SqlCommand("sp_AppSettings", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                // @Type 30 selects the update branch used here. The row is identified by
                // @AppSettings_ID.
                cmd.Parameters.AddWithValue("@Type", 30);
                cmd.Parameters.AddWithValue("@PostalCode", PostalCode);
                cmd.Parameters.AddWithValue("@EconomicalNumber", EconomicalNumber);
                cmd.Parameters.AddWithValue("@NationalNumber", NationalNumber);
                cmd.Parameters.AddWithValue("@LegalAddress", LegalAddress);
                // SaveSettingApp takes this ID from the first row that ShowAll returns.
                cmd.Parameters.AddWithValue("@AppSettings_ID", AppSettings_ID);
                cmd.Parameters.AddWithValue("@Company_Name", Company_Name);
                cmd.Parameters.AddWithValue("@Company_Address", Company_Address);
                cmd.Parameters.AddWithValue("@LogoImage", LogoImage);
                cmd.Parameters.AddWithValue("@Company_Phone", Company_Phone);
                cmd.Parameters.AddWithValue("@Company_Mobile", Company_Mobile);
                cmd.Parameters.AddWithValue("@ShowInfoMalekFactor", ShowInfoMalekFactor);
                cmd.Parameters.AddWithValue("@GetBackup", GetBackup);
                cmd.Parameters.AddWithValue("@BackUpPath", BackUpPath);
                cmd.Parameters.AddWithValue("@SendSms", SendSms);
                cmd.Parameters.AddWithValue("@SendSmsMinutes", SendSmsMinutes);
                cmd.Parameters.AddWithValue("@UseWebServiceForSms", UseWebServiceForSms);
                cmd.Parameters.AddWithValue("@SmsWebService", SmsWebService);
                cmd.Parameters.AddWithValue("@SmsWebServiceUser", SmsWebServiceUser);
                cmd.Parameters.AddWithValue("@SmsWebServicePassword", SmsWebServicePassword);
                cmd.Parameters.AddWithValue("@SmsWebServiceNumber", SmsWebServiceNumber);
                cmd.Parameters.AddWithValue("@CheckAutoBackup", CheckAutoBackup);
                cmd.Parameters.AddWithValue("@TimeBackup", TimeBackup);
                cmd.Parameters.AddWithValue("@ShowHelp", ShowHelp);
                cmd.Parameters.AddWithValue("@FrmFactorAlert", FrmFactorAlert);
                cmd.Parameters.AddWithValue("@FrmPartAlert", FrmPartAlert);
                cmd.Parameters.AddWithValue("@FrmAnbarAlert", FrmAnbarAlert);
                cmd.Parameters.AddWithValue("@FrmCustomerAlert", FrmCustomerAlert);
                cmd.Parameters.AddWithValue("@FrmMaliAlert", FrmMaliAlert);
                cmd.Parameters.AddWithValue("@FrmPermissionAlert", FrmPermissionAlert);
                cmd.Parameters.AddWithValue("@FrmMainAlert", FrmMainAlert);
                // The changing user is passed in as UserCodeUp rather than read from
                // AutenticationCls here. SaveSettingApp supplies the logged-in user.
                cmd.Parameters.AddWithValue("@UserCode", UserCodeUp);
                cmd.Parameters.AddWithValue("@IsNet", isNet);
                cmd.Parameters.AddWithValue("@ChangeQTYOnProduce", ChangeQTYOnProduce);
                RetVal = cmd.Parameters.Add("RetVal", SqlDbType.Int);
                RetVal.Direction = System.Data.ParameterDirection.ReturnValue;
                // The connection is opened only after all parameters are set. The finally closes
                // it again before the RETURN code is converted.
                Connection.con.Open();
                // The return value is filled once this call completes. The affected-row count that
                // ExecuteNonQuery returns is ignored.
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // After logging, execution continues to the conversion below. A call that never
                // finished leaves the value null, which converts to false.
                Controller.Log.LogFile(ex,"UpdateAppSetting", "SettingCls", "hesabdariSoft.App_Data", "", ex.Message.ToString());
            }
            finally
            {
                Connection.con.Close();
            }
            // Example: RETURN 1 gives true and RETURN 0 gives false. Any other non-zero code also
            // gives true.
            result = Convert.ToBoolean(RetVal.Value);
            return result;
        }
        public static bool UpdatePublishDate(int AppSettings_ID, bool UpgradeRequired, DateTime PublishDate, int UserCodeUp)
        {
            bool result = true;
            SqlParameter RetVal = null;
            try
            {
                // This uses the same procedure and @Type as UpdateAppSetting. On the C# side, the
                // shorter parameter list is the only difference.
                SqlCommand cmd = new SqlCommand("sp_AppSettings", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                // The same @Type 30 as UpdateAppSetting is used, but only the ID, the upgrade
                // flag, the publish date and the user are sent.
                cmd.Parameters.AddWithValue("@Type", 30);
                cmd.Parameters.AddWithValue("@AppSettings_ID", AppSettings_ID);
                cmd.Parameters.AddWithValue("@UpgradeRequired", UpgradeRequired);
                // The DateTime is sent with its time part. GetSetting reads it back from the
                // company row and uses a fixed fallback when it is missing.
                cmd.Parameters.AddWithValue("@PublishDate", PublishDate);
                cmd.Parameters.AddWithValue("@UserCode", UserCodeUp);
                RetVal = cmd.Parameters.Add("RetVal", SqlDbType.Int);
                RetVal.Direction = System.Data.ParameterDirection.ReturnValue;
                Connection.con.Open();
                // The affected-row count is ignored; only the RETURN code decides the result.
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex,"UpdatePublishDate", "SettingCls", "hesabdariSoft.App_Data", "", ex.Message.ToString());
            }
            finally
            {
                Connection.con.Close();
            }
            result = Convert.ToBoolean(RetVal.Value);
            return result;
        }

        public static bool UpdateUserSetting(int UserSettings_ID, int UserCode, bool GarantyFactor, bool DarsadTakhfifFactor, bool WarningPartCountScope, bool WarningPartScopePriceFactor, bool ShowGPartFactor, bool ShowZaribFactor, bool UseLastSellPriceFactor, bool UseLastBuyPriceFactor, bool MaliatFactor, bool AvarezFactor, bool BarCodeFactor, bool Factor_Print8Cm, bool ChequeWarningOnStartup, short ChequeWarningOnStartupDays, bool PrintFactorAfterForosh, bool PrintFactorAfterKharid, bool WarningPartCountFactor, bool RegisterVisitorFactor,
            string PrintOnFactor, bool ShowHavaleAnbarFactor, string PrintTextFactor, bool UpdateSellPriceFactor, int PartCountHours, bool PrintPreviewFactor, bool SearchWithStart, char DuplicateRowsFactor, bool WarningChequeBargashtiFactor, bool CloseAfterInsertFactor, bool ShowPriceDifferenceFactor, bool ShowPartPicShowPart, short PartPicSizeHeight, short PartPicSizeWidth, bool CloseAfterInsertSanad, bool ShowDescriptionFactor, bool RegisterTahvildarFactor, int TasvieFactor, int PrintCountFactor, bool RegisterRanandeFactor, int WarningCountNesieFactor, bool WarningNesieFactor, bool EtebarNasiye, bool EtebarCheque, bool CloseAfterInsertMali, bool SabetTakhfifFactor, bool CloseAfterInsertPart, string RecentFactor, string RecentSanad, bool WarningZeroUnitPrice, bool PCodeFactor, bool SwapRowsFactor, bool ShowSelectPUnitFactor, int AutoLockMinutes, bool CheckAutoLock, bool ShowZayeatTablePrintFactor, bool ShowRialiStockPart, bool ShowLastPricePart, bool ShowCurrentPricePart, bool PrintMaliAfterInser, bool PrintPreviewMali, bool PrintOnA4MaliMoeen, bool ShowAnbarNameFactor, int UsePunit, bool SelectDefaultCustomerFactor, int BranchCode, bool ShowAnbarKolFactor, bool DoubleClickOpenKeyBoard, bool CheckMandeh, bool ChDetialMotafareghe, bool IsShowDesignReport, int PosPcCode, int FrmChangePart, int FactorMaxCount, bool IsPosConnected, bool IsUseTarazoo,
            bool IsSadrGroup, bool IsSadrLSG, string SadrSimpleCOM, bool chHorofFactor, bool chSettingPrint, bool chBarCodeVazni, bool chShowBuyPriceInSelectPart, int CountBarCodeVazni, bool chDateInPrintFactor, bool chCustomerInPrintFactor, bool chDefaultPriceCode, bool chSortCustomer, bool chSortPart, bool chShowAllPricePart, string TypeReportAnbar, bool chShowRizHesab8Cm, bool chShowLastPriceFroCustomer, bool chSearchWithStartPart, bool chGetPriceMoreInFactor, bool chDontShowNegativeExist, bool chDontShowZeroExist, bool chMorePriceInFactor, bool chShowHistoryPrint, bool AlarmBedWithDays, bool chRestoreFactor, bool chShowPrice1InFactor, bool chShowPrice2InFactor, bool chRepeatTakhfifInFactor, bool chShowAnbarInPart, bool chPartFastSellFactor, bool chBackupFlash, string BackupPathFlash, int CountTimerPreFactor, bool chTimerPreFactor, bool IsUseMultiPrint, bool UsePriceFromScale, bool SpecialAghlam, bool AnbarBargashtiInShowPart, int SortF8, bool rbtnScaleBarCodeJam, bool chProduce, bool chUseScaleBarcodeJam, bool chChangePriceSellFactor, bool IsKarinPC100, int BankAccCodeDefault, bool IsMaliatKol, long MaliatKol, bool IsAvarezKol, long AvarezKol, bool BarCodeVazniVS, bool chAndroid, bool ShowBarCodeInSelectPart, bool ShowDetialInSellFactor, bool ChangeCustomerInSellFactor, bool ShowFinalCodeInKharid, bool ShiftC, bool ShifL, bool NewPartInSellFactor, bool NesieInSellFactor, bool IsRadin8800, bool RadinRealFactor, bool ReadLastFactor, bool PishrafteInSellFactor, bool DetialNaghdInSellFactor, bool DetialNaghdCartInSellFactor, bool ShowPrinterWindows, char RepeatBarCodeVazni, bool ShowAllSarfaslInF8, bool AlarmSellPriceInBuyFactor, bool IsSql2014, int DefultAnbarCode, bool OpenF10InSellFactor, bool CustomerPriceInF10, bool TasviyeWarning, bool ChequeBarWarningOnStartup, short ChequeBarWarningOnStartupDays, bool KerayeInPishrafte, bool SearchByName_Barcode, bool CustomizeGridColumns, bool CustomerPriceInSellFactor, bool ShowDetailF7InSellFactor, bool BonCart, bool TakhfifCart, bool ResidHavale, bool Peik, bool BirunBar_salon, bool CommentInSellFactor, bool AddOrMinusInSellFactor, int BeginFacNumber, bool MenuGold, int BeginTableNumber, int EndTableNumber, bool PrintPrefactorToFactor,bool chPrintOtomaticPrefactor,bool chBranch,bool rbPrintPartA4,bool rbPrintPartA5,bool rbRialInPrint,bool rbTomanInPrint,bool chShowSumFactors,bool chAlarmSubmitDarPar,bool chAlarmDontKharidByCustomer,int txtDontKharid,bool rbtnAvgBuyPriceFactor,bool chMarkedFactor,bool chShowMotafareghInF8,bool chComputeNameInPart,bool ChDarsadBazaryabINFactor,bool chHoshtarChequeBargastiInMali,bool chShowRizF8,bool chShowRas,bool chIsFactorRasmi, bool chUseDarsadBazaryabPart, bool chDateTasvieFactor , int CountTasvie , bool chSendSmsInFactor , bool chShowQuickInfoFactor, bool chShowGSPartFactor , bool chShowPMakerFactor , bool chShowGarantyDate , bool chShowSumDarsadTakhfif,bool chPersonnelCodeService , bool chConfirmCustomerWeb , bool chMetrazh)

        {
            bool result = true;
            SqlParameter RetVal = null;
            try
            {
                SqlCommand cmd = new SqlCommand("sp_UserSettings", Connection.con);
                cmd.CommandType = CommandType.StoredProcedure;
                // Parameters are matched to sp_UserSettings by name. Several C# names differ from
                // the SQL names, for example DefultAnbarCode goes to @DefaultAnbarCode and ShifL
                // goes to @ShiftLInSellFactor.
                cmd.Parameters.AddWithValue("@Type", 30);
                // A new procedure parameter has to be added both here and in InsertUserSetting,
                // and passed from both calls in SaveSettingUser. Otherwise one of the two paths
                // will not send it.
                cmd.Parameters.AddWithValue("@chMetrazh", chMetrazh);
                cmd.Parameters.AddWithValue("@chConfirmCustomerWeb", chConfirmCustomerWeb);
                cmd.Parameters.AddWithValue("@chpersonnelCodeService", chPersonnelCodeService);
                cmd.Parameters.AddWithValue("@chShowPMakerFactor", chShowPMakerFactor);
                cmd.Parameters.AddWithValue("@chShowGarantyDate", chShowGarantyDate);
                cmd.Parameters.AddWithValue("@chShowSumDarsadTakhfif", chShowSumDarsadTakhfif);
                cmd.Parameters.AddWithValue("@chShowGSPartFactor", chShowGSPartFactor);
                cmd.Parameters.AddWithValue("@chShowQuickInfoFactor", chShowQuickInfoFactor);
                cmd.Parameters.AddWithValue("@chSendSmsInFactor", chSendSmsInFactor);
                cmd.Parameters.AddWithValue("@chDateTasvieFactor", chDateTasvieFactor);
                cmd.Parameters.AddWithValue("@CountDateTasvie", CountTasvie);
                cmd.Parameters.AddWithValue("@chShowRizF8", chShowRizF8);
                cmd.Parameters.AddWithValue("@chUseDarsadBazaryabPart", chUseDarsadBazaryabPart);
                cmd.Parameters.AddWithValue("@chIsFactorRasmi", chIsFactorRasmi);
                cmd.Parameters.AddWithValue("@chShowRas", chShowRas);
                cmd.Parameters.AddWithValue("@chHoshtarChequeBargastiInMali", chHoshtarChequeBargastiInMali);
                cmd.Parameters.AddWithValue("@ChDarsadBazaryabINFactor", ChDarsadBazaryabINFactor);
                cmd.Parameters.AddWithValue("@chComputeNameInPart", chComputeNameInPart);
                cmd.Parameters.AddWithValue("@chShowMotafareghInF8", chShowMotafareghInF8);
                cmd.Parameters.AddWithValue("@chAlarmSubmitDarPar", chAlarmSubmitDarPar);
                cmd.Parameters.AddWithValue("@chMarkedFactor", chMarkedFactor);
                cmd.Parameters.AddWithValue("@rbtnAvgBuyPriceFactor", rbtnAvgBuyPriceFactor);
                cmd.Parameters.AddWithValue("@chShowSumFactors", chShowSumFactors);
                cmd.Parameters.AddWithValue("@PrintOtomaticPrefactor", chPrintOtomaticPrefactor);
                cmd.Parameters.AddWithValue("@PrintPrefactorToFactor", PrintPrefactorToFactor);
                cmd.Parameters.AddWithValue("@MenuGold", MenuGold);
                cmd.Parameters.AddWithValue("@BeginTableNumber", BeginTableNumber);
                cmd.Parameters.AddWithValue("@EndTableNumber", EndTableNumber);
                cmd.Parameters.AddWithValue("@AddOrMinusInSellFactor", AddOrMinusInSellFactor);
                cmd.Parameters.AddWithValue("@CommentInSellFactor", CommentInSellFactor);
                cmd.Parameters.AddWithValue("@BirunBar_salon", BirunBar_salon);
                cmd.Parameters.AddWithValue("@Peik", Peik);
                cmd.Parameters.AddWithValue("@BonCart", BonCart);
                cmd.Parameters.AddWithValue("@TakhfifCart", TakhfifCart);
                cmd.Parameters.AddWithValue("@ResidHavale", ResidHavale);
                cmd.Parameters.AddWithValue("@ShowDetailF7InSellFactor", ShowDetailF7InSellFactor);
                cmd.Parameters.AddWithValue("@SearchByName_Barcode", SearchByName_Barcode);
                cmd.Parameters.AddWithValue("@CustomizeGridColumns", CustomizeGridColumns);
                cmd.Parameters.AddWithValue("@CustomerPriceInSellFactor", CustomerPriceInSellFactor);
                cmd.Parameters.AddWithValue("@KerayeInPishrafte", KerayeInPishrafte);
                cmd.Parameters.AddWithValue("@ChequeBarWarningOnStartup", ChequeBarWarningOnStartup);
                cmd.Parameters.AddWithValue("@ChequeBarWarningOnStartupDays", ChequeBarWarningOnStartupDays);
                cmd.Parameters.AddWithValue("@IsSql2014", IsSql2014);
                cmd.Parameters.AddWithValue("@DefaultAnbarCode", DefultAnbarCode);
                cmd.Parameters.AddWithValue("@OpenF10InSellFactor", OpenF10InSellFactor);
                cmd.Parameters.AddWithValue("@TasviyeWarning", TasviyeWarning);
                cmd.Parameters.AddWithValue("@CustomerPriceInF10", CustomerPriceInF10);
                cmd.Parameters.AddWithValue("@AlarmSellPriceInBuyFactor", AlarmSellPriceInBuyFactor);
                cmd.Parameters.AddWithValue("@ShowAllSarfaslInF8", ShowAllSarfaslInF8);
                cmd.Parameters.AddWithValue("@ShowPrinterWindows", ShowPrinterWindows);
                // @UserSettings_ID is the row key. SaveSettingUser reads it from the first row of
                // ShowSettingByUserCode, and @UserCode is sent as well a few lines below.
                cmd.Parameters.AddWithValue("@UserSettings_ID", UserSettings_ID);
                cmd.Parameters.AddWithValue("@ShiftLInSellFactor", ShifL);
                cmd.Parameters.AddWithValue("@ShiftCInSellFactor", ShiftC);
                cmd.Parameters.AddWithValue("@NewPartInSellFactor", NewPartInSellFactor);
                cmd.Parameters.AddWithValue("@NesieInSellFactor", NesieInSellFactor);
                cmd.Parameters.AddWithValue("@UserCode", UserCode);
                cmd.Parameters.AddWithValue("@GarantyFactor", GarantyFactor);
                cmd.Parameters.AddWithValue("@DarsadTakhfifFactor", DarsadTakhfifFactor);
                cmd.Parameters.AddWithValue("@WarningPartCountScope", WarningPartCountScope);
                cmd.Parameters.AddWithValue("@WarningPartScopePriceFactor", WarningPartScopePriceFactor);
                cmd.Parameters.AddWithValue("@ShowGPartFactor", ShowGPartFactor);
                cmd.Parameters.AddWithValue("@ShowZaribFactor", ShowZaribFactor);
                cmd.Parameters.AddWithValue("@UseLastSellPriceFactor", UseLastSellPriceFactor);
                cmd.Parameters.AddWithValue("@UseLastBuyPriceFactor", UseLastBuyPriceFactor);
                cmd.Parameters.AddWithValue("@MaliatFactor", MaliatFactor);
                cmd.Parameters.AddWithValue("@AvarezFactor", AvarezFactor);
                // txtDontKharid and chAlarmDontKharidByCustomer are written a second time, with
                // the same values, by the follow-up UPDATE in SaveSettingUser.
                cmd.Parameters.AddWithValue("@txtDontKharid", txtDontKharid);
                cmd.Parameters.AddWithValue("@chAlarmDontKharidByCustomer", chAlarmDontKharidByCustomer);
                cmd.Parameters.AddWithValue("@BarCodeFactor", BarCodeFactor);
                cmd.Parameters.AddWithValue("@Factor_Print8Cm", Factor_Print8Cm);
                cmd.Parameters.AddWithValue("@ChequeWarningOnStartup", ChequeWarningOnStartup);
                cmd.Parameters.AddWithValue("@ChequeWarningOnStartupDays", ChequeWarningOnStartupDays);
                cmd.Parameters.AddWithValue("@PrintFactorAfterForosh", PrintFactorAfterForosh);
                cmd.Parameters.AddWithValue("@PrintFactorAfterKharid", PrintFactorAfterKharid);
                cmd.Parameters.AddWithValue("@WarningPartCountFactor", WarningPartCountFactor);
                cmd.Parameters.AddWithValue("@RegisterVisitorFactor", RegisterVisitorFactor);
                cmd.Parameters.AddWithValue("@PrintOnFactor", PrintOnFactor);
                cmd.Parameters.AddWithValue("@ShowHavaleAnbarFactor", ShowHavaleAnbarFactor);
                cmd.Parameters.AddWithValue("@PrintTextFactor", PrintTextFactor);
                cmd.Parameters.AddWithValue("@UpdateSellPriceFactor", UpdateSellPriceFactor);
                cmd.Parameters.AddWithValue("@PartCountHours", PartCountHours);
                cmd.Parameters.AddWithValue("@PrintPreviewFactor", PrintPreviewFactor);
                cmd.Parameters.AddWithValue("@SearchWithStart", SearchWithStart);
                cmd.Parameters.AddWithValue("@DuplicateRowsFactor", DuplicateRowsFactor);
                cmd.Parameters.AddWithValue("@WarningChequeBargashtiFactor", WarningChequeBargashtiFactor);
                cmd.Parameters.AddWithValue("@CloseAfterInsertFactor", CloseAfterInsertFactor);
                cmd.Parameters.AddWithValue("@ShowPriceDifferenceFactor", ShowPriceDifferenceFactor);
                cmd.Parameters.AddWithValue("@ShowPartPicShowPart", ShowPartPicShowPart);
                cmd.Parameters.AddWithValue("@PartPicSizeHeight", PartPicSizeHeight);
                cmd.Parameters.AddWithValue("@PartPicSizeWidth", PartPicSizeWidth);
                cmd.Parameters.AddWithValue("@CloseAfterInsertSanad", CloseAfterInsertSanad);
                cmd.Parameters.AddWithValue("@ShowDescriptionFactor", ShowDescriptionFactor);
                cmd.Parameters.AddWithValue("@RegisterTahvildarFactor", RegisterTahvildarFactor);
                cmd.Parameters.AddWithValue("@TasvieFactor", TasvieFactor);
                cmd.Parameters.AddWithValue("@PrintCountFactor", PrintCountFactor);
                cmd.Parameters.AddWithValue("@BeginFacNumber", BeginFacNumber);
                cmd.Parameters.AddWithValue("@RegisterRanandeFactor", RegisterRanandeFactor);
                cmd.Parameters.AddWithValue("@WarningCountNesieFactor", WarningCountNesieFactor);
                cmd.Parameters.AddWithValue("@WarningNesieFactor", WarningNesieFactor);
                cmd.Parameters.AddWithValue("@EtebarNasiye", EtebarNasiye);
                cmd.Parameters.AddWithValue("@EtebarCheque", EtebarCheque);
                cmd.Parameters.AddWithValue("@CloseAfterInsertMali", CloseAfterInsertMali);
                cmd.Parameters.AddWithValue("@SabetTakhfifFactor", SabetTakhfifFactor);
                cmd.Parameters.AddWithValue("@CloseAfterInsertPart", CloseAfterInsertPart);
                cmd.Parameters.AddWithValue("@RecentFactor", RecentFactor);
                cmd.Parameters.AddWithValue("@RecentSanad", RecentSanad);
                cmd.Parameters.AddWithValue("@WarningZeroUnitPrice", WarningZeroUnitPrice);
                cmd.Parameters.AddWithValue("@PCodeFactor", PCodeFactor);
                cmd.Parameters.AddWithValue("@SwapRowsFactor", SwapRowsFactor);
                cmd.Parameters.AddWithValue("@ShowSelectPUnitFactor", ShowSelectPUnitFactor);
                cmd.Parameters.AddWithValue("@AutoLockMinutes", AutoLockMinutes);
                cmd.Parameters.AddWithValue("@CheckAutoLock", CheckAutoLock);
                cmd.Parameters.AddWithValue("@ShowZayeatTablePrintFactor", ShowZayeatTablePrintFactor);
                cmd.Parameters.AddWithValue("@ShowRialiStockPart", ShowRialiStockPart);
                cmd.Parameters.AddWithValue("@ShowLastPricePart", ShowLastPricePart);
                cmd.Parameters.AddWithValue("@ShowCurrentPricePart", ShowCurrentPricePart);
                cmd.Parameters.AddWithValue("@PrintMaliAfterInser", PrintMaliAfterInser);
                cmd.Parameters.AddWithValue("@PrintPreviewMali", PrintPreviewMali);
                cmd.Parameters.AddWithValue("@PrintOnA4MaliMoeen", PrintOnA4MaliMoeen);
                cmd.Parameters.AddWithValue("@ShowAnbarNameFactor", ShowAnbarNameFactor);
                cmd.Parameters.AddWithValue("@UsePunit", UsePunit);
                cmd.Parameters.AddWithValue("@SelectDefaultCustomerFactor", SelectDefaultCustomerFactor);
                cmd.Parameters.AddWithValue("@BranchCode", BranchCode);
                cmd.Parameters.AddWithValue("@ShowAnbarKolFactor", ShowAnbarKolFactor);
                cmd.Parameters.AddWithValue("@DoubleClickOpenKeyBoard", DoubleClickOpenKeyBoard);
                cmd.Parameters.AddWithValue("@CheckMandeh", CheckMandeh);
                cmd.Parameters.AddWithValue("@ChDetialMotafareghe", ChDetialMotafareghe);
                cmd.Parameters.AddWithValue("@IsShowDesignReport", IsShowDesignReport);
                cmd.Parameters.AddWithValue("@PosPcCode", PosPcCode);
                cmd.Parameters.AddWithValue("@FrmChangePart", FrmChangePart);
                cmd.Parameters.AddWithValue("@FactorMaxCount", FactorMaxCount);
                cmd.Parameters.AddWithValue("@IsPosConnected", IsPosConnected);
                cmd.Parameters.AddWithValue("@IsUseTarazoo", IsUseTarazoo);
                cmd.Parameters.AddWithValue("@IsSadrGroup", IsSadrGroup);
                cmd.Parameters.AddWithValue("@IsSadrLSG", IsSadrLSG);
                // rbRialInPrint, rbTomanInPrint, rbPrintPartA4 and rbPrintPartA5 are sent here and
                // written again by SaveSettingUser's follow-up UPDATE. GetSetting reads the A4 and
                // A5 values back from the user row.
                cmd.Parameters.AddWithValue("@rbRialInPrint", rbRialInPrint);
                cmd.Parameters.AddWithValue("@rbTomanInPrint", rbTomanInPrint);
                cmd.Parameters.AddWithValue("@rbPrintPartA4", rbPrintPartA4);
                cmd.Parameters.AddWithValue("@rbPrintPartA5", rbPrintPartA5);
                cmd.Parameters.AddWithValue("@PishrafteInSellFactor", PishrafteInSellFactor);
                cmd.Parameters.AddWithValue("@DetailNaghdCartInSellFactor", DetialNaghdCartInSellFactor);
                cmd.Parameters.AddWithValue("@DetialNaghdInSellFactor", DetialNaghdInSellFactor);
                cmd.Parameters.AddWithValue("@ShowDetailInSellFactor", ShowDetialInSellFactor);
                cmd.Parameters.AddWithValue("@ChangeCustomerInSellFactor", ChangeCustomerInSellFactor);
                cmd.Parameters.AddWithValue("@ShowFinalCodeInKharid", ShowFinalCodeInKharid);
                cmd.Parameters.AddWithValue("@chHorofFactor", chHorofFactor);
                cmd.Parameters.AddWithValue("@chSettingPrint", chSettingPrint);
                cmd.Parameters.AddWithValue("@chBarCodeVazni", chBarCodeVazni);
                cmd.Parameters.AddWithValue("@chShowBuyPriceInSelectPart", chShowBuyPriceInSelectPart);
                cmd.Parameters.AddWithValue("@CountBarCodeVazni", CountBarCodeVazni);
                cmd.Parameters.AddWithValue("@SadrSimpleCOM", SadrSimpleCOM);
                cmd.Parameters.AddWithValue("@chDateInPrintFactor", chDateInPrintFactor);
                cmd.Parameters.AddWithValue("@chCustomerInPrintFactor", chCustomerInPrintFactor);
                cmd.Parameters.AddWithValue("@chDefaultPriceCode", chDefaultPriceCode);
                cmd.Parameters.AddWithValue("@chSortPart", chSortPart);
                cmd.Parameters.AddWithValue("@chSortCustomer", chSortCustomer);
                cmd.Parameters.AddWithValue("@chShowAllPricePart", chShowAllPricePart);
                cmd.Parameters.AddWithValue("@TypeReportAnbar", TypeReportAnbar);
                cmd.Parameters.AddWithValue("@chShowRizHesab8Cm", chShowRizHesab8Cm);
                cmd.Parameters.AddWithValue("@chShowLastPriceForCustomer", chShowLastPriceFroCustomer);
                cmd.Parameters.AddWithValue("@chSearchWithStartPart", chSearchWithStartPart);
                cmd.Parameters.AddWithValue("@chGetPriceMoreInFactor", chGetPriceMoreInFactor);
                cmd.Parameters.AddWithValue("@chRestoreFactor", chRestoreFactor);
                cmd.Parameters.AddWithValue("@chDontShowZeroExist", chDontShowZeroExist);
                cmd.Parameters.AddWithValue("@chDontShowNegativeExist", chDontShowNegativeExist);
                cmd.Parameters.AddWithValue("@chMorePriceInFactor", chMorePriceInFactor);
                cmd.Parameters.AddWithValue("@chShowHistoryPrint", chShowHistoryPrint);
                cmd.Parameters.AddWithValue("@AlarmBedWithDays", AlarmBedWithDays);
                cmd.Parameters.AddWithValue("@chPartFastSellFactor", chPartFastSellFactor);
                cmd.Parameters.AddWithValue("@chShowPrice1InFactor", chShowPrice1InFactor);
                cmd.Parameters.AddWithValue("@chShowPrice2InFactor", chShowPrice2InFactor);
                cmd.Parameters.AddWithValue("@chRepeatTakhfifInFactor", chRepeatTakhfifInFactor);
                cmd.Parameters.AddWithValue("@chShowAnbarInPart", chShowAnbarInPart);
                cmd.Parameters.AddWithValue("@chBackupFlash", chBackupFlash);
                cmd.Parameters.AddWithValue("@chTimerPreFactor", chTimerPreFactor);
                cmd.Parameters.AddWithValue("@CountTimerPreFactor", CountTimerPreFactor);
                cmd.Parameters.AddWithValue("@BackupPathFlash", BackupPathFlash);
                cmd.Parameters.AddWithValue("@IsUseMultiPrint", IsUseMultiPrint);
                cmd.Parameters.AddWithValue("@SpecialAghlam", SpecialAghlam);
                cmd.Parameters.AddWithValue("@AnbarBargashtiInShowPart", AnbarBargashtiInShowPart);
                cmd.Parameters.AddWithValue("@SortF8", SortF8);
                cmd.Parameters.AddWithValue("@rbtnScaleBarCodeJam", rbtnScaleBarCodeJam);
                cmd.Parameters.AddWithValue("@chProduce", chProduce);
                cmd.Parameters.AddWithValue("@chUseScaleBarcodeJam", chUseScaleBarcodeJam);
                cmd.Parameters.AddWithValue("@chChangePriceSellFactor", chChangePriceSellFactor);
                cmd.Parameters.AddWithValue("@IsKarinPC100", IsKarinPC100);
                cmd.Parameters.AddWithValue("@BankAccCodeDefault", BankAccCodeDefault);
                cmd.Parameters.AddWithValue("@IsMaliatKol", IsMaliatKol);
                cmd.Parameters.AddWithValue("@IsAvarezKol", IsAvarezKol);
                cmd.Parameters.AddWithValue("@MaliatKol", MaliatKol);
                cmd.Parameters.AddWithValue("@AvarezKol", AvarezKol);
                cmd.Parameters.AddWithValue("@chAndroid", chAndroid);
                cmd.Parameters.AddWithValue("@ShowBarCodeInSelectPart", ShowBarCodeInSelectPart);
                // The argument BarCodeVazniVS is sent as @BarcodeVazniVS. Only the string spelling
                // matters to the procedure.
                cmd.Parameters.AddWithValue("@BarcodeVazniVS", BarCodeVazniVS);
                cmd.Parameters.AddWithValue("@IsRadin8800", IsRadin8800);
                cmd.Parameters.AddWithValue("@RadinRealFactor", RadinRealFactor);
                cmd.Parameters.AddWithValue("@ReadLastFactor", ReadLastFactor);
               
                

                RetVal = cmd.Parameters.Add("RetVal", SqlDbType.Int);
                RetVal.Direction = System.Data.ParameterDirection.ReturnValue;
                // The connection is opened only once the command is complete, and the finally
                // closes it before RetVal is read.
                Connection.con.Open();
                cmd.ExecuteNonQuery();
               
            }
            catch (Exception ex)
            {
                
                // Errors are logged under this method's name and not rethrown. SaveSettingUser
                // then still runs its follow-up UPDATE, with a false result.
                Controller.Log.LogFile(ex,"UpdateUserSetting", "SettingCls", "hesabdariSoft.App_Data", "", ex.Message.ToString());
            }
            finally
            {
                Connection.con.Close();
            }
            // Example: a RETURN of 1 makes SaveSettingUser return true for this user, and a RETURN
            // of 0 makes it return false.
            result = Convert.ToBoolean(RetVal.Value);
            return result;
        }


        #region Get Setting Keylock

        /// <summary>
        /// Reads the SliderLock flag for the logged-in user. ISNULL turns a null column into 0, and
        /// the cast gives the scalar a bit type.
        /// </summary>
        public static bool GetSliderLockForUser()
        {
            // The query text is built in pieces. The newlines are only whitespace to SQL Server.
            string export = "";            
            try
            {                
                export += "Select Cast(( \n";
                export += "select ISNull(SliderLock, 0)  From\n";
                export += "UserSettings\n";
                // Example for logged-in user 7: the text reads Select Cast(( select
                // ISNull(SliderLock, 0) From UserSettings where UserCode = 7 ) as Bit) as
                // SliderLock. With no matching row, the outer SELECT still returns one row holding
                // NULL, because ISNULL only applies to rows the subquery finds. With two matching
                // rows, the subquery raises an error, which the catch reports.
                export += "where UserCode = " + AutenticationCls.usercode + "\n";
                export += ") as Bit) as SliderLock\n";

                // Any error is reported and the method falls through to return false.
                return Convert.ToBoolean(Connection.ExecuteScalerMyQuery(export, null, "GetSliderLockForUser"));
            }
            catch (Exception ex)
            {
                // The error is shown with a fixed title and the method name, and control falls
                // through to the return false below.
                ErrorHandler.ShowError("خطا", ex, true, "GetSliderLockForUser");
            }
            return false;
        }

        /// <summary>
        /// A null column becomes -1, and -1 is also returned when the query fails, so callers
        /// cannot tell the two cases apart.
        /// </summary>
        public static int GetSliderLockGCode()
        {
            string export = "";
            try
            {
                export += "Select Cast(( \n";
                export += "select ISNull(SliderLockGCode, -1)  From\n";
                export += "UserSettings\n";
                export += "where UserCode = " + AutenticationCls.usercode + "\n";
                // Example: a stored 3 returns 3, and a NULL column returns -1 through ISNULL. A
                // user with no row makes the subquery NULL, and the outer Cast keeps it NULL. The
                // Cast also makes the result an int whatever the column's declared type.
                export += ") as int) as SliderLockGCode\n";

                // The scalar goes through Convert.ToInt32. A result that cannot convert throws,
                // lands in the catch and leads to -1.
                return Convert.ToInt32(Connection.ExecuteScalerMyQuery(export, null, "GetSliderLockGCode"));
            }
            catch (Exception ex)
            {
                ErrorHandler.ShowError("خطا", ex, true, "GetSliderLockGCode");
            }
            return -1;
        }

        #endregion

        #region Update Setting Keylock

        /// <summary>
        /// Updates both lock values only on the logged-in user's row. A user with no row is left
        /// unchanged.
        /// </summary>
        public static void UpdateSliderLockForUser(bool SliderLock, int SliderLockGCode)
        {
            try
            {
                // Example: SliderLock true, SliderLockGCode 5 and logged-in user 7 give Update
                // UserSettings Set SliderLock = 1, SliderLockGCode = 5 where UserCode = 7.
                string export = "Update UserSettings \n" +
                    "Set SliderLock = " + (SliderLock ? 1 : 0) + " \n" +
                    ", SliderLockGCode = " + SliderLockGCode + " \n" +
                    "where UserCode = " + AutenticationCls.usercode + "\n";
                // The statement runs through Connection.ExecuteMyQuery, not through a SqlCommand
                // on Connection.con. This method therefore does not open or close the shared
                // connection itself.
                Connection.ExecuteMyQuery(export, null, true, "UpdateSliderLockForUser");
            }
            catch (Exception ex)
            {
                // Failures are shown to the user and not passed on, so the method returns
                // normally.
                ErrorHandler.ShowError("خطا", ex, true, "UpdateSliderLockForUser");
            }
        }

        #endregion


        public static DataTable ShowAll()
        {
            // The command is created before the try, so only the execution steps are covered by
            // the catch.
            SqlCommand cmd = new SqlCommand("sp_AppSettings", Connection.con);
            // The table is created up front so one is returned even on failure. After an error it
            // has no rows.
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // @Type 1 is sent with no other parameter, so the C# side applies no row filter.
                cmd.Parameters.AddWithValue("@Type", 1);
                Connection.con.Open();
                // Because the connection is already open, Fill leaves it open instead of opening
                // and closing it itself. The finally does the closing.
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                // The log entry has no method or class labels here. The caller gets the empty
                // table.
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }


        #region GetNetFolderSetting

        public static DataTable GetNetFolderSetting()
        {
            SqlCommand cmd = new SqlCommand("sp_AppSettings", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // @Type values are local to each procedure. The 12 here is not the same branch as
                // the 12 that ShowSettingByUserCode sends to sp_UserSettings.
                cmd.Parameters.AddWithValue("@Type", 12);

                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // Fill adds the branch's columns to dt even when it returns no rows, so callers
                // can still look up columns by name on an empty result.
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        #endregion


        #region UpdateNetFolderSetting

        /// <summary>
        /// Saves the network-folder settings for the logged-in user. The returned table is never
        /// filled, so it is always empty.
        /// </summary>
        public static DataTable UpdateNetFolderSetting(string ServerName, string NameFolder, string UserName, string PassWord)
        {
            // The command is constructed outside the try, as in the read methods, even though only
            // ExecuteNonQuery is used here.
            SqlCommand cmd = new SqlCommand("sp_AppSettings", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // No other method in this class sends @Type 31.
                cmd.Parameters.AddWithValue("@Type", 31);

                // The user code comes from the logged-in user, not from an argument, so this
                // method writes for whoever is signed in.
                cmd.Parameters.AddWithValue("@UserCode", AutenticationCls.usercode);
                cmd.Parameters.AddWithValue("@ServerName", ServerName);
                cmd.Parameters.AddWithValue("@NameFolder", NameFolder);
                cmd.Parameters.AddWithValue("@UserName", UserName);
                cmd.Parameters.AddWithValue("@PassWord", PassWord);

                Connection.con.Open();
                // Only the procedure's side effect matters here. Nothing is read back into dt.
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            return dt;
        }

        #endregion


        public static DataTable ShowSettingByUserCode(int UserCode)
        {
            SqlCommand cmd = new SqlCommand("sp_UserSettings", Connection.con);
            DataTable dt = new DataTable();
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Type", 12);
                // The user code is an argument, so GetSetting can load any user's settings, not
                // only the logged-in user's.
                cmd.Parameters.AddWithValue("@UserCode", UserCode);
                Connection.con.Open();
                SqlDataAdapter da = new SqlDataAdapter(cmd);
                // Fill runs on the already open connection, and the finally closes it.
                da.Fill(dt);
            }
            catch (Exception ex)
            {
                Controller.Log.LogFile(ex, "", "", "", "", ex.Message);
            }
            finally
            {
                Connection.con.Close();
            }
            // The table is returned even after an error, then with no rows. Callers check
            // Rows.Count before indexing, either once or per field.
            return dt;
        }

        /// <summary>
        /// Builds a Settings object from the user's row and the company row. Missing rows or
        /// columns fall back to defaults.
        /// </summary>
        public static Properties.Settings GetSetting(int UserCode)
        {
            // For the logged-in user, the fields are written straight into the shared
            // Settings.Default instance, not into a copy.
            Properties.Settings setting = Properties.Settings.Default;            
            try
            {
                // The two reads run one after the other on the shared connection, each opening and
                // closing it. If either one fails it returns an empty table, and every field taken
                // from that table falls back to its default.
                DataTable dt = ShowSettingByUserCode(UserCode);
                DataTable dtApp = ShowAll();

                // When loading a different user, a fresh Settings instance is filled so that the
                // current user's Settings.Default keeps its values. The Save call further down
                // still runs on whichever instance was chosen.
                if (UserCode != AutenticationCls.usercode)
                    setting = new Properties.Settings();

                // SettingsView.Default is used even when another user's Settings instance is being
                // filled. The alert values below therefore always land in the shared view settings
                // and are saved there.
                SettingsView settingView = SettingsView.Default;
                #region user
                // Each field follows the same rule: if there is no row, or the column is DBNull, a
                // fixed default is used. Defaults differ per field, for example
                // WarningPartCountScope defaults to true.
                setting.GarantyFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["GarantyFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["GarantyFactor"]) : false;
                setting.DarsadTakhfifFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["DarsadTakhfifFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["DarsadTakhfifFactor"]) : false;
                setting.WarningPartCountScope = dt.Rows.Count == 0 ? true : dt.Rows[0]["WarningPartCountScope"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["WarningPartCountScope"]) : true;
                setting.WarningPartScopePriceFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["WarningPartScopePriceFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["WarningPartScopePriceFactor"]) : false;
                setting.ShowGPartFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["ShowGPartFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["ShowGPartFactor"]) : false;
                // Company values come from the first AppSettings row only. An empty table gives an
                // empty string.
                setting.CompanyName = dtApp.Rows.Count == 0 ? "" : dtApp.Rows[0]["Company_Name"] != DBNull.Value ? Convert.ToString(dtApp.Rows[0]["Company_Name"]) : "";
                setting.CompanyTel = dtApp.Rows.Count == 0 ? "" : dtApp.Rows[0]["Company_Phone"] != DBNull.Value ? Convert.ToString(dtApp.Rows[0]["Company_Phone"]) : "";
                setting.CompanyMobile = dtApp.Rows.Count == 0 ? "" : dtApp.Rows[0]["Company_Mobile"] != DBNull.Value ? Convert.ToString(dtApp.Rows[0]["Company_Mobile"]) : "";
                // Logo_Image_Address here and LogoImage, read further down with a helper, are two
                // different columns feeding two different settings.
                setting.Logo_Image_Address = dtApp.Rows.Count == 0 ? "" : dtApp.Rows[0]["Logo_Image_Address"] != DBNull.Value ? Convert.ToString(dtApp.Rows[0]["Logo_Image_Address"]) : "";
                setting.ShowZaribFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["ShowZaribFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["ShowZaribFactor"]) : false;
                setting.chMarkedFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["chMarkedFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["chMarkedFactor"]) : false;
                setting.UseLastSellPriceFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["UseLastSellPriceFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["UseLastSellPriceFactor"]) : false;

                setting.UseLastBuyPriceFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["UseLastBuyPriceFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["UseLastBuyPriceFactor"]) : false;
                setting.MaliatFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["MaliatFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["MaliatFactor"]) : false;
                setting.AvarezFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["AvarezFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["AvarezFactor"]) : false;
                setting.BarCodeFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["BarCodeFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["BarCodeFactor"]) : false;
                // The startup cheque warning is on by default, and the day count below defaults to
                // 4.
                setting.ChequeWarningOnStartup = dt.Rows.Count == 0 ? true : dt.Rows[0]["ChequeWarningOnStartup"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["ChequeWarningOnStartup"]) : true;
                // The fallback 4 is converted to Int16 so that both branches of the conditional
                // have the same type as the property.
                setting.ChequeWarningOnStartupDays = dt.Rows.Count == 0 ? Convert.ToInt16(4) : dt.Rows[0]["ChequeWarningOnStartupDays"] != DBNull.Value ? Convert.ToInt16(dt.Rows[0]["ChequeWarningOnStartupDays"]) : Convert.ToInt16(4);
                // Backup options come from the company row, so every user who loads settings gets
                // the same values. GetBackup defaults to true and BackUpPath to an empty string.
                setting.GetBackup = dtApp.Rows.Count == 0 ? true : dtApp.Rows[0]["GetBackup"] != DBNull.Value ? Convert.ToBoolean(dtApp.Rows[0]["GetBackup"]) : true;
                setting.BackUpPath = dtApp.Rows.Count == 0 ? "" : dtApp.Rows[0]["BackUpPath"] != DBNull.Value ? Convert.ToString(dtApp.Rows[0]["BackUpPath"]) : "";
                setting.PrintFactorAfterForosh = dt.Rows.Count == 0 ? false : dt.Rows[0]["PrintFactorAfterForosh"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["PrintFactorAfterForosh"]) : false;
                // Polomp_salemai, like AlarmNewFactorAndroid, Alarm, SodFactorSatri and several
                // other flags read here, is not sent to sp_UserSettings. SaveSettingUser writes
                // these flags with its own UPDATE.
                setting.Polomp_salemai = dt.Rows.Count == 0 ? false : dt.Rows[0]["Polomp_salemai"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["Polomp_salemai"]) : false;
                setting.AlarmNewFactorAndroid = dt.Rows.Count == 0 ? false : dt.Rows[0]["AlarmNewFactorAndroid"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["AlarmNewFactorAndroid"]) : false;
                setting.PrintFactorAfterKharid = dt.Rows.Count == 0 ? false : dt.Rows[0]["PrintFactorAfterKharid"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["PrintFactorAfterKharid"]) : false;
                setting.WarningPartCountFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["WarningPartCountFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["WarningPartCountFactor"]) : false;
                setting.PrintOtomaticPrefactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["PrintOtomaticPrefactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["PrintOtomaticPrefactor"]) : false;
                setting.AlarmNewPreFactorAndroid = dt.Rows.Count == 0 ? false : dt.Rows[0]["AlarmNewPreFactorAndroid"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["AlarmNewPreFactorAndroid"]) : false;
                setting.RegisterVisitorFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["RegisterVisitorFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["RegisterVisitorFactor"]) : false;
                // A4 is the fallback when the user row or the column is missing.
                setting.PrintOnFactor = dt.Rows.Count == 0 ? "A4" : dt.Rows[0]["PrintOnFactor"] != DBNull.Value ? Convert.ToString(dt.Rows[0]["PrintOnFactor"]) : "A4";
                setting.ShowHavaleAnbarFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["ShowHavaleAnbarFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["ShowHavaleAnbarFactor"]) : false;
                // A fixed Persian sentence is the fallback both for a missing row and for a NULL
                // column. An empty string stored in the column is kept as empty, because only
                // DBNull triggers the fallback.
                setting.PrintTextFactor = dt.Rows.Count == 0 ? "کلیه اجناس فوق تا تسویه نهایی نزد اینجانب امانت می باشد" : dt.Rows[0]["PrintTextFactor"] != DBNull.Value ? Convert.ToString(dt.Rows[0]["PrintTextFactor"]) : "کلیه اجناس فوق تا تسویه نهایی نزد اینجانب امانت می باشد";
                setting.UpdateSellPriceFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["UpdateSellPriceFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["UpdateSellPriceFactor"]) : false;
                // Falls back to 1. A stored 0 is kept, because only a missing row or a NULL uses
                // the fallback.
                setting.PartCountHours = dt.Rows.Count == 0 ? 1 : dt.Rows[0]["PartCountHours"] != DBNull.Value ? Convert.ToInt32(dt.Rows[0]["PartCountHours"]) : 1;
                setting.CompanyAddress = dtApp.Rows.Count == 0 ? "" : dtApp.Rows[0]["Company_Address"] != DBNull.Value ? Convert.ToString(dtApp.Rows[0]["Company_Address"]) : "";
                setting.ShowInfoMalekFactor = dtApp.Rows.Count == 0 ? true : dtApp.Rows[0]["ShowInfoMalekFactor"] != DBNull.Value ? Convert.ToBoolean(dtApp.Rows[0]["ShowInfoMalekFactor"]) : true;
                setting.PrintPreviewFactor = dt.Rows.Count == 0 ? true : dt.Rows[0]["PrintPreviewFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["PrintPreviewFactor"]) : true;
                setting.SearchWithStart = dt.Rows.Count == 0 ? false : dt.Rows[0]["SearchWithStart"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["SearchWithStart"]) : false;
                // SendSms and the SMS settings that follow come from the company row and are
                // shared by all users.
                setting.SendSms = dtApp.Rows.Count == 0 ? false : dtApp.Rows[0]["SendSms"] != DBNull.Value ? Convert.ToBoolean(dtApp.Rows[0]["SendSms"]) : false;
                // Convert.ToUInt16 throws for negative values or values above 65535. That ends the
                // load in the catch block, with only the fields set before this point filled in.
                setting.SendSmsMinutes = dtApp.Rows.Count == 0 ? 3 : dtApp.Rows[0]["SendSmsMinutes"] != DBNull.Value ? Convert.ToUInt16(dtApp.Rows[0]["SendSmsMinutes"]) : 3;
                // The stored value must convert to a single character. A longer string throws, and
                // the load stops. 'N' is used when nothing is stored.
                setting.DuplicateRowsFactor = dt.Rows.Count == 0 ? 'N' : dt.Rows[0]["DuplicateRowsFactor"] != DBNull.Value ? Convert.ToChar(dt.Rows[0]["DuplicateRowsFactor"]) : 'N';
                setting.WarningChequeBargashtiFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["WarningChequeBargashtiFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["WarningChequeBargashtiFactor"]) : false;

                
                setting.Alarm = dt.Rows.Count == 0 ? false : dt.Rows[0]["Alarm"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["Alarm"]) : false;
                setting.SodFactorSatri = dt.Rows.Count == 0 ? false : dt.Rows[0]["SodFactorSatri"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["SodFactorSatri"]) : false;
                setting.CloseAfterInsertFactor = dt.Rows.Count == 0 ? true : dt.Rows[0]["CloseAfterInsertFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["CloseAfterInsertFactor"]) : true;
                setting.UseWebServiceForSms = dtApp.Rows.Count == 0 ? false : dtApp.Rows[0]["UseWebServiceForSms"] != DBNull.Value ? Convert.ToBoolean(dtApp.Rows[0]["UseWebServiceForSms"]) : false;
                // SmsWebService also goes through Convert.ToUInt16, so the same 0 to 65535 range
                // applies. 0 is used when nothing is stored.
                setting.SmsWebService = dtApp.Rows.Count == 0 ? 0 : dtApp.Rows[0]["SmsWebService"] != DBNull.Value ? Convert.ToUInt16(dtApp.Rows[0]["SmsWebService"]) : 0;
                setting.SmsWebServiceUser = dtApp.Rows.Count == 0 ? "" : dtApp.Rows[0]["SmsWebServiceUser"] != DBNull.Value ? Convert.ToString(dtApp.Rows[0]["SmsWebServiceUser"]) : "";
                setting.SmsWebServicePassword = dtApp.Rows.Count == 0 ? "" : dtApp.Rows[0]["SmsWebServicePassword"] != DBNull.Value ? Convert.ToString(dtApp.Rows[0]["SmsWebServicePassword"]) : "";
                setting.SmsWebServiceNumber = dtApp.Rows.Count == 0 ? "" : dtApp.Rows[0]["SmsWebServiceNumber"] != DBNull.Value ? Convert.ToString(dtApp.Rows[0]["SmsWebServiceNumber"]) : "";
                setting.ShowPriceDifferenceFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["ShowPriceDifferenceFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["ShowPriceDifferenceFactor"]) : false;
                setting.ShowPartPicShowPart = dt.Rows.Count == 0 ? false : dt.Rows[0]["ShowPartPicShowPart"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["ShowPartPicShowPart"]) : false;
                // Example: a stored 20 gives a height of 20, while NULL or no row gives 12.
                // Convert.ToInt16 throws above 32767, which ends the load in the catch.
                setting.PartPicSizeHeight = dt.Rows.Count == 0 ? Convert.ToInt16(12) : dt.Rows[0]["PartPicSizeHeight"] != DBNull.Value ? Convert.ToInt16(dt.Rows[0]["PartPicSizeHeight"]) : Convert.ToInt16(12);
                setting.PartPicSizeWidth = dt.Rows.Count == 0 ? Convert.ToInt16(12) : dt.Rows[0]["PartPicSizeWidth"] != DBNull.Value ? Convert.ToInt16(dt.Rows[0]["PartPicSizeWidth"]) : Convert.ToInt16(12);
                setting.CloseAfterInsertSanad = dt.Rows.Count == 0 ? true : dt.Rows[0]["CloseAfterInsertSanad"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["CloseAfterInsertSanad"]) : true;
                setting.PrintPrefactorToFactor = dt.Rows.Count == 0 ? true : dt.Rows[0]["PrintPrefactorToFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["PrintPrefactorToFactor"]) : true;
                setting.ShowDescriptionFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["ShowDescriptionFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["ShowDescriptionFactor"]) : false;
                setting.RegisterTahvildarFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["RegisterTahvildarFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["RegisterTahvildarFactor"]) : false;
                setting.TasvieFactor = dt.Rows.Count == 0 ? 0 : dt.Rows[0]["TasvieFactor"] != DBNull.Value ? Convert.ToInt32(dt.Rows[0]["TasvieFactor"]) : 0;
                // PrintCountFactor uses Convert.ToUInt16, so a negative stored count throws. NULL
                // or no row gives 1.
                setting.PrintCountFactor = dt.Rows.Count == 0 ? 1 : dt.Rows[0]["PrintCountFactor"] != DBNull.Value ? Convert.ToUInt16(dt.Rows[0]["PrintCountFactor"]) : 1;
                setting.RegisterRanandeFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["RegisterRanandeFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["RegisterRanandeFactor"]) : false;
                // Same unsigned conversion and fallback of 1 as PrintCountFactor.
                setting.WarningCountNesieFactor = dt.Rows.Count == 0 ? 1 : dt.Rows[0]["WarningCountNesieFactor"] != DBNull.Value ? Convert.ToUInt16(dt.Rows[0]["WarningCountNesieFactor"]) : 1;
                setting.WarningNesieFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["WarningNesieFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["WarningNesieFactor"]) : false;
                setting.EtebarNasiye = dt.Rows.Count == 0 ? false : dt.Rows[0]["EtebarNasiye"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["EtebarNasiye"]) : false;
                setting.EtebarCheque = dt.Rows.Count == 0 ? false : dt.Rows[0]["EtebarCheque"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["EtebarCheque"]) : false;
                setting.CloseAfterInsertMali = dt.Rows.Count == 0 ? true : dt.Rows[0]["CloseAfterInsertMali"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["CloseAfterInsertMali"]) : true;
                setting.SabetTakhfifFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["SabetTakhfifFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["SabetTakhfifFactor"]) : false;
                setting.CloseAfterInsertPart = dt.Rows.Count == 0 ? true : dt.Rows[0]["CloseAfterInsertPart"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["CloseAfterInsertPart"]) : true;
                // RecentFactor and RecentSanad are plain text and fall back to an empty string.
                setting.RecentFactor = dt.Rows.Count == 0 ? "" : dt.Rows[0]["RecentFactor"] != DBNull.Value ? Convert.ToString(dt.Rows[0]["RecentFactor"]) : "";
                setting.CheckAutoBackup = dtApp.Rows.Count == 0 ? true : dtApp.Rows[0]["CheckAutoBackup"] != DBNull.Value ? Convert.ToBoolean(dtApp.Rows[0]["CheckAutoBackup"]) : true;
                // TimeBackup falls back to 30, and a stored value must fit in an unsigned 16-bit
                // number.
                setting.TimeBackup = dtApp.Rows.Count == 0 ? 30 : dtApp.Rows[0]["TimeBackup"] != DBNull.Value ? Convert.ToUInt16(dtApp.Rows[0]["TimeBackup"]) : 30;

                setting.RecentSanad = dt.Rows.Count == 0 ? "" : dt.Rows[0]["RecentSanad"] != DBNull.Value ? Convert.ToString(dt.Rows[0]["RecentSanad"]) : "";
                setting.WarningZeroUnitPrice = dt.Rows.Count == 0 ? false : dt.Rows[0]["WarningZeroUnitPrice"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["WarningZeroUnitPrice"]) : false;
                setting.PCodeFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["PCodeFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["PCodeFactor"]) : false;
                setting.SwapRowsFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["SwapRowsFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["SwapRowsFactor"]) : false;
                setting.ShowSelectPUnitFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["ShowSelectPUnitFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["ShowSelectPUnitFactor"]) : false;
                // Falls back to 5. Convert.ToInt32 accepts any stored integer that fits in 32
                // bits.
                setting.AutoLockMinutes = dt.Rows.Count == 0 ? 5 : dt.Rows[0]["AutoLockMinutes"] != DBNull.Value ? Convert.ToInt32(dt.Rows[0]["AutoLockMinutes"]) : 5;
                setting.CheckAutoLock = dt.Rows.Count == 0 ? true : dt.Rows[0]["CheckAutoLock"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["CheckAutoLock"]) : true;
                setting.ShowZayeatTablePrintFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["ShowZayeatTablePrintFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["ShowZayeatTablePrintFactor"]) : false;
                setting.ShowRialiStockPart = dt.Rows.Count == 0 ? false : dt.Rows[0]["ShowRialiStockPart"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["ShowRialiStockPart"]) : false;
                setting.ShowLastPricePart = dt.Rows.Count == 0 ? false : dt.Rows[0]["ShowLastPricePart"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["ShowLastPricePart"]) : false;
                setting.ShowCurrentPricePart = dt.Rows.Count == 0 ? true : dt.Rows[0]["ShowCurrentPricePart"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["ShowCurrentPricePart"]) : true;
                setting.PrintMaliAfterInser = dt.Rows.Count == 0 ? false : dt.Rows[0]["PrintMaliAfterInser"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["PrintMaliAfterInser"]) : false;
                setting.PrintPreviewMali = dt.Rows.Count == 0 ? false : dt.Rows[0]["PrintPreviewMali"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["PrintPreviewMali"]) : false;
                setting.PrintOnA4MaliMoeen = dt.Rows.Count == 0 ? false : dt.Rows[0]["PrintOnA4MaliMoeen"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["PrintOnA4MaliMoeen"]) : false;
                setting.chMarkedFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["chMarkedFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["chMarkedFactor"]) : false;
                setting.ShowAnbarNameFactor = dt.Rows.Count == 0 ? true : dt.Rows[0]["ShowAnbarNameFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["ShowAnbarNameFactor"]) : true;
                // When PublishDate is missing, a fixed date parsed from text is used instead, so
                // the result depends on the date format of the current culture.
                setting.PublishDate = dtApp.Rows.Count == 0 ? Convert.ToDateTime("01/01/2017") : dtApp.Rows[0]["PublishDate"] != DBNull.Value ? Convert.ToDateTime(dtApp.Rows[0]["PublishDate"]) : Convert.ToDateTime("01/01/2017");
                // UsePunit, BranchCode and FactorMaxCount below all fall back to 0.
                setting.UsePunit = dt.Rows.Count == 0 ? 0 : dt.Rows[0]["UsePunit"] != DBNull.Value ? Convert.ToInt32(dt.Rows[0]["UsePunit"]) : 0;
                setting.SelectDefaultCustomerFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["SelectDefaultCustomerFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["SelectDefaultCustomerFactor"]) : false;
                setting.BranchCode = dt.Rows.Count == 0 ? 0 : dt.Rows[0]["BranchCode"] != DBNull.Value ? Convert.ToInt32(dt.Rows[0]["BranchCode"]) : 0;
                setting.ShowAnbarKolFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["ShowAnbarKolFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["ShowAnbarKolFactor"]) : false;
                setting.DoubleClickOpenKeyBoard = dt.Rows.Count == 0 ? false : dt.Rows[0]["DoubleClickOpenKeyBoard"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["DoubleClickOpenKeyBoard"]) : false;
                setting.CheckMandeh = dt.Rows.Count == 0 ? true : dt.Rows[0]["CheckMandeh"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["CheckMandeh"]) : true;
                setting.ChDetialMotafareghe = dt.Rows.Count == 0 ? false : dt.Rows[0]["ChDetialMotafareghe"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["ChDetialMotafareghe"]) : false;
                setting.IsShowDesignReport = dt.Rows.Count == 0 ? false : dt.Rows[0]["IsShowDesignReport"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["IsShowDesignReport"]) : false;
                setting.Factor_Print8Cm = dt.Rows.Count == 0 ? false : dt.Rows[0]["Factor_Print8Cm"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["Factor_Print8Cm"]) : false;
                setting.FactorMaxCount = dt.Rows.Count == 0 ? 0 : dt.Rows[0]["FactorMaxCount"] != DBNull.Value ? Convert.ToInt32(dt.Rows[0]["FactorMaxCount"]) : 0;
                setting.IsPosConnected = dt.Rows.Count == 0 ? false : dt.Rows[0]["IsPosConnected"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["IsPosConnected"]) : false;
                setting.IsSadrGroup = dt.Rows.Count == 0 ? false : dt.Rows[0]["IsSadrGroup"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["IsSadrGroup"]) : false;
                setting.IsSadrLSG = dt.Rows.Count == 0 ? false : dt.Rows[0]["IsSadrLSG"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["IsSadrLSG"]) : false;
                setting.IsUseTarazoo = dt.Rows.Count == 0 ? false : dt.Rows[0]["IsUseTarazoo"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["IsUseTarazoo"]) : false;
                // IsNet comes from the company row and is shared by all users.
                setting.IsNet = dtApp.Rows.Count == 0 ? false : dtApp.Rows[0]["IsNet"] != DBNull.Value ? Convert.ToBoolean(dtApp.Rows[0]["IsNet"]) : false;
                setting.IsUseMultiPrint = dt.Rows.Count == 0 ? false : dt.Rows[0]["IsUseMultiPrint"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["IsUseMultiPrint"]) : false;
                // IsSelectPrinter, IsKarmozd and IsComputeSumFactor are written back only by
                // SaveSettingUser's follow-up UPDATE, not by the procedure call.
                setting.IsSelectPrinter = dt.Rows.Count == 0 ? false : dt.Rows[0]["IsSelectPrinter"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["IsSelectPrinter"]) : false;
                setting.BankAccCodeDefault = dt.Rows.Count == 0 ? 0 : dt.Rows[0]["BankAccCodeDefault"] != DBNull.Value ? Convert.ToInt32(dt.Rows[0]["BankAccCodeDefault"]) : 0;
                setting.IsKarmozd = dt.Rows.Count == 0 ? false : dt.Rows[0]["IsKarmozd"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["IsKarmozd"]) : false;
                setting.IsComputeSumFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["IsComputeSumFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["IsComputeSumFactor"]) : false;
                // rbPrintPartA5 and rbPrintPartA4 both default to false, so with no row neither
                // option is set.
                setting.rbPrintPartA5 = dt.Rows.Count == 0 ? false : dt.Rows[0]["rbPrintPartA5"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["rbPrintPartA5"]) : false;
                setting.rbPrintPartA4 = dt.Rows.Count == 0 ? false : dt.Rows[0]["rbPrintPartA4"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["rbPrintPartA4"]) : false;
                // The Radin and Karin flags here, and UsePriceFromScale and IsSolriVel further
                // down, are also written by UpdateTrazooSetting for the logged-in user.
                setting.RadinRealFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["RadinRealFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["RadinRealFactor"]) : false;
                setting.ReadLastFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["ReadLastFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["ReadLastFactor"]) : false;
                setting.IsKarinPC100 = dt.Rows.Count == 0 ? false : dt.Rows[0]["IsKarinPC100"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["IsKarinPC100"]) : false;
                setting.IsRadin8800 = dt.Rows.Count == 0 ? false : dt.Rows[0]["IsRadin8800"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["IsRadin8800"]) : false;
                // LogoImage is read through the shared null-check helper rather than the inline
                // pattern used for the other fields.
                setting.LogoImage = Controller.Utility.CheckNull<string>(dtApp, "LogoImage","");
                // The COM port name is trimmed so that surrounding spaces do not become part of
                // the port name.
                setting.SadrSimpleCOM = dt.Rows.Count == 0 ? "" : dt.Rows[0]["SadrSimpleCOM"] != DBNull.Value ? dt.Rows[0]["SadrSimpleCOM"].ToString().Trim() : "";
                #endregion

                #region app

                // These form alert settings go to SettingsView, not to Settings, and are saved
                // with it below.
                settingView.FrmFactorAlert = dtApp.Rows.Count == 0 ? 0 : dtApp.Rows[0]["FrmFactorAlert"] != DBNull.Value ? Convert.ToInt16(dtApp.Rows[0]["FrmFactorAlert"]) : 0;
                settingView.FrmPartAlert = dtApp.Rows.Count == 0 ? 0 : dtApp.Rows[0]["FrmPartAlert"] != DBNull.Value ? Convert.ToInt16(dtApp.Rows[0]["FrmPartAlert"]) : 0;
                settingView.FrmAnbarAlert = dtApp.Rows.Count == 0 ? 0 : dtApp.Rows[0]["FrmAnbarAlert"] != DBNull.Value ? Convert.ToInt16(dtApp.Rows[0]["FrmAnbarAlert"]) : 0;
                settingView.FrmCustomerAlert = dtApp.Rows.Count == 0 ? 0 : dtApp.Rows[0]["FrmCustomerAlert"] != DBNull.Value ? Convert.ToInt16(dtApp.Rows[0]["FrmCustomerAlert"]) : 0;
                // OwnerLocation is kept as text. SaveSettingApp writes it back with a separate
                // UPDATE when it is non-empty.
                settingView.OwnerLocation = dtApp.Rows.Count == 0 ? "" : dtApp.Rows[0]["OwnerLocation"] != DBNull.Value ? dtApp.Rows[0]["OwnerLocation"].ToString() : "";
                settingView.FrmMaliAlert = dtApp.Rows.Count == 0 ? 0 : dtApp.Rows[0]["FrmMaliAlert"] != DBNull.Value ? Convert.ToInt16(dtApp.Rows[0]["FrmMaliAlert"]) : 0;
                settingView.FrmPermissionAlert = dtApp.Rows.Count == 0 ? 0 : dtApp.Rows[0]["FrmPermissionAlert"] != DBNull.Value ? Convert.ToInt16(dtApp.Rows[0]["FrmPermissionAlert"]) : 0;
                settingView.FrmMainAlert = dtApp.Rows.Count == 0 ? 0 : dtApp.Rows[0]["FrmMainAlert"] != DBNull.Value ? Convert.ToInt16(dtApp.Rows[0]["FrmMainAlert"]) : 0;
                settingView.ShowHelp = dtApp.Rows.Count == 0 ? false : dtApp.Rows[0]["ShowHelp"] != DBNull.Value ? Convert.ToBoolean(dtApp.Rows[0]["ShowHelp"]) : false;
                setting.ChangeQTYOnProduce = dtApp.Rows.Count == 0 ? false : dtApp.Rows[0]["ChangeQTYOnProduce"] != DBNull.Value ? Convert.ToBoolean(dtApp.Rows[0]["ChangeQTYOnProduce"]) : false;
                // IsToman is read from the first company row. UpdateTrazooSetting sets it on every
                // AppSettings row, so all users see the same value.
                setting.IsToman = dtApp.Rows.Count == 0 ? false : dtApp.Rows[0]["IsToman"] != DBNull.Value ? Convert.ToBoolean(dtApp.Rows[0]["IsToman"]) : false;
                #endregion

                // FrmChangePart comes from the user row but is stored in the shared SettingsView.
                // SaveSettingUser sends settingView.FrmChangePart back for whichever user it
                // saves.
                settingView.FrmChangePart = dt.Rows.Count == 0 ? 0 : dt.Rows[0]["FrmChangePart"] != DBNull.Value ? Convert.ToInt16(dt.Rows[0]["FrmChangePart"]) : 0;
                // SmartEshantion, FromDate and ToDate are written back by SaveSettingUser's
                // follow-up UPDATE.
                setting.SmartEshantion = dt.Rows.Count == 0 ? false : dt.Rows[0]["SmartEshantion"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["SmartEshantion"]) : false;
                // A missing FromDate or ToDate becomes the current moment, so the range collapses
                // to the time of loading.
                setting.FromDate = dt.Rows.Count == 0 ? DateTime.Now : dt.Rows[0]["FromDate"] != DBNull.Value ? Convert.ToDateTime(dt.Rows[0]["FromDate"]) : DateTime.Now;
                // When SaveSettingUser writes these dates back, only year, month and day go into
                // the SQL text. The time part of a DateTime.Now fallback is therefore lost on the
                // round trip.
                setting.ToDate = dt.Rows.Count == 0 ? DateTime.Now : dt.Rows[0]["ToDate"] != DBNull.Value ? Convert.ToDateTime(dt.Rows[0]["ToDate"]) : DateTime.Now;

                setting.chShowBuyPriceInSelectPart = dt.Rows.Count == 0 ? false : dt.Rows[0]["chShowBuyPriceInSelectPart"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["chShowBuyPriceInSelectPart"]) : false;
                setting.chSettingPrint = dt.Rows.Count == 0 ? false : dt.Rows[0]["chSettingPrint"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["chSettingPrint"]) : false;
                setting.chBarCodeVazni = dt.Rows.Count == 0 ? false : dt.Rows[0]["chBarCodeVazni"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["chBarCodeVazni"]) : false;
                setting.chHorofFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["chHorofFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["chHorofFactor"]) : false;
                setting.chPartFastSellFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["chPartFastSellFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["chPartFastSellFactor"]) : false;
                setting.UsePriceFromScale = dt.Rows.Count == 0 ? false : dt.Rows[0]["UsePriceFromScale"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["UsePriceFromScale"]) : false;
                setting.SpecialAghlam = dt.Rows.Count == 0 ? false : dt.Rows[0]["SpecialAghlam"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["SpecialAghlam"]) : false;
                setting.AnbarBargashtiInShowPart = dt.Rows.Count == 0 ? false : dt.Rows[0]["AnbarBargashtiInShowPart"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["AnbarBargashtiInShowPart"]) : false;
                setting.CustomizeGridColumns = dt.Rows.Count == 0 ? false : dt.Rows[0]["CustomizeGridColumns"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["CustomizeGridColumns"]) : false;
                setting.CustomerPriceInSellFactor = dt.Rows.Count == 0 ? false : dt.Rows[0]["CustomerPriceInSellFactor"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["CustomerPriceInSellFactor"]) : false;
                setting.IsSolriVel = dt.Rows.Count == 0 ? false : dt.Rows[0]["IsSolriVel"] != DBNull.Value ? Convert.ToBoolean(dt.Rows[0]["IsSolriVel"]) : false;
                // Both objects are persisted to the local user configuration. The database row
                // becomes the source that overwrites whatever was saved locally before.
                setting.Save();
                // SettingsView is saved on the same path, after Settings. If Settings.Save throws,
                // SettingsView is not saved.
                settingView.Save();
            }
            catch (Exception ex)
            {
                // The error is shown to the user, and the partly filled settings are still
                // returned, so callers always get an object.
                ErrorHandler.ShowError("برای این کاربر تنیمات را ذخیره نمایید " + ex.Message, ex, true, "GetSetting");
                // Neither Save call has run on this path. The values filled so far stay in memory
                // only, and the local configuration keeps what it held before.
                return setting;
            }
            finally
            {
            }
            // On the normal path both objects have been saved, and the filled instance is
            // returned: Settings.Default for the logged-in user, or a new instance otherwise.
            return setting;
        }

        /// <summary>
        /// Writes the company-wide options. It returns the procedure's result, or false on any
        /// exception.
        /// </summary>
        public static bool SaveSettingApp(Properties.Settings setting)
        {
            // result stays false unless the insert or update call below returns true.
            var result = false;
            try
            {
                DataTable dt = ShowAll();
                
                // ShowHelp and the form alert values come from the shared SettingsView, not from
                // the setting argument.
                SettingsView settingView = SettingsView.Default;
                // This is an upsert. With no AppSettings row it inserts one, otherwise it updates
                // the first row returned by ShowAll.
                if (dt.Rows.Count == 0)
                {
                    // The insert carries UpgradeRequired and PublishDate from the setting object,
                    // while the update branch below leaves them out. Both branches pass the
                    // logged-in user as the changing user.
                    result = InsertAppSetting(setting.CompanyName, setting.CompanyAddress, setting.LogoImage, setting.CompanyTel, setting.CompanyMobile, setting.ShowInfoMalekFactor, setting.GetBackup, setting.BackUpPath, setting.SendSms, setting.SendSmsMinutes, setting.UseWebServiceForSms, setting.SmsWebService, setting.SmsWebServiceUser, setting.SmsWebServicePassword, setting.SmsWebServiceNumber, setting.CheckAutoBackup, setting.TimeBackup, setting.UpgradeRequired, setting.PublishDate, settingView.ShowHelp, settingView.FrmFactorAlert, settingView.FrmPartAlert, settingView.FrmAnbarAlert, settingView.FrmCustomerAlert, settingView.FrmMaliAlert, settingView.FrmPermissionAlert, settingView.FrmMainAlert, AutenticationCls.usercode, setting.IsNet,
                        setting.PostalCode, setting.EconomicalNumber, setting.NationalNumber, setting.LegalAddress, setting.ChangeQTYOnProduce);
                }
                else
                {
                    // The existing row's ID is taken from the first row. If there are several
                    // rows, only that one is targeted by the procedure.
                    result = UpdateAppSetting(Convert.ToInt32(dt.Rows[0]["AppSettings_ID"]), setting.CompanyName, setting.CompanyAddress, setting.LogoImage, setting.CompanyTel, setting.CompanyMobile, setting.ShowInfoMalekFactor, setting.GetBackup, setting.BackUpPath, setting.SendSms, setting.SendSmsMinutes, setting.UseWebServiceForSms, setting.SmsWebService, setting.SmsWebServiceUser, setting.SmsWebServicePassword, setting.SmsWebServiceNumber, setting.CheckAutoBackup, setting.TimeBackup, settingView.ShowHelp, settingView.FrmFactorAlert, settingView.FrmPartAlert, settingView.FrmAnbarAlert, settingView.FrmCustomerAlert, settingView.FrmMaliAlert, settingView.FrmPermissionAlert, settingView.FrmMainAlert, AutenticationCls.usercode, setting.IsNet,
                        setting.PostalCode, setting.EconomicalNumber, setting.NationalNumber, setting.LegalAddress, setting.ChangeQTYOnProduce);

                    // OwnerLocation is not part of the procedure call, so it is written separately
                    // and only when it is non-empty. Single quotes are doubled so that a value
                    // such as O'Neil stays inside the SQL literal.
                    if (SettingsView.Default.OwnerLocation != "")
                    {
                        var export = "UPDATE [dbo].[AppSettings] \n";
                        export += "SET [OwnerLocation] = '" + (SettingsView.Default.OwnerLocation ?? "").Replace("'", "''") + "' \n";
                        // This UPDATE has no WHERE clause, so OwnerLocation is set on every
                        // AppSettings row. It runs after UpdateAppSetting has closed the shared
                        // connection, and its outcome does not change result.
                        Connection.ExecuteMyQuery(export, null, true,  "SaveSettingApp");
                    }
                }
            }
            catch (Exception ex)
            {
                // InsertAppSetting and UpdateAppSetting catch their own database errors and return
                // false. Most failures therefore reach the caller as a false result rather than
                // through this catch.
                Controller.Log.LogFile(ex, "SaveSettingApp()", "", "SettingCls", "hesabdariSoft.App_Data", ex.Message);
                return false;
            }
            finally
            {
            }
            return result;
        }

        /// <summary>
        /// Writes one user's options. It returns the procedure's result, or false if any step
        /// throws.
        /// </summary>
        public static bool SaveSettingUser(int UserCode, Properties.Settings setting)
        {
            // result stays false unless one of the procedure calls returns true. The follow-up
            // UPDATE does not change it.
            var result = false;
            try
            {

                // The user's current row decides between insert and update. After an insert, dt is
                // read again so the follow-up UPDATE can find the new UserSettings_ID.
                DataTable dt = ShowSettingByUserCode(UserCode);

                // Only FrmChangePart is taken from the shared SettingsView. Every other value
                // comes from the setting argument.
                SettingsView settingView = SettingsView.Default;
                // If the user has no row yet, one is inserted. Otherwise the first row's
                // UserSettings_ID is updated.
                if (dt != null && dt.Rows.Count == 0)
                {
                    // PosPcCode and CountBarCodeVazni are always sent as 0 here, whatever the
                    // settings object holds.
                    result = InsertUserSetting(UserCode, setting.GarantyFactor, setting.DarsadTakhfifFactor, setting.WarningPartCountScope, setting.WarningPartScopePriceFactor, setting.ShowGPartFactor, setting.ShowZaribFactor, setting.UseLastSellPriceFactor, setting.UseLastBuyPriceFactor, setting.MaliatFactor, setting.AvarezFactor, setting.BarCodeFactor, setting.Factor_Print8Cm, setting.ChequeWarningOnStartup, setting.ChequeWarningOnStartupDays, setting.PrintFactorAfterForosh, setting.PrintFactorAfterKharid, setting.WarningPartCountFactor, setting.RegisterVisitorFactor, setting.PrintOnFactor, setting.ShowHavaleAnbarFactor, setting.PrintTextFactor, setting.UpdateSellPriceFactor, setting.PartCountHours, setting.PrintPreviewFactor, setting.SearchWithStart, setting.DuplicateRowsFactor, setting.WarningChequeBargashtiFactor, setting.CloseAfterInsertFactor, setting.ShowPriceDifferenceFactor, setting.ShowPartPicShowPart, setting.PartPicSizeHeight, setting.PartPicSizeWidth, setting.CloseAfterInsertSanad, setting.ShowDescriptionFactor, setting.RegisterTahvildarFactor, setting.TasvieFactor, setting.PrintCountFactor, setting.RegisterRanandeFactor, setting.WarningCountNesieFactor, setting.WarningNesieFactor, setting.EtebarNasiye, setting.EtebarCheque, setting.CloseAfterInsertMali, setting.SabetTakhfifFactor, setting.CloseAfterInsertPart, setting.RecentFactor, setting.RecentSanad, setting.WarningZeroUnitPrice, setting.PCodeFactor, setting.SwapRowsFactor, setting.ShowSelectPUnitFactor, setting.AutoLockMinutes, setting.CheckAutoLock, setting.ShowZayeatTablePrintFactor, setting.ShowRialiStockPart, setting.ShowLastPricePart, setting.ShowCurrentPricePart, setting.PrintMaliAfterInser, setting.PrintPreviewMali, setting.PrintOnA4MaliMoeen, setting.ShowAnbarNameFactor, setting.UsePunit, setting.SelectDefaultCustomerFactor, setting.BranchCode, setting.ShowAnbarKolFactor, setting.DoubleClickOpenKeyBoard, setting.CheckMandeh, setting.ChDetialMotafareghe, setting.IsShowDesignReport, 0, settingView.FrmChangePart, setting.FactorMaxCount, setting.IsPosConnected, setting.IsUseTarazoo, setting.IsSadrGroup, setting.IsSadrLSG, setting.SadrSimpleCOM, setting.chHorofFactor, setting.chSettingPrint, setting.chBarCodeVazni, setting.chShowBuyPriceInSelectPart, 0, setting.chDateInPrintFactor, setting.chCustomerInPrintFactor, setting.chDefaultPriceCode, setting.chSortCustomer, setting.chSortPart, setting.chShowAllPricePart, setting.TypeReportAnbar, setting.chShowRizHesab8Cm, setting.chShowLastPriceForCustomer, setting.chSearchWithStartPart, setting.chGetPriceMoreInFactor, setting.chDontShowNegativeExist, setting.chDontShowZeroExist, setting.chMorePriceInFactor, setting.chShowHistoryPrint, setting.AlarmBedWithDays, setting.chRestoreFactor, setting.chShowPrice1InFactor, setting.chShowPrice2InFactor, setting.chRepeatTakhfifInFactor, setting.chShowAnbarInPart, setting.chPartFastSellFactor, setting.chBackupFlash, setting.BackUpPathFlash, setting.CountTimerPreFactor, setting.chTimerPreFactor, setting.IsUseMultiPrint, setting.UsePriceFromScale, setting.SpecialAghlam, setting.AnbarBargashtiInShowPart, setting.SortF8, setting.rbtnScaleBarCodeJam, setting.chProduce, setting.rbtnScaleBarCodeJam, setting.chChangePriceSellFactor, setting.IsKarinPC100, setting.BankAccCodeDefault, setting.IsMaliatKol, setting.MaliatKol, setting.IsAvarezKol, setting.AvarezKol, setting.BarCodeVazniVS, setting.chAndroid, setting.ShowBarCodeInSelectPart, setting.ShowDetailInSellFactor, setting.ChangeCustomerInSellFactor, setting.ShowFinalCodeInKharid, setting.ShiftCInSellFactor, setting.ShiftLInSellFactor, setting.NewPartInSellFactor, setting.NesieInSellFactor,
                        setting.IsRadin8800, setting.RadinRealFactor, setting.ReadLastFactor, setting.PishrafteInSellFactor, setting.DetialNaghdInSellFactor, setting.DetailNaghdCartInSellFactor, setting.ShowPrinterWindows, setting.RepeatBarCodeVazni, setting.ShowAllSarfaslInF8, setting.AlarmSellPriceInBuyFactor, setting.IsSql2014, setting.DefaultAnbarCode, setting.OpenF10InSellFactor, setting.CustomerPriceInF10, setting.TasviyeWarning, setting.ChequeBarWarningOnStartup, setting.ChequeBarWarningOnStartupDays, setting.KerayeInPishrafte, setting.SearchByName_Barcode, setting.CustomizeGridColumns, setting.CustomerPriceInSellFactor, setting.ShowDetailF7InSellFactor, setting.BonCart, setting.TakhfifCart, setting.ResidHavale, setting.Peik, setting.BirunBar_salon, setting.CommentInSellFactor, setting.AddOrMinusInSellFactor, setting.BeginFacNumber, setting.MenuGold, setting.BeginTableNumber, setting.EndTableNumber, setting.PrintPrefactorToFactor, setting.PrintOtomaticPrefactor, setting.rbPrintPartA4, setting.rbPrintPartA5, setting.rbRialInPrint, setting.rbTomanInPrint, setting.chShowSumFactors, setting.chAlarmSubmitDarPar, setting.chAlarmDontKharidByCustomer, setting.txtDontKharid, setting.rbtnAvgBuyPriceFactor, setting.chMarkedFactor, setting.chShowMotafareghInF8, setting.chComputeNameInPart, setting.ChDarsadBazaryabINFactor, setting.chHoshtarChequeBargastiInMali, setting.chShowRizF8, setting.chShowRas, setting.chIsFactorRasmi, setting.chUseDarsadBazaryabPart, setting.chDateTasvieFactor, setting.CountTasvieDate, setting.chSendSmsInFactor, setting.chShowQuickInfoFactor,  setting.chShowGSPartFactor, setting.chShowPMakerFactor, setting.chShowGarantyDate ,  setting.chShowSumDarsadTakhfif , setting.chpersonnelCodeService , setting.chConfirmCustomerWeb , setting.chMetrazh);

                    // If the insert failed and the row still does not exist, this read has zero
                    // rows. The Rows[0] lookup in the follow-up UPDATE then throws, and the catch
                    // turns that into false.
                    dt = ShowSettingByUserCode(UserCode);
                }
                else if (dt != null) result = UpdateUserSetting(Convert.ToInt32(dt.Rows[0]["UserSettings_ID"]), UserCode, setting.GarantyFactor, setting.DarsadTakhfifFactor, setting.WarningPartCountScope, setting.WarningPartScopePriceFactor, setting.ShowGPartFactor, setting.ShowZaribFactor, setting.UseLastSellPriceFactor, setting.UseLastBuyPriceFactor, setting.MaliatFactor, setting.AvarezFactor, setting.BarCodeFactor, setting.Factor_Print8Cm, setting.ChequeWarningOnStartup, setting.ChequeWarningOnStartupDays, setting.PrintFactorAfterForosh, setting.PrintFactorAfterKharid, setting.WarningPartCountFactor, setting.RegisterVisitorFactor, setting.PrintOnFactor, setting.ShowHavaleAnbarFactor, setting.PrintTextFactor, setting.UpdateSellPriceFactor, setting.PartCountHours, setting.PrintPreviewFactor, setting.SearchWithStart, setting.DuplicateRowsFactor, setting.WarningChequeBargashtiFactor, setting.CloseAfterInsertFactor, setting.ShowPriceDifferenceFactor, setting.ShowPartPicShowPart, setting.PartPicSizeHeight, setting.PartPicSizeWidth, setting.CloseAfterInsertSanad, setting.ShowDescriptionFactor, setting.RegisterTahvildarFactor, setting.TasvieFactor, setting.PrintCountFactor, setting.RegisterRanandeFactor, setting.WarningCountNesieFactor, setting.WarningNesieFactor, setting.EtebarNasiye, setting.EtebarCheque, setting.CloseAfterInsertMali, setting.SabetTakhfifFactor, setting.CloseAfterInsertPart, setting.RecentFactor, setting.RecentSanad, setting.WarningZeroUnitPrice, setting.PCodeFactor, setting.SwapRowsFactor, setting.ShowSelectPUnitFactor, setting.AutoLockMinutes, setting.CheckAutoLock, setting.ShowZayeatTablePrintFactor, setting.ShowRialiStockPart, setting.ShowLastPricePart, setting.ShowCurrentPricePart, setting.PrintMaliAfterInser, setting.PrintPreviewMali, setting.PrintOnA4MaliMoeen, setting.ShowAnbarNameFactor, setting.UsePunit, setting.SelectDefaultCustomerFactor, setting.BranchCode, setting.ShowAnbarKolFactor, setting.DoubleClickOpenKeyBoard, setting.CheckMandeh, setting.ChDetialMotafareghe, setting.IsShowDesignReport, 0,  settingView.FrmChangePart, setting.FactorMaxCount, setting.IsPosConnected, setting.IsUseTarazoo, setting.IsSadrGroup, setting.IsSadrLSG, setting.SadrSimpleCOM, setting.chHorofFactor, setting.chSettingPrint, setting.chBarCodeVazni, setting.chShowBuyPriceInSelectPart, 0, setting.chDateInPrintFactor, setting.chCustomerInPrintFactor, setting.chDefaultPriceCode, setting.chSortCustomer, setting.chSortPart, setting.chShowAllPricePart, setting.TypeReportAnbar, setting.chShowRizHesab8Cm, setting.chShowLastPriceForCustomer, setting.chSearchWithStartPart, setting.chGetPriceMoreInFactor, setting.chDontShowNegativeExist, setting.chDontShowZeroExist, setting.chMorePriceInFactor, setting.chShowHistoryPrint, setting.AlarmBedWithDays, setting.chRestoreFactor, setting.chShowPrice1InFactor, setting.chShowPrice2InFactor, setting.chRepeatTakhfifInFactor, setting.chShowAnbarInPart, setting.chPartFastSellFactor, setting.chBackupFlash, setting.BackUpPathFlash, setting.CountTimerPreFactor, setting.chTimerPreFactor, setting.IsUseMultiPrint, setting.UsePriceFromScale, setting.SpecialAghlam, setting.AnbarBargashtiInShowPart, setting.SortF8, setting.rbtnScaleBarCodeJam, setting.chProduce, setting.rbtnScaleBarCodeJam, setting.chChangePriceSellFactor, setting.IsKarinPC100, setting.BankAccCodeDefault, setting.IsMaliatKol, setting.MaliatKol, setting.IsAvarezKol, setting.AvarezKol, setting.BarCodeVazniVS, setting.chAndroid, setting.ShowBarCodeInSelectPart, setting.ShowDetailInSellFactor, setting.ChangeCustomerInSellFactor, setting.ShowFinalCodeInKharid, setting.ShiftCInSellFactor, setting.ShiftLInSellFactor, setting.NewPartInSellFactor, setting.NesieInSellFactor,
                        setting.IsRadin8800, setting.RadinRealFactor, setting.ReadLastFactor, setting.PishrafteInSellFactor, setting.DetialNaghdInSellFactor, setting.DetailNaghdCartInSellFactor, setting.ShowPrinterWindows, setting.RepeatBarCodeVazni, setting.ShowAllSarfaslInF8, setting.AlarmSellPriceInBuyFactor, setting.IsSql2014, setting.DefaultAnbarCode, setting.OpenF10InSellFactor, setting.CustomerPriceInF10, setting.TasviyeWarning, setting.ChequeBarWarningOnStartup, setting.ChequeBarWarningOnStartupDays, setting.KerayeInPishrafte, setting.SearchByName_Barcode, setting.CustomizeGridColumns, setting.CustomerPriceInSellFactor, setting.ShowDetailF7InSellFactor, setting.BonCart, setting.TakhfifCart, setting.ResidHavale, setting.Peik, setting.BirunBar_salon, setting.CommentInSellFactor, setting.AddOrMinusInSellFactor, setting.BeginFacNumber, setting.MenuGold, setting.BeginTableNumber, setting.EndTableNumber, setting.PrintPrefactorToFactor, setting.PrintOtomaticPrefactor, setting.chBranch, setting.rbPrintPartA4, setting.rbPrintPartA5, setting.rbRialInPrint, setting.rbTomanInPrint, setting.chShowSumFactors, setting.chAlarmSubmitDarPar, setting.chAlarmDontKharidByCustomer, setting.txtDontKharid, setting.rbtnAvgBuyPriceFactor, setting.chMarkedFactor, setting.chShowMotafareghInF8, setting.chComputeNameInPart, setting.ChDarsadBazaryabINFactor, setting.chHoshtarChequeBargastiInMali, setting.chShowRizF8, setting.chShowRas, setting.chIsFactorRasmi, setting.chUseDarsadBazaryabPart, setting.chDateTasvieFactor, setting.CountTasvieDate, setting.chSendSmsInFactor, setting.chShowQuickInfoFactor, setting.chShowGSPartFactor, setting.chShowPMakerFactor, setting.chShowGarantyDate , setting.chShowSumDarsadTakhfif , setting.chpersonnelCodeService , setting.chConfirmCustomerWeb , setting.chMetrazh);
                // Columns that sp_UserSettings is not given are written by this second statement
                // after the procedure call. It is keyed on the user's row, read again after an
                // insert.
                string abc = @"UPDATE[dbo].[UserSettings]
                              SET[IsSelectPrinter] = "+ (setting.IsSelectPrinter ?1: 0) + @" 
                             ,[AlarmNewFactorAndroid] = "+ (setting.AlarmNewFactorAndroid?1:0) + @" 
                             ,[Polomp_salemai] = " + (setting.Polomp_salemai ? 1 : 0) + @" 
                             ,[Alarm] = " +   (setting.Alarm ? 1 : 0) + @" 
                             ,[SodFactorSatri] = " + (setting.SodFactorSatri ? 1 : 0) + @" 
                             ,[IsKarmozd] = " + (setting.IsKarmozd ? 1 : 0) + @" 
                             ,[IsComputeSumFactor] = " + (setting.IsComputeSumFactor ? 1 : 0) + @" 
                             ,[AlarmNewPreFactorAndroid] = " + (setting.AlarmNewPreFactorAndroid ? 1 : 0) + @" 
                             ,[chBranch] = " + (setting.chBranch ? 1 : 0) + @" 
                             ,[IsEshantion] = " + (setting.IsEshantion ? 1 : 0) + @" 
                             ,[CountTimerWebReader] = " + (setting.CountTimerWebReader ? 1 : 0) + @" 
                             , [chActiveFormulpart] = "+ (setting.chActiveFormulpart?1:0) +@"
                             , [CountTimerWeb] = " + Convert.ToInt32(setting.CountTimerWeb) + @" 
                             , [NoInsertfactorMojodimanf] = " + Convert.ToInt32(setting.NoInsertfactorMojodimanf) + @" 
                             , [UseLastSellPriceFactorCustomer] = " + (setting.UseLastSellPriceFactorCustomer ? 1 : 0) + "  " +
                             @"  , [EnglishSearch] = " + (setting.EnglishSearch ? 1 : 0) + @" 
                             , [showPartbylastbuyprice] = " + (setting.showPartbylastbuyprice ? 1 : 0) + @" 
                             , [UseLastBuyPriceFactorCustomer] = " + (setting.UseLastBuyPriceFactorCustomer ? 1 : 0) + @" 
                             , [SmartEshantion] = " + (setting.SmartEshantion ? 1 : 0) + @" 
                             , [FromDate] =cast(' "+ setting.FromDate.Year +"-"+setting.FromDate.Month+"-"+setting.FromDate.Day+ @"' as date) 
                             , [ToDate] =cast('  " + setting.ToDate.Year + "-" + setting.ToDate.Month + "-" + setting.ToDate.Day + @"' as date) 
                              ,[rbRialInPrint] = " + (setting.rbRialInPrint ? 1 : 0) + @"  
                              ,[chMarkedFactor] = " + (setting.chMarkedFactor ? 1 : 0) + @"  
                              ,[rbTomanInPrint] = " + (setting.rbTomanInPrint ? 1 : 0) + @"  
                              ,[rbPrintPartA5] = " + (setting.rbPrintPartA5 ? 1 : 0) + @"  
                              ,[rbPrintPartA4] = " + (setting.rbPrintPartA4 ? 1 : 0) + @"  
                              ,[chShowRas] = " + (setting.chShowRas ? 1 : 0) + @"  
                              ,[chIsFactorRasmi] = " + (setting.chIsFactorRasmi ? 1 : 0) + @"
                              ,[chAlarmDontKharidByCustomer] = " + (setting.chAlarmDontKharidByCustomer ? 1 : 0) + @"
                              ,[chComputeNameInPart] = " + (setting.chComputeNameInPart ? 1 : 0) + @" 
                             , [txtDontKharid] = " + Convert.ToInt32(setting.txtDontKharid) + @"     
                             , [chShowRizF8]= " + (setting.chShowRizF8 ? 1 : 0) + @"                
                            WHERE UserSettings_ID = "+dt.Rows[0]["UserSettings_ID"]+" \n";
                // The follow-up statement runs whatever the procedure call returned, and its own
                // outcome does not change result. DateTime.Year, Month and Day are Gregorian
                // whatever the current culture, so the date text does not depend on culture
                // settings. The month and day are not zero-padded.
                Connection.ExecuteMyQuery(abc, null, true,  "SaveSettingUser");
            }
            catch (Exception ex)
            {
                // A throw from the follow-up UPDATE and a missing row both end here. The earlier
                // procedure result is then replaced by false.
                Controller.Log.LogFile(ex, "SaveSettingUser()", "", "SettingCls", "hesabdariSoft.App_Data", ex.Message);
                return false;
            }
            finally
            {
            }
            // Returns the procedure's result. The value returned by ExecuteMyQuery is not used, so
            // true here reflects only the procedure call.
            return result;
        }
        #endregion SettingApp

    }
}
