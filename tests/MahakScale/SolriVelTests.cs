/*
 * Drives SolriVel against MahakScaleOnLoopback over a loopback TCP link. Each test starts a fresh
 * simulator in a using block, connects, and calls SolriVel in the order the scale program does. It
 * then checks SolriVel's own state (ErrComment, Answer, SalesArray, Version1) against what the
 * simulator recorded (Memory, Received, AllCrcValid). Sales and VersionModel are shared with the
 * simulator's serving thread, so they are set before the call that reads them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Xunit;
using Scale = SolriVel.SolriVel;

namespace Tests.MahakScale
{
    /// <summary>
    /// The exchanges MahakMDS (View jalneTix/App_Data/Tarazoo) drives, called as it calls them,
    /// with the scale played on loopback. MahakMDS opens the scale on a serial port; Mono's
    /// SerialPort neither opens a pseudo-terminal nor raises DataReceived, so the answering scale
    /// is reached through SolriVel's network link (README).
    /// </summary>
    public class SolriVelTests
    {
        [Fact]
        public void Connect_ReadsModelAndVersion_AndStatusPollSeesVersion()
        {
            using (var sim = new MahakScaleOnLoopback())
            {
                Scale scale = sim.Connect();

                // SolriVelsControl.TryConnect counts the scale connected on either flag.
                Assert.True(scale.isCommand || scale.isValid);
                // Connect already exchanged command 45, whose default answer carries model byte
                // 14; the test expects that to give this name and 1015 memory slots.
                Assert.Equal("MDS14000", scale.ModelName);
                Assert.Equal(1015, scale.MemoryCapacity);
                // MahakMDS.CheckStatus
                Assert.False(scale.WaitingAck);
                Assert.True(scale.ReadVersion());
                Assert.Contains("Readversion", scale.ErrComment);
                // 60 is the version byte of the simulator's default VersionModel.
                Assert.Equal(60u, scale.Version1);
            }
        }

        [Fact]
        public void SendGoods_WritesMemoryTheScaleAcknowledges()
        {
            using (var sim = new MahakScaleOnLoopback())
            {
                Scale scale = sim.Connect();

                // SolriVelsControl.trySendParts for a Local part in memory 300
                Assert.True(scale.ActiveSerialPort());
                // The simulator files each write under its first two data bytes read big-endian,
                // so slot 300 (1 × 256 + 44) becomes Memory[300].
                scale.WriteDirectMemory(300, 0x01, "نان", 12000, 0, 0, false, "123456");
                Assert.Contains("OK Acknoledge", scale.ErrComment);
                // a part with no name and no barcode
                scale.WriteDirectMemory(301, 0x00, "", 500, 0, 0, false, "-1");
                Assert.Contains("OK Acknoledge", scale.ErrComment);

                Assert.True(sim.AllCrcValid);
                Assert.Equal(0, sim.Memory[301][2]);
                byte[] w = sim.Memory[300];
                // Type 0x01 is stored as 0xAB, and ReadDirectMemory later gives it back as 1.
                Assert.Equal(0xAB, w[2]);
                Assert.Equal(new byte[] { 39, 11, 39, 44 }, w.Skip(3).Take(4));
                // The price takes three big-endian bytes at offsets 18 to 20: 12000 is 0x002EE0,
                // so the bytes are 0, 46 and 224, and 46 × 256 + 224 = 12000.
                Assert.Equal(12000, w[18] * 65536 + w[19] * 256 + w[20]);
                // The barcode takes six bytes from offset 29, two digits to a byte (123456 becomes
                // 0x12, 0x34, 0x56), with zero bytes padding the left.
                Assert.Equal(new byte[] { 0, 0, 0, 0x12, 0x34, 0x56 }, w.Skip(29).Take(6));
            }
        }

        [Fact]
        public void BarcodeWithALetter_IsRefused_AndTheNextPartStillGoes()
        {
            using (var sim = new MahakScaleOnLoopback())
            {
                Scale scale = sim.Connect();

                Assert.False(scale.WriteDirectMemory(300, 0x01, "نان", 12000, 0, 0, false, "12A456"));
                // The refused call must leave the link able to carry this next write to its
                // acknowledgement.
                scale.WriteDirectMemory(301, 0x01, "نان", 12000, 0, 0, false, "123456");
                Assert.Contains("OK Acknoledge", scale.ErrComment);
            }
        }

        [Fact]
        public void ReadGoods_GivesBackNamePriceTypeAndCode()
        {
            using (var sim = new MahakScaleOnLoopback())
            {
                Scale scale = sim.Connect();
                scale.WriteDirectMemory(300, 0x01, "نان", 12000, 0, 0, false, "123456");

                // MahakMDS.GetPartFromScale
                Assert.True(scale.ReadDirectMemory(300));
                // The simulator rebuilds its reply from the stored write: the type byte, the name
                // and price bytes, eight zero bytes, then the barcode bytes.
                List<object> ls = scale.Answer;
                Assert.Equal("نان", ls[1].ToString().Trim());
                Assert.Equal("12000", ls[2].ToString());
                Assert.Equal("1", ls[5].ToString());
                Assert.Equal("123456", ls[6].ToString().TrimStart('0'));
            }
        }

        /// <summary>
        /// Packs one ten-byte sale record by bits. For memory 300, minute 25, month 11, year 1399,
        /// hour 10 and day 28: byte 0 is 44 (300's low byte), byte 1 is 25 &lt;&lt; 2 | 1 = 101,
        /// byte 2 is 11 &lt;&lt; 4 | 13 = 189 (year minus 1386), and byte 3 is 2 &lt;&lt; 5 | 28 =
        /// 92. Factor 1234 (0x4D2) is split across bytes 4 and 5. Bit 16 of price and weight go to
        /// bits 6 and 7 of byte 5.
        /// </summary>
        static byte[] Sale(int memory, int hour, int minute, int factor, int price, int weight, bool counted)
        {
            int year = 1399, month = 11, day = 28;
            return new byte[] { (byte)memory, (byte)(minute << 2 | memory >> 8), (byte)(month << 4 | year - 1386),
                (byte)(hour >> 2 << 5 | day), (byte)((counted ? 128 : 0) | factor >> 8 << 4 | (factor >> 6 & 3) << 2 | hour & 3),
                (byte)(factor & 63 | price >> 16 << 6 | weight >> 16 << 7), (byte)(price >> 8), (byte)price,
                (byte)(weight >> 8), (byte)weight };
        }

        [Fact]
        public void SaleFactors_AreReadOnActivation_AndAcknowledged()
        {
            using (var sim = new MahakScaleOnLoopback())
            {
                Scale scale = sim.Connect();
                // The simulator sends Sales only to a 0x13 command whose first data byte is 0,
                // under 0xAA and command 0x14; it acknowledges every other command.
                sim.Sales = Sale(300, 10, 25, 1234, 70000, 1250, false).Concat(Sale(7, 9, 5, 1234, 3000, 2, true)).ToArray();

                // SolriVelsControl.RecivedPacket
                Assert.True(scale.ActivateScale(true));
                Assert.True(scale.isReceivedSalePacket);
                Assert.Equal(2, scale.SaleNumber);
                // Seven entries per sale: record index, memory, time, date, factor, price, weight.
                Assert.Equal(new object[] {
                    (byte)0, (ushort)300, "10:25:0:0", "1399/11/28", (ushort)1234, 70000u, 1250u,
                    (byte)1, (ushort)7, "9:5:0:0", "1399/11/28", (ushort)1234, 3000u, 2u }, scale.SalesArray);

                // MahakMDS.SetFactorRecived
                Assert.True(scale.ActivateScale(false));
                // 170 is 0xAA, the first data byte of the acknowledging activation.
                Assert.Equal(170, sim.Received.Last()[0]);
            }
        }

        [Fact]
        public void SaleOfAnMDS13000WithElevenByteRecords_HasItsWeightTimesTen()
        {
            using (var sim = new MahakScaleOnLoopback { VersionModel = new byte[] { 70, 0, 12, 0 } })
            {
                Scale scale = sim.Connect();
                // The extra zero byte makes the record eleven bytes long.
                sim.Sales = Sale(300, 10, 25, 1234, 70000, 1250, false).Concat(new byte[] { 0 }).ToArray();

                Assert.True(scale.ActivateScale(true));
                Assert.Equal(12500u, scale.SalesArray[6]);
            }
        }

        [Fact]
        public void ClearMemory_LeavesSlotsThatReadAsUnused()
        {
            using (var sim = new MahakScaleOnLoopback())
            {
                Scale scale = sim.Connect();
                scale.WriteDirectMemory(1, 0x01, "نان", 12000, 0, 0, false, "123456");

                // MahakMDS.ClearAllMemory with MaxMemoryNumber 1 writes slots 1 and 2
                for (int i = 0; i <= 1; i++)
                {
                    // These writes overwrite slot 1's part, since the simulator keeps only the
                    // last write per slot.
                    scale.WriteDirectMemory((ushort)(i + 1), 0x00, "0", 0, 0, 0, false, "0");
                    Assert.Contains("OK Acknoledge", scale.ErrComment);
                }

                // MahakMDS.GetProductListFromScale skips a slot whose code is all zeros
                Assert.True(scale.ReadDirectMemory(1));
                Assert.Equal("", scale.Answer[6].ToString().TrimStart('0'));
                Assert.Equal("0", scale.Answer[2].ToString());
            }
        }

        [Fact]
        public void ScaleThatDoesNotAnswer_IsNotConnected()
        {
            // On the network link the read times out.
            using (var sim = new MahakScaleOnLoopback(answers: false))
            {
                // The simulator reads but never answers, and Connect set a 300 ms receive timeout,
                // so the connect read gives up.
                Scale scale = sim.Connect();
                Assert.False(scale.isCommand || scale.isValid);
                Assert.Equal(0u, scale.Version1);
            }

            // On a serial port, as SolriVelsControl.TryConnect opens it, with nothing at its far end.
            string port = Path.Combine(Path.GetTempPath(), "mahak" + Guid.NewGuid().ToString("N"));
            // socat links two pseudo-terminals at port and port + "b"; SolriVel opens the first,
            // and nothing uses the second.
            var socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + port + " pty,raw,echo=0,link=" + port + "b") { UseShellExecute = false });
            try
            {
                // Waits up to 50 × 100 ms = 5 s for socat to create the link.
                for (int i = 0; i < 50 && !File.Exists(port); i++)
                    Thread.Sleep(100);
                Scale scale = new Scale(false, port, "", new TcpClient());
                Assert.False(scale.isCommand || scale.isValid);
                Assert.Equal(0u, scale.Version1);
            }
            finally
            {
                socat.Kill();
                socat.WaitForExit();
                File.Delete(port);
                File.Delete(port + "b");
            }
        }

        /// <summary>SendPrintToScale's first step on a print line.</summary>
        static string CorrectString(string line)
        {
            // CorrectString is private, so it is invoked by reflection on a SolriVel that opens no
            // link.
            return (string)typeof(Scale).GetMethod("CorrectString", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(new Scale(false, "", "", new TcpClient()), new object[] { line });
        }

        [Fact]
        public void PrintLine_KeepsItsTextAndTurnsItsNumberAround()
        {
            // Only the number is reversed (12000 becomes 00021), and the line is padded to 48
            // characters.
            Assert.Equal("نان 00021 ریال".PadRight(48), CorrectString("نان 12000 ریال"));
        }

        [Fact]
        public void PrintLine_TurnsASixDigitNumberFullyAround()
        {
            Assert.Equal("قیمت 654321".PadRight(48), CorrectString("قیمت 123456"));
        }

        [Fact]
        public void PrintLine_GoesToTheScaleAsFortyEightCodesFromTheRight()
        {
            using (var sim = new MahakScaleOnLoopback())
            {
                Scale scale = sim.Connect();

                Assert.True(scale.SendPrintToScale("Price 12000"));
                byte[] codes = sim.Received.Last();
                // These are the corrected line reversed. "Price 00021" padded to 48 and read from
                // the right gives 37 spaces, then the digits as 128 plus the digit, then a space,
                // then Price backwards.
                Assert.Equal(Enumerable.Repeat((byte)32, 37).Concat(new byte[] { 129, 130, 128, 128, 128, 32 })
                    .Concat(new byte[] { (byte)'e', (byte)'c', (byte)'i', (byte)'r', (byte)'P' }), codes);
                // an empty line blanks it
                Assert.True(scale.SendPrintToScale(""));
                Assert.Equal(Enumerable.Repeat((byte)32, 48), sim.Received.Last());
                // Covers every header and group CRC sent during the test.
                Assert.True(sim.AllCrcValid);
            }
        }
    }
}
