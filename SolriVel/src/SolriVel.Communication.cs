/*
 * Talks to a scale either over TCP, when addressIP is non-empty, or over a serial port at 9600
 * baud, 8 data bits, no parity, one stop bit. Outgoing packets are converted with code page 1256.
 * The serial path reads replies in DataReceivedHandler, while the TCP path writes in Transmit and
 * then reads synchronously in DataReceivedHandlerIP2; both hand received text to BufferProcessing.
 * Busy flags shared across the class (MemoryManageBusy, DisplayBusy, AppendKalaBusy, PreFillBusy,
 * ConfigurationBusy, WaitingAck, ActivationBusy) decide whether an operation may start. The
 * IsReadyFor methods can pass an activation on to another busy state, and CRCTest and CRCTest2
 * check received packets in 5-byte groups.
 */
using System;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.IO.Ports;

namespace SolriVel
{
    public partial class SolriVel
    {

        #region    Functions      **********
        
        /// <summary>
        /// Returns true when the port is already open or opens now, and false when CommPort is
        /// empty or opening throws; every outcome is reported through SetErrComment with its own
        /// code.
        /// </summary>
        public bool OpenSerialPort()
        {
            bool result = true;
           
            try
            {
                // Reading IsOpen throws while mySerialPort is still null, and the catch turns that
                // into "not open" so the port is created below.
                result = mySerialPort.IsOpen;
            }
            catch
            {
                result = false;
            }  
            // An already open port is kept as it is, and its settings and handlers are not
            // touched.
            if (result)
            {
                isPortOpen = true;
                SetErrComment("OpenSerialPort111 : ", 2);
            }
            else
            {
                // An empty CommPort is reported with code 5 and the method returns false without
                // creating a port.
                if (CommPort == "")
                {
                    SetErrComment("OpenSerialPort222 : ", 5);
                }
                else
                {
                    try
                    {
                        // An existing SerialPort object is reused and only renamed, so properties
                        // not set below keep their earlier values.
                        if (mySerialPort == null)
                        {
                            mySerialPort = new SerialPort(CommPort);
                        }
                        else mySerialPort.PortName = CommPort;
                        mySerialPort.BaudRate = 9600;
                        mySerialPort.Parity = Parity.None;
                        mySerialPort.StopBits = StopBits.One;
                        mySerialPort.DataBits = 8;
                        mySerialPort.Handshake = Handshake.None;
                        // Reads time out after 4000 ms and writes after 500 ms; DTR and RTS start
                        // high.
                        mySerialPort.ReadTimeout = 4000;
                        mySerialPort.WriteTimeout = 500;
                        mySerialPort.DtrEnable = true;
                        mySerialPort.RtsEnable = true;
                        // The handler is attached and isActiveSerialPort is set before Open, so
                        // both stay in place even when Open throws and the method returns false.
                        mySerialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceivedHandler);
                        isActiveSerialPort = true;
                        mySerialPort.Open();
                        isPortOpen = true;
                        result = true;

                        SetErrComment("OpenSerialPort333 : " + CommPort, 0);

                    }
                    catch (Exception ex)
                    {
                        // A failed Open leaves result false and isPortOpen unchanged.
                        SetErrComment("OpenSerialPort444 : " + ex.Message, 1);
                    }
                }
            }
            return result;
        }

        #region  activate scale function  **********

