/*
 * Names one point, with its coordinates kept as strings.
 */
namespace VeltaLio.Model
{
    public class Location
    {
        public int CustomerCode;
        public string LPointLat;
        public string LPointLng;
        public int PointCode;
        public string PointName;
    }
}
