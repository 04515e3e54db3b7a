/*
 * Holds plain data classes for parts, their prices, transfer documents and their lines, pricing
 * formulas and units, plus PpartBranch, which pushes single records to a remote service. Each data
 * class only stores its constructor arguments in public fields. Each PpartBranch method schedules
 * work through Utility.CreateDealyCallBack; the scheduled action serializes the record with
 * Json.NET, calls the matching ServiceReference3 update, and for GPart, GSPart and units deletes
 * the local *_Branch row for the branch and the code the service returned. Service or delete
 * failures are swallowed, so callers get no result or error back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using jalneTix;
using Controller;
using jalneTix.App_Data;
using Newtonsoft.Json;
using ServiceReference3 = jalneTix.ServiceReference3;
namespace Controller
{
    /// <summary>
    /// Full part record with stock, up to three units with multipliers, price history, discount,
    /// tax, guarantee and five price tiers; the only constructor sets every field except dtPCode.
    /// </summary>
    public class PartBranch
    {
        public long PCode;
        /// <summary>
        /// The constructor always overwrites this default with its picAddress argument.
        /// </summary>
        public string PicAddress = "";
        public long? SellPrice;
        public string PCodeManual;
        public string Name;
        public string NameLatin;       
        public int GSPartCode;
        public DateTime CreationDate;
        public string Model;
        public string Brand;
        public string MadeIn;
        public string Comment;
        public bool IsDetail;
        public double? Exist;
        public double? ExistFirst;
        public double? MinExist;
        public double? MaxExist;
        public int? PUnitCode;
        public double? Zarib;
        public int? PUnitCode1;
        public double? Zarib1;
        public int? PUnitCode2;
        public double? Zarib2;
        public double? DarsadEzafe;
        public long SabetEzafe;
        public long? LastSellPrice;
        public bool IsPrice;
        public long? LastBuyPrice;
        public long? AvgBuyPrice;
        public bool IsTakhfif;
        public double? DarsadTakhfif;
        public long? MinPrice;
        public long? MaxPrice;
        public bool IsMaliat;
        public double? Maliat;
        public bool IsAvarez;
        public double? Avarez;
        public bool IsGaranty;
        public int? GarantyDays;
        public long? CustomerPrice;
        public long? BasePrice;
        public bool IsActive;
        public bool IsProduct;
        public string Name_BarCode;
        public object PrimarySubstanceCode;
        public long? FinalPrice;
        public bool IsKhadamat;
        public bool IsUsage = false;
        public long LastBuyPriceDate;
        public bool Isfirst;
        public string ExtraName = null;
        public string PhysicalPath = null;
        public int BranchCode;
        public long Price1;
        public long Price2;
        public long Price3;
        public long Price4;
        public long Price5;
        public int UserCode;
        /// <summary>
        /// No constructor parameter feeds this table, so it stays null unless assigned after
        /// construction.
        /// </summary>
        public DataTable dtPCode;
        public int BranchCodeShobeh;
        public DataTable DtPBarCode;
        /// <summary>
        /// pcode100 and sellPrice100 land in PCode and SellPrice; sellPrice100 is a plain long, so
        /// SellPrice is never null right after construction even though the field is nullable.
        /// </summary>
        public PartBranch(long pcode100, long sellPrice100, string pCodeManual, string name,string nameLatin, int gSPartCode, DateTime creationDate, string model
            , string brand, string madeIn, string picAddress, string comment, bool isDetail, double? exist, double? existFirst, double? minExist
            , double? maxExist, int? pUnitCode, double? zarib, int? pUnitCode1, double? zarib1, int? pUnitCode2, double? zarib2
            , double? darsadEzafe, long sabetEzafe
            , long? lastSellPrice, bool isPrice, long? lastBuyPrice, long? avgBuyPrice, bool isTakhfif, double? darsadTakhfif
            , long? minPrice, long? maxPrice, bool isMaliat, double? maliat, bool isAvarez, double? avarez, bool isGaranty
            , int? garantyDays, long? customerPrice, long? basePrice, bool isActive, bool isProduct, string name_BarCode
            , object primarySubstanceCode, long? finalPrice, bool isKhadamat, bool isUsage, long lastBuyPriceDate
            , bool isfirst , string extraName , string physicalPath , 
            int branchCode , long price1 , long price2 , long price3 , long price4 , long price5 , int userCode , int branchCodeShobeh
            ,DataTable dtPBarCode , string FirstBarcode , float DarsadBazaryab)
            
        {
            this.PCode = pcode100;
            this.SellPrice = sellPrice100;
            this.PCodeManual = pCodeManual;
            this.Name = name;
            this.NameLatin = nameLatin;
            this.GSPartCode = gSPartCode;
            this.CreationDate = creationDate;
            this.Model = model;
            this.Brand = brand;
            this.MadeIn = madeIn;
            this.PicAddress = picAddress;
            this.Comment = comment;
            this.IsDetail = isDetail;
            this.Exist = exist;
            this.ExistFirst = existFirst;
            this.MinExist = minExist;
            this.MaxExist = maxExist;
            this.PUnitCode = pUnitCode;
            this.Zarib = zarib;
            this.PUnitCode1 = pUnitCode1;
            this.Zarib1 = zarib1;
            this.PUnitCode2 = pUnitCode2;
            this.Zarib2 = zarib2;
            this.DarsadEzafe = darsadEzafe;
            this.SabetEzafe = sabetEzafe;
            this.LastSellPrice = lastSellPrice;
            this.IsPrice = isPrice;
            this.LastBuyPrice = lastBuyPrice;
            this.AvgBuyPrice = avgBuyPrice;
            this.IsTakhfif = isTakhfif;
            this.DarsadTakhfif = darsadTakhfif;
            this.MinPrice = minPrice;
            this.MaxPrice = maxPrice;
            this.IsMaliat = isMaliat;
            this.Maliat = maliat;
            this.IsAvarez = isAvarez;
            this.Avarez = avarez;
            this.IsGaranty = isGaranty;
            this.GarantyDays = garantyDays;
            this.CustomerPrice = customerPrice;
            this.BasePrice = basePrice;
            this.IsActive = isActive;
            this.IsProduct = isProduct;
            this.Name_BarCode = name_BarCode;
            this.PrimarySubstanceCode = primarySubstanceCode;
            this.FinalPrice = finalPrice;
            this.IsKhadamat = isKhadamat;
            this.IsUsage = isUsage;
            this.LastBuyPriceDate = lastBuyPriceDate;
            this.Isfirst = isfirst;
            this.ExtraName = extraName;
            this.PhysicalPath = physicalPath;
            this.BranchCode = branchCode;
            this.Price1 = price1;
            this.Price2 = price2;
            this.Price3 = price3;
            this.Price4 = price4;
            this.Price5 = price5;
            this.UserCode = userCode;
            this.BranchCodeShobeh = branchCodeShobeh;
            this.DtPBarCode = dtPBarCode;
        }
    }

    /// <summary>
    /// Slim price-only view of a part: its PCode and six nullable prices.
    /// </summary>
    public class PartBranch100
    {
        public long PCode;
        public long? LastSellPrice;
        public long? AvgBuyPrice;
        public long? LastBuyPrice;
        public long? SellPrice;
        public long? BasePrice;
        public long? CustomerPrice;
        /// <summary>
        /// Most parameters share their field names, so the this. prefix is what sends each value to
        /// the field; without it the parameter would be assigned to itself and the field left null.
        /// </summary>
        public PartBranch100(long pcode100, long? lastSellPrice, long? AvgBuyPrice , long? LastBuyPrice , long? SellPrice , long? BasePrice , long? CustomerPrice)

        {
            this.PCode = pcode100;
            this.LastSellPrice = lastSellPrice;
            this.AvgBuyPrice = AvgBuyPrice;
            this.LastBuyPrice = LastBuyPrice;
            this.SellPrice = SellPrice;
            this.BasePrice = BasePrice;
            this.CustomerPrice = CustomerPrice;

        }
        
    }

    /// <summary>
    /// Header of a transfer document, with DocCode as its key, optional links such as FacMaliCode,
    /// AnbarCode and CustomerCode, status and type codes, and flags for deleted, system, checked
    /// and transferred states.
    /// </summary>
    public class HavaleBranch
    {
        public long DocCode;
        public int? FacMaliCode;
        public int? AnbarCode;
        public int? CustomerCode;
        public DateTime? RegisterDate;
        /// <summary>
        /// Stored beside RegisterDate as its own string; nothing here derives one from the other,
        /// so the caller keeps them consistent. CreationDatePersian works the same way.
        /// </summary>
        public string RegisterDatePersian;
        public DateTime? CreationDate;
        public string CreationDatePersian;
        public string DocNumber;
        public string Description;
        public string BarnameNumber;
        public string Address;
        public int? StatusType;
        public int? DocType;
        public bool IsDel;
        public bool IsSys;
        public int? UserIns;
        public int? UserUp;
        public bool IsCheck;
        public bool IsTransfer;
        /// <summary>
        /// A DataTable of branches passed in as is, beside the single nullable BranchCode.
        /// </summary>
        public DataTable BranchList;
        public int? BranchCode;
        public HavaleBranch(long docCode, int? facMaliCode, int? anbarCode, int? customerCode, DateTime? registerDate
            , string registerDatePersian, DateTime? creationDate, string creationDatePersian, string docNumber,
            string description, string barnameNumber, string address, int? statusType,
           int? docType, bool isDel, bool isSys, int? userIns, int? userUp, bool isCheck, bool isTransfer ,
           DataTable branchList , int? branchCode)
        {
            this.DocCode = docCode;
            this.FacMaliCode = facMaliCode;
            this.AnbarCode = anbarCode;
            this.CustomerCode = customerCode;
            this.RegisterDate = registerDate;
            this.RegisterDatePersian = registerDatePersian;
            this.CreationDate = creationDate;
            this.CreationDatePersian = creationDatePersian;
            this.DocNumber = docNumber;
            this.Description = description;
            this.BarnameNumber = barnameNumber;
            this.Address = address;
            this.StatusType = statusType;
            this.DocType = docType;
            this.IsDel = isDel;
            this.IsSys = isSys;
            this.UserIns = userIns;
            this.UserUp = userUp;
            this.IsCheck = isCheck;
            this.IsTransfer = isTransfer;
            this.BranchList = branchList;
            this.BranchCode = branchCode;
        }
    }

    /// <summary>
    /// One line of a transfer document, sharing the DocCode field with HavaleBranch. CountMain
    /// stands beside Count, Count1 and Count2, which pair with PUnitCode, PUnitCode1 and PUnitCode2
    /// the same way PartBranch pairs its three unit codes with Zarib multipliers.
    /// </summary>
    public class HavaleListBranch
    {
        public long DocCode;
        public long? PCode;
        public double? CountMain;
        public int? PUnitCode;
        public int? PUnitCode1;
        public int? PUnitCode2;
        public double? Count;
        public double? Count1;
        public double? Count2;
        public long? BuyPrice;
        public HavaleListBranch(long docCode, long? pCode, double? countMain, int? pUnitCode, int? pUnitCode1, int? pUnitCode2, double? count, double? count1, double? count2, long? buyPrice)
        {
            this.DocCode = docCode;
            this.PCode = pCode;
            this.CountMain = countMain;
            this.PUnitCode = pUnitCode;
            this.PUnitCode1 = pUnitCode1;
            this.PUnitCode2 = pUnitCode2;
            this.Count = count;
            this.Count1 = count1;
            this.Count2 = count2;
            this.BuyPrice = buyPrice;
        }
    }

    /// <summary>
    /// Pricing formula record keyed by FormulCode, the same field name CountOff100 carries;
    /// CountOff holds a DataTable of rows passed in by the caller.
    /// </summary>
    public class FormulBranch
    {
        public long FormulCode;
        public string FormulName;
        public int? Arz;
        public bool? CalcuteType;
        public long? CalcuteAmount;
        public int BranchCode;
        public DateTime? FromDate;
        public DateTime? ToDate;
        public int? Mabna;
        public bool? Effect;
        public long? GSPartCode;
        public long? LabelCode;
        public bool? IsActive;
        public bool? IsRound;
        public int? CountNum;
        public bool? UpDown;
        public int? TypePrice;
        public bool? ChDate;
        public long? GPartCode;
        public int? Chtype;
        public string date_FromDate;
        public string date_ToDate;
        public string HIndex;
        public DataTable CountOff;
        /// <summary>
        /// fromDate and toDate are non-nullable DateTime, so FromDate and ToDate always hold a
        /// value after construction; the date_ strings are stored separately and are not derived
        /// from them.
        /// </summary>
        public FormulBranch(long formulCode, string formulName, int? arz, bool? calcuteType, long? calcuteAmount,
            int branchCode, DateTime fromDate,
            DateTime toDate, int? mabna, bool? effect, long? gSPartCode, long? labelCode, bool? isActive, bool? isRound, int? countNum, bool? upDown, int? typePrice,
            bool? chDate, long? gPartCode, int? chtype, string date_FromDate, string date_ToDate, string hIndex, DataTable countOff)
        {
            this.FormulCode = formulCode;
            this.FormulName = formulName;
            this.Arz = arz;
            this.CalcuteType = calcuteType;
            this.CalcuteAmount = calcuteAmount;
            this.BranchCode = branchCode;
            this.FromDate = fromDate;
            this.ToDate = toDate;
            this.Mabna = mabna;
            this.Effect = effect;
            this.GSPartCode = gSPartCode;
            this.LabelCode = labelCode;
            this.IsActive = isActive;
            this.IsRound = isRound;
            this.CountNum = countNum;
            this.UpDown = upDown;
            this.TypePrice = typePrice;
            this.ChDate = chDate;
            this.GPartCode = gPartCode;
            this.Chtype = chtype;
            this.date_FromDate = date_FromDate;
            this.date_ToDate = date_ToDate;
            this.HIndex = hIndex;
            this.CountOff = countOff;
        }
    }

    /// <summary>
    /// Unit record whose PUnitCode is a short, while PartBranch and HavaleListBranch hold unit
    /// codes as int?.
    /// </summary>
    public class PunitBranch
    {
        public short PUnitCode;
        public string Name;
        public bool IsSys;
        public bool IsDel;
        public bool IsDirty;
        public bool IsDecimal;
        public PunitBranch(short pUnitCode, string name, bool isSys, bool isDel, bool isDirty, bool isDecimal)
        {
            this.PUnitCode = pUnitCode;
            this.Name = name;
            this.IsSys = isSys;
            this.IsDel = isDel;
            this.IsDirty = isDirty;
            this.IsDecimal = isDecimal;
        }
    }
    /// <summary>
    /// Static senders for single records; every method returns at once and the work runs later
    /// inside the delayed callback.
    /// </summary>
    class PpartBranch
    {
        /// <summary>
        /// The JSON is built inside the callback, so it reflects pb's fields when the callback
        /// runs, not when this method is called.
        /// </summary>
        static public void StartUpdateGPart(GPart pb, int _BranchCode)
        {
            Utility.CreateDealyCallBack (new Action<object> ((object obj) => {
               // A new client is created on each run.
               ServiceReference3.ServiceClient sc = new ServiceReference3.ServiceClient();
                string json = JsonConvert.SerializeObject(pb);
                int ID = 0;
                try
                {
                    // Any exception leaves ID at 0, which skips the delete below, so the local row
                    // stays.
                    ID = sc.UpdateGPart(json);
                }
                catch { }
                // The delete uses the code the service returned, not pb.GPartCode; a result of 0
                // or below means nothing is removed.
                if (ID > 0)
                {
                    try
                    {
                        // The SQL text is built by joining the branch code and the returned ID
                        // into the string.
                        string query = "delete from GPart_Branch where BranchCode = " + _BranchCode.ToString() + " and GpartCode = " + ID;
                        Connection.ExecuteMyQuery(query, null, true, "StartUpdateGPart");
                    }
                    catch { }
                }
            }));
        }
        /// <summary>
        /// Same send path as StartUpdateGPart, but the service result is not checked and no local
        /// row is deleted.
        /// </summary>
        static public void StartUpdateCountOff(CountOff100 pb, int _BranchCode)
        {
            Utility.CreateDealyCallBack(new Action<object>((object obj) => {
                ServiceReference3.ServiceClient sc = new ServiceReference3.ServiceClient();
                string json = JsonConvert.SerializeObject(pb);
                int ID = 0;
                try
                {
                    ID = sc.UpdateCountOff(json);
                }
                catch { }
              
            }));
        }
        /// <summary>
        /// Same flow as StartUpdateGPart, with the returned ID selecting the GSPart_Branch row for
        /// this branch.
        /// </summary>
        static public void StartUpdateGSPart(GSPart pb, int _BranchCode)
        {
            Utility.CreateDealyCallBack(new Action<object>((object obj) => {

                ServiceReference3.ServiceClient sc = new ServiceReference3.ServiceClient();
                string json = JsonConvert.SerializeObject(pb);
                int ID = 0;
                try
                {
                    ID = sc.UpdateGSPart(json);
                }
                catch { }
                if (ID > 0)
                {
                    try
                    {

                        string query = "delete from GSPart_Branch where BranchCode = " + _BranchCode.ToString() + " and GSpartCode = " + ID;
                        Connection.ExecuteMyQuery(query, null, true, "StartUpdateGSPart");

                    }
                    catch { }
                }
            }));
        }

        /// <summary>
        /// Same flow for a unit: a positive ID from UpdatePUnit removes the Punit_Branch row with
        /// that PUnitCode for this branch.
        /// </summary>
        static public void StartPunit(PunitBranch pb, int _BranchCode)
        {
            Utility.CreateDealyCallBack(new Action<object>((object obj) => {

                ServiceReference3.ServiceClient sc = new ServiceReference3.ServiceClient();
                string json = JsonConvert.SerializeObject(pb);
                int ID = 0;
                try
                {
                    ID = sc.UpdatePUnit(json);
                }
                catch { }
                if (ID > 0)
                {
                    try
                    {

                        string query = "delete from Punit_Branch where BranchCode = " + _BranchCode.ToString() + " and PUnitCode = " + ID;
                        Connection.ExecuteMyQuery(query, null, true, "StartPunit");

                    }
                    catch { }
                }
            }));
        }
    }
}
