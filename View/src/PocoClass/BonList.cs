/*
 * Data class for one BonList entry holding a barcode, a discount amount, active and used flags,
 * and its Bon as both Bon_Code and a reference. The constructor makes the three string fields
 * empty rather than null.
 */
namespace PocoClass
{
    public class BonList
    {
        public BonList()
        {
            Barcode = PieshShomare = PasShomare = "";
        }

        public long BonList_Code { get; set; }
        public long Bon_Code { get; set; }
        public long FacMaliCode { get; set; }
        public string Barcode { get; set; }
        public long Discount_price { get; set; }
        public bool IsActive { get; set; }
        public bool IsUse { get; set; }
        public int Type_BonList { get; set; }
        public string PieshShomare { get; set; }
        public string PasShomare { get; set; }
        public virtual Bon Bon { get; set; }
    }
}
