// Stand-in for the card-terminal library POS_PC_v3 (a device and a payment): no terminal answers
// on this machine, so every sale returns a communication error and no payment is made.
namespace POS_PC_v3
{
    /// <summary>
    /// Answer of the terminal to one transaction. ReturnCode 100 is a payment, 111 a
    /// communication error (as the program reads them in MellatPosCls.GetResult).
    /// </summary>
    public class Result
    {
        public int ReturnCode { get; set; }
        public string ReasonCode { get; set; }
        public string PAN { get; set; }
        public string ReqID { get; set; }
        public string SerialTransaction { get; set; }
        public string TerminalNo { get; set; }
        public string TraceNumber { get; set; }
        public string TransactionDate { get; set; }
        public string TransactionTime { get; set; }
    }

    /// <summary>
    /// Transactions with one terminal over the given connection.
    /// </summary>
    public class Transaction
    {
        public class Connection
        {
            public string CommunicationType { get; set; }
            public string POS_IP { get; set; }
            public int POS_PORTtcp { get; set; }
            public int POSPC_TCPCOMMU_SocketRecTimeout { get; set; }
            public string PC_PORT_Name { get; set; }
            public int PC_PORT_BaudRate { get; set; }
            public int PC_PORT_ReadTimeout { get; set; }
        }

        public Transaction(Connection connection)
        {
        }

        public Result Debits_Goods_And_Service(string count, string amount, string payerId, string accountId, string extra)
        {
            return new Result { ReturnCode = 111 };
        }
    }
}
