/*
 * Wraps two card-terminal libraries behind the PosSystem base so that a caller can run a sale and
 * turn the terminal's reply into a tuple of success flag, Persian user message and PosCartResult.
 * The usual order is Sale or SaleWithPaymentId, each of which calls InitiateService itself, then
 * GetResult or GetResultAsync on the value returned, then Dispose or Finish. IranKishPosCls drives
 * a serial terminal object whose reply is an XML string; it deserializes that string into
 * PosCartResult and maps its response code. Its failures come back as text that starts with
 * "Exception : ", which GetResult recognizes. MellatPosCls builds two POS_PC transaction objects
 * and keeps the v3 sale result in a field that GetResult reads later, so both calls must use the
 * same instance.
 */
using System;
using System.Threading.Tasks;
using Controller;
using Kiccc.Ing.PcPos;
using Kiccc.Ing.PcPos.Serial;
using POS_PC;

namespace jalneTix.App_Data
{
    #region PosFile

    #region IranKish

    /// <summary>
    /// Serial-port terminal adapter. Connection settings (SerialNo, AcceptorId, ComPort, BaudRate,
    /// TerminalId and so on) are read from the inherited PosSystem properties when the terminal
    /// object is built.
    /// </summary>
    public class IranKishPosCls : PosSystem
    {
        /// <summary>
        /// Per-instance terminal object used by Sale, BeginSale, SaleWithPaymentId, Reset and
        /// TerminateService. It is created only while the static SerialIngObj is still null.
        /// </summary>
        private SerialIngenico _serialIngObject;
        /// <summary>
        /// Process-wide terminal object, filled only by the public InitiateService overload. Once
        /// it is non-null, the override InitiateService stops creating a new per-instance object.
        /// </summary>
        public static SerialIngenico SerialIngObj = null;

        /// <summary>
        /// Last response text raised by the per-instance terminal's ResponseReceived event.
        /// BeginSale clears it before starting so that a caller can tell when a fresh reply has
        /// arrived.
        /// </summary>
        public string MessageReceived { get; set; }
        /// <summary>
        /// Last response raised by the shared static terminal. It is static, so every instance sees
        /// the same value.
        /// </summary>
        public static string MessageReceivedStatic { get; set; }

        #region InitiateService

        /// <summary>
        /// Builds the per-instance terminal from the base-class settings and starts its service.
        /// Sale and the other operations call it first on every request, so each request works
        /// against a freshly built object.
        /// </summary>
        internal override void InitiateService()
        {
            // Because this test reads the static field rather than _serialIngObject, a new
            // instance object is built on every call for as long as the shared terminal has never
            // been set up. After the public overload has run, the existing _serialIngObject is
            // reused instead.
            if (SerialIngObj == null)
            {
                _serialIngObject = new SerialIngenico
                {
                    SerialNo = SerialNo.Trim(),
                    AcceptorId = AcceptorId.Trim(),
                    BaudRate = BaudRate,
                    ComPort = ComPort,
                    DataBits = DataBits,
                    Parity = Parity,
                    StopBit = StopBit,
                    TerminalId = TerminalId,
                    TimeOut = TimeOut
                };
                // Routes replies from this instance's terminal into MessageReceived, which
                // BeginSale callers poll.
                _serialIngObject.ResponseReceived += ResponseReceived;
            }
            _serialIngObject.InitiateService();
            // Marks the instance as ready. MellatPosCls sets this flag to false at the same step
            // instead.
            IsFinish = true;
        }

