using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DrabeRix;
using Xunit;

namespace Tests.DrabeRix
{
    /// <summary>
    /// Plays the Karin scale on loopback against one Karin server. The server finds a scale by its
    /// IP, so each test's scale connects from its own 127.0.0.x address.
    /// </summary>
    public class KarinTests
    {
        static readonly Karin Server = StartServer(out ServerPort);
        static readonly int ServerPort;

        static Karin StartServer(out int port)
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var karin = new Karin { PortNumber = port };
            new Thread(karin.Start) { IsBackground = true }.Start();
            return karin;
        }

        static TcpClient ConnectScale(string scaleIp)
        {
            var connected = new ManualResetEventSlim();
            Karin.OnConnectKarinClientDelegate onConnect = (ip, port) => { if (ip == scaleIp) connected.Set(); };
            Server.OnConnectKarinClient += onConnect;
            TcpClient scale;
            // The server's thread may not be listening yet when the first test connects.
            for (int tries = 1; ; tries++)
            {
                scale = new TcpClient(new IPEndPoint(IPAddress.Parse(scaleIp), 0));
                try { scale.Connect(IPAddress.Loopback, ServerPort); break; }
                catch (SocketException) when (tries < 50) { scale.Close(); Thread.Sleep(100); }
            }
            Assert.True(connected.Wait(10000));
            Server.OnConnectKarinClient -= onConnect;
            return scale;
        }

        // The scale reads a command up to its '$', in code page 1256 as the server writes it.
        static string Read(TcpClient scale)
        {
            var bytes = new List<byte>();
            int b;
            while ((b = scale.GetStream().ReadByte()) != -1 && b != '$')
                bytes.Add((byte)b);
            return Encoding.GetEncoding(1256).GetString(bytes.ToArray()) + "$";
        }

        static void Write(TcpClient scale, string reply)
        {
            byte[] bytes = Encoding.GetEncoding(1256).GetBytes(reply);
            scale.GetStream().Write(bytes, 0, bytes.Length);
        }

        [Fact]
        public void SendProductListToScale_SendsEachProductInConfigModeAndReportsItDelivered()
        {
            using (var scale = ConnectScale("127.0.0.2"))
            {
                var delivered = new List<ProductModel>();
                Server.OnDeliveredProductToKarinClient += (name, ip, product) => { if (ip == "127.0.0.2") delivered.Add(product); };
                var banana = new ProductModel { ScaleName = "1", MemoryNumber = "5", Price = "12000", Name = "موز", Type = ProductType.Weight, Code = "123", BarCode = "456" };

                var sending = new Thread(() => Server.SendProductListToScale("1", "127.0.0.2", new List<ProductModel> { banana }));
                sending.Start();
                Assert.Equal("@S1,I254,D0,$", Read(scale));
                Write(scale, "@S1,I254,D0,$");
                Assert.Equal("@S1,I7,A5,D[12000][موز][0][123][456],$", Read(scale));
                Write(scale, "@S1,I255,A5,D0,$");
                Assert.Equal("@S1,I252,D0,$", Read(scale));
                Write(scale, "@S1,I252,D0,$");

                Assert.True(sending.Join(10000));
                Assert.Same(banana, Assert.Single(delivered));
            }
        }

        [Fact]
        public void SaleFactorFromScale_RaisesFactorEventWithItsItems()
        {
            using (var scale = ConnectScale("127.0.0.3"))
            {
                FactorModel factor = null;
                var got = new ManualResetEventSlim();
                Server.OnGetFactorFromScale += (name, ip, f) => { if (ip == "127.0.0.3") { factor = f; got.Set(); } };

                Write(scale, "@17,1435,020815,1,2,9,27000,2,0,0,27000,2,5,1.250,12000,15000,123,");
                Write(scale, "6,1,12000,12000,124,$");

                Assert.True(got.Wait(10000));
                Assert.Equal(new[] { "17", "14:35", "02/08/15", "1", "9", "27000" },
                    new[] { factor.MemoryNumber, factor.Time, factor.Date, factor.ScaleName, factor.Number, factor.SumAll });
                Assert.Equal(2, factor.Items.Count);
                FactorItemModel first = factor.Items[0];
                Assert.Equal(new[] { "5", "1.250", "12000", "15000", "123" },
                    new[] { first.MemoryNumber, first.WeightOrCount, first.UnitPrice, first.Price, first.ProductCode });
                Assert.Equal("124", factor.Items[1].ProductCode);
            }
        }

        [Fact]
        public void SaleFactorLongerThanOneRead_ArrivesWithAllItsItems()
        {
            using (var scale = ConnectScale("127.0.0.5"))
            {
                FactorModel factor = null;
                var got = new ManualResetEventSlim();
                Server.OnGetFactorFromScale += (name, ip, f) => { if (ip == "127.0.0.5") { factor = f; got.Set(); } };

                // 60 items make about 1500 bytes, more than the server's 1024-byte read.
                var sale = new StringBuilder("@17,1435,020815,1,2,9,900000,60,0,0,900000,60,");
                for (int i = 0; i < 60; i++)
                    sale.Append("5,1.250,12000,15000,123,");
                Write(scale, sale + "$");

                Assert.True(got.Wait(10000));
                Assert.Equal("17", factor.MemoryNumber);
                Assert.Equal(60, factor.Items.Count);
            }
        }

        [Fact]
        public void ScaleDroppingTheLink_RaisesDisconnectForThatScale()
        {
            string droppedPort = null;
            var dropped = new ManualResetEventSlim();
            Server.OnDisconnectKarinClient += (ip, port) => { if (ip == "127.0.0.4") { droppedPort = port; dropped.Set(); } };
            var scale = ConnectScale("127.0.0.4");
            string scalePort = ((IPEndPoint)scale.Client.LocalEndPoint).Port.ToString();
            // Drops are reported by a watchdog that starts just after the connect event; a link
            // dropped before it first looks goes unreported, so the scale stays on a moment.
            Thread.Sleep(500);

            scale.Close();

            Assert.True(dropped.Wait(15000));
            Assert.Equal(scalePort, droppedPort);
        }
    }
}
