using System;

namespace jalneTix.View.Pakhsh
{
    /// <summary>
    /// One week (Saturday to Friday) of a month of Calendar.
    /// </summary>
    public class Week
    {
        public int WeekID { get; set; }
        public string WeekName { get; set; }
        public int WeekNumber { get; set; }
        public DateTime WeekStart { get; set; }
        public DateTime WeekEnd { get; set; }
        public Month ParrentMonth { get; set; }
    }
}
