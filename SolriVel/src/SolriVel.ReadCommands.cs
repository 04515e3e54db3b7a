/*
 * Builds and sends read and write command packets to a scale through SendCommandAndGetResponse,
 * and also provides string helpers and a capped in-memory log. Each command method first checks
 * the busy flags, with isReadyForSendCommand or with isReadyForSendRDM, which polls for up to 5 s.
 * It then loads the command's length, ack and delay from the commands table through
 * InitializForSendCommand and builds a packet: a 5-byte header (two zero bytes, command number,
 * length, CRC), optionally followed by groups of four data bytes, each closed by a CRC. The packet
 * is encoded with code page 1256 into chars, sent, and the send result is passed to
 * TeminatingSendCommand. That method waits in WaitForResponse for SAnswered, SBusy, WrongAck or
 * SValid, maps the outcome to an error code through SetErrComment, and clears OCXBusy so the next
 * command can run.
 */
using System;
using System.Text;
using System.Net.Sockets;
using System.ComponentModel;

namespace SolriVel
{
    public partial class SolriVel
    {
        /// <summary>
        /// Maps a scale key code to text. The code indexes Scale2ShopDir, which FillScal2ShopDir
        /// fills, and the resulting byte is decoded with code page 1256 into a one-character
        /// string. Key 0x2E is handled apart and decodes a fixed two-byte sequence, which gives two
        /// characters. Codes from 0x2F to 0xFF land on the table's default value of 32.
        /// </summary>
        public string ConvertScal2ShopDir(byte KeyID)
        {
            string strKeyboardChar = "";

            if (KeyID != 0x2E)
            {
                byte[] msg = new byte[1] { Scale2ShopDir[KeyID] };
                Char[] AsciiChars = Encoding.GetEncoding(1256).GetChars(msg);
                strKeyboardChar = Encoding.GetEncoding(1256).GetString(msg);
            }

            else
            {
                byte[] msg = new byte[2] { 0xE1, 0xC7 };
                Char[] AsciiChars = Encoding.GetEncoding(1256).GetChars(msg);
                strKeyboardChar = Encoding.GetEncoding(1256).GetString(msg);

            }
            return strKeyboardChar;
        }
        /// <summary>
        /// Left-pads a trimmed string with zeros up to L characters, so "  42" with L=4 becomes
        /// "0042". A string already longer than L is returned trimmed but not cut.
        /// </summary>
        public string IncreaseStrLen(string Str, byte L)
        {
            string strMsg = (Str).Trim();
            if (strMsg.Length == L)
            {
                // When the trimmed text already has length L, the untrimmed argument is returned,
                // so surrounding spaces survive in this case only.
                strMsg = Str;
            }
            else
            {
                // Each pass adds one "0" that Trim cannot remove, so the loop runs L minus the
                // current length times.
                for (; strMsg.Length < L; )
                {
                    strMsg = ("0" + (strMsg)).Trim();
                }
            }

            return strMsg;
        }
        /// <summary>
        /// Zero-pads a clock part to 2 or 3 digits, so (7, 3) gives "007" and (45, 2) gives "45".
        /// Any other count yields an empty string, and values already wider than count are returned
        /// unchanged.
        /// </summary>
        private string FixFormatDate(int input, int count)
        {
            string theOutPut = "";
            if (count == 2)
            {
                if (input < 10)
                    theOutPut = "0" + input;
                else
                    theOutPut = input.ToString();
            }
            if (count == 3)
            {
                if (input < 10)
                    theOutPut = "00" + input;
                else if (input < 100)
                    theOutPut = "0" + input;
                else
                    theOutPut = input.ToString();

            }
            return theOutPut;
        }

