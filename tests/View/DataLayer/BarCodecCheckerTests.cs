using System;
using System.Windows.Forms;
using System.Windows.Threading;
using jalneTix.App_Data.BarCodecChecker;
using Xunit;

namespace Tests.View.DataLayer
{
    /// <summary>
    /// BarCodecChecker tells a scanner from a typist by the keys' pace, as the invoice forms feed
    /// it their key presses: more than seven keys with no pause of 25 ms are a barcode, handed on
    /// half a second after the last; fewer before a pause are typing.
    /// </summary>
    [Collection(DevicesOnLoopback.Name)]
    public class BarCodecCheckerTests
    {
        static BarCodecCheckerEventArgs Feed(string digits, bool barcode)
        {
            var checker = new BarCodecChecker();
            var frame = new DispatcherFrame();
            BarCodecCheckerEventArgs raised = null;
            BarcodAction done = (s, e) => { raised = e; frame.Continue = false; };
            if (barcode) checker.isBarCodeInput += done; else checker.isNotBarCodeInput += done;
            using (var box = new TextBox { Text = "before" })
                foreach (char c in digits)
                    checker.CheckNow(box, null, Keys.D0 + (c - '0'));

            var stop = new DispatcherTimer(TimeSpan.FromSeconds(5), DispatcherPriority.Normal, (s, e) => frame.Continue = false, Dispatcher.CurrentDispatcher);
            stop.Start();
            Dispatcher.PushFrame(frame);
            stop.Stop();
            checker.Reset();
            return raised;
        }

        [Fact]
        public void ScannerPace_IsBarcodeWithItsDigitsAndTheFieldsOldText_TypingIsNot()
        {
            BarCodecCheckerEventArgs scanned = Feed("6260100000017", true);
            Assert.NotNull(scanned);
            Assert.Equal("6260100000017", scanned.BarCode);
            Assert.Equal("before", scanned.LastValue);

            Assert.NotNull(Feed("123", false));
        }
    }
}
