/*
 * Holds one weighed item; RefreshPartItems sets only Weight and an empty PartCode.
 */
using System;

namespace jalneTix.App_Data.Tarazoo
{
    public class PartItem
    {
        public String TFacID { get; set; }

        public String PartCode { get; set; }

        public String BarCode { get; set; }

        public float Weight { get; set; }

        public long UnitPrice { get; set; }
    }
}