        /// <summary>
        /// Adds a timestamped entry to logList only when the message starts with "Log". Every other
        /// message returns at once without touching the counter or the list.
        /// </summary>
        public void SaveLog(string logMessage)
        {
            string Address = "";
            if (logMessage.IndexOf("Log") == 0)
            {
                // The counter rises before the entry is built, so the recorded entry, or the error
                // entry written by the catch block, carries the incremented value.
                LogSerialNumbe++;
                try
                {
                    // Caps the list: once it holds more than 500 entries the oldest 200 are
                    // dropped, so 501 entries become 301 before the new one is added.
                    if (logList.Count > 500)
                    {
                        logList.RemoveRange(0, 200);
                    }
                    // Entries name the network address when addressIP is non-empty, and the serial
                    // port name otherwise.
                    if (addressIP.Length > 0) Address = addressIP;
                    else Address = CommPort;
                    Log l = new Log();
                    // Time of day as hh:mm:ss:fff on a 24-hour clock, so 09:05:03 plus 7 ms
                    // becomes "09:05:03:007".
                    l.logDateTime = FixFormatDate((DateTime.Now.Hour), 2) + ":" + FixFormatDate((DateTime.Now.Minute), 2) + ":" + FixFormatDate((DateTime.Now.Second), 2) + ":" + FixFormatDate((DateTime.Now.Millisecond), 3);
                    l.ScaleAddress = Address;
                    l.logMessage = logMessage;
                    l.serialNumber = LogSerialNumbe;
                    if (l != null) logList.Add(l);
                }
                catch (Exception exp)
                {
                    // If building or adding the entry throws, the exception message is logged in
                    // its place under the same serial number. A second failure here is swallowed.
                    try
                    {
                        Log l1 = new Log();
                        l1.logDateTime = FixFormatDate((DateTime.Now.Hour), 2) + ":" + FixFormatDate((DateTime.Now.Minute), 2) + ":" + FixFormatDate((DateTime.Now.Second), 2) + ":" + FixFormatDate((DateTime.Now.Millisecond), 3);
                        l1.ScaleAddress = Address;
                        l1.logMessage = exp.Message;
                        l1.serialNumber = LogSerialNumbe;
                        if (l1 != null) logList.Add(l1);
                    }
                    catch
                    { }
                }
            }
        }
        /// <summary>
        /// Builds the 256-slot table that ConvertScal2ShopDir reads. Every slot starts at 32, then
        /// codes 0x00 to 0x2D get their own byte values.
        /// </summary>
        private void FillScal2ShopDir()
        {
            int i;
            for (i = 0; i < 256; i++)
                Scale2ShopDir[i] = 32;
            Scale2ShopDir[0x00] = 0x30;
            Scale2ShopDir[0x01] = 0x31;
            Scale2ShopDir[0x02] = 0x32;
            Scale2ShopDir[0x03] = 0x33;
            Scale2ShopDir[0x04] = 0x34;
            Scale2ShopDir[0x05] = 0x35;
            Scale2ShopDir[0x06] = 0x36;
            Scale2ShopDir[0x07] = 0x37;
            Scale2ShopDir[0x08] = 0x38;
            Scale2ShopDir[0x09] = 0x39;
            Scale2ShopDir[0x0A] = 0xC2;
            Scale2ShopDir[0x0B] = 0xC7;
            if (Model == 3)
            {
                Scale2ShopDir[0x0A] = 0xC2;
                Scale2ShopDir[0x0B] = 0xC7;
            }
            Scale2ShopDir[0x0C] = 0xC8;
            Scale2ShopDir[0x0D] = 0x81;
            Scale2ShopDir[0x0E] = 0xCA;
            Scale2ShopDir[0x0F] = 0xCB;
            Scale2ShopDir[0x10] = 0xCC;
            Scale2ShopDir[0x11] = 0x8D;
            Scale2ShopDir[0x12] = 0xCD;
            Scale2ShopDir[0x13] = 0xCE;
            Scale2ShopDir[0x14] = 0xCF;
            Scale2ShopDir[0x15] = 0xD0;
            Scale2ShopDir[0x16] = 0xD1;
            Scale2ShopDir[0x17] = 0xD2;
            Scale2ShopDir[0x18] = 0x8E;
            Scale2ShopDir[0x19] = 0xD3;
            Scale2ShopDir[0x1A] = 0xD4;
            Scale2ShopDir[0x1B] = 0xD5;
            Scale2ShopDir[0x1C] = 0xD6;
            Scale2ShopDir[0x1D] = 0xD8;
            Scale2ShopDir[0x1E] = 0xD9;
            Scale2ShopDir[0x1F] = 0xDA;
            Scale2ShopDir[0x20] = 0xDB;
            Scale2ShopDir[0x21] = 0xDD;
            Scale2ShopDir[0x22] = 0xDE;
            Scale2ShopDir[0x23] = 0x98;
            Scale2ShopDir[0x24] = 0x90;
            Scale2ShopDir[0x25] = 0xE1;
            Scale2ShopDir[0x26] = 0xE3;
            Scale2ShopDir[0x27] = 0xE4;
            Scale2ShopDir[0x28] = 0xE6;
            Scale2ShopDir[0x29] = 0xE5;
            Scale2ShopDir[0x2A] = 0xED;
            Scale2ShopDir[0x2B] = 0xED;
            Scale2ShopDir[0x2C] = 0x20;
            Scale2ShopDir[0x2D] = 0xDC;

        }
        /// <summary>
        /// Spins without sleeping until WaitingAck clears or about 4000 ms pass. On timeout it
        /// reports error 10 and clears WaitingAck itself, and in both cases it clears OCXBusy.
        /// </summary>
        private void WaitForWaitingAck()
        {
            int FirstLoop=0;
            int CurrentLoop = 0;
            int WaitingLoop = 0;


            // Milliseconds since midnight, built from the current hour, minute, second and
            // millisecond, so 01:00:00.250 gives 3,600,250.
            FirstLoop = ((DateTime.Now.Hour * 3600) +
                (DateTime.Now.Minute * 60) + DateTime.Now.Second) * 1000 + DateTime.Now.Millisecond; 

            bool ItIsWaiting = true;
            while (ItIsWaiting)
            {
                CurrentLoop = ((DateTime.Now.Hour * 3600) +
             (DateTime.Now.Minute * 60) + DateTime.Now.Second) * 1000 + DateTime.Now.Millisecond;

                // The flag is checked before the time. A flag seen cleared in the same pass that
                // passes 4000 ms still counts as success, because ItIsWaiting is already false
                // when the loop breaks.
                if (!WaitingAck) ItIsWaiting = false;

                WaitingLoop = CurrentLoop - FirstLoop;  
                // Only a fall of over half a day is the clock passing midnight. The clock is read
                // in four parts, so a second turning between them gives a small fall for one pass.
                if (WaitingLoop < -43200000) WaitingLoop += 86400000;
                
                if (WaitingLoop > 4000)
                {
                    break;
                }
                
            }

            // ItIsWaiting can still be true here only after the timeout break.
            if (ItIsWaiting)
            {
                SetErrComment("WaitForWaitingAck : ", 10);
                WaitingAck = false;
            }
            OCXBusy = false;



        }

        /// <summary>
        /// Same spin-wait as WaitForWaitingAck but on ActivationBusy. A timeout reports error 33
        /// and clears ActivationBusy, and OCXBusy is cleared either way.
        /// </summary>
        private void WaitForActivationAck()
        {
            int FirstLoop = 0;
            int CurrentLoop = 0;
            int WaitingLoop = 0;

            FirstLoop = ((DateTime.Now.Hour * 3600) +
                (DateTime.Now.Minute * 60) + DateTime.Now.Second) * 1000 + DateTime.Now.Millisecond;

            bool ItIsWaiting = true;
            while (ItIsWaiting)
            {
                CurrentLoop = ((DateTime.Now.Hour * 3600) +
             (DateTime.Now.Minute * 60) + DateTime.Now.Second) * 1000 + DateTime.Now.Millisecond;

                if (!ActivationBusy) ItIsWaiting = false;

                WaitingLoop = CurrentLoop - FirstLoop;
                // Worked case: a start at 23:59:59.500 (86,399,500) and a reading at 00:00:00.300
                // (300) give -86,399,200, and adding 86,400,000 yields 800.
                if (WaitingLoop < -43200000) WaitingLoop += 86400000;

                if (WaitingLoop > 4000)
                {
                    break;
                }
            }

            if (ItIsWaiting)
            {
                SetErrComment("", 33);
                ActivationBusy = false;
            }
            OCXBusy = false;
        }

