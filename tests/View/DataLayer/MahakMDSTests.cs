using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Arvin.Model;
using DrabeRix;
using jalneTix.App_Data.Tarazoo;
using jalneTix.App_Data.Tarazoo.PCPOS.RadinAP;
using jalneTix.View.Part.SolriVel;
using Tests.MahakScale;
using Xunit;

namespace Tests.View.DataLayer
{
    /// <summary>
    /// Goods sent to a Mahak scale and read back through MahakMDS, with the scale played on
    /// loopback (tests/MahakScale). MahakMDS opens the scale on a serial port, which under Mono
    /// carries no answer (README); the test hands its scale control SolriVel's network link to the
    /// played scale in its place.
    /// </summary>
    [Collection(DevicesOnLoopback.Name)]
    public class MahakMDSTests
    {
        [Fact]
        public void SendGoodsAndReadThemBack_ScaleAcknowledgesAndGivesThePartBack()
        {
            using (var sim = new MahakScaleOnLoopback())
            {
                var table = new DataTable();
                table.Columns.Add("SystemCode");
                DataRow row = table.Rows.Add(DBNull.Value);

                var mds = new MahakMDS();
                mds.StartNewScale("1", "COM7", 0, row, false);
                var collection = (MahakControlCollection)typeof(MahakMDS).GetField("_SCC", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(mds);
                SolriVelsControl control = collection["COM7"];
                typeof(SolriVelsControl).GetField("_SolriVel", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, sim.Connect());
                control.isConnected = true;

                var progress = new List<string>();
                mds.onSendProductProgress += (value, total, text) => progress.Add(text);
                List<MahakPart> received = null;
                mds.OnGetProductFromScale += (name, port, parts, ok, msg) => received = parts;

                Assert.True(mds.SendProductListToScaleOneByOne("1", "COM7", new List<MahakPart>
                {
                    new MahakPart { MemoryNumber = "1", Type = ProductType.Local, Name = "نان", Price = "12000", Code = "123456", BarCode = "123456" },
                    new MahakPart { MemoryNumber = "2", Type = ProductType.Central, Name = "نان", Price = "123456", Code = "1", BarCode = "1" }
                }));
                Assert.Equal("ارسال کالای : نان\nارسال شد", progress[0]);
                // a price of more than five digits is refused before the scale is asked
                Assert.Equal("ارسال کالای : نان\nتعداد ارقام مبلغ بیش از حد مجاز است", progress[1]);
                Assert.False(sim.Memory.ContainsKey(2));

                mds.GetProductListFromScale("1", "COM7", 1);
                Assert.NotNull(received);
                MahakPart part = Assert.Single(received);
                Assert.Equal("نان", part.Name.Trim());
                Assert.Equal("12000", part.Price);
                Assert.Equal("123456", part.Code);
                Assert.Equal(ProductType.Local, part.Type);
                Assert.Equal("1", part.MemoryNumber);
            }
        }

        [Fact]
        public void ReconnectWhileRealTimeInvoicesRun_OldSaleListenerEnds()
        {
            var control = new SolriVelsControl { scaleIpOrPort = "COM7", IsRealFactor = true };
            // Reconnect disposes the old control while its sale listener still runs.
            control.DisposeMahak();
            typeof(SolriVelsControl).GetMethod("RecivedPacket", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { null });
        }

        [Fact]
        public void RadinSendStoppedByTheUser_ScaleMayReadInvoicesAgain()
        {
            // The Radin scale's sibling of the send above; its maker's library answers nothing
            // here, so the test marks the scale control connected itself.
            var radin = new RadinScale();
            radin.StartNewScale("1", "127.0.0.1", 5001, null, false);
            RadinScalesControl control = radin.SCC["127.0.0.1"];
            control.RadinScale = new Arvin.Net.Workstation();
            control.isConnected = true;

            radin.StopParts();
            radin.SendProductListToScaleOneByOne("1", "127.0.0.1", new List<netPLU> { new netPLU { prod_id = 1, memory = 1, name = "نان", price = 12000 } });
            // StartRealFactor reads invoices only while no send is running.
            Assert.False(control.isSendPart);
        }
    }
}
