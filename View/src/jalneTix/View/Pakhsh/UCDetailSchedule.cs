using System.Windows.Forms;
using Controller;

namespace jalneTix.View.Pakhsh
{
    /// <summary>
    /// One day of the week in FrmScheduler: its name and date, and a UCTimeTypeDetails for each of
    /// its time slots.
    /// </summary>
    public partial class UCDetailSchedule : UserControl
    {
        private VistorDayOfWeek _VistorDayOfWeek = null;
        public VistorDayOfWeek VistorDayOfWeek
        {
            get { return _VistorDayOfWeek; }
            set
            {
                _VistorDayOfWeek = value;
                lblDay.Text = Utility.GetNameOfDayOfWeek(_VistorDayOfWeek.DateOfDay.DayOfWeek) + "  " + Utility.ConvertToPersianDate(_VistorDayOfWeek.DateOfDay, false);
                FLTimes.Controls.Clear();
                foreach (var TimeTypeOfDay in _VistorDayOfWeek.TimeTypesOfDay)
                    FLTimes.Controls.Add(new UCTimeTypeDetails(TimeTypeOfDay));
            }
        }

        public UCDetailSchedule()
        {
            InitializeComponent();
        }
    }
}
