/*
 * Lets code on any thread run a delegate on the thread whose SynchronizationContext was current
 * when the marshaler was made. A call from that same context runs inline, and a call from any
 * other context is posted asynchronously. Create must therefore run on the thread that should
 * receive the calls; if that thread has no context yet, Create installs a WPF dispatcher context
 * for it. The file also holds the attribute that labels permission codes and Enums, the shared
 * constants, folder paths and enum codes the program stores and passes between layers.
 */
using System;
using System.ComponentModel;
using System.Threading;

namespace Controller
{
    /// <summary>
    /// Built only through Create, because the constructor is private.
    /// </summary>
    public sealed class DelegateMarshaler
    {
        /// <summary>
        /// The context captured at creation is never replaced, so every posted delegate goes to the
        /// same place for the marshaler's whole life.
        /// </summary>
        private SynchronizationContext _synchronizationContext;

        public static DelegateMarshaler Create()
        {
            // When the calling thread has no context, Create gives it one built on that thread's
            // Dispatcher. Dispatcher.CurrentDispatcher creates a dispatcher for the thread if it
            // has none, so posted delegates run only while this thread pumps that dispatcher.
            if (SynchronizationContext.Current == null)
            {
                var synchronizationContext =
                    new System.Windows.Threading.DispatcherSynchronizationContext(
                        System.Windows.Threading.Dispatcher.CurrentDispatcher);

                // Installing the new context as current makes later checks made on this same
                // thread find it equal, so those calls run inline instead of being posted back to
                // the same thread.
                SynchronizationContext.SetSynchronizationContext(synchronizationContext);
                return new DelegateMarshaler(synchronizationContext);
            }

            // An existing context, such as the one a WinForms or WPF UI thread already has, is
            // reused as it is.
            return new DelegateMarshaler(SynchronizationContext.Current);
        }
             

        private DelegateMarshaler(SynchronizationContext synchronizationContext)
        {
            this._synchronizationContext = synchronizationContext;
        }
   


        private bool IsMarshalRequired
        {
            get
            {
                // Compares context instances by reference, not thread identities. A thread-pool
                // thread normally has a null Current, which differs from the captured context, so
                // calls from there are posted.
                return _synchronizationContext != SynchronizationContext.Current;
            }
        }


        /// <summary>
        /// Runs action(task) synchronously when already on the captured context, so its exceptions
        /// reach the caller. Otherwise Post queues it and returns at once, so the caller cannot
        /// wait for it or catch what it throws; those exceptions are raised on the target thread
        /// instead.
        /// </summary>
        public void Invoke<T>(Action<T> action, T task)
        {
            if (!IsMarshalRequired)
            {
                action(task);
            }
            else
            {
                // The anonymous delegate captures action and task itself, so the state argument of
                // Post is not used and null is passed.
                _synchronizationContext.Post(delegate { action(task); }, null);
            }
        }


        /// <summary>
        /// Makes the same inline-or-post choice as the generic overload, for delegates that take no
        /// argument.
        /// </summary>
        public void Invoke(System.Action action)
        {
            if (!IsMarshalRequired)
            {
                action();
            }
            else
            {
                _synchronizationContext.Post(delegate { action(); }, null);
            }
        }


        /// <summary>
        /// Needs no captured context, so it is static. The action runs later on a thread-pool
        /// thread and nothing here catches its exceptions; an unhandled one ends the process, as
        /// with any thread-pool work item.
        /// </summary>
        public static void QueueOnThreadPoolThread(System.Action action)
        {
            ThreadPool.QueueUserWorkItem(delegate{ action(); });
        }
    }

    /// <summary>
    /// Attached to PermissionType members to give each one a display text and an IsAndroid flag. Of
    /// the shown members, only Part sets IsAndroid, so every other member keeps the default false.
    /// </summary>
    public class PermmissionDescriptionAttribute:Attribute
    {
        public string Description{get;set;}
        public bool IsAndroid { get; set; }
    }

    /// <summary>
    /// Has only static members and nested enums. The public constructor does nothing, and instances
    /// carry no state.
    /// </summary>
    public class Enums
    {
        public Enums()
        {

        }

        /// <summary>
        /// MesghalToGram and GramToMesghal are reciprocals: 4.3318 × 0.2308508073965021 ≈ 1.0000.
        /// These are public static fields rather than constants, so any code can reassign them at
        /// run time.
        /// </summary>
        public static double MesghalToGram=0.2308508073965021;
        public static double GramToMesghal=4.3318;
        public static long Money_gold=7060837;

