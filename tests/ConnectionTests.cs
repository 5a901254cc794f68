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
        public void TheServerRefusesEmptyAndTakenNamesAndUnknownTokens()
        {
            string name = Ui.UniqueName("carla");
            Connection first = Connected();
            string[] answer = first.Register(name);

            Assert.ThrowsAny<Exception>(() => Connected().Register(""));
            Assert.ThrowsAny<Exception>(() => Connected().Register(name));
            Assert.ThrowsAny<Exception>(() => Connected().Login("unbekannt"));
            Assert.Equal(int.Parse(answer[1]), Connected().Login(answer[0]));
            first.Disconnect();
        }

        [Fact]
        public void DialNeedsTheOwnNumberAndAnotherUserWhoIsConnected()
        {
            Connection caller = Connected();
            string[] own = caller.Register(Ui.UniqueName("dora"));
            Connection called = Connected();
            int calledNumber = int.Parse(called.Register(Ui.UniqueName("emil"))[1]);
            int ownNumber = int.Parse(own[1]);

            Assert.False(caller.Dial(own[0], calledNumber, calledNumber));
            Assert.False(caller.Dial(own[0], ownNumber, ownNumber));
            Assert.True(caller.Dial(own[0], calledNumber, ownNumber));
            called.Disconnect();
            Ui.WaitFor(() => !caller.Dial(own[0], calledNumber, ownNumber), "the called user to be offline");
            caller.Disconnect();
        }

        [Fact]
        public void ALostConnectionEndsThePingsQuietly()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var con = new Connection("127.0.0.1", ((IPEndPoint) listener.LocalEndpoint).Port);
            con.Disconnect();
            con.Connect();
            listener.AcceptTcpClient().Close();
            listener.Stop();

            con.Ping("token");
            Assert.False(con.IsConnected());
        }
    }
}
