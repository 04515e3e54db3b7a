namespace DrabeRix
{
    /// <summary>
    /// Weight is 0, so an unset ProductType reads as Weight.
    /// </summary>
    public enum ProductType
    {
        Weight = 0,
        Number = 1,
        Enums = 2
    }
}
