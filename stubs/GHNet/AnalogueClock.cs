// Stand-in for GHNet.Windows.Forms.AnalogueClock of the control library GHNet: a plain control
// that draws no clock face and raises TimeChanged once a second.
using System;
using System.Windows.Forms;

namespace GHNet.Windows.Forms
{
    public class AnalogueClock : Control
    {
        private readonly Timer _Timer = new Timer { Interval = 1000 };

        public event EventHandler TimeChanged;

        public AnalogueClock()
        {
            _Timer.Tick += (s, e) => TimeChanged?.Invoke(this, EventArgs.Empty);
            _Timer.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _Timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
