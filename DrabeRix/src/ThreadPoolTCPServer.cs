/*
 * Runs a TCP server for scales. Start blocks the calling thread, polling the listener, and gives
 * each pending connection to a new KarinClientThread queued on the thread pool, with that
 * handler's connect, data, disconnect and delivery events wired back into this class. Incoming
 * text goes to newconnection_OnReciveDataFromClient, which reads the scale name and a numeric
 * response code from the first two comma fields. For each code it cuts out values with Between or
 * builds factor and product models, then raises the matching public event. Outgoing commands go
 * the other way: each Communication method finds the connection for an IP in
 * Connections.ListcConnectionThreads and forwards the call.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DrabeRix
{
    /// <summary>
    /// Keeps no connection list of its own; commands reach only connections that
    /// Connections.ListcConnectionThreads already holds.
    /// </summary>
    public class Karin
    {
        /// <summary>
        /// Created in Start and handed to every KarinClientThread as ThreadListener, so all
        /// handlers share this one listener.
        /// </summary>
        TcpListener _listener;
        /// <summary>
        /// Checked by all three loops in Start; setting it false from another thread ends the
        /// waiting loops, and the outer loop stops at its next check.
        /// </summary>
        public bool Flag = true;

        #region Delegates

        /// <summary>
        /// Callback shapes for the events below; most receive the scale name parsed from the
        /// message plus the remote IP, while connect and disconnect receive IP and port.
        /// </summary>
        public delegate void OnGetDisplayFromScaleDelegate(string scaleName, string scaleIp, string weight, string unitPrice, string totalPrice);
        public delegate void OnGetFactorFromScaleDelegate(string scaleName, string scaleIp, FactorModel factor);
        public delegate void OnGetOneProductFromScaleDelegate(string scaleName, string scaleIp, ProductModel product);
        public delegate void OnGetProductFromScaleDelegate(string scaleName, string scaleIp, List<ProductModel> productList);
        public delegate void OnDisconnectKarinClientDelegate(string scaleIp, string scalePort);
        public delegate void OnConnectKarinClientDelegate(string scaleIp, string scalePort);
        public delegate void OnDeliveredProductToKarinClientDelegate(string scaleName, string scaleIp, ProductModel product);
        public delegate void OnGetDateTimeKarinClientDelegate(string scaleName, string scaleIp, string dateTime);
        public delegate void OnEnablePasswordKarinClientDelegate(string scaleName, string scaleIp);
        public delegate void OnDisablePasswordKarinClientDelegate(string scaleName, string scaleIp);
        public delegate void OnChangePasswordKarinClientDelegate(string scaleName, string scaleIp, string password);
        public delegate void OnGetSerialNumberKarinClientDelegate(string scaleName, string scaleIp, string serialNumber);
        public delegate void OnTimeClockKarinClientDelegate(string scaleName, string scaleIp, string clock);
        public delegate void OnGetBlankMemoryNumberClientDelegate(string scaleName, string scaleIp, string blankMemoryNumber);
        public delegate void OnClearMemoryByNumberClientDelegate(string scaleName, string scaleIp, string memoryNumber);
        public delegate void OnGetDailySaleStateClientDelegate(string scaleName, string scaleIp, DailySaleStatus dailyStatus);

        public delegate void OnGetPhone1ClientDelegate(string scaleName, string scaleIp, string phone);
        public delegate void OnGetPhone2ClientDelegate(string scaleName, string scaleIp, string phone);
        public delegate void OnGetPhone3ClientDelegate(string scaleName, string scaleIp, string phone);
        public delegate void OnGetHeaderLine1ClientDelegate(string scaleName, string scaleIp, string headerLine);
        public delegate void OnGetHeaderLine2ClientDelegate(string scaleName, string scaleIp, string headerLine);
        public delegate void OnGetFooterLine1ClientDelegate(string scaleName, string scaleIp, string footerLine);
        public delegate void OnGetFooterLine2ClientDelegate(string scaleName, string scaleIp, string footerLine);

        public delegate void OnClearAllMemoryDelegate(string scaleName, string scaleIp);
        #endregion Delegates

        #region Events
        /// <summary>
        /// Every raise below checks its event for null first, so a message whose event has no
        /// subscriber is dropped without error.
        /// </summary>
        public event OnGetDisplayFromScaleDelegate OnGetDisplayFromScale;
        public event OnGetFactorFromScaleDelegate OnGetFactorFromScale;
        public event OnGetOneProductFromScaleDelegate OnGetOneProductFromScale;
        public event OnGetProductFromScaleDelegate OnGetProductFromScale;
        public event OnDisconnectKarinClientDelegate OnDisconnectKarinClient;
        public event OnConnectKarinClientDelegate OnConnectKarinClient;
        public event OnDeliveredProductToKarinClientDelegate OnDeliveredProductToKarinClient;
        public event OnGetDateTimeKarinClientDelegate OnGetDateTime;
        public event OnEnablePasswordKarinClientDelegate OnEnablePassword;
        public event OnDisablePasswordKarinClientDelegate OnDisablePassword;
        public event OnChangePasswordKarinClientDelegate OnChangePassword;
        public event OnGetSerialNumberKarinClientDelegate OnGetSerialNumber;
        public event OnTimeClockKarinClientDelegate OnGetTimeClock;
        public event OnGetBlankMemoryNumberClientDelegate OnGetBlankMemoryNumber;
        public event OnClearMemoryByNumberClientDelegate OnClearMemoryByNumber;
        public event OnGetDailySaleStateClientDelegate OnGetDailySaleState;

        public event OnGetPhone1ClientDelegate OnGetPhone1;
        public event OnGetPhone2ClientDelegate OnGetPhone2;
        public event OnGetPhone3ClientDelegate OnGetPhone3;
        public event OnGetHeaderLine1ClientDelegate OnGetHeaderLine1;
        public event OnGetHeaderLine2ClientDelegate OnGetHeaderLine2;
        public event OnGetFooterLine1ClientDelegate OnGetFooterLine1;
        public event OnGetFooterLine2ClientDelegate OnGetFooterLine2;

        public event OnClearAllMemoryDelegate OnClearAllMemory;
        #endregion Events

        /// <summary>
        /// Copied into each KarinClientThread when Start creates it, so a change reaches only
        /// connections accepted afterwards.
        /// </summary>
        string _logFilePath;
        public string LogFilePath
        {
            get { return _logFilePath; }
            set { _logFilePath = value; }
        }

        private int _portNumber;
        /// <summary>
        /// Read once by Start when it builds the listener; set it before calling Start, because a
        /// later change does not move an open listener.
        /// </summary>
        public int PortNumber
        {
            get { return _portNumber; }
            set { _portNumber = value; }
        }

        public Karin()
        {
            this.Flag = true;
        }

        /// <summary>
        /// Blocks the caller. Instead of accepting here it polls Pending every 100 ms and leaves
        /// the accept to the queued handler, so only one new handler waits for a connection at a
        /// time.
        /// </summary>
        public void Start()
        {
            // The TcpListener constructor that takes only a port listens on every local address
            // for that port.
            _listener = new TcpListener(PortNumber);
            _listener.Start();

            while (Flag)
            {
                while (!_listener.Pending() && Flag) // nothing pending
                {
                    Thread.Sleep(100); // wait 1/10 second
                }
                // A fresh handler object per connection; its events are wired before it is queued,
                // so it already has its subscribers when HandleConnection starts.
                KarinClientThread newconnection = new KarinClientThread();
                newconnection.LogFilePath = LogFilePath;
                newconnection.OnConnectKarinClient += new KarinClientThread.OnConnectKarinClientDelegate(newconnection_OnConnectKarinClient);
                newconnection.OnReciveDataFromClient += new KarinClientThread.OnReciveDataFromKarinClientDelegate(newconnection_OnReciveDataFromClient);
                newconnection.OnDisconnectKarinClient += new KarinClientThread.OnDisconnectKarinClientDelegate(newconnection_OnDisconnectKarinClient);
                newconnection.OnDeliveredProductToKarinClient += new KarinClientThread.OnDeliveredProductToKarinClientDelegate(newconnection_OnDeliveredProductToKarinClient);

                // The handler is given the listener itself rather than an accepted socket.
                newconnection.ThreadListener = _listener;
                // HandleConnection runs on a pool thread, so Start goes straight on to the wait
                // below.
                ThreadPool.QueueUserWorkItem(new WaitCallback(newconnection.HandleConnection));
                // The connection stays pending until this handler has accepted it, so the loop
                // waits for that; else it would queue a new handler on every pass.
                while (newconnection.Client == null && Flag)
                {
                    Thread.Sleep(100);
                }
            }
        }

        [Obfuscation(Exclude = true)]
        void newconnection_OnReciveDataFromClient(string scaleIp, string scalePort, string data)
        {
            string[] split = data.Split(new char[] { ',' });
            if (split.Length < 2)
                return;
            string scaleName = split[0].Replace("@S", "");
            int clientResponse;
            if (!int.TryParse(split[1].Replace("I", ""), out clientResponse))
                return;

            switch ((ClientResponse)clientResponse)
            {
                // Raised from the code alone; no other field is read.
                case ClientResponse.ClearAllMemory:
                    if (OnClearAllMemory != null)
                        OnClearAllMemory(scaleName, scaleIp);
                    break;
                case ClientResponse.SetRealTimeClock:
                    // Text from the first "D" up to ",$"; underscores then become spaces, so "a_b"
                    // is passed on as "a b".
                    string clock = Between(data, "D", ",$");
                    if (clock == null)
                        break;
                    clock = clock.Replace("_", " ");
                    
                    if (OnGetTimeClock != null)
                        OnGetTimeClock(scaleName, scaleIp, clock);
                    break;
                case ClientResponse.FindFirstBlankMemoryNumber:
                    // Between finds the first "A" in the whole message and reads up to ",D", so
                    // "...,A15,D,$" gives "15".
                    string blankMemoryNumber = Between(data, "A", ",D");
                    if (blankMemoryNumber == null)
                        break;

                    if (OnGetBlankMemoryNumber != null)
                        OnGetBlankMemoryNumber(scaleName, scaleIp, blankMemoryNumber);
                    break;
                case ClientResponse.ClearProductFromScaleByMemoryNumber:
                    string memoryNumber = Between(data, "A", ",D");
                    if (memoryNumber == null)
                        break;
                    if (OnClearMemoryByNumber != null)
                        OnClearMemoryByNumber(scaleName, scaleIp, memoryNumber);
                    break;
                case ClientResponse.SetDailySaleState:
                    int dailySaleState;
                    // A missing A field makes Between return null, which TryParse rejects, so the
                    // case raises nothing; the parsed number is cast to DailySaleStatus without
                    // checking that it names a member.
                    if (!int.TryParse(Between(data, "A", ",D"), out dailySaleState))
                        break;
                    DailySaleStatus dailySaleStatus = (DailySaleStatus)dailySaleState;
                    
                    if (OnGetDailySaleState != null)
                        OnGetDailySaleState(scaleName, scaleIp, dailySaleStatus);
                    break;
                // Both codes share one layout: the A field picks a slot and the D field holds its
                // text. Slots "0" to "2" go to the phone events, "3" and "4" to the header lines
                // and "5" and "6" to the footer lines; any other slot raises nothing.
                case ClientResponse.SetHeaderAndFooter:
                case ClientResponse.GetHeaderAndFooter:
                    string part = Between(data, "A", ",D");

                    string phoneOrFooterLine = Between(data, "D", ",$");
                    if (part == null || phoneOrFooterLine == null)
                        break;

                    // The same text is kept under three names; only the event raised differs.
                    string phone = phoneOrFooterLine;
                    string headersLine = phoneOrFooterLine;
                    string footerLine = phoneOrFooterLine;

                    switch (part)
                    {
                        case "0":
                            if (OnGetPhone1 != null)
                                OnGetPhone1(scaleName, scaleIp, phone);
                            break;
                        case "1":
                            if (OnGetPhone2 != null)
                                OnGetPhone2(scaleName, scaleIp, phone);
                            break;
                        case "2":
                            if (OnGetPhone3 != null)
                                OnGetPhone3(scaleName, scaleIp, phone);
                            break;
                        case "3":
                            if (OnGetHeaderLine1 != null)
                                OnGetHeaderLine1(scaleName, scaleIp, headersLine);
                            break;
                        case "4":
                            if (OnGetHeaderLine2 != null)
                                OnGetHeaderLine2(scaleName, scaleIp, headersLine);
                            break;
                        case "5":
                            if (OnGetFooterLine1 != null)
                                OnGetFooterLine1(scaleName, scaleIp, footerLine);
                            break;
                        case "6":
                            if (OnGetFooterLine2 != null)
                                OnGetFooterLine2(scaleName, scaleIp, footerLine);
                            break;
                    }
                    break;
                case ClientResponse.GetScaleSerialNumber:
                    string serialNumber = Between(data, "D", ",$");
                    if (serialNumber == null)
                        break;

                    if (OnGetSerialNumber != null)
                        OnGetSerialNumber(scaleName, scaleIp, serialNumber);
                    break;
                case ClientResponse.CofigPassword:

                    // The A field picks the action: "0" disables, "1" enables, and "2" or "3"
                    // reports a password taken from the D field; any other value raises nothing.
                    string accept = Between(data, "A", ",D");

                    if (accept != null)
                    {
                        switch (accept)
                        {
                            case "0":
                                if (OnDisablePassword != null)
                                    OnDisablePassword(scaleName, scaleIp);
                                break;
                            case "1":
                                if (OnEnablePassword != null)
                                    OnEnablePassword(scaleName, scaleIp);
                                break;
                            case "2":
                            case "3":
                                string pass = Between(data, "D", ",$");
                                // Raised only when both the D field and a subscriber are present.
                                if (pass != null && OnChangePassword != null)
                                    OnChangePassword(scaleName, scaleIp, pass);
                                break;
                        }
                    }
                    break;
                case ClientResponse.GetDateTime:
                    string dateAndtime = Between(data, "D", ",$");
                    if (dateAndtime == null)
                        break;
                    // Underscores in the scale's text become spaces before the event is raised.
                    dateAndtime = dateAndtime.Replace("_", " ");

                    if (OnGetDateTime != null)
                        OnGetDateTime(scaleName, scaleIp, dateAndtime);
                    break;
                // These four codes end in a break and raise no event.
                case ClientResponse.SendAckFactorToScale:
                    break;
                case ClientResponse.AcceptConfigMode:
                    break;
                case ClientResponse.ExitConfugMode:
                    break;
                case ClientResponse.DeliveredPtoduct:
                    break;
                case ClientResponse.GetDisplay:
                    // Display values arrive bracketed: "D[1.250][300][375],$" yields
                    // "1.250][300][375", the replace turns it into "1.250-300-375", and the split
                    // gives three strings, passed in order as weight, unit price and total price.
                    // Fewer than three parts raises nothing, and parts after the third are
                    // ignored.
                    string display = Between(data, "D[", "],$");
                    if (display == null)
                        break;
                    display = display.Replace("][", "-");

                    string[] datas = display.Split(new char[] { '-' });
                    if (datas.Length < 3)
                        break;
                    if (OnGetDisplayFromScale != null)
                        OnGetDisplayFromScale(scaleName, scaleIp, datas[0], datas[1], datas[2]);
                    break;
                case ClientResponse.GetOneProductFromScale:
                    // The model is built only when someone listens, and a malformed message, which
                    // yields a null model, is dropped.
                    if (OnGetOneProductFromScale != null)
                    {
                        ProductModel product = CreateProductModel(scaleName, data);
                        if (product != null)
                            OnGetOneProductFromScale(scaleName, scaleIp, product);
                    }
                    break;
                case ClientResponse.GetProductListFromScale:
                    // A null list, caused by a missing S field or any bad type field, drops the
                    // whole message.
                    if (OnGetProductFromScale != null)
                    {
                        List<ProductModel> products = CreateProductModelList(scaleName, data);
                        if (products != null)
                            OnGetProductFromScale(scaleName, scaleIp, products);
                    }
                    break;
                default:
                    // Every code not listed above lands here, and the whole message is parsed as a
                    // factor; a message too short for CreateFactorModel is dropped.
                    FactorModel factorModel = CreateFactorModel(scaleName, data);
                    if (factorModel == null)
                        break;
                    // If a connection for this IP is found, it records the factor's memory number.
                    KarinClientThread client = GetClient(scaleIp);
                    if (client != null)
                        client.MemoryNumber = factorModel.MemoryNumber;

                    // The scale name passed on is field 3 of the factor, not the name parsed from
                    // field 0 above.
                    if (OnGetFactorFromScale != null)
                        OnGetFactorFromScale(factorModel.ScaleName, scaleIp, factorModel);
                    break;
            }
        }

        public void newconnection_OnClearAllMemory(string scaleName, string scaleIp)
        {
            if (OnClearAllMemory != null)
                OnClearAllMemory(scaleName, scaleIp);
        }

        /// <summary>
        /// Passes a connection's delivery report straight to OnDeliveredProductToKarinClient; Start
        /// subscribes this method on each new connection.
        /// </summary>
        public void newconnection_OnDeliveredProductToKarinClient(string scaleName, string scaleIp, ProductModel product)
        {
            if (OnDeliveredProductToKarinClient != null)
                OnDeliveredProductToKarinClient(scaleName, scaleIp, product);
        }

        /// <summary>
        /// Forwards the remote IP and port exactly as the connection reports them.
        /// </summary>
        void newconnection_OnConnectKarinClient(string scaleIp, string scalePort)
        {
            if (OnConnectKarinClient != null)
                OnConnectKarinClient(scaleIp, scalePort);
        }

        void newconnection_OnDisconnectKarinClient(string scaleIp, string scalePort)
        {
            if (OnDisconnectKarinClient != null)
                OnDisconnectKarinClient(scaleIp, scalePort);
        }

        /// <summary>
        /// Linear search of the shared connection list by exact string match on IP; it returns the
        /// first match, or null when no connection has that IP.
        /// </summary>
        KarinClientThread GetClient(string scaleIp)
        {
            return Connections.ListcConnectionThreads.FirstOrDefault(con => con.scaleIp.Equals(scaleIp));
        }

        #region Communication

        /// <summary>
        /// Each Communication method looks up the connection by IP with GetClient and forwards the
        /// call with the scale name. All of them return void, so any answer can surface only
        /// through the events raised when a message is decoded.
        /// </summary>
        public void GetDisplayInfo(string scaleName, string scaleIp)
        {
            KarinClientThread client = GetClient(scaleIp);
            client.GetDisplayInfo(scaleName);
        }

        public void GetUnReadFactorsFromScale(string scaleName, string scaleIp)
        {
            KarinClientThread client = GetClient(scaleIp);
            client.GetUnReadFactorsFromScale(scaleName);
        }

        public void SendProductListToScale(string scaleName, string scaleIp, List<ProductModel> productList)
        {
            KarinClientThread client = GetClient(scaleIp);
            client.SendProductListToScale(scaleName, productList);
        }

        /// <summary>
        /// startIndex and offset are forwarded as strings without any check.
        /// </summary>
        public void GetProductListFromScale(string scaleName, string scaleIp, string startIndex, string offset)
        {
            KarinClientThread client = GetClient(scaleIp);
            client.GetProductListFromScale(scaleName, startIndex, offset);
        }

        public void GetDateTime(string scaleName, string scaleIp)
        {
            KarinClientThread client = GetClient(scaleIp);
            client.GetDateTime(scaleName);
        }

        public void DisablePassword(string scaleName, string scaleIp)
        {
            KarinClientThread client = GetClient(scaleIp);
            client.DisablePassword(scaleName);
        }

        public void EnablePassword(string scaleName, string scaleIp)
        {
            KarinClientThread client = GetClient(scaleIp);
            client.EnablePassword(scaleName);
        }

        public void SetPassword(string scaleName, string scaleIp, string password)
        {
            KarinClientThread client = GetClient(scaleIp);
            client.SetPassword(scaleName, password);
        }

        public void GetPassword(string scaleName, string scaleIp)
        {
            KarinClientThread client = GetClient(scaleIp);
            client.GetPassword(scaleName);
        }

        public void GetScaleSerialNumber(string scaleName, string scaleIp)
        {
            KarinClientThread client = GetClient(scaleIp);
            client.GetScaleSerialNumber(scaleName);
        }

        public void GetPhone1(string scaleName, string scaleIp)
        {
            KarinClientThread client = GetClient(scaleIp);
            client.GetPhone1(scaleName);
        }

        public void GetPhone2(string scaleName, string scaleIp)
        {
            KarinClientThread client = GetClient(scaleIp);
            client.GetPhone2(scaleName);
        }

        public void GetPhone3(string scaleName, string scaleIp)
        {
            KarinClientThread client = GetClient(scaleIp);
            client.GetPhone3(scaleName);
        }

        public void GetHeaderLine1(string scaleName, string scaleIp)
        {
            KarinClientThread client = GetClient(scaleIp);
            client.GetHeaderLine1(scaleName);
        }

        public void GetHeaderLine2(string scaleName, string scaleIp)
        {
            KarinClientThread client = GetClient(scaleIp);
            client.GetHeaderLine2(scaleName);
        }

        public void GetFooterLine1(string scaleName, string scaleIp)
        {
            KarinClientThread client = GetClient(scaleIp);
            client.GetFooterLine1(scaleName);
        }

        public void GetFooterLine2(string scaleName, string scaleIp)
        {
            KarinClientThread client = GetClient(scaleIp);
            client.GetFooterLine2(scaleName);
        }

        public void SetPhone1(string scaleName, string scaleIp, string Phone1)
        {
            KarinClientThread client = GetClient(scaleIp);
            client.SetPhone1(scaleName, Phone1);
        }

        public void SetPhone2(string scaleName, string scaleIp, string Phone2)
        {
            KarinClientThread client = GetClient(scaleIp);
            client.SetPhone2(scaleName, Phone2);
        }

        public void SetPhone3(string scaleName, string scaleIp, string Phone3)
        {
            KarinClientThread client = GetClient(scaleIp);
            client.SetPhone3(scaleName, Phone3);
        }

        public void SetHeaderLine1(string scaleName, string scaleIp, string HeaderLine1)
        {
            KarinClientThread client = GetClient(scaleIp);
            client.SetHeaderLine1(scaleName, HeaderLine1);
        }

        public void SetHeaderLine2(string scaleName, string scaleIp, string HeaderLine2)
        {
            KarinClientThread client = GetClient(scaleIp);
            client.SetHeaderLine2(scaleName, HeaderLine2);
        }

        public void SetFooterLine1(string scaleName, string scaleIp, string FooterLine1)
        {
            KarinClientThread client = GetClient(scaleIp);
            client.SetFooterLine1(scaleName, FooterLine1);
        }

        public void SetFooterLine2(string scaleName, string scaleIp, string FooterLine2)
        {
            KarinClientThread client = GetClient(scaleIp);
            client.SetFooterLine2(scaleName, FooterLine2);
        }

        public void SetDailySaleState(string scaleName, string scaleIp, DailySaleStatus State)
        {
            KarinClientThread client = GetClient(scaleIp);
            // The enum is sent as its integer in decimal text, so a member with value 2 goes out
            // as "2".
            client.SetDailySaleState(scaleName, Convert.ToInt32(State).ToString());
        }

        public void GetProductByMemoryNumber(string scaleName, string scaleIp, string memoryNumber)
        {
            KarinClientThread client = GetClient(scaleIp);
            client.GetProductByMemoryNumber(scaleName, memoryNumber);
        }

        public void ClearProductFromScaleByMemoryNumber(string scaleName, string scaleIp, string MemoryNumber)
        {
            KarinClientThread client = GetClient(scaleIp);
            client.ClearProductFromScaleByMemoryNumber(scaleName, MemoryNumber);
        }

        public void FindFirstBlankMemoryNumber(string scaleName, string scaleIp, string startMemoryNumberFrom)
        {
            KarinClientThread client = GetClient(scaleIp);
            client.FindFirstBlankMemoryNumber(scaleName, startMemoryNumberFrom);
        }

        public void SetRealTimeClock(string scaleName, string scaleIp, string dateTime)
        {
            KarinClientThread client = GetClient(scaleIp);
            client.SetRealTimeClock(scaleName, dateTime);
        }

        public void ClearAllProductFromMemory(string scaleName, string scaleIp)
        {
            KarinClientThread client = GetClient(scaleIp);
            client.ClearAllMemory(scaleName);
        }
        #endregion Communication

        #region CreateMethods
        /// <summary>
        /// Reads a factor from the full message after removing every "@" and "$" and splitting on
        /// commas. It needs at least 11 fields, a field 1 of at least four characters and a field 2
        /// of at least six, else it returns null. Field 1 "1430" becomes Time "14:30" and field 2
        /// "123456" becomes Date "12/34/56"; fields 3 to 10 are copied as text.
        /// </summary>
        FactorModel CreateFactorModel(string scaleName, string data)
        {
            string[] datas = data.Replace("@", "").Replace("$", "").Split(new char[] { ',' });
            if (datas.Length < 11 || datas[1].Length < 4 || datas[2].Length < 6)
                return null;
            FactorModel fm = new FactorModel();
            fm.MemoryNumber = datas[0];
            fm.Time = datas[1].Substring(0, 2) + ":" + datas[1].Substring(2, 2);
            fm.Date = datas[2].Substring(0, 2) + "/" + datas[2].Substring(2, 2) + "/" + datas[2].Substring(4, 2);
            fm.ScaleName = datas[3];
            fm.Cashier = datas[4];
            fm.Number = datas[5];
            fm.SumTotal = datas[6];
            fm.ProductCount = datas[7];
            fm.Tax = datas[8];
            fm.Off = datas[9];
            fm.SumAll = datas[10];
            fm.Items = new List<FactorItemModel>();

            // Each pass pre-increments i five times, so the first item reads fields 12 to 16 and
            // the next reads 17 to 21, and a pass runs only while index i + 5 exists. With 17
            // fields one item is read and with 22 fields two; field 11 is never read, and a
            // trailing group of fewer than five fields is ignored.
            int i = 11;
            while (i + 5 < datas.Count())
                fm.Items.Add(new FactorItemModel()
                {
                    MemoryNumber = datas[++i],
                    WeightOrCount = datas[++i],
                    UnitPrice = datas[++i],
                    Price = datas[++i],
                    ProductCode = datas[++i]
                });

            return fm;
        }
        /// <summary>
        /// Builds a product list from a message that must contain an "S" followed later by a comma.
        /// After "@", "$", CR and LF are stripped and the brackets flattened, the text after the
        /// first "D", minus its last character, is split into groups of five: price, name, type,
        /// code and barcode. For example "D[10][Milk][1][22][333],$" becomes "D10,Milk,1,22,333,"
        /// and then the fields "10", "Milk", "1", "22", "333".
        /// </summary>
        List<ProductModel> CreateProductModelList(string scaleName, string data)
        {
            string MemoryNumber = Between(data, "S", ",");
            if (MemoryNumber == null)
                return null;

            data = data.Replace("@", "").Replace("$", "").Replace("\r", "").Replace("\n", "").Replace("][", ",").Replace("[", "").Replace("]", "");
            // Without any "D", IndexOf gives -1 and start becomes 0, so the whole text is used; a
            // "D" as the last character makes the length negative and returns null.
            int start = data.IndexOf('D') + 1;
            if (data.Length - start - 1 < 0)
                return null;
            // Drops the final character, which in the bracketed layout is the comma left over from
            // "],".
            data = data.Substring(start, data.Length - start - 1);

            string[] datas = data.Split(new char[] { ',' });
            List<ProductModel> products = new List<ProductModel>();
            int i = 0;
            // Each complete group of five becomes one product; a remainder of fewer than five
            // fields is ignored, and one unparseable type field discards the whole list.
            while (i + 5 <= datas.Length)
            {
                ProductType type;
                if (!TryGetProductType(datas[i + 2], out type))
                    return null;
                // MemoryNumber is the 1-based group position (i + 5) / 5, so i = 0 gives "1" and i
                // = 5 gives "2"; it is not a value sent by the scale.
                products.Add(new ProductModel()
                {
                    Price = datas[i],
                    Name = datas[i + 1],
                    Type = type,
                    Code = datas[i + 3],
                    BarCode = datas[i + 4],
                    MemoryNumber = ((i + 5) / 5).ToString(),
                    ScaleName = scaleName
                });
                i += 5;
            }
            return products;
        }
        /// <summary>
        /// Builds one product. It needs both an A field ending at ",D" and an S field ending at
        /// ",", else it returns null. The A value becomes MemoryNumber, and the rest is parsed as
        /// in CreateProductModelList but reads only the first five fields.
        /// </summary>
        ProductModel CreateProductModel(string scaleName, string data)
        {
            string MemoryNumber = Between(data, "A", ",D");
            string maxProduct = Between(data, "S", ",");
            if (MemoryNumber == null || maxProduct == null)
                return null;
            data = data.Replace("@", "").Replace("$", "").Replace("\r", "").Replace("\n", "").Replace("][", ",").Replace("[", "").Replace("]", "");
            int start = data.IndexOf('D') + 1;
            if (data.Length - start - 1 < 0)
                return null;
            data = data.Substring(start, data.Length - start - 1);

            string[] datas = data.Split(new char[] { ',' });
            ProductType type;
            // Fewer than five fields or a non-numeric type returns null; fields after the fifth
            // are ignored.
            if (datas.Length < 5 || !TryGetProductType(datas[2], out type))
                return null;
            return new ProductModel()
            {
                Price = datas[0],
                Name = datas[1],
                Type = type,
                Code = datas[3],
                BarCode = datas[4],
                MemoryNumber = MemoryNumber,
                ScaleName = scaleName
            };
        }
        /// <summary>
        /// Convert.ToInt32 throws FormatException on non-numeric text, unlike TryGetProductType,
        /// and the cast accepts any integer whether or not ProductType names it.
        /// </summary>
        ProductType GetProductType(string typ)
        {
            return (ProductType)Convert.ToInt32(typ);
        }
        /// <summary>
        /// When parsing fails, value stays 0, so type is still set to (ProductType)0 while false is
        /// returned, and the callers drop the record. Any parsed integer is cast without checking
        /// that it is a defined member.
        /// </summary>
        private static bool TryGetProductType(string typ, out ProductType type)
        {
            int value;
            bool parsed = int.TryParse(typ, out value);
            type = (ProductType)value;
            return parsed;
        }
        /// <summary>
        /// Returns the text between the first startMarker and the first endMarker, or null when
        /// that span has negative length, as happens when endMarker is absent or comes before
        /// startMarker. Between("x,A12,D9,$", "A", ",D") has start 3 and length 2, giving "12". A
        /// missing one-character startMarker leaves start at 0, so the span then runs from the
        /// beginning of data.
        /// </summary>
        private static string Between(string data, string startMarker, string endMarker)
        {
            int start = data.IndexOf(startMarker) + startMarker.Length;
            int length = data.IndexOf(endMarker) - start;
            return length < 0 ? null : data.Substring(start, length);
        }
        #endregion CreateMethods
    }
}
