using System.Net;
using System.Net.Sockets;
using NorroTor.Core.Helpers;
using Xunit;

namespace NorroTor.Tests.Core
{
    public class ConnectionTests
    {
        [Fact]
        public void ConnectionIsAvailableOnlyWhenTheLocalPortAccepts()
        {
            // The check host and port are static, so the previous values are saved here and put
            // back in finally for other tests.
            string host = Helper.ConnectionCheckHost;
            int port = Helper.ConnectionCheckPort;
            // Port 0 lets the system choose a free port, which is read back from LocalEndpoint.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                Helper.ConnectionCheckHost = "127.0.0.1";
                Helper.ConnectionCheckPort = ((IPEndPoint)listener.LocalEndpoint).Port;
                Assert.True(Helper.ConnectionAvailable(5000));

                listener.Stop();
                // Once the listener is stopped, the same port refuses connections, so the check
                // must report false.
                Assert.False(Helper.ConnectionAvailable(5000));
            }
            finally
            {
                listener.Stop();
                Helper.ConnectionCheckHost = host;
                Helper.ConnectionCheckPort = port;
            }
        }
    }
}
