using System;

namespace VeltaLio.Model
{
    /// <summary>
    /// A product group as the center sends it (Controller.GPart); its code stays the
    /// center's.
    /// </summary>
    public class GPart
    {
        public int GPartCode;
        public string Name;
        public float DarsadTakhfif;
        public DateTime CreationDate;
        public string SarfaslCode;
        public int UserCodeIns;
        public int UserCodeUp;
        public bool IsDel;
        public bool IsSys;
        public bool IsActive;
    }
    /// <summary>
    /// A product subgroup of the group in GPartCode (Controller.GSPart).
    /// </summary>
    public class GSPart
    {
        public int GSPartCode;
        public int GPartCode;
        public string Name;
        public float DarsadTakhfif;
        public DateTime CreationDate;
        public int UserCodeIns;
        public int UserCodeUp;
        public bool IsDel;
        public bool IsSys;
        public bool IsActive;
    }
    /// <summary>
    /// A unit of measure (Controller.PunitBranch).
    /// </summary>
    public class PUnit
    {
        public short PUnitCode;
        public string Name;
        public bool IsSys;
        public bool IsDel;
        public bool IsDirty;
        public bool IsDecimal;
    }
}
