/*
 * Holds one GPart record: a code, a name, a DarsadTakhfif value, creation date, SarfaslCode,
 * insert and update user codes, and deleted, system and active flags. The constructor copies each
 * argument into the field of the same name. PpartBranch.StartUpdateGPart sends the whole object as
 * JSON built from these public fields.
 */
using System;
using View;
using jalneTix.App_Data;
using Controller;

namespace Controller
{
    class GPart
    {
        public int GPartCode;
        public string Name;
        public float DarsadTakhfif;
        public DateTime CreationDate;
        
        /// <summary>
        /// Kept as a string, unlike the integer codes beside it.
        /// </summary>
        public string SarfaslCode;
        public int UserCodeIns;
        public int UserCodeUp;
        public bool IsDel;
        public bool IsSys;
        public bool IsActive;
        public GPart(int gPartCode, string name, float darsadTakhfif, DateTime creationDate,string sarfaslCode, int userCodeIns, int userCodeUp, bool isDel, bool isSys, bool isActive)
        {
           
            this.GPartCode = gPartCode;
            this.Name = name;
            this.DarsadTakhfif = darsadTakhfif;
            this.CreationDate = creationDate;
            this.SarfaslCode = sarfaslCode;
            this.UserCodeIns = userCodeIns;
            this.UserCodeUp = userCodeUp;
            this.IsDel = isDel;
            this.IsSys = isSys;
            this.IsActive = isActive;
        }
       
    }
}
