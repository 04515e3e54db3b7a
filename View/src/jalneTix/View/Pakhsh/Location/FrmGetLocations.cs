/*
 * Lets the user pick one location, or outline an area or a route, on a GMap.NET map, and hands the
 * points, an area estimate and a snapshot image back to the caller. The caller can preset
 * LoactionPoint, VisitedPoint and the mode before showing the form, and reads IsSave,
 * LoactionPoint, MapImage, AreaInM2 and AreaInKM2 after it closes. ConfigMap places the initial
 * markers and wires the mouse handlers; clicks add points, a click on a marker deletes it, and
 * dragging a marker moves it. Each change redraws the polygon or route from _LoactionPoints.
 * btnAccept_Click checks a new area against other stored ranges, fits and captures the map, then
 * closes.
 */
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using jalneTix.App_Data;
using jalneTix.App_Data.PakhshCls;
using jalneTix.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace jalneTix.View.Pakhsh.Location
{
    public partial class FrmGetLocations : Form
    {
        #region Objects =>
        /// <summary>
        /// Fallback centre, used when no points are preset and no part of the address resolves
        /// inside the accepted box.
        /// </summary>
        private GMap.NET.PointLatLng _TehranLocation = new PointLatLng(35.689018, 51.388991);
        /// <summary>
        /// The four corner fields hold the lat/lng of the MainMap control's pixel corners;
        /// GetCorners refreshes them and ConfigMapForImage reads them.
        /// </summary>
        private GMap.NET.PointLatLng _TopLeft = GMap.NET.PointLatLng.Empty;
        private GMap.NET.PointLatLng _BottomLeft = GMap.NET.PointLatLng.Empty;
        private GMap.NET.PointLatLng _TopRight = GMap.NET.PointLatLng.Empty;
        private GMap.NET.PointLatLng _BottomRight = GMap.NET.PointLatLng.Empty;
        /// <summary>
        /// Marker under the mouse, set on marker enter and cleared on every mouse up; the move and
        /// delete handlers act on it.
        /// </summary>
        private GMapMarker _ClickedMarker = null;
        private string _Address = "";
        /// <summary>
        /// Single overlay that carries the user's markers, the area polygon, the route legs, the
        /// customer markers and the orange shared-point marker.
        /// </summary>
        private GMapOverlay _MarkersOverlay = null;
        /// <summary>
        /// Separate overlay for another range's outline, shown when a new area clashes with it;
        /// created lazily and emptied on reuse.
        /// </summary>
        private GMapOverlay _CommonMarkerOveraly = null;
        /// <summary>
        /// Set by a map drag so the MouseClick that ends the drag adds no point.
        /// </summary>
        private bool _isDrag = false;
        /// <summary>
        /// Set once a held marker has moved; MouseUp only deletes a marker when this stayed false.
        /// </summary>
        private bool _isMove = false;
        /// <summary>
        /// True while the pointer is over a marker; it turns off map dragging and blocks point
        /// creation by click.
        /// </summary>
        private bool _isMakerEnter = false;
        /// <summary>
        /// Points in order of placement. Entries can be null: in area mode, undo and delete leave a
        /// null slot so later points keep their index, and AddNewMarkerPolyGon refills the first
        /// such slot.
        /// </summary>
        private List<LocationPoint> _LoactionPoints = null;
        /// <summary>
        /// Points removed by undo or delete, replayed last-first by Ctrl+Y; a new click empties it.
        /// </summary>
        private List<LocationPoint> _RendoLoactionPoints = null;
        private List<LocationPoint> _CustomerLoactionPoints = null;
        /// <summary>
        /// Every stored customer point, loaded once in ConfigMap and filtered by the current shape
        /// in SetAreaCustomerLocation.
        /// </summary>
        private List<DataRow> _AllCustomerLoactionPoints = null;
        public LocationPoint VisitedPoint = null;
        /// <summary>
        /// Next PointCode for a clicked point; ConfigMap sets it to the highest preset code plus
        /// one.
        /// </summary>
        private int _IDs = 1;
        private FormLocationState _CurrentState = FormLocationState.SelectPoint;
        public bool IsSave = false;
        /// <summary>
        /// Marker types also act as kinds: _CommonRange is how the shared-point marker is found
        /// again among the overlay's markers.
        /// </summary>
        private GMarkerGoogleType _MarkerIcon = GMarkerGoogleType.red_big_stop;
        private GMarkerGoogleType _MarkerCustomerIcon = GMarkerGoogleType.green;
        private GMarkerGoogleType _CommonRange = GMarkerGoogleType.orange_dot;
        private double _AreaInM2 = 0;
        private double _AreaInKM2 = 0;
        /// <summary>
        /// When true, a clicked point is kept without asking for a description and the customer
        /// checkbox is hidden.
        /// </summary>
        private bool _OnlySelect = false;
        private Image _MapImage = null;
        /// <summary>
        /// RangeCode of the range being edited, or -1; btnAccept skips this code when comparing
        /// against other ranges.
        /// </summary>
        private int _LocationRangeID = -1;
        public List<LocationPoint> LoactionPoint { get { return _LoactionPoints; } set { _LoactionPoints = value; } }
        public Image MapImage { get { return _MapImage; } }
        #endregion

        #region Metods =>
        public double AreaInM2
        {
            get
            {
                return _AreaInM2;
            }

            set
            {
                _AreaInM2 = value;
            }
        }
        public double AreaInKM2
        {
            get
            {
                return _AreaInKM2;
            }

            set
            {
                _AreaInKM2 = value;
            }
        }
        public FormLocationState CurrentState
        {
            get
            {
                return _CurrentState;
            }

            set
            {
                _CurrentState = value;
            }
        }
        public List<LocationPoint> CustomerLoactionPoints
        {
            get
            {
                return _CustomerLoactionPoints;
            }

            set
            {
                _CustomerLoactionPoints = value;
            }
        }

        /// <summary>
        /// Keyboard shortcuts: F3 accepts, Esc goes back, Ctrl+Z undoes and Ctrl+Y redoes the last
        /// point. Returning true marks the key as handled, so the focused control does not get it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F3)
            {
                btnAccept.PerformClick();
                return true;
            }
            else if (keyData == Keys.Escape)
            {
                BtnBack.PerformClick();
                return true;
            }
            else if (keyData == (Keys.Control | Keys.Z))
            {
                UndoAction();
                return true;
            }
            else if (keyData == (Keys.Control | Keys.Y))
            {
                RendoAction();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion

        public FrmGetLocations()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Chains to the parameterless constructor so InitializeComponent has created
        /// CbShowCustomer before its visibility is set.
        /// </summary>
        public FrmGetLocations(string pAddress, FormLocationState pFormState = FormLocationState.SelectPoint, int LocationRangeID = -1, bool OnlySelect = false) : this()
        {
            _Address = pAddress;
            this.CurrentState = pFormState;
            _LocationRangeID = LocationRangeID;
            _OnlySelect = OnlySelect;
            CbShowCustomer.Visible = !OnlySelect;
        }

        private void FrmGetLocations_Load(object sender, EventArgs e)
        {
            IsSave = false;
            this.ConfigMap();
        }

        #region Config Maps =>
        /// <summary>
        /// Builds the map once per load. Preset points are drawn and the view is centred on the
        /// first one; otherwise the address is geocoded step by step. Zoom limits, the overview map
        /// and the mouse handlers are set up last.
        /// </summary>
        private void ConfigMap()
        {
            CustomerLoactionPoints = new List<LocationPoint>();
            // All customer points are read here in one query and kept for the life of the form.
            _AllCustomerLoactionPoints = LocationPointCls.GetAllCustomerPoint().Rows.OfType<DataRow>().ToList();
            MainMap.MapProvider = GMapProviders.GoogleMap;
            MainMap.DragButton = MouseButtons.Left;

            #region Add Default Location Markers
            _MarkersOverlay = new GMapOverlay("markers");
            MainMap.Overlays.Add(_MarkersOverlay);
            // Preset points are used only if at least one entry is non-null; null slots are
            // skipped throughout.
            if (_LoactionPoints != null && _LoactionPoints.Where(p => p != null).ToList().Count > 0)
            {
                this._RendoLoactionPoints = new List<LocationPoint>();
                var FirstPoint = _LoactionPoints.FirstOrDefault(p => p != null);
                MainMap.Position = new PointLatLng(FirstPoint.LPointLat, FirstPoint.LPointLng);
                List<LocationPoint> TempList = _LoactionPoints.Where(p => p != null).ToList();
                foreach (var point in TempList)
                {
                    GMarkerGoogle marker = new GMarkerGoogle(
                   new PointLatLng(point.LPointLat, point.LPointLng),
                   this._MarkerIcon);
                    // The marker Tag carries the PointCode; MouseMove and MouseUp use it to find
                    // the matching LocationPoint.
                    marker.Tag = point.PointCode;
                    point.Marker = marker;

                    this.SetTooltip(point, marker);

                    _MarkersOverlay.Markers.Add(marker);
                }
                // The visited point is drawn in blue and kept out of _LoactionPoints, so undo,
                // delete and the shape never include it. It is only drawn when preset points
                // exist.
                if (this.VisitedPoint != null)
                {
                    GMarkerGoogle marker = new GMarkerGoogle(
                   new PointLatLng(VisitedPoint.LPointLat, VisitedPoint.LPointLng),
                   GMarkerGoogleType.blue);
                    marker.Tag = this.VisitedPoint.PointCode;
                    VisitedPoint.Marker = marker;
                    this.SetTooltip(VisitedPoint, marker);

                    _MarkersOverlay.Markers.Add(marker);
                }
                // The counter continues after the highest existing PointCode.
                _IDs = _LoactionPoints.Where(p => p != null).Max(p => p.PointCode) + 1;
                // Restores the shape for the preset mode; SelectPoint draws nothing extra.
                if (_CurrentState == FormLocationState.PolyGon)
                    CreatePolyGon();
                else if (CurrentState == FormLocationState.Route)
                    CreateRoute();
            }
            else
            {
                _LoactionPoints = new List<LocationPoint>();
                this._RendoLoactionPoints = new List<LocationPoint>();
                PointLatLng newlocation = _TehranLocation;
                // Address parts are split on '-' and ',' and tried as growing prefixes. For
                // "A-B-C" the lookups are "A,", "A,B," and "A,B,C,". The last result inside the
                // box wins, and the loop stops at the first result outside it.
                List<string> address = _Address.Split(new char[] { '-', ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                var ok = true;
                string loc = "";
                for (var i = 0; i < address.Count && ok; i++)
                {
                    loc += address[i] + ",";
                    MainMap.SetPositionByKeywords(loc);
                    // A result is rejected when its longitude is outside 44 to 64 or its latitude
                    // is outside 25 to 40.
                    if (MainMap.Position.Lng < 44 || MainMap.Position.Lng > 64 || MainMap.Position.Lat < 25 || MainMap.Position.Lat > 40)
                    {
                        ok = false;
                    }
                    else
                        newlocation = MainMap.Position;
                }
                MainMap.Position = newlocation;
            }
            #endregion

            this.SubMap.Position = MainMap.Position;

            // The designer fixes zoom at 2 to 2; the working range is set only here, after the
            // position is known.
            MainMap.MinZoom = 1;
            MainMap.MaxZoom = 17;
            MainMap.Zoom = 15;

            SubMap.MinZoom = 0;
            SubMap.MaxZoom = 24;
            SubMap.Zoom = 15;

            // Gives the corner fields a first value for the starting view.
            this.GetCorners();

            // Handlers are attached at the end, after the initial position and zoom are set.
            this.MainMap.MouseClick += MainMap_MouseClick;
            this.MainMap.OnMapDrag += MainMap_OnMapDrag;
            this.MainMap.MouseDown += MainMap_MouseDown;
            this.MainMap.MouseUp += MainMap_MouseUp;
            this.MainMap.MouseMove += MainMap_MouseMove;
            this.MainMap.OnMarkerEnter += MainMap_OnMarkerEnter;
            this.MainMap.OnMarkerLeave += MainMap_OnMarkerLeave;
        }

        /// <summary>
        /// Gives a marker a white balloon tooltip, shown on hover, whose text is the point's
        /// LocationDescription.
        /// </summary>
        private void SetTooltip(LocationPoint point, GMarkerGoogle marker)
        {
            marker.ToolTip = new GMapBaloonToolTip(marker);

            marker.ToolTipMode = MarkerTooltipMode.OnMouseOver;

            Brush brush = new SolidBrush(Color.White);
            marker.ToolTip.Fill = brush;
            marker.ToolTip.Font = new System.Drawing.Font("B Yekan", 11.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            marker.ToolTipText = point.LocationDescription;
        }
        private void MainMap_OnMarkerLeave(GMapMarker item)
        {
            ResetMakerEnter();
        }
        /// <summary>
        /// While the button is held on a marker, the enter state is kept even if the pointer leaves
        /// it, so the drag keeps moving the marker and not the map.
        /// </summary>
        private void ResetMakerEnter()
        {
            if (!mouseDown)
            {
                _isMakerEnter = false;
                MainMap.DragButton = MouseButtons.Left;
            }
        }
        /// <summary>
        /// Turning off the map's drag button lets a left drag move the marker instead of panning.
        /// If the entered marker sits on the orange shared-point marker, that marker is hidden.
        /// </summary>
        private void MainMap_OnMarkerEnter(GMapMarker item)
        {
            if (_isMakerEnter)
                return;
            _isMakerEnter = true;
            MainMap.DragButton = MouseButtons.None;
            _ClickedMarker = item;
            var RangeMarker = _MarkersOverlay.Markers.FirstOrDefault(p => (p as GMarkerGoogle).Type == _CommonRange);
            if (RangeMarker != null && item.Position == RangeMarker.Position)
                RangeMarker.IsVisible = false;
        }

        /// <summary>
        /// Left clicks on empty map add a point. What happens to it depends on the mode: one point
        /// only in SelectPoint; appended and the shape redrawn in PolyGon or Route.
        /// </summary>
        private void MainMap_MouseClick(object sender, MouseEventArgs e)
        {
            if (_isMakerEnter)
                return;
            if (_isDrag)
            {
                _isDrag = false;
            }
            else if (e.Button == MouseButtons.Left)
            {
                // A new point ends any redo chain.
                this._RendoLoactionPoints.Clear();
                var lat = MainMap.FromLocalToLatLng(e.X, e.Y).Lat;
                var lng = MainMap.FromLocalToLatLng(e.X, e.Y).Lng;

                GMarkerGoogle marker = new GMarkerGoogle(
                new PointLatLng(lat, lng),
                this._MarkerIcon);
                // The counter advances even when the point is later discarded, so PointCodes can
                // skip numbers.
                marker.Tag = this._IDs++ ;
                LocationPoint newPoint = new LocationPoint()
                {
                    PointCode = (int)marker.Tag,
                    LPointLat = lat,
                    LPointLng = lng,
                    Marker = marker,
                    PointName = "",
                    Description = ""
                };
                // Reverse geocoding fills Description with one address per line; any failure
                // leaves it empty and the point is still added.
                try
                {
                    List<GMap.NET.Placemark> placemarks = null;
                    var statusCode = GMapProviders.GoogleMap.GetPlacemarks(new PointLatLng(lat, lng), out placemarks);
                    if (statusCode == GeoCoderStatusCode.G_GEO_SUCCESS && placemarks != null)
                    {
                        foreach (var item in placemarks)
                        {
                            newPoint.Description += item.Address + "\r\n";
                        }
                    }
                }
                catch (Exception) {    }

                if (CurrentState == FormLocationState.SelectPoint)
                {
                    // If Location Exist
                    if (_LoactionPoints.Where(p => p != null).Count() == 1) { return; }

                    this._MarkersOverlay.Markers.Add(marker);
                    if (!_OnlySelect)
                    {
                        FrmGetLoacationDescription frm = new FrmGetLoacationDescription(newPoint);
                        frm.ShowDialog();
                        // A cancelled description dialog removes the marker again and the point is
                        // not kept.
                        if (frm.IsSave)
                        {
                            _LoactionPoints.Add(newPoint);
                            SetTooltip(newPoint, marker);
                        }
                        else
                            this._MarkersOverlay.Markers.Remove(marker);
                    }
                    else
                    {
                        _LoactionPoints.Add(newPoint);
                    }
                }
                else if (CurrentState == FormLocationState.PolyGon && _LoactionPoints.Where(p => p != null).Count() >= 1)
                {
                    RemovePolygon();
                    AddNewMarkerPolyGon(marker, newPoint);
                    CreatePolyGon();
                }
                else if (CurrentState == FormLocationState.Route && _LoactionPoints.Where(p => p != null).Count() >= 1)
                {
                    RemoveRoute();
                    AddNewMarkerPolyGon(marker, newPoint);
                    CreateRoute();
                }
                else
                    AddNewMarkerPolyGon(marker, newPoint);
            }
        }
      
        /// <summary>
        /// Draws the route as separate legs between consecutive points, one Google directions
        /// request each. For points A, B and C the legs are A→B and B→C. A failed leg is skipped,
        /// and the next leg still starts from its end point. Fewer than two points draws nothing.
        /// </summary>
        private void CreateRoute()
        {
            var LocationList = _LoactionPoints.Where(p => p != null).ToList();
            if (LocationList.Count < 2)
                return;
            var From = LocationList[0].Marker.Position;
            var To = new PointLatLng();
            LocationList = LocationList.Skip(1).ToList();
            foreach (var item in LocationList)
            {
                To = item.Marker.Position;
                GDirections directions;
                var r = GMapProviders.GoogleMap.GetDirections(out directions, From, To, true, true, true, true, true);
                if (r == DirectionsStatusCode.OK)
                {
                    // Each leg is named with the PointCode of its end point.
                    GMapRoute route = new GMapRoute(directions.Route, "My route" + item.PointCode);
                    route.Stroke.Width = 2;
                    route.Stroke.Color = Color.Red;
                    this._MarkersOverlay.Routes.Add(route);
                }
                From = item.Marker.Position;
            }
        }
        private void RemoveRoute()
        {
            this._MarkersOverlay.Routes.Clear();
        }

        /// <summary>
        /// Moving a held marker updates both the marker and its LocationPoint and redraws the shape
        /// on every move event.
        /// </summary>
        private void MainMap_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseDown && _ClickedMarker != null)
            {
                // Unchecking triggers CbShowCustomer_CheckedChanged, which takes the customer
                // markers off the map while the shape changes.
                if (CbShowCustomer.Checked)
                    CbShowCustomer.Checked = false;
                _isMove = true;
                var lat = MainMap.FromLocalToLatLng(e.X, e.Y).Lat;
                var lng = MainMap.FromLocalToLatLng(e.X, e.Y).Lng;
                // Customer markers carry Tag 0 and are never dragged.
                if (_ClickedMarker == null || _ClickedMarker.Tag == null || _ClickedMarker.Tag.ToString() == "0")
                    return;
                this._ClickedMarker.Position = new PointLatLng(lat, lng);
                // The Tag cast to int relies on user markers being tagged with their PointCode.
                var point = _LoactionPoints.FirstOrDefault(p => p != null && p.PointCode == (int)_ClickedMarker.Tag);
                if (point != null)
                {
                    point.LPointLat = _ClickedMarker.Position.Lat;
                    point.LPointLng = _ClickedMarker.Position.Lng;
                }
                if (CurrentState == FormLocationState.PolyGon)
                {
                    RemovePolygon();
                    CreatePolyGon();
                }
                else if (CurrentState == FormLocationState.Route)
                {
                    RemoveRoute();
                    CreateRoute();
                }
            }

        }

        /// <summary>
        /// True only for a left press that began over a marker; MouseUp clears it.
        /// </summary>
        bool mouseDown;

        /// <summary>
        /// A left press and release on a marker with no movement in between deletes that marker.
        /// The point leaves the shape and goes on the redo list.
        /// </summary>
        private void MainMap_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && _isMakerEnter)
            {
                mouseDown = false;
                ResetMakerEnter();

                if (!_isMove && _ClickedMarker != null && _ClickedMarker.Tag != null)
                {
                    this._MarkersOverlay.Markers.Remove(this._ClickedMarker);

                    var p = _LoactionPoints.FirstOrDefault(m => m != null && m.PointCode == (int)_ClickedMarker.Tag);
                    if (p != null)
                    {
                        if (CurrentState == FormLocationState.PolyGon)
                        {
                            // In area mode the slot is nulled so later points keep their index; in
                            // route mode and SelectPoint the point is removed and the list closes
                            // up.
                            _LoactionPoints[_LoactionPoints.IndexOf(p)] = null;
                            RemovePolygon();
                            CreatePolyGon();
                        }
                        else if (CurrentState == FormLocationState.Route)
                        {
                            _LoactionPoints.Remove(p);
                            RemoveRoute();
                            CreateRoute();
                        }
                        else
                            _LoactionPoints.Remove(p);
                        _RendoLoactionPoints.Add(p);
                    }
                }
            }
            // Both are cleared after every release, whatever the button, so the next press starts
            // fresh.
            this._ClickedMarker = null;
            _isMove = false;
        }

        private void MainMap_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && _isMakerEnter)
            {
                mouseDown = true;
            }
        }

        /// <summary>
        /// Marks the drag so the following click is ignored, and refreshes the corner fields for
        /// the new view.
        /// </summary>
        private void MainMap_OnMapDrag()
        {
            _isDrag = true;
            this.GetCorners();
        }
        #endregion

        /// <summary>
        /// Takes back the last non-null point: its marker is removed, its slot is set to null in
        /// every mode, and it is pushed on the redo list. The shape is then redrawn.
        /// </summary>
        private void UndoAction()
        {
            if (_LoactionPoints.Where(p => p != null).Count() > 0)
            {
                var p = _LoactionPoints.LastOrDefault(m => m != null);
                if (p != null)
                {
                    this._MarkersOverlay.Markers.Remove(p.Marker);
                    _LoactionPoints[_LoactionPoints.IndexOf(p)] = null;
                    _RendoLoactionPoints.Add(p);
                    if (CurrentState == FormLocationState.PolyGon)
                    {
                        RemovePolygon();
                        CreatePolyGon();
                    }
                    else if (CurrentState == FormLocationState.Route)
                    {
                        RemoveRoute();
                        CreateRoute();
                    }
                }
            }
        }
        /// <summary>
        /// Puts back the most recently undone or deleted point through AddNewMarkerPolyGon. The
        /// point leaves the redo list only after the shape is redrawn.
        /// </summary>
        private void RendoAction()
        {
            if (_RendoLoactionPoints.Count > 0)
            {
                var p = _RendoLoactionPoints.LastOrDefault();
                if (p != null)
                {
                    AddNewMarkerPolyGon(p.Marker, p);
                    if (CurrentState == FormLocationState.PolyGon)
                    {
                        RemovePolygon();
                        CreatePolyGon();
                    }
                    else if (CurrentState == FormLocationState.Route)
                    {
                        RemoveRoute();
                        CreateRoute();
                    }
                    _RendoLoactionPoints.Remove(p);
                }
            }
        }

        #region Config Maps For Image =>
        /// <summary>
        /// Removes and disposes only the first polygon on the overlay; CreatePolyGon keeps at most
        /// one there.
        /// </summary>
        private void RemovePolygon()
        {
            GMapPolygon Pol = _MarkersOverlay.Polygons.FirstOrDefault();
            if (Pol != null)
            {
                _MarkersOverlay.Polygons.Remove(Pol);
                Pol.Dispose();
            }
        }
        /// <summary>
        /// Draws the working area from the non-null marker positions, in list order, with a red
        /// outline. The count check here includes null slots.
        /// </summary>
        private void CreatePolyGon()
        {
            if (_LoactionPoints.Count < 2)
                return;
            GMapPolygon Pol = new GMapPolygon(_LoactionPoints.Where(p => p != null).Select(p => p.Marker.Position).ToList(), "AreaGon");
            Pol.Fill = new SolidBrush(Color.FromArgb(50, Color.Green));
            Pol.Stroke = new Pen(Color.Red, 1);
            this._MarkersOverlay.Polygons.Add(Pol);
        }
        /// <summary>
        /// Shows another range in the separate Common overlay with a green outline, and green
        /// markers when AddMarker is true. The overlay is taken off the map and emptied first, so
        /// only one such range shows at a time. Each point gets a new Marker. Returns null when
        /// fewer than two points are non-null.
        /// </summary>
        private GMapPolygon CreatePolyGon(List<LocationPoint> _LoactionPoints, bool AddMarker)
        {
            if (_LoactionPoints.Where(p => p != null).Count() < 2)
                return null;
            if (this._CommonMarkerOveraly == null)
                this._CommonMarkerOveraly = new GMapOverlay("Common");
            else
            {
                this.MainMap.Overlays.Remove(this._CommonMarkerOveraly);
                this._CommonMarkerOveraly.Markers.Clear();
                this._CommonMarkerOveraly.Polygons.Clear();
            }
            var list = _LoactionPoints.Where(p => p != null).ToList();
            foreach (var point in list)
            {
                point.Marker = new GMarkerGoogle(new PointLatLng(point.LPointLat, point.LPointLng), this._MarkerCustomerIcon);
                if (AddMarker)
                    this._CommonMarkerOveraly.Markers.Add(point.Marker);
            }
            GMapPolygon Pol = new GMapPolygon(_LoactionPoints.Where(p => p != null).Select(p => new PointLatLng(p.LPointLat, p.LPointLng)).ToList(), "Test");
            Pol.Fill = new SolidBrush(Color.FromArgb(50, Color.Green));
            Pol.Stroke = new Pen(Color.Green, 1);
            this._CommonMarkerOveraly.Polygons.Add(Pol);
            this.MainMap.Overlays.Add(this._CommonMarkerOveraly);
            // Zoom is lowered by two and set straight back, so the map ends at the same zoom.
            var currentZoom = MainMap.Zoom;
            MainMap.Zoom = MainMap.Zoom - 2;
            MainMap.Zoom = currentZoom;
            return Pol;
        }
        /// <summary>
        /// Adapter for PointF lists, where X holds latitude and Y holds longitude, as elsewhere in
        /// this form.
        /// </summary>
        private GMapPolygon CreatePolyGon(List<System.Drawing.PointF> _LoactionPoints, bool AddMarker)
        {
            return CreatePolyGon(_LoactionPoints.Where(p => true).Select(p => new LocationPoint() { LPointLat = p.X, LPointLng = p.Y }).ToList(),
                AddMarker);
        }

        #endregion

        #region Events =>
        /// <summary>
        /// Switching between area and route mode clears both kinds of shape, then draws only the
        /// one for the new mode from the same points.
        /// </summary>
        private void RbArea_CheckedChanged(object sender, EventArgs e)
        {
            if (RbArea.Checked == true)
            {
                CurrentState = FormLocationState.PolyGon;
                RemoveRoute();
                RemovePolygon();
                CreatePolyGon();
            }
            else
            {
                CurrentState = FormLocationState.Route;
                RemoveRoute();
                RemovePolygon();
                CreateRoute();
            }
        }
        /// <summary>
        /// Customer markers are shown only when a polygon or route is on the map. Otherwise, or
        /// when unchecked, the markers in _CustomerLoactionPoints are taken off the map.
        /// </summary>
        private void CbShowCustomer_CheckedChanged(object sender, EventArgs e)
        {
            if (CbShowCustomer.Checked && (this._MarkersOverlay.Polygons.Any() || this._MarkersOverlay.Routes.Any()))
            {
                SetAreaCustomerLocation();
            }
            else
            {
                foreach (var point in this._CustomerLoactionPoints)
                {
                    this._MarkersOverlay.Markers.Remove(point.Marker);
                }
            }
        }

        /// <summary>
        /// Marks every stored customer whose point falls inside the polygon formed by the current
        /// non-null markers. The same test runs in route mode, with the route points taken as
        /// polygon corners. Each customer found is added to the map and to _CustomerLoactionPoints.
        /// </summary>
        private void SetAreaCustomerLocation()
        {
            // The display name appends the alias on a new line when the alias column is present
            // and not empty. AutenticationCls.IsWin10 picks invariant-culture number parsing;
            // otherwise the current culture parses the coordinates.
            var ALLPoints = _AllCustomerLoactionPoints.Select(p => new
            {
                CustomerName = p["LNameFName"].ToString() +
                   ((p["MostarName"] != DBNull.Value &&
                   !string.IsNullOrEmpty(p["MostarName"].ToString())) ?
                   "\n نام مستعار : " + p["MostarName"].ToString() : ""),
                ID = Convert.ToInt32(p["PointCode"]),
                Point = new GMap.NET.PointLatLng()
                {
                    Lat = AutenticationCls.IsWin10 ?
                      Convert.ToDouble(p["LPointLat"], System.Globalization.CultureInfo.InvariantCulture)
                       : Convert.ToDouble(p["LPointLat"]),
                    Lng = AutenticationCls.IsWin10 ?
                       Convert.ToDouble(p["LPointLng"], System.Globalization.CultureInfo.InvariantCulture)
                       : Convert.ToDouble(p["LPointLng"])
                }
            }).ToList();
            // Polygon corners use X for latitude and Y for longitude, cast to float, and the
            // membership test below uses the same order.
            System.Polygon POL = new System.Polygon
                (
                   _LoactionPoints.Where(p => p != null).Select(p => new System.Drawing.PointF() { X = (float)p.Marker.Position.Lat, Y = (float)p.Marker.Position.Lng }).ToArray()
                );

            var InPolygonList = ALLPoints.Where(p =>
             POL.PointInPolygon((float)p.Point.Lat, (float)p.Point.Lng)
            ).ToList();
            foreach (var item in InPolygonList)
            {
                GMarkerGoogle marker = new GMarkerGoogle(
                    new PointLatLng(item.Point.Lat, item.Point.Lng),
                    this._MarkerCustomerIcon);
                // Tag 0 marks a customer marker, so MouseMove will not drag it.
                marker.Tag = 0;
                LocationPoint newPoint = new LocationPoint()
                {
                    PointCode = item.ID,
                    LPointLat = item.Point.Lat,
                    LPointLng = item.Point.Lng,
                    Marker = marker,
                    PointName = "",
                    Description = "",
                    LocationDescription = item.CustomerName
                };
                SetTooltip(newPoint, marker);
                this._MarkersOverlay.Markers.Add(marker);
                _CustomerLoactionPoints.Add(newPoint);
            }
        }
        #endregion

        #region Events Maps =>
        /// <summary>
        /// Adds a marker and its point to the shape. The first null slot is reused, and the point's
        /// code becomes that index plus one. For example, with slots [1, null, 3] the point goes to
        /// index 1 and gets code 2. With no null slot the point is appended and keeps its code.
        /// </summary>
        private void AddNewMarkerPolyGon(GMarkerGoogle marker, LocationPoint NewPoint)
        {
            this._MarkersOverlay.Markers.Add(marker);
            var index = _LoactionPoints.IndexOf(null);
            if (index != -1)
            {
                _LoactionPoints[index] = NewPoint;
                NewPoint.PointCode = index + 1;
                marker.Tag = NewPoint.PointCode;

            }
            else
            {
                _LoactionPoints.Add(NewPoint);
            }
        }
        #endregion

        /// <summary>
        /// Validates and finishes the selection. In area mode a new area is refused if it overlaps
        /// another stored range nearby; otherwise the map is centred and zoomed to fit and the area
        /// is computed. In all accepted modes the map image is captured, customers inside are
        /// marked and the form closes.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (CurrentState == FormLocationState.PolyGon)
            {
                if (!(_LoactionPoints.Where(p => p != null).Count() > 1))
                {
                    global::View.MyMessageBox.Show("محدوده ای انتخاب نشده است", "هشدار", global::View.MyMessageBox.Icon.Warning, global::View.MyMessageBox.MessageType.OK, false, false);
                    return;
                }
                // Every other range is compared except the one being edited, matched by RangeCode
                // as text.
                var list = LocationRangeCls.GetLoactionRanges().Rows.OfType<DataRow>().Where(p => p["RangeCode"].ToString() != this._LocationRangeID.ToString()).ToList();
                var locationMiddle = GetMiddle(_LoactionPoints);
                foreach (var item in list)
                {
                    var points = LocationPointCls.GetLoactionPointForRange(Convert.ToInt32(item["RangeCode"])).Rows.OfType<DataRow>().ToList();
                    // Stored coordinates may use '/' as the decimal mark; it is replaced by '.'
                    // before parsing.
                    var POl2Point = points.Select(p =>
                      new System.Drawing.PointF
                      {
                          X = AutenticationCls.IsWin10 ? Convert.ToSingle(p["LPointLat"].ToString().Replace('/', '.'), System.Globalization.CultureInfo.InvariantCulture) : Convert.ToSingle(p["LPointLat"].ToString().Replace('/', '.')),
                          Y = AutenticationCls.IsWin10 ? Convert.ToSingle(p["LPointLng"].ToString().Replace('/', '.'), System.Globalization.CultureInfo.InvariantCulture) : Convert.ToSingle(p["LPointLng"].ToString().Replace('/', '.')),
                      }
                    ).ToArray();
                    var locationMiddle2 = PakhshCommon.GetMiddle(POl2Point.ToList());
                    // Only ranges whose centre lies within 0.1 degree of the new area's centre on
                    // both axes are checked. For example, centres at (35.70, 51.40) and (35.75,
                    // 51.48) are compared, but (35.70, 51.60) is not.
                    if (Math.Abs(locationMiddle.Lat - locationMiddle2.Lat) <= 0.1 &&
                       Math.Abs(locationMiddle.Lng - locationMiddle2.Lng) <= 0.1)
                    {
                        var POL = new System.Polygon(POl2Point);
                        var List = _LoactionPoints.Where(p => p != null).ToList();
                        foreach (var item2 in List)
                        {
                            if (item2 != null)
                            {
                                // First check: any vertex of the new area inside the other range
                                // refuses the save. The first such vertex is marked in orange and
                                // the other range's outline is drawn.
                                if (POL.PointInPolygon((float)item2.LPointLat, (float)item2.LPointLng))
                                {
                                    global::View.MyMessageBox.Show("قسمتی از محدوده انتخابی قبلا در محدوده دیگر انتخاب شده است\nنقطه مشترک با رنگ متمایز مشخص شده است", "", global::View.MyMessageBox.Icon.Info, global::View.MyMessageBox.MessageType.OK, false, false);
                                    // A hidden orange marker, left by OnMarkerEnter, is reused
                                    // when one exists; otherwise a new one is added to the
                                    // vertex's overlay.
                                    var marker = _MarkersOverlay.Markers.FirstOrDefault(p => !p.IsVisible && (p as GMarkerGoogle).Type == _CommonRange);
                                    if (marker != null)
                                    {
                                        marker.Position = item2.Marker.Position;
                                        marker.IsVisible = true;
                                    }
                                    else
                                    {
                                        marker = new GMarkerGoogle(item2.Marker.Position, _CommonRange);
                                        item2.Marker.Overlay.Markers.Add(marker);
                                    }

                                    CreatePolyGon(POl2Point.ToList(), false);
                                    return;
                                }
                            }
                        }
                        // Second check: any vertex of the other range inside the new area also
                        // refuses the save and shows that range.
                        POL = new System.Polygon(_LoactionPoints.Where(p => p != null).Select(p => p.Marker.Position).ToList());
                        foreach (var item2 in POl2Point)
                        {
                            if (POL.PointInPolygon(item2.X, item2.Y))
                            {
                                global::View.MyMessageBox.Show("قسمتی از محدود '" + item["RangeName"].ToString() + "' داخل این محدوده است", "", global::View.MyMessageBox.Icon.Info, global::View.MyMessageBox.MessageType.OK, false, false);
                                CreatePolyGon(POl2Point.ToList(), false);
                                return;
                            }
                        }
                    }
                }
                // Centring on the mean of the vertices must come before ConfigMapForImage, which
                // only changes the zoom.
                SetMiddle();
                if (this._CommonMarkerOveraly != null)
                {
                    this.MainMap.Overlays.Remove(this._CommonMarkerOveraly);
                }
                this.ConfigMapForImage();
                this.ComputeArea(_LoactionPoints);
            }
            else if (CurrentState == FormLocationState.SelectPoint)
            {
                if (_LoactionPoints.Where(p => p != null).Count() == 0)
                {
                    global::View.MyMessageBox.Show("مکانی انتخاب نشده است", "هشدار", global::View.MyMessageBox.Icon.Warning, global::View.MyMessageBox.MessageType.OK, false, false);
                    return;
                }
            }
            IsSave = true;
            // The snapshot is taken after the centre and zoom changes, so in area mode it shows
            // the fitted view.
            _MapImage = MainMap.ToImage();
            SetAreaCustomerLocation();
            this.Close();
        }

        /// <summary>
        /// Converts the MainMap control's four pixel corners to lat/lng and stores them in the
        /// corner fields.
        /// </summary>
        private void GetCorners()
        {
            double lat = MainMap.FromLocalToLatLng(0, 0).Lat;
            double lng = MainMap.FromLocalToLatLng(0, 0).Lng;
            _TopLeft = new PointLatLng(lat, lng);
            lat = MainMap.FromLocalToLatLng(MainMap.Width, 0).Lat;
            lng = MainMap.FromLocalToLatLng(MainMap.Width, 0).Lng;
            _TopRight = new PointLatLng(lat, lng);
            lat = MainMap.FromLocalToLatLng(0, MainMap.Height).Lat;
            lng = MainMap.FromLocalToLatLng(0, MainMap.Height).Lng;
            _BottomLeft = new PointLatLng(lat, lng);
            lat = MainMap.FromLocalToLatLng(MainMap.Width, MainMap.Height).Lat;
            lng = MainMap.FromLocalToLatLng(MainMap.Width, MainMap.Height).Lng;
            _BottomRight = new PointLatLng(lat, lng);
        }

        /// <summary>
        /// Starts at zoom 20 and steps down toward 10 while a corner comparison still finds a
        /// vertex beyond the view. Corners are read before each zoom change, so each test uses the
        /// previous zoom. The loop stops at the first pass where every comparison fails, and the
        /// zoom stays where it is.
        /// </summary>
        private void ConfigMapForImage()
        {
            MainMap.Zoom = 20;
            var ok = true;
            var points = _LoactionPoints.Where(p => p != null).Select(p => p.Marker.Position).ToList();
            for (int i = 20; i >= 10 && ok; i--)
            {
                this.GetCorners();
                if (points.Any(p => p.Lat > _TopLeft.Lat && p.Lng < _TopLeft.Lng))
                {
                    MainMap.Zoom = i;
                    ok = true;
                }
                else if (points.Any(p => p.Lat > _TopRight.Lat && p.Lng < _TopLeft.Lng))
                {
                    MainMap.Zoom = i;
                    ok = true;
                }
                else if (points.Any(p => p.Lat > _TopRight.Lat && p.Lng < _TopLeft.Lng))
                {
                    MainMap.Zoom = i;
                    ok = true;
                }
                else if (points.Any(p => p.Lat > _TopLeft.Lat && p.Lng < _BottomLeft.Lng))
                {
                    MainMap.Zoom = i;
                    ok = true;
                }
                else if (points.Any(p => p.Lat < _TopRight.Lat && p.Lng < _BottomRight.Lng))
                {
                    MainMap.Zoom = i;
                    ok = true;
                }
                else if (points.Any(p => p.Lat > _TopLeft.Lat && p.Lng > _BottomRight.Lng))
                {
                    MainMap.Zoom = i;
                    ok = true;
                }
                else if (points.Any(p => p.Lat > _TopLeft.Lat && p.Lng > _BottomRight.Lng))
                {
                    MainMap.Zoom = i;
                    ok = true;
                }
                else if (points.Any(p => p.Lat < _TopRight.Lat && p.Lng > _BottomRight.Lng))
                {
                    MainMap.Zoom = i;
                    ok = true;
                }
                else
                    ok = false;
            }
        }

        /// <summary>
        /// Centres the map on the plain mean of the non-null marker positions. For (35, 51) and
        /// (36, 52) the centre is (35.5, 51.5).
        /// </summary>
        private void SetMiddle()
        {
            var list = _LoactionPoints.Where(p => p != null).ToList();
            var lat = list.Sum(p => p.Marker.Position.Lat) / (list.Count());
            var lng = list.Sum(p => p.Marker.Position.Lng) / (list.Count());
            MainMap.Position = new PointLatLng(lat, lng);
        }

        /// <summary>
        /// Same mean as SetMiddle, returned instead of applied; it uses marker positions, so each
        /// non-null point needs a Marker. An empty list gives NaN for both values.
        /// </summary>
        private PointLatLng GetMiddle(List<LocationPoint> _LoactionPoints)
        {
            var list = _LoactionPoints.Where(p => p != null).ToList();
            var lat = list.Sum(p => p.Marker.Position.Lat) / (list.Count());
            var lng = list.Sum(p => p.Marker.Position.Lng) / (list.Count());
            return new PointLatLng(lat, lng);
        }

        /// <summary>
        /// Estimates the enclosed area from the marker positions and stores it in AreaInM2 and
        /// AreaInKM2. Degrees are turned into metres by scaling both axes by 6378137 * PI / 180,
        /// which is about 111319.49 m per degree, with longitude also scaled by the cosine of the
        /// latitude, and the shoelace formula is then applied. For example, at the equator a
        /// square 0.01 degrees on each side becomes about 1113.19 m by 1113.19 m, which
        /// gives about 1239203 m2, or 1.239 km2.
        /// </summary>
        private void ComputeArea(List<LocationPoint> _LoactionPoint)
        {
            List<PointLatLng> points = new List<PointLatLng>();
            List<LocationPoint> list = _LoactionPoint.Where(p => p != null).ToList();
            foreach (var point in list)
            {
                // PointLatLng is used only as a pair here: the Lat slot holds the eastward metres
                // and the Lng slot holds the northward metres.
                PointLatLng newPoint = new PointLatLng(
                    point.Marker.Position.Lng * (6378137.0 * Math.PI / 180) * Math.Cos(point.Marker.Position.Lat * Math.PI / 180),
                    point.Marker.Position.Lat * (6378137.0 * Math.PI / 180));
                points.Add(newPoint);
            }

            // Repeating the first vertex closes the ring, so the sum below includes the
            // last-to-first edge. With no points this indexing throws; btnAccept_Click only calls
            // it with at least two.
            points.Add(points[0]);

            // Each edge adds (x2 − x1)·(y2 + y1); half the absolute total is the area, rounded to
            // 2 decimals. Kilometres are then rounded to 3, e.g. 1239203.4 m2 gives 1.239 km2.
            _AreaInM2 = Math.Round(Math.Abs
                (points.Take(points.Count - 1).
                Select((p, i) => (points[i + 1].Lat - p.Lat) * (points[i + 1].Lng + p.Lng)).Sum()) / 2, 2);
            _AreaInKM2 = Math.Round(_AreaInM2 / 1000000, 3);
        }

        /// <summary>
        /// Closes without setting IsSave, so the caller sees the selection as not saved.
        /// </summary>
        private void BtnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