        /// <summary>
        /// Refuses to start and returns false while any other operation holds a busy flag.
        /// Otherwise it sends the 10-byte activation command 0x13, returns the combined send
        /// result, and leaves ActivationBusy set.
        /// </summary>
        public bool ActivateScale(bool BeforeSale)
        {
            bool result = false;
            // The flags are tested in this order, so when several are set, the first one decides
            // the reported error code (40, 38, 37, 36, 35, then 27).
            if (MemoryManageBusy)
            {
                SetErrComment("13ActivateScale : ", 40);
            }
            else if (DisplayBusy)
            {
                SetErrComment("12ActivateScale : ", 38);
            }
            else if (AppendKalaBusy)
            {
                SetErrComment("11ActivateScale : ", 37);
            }
            else if (PreFillBusy)
            {
                SetErrComment("10ActivateScale : ", 36);
            }
            else if (ConfigurationBusy)
            {
                SetErrComment("9ActivateScale : ", 35);
            }
            else if (WaitingAck)
            {
                SetErrComment("8ActivateScale : ", 27);
            }
            else
            {

                byte activationCommandWithOutSale = 0;
                result = true;
                result = true;
                result = true;
                // State is reset before OCXBusy and ActivationBusy are raised, so the reset cannot
                // clear the flags this call sets.
                ResetOCX();
                ResetStatusForActivate();
                OCXBusy = true;
                ActivationBusy = true;
                Console.WriteLine("ActivationBusy11 = true");
                // The acknowledgement watcher starts before the packet goes out, so an answer that
                // arrives quickly can still be seen.
                Thread WaitForActivationAckThread = new Thread(WaitForActivationAck);
                WaitForActivationAckThread.Start();
                // CurrentCommand, the expected acknowledgement number and its length, and
                // SpecialDelay all come from the commands table entry for 0x13; other code uses
                // these values when matching the reply.
                sentCommandNumber = 0x13;
                CurrentCommand = sentCommandNumber;
                CurrentCommandLen = commands[sentCommandNumber].commandLen;
                CurrentAckNo = commands[sentCommandNumber].ackNo;
                CurrentAckLen = commands[sentCommandNumber].ackPackLen;
                SpecialDelay = (UInt16)commands[sentCommandNumber].specialDelay;
                // The data byte is 170 by default and 0 when BeforeSale is true.
                activationCommandWithOutSale = 170;
                if (BeforeSale)
                    activationCommandWithOutSale = 0;
                // The packet has two 5-byte groups, and each ends with the CRC of its four
                // preceding bytes. The header 00 00 13 01 is followed by its CRC, then the data
                // byte, three zeros and their CRC.
                byte[] buffer = new byte[10];
                buffer[0] = 00;
                buffer[1] = 00;
                buffer[2] = 0x13;
                buffer[3] = 01;
                buffer[4] = CRC(buffer[0], buffer[1], buffer[2], buffer[3]);
                buffer[5] = activationCommandWithOutSale;// 0 or 170
                buffer[6] = 0x00;
                buffer[7] = 0x00;
                buffer[8] = 0x00;
                buffer[9] = CRC(buffer[5], buffer[6], buffer[7], buffer[8]);
                // The bytes become chars through code page 1256, so sendTOcom gets one char per
                // byte.
                char[] buffer2 = Encoding.GetEncoding(1256).GetChars(buffer);
                result = sendTOcom(10, buffer2);
                result = TeminatingSendCommand(result);
                // The counter grows after any successful send, whatever BeforeSale was.
                if (result)
                    ActivateWithoutSaleNumber++;
                int currenttime = 0, current2time = 0, difference = 0;                
                // Milliseconds since midnight; for example, 01:02:03.004 gives (3600 + 120 + 3) *
                // 1000 + 4 = 3723004.
                currenttime = (DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second) * 1000 +
                    DateTime.Now.Millisecond;

                bool waitFinished = true;
                while (waitFinished)
                {                    
                    current2time = (DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second) * 1000 +
                DateTime.Now.Millisecond;
                    difference = current2time - currenttime;
                    // Passing midnight makes the raw difference about minus one day: 86399999
                    // followed by 1 gives -86399998, and adding 86400000 gives 2.
                    if (difference < -43200000)
                        difference += 86400000;
                    // A busy wait of just over 2 ms runs before OCXBusy is released.
                    if (difference > 2)
                        waitFinished = false;
                }
                // Only OCXBusy is cleared here; ActivationBusy stays true until other code, such
                // as an IsReadyFor method, clears it.
                OCXBusy = false;
            }
            return result;
        }

        #endregion

        /// <summary>
        /// With an IP address it returns DeAciveIPport's result. Otherwise it calls
        /// CloseConnection, and the return value stays false on that path.
        /// </summary>
        public bool DeActiveSerialPort()
        {
            bool WasDeactive = false;
            if (addressIP.Length > 0){
                WasDeactive = DeAciveIPport();
            }
            else { 
            bool result = true;
            CloseConnection();
            if (isPortOpen)
                result = false;
            }
            return WasDeactive;
        }