        #region Gold_In
        /// <summary>
        /// Numbered 1 to 11 with no gaps; Total is the highest value.
        /// </summary>
        public enum Gold_Art
        {
           Takdam_Tash = 1,
           Takdam_Tame = 2,
           Takdam_Tash_Khati = 3,
           Jofti_Tash = 4,
           Jofti_Tame = 5,
           Jofti_Tash_Khati = 6,
           Sekke_Bahari = 7,
           Sekke_Rob = 8,
           Noghte_Nim = 9,
           Noghte_Bist_Hast = 10,
           Total = 11
        }
        public static string Gold_Art_Tash_Bed = "بد";
        public static string Gold_Art_Tash_Bes = "بس";
        #region Emam
        public static double Emami_TamameGhadim = 8.133;
        public static double RobBahar = 2.033;
        public static double Gerami = 1.01;
        public static double NimBahar = 4.066;
        #endregion

        public enum GoldGroupNo
        {
            Sakhte = 1,
            NimSakht = 2,
            Kala = 3,
            Arz = 4,
            Seke = 5,            
        }
        #endregion
        /// <summary>
        /// PartPicPath and PartCustomerPics are built from the process's current directory, while
        /// the four paths below use Utility.GetExecutingAssemblyPath(). All six are computed once
        /// during type initialization, so a later change of current directory does not move them.
        /// Each path ends in a backslash, so a file name can be appended directly.
        /// </summary>
        public static string PartPicPath = System.Environment.CurrentDirectory + "\\webservice\\PartPics\\";
        public static string PartCustomerPics = System.Environment.CurrentDirectory + "\\CustomerPics\\";
        public static string PartFastGroup = Utility.GetExecutingAssemblyPath()+ "\\PartFastGroup\\";
        public static string PartFastHeadGroup = Utility.GetExecutingAssemblyPath() + "\\PartFastHeadGroup\\";

        public static string Videos = Utility.GetExecutingAssemblyPath() + "\\Videos\\";
        public static string PDFs= Utility.GetExecutingAssemblyPath()+ "\\PDF\\";
        #region AnbarType
        /// <summary>
        /// Uses the same 1 to 3 numbering, in the same order, as the ResidAnbar enum at the end of
        /// this class.
        /// </summary>
        public enum AnbarType
        {
            HavaleKhorouj = 1,
            ResidAnbar = 2,
            Marjouee = 3,
        }
        #endregion
        #region QueryType
        /// <summary>
        /// Values start at 10 and skip 11, so the members run 10 and then 12 to 19.
        /// </summary>
        public enum QueryType
        {
            All = 10,
            SellFactor = 12,
            Factor = 13,
            Today = 14,
            Yesterday = 15,
            TopTen = 16,
            PeikFactor = 17,
            DelFactor = 18,
            DelMali = 19,
        }
        #endregion
        #region Cheque QueryType
        /// <summary>
        /// Zemanati, Amanati and NazdBazaryab carry the same numbers as the matching ChequeType
        /// members (11, 13 and 15). The list filters that follow run from 31 to 41.
        /// </summary>
        public enum ChequeQueryType
        {
            AvalDoreh = 9,//اول دوره
            Zemanati =11,//ضمانتی
            Amanati = 13,//امانی
            NazdBazaryab = 15,//نزد بازاریاب
            All = 31,	// همه				
            Today = 32,	//امروز			
            Tomorrow = 33,	//فردا			
            TopTen = 34,	//۱۰ سند آخر 	
            Mojod = 35,	//موجود			
            PassNaghdi = 36,	//پاس شده نقدی
            Vosol = 37,	//وصول شده		
            BeHesab = 38,	//واریز به حساب
            BargashtBe = 39,	//برگشت خورده به 	
            Bargashti = 40,	//برگشت خورده		
            Kharji = 41,	//خرج شده		
        }
        #endregion
        #region CustomerType
        /// <summary>
        /// Customer kinds are numbered 11 to 17, so 0 names no member and an unset field of this
        /// type holds an unnamed value.
        /// </summary>
        public enum CustomerType
        {
            Mamuli = 11,
            Bonakdar = 12,
            Takforosh = 13,
            Shoraka = 14,
            Zob = 15,
            Amanat = 16,
            Personel = 17
            
        }
        #endregion
        #region DocType
        /// <summary>
        /// Values 0 to 7 pair each entry kind with its exit kind at the next number, with entries
        /// even and exits odd. The branch receipt and exit sit at 10 and 11, which leaves 8 and 9
        /// unused. The Description attribute holds each type's display text.
        /// </summary>
        public enum DocType
        {
            [DescriptionAttribute("رسید ورود کالا")]
            EnterPart = 0,
            [DescriptionAttribute("حواله خروج کالا")]
            ExitPart = 1,
            [DescriptionAttribute("رسید ورود کالا امانی")]
            AmaniEnter = 2,
            [DescriptionAttribute("حواله خروج کالا امانی")]
            AmaniExit = 3,
            [DescriptionAttribute("رسید ورود کالا ضایعاتی")]
            ZayeatEnter = 4,
            [DescriptionAttribute("حواله خروج کالا ضایعاتی")]
            ZayeatExit = 5,
            [DescriptionAttribute("رسید ورود کالا برگشت از فروش")]
            BargashtEnter = 6,
            [DescriptionAttribute("حواله خروج کالا برگشت از خرید")]
            BargashtExit = 7,
            [DescriptionAttribute("رسید شعبه")]
            ResidBranch = 10,
            [DescriptionAttribute("خروج شعبه")]
            ExitBranch = 11
        }
        #endregion
        #region EntityState
        /// <summary>
        /// Numbered 0 to 4 in sequence. These are not the flag values of Entity Framework's own
        /// EntityState, so a number cannot be cast between the two enums and keep its meaning.
        /// </summary>
        public enum EntityState
        {
            Detached = 0,
            Added = 1,
            Unchanged = 2,
            Deleted = 3,
            Modified = 4
        }
        #endregion
        #region FacType
        /// <summary>
        /// The numbers are not contiguous. The main invoice kinds sit at 15 to 20 and 24, the
        /// pre-invoices at 27 and 28, and the service and unsaved kinds at 122 to 125, just below
        /// the document kinds that start at 126.
        /// </summary>
        public enum FacType
        {
            Kharid = 15,
            Forosh = 16,
            BargashtAzKharid = 17,
            BargashtAzForosh = 18,
            Zayeat = 19,

