/*
 * Pairs an integer ID with a name; the constructor sets both, and both stay settable afterward.
 */
namespace jalneTix.Model
{
    public class BaseType
    {
        public BaseType(int baseTypeID, string baseTypeName)
        {
            this.BaseTypeID = baseTypeID;
            this.BaseTypeName = baseTypeName;
        }
        public int BaseTypeID { get; set; }
        public string BaseTypeName { get; set; }
    }
}
