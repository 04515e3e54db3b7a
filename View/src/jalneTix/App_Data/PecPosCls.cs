/*
 * Talks to a card terminal using BTLV-encoded frames that carry a four-digit ASCII length prefix.
 * InitiateService rebuilds the request from the public properties, which lets Sale set Amount_Am
 * before calling it. Sale then adds optional settlement entries, wraps everything in an RQ entry
 * and, in Lan mode, sends the frame over TCP. It reads the length-prefixed reply and stores the
 * parsed text in Response. GetResult maps that response code text to a (status, message,
 * PosCartResult) tuple. For serial use, checkRcv is a blocking reader loop over the Coms ports
 * that handles one frame each time RcvLock is pulsed.
 */
using Controller;
using Beldeno.PcPosLibrary;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
namespace jalneTix.App_Data
{
    public class PecPosCls : PosSystem
    {
        /// <summary>
        /// Holds the request under construction; Sale replaces it with the outer RQ wrapper, and
        /// the next InitiateService rebuilds it again.
        /// </summary>
        BTLV tlv = null;
        public string MessageReceived { get; set; }
        public string PrCode_PR { get; set; } = "000000";
        public string Amount_Am { get; set; }
        public string CurrencyCode_CU { get; set; } = "364";
        public string CardHolderReceipt_R1 { get; set; }
        public string MerchantReceipt_R2 { get; set; }
        public string CardHolderReceipt_T1 { get; set; }
        public string MerchantReceipt_T2 { get; set; }
        public string Service_SV { get; set; }
        public string ServiceGroup_SG { get; set; }
        /// <summary>
        /// Newline-separated "key=value" lines; Sale skips any line that does not split into
        /// exactly two parts on '='.
        /// </summary>
        public string Settelement { get; set; }
        public string KeyValue { get; set; }
        public string RequestString { get; set; }
        public string Response { get; set; }
        public string ResponseString { get; set; }
        /// <summary>
        /// Both dictionaries are replaced with empty ones on every InitiateService, so ports
        /// registered earlier are dropped from them.
        /// </summary>
        public Dictionary<string, bool> ComStatus { get; private set; }
        public Dictionary<string, SerialPort> Coms { get; private set; }
        internal override void InitiateService()
        {
            TimeOut = 20000;
            
            // Any communication type other than ComPort selects the TCP setting.
            if(CommunicationType == Enums.PosCommunicationType.ComPort)
                POS_PC.Globals.POSPC_CommunicationType = "serial";
            else
                POS_PC.Globals.POSPC_CommunicationType = "tcp/ip";

            POS_PC.Globals.POSPC_TCPCOMMU_SocketPortNumebr = LanPort.ToString();
            ComStatus = new Dictionary<string, bool>();
            Coms = new Dictionary<string, SerialPort>();
            tlv = new BTLV();
            // Entries are added in this fixed order from the current property values, so every
            // property must be set before this call; a later Sale overwrites only Amount_Am.
            tlv.AddEntry("PR", PrCode_PR);
            tlv.AddEntry("AM", Amount_Am);
            tlv.AddEntry("CU", CurrencyCode_CU);
            tlv.AddEntry("R1", CardHolderReceipt_R1);
            tlv.AddEntry("R2", MerchantReceipt_R2);
            tlv.AddEntry("T1", CardHolderReceipt_T1);
            tlv.AddEntry("T2", MerchantReceipt_T2);
            tlv.AddEntry("SV", Service_SV);
            tlv.AddEntry("SG", ServiceGroup_SG);
            tlv.AddEntry("AD", "");
            tlv.AddEntry("PD", "1");
        }

