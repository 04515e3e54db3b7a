namespace View.Part
{
    /// <summary>
    /// One part of a price change in this shop: beside the prices a branch change holds, the five
    /// price levels and the last sell price, each beside the value it had before the change.
    /// </summary>
    public class PartChangePrice : PartChangePriceBranch
    {
        public long price1Old { set; get; }
        public long price1 { set; get; }
        public long price2Old { set; get; }
        public long price2 { set; get; }
        public long price3Old { set; get; }
        public long price3 { set; get; }
        public long price4Old { set; get; }
        public long price4 { set; get; }
        public long price5Old { set; get; }
        public long price5 { set; get; }

        public long LastSellPriceOld { set; get; }
        public long LastSellPrice { set; get; }
    }
}
