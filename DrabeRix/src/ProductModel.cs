namespace DrabeRix
{
    /// <summary>
    /// One product in a scale's memory, as sent with I7 and read back with I8 and I9. Every field
    /// but Type travels as text.
    /// </summary>
    public class ProductModel
    {
        public string ScaleName { get; set; }
        public string MemoryNumber { get; set; }
        public string Price { get; set; }
        public string Name { get; set; }
        public ProductType Type { get; set; }
        public string Code { get; set; }
        public string BarCode { get; set; }
    }
}
