/*
 * Builds and sends command frames that configure a scale over a serial port or a network link, and
 * holds the lookup tables and text helpers those frames use. Each frame is a byte array of a
 * header followed by data in blocks of four bytes, each block followed by its own CRC. The array
 * is turned into characters with code page 1256 and passed to sendTOcom together with its length.
 * Most public writers follow a fixed order: a readiness check, InitializForSendCommand with the
 * command number, the send, and then TeminatingSendCommand, whose result is returned.
 * ManagerLockOn, ManagerLockOff and SetLockFlag send directly without those steps. Errors are
 * recorded through SetErrComment, which also writes a log entry through SaveLog.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Sockets;
using System.ComponentModel;




namespace SolriVel 
{
    public partial class SolriVel
    //*******************************************
    {
        /// <summary>
        /// Entries are added by SaveLog, which the constructor and SetErrComment call on every
        /// error and status message.
        /// </summary>
        public List<Log> logList = new List<Log>();
        //**********************************************
        public const int _CommandReadSaleMemory = 15;
        /// <summary>
        /// Each constant is the command byte written at position 2 of a frame and is also the index
        /// into commands[] for that frame's length. _CommandReadSaleMemory is only passed to
        /// InitializForSendCommand, because its frame carries 19.
        /// </summary>
        public const int _CommandWriteSetLockFlag = 30;
        public const int _CommandManagerLockOn = 13;
        public const int _CommandManagerLockOff = 14;
        public const int _CommandWriteLockTimer1 = 1;
        public const int _CommandWriteLockTimerPass = 4;
        public const int _CommandWriteClockDate = 18;
        public const int _CommandWritePavilionNumber = 26;
        public const int _CommandWriteDescription = 7;
        public const int _CommandWriteAccessCode = 27;

        /// <summary>
        /// Scratch slots for one 48-character print line, numbered 1 to 48 (slot 0 is unused).
        /// PutWord and Convert_Words fill them, and SendPrintToScale reads slots 1 to 48 back with
        /// byte.Parse, so each must end up holding a number from 0 to 255.
        /// </summary>
        private string[] _Words = new string[49];
        /// <summary>
        /// Uses the same 1-to-48 numbering as _Words. SendPrintToScale blanks slots 1 to 47 of both
        /// arrays and takes its 48 frame data bytes from this array, not from _Words.
        /// </summary>
        private string[] _TrueWords = new string[49];

        //****************
        // for decode the _TrueWord
        private byte[] KeyArray=new byte[48];
        //***************
        byte[] ShopDirTable = new byte[256];
        byte[] Scale2ShopDir = new byte[256];
        /// <summary>
        /// Only 255 entries, so the highest index codeBytes can look up is 254. fillCodeList fills
        /// every entry.
        /// </summary>
        byte[] codelist= new byte[255];

        private DateTime dt = new DateTime();

        /// <summary>
        /// Indexed directly by the command byte of a frame (1 to 43 in this file), so it must keep
        /// more than 43 entries. FillCommand supplies commandLen for each entry.
        /// </summary>
        Command[] commands = new Command[50]; 
        //*********************************************
        //*********************************************
        public SolriVel(bool isNetwork, string strPort,string strIP,TcpClient _tcpClient)
        {
            
            // Writes the checksum of a header for command 35 to the console.
            Console.WriteLine("------------------------------------------"+CRC(0, 0, 35, 0));          
            //*********************
            ActivateWithoutSaleNumber = 0;
            BeforeStatus = true;
            // _tcpClient is read for Connected even when isNetwork is false, so a client object
            // has to be passed in both modes.
            tcpClient = _tcpClient;

            // The stream is taken only when the client is already connected. Otherwise ns keeps
            // whatever value it had before.
            if (tcpClient.Connected)
                 ns = tcpClient.GetStream();
            IPhandlerBusy = false;
            isActiveIPport = false;
            isReceivedSalePacket = false;
            SaleNumber = 0;
            SalesArray =new List<object>();
            LogSerialNumbe = 0;
            // Answer is created here because ResetStatus, called below, clears it. Without this it
            // would have nothing to clear.
            Answer = new List<object>();
            OCXBusy = false;
            // The resets and table fills come before any traffic. ActiveSerialPort and the version
            // reads below build frames from commands[] and codelist.
            ResetOCX();
            ResetStatus();
            fillCodeList();
            FillCommand();
            lastOnlineCheck = DateTime.Now;

            addressIP = "";

            // Only one of addressIP and CommPort is set. The other keeps its earlier value, and
            // addressIP has just been set to empty.
            if (isNetwork)
                addressIP = strIP;
            else
                CommPort = strPort;
            // The model query comes first. ReadVersion is the fallback, and Version1 is set to 0
            // when both fail, so callers can treat 0 as an unknown version.
            if (ActiveSerialPort())
            {
                if (ReadScaleVersionModel())
                    SaveLog("ReadScaleVersionModel via Constructor : Version1=" + Version1 + "and ModelName=" + ModelName);
                else
                {
                    if (ReadVersion())
                        SaveLog("ReadVersion via Constructor : Version1=" + Version1);
                    else
                        Version1 = 0;
                }
            }
            else
                SaveLog("ActiveSerialPort via Constructor : Failed to connect to scale");
        }//SolriVel
        //*****************************************************
        public bool SendPrintToScale(string PrintStr)
        {
            bool b = false;
            // Nothing is sent or logged when the scale is not ready. The method returns false
            // without calling TeminatingSendCommand.
            if (isReadyForSendRDM())
                InitializForSendCommand(43);
            else return b;
            // x is the frame length handed to sendTOcom, and in every method here it equals the
            // array length. For a print line it is 5 header bytes + 48 text bytes + 12 CRCs (one
            // per four data bytes) = 65.
            byte x = 65;
            byte[] sendArray = new byte[65];
            byte command = 43;
            // Every frame in this file starts with the same header: 0, 0, the command byte, its
            // length from commands[], and a CRC of those four bytes.
            sendArray[0] = 0;
            sendArray[1] = 0;
            sendArray[2] = command;
            sendArray[3] = commands[command].commandLen;
            sendArray[4] = CRC(sendArray[0], sendArray[1], sendArray[2], sendArray[3]);
            // Slots 1 to 47 are blanked before the new text goes in. Slot 0 is left as is.
            for (byte i = 1; i < 48; i++)
            {
                _Words[i] = " ";
                _TrueWords[i] = " ";
            }
            // CorrectString runs before PutWord, and PutWord receives the corrected length cast to
            // byte. A string of 300 characters would therefore arrive as 44, because the cast
            // keeps only the low 8 bits. The loop below reads _TrueWords only after PutWord and
            // Convert_Words have run.
            PrintStr = CorrectString(PrintStr);
            PutWord(PrintStr, 48, (byte)PrintStr.Length);
            Convert_Words();
            byte index = 5;
            // index starts at 5. After four data bytes it reaches 9, where (9+1)%5==0, so that
            // slot gets the CRC of the previous four bytes. The next CRCs fall at 14, 19, and so
            // on up to 64.
            for (byte i = 0; i < 48; i++)
            {
                sendArray[index] = byte.Parse(_TrueWords[i + 1]);
                index++;
                if ((index + 1) % 5 == 0)
                {
                    sendArray[index] = CRC(sendArray[index - 4], sendArray[index - 3], sendArray[index - 2], sendArray[index - 1]);
                    index++;
                }
            }
            // The frame bytes are carried as code page 1256 characters because sendTOcom takes a
            // char array. The receiving side has to convert back with the same code page to get
            // the original bytes.
            char[] bytesSentBuff = Encoding.GetEncoding(1256).GetChars(sendArray);
            // The sendTOcom result goes to TeminatingSendCommand, so a failed send still passes
            // through the closing step, and the caller gets that step's result.
            b = sendTOcom(x, bytesSentBuff);
            b = TeminatingSendCommand(b);
            return b;
        }//SendPrintToScale
       //*******************************************************************
        public bool ReadSaleMemory(UInt16 number)
        {
            // Accepts record numbers 0 to 1000, since the test is nu < 1001. Larger numbers log
            // error 5 and send nothing.
            UInt16 nu = number;
            byte[] inByteArray2 = new byte[2];
            bool b = false;
            // This method checks readiness with isReadyForSendCommand, not isReadyForSendRDM. When
            // the check fails, false is returned without a log entry and without
            // TeminatingSendCommand.
            if (isReadyForSendCommand())
            {
                InitializForSendCommand(_CommandReadSaleMemory);
                if (nu < 1+1000)
                {
                    // BitConverter gives little-endian bytes on the usual platforms, so writing
                    // [1] then [0] puts the record number high byte first. For example, 300 =
                    // 0x012C is sent as 0x01, 0x2C.
                    inByteArray2 = BitConverter.GetBytes(nu);
                    // The ten bytes are the header plus one data block: the two number bytes, two
                    // zero bytes, and their CRC.
                    byte x = 10;
                    byte[] sendArray = new byte[10];
                    // The frame carries command byte 19, while the preparation step above used
                    // _CommandReadSaleMemory (15).
                    byte command = 19;
                    sendArray[0] = 0;
                    sendArray[1] = 0;
                    sendArray[2] = command;
                    sendArray[3] = commands[command].commandLen;
                    sendArray[4] = CRC(sendArray[0],sendArray[1],sendArray[2],sendArray[3]);
                    sendArray[5] = inByteArray2[1];
                    sendArray[6] = inByteArray2[0];
                    sendArray[7] = 0;
                    sendArray[8] = 0;
                    sendArray[9] = CRC(sendArray[5],sendArray[6],sendArray[7],sendArray[8]);
                    char[] bytesSentBuff = Encoding.GetEncoding(1256).GetChars(sendArray);  
                    b = sendTOcom(x, bytesSentBuff);
                }
                else {
                    // Error 5 is the code that each method in this file uses when a parameter
                    // fails its range check.
                    SetErrComment("ReadSalememory : ", 5);                
                }
                // This runs whether the number was accepted or not, so a rejected number still
                // goes through the normal end-of-command handling.
                b = TeminatingSendCommand(b);
            }
            return b;
        }//ReadSaleMemory
        //*****************************************************
        public byte Month2Day(byte MonthNo, UInt16 YearNo)
        {
            // Returns the day limit for a month: 31 for months 1 to 6, 30 for months 7 to 11, and
            // for month 12 either 30 when YearNo is divisible by 4 or 29 otherwise. For example,
            // 1400 gives 30 and 1401 gives 29. Any other month number, 0 included, gives 0.
            byte inByte;
            switch (MonthNo)
            {
                case 1: inByte = 31; break;
                case 2: inByte = 31; break;
                case 3: inByte = 31; break;
                case 4: inByte = 31; break;
                case 5: inByte = 31; break;
                case 6: inByte = 31; break;
                case 7: inByte = 30; break;
                case 8: inByte = 30; break;
                case 9: inByte = 30; break;
                case 10: inByte = 30; break;
                case 11: inByte = 30; break;
                case 12: if (YearNo % 4 == 0)
                        inByte = 30;
                    else
                        inByte = 29; break;
                default: inByte = 0; break;
            }
            return inByte;       
        }//Month2Day
        //*****************************************************
        public bool WriteAccessCode(byte IDAcc,  byte BoudRate, byte RenameMemoryAcc,byte RenameShopNameAcc,byte ChangeClockDateAcc,byte ChangeDivisionAcc)
        {
            bool b = false;
            byte inByte2 = 0;
            // Each flag must be exactly 0 or 1. A larger value would spill into the neighbouring
            // bit after scaling.
            if (
                ((IDAcc == 0 || IDAcc == 1) && (BoudRate == 0 || BoudRate == 1) && (RenameMemoryAcc == 0 || RenameMemoryAcc == 1) && (RenameShopNameAcc == 0 || RenameShopNameAcc == 1) && (ChangeClockDateAcc == 0 || ChangeClockDateAcc == 1) && (ChangeDivisionAcc == 0 || ChangeDivisionAcc == 1))
                )
            {
                // Validation comes before the readiness check, so bad flags log error 5 even when
                // the scale is not ready.
                if (isReadyForSendRDM())
                    InitializForSendCommand(_CommandWriteAccessCode);
                    else return b;
                // The flags become bits 0 to 5 of one byte: IDAcc is bit 0, BoudRate bit 1,
                // RenameMemoryAcc bit 2, RenameShopNameAcc bit 3, ChangeClockDateAcc bit 4 and
                // ChangeDivisionAcc bit 5. For example, flags 1,0,1,0,1,0 give 1 + 4 + 16 = 21.
                IDAcc = (byte)IDAcc;
                BoudRate = (byte)(BoudRate * 2);
                RenameMemoryAcc = (byte)(RenameMemoryAcc * 4);
                RenameShopNameAcc = (byte)(RenameShopNameAcc * 8);
                ChangeClockDateAcc = (byte)(ChangeClockDateAcc * 16);
                ChangeDivisionAcc = (byte)(ChangeDivisionAcc * 32);
                inByte2 |= IDAcc;
                inByte2 |= BoudRate;
                inByte2 |= RenameMemoryAcc;
                inByte2 |= RenameShopNameAcc;
                inByte2 |= ChangeClockDateAcc;
                inByte2 |= ChangeDivisionAcc;
                //********
                byte x = 10;
                byte[] sendArray = new byte[10];
                byte command = _CommandWriteAccessCode;
                sendArray[0] = 0;
                sendArray[1] = 0;
                sendArray[2] = command;
                sendArray[3] = commands[command].commandLen;
                sendArray[4] = CRC(sendArray[0], sendArray[1], sendArray[2], sendArray[3]);
                // The packed byte is the only data byte in the block. The three bytes after it are
                // zero and are still covered by the block CRC.
                sendArray[5] = inByte2;
                sendArray[6] = 0;
                sendArray[7] = 0;
                sendArray[8] = 0;
                sendArray[9] = CRC(sendArray[5], sendArray[6], sendArray[7], sendArray[8]);
                char[] bytesSentBuff = Encoding.GetEncoding(1256).GetChars(sendArray);  
                b=sendTOcom(x, bytesSentBuff);

            }
            else
            {
                SetErrComment("WriteAccessCode", 5);            
            }
            // This also runs when the flags were rejected. When the scale was not ready, the
            // method returned early and skips it.
            b = TeminatingSendCommand(b);
            return b;
        }//WriteAccessCode
        //*****************************************************
        [Browsable(false)]
        private bool WriteSetLockFlag(byte BitLock)
        {
            bool b = false;
            // All private writers that are hidden from the designer refuse with error 41 unless
            // protectState is set.
            if (!protectState)
            {
                SetErrComment("WriteSetLockFlag" , 41);
                return b;
            }
            // The order is protectState first, then the value, then readiness. A value other than
            // 0 or 1 logs error 5 and still goes through TeminatingSendCommand.
            if (BitLock == 0 || BitLock == 1)
            {
                if (isReadyForSendRDM())
                    InitializForSendCommand(_CommandWriteSetLockFlag);
                    else return b;
                byte x = 10;
                byte[] sendArray = new byte[10];
                // The literal 30 equals _CommandWriteSetLockFlag, so the preparation step and the
                // frame name the same command.
                byte command = 30;//_CommandWriteSetLockFlag;
                sendArray[0] = 0;
                sendArray[1] = 0;
                sendArray[2] = command;
                sendArray[3] = commands[command].commandLen;
                sendArray[4] = CRC(sendArray[0], sendArray[1], sendArray[2], sendArray[3]);
                sendArray[5] = BitLock;
                sendArray[6] = 0;
                sendArray[7] = 0;
                sendArray[8] = 0;
                sendArray[9] = CRC(sendArray[5], sendArray[6], sendArray[7], sendArray[8]);
                char[] bytesSentBuff = Encoding.GetEncoding(1256).GetChars(sendArray);  
                b = sendTOcom(x, bytesSentBuff);
            }
            else
            {
                SetErrComment("WriteSetLockFlag", 5);
            }
            b = TeminatingSendCommand(b);
            return b;
        }//WriteSetLockFlag
        //*************************************************
        public bool WriteManagerLockOn()
        {
            bool b = false;
            if (isReadyForSendRDM())
                InitializForSendCommand(_CommandManagerLockOn);
                else return b;
            // This command has no data, so the frame is only the 5-byte header.
            byte x = 5;
            byte[] sendArray = new byte[5];
            byte command = _CommandManagerLockOn;
            sendArray[0] = 0;
            sendArray[1] = 0;
            sendArray[2] = command;
            sendArray[3] = commands[command].commandLen;
            sendArray[4] = CRC(sendArray[0], sendArray[1], sendArray[2], sendArray[3]);
            char[] bytesSentBuff = Encoding.GetEncoding(1256).GetChars(sendArray);
            b = sendTOcom(x, bytesSentBuff);
            b = TeminatingSendCommand(b);
            return b;
        }//WriteManagerLockOn
        //************************************************
        public bool WriteManagerLockOff()
        {
            bool b = false;
            if (isReadyForSendRDM())
                InitializForSendCommand(_CommandManagerLockOff);
            else return b;
            // Uses the same header-only layout as WriteManagerLockOn, with _CommandManagerLockOff
            // as the command byte.
            byte x = 5;
            byte[] sendArray = new byte[5];
            byte command = _CommandManagerLockOff;
            sendArray[0] = 0;
            sendArray[1] = 0;
            sendArray[2] = command;
            sendArray[3] = commands[command].commandLen;
            sendArray[4] = CRC(sendArray[0], sendArray[1], sendArray[2], sendArray[3]);
            char[] bytesSentBuff = Encoding.GetEncoding(1256).GetChars(sendArray);  
            b = sendTOcom(x, bytesSentBuff);
            b = TeminatingSendCommand(b);
            return b;
        }//WriteManagerLockOff
        //************************************************
        [Browsable(false)]
        private bool WriteLockTimer(float LockTimerValue)
        {
            bool b = false;
            if (!protectState)
            {
                SetErrComment("WriteLockTimer", 41);
                return b;
            }
            // The limit is tested on the float before conversion, so 270000 is the largest
            // accepted value.
            if ((float)LockTimerValue <= 270000)
            {
                // This writer and WriteLockTimerPass check readiness with isReadyForSendCommand.
                // The other two protected writers use isReadyForSendRDM.
                if (isReadyForSendCommand())
                    InitializForSendCommand(_CommandWriteLockTimer1);
                    else return b;
                byte x =10;
                // A negative value passes the upper-limit check.
                uint lockValue = (uint)LockTimerValue;
                byte[] inByteArray2 = new byte[3];
                // The uint cast drops any fraction, so 1500.9 becomes 1500. Only the low three
                // bytes of the result are placed in the frame, so the value has to fit in 24 bits,
                // which the 270000 limit ensures.
                inByteArray2 = BitConverter.GetBytes((Int32)lockValue);
                byte[] sendArray = new byte[10];
                // The literal 1 equals _CommandWriteLockTimer1, the value passed to
                // InitializForSendCommand above.
                byte command=1;//_CommandWriteLockTimer1;
                sendArray[0] = 0;
                sendArray[1] = 0;
                sendArray[2] = command;
                sendArray[3] = commands[command].commandLen;
                sendArray[4] = CRC(sendArray[0], sendArray[1], sendArray[2], sendArray[3]);
                // The value is written high byte first from the three low bytes. For example,
                // 270000 = 0x041EB0 is sent as 0x04, 0x1E, 0xB0, 0x00.
                sendArray[5] = inByteArray2[2];
                sendArray[6] = inByteArray2[1];
                sendArray[7] = inByteArray2[0];
                sendArray[8] = 0;
                sendArray[9] = CRC(sendArray[5], sendArray[6], sendArray[7], sendArray[8]);
                char[] bytesSentBuff = Encoding.GetEncoding(1256).GetChars(sendArray);  
                b = sendTOcom(x, bytesSentBuff);
            }
            else
            {
                SetErrComment("WriteLockTimer" , 5);
            }
            b = TeminatingSendCommand(b);
            return b;
        }//WriteLockTimer
        //**************************************************************
        [Browsable(false)]
        private bool WriteLockTimerPass(string SerialNo)
        {
            bool b = false;
            if (!protectState)
            {
                SetErrComment("WriteLockTimerPass", 41);
                return b;
            }
            if (isReadyForSendCommand())
                InitializForSendCommand(_CommandWriteLockTimerPass);
            else return b;
            // The fifteen bytes are the header, a block of the first four password digits with its
            // CRC, and a block of the last two digits followed by two zeros and its CRC.
            byte x = 15;
            byte[] sendArray = new byte[15];
            byte command = 4;//_CommandWriteLockTimerPass;
            sendArray[0] = 0;
            sendArray[1] = 0;
            sendArray[2] = command;
            sendArray[3] = commands[command].commandLen;
            sendArray[4] = CRC(sendArray[0], sendArray[1], sendArray[2], sendArray[3]);            
            //*******
            string aa = "";
            // CreatLockPassword returns an empty string when the serial, after its prefix is
            // removed, is longer than 10 characters. An empty string then fails the six-character
            // requirement below.
            aa = CreatLockPassword(SerialNo);
            aa = aa.Trim();
            // Each character must be a digit, or byte.Parse throws. The password needs at least 6
            // characters, or Substring throws.
            sendArray[5] = Lock2Index(byte.Parse(aa.Substring(0, 1)));
            sendArray[6] = Lock2Index(byte.Parse(aa.Substring(1, 1)));
            sendArray[7] = Lock2Index(byte.Parse(aa.Substring(2, 1)));
            sendArray[8] = Lock2Index(byte.Parse(aa.Substring(3, 1)));
            sendArray[9] = CRC(sendArray[5], sendArray[6], sendArray[7], sendArray[8]);
            sendArray[10] =  Lock2Index(byte.Parse(aa.Substring(4, 1)));
            sendArray[11] = Lock2Index(byte.Parse(aa.Substring(5, 1)));
            sendArray[12] = 0;
            sendArray[13] = 0;
            // The second block CRC uses literal zeros for its last two inputs. These are the same
            // values stored at positions 12 and 13, so it matches a CRC taken over the stored
            // bytes.
            sendArray[14] = CRC(sendArray[10], sendArray[11],0,0);
            char[] bytesSentBuff = Encoding.GetEncoding(1256).GetChars(sendArray);
            b = sendTOcom(x, bytesSentBuff);
            b = TeminatingSendCommand(b);
            return b;
        }//WriteLockTimerPass
        //******************************************
        private string CreatLockPassword(string SerialStr2)
        {
            // Builds a six-digit string from a serial number. An optional three-character prefix
            // equal to PreBar is removed, the rest is shaped into a digit string, and four rounds
            // of pairwise digit sums shrink it to six digits.
            string CreatedPassword = SerialStr2;
            string myPassWithZi = "";
            string myWPassStr2 = "";
            CreatedPassword = CreatedPassword.Trim();
            string TempStr = "";
            byte PrecStrLen = (byte)CreatedPassword.Length;
            // The input must have at least 3 characters, or Substring throws before the prefix
            // check.
            if (CreatedPassword.Substring(0, 3).ToUpper() == PreBar)
            {
                CreatedPassword = CreatedPassword.Substring(3);
                PrecStrLen = (byte)CreatedPassword.Length;
            }
            // Serials longer than 10 characters after the prefix skip the whole block, so the
            // method returns an empty string.
            if (CreatedPassword.Length <= 10)
            {
                //str2 of 6 digit
                myWPassStr2 = CreatedPassword.Substring(0, 6);
                // The character at position 6 is replaced by "0", and characters from position 7
                // on are kept. For example, "12345678" becomes "1234560" + "8" = "12345608".
                if (CreatedPassword.Length > 6)
                    myWPassStr2 = myWPassStr2 + "0" + CreatedPassword.Substring(7);

                //fill by 0 to the right end if number of digits are less than 10
                if (myWPassStr2.Length < 10)
                {
                    for (int i = 1; i <= (10 - myWPassStr2.Length); i++)
                        myWPassStr2 += "0";
                }
                //################################################################
                float[] digit = new float[10];
                float[] trun1 = new float[10];
                float[] trun2 = new float[10];
                float[] trun3 = new float[10];
                float[] trun4 = new float[10];
                string MyWPassStr2Temp = myWPassStr2;
                // Splits the 10-character string into ten single digits. float.Parse throws on any
                // non-digit.
                for (int i = 0; i < 10; i++)
                {
                    string MyDigit = MyWPassStr2Temp.Substring(0, 1);
                    digit[i] = float.Parse(MyDigit);
                    // Once a single character remains, it is no longer shortened, so any later
                    // pass of the loop reads that same character again.
                    if (MyWPassStr2Temp.Length > 1)
                        MyWPassStr2Temp = MyWPassStr2Temp.Substring(1);
                }
                // Each pass adds neighbouring values and folds any sum above 9 into the sum of its
                // digits. For example, 9+8 = 17 becomes 7+1 = 8. Each pass is one value shorter
                // than the last, so ten digits become 9, 8, 7 and finally 6 values.
                for (int i = 0; i < 9; i++)
                {
                    // A sum of exactly 10 folds to 0 + 1 = 1, and the largest possible sum, 18,
                    // folds to 8 + 1 = 9. Every value therefore stays a single digit from 0 to 9
                    // through all four rounds.
                    trun1[i] = digit[i] + digit[i + 1];
                    if (trun1[i] > 9)
                        trun1[i] = (trun1[i] % 10) + (float)Math.Floor(trun1[i] / 10);
                }
                for (int i = 0; i < 8; i++)
                {
                    trun2[i] = trun1[i] + trun1[i + 1];
                    if (trun2[i] > 9)
                        trun2[i] = (trun2[i] % 10) + (float)Math.Floor(trun2[i] / 10);
                }
                for (int i = 0; i < 7; i++)
                {
                    trun3[i] = trun2[i] + trun2[i + 1];
                    if (trun3[i] > 9)
                        trun3[i] = (trun3[i] % 10) + (float)Math.Floor(trun3[i] / 10);
                }
                for (int i = 0; i < 6; i++)
                {
                    trun4[i] = trun3[i] + trun3[i + 1];
                    if (trun4[i] > 9)
                        trun4[i] = (trun4[i] % 10) + (float)Math.Floor(trun4[i] / 10);
                }
                //################################################################
                myPassWithZi = trun4[0].ToString()
                                + trun4[1].ToString()
                                + trun4[2].ToString()
                                + trun4[3].ToString()
                                + trun4[4].ToString()
                                + trun4[5].ToString();
            }
            // Each trun4 value is a single digit from 0 to 9, so the result has 6 characters
            // whenever the length check passed.
            return myPassWithZi;//result is a string with length of 6
        }//CreatLockPassword
        //****************************************
        private byte Lock2Index(byte MyLock)
        {
            // Passes the digits 0 to 9 through unchanged and turns any other value into 0, so each
            // password byte in the frame is between 0 and 9.
            byte mybyte = new byte();
            switch (MyLock)
            {
                case 0: mybyte = 0; break;
                case 1: mybyte = 1; break;
                case 2: mybyte = 2; break;
                case 3: mybyte = 3; break;
                case 4: mybyte = 4; break;
                case 5: mybyte = 5; break;
                case 6: mybyte = 6; break;
                case 7: mybyte = 7; break;
                case 8: mybyte = 8; break;
                case 9: mybyte = 9; break;
                default: mybyte = 0; break;
            }
            return mybyte;
        }//Lock2Index
        //********************************************
        //BitLocks shows locks activated or not
        //if it is 1 then activate else if 0 then unlock
        public bool SetLockFlag(byte BitLock)
        {
            // Unlike WriteSetLockFlag, this sends command byte 27, the value of
            // _CommandWriteAccessCode. It skips protectState, readiness, InitializForSendCommand
            // and TeminatingSendCommand. It returns the sendTOcom result, or false without sending
            // when BitLock is not 0 or 1.
            bool b = false;
            if (BitLock == 0 || BitLock == 1)
            {
                byte x = 10;
                byte[] sendArray = new byte[10];
                byte command = 27;
                sendArray[0] = 0;
                sendArray[1] = 0;
                sendArray[2] = command;
                sendArray[3] = commands[command].commandLen;
                sendArray[4] = CRC(sendArray[0], sendArray[1], sendArray[2], sendArray[3]);
                sendArray[5] = BitLock;
                sendArray[6] = 0;
                sendArray[7] = 0;
                sendArray[8] = 0;
                sendArray[9] = CRC(sendArray[5], sendArray[6], sendArray[7], sendArray[8]);
                char[] bytesSentBuff = Encoding.GetEncoding(1256).GetChars(sendArray);  
                b = sendTOcom(x, bytesSentBuff);
            }
            else
            {
                SetErrComment("SetLockFlaf" , 5);
            }
            return b;
        }//SetLockFlag
		//*****************************************
        public bool ManagerLockOn()
        {
            // Sends the same frame as WriteManagerLockOn but directly, with no readiness check, no
            // preparation and no closing step. The result is the sendTOcom result alone.
            bool b = false;
            byte x = 5;
            byte[] sendArray = new byte[5];
            byte command = _CommandManagerLockOn;
            sendArray[0] = 0;
            sendArray[1] = 0;
            sendArray[2] = command;
            sendArray[3] = commands[command].commandLen;
            sendArray[4] = CRC(sendArray[0], sendArray[1], sendArray[2], sendArray[3]);
            char[] bytesSentBuff = Encoding.GetEncoding(1256).GetChars(sendArray);  
            b = sendTOcom(x, bytesSentBuff);
            return b;
        }//ManagerLockOn
        //**********************************
        public bool ManagerLockOff()
        {
            // Sends the same header-only frame as WriteManagerLockOff, with no readiness,
            // preparation or closing step around sendTOcom.
            bool b = false;
            byte x = 5;
            byte[] sendArray = new byte[5];
            byte command = _CommandManagerLockOff;
            sendArray[0] = 0;
            sendArray[1] = 0;
            sendArray[2] = command;
            sendArray[3] = commands[command].commandLen;
            sendArray[4] = CRC(sendArray[0], sendArray[1], sendArray[2], sendArray[3]);
            char[] bytesSentBuff = Encoding.GetEncoding(1256).GetChars(sendArray);  
            b = sendTOcom(x, bytesSentBuff);
            return b;
        }//ManagerLockOff
        //***********************************
        public bool WriteClockDate(byte CurrentMin, byte CurrentHour, byte CurrentDay, byte CurrentMonth , UInt16 CurrentYear)
        {
            // The accepted inputs are minute 1 to 59 with hour 0 to 23, or minute 0 with hour 0 to
            // 24 and year 1386 to 1401. In both cases the month must be below 13. Month 0 gives a
            // Month2Day limit of 0, so it passes only with day 0.
            bool b = false;
            // The month-length checks apply to both alternatives, nonzero minute and minute 0;
            // the year range only to minute 0.
            if (((CurrentMin > 0 && CurrentMin < 60 && (CurrentHour >= 0 && CurrentHour < 24)) ||
                (CurrentMin == 0 && (CurrentHour >= 0 && CurrentHour <= 24) && CurrentYear < 1402 && CurrentYear >= 1386)) &&
                (CurrentDay <= Month2Day(CurrentMonth, CurrentYear)&& CurrentMonth < 13))
            {
                if (isReadyForSendCommand())
                    InitializForSendCommand(_CommandWriteClockDate);
                    else return b;
                // The year is sent as a single byte holding its offset from 1300, so 1395 becomes
                // 95. When the minute is nonzero the year is not range-checked, so the byte cast
                // keeps only the low 8 bits. For example, 1600 gives an offset of 300, which is
                // sent as 44.
                UInt16 Year2Scale = (UInt16)(CurrentYear - 1300);
                byte x = 15;             
                byte[] sendArray = new byte[15];
                byte command = _CommandWriteClockDate;
                sendArray[0] = 0;
                sendArray[1] = 0;
                sendArray[2] = command;
                sendArray[3] = commands[command].commandLen;
                sendArray[4] = CRC(sendArray[0], sendArray[1], sendArray[2], sendArray[3]);
                sendArray[5] = CurrentMin;
                sendArray[6] = CurrentHour;
                sendArray[7] = CurrentDay;
                sendArray[8] = CurrentMonth;
                sendArray[9] = CRC(sendArray[5], sendArray[6], sendArray[7], sendArray[8]);
                sendArray[10] = (byte)Year2Scale;
                sendArray[11] = 0;
                sendArray[12] = 0;
                sendArray[13] = 0;
                sendArray[14] = CRC(sendArray[10], sendArray[11], sendArray[12], sendArray[13]);
                char[] bytesSentBuff = Encoding.GetEncoding(1256).GetChars(sendArray);  
                b = sendTOcom(x, bytesSentBuff);
            }
            else
            {
                SetErrComment("WriteClockDate", 5);
            }
            b = TeminatingSendCommand(b);
            // ErrComment is logged after every call, including a successful one. It holds whatever
            // text the most recent SetErrComment call left, which may come from this call or an
            // earlier one.
            SaveLog("Log :" + ErrComment + " : WriteClockDate");
            return b;
        }//WriteClockDate
        //************************************************
        [Browsable(false)]
        private bool WritePavilionNumber(byte scaleNo, byte pavilionNo)
        {
            bool b = false;
            if (!protectState)
            {
                SetErrComment("WritePavilionNumber", 41);
                return b;
            }
            // Both parameters are bytes, so this range check always passes. Only protectState and
            // readiness can stop the send.
            if (scaleNo <= 255 && pavilionNo <= 255)
            {
                if (isReadyForSendRDM())
                    InitializForSendCommand(_CommandWritePavilionNumber);
                    else return b;
                byte x = 10;                
                byte[] sendArray = new byte[10];
                byte command = _CommandWritePavilionNumber;
                sendArray[0] = 0;
                sendArray[1] = 0;
                sendArray[2] = command;
                sendArray[3] = commands[command].commandLen;
                sendArray[4] = CRC(sendArray[0], sendArray[1], sendArray[2], sendArray[3]);
                sendArray[5] = scaleNo;
                sendArray[6] = pavilionNo;
                sendArray[7] = 0;
                sendArray[8] = 0;
                sendArray[9] = CRC(sendArray[5], sendArray[6], sendArray[7], sendArray[8]);
                char[] bytesSentBuff = Encoding.GetEncoding(1256).GetChars(sendArray);  
                b = sendTOcom(x, bytesSentBuff);
            }
            else
            {
                SetErrComment("WritePavilionNumber" , 5);
            }
            b = TeminatingSendCommand(b);
            return b;
        }//WritePavilionNumber
        //*******************************************
        public bool WriteDescription(string shopName, string endMessage)
        {
            bool b = false;
            int firstLen = 0;
            int secondLen = 0;
            firstLen = shopName.Length;
            secondLen = endMessage.Length;
            string tempfirstMsg = shopName;
            firstLen = tempfirstMsg.Length;
            string tempsecondMsg = endMessage;
            secondLen = tempsecondMsg.Length;
            // firstOver and secondOver are computed but not read.
            bool firstOver = tempfirstMsg.Length > 48;
            bool secondOver = tempsecondMsg.Length > 48;
            // Longer texts keep their last 48 characters, so a 50-character name loses its first
            // two.
            if (tempfirstMsg.Length > 48)
                tempfirstMsg = tempfirstMsg.Substring(tempfirstMsg.Length - 48);
            if (tempsecondMsg.Length > 48)
                tempsecondMsg = tempsecondMsg.Substring(tempsecondMsg.Length - 48);
            // Always true here, because both texts were already cut to 48 characters.
            if ((tempfirstMsg.Length <= 48) && (tempsecondMsg.Length <= 48))
            {
                if (isReadyForSendRDM())
                    InitializForSendCommand(_CommandWriteDescription);
                    else return b;
                byte[] sendArray = new byte[125];
                byte command = _CommandWriteDescription;
                sendArray[0] = 0;
                sendArray[1] = 0;
                sendArray[2] = command;
                sendArray[3] = commands[command].commandLen;
                sendArray[4] = CRC(sendArray[0], sendArray[1], sendArray[2], sendArray[3]);
                byte x = 125;
                char space = ' ';
                // Shorter texts are padded on the right with spaces to exactly 48 characters,
                // which the 12-block loop below needs for both lists.
                for (int i = tempfirstMsg.Length; i < 48; i ++)
                {
                    tempfirstMsg += space;
                }
                for (int i = tempsecondMsg.Length; i < 48; i ++)
                {
                    tempsecondMsg += space;
                }
                byte[] firstTemp = new byte[96];
                byte[] firstByteList = new byte[48];
                byte[] secondByteList = new byte[48];
                char[] firstList = new char[48];
                char[] secondList = new char[48];
                firstList = tempfirstMsg.ToCharArray();
                secondList = tempsecondMsg.ToCharArray();
                // Code page 1256 gives one byte per character, so each list has 48 bytes.
                // codeBytes then maps them through codelist.
                firstByteList = Encoding.GetEncoding(1256).GetBytes(firstList);
                secondByteList = Encoding.GetEncoding(1256).GetBytes(secondList);
                // Each text byte is replaced in place by its codelist entry. A byte with no
                // specific entry becomes 44, the same code a space maps to.
                codeBytes(ref firstByteList);
                codeBytes(ref secondByteList);
                // The header text fills bytes 5 to 64 and the footer fills 65 to 124. Each takes
                // 12 blocks of 4 bytes plus a CRC, for 125 bytes in all.
                for (int i = 0; i < 12; i++)
                {//48*5/4=60
                    sendArray[5 + (i * 5)] = firstByteList[i * 4];
                    sendArray[6 + (i * 5)] = firstByteList[i * 4 + 1];
                    sendArray[7 + (i * 5)] = firstByteList[i * 4 + 2];
                    sendArray[8 + (i * 5)] = firstByteList[i * 4 + 3];
                    sendArray[9 + (i * 5)] = CRC(sendArray[5 + (i * 5)], sendArray[6 + (i * 5)], sendArray[7 + (i * 5)], sendArray[8 + (i * 5)]);
                    //5+60=65+60=125 
                    sendArray[65 + (i * 5)] = secondByteList[i * 4];
                    sendArray[66 + (i * 5)] = secondByteList[i * 4 + 1];
                    sendArray[67 + (i * 5)] = secondByteList[i * 4 + 2];
                    sendArray[68 + (i * 5)] = secondByteList[i * 4 + 3];
                    sendArray[69 + (i * 5)] = CRC(sendArray[65 + (i * 5)], sendArray[66 + (i * 5)], sendArray[67 + (i * 5)], sendArray[68 + (i * 5)]);
                }
                char[] bytesSentBuff = Encoding.GetEncoding(1256).GetChars(sendArray);
                b = sendTOcom(x, bytesSentBuff);
            }
            else
            {
                SetErrComment("WriteDescription" , 5);
            }
            return TeminatingSendCommand(b);
        }//WriteDescription
        //**************************************************
        public void SetErrComment(string comment, byte err)
        {
            // ErrValue and ErrComment keep the last error number and text. The text is the
            // caller's comment, two spaces, and a fixed message for the number. Codes 0 to 41 each
            // have a message, and any higher code gets the fallback message. Every call also
            // appends a log entry.
            ErrValue = err;
            string tempErr = comment + "  ";
            switch (err)
            {
                case 0: tempErr += "پورت با موفقیت باز شد"; break;
                case 1: tempErr += "پورت باز نشد"; break;
                case 2: tempErr += "پورت  باز  است"; break;
                case 3: tempErr += "ترازو خاموش است یا پاسخ نمیدهد"; break;
                case 4: tempErr += "اشکال در اطلاعات دریافتی از ترازو"; break;
                case 5: tempErr += "اشکال در مقادیر پارامترهای ورودی"; break;
                case 6: tempErr += "ترازو مشغول است"; break;
                case 7: tempErr += "پاسخ دریافت شده معتبر نیست"; break;
                case 8: tempErr += "ترازو در حال فعال سازی است"; break;
                case 9: tempErr += "اطلاعات فروش دریافت شد"; break;
                case 10: tempErr += "پایان مهلت پاسخ : اطلاعاتی از ترازو دریافت نشد"; break;
                case 11: tempErr += "طول اطلاعات دریافتی کوچکتر از چهار"; break;
                case 12: tempErr += "پکت بوت دریافت شد"; break;
                case 13: tempErr += "طول پکت چهار ولی پکت بوت نیست"; break;
                case 14: tempErr += "پکت بوت با طول بیشتر از چهار"; break;
                case 15: tempErr += "طول پکت یک"; break;
                case 16: tempErr += "پکت تصدیق دریافت شد"; break;
                case 17: tempErr += "پاسخ دستور دریافت شد"; break;
                case 18: tempErr += "پاسخ دستور کوتاه تر از حد مورد انتظار"; break;
                case 19: tempErr += "دریافت پاسخ دستور نامعتبر"; break; ;
                case 20: tempErr += "ارسال دستور فعال سازی"; break; ;
                case 21: tempErr += "عدم موفقیت در ارسال دستور فعال سازی"; break; ;
                case 22: tempErr += "دستور ارسال شد"; break;
                case 23: tempErr += "عدم موفقیت در ارسال دستور"; break; ;
                case 24: tempErr += "پاسخ دستور وجود دارد ولی نرم افزار در حالت انتظار پاسخ دستور نیست "; break; ;
                case 25: tempErr += "پکت اشغال وجود دارد ولی نرم افزار در حالت انتظار پاسخ دستور نیست "; break;
                case 26: tempErr += "نرم افزار مشغول است"; break; ;
                case 27: tempErr += "نرم افزار در حالت انتظار است"; break; ;
                case 28: tempErr += "دریافت پکت تصدیق در حالی که در دو حالت توام انتظار پاسخ و انتظار فعال سازی"; break; ;
                case 29: tempErr += "دریافت پکت تصدیق در حالی که در دو حالت توام عدم انتظار پاسخ و عدم انتظار فعال سازی"; break; ;
                case 30: tempErr += "پیش فرض"; break;
                case 31: tempErr += "کتابخانه ریست شد"; break;
                case 32: tempErr += "وضعیت نرم افزار برای کار با ترازو ریست شد"; break; 
                case 33: tempErr += "پایان مهلت پاسخ : ترازو هیچ اطلاعات فروشی ارسال نکرد"; break;
                case 34: tempErr += "دریافت پکت اشغال در حالی که در دو حالت توام انتظار پاسخ و انتظار فعال سازی"; break; ;
                case 35: tempErr += "ترازو در حال پیکر بندی"; break; ;
                case 40: tempErr +="ترازو در حال بروزرسانی اطلاعات حافظه ها" ; break;
                case 38: tempErr += "ترازو در حال نمایش آنلاین صفحه ترازو است"; break;
                case 36: tempErr += "نرافزار در حال دریافت اطلاعات از ترازو برای بروزرسانی فرم مدیریت ترازو"; break;
                case 37: tempErr += "نرافزار در حال پردازش و ثبت اطلاعات فروش است"; break;
                case 39: tempErr += "نرم افزار در حال پردازش داده ورودی است"; break; ;
                case 41: tempErr += "عدم مجوز دسترسی"; break;
                default: tempErr += "شماره خطا نامعتبر"; break;
            }
            ErrComment = tempErr;
            ErrValue = err;
            if (ErrComment.Trim().Length > 0)
                SaveLog(ErrComment);
            else
                SaveLog("----  ErrComment is empty ---------");
        }//SetErrComment
       //*********************************************
        public void ResetStatus()
        {
            // Returns the command state to idle. It zeroes the delay, the current command and the
            // ack counters, clears every flag below, and empties Answer. Answer must already
            // exist, which the constructor ensures by creating it before this call.
            SpecialDelay = 0;
            CurrentCommand = 0;
            CurrentAckLen = 0;
            CurrentAckNo = 0;
            WaitingAck = false;
            WrongAck = false;
            InputBusy = false;
            SAnswered = false;
            SBusy = false;
            SValid = false;
            STimedOut = false;
            ActivationBusy = false;
            OCXBusy = false;
            Answer.Clear();
            ErrDetail = "";
        }//ResetStatus
      //*************************************************
        public void ResetStatusForActivate()
        {
            // Clears only the delay, the current command, the ack counters and ErrDetail. Unlike
            // ResetStatus, it leaves the waiting, busy and answer flags and the Answer list as
            // they are.
            SpecialDelay = 0;
            CurrentCommand = 0;
            CurrentAckLen = 0;
            CurrentAckNo = 0;
            ErrDetail = "";
        }//ResetStatusForActivate
       //***************************************************
        public void ResetOCX()
        {
            // Sets RS232 as the connection type and NetWork to false. The constructor calls this
            // even when isNetwork is true, and only afterwards stores addressIP.
            AnswerSerialNumber = 0;
            ConnectionType = "RS232";
            NetWork = false;            
        }//ResetOCX
      //**************************************************
        public byte Serial2Index(string MySerial)
        {
            // Maps each digit character and "-" to a fixed byte, and Index2Serial maps those bytes
            // back. Any other string, including one of several characters, gets the same byte as
            // "0".
            byte inByte;;
            switch (MySerial)
            {                
                case "0": inByte = 119; break;
                case "1": inByte = 65; break;
                case "2": inByte = 59; break;
                case "3": inByte = 107; break;
                case "4": inByte = 77; break;
                case "5": inByte = 110; break;
                case "6": inByte = 126; break;
                case "7": inByte = 67; break;
                case "8": inByte = 127; break;
                case "9": inByte = 111; break;
                case "-": inByte = 8; break;
                default: inByte = 119;; break;
            }
            return inByte;;
        }//Serial2Index
      //**************************************************
        private string Index2Lock(byte MyIndex)
        {
            // Works in the opposite direction to Lock2Index: 0 to 9 become their digit strings,
            // and any other value becomes "0".
            string inbyte = "";
            switch (MyIndex)
            {                
                case 0: inbyte = "0"; break;
                case 1: inbyte = "1"; break;
                case 2: inbyte = "2"; break;
                case 3: inbyte = "3"; break;
                case 4: inbyte = "4"; break;
                case 5: inbyte = "5"; break;
                case 6: inbyte = "6"; break;
                case 7: inbyte = "7"; break;
                case 8: inbyte = "8"; break;
                case 9: inbyte = "9"; break;
                default: inbyte = "0" ; break;
            }
            return inbyte;;
        }//Index2Lock
      //**********************************************
        public string Index2Serial(byte MyIndex)
        {
            // Reverses Serial2Index and also turns 0 into a space. Any other byte gives the
            // three-character string "255", so a caller cannot assume one character per byte.
            string inbyte = "";
            switch (MyIndex)
            {
                case 119: inbyte = "0"; break;
                case 65: inbyte = "1"; break;
                case 59: inbyte = "2"; break;
                case 107: inbyte = "3"; break;
                case 77: inbyte = "4"; break;
                case 110: inbyte = "5"; break;
                case 126: inbyte = "6"; break;
                case 67: inbyte = "7"; break;
                case 127: inbyte = "8"; break;
                case 111: inbyte = "9"; break;
                case 8: inbyte = "-"; break;
                case 0: inbyte = " "; break;
                default: inbyte = "255"; break;
            }
            return inbyte;
        }//Index2Serial
      //*******************************
        private void codeBytes(ref byte[] list)
        {
        // Replaces each byte in place with codelist[byte], so the caller's array itself comes back
        // encoded.
        for (int i = 0; i < list.Length; i++)
        list[i] = codelist[list[i]];
        }//codeBytes
       //*******************************
        private void deCodeBytes(ref byte[] list)
        {
        // Performs a reverse lookup of codelist. For each byte it scans every index from 0 to 254
        // and keeps the last index whose entry matches. A code shared by two indexes therefore
        // decodes to the higher one, so 35 gives 223. Entries equal to 44 count only at index 32,
        // so 44 decodes to 32, and a byte with no match also becomes 32.
        byte var = 0;
        for (int i = 0; i < list.Length; i++)
        {
        var = 32;
        for (byte j = 0; j < 255; j++)
        {
        if (list[i] == codelist[j] && (codelist[j] != 44 || j == 32))
        var = j;
        }
        list[i] = var;
        }
        }//deCodeBytes
        //*********************************
        private void fillCodeList()
        {
            for (int i = 0; i < 255; i++)
                codelist[i] = 44;
            // Every entry is set to 44 first, so the specific entries below override that default.
            codelist[48] = 0;
            // Together the specific entries use every code from 0 to 45. Code 44 is also the
            // default for every other index, which is why deCodeBytes accepts it only at index 32.
            codelist[49] = 1;
            codelist[50] = 2;
            codelist[51] = 3;
            codelist[52] = 4;
            codelist[53] = 5;
            codelist[54] = 6;
            codelist[55] = 7;
            codelist[56] = 8;
            codelist[57] = 9;
            codelist[199] = 11;
            codelist[194] = 10;
            codelist[200] = 12;
            codelist[129] = 13;
            codelist[202] = 14;
            codelist[203] = 15;
            codelist[204] = 16;
            codelist[141] = 17;
            codelist[205] = 18;
            codelist[206] = 19;
            codelist[207] = 20;
            codelist[208] = 21;
            codelist[209] = 22;
            codelist[210] = 23;
            codelist[142] = 24;
            codelist[211] = 25;
            codelist[212] = 26;
            codelist[213] = 27;
            codelist[214] = 28;
            codelist[216] = 29;
            codelist[217] = 30;
            codelist[218] = 31;
            codelist[219] = 32;
            codelist[221] = 33;
            codelist[222] = 34;
            // Two source bytes share the scale code 35.
            codelist[152] = 35;
            codelist[223] = 35;
            codelist[144] = 36;
            codelist[225] = 37;
            codelist[227] = 38;
            codelist[228] = 39;
            codelist[230] = 40;
            codelist[229] = 41;
            codelist[237] = 42;
            codelist[193] = 43;
            // Space is written out explicitly even though it equals the default.
            codelist[32] = 44;
            codelist[220] = 45;
        }//fillCodeList
        //*********************************************
    }//SolriVel
    //************************************************
}//ns
