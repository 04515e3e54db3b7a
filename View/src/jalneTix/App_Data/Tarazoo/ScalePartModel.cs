/*
 * Pairs a numeric part code with a scale memory number kept as text.
 */
namespace jalneTix.App_Data.Tarazoo
{
    public class ScalePartModel
    {
        public long PartCode { get; set; }
        public string MemoryNumber { get; set; }

    }
}
