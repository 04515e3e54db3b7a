/*
 * Runs KarinScale against a TCP simulator on loopback, then checks RadinScale's workstation
 * bookkeeping and the scale-part grids' key filtering. The simulator answers each chunk it reads
 * by substring and keeps every chunk. A test can therefore both drive the program's events
 * (connect, factor, date) and inspect the exact bytes sent. Connecting is asynchronous, so tests
 * wait up to 10 s on an event set from OnConnectKarinClientDelegate before going on.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DrabeRix;
using jalneTix.App_Data.Tarazoo;
using Xunit;

namespace Tests.View.DataLayer
{
    /// <summary>
    /// The Karin scale job of the desktop program: KarinScale and its KarinScalesControl connect
    /// to the scale, send it goods and read a sale factor back, with the scale played on loopback
    /// as the code reads its protocol (commands "@S&lt;scale&gt;,I&lt;code&gt;,...,$", I254 opens a
    /// transfer and I252 closes it, each echoed by the scale).
    /// </summary>
    [Collection(DevicesOnLoopback.Name)]
    public class KarinScaleTests
    {
        class KarinScaleOnLoopback : IDisposable
        {
            /// <summary>
            /// Port 0 lets the system choose a free port, read back through Port.
            /// </summary>
            readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            readonly Thread thread;
            readonly string factor;
            /// <summary>
            /// Consulted only for chunks that match none of I254, I252 and I200.
            /// </summary>
            readonly Func<string, string> other;
            public readonly List<byte[]> Received = new List<byte[]>();

            /// <param name="other">The answer to any other command, or null for none.</param>
            public KarinScaleOnLoopback(string factor, Func<string, string> other = null)
            {
                this.factor = factor;
                this.other = other;
                listener.Start();
                thread = new Thread(Serve) { IsBackground = true };
                thread.Start();
            }

            public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

            void Serve()
            {
                try
                {
                    // AsynchronousClientControl first tries the address with a connection it
                    // closes at once.
                    listener.AcceptTcpClient().Close();
                    using (TcpClient client = listener.AcceptTcpClient())
                    {
                        NetworkStream ns = client.GetStream();
                        var buffer = new byte[4096];
                        int n;
                        // Each read is handled as one command, so a command split across reads, or
                        // two commands in one read, is matched as that chunk's text; the loop ends
                        // when the program closes its side.
                        while ((n = ns.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            byte[] chunk = buffer.Take(n).ToArray();
                            lock (Received) Received.Add(chunk);
                            string text = Encoding.UTF8.GetString(chunk);
                            // Transfer open and close are echoed, and I200 gets the constructor's
                            // factor text.
                            string answer = text.Contains("I254") ? "@S01,I254,D0,$"
                                : text.Contains("I252") ? "@S01,I252,D0,$"
                                : text.Contains("I200") ? factor
                                : other?.Invoke(text);
                            // A null answer sends nothing, as a scale that stays silent.
                            if (answer == null) continue;
                            byte[] bytes = Encoding.UTF8.GetBytes(answer);
                            ns.Write(bytes, 0, bytes.Length);
                        }
                    }
                }
                catch (Exception) { }
            }

            /// <summary>All the bytes the scale has read, in order.</summary>
            public byte[] Stream()
            {
                // Joins the chunks in arrival order under the same lock the serving thread takes.
                lock (Received) return Received.SelectMany(c => c).ToArray();
            }

            public void Dispose()
            {
                // Stopping the listener makes a pending accept or read throw, which Serve
                // swallows; the background thread does not keep the process alive.
                listener.Stop();
            }
        }

        [Fact]
        public void ConnectSendGoodsAndReadFactor_GoodsArriveInScaleFormatAndFactorComesBackWithItems()
        {
            // The test expects 1230 to give the time 12:30, 030105 the date 03/01/05 and 45000 the
            // sum, with two items: the first 1.250 at 25000, the second with code 124.
            string factorText = "@10,1230,030105,01,2,5,45000,2,0,0,45000,0,1,1.250,20000,25000,123,2,1,20000,20000,124,\r$";
            using (var scale = new KarinScaleOnLoopback(factorText))
            {
                var table = new DataTable();
                table.Columns.Add("BufferSize", typeof(int));
                // StartNewScale reads its settings from a row; only BufferSize is given.
                DataRow row = table.Rows.Add(1024);

                var karin = new KarinScale();
                var connected = new ManualResetEvent(false);
                // Subscribed before StartNewScale, so the connect event cannot be missed.
                karin.OnConnectKarinClientDelegate += (ip, port) => connected.Set();
                FactorModel factor = null;
                karin.OnGetFactorFromScale += (name, ip, f) => factor = f;

                karin.StartNewScale("01", "127.0.0.1", scale.Port, row);
                Assert.True(connected.WaitOne(10000));
                Assert.True(karin.IsConnected("127.0.0.1"));

                karin.SendProductListToScale("01", "127.0.0.1", new List<ProductModel>
                {
                    new ProductModel { MemoryNumber = "1", Price = "20000", Name = "نان", Type = ProductType.Number, Code = "123", BarCode = "456" }
                });
                // the name in the scale's own code table, then a zero byte
                byte[] expected = Encoding.UTF8.GetBytes("@S01,I7,A1,D[20000][")
                    .Concat(new byte[] { 228, 199, 228, 0 })
                    .Concat(Encoding.UTF8.GetBytes("][1][123][456],$")).ToArray();
                // Code page 28591 maps each byte to one character, so the expected bytes, name
                // codes included, can be found in the stream with a string Contains.
                Encoding bytes = Encoding.GetEncoding(28591);
                // Expected: memory 1 as A1, then price, name, type 1 for ProductType.Number, code
                // and barcode, each in brackets.
                Assert.Contains(bytes.GetString(expected), bytes.GetString(scale.Stream()));

                karin.GetFactor("01", "10");
                // Checked as soon as GetFactor returns, so the factor event must fire before the
                // call ends.
                Assert.NotNull(factor);
                Assert.Equal("12:30", factor.Time);
                Assert.Equal("03/01/05", factor.Date);
                Assert.Equal("45000", factor.SumAll);
                Assert.Equal(2, factor.Items.Count);
                Assert.Equal("1.250", factor.Items[0].WeightOrCount);
                Assert.Equal("25000", factor.Items[0].Price);
                Assert.Equal("124", factor.Items[1].ProductCode);
            }
        }

        [Fact]
        public void FormSubscribingAfterTheScaleStarted_IsToldWhenItConnects()
        {
            // The empty factor text is never requested here.
            using (var scale = new KarinScaleOnLoopback(""))
            {
                var table = new DataTable();
                table.Columns.Add("BufferSize", typeof(int));
                DataRow row = table.Rows.Add(1024);

                var karin = new KarinScale();
                karin.StartNewScale("01", "127.0.0.1", scale.Port, row);
                // a form opened while the known scale is still connecting
                var connected = new ManualResetEvent(false);
                // Subscribed after StartNewScale, as a form opened later would be; the connect
                // event must still reach it.
                karin.OnConnectKarinClientDelegate += (ip, port) => connected.Set();

                Assert.True(connected.WaitOne(10000));
            }
        }

        [Fact]
        public void DateSetWhoseReplyComesAfterTheWait_NextDateReadStillWaitsForItsOwnReply()
        {
            // The scale answers the date it is set to only after the program's 15 s wait is over.
            using (var scale = new KarinScaleOnLoopback("", text =>
            {
                // The sleep blocks the simulator's only loop, so nothing more is read or answered
                // until the I99 reply goes out about 16 s after the set.
                if (text.Contains("I99")) Thread.Sleep(16000);
                return text.Contains("I99") ? "@S01,I99,A0,D0,$" : text.Contains("I101") ? "@S01,I101,A0,D030105_12:30:00,$" : null;
            }))
            {
                var table = new DataTable();
                table.Columns.Add("BufferSize", typeof(int));
                var karin = new KarinScale();
                var connected = new ManualResetEvent(false);
                karin.OnConnectKarinClientDelegate += (ip, port) => connected.Set();
                string date = null;
                karin.OnGetDateTime += (name, ip, dt) => date = dt;

                karin.StartNewScale("01", "127.0.0.1", scale.Port, table.Rows.Add(1024));
                Assert.True(connected.WaitOne(10000));
                Thread.Sleep(500); // the scale's answer to the connection's I252
                // SetDateTime and GetDateTime are internal, called by the Karin parts form.
                Action<string, object[]> call = (method, args) => typeof(KarinScale).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(karin, args);
                call("SetDateTime", new object[] { "01", "127.0.0.1", "14030105_12:30" });
                // At 15 s plus 2.5 s, the late I99 reply (sent at about 16 s) has already reached
                // the program.
                Thread.Sleep(2500); // the late answer arrives
                call("GetDateTime", new object[] { "01", "127.0.0.1" });

                // The read must take its own I101 reply, not the stale I99 one; "030105_12:30:00"
                // is expected with a space for the underscore.
                Assert.Equal("030105 12:30:00", date);
            }
        }

        [Fact]
        public void RadinScaleStoppedThenStartedAgain_StartsANewWorkstationInsteadOfTheStoppedOne()
        {
            // No simulator listens on port 5002; the test checks only the workstation bookkeeping.
            var radin = new RadinScale();
            radin.StartNewScale("01", "127.0.0.1", 5002, null);
            var stopped = radin.GetWorkstation("127.0.0.1");
            radin.StopScale("127.0.0.1");
            Assert.False(radin.IsAny("127.0.0.1"));

            radin.StartNewScale("01", "127.0.0.1", 5002, null);
            // A restart must create a new workstation object, not reuse the stopped one.
            Assert.NotSame(stopped, radin.GetWorkstation("127.0.0.1"));
        }

        /// <summary>Whether the grid's one editor refuses a typed letter in each column in turn.</summary>
        static bool[] LetterRefused<T>(params string[] columns) where T : jalneTix.View.Part.BaseTarazoo.FrmScalePart, new()
        {
            const BindingFlags any = BindingFlags.Instance | BindingFlags.NonPublic;
            using (var frm = new T())
            {
                // dgvPart is looked up on FrmScalePart itself, because reflection on a derived
                // type does not return private fields declared in its base.
                var grid = (DataGridView)typeof(jalneTix.View.Part.BaseTarazoo.FrmScalePart).GetField("dgvPart", any).GetValue(frm);
                grid.Rows.Add();
                // The grid hands the same editing control to every cell.
                var editor = new DataGridViewTextBoxEditingControl();
                return columns.Select(column =>
                {
                    grid.CurrentCell = grid.Rows[0].Cells[column];
                    // Raises the form's EditingControlShowing handler for the current cell, which
                    // prepares the editor for that column.
                    typeof(T).GetMethod("dgvPart_EditingControlShowing", any).Invoke(frm, new object[] { grid, new DataGridViewEditingControlShowingEventArgs(editor, new DataGridViewCellStyle()) });
                    var key = new KeyPressEventArgs('a');
                    // OnKeyPress is protected on Control, so it is invoked by reflection to run
                    // the editor's KeyPress handlers; Handled true means the letter was refused.
                    typeof(Control).GetMethod("OnKeyPress", any).Invoke(editor, new object[] { key });
                    return key.Handled;
                }).ToArray();
            }
        }

        [Fact]
        public void ScalePartGrid_NameTakesLettersAndMemoryAndCodeRefuseThem_InAnyOrder()
        {
            // Returning to pName after MemoryNumber shows that the number-only filter does not
            // stay with the shared editor.
            Assert.Equal(new[] { false, true, false, true },
                LetterRefused<jalneTix.View.Part.BaseTarazoo.FrmScalePart>("pName", "MemoryNumber", "pName", "PCodeManual"));
        }

        [Fact]
        public void KarinScalePartGrid_NameTakesLettersAndMemoryAndCodeRefuseThem_InAnyOrder()
        {
            Assert.Equal(new[] { false, true, false, true },
                LetterRefused<jalneTix.View.Part.KarinScale.FrmScalePartKarin>("pName", "MemoryNumber", "pName", "PCodeManual"));
        }
    }
}
