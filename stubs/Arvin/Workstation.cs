// Stand-in for Arvin.Net of the Radin scale maker's library (a device): no scale answers here, so
// every command reports that the connection was not made and nothing is sent or received.
using System;
using System.Collections.Generic;
using Arvin.Model;

namespace Arvin.Net
{
    /// <summary>
    /// Result of a command to the scale. The program shows a message for each value by its
    /// position (RadinScalesControl.GetMsg), so Done is 0 and NotConnected is 3.
    /// </summary>
    public enum CommandResult
    {
        Error = -1,
        Done = 0,
        Success = Done,
        Fail = 1,
        NotConnected = 3,
    }

    /// <summary>
    /// Connection state of a scale; the program names each state in two ways.
    /// </summary>
    public enum WorkstationStatus
    {
        Unknown = 0,
        Undefined = Unknown,
        UnReachable = 1,
        Unavailable = UnReachable,
        Reachable = 2,
        Available = Reachable,
        Connected = 3,
        CreatingSalesArea = 4,
        Working = CreatingSalesArea,
        DataSync = 5,
        Synchronizing = DataSync,
        Error = 6,
        AnErrorOccured = Error,
        Unauthorized = 7,
        Forbidden = Unauthorized,
    }

    /// <summary>
    /// One scale on the network, found by its IP and port.
    /// </summary>
    public class Workstation : IDisposable
    {
        public delegate void InvoiceReceivedDelegate(Workstation ws, netReceiptHeader header, IList<netReceiptDetail> receiptDetail, int lastReceiptNo);
        public delegate void WorkstationStatusChangedDelegate(Workstation ws, WorkstationStatus status);

        #region Events
        // No scale answers, so no invoice ever arrives.
        public event InvoiceReceivedDelegate InvoiceReceived;
        public event WorkstationStatusChangedDelegate WorkstationStatusChanged;
        #endregion

        #region Properties
        public string IPAddress { get; private set; }
        public List<netPLU> ReceivedPLUList { get; private set; } = new List<netPLU>();
        private WorkstationStatus _Status = WorkstationStatus.Unknown;
        #endregion

        #region Commands
        public CommandResult Start(string ip, int port, bool option)
        {
            IPAddress = ip;
            SetStatus(WorkstationStatus.UnReachable);
            return CommandResult.NotConnected;
        }
        public CommandResult SendPLUSingle(netPLU plu)
        {
            return CommandResult.NotConnected;
        }
        public CommandResult SendPLUAll(List<netPLU> pluList, out int countSent)
        {
            countSent = 0;
            return CommandResult.NotConnected;
        }
        public CommandResult GetPLUList(out int countReceived)
        {
            ReceivedPLUList = new List<netPLU>();
            countReceived = 0;
            return CommandResult.NotConnected;
        }
        public void StartReadingInvoice()
        {
        }
        public void StopReadingInvoice()
        {
        }
        /// <summary>
        /// Raises the current state again for late listeners.
        /// </summary>
        public void ResetWorkstationStatus()
        {
            SetStatus(_Status);
        }
        public void Dispose()
        {
        }
        #endregion

        private void SetStatus(WorkstationStatus status)
        {
            _Status = status;
            WorkstationStatusChanged?.Invoke(this, status);
        }
    }
}
