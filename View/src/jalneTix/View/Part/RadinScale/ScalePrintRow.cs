namespace jalneTix.View.Part.RadinScale
{
    /// <summary>
    /// One product of the scale's printed list: the fields the scale report reads (Code,
    /// MemoryNumber, Name, Price).
    /// </summary>
    public class ScalePrintRow<TCode, TMemoryNumber, TName, TPrice>
    {
        public ScalePrintRow(TCode Code, TMemoryNumber MemoryNumber, TName Name, TPrice Price)
        {
            this.Code = Code;
            this.MemoryNumber = MemoryNumber;
            this.Name = Name;
            this.Price = Price;
        }
        public TCode Code { get; set; }
        public TMemoryNumber MemoryNumber { get; set; }
        public TName Name { get; set; }
        public TPrice Price { get; set; }
    }
}
