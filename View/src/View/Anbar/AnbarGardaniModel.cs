/*
 * Holds one record as plain settable values: identifiers, a count date kept both as a DateTime and
 * as a separate string, several double quantities and a price, two display names and three flags.
 * It has no logic, so keeping related fields consistent falls to whatever code fills it.
 */
using System;

namespace View.Anbar
{
    public class AnbarGardaniModel
    {
        public long AnbarGardaniListCode { get; set; }
        public long AnbarGardaniCode { get; set; }
        public int AnbarCode { get; set; }
        public long PCode { get; set; }
        public DateTime DateCount { get; set; }
        public string DateCountStr { get; set; }
        public double Exist { get; set; }
        public double Count { get; set; }
        public double PositiveCount { get; set; }
        public double NegativeCount { get; set; }
        public double Diffrent { get; set; }
        public double BuyPrice { get; set; }
        public double ExistFirst { get; set; }
        public string NumberStr { get; set; }
        public string Part_Name { get; set; }
        public string Anbar_Name { get; set; }
        public bool IsActive { get; set; }
        public bool IsChange { get; set; }
        public bool IsFromDb { get; set; }
    }
}
