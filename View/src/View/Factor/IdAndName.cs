namespace View.Factor
{
    /// <summary>
    /// An item of a combo bound by ID and Name, as the sale screen lists the comments of a row.
    /// </summary>
    public class IdAndName<TID, TName>
    {
        public TID ID { get; set; }
        public TName Name { get; set; }

        public IdAndName(TID id, TName name)
        {
            ID = id;
            Name = name;
        }
    }
}
