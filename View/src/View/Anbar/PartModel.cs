/*
 * Holds one part's data with no logic beyond a constructor default: codes, name, a tracking state,
 * an optional source DataRow, counts, prices, and three suffixed sets of unit fields.
 */
using static Controller.Enums;
using System.Data;
using System;

namespace View.Anbar
{
    public class PartModel {
        /// <summary>
        /// Every new instance starts Unchanged, and nothing in this class alters State afterward,
        /// so any other state must be assigned by the caller.
        /// </summary>
        public PartModel() {
            this.State = EntityState.Unchanged;
        }
        public long PCode { get; set; }
        public string PartName { get; set; }
        public string PCodeManual { get; set; }
        public EntityState State { get; set; }
        /// <summary>
        /// Stays null unless a caller assigns a row.
        /// </summary>
        public DataRow PartDataRow { get; set; }

        /// <summary>
        /// Counts are float while prices and the PUnitCount fields are long, so only these count
        /// fields can hold fractional quantities.
        /// </summary>
        public float CountMain { get; set; }
        public float Count { get; set; }
        public float Count1 { get; set; }
        public float Count2 { get; set; }


        public long BuyPrice { get; set; }

        public int PUnitCode { get; set; }


        public int PUnitCode1 { get; set; }

        public int PUnitCode2 { get; set; }
        public String PUnitName { get; set; }

        public String PUnitName1 { get; set; }
        public String PUnitName2 { get; set; }

        public int Zarib { get; set; }
        public int Zarib1 { get; set; }
        public int Zarib2 { get; set; }
        public long LastSellPrice { get; set; }

        public long Sum { get; set; }

        public long UnitPrice { get; set; }

        public long PUnitCount { get; set; }
        public long PUnitCount1 { get; set; }
        public long PUnitCount2 { get; set; }


    }
}