            PreFac = 27,
            PreFackharid = 28,

            KharidKhadamati = 122,
            ForoshKhadamati = 123,

            UnSaveForosh = 124
            ,
            UnSaveKharid = 125

            ,
            Tolid = 20,
            Masraf = 24,

            // An invoice type not chosen yet, as a FacType field starts out.
            None = 0,

            // Order, request and stock count documents that the invoice form names but does not
            // open; their numbers are used by no other type.
            Sefareshforosh = 126,
            Darkhastkharid = 127,
            CountingAnbar = 128,
            Darkhastforosh = 129,
            CountingKol = 130,
            CountingGorouh = 131,
            CountingAll = 132,
            Facrequest = 133,
            SabtEQTedadKalaBaSanad = 134
        }

        /// <summary>
        /// The type a waste invoice is saved under: Zayeat's number, so the waste invoice list
        /// shows it.
        /// </summary>
        public enum MakeFac
        {
            /// <summary>
            /// Declared from FacType.Zayeat rather than a literal, so it stays equal to it (19 now)
            /// even if Zayeat's number changes.
            /// </summary>
            ForSale = FacType.Zayeat
        }

        /// <summary>
        /// The weighed units (simple and floating scale goods) whose count a repeated scan does not
        /// raise; other units count pieces.
        /// </summary>
        public enum PUnitType
        {
            /// <summary>
            /// Only 2 and 3 have names here; casting any other unit number to this type gives an
            /// unnamed value.
            /// </summary>
            eSadeh = 2,
            eShenavar = 3
        }
        #endregion
        #region PakhshType
        /// <summary>
        /// Members are declared out of numeric order: SellLine is 0, Bazaryab 2, SarParast 15 and
        /// CEO 16.
        /// </summary>
        public enum PakhshType
        {
            [DescriptionAttribute("خط فروش")]
            SellLine = 0,
            [DescriptionAttribute("مدیر فروش")]
            CEO = 16,
            [DescriptionAttribute("سرپرست بازاریاب")]
            SarParast = 15,
            [DescriptionAttribute("بازاریاب")]
            Bazaryab = 2
        }
        #endregion
        #region PermissionType
        /// <summary>
        /// Each member's PermmissionDescription attribute carries its display text. Codes run from
        /// 0 to 129 with 65, 70, 71, 79 and 111 unused. The sales-line and visitor-scheduling
        /// permissions then jump to 2000 to 2004.
        /// </summary>
        public enum PermissionType
        {

