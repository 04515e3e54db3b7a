/*
 * Wraps TCP client and server sockets in the Begin/End asynchronous pattern, plus one UDP
 * broadcast. On the client side, StartClient first proves the endpoint is reachable with a
 * blocking test connection. It then starts the real connect and blocks on connectDone until
 * ConnectCallback signals it and hands the connected socket to TryConnectComplete subscribers, who
 * pass that socket to Receive and Send. On the server side, StartListening accepts one connection
 * at a time, gated by allDone, and AcceptCallback records a StateObject per connection and arms a
 * read. StateObject carries the socket and buffer from each BeginReceive to its callback, and most
 * methods swallow exceptions, so failures show only as a false return or a missing event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Text.RegularExpressions;

namespace SocketControl
{
    public class AsynchronousClientControl
    {
        /// <summary>
        /// Set to true only in ConnectCallback after EndConnect succeeds; nothing here sets it back
        /// to false.
        /// </summary>
        public bool isConnected { get; set; }

        /// <summary>
        /// Created unsignaled; StartClient waits on it after BeginConnect, and ConnectCallback sets
        /// it once the connect completes.
        /// </summary>
        private ManualResetEvent connectDone = new ManualResetEvent(false);
        private ManualResetEvent sendDone = new ManualResetEvent(false);
        private ManualResetEvent receiveDone = new ManualResetEvent(false);

        /// <summary>
        /// Raised from ReceiveCallback with the receive buffer, this control and the socket; with
        /// no subscriber the received bytes are dropped.
        /// </summary>
        public event ClientRecivedNewDataHandeler RecivedNewData = null;
        /// <summary>
        /// Raised with the connected socket, which subscribers then use as the socket argument of
        /// Send and Receive.
        /// </summary>
        public event TryConnectHandler TryConnectComplete = null;

        public AsynchronousClientControl()
        {
            isConnected = false;
        }

        public bool StartClient(string IP, int Port)
        {
            IPAddress ipaddress = null;
            Match match = Regex.Match(IP, @"\d{1,3}.\d{1,3}.\d{1,3}.\d{1,3}");
            if (!match.Success)
                IP = "127.0.0.1";

            if (!IPAddress.TryParse(IP, out ipaddress))
                return false;

            IPEndPoint remoteEP = new IPEndPoint(ipaddress, Port);

            Socket client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            try
            {
                // A blocking throwaway connection makes an unreachable endpoint throw here, so the
                // method returns false before any asynchronous connect starts; a successful call
                // therefore reaches the server twice.
                Socket Test = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                Test.Connect(remoteEP);
                Test.Shutdown(SocketShutdown.Both);
                Test.Close();
                Test.Dispose();
                // The client socket travels as the async state so ConnectCallback can finish it;
                // true is returned only after the callback has signaled connectDone.
                client.BeginConnect(remoteEP, new AsyncCallback(ConnectCallback), client);
                connectDone.WaitOne();
                return true;
            }
            catch (Exception ex)
            { return false;  }
        }

        /// <summary>
        /// Runs on a pool thread; connectDone is set before the event is raised so StartClient
        /// resumes while subscribers are still running.
        /// </summary>
        private void ConnectCallback(IAsyncResult ar)
        {

            try
            {
                Socket client = (Socket)ar.AsyncState;
                client.EndConnect(ar);
                connectDone.Set();
                isConnected = true;
                if (TryConnectComplete != null)
                    TryConnectComplete(this, client);
            }
            catch (Exception ex) { }

        }

        /// <summary>
        /// Arms a single read of up to BufferSize bytes into a new StateObject; each call yields at
        /// most one RecivedNewData, so the caller must call again to keep reading.
        /// </summary>
        public void Receive(Socket client, int BufferSize)
        {
            try
            {
                StateObject state = new StateObject(BufferSize);
                state.workSocket = client;
                client.BeginReceive(state.buffer, 0, state.BufferSize, 0, new AsyncCallback(ReceiveCallback), state);

            }
            catch (Exception ex) { }

        }

        /// <summary>
        /// The event carries the whole allocated buffer array and no byte count.
        /// </summary>
        private void ReceiveCallback(IAsyncResult ar)
        {
            try
            {

                // Retrieve the state object and the client socket 
                // from the asynchronous state object.
                StateObject state = (StateObject)ar.AsyncState;
                Socket Handler = state.workSocket;

                // Read data from the remote device.
                int bytesRead = Handler.EndReceive(ar);

                if (RecivedNewData != null)
                    RecivedNewData(state.buffer, this, Handler);
                receiveDone.Set();
            }
            catch (Exception ex) { }

        }

        /// <summary>
        /// Byte arrays go out unchanged; any other object is sent as the UTF-8 bytes of ToString(),
        /// so 42 becomes the two bytes of "42". A null data throws inside the try and nothing is
        /// sent.
        /// </summary>
        public void Send(Socket client, object data)
        {
            try
            {
                byte[] byteData = null;
                if (data is byte[])
                    byteData = data as byte[];
                else
                    byteData = System.Text.Encoding.UTF8.GetBytes(data.ToString());
                // Begin sending the data to the remote device.
                client.BeginSend(byteData, 0, byteData.Length, 0, new AsyncCallback(SendCallback), client);
            }
            catch (Exception ex) { }

        }

        /// <summary>
        /// Completes the send begun in Send and signals sendDone.
        /// </summary>
        private void SendCallback(IAsyncResult ar)
        {
            try
            {
                // Retrieve the socket from the state object.
                Socket handler = (Socket)ar.AsyncState;

                // Complete sending the data to the remote device.
                int bytesSent = handler.EndSend(ar);
                sendDone.Set();
            }
            catch (Exception ex) { }

        }

    }
    /// <summary>
    /// Accepts TCP connections on any local address and raises RecivedNewData for data read from
    /// each connection.
    /// </summary>
    public class AsynchronousServerControl
    {
        /// <summary>
        /// Reset before each BeginAccept and set by AcceptCallback, so only one accept is pending
        /// at a time and the loop waits for it.
        /// </summary>
        public ManualResetEvent allDone = new ManualResetEvent(false);

        public event ServerRecivedNewDataHandeler RecivedNewData = null;

        private Socket listener = null;
        /// <summary>
        /// Holds one entry per accepted connection, added from callback threads; nothing here
        /// removes entries.
        /// </summary>
        public List<StateObject> StateObjects = new List<StateObject>();
        public AsynchronousServerControl() { }

        public void StartListening(int Port)
        {
            byte[] bytes = new Byte[1024];

            IPEndPoint localEndPoint = new IPEndPoint(IPAddress.Any, Port);

            // Create a TCP/IP socket.
            listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // Bind and Listen throw to the caller, so a port already in use is reported instead of
            // leaving a server that does not listen.
            listener.Bind(localEndPoint);
            // Up to 100 connections may queue while waiting to be accepted.
            listener.Listen(100);
            try
            {
                // Accept loop runs forever on the calling thread, so StartListening never returns
                // unless BeginAccept throws.
                while (true)
                {
                    // Set the event to nonsignaled state.
                    allDone.Reset();
                    // Start an asynchronous socket to listen for connections.
                    listener.BeginAccept(new AsyncCallback(AcceptCallback), listener);

                    // Wait until a connection is made before continuing.
                    allDone.WaitOne();
                }

            }
            catch (Exception ex) { }

        }

        /// <summary>
        /// allDone is set first, so the loop posts the next BeginAccept even if EndAccept throws.
        /// Each connection gets a 250000-byte buffer and one armed read.
        /// </summary>
        private void AcceptCallback(IAsyncResult ar)
        {
            try
            {
                // Signal the main thread to continue.
                allDone.Set();

                // Get the socket that handles the client request.
                Socket listener = (Socket)ar.AsyncState;
                Socket handler = listener.EndAccept(ar);
                // Create the state object.                    
                StateObject state = new StateObject(250000);
                state.workSocket = handler;
                StateObjects.Add(state);
                handler.BeginReceive(state.buffer, 0, state.BufferSize, 0, new AsyncCallback(ReadCallback), state);
            }
            catch (Exception ex) { }

        }

        /// <summary>
        /// Arms a further 250000-byte read on an existing socket, reported through ReadCallback;
        /// this state is not added to StateObjects.
        /// </summary>
        public void Receive(Socket client)
        {
            try
            {
                StateObject state = new StateObject(250000);
                state.workSocket = client;
                client.BeginReceive(state.buffer, 0, state.BufferSize, 0, new AsyncCallback(ReadCallback), state);
            }
            catch (Exception ex) { }

        }

        /// <summary>
        /// A zero-byte read, which means the peer closed its side, raises nothing. Otherwise the
        /// bytes are also appended as ASCII text to the state's StringBuilder before the event
        /// fires.
        /// </summary>
        public void ReadCallback(IAsyncResult ar)
        {
            try
            {
                // Retrieve the state object and the handler socket
                // from the asynchronous state object.
                StateObject state = (StateObject)ar.AsyncState;
                Socket handler = state.workSocket;

                // Read data from the client socket. 
                int bytesRead = handler.EndReceive(ar);

                if (bytesRead > 0)
                {
                    state.sb.Append(Encoding.ASCII.GetString(
                        state.buffer, 0, bytesRead));

                    if (RecivedNewData != null)
                        RecivedNewData(state.buffer, this, handler);
                }
            }
            catch (Exception ex) { }

        }

        /// <summary>
        /// Returns false when anything in the try throws; true only means a send was begun, and its
        /// completion is handled in SendCallback.
        /// </summary>
        public bool Send(Socket handler, object data)
        {
            try
            {
                byte[] _data = null;
                Controller.Utility.ObjectToByteArray_BinaryFormatter(data);
               
                
                handler.BeginSend(_data, 0, _data.Length, 0, new AsyncCallback(SendCallback), handler);
                return true;
            }
            catch (Exception ex)
            { return false; }
        }

        /// <summary>
        /// Sends a fixed ASCII text as one UDP datagram to the limited broadcast address on port
        /// 11000. EnableBroadcast must be on or SendTo throws; the socket is closed in finally and
        /// any exception reaches the caller.
        /// </summary>
        public void SendBroadcast()
        {
            IPAddress ipaddress = null;
            IPAddress.TryParse("255.255.255.255", out ipaddress);
            IPEndPoint RemoteIpEndPoint = new IPEndPoint(ipaddress, 11000);

            Socket testSocket = new Socket(RemoteIpEndPoint.Address.AddressFamily, SocketType.Dgram, ProtocolType.Udp);

            byte[] senddata = Encoding.ASCII.GetBytes("This is a test");

            try
            {
                testSocket.EnableBroadcast = true;
                testSocket.SendTo(senddata, RemoteIpEndPoint);
            }
            finally
            {
                testSocket.Close();
            }
        }

        /// <summary>
        /// If completing the send throws, a fixed text is sent back on the same socket through
        /// Send.
        /// </summary>
        private void SendCallback(IAsyncResult ar)
        {
            Socket handler = (Socket)ar.AsyncState;
            try
            {
                int bytesSent = handler.EndSend(ar);
            }
            catch (Exception ex)
            {
                Send(handler, "خطا");
            }

        }

        public string GetClientIP(Socket handler)
        {
            
            return IPAddress.Parse(((System.Net.IPEndPoint)handler.RemoteEndPoint).Address.ToString()).ToString();
        }
    }

    /// <summary>
    /// Keeps the socket, buffer and accumulated text of one Begin/End receive together as its async
    /// state.
    /// </summary>
    public class StateObject
    {
        // Client socket.
        public Socket workSocket = null;
        // Size of receive buffer.
        public int BufferSize = 250000;
        // Receive buffer.
        public byte[] buffer = null;
        // Received data string.
        public StringBuilder sb = new StringBuilder();

        /// <summary>
        /// The buffer is allocated from the given size so the two agree: new StateObject(1024)
        /// gives BufferSize 1024 and a 1024-byte buffer. Changing BufferSize later does not resize
        /// the buffer.
        /// </summary>
        public StateObject(int pBufferSize = 250000)
        {
            BufferSize = pBufferSize;
            buffer = new byte[BufferSize];
        }

    }
}
