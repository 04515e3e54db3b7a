/*
 * Plain fields for one product line: a code and name, a unit, a float Count, long prices and an
 * Amount kept as text.
 */
namespace VeltaLio.Model
{
    public class Product
    {
        public int PIndex;
        public long PCode;
        public string PName;
        public int PUnitCode;
        public int Zarib;
        public float Count;
        public long Price;
        public long TotalPrice;
        public int AnbarCode;
        public string Amount;
    }
}