            /// <summary>
            /// NoPermission is 0, the default value of the enum, so an unset field of this type
            /// reads as NoPermission.
            /// </summary>
            [PermmissionDescription(Description = "بدون محدودیت")]
            NoPermission = 0,
            [PermmissionDescription(Description = "طرف حساب")]
            Customer = 1,
            [PermmissionDescription(Description = "کالا",IsAndroid=true)]
            Part = 2,
            [PermmissionDescription(Description = "دفتر تلفن")]
            PhoneBook = 3,
            [PermmissionDescription(Description = "امورمالی")]
            Mali = 4,
            [PermmissionDescription(Description = "فاکتور فروش")]
            FactorForosh = 5,
            [PermmissionDescription(Description = "انبار")]
            Anbar = 6,
            [PermmissionDescription(Description = "حساب بانکی")]
            BankAcc = 7,
            [PermmissionDescription(Description = "بانک")]
            Bank = 8,
            [PermmissionDescription(Description = "صندوق")]
            Cash = 9,
            [PermmissionDescription(Description = "چک دریافتی")]
            ChequeDaryafti = 10,
            [PermmissionDescription(Description = "پرسنل")]
            Personnel = 11,
            [PermmissionDescription(Description = "ایجاد سند")]
            CreateSanad = 12,
            [PermmissionDescription(Description = "گروه طرف حساب")]
            CGroup = 13,
            [PermmissionDescription(Description = "دسته چک")]
            ChDaste = 14,
            [PermmissionDescription(Description = "گروه کالا")]
            GPart = 15,
            [PermmissionDescription(Description = "درآمد و هزینه")]
            DarHazType = 16,     
            [PermmissionDescription(Description = "رسید انبار")]
            ResidAnbar = 17,
            [PermmissionDescription(Description = "زیر گروه کالا")]
            GSPart = 18,
            [PermmissionDescription(Description = "واحد")]
            PUnit = 19,
            [PermmissionDescription(Description = "کاربران")]
            User = 20,
            [PermmissionDescription(Description = "فاکتور خرید")]
            FactorKharid = 21,
            [PermmissionDescription(Description = "فاکتور ضایعات")]
            FactorZayeat = 22,
            [PermmissionDescription(Description = "فاکتور برگشت از خرید")]
            FactorBargashtAzKharid = 23,
            [PermmissionDescription(Description = "فاکتور برگشت از فروش")]
            FactorBargashtAzForosh = 24,
            [PermmissionDescription(Description = "فاکتور سفارشات")]
            FactorSefareshat = 25,
            [PermmissionDescription(Description = "گزارش فاکتورها")]
            ReportFactor = 26,
            [PermmissionDescription(Description = "دریافت و پرداخت")]
            DaryaftPardakht = 27,
            [PermmissionDescription(Description = "لیست عملیات مالی")]
            ListAmaliatMali = 28,
            [PermmissionDescription(Description = "چک پرداختی")]
            ChequePardakhti = 29,
            [PermmissionDescription(Description = "گزارشات روزانه")]
            ReportRozane = 30,
            [PermmissionDescription(Description = "گزارش بدهکاران و بستانکاران")]
            ReportBedBes = 31,
            [PermmissionDescription(Description = "گردش حساب")]
            GardeshHesab = 32,
            [PermmissionDescription(Description = "گزارش حساب بانکی")]
            ReportBankiAcc = 33,
            [PermmissionDescription(Description = "گزارش صندوق")]
            ReportCash = 34,
            [PermmissionDescription(Description = "گزارش اسناد حسابداری")]
            ReportSanad = 35,
            [PermmissionDescription(Description = "حساب ها-کدینگ")]
            Sarfasl = 36,
            [PermmissionDescription(Description = "نمایش اسناد حسابداری")]
            ShowSanad = 37,
            [PermmissionDescription(Description = "دفتر روزنامه")]
            DaftareRozname = 38,
            [PermmissionDescription(Description = "دفتر کل")]
            ReportKol = 39,
            [PermmissionDescription(Description = "دفتر معین")]
            ReportMoeen = 40,
            [PermmissionDescription(Description = "دفتر تفصیلی")]
            ReportTafsili = 41,
            [PermmissionDescription(Description = "تراز کل")]
            TarazKol = 42,
            [PermmissionDescription(Description = "تراز معین")]
            TarazMoeen = 43,
            [PermmissionDescription(Description = "تراز تفصیلی")]
            TarazTafsili = 44,
            [PermmissionDescription(Description = "تراز اجمالی اسناد")]
            TarazEjmaliSanad = 45,
            [PermmissionDescription(Description = "ترازنامه")]
            Tarazname = 46,
            [PermmissionDescription(Description = "خلاصه سود و زیان")]
            SoodZian = 47,
            [PermmissionDescription(Description = "عملیات پایان دوره")]
            PayanDoreh = 48,
            [PermmissionDescription(Description = "انبار گردانی")]
            AnbarGardani = 49,
            [PermmissionDescription(Description = "انتقال بین انبارها")]
            EnteghlAnbar = 50,
            [PermmissionDescription(Description = "تغییر قیمت کالاها")]
            ChangePart = 51,
            [PermmissionDescription(Description = "استان")]
            State = 52,
            [PermmissionDescription(Description = "گزارش انبار")]
            ReportAnbar = 53,
            [PermmissionDescription(Description = "گزارش خرید و فروش کالا")]
            ReportPart = 54,
            [PermmissionDescription(Description = "کاردکس کالا")]
            KardexPart = 55,
            [PermmissionDescription(Description = "گزارش ریالی انبار")]
            ReportRialiAnbar = 56,
            [PermmissionDescription(Description = "تعریف مسیرها")]
            DefineDirection = 57,
            [PermmissionDescription(Description = "گزارش بازاریاب و تحویلدار")]
            ReportVistorTahvildar = 58,
            [PermmissionDescription(Description = "رسید تحویلدار")]
            ResideTahvildar = 59,
            [PermmissionDescription(Description = "گزارش ریالی بازاریاب و تحویلدار")]
            ReportRialiVistorTahvildar = 60,
            [PermmissionDescription(Description = "تنظیمات")]
            FormSetting = 61,
            [PermmissionDescription(Description = "گزارش لاگ کاربری")]
            FormLogs = 62,
            [PermmissionDescription(Description = "تنظیمات و ارسال پیامک")]
            Sms = 63,
            [PermmissionDescription(Description = "مشتریان بی حساب")]
            CustomerNoAcc = 64,
            [PermmissionDescription(Description = "گزارش کالاهای تحویلدار")]
            ShowPartVistor_Tahvildar = 66,
            [PermmissionDescription(Description = "شهر")]
            City = 67,
            [PermmissionDescription(Description = "سازنده کالا")]
            ShowPMaker = 68,
            [PermmissionDescription(Description = "شعبه")]
            ShowBranch = 69,
            [PermmissionDescription(Description = "تعریف دستگاه کارتخوان")]
            FrmPos = 72,
            [PermmissionDescription(Description = "گزارش سفارشات کارمندان")]
            ShowPersonnelOrders = 73,
            [PermmissionDescription(Description = "گردش  ریز حساب")]
            GardeshRizeHesab = 74,
            [PermmissionDescription(Description = "گزارش چک های دریافتی و پرداختی")]
            GozareshCheque = 75,
            [PermmissionDescription(Description = "فاکتور فروشگاهی")]
            SellFactor = 76,
            [PermmissionDescription(Description = "برچسب قیمت کالا")]
            LabelPrice = 77,
            [PermmissionDescription(Description = "حواله انبار")]
            HavaleAnbar = 78,
            [PermmissionDescription(Description = "لیست کمبود موجودی  کالا")]
            KambodMojodi = 80,
            [PermmissionDescription(Description = "بازسازی موجودی کالا")]
            BazSaziMojoodi = 81,
            [PermmissionDescription(Description = "بازسازی گردش حساب افراد")]
            BazSaziGardesh = 82,
            [PermmissionDescription(Description = "گروه و کالاهای انتخاب سریع")]
            KalaieSarie = 83,
            [PermmissionDescription(Description = "نوع پرداخت")]
            PayedType = 84,
            [PermmissionDescription(Description = "نوع قرارداد")]
            ContractType = 85,
            [PermmissionDescription(Description = "چک اول دوره دریافتی")]
            ChequeDAval = 86,
            [PermmissionDescription(Description = "چک اول دوره پرداختی")]
            ChequePAval = 87,
            [PermmissionDescription(Description = "محدودسازی کالاهای بازاریاب")]
            LimitKalaVisitor = 88,
            [PermmissionDescription(Description = "اضافات و کسورات")]
            SubAddPersonnel = 89,
            [PermmissionDescription(Description = "قرارداد")]
            Contract = 90,
            [PermmissionDescription(Description = "عملکرد پرسنل")]
            OprationPersonnel = 91,
            [PermmissionDescription(Description = "تنظیمات شاخه ی اشتراکی")]
            NetSet = 92,
            [PermmissionDescription(Description = "فرمول تولید")]
            ProductFormul = 93,
            [PermmissionDescription(Description = "اضافات و کسورات کالا")]
            SubAddKala = 94,
            [PermmissionDescription(Description = "نمایش تولیدات")]
            ShowProduce = 95,
            [PermmissionDescription(Description = "گزارش تولید")]
            ReportProduce = 96,
            [PermmissionDescription(Description = "ویرایش سطر های فاکتور")]
            EditRowFactor = 97,
            [PermmissionDescription(Description = "مشاهده فاکتور های روز صندوق دار (Alt+L)")]
            FactorInDay = 98,
            [PermmissionDescription(Description = "مشاهده گردش صندوقدار (Alt+C)")]
            MaliInDay = 99,
            [PermmissionDescription(Description = "چاپ چک پرداختی")]
            PrintCheque = 100,
            [PermmissionDescription(Description = "کاردکس گروه بندی کالا")]
            GroupKardex = 101,
            [PermmissionDescription(Description = "امنیت اطلاعات")]
            InfoSecurity = 102,
            [PermmissionDescription(Description = "تنظیمات چاپ چک")]
            PrintChequeSetting = 103,
            [PermmissionDescription(Description = "دسترسی کارت تسویه پیشرفته")]
            CartPishrafte = 104,
            [PermmissionDescription(Description = "نقش کاربری")]
            RoleUser = 105,
            [PermmissionDescription(Description = "تنظیمات کاربری")]
            UserSetting = 106,
            [PermmissionDescription(Description = "تغییر رمز کاربر")]
            ChangePassword = 107,
            [PermmissionDescription(Description = "تنظیمات کدحسابداری")]
            SarfaslForosh = 108,
            [PermmissionDescription(Description = "تعریف شیفت کاری")]
            ShiftKari = 109,
            [PermmissionDescription(Description = "گزارش تسویه صندوق ها")]
            CashTasviye = 110,
            [PermmissionDescription(Description = "تغییر صندوق در پیشرفته")]
            ChangeCash = 112,
            [PermmissionDescription(Description = "گزارش فصلی مالیاتی")]
            ReportMaliat = 113,
            [PermmissionDescription(Description = "بازیابی فاکتور")]
            BazyabiFac = 114,
            [PermmissionDescription(Description = "تعریف غرفه")]
            ShowGhorfeh = 115,
            [PermmissionDescription(Description = "تنظیمات ترازو ها")]
            Setiing_Tarazoo = 116,
            [PermmissionDescription(Description = "ارسال کالا به ترازو")]
            ManageParts = 117,
            [PermmissionDescription(Description = "کاردکس کالا بر اساس غرفه")]
            ReportGroupPart_Ghorfeh = 118,
            [PermmissionDescription(Description = "تاریخچه تغییرات غرفه ها")]
            ShowGhorfehHistory = 119,
            [PermmissionDescription(Description = "دسترسی به تب ها در نمایش فاکتور ها")]
            TabsInShowFactor = 120,
            [PermmissionDescription(Description = "نمایش سود فاکتور")]
            ProfitOfFactor=121,
            [PermmissionDescription (Description = "  نمایش قیمت کالا F11")]
            F11InShowPartChangePrice=122,
            [PermmissionDescription(Description = "تغییر قیمت در نمایش کالا F11")]
            F11InShowPartChangePriceUpdate = 123,
            [PermmissionDescription (Description = "نمایش آخرین قیمت خرید و فروش کالا به مشتری F7")]
            F7InSellFactorShowPrices=124,
            [PermmissionDescription(Description = "تعریف الگوهای فروش")]
            SchemeSellPrice=125,
            [PermmissionDescription(Description = "تعریف اعتبار مشتریان")]
            CustomerEtebar = 126,
            [PermmissionDescription(Description = "تعریف فرمول قیمت کالا")]
            PriceFormul=127,
            [PermmissionDescription(Description = "فاکتورهای نشاندار")]
            MarkedFactor=128,
            [PermmissionDescription(Description = "نمایش مانده حساب در F8")]
            MandeInF8 = 129,
            /// <summary>
            /// These five codes start at 2000, far past the 0 to 129 range above, so a new ordinary
            /// permission added at 130 does not collide with them.
            /// </summary>
            [PermmissionDescription(Description = "تعریف خطوط فروش")]
            DefineSellLine=2000,
            [PermmissionDescription(Description = "تعیین محدوده پخش")]
            DefineLocationRange = 2001,
            [PermmissionDescription(Description = "زمان بندی بازاریابان")]
            DefineVisitorScheduler = 2002,
            [PermmissionDescription(Description = "دسترسی به انتخاب خط فروش در زمان بندی")]
            VisitorSchedulerSellLine =2003,
            [PermmissionDescription(Description = "دسترسی به انتخاب سرپرست بازاریاب در زمان بندی")]
            VisitorSchedulerSarParast = 2004

        }
        #endregion
        #region PosSoftwareType
        /// <summary>
        /// Neither this enum nor PosCommunicationType has a member for 0, so an unset field of
        /// either type holds an unnamed value. The Description attribute gives each provider's
        /// display text.
        /// </summary>
        public enum PosSoftwareType
        {
            [DescriptionAttribute("ایران کیش")]
            Kish =1,
            [DescriptionAttribute("آسان پرداخت")]
            AssanPardakht = 2,
            [DescriptionAttribute("تجارت الکترونیک پارسیان")]
            Pec = 3,
            [DescriptionAttribute("ملت")]
            Mellat = 4,
            [DescriptionAttribute("پاسارگاد")]
            Pasargad = 5
        }
        #endregion
        #region PosCommunicationType
        public enum PosCommunicationType
        {
            [DescriptionAttribute("شبکه")]
            Lan =1,
            [DescriptionAttribute("پورت سریال")]
            ComPort =2
        }
        #endregion
        #region MaliType
        /// <summary>
        /// Codes 1 to 14 are contiguous, and the last four members jump to 29 to 32. These numbers
        /// are not the sp_Mali codes in MaliFunctions: for example, Pardakht is 7 here but
        /// InsertPardakht is 20.
        /// </summary>
        public enum MaliType
        {
            BankToBank=1,
            BankToCash=2,
            CashToBank=3,
            CashToCash=4,
            HavaleVarede=5,
            HavaleSadere=6,
            Pardakht=7,
            Daryaft=8,
            Hazine=9,
            Daramad=10,
            Bardasht=11,
            Sarmayegozari=12,
            Karmozd=13,
            VarizSood=14,
            HavaleVaredeTala=29,
            HavaleSadereTala=30,
            ShakhsBeShakhs=31,
            // A discount-only voucher, which FrmMali leaves out of its sums.
            Takhfif=32
        }
        #endregion
        #region MaliFunctions
        /// <summary>
        /// The action sp_Mali takes, sent as its @Type in the codes the other App_Data classes send:
        /// reads 10-17 and the selected-day reads 19, 191-193; the ten inserts 20-29, and the
        /// update and delete of the same voucher kind 30-39 and 40-49 with the insert's last digit.
        /// </summary>
        public enum MaliFunctions
        {
            /// <summary>
            /// For example, a Hazine voucher is inserted with 23, updated with 33 and deleted with
            /// 43.
            /// </summary>
            InsertPardakht = 20,
            InsertDaryaft = 21,
            InsertDaramad = 22,
            InsertHazine = 23,
            InsertCashToCash = 24,
            InsertBankToCash = 25,
            InsertCashToBank = 26,
            InsertBankToBank = 27,
            InsertHavaleVarede = 28,
            InsertHavaleSadere = 29,
            GetMaxCodeMali = 10,
            ShowByFacMaliCode = 11,
            ShowTypeMali = 12,
            ShowGardesh = 13,
            ShowGardeshCheque = 14,
            ShowInGrid = 15,
            ShowInPrint = 16,
            ShowInPrintByFacMaliCode = 17,
            DeletePardakht = 40,
            DeleteDaryaft = 41,
            DeleteDaramad = 42,
            DeleteHazine = 43,
            /// <summary>
            /// These are declared out of order, but each delete still ends in the same digit as its
            /// insert: CashToCash is 24 and 44, and BankToBank is 27 and 47.
            /// </summary>
            DeleteBankToBank = 47,
            DeleteCashToBank = 46,
            DeleteCashToCash = 44,
            DeleteBankToCash = 45,
            /// <summary>
            /// DeleteHavV and DeleteHavS are the deletes for HavaleVarede (28) and HavaleSadere
            /// (29).
            /// </summary>
            DeleteHavV = 48,
            DeleteHavS = 49,
            UpdateDaramad = 32,
            updateDaryaft = 31,
            UpdateHazine = 33,
            UpdatePardakht = 30,
            UpdateBankToBank = 37,
            UpdateBankToCash = 35,
            UpdateCashToCash = 34,
            UpdateCashToBank = 36,
            UpdateHavaleSadere = 39,
            UpdateHavaleVarede = 38,
            ShowSelectedDayInfo = 19,
            ShowSelectedDayInfoBank = 191,
            ShowSumBankAccForUser = 192,
            ShowSelectedDayInfoCash = 193
        }
        #endregion
        #region ChequeType
        /// <summary>
        /// Only 11, 13 and 15 match ChequeQueryType. The members with matching names there use
        /// other numbers; for example, Vosol is 6 here and 37 there, and PassNaghdi (5) is declared
        /// after Vosol.
        /// </summary>
        public enum ChequeType
        {
            Daryafti = 1,
            Pardakhti = 2,
            Kharji = 3,
            BeHesab = 4,
            Vosol = 6,
            PassNaghdi = 5,
            Bargashti = 7,
            BargashtBe = 8,
            BargashtKharji = 9,
            Zemanati = 11,
            Amanati = 13,
            nazdbazaryab = 15,
        }
        #endregion
        #region ForoshType
        public enum ForoshType
        {
            FrmFactor=1,
            FrmSellFactor=2
        }
        #endregion
        /// <summary>
        /// No values are given, so sabtShod is 0, DarhalAmadeSazi 1 and Takmil 2. Reordering the
        /// members changes the numbers that get stored.
        /// </summary>
        public enum OrderStatus
        {
            sabtShod,DarhalAmadeSazi,Takmil
        }
        #region TasvieType
        /// <summary>
        /// NotSelected is 0, so an unset field of this type reads as NotSelected.
        /// </summary>
        public enum TasvieType
        {
            NotSelected=0,
            Naghd = 1,
            Nesie = 2,
            Kartkhan = 3,
            Pishrafte = 4,
            NaghdCart = 5
            
        }
        #endregion
        #region Sarfasl
        /// <summary>
        /// All is 1, so 0 names no member here.
        /// </summary>
        public enum Sarfasl
        {
            All =1,
            Kol=2,
            Moeen=3,
            Tafsili=4
        }
        #endregion
        #region SarfaslType
        /// <summary>
        /// CustomerNotTej and BankAccPar both have the value 34, so they compare equal and a stored
        /// 34 cannot show which of the two was meant.
        /// </summary>
        public enum SarfaslType
        {
            Cash = 28,
            BankAcc = 30,
            CustomerTej = 32,
            CustomerNotTej = 34,
            CashSanad = 5,
            BankAccDar = 33,
            BankAccPar = 34,
            ChequeAval = 61

        }
        #endregion
        #region ScaleHistoryType
        public enum ScaleHistoryType
        {
            SendPart=0,
            ChangePricies = 1
        }
        #endregion
        #region TypeReport
        /// <summary>
        /// No values are given, so forosh is 0 and the rest count up in declaration order to sanad
        /// at 6.
        /// </summary>
        public enum TypeReport
        {
            forosh,
            kharid,
            barforosh,
            barkharid,
            dar,
            par,
            sanad
        }
        #endregion
        #region SmsPanel
        /// <summary>
        /// RayganSms is the only member and is also the default value 0.
        /// </summary>
        public enum SmsPanel
        {
            RayganSms=0
        }
        #endregion
        #region SmsType
        public enum SmsType
        {
            Other = 1,
            NesieFactor=2,
            ShopFactor=3,
            Peik=4
        }
        #endregion
        #region ResultState
        /// <summary>
        /// Null is 0, so a ResultStateclass whose ResultState was never set reads as Null.
        /// </summary>
        public enum ResultState
        {
            Null = 0,
            NoN = 1,
            Successful = 2,
            Cancel = 3,
            Exception = 4,
            Unfinished = 5,
            HasNotInternet=6,
            NotAvailableThreads=7,
            SettingXmlExist=8,
            SettingListHasEmpty=9,
            SettingXmlNotExist=10,
            SettingXmlHasNotDbPath=11,
            CommentsHasNotDBName=12,
            NotFoundSettingXmlFile=13
        }
        #endregion
        #region SmsStatus
        /// <summary>
        /// Backed by short rather than int, so casts to and from it use a 16-bit value. It starts
        /// at 1, which leaves 0 unnamed.
        /// </summary>
        public enum SmsStatus : short
        {
            NotSent = 1,
            Canceled = 2,
            Sent = 3,
            InfoNotAppropriate = 4,
        }
        #endregion
        #region SanadType
        /// <summary>
        /// All is 0. The specific kinds use 3 to 6 and are declared out of order, with Dasti (6)
        /// before Factor (3).
        /// </summary>
        public enum SanadType
        {
            All=0,
            Dasti=6,
            Factor=3,
            Mali=4,
            Cheque=5
            
        }
        #endregion
        #region StatusType
        public enum StatusType
        {
            Certain = 0,
            UnCertain = 1,
            shobe=2
        }
        #endregion
        #region UserType
        /// <summary>
        /// Admin is 1 and User is 2, so 0 names no member.
        /// </summary>
        public enum UserType
        {
            Admin=1,
            User=2
        }
        #endregion
        #region ResidAnbar
        public enum ResidAnbar
        {
            Havale=1,
            Resid=2,
            Marjoue=3
        }
        #endregion
    }
}
