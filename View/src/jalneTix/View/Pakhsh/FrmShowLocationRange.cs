/*
 * Maintains distribution ranges. The grid lists ranges filtered by the search text, and a
 * double-click loads one range into the edit fields and private state. btnDraw replaces the
 * points, area, type and map picture with the map dialog's results. Save inserts or updates
 * through LocationRangeCls depending on whether _RangeCode is -1, and ClearRange resets the state
 * so the next Save inserts a new range. Picking a state refills the city combo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using jalneTix.App_Data;
using jalneTix.App_Data.PakhshCls;
using jalneTix.View.Pakhsh.Location;
using View;

namespace jalneTix.View.Pakhsh
{
    /// <summary>
    /// The location ranges of distribution (LocationRange table): a range is named, placed in a
    /// city and drawn on the map (FrmGetLocations); a range that visitors are scheduled to is not
    /// deleted.
    /// </summary>
    public partial class FrmShowLocationRange : Form
    {
        /// <summary>
        /// The value -1 marks a new range; any other value is the code of the range loaded by
        /// double-click, and Save updates that range.
        /// </summary>
        int _RangeCode = -1;
        List<LocationPoint> _Points = null;
        double _AreaInM2, _AreaInKM2;
        byte[] _Picture = null;
        /// <summary>
        /// This is the starting shape type, overwritten by a loaded row or by the map dialog's
        /// CurrentState.
        /// </summary>
        int _RangeType = (int)FormLocationState.PolyGon;
        /// <summary>
        /// While this is false, CmbState_SelectedIndexChanged returns at once, so binding the state
        /// list does not load cities.
        /// </summary>
        bool _IsRiseEvent = true;

        public FrmShowLocationRange()
        {
            InitializeComponent();
        }

        private void FrmShowLocationRange_Load(object sender, EventArgs e)
        {
            dgvRange.AutoGenerateColumns = false;
            _IsRiseEvent = false;
            CmbState.ValueMember = "StateId";
            CmbState.DisplayMember = "State";
            CmbState.DataSource = StateCls.ShowAllState();
            CmbState.SelectedIndex = -1;
            _IsRiseEvent = true;
            ShowInGrid();
        }

        private void ShowInGrid()
        {
            // An empty or blank search text is passed as null rather than as an empty string.
            dgvRange.DataSource = LocationRangeCls.GetLoactionRanges(-1, -1, txtSearch.Text.Trim() == "" ? null : txtSearch.Text.Trim());
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            ShowInGrid();
        }

        private void CmbState_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips changes raised during binding and the cleared selection (-1), which has no
            // state to load cities for.
            if (!_IsRiseEvent || CmbState.SelectedIndex == -1)
                return;
            CmbCity.ValueMember = "CityId";
            CmbCity.DisplayMember = "Name";
            CmbCity.DataSource = CityCls.ShowAllCityByState(Convert.ToInt32(CmbState.SelectedValue));
            CmbCity.SelectedIndex = -1;
        }

        /// <summary>
        /// Resets the edit state to a new range, leaving the state and city combos and _RangeType
        /// as they are.
        /// </summary>
        private void ClearRange()
        {
            _RangeCode = -1;
            _Points = null;
            _Picture = null;
            _AreaInM2 = _AreaInKM2 = 0;
            txtRangeName.Text = txtAddress.Text = lblArea.Text = "";
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            ClearRange();
            txtRangeName.Focus();
        }

        /// <summary>
        /// Loads the chosen range for editing: its fields, city and stored points.
        /// </summary>
        private void dgvRange_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvRange.CurrentRow == null) return;
            var Row = (dgvRange.CurrentRow.DataBoundItem as DataRowView).Row;
            // Clears first so that no value from the previously loaded range survives this load.
            ClearRange();
            _RangeCode = Convert.ToInt32(Row["RangeCode"]);
            txtRangeName.Text = Row["RangeName"].ToString();
            txtAddress.Text = Row["Address"].ToString();
            _AreaInM2 = Convert.ToDouble(Row["AreaInM2"]);
            _AreaInKM2 = Convert.ToDouble(Row["AreaInKM2"]);
            _RangeType = Convert.ToInt32(Row["RangeType"]);
            _Picture = Row["Picture"] as byte[];
            lblArea.Text = _AreaInKM2 + " km2";
            var drCity = CityCls.ShowCityById(Convert.ToInt32(Row["CityID"]));
            // Setting the state raises SelectedIndexChanged, which rebinds the city list, so the
            // city can be selected only after this line.
            CmbState.SelectedValue = Convert.ToInt32(drCity.Rows[0]["StateId"]);
            CmbCity.SelectedValue = Convert.ToInt32(Row["CityID"]);
            // Coordinates are read as text with '/' turned into '.' and parsed in invariant
            // culture, so a stored 35/7 reads as 35.7.
            _Points = LocationPointCls.GetLoactionPointForRange(_RangeCode).Rows.OfType<DataRow>().Select(p => new LocationPoint
            {
                PointCode = Convert.ToInt32(p["PointCode"]),
                PointName = p["PointName"].ToString(),
                Description = p["Description"].ToString(),
                LPointLat = Convert.ToDouble(p["LPointLat"].ToString().Replace('/', '.'), CultureInfo.InvariantCulture),
                LPointLng = Convert.ToDouble(p["LPointLng"].ToString().Replace('/', '.'), CultureInfo.InvariantCulture),
                RangeCode = _RangeCode
            }).ToList();
        }

        private void btnDraw_Click(object sender, EventArgs e)
        {
            var frm = new FrmGetLocations(txtAddress.Text, FormLocationState.PolyGon, _RangeCode);
            frm.ShowDialog();
            // The dialog's results are taken only when it reports IsSave; otherwise the current
            // points and area stay.
            if (!frm.IsSave)
                return;
            _Points = frm.LoactionPoint.Where(p => p != null).ToList();
            _AreaInM2 = frm.AreaInM2;
            _AreaInKM2 = frm.AreaInKM2;
            _RangeType = (int)frm.CurrentState;
            // The map image is stored as PNG bytes, and when there is no image the earlier picture
            // is kept.
            if (frm.MapImage != null)
                using (var ms = new MemoryStream())
                {
                    frm.MapImage.Save(ms, ImageFormat.Png);
                    _Picture = ms.ToArray();
                }
            lblArea.Text = _AreaInKM2 + " km2";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A range needs a name, a city and at least two points.
            if (txtRangeName.Text.Trim() == "" || CmbCity.SelectedValue == null || _Points == null || _Points.Count < 2)
            {
                MyMessageBox.Show("نام ، شهرستان و محدوده روی نقشه را وارد کنید", "هشدار", MyMessageBox.Icon.Warning);
                return;
            }
            bool isError;
            // A failed check (isError) is treated like a duplicate name, so nothing is saved when
            // the lookup errors.
            if (LocationRangeCls.AnyRangeSameName(txtRangeName.Text.Trim(), out isError, _RangeCode) || isError)
            {
                MyMessageBox.Show("محدوده ای با این نام قبلا ثبت شده است", "هشدار", MyMessageBox.Icon.Warning);
                return;
            }
            int CityID = Convert.ToInt32(CmbCity.SelectedValue);
            // A value of -1 inserts a new range; otherwise the loaded range is updated.
            if (_RangeCode == -1)
                LocationRangeCls.InsertLoactionRange(txtRangeName.Text.Trim(), txtAddress.Text.Trim(), _AreaInM2, _AreaInKM2, _Picture, _RangeType, _Points, CityID);
            else
                LocationRangeCls.UpdateLoactionRange(_RangeCode, txtRangeName.Text.Trim(), txtAddress.Text.Trim(), _AreaInM2, _AreaInKM2, _Picture, _RangeType, _Points, CityID);
            // After saving, the form resets to a new range and the grid reloads.
            ClearRange();
            ShowInGrid();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvRange.CurrentRow == null) return;
            int RangeCode = Convert.ToInt32((dgvRange.CurrentRow.DataBoundItem as DataRowView).Row["RangeCode"]);
            bool isError;
            // The range is not deleted when visitors are scheduled to it or when the check reports
            // an error.
            if (LocationRangeCls.AnyRangeVistor(out isError, RangeCode) || isError)
            {
                MyMessageBox.Show("این محدوده در برنامه بازاریاب ها استفاده شده است", "هشدار", MyMessageBox.Icon.Warning);
                return;
            }
            if (MyMessageBox.Show("آیا محدوده حذف شود؟", "", MyMessageBox.Icon.Question, MyMessageBox.MessageType.YesNo) != MyMessageBox.Result.Yes)
                return;
            LocationRangeCls.DeleteLoactionRange(RangeCode);
            ClearRange();
            ShowInGrid();
        }

        private void btnReturn_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
