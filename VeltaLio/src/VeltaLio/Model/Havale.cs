using System;
using System.Collections.Generic;

namespace VeltaLio.Model
{
    /// <summary>
    /// A stock document as the center sends it (Controller.HavaleBranch); DocCode is the
    /// center's code and BranchList holds the document's lines.
    /// </summary>
    public class Havale
    {
        public long DocCode;
        public int? FacMaliCode;
        public int? AnbarCode;
        public int? CustomerCode;
        public DateTime? RegisterDate;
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
        public List<HavaleList> BranchList;
        public int? BranchCode;
    }
    /// <summary>
    /// One line of a stock document (Controller.HavaleListBranch, or a row of the
    /// document's lines); UnitPrice and Sum come only with the rows.
    /// </summary>
    public class HavaleList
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
        public long? UnitPrice;
        public long? Sum;
    }
}
