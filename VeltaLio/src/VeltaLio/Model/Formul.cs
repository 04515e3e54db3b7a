using System;
using System.Collections.Generic;

namespace VeltaLio.Model
{
    /// <summary>
    /// A price formula as the center sends it (Controller.FormulBranch); CountOff holds
    /// its quantity bands.
    /// </summary>
    public class Formul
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
        public List<CountOff> CountOff;
    }
    /// <summary>
    /// One quantity band of the formula in FormulCode (Controller.CountOff100).
    /// </summary>
    public class CountOff
    {
        public int CountFrom;
        public int CountTo;
        public bool IsPercent;
        public float MainValue;
        public long FormulCode;
    }
}