        /// <summary>
        /// Sets up the single shared terminal from explicit arguments, with serial defaults of
        /// COM1, 115200 baud, 8 data bits, one stop bit, no parity and a timeout of 200. The
        /// arguments are applied only on the first call; later calls only restart the service on
        /// the existing object.
        /// </summary>
        public void InitiateService(string serialNo, string acceptorId, string terminalId, string comPort = "COM1", int baudRate = 115200, int dataBits = 8, SerialPortStopBit stopBit = SerialPortStopBit.One, SerialPortParity parity = SerialPortParity.None, int timeOut = 200)
        {
            if (SerialIngObj == null)
            {
                SerialIngObj = new SerialIngenico();
                SerialIngObj.AcceptorId = acceptorId;
                SerialIngObj.BaudRate = baudRate;
                SerialIngObj.ComPort = comPort;
                SerialIngObj.DataBits = dataBits;
                SerialIngObj.Parity = parity;
                SerialIngObj.SerialNo = serialNo;
                SerialIngObj.StopBit = stopBit;
                SerialIngObj.TerminalId = terminalId;
                SerialIngObj.TimeOut = timeOut;
                // Because the handler is attached only when the object is created, repeated calls
                // do not subscribe it more than once.
                SerialIngObj.ResponseReceived += ResponseReceivedStatic;
            }
            SerialIngObj.InitiateService();
        }
        /// <summary>
        /// Stores the text of each event raised by the per-instance terminal; a later reply
        /// overwrites an earlier one.
        /// </summary>
        private void ResponseReceived(object sender, ResponseReceivedEventArgs e)
        {
            MessageReceived = e.Response;
        }
        private static void ResponseReceivedStatic(object sender, ResponseReceivedEventArgs e)
        {
            MessageReceivedStatic = e.Response;
        }
        #endregion

        #region Sale

        /// <summary>
        /// Runs a blocking sale for the amount string and returns the terminal's reply, which
        /// GetResult reads as an XML string. On any exception it returns "Exception : " plus the
        /// message, and the inner message on a second line when one exists, so that GetResult can
        /// detect the failure by its text.
        /// </summary>
        internal override object Sale(string amount)
        {
            try
            {
                InitiateService();
                var retCode = _serialIngObject.Sale(amount);
                return retCode;
            }
            catch (Exception exception)
            {
                var message = string.Format("Exception : {0}", exception.Message);
                if (exception.InnerException != null)
                    message += string.Format("\r\nInner Exception : {0}", exception.InnerException.Message);

                return message;
            }
            finally
            {
                // Runs on both the success and the exception path, so the terminal object is
                // released after every sale. The next sale depends on InitiateService to prepare
                // it again.
                _serialIngObject.Dispose();
            }
        }

        /// <summary>
        /// Starts a sale without waiting for the result and reports errors through the out
        /// parameter instead of the return value. The reply arrives later through ResponseReceived
        /// into MessageReceived.
        /// </summary>
        internal bool BeginSale(string amount, out string error)
        {
            try
            {
                // Cleared before the request so that a value seen afterwards can only come from
                // this sale.
                MessageReceived = string.Empty;
                InitiateService();
                var retCode = _serialIngObject.BeginSale(amount);
                // Disposed only on the success path. If BeginSale throws, the object is left
                // undisposed and the exception text goes into error.
                _serialIngObject.Dispose();
                error = "";
                return retCode;
            }
            catch (Exception exception)
            {
                // Always adds an "Inner Exception :" line, which is empty when there is no inner
                // exception. For example, a timeout with no inner exception gives "Exception :
                // <message>\r\nInner Exception : ".
                var message = string.Format("Exception : {0}\r\nInner Exception : {1}", exception.Message, exception.InnerException != null ? exception.InnerException.Message : string.Empty);
                error = message;

                return false;
            }
        }

        #endregion
        #region SaleWithPaymentId

        /// <summary>
        /// Same pattern as Sale, passing a payment identifier through with the amount. On failure
        /// the exception text is returned in place of the reply, so GetResult's "Exception" check
        /// applies to this result too.
        /// </summary>
        internal override string SaleWithPaymentId(string amount, string paymentId)
        {
            try
            {
                InitiateService();
                var retCode = _serialIngObject.SaleWithPaymentId(amount, paymentId);
                _serialIngObject.Dispose();
                return retCode;
            }
            catch (Exception exception)
            {
                var message = string.Format("Exception : {0}\r\nInner Exception : {1}", exception.Message, exception.InnerException != null ? exception.InnerException.Message : string.Empty);
                return message;
            }
        }

        #endregion

        #region GetResult

        /// <summary>
        /// Turns the value returned by Sale into the result tuple. The value must be a non-null
        /// string: the Contains calls run before any null check.
        /// </summary>
        internal override Tuple<bool, string, object> GetResult(object ob)
        {
            var xml = ob as string;
            var message = "";
            var isOk = false;


            // Exception text written by Sale is caught here before any XML parsing is tried. A
            // reply mentioning "amount" gets the invalid-amount message; anything else gets a
            // generic message with the raw text appended. Either way the tuple holds an empty
            // PosCartResult.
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

            // Receives the outcome of deserialization; ParseResult checks its ResultState and
            // MessageError.
            var result = new ResultStateclass();

            SerializerRepository serializerObj = new SerializerRepository(string.Empty);


            // The repository deserializes the XML into PosCartResult and records success or
            // failure in result.
            PosCartResult setting = (PosCartResult)serializerObj.DeserializeXmlString(result , typeof(PosCartResult) , xml);

            return ParseResult(setting, result);

        }

