using System;
using System.Collections.Generic;
using System.Globalization;
using Controller;

namespace jalneTix.View.Pakhsh
{
    /// <summary>
    /// The Persian year of the schedule, month by month and week by week (weeks start on
    /// Saturday), for FrmScheduler's previous and next week menus. Built once, on the first week
    /// shown.
    /// </summary>
    public static class Calendar
    {
        public static PersianCalendar PCal = new PersianCalendar();
        public static List<Year> Years = new List<Year>();
        public static bool IsCreate { get; private set; }

        /// <summary>
        /// Adds the Persian year that holds Date. Its first week starts on the Saturday on or
        /// before the first of Farvardin; each week belongs to the month in which it starts.
        /// </summary>
        public static void CreateNewYear(DateTime Date)
        {
            int YearNumber = PCal.GetYear(Date);
            var year = new Year { YearName = YearNumber.ToString() };
            for (int i = 1; i <= 12; i++)
                year.Months.Add(new Month { MonthID = i, MonthName = Utility.NameMonth(i), ParrentYear = year });
            DateTime FirstDay = PCal.ToDateTime(YearNumber, 1, 1, 0, 0, 0, 0);
            DateTime NextYear = PCal.AddYears(FirstDay, 1);
            for (DateTime WeekStart = FirstDay.AddDays(-Utility.GetNumberOfDayOfWeek(FirstDay.DayOfWeek)); WeekStart < NextYear; WeekStart = WeekStart.AddDays(7))
            {
                var month = year.Months[WeekStart < FirstDay ? 0 : PCal.GetMonth(WeekStart) - 1];
                var week = new Week
                {
                    WeekStart = WeekStart,
                    WeekEnd = WeekStart.AddDays(6),
                    WeekNumber = PCal.GetWeekOfYear(WeekStart, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Saturday),
                    ParrentMonth = month
                };
                week.WeekID = week.WeekNumber;
                week.WeekName = "هفته " + week.WeekNumber + " (" + Utility.ConvertToPersianDate(week.WeekStart, false) + " تا " + Utility.ConvertToPersianDate(week.WeekEnd, false) + ")";
                month.Weeks.Add(week);
            }
            Years.Add(year);
            IsCreate = true;
        }
    }

    public class Year
    {
        public string YearName { get; set; }
        public List<Month> Months { get; } = new List<Month>();
    }

    public class Month
    {
        public int MonthID { get; set; }
        public string MonthName { get; set; }
        public Year ParrentYear { get; set; }
        public List<Week> Weeks { get; } = new List<Week>();
    }
}
