namespace DrabeRix
{
    /// <summary>
    /// Weight is 0, so an unset ProductType reads as Weight.
    /// </summary>
    public enum ProductType
    {
        Weight = 0,
        Number = 1,
        Enums = 2,
        // The desktop program's scale forms give the same two kinds these names too.
        Weightable = Weight,
        Central = Weight,
        Pcs = Number,
        Count = Number,
        NonWeight = Number,
        Local = Number
    }
}
