// Stand-in for the GMap.NET Windows Forms map control and its overlays (GMap.NET.WindowsForms and
// .Markers, .ToolTips): keeps the overlays, markers, polygons, routes, position and zoom as the
// program sets them; fetches and draws no tiles.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using GMap.NET.MapProviders;

namespace GMap.NET.WindowsForms
{
    public delegate void MarkerEnter(GMapMarker item);
    public delegate void MarkerLeave(GMapMarker item);
    public delegate void MapDrag();

    public class GMapControl : UserControl
    {
        public GMapProvider MapProvider { get; set; }
        public List<GMapOverlay> Overlays { get; } = new List<GMapOverlay>();
        public PointLatLng Position { get; set; }
        public double Zoom { get; set; }
        public int MinZoom { get; set; }
        public int MaxZoom { get; set; }

        #region As the designer files set them
        public float Bearing { get; set; }
        public bool CanDragMap { get; set; }
        public MouseButtons DragButton { get; set; }
        public Color EmptyTileColor { get; set; }
        public bool GrayScaleMode { get; set; }
        public HelperLineOptions HelperLineOption { get; set; }
        public int LevelsKeepInMemmory { get; set; }
        public bool MarkersEnabled { get; set; }
        public MouseWheelZoomType MouseWheelZoomType { get; set; }
        public bool NegativeMode { get; set; }
        public bool PolygonsEnabled { get; set; }
        public int RetryLoadTile { get; set; }
        public bool RoutesEnabled { get; set; }
        public ScaleModes ScaleMode { get; set; }
        public Color SelectedAreaFillColor { get; set; }
        public bool ShowTileGridLines { get; set; }
        #endregion

        /// <summary>
        /// This stub never raises these three events, while GMap.NET raises them as the mouse
        /// enters or leaves a marker and as the map is dragged.
        /// </summary>
        public event MarkerEnter OnMarkerEnter;
        public event MarkerLeave OnMarkerLeave;
        public event MapDrag OnMapDrag;

        /// <summary>
        /// The point of the control at (x, y) on the Web Mercator plane of 256-pixel tiles at the
        /// current zoom, with Position at the control's centre.
        /// </summary>
        public PointLatLng FromLocalToLatLng(int x, int y)
        {
            // At zoom 0 the world is 256 pixels wide. With Position at (0, 0), the control's
            // centre gives px and py of size/2 each, which maps back to (0, 0).
            double size = 256 * Math.Pow(2, Zoom);
            double sin = Math.Sin(Position.Lat * Math.PI / 180);
            double px = (Position.Lng + 180) / 360 * size + x - Width / 2.0;
            double py = (0.5 - Math.Log((1 + sin) / (1 - sin)) / (4 * Math.PI)) * size + y - Height / 2.0;
            return new PointLatLng(90 - 360 * Math.Atan(Math.Exp((py / size - 0.5) * 2 * Math.PI)) / Math.PI, px / size * 360 - 180);
        }

        /// <summary>No address search here: the position stays where it is.</summary>
        public GeoCoderStatusCode SetPositionByKeywords(string keys)
        {
            return GeoCoderStatusCode.NoService;
        }

        /// <summary>The map as a picture: blank, since no tiles are drawn.</summary>
        public Image ToImage()
        {
            return new Bitmap(Width, Height);
        }
    }

    public class GMapOverlay
    {
        public GMapOverlay(string id)
        {
            Id = id;
            Markers = new GMapMarkerCollection(this);
        }

        public string Id { get; set; }
        public bool IsVisibile { get; set; } = true;
        public GMapMarkerCollection Markers { get; }
        public List<GMapPolygon> Polygons { get; } = new List<GMapPolygon>();
        public List<GMapRoute> Routes { get; } = new List<GMapRoute>();
    }

    /// <summary>An overlay's markers; each knows the overlay it is on.</summary>
    public class GMapMarkerCollection : Collection<GMapMarker>
    {
        readonly GMapOverlay _Overlay;

        public GMapMarkerCollection(GMapOverlay overlay)
        {
            _Overlay = overlay;
        }

        protected override void InsertItem(int index, GMapMarker item)
        {
            item.Overlay = _Overlay;
            base.InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Overlay = null;
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (var marker in this)
                marker.Overlay = null;
            base.ClearItems();
        }
    }

    public class GMapMarker : IDisposable
    {
        public GMapMarker(PointLatLng position)
        {
            Position = position;
        }

        public PointLatLng Position { get; set; }
        public GMapOverlay Overlay { get; internal set; }
        public object Tag { get; set; }
        public bool IsVisible { get; set; } = true;
        public GMapToolTip ToolTip { get; set; }
        public MarkerTooltipMode ToolTipMode { get; set; }
        public string ToolTipText { get; set; }

        public void Dispose() { }
    }

    public class GMapPolygon : IDisposable
    {
        /// <summary>
        /// The points and name are dropped here, unlike GMap.NET, whose polygon keeps them as its
        /// Points and Name, so no shape is stored.
        /// </summary>
        public GMapPolygon(List<PointLatLng> points, string name) { }

        public Brush Fill { get; set; }
        public Pen Stroke { get; set; }

        public void Dispose() { }
    }

    public class GMapRoute
    {
        /// <summary>
        /// As with the polygon, this stub does not keep the route's points or name, unlike
        /// GMap.NET's GMapRoute.
        /// </summary>
        public GMapRoute(List<PointLatLng> points, string name) { }

        public Pen Stroke { get; set; }
    }

    public class GMapToolTip
    {
        public GMapToolTip(GMapMarker marker) { }

        public Brush Fill { get; set; }
        public Font Font { get; set; }
    }

    public enum HelperLineOptions { DontShow }
    public enum ScaleModes { Integer }
    public enum MarkerTooltipMode { OnMouseOver }
}

namespace GMap.NET.WindowsForms.Markers
{
    public class GMarkerGoogle : GMapMarker
    {
        public GMarkerGoogle(PointLatLng position, GMarkerGoogleType type) : base(position)
        {
            Type = type;
        }

        public GMarkerGoogleType Type { get; }
    }

    public enum GMarkerGoogleType { blue, green, orange, orange_dot, red_big_stop, red_small }
}

namespace GMap.NET.WindowsForms.ToolTips
{
    public class GMapBaloonToolTip : GMapToolTip
    {
        public GMapBaloonToolTip(GMapMarker marker) : base(marker) { }
    }
}