        /// <summary>
        /// Normalises a serial number to ten characters, or returns "" when it cannot. Surrounding
        /// spaces and a leading PreBar prefix are removed first. What remains must be either six
        /// digits, which get "0000" appended, or ten characters that are digits everywhere except a
        /// '-' at index 6.
        /// </summary>
        public string TrueSerial(string SerialNo)
        {
            Byte PreBarCodeLen = 0;
            string strSerial = "";
            string Ch = "";
            string strSerialNo = SerialNo;
            strSerial = "";
            strSerialNo = strSerialNo.Trim();
            PreBarCodeLen = (byte)PreBar.Length;
            if (strSerialNo.IndexOf(PreBar) == 0)
            {
                strSerialNo = strSerialNo.Substring(PreBarCodeLen);
            }

            Byte L = (Byte)strSerialNo.Length;

            // Only lengths 6 and 10 pass, so a 7-character value returns "" without logging.
            if ((L < 6) || (L > 10) || ((L > 6) && (L < 10)))
            {
                return "";
            }
            else
            {
                bool itIsOk = true;
                if ((L == 6) || (L == 10))
                {
                    for (int J = 0; J < L; J++)
                    {
                        Ch = strSerialNo.Substring(J, 1);
                        // Index 6 exists only in the ten-character form, so a six-character serial
                        // must be all digits.
                        if (J == 6)
                        {
                            if (Ch != "-")
                            {
                                itIsOk = false;
                            }
                        }
                        else
                        {
                            if ("0123456789".IndexOf(Ch) < 0)
                            {
                                itIsOk = false;
                            }
                        }
                    }
                    // A failed character check leaves strSerial empty, so "" is also returned for
                    // bad characters. For example, "123456" gives "1234560000", "123456-789" is
                    // kept as it is, and "12345A" gives "".
                    if (itIsOk)
                    {
                        strSerial = strSerialNo;
                        if (L == 6)
                        {
                            strSerial += "0000";
                        }

                    }
                }
                SaveLog("TrueSerial" + strSerial);
                return strSerial;
            }
        }
        /// <summary>
        /// Sends command 8 as a bare 5-byte header and waits for its answer. The steps follow the
        /// order each command here uses: readiness check, InitializForSendCommand to set OCXBusy
        /// and the Current* fields, a header from the commands table entry, code page 1256
        /// encoding, send, then TeminatingSendCommand. When the scale is busy it returns false
        /// without sending.
        /// </summary>
        public Boolean ReadDescription()
        {
            Byte packetlength = 0;
            Boolean sendFlag = false;

            if(isReadyForSendCommand())
            {
                InitializForSendCommand(8);
                packetlength = 5;
                byte[] bufOut = new byte[packetlength];
                byte command = 8;
                bufOut[0] = 0x00;
                bufOut[1] = 0x00;
                bufOut[2] = command;
                bufOut[3] = commands[command].commandLen;
                // Each group of four bytes in a packet is followed by a CRC over those four bytes,
                // and the header is the first such group.
                bufOut[4] = CRC(bufOut[0], bufOut[1], bufOut[2], bufOut[3]);
                // Code page 1256 is a single-byte encoding, so the five bytes become five chars,
                // which matches packetlength.
                Char[] AsciiChars = Encoding.GetEncoding(1256).GetChars(bufOut);
                sendFlag = sendTOcom(packetlength, AsciiChars);
                sendFlag = TeminatingSendCommand(sendFlag);
            }
            
            return sendFlag;
        }
        /// <summary>
        /// Same header-only request as ReadDescription, for command 15.
        /// </summary>
        public Boolean ReadScaleInfo()
        {
            Byte packetlength = 0;
            Boolean sendFlag = false;

            if(isReadyForSendCommand())
            {
                InitializForSendCommand(15);
                packetlength = 5;

                byte[] bufOut = new byte[packetlength];
                byte command = 15;
                bufOut[0] = 0x00;
                bufOut[1] = 0x00;
                bufOut[2] = command;
                bufOut[3] = commands[command].commandLen;
                bufOut[4] = CRC(bufOut[0], bufOut[1], bufOut[2], bufOut[3]);
                Char[] AsciiChars = Encoding.GetEncoding(1256).GetChars(bufOut);
                sendFlag = sendTOcom(packetlength, AsciiChars);
                sendFlag = TeminatingSendCommand(sendFlag);
            }
            return sendFlag;
        }
        /// <summary>
        /// Spins without sleeping for up to 5000 ms until WaitingAck, ActivationBusy, InputBusy and
        /// OCXBusy have all cleared, and returns true as soon as they do. On timeout it logs and
        /// reports the first flag still set, checked in that order, with error 27, 8, 39 or 26 and
        /// returns false.
        /// </summary>
        public Boolean isReadyForSendRDM()
        {
            int allowedTimeDiff = 5000;

            Boolean Error = true;

            DateTime PrevTime = DateTime.Now;
            DateTime CurrTime;
            double timeDiff = 0;
            Boolean continueLoop = true;
            while (Error && continueLoop)
            {

                if (WaitingAck || ActivationBusy || InputBusy || OCXBusy) Error = true;
                else Error = false;

                CurrTime = DateTime.Now;
                timeDiff = (CurrTime - PrevTime).TotalMilliseconds;

                if (Error && timeDiff > allowedTimeDiff)
                {
                    continueLoop = false;
                }
            }

            // A flag can clear between the last poll and these checks; in that case the final
            // branch reports no error and the method returns true.
            if (Error)
            {
                if (WaitingAck)
                {
                    SaveLog("WaitingAck");
                    SetErrComment("", 27);
                }
                else
                {
                    if (ActivationBusy)
                    {
                        SaveLog("ActivationBusy");
                        SetErrComment("", 8);
                    }
                    else
                    {
                        if (InputBusy)
                        {
                            SaveLog("InputBusy");
                            SetErrComment("", 39);
                        }
                        else
                        {
                            if (OCXBusy)
                            {
                                SaveLog("OCXBusy");
                                SetErrComment("", 26);
                            }
                            else
                            {
                                SaveLog("No Error");
                                Error = false;
                            }
                        }
                    }
                }
            }
            if (Error) return false;
            else return true;
        }

        /// <summary>
        /// Checks readiness once, without waiting. It returns true only when WaitingAck,
        /// ActivationBusy and OCXBusy are all clear; otherwise it reports the first one set (error
        /// 27, 8 or 26) and returns false. InputBusy is not consulted here, unlike in
        /// isReadyForSendRDM.
        /// </summary>
        public Boolean isReadyForSendCommand()
        {
           
            // Despite the name, true in this variable means ready to send.
            Boolean Error = false;

                if (WaitingAck)
                {
                    Console.WriteLine("WaitingAck91");
                    SetErrComment("isReadyForSendCommand91", 27);
                }
                else
                {
                    if (ActivationBusy)
                    {
                        Console.WriteLine("ActivationBusy92");
                        SetErrComment("isReadyForSendCommand92", 8);
                    }
                    else
                    {
                        if (OCXBusy)
                        {
                            Console.WriteLine("OCXBusy94");
                            SetErrComment("isReadyForSendCommand94", 26);
                        }
                        else
                        {
                            SaveLog("isReadyForSendCommand95 : No Error");
                            Error = true;
                        }
                    }
                }
            return Error;
        }

