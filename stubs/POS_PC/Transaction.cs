// Stand-in for the card-terminal library POS_PC (a device and a payment): no terminal answers on
// this machine, so a payment ends in an error and no payment is made.
using System;
using Kiccc.Ing.PcPos;

namespace POS_PC
{
    /// <summary>
    /// Settings shared by every transaction of the process.
    /// </summary>
    public static class Globals
    {
        public static string POSPC_CommunicationType { get; set; }
        public static string POSPC_TCPCOMMU_SocketPortNumebr { get; set; }
        public static int POSPC_TCPCOMMU_SocketRecTimeout { get; set; }
    }

    /// <summary>
    /// One payment on the terminal.
    /// </summary>
    public class Transaction
    {
        public enum return_codes
        {
            Card_read_error,
        }

        #region Properties
        public string PC_PORT_Name { get; set; }
        public int PC_PORT_BaudRate { get; set; }
        public int PC_PORT_DataBits { get; set; }
        public SerialPortParity PC_PORT_Parity { get; set; }
        public SerialPortStopBit PC_PORT_StopBits { get; set; }
        public string AccountNo { get; set; }
        public string TerminalNo { get; set; }
        #endregion

        public return_codes Payment(string amount, string paymentId, string accountNo)
        {
            throw new InvalidOperationException("دستگاه کارتخوان پاسخ نداد؛ پرداختی انجام نشد");
        }
    }
}
