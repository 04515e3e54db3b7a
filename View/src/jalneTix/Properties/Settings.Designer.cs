namespace jalneTix.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    public sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AddOrMinusInSellFactor {
            get {
                return ((bool)(this["AddOrMinusInSellFactor"]));
            }
            set {
                this["AddOrMinusInSellFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Alarm {
            get {
                return ((bool)(this["Alarm"]));
            }
            set {
                this["Alarm"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AlarmBedWithDays {
            get {
                return ((bool)(this["AlarmBedWithDays"]));
            }
            set {
                this["AlarmBedWithDays"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AlarmNewFactorAndroid {
            get {
                return ((bool)(this["AlarmNewFactorAndroid"]));
            }
            set {
                this["AlarmNewFactorAndroid"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AlarmNewPreFactorAndroid {
            get {
                return ((bool)(this["AlarmNewPreFactorAndroid"]));
            }
            set {
                this["AlarmNewPreFactorAndroid"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AlarmSellPriceInBuyFactor {
            get {
                return ((bool)(this["AlarmSellPriceInBuyFactor"]));
            }
            set {
                this["AlarmSellPriceInBuyFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AnbarBargashtiInShowPart {
            get {
                return ((bool)(this["AnbarBargashtiInShowPart"]));
            }
            set {
                this["AnbarBargashtiInShowPart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int AutoLockMinutes {
            get {
                return ((int)(this["AutoLockMinutes"]));
            }
            set {
                this["AutoLockMinutes"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AvarezFactor {
            get {
                return ((bool)(this["AvarezFactor"]));
            }
            set {
                this["AvarezFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long AvarezKol {
            get {
                return ((long)(this["AvarezKol"]));
            }
            set {
                this["AvarezKol"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BackUpPath {
            get {
                return ((string)(this["BackUpPath"]));
            }
            set {
                this["BackUpPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BackUpPathFlash {
            get {
                return ((string)(this["BackUpPathFlash"]));
            }
            set {
                this["BackUpPathFlash"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int BankAccCodeDefault {
            get {
                return ((int)(this["BankAccCodeDefault"]));
            }
            set {
                this["BankAccCodeDefault"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BarCodeFactor {
            get {
                return ((bool)(this["BarCodeFactor"]));
            }
            set {
                this["BarCodeFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BarCodeVazniVS {
            get {
                return ((bool)(this["BarCodeVazniVS"]));
            }
            set {
                this["BarCodeVazniVS"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int BeginFacNumber {
            get {
                return ((int)(this["BeginFacNumber"]));
            }
            set {
                this["BeginFacNumber"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int BeginTableNumber {
            get {
                return ((int)(this["BeginTableNumber"]));
            }
            set {
                this["BeginTableNumber"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BirunBar_salon {
            get {
                return ((bool)(this["BirunBar_salon"]));
            }
            set {
                this["BirunBar_salon"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BonCart {
            get {
                return ((bool)(this["BonCart"]));
            }
            set {
                this["BonCart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int BranchCode {
            get {
                return ((int)(this["BranchCode"]));
            }
            set {
                this["BranchCode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chActiveFormulpart {
            get {
                return ((bool)(this["chActiveFormulpart"]));
            }
            set {
                this["chActiveFormulpart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chAlarmDontKharidByCustomer {
            get {
                return ((bool)(this["chAlarmDontKharidByCustomer"]));
            }
            set {
                this["chAlarmDontKharidByCustomer"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chAlarmSubmitDarPar {
            get {
                return ((bool)(this["chAlarmSubmitDarPar"]));
            }
            set {
                this["chAlarmSubmitDarPar"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chAndroid {
            get {
                return ((bool)(this["chAndroid"]));
            }
            set {
                this["chAndroid"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ChangeCustomerInSellFactor {
            get {
                return ((bool)(this["ChangeCustomerInSellFactor"]));
            }
            set {
                this["ChangeCustomerInSellFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ChangeQTYOnProduce {
            get {
                return ((bool)(this["ChangeQTYOnProduce"]));
            }
            set {
                this["ChangeQTYOnProduce"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chBackupFlash {
            get {
                return ((bool)(this["chBackupFlash"]));
            }
            set {
                this["chBackupFlash"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chBarCodeVazni {
            get {
                return ((bool)(this["chBarCodeVazni"]));
            }
            set {
                this["chBarCodeVazni"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chBranch {
            get {
                return ((bool)(this["chBranch"]));
            }
            set {
                this["chBranch"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chChangePriceSellFactor {
            get {
                return ((bool)(this["chChangePriceSellFactor"]));
            }
            set {
                this["chChangePriceSellFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chComputeNameInPart {
            get {
                return ((bool)(this["chComputeNameInPart"]));
            }
            set {
                this["chComputeNameInPart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chConfirmCustomerWeb {
            get {
                return ((bool)(this["chConfirmCustomerWeb"]));
            }
            set {
                this["chConfirmCustomerWeb"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chCustomerInPrintFactor {
            get {
                return ((bool)(this["chCustomerInPrintFactor"]));
            }
            set {
                this["chCustomerInPrintFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ChDarsadBazaryabINFactor {
            get {
                return ((bool)(this["ChDarsadBazaryabINFactor"]));
            }
            set {
                this["ChDarsadBazaryabINFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chDateInPrintFactor {
            get {
                return ((bool)(this["chDateInPrintFactor"]));
            }
            set {
                this["chDateInPrintFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chDateTasvieFactor {
            get {
                return ((bool)(this["chDateTasvieFactor"]));
            }
            set {
                this["chDateTasvieFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chDefaultPriceCode {
            get {
                return ((bool)(this["chDefaultPriceCode"]));
            }
            set {
                this["chDefaultPriceCode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ChDetialMotafareghe {
            get {
                return ((bool)(this["ChDetialMotafareghe"]));
            }
            set {
                this["ChDetialMotafareghe"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chDontShowNegativeExist {
            get {
                return ((bool)(this["chDontShowNegativeExist"]));
            }
            set {
                this["chDontShowNegativeExist"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chDontShowZeroExist {
            get {
                return ((bool)(this["chDontShowZeroExist"]));
            }
            set {
                this["chDontShowZeroExist"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CheckAutoBackup {
            get {
                return ((bool)(this["CheckAutoBackup"]));
            }
            set {
                this["CheckAutoBackup"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CheckAutoLock {
            get {
                return ((bool)(this["CheckAutoLock"]));
            }
            set {
                this["CheckAutoLock"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CheckMandeh {
            get {
                return ((bool)(this["CheckMandeh"]));
            }
            set {
                this["CheckMandeh"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ChequeBarWarningOnStartup {
            get {
                return ((bool)(this["ChequeBarWarningOnStartup"]));
            }
            set {
                this["ChequeBarWarningOnStartup"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public short ChequeBarWarningOnStartupDays {
            get {
                return ((short)(this["ChequeBarWarningOnStartupDays"]));
            }
            set {
                this["ChequeBarWarningOnStartupDays"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ChequeWarningOnStartup {
            get {
                return ((bool)(this["ChequeWarningOnStartup"]));
            }
            set {
                this["ChequeWarningOnStartup"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public short ChequeWarningOnStartupDays {
            get {
                return ((short)(this["ChequeWarningOnStartupDays"]));
            }
            set {
                this["ChequeWarningOnStartupDays"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chGetPriceMoreInFactor {
            get {
                return ((bool)(this["chGetPriceMoreInFactor"]));
            }
            set {
                this["chGetPriceMoreInFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chHorofFactor {
            get {
                return ((bool)(this["chHorofFactor"]));
            }
            set {
                this["chHorofFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chHoshtarChequeBargastiInMali {
            get {
                return ((bool)(this["chHoshtarChequeBargastiInMali"]));
            }
            set {
                this["chHoshtarChequeBargastiInMali"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chIsFactorRasmi {
            get {
                return ((bool)(this["chIsFactorRasmi"]));
            }
            set {
                this["chIsFactorRasmi"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chMarkedFactor {
            get {
                return ((bool)(this["chMarkedFactor"]));
            }
            set {
                this["chMarkedFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chMetrazh {
            get {
                return ((bool)(this["chMetrazh"]));
            }
            set {
                this["chMetrazh"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chMorePriceInFactor {
            get {
                return ((bool)(this["chMorePriceInFactor"]));
            }
            set {
                this["chMorePriceInFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chPartFastSellFactor {
            get {
                return ((bool)(this["chPartFastSellFactor"]));
            }
            set {
                this["chPartFastSellFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chpersonnelCodeService {
            get {
                return ((bool)(this["chpersonnelCodeService"]));
            }
            set {
                this["chpersonnelCodeService"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chProduce {
            get {
                return ((bool)(this["chProduce"]));
            }
            set {
                this["chProduce"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chRepeatTakhfifInFactor {
            get {
                return ((bool)(this["chRepeatTakhfifInFactor"]));
            }
            set {
                this["chRepeatTakhfifInFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chRestoreFactor {
            get {
                return ((bool)(this["chRestoreFactor"]));
            }
            set {
                this["chRestoreFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chSearchWithStartPart {
            get {
                return ((bool)(this["chSearchWithStartPart"]));
            }
            set {
                this["chSearchWithStartPart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chSendSmsInFactor {
            get {
                return ((bool)(this["chSendSmsInFactor"]));
            }
            set {
                this["chSendSmsInFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chSettingPrint {
            get {
                return ((bool)(this["chSettingPrint"]));
            }
            set {
                this["chSettingPrint"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chShowAllPricePart {
            get {
                return ((bool)(this["chShowAllPricePart"]));
            }
            set {
                this["chShowAllPricePart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chShowAnbarInPart {
            get {
                return ((bool)(this["chShowAnbarInPart"]));
            }
            set {
                this["chShowAnbarInPart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chShowBuyPriceInSelectPart {
            get {
                return ((bool)(this["chShowBuyPriceInSelectPart"]));
            }
            set {
                this["chShowBuyPriceInSelectPart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chShowGarantyDate {
            get {
                return ((bool)(this["chShowGarantyDate"]));
            }
            set {
                this["chShowGarantyDate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chShowGSPartFactor {
            get {
                return ((bool)(this["chShowGSPartFactor"]));
            }
            set {
                this["chShowGSPartFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chShowHistoryPrint {
            get {
                return ((bool)(this["chShowHistoryPrint"]));
            }
            set {
                this["chShowHistoryPrint"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chShowLastPriceForCustomer {
            get {
                return ((bool)(this["chShowLastPriceForCustomer"]));
            }
            set {
                this["chShowLastPriceForCustomer"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chShowMotafareghInF8 {
            get {
                return ((bool)(this["chShowMotafareghInF8"]));
            }
            set {
                this["chShowMotafareghInF8"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chShowPMakerFactor {
            get {
                return ((bool)(this["chShowPMakerFactor"]));
            }
            set {
                this["chShowPMakerFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chShowPrice1InFactor {
            get {
                return ((bool)(this["chShowPrice1InFactor"]));
            }
            set {
                this["chShowPrice1InFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chShowPrice2InFactor {
            get {
                return ((bool)(this["chShowPrice2InFactor"]));
            }
            set {
                this["chShowPrice2InFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chShowQuickInfoFactor {
            get {
                return ((bool)(this["chShowQuickInfoFactor"]));
            }
            set {
                this["chShowQuickInfoFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chShowRas {
            get {
                return ((bool)(this["chShowRas"]));
            }
            set {
                this["chShowRas"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chShowRizF8 {
            get {
                return ((bool)(this["chShowRizF8"]));
            }
            set {
                this["chShowRizF8"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chShowRizHesab8Cm {
            get {
                return ((bool)(this["chShowRizHesab8Cm"]));
            }
            set {
                this["chShowRizHesab8Cm"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chShowSumDarsadTakhfif {
            get {
                return ((bool)(this["chShowSumDarsadTakhfif"]));
            }
            set {
                this["chShowSumDarsadTakhfif"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chShowSumFactors {
            get {
                return ((bool)(this["chShowSumFactors"]));
            }
            set {
                this["chShowSumFactors"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chSortCustomer {
            get {
                return ((bool)(this["chSortCustomer"]));
            }
            set {
                this["chSortCustomer"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chSortPart {
            get {
                return ((bool)(this["chSortPart"]));
            }
            set {
                this["chSortPart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chTimerPreFactor {
            get {
                return ((bool)(this["chTimerPreFactor"]));
            }
            set {
                this["chTimerPreFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool chUseDarsadBazaryabPart {
            get {
                return ((bool)(this["chUseDarsadBazaryabPart"]));
            }
            set {
                this["chUseDarsadBazaryabPart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CloseAfterInsertFactor {
            get {
                return ((bool)(this["CloseAfterInsertFactor"]));
            }
            set {
                this["CloseAfterInsertFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CloseAfterInsertMali {
            get {
                return ((bool)(this["CloseAfterInsertMali"]));
            }
            set {
                this["CloseAfterInsertMali"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CloseAfterInsertPart {
            get {
                return ((bool)(this["CloseAfterInsertPart"]));
            }
            set {
                this["CloseAfterInsertPart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool CloseAfterInsertSanad {
            get {
                return ((bool)(this["CloseAfterInsertSanad"]));
            }
            set {
                this["CloseAfterInsertSanad"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CommentInSellFactor {
            get {
                return ((bool)(this["CommentInSellFactor"]));
            }
            set {
                this["CommentInSellFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CompanyAddress {
            get {
                return ((string)(this["CompanyAddress"]));
            }
            set {
                this["CompanyAddress"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CompanyMobile {
            get {
                return ((string)(this["CompanyMobile"]));
            }
            set {
                this["CompanyMobile"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CompanyName {
            get {
                return ((string)(this["CompanyName"]));
            }
            set {
                this["CompanyName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CompanyTel {
            get {
                return ((string)(this["CompanyTel"]));
            }
            set {
                this["CompanyTel"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CountTasvieDate {
            get {
                return ((int)(this["CountTasvieDate"]));
            }
            set {
                this["CountTasvieDate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CountTimerPreFactor {
            get {
                return ((int)(this["CountTimerPreFactor"]));
            }
            set {
                this["CountTimerPreFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int CountTimerWeb {
            get {
                return ((int)(this["CountTimerWeb"]));
            }
            set {
                this["CountTimerWeb"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CountTimerWebReader {
            get {
                return ((bool)(this["CountTimerWebReader"]));
            }
            set {
                this["CountTimerWebReader"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CustomerPriceInF10 {
            get {
                return ((bool)(this["CustomerPriceInF10"]));
            }
            set {
                this["CustomerPriceInF10"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CustomerPriceInSellFactor {
            get {
                return ((bool)(this["CustomerPriceInSellFactor"]));
            }
            set {
                this["CustomerPriceInSellFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool CustomizeGridColumns {
            get {
                return ((bool)(this["CustomizeGridColumns"]));
            }
            set {
                this["CustomizeGridColumns"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DarsadTakhfifFactor {
            get {
                return ((bool)(this["DarsadTakhfifFactor"]));
            }
            set {
                this["DarsadTakhfifFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SalesData")]
        public string DbName {
            get {
                return ((string)(this["DbName"]));
            }
            set {
                this["DbName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1")]
        public string DBPath {
            get {
                return ((string)(this["DBPath"]));
            }
            set {
                this["DBPath"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int DefaultAnbarCode {
            get {
                return ((int)(this["DefaultAnbarCode"]));
            }
            set {
                this["DefaultAnbarCode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DetailNaghdCartInSellFactor {
            get {
                return ((bool)(this["DetailNaghdCartInSellFactor"]));
            }
            set {
                this["DetailNaghdCartInSellFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DetialNaghdInSellFactor {
            get {
                return ((bool)(this["DetialNaghdInSellFactor"]));
            }
            set {
                this["DetialNaghdInSellFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DoubleClickOpenKeyBoard {
            get {
                return ((bool)(this["DoubleClickOpenKeyBoard"]));
            }
            set {
                this["DoubleClickOpenKeyBoard"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("N")]
        public char DuplicateRowsFactor {
            get {
                return ((char)(this["DuplicateRowsFactor"]));
            }
            set {
                this["DuplicateRowsFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string EconomicalNumber {
            get {
                return ((string)(this["EconomicalNumber"]));
            }
            set {
                this["EconomicalNumber"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int EndTableNumber {
            get {
                return ((int)(this["EndTableNumber"]));
            }
            set {
                this["EndTableNumber"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EnglishSearch {
            get {
                return ((bool)(this["EnglishSearch"]));
            }
            set {
                this["EnglishSearch"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EtebarCheque {
            get {
                return ((bool)(this["EtebarCheque"]));
            }
            set {
                this["EtebarCheque"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EtebarNasiye {
            get {
                return ((bool)(this["EtebarNasiye"]));
            }
            set {
                this["EtebarNasiye"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Factor_Print8Cm {
            get {
                return ((bool)(this["Factor_Print8Cm"]));
            }
            set {
                this["Factor_Print8Cm"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int FactorMaxCount {
            get {
                return ((int)(this["FactorMaxCount"]));
            }
            set {
                this["FactorMaxCount"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("01/01/2017 00:00:00")]
        public global::System.DateTime FromDate {
            get {
                return ((global::System.DateTime)(this["FromDate"]));
            }
            set {
                this["FromDate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool GarantyFactor {
            get {
                return ((bool)(this["GarantyFactor"]));
            }
            set {
                this["GarantyFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool GetBackup {
            get {
                return ((bool)(this["GetBackup"]));
            }
            set {
                this["GetBackup"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string HDDNumber {
            get {
                return ((string)(this["HDDNumber"]));
            }
            set {
                this["HDDNumber"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsAvarezKol {
            get {
                return ((bool)(this["IsAvarezKol"]));
            }
            set {
                this["IsAvarezKol"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsComputeSumFactor {
            get {
                return ((bool)(this["IsComputeSumFactor"]));
            }
            set {
                this["IsComputeSumFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsEshantion {
            get {
                return ((bool)(this["IsEshantion"]));
            }
            set {
                this["IsEshantion"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsKarinPC100 {
            get {
                return ((bool)(this["IsKarinPC100"]));
            }
            set {
                this["IsKarinPC100"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsKarmozd {
            get {
                return ((bool)(this["IsKarmozd"]));
            }
            set {
                this["IsKarmozd"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsMaliatKol {
            get {
                return ((bool)(this["IsMaliatKol"]));
            }
            set {
                this["IsMaliatKol"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsNet {
            get {
                return ((bool)(this["IsNet"]));
            }
            set {
                this["IsNet"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsNoLock {
            get {
                return ((bool)(this["IsNoLock"]));
            }
            set {
                this["IsNoLock"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsPosConnected {
            get {
                return ((bool)(this["IsPosConnected"]));
            }
            set {
                this["IsPosConnected"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsRadin8800 {
            get {
                return ((bool)(this["IsRadin8800"]));
            }
            set {
                this["IsRadin8800"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsRadinServer {
            get {
                return ((bool)(this["IsRadinServer"]));
            }
            set {
                this["IsRadinServer"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsSadrGroup {
            get {
                return ((bool)(this["IsSadrGroup"]));
            }
            set {
                this["IsSadrGroup"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsSadrLSG {
            get {
                return ((bool)(this["IsSadrLSG"]));
            }
            set {
                this["IsSadrLSG"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsSelectPrinter {
            get {
                return ((bool)(this["IsSelectPrinter"]));
            }
            set {
                this["IsSelectPrinter"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsShowDesignReport {
            get {
                return ((bool)(this["IsShowDesignReport"]));
            }
            set {
                this["IsShowDesignReport"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsSolriVel {
            get {
                return ((bool)(this["IsSolriVel"]));
            }
            set {
                this["IsSolriVel"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsSql2014 {
            get {
                return ((bool)(this["IsSql2014"]));
            }
            set {
                this["IsSql2014"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsToman {
            get {
                return ((bool)(this["IsToman"]));
            }
            set {
                this["IsToman"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsUseMultiPrint {
            get {
                return ((bool)(this["IsUseMultiPrint"]));
            }
            set {
                this["IsUseMultiPrint"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsUseTarazoo {
            get {
                return ((bool)(this["IsUseTarazoo"]));
            }
            set {
                this["IsUseTarazoo"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool KerayeInPishrafte {
            get {
                return ((bool)(this["KerayeInPishrafte"]));
            }
            set {
                this["KerayeInPishrafte"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LegalAddress {
            get {
                return ((string)(this["LegalAddress"]));
            }
            set {
                this["LegalAddress"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string Logo_Image_Address {
            get {
                return ((string)(this["Logo_Image_Address"]));
            }
            set {
                this["Logo_Image_Address"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LogoImage {
            get {
                return ((string)(this["LogoImage"]));
            }
            set {
                this["LogoImage"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MaliatFactor {
            get {
                return ((bool)(this["MaliatFactor"]));
            }
            set {
                this["MaliatFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public long MaliatKol {
            get {
                return ((long)(this["MaliatKol"]));
            }
            set {
                this["MaliatKol"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MenuGold {
            get {
                return ((bool)(this["MenuGold"]));
            }
            set {
                this["MenuGold"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NationalNumber {
            get {
                return ((string)(this["NationalNumber"]));
            }
            set {
                this["NationalNumber"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NesieInSellFactor {
            get {
                return ((bool)(this["NesieInSellFactor"]));
            }
            set {
                this["NesieInSellFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NewPartInSellFactor {
            get {
                return ((bool)(this["NewPartInSellFactor"]));
            }
            set {
                this["NewPartInSellFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NoInsertfactorMojodimanf {
            get {
                return ((bool)(this["NoInsertfactorMojodimanf"]));
            }
            set {
                this["NoInsertfactorMojodimanf"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OpenF10InSellFactor {
            get {
                return ((bool)(this["OpenF10InSellFactor"]));
            }
            set {
                this["OpenF10InSellFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int PartCountHours {
            get {
                return ((int)(this["PartCountHours"]));
            }
            set {
                this["PartCountHours"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12")]
        public short PartPicSizeHeight {
            get {
                return ((short)(this["PartPicSizeHeight"]));
            }
            set {
                this["PartPicSizeHeight"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("12")]
        public short PartPicSizeWidth {
            get {
                return ((short)(this["PartPicSizeWidth"]));
            }
            set {
                this["PartPicSizeWidth"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PCodeFactor {
            get {
                return ((bool)(this["PCodeFactor"]));
            }
            set {
                this["PCodeFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Peik {
            get {
                return ((bool)(this["Peik"]));
            }
            set {
                this["Peik"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PishrafteInSellFactor {
            get {
                return ((bool)(this["PishrafteInSellFactor"]));
            }
            set {
                this["PishrafteInSellFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Polomp_salemai {
            get {
                return ((bool)(this["Polomp_salemai"]));
            }
            set {
                this["Polomp_salemai"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PostalCode {
            get {
                return ((string)(this["PostalCode"]));
            }
            set {
                this["PostalCode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int PrintCountFactor {
            get {
                return ((int)(this["PrintCountFactor"]));
            }
            set {
                this["PrintCountFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PrintFactorAfterForosh {
            get {
                return ((bool)(this["PrintFactorAfterForosh"]));
            }
            set {
                this["PrintFactorAfterForosh"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PrintFactorAfterKharid {
            get {
                return ((bool)(this["PrintFactorAfterKharid"]));
            }
            set {
                this["PrintFactorAfterKharid"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PrintMaliAfterInser {
            get {
                return ((bool)(this["PrintMaliAfterInser"]));
            }
            set {
                this["PrintMaliAfterInser"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PrintOnA4MaliMoeen {
            get {
                return ((bool)(this["PrintOnA4MaliMoeen"]));
            }
            set {
                this["PrintOnA4MaliMoeen"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("A4")]
        public string PrintOnFactor {
            get {
                return ((string)(this["PrintOnFactor"]));
            }
            set {
                this["PrintOnFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PrintOtomaticPrefactor {
            get {
                return ((bool)(this["PrintOtomaticPrefactor"]));
            }
            set {
                this["PrintOtomaticPrefactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool PrintPrefactorToFactor {
            get {
                return ((bool)(this["PrintPrefactorToFactor"]));
            }
            set {
                this["PrintPrefactorToFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool PrintPreviewFactor {
            get {
                return ((bool)(this["PrintPreviewFactor"]));
            }
            set {
                this["PrintPreviewFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool PrintPreviewMali {
            get {
                return ((bool)(this["PrintPreviewMali"]));
            }
            set {
                this["PrintPreviewMali"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("کلیه اجناس فوق تا تسویه نهایی نزد اینجانب امانت می باشد")]
        public string PrintTextFactor {
            get {
                return ((string)(this["PrintTextFactor"]));
            }
            set {
                this["PrintTextFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("01/01/2017 00:00:00")]
        public global::System.DateTime PublishDate {
            get {
                return ((global::System.DateTime)(this["PublishDate"]));
            }
            set {
                this["PublishDate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool RadinRealFactor {
            get {
                return ((bool)(this["RadinRealFactor"]));
            }
            set {
                this["RadinRealFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool rbPrintPartA4 {
            get {
                return ((bool)(this["rbPrintPartA4"]));
            }
            set {
                this["rbPrintPartA4"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool rbPrintPartA5 {
            get {
                return ((bool)(this["rbPrintPartA5"]));
            }
            set {
                this["rbPrintPartA5"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool rbRialInPrint {
            get {
                return ((bool)(this["rbRialInPrint"]));
            }
            set {
                this["rbRialInPrint"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool rbtnAvgBuyPriceFactor {
            get {
                return ((bool)(this["rbtnAvgBuyPriceFactor"]));
            }
            set {
                this["rbtnAvgBuyPriceFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool rbtnScaleBarCodeJam {
            get {
                return ((bool)(this["rbtnScaleBarCodeJam"]));
            }
            set {
                this["rbtnScaleBarCodeJam"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool rbTomanInPrint {
            get {
                return ((bool)(this["rbTomanInPrint"]));
            }
            set {
                this["rbTomanInPrint"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ReadLastFactor {
            get {
                return ((bool)(this["ReadLastFactor"]));
            }
            set {
                this["ReadLastFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RecentFactor {
            get {
                return ((string)(this["RecentFactor"]));
            }
            set {
                this["RecentFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string RecentSanad {
            get {
                return ((string)(this["RecentSanad"]));
            }
            set {
                this["RecentSanad"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool RegisterRanandeFactor {
            get {
                return ((bool)(this["RegisterRanandeFactor"]));
            }
            set {
                this["RegisterRanandeFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool RegisterTahvildarFactor {
            get {
                return ((bool)(this["RegisterTahvildarFactor"]));
            }
            set {
                this["RegisterTahvildarFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool RegisterVisitorFactor {
            get {
                return ((bool)(this["RegisterVisitorFactor"]));
            }
            set {
                this["RegisterVisitorFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("N")]
        public char RepeatBarCodeVazni {
            get {
                return ((char)(this["RepeatBarCodeVazni"]));
            }
            set {
                this["RepeatBarCodeVazni"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ResidHavale {
            get {
                return ((bool)(this["ResidHavale"]));
            }
            set {
                this["ResidHavale"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SabetTakhfifFactor {
            get {
                return ((bool)(this["SabetTakhfifFactor"]));
            }
            set {
                this["SabetTakhfifFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SadrSimpleCOM {
            get {
                return ((string)(this["SadrSimpleCOM"]));
            }
            set {
                this["SadrSimpleCOM"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SearchByName_Barcode {
            get {
                return ((bool)(this["SearchByName_Barcode"]));
            }
            set {
                this["SearchByName_Barcode"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SearchWithStart {
            get {
                return ((bool)(this["SearchWithStart"]));
            }
            set {
                this["SearchWithStart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SelectDefaulCustomerFactorBFo {
            get {
                return ((bool)(this["SelectDefaulCustomerFactorBFo"]));
            }
            set {
                this["SelectDefaulCustomerFactorBFo"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SelectDefaulCustomerFactorBKh {
            get {
                return ((bool)(this["SelectDefaulCustomerFactorBKh"]));
            }
            set {
                this["SelectDefaulCustomerFactorBKh"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SelectDefaultCustomerFactor {
            get {
                return ((bool)(this["SelectDefaultCustomerFactor"]));
            }
            set {
                this["SelectDefaultCustomerFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SelectDefaultCustomerFactorKh {
            get {
                return ((bool)(this["SelectDefaultCustomerFactorKh"]));
            }
            set {
                this["SelectDefaultCustomerFactorKh"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SelectPartOnPreRadifFactor {
            get {
                return ((bool)(this["SelectPartOnPreRadifFactor"]));
            }
            set {
                this["SelectPartOnPreRadifFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SellFactorSplitCollapsed {
            get {
                return ((bool)(this["SellFactorSplitCollapsed"]));
            }
            set {
                this["SellFactorSplitCollapsed"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SendSms {
            get {
                return ((bool)(this["SendSms"]));
            }
            set {
                this["SendSms"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int SendSmsMinutes {
            get {
                return ((int)(this["SendSmsMinutes"]));
            }
            set {
                this["SendSmsMinutes"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShiftCInSellFactor {
            get {
                return ((bool)(this["ShiftCInSellFactor"]));
            }
            set {
                this["ShiftCInSellFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShiftLInSellFactor {
            get {
                return ((bool)(this["ShiftLInSellFactor"]));
            }
            set {
                this["ShiftLInSellFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowAllSarfaslInF8 {
            get {
                return ((bool)(this["ShowAllSarfaslInF8"]));
            }
            set {
                this["ShowAllSarfaslInF8"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowAnbarKolFactor {
            get {
                return ((bool)(this["ShowAnbarKolFactor"]));
            }
            set {
                this["ShowAnbarKolFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ShowAnbarNameFactor {
            get {
                return ((bool)(this["ShowAnbarNameFactor"]));
            }
            set {
                this["ShowAnbarNameFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowBarCodeInSelectPart {
            get {
                return ((bool)(this["ShowBarCodeInSelectPart"]));
            }
            set {
                this["ShowBarCodeInSelectPart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ShowCurrentPricePart {
            get {
                return ((bool)(this["ShowCurrentPricePart"]));
            }
            set {
                this["ShowCurrentPricePart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowDescriptionFactor {
            get {
                return ((bool)(this["ShowDescriptionFactor"]));
            }
            set {
                this["ShowDescriptionFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowDetailF7InSellFactor {
            get {
                return ((bool)(this["ShowDetailF7InSellFactor"]));
            }
            set {
                this["ShowDetailF7InSellFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowDetailInSellFactor {
            get {
                return ((bool)(this["ShowDetailInSellFactor"]));
            }
            set {
                this["ShowDetailInSellFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowFinalCodeInKharid {
            get {
                return ((bool)(this["ShowFinalCodeInKharid"]));
            }
            set {
                this["ShowFinalCodeInKharid"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowGPartFactor {
            get {
                return ((bool)(this["ShowGPartFactor"]));
            }
            set {
                this["ShowGPartFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowHavaleAnbarFactor {
            get {
                return ((bool)(this["ShowHavaleAnbarFactor"]));
            }
            set {
                this["ShowHavaleAnbarFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ShowInfoMalekFactor {
            get {
                return ((bool)(this["ShowInfoMalekFactor"]));
            }
            set {
                this["ShowInfoMalekFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowLastPricePart {
            get {
                return ((bool)(this["ShowLastPricePart"]));
            }
            set {
                this["ShowLastPricePart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool showPartbylastbuyprice {
            get {
                return ((bool)(this["showPartbylastbuyprice"]));
            }
            set {
                this["showPartbylastbuyprice"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowPartPicShowPart {
            get {
                return ((bool)(this["ShowPartPicShowPart"]));
            }
            set {
                this["ShowPartPicShowPart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowPriceDifferenceFactor {
            get {
                return ((bool)(this["ShowPriceDifferenceFactor"]));
            }
            set {
                this["ShowPriceDifferenceFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowPrinterWindows {
            get {
                return ((bool)(this["ShowPrinterWindows"]));
            }
            set {
                this["ShowPrinterWindows"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowRialiStockPart {
            get {
                return ((bool)(this["ShowRialiStockPart"]));
            }
            set {
                this["ShowRialiStockPart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowSelectPUnitFactor {
            get {
                return ((bool)(this["ShowSelectPUnitFactor"]));
            }
            set {
                this["ShowSelectPUnitFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowZaribFactor {
            get {
                return ((bool)(this["ShowZaribFactor"]));
            }
            set {
                this["ShowZaribFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ShowZayeatTablePrintFactor {
            get {
                return ((bool)(this["ShowZayeatTablePrintFactor"]));
            }
            set {
                this["ShowZayeatTablePrintFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SliderLock {
            get {
                return ((bool)(this["SliderLock"]));
            }
            set {
                this["SliderLock"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SmartEshantion {
            get {
                return ((bool)(this["SmartEshantion"]));
            }
            set {
                this["SmartEshantion"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SmsWebService {
            get {
                return ((int)(this["SmsWebService"]));
            }
            set {
                this["SmsWebService"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SmsWebServiceNumber {
            get {
                return ((string)(this["SmsWebServiceNumber"]));
            }
            set {
                this["SmsWebServiceNumber"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SmsWebServicePassword {
            get {
                return ((string)(this["SmsWebServicePassword"]));
            }
            set {
                this["SmsWebServicePassword"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SmsWebServiceUser {
            get {
                return ((string)(this["SmsWebServiceUser"]));
            }
            set {
                this["SmsWebServiceUser"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SodFactorSatri {
            get {
                return ((bool)(this["SodFactorSatri"]));
            }
            set {
                this["SodFactorSatri"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int SortF8 {
            get {
                return ((int)(this["SortF8"]));
            }
            set {
                this["SortF8"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SpecialAghlam {
            get {
                return ((bool)(this["SpecialAghlam"]));
            }
            set {
                this["SpecialAghlam"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SwapRowsFactor {
            get {
                return ((bool)(this["SwapRowsFactor"]));
            }
            set {
                this["SwapRowsFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TakhfifCart {
            get {
                return ((bool)(this["TakhfifCart"]));
            }
            set {
                this["TakhfifCart"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int TasvieFactor {
            get {
                return ((int)(this["TasvieFactor"]));
            }
            set {
                this["TasvieFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool TasviyeWarning {
            get {
                return ((bool)(this["TasviyeWarning"]));
            }
            set {
                this["TasviyeWarning"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public int TimeBackup {
            get {
                return ((int)(this["TimeBackup"]));
            }
            set {
                this["TimeBackup"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("01/01/2017 00:00:00")]
        public global::System.DateTime ToDate {
            get {
                return ((global::System.DateTime)(this["ToDate"]));
            }
            set {
                this["ToDate"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int txtDontKharid {
            get {
                return ((int)(this["txtDontKharid"]));
            }
            set {
                this["txtDontKharid"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TypeReportAnbar {
            get {
                return ((string)(this["TypeReportAnbar"]));
            }
            set {
                this["TypeReportAnbar"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UpdateSellPriceFactor {
            get {
                return ((bool)(this["UpdateSellPriceFactor"]));
            }
            set {
                this["UpdateSellPriceFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UpgradeRequired {
            get {
                return ((bool)(this["UpgradeRequired"]));
            }
            set {
                this["UpgradeRequired"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseLastBuyPriceFactor {
            get {
                return ((bool)(this["UseLastBuyPriceFactor"]));
            }
            set {
                this["UseLastBuyPriceFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseLastBuyPriceFactorCustomer {
            get {
                return ((bool)(this["UseLastBuyPriceFactorCustomer"]));
            }
            set {
                this["UseLastBuyPriceFactorCustomer"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseLastSellPriceFactor {
            get {
                return ((bool)(this["UseLastSellPriceFactor"]));
            }
            set {
                this["UseLastSellPriceFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseLastSellPriceFactorCustomer {
            get {
                return ((bool)(this["UseLastSellPriceFactorCustomer"]));
            }
            set {
                this["UseLastSellPriceFactorCustomer"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UsePriceFromScale {
            get {
                return ((bool)(this["UsePriceFromScale"]));
            }
            set {
                this["UsePriceFromScale"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int UsePunit {
            get {
                return ((int)(this["UsePunit"]));
            }
            set {
                this["UsePunit"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool UseWebServiceForSms {
            get {
                return ((bool)(this["UseWebServiceForSms"]));
            }
            set {
                this["UseWebServiceForSms"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool WarningChequeBargashtiFactor {
            get {
                return ((bool)(this["WarningChequeBargashtiFactor"]));
            }
            set {
                this["WarningChequeBargashtiFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public int WarningCountNesieFactor {
            get {
                return ((int)(this["WarningCountNesieFactor"]));
            }
            set {
                this["WarningCountNesieFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool WarningNesieFactor {
            get {
                return ((bool)(this["WarningNesieFactor"]));
            }
            set {
                this["WarningNesieFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool WarningPartCountFactor {
            get {
                return ((bool)(this["WarningPartCountFactor"]));
            }
            set {
                this["WarningPartCountFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool WarningPartCountScope {
            get {
                return ((bool)(this["WarningPartCountScope"]));
            }
            set {
                this["WarningPartCountScope"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool WarningPartScopePriceFactor {
            get {
                return ((bool)(this["WarningPartScopePriceFactor"]));
            }
            set {
                this["WarningPartScopePriceFactor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool WarningZeroUnitPrice {
            get {
                return ((bool)(this["WarningZeroUnitPrice"]));
            }
            set {
                this["WarningZeroUnitPrice"] = value;
            }
        }
    }
}