        internal override object Sale(string amount)
        {
            Response = "";
            Amount_Am = amount;
            InitiateService();
            // A client is created only in Lan mode; for any other type, nothing is sent and Sale
            // returns the empty Response set above.
            TcpClient client = null; ;


            if (!string.IsNullOrEmpty(Settelement))
            {
                // CRLF is normalised to LF so that both line-ending styles split the same way.
                string stelms = Settelement.Replace("\r\n", "\n");
                var locels = stelms.Split('\n');
                foreach (var item in locels)
                {
                    var st = new BTLV();
                    // For example, the line "1234=5000" becomes a nested BTLV with AC "1234" and
                    // AM "5000", added as one more ST entry; each valid line adds its own ST
                    // entry.
                    var arr = item.Split('=');
                    if (arr.Length != 2)
                        continue;
                    st.AddEntry("AC", arr[0]);
                    st.AddEntry("AM", arr[1]);
                    tlv.AddEntry("ST", st.ToString());
                }
            }

            // The same lines are read again, and this time each pair becomes a KY/VL BTLV that is
            // added twice, once under AV and once under PV.
            if (!string.IsNullOrEmpty(Settelement))
            {
                string stelms = Settelement.Replace("\r\n", "\n");
                var locels = stelms.Split('\n');
                foreach (var item in locels)
                {
                    var st = new BTLV();
                    var arr = item.Split('=');
                    if (arr.Length != 2)
                        continue;
                    st.AddEntry("KY", arr[0]);
                    st.AddEntry("VL", arr[1]);
                    tlv.AddEntry("AV", st.ToString());
                    tlv.AddEntry("PV", st.ToString());
                }
            }
            
            // The full request is serialized and then nested as the value of a single RQ entry in
            // a fresh BTLV.
            var sendbtlv = tlv.ToString();
            tlv = new BTLV();
            tlv.AddEntry("RQ", sendbtlv);
            RequestString = tlv.ToString();
            // The prefix counts characters, padded to four digits, so a 37-character request is
            // sent as "0037" followed by the request; PadLeft never truncates, so a request over
            // 9999 characters gets a longer prefix. The text is encoded with code page 1256.
            Byte[] bytes = Encoding.GetEncoding(1256).GetBytes(RequestString.Length.ToString().PadLeft(4, '0') + RequestString);
            try
            {
                if (CommunicationType == Enums.PosCommunicationType.Lan)
                {
                    // The TCP port number is taken from LanPort.
                    client = new TcpClient(IpAddress, Convert.ToInt32(LanPort));                    
                    NetworkStream stream = client.GetStream();

                    Console.WriteLine("Sending : {0}", Encoding.ASCII.GetString(bytes));
                    stream.Write(bytes, 0, bytes.Length);

                    bool Error = false;
                    // The starting buffer size is 500 bytes; it is grown below only when the
                    // announced frame is larger.
                    byte[] curBytes = new byte[500];
                    // The four-digit length header is read first, then the rest of the reply is
                    // gathered until the whole frame is present.
                    int j = 0;
                    // A single Read may return more than four bytes, so j can already cover part
                    // of the body when this loop ends; a return of zero or less means the peer
                    // closed.
                    while (j < 4)
                    {
                        int r = stream.Read(curBytes, j, curBytes.Length - j);
                        if (r <= 0)
                            break;
                        j += r;
                    }
                    int total;
                    // If fewer than four bytes arrived or the header is not numeric, the body loop
                    // is skipped and whatever was received is parsed as is.
                    if (j >= 4 && int.TryParse(Encoding.ASCII.GetString(curBytes, 0, 4), out total))
                    {
                        // The total includes the header itself: a header of "0120" gives 124
                        // bytes, which fits the buffer, while "0600" gives 604 bytes and the
                        // buffer is resized.
                        total += 4;
                        if (total > curBytes.Length)
                            Array.Resize(ref curBytes, total);
                        while (j < total)
                        {
                            // Each read asks only for the bytes still missing, so bytes from a
                            // following frame are not pulled in; if the connection closes early,
                            // the frame stays partial.
                            int r = stream.Read(curBytes, j, total - j);
                            if (r <= 0)
                                break;
                            j += r;
                        }
                    }
                    string receivedStr = Encoding.ASCII.GetString(curBytes);
                    // Only the first j bytes are handed to the parser, so any unused space at the
                    // end of the buffer is ignored.
                    Response = new BTLV().ParsPosResp(curBytes, j, ref Error);
                    client.Close();

                }
            }
            catch (Exception e)
            {
                // Every failure, including a Lan connect error, yields this text; it does not
                // contain "Exception", so GetResult reports it through its default failure branch.
                Response = ComPort + " Data Can not Be Sent.";
                Controller.Log.LogFile(e, "Sale", "", "PecPosCls", "hesabdariSoft.App_Data", Response + "\n" + e.Message);
            }
            return Response;
        }

