/*
 * Data class for one OffCardList entry holding a barcode, active and used flags, and its OffCard
 * as both OffCardCode and a reference. The constructor makes the three string fields empty rather
 * than null.
 */
namespace PocoClass
{
    public class OffCardList
    {
        public OffCardList()
        {
            Barcode = PishShomare = PasShomare = "";
        }

        public long OffCardListCode { get; set; }
        public long OffCardCode { get; set; }
        public long FacMaliCode { get; set; }
        public string Barcode { get; set; }
        public bool IsActive { get; set; }
        public bool IsUse { get; set; }
        public int Type_BonList { get; set; }
        public string PishShomare { get; set; }
        public string PasShomare { get; set; }
        public virtual OffCard OffCard { get; set; }
    }
}