        /// <summary>
        /// Async twin of GetResult for a string that is already known. It applies the same
        /// exception screening and then awaits the async deserializer before using the shared
        /// ParseResult.
        /// </summary>
        internal override async Task<Tuple<bool, string, object>> GetResultAsync(string xml)
        {
            var message = "";
            var isOk = false;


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

            var result = new ResultStateclass();

            SerializerRepository serializerObj = new SerializerRepository(string.Empty);


            var setting = (PosCartResult)await serializerObj.DeserializeXmlStringAsync(result, typeof(PosCartResult), xml);

            return ParseResult(setting, result);

        }

        /// <summary>
        /// Maps a deserialized reply to the tuple. isOk is true only for RespCode "00", and the
        /// third item is the deserialized object, which may be null.
        /// </summary>
        private Tuple<bool, string, object> ParseResult(PosCartResult setting, IResultState resultClass)
        {
            var message = "";
            var isOk = false;


            // A null object or an unsuccessful deserialization both produce the generic failure
            // message, with the deserializer's error text appended directly.
            if (setting == null || resultClass.ResultState != global::Controller.Enums.ResultState.Successful)
            {
                message = "انجام تراکنش ناموفق بود!";
                message += resultClass.MessageError;
            }
            else
            {
                // Response codes are compared as strings, so "00" and "0" are different codes, and
                // any value with no case falls through to default.
                switch (setting.RespCode)
                {

                    // Only this case sets isOk. The message lists the trace number, reference
                    // number and card number taken from the reply.
                    case "00":
                        isOk = true;
                        message = "تراکنش با موفقیت انجام شد";
                        message += "\nشماره پیگیری=" + setting.TraceNo;
                        message += "\nکد مرجع=" + setting.RRN;
                        message += "\nشماره کارت=" + setting.Pan;
                        break;
                    case "-1":
                        message = "انجام تراکنش به دلیل انصراف کاربر متوقف شد!";
                        message += "\nکد خطا=1-";
                        break;
                    case "-100":
                        message = "انجام تراکنش به دلیل تاریخ نامعتبر کارت ناموفق بود!";
                        message += "\nکد خطا=100-";
                        break;
                    case "-200":
                        message = "انجام تراکنش به دلیل درخواست تراکنش نامعتبر با خطا مواجه شد!";
                        message += "\nکد خطا=200-";
                        break;
                    case "-201":
                        message = "انجام تراکنش به دلیل تنظیم سریال نامعتبر با خطا مواجه شد!";
                        message += "\nکد خطا=201-";
                        break;
                    case "-202":
                        message = "انجام تراکنش به دلیل تنظیم کد پایانه نامعتبر با خطا مواجه شد!";
                        message += "\nکد خطا=202-";
                        break;
                    case "-203":
                        message = "انجام تراکنش به دلیل تنظیم کد پذیرنده نامعتبر با خطا مواجه شد!";
                        message += "\nکد خطا=203-";
                        break;
                    case "-999":
                        message = "انجام تراکنش با خطای نامشخص مواجه شد!";
                        message += "\nکد خطا=999-";
                        break;
                    case "-998":
                        message = "انجام تراکنش به دلیل  طولانی شدن زمان بیش از حد مجاز با خطا مواجه شد!";
                        message += "\nکد خطا=998-";
                        break;
                    // Negative and positive 55 share one wrong-PIN message, and the code itself is
                    // echoed back.
                    case "-55":
                    case "55":
                        message = "انجام تراکنش به وارد کردن دلیل رمز اشتباه کارت متوقف شد!";
                        message += "\nکد خطا=" + setting.RespCode;
                        break;
                    case "51":
                        message = "انجام تراکنش به دلیل عدم موجودی متوقف شد!";
                        message += "\nکد خطا=" + setting.RespCode;
                        break;
                    // Codes without a case still get the generic failure text followed by the raw
                    // RespCode, for example "12" gives "...\nکد خطا=12".
                    default:
                        message = "انجام تراکنش ناموفق بود!";
                        message += "\nکد خطا=" + setting.RespCode;
                        break;
                }

            }

            return new Tuple<bool, string, object>(isOk, message, setting);
        }
        #endregion

