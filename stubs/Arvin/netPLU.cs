// Stand-in for Arvin.Model of the Radin scale maker's library: the goods and invoice records the
// program hands to the scale and reads back, as plain data.
using System;

namespace Arvin.Model
{
    /// <summary>
    /// One product in a scale memory slot.
    /// </summary>
    public class netPLU
    {
        public int prod_id { get; set; }
        public int memory { get; set; }
        public string name { get; set; }
        public int price { get; set; }
        public string barcode { get; set; }
        public byte unit { get; set; }
    }

    /// <summary>
    /// Header of an invoice read from the scale.
    /// </summary>
    public class netReceiptHeader
    {
        public long Discount_supercharge { get; set; }
        public string Gorfeh_name { get; set; }
        public int Invoice_type { get; set; }
        public int Receipt_no { get; set; }
        public DateTime Receipt_time { get; set; }
        public string Serial_no { get; set; }
        public int Tax { get; set; }
        public long Total_amounts { get; set; }
        public int Total_items { get; set; }
        public int Total_item_from_plu { get; set; }
        public long Total_tax { get; set; }
        public int Total_weights { get; set; }
        public string User_name { get; set; }
        public int Workstation_number { get; set; }
    }

    /// <summary>
    /// One line of an invoice read from the scale.
    /// </summary>
    public class netReceiptDetail
    {
        public int Product_id { get; set; }
        public int Weight_quantity { get; set; }
        public byte Unit { get; set; }
    }
}
