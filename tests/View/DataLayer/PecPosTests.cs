using System;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using Beldeno.PcPosLibrary;
using Controller;
using jalneTix.App_Data;
using Xunit;

namespace Tests.View.DataLayer
{
    /// <summary>
    /// A sale through PecPosCls as POSManager sends it (Sale, then GetResult), with the card
    /// terminal played on loopback: it reads one framed request and answers with a response code.
    /// An approved sale is GlobalTests.TestPOS_PaysOnAParsianTerminalPlayedOnLoopback.
    /// </summary>
    [Collection(DevicesOnLoopback.Name)]
    public class PecPosTests
    {
        /// <summary>Plays the terminal: records the request's text and answers RS(RC=code).</summary>
        class TerminalOnLoopback : IDisposable
        {
            readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            readonly Thread thread;
            public string Request;

            public TerminalOnLoopback(string responseCode)
            {
                listener.Start();
                thread = new Thread(() =>
                {
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        NetworkStream ns = client.GetStream();
                        var buffer = new byte[1000];
                        int read = 0;
                        // four digits of length, then the text in code page 1256
                        while (read < 4 || read < 4 + int.Parse(Encoding.ASCII.GetString(buffer, 0, 4)))
                            read += ns.Read(buffer, read, buffer.Length - read);
                        Request = Encoding.GetEncoding(1256).GetString(buffer, 4, read - 4);

                        var rs = new BTLV();
                        rs.AddEntry("RC", responseCode);
                        rs.AddEntry("AM", "15000");
                        var answer = new BTLV();
                        answer.AddEntry("RS", rs.ToString());
                        string text = answer.ToString();
                        byte[] bytes = Encoding.GetEncoding(1256).GetBytes(text.Length.ToString().PadLeft(4, '0') + text);
                        ns.Write(bytes, 0, bytes.Length);
                    }
                }) { IsBackground = true };
                thread.Start();
            }

            public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

            public void Dispose()
            {
                thread.Join(5000);
                listener.Stop();
            }
        }

        // POSManager reaches Sale and GetResult from inside View (they are internal).
        static object Call(PosSystem pos, string name, params object[] args)
        {
            return pos.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pos, args);
        }

        static Tuple<bool, string, object> Pay(string responseCode, out string request)
        {
            using (var terminal = new TerminalOnLoopback(responseCode))
            {
                PosSystem pos = POSManager.FactoryMethod(Enums.PosSoftwareType.Pec);
                pos.CommunicationType = Enums.PosCommunicationType.Lan;
                pos.IpAddress = "127.0.0.1";
                pos.LanPort = terminal.Port;
                object response = Call(pos, "Sale", "15000");
                var result = (Tuple<bool, string, object>)Call(pos, "GetResult", response);
                terminal.Dispose();
                request = terminal.Request;
                return result;
            }
        }

        [Fact]
        public void Sale_TerminalDeclinesForBalance_ResultIsFailureWithItsMessage()
        {
            string request;
            var result = Pay("51", out request);

            Assert.False(result.Item1);
            Assert.StartsWith("انجام تراکنش به دلیل عدم موجودی متوقف شد!", result.Item2);
            // one RQ entry holding the request's entries
            Assert.Equal("RQ040PR006000000AM00515000CU003364AD000PD0011", request);
        }
    }

    /// <summary>
    /// The tests that play a device or a service on loopback run alone, after the others: the
    /// code they drive waits on the device's answer for a fixed time.
    /// </summary>
    [CollectionDefinition(Name, DisableParallelization = true)]
    public class DevicesOnLoopback
    {
        public const string Name = "Devices on loopback";
    }
}
