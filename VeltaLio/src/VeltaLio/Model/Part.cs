/*
 * Part carries the PCode and SellPrice that PartCls.Update, Update100 and Insert send. Part100
 * holds several prices as nullable longs.
 */
namespace VeltaLio.Model
{
    public class Part
    {
        public long PCode;
        public long SellPrice;
    }
    public class Part100
    {
        public long PCode;
        public long? LastSellPrice;
        public long? AvgBuyPrice;
        public long? LastBuyPrice;
        public long? SellPrice;
        public long? BasePrice;
        public long? CustomerPrice;
    }
}
