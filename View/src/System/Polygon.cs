using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GMap.NET;

namespace System
{
    /// <summary>
    /// A closed shape of a distribution range, in float precision with latitude as X and longitude
    /// as Y, the way the range and location forms store their points.
    /// </summary>
    public class Polygon
    {
        public PointF[] Points { get; set; }

        public Polygon()
        {
        }

        public Polygon(PointF[] points)
        {
            Points = points;
        }

        public Polygon(List<PointLatLng> points)
        {
            Points = points.Select(p => new PointF((float)p.Lat, (float)p.Lng)).ToArray();
        }

        /// <summary>
        /// Even-odd ray casting: a horizontal ray from the point crosses the edges an odd number of
        /// times when the point is inside.
        /// </summary>
        public bool PointInPolygon(float X, float Y)
        {
            bool inside = false;
            for (int i = 0, j = Points.Length - 1; i < Points.Length; j = i++)
            {
                if ((Points[i].Y > Y) != (Points[j].Y > Y) &&
                    X < (Points[j].X - Points[i].X) * (Y - Points[i].Y) / (Points[j].Y - Points[i].Y) + Points[i].X)
                    inside = !inside;
            }
            return inside;
        }
    }
}
