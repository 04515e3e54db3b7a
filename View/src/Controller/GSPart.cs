/*
 * Holds one GSPart record, shaped like GPart without SarfaslCode but with a GPartCode field naming
 * its GPart. The constructor copies every argument into the matching field.
 * PpartBranch.StartUpdateGSPart sends the whole object as JSON, and the code the service returns
 * selects the local GSPart_Branch row to delete.
 */
using System;
using View;
using jalneTix.App_Data;
using Controller;

namespace Controller
{
    class GSPart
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
        public GSPart(int gSPartCode, int gPartCode, string name, float darsadTakhfif, DateTime creationDate, int userCodeIns, int userCodeUp, bool isDel, bool isSys, bool isActive)
        {
           
            this.GSPartCode = gSPartCode;
            this.GPartCode = gPartCode;
            this.Name = name;
            this.DarsadTakhfif = darsadTakhfif;
            this.CreationDate = creationDate;
            this.UserCodeIns = userCodeIns;
            this.UserCodeUp = userCodeUp;
            this.IsDel = isDel;
            this.IsSys = isSys;
            this.IsActive = isActive;
        }
       
    }
}
