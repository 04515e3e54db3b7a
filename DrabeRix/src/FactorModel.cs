using System.Collections.Generic;

namespace DrabeRix
{
    /// <summary>
    /// One sale receipt read from a scale: the header fields in the order the scale sends them,
    /// then its items.
    /// </summary>
    public class FactorModel
    {
        public string MemoryNumber { get; set; }
        public string Time { get; set; }
        public string Date { get; set; }
        public string ScaleName { get; set; }
        public string Cashier { get; set; }
        public string Number { get; set; }
        public string SumTotal { get; set; }
        public string ProductCount { get; set; }
        public string Tax { get; set; }
        public string Off { get; set; }
        public string SumAll { get; set; }
        public List<FactorItemModel> Items { get; set; }
    }

    /// <summary>
    /// One line of a sale receipt, five fields on the wire.
    /// </summary>
    public class FactorItemModel
    {
        public string MemoryNumber { get; set; }
        public string WeightOrCount { get; set; }
        public string UnitPrice { get; set; }
        public string Price { get; set; }
        public string ProductCode { get; set; }
    }
}
