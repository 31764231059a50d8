using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using BelriVel.Framework.Sockets;
using Xunit;

namespace eFiscali.Tests
{
    public class MiniSocketManagerTests
    {
        [Fact]
        public void ListenerReceivesTheMessageOfAConnectedClient()
        {
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();

            using (var listener = new MiniSocketManager(port, "127.0.0.1"))
            using (var received = new ManualResetEvent(false))
            {
                string message = null;
                listener.Received += (sender, e) => { message = listener.GetMessageFromSocketAsyncEventArgs(e); received.Set(); };
                listener.StartListener();

                using (var client = new TcpClient("127.0.0.1", port))
                {
                    byte[] data = Encoding.UTF8.GetBytes("aggiorna menu");
                    client.GetStream().Write(data, 0, data.Length);
                    Assert.True(received.WaitOne(10000));
                }
                Assert.Equal("aggiorna menu", message);
            }
        }

        [Fact]
        public void ConnectReachesTheHostItIsGiven()
        {
            var server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            int port = ((IPEndPoint)server.LocalEndpoint).Port;
            try
            {
                using (var client = new MiniSocketManager(port, "host.invalid"))
                using (var connected = new ManualResetEvent(false))
                {
                    SocketError result = SocketError.SocketError;
                    client.Connected += (sender, e) => { result = e.SocketError; connected.Set(); };
                    client.Connect("127.0.0.1");
                    Assert.True(connected.WaitOne(10000));
                    Assert.Equal(SocketError.Success, result);
                }
            }
            finally
            {
                server.Stop();
            }
        }
    }
}
