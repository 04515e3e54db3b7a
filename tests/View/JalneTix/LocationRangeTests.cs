using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using GMap.NET;
using GMap.NET.WindowsForms.Markers;
using jalneTix.View.Pakhsh;
using jalneTix.View.Pakhsh.Location;
using Xunit;

namespace Tests.View.JalneTix
{
    /// <summary>
    /// A distribution range as FrmGetRange holds it (its points, and ListPointF with latitude as X
    /// and longitude as Y) and whether a customer's place falls inside it, as the range and
    /// location forms ask System.Polygon.
    /// </summary>
    public class LocationRangeTests
    {
        static LocationRange Range(params double[] LatLng)
        {
            var range = new LocationRange();
            for (int i = 0; i < LatLng.Length; i += 2)
            {
                range.LocationPoints.Add(new LocationPoint { LPointLat = LatLng[i], LPointLng = LatLng[i + 1] });
                range.ListPointF.Add(new PointF((float)LatLng[i], (float)LatLng[i + 1]));
            }
            return range;
        }

        [Fact]
        public void CustomerInsideAnLShapedRange_IsFound_OneInItsNotchOrOutsideIsNot()
        {
            // An L over a part of Tehran: 35.70-35.72 N by 51.38-51.40 E, less its north-east quarter.
            LocationRange range = Range(35.70, 51.38, 35.72, 51.38, 35.72, 51.39, 35.71, 51.39, 35.71, 51.40, 35.70, 51.40);
            Assert.Equal(6, range.LocationPoints.Count);
            Assert.Equal(-1, range.RangeCode);

            var poly = new Polygon(range.ListPointF.ToArray());
            Assert.True(poly.PointInPolygon(35.715f, 51.385f));   // in the western leg
            Assert.True(poly.PointInPolygon(35.705f, 51.395f));   // in the southern leg
            Assert.False(poly.PointInPolygon(35.715f, 51.395f));  // in the notch
            Assert.False(poly.PointInPolygon(35.689f, 51.389f));  // south of the range

            // FrmGetLocations builds the same shape from the markers' positions.
            var fromMarkers = new Polygon(range.LocationPoints.Select(p => new PointLatLng(p.LPointLat, p.LPointLng)).ToList());
            Assert.False(fromMarkers.PointInPolygon(35.715f, 51.395f));
            Assert.True(fromMarkers.PointInPolygon(35.705f, 51.395f));
        }

        [Fact]
        public void RangeArea_AwayFromTheEquator_ShrinksWithTheLatitude()
        {
            // A square 0.01 degrees a side at 35.7 N is about 1113 m north-south by 904 m east-west.
            var points = new List<LocationPoint>();
            foreach (var c in new[] { new[] { 35.70, 51.38 }, new[] { 35.71, 51.38 }, new[] { 35.71, 51.39 }, new[] { 35.70, 51.39 } })
                points.Add(new LocationPoint { Marker = new GMarkerGoogle(new PointLatLng(c[0], c[1]), GMarkerGoogleType.green) });
            using (var frm = new FrmGetLocations())
            {
                typeof(FrmGetLocations).GetMethod("ComputeArea", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { points });
                Assert.InRange(frm.AreaInM2, 1000000, 1010000);
            }
        }
    }
}
