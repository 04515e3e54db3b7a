// Stand-in for AnalogClock.Clock of the clock control library AnalogClockControl: a plain control
// that keeps its offset from UTC and draws no clock face.
using System;
using System.Windows.Forms;

namespace AnalogClock
{
    public class Clock : Control
    {
        public TimeSpan UtcOffset { get; set; }
    }
}
