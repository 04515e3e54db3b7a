/*
 * Lets a user pick a sales line, a supervisor under that line and one of that supervisor's
 * visitors, then view and edit the visitor's weekly schedule of location ranges, with three time
 * slots a day. Choosing a line fills the supervisor combo, choosing a supervisor fills the visitor
 * list, and clicking a visitor loads the week that contains today through ShowWeek. Each week that
 * is shown is cached in _VisitorSchedulers, either rebuilt from stored rows or created blank. The
 * navigation buttons and context-menu items only call ShowWeek with another start date. SaveAction
 * writes every cached week that has a range chosen; the cache is then cleared and the shown week
 * is reloaded from the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using jalneTix.App_Data;
using jalneTix.View.Pakhsh.Location;
using System.Globalization;
using Controller;

namespace jalneTix.View.Pakhsh
{
    public partial class FrmScheduler : Form
    {
        #region Properties

        /// <summary>
        /// Rows of the visitors under the selected line and supervisor, refilled by ShowVisitors.
        /// </summary>
        DataTable _Visitors = null;
        /// <summary>
        /// Cache of the weeks built for the selected visitor, matched by start and end date in
        /// ShowWeek. It is cleared when another visitor is clicked and after each save, so that a
        /// week never mixes data from two visitors or from before a save.
        /// </summary>
        List<VisitorScheduler> _VisitorSchedulers = new List<VisitorScheduler>();
        /// <summary>
        /// Stays -1 until a visitor is clicked. ShowWeek and SaveAction both use it as the visitor
        /// code.
        /// </summary>
        int _SelectedVisitorCode = -1;
        /// <summary>
        /// The visitor control that is currently highlighted, so the next click can reset its
        /// colour.
        /// </summary>
        UCVisitorInfo _CurrentUCInfo = null;
        /// <summary>
        /// The week on screen. The week buttons step from it, and Save and Copy act on it.
        /// </summary>
        VisitorScheduler _SelectedWeek = null;
        /// <summary>
        /// The week whose ranges Paste will copy. It holds a reference to a cached week, not a
        /// snapshot of that week.
        /// </summary>
        VisitorScheduler _SelectedCopyWeek = null;
        /// <summary>
        /// The week that contains today, set when a visitor is clicked. BtnCurrentWeek returns to
        /// it.
        /// </summary>
        VisitorScheduler _CurrentWeek = null;
        /// <summary>
        /// Every location range, loaded in ShowVisitors. ShowWeek matches stored RangeCode values
        /// against it to fill RangeRow.
        /// </summary>
        DataTable _Ranges = null;
        /// <summary>
        /// Set to false while a combo is being rebound, so that the SelectedIndexChanged events
        /// raised by DataSource and SelectedIndex do not cascade into the next load.
        /// </summary>
        bool _IsRiseEvent = true;
        #endregion

        #region Constructor
        public FrmScheduler()
        {
            InitializeComponent();
            // Permission row 2003 controls the sales-line combo: "Up" enables it and "Show" shows
            // it together with its label. A DBNull value counts as false.
            var Row = AutenticationCls.dtPermission.Rows.OfType<DataRow>().FirstOrDefault(p => Convert.ToInt32(p["PermissionTypeCode"]) == 2003);
            CmbSellLine.Enabled = Row["Up"] != DBNull.Value ? Convert.ToBoolean(Row["Up"]) : false;
            LblSellLine.Visible = CmbSellLine.Visible = Row["Show"] != DBNull.Value ? Convert.ToBoolean(Row["Show"]) : false;
            // Permission row 2004 applies the same Up/Show rule to the supervisor combo and its
            // label.
            Row = AutenticationCls.dtPermission.Rows.OfType<DataRow>().FirstOrDefault(p => Convert.ToInt32(p["PermissionTypeCode"]) == 2004);
            CmbSarparast.Enabled = Row["Up"] != DBNull.Value ? Convert.ToBoolean(Row["Up"]) : false;
            lblSarparast.Visible = CmbSarparast.Visible = Row["Show"] != DBNull.Value ? Convert.ToBoolean(Row["Show"]) : false;
        }
        #endregion

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {

            // F3 saves in the same way as the save button.
            if (keyData == Keys.F3)
            {
                // Runs the same handler as the button, so it also does nothing until a week has
                // been shown.
                BtnSave_Click(this, EventArgs.Empty);
                return true;
            }

            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }


            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Binds the lines first, then preselects a line. Setting SelectedValue or SelectedIndex
        /// fires CmbSellLine_SelectedIndexChanged, which loads the supervisors; setting the
        /// supervisor then fires the handler that loads the visitors.
        /// </summary>
        private void FrmGetName_Load(object sender, EventArgs e)
        {
            ShowLines();
            // For personnel types 15 and 16 the line comes from the user's own assignment. Only
            // type 15 also has its supervisor preselected, so type 16 must still pick a supervisor
            // by hand.
            if (AutenticationCls.PersonnelTypeCode == 15 || AutenticationCls.PersonnelTypeCode == 16)
            {
                DataTable Dt = PakhshSellLineCls.GetLineByPersonnel(AutenticationCls.PersonnelCode);
                if (Dt.Rows.Count > 0)
                {
                    // The line is set before the supervisor because the supervisor combo is only
                    // filled once the line change has run ShowSarParast.
                    if (CmbSellLine.Items.Count > 0)
                        CmbSellLine.SelectedValue = Dt.Rows[0]["SellLineCode"];
                    if (CmbSarparast.Items.Count > 0 && AutenticationCls.PersonnelTypeCode == 15)
                        CmbSarparast.SelectedValue = Dt.Rows[0]["LineNodeCode"];
                }
                else
                {
                    // With no assigned line, nothing is selected, so the supervisor and visitor
                    // lists stay empty.
                    CmbSellLine.SelectedIndex = -1;
                    CmbSarparast.SelectedIndex = -1;
                }
            }
            else
            {
                // Other users get the first line. Its supervisors are loaded, but none is
                // selected, so no visitors show until one is picked.
                if (CmbSellLine.Items.Count > 0)
                    CmbSellLine.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Rebinds the line combo and clears both panels. Events are suppressed during the rebind,
        /// and the combo is left with no selection.
        /// </summary>
        private void ShowLines()
        {
            _IsRiseEvent = false;
            FloMain.Controls.Clear();
            FLVVisitor.Controls.Clear();
            DataTable DT = PakhshSellLineCls.ShowLineInCombo();
            CmbSellLine.DisplayMember = "LineNameCEOName";
            CmbSellLine.ValueMember = "SellLineCode";
            CmbSellLine.DataSource = DT;
            CmbSellLine.SelectedIndex = -1;
            _IsRiseEvent = true;
        }

        private void CmbSellLine_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_IsRiseEvent)
                return;
            ShowSarParast();
        }

        private void CmbSarparast_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_IsRiseEvent)
                return;
            ShowVisitors();
        }

        #region Function

        /// <summary>
        /// Reloads the supervisors for the chosen line and clears the visitor list and the week
        /// panel. Nothing is selected afterwards, so the visitor list stays empty until the user or
        /// FrmGetName_Load picks a supervisor.
        /// </summary>
        private void ShowSarParast()
        {
            if (CmbSellLine.SelectedValue == null)
                return;
            _IsRiseEvent = false;
            FloMain.Controls.Clear();
            FLVVisitor.Controls.Clear();
            var DT = PakhshSellLineCls.ShowSarParastByLine(Convert.ToInt32(CmbSellLine.SelectedValue));
            CmbSarparast.DisplayMember = "LNameFName";
            CmbSarparast.ValueMember = "LineNodeCode";
            CmbSarparast.DataSource = DT;
            CmbSarparast.SelectedIndex = -1;
            _IsRiseEvent = true;
        }

        private void ShowVisitors()
        {
            // The list is cleared before the guard, so it ends up empty when either combo has no
            // selection.
            FLVVisitor.Controls.Clear();
            if (CmbSellLine.SelectedValue == null || CmbSarparast.SelectedValue == null)
                return;
            _Visitors = PakhshSellLineCls.GetAllVisitors(Convert.ToInt32(CmbSellLine.SelectedValue), Convert.ToInt32(CmbSarparast.SelectedValue));
            // Loads the ranges with the arguments -1, -1, null. The result is kept in _Ranges for
            // ShowWeek to resolve each stored RangeCode to its row.
            _Ranges = App_Data.PakhshCls.LocationRangeCls.GetLoactionRanges(-1, -1, null);
            var _Vistors = _Visitors.Rows.OfType<DataRow>().Select(p => new Visitor()
            {
                VisitorID = Convert.ToInt32(p["PersonnelCode"].ToString()),
                FName = p["FName"].ToString(),
                LName = p["LName"].ToString()
            }).ToList();
            foreach (var Visitor in _Vistors)
            {
                UCVisitorInfo uCV = new UCVisitorInfo(Visitor);
                // The control's Name is first name plus last name with no separator.
                // UCV_VisitorClicked compares Names to detect a repeat click on the same visitor.
                uCV.Name = Visitor.FName + Visitor.LName;
                uCV.VisitorClicked += UCV_VisitorClicked;
                FLVVisitor.Controls.Add(uCV);
            }
        }

        /// <summary>
        /// Shows one week and returns its VisitorScheduler. With no date it uses the week that
        /// contains now. The week is taken from the cache when it is there, otherwise built from
        /// database rows, otherwise built blank as seven days of three empty slots.
        /// </summary>
        private VisitorScheduler ShowWeek(DateTime? DateMesure = null)
        {
            DateTime WeekStart, WeekEnd;
            FloMain.Controls.Clear();
            VisitorScheduler Vs = null;
            if (DateMesure == null)
            {
                // Steps back from now by the day offset that Utility gives, so WeekStart keeps the
                // current time of day. This is why later matches compare only .Date.
                WeekStart = DateTime.Now.AddDays(-Utility.GetNumberOfDayOfWeek(DateTime.Now.DayOfWeek));
                WeekEnd = WeekStart.AddDays(6);
                // The calendar and both week context menus are built only on this path, from the
                // week that contains today.
                if (!Calendar.IsCreate)
                {
                    Calendar.CreateNewYear(WeekStart);
                    ConfigCms(WeekStart);
                }
            }
            else
            {
                WeekStart = DateMesure.Value;
                WeekEnd = WeekStart.AddDays(6);
            }

            // A cached week is reused as it is, including any ranges that have not been saved yet.
            Vs = _VisitorSchedulers.FirstOrDefault(p => p.WeekStart.Date == WeekStart.Date && p.WeekEnd.Date == WeekEnd.Date);
            if (Vs != null)
            {
                foreach (var VistorDayOfWeek in Vs.VistorDaysOfWeek)
                {
                    UCDetailSchedule ucSchedule = new UCDetailSchedule();
                    ucSchedule.VistorDayOfWeek = VistorDayOfWeek;
                    FloMain.Controls.Add(ucSchedule);
                }
            }
            else
            {
                DataTable dt = App_Data.PakhshCls.LocationRangeCls.GetVisitorScheduler(_SelectedVisitorCode, WeekStart, WeekEnd);
                List<DataRow> RowsOfWeek = dt.Rows.OfType<DataRow>().ToList();
                Vs = new VisitorScheduler()
                {
                    WeekStart = WeekStart,
                    WeekEnd = WeekEnd
                };
                // The new week enters the cache before it is filled, so a later call for the same
                // dates finds this object.
                _VisitorSchedulers.Add(Vs);
                if (RowsOfWeek.Count > 0)
                {
                    for (int DayCol = 0; DayCol < 7; DayCol++)
                    {
                        DateTime Date = WeekStart.AddDays(DayCol);
                        var RowsOfDay = RowsOfWeek.Where(p => Convert.ToDateTime(p["DayDate"]).Date == Date.Date).ToList();
                        // Days with no stored rows are skipped, so a week loaded from the database
                        // can have fewer than seven days.
                        if (RowsOfDay.Count > 0)
                        {
                            Vs.IsFromDB = true;
                            var dayOfWeek = new VistorDayOfWeek
                            {
                                DateOfDay = Convert.ToDateTime(RowsOfDay[0]["DayDate"]),
                                RowsOfDay = RowsOfDay,
                                ParrentVisitorScheduler = Vs
                            };
                            foreach (var row in RowsOfDay)
                            {
                                var Timetype = new TimeTypeOfDay();
                                Timetype.ParrentVistorDayOfWeek = dayOfWeek;
                                // Each stored row becomes one slot. Its TimeType comes from the
                                // row and not from its position.
                                var type = (TimeType)Convert.ToInt32(row["TimeType"]);
                                Timetype.TimeType = type;
                                Timetype.RowOfDay = row;
                                var dt1 = App_Data.PakhshCls.LocationRangeCls.GetSchedulerCustomerPoint(Convert.ToInt32(row["VisitorPointCode"]), null);
                                // A DBNull RangeCode or CityID becomes 0. SaveAction skips the
                                // RangeCode update when the code is 0.
                                Timetype.SelectedRange = new LocationRange()
                                {
                                    RangeCode = row["RangeCode"] != DBNull.Value ? Convert.ToInt64(row["RangeCode"]) : 0,
                                    CityID = row["CityID"] != DBNull.Value ? Convert.ToInt32(row["CityID"]) : 0,
                                    RangeRow = _Ranges.Rows.OfType<DataRow>().FirstOrDefault(p => p["RangeCode"].ToString() == row["RangeCode"].ToString()),
                                    SelectedCustomers = dt1.Rows.OfType<DataRow>().Select(p => new LocationPoint()
                                    {
                                        PointCode = Convert.ToInt32(p["PointCode"]),
                                        CustomerCode = Convert.ToInt64(p["CustomerCode"]),
                                        LPointLat = AutenticationCls.IsWin10 ? Convert.ToDouble(p["VisitLPointLat"].ToString(), CultureInfo.InvariantCulture) : Convert.ToDouble(p["VisitLPointLat"].ToString()),
                                        LPointLng = AutenticationCls.IsWin10 ? Convert.ToDouble(p["VisitLPointLng"].ToString(), CultureInfo.InvariantCulture) : Convert.ToDouble(p["VisitLPointLng"].ToString())
                                    }).ToList()
                                };
                                dayOfWeek.TimeTypesOfDay.Add(Timetype);
                            }
                            Vs.VistorDaysOfWeek.Add(dayOfWeek);
                            UCDetailSchedule ucSchedule = new UCDetailSchedule();
                            ucSchedule.VistorDayOfWeek = dayOfWeek;
                            FloMain.Controls.Add(ucSchedule);
                        }
                    }
                }
                else
                {
                    for (int DayCol = 0; DayCol < 7; DayCol++)
                    {
                        DateTime Date = WeekStart.AddDays(DayCol);
                        var dayOfWeek = new VistorDayOfWeek
                        {
                            DateOfDay = Date,
                            ParrentVisitorScheduler = Vs
                        };

                        // TimeCol 0, 1 and 2 map to the first three TimeType values. Each slot
                        // gets a matching detached row from dt.NewRow(), so RowsOfDay lines up
                        // index for index with TimeTypesOfDay.
                        for (int TimeCol = 0; TimeCol < 3; TimeCol++)
                        {
                            var time = new TimeTypeOfDay();
                            time.ParrentVistorDayOfWeek = dayOfWeek;
                            var type = (TimeType)TimeCol;
                            time.TimeType = type;
                            dayOfWeek.TimeTypesOfDay.Add(time);
                            dayOfWeek.RowsOfDay.Add(dt.NewRow());
                        }
                        Vs.VistorDaysOfWeek.Add(dayOfWeek);
                        UCDetailSchedule ucSchedule = new UCDetailSchedule();
                        ucSchedule.VistorDayOfWeek = dayOfWeek;
                        FloMain.Controls.Add(ucSchedule);
                    }
                }
            }
            SetCopyEnable(Vs);
            return Vs;
        }

        /// <summary>
        /// Copy is enabled when any slot of the week has a range. Paste is enabled only when the
        /// week has none and a source week has been copied, so Paste only ever fills an empty week.
        /// </summary>
        void SetCopyEnable(VisitorScheduler VSchadule)
        {
            BtnCopyWeek.Enabled = VSchadule.VistorDaysOfWeek.Any(p => p.TimeTypesOfDay.Any(k => k.SelectedRange != null));
            BtnPasteWeek.Enabled = !BtnCopyWeek.Enabled && _SelectedCopyWeek != null;
        }

        /// <summary>
        /// Finds the calendar year of weekStart and the week that starts on that date. If that week
        /// exists, it fills the previous-week and next-week context menus from it. When no match is
        /// found, both menus stay empty.
        /// </summary>
        private void ConfigCms(DateTime weekStart)
        {

            var year = Calendar.Years.FirstOrDefault(p => p.YearName == Calendar.PCal.GetYear(weekStart).ToString());
            var weeks = year.Months.SelectMany(p => p.Weeks).ToList();
            var CurrentWeek = weeks.FirstOrDefault(p => p.WeekStart.Date == weekStart.Date);
            if (CurrentWeek != null)
            {
                ConfigPreCms(weekStart, weeks, CurrentWeek);
                ConfigNextCms(weekStart, weeks, CurrentWeek);
            }
        }

        /// <summary>
        /// Adds a year item, then one item for each month that has a week ending before the current
        /// week, with one item for each of that month's earlier weeks.
        /// </summary>
        private void ConfigPreCms(DateTime weekStart, List<Week> AllWeeks, Week CurrentWeek)
        {
            ToolStripMenuItem itemYear = new ToolStripMenuItem();
            itemYear.Name = "YearItem" + Calendar.PCal.GetYear(weekStart);
            itemYear.Text = CurrentWeek.ParrentMonth.ParrentYear.YearName;
            CmsPreWeek.Items.Add(itemYear);
            // DistinctBy keeps one entry for each MonthID, because a month with several earlier
            // weeks appears once for each week.
            var PerWeeks = AllWeeks.Where(p => p.WeekEnd.Date < CurrentWeek.WeekStart.Date).Select(p => p.ParrentMonth).DistinctBy(p => p.MonthID).ToList();
            foreach (var item in PerWeeks)
            {
                ToolStripMenuItem itemMonth = new ToolStripMenuItem();
                itemMonth.Name = itemYear.Name + "_" + item.MonthID;
                itemMonth.Text = item.MonthName;
                itemMonth.Tag = item;
                itemYear.DropDownItems.Add(itemMonth);
                foreach (var week in item.Weeks)
                {
                    // The weeks are listed in order up to the current week number
                    // (FirstFourDayWeek rule, Saturday as first day). In the current month the
                    // break stops the list there, while earlier months are listed in full.
                    if (week.WeekNumber == Calendar.PCal.GetWeekOfYear(weekStart, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Saturday))
                    {
                        break;
                    }
                    ToolStripMenuItem itemWeek = new ToolStripMenuItem();
                    itemWeek.Name = itemYear.Name + "_" + item.MonthID + "_" + week.WeekID;
                    itemWeek.Text = week.WeekName;
                    itemWeek.Tag = week;
                    itemWeek.Click += NewWeek_Click;
                    itemMonth.DropDownItems.Add(itemWeek);
                }
            }
        }

        /// <summary>
        /// Mirrors ConfigPreCms for later weeks: months with a week starting after the current
        /// week, and within them only the weeks numbered above the current one.
        /// </summary>
        private void ConfigNextCms(DateTime weekStart, List<Week> AllWeeks, Week CurrentWeek)
        {
            ToolStripMenuItem itemYear = new ToolStripMenuItem();
            itemYear.Name = "YearItem" + Calendar.PCal.GetYear(weekStart);
            itemYear.Text = CurrentWeek.ParrentMonth.ParrentYear.YearName;
            CmsNextWeek.Items.Add(itemYear);
            var NextWeeks = AllWeeks.Where(p => p.WeekStart.Date > CurrentWeek.WeekEnd.Date).Select(p => p.ParrentMonth).DistinctBy(p => p.MonthID).ToList();
            foreach (var item in NextWeeks)
            {
                ToolStripMenuItem itemMonth = new ToolStripMenuItem();
                itemMonth.Name = itemYear.Name + "_" + item.MonthID;
                itemMonth.Text = item.MonthName;
                itemMonth.Tag = item;
                itemYear.DropDownItems.Add(itemMonth);
                foreach (var week in item.Weeks)
                {
                    if (week.WeekNumber > Calendar.PCal.GetWeekOfYear(weekStart, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Saturday))
                    {
                        ToolStripMenuItem itemWeek = new ToolStripMenuItem();
                        itemWeek.Name = itemYear.Name + "_" + item.MonthID + "_" + week.WeekID;
                        itemWeek.Text = week.WeekName;
                        itemWeek.Tag = week;
                        itemWeek.Click += NewWeek_Click;
                        itemMonth.DropDownItems.Add(itemWeek);
                    }
                }
            }
        }

        /// <summary>
        /// Saves each cached week that has at least one range. A new week first gets a
        /// VisitorScheduler row for every slot and then customer rows for the slots that have a
        /// range. A stored week has customer rows removed or kept for each stored row, then has
        /// customers added and ranges updated.
        /// </summary>
        private void SaveAction(int SellLineCode)
        {
            DataTable DT = null;
            var VSs = _VisitorSchedulers.Where(p => p.VistorDaysOfWeek.Any(k => k.TimeTypesOfDay.Any(m => m.SelectedRange != null))).ToList();
            List<long> rowCodes = new List<long>();
            foreach (var VS in VSs)
            {
                if (!VS.IsFromDB)
                {
                    // Every slot is inserted, with a null RangeCode when it has no range. Each new
                    // identity is captured in order in @IdentTable, so DT.Rows[i] is the code of
                    // the i-th slot when counting days and then slots.
                    string query = "declare @IdentTable Table(Code int)\n\n";

                    foreach (var VistorDay in VS.VistorDaysOfWeek)
                    {
                        foreach (var TimeType in VistorDay.TimeTypesOfDay)
                        {
                            query += $@" INSERT INTO [dbo].[VisitorScheduler]([RangeCode],[VisitorCode],[TimeType],[DayDate]) VALUES({(TimeType.SelectedRange != null ? TimeType.SelectedRange.RangeRow["RangeCode"].ToString() : "null") }," +
                                $"{_SelectedVisitorCode},{((int)TimeType.TimeType)},'{VistorDay.DateOfDay.Year}-{VistorDay.DateOfDay.Month}-{VistorDay.DateOfDay.Day}')\n\n\n" +
                                "Insert Into @IdentTable (Code) Values (SCOPE_IDENTITY())\n\n\n";
                        }
                    }
                    query += "select * from @IdentTable";
                    DT = App_Data.PakhshCls.LocationRangeCls.ExecuteMyQuery(query);
                }
                else
                {
                    string query = "";
                    foreach (var VistorDay in VS.VistorDaysOfWeek)
                    {
                        foreach (DataRow Day in VistorDay.RowsOfDay)
                        {
                            // For a stored row, gathers the point rows from slots that have a
                            // range whose VisitorPointCode matches and whose VisitStatus is not
                            // "0".
                            var row1 = VistorDay.TimeTypesOfDay.Where(p => p.SelectedRange != null).SelectMany(p => p.RowsPointOFTime).Where(p => p["VisitorPointCode"].ToString() == Day["VisitorPointCode"].ToString()).Where(p => p["VisitStatus"].ToString() != "0").ToList();
                            // When no such row exists, the row's existing VisitorCustomer rows are
                            // deleted so that they can be inserted again below. Otherwise the code
                            // goes into rowCodes, and its customers are kept and not inserted
                            // again.
                            if (row1.Count == 0 && Day["VisitorPointCode"] != DBNull.Value)
                            {
                                query += $"DELETE FROM[dbo].[VisitorCustomer] WHERE VisitorPointCode = {Day["VisitorPointCode"]}\n\n\n";
                            }
                            else
                            {
                                rowCodes.AddRange(row1.Select(p => Convert.ToInt64(p["VisitorPointCode"])).ToList());
                            }
                        }
                    }
                    if(query != "")
                    App_Data.PakhshCls.LocationRangeCls.ExecuteMyQuery(query);
                }

                // i counts slots in the same day-then-slot order as the insert batch. For example,
                // with seven days of three slots, day 2 slot 1 gives i = 7 and reads DT.Rows[7].
                int i = 0;
                DateTime datetime = DateCls.GetDateNow();
                foreach (var VistorDay in VS.VistorDaysOfWeek)
                {
                    List<DataRow> RowsOfTimeType = new List<DataRow>();
                    string queryVisit = "";
                    foreach (var TimeType in VistorDay.TimeTypesOfDay)
                    {
                        if (TimeType.SelectedRange != null)
                        {
                            // Slots of a stored week use their own VisitorPointCode, while slots
                            // of a new week use the identity returned by the insert batch.
                            string code = (VS.IsFromDB ? TimeType.RowOfDay["VisitorPointCode"].ToString() : DT.Rows[i]["Code"].ToString());
                            foreach (var point in TimeType.SelectedRange.SelectedCustomers)
                            {
                                // Customer rows are inserted for new weeks, and for stored slots
                                // whose code is not in rowCodes. This avoids duplicating the
                                // customer rows that were kept.
                                if (!VS.IsFromDB || !rowCodes.Any(p => p.ToString() == TimeType.RowOfDay["VisitorPointCode"].ToString()))
                                {
                                    queryVisit += $"INSERT INTO[dbo].[VisitorCustomer]([PointCode],[CustomerCode],[VisitLPointLat],[VisitLPointLng],[IsVisit],[VisitDate],[VisitTime],[Comment],[VisitStatus],[SellLineCode],[VisitorPointCode]) " +
                                    $"VALUES({point.PointCode},{point.CustomerCode},{point.LPointLat.ToString(CultureInfo.InvariantCulture)},{point.LPointLng.ToString(CultureInfo.InvariantCulture)},{0},GETDATE(),CAST(GETDATE() as time),'-',{0},{SellLineCode},{code})\n\n\n";
                                }
                            }

                            if (VS.IsFromDB && TimeType.SelectedRange.RangeCode != 0)
                            {
                                // A stored slot whose range has a nonzero RangeCode gets that code
                                // written back, which carries a changed range into the database.
                                queryVisit += $"UPDATE[dbo].[VisitorScheduler] SET [RangeCode] = {TimeType.SelectedRange.RangeCode} WHERE VisitorPointCode = {code}\n\n\n";
                            }
                        }
                        i++;
                    }

                    if(queryVisit != "")
                    App_Data.PakhshCls.LocationRangeCls.ExecuteMyQuery(queryVisit);
                }
                // Marks the week as stored so that a further pass does not insert its slots again.
                VS.IsFromDB = true;
            }
        }

        #endregion

        #region Events

        private void UCV_VisitorClicked(UCVisitorInfo Uc, Visitor Visitor)
        {
            // A click on the control that is already selected (same Name) does nothing, so the
            // cache and the shown week stay as they are.
            if (_CurrentUCInfo != null && _CurrentUCInfo.Name == Uc.Name)
                return;
            if (_CurrentUCInfo != null)
                _CurrentUCInfo.BackColor = Color.White;
            _CurrentUCInfo = Uc;
            _CurrentUCInfo.BackColor = Color.PaleTurquoise;
            // The cache belongs to the previous visitor, and _SelectedVisitorCode must be set
            // before ShowWeek because ShowWeek queries with it.
            _VisitorSchedulers.Clear();
            _SelectedVisitorCode = Visitor.VisitorID;
            // ShowWeek with no date shows the week that contains today, and that week becomes both
            // the selected week and the one BtnCurrentWeek returns to.
            _CurrentWeek = _SelectedWeek = ShowWeek();
            BtnPreWeek.Enabled = true;
            BtnNextWeek.Enabled = true;
        }

        private void NewWeek_Click(object sender, EventArgs e)
        {
            // Only week items carry a Week in their Tag. Year and month items have no click
            // handler, and a null Tag is ignored.
            var item = (sender as ToolStripMenuItem).Tag as Week;
            if (item != null)
            {
                _SelectedWeek = ShowWeek(item.WeekStart);
                BtnCurrentWeek.Enabled = true;
            }
        }

        private void BtnPreWeek_Click(object sender, EventArgs e)
        {
            // Steps back seven days from the start of the shown week.
            DateTime date = _SelectedWeek.WeekStart.AddDays(-7);
            _SelectedWeek = ShowWeek(date);
            BtnCurrentWeek.Enabled = true;
            SetCopyEnable(_SelectedWeek);
        }

        private void BtnNextWeek_Click(object sender, EventArgs e)
        {
            // The day after WeekEnd is WeekStart plus seven days, so this steps forward exactly
            // one week.
            DateTime date = _SelectedWeek.WeekEnd.AddDays(1);
            _SelectedWeek = ShowWeek(date);
            BtnCurrentWeek.Enabled = true;
            SetCopyEnable(_SelectedWeek);
        }

        private void BtnCurrentWeek_Click(object sender, EventArgs e)
        {
            // Returns to the week that contains today and disables this button until the user
            // moves away again.
            _SelectedWeek = ShowWeek(_CurrentWeek.WeekStart);
            BtnCurrentWeek.Enabled = false;
            SetCopyEnable(_SelectedWeek);
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            if (_SelectedWeek == null)
                return;
            // Passes the currently selected line code, which is stored on every VisitorCustomer
            // row that is inserted.
            SaveAction(Convert.ToInt32(CmbSellLine.SelectedValue));
            // Clearing the cache makes ShowWeek reload the week from the database, so the new
            // codes are picked up and IsFromDB is set from the stored rows.
            _VisitorSchedulers.Clear();
            _SelectedWeek = ShowWeek(_SelectedWeek.WeekStart);
        }

        private void BtnCopyWeek_Click(object sender, EventArgs e)
        {
            // Stores a reference to the shown week. Paste becomes available once the user moves to
            // a week with no ranges.
            _SelectedCopyWeek = _SelectedWeek;
        }

        private void BtnPasteWeek_Click(object sender, EventArgs e)
        {
            if (_SelectedCopyWeek != null)
            {
                // Walks seven days of three slots by index, which assumes both weeks have that
                // full shape, as weeks built blank in ShowWeek do. Only ranges that have a
                // RangeRow are copied, and the same range object is shared by both weeks.
                for (int colDay = 0; colDay < 7; colDay++)
                {
                    for (int col = 0; col < 3; col++)
                    {
                        var range = _SelectedCopyWeek.VistorDaysOfWeek[colDay].TimeTypesOfDay[col].SelectedRange;
                        if (range != null && range.RangeRow != null)
                        {
                            _SelectedWeek.VistorDaysOfWeek[colDay].TimeTypesOfDay[col].SelectedRange = range;
                            // Besides the model, the slot's detail control is updated directly so
                            // that the copied range appears on screen.
                            _SelectedWeek.VistorDaysOfWeek[colDay].TimeTypesOfDay[col].UCTimeTypeDetails.SetDetails(range);
                        }
                    }
                }
                // The source is cleared after one paste, so every further paste needs a new copy.
                _SelectedCopyWeek = null;
                SetCopyEnable(_SelectedWeek);
            }
        }
        #endregion
    }
}
