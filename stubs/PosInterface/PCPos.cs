// Stand-in for the card-terminal library PosInterface (a device and a payment): no terminal
// answers on this machine, so every payment answers with an error and no payment is made.
using System;

namespace PosInterface
{
    /// <summary>
    /// Answer of the terminal to one payment; ErrorCode 0 is a payment.
    /// </summary>
    public class PaymentResult
    {
        public int ErrorCode { get; set; }
        public string ErrorMsg { get; set; }
        public string CardNumber { get; set; }
        public string RRN { get; set; }
        public string Stan { get; set; }
        public string TerminalId { get; set; }
        public string DateTime { get; set; }
    }

    /// <summary>
    /// A terminal on a serial port or on the network.
    /// </summary>
    public class PCPos
    {
        public int TimeOutPerTransaction { get; set; }

        #region Connection
        public void InitSerial(string comPort, int baudRate)
        {
        }
        public void InitLAN(string ip, int port)
        {
        }
        public void OnFinish(string message)
        {
        }
        public void Stop()
        {
        }
        #endregion

        public PaymentResult DoSyncPayment(string amount, string payerId, string billId, DateTime date)
        {
            return new PaymentResult
            {
                ErrorCode = -1,
                ErrorMsg = "دستگاه کارتخوان پاسخ نداد؛ پرداختی انجام نشد",
                CardNumber = "",
            };
        }
    }
}