        /// <summary>
        /// Stores the message in ErrDetail and writes it to the log.
        /// </summary>
        private void SetErrDetail(string exceptionMessage)
        {
            ErrDetail = exceptionMessage;
            SaveLog("SetErrDetail : " + exceptionMessage);
        }

        /// <summary>
        /// Each call adds another DataReceived subscription, and each subscription runs
        /// DataReceivedHandler once per event, so callers must guard with isActiveSerialPort.
        /// </summary>
        void startSerailPort2()
        {
            mySerialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceivedHandler);
            isActiveSerialPort = true;
        }

        void startSerailPort()
        {
            mySerialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceivedHandler);
            isActiveSerialPort = true;
        }
        
        /// <summary>
        /// Activates the TCP link when addressIP is set. Otherwise it opens the serial port and
        /// makes sure the receive handler is attached, returning false when opening fails or
        /// throws.
        /// </summary>
        public bool ActiveSerialPort()
        {
            bool result = false;
            if(addressIP.Length > 0)
            {
             result = AciveIPport();
            }
            else {
            bool returnResult = true;
            SaveLog("isPortOpen=" + isPortOpen);
            try
            {
                if (OpenSerialPort())
                {
                    SaveLog("ActiveSerialPort777");
                    // When OpenSerialPort has just created and opened the port, it has already set
                    // isActiveSerialPort, so this branch only logs code 2.
                    if (isActiveSerialPort)
                    {
                        SetErrComment("ActiveSerialPort111 : ", 2);
                    }
                    else
                    {
                        try
                        {
                            SaveLog("ActiveSerialPort999");
                            // The thread is reached when the port was open but isActiveSerialPort
                            // was false. The thread only subscribes the handler and sets the flag,
                            // and this method does not wait for it.
                            Thread serialThread = new Thread(new ThreadStart(startSerailPort2));
                            SaveLog("ActiveSerialPort1000");
                            serialThread.Start();
                            SaveLog("ActiveSerialPort888");
                        }
                        catch (Exception ex)
                        {
                            SetErrComment("ActiveSerialPort222 : " + ex.Message, 1);
                            SetErrComment("ActiveSerialPort333 : " + ex.Message, 3);
                            returnResult = false;
                            SetErrDetail("ActiveSerialPort444 : " + ex.Message);
                        }
                    }
                }
                else
                {
                    // OpenSerialPort has already logged the reason; this adds code 1.
                    returnResult = false;
                    SetErrComment("ActiveSerialPort555 : ", 1);
                }
            }
            catch (Exception ex)
            {
                returnResult = false;
                SetErrDetail("ActiveSerialPort666 : " + ex.Message);
            }
            result = returnResult;
            }
            return result;

        }
        public void DataReceivedHandlerIP()
        {
            string indata = "";
            NetworkStream tcpStream = tcpClient.GetStream();
            bool weCanContinue = false;
        }

        /// <summary>
        /// Reads the reply after a TCP write and blocks until a stop condition is met. The
        /// parameter is not used; the stream is taken again from tcpClient into the field ns.
        /// </summary>
        public void DataReceivedHandlerIP2(NetworkStream _networkStream)
        {
            try
            {
                // If GetStream throws, the error is logged and ns keeps its previous value.
                ns = tcpClient.GetStream();
            }
            catch (Exception ex)
            { SaveLog("DataReceivedHandlerIP2 : tcpClient.GetStream() " + ex.Message); }
            
            byte[] receivebytes = new byte[1024];
            string indata = "";
            byte[] receivebuffer = new byte[1024];
            int offset = 0;
            // This is the start time for the 4000 ms limit, counted in milliseconds since
            // midnight.
            int currenttime = (DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second) * 1000 + DateTime.Now.Millisecond;
            int current2time = (DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second) * 1000 + DateTime.Now.Millisecond;
            int difference = 0;
            bool keepReading = true;
            int bytesRead = 0;
            int bytesRead2 = 0;

            while (keepReading)
            {
                try
                {
                    // Data is appended at offset, so the 1024-byte buffer fills across passes. The
                    // read blocks, so the time limit is only checked after a read returns.
                    bytesRead = ns.Read(receivebuffer, offset, receivebuffer.Length - offset);
                }
                catch (Exception ex)
                {
                    bytesRead = 0;
                    SaveLog("DataReceivedHandlerIP2 : bytesRead=0 " + ex.Message);
                }
                bytesRead2 += bytesRead;
                SaveLog("DataReceivedHandlerIP2 bytesRead : " + bytesRead);
                offset += bytesRead;

                // A read of zero bytes, or one that threw, marks the link inactive and throws.
                // Transmit catches this, so the whole send reports failure.
                if (bytesRead == 0)
                {
                    isActiveIPport = false;
                    SaveLog("DataReceivedHandlerIP2 : Exception : No more data available : bytesRead = 0");

                    throw new Exception("No more data available.");
                }
                try
                {                    
                    isActiveIPport = true;
                    // Only the bytes from this pass are decoded and handed on. For example, after
                    // 12 earlier bytes and 8 new ones, offset is 20 and the slice is bytes 12 to
                    // 19.
                    indata = Encoding.GetEncoding(1256).GetString(receivebuffer, offset - bytesRead2, bytesRead2);
                    dt = DateTime.Now;
                    // The tag passed with the text is date/long time/milliseconds/hash of the
                    // text.
                    string strOut = dt.ToShortDateString() + "/" + dt.ToLongTimeString() + "/"
                     + dt.Millisecond + "/" + indata.GetHashCode().ToString();
                    lastOnlineCheck = DateTime.Now;
                    BufferProcessing(dt, indata, strOut);
                }
                catch (Exception ex)
                { SaveLog("DataReceivedHandlerIP2 : Can not cal BufferProcessing : " + ex.Message); }                

                current2time = (DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second) * 1000 + DateTime.Now.Millisecond;
                difference =  current2time - currenttime;
                // Only a fall of over half a day is the clock passing midnight. The clock is read
                // in four parts, so a second turning between them gives a small fall for one pass.
                if (difference < -43200000)
                    difference += 86400000;
                // safety checks so we don't lock up - read thread will timeout 
                bytesRead2 = 0;
                // Outside an activation or a pending acknowledgement, a single read is enough.
                if (!ActivationBusy && !WaitingAck)
                {
                    keepReading = false;
                }
                // Any of these answer flags, set during BufferProcessing, ends the reading.
                if(SAnswered || SBusy || WrongAck || SValid)
                {
                    keepReading = false;                    
                    if (!ActivationBusy) 
                    keepReading = false;
                    else
                    bytesRead2 += bytesRead;
                }
                // A full buffer also ends the loop, because the next read would have no room.
                if (offset >= receivebuffer.Length)
                {
                    keepReading = false;
                }
                // The 4000 ms limit is measured from entry to this method, not from the last read.
                if (difference >= 4000)
                {
                    keepReading = false;
                }
                

                // Every pass, including the last, ends with a busy wait of just over 100 ms before
                // the next read or the return.
                int Wtime = 0, Wtime2 = 0, Wdifference = 0;
                Wtime = (DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second) * 1000 + DateTime.Now.Millisecond;
                bool waitFinished = true;
                while (waitFinished)
                {
                    Wtime2 = (DateTime.Now.Hour * 3600 + DateTime.Now.Minute * 60 + DateTime.Now.Second) * 1000 + DateTime.Now.Millisecond;
                    Wdifference = Wtime2 - Wtime;
                    if (Wdifference < -43200000)
                        Wdifference += 86400000;
                    if (Wdifference > 100)
                        waitFinished = false;
                }                
            }
        }

        private bool SendByNet(char[] buffer2)
        {
            bool isSentSuccessful = false;
            try
            {                
                TcpClient tcpclnt = new System.Net.Sockets.TcpClient();
                tcpclnt.Connect(IPAddress.Parse(addressIP), int.Parse(addressIPport));
                NetworkStream serverStream = tcpclnt.GetStream();
                serverStream.Close();
                tcpclnt.Close();
            }
            catch (Exception)
            {
            }
            return true;
        } 
        

        /// <summary>
        /// Starts the WaitingAck watcher, writes the bytes to ns, and then reads the reply on the
        /// same thread, so it returns only after DataReceivedHandlerIP2 finishes. The char buffer
        /// is not used.
        /// </summary>
        private bool Transmit(char[] buffer,byte[] buffer2, String strOut1256 )
        {
            Thread WaitForWaitingAckThread = new Thread(WaitForWaitingAck);
            WaitForWaitingAckThread.Start();
            bool isSentSuccessful = false;
            try
            {
                try
                {
                    bool allowToWrite = true;
                    if (allowToWrite)
                    {
                        // Success and lastOnlineCheck are set before reading, but an exception
                        // from the read still turns the result false.
                        ns.Write(buffer2, 0, buffer2.Length);
                        SetErrComment("Transmit : " + strOut1256, 22);
                        isSentSuccessful = true;
                        lastOnlineCheck = DateTime.Now;
                        DataReceivedHandlerIP2(ns);
                    }
                }
                catch (Exception ex) 
                {
                    // Write failures and a closed link both end up here with code 23.
                    isSentSuccessful = false;
                    SetErrComment("Transmit : " + strOut1256 + " : " + ex.Message, 23);
                }
            }
            catch (Exception ex)
            { SaveLog("Transmit : Can not create networkStream : " + ex.Message); }
            
            return isSentSuccessful;

        }

        /// <summary>
        /// Sends chOut over TCP or serial and returns whether the write went through. On TCP the
        /// reply is also read before returning; on serial it arrives later through
        /// DataReceivedHandler.
        /// </summary>
        public bool SendCommandAndGetResponse(byte packetlength, char[] chOut)
        {
            bool result = false;
            // Each char becomes one byte through code page 1256. strOut1256 is the decimal form,
            // for example "0-0-19-1-", used in log and error messages.
            byte[] buffer2 = Encoding.GetEncoding(1256).GetBytes(chOut);
            string strOut1256 = convertPByteToString(buffer2);
            string strOut = convertPByteToString(Encoding.ASCII.GetBytes(chOut));
            string OutString = new String(chOut);            
            buffer2 = Encoding.GetEncoding(1256).GetBytes(OutString);
            string strOut1 = "";

            // WaitingAck is raised only when no activation is running, so an activation is tracked
            // by ActivationBusy alone.
            if (!WaitingAck && !ActivationBusy)
            {
                WaitingAck = true;
                SaveLog("نرم افزار به حالت انتظار پاسخ رفت");
            }
            if (addressIP.Length > 0)
            {
                // When the TCP link is inactive, nothing is sent and the result stays false.
                if (isActiveIPport)
                {
                    byte[] buffer = new byte[1024];
                    int i = 0;
                    try
                    {
                        if (Transmit(chOut, buffer2, strOut1256))
                            result = true;
                    }
                    catch (Exception ex)
                    {
                        SaveLog(strOut1256 + "  :  Error in writing data : " + ex.Message);
                    }
                }
                else
                {
                    SaveLog("Scale is not active");
                }

            }
            else {
            
            try
            {
                // The first five bytes go out one at a time with RTS high and 1 ms pauses. RTS
                // then drops for the rest, and it is raised again afterwards. For example,
                // packetlength 10 sends bytes 0–4 high and 5–9 low.
                mySerialPort.RtsEnable = true;

                for (int i = 0; i < 5; i++)
                {
                    mySerialPort.Write(buffer2, i, 1);
                    Thread.Sleep(1);
                }
mySerialPort.RtsEnable = false;
                // At least five bytes are always written. A packetlength larger than the encoded
                // buffer makes Write throw after some bytes have already gone out.
                for (int i = 5; i < packetlength; i++)
                {
                    mySerialPort.Write(buffer2, i, 1);
                }
mySerialPort.RtsEnable = true;
                result = true;

                SetErrComment(strOut1256, 22);
            }
            catch (Exception ex)
            {
                // A failed write is reported with code 23 and returns false.
                SetErrComment(strOut1256 + " : " + ex.Message, 23);
            }

            }
            return result;
        }




        #endregion    Functions      ----------
        #region  check for IsReadyForReceive to other funtion  **********
        /// <summary>
        /// Returns false while display, AppendKala, prefill or configuration work is busy;
        /// WaitingAck is not checked. When ready during an activation, the activation becomes
        /// memory management. When ready with no activation, no flag is changed.
        /// </summary>
        public bool IsReadyForReceiveMemoryPacket()
        {
            bool returnResult = true;
            if (DisplayBusy || AppendKalaBusy || PreFillBusy || ConfigurationBusy)
            {
                returnResult = false;
            }
            // ActivationBusy is cleared and the new busy flag raised together, so the scale stays
            // marked busy.
            if ((returnResult && ActivationBusy))
            {
                ActivationBusy = false;
                MemoryManageBusy = true;
            }
            SaveLog("IsReadyForReceiveDisplayPacket : MemoryManageBusy=" + MemoryManageBusy + "DisplayBusy="
                + DisplayBusy + "AppendKalaBusy=" + AppendKalaBusy + "PreFillBusy="
                + PreFillBusy + "ConfigurationBusy=" + ConfigurationBusy + "WaitingAck=" + WaitingAck + "ActivationBusy="
                 + ActivationBusy);
            return returnResult;
        }

        /// <summary>
        /// Works like the memory check but excludes memory management instead of prefill; a pending
        /// activation turns into PreFillBusy.
        /// </summary>
        public bool IsReadyForReceivePreFill()
        {
            bool returnResult = true;
            if (MemoryManageBusy || AppendKalaBusy
                || DisplayBusy || ConfigurationBusy)
            {
                returnResult = false;
            }
            if ((returnResult && ActivationBusy))
            {
                ActivationBusy = false;
                PreFillBusy = true;
            }
            SaveLog("IsReadyForReceiveDisplayPacket : MemoryManageBusy=" + MemoryManageBusy + "DisplayBusy="
            + DisplayBusy + "AppendKalaBusy=" + AppendKalaBusy + "PreFillBusy="
            + PreFillBusy + "ConfigurationBusy=" + ConfigurationBusy + "WaitingAck=" + WaitingAck + "ActivationBusy="
             + ActivationBusy);
            return returnResult;
        }
        /// <summary>
        /// Works like the memory check but excludes memory management instead of display; a pending
        /// activation turns into DisplayBusy.
        /// </summary>
        public bool IsReadyForReceiveDisplayPacket()
        {
            bool returnResult = true;
            if (MemoryManageBusy 
                || AppendKalaBusy || PreFillBusy||ConfigurationBusy)
            {
                returnResult = false;
            }
            if ((returnResult && ActivationBusy))
            {
                ActivationBusy = false;
                DisplayBusy = true;
            }
            SaveLog("IsReadyForReceiveDisplayPacket : MemoryManageBusy=" + MemoryManageBusy + "DisplayBusy="
                + DisplayBusy + "AppendKalaBusy=" + AppendKalaBusy + "PreFillBusy="
                + PreFillBusy + "ConfigurationBusy=" + ConfigurationBusy + "WaitingAck=" + WaitingAck + "ActivationBusy="
                 + ActivationBusy);
            return returnResult;
        }

        /// <summary>
        /// Returns true only when none of the listed flags, including WaitingAck, is set; the local
        /// name is the reverse of its meaning. ActivationBusy and InputBusy are logged but not
        /// tested, and no flag is changed.
        /// </summary>
        public bool IsReadyForReceiveSalePacket()
        {
            bool isNowBusy = true;
            if (MemoryManageBusy || DisplayBusy
                || AppendKalaBusy || PreFillBusy || ConfigurationBusy || WaitingAck)
                isNowBusy = false;

            SaveLog("IsReadyForReceiveSalePacket : MemoryManageBusy=" + MemoryManageBusy + "DisplayBusy=" + DisplayBusy + "AppendKalaBusy="
                + AppendKalaBusy + "PreFillBusy=" + PreFillBusy + "ConfigurationBusy=" + ConfigurationBusy + "WaitingAck=" + WaitingAck + "InputBusy="
                + InputBusy + "ActivationBusy=" + ActivationBusy);

            return isNowBusy;
        }

        #endregion
        /// <summary>
        /// Runs when the SerialPort raises DataReceived, on a thread other than the caller's. It
        /// drains all waiting input into the field indata and passes the text to BufferProcessing.
        /// </summary>
        public void DataReceivedHandler(
                    object sender,
                    SerialDataReceivedEventArgs e)
        {
            SerialPort sp = (SerialPort)sender;
            // ReadExisting decodes with the port's Encoding, so it is set to code page 1256 to
            // match the outgoing packets.
            sp.Encoding = Encoding.GetEncoding(1256);
            SaveLog("Start Data Receive Handle");
            
            string strOut = "";
            string strOut2 = "";
            string SmallIndata = "";
            Console.WriteLine("sp.BytesToRead : " + sp.BytesToRead);
            // More bytes may arrive during the loop, so it keeps reading until BytesToRead reaches
            // zero. strOut and the time tag always follow the latest total.
            while (sp.BytesToRead > 0)
            {
                SmallIndata = sp.ReadExisting();
                Console.WriteLine("Bytes is Read : " + SmallIndata.Length);
                indata += SmallIndata;
                strOut = indata;
                isPortOpen = true;
                dt = DateTime.Now;
                strOut2 = dt.ToShortDateString() + "/" + dt.ToLongTimeString() + "/"
                    + dt.Millisecond + "/" + indata.GetHashCode().ToString();
                lastOnlineCheck = DateTime.Now;
                Console.WriteLine("sp.BytesToRead : " + sp.BytesToRead);
            }
            if (indata.Length > 0)
            {
                SaveLog("input data     :   " + SmallIndata.Length);
                SaveLog("send input buffer   :   " + strOut.Length);
                // After the loop, strOut equals indata, so indata is emptied and the whole text
                // goes on. If no bytes were waiting, strOut is empty and earlier text in indata is
                // kept.
                if (indata.Length > strOut.Length)
                    indata = indata.Substring(strOut.Length);
                else indata = "";                
                BufferProcessing(dt, strOut, strOut2);
            }
            SaveLog("End Data Receive Handle");
        }

        /// <summary>
        /// Writes each byte in decimal followed by a hyphen: {0, 19, 1} gives "0-19-1-", and an
        /// empty array gives "".
        /// </summary>
        private string convertPByteToString(byte[] p)
        {
            string s = "";
            for (int i = 0; i <  p.Length; i++)
            {
                s += p[i].ToString() + "-";
            }
            return s;
        }

        /// <summary>
        /// Checks that the header's fifth byte is the CRC of its first four, then checks each
        /// 5-byte group of inputstr the same way. The number of groups comes from the length byte
        /// input[3].
        /// </summary>
        private bool CRCTest2(byte[] input, string inputstr)
        {
            bool result = true;
            int j1 = input[3];
            // The integer division has already rounded down, and the remainder test rounds up. For
            // example, 6 gives 6/4 = 1 plus 1, so 2 groups and 10 bytes.
            j1 = (int)(Math.Floor((double)(j1 / 4)));
            if ((input[3] % 4)>0)
                    j1 = j1+1;
            int j = j1;
            j1 = j1 * 5;
            byte[] bytesInstr = Encoding.GetEncoding(1256).GetBytes(inputstr.ToCharArray());
            
            // A header CRC mismatch makes the result false without checking any groups.
            if (input[4] == CRC(input[0], input[1], input[2], input[3]))
            {
                // When inputstr is shorter than the groups need, the groups are not checked and
                // the result stays true.
                if (inputstr.Length >= j1)
                {
                    for (int s = 0; s < j; s++)
                    {
                        if (bytesInstr[4 + (s * 5)] != CRC(bytesInstr[s * 5],
                         bytesInstr[1 + (s * 5)], bytesInstr[2 + (s * 5)], bytesInstr[3 + (s * 5)]))
                            result = false;
                    }
                }
            }
            else result = false;
            return result;
        }

        /// <summary>
        /// Works like CRCTest2 without the header check or the length guard. inputstr must supply
        /// the needed bytes, or the indexing throws.
        /// </summary>
        private bool CRCTest(byte[] input, string inputstr)
        {
            bool result = true;
            int j1 = input[3];
            j1 = (int)(Math.Floor((double)(j1 / 4)));
            if ((input[3] % 4) > 0)
                j1 = j1 + 1;
            int j = j1;
            j1 = j1 * 5;

            byte[] bytesInstr = Encoding.GetEncoding(1256).GetBytes(inputstr.ToCharArray());
            // Group s covers bytes s*5 to s*5+4; any one mismatch makes the result false.
            for (int s = 0; s < j; s++)
	        {
                if (bytesInstr[4 + (s * 5)] != CRC(bytesInstr[s * 5],
                 bytesInstr[1 + (s * 5)], bytesInstr[2 + (s * 5)], bytesInstr[3 + (s * 5)]))
                 result = false;
	        }
            return result;
        }
    }
}
