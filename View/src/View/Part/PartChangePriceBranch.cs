/*
 * A plain data record with no logic, keyed by PCode and AnbarCode, that pairs four long price
 * values with Old counterparts and adds NewPrice and FirstPlacePrice.
 */
namespace View.Part
{
    public class PartChangePriceBranch
    {
        /// <summary>
        /// The empty constructor leaves every property at zero, so callers must set each value they
        /// need.
        /// </summary>
        public PartChangePriceBranch()
        {

        }
        public long PCode { set; get; }
        public int AnbarCode { set; get; }
        public long BasePriceOld { set; get; }
        public long BasePrice { set; get; }

        public long CustomerPriceOld { set; get; }
        public long CustomerPrice { set; get; }

        public long SellPriceOld { set; get; }
        public long SellPrice { set; get; }

        public long BuyPriceOld { set; get; }
        public long BuyPrice { set; get; }

        public long NewPrice { set; get; }

        public long FirstPlacePrice { set; get; }
    }


}