        /// <summary>
        /// Works like InitializForSendCommand, except that it resets through ResetStatusForActivate
        /// instead of ResetStatus.
        /// </summary>
        private void InitializForSendRDMCommand(byte command)
        {
            ResetStatusForActivate();

            OCXBusy = true;

            CurrentCommand = command;
            CurrentCommandLen = commands[CurrentCommand].commandLen;
            CurrentAckNo = commands[CurrentCommand].ackNo;
            CurrentAckLen = commands[CurrentCommand].ackPackLen;
            SpecialDelay = (UInt16)commands[CurrentCommand].specialDelay;

        }
        /// <summary>
        /// Resets the answer state through ResetStatus, marks the component busy with OCXBusy, and
        /// copies the command's length, ack number, ack packet length and special delay from the
        /// commands table into the Current* fields and SpecialDelay. Each command method here calls
        /// it before sending and ends with TeminatingSendCommand, which clears OCXBusy again.
        /// </summary>
        private void InitializForSendCommand(byte command)
        {
            ResetStatus();

            OCXBusy = true;

            CurrentCommand = command;
            CurrentCommandLen = commands[CurrentCommand].commandLen;
            CurrentAckNo = commands[CurrentCommand].ackNo;
            CurrentAckLen = commands[CurrentCommand].ackPackLen;
            SpecialDelay = (UInt16)commands[CurrentCommand].specialDelay;

        }

        /// <summary>
        /// Closes a command. When the send succeeded it waits for the answer through
        /// WaitForResponse and returns that outcome; when the send failed it returns false without
        /// waiting. OCXBusy is cleared on every path, and the result is also kept in
        /// terminateCommand.
        /// </summary>
        private bool TeminatingSendCommand(bool flag)
        {
            bool Result = flag;

            if (flag)
            {
                if (WaitForResponse())
                {
                    Result = true;
                    OCXBusy = false;
                }
                else
                {
                    Result = false;
                    OCXBusy = false;
                }
            }
            else
            {
                OCXBusy = false;
            }

            terminateCommand = Result;
            
            return Result;
        }
        /// <summary>
        /// Header-only request for command 11, built and sent like ReadDescription.
        /// </summary>
        public Boolean ReadFactorNumber()
        {
            Byte packetlength = 0;
            Boolean sendFlag = false;
            if (isReadyForSendCommand())
            {
                InitializForSendCommand(11);
                packetlength = 5;
                byte[] bufOut = new byte[packetlength];
                byte command = 11;
                bufOut[0] = 0x00;
                bufOut[1] = 0x00;
                bufOut[2] = command;
                bufOut[3] = commands[command].commandLen;
                bufOut[4] = CRC(bufOut[0], bufOut[1], bufOut[2], bufOut[3]);
                Char[] AsciiChars = Encoding.GetEncoding(1256).GetChars(bufOut);
                sendFlag = sendTOcom(packetlength, AsciiChars);
                sendFlag = TeminatingSendCommand(sendFlag);
            }
            return sendFlag;
        }
        /// <summary>
        /// Header-only request for command 2. It refuses with error 41 and sends nothing unless
        /// protectState is set.
        /// </summary>
        [Browsable(false)]
        Boolean ReadLockTimer()
        {
            Byte packetlength = 0;
            Boolean sendFlag = false;

            if (!protectState)
            {
                SetErrComment("ReadLockTimer", 41);
                return sendFlag;
            }

            if(isReadyForSendCommand())
            {
                InitializForSendCommand(2);
                packetlength = 5;
                byte[] bufOut = new byte[packetlength];
                byte command = 2;
                bufOut[0] = 0x00;
                bufOut[1] = 0x00;
                bufOut[2] = command;
                bufOut[3] = commands[command].commandLen;
                bufOut[4] = CRC(bufOut[0], bufOut[1], bufOut[2], bufOut[3]);
                Char[] AsciiChars = Encoding.GetEncoding(1256).GetChars(bufOut);
                sendFlag = sendTOcom(packetlength, AsciiChars);
                sendFlag = TeminatingSendCommand(sendFlag);
            }
            
            return sendFlag;
        }
        /// <summary>
        /// Header-only request for command 5, with the same protectState gate and error 41 as
        /// ReadLockTimer.
        /// </summary>
        [Browsable(false)]
        Boolean ReadLockTimerPass()
        {
            Byte packetlength = 0;
            Boolean sendFlag = false;

            if (!protectState)
            {
                SetErrComment("ReadLockTimerPass", 41);
                return sendFlag;
            }

            if (isReadyForSendCommand())
            {
                InitializForSendCommand(5);
                packetlength = 5;
                byte[] bufOut = new byte[packetlength];
                byte command = 5;
                bufOut[0] = 0x00;
                bufOut[1] = 0x00;
                bufOut[2] = command;
                bufOut[3] = commands[command].commandLen;
                bufOut[4] = CRC(bufOut[0], bufOut[1], bufOut[2], bufOut[3]);
                Char[] AsciiChars = Encoding.GetEncoding(1256).GetChars(bufOut);
                sendFlag = sendTOcom(packetlength, AsciiChars);
                sendFlag = TeminatingSendCommand(sendFlag);
            }
            return sendFlag;
        }
        /// <summary>
        /// Header-only request for command 24, as in ReadDescription, with the readiness outcome
        /// written through SaveLog.
        /// </summary>
        public Boolean ReadDisplay()
        {
            Byte packetlength = 0;
            Boolean sendFlag = false;

            if (isReadyForSendCommand())
            {
                SaveLog("isReadyForSendCommand = true");
                
                InitializForSendCommand(24);
                packetlength = 5;
                byte[] bufOut = new byte[packetlength];
                byte command = 24;
                bufOut[0] = 0x00;
                bufOut[1] = 0x00;
                bufOut[2] = command;
                bufOut[3] = commands[command].commandLen;
                bufOut[4] = CRC(bufOut[0], bufOut[1], bufOut[2], bufOut[3]);
                Char[] AsciiChars = Encoding.GetEncoding(1256).GetChars(bufOut);
                sendFlag = sendTOcom(packetlength, AsciiChars);
                sendFlag = TeminatingSendCommand(sendFlag);
            }
            else
            {
                SaveLog("isReadyForSendCommand = false");
            }
                return sendFlag;
        }
        /// <summary>
        /// Header-only request for command 28, built and sent like ReadDescription.
        /// </summary>
        public Boolean ReadClockDate()
        {
            Byte packetlength = 0;
            Boolean sendFlag = false;
            if (isReadyForSendCommand())
            {
                InitializForSendCommand(28);
                packetlength = 5;
                byte[] bufOut = new byte[packetlength];
                byte command = 28;
                bufOut[0] = 0x00;
                bufOut[1] = 0x00;
                bufOut[2] = command;
                bufOut[3] = commands[command].commandLen;
                bufOut[4] = CRC(bufOut[0], bufOut[1], bufOut[2], bufOut[3]);
                Char[] AsciiChars = Encoding.GetEncoding(1256).GetChars(bufOut);
                sendFlag = sendTOcom(packetlength, AsciiChars);
                sendFlag = TeminatingSendCommand(sendFlag);
            }
            return sendFlag;

        }

