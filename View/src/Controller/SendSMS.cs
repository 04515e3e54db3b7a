/*
 * Sends SMS text either through a SOAP web service or through a GSM modem on a serial port, chosen
 * by the UseWebServiceForSms setting. The web-service path builds an xmlrequest document carrying
 * the stored user, password and number plus an action, and posts it with getxml. It then reads the
 * xmlresponse and treats the presence of a code node as failure. The modem path shares one static
 * SMS object and connects lazily by trying each serial port. Problems are reported through
 * Help.ShowMessage.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Linq;
using mCore;
using jalneTix;
using jalneTix.Properties;
using jalneTix.WebSms;
namespace Controller
{
    public static class SendSMS
    {
        /// <summary>
        /// This object is shared by both GSM methods. GsmConnect replaces it with a fresh object
        /// before probing ports.
        /// </summary>
        static SMS gsmsms = new SMS();
        /// <summary>
        /// Returns true on the first port where Connect succeeds, leaving gsmsms bound to that
        /// port; ports that throw or refuse are skipped. If no port works, it shows a message,
        /// unless the same text is already in Help.frmQueue, and returns false.
        /// </summary>
        static bool GsmConnect()
        {
            gsmsms = new SMS();
            String[] myPorts = System.IO.Ports.SerialPort.GetPortNames();
            mCore.License license4 = gsmsms.License();
            license4.Company = "REGISTERED";
            license4.LicenseType = "PRO-DISTRIBUTION";
            license4.Key = "XXXX-XXXX-XXXX-XXXX";

            foreach (string portName in myPorts)
            {
                bool isConnected = false;
                try
                {
                    gsmsms.Port = portName;
                    SetCommParameters(gsmsms);
                    isConnected = gsmsms.Connect();
                }
                catch (Exception exc)
                {
                    continue;
                }
                if (isConnected == false)
                    continue;

                return true;
            }
            string _StrShowMessage = "ارتباط با مودم GSM برقرار نشد ، لطفا از اتصال مودم به سیستم اطمینان حاصل کنید .";
            if (Help.frmQueue.All(p => p != _StrShowMessage))
                Help.ShowMessage(_StrShowMessage);
            return false;
        }
        /// <summary>
        /// Applies the line and message settings only while disconnected: 19200 baud, 8 data bits,
        /// no parity, one stop bit, no flow control and 16-bit Unicode encoding.
        /// </summary>
        private static void SetCommParameters(SMS gsmsms)
        {
            if (gsmsms.IsConnected == false)
            {
                gsmsms.BaudRate = BaudRate.BR19200;
                gsmsms.DataBits = DataBits.DB8;
                gsmsms.Parity = mCore.Parity.None;
                gsmsms.StopBits = mCore.StopBits.SB1;
                gsmsms.FlowControl = FlowControl.None;
                gsmsms.Encoding = mCore.Encoding.Unicode_16Bit;
                gsmsms.LongMessage = LongMessage.USE7C;
                gsmsms.NewUSSDIndication = true;
                gsmsms.DisableCheckPIN = false;
            }
        }
        /// <summary>
        /// Credit is filled only on the web-service path and is fetched even after a failed send.
        /// The GSM path leaves it unchanged.
        /// </summary>
        public static bool SendMessage(string PhoneNO, string Message, ref string Credit)
        {
            if (Settings.Default.UseWebServiceForSms)
            {
                var result = SendWithWebService(PhoneNO, Message);
                Credit = GetCredit();
                return result;
            }
            else
                return SendWithGsm(PhoneNO, Message);
        }

        /// <summary>
        /// Returns the balance formatted as a price with a currency suffix, or a fixed fallback
        /// text when the response holds a code node. Service and XML errors are not caught here, so
        /// they reach the caller.
        /// </summary>
        public static string GetCredit()
        {
            var doc = new XDocument(new XDeclaration("1.0", "UTF-8", null),
                new XElement("xmlrequest",
                    new XElement("username", Settings.Default.SmsWebServiceUser),
                    new XElement("password", Settings.Default.SmsWebServicePassword),
                    new XElement("number", Settings.Default.SmsWebServiceNumber),
                    new XElement("action", "credit")
                ));

            var smsClient = new XmlForSMSSoapClient();
            var xmlDoc = smsClient.getxml(doc.ToString());
            XmlDocument response = new XmlDocument();
            response.LoadXml(xmlDoc);
            if (response.SelectSingleNode("xmlresponse/code") == null)
            {
                return Utility.ConvertToPrice((response.SelectSingleNode("xmlresponse/body").InnerText)) + " ريال";
            }

            return "نا مشخص";
        }

        /// <summary>
        /// Success requires a response with no code node and a usergroupid node; every other
        /// outcome returns false. A fresh GUID is sent as usergroupid with each request.
        /// </summary>
        private static bool SendWithWebService(string PhoneNO, string Message)
        {
            var doc = new XDocument(new XDeclaration("1.0", "UTF-8", null),
                 new XElement("xmlrequest",
                     new XElement("username", Settings.Default.SmsWebServiceUser),
                     new XElement("password", Settings.Default.SmsWebServicePassword),
                     new XElement("number", Settings.Default.SmsWebServiceNumber),
                     new XElement("action", "sendmessage"),
                     new XElement("type", 0),
                     new XElement("dodate", " "),
                     new XElement("message", Message),
                     new XElement("usergroupid", Guid.NewGuid().ToString()),
                     new XElement("body",
                        new XElement("recipient", new XAttribute("mobile", PhoneNO), " "), " ")
                     ));
            var smsClient = new XmlForSMSSoapClient();
            var xmlDoc = smsClient.getxml(doc.ToString());
            XmlDocument response = new XmlDocument();
            response.LoadXml(xmlDoc);
            if (response.SelectSingleNode("xmlresponse/code") == null)
            {
                if (response.SelectSingleNode("xmlresponse/usergroupid") != null)
                    return true;
            }
            else
            {
                // Each recognized code maps to its own fixed message, and any other code is shown
                // after a generic error prefix.
                string code = response.SelectSingleNode("xmlresponse/code").InnerText;
                if (code == "462")
                {
                    Help.ShowMessage("لطفا نام کاربری و کلمه عبور پنل خود را بررسی کنید");
                }
                else if (code == "464")
                {
                    Help.ShowMessage("شماره وارد شده جهت ارسال پیامک اشتباه است");
                }
                else if (code == "465")
                {
                    Help.ShowMessage("اعتبار شما برای ارسال پیامک کافی نیست");
                }
                else if (code == "468")
                {
                    Help.ShowMessage("خطا - تعداد کاراکتر های پیامک بیشتر از حد مجاز است");
                }
                else
                    Help.ShowMessage("خطا - " + code);
            }

            return false;
        }
        /// <summary>
        /// Connects on demand while the shared object is disconnected. It then sends with a 24-hour
        /// validity, phone message memory and the concatenation flag set. A send exception becomes
        /// false with no message shown.
        /// </summary>
        private static bool SendWithGsm(string PhoneNO, string Message)
        {
            if (gsmsms.IsConnected == false)
            {
                if (GsmConnect() == false)
                {
                    return false;
                }
            }

            try
            {
                gsmsms.Validity = "24H";
                gsmsms.MessageMemory = MessageMemory.Phone;
                gsmsms.NewUSSDIndication = true;
                gsmsms.NewMessageConcatenate = true;
                
                gsmsms.SendSMS(PhoneNO, Message, false);
                return true;
            }
            catch (Exception exc)
            {
                return false;
            }
        }
    }
}
