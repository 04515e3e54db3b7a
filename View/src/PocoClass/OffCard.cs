/*
 * Data class for an OffCard holding its name, card count, OffPercent, active flag and the
 * OffCardList entries it owns. Start and expiration dates are kept both as DateTime and as
 * separate string fields. The constructor makes the collection an empty HashSet and the three
 * strings empty.
 */
using System;
using System.Collections.Generic;

namespace PocoClass
{
    public class OffCard
    {
        public OffCard()
        {
            OffCardLists = new HashSet<OffCardList>();
            NameOffCard = StartDatePersian = ExpirationDatePersian = string.Empty;
        }

        public long OffCardCode { get; set; }
        public string NameOffCard { get; set; }
        public int CountCard { get; set; }
        public float OffPercent { get; set; }
        public DateTime StartDate { get; set; }
        public string StartDatePersian { get; set; }
        public DateTime ExpirationDate { get; set; }
        public string ExpirationDatePersian { get; set; }
        public bool IsActive { get; set; }
        public virtual ICollection<OffCardList> OffCardLists { get; set; }
        public int PishCode { get; set; }
    }
}
