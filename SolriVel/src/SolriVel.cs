/*
 * Holds the protocol constants, connection state and a few connection helpers for talking to a
 * scale over either a serial port or a TCP connection. Byte constants name the command codes, the
 * acknowledge bytes and the error codes. A long run of properties stores per-connection flags,
 * device details and reply data, each as a plain backing field whose accessors do no checks. The
 * TCP helpers read tcpClient.Connected and copy the result into isActiveIPport and, in openIPport,
 * isPortOpen, so tcpClient must be assigned before any of them runs. CloseConnection picks the TCP
 * or serial path by whether addressIP is empty, and FillShopAndDirectKeyToIndex rebuilds the
 * ShopDirTable lookup from scratch each time it is called.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Data.OleDb;
using System.Threading;
using System.Net.Sockets;

namespace SolriVel
{
    public partial class SolriVel
    {
        /// <summary>
        /// The two acknowledge bytes differ in every one of their eight bits (0x55 is 01010101 and
        /// 0xAA is 10101010), so flipping any single bit of one can never produce the other.
        /// </summary>
        public const byte BusyAck = 0x55;
        /// <summary>
        /// SaleMemoryValueC has the same value, 0xAA, so a received 0xAA byte can't be told apart
        /// from a sale memory reply by its value alone; the surrounding state has to decide which
        /// one it is.
        /// </summary>
        public const byte GeneralAcknowledge = 0xAA;

        /// <summary>
        /// These timing and retry values are all bytes, so any new value must stay between 0 and
        /// 255; nothing in this class fixes their unit.
        /// </summary>
        public const byte DelayTime = 60;

        public const byte SingleTry = 1;
        public const byte SubDelay = 1;
        public const byte SafeTime = 10;
        public const byte WritingDelay = 10;
        public const byte OverDelay = 10;
        #region Processing Commands
        /// <summary>
        /// Taken together, the private and public command codes use every value from 1 to 19 and
        /// from 21 to 39, so a new command code must be checked against the whole list. Most read
        /// codes pair with a reply code one higher, as the read and reply comments mark here: 2
        /// goes with 3 and 5 goes with 6.
        /// </summary>
        private const byte WriteLockTimerC = 1;
        private const byte ReadLockTimerC = 2;//read
        private const byte LockTimerValueC = 3;//reply
        private const byte WriteLockPasswordC = 4;
        private const byte ReadLockPasswordC = 5;//read
        private const byte LockPasswordValueC = 6;//reply    
        /// <summary>
        /// 0x11 is 17, which fills the place between ScalInfoValueC 16 and WriteClockDateC 18, so
        /// the codes 7 to 19 run without a gap.
        /// </summary>
        private const byte WriteScaleInfoC = 0x11;//17
        /// <summary>
        /// Together with WriteScalAndPavilionNoC 26 and the public codes below, this makes 26 to 39
        /// a solid run of values already in use.
        /// </summary>
        private const byte SetLockFlagC = 30;
        private const byte EraseE2promC = 31;
        private const byte DefaultEEromC = 32;
        private const byte WriteScalAndPavilionNoC = 26;
        /// <summary>
        /// 0x2c is 44, so this code sits between SendPrintC 43 and ReadScaleVersionModelC 45.
        /// </summary>
        private const byte ReadEEPRomC = 0x2c;
        public const byte WriteDescriptionC = 7;
        /// <summary>
        /// The read and reply pairs follow the plus-one rule: ReadDescriptionC 8 pairs with
        /// DescriptionValueC 9, ReadFactorNumberC 11 with 12, and ReadScalInfoC 15 with 16.
        /// </summary>
        public const byte ReadDescriptionC = 8;
        public const byte DescriptionValueC = 9;
        public const byte WriteFactorNumberC = 10;
        public const byte ReadFactorNumberC = 11;
        public const byte FactorNumberValueC = 12;
        public const byte ManagerLockOnC = 13;
        public const byte ManagerLockOffC = 14;
        public const byte ReadScalInfoC = 15;
        public const byte ScalInfoValueC = 16;
        public const byte WriteClockDateC = 18;
        public const byte ReadSaleMemoryC = 19;
        /// <summary>
        /// This is the only reply code here that is not its read code plus one, because
        /// ReadSaleMemoryC is 19. It also equals GeneralAcknowledge.
        /// </summary>
        public const byte SaleMemoryValueC = 0xAA;//170
        public const byte WriteDirectMemoryC = 21;
        /// <summary>
        /// In decimal, 0x16 and 0x17 are 22 and 23, so this read and reply pair keeps the plus-one
        /// rule even though it is written in hex.
        /// </summary>
        public const byte ReadDirectMemoryC = 0x16;
        public const byte DirectMemoryValueC = 0x17;
        public const byte ReadDisplayC = 24;
        public const byte DisplayValueC = 25;
        public const byte WriteAccessCodeC = 27;
        public const byte ReadClockDateC = 28;
        public const byte ClockDateValueC = 29;
        public const byte ReadManagerLockC = 33;
        public const byte ManagerLockValueC = 34;
        public const byte ReadWeightC = 35;
        public const byte ReadWeightValueC = 36;
        public const byte ReadVersionC = 37;
        public const byte ReadVersionValueC = 38;
        public const byte ReadCalibInfoC = 39;
        public const byte SetScaleIDC = 41;
        public const byte SendKeyC = 42;
        public const byte SendPrintC = 43;
        public const byte ReadScaleVersionModelC = 45;
        public const byte ScaleVersionModelValueC = 46;
        /// <summary>
        /// The activation codes 47 and 48 come right after the reply code 46 and are the highest
        /// command values below 0xAA.
        /// </summary>
        public const byte ActivateScaleOldSale = 47;//0x2f
        public const byte ActivateScaleNewSale = 48;//0x30
        #endregion
        public const string PreBar = "MSN";
        #region Error Controll
        /// <summary>
        /// The error codes run from 0 to 41 with no gap, so a new code should take 42 or higher to
        /// stay distinct. All of them fit in the byte type of ErrValue. The values 0 and 1, ErrNot
        /// and ErrCom, are the numbers AciveIPport passes to SetErrComment.
        /// </summary>
        private const byte ErrNot = 0;
        private const byte ErrCom = 1;
        private const byte ErrLineBusy = 2;
        private const byte ErrOff = 3;
        private const byte ErrBad = 4;
        private const byte ErrReq = 5;
        private const byte ErrScaleBusy = 6;
        private const byte ErrValid = 7;
        private const byte ErrActive = 8;
        private const byte ErrSaleInput = 9;
        private const byte ErrTimedOut = 10;
        private const byte ErrPacketSizeLessThan4 = 11;
        private const byte ErrBootPacketSizeIs4 = 12;
        private const byte ErrDataPacketSizeIs4 = 13;
        private const byte ErrBootPacketSizeGreaterThan4 = 14;
        private const byte ErrPacketSizeIs1 = 15;
        private const byte ErrReceiveAck = 16;
        private const byte ErrReceiveCommandResult = 17;
        private const byte ErrReceiveCommandrResultIsTooLow = 18;
        private const byte ErrReceiveInvalidCommand = 19;
        private const byte ErrSendActivateReq = 20;
        private const byte ErrNotSendActivateReq = 21;
        private const byte ErrSendCommandSuccess = 22;
        private const byte ErrSendCommandFailed = 23;
        private const byte ErrResponseWithoutWaitingAck = 24;
        private const byte ErrBusyWithoutWaitingAck = 25;
        private const byte ErrSoftwareBusy = 26;
        private const byte ErrWaitingBusy = 27;
        private const byte ErrAckWithActivationAndWaiting = 28;
        private const byte ErrAckWithoutActivationAndWaiting = 29;
        private const byte ErrDefault = 30;

        private const byte ErrInitializeDLL = 31;
        private const byte ErrInitializeStatus = 32;
        private const byte ErrTimedOutActivation = 33;
        private const byte ErrBusyWithWaitingAckAndActivation = 34;

        private const byte ErrConfigurationBusy = 35;
        private const byte ErrPreFillBusy = 36;
        private const byte ErrAppenkKala = 37;
        private const byte ErrDisplayBusy = 38;
        private const byte ErrInputStr = 39;
        private const byte ErrMemoryManageBusy = 40;
        private const byte ErrProtect = 41;
        #endregion
        //------------------------------------------------------------------
        public Thread spThread = null;
        /// <summary>
        /// This field is static, so it is shared by every SolriVel instance. If two scales are
        /// driven at once, they read and write the same text.
        /// </summary>
        static string strTemp = "";
        private bool terminateCommand = false;
        private string indata;
        /// <summary>
        /// In this class only CloseConnection touches this field: it closes it, disposes it and
        /// sets it to null. A new SerialPort must be assigned before the serial path runs again.
        /// </summary>
        private SerialPort mySerialPort;
        /// <summary>
        /// openIPport sets this from the TCP state, and CloseConnection clears it on the serial
        /// path. On the TCP path CloseConnection leaves it unchanged, because that path only goes
        /// through DeAciveIPport.
        /// </summary>
        public bool isPortOpen = false;
        #region Processing Properties
        private int activateWithoutSaleNumber_DataMember;
        public int ActivateWithoutSaleNumber
        {
            get
            {
                return activateWithoutSaleNumber_DataMember;
            }
            set
            {
                activateWithoutSaleNumber_DataMember = value;
            }
        }
        private bool beforeStatus_DataMember;
        public bool BeforeStatus
        {
            get
            {
                return beforeStatus_DataMember;
            }
            set
            {
                beforeStatus_DataMember = value;
            }
        }
        //#################################################################
        private TcpClient tcpClient_DataMember;
        /// <summary>
        /// This must be assigned before connectTOport, AciveIPport or openIPport runs. Each of them
        /// reads Connected on it directly, so a null here throws NullReferenceException.
        /// </summary>
        public TcpClient tcpClient
        {
            get
            {
                return tcpClient_DataMember;
            }
            set
            {
                tcpClient_DataMember = value;
            }
        }
        private NetworkStream ns_DataMember;
        public NetworkStream ns
        {
            get
            {
                return ns_DataMember;
            }
            set
            {
                ns_DataMember = value;
            }
        }
        private TcpListener tcpListener_DataMember;
        public TcpListener tcpListener
        {
            get
            {
                return tcpListener_DataMember;
            }
            set
            {
                tcpListener_DataMember = value;
            }
        }
        private DateTime lastOnlineCheck_DataMember;
        public DateTime lastOnlineCheck
        {
            get
            {
                return lastOnlineCheck_DataMember;
            }
            set
            {
                lastOnlineCheck_DataMember = value;
            }
        }
        private int solriVelsID_DataMember;
        public int solriVelsID
        {
            get
            {
                return solriVelsID_DataMember;
            }
            set
            {
                solriVelsID_DataMember = value;
            }
        }
        private bool IPhandlerBusy_DataMember;
        public bool IPhandlerBusy
        {
            get
            {
                return IPhandlerBusy_DataMember;
            }
            set
            {
                IPhandlerBusy_DataMember = value;
            }
        }

        bool isActiveIPport_DataMember;
        /// <summary>
        /// AciveIPport, DeAciveIPport and openIPport each write this flag. It changes only when one
        /// of them runs and does not follow the socket by itself.
        /// </summary>
        public bool isActiveIPport
        {
            get
            {
                return isActiveIPport_DataMember;
            }
            set
            {
                isActiveIPport_DataMember = value;
            }
        }


        /// <summary>
        /// Returns tcpClient.Connected and writes no flag, unlike AciveIPport and openIPport, which
        /// also store the result.
        /// </summary>
        private bool connectTOport()
        {
            bool Result = false;
            return tcpClient.Connected;
        }
        /// <summary>
        /// Does not connect anything. It samples tcpClient.Connected, copies the answer into
        /// isActiveIPport and calls SetErrComment with 0 when connected and 1 when not. Connected
        /// reports the socket state as of the last send or receive, so a peer that has gone away
        /// can still read as connected until the next I/O on the socket.
        /// </summary>
        public bool AciveIPport()
        {
            bool result = tcpClient.Connected;
            isActiveIPport = result;
            if (result)
                SetErrComment("AciveIPport : ", 0);
            else
                SetErrComment("AciveIPport : ", 1);

            return result;
        }
        /// <summary>
        /// Only clears isActiveIPport and returns false on every path. The TcpClient, its stream
        /// and the listener are left as they are, so a caller that needs the socket closed has to
        /// close it separately.
        /// </summary>
        public bool DeAciveIPport()
        {
            bool Result = isActiveIPport;
            try
            {
                Result = false;
                isActiveIPport = Result;
            }
            catch
            {
                isActiveIPport = Result;
            }
            return Result;
        }
        //#################################################################
        private bool isReceivedSalePacket_DataMember;
        public bool isReceivedSalePacket
        {
            get
            {
                return isReceivedSalePacket_DataMember;
            }
            set
            {
                isReceivedSalePacket_DataMember = value;
            }
        }
        private bool isAcceptBarcode_DataMember;
        public bool isAcceptBarcode
        {
            get
            {
                return isAcceptBarcode_DataMember;
            }
            set
            {
                isAcceptBarcode_DataMember = value;
            }
        }
        private OleDbConnection cn_DataMember;
        public OleDbConnection cn
        {
            get
            {
                return cn_DataMember;
            }
            set
            {
                cn_DataMember = value;
            }
        }
        private bool isLogStart_DataMember;
        public bool isLogStart
        {
            get
            {
                return isLogStart_DataMember;
            }
            set
            {
                isLogStart_DataMember = value;
            }
        }
        private int databaseID_DataMember;
        public int databaseID
        {
            get
            {
                return databaseID_DataMember;
            }
            set
            {
                databaseID_DataMember = value;
            }
        }
        private bool isSaveStart_DataMember;
        public bool isSaveStart
        {
            get
            {
                return isSaveStart_DataMember;
            }
            set
            {
                isSaveStart_DataMember = value;
            }
        }
        private string bufferString_DataMember;
        public string bufferString
        {
            get
            {
                return bufferString_DataMember;
            }
            set
            {
                bufferString_DataMember = value;
            }
        }
        private bool resReadScaleInfo_DataMember;
        public bool resReadScaleInfo
        {
            get
            {
                return resReadScaleInfo_DataMember;
            }
            set
            {
                resReadScaleInfo_DataMember = value;
            }
        }
        private bool resReadFactorNumber_DataMember;
        public bool resReadFactorNumber
        {
            get
            {
                return resReadFactorNumber_DataMember;
            }
            set
            {
                resReadFactorNumber_DataMember = value;
            }
        }
        private bool resReadDescription_DataMember;
        public bool resReadDescription
        {
            get
            {
                return resReadDescription_DataMember;
            }
            set
            {
                resReadDescription_DataMember = value;
            }
        }
        private bool resReadRDM_DataMember;
        public bool resReadRDM
        {
            get
            {
                return resReadRDM_DataMember;
            }
            set
            {
                resReadRDM_DataMember = value;
            }
        }
        /// <summary>
        /// Starts at 0 and holds values from 0 to 65535. An int larger than that must be cast to
        /// fit, and in an unchecked context the cast wraps, so 65536 becomes 0 and 65537 becomes 1.
        /// </summary>
        private ushort factorNumber_DataMember=0;
        public ushort FactorNumber
        {
            get
            {
                return factorNumber_DataMember;
            }
            set
            {
                factorNumber_DataMember = value;
            }
        }
        private byte deviceVersion_DataMember=0;
        public byte DeviceVersion
        {
            get
            {
                return deviceVersion_DataMember;
            }
            set
            {
                deviceVersion_DataMember = value;
            }
        }
        private string commPort_DataMember;
        public string CommPort
        {
            get
            {
                return commPort_DataMember;
            }
            set
            {
                commPort_DataMember = value;
            }
        }
        /// <summary>
        /// This decides the transport in CloseConnection: any non-empty text takes the TCP path,
        /// and an empty string takes the serial path. It starts null, and CloseConnection reads its
        /// Length, so it must be set, for example to an empty string for serial use, before that
        /// call.
        /// </summary>
        private string addressIP_DataMember;
        public string addressIP
        {
            get
            {
                return addressIP_DataMember;
            }
            set
            {
                addressIP_DataMember = value;
            }
        }
        /// <summary>
        /// The port is kept as text, so it must be parsed to an int before it can be passed to
        /// TcpClient or TcpListener, whose port parameters are integers.
        /// </summary>
        private string addressIPport_DataMember;
        public string addressIPport
        {
            get
            {
                return addressIPport_DataMember;
            }
            set
            {
                addressIPport_DataMember = value;
            }
        }
        private bool networkDataMember;
        private bool NetWork
        {
            get
            {
                return networkDataMember;
            }
            set
            {
                networkDataMember = value;
            }
        }
        private int maxScaleNoDataMember;
        public int MaxScaleNo
        {
            get
            {
                return maxScaleNoDataMember;
            }
            set
            {
                maxScaleNoDataMember = value;
            }
        }
        private string shopNameDataMember;
        public string ShopName
        {
            get
            {
                return shopNameDataMember;
            }
            set
            {
                shopNameDataMember = value;
            }
        }
        /// <summary>
        /// Unlike ShopName, which starts null, this starts as an empty string, so its Length or
        /// contents can be read before any assignment without a null check.
        /// </summary>
        private string endMessageDataMember="";
        public string EndMessage
        {
            get
            {
                return endMessageDataMember;
            }
            set
            {
                endMessageDataMember = value;
            }
        }
        /// <summary>
        /// FillShopAndDirectKeyToIndex compares this against the value 3.
        /// </summary>
        private byte modelDataMember;
        public byte Model
        {
            get
            {
                return modelDataMember;
            }
            set
            {
                modelDataMember = value;
            }
        }
        private string modelNameDataMember;
        public string ModelName
        {
            get
            {
                return modelNameDataMember;
            }
            set
            {
                modelNameDataMember = value;
            }
        }
        /// <summary>
        /// Version, Version1 and Version2 are a byte, a uint and a ushort, so moving a value
        /// between them can cut it. For example, 300 cast into Version becomes 44, since 300 minus
        /// 256 is 44.
        /// </summary>
        private byte versionDataMember;
        public byte Version
        {
            get
            {
                return versionDataMember;
            }
            set
            {
                versionDataMember = value;
            }
        }
        private uint version1DataMember;
        public uint Version1
        {
            get
            {
                return version1DataMember;
            }
            set
            {
                version1DataMember = value;
            }
        }
        private ushort version2DataMember;
        public ushort Version2
        {
            get
            {
                return version2DataMember;
            }
            set
            {
                version2DataMember = value;
            }
        }
        private ushort memoryCapacityDataMember;
        public ushort MemoryCapacity
        {
            get
            {
                return memoryCapacityDataMember;
            }
            set
            {
                memoryCapacityDataMember = value;
            }
        }
        private string serialNumberDataMember;
        public string SerialNumber
        {
            get
            {
                return serialNumberDataMember;
            }
            set
            {
                serialNumberDataMember = value;
            }
        }
        private string tmpSDataMember;
        public string TmpS
        {
            get
            {
                return tmpSDataMember;
            }
            set
            {
                tmpSDataMember = value;
            }
        }
        private string sIndexDataMember;
        public string SIndex
        {
            get
            {
                return sIndexDataMember;
            }
            set
            {
                sIndexDataMember = value;
            }
        }
        private string packetKeyDataMember;
        public string packetKey
        {
            get
            {
                return packetKeyDataMember;
            }
            set
            {
                packetKeyDataMember = value;
            }
        }
        private byte sentCommandNumberDataMember;
        public byte sentCommandNumber
        {
            get
            {
                return sentCommandNumberDataMember;
            }
            set
            {
                sentCommandNumberDataMember = value;
            }
        }
        private byte receiveCommandNumberDataMember;
        public byte receiveCommandNumber
        {
            get
            {
                return receiveCommandNumberDataMember;
            }
            set
            {
                receiveCommandNumberDataMember = value;
            }
        }
        private bool isCommandDataMember;
        public bool isCommand
        {
            get
            {
                return isCommandDataMember;
            }
            set
            {
                isCommandDataMember = value;
            }
        }
        private bool isWaitForCompleteDataMember;
        public bool isWaitForComplete
        {
            get
            {
                return isWaitForCompleteDataMember;
            }
            set
            {
                isWaitForCompleteDataMember = value;
            }
        }
        private bool isValidDataMember;
        public bool isValid
        {
            get
            {
                return isValidDataMember;
            }
            set
            {
                isValidDataMember = value;
            }
        }
        private bool isBootDataMember;
        public bool isBoot
        {
            get
            {
                return isBootDataMember;
            }
            set
            {
                isBootDataMember = value;
            }
        }
        private bool isSaleDataMember;
        public bool isSale
        {
            get
            {
                return isSaleDataMember;
            }
            set
            {
                isSaleDataMember = value;
            }
        }
        /// <summary>
        /// Both serial counters are ulong, so they hold values up to 18446744073709551615 and won't
        /// overflow in normal counting.
        /// </summary>
        private ulong answerSerialNumberDataMember;
        public ulong AnswerSerialNumber
        {
            get
            {
                return answerSerialNumberDataMember;
            }
            set
            {
                answerSerialNumberDataMember = value;
            }
        }
        private ulong logSerialNumbeDataMember;
        public ulong LogSerialNumbe
        {
            get
            {
                return logSerialNumbeDataMember;
            }
            set
            {
                logSerialNumbeDataMember = value;
            }
        }
        /// <summary>
        /// Held in a byte, so counting past 255 wraps to 0 in an unchecked context.
        /// </summary>
        private byte saleNumberDataMember;
        public byte SaleNumber
        {
            get
            {
                return saleNumberDataMember;
            }
            set
            {
                saleNumberDataMember = value;
            }
        }
        private string errCommentDataMember;
        public string ErrComment
        {
            get
            {
                return errCommentDataMember;
            }
            set
            {
                errCommentDataMember = value;
            }
        }
        private string errDetailDataMember;

        public string ErrDetail
        {
            get
            {
                return errDetailDataMember;
            }
            set
            {
                errDetailDataMember = value;
            }
        }
        /// <summary>
        /// Starts null, like SalesArray and packetQueue, so a list must be assigned before anything
        /// is added to it.
        /// </summary>
        private List<object> answerDataMember;
        public List<object> Answer
        {
            get
            {
                return answerDataMember;
            }
            set
            {
                answerDataMember = value;
            }
        }
        private List<object> salesArrayDataMember;
        public List<object> SalesArray
        {
            get
            {
                return salesArrayDataMember;
            }
            set
            {
                salesArrayDataMember = value;
            }
        }

        /// <summary>
        /// This is private and starts null. It holds packets as strings, so a new
        /// Queue&lt;string&gt; must be created before any Enqueue.
        /// </summary>
        private Queue<string> packetQueueDataMember;
        private Queue<string> packetQueue
        {
            get
            {
                return packetQueueDataMember;
            }
            set
            {
                packetQueueDataMember = value;
            }
        }

        private bool sAnsweredDataMember;
        public bool SAnswered
        {
            get
            {
                return sAnsweredDataMember;
            }
            set
            {
                sAnsweredDataMember = value;
            }
        }
        private bool waitingTimeDataMember;
        public bool WaitingTime
        {
            get
            {
                return waitingTimeDataMember;
            }
            set
            {
                waitingTimeDataMember = value;
            }
        }
        private bool sBusyDataMember;
        public bool SBusy
        {
            get
            {
                return sBusyDataMember;
            }
            set
            {
                sBusyDataMember = value;
            }
        }
        private bool sValidDataMember;
        public bool SValid
        {
            get
            {
                return sValidDataMember;
            }
            set
            {
                sValidDataMember = value;
            }
        }
        private bool sTimedOutDataMember;
        public bool STimedOut
        {
            get
            {
                return sTimedOutDataMember;
            }
            set
            {
                sTimedOutDataMember = value;
            }
        }
        private bool oCXBusyDataMember;
        public bool OCXBusy
        {
            get
            {
                return oCXBusyDataMember;
            }
            set
            {
                oCXBusyDataMember = value;
            }
        }
        private bool configurationBusyDataMember;
        public bool ConfigurationBusy
        {
            get
            {
                return configurationBusyDataMember;
            }
            set
            {
                configurationBusyDataMember = value;
            }
        }
        private bool memoryManageBusyDataMember;
        public bool MemoryManageBusy
        {
            get
            {
                return memoryManageBusyDataMember;
            }
            set
            {
                memoryManageBusyDataMember = value;
            }
        }
        private bool displayBusyDataMember;
        public bool DisplayBusy
        {
            get
            {
                return displayBusyDataMember;
            }
            set
            {
                displayBusyDataMember = value;
            }
        }
        private bool appendKalaBusyDataMember;
        public bool AppendKalaBusy
        {
            get
            {
                return appendKalaBusyDataMember;
            }
            set
            {
                appendKalaBusyDataMember = value;
            }
        }
        private bool preFillBusyDataMember;
        public bool PreFillBusy
        {
            get
            {
                return preFillBusyDataMember;
            }
            set
            {
                preFillBusyDataMember = value;
            }
        }
        private bool inputBusyDataMember;
        public bool InputBusy
        {
            get
            {
                return inputBusyDataMember;
            }
            set
            {
                inputBusyDataMember = value;
            }
        }
        private bool lineBusyDataMember;
        public bool LineBusy
        {
            get
            {
                return lineBusyDataMember;
            }
            set
            {
                lineBusyDataMember = value;
            }
        }
        private bool activationBusyDataMember;
        public bool ActivationBusy
        {
            get
            {
                return activationBusyDataMember;
            }
            set
            {
                activationBusyDataMember = value;
            }
        }
        private bool wrongAckDataMember;
        public bool WrongAck
        {
            get
            {
                return wrongAckDataMember;
            }
            set
            {
                wrongAckDataMember = value;
            }
        }
        private bool waitingAckDataMember;
        public bool WaitingAck
        {
            get
            {
                return waitingAckDataMember;
            }
            set
            {
                waitingAckDataMember = value;
            }
        }
        /// <summary>
        /// The acknowledge and command numbers and lengths are bytes, so a length stored here can't
        /// be larger than 255.
        /// </summary>
        private byte currentAckNoDataMember;
        public byte CurrentAckNo
        {
            get
            {
                return currentAckNoDataMember;
            }
            set
            {
                currentAckNoDataMember = value;
            }
        }
        private byte currentAckLenDataMember;
        public byte CurrentAckLen
        {
            get
            {
                return currentAckLenDataMember;
            }
            set
            {
                currentAckLenDataMember = value;
            }
        }
        private byte currentCommandDataMember;
        public byte CurrentCommand
        {
            get
            {
                return currentCommandDataMember;
            }
            set
            {
                currentCommandDataMember = value;
            }
        }
        private byte currentCommandLenDataMember;
        public byte CurrentCommandLen
        {
            get
            {
                return currentCommandLenDataMember;
            }
            set
            {
                currentCommandLenDataMember = value;
            }
        }
        /// <summary>
        /// This is a ushort, so it can hold up to 65535, unlike the byte delay constants above,
        /// which stop at 255.
        /// </summary>
        private ushort specialDelayDataMember;
        public ushort SpecialDelay
        {
            get
            {
                return specialDelayDataMember;
            }
            set
            {
                specialDelayDataMember = value;
            }
        }
        /// <summary>
        /// Holds one of the error codes, 0 to 41, which all fit in this byte.
        /// </summary>
        private byte errValueDataMember;
        public byte ErrValue
        {
            get
            {
                return errValueDataMember;
            }
            set
            {
                errValueDataMember = value;
            }
        }
        private bool isActiveSerialPortDataMember;
        public bool isActiveSerialPort
        {
            get
            {
                return isActiveSerialPortDataMember;
            }
            set
            {
                isActiveSerialPortDataMember = value;
            }
        }
        /// <summary>
        /// Starts as an empty string rather than null, so comparisons on it work before it is ever
        /// set.
        /// </summary>
        private string connectionTypeDataMember = "";
        private string ConnectionType
        {
            get
            {
                return connectionTypeDataMember;
            }
            set
            {
                connectionTypeDataMember = value;
            }
        }
        #endregion
        #region Processing Functions
        /// <summary>
        /// Rebuilds ShopDirTable as a lookup from a byte value to an index. The loop first gives
        /// every entry 44, and then the listed bytes get their own index. ShopDirTable needs at
        /// least 256 entries, or the loop throws IndexOutOfRangeException. Because the whole table
        /// is refilled, calling this again undoes any entry changed since the last call.
        /// </summary>
        public void FillShopAndDirectKeyToIndex()
        {
            for (int i = 0; i < 256; i++)
            {
                ShopDirTable[i] = 44;
            }
            // Bytes 48 to 57 are the ASCII codes of the digits 0 to 9, so each digit character
            // maps to its own value: for example, '7' is 55 and gives 7.
            ShopDirTable[48] = 0;
            ShopDirTable[49] = 1;
            ShopDirTable[50] = 2;
            ShopDirTable[51] = 3;
            ShopDirTable[52] = 4;
            ShopDirTable[53] = 5;
            ShopDirTable[54] = 6;
            ShopDirTable[55] = 7;
            ShopDirTable[56] = 8;
            ShopDirTable[57] = 9;
            ShopDirTable[199] = 11;
            ShopDirTable[194] = 10;
            if (this.Model == 3)
            {
                ShopDirTable[199] = 11;
                ShopDirTable[194] = 10;
            }
            ShopDirTable[200] = 12;
            ShopDirTable[129] = 13;
            ShopDirTable[202] = 14;
            ShopDirTable[203] = 15;
            ShopDirTable[204] = 16;
            ShopDirTable[141] = 17;
            ShopDirTable[205] = 18;
            ShopDirTable[206] = 19;
            ShopDirTable[207] = 20;
            ShopDirTable[208] = 21;
            ShopDirTable[209] = 22;
            ShopDirTable[210] = 23;
            ShopDirTable[142] = 24;
            ShopDirTable[211] = 25;
            ShopDirTable[212] = 26;
            ShopDirTable[213] = 27;
            ShopDirTable[214] = 28;
            ShopDirTable[216] = 29;
            ShopDirTable[217] = 30;
            ShopDirTable[218] = 31;
            ShopDirTable[219] = 32;
            ShopDirTable[221] = 33;
            ShopDirTable[222] = 34;
            // Both 152 and 223 map to 35. The table is therefore not one-to-one at that index, and
            // an index can't always be turned back into a single byte.
            ShopDirTable[152] = 35;
            ShopDirTable[223] = 35;
            ShopDirTable[144] = 36;
            ShopDirTable[225] = 37;
            ShopDirTable[227] = 38;
            ShopDirTable[228] = 39;
            ShopDirTable[230] = 40;
            ShopDirTable[229] = 41;
            ShopDirTable[237] = 42;
            ShopDirTable[193] = 43;
            // Byte 32, the ASCII space, maps to 44, the same index every unlisted byte got from
            // the loop, so a space and an unknown byte look the same after lookup. Index 45, set
            // next, is the highest index the table gives.
            ShopDirTable[32] = 44;
            ShopDirTable[220] = 45;
        }
        /// <summary>
        /// Picks the transport by addressIP. Non-empty text takes the TCP path, which only clears
        /// isActiveIPport through DeAciveIPport and leaves both the socket and isPortOpen as they
        /// were. Empty text shuts the serial port and clears isPortOpen.
        /// </summary>
        public void CloseConnection()
        {
            bool Result;
            // addressIP must be non-null here, since reading Length on null throws
            // NullReferenceException.
            if (this.addressIP.Length > 0)
            {
                Result = this.DeAciveIPport();
            }
            else
            {
                // mySerialPort must be non-null on this path. It is closed, disposed and then set
                // to null, so calling this again before a new port is assigned throws
                // NullReferenceException.
                mySerialPort.Close();
                mySerialPort.Dispose();
                mySerialPort = null;
                this.isPortOpen = false;
            }
        }
        #endregion


        /// <summary>
        /// Opens no connection. It reads tcpClient.Connected and writes the same answer into
        /// isPortOpen and isActiveIPport, then returns it. After the call, both flags agree with
        /// the socket state as last reported.
        /// </summary>
        public bool openIPport()
        {
            bool isSuccess = true;

            int difOnlineCheck = DateTime.Now.Hour * 60 * 60 + DateTime.Now.Minute * 60 + DateTime.Now.Second - (lastOnlineCheck.Hour * 60 * 60 + lastOnlineCheck.Minute * 60 + lastOnlineCheck.Second);

            if (tcpClient.Connected == true)
            {
                isSuccess = true;
            }
            else
            {
                isSuccess = false;
            }
            // Both flags are written from the same value, so right after this call isPortOpen and
            // isActiveIPport can't disagree, whichever one a caller checks.
            isPortOpen = isSuccess;
            isActiveIPport = isSuccess;

            return isSuccess;
        }

    }
}
