/*
 * Runs the server side of a text protocol in which every frame has the form
 * "@S<name>,I<code>,A<arg>,D<data>,$". Each KarinClientThread accepts one TCP client from a
 * listener and registers itself in Connections. It then reads and decodes bytes, buffering text
 * until a '$' appears, passes the whole buffer to OnReciveDataFromClient and sets Delivered. A
 * watchdog thread checks the link every 5 seconds and clears Flag to end the session. The public
 * command methods build a frame, log it, send it asynchronously and block in WaitForResponce until
 * the read loop sets Delivered or time runs out; most wrap their command between the
 * StartConfigMode and StopConfigMode frames. These methods return nothing, so replies reach
 * callers only through the events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Net;
using System.Threading;
using System.IO;
using System.Net.NetworkInformation;

namespace DrabeRix
{

    /// <summary>
    /// Holds every KarinClientThread that has accepted a client, so other code can find a session
    /// by its address or port.
    /// </summary>
    static class Connections
    {
       /// <summary>
       /// HandleConnection adds an entry once its accept succeeds; no code shown here removes
       /// entries.
       /// </summary>
       public static List<KarinClientThread> ListcConnectionThreads = new List<KarinClientThread>();
    }

    /// <summary>
    /// One instance serves one accepted client. Run HandleConnection on its own thread first; the
    /// command methods need the Client it sets, and they block the calling thread while they wait
    /// for replies.
    /// </summary>
    class KarinClientThread
    {
        /// <summary>
        /// Receives the sender's address and port as strings, plus the buffered text up to and
        /// including the first '$' (and any text that followed it in the same read).
        /// </summary>
        public delegate void OnReciveDataFromKarinClientDelegate(string address, string port, string data);
        public event OnReciveDataFromKarinClientDelegate OnReciveDataFromClient;

        public delegate void OnDisconnectKarinClientDelegate(string address, string port);
        public event OnDisconnectKarinClientDelegate OnDisconnectKarinClient;

        public delegate void OnConnectKarinClientDelegate(string address, string port);
        public event OnConnectKarinClientDelegate OnConnectKarinClient;

        /// <summary>
        /// Raised once per product in SendProductListToScale, and only when that product's frame
        /// got a reply within the wait.
        /// </summary>
        public delegate void OnDeliveredProductToKarinClientDelegate(string scaleName, string scaleIp, ProductModel product);
        public event OnDeliveredProductToKarinClientDelegate OnDeliveredProductToKarinClient;

        /// <summary>
        /// Supplies the A field of the frames that GetUnReadFactorsFromScale sends back; this class
        /// reads it but never assigns it.
        /// </summary>
        public string MemoryNumber = "";

        public TcpListener ThreadListener;
        /// <summary>
        /// Shared by the read loop and the watchdog; whichever clears it ends both loops. The read
        /// loop checks it only after a blocking Read returns.
        /// </summary>
        public bool Flag = true;
        /// <summary>
        /// Collects decoded text across reads until a '$' arrives; it is emptied when delivered or
        /// when decoding or a handler throws.
        /// </summary>
        private string BufferData = string.Empty;
        public TcpClient Client = null;
        public string scaleIp = null;
        public string ThisPort = null;
        /// <summary>
        /// Set by the read thread when a reply is delivered and polled by the thread waiting in
        /// WaitForResponce.
        /// </summary>
        private bool Delivered = false;
        public int BalanceCode = -1;
        private Thread _watchdogThread = null;
        private string temp;
        private string logFilePath;

        public string LogFilePath
        {
            get { return logFilePath; }
            set { logFilePath = value; }
        }

        /// <summary>
        /// Watchdog loop started by HandleConnection. It stops once Flag is false, either because
        /// it cleared Flag itself or because the read loop did.
        /// </summary>
        private void WatchConnection()
        {
            while (this.Flag)
            {
                // The 5-second sleep sets both how often the link is checked and how long this
                // thread lingers after the session ends.
                Thread.Sleep(5000);

                if (Client == null)
                {
                    this.Flag = false;
                }
                    // When the link is lost, this raises the disconnect event after clearing Flag.
                    // The event fires only if the address and port were captured at accept time.
                    if (!this.IsConnected())
                    {
                        this.Flag = false;
                        if (this.OnDisconnectKarinClient != null && scaleIp != null && ThisPort != null)
                            this.OnDisconnectKarinClient(this.scaleIp, this.ThisPort);
                    }
            }
        }

        /// <summary>
        /// Reports the link as up only when the peer answers an ICMP ping and the socket has not
        /// been closed by the remote side.
        /// </summary>
        public bool IsConnected()
        {
            try
            {
                Ping myPing = new Ping();
                // Ping.Send blocks until a reply arrives or its default timeout passes, so one
                // check can take several seconds.
                PingReply reply = myPing.Send(scaleIp);
                // Any status other than Success counts as down. On Success, Poll with a
                // 1-microsecond timeout returning readable while Available is 0 means the peer
                // closed the connection, so that pair yields false.
                if (reply.Status.ToString() != "Success")
                    return false;
                else
                    return !((Client.Client.Poll(1, SelectMode.SelectRead) && Client.Client.Available == 0));

            }
            catch
            {
                // A failed ping or socket access is treated as a disconnect and reported to
                // listeners before returning false.
                if (this.OnDisconnectKarinClient != null)
                    this.OnDisconnectKarinClient(this.scaleIp, this.ThisPort);
                return false;
            }
        }

        /// <summary>
        /// The object parameter matches WaitCallback, so this can be queued on the thread pool. It
        /// blocks in AcceptTcpClient until a client connects to ThreadListener.
        /// </summary>
        public void HandleConnection(Object state)
        {
            this.Client = this.ThreadListener.AcceptTcpClient();

            NetworkStream clientStream = this.Client.GetStream();

            // The remote port and address are kept as strings and passed to every event and log
            // line for this session.
            this.ThisPort = ((IPEndPoint)Client.Client.RemoteEndPoint).Port.ToString();
            this.scaleIp = ((IPEndPoint)Client.Client.RemoteEndPoint).Address.ToString();

            // Registration happens before the connect event, so handlers can already find this
            // instance in the shared list.
            Connections.ListcConnectionThreads.Add(this);

            if (this.OnConnectKarinClient != null)
                this.OnConnectKarinClient(this.scaleIp, this.ThisPort);

            // The watchdog runs on a separate thread because the read below blocks until data
            // arrives or the stream fails.
            _watchdogThread = new Thread(WatchConnection);
            _watchdogThread.Start();

            while (this.Flag)
            {
                try
                {
                    // A fresh zeroed buffer on every read means the bytes past bytesRead stay NUL,
                    // which is why the decoded text is cut at the first NUL below.
                    byte[] buffer = new byte[1024];

                    int bytesRead = clientStream.Read(buffer, 0, buffer.Length);

                    // A zero-byte read means the peer closed its side, so the loop ends and the
                    // stream and client are closed.
                    if (bytesRead == 0)
                    {
                        break;
                    }
                    try
                    {
                        // Decodes with Windows code page 1256. OnSendDataToClient uses the same
                        // code page, so the two directions agree on characters.
                        temp = Encoding.GetEncoding(1256).GetString(buffer);
                        // CR and LF are dropped so a reply split across reads joins into one line.
                        // If no NUL is found (a full 1024-byte read), the whole decoded text is
                        // kept.
                        BufferData += (temp.IndexOf("\0") < 0 ? temp : temp.Substring(0, temp.IndexOf("\0"))).Replace("\r", "").Replace("\n", "");
                        // Delivery waits for any '$' in the accumulated text and needs a
                        // subscriber. For example, reads "@S1,I9" and then ",A0,$" give
                        // "@S1,I9,A0,$", which is delivered as one message.
                        if (this.OnReciveDataFromClient != null && BufferData != null && BufferData.Contains('$'))
                        {
                            
                                    // The buffer is copied and cleared before the handler runs, so
                                    // the next read starts a new message.
                                    temp = BufferData;
                                    BufferData = string.Empty;
                                    CreateLog(temp, "From");
                                    this.OnReciveDataFromClient(scaleIp, ThisPort, temp);
                                    Delivered = true;
                           
                        }

                    }

                    catch (Exception)
                    {
                        // A failure while decoding or inside a handler drops the partial message,
                        // but the connection stays open.
                        BufferData = string.Empty;
                    }

                }
                catch (Exception)
                {
                    // A failed Read, for example after the watchdog or peer closed the socket,
                    // ends the loop.
                    this.Flag = false;
                }
            }
            // Clearing Flag here also stops the watchdog after its current sleep.
            this.Flag = false;
            clientStream.Close();
            this.Client.Close();
        }

        /// <summary>
        /// Requires a connected Client; calling this before HandleConnection has accepted a client
        /// throws.
        /// </summary>
        public void OnSendDataToClient(string data)
        {

            byte[] bytes = System.Text.Encoding.GetEncoding(1256).GetBytes(data);
            // Delivered is cleared before each send so that the following WaitForResponce waits
            // for a reply to this frame.
            this.Delivered = false;
            // The send is asynchronous; this method returns before the bytes are written, and
            // SendData completes the operation.
            Client.Client.BeginSend(bytes, 0, bytes.Length, 0, new AsyncCallback(this.SendData), this.Client.Client);

        }

        /// <summary>
        /// Send errors are swallowed here, so a failed send shows up only as a timeout in
        /// WaitForResponce.
        /// </summary>
        private void SendData(IAsyncResult iar)
        {
            Socket remote = (Socket)iar.AsyncState;
            try
            {
                remote.EndSend(iar);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Polls Delivered every 100 ms, so the default count of 60 waits about 6 seconds and 200
        /// waits about 20. It returns false on timeout and leaves Delivered untouched. Delivered is
        /// cleared on success and before each send, so a late reply that arrives before the next
        /// send does not satisfy the next wait.
        /// </summary>
        private bool WaitForResponce(int count = 60)
        {
            // Delivered is set by whatever '$'-terminated text arrives next; the reply is not
            // matched to the command that was sent.
            int i = 0;
            while (!Delivered)
            {
                System.Threading.Thread.Sleep(100);
                i++;
                if (i == count)
                    return false;
            }

            this.Delivered = false;
            return true;

        }

        /// <summary>
        /// Appends one timestamped line to a monthly file; an empty LogFilePath turns logging off.
        /// </summary>
        public void CreateLog(string Data, string FromTo = "To")
        {
            if (string.IsNullOrEmpty(LogFilePath))
                return;

            // Year and month are concatenated without padding, so month 3 ends the name in "3.txt"
            // and month 11 in "11.txt". FromTo picks separate files for received ("From") and sent
            // ("To") text.
            string filepath = LogFilePath + @"\" + FromTo + "_" + DateTime.Now.Year + DateTime.Now.Month + ".txt";
            if (!File.Exists(@filepath))
                File.Create(@filepath).Close();
            // Opens in append mode with UTF-8. Each line holds the local time, the client address
            // and the frame.
            StreamWriter sw = new StreamWriter(@filepath, true, System.Text.Encoding.UTF8);

            sw.WriteLine(DateTime.Now.ToString()+ " " + scaleIp + " " + Data);
            sw.Close();
        }

        /// <summary>
        /// Matches the signature of SendProductListToScale, so it can wrap that method for an
        /// asynchronous call.
        /// </summary>
        public delegate void LongTimeTask_Delegate(string ScaleName, List<ProductModel> productList);
        /// <summary>
        /// Sends each product in list order, waiting up to about 6 seconds after each. A product
        /// without a reply is skipped silently, and the loop moves on to the next product.
        /// </summary>
        public void SendProductListToScale(string ScaleName, List<ProductModel> productList)
        {
             this.StartConfigMode(ScaleName);

            foreach (ProductModel product in productList)
            {

                // Fields go in square brackets after D, with Type converted to int. For ScaleName
                // "1", MemoryNumber "5", Price "1000", Name "X", Type 0, Code "7" and BarCode
                // "12", the frame is "@S1,I7,A5,D[1000][X][0][7][12],$". The S field uses each
                // product's ScaleName, not the ScaleName parameter.
                string outStr = "@S" + product.ScaleName + ",I7,A" + product.MemoryNumber + ",D[" + product.Price + "][" + product.Name + "][" + Convert.ToInt32(product.Type) + "][" + product.Code + "][" + product.BarCode + "],$";
                CreateLog(outStr, "To");
                this.OnSendDataToClient(outStr);
                if (this.WaitForResponce() && this.OnDeliveredProductToKarinClient != null)
                    this.OnDeliveredProductToKarinClient(product.ScaleName, scaleIp, product);

            }

            // Sent after the last product whatever the earlier waits returned.
            this.StopConfigMode(ScaleName);

        }

        /// <summary>
        /// Sends a fixed frame to scale "1" without the config-mode wrapper and without waiting for
        /// a reply.
        /// </summary>
        public void CallCalmeniaScale()
        {
            this.CreateLog("@S1,I255,A0,D0,$", "To");
            this.OnSendDataToClient("@S1,I255,A0,D0,$");
        }

        /// <summary>
        /// Sends the frame that opens the wrapper around most commands, then waits up to about 6
        /// seconds; a timeout is ignored and the command still follows.
        /// </summary>
        private void StartConfigMode(string scaleName)
        {
            this.CreateLog("@S" + scaleName + ",I254,D0,$", "To");
            this.OnSendDataToClient("@S" + scaleName + ",I254,D0,$");
            this.WaitForResponce();
        }

        /// <summary>
        /// Sends the frame that closes the wrapper and waits like StartConfigMode, also ignoring a
        /// timeout.
        /// </summary>
        private void StopConfigMode(string scaleName)
        {
            this.CreateLog("@S" + scaleName + ",I252,D0,$", "To");
            this.OnSendDataToClient("@S" + scaleName + ",I252,D0,$");
            this.WaitForResponce();
        }

        /// <summary>
        /// Repeats the I206 request as long as each request gets a reply within about 6 seconds.
        /// Every answered request is acknowledged before the next one is sent. The loop ends at the
        /// first timeout.
        /// </summary>
        public void GetUnReadFactorsFromScale(string scaleName)
        {
            bool res;
            do
            {
                this.CreateLog("@S" + scaleName + ",I206,A0,D0,$", "To");
                this.OnSendDataToClient("@S" + scaleName + ",I206,A0,D0,$");
                res = this.WaitForResponce();
                // The acknowledgement carries the current MemoryNumber field, so that field must
                // hold the right value by the time the reply has been delivered.
                if (res)
                    this.SendAckFactorToScale(scaleName, this.MemoryNumber);
            } while (res);
        }

        public void SendAckFactorToScale(string scaleName, string memoryNumber)
        {
            this.CreateLog("@S" + scaleName + ",I204,A" + memoryNumber + ",D0,$", "To");
            this.OnSendDataToClient("@S" + scaleName + ",I204,A" + memoryNumber + ",D0,$");
            this.WaitForResponce();
        }


        /// <summary>
        /// Runs inside the config-mode wrapper like most commands, but allows a longer wait for its
        /// own reply.
        /// </summary>
        public void ClearAllMemory(string scaleName)
        {
            this.StartConfigMode(scaleName);
            this.CreateLog("@S" + scaleName + ",I12,A0,D0,$", "To");
            this.OnSendDataToClient("@S" + scaleName + ",I12,A0,D0,$");
            // A count of 200 polls at 100 ms each waits up to about 20 seconds.
            this.WaitForResponce(200);
            this.StopConfigMode(scaleName);

        }

        /// <summary>
        /// startIndex and offset are inserted as text into the A and D fields without checking.
        /// </summary>
        public void GetProductListFromScale(string scaleName, string startIndex, string offset)
        {
            this.StartConfigMode(scaleName);
            this.CreateLog("@S" + scaleName + ",I9,A" + startIndex + ",D" + offset + ",$", "To");
            this.OnSendDataToClient("@S" + scaleName + ",I9,A" + startIndex + ",D" + offset + ",$");
            this.WaitForResponce();
            this.StopConfigMode(scaleName);

        }

        /// <summary>
        /// Like the other Get methods, this returns nothing; the reply reaches callers through
        /// OnReciveDataFromClient.
        /// </summary>
        public void GetDisplayInfo(string scaleName)
        {
            this.StartConfigMode(scaleName);
            this.CreateLog("@S" + scaleName + ",I100,A0,D0,$", "To");
            this.OnSendDataToClient("@S" + scaleName + ",I100,A0,D0,$");
            this.WaitForResponce();
            this.StopConfigMode(scaleName);

        }

        public void GetDateTime(string scaleName)
        {

            this.StartConfigMode(scaleName);
            this.CreateLog("@S" + scaleName + ",I101,A0,D0,$", "To");
            this.OnSendDataToClient("@S" + scaleName + ",I101,A0,D0,$");
            this.WaitForResponce();
            this.StopConfigMode(scaleName);

        }

        /// <summary>
        /// DisablePassword, EnablePassword, SetPassword and GetPassword all send I102, chosen by A0
        /// through A3 in that order.
        /// </summary>
        public void DisablePassword(string scaleName)
        {
            this.StartConfigMode(scaleName);
            this.CreateLog("@S" + scaleName + ",I102,A0,D0,$", "To");
            this.OnSendDataToClient("@S" + scaleName + ",I102,A0,D0,$");
            this.WaitForResponce();
            this.StopConfigMode(scaleName);

        }

        public void EnablePassword(string scaleName)
        {
            this.StartConfigMode(scaleName);
            this.CreateLog("@S" + scaleName + ",I102,A1,D0,$", "To");
            this.OnSendDataToClient("@S" + scaleName + ",I102,A1,D0,$");
            this.WaitForResponce();
            this.StopConfigMode(scaleName);


        }

        /// <summary>
        /// The password goes into the D field as plain text.
        /// </summary>
        public void SetPassword(string scaleName, string password)
        {
            this.StartConfigMode(scaleName);
            // The log line masks the D field with asterisks, so the password is sent but not
            // written to the log file.
            this.CreateLog("@S" + scaleName + ",I102,A2,D****,$", "To");
            this.OnSendDataToClient("@S" + scaleName + ",I102,A2,D" + password + ",$");
            this.WaitForResponce();
            this.StopConfigMode(scaleName);


        }

        public void GetPassword(string scaleName)
        {
            this.StartConfigMode(scaleName);
            this.CreateLog("@S" + scaleName + ",I102,A3,D0,$", "To");
            this.OnSendDataToClient("@S" + scaleName + ",I102,A3,D0,$");
            this.WaitForResponce();
            this.StopConfigMode(scaleName);

        }

        public void GetScaleSerialNumber(string scaleName)
        {
            this.StartConfigMode(scaleName);
            this.CreateLog("@S" + scaleName + ",I103,A0,D0,$", "To");
            this.OnSendDataToClient("@S" + scaleName + ",I103,A0,D0,$");
            this.WaitForResponce();
            this.StopConfigMode(scaleName);

        }

        public void GetPhone1(string scaleName)
        {
            this.StartConfigMode(scaleName);
            this.CreateLog("@S" + scaleName + ",I104,A0,D0,$", "To");
            this.OnSendDataToClient("@S" + scaleName + ",I104,A0,D0,$");
            this.WaitForResponce();
            this.StopConfigMode(scaleName);
        }

        public void GetPhone2(string scaleName)
        {
            this.StartConfigMode(scaleName);
            this.CreateLog("@S" + scaleName + ",I104,A1,D0,$", "To");
            this.OnSendDataToClient("@S" + scaleName + ",I104,A1,D0,$");
            this.WaitForResponce();
            this.StopConfigMode(scaleName);

        }

        public void GetPhone3(string scaleName)
        {
            this.StartConfigMode(scaleName);
            this.CreateLog("@S" + scaleName + ",I104,A2,D0,$", "To");
            this.OnSendDataToClient("@S" + scaleName + ",I104,A2,D0,$");
            this.WaitForResponce();
            this.StopConfigMode(scaleName);

        }

        public void GetHeaderLine1(string scaleName)
        {
            this.StartConfigMode(scaleName);
            this.CreateLog("@S" + scaleName + ",I104,A3,D0,$", "To");
            this.OnSendDataToClient("@S" + scaleName + ",I104,A3,D0,$");
            this.WaitForResponce();
            this.StopConfigMode(scaleName);


        }

        public void GetHeaderLine2(string scaleName)
        {
            this.StartConfigMode(scaleName);
            this.CreateLog("@S" + scaleName + ",I104,A4,D0,$", "To");
            this.OnSendDataToClient("@S" + scaleName + ",I104,A4,D0,$");
            this.WaitForResponce();
            this.StopConfigMode(scaleName);


        }

        public void GetFooterLine1(string scaleName)
        {
            this.StartConfigMode(scaleName);
            this.CreateLog("@S" + scaleName + ",I104,A5,D0,$", "To");
            this.OnSendDataToClient("@S" + scaleName + ",I104,A5,D0,$");
            this.WaitForResponce();
            this.StopConfigMode(scaleName);


        }

        public void GetFooterLine2(string scaleName)
        {
            this.StartConfigMode(scaleName);
            this.CreateLog("@S" + scaleName + ",I104,A6,D0,$", "To");
            this.OnSendDataToClient("@S" + scaleName + ",I104,A6,D0,$");
            this.WaitForResponce();
            this.StopConfigMode(scaleName);

        }

        /// <summary>
        /// The Set methods send I105 with the same A0 to A6 order as the I104 getters, and the new
        /// text goes in the D field.
        /// </summary>
        public void SetPhone1(string scaleName, string Phone1)
        {
            this.StartConfigMode(scaleName);
            this.CreateLog("@S" + scaleName + ",I105,A0,D" + Phone1 + ",$", "To");
            this.OnSendDataToClient("@S" + scaleName + ",I105,A0,D" + Phone1 + ",$");
            this.WaitForResponce();
            this.StopConfigMode(scaleName);

        }

        public void SetPhone2(string scaleName, string Phone2)
        {
            this.StartConfigMode(scaleName);
            this.CreateLog("@S" + scaleName + ",I105,A1,D" + Phone2 + ",$", "To");
            this.OnSendDataToClient("@S" + scaleName + ",I105,A1,D" + Phone2 + ",$");
            this.WaitForResponce();
            this.StopConfigMode(scaleName);


        }

        public void SetPhone3(string scaleName, string Phone3)
        {
            this.StartConfigMode(scaleName);
            this.CreateLog("@S" + scaleName + ",I105,A2,D" + Phone3 + ",$", "To");
            this.OnSendDataToClient("@S" + scaleName + ",I105,A2,D" + Phone3 + ",$");
            this.WaitForResponce();
            this.StopConfigMode(scaleName);

        }

        public void SetHeaderLine1(string scaleName, string HeaderLine1)
        {
            this.StartConfigMode(scaleName);
            this.CreateLog("@S" + scaleName + ",I105,A3,D" + HeaderLine1 + ",$", "To");
            this.OnSendDataToClient("@S" + scaleName + ",I105,A3,D" + HeaderLine1 + ",$");
            this.WaitForResponce();
            this.StopConfigMode(scaleName);

        }

        public void SetHeaderLine2(string scaleName, string HeaderLine2)
        {
            this.StartConfigMode(scaleName);
            this.CreateLog("@S" + scaleName + ",I105,A4,D" + HeaderLine2 + ",$", "To");
            this.OnSendDataToClient("@S" + scaleName + ",I105,A4,D" + HeaderLine2 + ",$");
            this.WaitForResponce();
            this.StopConfigMode(scaleName);


        }

        public void SetFooterLine1(string scaleName, string FooterLine1)
        {
            this.StartConfigMode(scaleName);
            this.CreateLog("@S" + scaleName + ",I105,A5,D" + FooterLine1 + ",$", "To");
            this.OnSendDataToClient("@S" + scaleName + ",I105,A5,D" + FooterLine1 + ",$");
            this.WaitForResponce();
            this.StopConfigMode(scaleName);


        }

        public void SetFooterLine2(string scaleName, string FooterLine2)
        {
            this.StartConfigMode(scaleName);
            this.CreateLog("@S" + scaleName + ",I105,A6,D" + FooterLine2 + ",$", "To");
            this.OnSendDataToClient("@S" + scaleName + ",I105,A6,D" + FooterLine2 + ",$");
            this.WaitForResponce();
            this.StopConfigMode(scaleName);

        }

        /// <summary>
        /// State is passed through as the A field, and D is always 0.
        /// </summary>
        public void SetDailySaleState(string scaleName, string State)
        {
            this.StartConfigMode(scaleName);
            this.CreateLog("@S" + scaleName + ",I107,A" + State + ",D0,$", "To");
            this.OnSendDataToClient("@S" + scaleName + ",I107,A" + State + ",D0,$");
            this.WaitForResponce();
            this.StopConfigMode(scaleName);

        }

        public void GetProductByMemoryNumber(string scaleName, string memoryNumber)
        {
            this.StartConfigMode(scaleName);
            this.CreateLog("@S" + scaleName + ",I8,A" + memoryNumber + ",D0,$", "To");
            this.OnSendDataToClient("@S" + scaleName + ",I8,A" + memoryNumber + ",D0,$");
            this.WaitForResponce();
            this.StopConfigMode(scaleName);

        }

        /// <summary>
        /// Unlike most commands, this sends no config-mode frames around its own frame.
        /// </summary>
        public void ClearProductFromScaleByMemoryNumber(string scaleName, string MemoryNumber)
        {
            this.CreateLog("@S" + scaleName + ",I10,A" + MemoryNumber + ",D0,$", "To");
            this.OnSendDataToClient("@S" + scaleName + ",I10,A" + MemoryNumber + ",D0,$");
            this.WaitForResponce();

        }

        public void FindFirstBlankMemoryNumber(string scaleName, string startMemoryNumberFrom)
        {
            this.StartConfigMode(scaleName);
            this.CreateLog("@S" + scaleName + ",I11,A" + startMemoryNumberFrom + ",D0,$", "To");
            this.OnSendDataToClient("@S" + scaleName + ",I11,A" + startMemoryNumberFrom + ",D0,$");
            this.WaitForResponce();
            this.StopConfigMode(scaleName);

        }

        /// <summary>
        /// dateTime is sent unchanged as the D field, so the caller must format it as the device
        /// expects.
        /// </summary>
        public void SetRealTimeClock(string scaleName, string dateTime)
        {
            this.StartConfigMode(scaleName);
            this.CreateLog("@S" + scaleName + ",I99,A0,D" + dateTime + ",$", "To");
            this.OnSendDataToClient("@S" + scaleName + ",I99,A0,D" + dateTime + ",$");
            this.WaitForResponce();
            this.StopConfigMode(scaleName);
        }
    }
}
