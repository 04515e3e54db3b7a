/*
 * Shows stored location ranges (polygons) and customer locations for one state and city on a map,
 * and lets the user pick one range and the customers to include from it. Load binds the states and
 * then runs ConfigMap, which loads every customer point and selects a state and city. The city
 * handler then builds each city's LocationRange objects once and caches them in _LocationRanges.
 * Map clicks select a range, switch customer markers between green (included) and orange (not
 * included), or add a new customer location inside the selected range. _SelectedRange is state
 * shared by the click handlers, ShowNearByCutomer and btnAccept_Click, and the result is exposed
 * through SelectedRange and IsSave. _IsRiseEvent and _isShowCustomer stop handlers from running
 * when the code itself changes a control.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.MapProviders;
using System.Globalization;
using jalneTix.App_Data.PakhshCls;
using jalneTix.View.Pakhsh.Location;
using GMap.NET.WindowsForms.ToolTips;
using jalneTix.App_Data;
using Controller;

namespace jalneTix.View.Pakhsh
{
    public partial class FrmGetRange : Form
    {
        /// <summary>
        /// Null until a range is chosen by a click or picked from _RangeCode. Its SelectedCustomers
        /// list is the set of included customers: clicking an orange marker adds that customer and
        /// clicking a green one removes it.
        /// </summary>
        public LocationRange SelectedRange { get { return _SelectedRange; } set { _SelectedRange = value; } }

        #region Fields
        /// <summary>
        /// Set only by MainMap_MouseDown, on a left press over a marker. While it is true,
        /// ResetMakerEnter keeps the hovered marker and MouseMove returns at once.
        /// </summary>
        bool mouseDown;
        /// <summary>
        /// Data source bound to CmbState by ShowStates.
        /// </summary>
        DataTable _DtStates;
        /// <summary>
        /// Fallback centre that FindCity uses when no keyword lookup lands inside its accepted
        /// latitude and longitude box.
        /// </summary>
        PointLatLng _TehranLocation = new PointLatLng(35.689018, 51.388991);
        /// <summary>
        /// The four corner fields are written by GetCorners from the map's current view and are
        /// read by ConfigMapForImage to test whether points fall outside the view.
        /// </summary>
        PointLatLng _TopLeft = PointLatLng.Empty;
        PointLatLng _BottomLeft = PointLatLng.Empty;
        PointLatLng _TopRight = PointLatLng.Empty;
        PointLatLng _BottomRight = PointLatLng.Empty;
        /// <summary>
        /// Marker under the cursor, set by MainMap_OnMarkerEnter and cleared on leave. MouseClick
        /// uses it to choose between switching a customer marker and hit-testing a range.
        /// </summary>
        GMapMarker _ClickedMarker = null;
        string _Address = "";

        /// <summary>
        /// Set by OnMapDrag so that the click which ends a drag is ignored once instead of
        /// selecting or leaving a range.
        /// </summary>
        bool _isDrag = false;
        bool _isMove = false;
        /// <summary>
        /// Holds on to the first marker entered, so an overlapping marker cannot replace
        /// _ClickedMarker until a leave resets it.
        /// </summary>
        bool _isMakerEnter = false;
        /// <summary>
        /// Every customer point, loaded once in ConfigMap, plus points saved through
        /// GetCustomerLocation. A point's Marker stays null until it is first shown on the map.
        /// </summary>
        List<Location.LocationPoint> _CustomerLoactionPoint = null;
        /// <summary>
        /// Cache of every range built so far, across all cities. Ranges of other cities are hidden
        /// by switching their overlays off, not removed, so a city's ranges are read from the
        /// database only once.
        /// </summary>
        List<LocationRange> _LocationRanges = null;
        /// <summary>
        /// The ranges of the current city. Map clicks are hit-tested only against these.
        /// </summary>
        List<LocationRange> _RangesOFCity = null;
        LocationRange _SelectedRange = null;

        #region Parameters
        /// <summary>
        /// -1 means the user chooses freely. Any other value picks that range when the city loads
        /// and locks both combo boxes.
        /// </summary>
        long _RangeCode = -1;
        /// <summary>
        /// Point codes that must stay included when a range is picked from _RangeCode. That path
        /// calls Contains on it, so it must be non-null when _RangeCode is not -1.
        /// </summary>
        List<int> _PointCodes = null;
        /// <summary>
        /// Counter that gives temporary PointCode values, starting at 1, to points clicked on the
        /// map before they are saved.
        /// </summary>
        int _IDs = 1;
        /// <summary>
        /// Reset to false on Load and set to true only when btnAccept_Click passes every check.
        /// </summary>
        public bool IsSave = false;
        /// <summary>
        /// Re-entry guard for ShowNearByCutomer. Code clears it before setting CbShowCustomer
        /// itself, so the CheckedChanged it raises does nothing.
        /// </summary>
        bool _isShowCustomer = true; 
        /// <summary>
        /// Red markers are range corners, green are included customers and orange are customers not
        /// included. Click and accept logic read a marker's state by comparing its Type with these
        /// three fields, so the three values must stay different.
        /// </summary>
        GMarkerGoogleType _MarkerIcon = GMarkerGoogleType.red_small;
        GMarkerGoogleType _MarkerCustomerIcon = GMarkerGoogleType.green;
        GMarkerGoogleType _NotCustomer = GMarkerGoogleType.orange;
        ToolTip _Tip = null;
        /// <summary>
        /// _timeType, _Date and _VisitorPointCode are used only in the scheduler check on accept.
        /// When that check finds a conflict, the message reads _Date.Value, so a date must be
        /// given.
        /// </summary>
        TimeType _timeType = TimeType.Mornning;
        DateTime? _Date = null;
        long _VisitorPointCode = -1;
        /// <summary>
        /// When it is not -1, accept is refused if the selected range belongs to a different city.
        /// </summary>
        int _CityID = -1;
        /// <summary>
        /// Guard for the two combo-box handlers. Code clears it while it sets a data source or
        /// index itself, so those changes do not reload the map.
        /// </summary>
        bool _IsRiseEvent = true;
        #endregion
        #region Controls Fields
        private Panel panel1;
        private Label label4;
        private GMapControl MainMap;
        MyButton btnAccept;
        MyButton BtnBack;
        #endregion

        #endregion

        /// <summary>
        /// Only stores the parameters. Nothing is loaded until the form's Load event.
        /// </summary>
        public FrmGetRange(long pRangeCode, List<int> pPointCodes = null, TimeType ptimeType = TimeType.Mornning, DateTime? pDate = null,long VisitorPointCode = -1,int pCityID = -1)
        {
            InitializeComponent();
            _Tip = new ToolTip();
            _Tip.IsBalloon = true;
            _Tip.ToolTipTitle = "محدوده";
            _Tip.UseAnimation = true;
            _Tip.Hide(this.MainMap);

            _RangeCode = pRangeCode;
            _PointCodes = pPointCodes;
            _Date = pDate;
            _timeType = ptimeType;
            _VisitorPointCode = VisitorPointCode;
            _CityID = pCityID;
            // Sets up the distance box through the TxtNumericFloat extension. ShowNearByCutomer
            // still parses the text itself and ignores text it cannot parse.
            this.txtDistance.TxtNumericFloat();
        }

        #region Functions
        /// <summary>
        /// F3 presses Accept and Escape presses Back. Returning true consumes the key before the
        /// focused control receives it.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F3)
            {
                btnAccept.PerformClick();
                return (true);
            }
            else if (keyData == Keys.Escape)
            {
                BtnBack.PerformClick();
                return (true);
            }
            return (base.ProcessCmdKey(ref msg, keyData));
        }

        /// <summary>
        /// The order matters: ShowStates must bind CmbState before ConfigMap sets its
        /// SelectedValue, and that selection in turn runs the city handler.
        /// </summary>
        private void FrmGetLocations_Load(object sender, EventArgs e)
        {
            IsSave = false;
            ShowStates();
            ConfigMap();
        }

        private void ConfigMap()
        {
            // Must be created before any city is selected, because the city handler filters and
            // adds to this list.
            _LocationRanges = new List<LocationRange>();
            // Each customer's description is the name, plus a second line holding the alias when
            // MostarName is present and not empty. Coordinates are parsed with InvariantCulture
            // when IsWin10 is set and with the current culture otherwise. Markers are left null
            // here.
            _CustomerLoactionPoint = LocationPointCls.GetAllCustomerPoint()
              .AsEnumerable().Select(p => new { CustomerName = p["LNameFName"].ToString() + ((p["MostarName"] != DBNull.Value && p["MostarName"].ToString() != "") ? "\n نام مستعار : " + p["MostarName"].ToString() : ""), PointCode = Convert.ToInt32(p["PointCode"]), CCode = Convert.ToInt64(p["CCode"]), Point = new PointLatLng { Lat = AutenticationCls.IsWin10 ? Convert.ToDouble(p["LPointLat"], CultureInfo.InvariantCulture) : Convert.ToDouble(p["LPointLat"]), Lng = AutenticationCls.IsWin10 ? Convert.ToDouble(p["LPointLng"], CultureInfo.InvariantCulture) : Convert.ToDouble(p["LPointLng"]) } })
              .Select(p => new LocationPoint() { PointCode = p.PointCode, CustomerCode = p.CCode, LPointLat = p.Point.Lat, LPointLng = p.Point.Lng, PointName = "", Description = "", LocationDescription = p.CustomerName })
              .ToList();
            // Must be set before FindCity runs SetPositionByKeywords, which is reached through the
            // city selection below.
            this.MainMap.MapProvider = GMapProviders.GoogleMap;
            MainMap.DragButton = MouseButtons.Left;
            #region Select State and City
            // Without a preset range, selects the state and the city whose values are 1, and both
            // combos stay enabled.
            if (_RangeCode == -1)
            {
                CmbState.SelectedValue = 1;

                // Clears the city index while events are off, so the SelectedValue assignment
                // below is a real change that runs the city handler.
                _IsRiseEvent = false;
                CmbCity.SelectedIndex = -1;
                _IsRiseEvent = true;

                CmbCity.SelectedValue = 1;
            }
            else
            {
                // Looks up the preset range's city and that city's state. Rows[0] requires the
                // range and the city to exist.
                var drRange = LocationRangeCls.GetLoactionRangeByCode((int)_RangeCode);
                var drCity = jalneTix.App_Data.CityCls.ShowCityById(Convert.ToInt32(drRange.Rows[0]["CityID"]));
                CmbState.SelectedValue = Convert.ToInt32(drCity.Rows[0]["StateId"]);

                _IsRiseEvent = false;
                CmbCity.SelectedIndex = -1;
                _IsRiseEvent = true;

                CmbCity.SelectedValue = Convert.ToInt32(drRange.Rows[0]["CityID"]);
                // Locks both combos so the user stays inside the preset range's city.
                CmbCity.Enabled = false;
                CmbState.Enabled = false;
            }
            #endregion

            #region Events
            // Attached after the first city has loaded, so the handlers find _RangesOFCity already
            // filled for a city that has ranges.
            this.MainMap.MouseClick += MainMap_MouseClick;
            this.MainMap.OnMapDrag += MainMap_OnMapDrag;
            this.MainMap.MouseMove += MainMap_MouseMove;
            this.MainMap.OnMarkerEnter += MainMap_OnMarkerEnter;
            this.MainMap.OnMarkerLeave += MainMap_OnMarkerLeave;

            #endregion
        }

        #region Citys
        /// <summary>
        /// Binds the states with events off and leaves none selected. ConfigMap makes the first
        /// selection.
        /// </summary>
        private void ShowStates()
        {
            _IsRiseEvent = false;
            CmbState.ValueMember = "StateId";
            CmbState.DisplayMember = "State";
            _DtStates = jalneTix.App_Data.StateCls.ShowAllState();
            this.CmbState.DataSource = _DtStates;
            CmbState.SelectedIndex = -1;
            _IsRiseEvent = true;
        }

        /// <summary>
        /// Reloads the cities of the chosen state with the guard off, so the data-source change
        /// inside ShowCities cannot run the city handler. The city stays unselected until it is set
        /// again.
        /// </summary>
        private void CmbState_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_IsRiseEvent == false)
                return;
            _IsRiseEvent = false;
            if (this.CmbState.SelectedIndex != -1)
            {
                ShowCities();
            }
            _IsRiseEvent = true;
        }

        /// <summary>
        /// Setting DataSource on a ComboBox selects its first item and raises SelectedIndexChanged.
        /// The cleared flag makes the city handler return early. The index is then reset to -1.
        /// </summary>
        private void ShowCities()
        {
            _IsRiseEvent = false;
            CmbCity.ValueMember = "CityId";
            this.CmbCity.DisplayMember = "Name";
            this.CmbCity.DataSource = jalneTix.App_Data.CityCls.ShowAllCityByState(Convert.ToInt32(CmbState.SelectedValue));
            CmbCity.SelectedIndex = -1;
            _IsRiseEvent = true;
        }


        #endregion

        /// <summary>
        /// Centres the map on the city, hides other cities' ranges, and builds this city's ranges
        /// from the database the first time it is shown. It then either fits all of the city's
        /// ranges or opens the range given by _RangeCode.
        /// </summary>
        private void CmbCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (_IsRiseEvent == false)
                    return;
                // The flag stays false until the end of the method, past the catch, so that any
                // selection changes made while loading are ignored. The early return on index -1
                // sets the flag back itself.
                _IsRiseEvent = false;
                if (CmbCity.SelectedIndex == -1)
                {
                    _IsRiseEvent = true;
                    return;
                }

                // Builds "State-City", or only the state when both names are equal. For state A
                // and city B it passes "A-B", which FindCity splits on '-' and ','.
                FindCity(CmbState.Text + (CmbCity.Text == CmbState.Text ? "" : "-" + CmbCity.Text));

                var isEmpty = false;

                int CityID = Convert.ToInt32(CmbCity.SelectedValue);
                var _Points = new List<PointLatLng>();

                // Ranges already cached for other cities are hidden, not removed.
                _LocationRanges.Where(p => p.CityID != CityID).ToList().ForEach(p => { p.MarkerOveraly.IsVisibile = false; });
                _RangesOFCity = _LocationRanges.Where(p => p.CityID == CityID).ToList();

                // Cache hit: reuses the stored overlays and takes the centre of each range for
                // fitting the map.
                if (_RangesOFCity.Count > 0)
                {
                    _RangesOFCity.ForEach(p => p.MarkerOveraly.IsVisibile = true);
                    _Points = _RangesOFCity.Select(p => SetMiddle(p.LocationPoints)).ToList();
                }
                else
                {
                    #region Add Range
                    // Cache miss: builds one LocationRange, with its own overlay, markers and
                    // polygon, for each stored range of the city.
                    var dt = LocationRangeCls.GetLoactionRanges(CityID);
                    if (dt.Rows.Count > 0)
                    {
                        var drList = dt.Rows.OfType<DataRow>().ToList();
                        foreach (var dr in drList)
                        {
                            LocationRange _Range = new LocationRange();
                            _Range.RangeRow = dr;
                            _Range.CityID = Convert.ToInt32(dr["CityID"]);
                            _Range.RangeCode = Convert.ToInt32(dr["RangeCode"]);
                            var PointRows = LocationPointCls.GetLoactionPointForRange(Convert.ToInt32(dr["RangeCode"])).Rows.OfType<DataRow>().ToList();
                            // The overlay Id is the range name followed by the range code. Clicks
                            // and CreatePolyGon use it to tell ranges apart.
                            GMapOverlay _MarkerOveraly = new GMapOverlay(dr["RangeName"] + dr["RangeCode"].ToString());
                            foreach (var p in PointRows)
                            {
                                LocationPoint _LocationPoint = new LocationPoint()
                                {
                                    Description = p["Description"].ToString(),
                                    PointCode = Convert.ToInt32(p["PointCode"]),
                                    LPointLat = AutenticationCls.IsWin10 ? Convert.ToDouble(p["LPointLat"].ToString().Replace('/', '.'), CultureInfo.InvariantCulture) : Convert.ToDouble(p["LPointLat"].ToString().Replace('/', '.')),
                                    LPointLng = AutenticationCls.IsWin10 ? Convert.ToDouble(p["LPointLng"].ToString().Replace('/', '.'), CultureInfo.InvariantCulture) : Convert.ToDouble(p["LPointLng"].ToString().Replace('/', '.')),
                                    PointName = p["PointName"].ToString()
                                };

                                GMarkerGoogle _Marker = new GMarkerGoogle(new PointLatLng(_LocationPoint.LPointLat, _LocationPoint.LPointLng), _MarkerIcon);
                                _LocationPoint.Marker = _Marker;

                                _MarkerOveraly.Markers.Add(_Marker);
                                _Range.LocationPoints.Add(_LocationPoint);
                                // X holds latitude and Y holds longitude. Every PointInPolygon
                                // call passes (lat, lng) in the same order.
                                _Range.ListPointF.Add(new PointF() { X = (float)_Marker.Position.Lat, Y = (float)_Marker.Position.Lng });
                            }
                            // May be null when the range has fewer than two points.
                            _Range.Polygon = CreatePolyGon(_Range.LocationPoints, _MarkerOveraly);
                            _Range.MarkerOveraly = _MarkerOveraly;
                            _Points.Add(SetMiddle(_Range.LocationPoints));
                            this.MainMap.Overlays.Add(_MarkerOveraly);
                            _LocationRanges.Add(_Range);
                        }

                        _RangesOFCity = _LocationRanges.Where(p => p.CityID == CityID).ToList();
                    }
                    else
                    {
                        // The city has no stored ranges, so the map stays where FindCity placed
                        // it.
                        isEmpty = true;
                    }
                    #endregion
                }

                if (!isEmpty)
                {
                    // Free choice: centres on the mean of the range centres, then lets
                    // ConfigMapForImage fit every range point. For centres (35.0, 51.0) and (35.2,
                    // 51.4) the map centre becomes (35.1, 51.2).
                    if (_RangeCode == -1)
                    {
                        SetMiddle(_Points);
                        // The designer fixes MinZoom and MaxZoom at 2, so the map cannot zoom
                        // until these limits are widened here.
                        MainMap.MinZoom = 1;
                        MainMap.MaxZoom = 17;
                        MainMap.Zoom = 15;
                        GetCorners();
                        ConfigMapForImage(_RangesOFCity.SelectMany(p => p.LocationPoints).ToList());
                    }
                    else
                    {
                        // Codes are compared as strings because RangeRow holds the raw column
                        // value.
                        var _MyRange = _RangesOFCity.FirstOrDefault(p => p.RangeRow["RangeCode"].ToString() == _RangeCode.ToString());
                        if (_MyRange != null)
                        {
                            PanelCustomer.Visible = true;
                            _RangesOFCity.Where(p => p.RangeRow["RangeCode"].ToString() != _RangeCode.ToString()).ToList().ForEach(p =>
                            {
                                p.MarkerOveraly.IsVisibile = false;
                            });
                            SetMiddle(_MyRange.LocationPoints, true);
                            MainMap.MinZoom = 1;
                            MainMap.MaxZoom = 17;
                            MainMap.Zoom = 15;
                            GetCorners();
                            ConfigMapForImage(_MyRange.LocationPoints);
                            ShowCustomers(_MyRange);
                            _SelectedRange = _MyRange;
                            // Customers inside the preset range whose point code is not in
                            // _PointCodes are turned orange and removed from SelectedCustomers.
                            _SelectedRange.SelectedCustomers.Where(p => !_PointCodes.Contains(p.PointCode)).ToList().ForEach(p =>
                            {
                                SetMarkerToNOCustomer(p);
                            });

                            // With the guard off, checking CbShowCustomer below does not run
                            // ShowNearByCutomer.
                            _isShowCustomer = false;
                            _CustomerLoactionPoint.Where(p => _PointCodes.Contains(p.PointCode)).ToList().ForEach(p =>
                            {
                                // A null Marker means ShowCustomers did not place this customer
                                // inside the range. The customer is drawn green and added back,
                                // because SetMarkerToNOCustomer always removes the point from
                                // SelectedCustomers first.
                                if (p.Marker == null)
                                {
                                    SetMarkerToNOCustomer(p, true);
                                    _SelectedRange.SelectedCustomers.Add(p);
                                    CbShowCustomer.Checked = true;
                                }
                            });
                            _isShowCustomer = true;
                        }
                    }
                }
                // Raises the zoom by 2 and then by 5, then restores the saved value, so the zoom
                // ends where it was.
                var MyZoom = MainMap.Zoom;
                MainMap.Zoom = MainMap.Zoom + 2;
                MainMap.Zoom = MainMap.Zoom + 5;
                MainMap.Zoom = MyZoom;
            }
            catch (Exception ex)
            {
                // On any failure the error is shown and the flag is still set back to true below.
                ErrorHandler.ShowError("خطا در هنگام نمایش محدود های شهر انتخابی", ex);
            }
            _IsRiseEvent = true;
        }

        /// <summary>
        /// Looks up ever longer keyword strings: for "A-B" it tries "A," and then "A,B,". The first
        /// result outside longitude 44–64 or latitude 25–40 stops the search. The map then moves to
        /// the last accepted position, or to the fallback centre if none was accepted, at zoom 15.
        /// </summary>
        private void FindCity(string _Address)
        {
            PointLatLng _Middle = _TehranLocation;
            var addres = _Address.Split(new char[] { '-', ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            var add = "";
            bool isFIna = true;
            for (int i = 0; i < addres.Count && isFIna; i++)
            {
                add += addres[i] + ",";
                MainMap.SetPositionByKeywords(add);
                if (MainMap.Position.Lng < 44 || MainMap.Position.Lng > 64 || MainMap.Position.Lat < 25 || MainMap.Position.Lat > 40)
                {
                    isFIna = false;
                    continue;
                }
                _Middle = MainMap.Position;
            }
            MainMap.Position = _Middle;
            MainMap.Zoom = 15;
        }

        /// <summary>
        /// Gives p a green marker when isCustomer is true and an orange one otherwise, and always
        /// removes p from _SelectedRange.SelectedCustomers. Callers that want p included add it
        /// back afterwards. _SelectedRange must not be null.
        /// </summary>
        private void SetMarkerToNOCustomer(LocationPoint p, bool isCustomer = false)
        {
            if (p.Marker == null)
            {
                p.Marker = new GMarkerGoogle(new PointLatLng(p.LPointLat, p.LPointLng), isCustomer ? _MarkerCustomerIcon : _NotCustomer);
                p.Marker.Tag = p;
                SetTooltip(p, p.Marker, "انتخاب شده");
                _SelectedRange.MarkerOveraly.Markers.Add(p.Marker);
                _SelectedRange.SelectedCustomers.Remove(p);
            }
            else
            {
                // An existing marker is replaced, not recoloured. The old one is taken off the
                // overlay and disposed, and the new one's Tag keeps its link to the LocationPoint.
                var obj = p.Marker;
                GMarkerGoogle NewMarker = new GMarkerGoogle(obj.Position, isCustomer ? _MarkerCustomerIcon : _NotCustomer);
                LocationPoint GetPoint = obj.Tag as LocationPoint;
                NewMarker.Tag = GetPoint;
                NewMarker.Position = GetPoint.Marker.Position;
                _SelectedRange.MarkerOveraly.Markers.Remove(GetPoint.Marker);
                GetPoint.Marker.Dispose();
                GetPoint.Marker = NewMarker;
                SetTooltip(GetPoint, NewMarker, "انتخاب شده");
                _SelectedRange.MarkerOveraly.Markers.Add(NewMarker);
                _SelectedRange.SelectedCustomers.Remove(GetPoint);
            }
        }

        /// <summary>
        /// Balloon tooltip shown on hover with a white fill. The text is the point's
        /// LocationDescription, plus option on a new line when option is not empty.
        /// </summary>
        private static void SetTooltip(LocationPoint point, GMarkerGoogle marker, string option = "")
        {
            marker.ToolTip = new GMapBaloonToolTip(marker);
            marker.ToolTipMode = MarkerTooltipMode.OnMouseOver;
            var back = new SolidBrush(Color.White);
            marker.ToolTip.Fill = back;
            marker.ToolTip.Font = new Font("B Yekan", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            marker.ToolTipText = point.LocationDescription + (option != "" ? "\n" + option : "");
        }

        /// <summary>
        /// Arithmetic mean of the marker positions, skipping null entries. Every remaining point
        /// must have a marker. Latitudes 35.0, 35.3 and 35.6 average to 35.3. An empty list divides
        /// 0 by 0 and gives NaN.
        /// </summary>
        private PointLatLng SetMiddle(List<LocationPoint> _LoactionPoints, bool isSetMainMap = false)
        {
            var points = _LoactionPoints.Where(p => p != null).ToList();
            double Lat = points.Sum(p => p.Marker.Position.Lat) / points.Count;
            double Lng = points.Sum(p => p.Marker.Position.Lng) / points.Count;
            var _Middle = new PointLatLng(Lat, Lng);
            if (isSetMainMap)
                MainMap.Position = _Middle;
            return _Middle;
        }

        /// <summary>
        /// Same mean over raw points, but this overload always moves the map to the result.
        /// </summary>
        private PointLatLng SetMiddle(List<PointLatLng> _Points)
        {
            double Lat = _Points.Sum(p => p.Lat) / _Points.Count;
            double Lng = _Points.Sum(p => p.Lng) / _Points.Count;
            var _Middle = new PointLatLng(Lat, Lng);
            MainMap.Position = _Middle;
            return _Middle;
        }

        #endregion

        private void MainMap_OnMarkerLeave(GMapMarker item)
        {
            ResetMakerEnter();
        }

        /// <summary>
        /// Leaves the hovered marker in place while a press that started over a marker is held.
        /// </summary>
        private void ResetMakerEnter()
        {
            if (mouseDown == false)
            {
                _isMakerEnter = false;
                _ClickedMarker = null;
            }
        }

        /// <summary>
        /// Only the first marker entered is kept until a leave resets the latch.
        /// </summary>
        private void MainMap_OnMarkerEnter(GMapMarker item)
        {
            if (_isMakerEnter)
                return;
            _isMakerEnter = true;
            _ClickedMarker = item;
        }

        /// <summary>
        /// There are three cases: a click that ends a drag is ignored, a click on a customer marker
        /// switches it, and any other left click is hit-tested against the city's visible ranges.
        /// </summary>
        private void MainMap_MouseClick(object sender, MouseEventArgs e)
        {

            if (_isDrag)
            {
                _isDrag = false;
            }
            else if (e.Button == MouseButtons.Left)
            {
                // Red range-corner markers fail the type test, so clicking them falls through to
                // the range hit-test.
                if (_ClickedMarker != null && ((_ClickedMarker as GMarkerGoogle).Type == _MarkerCustomerIcon || (_ClickedMarker as GMarkerGoogle).Type == _NotCustomer))
                {
                    var OldMarker = (_ClickedMarker as GMarkerGoogle);
                    // Orange becomes green and joins SelectedCustomers, and green becomes orange
                    // and leaves it. _ClickedMarker is pointed at the new marker, so a second
                    // click without moving the cursor switches it back.
                    if (OldMarker.Type == _NotCustomer)
                    {
                        GMarkerGoogle NewMarker = new GMarkerGoogle(_ClickedMarker.Position, _MarkerCustomerIcon);
                        _ClickedMarker = NewMarker;
                        LocationPoint GetPoint = OldMarker.Tag as LocationPoint;
                        NewMarker.Tag = GetPoint;
                        NewMarker.Position = GetPoint.Marker.Position;
                        _SelectedRange.MarkerOveraly.Markers.Remove(GetPoint.Marker);
                        GetPoint.Marker.Dispose();
                        GetPoint.Marker = NewMarker;
                        SetTooltip(GetPoint, NewMarker, "انتخاب شده");
                        _SelectedRange.MarkerOveraly.Markers.Add(NewMarker);
                        _SelectedRange.SelectedCustomers.Add(GetPoint);
                    }
                    else
                    {
                        GMarkerGoogle NewMarker = new GMarkerGoogle(_ClickedMarker.Position, _NotCustomer);
                        _ClickedMarker = NewMarker;
                        LocationPoint GetPoint = OldMarker.Tag as LocationPoint;
                        NewMarker.Tag = GetPoint;
                        NewMarker.Position = GetPoint.Marker.Position;
                        _SelectedRange.MarkerOveraly.Markers.Remove(GetPoint.Marker);
                        GetPoint.Marker.Dispose();
                        GetPoint.Marker = NewMarker;
                        SetTooltip(GetPoint, NewMarker, "انتخاب نشده");
                        _SelectedRange.MarkerOveraly.Markers.Add(NewMarker);
                        _SelectedRange.SelectedCustomers.Remove(GetPoint);
                    }
                }
                else
                {
                    // Converts the clicked pixel to latitude and longitude for the polygon test.
                    var lat = MainMap.FromLocalToLatLng(e.X, e.Y).Lat;
                    var lng = MainMap.FromLocalToLatLng(e.X, e.Y).Lng;
                    bool isCompPoin = false;
                    bool isSamePoin = false;
                    // Stops at the first visible range that contains the click. If that range is
                    // already selected, the click adds a new customer location. Otherwise the
                    // range becomes selected: other ranges are hidden, the map fits it, its
                    // customers are shown and both combos are locked.
                    foreach (var Range in _RangesOFCity)
                    {
                        var poly = new Polygon(Range.ListPointF.ToArray());
                        if (Range.MarkerOveraly.IsVisibile && poly.PointInPolygon((float)lat, (float)lng))
                        {
                            if (_SelectedRange != null && _SelectedRange.MarkerOveraly.Id == Range.MarkerOveraly.Id)
                            {
                                isSamePoin = isCompPoin = true;
                                break;
                            }
                            _RangesOFCity.Where(p => p.MarkerOveraly.Id != Range.MarkerOveraly.Id).ToList().ForEach(p =>
                            {
                                p.MarkerOveraly.IsVisibile = false;
                            });
                            SetMiddle(Range.LocationPoints, true);
                            GetCorners();
                            ConfigMapForImage(Range.LocationPoints);
                            ShowCustomers(Range);
                            _SelectedRange = Range;
                            isCompPoin = true;
                            PanelCustomer.Visible = true;
                            CmbCity.Enabled = false;
                            CmbState.Enabled = false;
                            break;
                        }
                    }

                    // The click hit no visible range, so the selection is cleared. The panel is
                    // hidden and the box unchecked with the guard off, so ShowNearByCutomer does
                    // not run.
                    if (!isCompPoin)
                    {
                        _isShowCustomer = false;
                        PanelCustomer.Visible = false;
                        CbShowCustomer.Checked = false;

                        _isShowCustomer = true;
                        // The inner work runs at most once: after the first pass every overlay is
                        // visible, so Any is false for the remaining ranges.
                        foreach (var myRange in _RangesOFCity)
                        {
                            if (_RangesOFCity.Any(p => !p.MarkerOveraly.IsVisibile))
                            {
                                _RangesOFCity.ForEach(p => { p.MarkerOveraly.IsVisibile = true; });
                                // Hides every customer marker. For customers that fail the
                                // SelectedCustomers condition, the marker is taken off its overlay
                                // and replaced by a green marker that is not added to any overlay.
                                _CustomerLoactionPoint.ForEach(p =>
                                {
                                    if (p.Marker != null)
                                    {
                                        p.Marker.IsVisible = false;
                                        if (!_SelectedRange.SelectedCustomers.Any(k => p.RangeCode != k.RangeCode || k.CustomerCode == p.CustomerCode))
                                        {
                                            if (p.Marker.Overlay != null)
                                            {
                                                p.Marker.Overlay.Markers.Remove(p.Marker);

                                                var PrevMarker = p.Marker;
                                                GMarkerGoogle NewMarker = new GMarkerGoogle(p.Marker.Position, _MarkerCustomerIcon);
                                                p.Marker = NewMarker;
                                                LocationPoint GetPoint = p as LocationPoint;
                                                NewMarker.Tag = GetPoint;
                                                NewMarker.Position = GetPoint.Marker.Position;
                                                _SelectedRange.MarkerOveraly.Markers.Remove(GetPoint.Marker);
                                                PrevMarker.Dispose();
                                                GetPoint.Marker = NewMarker;
                                                SetTooltip(GetPoint, NewMarker);
                                                _SelectedRange.SelectedCustomers.Remove(GetPoint);
                                                _SelectedRange.MarkerOveraly.Markers.Remove(p.Marker);
                                            }
                                        }
                                    }
                                });
                                // Refits the view to every range of the city and unlocks the
                                // combos.
                                GetCorners();
                                ConfigMapForImage(_RangesOFCity.SelectMany(p => p.LocationPoints).ToList());
                                CmbCity.Enabled = true;
                                CmbState.Enabled = true;
                            }
                        }
                        // Cleared even when no range had been hidden.
                        _SelectedRange = null;

                    }

                    // A second click inside the range that is already selected adds a new customer
                    // location at that spot.
                    if (isSamePoin)
                    {
                        GetCustomerLocation(e);
                    }
                }
            }
        }

        /// <summary>
        /// Builds a temporary point at the click and fills its Description from reverse geocoding,
        /// ignoring any failure. It then asks for a customer, repeating until the customer chosen
        /// has no stored location. After the description dialog it saves the point and adds a green
        /// marker for it to the selected range.
        /// </summary>
        private void GetCustomerLocation(MouseEventArgs e)
        {
            var lat = MainMap.FromLocalToLatLng(e.X, e.Y).Lat;
            var lng = MainMap.FromLocalToLatLng(e.X, e.Y).Lng;
            var _Marker = new GMarkerGoogle(new PointLatLng(lat, lng), _MarkerIcon);
            // The temporary code comes from _IDs. The database assigns the real code, which is
            // read back after the insert.
            _Marker.Tag = _IDs++;
            var _Point = new LocationPoint()
            {
                PointCode = (int)_Marker.Tag,
                LPointLat = lat,
                LPointLng = lng,
                Marker = _Marker,
                PointName = "",
                Description = ""
            };

            try
            {
                List<GMap.NET.Placemark> placemarks;
                var statusCode = GMapProviders.GoogleMap.GetPlacemarks(new PointLatLng(lat, lng), out placemarks);
                if (statusCode == GeoCoderStatusCode.G_GEO_SUCCESS && placemarks != null)
                {
                    foreach (var placemark in placemarks)
                    {
                        // Each address returned is appended on its own line.
                        _Point.Description += placemark.Address + "\r\n";
                    }
                }
            }
            catch (Exception)
            {
            }
            var FrmS = new global::View.Customer.FrmSelectCustomer();
            FrmS.ShowDialog();
            if (FrmS.dtSelectedCustomer != null)
            {
                var dt = LocationPointCls.GetLoactionPointForCustomer(Convert.ToInt32(FrmS.dtSelectedCustomer["CCode"]));
                // While the chosen customer already has a location, the picker is shown again with
                // that name. Cancelling it ends the method without saving.
                while (dt.Rows.Count > 0)
                {
                    global::View.MyMessageBox.Show("برای مشتری '" + dt.Rows[0]["CustomerName"].ToString() + "' قبلا مکانی ثبت شده است", "", global::View.MyMessageBox.Icon.Info, global::View.MyMessageBox.MessageType.OK, false);
                    FrmS = new global::View.Customer.FrmSelectCustomer(dt.Rows[0]["CustomerName"].ToString());
                    FrmS.ShowDialog();
                    if (FrmS.dtSelectedCustomer == null)
                        return;
                    dt = LocationPointCls.GetLoactionPointForCustomer(Convert.ToInt32(FrmS.dtSelectedCustomer["CCode"]));
                }
                FrmGetLoacationDescription _Frm = new FrmGetLoacationDescription(_Point);
                _Frm.ShowDialog();
                if (_Frm.IsSave)
                {
                    var _CustomerCode = Convert.ToInt32(FrmS.dtSelectedCustomer["CCode"]);
                    LocationPointCls.InsertLoactionPointForCustomer(_CustomerCode, new List<LocationPoint>() { _Point });
                    // Rows[0] is the point just inserted, because the loop above ensured the
                    // customer had no location before the insert.
                    var PointRow = LocationPointCls.GetLoactionPointForCustomer(Convert.ToInt32(FrmS.dtSelectedCustomer["CCode"])).Rows[0];
                    var _Point2 = new LocationPoint()
                    {
                        PointCode = Convert.ToInt32(PointRow["PointCode"]),
                        CustomerCode = Convert.ToInt64(PointRow["CCode"]),
                        LPointLat = AutenticationCls.IsWin10 ? Convert.ToDouble(PointRow["LPointLat"], CultureInfo.InvariantCulture) : Convert.ToDouble(PointRow["LPointLat"]),
                        LPointLng = AutenticationCls.IsWin10 ? Convert.ToDouble(PointRow["LPointLng"], CultureInfo.InvariantCulture) : Convert.ToDouble(PointRow["LPointLng"]),
                        PointName = "",
                        Description = "",
                        LocationDescription = PointRow["CustomerName"].ToString()
                    };
                    var NewMarker = new GMarkerGoogle(new PointLatLng(_Point2.LPointLat, _Point2.LPointLng), _MarkerCustomerIcon);
                    _Point2.Marker = NewMarker;
                    NewMarker.Tag = _Point2;
                    SetTooltip(_Point2, NewMarker, "انتخاب شده");
                    _SelectedRange.MarkerOveraly.Markers.Add(NewMarker);
                    // The new point joins both the global customer list and the included customers
                    // of the selected range.
                    _CustomerLoactionPoint.Add(_Point2);
                    _SelectedRange.SelectedCustomers.Add(_Point2);
                }
            }
        }

        /// <summary>
        /// Shows the cursor coordinates in label3 and names the first visible range under the
        /// cursor in lblRangeName. Outside every range the last name stays. It scans all cached
        /// ranges, but hidden overlays are skipped.
        /// </summary>
        private void MainMap_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseDown)
                return;
            var lat = MainMap.FromLocalToLatLng(e.X, e.Y).Lat;
            var lng = MainMap.FromLocalToLatLng(e.X, e.Y).Lng;
            label3.Text = "latitude : " + lat + "   -   Longitude : " + lng;
            foreach (var Range in _LocationRanges)
            {
                var p = new Polygon(Range.ListPointF.ToArray());
                if (Range.MarkerOveraly.IsVisibile && p.PointInPolygon((float)lat, (float)lng))
                {
                    lblRangeName.Text = Range.RangeRow["RangeName"].ToString();
                    break;
                }
            }
        }

        /// <summary>
        /// Records a left press only when it starts over a marker.
        /// </summary>
        private void MainMap_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (_isMakerEnter)
                {
                    mouseDown = true;
                }
            }
        }

        /// <summary>
        /// Marks the drag so that the click which ends it is ignored, and refreshes the corners for
        /// the new view.
        /// </summary>
        private void MainMap_OnMapDrag()
        {
            var z = MainMap.Zoom;
            _isDrag = true;
            GetCorners();
        }

        /// <summary>
        /// Builds the range outline with the overlay's Id as its name, a green fill at alpha 50 and
        /// a 1-pixel red edge, and adds it to the overlay. With fewer than two points it returns
        /// null and draws nothing.
        /// </summary>
        private GMapPolygon CreatePolyGon(List<Location.LocationPoint> _LoactionPoints, GMapOverlay _MarkerOveraly)
        {
            if (_LoactionPoints.Count < 2)
                return null;

            GMapPolygon _Polygon = new GMapPolygon(_LoactionPoints.Where(p => p != null).Select(p => p.Marker.Position).ToList(), _MarkerOveraly.Id);
            _Polygon.Fill = new SolidBrush(Color.FromArgb(50, Color.Green));
            _Polygon.Stroke = new Pen(Color.Red, 1);
            _MarkerOveraly.Polygons.Add(_Polygon);
            return _Polygon;
        }

        /// <summary>
        /// An empty box is skipped. Every other edit runs the nearby-customer filter again.
        /// </summary>
        private void txtDistance_TextChanged(object sender, EventArgs e)
        {
            if (txtDistance.Text != "")
            {
                ShowNearByCutomer();
            }
        }

        private void CbShowCustomer_CheckedChanged(object sender, EventArgs e)
        {
            ShowNearByCutomer();
        }

        /// <summary>
        /// For the selected range, hides every customer that is neither included nor inside the
        /// polygon. When the box is checked, it then shows as orange the hidden ones within the
        /// entered distance of the range centre. With no selection it only resets the guard.
        /// </summary>
        private void ShowNearByCutomer()
        {
            if (!_isShowCustomer)
                return;
            _isShowCustomer = false;

            #region Set Noraml All
            if (_SelectedRange != null)
            {
                // When txtDistance cannot be parsed, nothing is changed. TextChanged skips only an
                // empty string, so a value such as "." still reaches this line.
                double MinDis;
                if (!(AutenticationCls.IsWin10 ? double.TryParse(txtDistance.Text.Trim(), NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out MinDis) : double.TryParse(txtDistance.Text.Trim(), out MinDis)))
                {
                    _isShowCustomer = true;
                    return;
                }
                // The centre is the mean of the range's corner markers, the same point used to
                // centre the map.
                var CenterPoint = SetMiddle(_SelectedRange.LocationPoints);
                var Poly = new Polygon(_SelectedRange.ListPointF.ToArray());
                // Excludes customers already included, matched by CustomerCode, and customers
                // inside the polygon. This leaves the candidates for orange markers.
                var _Customers = _CustomerLoactionPoint.Where(p => !_SelectedRange.SelectedCustomers.Any(k => k.CustomerCode == p.CustomerCode) &&
                                                                    !Poly.PointInPolygon((float)p.LPointLat, (float)p.LPointLng)).ToList();

                _Customers.ForEach(p =>
                {
                    if (p.Marker != null)
                    {
                        p.Marker.IsVisible = false;
                        if (p.Marker.Overlay != null)
                            p.Marker.Overlay.Markers.Remove(p.Marker);
                    }
                });
                #endregion
                if (CbShowCustomer.Checked)
                {
                    // Keeps customers whose DistanceTo value, called with 'K', is at most MinDis.
                    // With MinDis 1, a customer at 0.8 stays and one at 1.3 is dropped. The box's
                    // label reads KM.
                    _Customers = _Customers.Where(p => MinDis >= PakhshCommon.DistanceTo(p.LPointLat, p.LPointLng, CenterPoint.Lat, CenterPoint.Lng, 'K')).ToList();
                    foreach (var p in _Customers)
                    {
                        if (p.Marker == null)
                        {
                            p.Marker = new GMarkerGoogle(new PointLatLng(p.LPointLat, p.LPointLng), _NotCustomer);
                            p.Marker.Tag = p;
                            SetTooltip(p, p.Marker);
                        }
                        else
                        {
                            // A customer outside the range that was green, added through
                            // _PointCodes or a click, becomes orange and leaves SelectedCustomers.
                            if (p.Marker.Type != _NotCustomer)
                            {
                                var PrevMarker = p.Marker;
                                GMarkerGoogle NewMarker = new GMarkerGoogle(p.Marker.Position, _NotCustomer);
                                p.Marker = NewMarker;
                                LocationPoint GetPoint = p as LocationPoint;
                                NewMarker.Tag = GetPoint;
                                NewMarker.Position = GetPoint.Marker.Position;
                                _SelectedRange.MarkerOveraly.Markers.Remove(PrevMarker);
                                PrevMarker.Dispose();
                                GetPoint.Marker = NewMarker;
                                SetTooltip(GetPoint, NewMarker, "انتخاب نشده");
                                _SelectedRange.MarkerOveraly.Markers.Add(NewMarker);
                                _SelectedRange.SelectedCustomers.Remove(GetPoint);
                            }
                            else
                                p.Marker.IsVisible = true;
                        }
                        _SelectedRange.MarkerOveraly.Markers.Add(p.Marker);
                    }
                }
            }
            _isShowCustomer = true;
        }

        /// <summary>
        /// Replaces Range.SelectedCustomers with every customer point inside the range polygon and
        /// draws each one green. A green marker is reused, while any other marker is taken off its
        /// overlay, disposed and rebuilt. A marker already on the overlay is not added twice.
        /// </summary>
        private void ShowCustomers(LocationRange Range)
        {
            // The polygon is built from the corner markers' positions, so every LocationPoint of
            // the range must have a marker.
            var POL = new Polygon((from p in Range.LocationPoints
                                   select p.Marker.Position).ToList());
            var _Customers = _CustomerLoactionPoint.Where(p => POL.PointInPolygon((float)p.LPointLat, (float)p.LPointLng)).ToList();
            Range.SelectedCustomers = _Customers;
            foreach (var p in _Customers)
            {
                if (p.Marker == null)
                {
                    p.Marker = new GMarkerGoogle(new PointLatLng(p.LPointLat, p.LPointLng), _MarkerCustomerIcon);
                    p.Marker.Tag = p;
                    SetTooltip(p, p.Marker, "انتخاب شده");
                }
                else
                {
                    if (p.Marker.Type != _MarkerCustomerIcon)
                    {
                        var PrevMarker = p.Marker;
                        if (PrevMarker.Overlay != null)
                            PrevMarker.Overlay.Markers.Remove(PrevMarker);
                        PrevMarker.Dispose();
                        p.Marker = new GMarkerGoogle(new PointLatLng(p.LPointLat, p.LPointLng), _MarkerCustomerIcon);
                        p.Marker.Tag = p;
                        SetTooltip(p, p.Marker, "انتخاب شده");
                    }
                    p.Marker.IsVisible = true;
                }
                if (!Range.MarkerOveraly.Markers.Contains(p.Marker))
                    Range.MarkerOveraly.Markers.Add(p.Marker);
            }
        }

        /// <summary>
        /// Checks run in this order: the required city, a selection, a non-empty customer list, at
        /// least one green customer, and then a scheduling conflict. Only when all pass is IsSave
        /// set and the form closed.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (_CityID != -1)
            {
                if (_SelectedRange != null && _SelectedRange.CityID != _CityID)
                {
                    var dtCity = jalneTix.App_Data.CityCls.ShowCityById(_CityID);
                    global::View.MyMessageBox.Show("محدوده از شهرستان '" + dtCity.Rows[0]["Name"] + "' باید انتخاب شود", "خطا", global::View.MyMessageBox.Icon.Warning, global::View.MyMessageBox.MessageType.OK, false);
                    return;
                }
            }

            if (_SelectedRange == null)
            {
                global::View.MyMessageBox.Show("محدوده ای انتخاب نشده است" , "خطا", global::View.MyMessageBox.Icon.Warning, global::View.MyMessageBox.MessageType.OK, false);
            }
            else if (_SelectedRange.SelectedCustomers.Count == 0)
            {
                global::View.MyMessageBox.Show("مشتری در این محدوده وجود ندارد", "خطا", global::View.MyMessageBox.Icon.Warning, global::View.MyMessageBox.MessageType.OK, false);
            }
            else if (!_SelectedRange.SelectedCustomers.Any(p => p.Marker != null && p.Marker.Type == _MarkerCustomerIcon))
            {
                global::View.MyMessageBox.Show("مشتری در این محدود انتخاب نشده", "خطا", global::View.MyMessageBox.Icon.Warning, global::View.MyMessageBox.MessageType.OK, false);
            }
            else
            {
                // The rows returned carry PointCode, CustomerName and VisitorName, as read below.
                // A row whose PointCode matches an included customer is a conflict.
                var dtRs = LocationRangeCls.IsAnyScheduler(_SelectedRange.RangeCode,_VisitorPointCode, _timeType, _Date);



                if (dtRs.Rows.OfType<DataRow>().Any(p => _SelectedRange.SelectedCustomers.Any(k => k.PointCode == Convert.ToInt32(p["PointCode"]))))
                {
                    // Same test as the Any above, so drExit is not null here. The message names
                    // only the first conflicting customer.
                    var drExit = dtRs.Rows.OfType<DataRow>().FirstOrDefault(p => _SelectedRange.SelectedCustomers.Any(k => k.PointCode == Convert.ToInt32(p["PointCode"])));

                    global::View.MyMessageBox.Show("مشتری '" + drExit["CustomerName"] + "' در محدوده انتخابی در تاریخ " + _Date.Value.ConvertToPersianDate(false) + " نوبت '" + _timeType.GetTime() + "' به بازایاب '" + drExit["VisitorName"] + "' اختصاص داده شده ", "خطا", global::View.MyMessageBox.Icon.Warning, global::View.MyMessageBox.MessageType.OK, false);
                }
                else
                {
                    // Closing leaves _SelectedRange, with its current SelectedCustomers, readable
                    // through SelectedRange.
                    IsSave = true;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Converts four pixel positions, built from 0, the map Width and the map Height, to
        /// latitude and longitude for the range-fitting tests. It must run after each zoom or
        /// position change for the corners to match the view.
        /// </summary>
        private void GetCorners()
        {
            var lat = this.MainMap.FromLocalToLatLng(0, 0).Lat;
            var lng = this.MainMap.FromLocalToLatLng(0, 0).Lng;
            _TopLeft = new PointLatLng(lat, lng);

            lat = this.MainMap.FromLocalToLatLng(0, this.MainMap.Width).Lat;
            lng = this.MainMap.FromLocalToLatLng(0, this.MainMap.Width).Lng;
            _TopRight = new PointLatLng(lat, lng);

            lat = this.MainMap.FromLocalToLatLng(this.MainMap.Height, 0).Lat;
            lng = this.MainMap.FromLocalToLatLng(this.MainMap.Height, 0).Lng;
            _BottomLeft = new PointLatLng(lat, lng);

            lat = this.MainMap.FromLocalToLatLng(this.MainMap.Height, this.MainMap.Width).Lat;
            lng = this.MainMap.FromLocalToLatLng(this.MainMap.Height, this.MainMap.Width).Lng;
            _BottomRight = new PointLatLng(lat, lng);
        }

        /// <summary>
        /// Starts at zoom 20 and steps i down to 10. At each step it refreshes the corners and,
        /// when any point fails a corner test, sets the zoom to i and continues. It stops at the
        /// first step where every point passes. Points that fit at zoom 17 run like this: checks at
        /// 20, 20, 19 and 18 fail, the zoom is set to 17, and the check at 17 passes. The zoom
        /// never drops below 10.
        /// </summary>
        private void ConfigMapForImage(List<LocationPoint> _LoactionPoints)
        {

            MainMap.Zoom = 20;
            var isOk = true;
            // Null entries are skipped, but every remaining point must have a marker.
            var Points = _LoactionPoints.Where(p => p != null).Select(p => p.Marker.Position).ToList();
            for (int i = 20; i >= 10 && isOk; i--)
            {
                GetCorners();
                if (Points.Any(p => p.Lat > _TopLeft.Lat && p.Lng < _TopLeft.Lng))
                {
                    MainMap.Zoom = i;
                    isOk = true;
                }
                else if (Points.Any(p => p.Lat > _TopRight.Lat && p.Lng < _TopLeft.Lng))
                {
                    MainMap.Zoom = i;
                    isOk = true;
                }
                else if (Points.Any(p => p.Lat > _TopRight.Lat && p.Lng < _TopLeft.Lng))
                {
                    MainMap.Zoom = i;
                    isOk = true;
                }
                else if (Points.Any(p => p.Lat > _TopLeft.Lat && p.Lng < _BottomLeft.Lng))
                {
                    MainMap.Zoom = i;
                    isOk = true;
                }
                else if (Points.Any(p => p.Lat < _TopRight.Lat && p.Lng < _BottomRight.Lng))
                {
                    MainMap.Zoom = i;
                    isOk = true;
                }
                else if (Points.Any(p => p.Lat > _TopLeft.Lat && p.Lng > _BottomRight.Lng))
                {
                    MainMap.Zoom = i;
                    isOk = true;
                }
                else if (Points.Any(p => p.Lat > _TopLeft.Lat && p.Lng > _BottomRight.Lng))
                {
                    MainMap.Zoom = i;
                    isOk = true;
                }
                else if (Points.Any(p => p.Lat < _TopRight.Lat && p.Lng > _BottomRight.Lng))
                {
                    MainMap.Zoom = i;
                    isOk = true;
                }
                else
                    isOk = false;

            }
        }

        private void ComputeArea(List<LocationPoint> _LoactionPoint)
        {
        }

        /// <summary>
        /// Closes without setting IsSave, so the flag stays false from Load.
        /// </summary>
        private void BtnBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
