/*
 * Adds nothing to the ID-and-name pair; the constructor only forwards both values.
 */
namespace jalneTix.Model
{
    public class ImageTimeType : BaseType
    {
        public ImageTimeType(int baseTypeID, string baseTypeName) : base(baseTypeID, baseTypeName)
        {
        }
    }
}
