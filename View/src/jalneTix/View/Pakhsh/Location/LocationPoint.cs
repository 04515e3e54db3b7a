using GMap.NET.WindowsForms.Markers;

namespace jalneTix.View.Pakhsh.Location
{
    /// <summary>
    /// One point on the map: a point of a range (LocationPoint table) or a customer's place. The
    /// marker shown for it on the map is kept beside its position.
    /// </summary>
    public class LocationPoint
    {
        public int PointCode { get; set; }
        public string PointName { get; set; }
        public string Description { get; set; }
        public string LocationDescription { get; set; }
        public double LPointLat { get; set; }
        public double LPointLng { get; set; }
        public long RangeCode { get; set; }
        public long CustomerCode { get; set; }
        public GMarkerGoogle Marker { get; set; }
    }
}