        internal override string SaleWithPaymentId(string amount, string paymentId)
        {
            try
            {
                InitiateService();
                return "";
            }
            catch (Exception ex)
            {
                // The returned text always contains "Exception", which GetResult treats as a
                // failed transaction.
                string Message = string.Format("Exception : {0}\r\nInner Exception : {1}", ex.Message, ex.InnerException != null ? ex.InnerException.Message : string.Empty);
                return Message;
            }
        }
        internal override Tuple<bool, string, object> GetResult(object ob)
        {
            string xml = ob as string;
            string message = "";
            bool status = false;
            PosCartResult result = new PosCartResult();
            // Both null and empty input count as failure, with no code appended.
            if (string.IsNullOrEmpty(xml))
            {
                message = "انجام تراکنش ناموفق بود!";
            }
            else
            {
             
                // Matching is case-sensitive and runs before the code switch; if the text also
                // contains "amount", the amount-specific message is used, otherwise the raw text
                // is appended for display.
                if (xml.Contains("Exception"))
                {
                    if (xml.Contains("amount"))
                        message = "خطادرانجام تراکنش به دلیل مقدار ریالی نامعتبر!";
                    else
                    {
                        message = "خطادرانجام تراکنش!";
                        message += "\n" + xml;
                    }
                    return new Tuple<bool, string, object>(false, message, new PosCartResult());
                }
                
                // The whole string must equal a code exactly, so input such as " 00" or "0" falls
                // to the default failure message.
                switch (xml)
                {
                    case "00":
                        {
                            status = true;
                            message = "تراکنش با موفقیت انجام شد";
                            message += "\nشماره پیگیری=" + result.TraceNo;
                            message += "\nکد مرجع=" + result.RRN;
                            message += "\nشماره کارت=" + result.Pan;
                            break;
                        }
                    case "12":
                        {
                            message = "انجام تراکنش به دلیل درخواست تراکنش نامعتبر با خطا مواجه شد!";
                            message += "\nکد خطا=12";
                            break;
                        }
                    case "50":
                        {
                            message = "انجام تراکنش به دلیل عدم برقراری ارتباط با مرکز با خطا مواجه شد!";
                            message += "\nکد خطا=50";
                            break;
                        }
                    case "51":
                        {
                            message = "انجام تراکنش به دلیل عدم موجودی متوقف شد!";
                            message += "\nکد خطا=" + result.RespCode;
                            break;
                        }
                    case "54":
                        {
                            message = "انجام تراکنش به دلیل تاریخ انقضای کارت با خطا مواجه شد!";
                            message += "\nکد خطا=54";
                            break;
                        }
                    case "55":
                        {
                            message = "انجام تراکنش به دلیل وارد کردن رمز اشتباه کارت متوقف شد!";
                            message += "\nکد خطا=" + result.RespCode;
                            break;
                        }
                    case "56":
                        {
                            message = "انجام تراکنش به دلیل کارت نامعتبر با خطا مواجه شد!";
                            message += "\nکد خطا=56";
                            break;
                        }
                    case "58":
                        {
                            message = "پایانه غیر مجاز است!";
                            message += "\nکد خطا=58";
                            break;
                        }
                    case "61":
                        {
                            message = "مبلغ تراکنش بیش از حد مجاز است!";
                            message += "\nکد خطا=61";
                            break;
                        }
                    case "65":
                        {
                            message = "تعداد دفعات ورود رمز غلط بیش از حد مجاز است!";
                            message += "\nکد خطا=65";
                            break;
                        }
                    case "99":
                        {
                            message = "انجام تراکنش به دلیل انصراف کاربر متوقف شد!";
                            message += "\nکد خطا=99";
                            break;
                        }
                    default:
                        {
                            message = "انجام تراکنش ناموفق بود!";
                            message += "\nکد خطا=" + result.RespCode;
                            break;
                        }
                }
            }
            return new Tuple<bool, string, object>(status, message, result);
        }

