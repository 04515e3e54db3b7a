using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Scale = SolriVel.SolriVel;

namespace Tests.MahakScale
{
    /// <summary>
    /// Plays a Mahak scale on loopback, as SolriVel reads it: each packet is a header of 0, a
    /// byte, the command, a length and its CRC, then ceil(length / 4) groups of four bytes and
    /// their CRC. It answers the version and model (45), keeps what WriteDirectMemory (21)
    /// writes and hands it back to ReadDirectMemory (22), answers an activation (0x13) before
    /// sale with its sales and acknowledges the rest (0xAA).
    /// </summary>
    class MahakScaleOnLoopback : IDisposable
    {
        // A SolriVel that opens no link (empty port name), used only for its CRC.
        static readonly Scale crc = new Scale(false, "", "", new TcpClient());

        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        readonly Thread thread;
        readonly bool answers;
        TcpClient client;
        public readonly Dictionary<int, byte[]> Memory = new Dictionary<int, byte[]>();
        public readonly List<byte[]> Received = new List<byte[]>();
        public byte[] Sales = new byte[0];
        /// <summary>The answer to 45: version (low, high) and model (low, high); 60 and 14 (MDS14000).</summary>
        public byte[] VersionModel = { 60, 0, 14, 0 };
        public bool AllCrcValid = true;

        public MahakScaleOnLoopback(bool answers = true)
        {
            this.answers = answers;
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        /// <summary>A SolriVel on its network link to this scale; its reads wait 2 s at most (0.3 s
        /// for a scale that does not answer).</summary>
        public Scale Connect()
        {
            client = new TcpClient { ReceiveTimeout = answers ? 2000 : 300 };
            client.Connect(IPAddress.Loopback, ((IPEndPoint)listener.LocalEndpoint).Port);
            return new Scale(true, "", "127.0.0.1", client);
        }

        void Serve()
        {
            try
            {
                using (TcpClient accepted = listener.AcceptTcpClient())
                {
                    NetworkStream ns = accepted.GetStream();
                    while (true)
                    {
                        byte[] header = ReadExactly(ns, 5);
                        byte[] data = Strip(ReadExactly(ns, (header[3] + 3) / 4 * 5));
                        AllCrcValid &= header[4] == Crc(header, 0);
                        lock (Received) Received.Add(data);
                        if (answers)
                        {
                            byte[] answer = Answer(header[2], data);
                            ns.Write(answer, 0, answer.Length);
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        byte[] Answer(byte command, byte[] data)
        {
            switch (command)
            {
                case 45: return Packet(0, 0x2E, VersionModel);
                case 37: return Packet(0, 0x26, 0, 0, 0, 0, 0, 6); // version 60
                case 21: Memory[data[0] * 256 + data[1]] = data; break;
                case 22:
                    byte[] w = Memory[data[0] * 256 + data[1]];
                    // type, 15 name bytes, 3 price bytes, 8 bytes of total price and weight, 6 barcode bytes
                    var r = new List<byte> { w[2] };
                    for (int i = 3; i < 21; i++) r.Add(w[i]);
                    r.AddRange(new byte[8]);
                    for (int i = 29; i < 35; i++) r.Add(w[i]);
                    return Packet(0, 0x17, r.ToArray());
                case 0x13:
                    if (data[0] == 0 && Sales.Length > 0) return Packet(0xAA, 0x14, Sales);
                    break;
            }
            return Packet(0, 0xAA);
        }

        /// <summary>The header and the data, four bytes to a group, each with its CRC.</summary>
        byte[] Packet(byte first, byte command, params byte[] data)
        {
            var packet = new List<byte> { 0, first, command, (byte)data.Length };
            packet.Add(Crc(packet.ToArray(), 0));
            for (int i = 0; i < data.Length; i += 4)
            {
                var group = new byte[4];
                Array.Copy(data, i, group, 0, Math.Min(4, data.Length - i));
                packet.AddRange(group);
                packet.Add(Crc(group, 0));
            }
            return packet.ToArray();
        }

        /// <summary>The data bytes of the groups, each group's CRC checked.</summary>
        byte[] Strip(byte[] groups)
        {
            var data = new List<byte>();
            for (int i = 0; i < groups.Length; i += 5)
            {
                AllCrcValid &= groups[i + 4] == Crc(groups, i);
                for (int j = 0; j < 4; j++) data.Add(groups[i + j]);
            }
            return data.ToArray();
        }

        static byte Crc(byte[] b, int i)
        {
            return crc.CRC(b[i], b[i + 1], b[i + 2], b[i + 3]);
        }

        static byte[] ReadExactly(NetworkStream ns, int count)
        {
            var buffer = new byte[count];
            for (int read = 0; read < count; )
            {
                int n = ns.Read(buffer, read, count - read);
                if (n == 0) throw new SocketException();
                read += n;
            }
            return buffer;
        }

        public void Dispose()
        {
            if (client != null) client.Close();
            listener.Stop();
        }
    }
}