        /// <summary>
        /// Header-only request for command 31. Without protectState it reports error 41 and sends
        /// nothing.
        /// </summary>
        [Browsable(false)]
        Boolean EraseE2prom()
        {
            Byte packetlength = 0;
            Boolean sendFlag = false;

            if (!protectState)
            {
                SetErrComment("EraseE2prom", 41);
                return sendFlag;
            }

            if(isReadyForSendCommand())
            {
                InitializForSendCommand(31);
                packetlength = 5;
                byte[] bufOut = new byte[packetlength];
                byte command = 31;
                bufOut[0] = 0x00;
                bufOut[1] = 0x00;
                bufOut[2] = command;
                bufOut[3] = commands[command].commandLen;
                bufOut[4] = CRC(bufOut[0], bufOut[1], bufOut[2], bufOut[3]);
                Char[] AsciiChars = Encoding.GetEncoding(1256).GetChars(bufOut);
                sendFlag = sendTOcom(packetlength, AsciiChars);
                sendFlag = TeminatingSendCommand(sendFlag);
            }
            return sendFlag;
        }
        /// <summary>
        /// Header-only request for command 32. Without protectState it reports error 41 and sends
        /// nothing.
        /// </summary>
        [Browsable(false)]
        Boolean DefaultEErom()
        {
            Byte packetlength = 0;
            Boolean sendFlag = false;

            if (!protectState)
            {
                SetErrComment("DefaultEErom", 41);
                return sendFlag;
            }

            if(isReadyForSendCommand())
            {
                InitializForSendCommand(32);
                packetlength = 5;
                byte[] bufOut = new byte[packetlength];
                byte command = 32;
                bufOut[0] = 0x00;
                bufOut[1] = 0x00;
                bufOut[2] = command;
                bufOut[3] = commands[command].commandLen;
                bufOut[4] = CRC(bufOut[0], bufOut[1], bufOut[2], bufOut[3]);
                Char[] AsciiChars = Encoding.GetEncoding(1256).GetChars(bufOut);
                sendFlag = sendTOcom(packetlength, AsciiChars);
                sendFlag = TeminatingSendCommand(sendFlag);
            }
            return sendFlag;
        }
        public Boolean ReadCalibInfo()
        {
            return false;
        }
        public Boolean SetScaleID()
        {
            return false;
        }
        /// <summary>
        /// Header-only request for command 35, built and sent like ReadDescription.
        /// </summary>
        public Boolean ReadWeight()
        {
            SaveLog("Start ReadWeight");

            Byte packetlength = 0;
            Boolean sendFlag = false;
            if(isReadyForSendCommand())
            {
                InitializForSendCommand(35);
                packetlength = 5;

                byte[] bufOut = new byte[packetlength];
                byte command = 35;
                bufOut[0] = 0x00;
                bufOut[1] = 0x00;
                bufOut[2] = command;
                bufOut[3] = commands[command].commandLen;
                bufOut[4] = CRC(bufOut[0], bufOut[1], bufOut[2], bufOut[3]);
                Char[] AsciiChars = Encoding.GetEncoding(1256).GetChars(bufOut);
                sendFlag = sendTOcom(packetlength, AsciiChars);
                sendFlag = TeminatingSendCommand(sendFlag);
            }
            return sendFlag;
        }
        /// <summary>
        /// Header-only request for command 33, built and sent like ReadDescription.
        /// </summary>
        public Boolean ReadManagerLock()
        {
            Byte packetlength = 0;
            Boolean sendFlag = false;
            if (isReadyForSendCommand())
            {
                InitializForSendCommand(33);
                packetlength = 5;
                byte[] bufOut = new byte[packetlength];
                byte command = 33;
                bufOut[0] = 0x00;
                bufOut[1] = 0x00;
                bufOut[2] = command;
                bufOut[3] = commands[command].commandLen;
                bufOut[4] = CRC(bufOut[0], bufOut[1], bufOut[2], bufOut[3]);
                Char[] AsciiChars = Encoding.GetEncoding(1256).GetChars(bufOut);
                sendFlag = sendTOcom(packetlength, AsciiChars);
                sendFlag = TeminatingSendCommand(sendFlag);
            }
            return sendFlag;
        }
        /// <summary>
        /// Header-only request for command 45, with log calls on start and on refusal.
        /// </summary>
        public Boolean ReadScaleVersionModel()
        {
            SaveLog("Start ReadScaleVersionModel");

            Byte packetlength = 0;
            Boolean sendFlag = false;
            if(isReadyForSendCommand())
            {
                InitializForSendCommand(45);
                packetlength = 5;
                byte[] bufOut = new byte[packetlength];
                byte command = 45;
                bufOut[0] = 0x00;
                bufOut[1] = 0x00;
                bufOut[2] = command;
                bufOut[3] = commands[command].commandLen;
                bufOut[4] = CRC(bufOut[0], bufOut[1], bufOut[2], bufOut[3]);
                Char[] AsciiChars = Encoding.GetEncoding(1256).GetChars(bufOut);
                sendFlag = sendTOcom(packetlength, AsciiChars);
                sendFlag = TeminatingSendCommand(sendFlag);
            }
            else
                SaveLog("ReadScaleVersionModel : دستور ارسال نشد");
            return sendFlag;
        }
        /// <summary>
        /// Header-only request for command 37, with log calls on start and on refusal.
        /// </summary>
        public Boolean ReadVersion()
        {
            SaveLog("Start ReadVersion");

            Byte packetlength = 0;
            Boolean sendFlag = false;

            if(isReadyForSendCommand())
            {
                InitializForSendCommand(37);
                packetlength = 5;
                byte[] bufOut = new byte[packetlength];
                byte command = 37;
                bufOut[0] = 0x00;
                bufOut[1] = 0x00;
                bufOut[2] = command;
                bufOut[3] = commands[command].commandLen;
                bufOut[4] = CRC(bufOut[0], bufOut[1], bufOut[2], bufOut[3]);
                Char[] AsciiChars = Encoding.GetEncoding(1256).GetChars(bufOut);
                sendFlag = sendTOcom(packetlength, AsciiChars);
                sendFlag = TeminatingSendCommand(sendFlag);
            }
            else
                SaveLog("ReadVersion : دستور ارسال نشد");

            return sendFlag;
        }
        /// <summary>
        /// Requests one memory slot with command 22 in a 10-byte packet. The packet holds the
        /// 5-byte header, then a group made of the slot number (high byte first), two zero bytes
        /// and their CRC. Readiness goes through isReadyForSendRDM, so this call can spin for up to
        /// 5 s waiting for the busy flags to clear.
        /// </summary>
        public Boolean ReadDirectMemory(ushort memoryNumber)
        {
            ushort _memoryNumber = memoryNumber;
            byte[] _memoryNumberh = new byte[2];
            // BitConverter follows the machine's byte order. On a little-endian machine index 1
            // holds the high byte, so slot 300 (0x012C) is sent as 0x01 and then 0x2C.
            _memoryNumberh = BitConverter.GetBytes(_memoryNumber);


            Boolean sendFlag = false;
            Byte packetlength = 0;

            if(isReadyForSendRDM())
            {
                byte command = 22;
                InitializForSendCommand(command);

                packetlength = 10;
                byte[] bufOut = new byte[packetlength];

                bufOut[0] = 0x00;
                bufOut[1] = 0x00;
                bufOut[2] = command;
                bufOut[3] = commands[command].commandLen;
                bufOut[4] = CRC(bufOut[0], bufOut[1], bufOut[2], bufOut[3]);
                bufOut[5] = _memoryNumberh[1];
                bufOut[6] = _memoryNumberh[0];
                bufOut[7] = 0x00;
                bufOut[8] = 0x00;
                bufOut[9] = CRC(bufOut[5], bufOut[6], bufOut[7], bufOut[8]);

                Char[] AsciiChars = Encoding.GetEncoding(1256).GetChars(bufOut);

                // terminateCommand is cleared before sending, and TeminatingSendCommand sets it
                // again from the outcome.
                terminateCommand = false;
                sendFlag = sendTOcom(packetlength, AsciiChars);

                sendFlag = TeminatingSendCommand(sendFlag);


            }
            return sendFlag;

        }