        #region Reset

        /// <summary>
        /// Resets the per-instance terminal and needs _serialIngObject to be non-null, meaning
        /// InitiateService has run and Dispose has not.
        /// </summary>
        internal override void Reset()
        {
            _serialIngObject.ResetService();
        }

        #endregion

        #region Terminate

        /// <summary>
        /// Stops the per-instance terminal's service without disposing it.
        /// </summary>
        internal override void TerminateService()
        {
            _serialIngObject.TerminateService();
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Terminates and disposes the per-instance terminal and clears the field, so a second call
        /// does nothing. Exceptions from either step are swallowed so that base.Dispose still runs.
        /// </summary>
        internal override void Dispose()
        {
            try
            {
                if (_serialIngObject != null)
                {
                    _serialIngObject.TerminateService();
                    _serialIngObject.Dispose();
                    _serialIngObject = null;
                } 
            }
            catch (Exception)
            {

            }
            GC.SuppressFinalize(this);
            base.Dispose();
        }

        /// <summary>
        /// Stops the terminal service and marks the instance as finished without releasing the
        /// object. Dispose does the release.
        /// </summary>
        public override void Finish()
        {
            _serialIngObject.TerminateService();
            IsFinish = true;
        }
        #endregion
    }

    #endregion


    #region Mellat

    /// <summary>
    /// Terminal adapter built on the POS_PC libraries. Sale goes through the v3 transaction over
    /// TCP/IP, and SaleWithPaymentId goes through the older transaction configured by the global
    /// communication settings.
    /// </summary>
    public class MellatPosCls : PosSystem
    {
        /// <summary>
        /// Older-API transaction, rebuilt by every InitiateService call and used only by
        /// SaleWithPaymentId.
        /// </summary>
        private Transaction _TXN;
        /// <summary>
        /// v3 transaction used by Sale. GetResult also checks it for null before copying result
        /// fields.
        /// </summary>
        private POS_PC_v3.Transaction TXN;
        /// <summary>
        /// Return code of the older API. InitiateService resets it on every call, and
        /// SaleWithPaymentId overwrites it.
        /// </summary>
        private Transaction.return_codes retCode;
        /// <summary>
        /// Result object filled by GetResult and returned as the third tuple item.
        /// </summary>
        private PosCartResult PosResult;
        public string MessageReceived { get; set; }
        /// <summary>
        /// Payer identifier passed to the v3 sale. Sale sets it to an empty string before each
        /// request.
        /// </summary>
        public string PayerId { get; set; }
        #region InitiateService

