namespace Controller
{
    /// <summary>
    /// A unit code and its name, as Utility totals a list's counts per unit; two equal pairs are
    /// one unit to Distinct.
    /// </summary>
    public class UnitAndName<TPUnit, TUName>
    {
        public TPUnit TopPUnit { get; set; }
        public TUName TopUName { get; set; }

        public UnitAndName(TPUnit topPUnit, TUName topUName)
        {
            TopPUnit = topPUnit;
            TopUName = topUName;
        }

        public override bool Equals(object obj)
        {
            var other = obj as UnitAndName<TPUnit, TUName>;
            return other != null && Equals(TopPUnit, other.TopPUnit) && Equals(TopUName, other.TopUName);
        }

        public override int GetHashCode()
        {
            return (TopPUnit == null ? 0 : TopPUnit.GetHashCode()) ^ (TopUName == null ? 0 : TopUName.GetHashCode());
        }
    }
}
