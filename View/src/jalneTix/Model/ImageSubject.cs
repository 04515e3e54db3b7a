/*
 * Extends the ID-and-name pair with a free-text description, which the constructor takes alongside
 * the base values.
 */
namespace jalneTix.Model
{
    public class ImageSubject : BaseType
    {
        public ImageSubject(int baseTypeID, string baseTypeName,string description) : base(baseTypeID, baseTypeName)
        {
            Description = description;
        }
        public string Description
        {
            get;set;
        }

    }
}