        /// <summary>
        /// Sends command 19 as a 10-byte packet: the header plus one data group, after waiting for
        /// readiness through isReadyForSendRDM. Here header byte 3 is the literal 1 rather than the
        /// length from the commands table.
        /// </summary>
        public Boolean ActivateScale2(Boolean beforeSale)
        {
            Boolean sendFlag = false;
            if(isReadyForSendRDM())
            {
                byte command = 19;
                InitializForSendCommand(command);
                byte packetlength = 10;
                byte[] bufOut = new byte[packetlength];
                byte _beforeSale = 0;
                if (beforeSale) _beforeSale = 0;
                bufOut[0] = 0x00;
                bufOut[1] = 0x00;
                bufOut[2] = 19;
                bufOut[3] = 0x01;
                bufOut[4] = CRC(bufOut[0], bufOut[1], bufOut[2], bufOut[3]);
                // The data group is this byte followed by three zero bytes and a CRC over the
                // four.
                bufOut[5] = _beforeSale;
                bufOut[6] = 0x00;
                bufOut[7] = 0x00;
                bufOut[8] = 0x00;
                bufOut[9] = CRC(bufOut[5], bufOut[6], bufOut[7], bufOut[8]);
                Char[] AsciiChars = Encoding.GetEncoding(1256).GetChars(bufOut);

                sendFlag = sendTOcom(packetlength, AsciiChars);

                sendFlag = TeminatingSendCommand(sendFlag);
            }
            return sendFlag;
        }
        /// <summary>
        /// Spins without sleeping for up to 4000 ms waiting for the response flags, then returns
        /// true only when SAnswered is set. Otherwise it reports one error by priority: SValid
        /// gives 7, SBusy 6, WrongAck 4 and a timeout 10. Error 3 is reported when the loop stopped
        /// on a flag that had cleared again before these checks.
        /// </summary>
        Boolean WaitForResponse()
        {
            int SpecialDelay1 = 7000;
            Boolean result = false;

            // WaitingAck is raised only outside activation, so isReadyForSendCommand and
            // isReadyForSendRDM see a command in flight.
            if(!ActivationBusy)
                WaitingAck = true;
            DateTime startTime=new DateTime();
            DateTime endTime=new DateTime();
            int timeForSend = 60 + SpecialDelay + 10 + 40 + SpecialDelay1;
            // This replaces the value computed above, so the timeout is 4000 ms whatever
            // SpecialDelay holds.
            timeForSend = 4000;
            Boolean continueLoop = true;
            startTime = DateTime.Now;
            double timeDiff = 0;
            Boolean isInSubLoop=false;
            Boolean isInActivationMode = ActivationBusy;
                        
            while (continueLoop)
            {
                // Nothing in this loop sets these flags; unless they change from outside the loop,
                // the wait ends only by the timeout.
                if (SAnswered || SBusy || WrongAck || SValid) continueLoop = false;

                endTime = DateTime.Now;
                timeDiff = (endTime - startTime).TotalMilliseconds;

                if (continueLoop)
                {
                    if (timeDiff > timeForSend) 
                    {
                        continueLoop = false;
                        isInSubLoop = true;
                    }
                }
            }
            if (SAnswered)
            {
                result = true;
            }
            else
            {
                if (SValid)
                {
                    SetErrComment("WaitForResponse1", 7);
                }
                else
                {
                    if (SBusy)
                    {
                        SetErrComment("WaitForResponse2", 6);
                    }
                    else
                    {
                        if (WrongAck)
                        {
                            SetErrComment("WaitForResponse3", 4);
                        }
                        else
                        {
                            if (isInSubLoop)
                            {
                                SetErrComment("WaitForResponse4", 10);
                            }
                            else
                            {
                                SetErrComment("WaitForResponse5", 3);
                            }
                        }
                    }
                }
            }

            // Clears the busy and wait flags and SValid on every path, so the next readiness check
            // passes. SAnswered, SBusy and WrongAck are left as they are.
            ActivationBusy = false;
            WaitingAck = false;
            OCXBusy = false;
            SValid = false;
            return result;
        }

