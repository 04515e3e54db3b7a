// Stand-in for the card-terminal library PcPosClassLibrary (a device and a payment): no terminal
// answers on this machine, so every sale answers with an error and no payment is made.
using System;

namespace PcPosClassLibrary
{
    /// <summary>
    /// Answer of the terminal to one sale. ErrorCode 133 is "the terminal is not connected" (as
    /// the program reads it in PasargadPosCls.GetResult).
    /// </summary>
    public class RecievedData
    {
        public bool HasError { get; set; }
        public int ErrorCode { get; set; }
        public string CardNumber { get; set; }
        public string ReferenceNumber { get; set; }
        public string TerminalCode { get; set; }
        public string SequenceNumber { get; set; }
        public string Date { get; set; }
    }

    /// <summary>
    /// A terminal on a serial port.
    /// </summary>
    public class PCPOS : IDisposable
    {
        public PCPOS(string comPort)
        {
        }

        public RecievedData SyncSale(long amount)
        {
            return new RecievedData { HasError = true, ErrorCode = 133, CardNumber = "", Date = "" };
        }

        #region Close
        public void cancelTrans()
        {
        }
        public void Finish()
        {
        }
        public void Close()
        {
        }
        public void Dispose()
        {
        }
        #endregion
    }
}
