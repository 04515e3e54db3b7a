/*
 * Drives a card-payment terminal through the PCPos library for the PosSystem flow. InitiateService
 * creates one PCPos object on first use, over serial or LAN depending on the inherited connection
 * settings, and both Sale and Reset go through it. Sale returns the raw device result, or a text
 * message when the call throws. GetResult turns that object into a success flag, a user message
 * and a PosCartResult kept in a field. Finish stops the device and sets IsFinish.
 */
using Controller;
using static Controller.Enums;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PosInterface;
using System;
using System.IO.Ports;
using System.Management;

namespace jalneTix.App_Data
{
    public class AsanPardakhtPosCls : PosSystem
    {
        /// <summary>
        /// Rebuilt on every GetResult call; holds the card, reference and trace data of the last
        /// parsed payment.
        /// </summary>
        private PosCartResult PosResult = null;
        private PosInterface.PCPos AsanPardakhtPOS;
        public string MessageReceived { get; set; }
        public string PayerId { get; set; }

        internal override void InitiateService()
        {
            // Returns early once the device object exists, so repeated Sale or Reset calls reuse
            // the same PCPos object and its settings.
            if (AsanPardakhtPOS != null)
                return;

            TimeOut = 20000;

            AsanPardakhtPOS = new PosInterface.PCPos();

            if (CommunicationType == PosCommunicationType.ComPort)
                AsanPardakhtPOS.InitSerial(ComPort, 115200);
            else
                AsanPardakhtPOS.InitLAN(IpAddress, LanPort);

            AsanPardakhtPOS.TimeOutPerTransaction = 60000;

            IsFinish = false;
        }

        internal override object Sale(string amount)
        {
            try
            {
                PayerId = "";
                InitiateService();

                var posresult = AsanPardakhtPOS.DoSyncPayment(amount, "", "", DateCls.Now);

                return posresult;
            }
            catch (Exception ex)
            {
                // Any failure, including one thrown by InitiateService, comes back as a string;
                // GetResult then finds no PaymentResult and reports false with an empty message.
                string strLog = string.Format("Exception : {0}", ex.Message);
                if (ex.InnerException != null)
                    strLog += string.Format("\r\nInner Exception : {0}", ex.InnerException.Message);

                return strLog;
            }
        }

        internal override Tuple<bool, string, object> GetResult(object ob)
        {
            var res = ob as PaymentResult;

            string returnMessage = "";

            bool result = false;

            PosResult = new PosCartResult();

            // Any input that is not a PaymentResult, such as the exception text from Sale, skips
            // this block. The result is then false, the message is empty and PosResult keeps its
            // default fields.
            if (res != null)
            {
                // NUL characters at either end of the card number are trimmed before it is stored.
                PosResult.Pan = res.CardNumber.Trim('\0');
                PosResult.RespCode = res.ErrorCode.ToString();
                PosResult.RRN = res.RRN;
                PosResult.SerialNo = this.SerialNo;
                PosResult.TerminalId = res.TerminalId;
                PosResult.TraceNo = res.Stan;
                // If reading DateTime throws, TransactionDate keeps its default and the rest of
                // the result is still built.
                try
                {
                    PosResult.TransactionDate = res.DateTime;
                }
                catch (Exception)
                {

                }

                switch (res.ErrorCode)
                {
                    case 0:
                        result = true;
                        returnMessage = "تراکنش با موفقیت انجام شد";
                        returnMessage += "\nشماره پیگیری=" + PosResult.TraceNo;
                        returnMessage += "\nکد مرجع=" + PosResult.RRN;
                        returnMessage += "\nشماره کارت=" + PosResult.Pan;
                        returnMessage += "\nتاریخ=" + PosResult.TransactionDate;
                        returnMessage += "\nزمان=" + PosResult.TransactionTime;
                        break;
                    // For -1 only the device's own message is shown. Any other non-zero code, e.g.
                    // 5, gets that message plus a second line ending in "=5".
                    case -1:
                        returnMessage = res.ErrorMsg;
                        result = false;
                        break;

                    default:
                        returnMessage = res.ErrorMsg;
                        returnMessage += "\nکد خطا=" + res.ErrorCode;
                        result = false;
                        break;
                }
            }

            return new Tuple<bool, string, object> ( result, returnMessage, PosResult );
        }

        internal override void Reset()
        {
            InitiateService();
        }

        internal override void TerminateService()
        {
        }

        internal override void Dispose()
        {
            GC.SuppressFinalize(this);

            base.Dispose();
        }

        public override void Finish()
        {
            // Does nothing if InitiateService has not yet created the device object.
            if (AsanPardakhtPOS != null)
            {
                AsanPardakhtPOS.OnFinish("");
                AsanPardakhtPOS.Stop();

                IsFinish = true;
            }
        }
    }
}