        /// <summary>
        /// Passes the packet through to SendCommandAndGetResponse and returns its success flag
        /// unchanged.
        /// </summary>
        private bool sendTOcom(byte packetlength,Char[]chOut)
        {
            bool result = false;
            result = SendCommandAndGetResponse(packetlength,chOut);
            return result;
        }
        /// <summary>
        /// Writes model, version and serial number with command 17 in a 20-byte packet. It refuses
        /// with error 41 unless protectState is set. It reports error 5 when model or version is
        /// 0x10 or more, or when the serial does not normalise to ten characters through
        /// TrueSerial.
        /// </summary>
        [Browsable(false)]
        private Boolean WriteScaleInfo(byte model, byte version, string serialNumber)
        {
            Boolean Result = false;
            if(!protectState)
            {
                SetErrComment("WriteScaleInfo", 41);
                return Result;
            }
            string EncrErrorCode;
            byte[] _serialNumber = new byte[20];
            if ((model < 0x10) && (version < 0x10))
            {
                EncrErrorCode = TrueSerial(serialNumber);
                if (EncrErrorCode.Length == 10)
                {
                    // When the scale stays busy past isReadyForSendRDM's wait, this returns false
                    // directly, without passing through TeminatingSendCommand.
                    if(isReadyForSendRDM())
                        InitializForSendCommand(17);
                    else
                        return Result;


                    byte command = 17;
                    byte packetlength;
                    packetlength=20;
				   _serialNumber[0] = 0x00;
				   _serialNumber[1] = 0x00;
				   _serialNumber[2] = command;
				   _serialNumber[3] = commands[command].commandLen;
				   _serialNumber[4] = CRC(_serialNumber[0], _serialNumber[1], _serialNumber[2], _serialNumber[3]);
				   // The model goes in the high nibble and the version in the low one, so model 3
				   // and version 5 give 0x35.
				   _serialNumber[5] = (byte)(0x10 * model + version);
				   // The ten serial characters, each mapped by Serial2Index, fill three groups of
				   // four data bytes with their CRCs. The first group is byte 5 plus three
				   // characters, the second holds four characters, and the third holds three
				   // characters plus a zero pad at byte 18.
				   _serialNumber[6] = Serial2Index(EncrErrorCode.Substring(0, 1));
				   _serialNumber[7] = Serial2Index(EncrErrorCode.Substring(1, 1));
				   _serialNumber[8] = Serial2Index(EncrErrorCode.Substring(2, 1));
				   _serialNumber[9] = CRC(_serialNumber[5], _serialNumber[6], _serialNumber[7] , _serialNumber[8]);
				   _serialNumber[10] = Serial2Index(EncrErrorCode.Substring(3, 1));
				   _serialNumber[11] = Serial2Index(EncrErrorCode.Substring(4, 1));
				   _serialNumber[12] = Serial2Index(EncrErrorCode.Substring(5, 1));
				   _serialNumber[13] = Serial2Index(EncrErrorCode.Substring(6, 1));
				   _serialNumber[14] = CRC(_serialNumber[10],_serialNumber[11] , _serialNumber[12] , _serialNumber[13]);
				   _serialNumber[15] =Serial2Index(EncrErrorCode.Substring(7,1));
				   _serialNumber[16] = Serial2Index(EncrErrorCode.Substring(8, 1));
				   _serialNumber[17] = Serial2Index(EncrErrorCode.Substring(9, 1));
				   _serialNumber[18] = 0x00;
				   _serialNumber[19] = CRC(_serialNumber[15], _serialNumber[16], _serialNumber[17], _serialNumber[18]);

                  Char[] AsciiChars = Encoding.GetEncoding(1256).GetChars(_serialNumber);
                  Result= sendTOcom(packetlength, AsciiChars);
                }
				else
                {
					SetErrComment("WriteScaleInfo", 5);
				}
			}
			else
            {
				SetErrComment("WriteScaleInfo", 5);
			}
        // Error paths reach this line with false, so OCXBusy is cleared without waiting; a packet
        // that was sent waits here for the answer.
        Result = TeminatingSendCommand(Result);
        return Result;
        }
        /// <summary>
        /// Writes one memory slot with command 21. The packet carries the slot number, a type byte,
        /// a name of up to 15 characters, unit price, gPrice and gWeight, plus a 12-digit barcode
        /// when isAcceptBarcode is set. It is 45 bytes long, or 50 with the barcode: the 5-byte
        /// header followed by groups of four data bytes, each closed by a CRC. Slots above 1015 and
        /// unit prices of 99999 or more are refused with error 5.
        /// </summary>
        public bool WriteDirectMemory2(ushort memoryNumber, byte memoryType,
                string memoryName, uint unitPrice, uint gPrice, uint gWeight,
                bool gChange, string barcode)

