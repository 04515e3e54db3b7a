// Stand-in for SerialIngenico of the card-terminal library Kiccc.Ing.PcPos (a device and a
// payment): no terminal answers on this machine, so every sale ends in an error and no payment
// is made.
using System;

namespace Kiccc.Ing.PcPos.Serial
{
    public class ResponseReceivedEventArgs : EventArgs
    {
        public string Response { get; set; }
    }

    /// <summary>
    /// An Ingenico terminal on a serial port.
    /// </summary>
    public class SerialIngenico : IDisposable
    {
        #region Properties
        public string SerialNo { get; set; }
        public string AcceptorId { get; set; }
        public string TerminalId { get; set; }
        public string ComPort { get; set; }
        public int BaudRate { get; set; }
        public int DataBits { get; set; }
        public SerialPortParity Parity { get; set; }
        public SerialPortStopBit StopBit { get; set; }
        public int TimeOut { get; set; }
        #endregion

        // No terminal answers, so no response ever arrives.
        public event EventHandler<ResponseReceivedEventArgs> ResponseReceived;

        #region Service
        public void InitiateService()
        {
        }
        public void ResetService()
        {
        }
        public void TerminateService()
        {
        }
        public void Dispose()
        {
        }
        #endregion

        #region Sale
        public string Sale(string amount)
        {
            throw NoTerminal();
        }
        public bool BeginSale(string amount)
        {
            throw NoTerminal();
        }
        public string SaleWithPaymentId(string amount, string paymentId)
        {
            throw NoTerminal();
        }
        #endregion

        private Exception NoTerminal()
        {
            return new InvalidOperationException("دستگاه کارتخوان روی " + ComPort + " پاسخ نداد؛ پرداختی انجام نشد");
        }
    }
}