        /// <summary>
        /// Configures and rebuilds both transaction objects. Each sale calls it first, so state
        /// from an earlier request is discarded, including any v2.2 transaction that Finish
        /// cleared.
        /// </summary>
        internal override void InitiateService()
        {
            #region v2.2
            // Overwrites any inherited timeout with 20000 on every initialisation, so a value set
            // by the caller does not survive.
            TimeOut = 20000;
            // The older API reads its connection type from static Globals, so this setting affects
            // every instance in the process: a ComPort setting selects "serial" and anything else
            // selects "tcp/ip".
            if (CommunicationType == global::Controller.Enums.PosCommunicationType.ComPort)
                Globals.POSPC_CommunicationType = "serial";
            else
                Globals.POSPC_CommunicationType = "tcp/ip";
            // Fixed port and a socket receive timeout of 180000 ms (three minutes) in the
            // process-wide settings.
            Globals.POSPC_TCPCOMMU_SocketPortNumebr = "1024";
            Globals.POSPC_TCPCOMMU_SocketRecTimeout = 180000;
            _TXN = null;
            _TXN = new Transaction();
            #endregion


            #region v3
            // The v3 connection is always TCP/IP to the terminal's address and a fixed port. ComPort
            // and BaudRate are copied in but are not used by that communication type.
            POS_PC_v3.Transaction.Connection conn = new POS_PC_v3.Transaction.Connection();
            conn.CommunicationType = "TCP/IP";
            conn.POS_PORTtcp = 1024;
            conn.POS_IP = IpAddress;
            conn.POSPC_TCPCOMMU_SocketRecTimeout = 180000;
            conn.PC_PORT_Name = ComPort;
            conn.PC_PORT_BaudRate = BaudRate;
            conn.PC_PORT_ReadTimeout = 180000;
            TXN = new POS_PC_v3.Transaction(conn);
            #endregion
            // Reset to a non-success value before each request, so a stale code from an earlier
            // sale is never reported.
            retCode = Transaction.return_codes.Card_read_error;
            // The older transaction takes the serial settings and the terminal id from the base
            // class; AcceptorId is trimmed to form the account number.
            _TXN.PC_PORT_Name = ComPort;
            _TXN.AccountNo = AcceptorId.Trim();
            _TXN.PC_PORT_BaudRate = BaudRate;
            _TXN.PC_PORT_DataBits = DataBits;
            _TXN.PC_PORT_Parity = Parity;
            _TXN.PC_PORT_StopBits = StopBit;
            _TXN.TerminalNo = TerminalId;
            // Marks the instance as not finished; Finish sets the flag back to true.
            IsFinish = false;

        }
        #endregion
        #region Sale
        /// <summary>
        /// Runs a goods-and-services debit on the v3 transaction. The v3 result is kept in the
        /// rCode field for GetResult, and the returned value is the text of retCode, which
        /// GetResult only checks for being non-empty.
        /// </summary>
        internal override object Sale(string amount)
        {
            try
            {
                // An empty payer id is sent with every plain sale.
                PayerId = "";
                InitiateService();
                // Passes "1" as the first argument, then the amount, the empty payer id, the
                // acceptor id and an empty final argument.
                rCode = TXN.Debits_Goods_And_Service("1", amount, PayerId, AcceptorId,"");
                return retCode.ToString();
            }
            catch (Exception exception)
            {
                var message = string.Format("Exception : {0}", exception.Message);
                if (exception.InnerException != null)
                    message += string.Format("\r\nInner Exception : {0}", exception.InnerException.Message);

                return message;
            }
        }
        #endregion
        #region SaleWithPaymentId

        /// <summary>
        /// Runs a payment with a payment id on the older transaction and returns the text of its
        /// return code. Exceptions come back as "Exception : ..." text, with an always-present
        /// inner-exception line.
        /// </summary>
        internal override string SaleWithPaymentId(string amount, string paymentId)
        {
            try
            {
                InitiateService();
                retCode = _TXN.Payment(amount, paymentId, AcceptorId.Trim());
                return retCode.ToString();
            }
            catch (Exception exception)
            {
                var message = string.Format("Exception : {0}\r\nInner Exception : {1}", exception.Message, exception.InnerException != null ? exception.InnerException.Message : string.Empty);
                return message;
            }
        }

        #endregion

        /// <summary>
        /// Holds the v3 result of the latest Sale and is read by GetResult. It starts as an empty
        /// Result, so calling GetResult before any sale reads that empty object.
        /// </summary>
        POS_PC_v3.Result rCode = new POS_PC_v3.Result();

        #region GetResult

