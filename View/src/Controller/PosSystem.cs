/*
 * Defines the common base for payment-terminal drivers. Connection settings (serial line, LAN
 * address and port, terminal and acceptor identifiers), bank account details and a status message
 * are held as plain properties. Each operation (initiate, sale, result parsing, reset, terminate,
 * finish) is a virtual method whose base body does nothing or returns an empty string or null,
 * leaving the work to derived classes. The constructor stamps every instance with the current
 * POSManager ID. The parameterless Dispose paths only set isDisposed and suppress finalization.
 */
using System;

using System.Threading.Tasks;

namespace Controller
{
    public abstract class PosSystem : IDisposable
    {
        #region Properties
        public string SerialNo { get; set; }
        public string AcceptorId { get; set; }
        public string TerminalId { get; set; }
        public string ComPort { get; set; }
        public string Ip { get; set; }
        public bool IsFinish { get; set; }
        private string statusMessage;
        public string StatusMessage
        {
            get { return statusMessage; }
            set { statusMessage = value; }
        }
        private Enums.PosSoftwareType posSoftType;
        public Enums.PosSoftwareType PosSoftType
        {
            get { return posSoftType; }
            set { posSoftType = value; }
        }
        public Enums.PosCommunicationType CommunicationType { get; set; }
        public string IpAddress { get; set; }
        public int LanPort { get; set; }
        public int BankAccCode { get; set; }
        public string BankAccName { get; set; }
        public ulong POSObjectID { get; set; }

        // serial port settings
        public int BaudRate { get; set; } = 115200;
        public int DataBits { get; set; } = 8;
        public Kiccc.Ing.PcPos.SerialPortStopBit StopBit { get; set; } = Kiccc.Ing.PcPos.SerialPortStopBit.One;
        public Kiccc.Ing.PcPos.SerialPortParity Parity { get; set; } = Kiccc.Ing.PcPos.SerialPortParity.None;
        public int TimeOut { get; set; } = 500;
        #endregion

        /// <summary>
        /// disposed guards Dispose(bool) so that its body runs at most once. isDisposed is the
        /// publicly readable flag, and Dispose(bool) and both parameterless Dispose methods set it.
        /// </summary>
        private bool disposed = false;
        public bool isDisposed { get; set; } = false;

        public PosSystem()
        {
            // The ID is a ulong read once here, so later changes to POSManageID don't reach
            // objects that already exist.
            POSObjectID = jalneTix.App_Data.POSManager.POSManageID;
        }

        #region Dispose Object
        //Implement IDisposable.
        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                }

                //Note disposing has been done. 
                disposed = true;
                isDisposed = true;
            }
        }
        /// <summary>
        /// This explicit interface implementation is reached through a using block or a cast to
        /// IDisposable. It sets isDisposed and suppresses finalization without going through
        /// Dispose(bool).
        /// </summary>
        void IDisposable.Dispose()
        {
            isDisposed = true;
            GC.SuppressFinalize(this);
        }
        #endregion Dispose Object

        internal virtual void InitiateService()
        {

        }

        /// <summary>
        /// Send sale command to bank and return XML string
        /// </summary>
        /// <param name="amount">sale amount</param>
        /// <returns></returns>
        internal virtual object Sale(string amount)
        {
            return string.Empty;
        }

        internal virtual string SaleWithPaymentId(string amount, string paymentId)
        {
            return string.Empty;
        }

        /// <summary>
        /// fetch and update data against sale response xml
        /// </summary>
        /// <param name="xml">xml of sale response</param>
        /// <returns>Tuple<bool, string, object>, isSuccessfull, error message, result object</returns>
        internal virtual Tuple<bool, string, object> GetResult(object xml)
        {
            return null;
        }

        /// <summary>
        /// This is the asynchronous counterpart, which takes the response as a string; the base
        /// also yields null.
        /// </summary>
        internal virtual async Task<Tuple<bool, string, object>> GetResultAsync(string xml)
        {
            return null;
        }

        internal virtual void Reset()
        {

        }

        internal virtual void TerminateService()
        {
            
        }

        /// <summary>
        /// This gives code inside the assembly a Dispose that needs no cast, with the same effect
        /// as the explicit IDisposable.Dispose.
        /// </summary>
        internal virtual void Dispose()
        {
            isDisposed = true;
            System.GC.SuppressFinalize(this);
        }

        public virtual void Finish()
        {

        }
    }
}
