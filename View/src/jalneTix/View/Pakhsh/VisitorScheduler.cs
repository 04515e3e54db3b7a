using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace jalneTix.View.Pakhsh
{
    /// <summary>
    /// One week of a visitor's schedule (VisitorScheduler table): seven days from WeekStart to
    /// WeekEnd. IsFromDB is set once the week has rows in the database.
    /// </summary>
    public class VisitorScheduler
    {
        public VisitorScheduler()
        {
            VistorDaysOfWeek = new List<VistorDayOfWeek>();
        }
        public DateTime WeekStart { get; set; }
        public DateTime WeekEnd { get; set; }
        public bool IsFromDB { get; set; }
        public List<VistorDayOfWeek> VistorDaysOfWeek { get; set; }
    }

    /// <summary>
    /// One day of the week with its three time slots (morning, afternoon, night) and the rows the
    /// database holds for it.
    /// </summary>
    public class VistorDayOfWeek
    {
        public VistorDayOfWeek()
        {
            RowsOfDay = new List<DataRow>();
            TimeTypesOfDay = new List<TimeTypeOfDay>();
        }
        public DateTime DateOfDay { get; set; }
        public List<DataRow> RowsOfDay { get; set; }
        public VisitorScheduler ParrentVisitorScheduler { get; set; }
        public List<TimeTypeOfDay> TimeTypesOfDay { get; set; }
    }

    /// <summary>
    /// One time slot of a day: the range the visitor goes to then, with the customers chosen in it.
    /// </summary>
    public class TimeTypeOfDay
    {
        public VistorDayOfWeek ParrentVistorDayOfWeek { get; set; }
        public TimeType TimeType { get; set; }
        /// <summary>
        /// The slot's row of the VisitorScheduler table; null for a slot not yet saved.
        /// </summary>
        public DataRow RowOfDay { get; set; }
        public LocationRange SelectedRange { get; set; }
        public UCTimeTypeDetails UCTimeTypeDetails { get; set; }

        List<DataRow> _RowsPointOFTime = null;
        /// <summary>
        /// The saved customer points of this slot with their visit status, read once from the
        /// database; empty for a slot not yet saved.
        /// </summary>
        public List<DataRow> RowsPointOFTime
        {
            get
            {
                if (_RowsPointOFTime == null)
                    _RowsPointOFTime = RowOfDay != null && RowOfDay.Table.Columns.Contains("VisitorPointCode") && RowOfDay["VisitorPointCode"] != DBNull.Value
                        ? App_Data.PakhshCls.LocationRangeCls.GetSchedulerCustomerPointForStatus(Convert.ToInt64(RowOfDay["VisitorPointCode"])).Rows.OfType<DataRow>().ToList()
                        : new List<DataRow>();
                return _RowsPointOFTime;
            }
        }
    }
}
