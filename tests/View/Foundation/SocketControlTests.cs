/*
 * Checks that AsynchronousServerControl.StartListening throws SocketException on a port already
 * held. A TcpListener on port 0 takes a free port, and the server is then pointed at it.
 */
using System.Net;
using System.Net.Sockets;
using SocketControl;
using Xunit;

namespace Tests.View.Foundation
{
    /// <summary>The program's own TCP server, on a port of this machine.</summary>
    public class SocketControlTests
    {
        [Fact]
        public void ServerOnAPortAlreadyInUse_TellsTheCaller()
        {
            var taken = new TcpListener(IPAddress.Any, 0);
            taken.Start();
            try
            {
                int port = ((IPEndPoint)taken.LocalEndpoint).Port;
                Assert.Throws<SocketException>(() => new AsynchronousServerControl().StartListening(port));
            }
            finally
            {
                taken.Stop();
            }
        }
    }
}
