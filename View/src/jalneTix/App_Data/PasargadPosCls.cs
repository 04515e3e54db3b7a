/*
 * Drives a serial-port card terminal through the PcPosClassLibrary behind the PosSystem contract.
 * Sale lazily creates the device object for ComPort and runs a blocking sale, returning either the
 * library's received data or an exception text. GetResult turns whatever Sale returned into a
 * (status, message, PosCartResult) tuple, so callers must feed it Sale's return value unchanged.
 * The device object lives across sales until Dispose tears it down; IsFinish is cleared on every
 * initiation and set only by Finish.
 */
using Controller;
using System;

namespace jalneTix.App_Data
{
    public class PasargadPosCls : PosSystem
    {
        /// <summary>
        /// Created once by InitiateService and reused for every later sale; ComPort is read only at
        /// that moment.
        /// </summary>
        private PcPosClassLibrary.PCPOS PasrgadPOS;
        public string MessageReceived { get; set; }
        public string PayerId { get; set; }
        /// <summary>
        /// Replaced by a new instance on every GetResult call, so it only reflects the most recent
        /// result.
        /// </summary>
        PosCartResult PosResult = null;

        /// <summary>
        /// The existing device object is kept if present, so Reset and Sale never reopen a port
        /// that is already in use.
        /// </summary>
        internal override void InitiateService()
        {
            if (this.PasrgadPOS == null)
                this.PasrgadPOS = new PcPosClassLibrary.PCPOS(this.ComPort);
            IsFinish = false;
        }

        internal override object Sale(string amount)
        {
            try
            {
                // PayerId is cleared before each sale and is not set again anywhere in this class.
                PayerId = "";
                InitiateService();
                // long.Parse throws on empty or non-numeric text such as "12a"; the catch below
                // turns that into a message string instead of propagating it.
                var pasargadPosResult = PasrgadPOS.SyncSale(long.Parse(amount));
               
                return pasargadPosResult;
            }
            catch (Exception ex)
            {
                // Because the return type is object, a failure comes back as a string; GetResult's
                // cast then yields null and produces (false, "", empty PosCartResult).
                string Message = string.Format("Exception : {0}", ex.Message);
                if (ex.InnerException != null)
                    Message += string.Format("\r\nInner Exception : {0}", ex.InnerException.Message);
                return Message;
            }
        }

