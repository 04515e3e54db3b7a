/*
 * Holds one map range's data: its location points and PointF coordinates, a data row, code and
 * city, plus the GMap polygon, route and overlay shown for it.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using GMap.NET.WindowsForms;
using jalneTix.View.Pakhsh.Location;

namespace jalneTix.View.Pakhsh
{
    public class LocationRange
    {
        public LocationRange()
        {
            // Only these two lists start empty, and RangeCode starts at -1; SelectedCustomers
            // stays null until assigned.
            LocationPoints = new List<LocationPoint>();
            ListPointF = new List<PointF>();
            RangeCode = -1;
        }
        public List<LocationPoint> LocationPoints { get; set; }
        public DataRow RangeRow { get; set; }
        public long RangeCode { get; set; }
        public int CityID { get; set; }
        public List<PointF> ListPointF { get; set; }
        public GMapPolygon Polygon { get; set; }
        public GMapRoute Route { get; set; }
        public GMapOverlay MarkerOveraly { get; set; }
        public List<LocationPoint> SelectedCustomers { get; set; }
    }
}