        {
            Boolean Result = false;
            byte[] result = new byte[50];
            byte command = 21;
            bool _isAcceptBarcode = isAcceptBarcode;
            // A barcode of "-1" counts as none, and none becomes twelve zeros. Shorter barcodes
            // are left-padded with zeros, so "12345" becomes "000000012345". Longer ones are kept,
            // and only their first 12 digits are used below.
            if (barcode == "-1")
                barcode = "";
            if (barcode.Trim().Length == 0)
                barcode = "000000000000";
            else if (barcode.Length < 12)
                while (barcode.Length < 12)
                {
                    barcode = ("0" + barcode).Trim();
                }

            if (memoryNumber <= 1015 && unitPrice < 99999)
            {
                if (gPrice <= uint.MaxValue && gWeight <= uint.MaxValue)
                {
                    bool isDE2kg = false;

                    isDE2kg = false;
                    gPrice = 0;
                    gWeight = 0;
                    gChange = true;


                    if(isReadyForSendCommand())
                        InitializForSendCommand(command);
                    else
                        return Result;

                    // Names longer than 15 characters are cut to 15, the number of name bytes the
                    // packet holds.
                    memoryName = memoryName.Trim();
                    if (memoryName.Length > 15)
                        memoryName = memoryName.Substring(0, 15);


                    result[0] = 0x00;
                    result[1] = 0x00;
                    result[2] = command;
                    if (_isAcceptBarcode)
                        result[3] = 35;
                    else
                        result[3] = 29;
                    result[4] = CRC(result[0], result[1], result[2], result[3]);
                    // High and low byte of the slot number, so 1015 gives 3 and 247.
                    result[5] = (byte)Math.Floor((double)(memoryNumber / 256));
                    result[6] = (byte)(memoryNumber % 256);


                    if (memoryName.Length > 0)
                    {

                        // The type byte is 0xAA plus memoryType, wrapping past 255 as a byte. An
                        // empty name sends 0 here instead.
                        result[7] = 0xAA;
                        result[7] = (byte)(result[7] + memoryType);
                        // ConvertShopDir2Index fills KeyArray, and the loop below takes one byte
                        // from it for each name position.
                        ConvertShopDir2Index(memoryName, false);
                        int J = 0;
                        // Positions 8 to 26 hold 19 bytes. Those where I+1 is a multiple of 5 (9,
                        // 14, 19, 24) get a CRC over the four bytes before them, which leaves 15
                        // for the name. The CRC at byte 9 therefore covers the slot number, the
                        // type byte and the first name byte.
                        for (int I = 8; I <= 26; I++)
                        {
                            if ((I + 1) % 5 != 0)
                            {
                                result[I] = KeyArray[J];
                                J = J + 1;
                            }
                            else
                            {
                                result[I] = CRC(result[I - 4], result[I - 3], result[I - 2], result[I - 1]);
                            }
                        }

                    }
                    else
                    {
                        result[7] = 0;
                        // With no name, the 15 name positions get the value 44 and the CRC
                        // positions are computed as above.
                        for (int I = 8; I <= 26; I++)
                        {
                            if ((I + 1) % 5 != 0)
                                result[I] = 44;
                            else
                                result[I] = CRC(result[I - 4], result[I - 3], result[I - 2], result[I - 1]);
                        }
                    }

                    // unitPrice is split into three bytes: high at 27, middle at 28 and low at 30.
                    // For example, 70000 gives tmp 273, so bytes 27, 28 and 30 are 1, 17 and 112.
                    // Byte 29 closes the group of name bytes 25 and 26 with the first two price
                    // bytes.
                    double tmp = Math.Floor((double)(unitPrice / 256));
                    result[27] = (byte)Math.Floor((double)(tmp / 256));
                    result[28] = (byte)(tmp % 256);
                    result[29] = CRC(result[25], result[26], result[27], result[28]);
                    result[30] = (byte)(unitPrice % 256);
                    result[31] = 0;
                    result[42] = 0;
                    result[43] = 0;
                    // gPrice is split big-endian into bytes 31, 32, 33 and 35, with its CRC slot
                    // at 34 between them.
                    result[35] = (byte)(gPrice % 256);
                    tmp = Math.Floor((double)(gPrice / 256));
                    result[33] = (byte)(tmp % 256);
                    tmp = Math.Floor((double)(tmp / 256));
                    result[32] = (byte)(tmp % 256);
                    tmp = Math.Floor((double)(tmp / 256));
                    result[31] = (byte)(tmp % 256);
                    // gWeight is split the same way into bytes 36, 37, 38 and 40, with the CRC at
                    // 39.
                    result[40] = (byte)(gWeight % 256);
                    tmp = Math.Floor((double)(gWeight / 256));
                    result[38] = (byte)(tmp % 256);
                    tmp = Math.Floor((double)((tmp / 256)));
                    result[37] = (byte)(tmp % 256);
                    tmp = Math.Floor((double)((tmp / 256)));
                    result[36] = (byte)(tmp % 256);
                    result[41] = 0;
                    result[42] = 0;
                    result[43] = 0;
                    // Each CRC is computed only after all the bytes it covers are set: byte 39
                    // covers 35 to 38, byte 34 covers 30 to 33, and byte 44 closes the 45-byte
                    // packet with byte 40 and three zeros.
                    result[39] = CRC(result[35], result[36], result[37], result[38]);
                    result[44] = CRC(result[40], 0, 0, 0);
                    result[34] = CRC(result[30], result[31], result[32], result[33]);


                    byte packetlength = 45;
                    if (_isAcceptBarcode)
                    {
                        // Each pair of barcode digits is parsed as a decimal byte and then
                        // converted. A barcode containing non-digits is reported as error 5 and
                        // nothing is sent.
                        try
                        {
                        // For example, barcode "123456789012" yields the pairs 12, 34 and 56 for
                        // bytes 41 to 43 and 78, 90 and 12 for bytes 45 to 47. Byte 44 is
                        // recomputed to cover bytes 40 to 43.
                        result[41] = ConvertHexToDecimal(byte.Parse(barcode.Substring(0,2)));
                        result[42] = ConvertHexToDecimal(byte.Parse(barcode.Substring(2,2)));
                        result[43] = ConvertHexToDecimal(byte.Parse(barcode.Substring(4,2)));
                        result[44] = CRC(result[40], result[41], result[42], result[43]);
                        result[45] = ConvertHexToDecimal(byte.Parse(barcode.Substring(6,2)));
                        result[46] = ConvertHexToDecimal(byte.Parse(barcode.Substring(8,2)));
                        result[47] = ConvertHexToDecimal(byte.Parse(barcode.Substring(10,2)));
                        }
                        catch (Exception)
                        {
                            SetErrComment("WriteDirectMemory", 5);
                            // InitializForSendCommand has already set OCXBusy, so
                            // TeminatingSendCommand(false) is called to clear it without waiting.
                            return TeminatingSendCommand(false);
                        }
                        result[48] = 0;
                        result[49] = CRC(result[45], result[46], result[47], result[48]);
                        // The extra group at bytes 45 to 48, with its CRC at 49, extends the
                        // packet to 50 bytes.
                        packetlength = 50;
                    }


                    Char[] AsciiChars = Encoding.GetEncoding(1256).GetChars(result);
                    Result=sendTOcom(packetlength, AsciiChars);

                }
                else
                {
                    SetErrComment("", 5);
                }
            }
            else
            {
                SetErrComment("WriteDirectMemory", 5);
            }
        // Every path that reaches this line passes through TeminatingSendCommand, so OCXBusy is
        // cleared whether or not the packet was sent.
        Result=TeminatingSendCommand(Result);
        return Result;
        }
    }
}