        /// <summary>
        /// Builds the result tuple from the rCode field rather than from the argument. The argument
        /// only decides whether the call counts as a failure with no result.
        /// </summary>
        internal override Tuple<bool, string, object> GetResult(object ob)
        {
            var message = "";
            var retCode = ob as string;
            var isOk = false;
            // A null, empty or non-string argument gives a failure tuple whose message carries the
            // text of rCode, together with an empty PosCartResult.
            if (string.IsNullOrEmpty(retCode))
            {
                message = "خطادرانجام تراکنش!\n" + rCode.ToString();
                return new Tuple<bool, string, object>(false, message, new PosCartResult());

            }

            // From here on the local retCode holds the text of rCode, which the default case shows
            // as the error code.
            retCode = rCode.ToString();

            PosResult = new PosCartResult();
            if (TXN != null)
            {

                // Ten asterisks are appended to whatever card number the terminal returned; the
                // masking does not depend on the number's length.
                PosResult.Pan = rCode.PAN + "**********";
                PosResult.RespCode = rCode.ReasonCode;
                PosResult.RRN = rCode.ReqID;
                PosResult.SerialNo = rCode.SerialTransaction;
                PosResult.TerminalId = rCode.TerminalNo;
                PosResult.TraceNo = rCode.TraceNumber;
                PosResult.TransactionDate = rCode.TransactionDate;
                PosResult.TransactionTime = rCode.TransactionTime;
            }

            // The numeric ReturnCode of the v3 result decides the message, and only 100 counts as
            // success. The cases run from 101 to 134, 161 to 175 and 200; any other value falls
            // through to default.
            switch (rCode.ReturnCode)
            {
                case 100:
                    isOk = true;
                    message = "تراکنش با موفقیت انجام شد";
                    string _traceno = string.Empty;
                    // Keeps the trace number from its seventh character onward. For example,
                    // "123456789012" gives "789012", and a number exactly six characters long
                    // gives an empty string. The full trace number is also shown as the reference
                    // code.
                    if (!string.IsNullOrEmpty(rCode.TraceNumber) && rCode.TraceNumber.Length >= 6)
                        _traceno += rCode.TraceNumber.Substring(6);
                    message += "\nشماره پیگیری=" + _traceno;
                    message += "\nکد مرجع=" + rCode.TraceNumber;
                    message += "\nشماره کارت=" + rCode.PAN;
                    message += "\nتاریخ=" + rCode.TransactionDate;
                    message += "\nزمان=" + rCode.TransactionTime;
                    break;
                case 101:
                    message = "از دستگاه کارتخوان اطلاعات به درستی دریافت نشد!";
                    message += "\nکد خطا=101";
                    break;
                case 102:
                    message = "از دستگاه کارتخوان اطلاعات به درستی دریافت نشد!";
                    message += "\nکد خطا=102";
                    break;
                case 103:
                    message = "کد پردازشی دریافت شده از دستگاه کارتخوان نامعتبر است!";
                    message += "\nکد خطا=103";
                    break;
                case 104:
                    message = "خطا به دلیل مقدار ریالی ارسال شده یا دریافت شده نامعتبر!";
                    message += "\nکد خطا=104";
                    break;
                case 105:
                    message = "invalid input payer id!";

                    message += "\nکد خطا=105";
                    break;
                case 106:
                    message = "انجام تراکنش به دلیل زمان انتظار نامعتبر با خطا مواجه شد!";
                    message += "\nحداقل زمان انتظار باید بین 2 ثانیه تا 60 دقیقه باشد! ";
                    message += "\nکد خطا=106";
                    break;
                case 107:
                    message = "انجام تراکنش به دلیل  طولانی شدن زمان از حد مجاز با خطا مواجه شد!";
                    message += "\nکد خطا=107";
                    break;
                case 108:
                    message = " به دلیل طولانی شدن زمان انتظار از حد مجاز یا قطع ارتباط، هیچ جوابی از سرور دریافت نشد!";
                    message += "\nکد خطا=108";
                    break;
                case 109:
                    message = "انجام تراکنش با خطا مواجه شد(رمز اشتباه است یا اعتبار کافی نیست یا سرور در دسترس نیست یا مبلغ درخواستی بیش از حد مجاز است یا موارد دیگر)!";
                    message += "\nکد خطا=109";
                    break;
                case 110:
                    message = "انجام تراکنش به دلیل خطای پرینتر متوقف شد!";
                    message += "\nکد خطا=110";
                    break;
                case 111:
                    message = "انجام تراکنش به دلیل خطای ارتباطی متوقف شد!";
                    message += "\nکد خطا=111";
                    break;
                case 112:
                    message = "انجام تراکنش به دلیل خطای ارسال پرداخت و دریافت یا ایجاد تراکنش متوقف شد!";
                    message += "\nکد خطا=112";
                    break;
                case 113:
                    message = "خطا به دلیل استفاده از سریال پورت نامعتبر!";
                    message += "\nکد خطا=113";
                    break;
                case 114:
                    message = "انجام تراکنش به دلیل انصراف کاربر متوقف شد!";
                    message += "\nکد خطا=114";
                    break;
                case 115:
                    message = "انجام تراکنش به دلیل ورود شناسه قبض نامعتبر برای تراکنش پرداخت متوقف شد!";
                    message += "\nکد خطا=115";
                    break;
                case 116:
                    message = "انجام تراکنش به دلیل شناسه پرداخت نامعتبر برای تراکنش پرداخت متوقف شد!";
                    message += "\nکد خطا=116";
                    break;
                case 117:
                    message = "خطا به دلیل باز بودن سریال پورت استفاده شده!";
                    message += "\nکد خطا=117";
                    break;
                case 118:
                    message = " خطای خواندن یا ارسال به سریال پورت یا یک نوع خطای امنیتی در استفاده از پورت سریال!";
                    message += "\nکد خطا=118";
                    break;
                case 119:
                    message = "خطای استفاده از پورت سریال:پورت انتخاب شده،پورت سریال نیست!";
                    message += "\nکد خطا=119";
                    break;
                case 120:
                    message = "خطا به دلیل پارامترهای نامعتبر برای استفاده از پورت سریال!";
                    message += "\nکد خطا=120";
                    break;
                case 121:
                    message = "خطا به دلیل استفاده از نام سریال پورت نامعتبر!";
                    message += "\nکد خطا=121";
                    break;
                case 122:
                    message = "خطا به دلیل ارسال رشته تهی!";
                    message += "\nکد خطا=122";
                    break;
                case 123:
                    message = "خطا به دلیل اتمام زمان برای ارسال داده ها به پورت سریال!";
                    message += "\nکد خطا=123";
                    break;
                case 124:
                    message = "انجام تراکنش به دلیل نکشیدن کارت در دستگاه کارتخوان متوقف شد!";
                    message += "\nکد خطا=124";
                    break;
                case 125:
                    message = "انجام تراکنش به دلیل شناسه حساب نامعتبر برای تراکنش پرداخت متوقف شد!";
                    message += "\nکد خطا=125";
                    break;
                case 126:
                    message = "انجام تراکنش به دلیل دریافت شناسه حساب نامعتبراز سیستم در کارتخوان متوقف شد!";
                    message += "\nکد خطا=126";
                    break;
                case 127:
                    message = "انجام تراکنش به دلیل دریافت شناسه پرداخت نامعتبراز سیستم متوقف شد!";
                    message += "\nکد خطا=127";
                    break;
                case 128:
                    message = "انجام تراکنش به دلیل دریافت مقدار ریالی نامعتبر از سیستم، متوقف شد!";
                    message += "\nکد خطا=128";
                    break;
                case 129:
                    message = "انجام تراکنش به دلیل دریافت شناسه مرجع نامعتبر از سیستم، متوقف شد!";
                    message += "\nکد خطا=129";
                    break;
                case 130:
                    message = "انجام تراکنش به دلیل دریافت شناسه قبض نامعتبر از سیستم، متوقف شد!";
                    message += "\nکد خطا=130";
                    break;
                case 131:
                    message = "انجام تراکنش به دلیل دریافت شناسه پرداخت نامعتبر از سیستم، متوقف شد!";
                    message += "\nکد خطا=131";
                    break;
                case 132:
                    message = "انجام تراکنش به دلیل دریافت داده های اضافی از سیستم، متوقف شد!";
                    message += "\nکد خطا=132";
                    break;
                case 133:
                    message = "انجام تراکنش به دلیل دریافت مقدار کل چند پرداختی نامعتبر از سیستم، متوقف شد!";
                    message += "\nکد خطا=133";
                    break;
                case 134:
                    message = "انجام تراکنش به دلیل دریافت داده های تائید نشده از سیستم، متوقف شد!";
                    message += "\nکد خطا=134";
                    break;
                case 161:
                    message = "انجام تراکنش به دلیل ارسال لیست چند پرداختی نامعتبر(حداکثر 10 رکورد مجاز می باشد)، متوقف شد!";
                    message += "\nکد خطا=161";
                    break;
                case 162:
                    message = "انجام تراکنش به دلیل دریافت مقدار چند پرداختی نامعتبر از سیستم، متوقف شد!";
                    message += "\nکد خطا=162";
                    break;
                case 163:
                    message = "انجام تراکنش به دلیل ورود شناسه مرجع نامعتبر از سیستم، متوقف شد!";
                    message += "\nکد خطا=163";
                    break;
                case 164:
                    message = "انجام تراکنش به دلیل دریافت داده نامعتبر از سیستم یا کارتخوان، متوقف شد!(crc Error)";
                    message += "\nکد خطا=164";
                    break;
                case 165:
                    message = "انجام تراکنش به دلیل استفاده از نوع ارتباط نامعتبر با کارتخوان متوقف شد!";
                    message += "\nنوع ارتباط باید از نوع سریال یا tcp/ip باشد!";
                    message += "\nکد خطا=165";
                    break;
                case 166:
                    message = "انجام تراکنش به دلیل شماره پورت اتصال نامعتبر، متوقف شد!(باید حداقل 1024 و حداکثر 65535 باشد)";
                    message += "\nکد خطا=166";
                    break;
                case 167:
                    message = "انجام تراکنش به دلیل زمان انتظار نامعتبر، متوقف شد!(باید حداقل 2000 و حداکثر 600000 میلی ثانیه باشد)";
                    message += "\nکد خطا=167";
                    break;
                case 168:
                    message = "انجام تراکنش به دلیل ایجاد سوکت در ارتباط نوع tcp/ip در سیستم!";
                    message += "\nکد خطا=168";
                    break;
                case 169:
                    message = "انجام تراکنش به دلیل خطای رخ داده در هنگام ارسال داده ها به کارتخوان، در نوع ارتباطی tcp/ip،متوقف شد!";
                    message += "\nکد خطا=169";
                    break;
                case 170:
                    message = "انجام تراکنش به دلیل دریافت خطا از کارتخوان در نوع ارتباطی tcp/ip به خاطر پایان مهلت زمانی و یا موارد دیگر، با خطا مواجه شد!";
                    message += "\nکد خطا=170";
                    break;
                case 171:
                    message = "انجام تراکنش به دلیل فرمت نامعتبر پیغام فروش(merchant)، با خطا مواجه شد!";
                    message += "\nکد خطا=171";
                    break;
                case 172:
                    message = " خطای رخ داده در حالی که پیام TLV آمده ارسال بود!";
                    message += "\nکد خطا=172";
                    break;
                case 173:
                    message = "انجام تراکنش به دلیل خطای پورت سریال برای دریافت داده هااز کارتخوان با شکست مواجه شد!";
                    message += "\nکد خطا=173";
                    break;
                case 174:
                    message = "انجام تراکنش به دلیل خطای پورت سریال برای دریافت داده های تهی از کارتخوان با شکست مواجه شد!";
                    message += "\nکد خطا=174";
                    break;
                case 175:
                    message = "انجام تراکنش به دلیل محاسبه crc پیغام با خطا مواجه شد!";
                    message += "\nکد خطا=175";
                    break;
                case 200:
                    message = "انجام تراکنش با خطا مواجه شد!";
                    message += "\nکد خطا=200";
                    break;
                default:
                    message = "انجام تراکنش با خطا مواجه شد!";
                    // Shows the text of the whole rCode object, not only its numeric code, after
                    // the generic failure message.
                    message += "\nکد خطا=" + retCode;
                    break;
            }

            // PosResult is returned even when the call failed. Its fields are filled only when the
            // v3 transaction exists.
            return new Tuple<bool, string, object>(isOk, message, PosResult);
        }