        internal override Tuple<bool, string, object> GetResult(object ob)
        {
            // Anything that is not RecievedData, including the exception text from Sale, skips all
            // parsing below.
            var data = ob as PcPosClassLibrary.RecievedData;
            string message = "";
            bool status = false;
            PosResult = new PosCartResult();
            if (data != null)
            {
             
                // Trim('\0') strips NUL padding from both ends of the card number.
                PosResult.Pan = data.CardNumber.Trim('\0');
                PosResult.RespCode = data.ErrorCode.ToString();
                PosResult.RRN = data.ReferenceNumber;
                PosResult.SerialNo = SerialNo;
                PosResult.TerminalId = data.TerminalCode;
                PosResult.TraceNo = data.SequenceNumber;
                try
                {
                    // The year prefix is the first two characters of the current converted date,
                    // and the rest comes from the device's yyMMddHHmm text; for example, with
                    // prefix "14" and Date "0203151430", this gives "1402/03/15", and the next
                    // line gives "14:30".
                    PosResult.TransactionDate = Controller.Utility.ConvertToPersianDate(DateCls.Now,false).Substring(0,2) + data.Date.Substring(0, 2) + "/" + data.Date.Substring(2, 2) + "/" + data.Date.Substring(4, 2);
                    // Any Date shorter than ten characters, or a null Date, throws here and is
                    // swallowed, leaving date and time unset while the rest of the result is kept.
                    PosResult.TransactionTime = data.Date.Substring(6, 2) + ":" + data.Date.Substring(8, 2);
                }
                catch(Exception)
                { }
                          
                // On error, each known ErrorCode is mapped to a Persian message, and several codes
                // share the same text; any code not listed falls to the generic default.
                if (data.HasError)
                {
                    switch (data.ErrorCode)
                    {
                        case 3:
                            message = "شماره پذیرنده نامعتبر است";
                            break;
                        case 4:
                            message = "اطلاعات درستی دریافت نشد";
                            break;
                        case 5:
                            message = "اطلاعات درستی دریافت نشد";
                            break;
                        case 6:
                            message = "اطلاعات درستی دریافت نشد";
                            break;
                        case 9:
                            message = "سیستم مشغول است";
                            break;
                        case 13:
                            message = "مبلغ نامعتبر است";
                            break;
                        case 14:
                            message = "کارت نامعتبر است";
                            break;
                        case 33:
                            message = "تاریخ انقضا کارت گذشته است";
                            break;
                        case 39:
                            message = "حساب نامعتبر است";
                            break;
                        case 54:
                            message = "تاریخ انقضا کارت گذشته است";
                            break;
                        case 55:
                            message = "رمز وارد شده اشتباه است";
                            break;
                        case 58:
                            message = "کارت روی این دستگاه مورد قبول نیست یا عضو شتاب نیست";
                            break;
                        case 68:
                            message = "از مرکز پاسخی دریافت نشد";
                            break;
                        case 79:
                            message = "حساب تعریف نشده است";
                            break;
                        case 84:
                            message = "از مرکز پاسخی دریافت نشد";
                            break;
                        case 91:
                            message = "زمان انتظار به پایان رسید";
                            break;
                        case 133:
                            message = "ارتباط دستگاه قطع می باشد";
                            break;
                        case 135:
                            message = "حساب نامعتبر است";
                            break;
                        case 999:
                            message = "انصراف توسط کاربر یا دستگاه";
                            break;
                        default:
                            message = "انجام تراکنش با خطا مواجه شد!";
                            break;
                    }
                    // The numeric code is always appended on its own line after the text, so
                    // identical messages can still be told apart.
                    message += "\nکد خطا=" + data.ErrorCode;
                    
                    status = false;
                }
                else
                {
                    // Success needs both a zero ErrorCode and a card number other than "0";
                    // otherwise status stays false and the message stays empty.
                    if (data.ErrorCode == 0 && data.CardNumber != "0")
                    {
                        status = true;
                        message += "تراکنش با موفقیت انجام شد";
                        message += "\nشماره پیگیری=" + PosResult.TraceNo;
                        message += "\nکد مرجع=" + PosResult.RRN;
                        message += "\nشماره کارت=" + PosResult.Pan;
                        message += "\nتاریخ=" + PosResult.TransactionDate;
                        message += "\nزمان=" + PosResult.TransactionTime;
                    }
                }
            }
            return new Tuple<bool, string, object>(status, message, PosResult);
        }

        /// <summary>
        /// Only ensures the device object exists; it does not cancel a transaction in progress.
        /// </summary>
        internal override void Reset()
        {
            InitiateService();
        }
        internal override void TerminateService()
        {
        }
        /// <summary>
        /// Close, cancelTrans and Finish each sit in their own try block, so a failure in one does
        /// not skip the others; the final Dispose call is not guarded.
        /// </summary>
        internal override void Dispose()
        {
            if (this.PasrgadPOS != null)
            {
                try { this.PasrgadPOS.Close(); }
                catch { }
                try { this.PasrgadPOS.cancelTrans(); }
                catch { }
                try { this.PasrgadPOS.Finish(); }
                catch { }
                PasrgadPOS.Dispose();
            }
            GC.SuppressFinalize(this);
            base.Dispose();

        }

        /// <summary>
        /// Only sets the flag and does not talk to the device.
        /// </summary>
        public override void Finish()
        {
            IsFinish = true;
        }
    }
}
