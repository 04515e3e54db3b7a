// Stand-in for the GSM modem library mCore (a device): no modem answers on this machine, so
// Connect fails on every port and no message is sent.
using System;

namespace mCore
{
    #region Settings
    public enum BaudRate { BR19200 = 19200 }
    public enum DataBits { DB8 = 8 }
    public enum Parity { None }
    public enum StopBits { SB1 }
    public enum FlowControl { None }
    public enum Encoding { Unicode_16Bit }
    public enum LongMessage { USE7C }
    public enum MessageMemory { Phone }
    #endregion

    /// <summary>
    /// The licence of the modem library itself; it only holds what is set.
    /// </summary>
    public class License
    {
        public string Company { get; set; }
        public string LicenseType { get; set; }
        public string Key { get; set; }
    }

    /// <summary>
    /// A GSM modem on a serial port.
    /// </summary>
    public class SMS
    {
        private readonly License _License = new License();

        #region Properties
        public string Port { get; set; }
        public BaudRate BaudRate { get; set; }
        public DataBits DataBits { get; set; }
        public Parity Parity { get; set; }
        public StopBits StopBits { get; set; }
        public FlowControl FlowControl { get; set; }
        public Encoding Encoding { get; set; }
        public LongMessage LongMessage { get; set; }
        public MessageMemory MessageMemory { get; set; }
        public bool NewUSSDIndication { get; set; }
        public bool NewMessageConcatenate { get; set; }
        public bool DisableCheckPIN { get; set; }
        public string Validity { get; set; }
        public bool IsConnected { get; }
        #endregion

        public License License()
        {
            return _License;
        }

        public bool Connect()
        {
            return false;
        }

        public void SendSMS(string phoneNumber, string message, bool alertMessage)
        {
            throw new InvalidOperationException("No GSM modem answers on " + Port + ".");
        }
    }
}