        /// <summary>
        /// Runs the synchronous GetResult on a thread-pool task. It reads and writes the same rCode
        /// and PosResult fields, so it must not overlap with another Sale or GetResult on this
        /// instance.
        /// </summary>
        internal override async Task<Tuple<bool, string, object>> GetResultAsync(string retCode)
        {
            return await Task.Factory.StartNew(() =>
            {
                return this.GetResult(retCode);
            });

        }


        #endregion
        #region Reset

        /// <summary>
        /// Resetting means rebuilding both transactions and the global settings through
        /// InitiateService.
        /// </summary>
        internal override void Reset()
        {
            InitiateService();
        }

        #endregion
        #region Terminate

        /// <summary>
        /// No service is kept open between calls, so there is nothing to stop here.
        /// </summary>
        internal override void TerminateService()
        {

        }

        #endregion
        #region Dispose

        /// <summary>
        /// Clears only the older transaction. The v3 transaction, rCode and PosResult stay
        /// referenced until the instance is collected.
        /// </summary>
        internal override void Dispose()
        {
            if (_TXN != null) _TXN = null;
            GC.SuppressFinalize(this);
            base.Dispose();
        }

        /// <summary>
        /// Drops the older transaction and marks the instance finished. The next sale rebuilds it
        /// through InitiateService.
        /// </summary>
        public override void Finish()
        {
            if (_TXN != null) _TXN = null;
            IsFinish = true;
        }
        #endregion
    }

    #endregion


    #endregion

}
