/*
 * Plays an SMS panel's SOAP web service with an HttpListener on a loopback port, and checks what
 * SendSMS.SendMessage sends and how it reads the replies. Panel starts the listener and a
 * background thread that records each inner request and answers through the test's callback. Each
 * test changes Settings.Default, sends, and inspects the recorded requests. In finally it puts the
 * settings back and stops the listener, which makes the blocked GetContext throw and so ends the
 * thread.
 */
using System;
using System.IO;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;
using Controller;
using jalneTix.Properties;
using Xunit;

namespace Tests.View.DataLayer
{
    /// <summary>
    /// A message sent through the SMS panel's web service (SendSMS over jalneTix.WebSms), with the
    /// web service played on loopback at the address the tests' App.config gives the client: it
    /// reads the request the program built and answers as the panel does.
    /// </summary>
    [Collection(DevicesOnLoopback.Name)]
    public class SmsWebServiceTests
    {
        /// <summary>The panel on loopback: each request is kept, and answered by answer.</summary>
        static HttpListener Panel(System.Collections.Generic.List<XmlDocument> requests, Func<XmlDocument, string> answer)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:8736/");
            listener.Start();
            // Background thread, so a GetContext still blocked cannot keep the test process alive.
            var thread = new Thread(() =>
            {
                try
                {
                    // Requests are served one at a time; any exception, including the one
                    // GetContext throws when the listener stops, is swallowed and ends the loop.
                    while (true)
                    {
                        HttpListenerContext context = listener.GetContext();
                        var envelope = new XmlDocument();
                        envelope.Load(context.Request.InputStream);
                        var request = new XmlDocument();
                        // The panel's own request travels as escaped text in an element named xml
                        // in the tempuri namespace. InnerText unescapes it and LoadXml parses it,
                        // so the tests can query paths such as xmlrequest/action.
                        request.LoadXml(envelope.GetElementsByTagName("xml", "http://tempuri.org/")[0].InnerText);
                        // Locked because the list is filled on this thread and read on the test's
                        // thread.
                        lock (requests) requests.Add(request);
                        // The reply XML is escaped so it sits as text inside getxmlResult.
                        byte[] body = Encoding.UTF8.GetBytes(
                            "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
                            "<getxmlResponse xmlns=\"http://tempuri.org/\"><getxmlResult>" + SecurityElement.Escape(answer(request)) +
                            "</getxmlResult></getxmlResponse></soap:Body></soap:Envelope>");
                        context.Response.ContentType = "text/xml; charset=utf-8";
                        context.Response.OutputStream.Write(body, 0, body.Length);
                        // Closing the response sends it; without this the client would keep
                        // waiting.
                        context.Response.Close();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true };
            thread.Start();
            return listener;
        }

        [Fact]
        public void SendMessage_RequestCarriesRecipientAndText_AndCreditIsReadBack()
        {
            var requests = new System.Collections.Generic.List<XmlDocument>();
            // Credit queries get a body of 120000, which the program shows as 120,000 ريال; every
            // other action gets a usergroupid reply, which this test's send accepts.
            HttpListener listener = Panel(requests, request => request.SelectSingleNode("xmlrequest/action").InnerText == "credit"
                ? "<xmlresponse><body>120000</body></xmlresponse>"
                : "<xmlresponse><usergroupid>1</usergroupid></xmlresponse>");
            Settings settings = Settings.Default;
            // Settings.Default is shared by the whole run, so the three values changed here are
            // saved and put back in finally.
            var old = Tuple.Create(settings.UseWebServiceForSms, settings.SmsWebServiceUser, settings.SmsWebServiceNumber);
            try
            {
                Settings.Default.UseWebServiceForSms = true;
                Settings.Default.SmsWebServiceUser = "shop";
                Settings.Default.SmsWebServiceNumber = "3000";
                string credit = "";

                Assert.True(SendSMS.SendMessage("09120000000", "از خرید شما متشکریم.", ref credit));
                Assert.Equal("120,000 ريال", credit);

                // The first recorded request is the send, so it reaches the panel before any
                // credit query.
                XmlDocument sent = requests[0];
                Assert.Equal("sendmessage", sent.SelectSingleNode("xmlrequest/action").InnerText);
                Assert.Equal("shop", sent.SelectSingleNode("xmlrequest/username").InnerText);
                Assert.Equal("3000", sent.SelectSingleNode("xmlrequest/number").InnerText);
                Assert.Equal("از خرید شما متشکریم.", sent.SelectSingleNode("xmlrequest/message").InnerText);
                Assert.Equal("09120000000", sent.SelectSingleNode("xmlrequest/body/recipient/@mobile").Value);
            }
            finally
            {
                settings.UseWebServiceForSms = old.Item1;
                settings.SmsWebServiceUser = old.Item2;
                settings.SmsWebServiceNumber = old.Item3;
                listener.Stop();
            }
        }

        [Fact]
        public void SendMessage_RefusedNumber_PutsItsTextOnHelpsQueueOnce()
        {
            const string refusal = "شماره وارد شده جهت ارسال پیامک اشتباه است";
            var requests = new System.Collections.Generic.List<XmlDocument>();
            // Credit queries still get a balance, while sends get code 464, which the program
            // turns into the refusal text on Help.frmQueue.
            HttpListener listener = Panel(requests, request => request.SelectSingleNode("xmlrequest/action").InnerText == "credit"
                ? "<xmlresponse><body>120000</body></xmlresponse>"
                : "<xmlresponse><code>464</code></xmlresponse>");
            Settings settings = Settings.Default;
            bool oldUseWebService = settings.UseWebServiceForSms;
            string[] oldQueue;
            // The queue is shared, so its contents are copied under its lock and restored in the
            // same order in finally.
            lock (Help.frmQueue) oldQueue = Help.frmQueue.ToArray();
            try
            {
                settings.UseWebServiceForSms = true;
                string credit = "";

                // The same refused number is sent twice, yet the queue must hold the refusal text
                // exactly once.
                Assert.False(SendSMS.SendMessage("0912", "از خرید شما متشکریم.", ref credit));
                Assert.False(SendSMS.SendMessage("0912", "از خرید شما متشکریم.", ref credit));

                lock (Help.frmQueue)
                    Assert.Single(Help.frmQueue, text => text == refusal);
            }
            finally
            {
                settings.UseWebServiceForSms = oldUseWebService;
                lock (Help.frmQueue)
                {
                    Help.frmQueue.Clear();
                    foreach (string text in oldQueue) Help.frmQueue.Enqueue(text);
                }
                listener.Stop();
            }
        }
    }
}
