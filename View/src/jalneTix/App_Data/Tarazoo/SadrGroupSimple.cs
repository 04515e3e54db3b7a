/*
 * Reads one weight and price from a scale on a serial port whose name comes from application
 * settings. RefreshPartItems sends "*" and blocks for up to five seconds on a semaphore. The
 * port's DataReceived handler releases it once a full reply, or any non-digit data, has arrived. A
 * reply of at least 16 digits becomes a single PartItem; otherwise the returned list is empty.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows;
namespace jalneTix.App_Data.Tarazoo
{
    using View = global::View;
    public class SadrGroupSimple : Tarazoo
    {
        SerialPort _serialPort = null;
        Semaphore _Recive_Semaphore = null;
        string _rxBuffer = "";
        public SadrGroupSimple()
        {
            try
            {
                // Starts at zero with a maximum of one; each reply releases it once, and a release
                // when it is already signalled is swallowed in the handler.
                _Recive_Semaphore = new Semaphore(0, 1);
                // 9600 baud, no parity, 8 data bits, one stop bit.
                _serialPort = new SerialPort(Properties.Settings.Default.SadrSimpleCOM, 9600, Parity.None, 8, StopBits.One);
                _serialPort.DataReceived += Sp_DataReceived;
                _serialPort.Open();
            }
            catch (Exception ex)
            {
                // A failed open leaves the port null, so RefreshPartItems returns an empty list
                // without writing; errors other than a missing or busy port are rethrown.
                _serialPort = null;
                if (ex.Message.Contains("does not exist."))
                {
                    View.MyMessageBox.Show("شماره پورت ترازو اشتباه است", "خطا", View.MyMessageBox.Icon.Info, View.MyMessageBox.MessageType.OK);
                }
                else if (ex.Message.Contains("Access to the port"))
                {
                    View.MyMessageBox.Show("عدم دسترسی به پورت ترازو\nپورت مورد نظر در حال استفاده است", "خطا", View.MyMessageBox.Icon.Info, View.MyMessageBox.MessageType.OK);
                }
                else throw;
            }
        }
        public override List<PartItem> RefreshPartItems()
        {
            _CurrentPartItem = new List<PartItem>();
            try
            {
                if (_serialPort != null)
                {
                    // Clears any partial reply left from an earlier request.
                    _rxBuffer = "";
                    _serialPort.Write("*");
                    // The timeout result is ignored; after five seconds the list is returned as it
                    // stands.
                    _Recive_Semaphore.WaitOne(5000);
                }
                return _CurrentPartItem;
            }
            catch (Exception er)
            {
                return _CurrentPartItem;
            }
        }
        private void Sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                SerialPort sp = sender as SerialPort;
                // Runs on the port's event thread and joins the new bytes to the buffered part.
                string val2 = _rxBuffer + sp.ReadExisting();
                // A shorter all-digit reply is kept until the rest arrives.
                if (val2.Length < 16 && System.Text.RegularExpressions.Regex.IsMatch(val2, "^[0-9]*$"))
                {
                    _rxBuffer = val2;
                    return;
                }
                // Any other input ends the reply, so the buffer is cleared whether or not the
                // input is used.
                _rxBuffer = "";
                if (val2.Count() >= 16 && System.Text.RegularExpressions.Regex.IsMatch(val2, "^[0-9]*$"))
                {
                    // Example: "0000000125045000" gives net "01250", divided by 1000 to 1.25, and
                    // price "45000"; digits after the sixteenth are ignored.
                    string strNt = val2.Substring(6, 5);
                    string strPr = val2.Substring(11, 5);
                    _CurrentPartItem.Add(new PartItem()
                    {
                        TFacID = "",
                        BarCode = "",
                        UnitPrice = Convert.ToInt64(strPr),
                        PartCode = "",
                        Weight = Convert.ToInt32(strNt) / 1000f,
                    });
                }
                try
                {
                    // Wakes RefreshPartItems; a non-digit reply also releases it, with no item
                    // added.
                    _Recive_Semaphore.Release();
                }
                catch (Exception)
                {
                }
            }
            #region catch

            catch (Exception er)
            {
                // Errors are only logged; the waiting call then runs until its timeout.
                Controller.Log.LogFile(er, "", "", "", "", er.Message);
            }
            #endregion
        }

        public override void MyDispose()
        {
            // A port that failed to open is null and skipped; base cleanup always runs.
            if (_serialPort != null && _serialPort.IsOpen)
            {
                _serialPort.Close();
                _serialPort.Dispose();
            }

            base.MyDispose();
        }
    }
}
