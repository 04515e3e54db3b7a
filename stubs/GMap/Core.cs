// Stand-in for the GMap.NET core types (GMap.NET, GMap.NET.MapProviders): coordinates, and a map
// provider that reaches no map service, so addresses and directions are never found.
using System.Collections.Generic;

namespace GMap.NET
{
    public struct PointLatLng
    {
        public static readonly PointLatLng Empty = new PointLatLng();

        public PointLatLng(double lat, double lng)
        {
            Lat = lat;
            Lng = lng;
        }

        public double Lat { get; set; }
        public double Lng { get; set; }

        public static bool operator ==(PointLatLng a, PointLatLng b) => a.Lat == b.Lat && a.Lng == b.Lng;
        public static bool operator !=(PointLatLng a, PointLatLng b) => !(a == b);
        public override bool Equals(object obj) => obj is PointLatLng p && p == this;
        public override int GetHashCode() => Lat.GetHashCode() ^ Lng.GetHashCode();
    }

    public struct Placemark
    {
        public string Address { get; set; }
    }

    public class GDirections
    {
        public List<PointLatLng> Route { get; } = new List<PointLatLng>();
    }

    public enum MouseWheelZoomType { MousePositionAndCenter }

    /// <summary>NoService: no map service answers here.</summary>
    public enum GeoCoderStatusCode { G_GEO_SUCCESS, NoService }

    public enum DirectionsStatusCode { OK, NoService }
}

namespace GMap.NET.MapProviders
{
    public class GMapProvider
    {
        /// <summary>
        /// Always gives NoService and a null list here, whereas GMap.NET's Google provider queries
        /// the geocoding service, so callers get no address.
        /// </summary>
        public GeoCoderStatusCode GetPlacemarks(PointLatLng location, out List<Placemark> placemarks)
        {
            placemarks = null;
            return GeoCoderStatusCode.NoService;
        }

        /// <summary>
        /// Directions likewise come back null with NoService.
        /// </summary>
        public DirectionsStatusCode GetDirections(out GDirections directions, PointLatLng start, PointLatLng end, bool avoidHighways, bool avoidTolls, bool walkingMode, bool sensor, bool metric)
        {
            directions = null;
            return DirectionsStatusCode.NoService;
        }
    }

    public static class GMapProviders
    {
        public static readonly GMapProvider GoogleMap = new GMapProvider();
    }
}
