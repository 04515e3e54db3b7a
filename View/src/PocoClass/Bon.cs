/*
 * Data class for a Bon with its name, count, active flag, type and the BonList entries it owns.
 * Start and end dates are kept both as DateTime and as separate string fields. The constructor
 * makes the collection an empty HashSet and the name and date strings empty, while Description
 * stays null.
 */
using System;
using System.Collections.Generic;

namespace PocoClass
{
    public class Bon
    {
        public Bon()
        {
            BonLists = new HashSet<BonList>();
            NameBon = StartDatePersian = EndDatePersian = string.Empty;
        }

        public long Bon_Code { get; set; }
        public string NameBon { get; set; }
        public int Tadad { get; set; }
        public DateTime StartDate { get; set; }
        public string StartDatePersian { get; set; }
        public DateTime EndDate { get; set; }
        public string EndDatePersian { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
        public virtual ICollection<BonList> BonLists { get; set; }
        public int PishCode { get; set; }
        public int BonType { get; set; }
    }
}
