using System;
using System.Net;
using System.Net.Sockets;
using SecVoice.network;
using Xunit;

namespace SecVoice.Tests
{
    [Collection("server")]
    public class ConnectionTests
    {
        private static Connection Connected()
        {
            var con = new Connection("127.0.0.1", 16550);
            con.Connect();
            return con;
        }

        [Fact]
        public void ARefusedRegistrationOrLoginThrows()
        {
            string name = Ui.UniqueName("carla");
            Connection first = Connected();
            first.Register(name);

            // Registering a name already taken and logging in with an unregistered name must both
            // throw, each on a new connection.
            Assert.ThrowsAny<Exception>(() => Connected().Register(name));
            Assert.ThrowsAny<Exception>(() => Connected().Login("unbekannt"));
            first.Disconnect();
        }

        [Fact]
        public void ALostConnectionEndsThePingsQuietly()
        {
            // Port 0 lets the system choose a free port, read back from LocalEndpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var con = new Connection("127.0.0.1", ((IPEndPoint) listener.LocalEndpoint).Port);
            con.Disconnect();
            con.Connect();
            // Closing the accepted side drops the link, so the Ping must return without throwing
            // and leave IsConnected false.
            listener.AcceptTcpClient().Close();
            listener.Stop();

            con.Ping("token");
            Assert.False(con.IsConnected());
        }
    }
}