        internal override async Task<Tuple<bool, string, object>> GetResultAsync(string xml)
        {
            // Runs the synchronous GetResult on a task and returns the same tuple it would
            // produce.
            return await Task.Factory.StartNew(() => this.GetResult(xml));
        }
        /// <summary>
        /// Static, so every instance shares one signal, and a single pulse wakes a loop belonging
        /// to any instance.
        /// </summary>
        private static object RcvLock = new object();
        /// <summary>
        /// Serial reader loop: it waits to be woken through Monitor on RcvLock, reads a four-digit ASCII
        /// length header and then exactly that many bytes.
        /// </summary>
        private void checkRcv(object C)
        {
            // The argument is the key of the port in Coms; a key that is missing throws and lands
            // in the empty catch.
            string com = (string)C;
            while (true)
            {
                lock (RcvLock)
                {
                    // Wait releases the lock while blocked, and exactly one frame is read per
                    // wake-up.
                    Monitor.Wait(RcvLock);
                }
                byte[] ReadHeader = new byte[4];
                byte[] ReadBytes = new byte[500];
                int ReadLength = 0;
                try
                {
                    Coms[com].ReceivedBytesThreshold = 4;
                    while (true)
                    {
                        // Read blocks until data arrives and may return fewer bytes than
                        // requested, so the loop keeps adding to the count until all four header
                        // bytes are present.
                        int r = Coms[com].Read(ReadHeader, ReadLength, 4 - ReadLength);
                        ReadLength += r;
                        if (ReadLength == 4)
                        {
                            break;

                        }
                    }
                    // Non-digit header text makes int.Parse throw; the catch swallows it and the
                    // loop goes back to waiting.
                    int ResultLength = int.Parse(System.Text.Encoding.ASCII.GetString(ReadHeader));
                    Coms[com].ReceivedBytesThreshold = ResultLength;

                    ReadBytes = new byte[ResultLength];
                    ReadLength = 0;
                    while (true)
                    {
                        int r = Coms[com].Read(ReadBytes, ReadLength, ResultLength - ReadLength);
                        ReadLength += r;
                        if (ReadLength == ResultLength)
                        {
                            break;

                        }
                    }
                    ResponseString = Encoding.GetEncoding(1256).GetString(ReadBytes);
                    // The first five characters of the decoded reply are dropped before it is
                    // parsed, and the parsed tree's printed form becomes Response.
                    Response = new BTLV().Open(ResponseString.Substring(5)).Print("");
                    // The port is closed and reopened after every complete frame, so each new
                    // wake-up starts on a freshly opened port.
                    Coms[com].Close();
                    Coms[com].Open();
                }

                catch (Exception)
                {
                }
            }
        }
        internal override void Reset()
        {
            // Terminate runs before Initiate because Initiate replaces Coms, and the open ports
            // would otherwise no longer be reachable through it.
            TerminateService();
            InitiateService();
        }
        internal override void TerminateService()
        {
            // ComStatus is null until the first InitiateService call, so nothing runs before that
            // point.
            if (ComStatus != null)
            {
                foreach (KeyValuePair<string, System.IO.Ports.SerialPort> item in Coms)
                {
                    // The condition uses the ComStatus entry for ComPort for each port; if that
                    // key is absent, the dictionary indexer throws KeyNotFoundException.
                    if (ComStatus[ComPort])
                        Coms[item.Key].Close();
                }
            }
        }
        internal override void Dispose()
        {
            if (ComStatus != null)
            {
                foreach (KeyValuePair<string, System.IO.Ports.SerialPort> item in Coms)
                {
                    if (ComStatus[ComPort])
                        Coms[item.Key].Close();
                }
                // After Dispose, a later Sale still works because InitiateService recreates the
                // dictionaries and the request.
                Coms = null;
            }
            ComStatus = null;
            tlv = null;
            GC.SuppressFinalize(this);
        }
    }
}
