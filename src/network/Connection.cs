using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Xml;

namespace SecVoice.network
{
    /// <summary>
    /// The client's TCP connection to the SecVoice server. Each request is one line, answered by one
    /// line that starts with OK, followed by the answer's words, or with ERR and the reason. The
    /// window, its ping thread and its phone book thread share one connection, so one request and
    /// its answer are exchanged at a time.
    /// </summary>
    public class Connection
    {
        private readonly string _host;
        private readonly int _port;
        private readonly object _lock = new object();
        private TcpClient _client;
        private StreamReader _reader;
        private StreamWriter _writer;
        private bool _connected;

        public Connection(string host, int port)
        {
            this._host = host;
            this._port = port;
        }

        /// <summary>
        /// Opens the connection; throws when the server cannot be reached.
        /// </summary>
        public void Connect()
        {
            this._client = new TcpClient(this._host, this._port);
            NetworkStream stream = this._client.GetStream();
            this._reader = new StreamReader(stream, Encoding.UTF8);
            this._writer = new StreamWriter(stream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
            this._connected = true;
        }

        /// <summary>
        /// False before Connect, after Disconnect and once the connection is lost.
        /// </summary>
        public bool IsConnected()
        {
            return this._connected;
        }

        /// <summary>
        /// Registers a new user; index 0 of the answer is the new token, index 1 the own number.
        /// Throws when the server refuses the name.
        /// </summary>
        public string[] Register(string username)
        {
            return Expect("REGISTER " + username).Split(' ');
        }

        /// <summary>
        /// Logs in with a stored token and returns the own number; throws for an unknown token.
        /// </summary>
        public int Login(string token)
        {
            return int.Parse(Expect("LOGIN " + token));
        }

        /// <summary>
        /// Shows the round trip of one request in the window's status bar, on the window's thread,
        /// and hands a call that waits for this user to the window. Before the window is shown and
        /// after it closed, nothing is shown. A lost connection ends the pings, since IsConnected
        /// is false then.
        /// </summary>
        public void Ping(string token)
        {
            var watch = Stopwatch.StartNew();
            string answer;
            try
            {
                answer = Expect("PING " + token);
            }
            catch (IOException)
            {
                return;
            }

            string ping = watch.ElapsedMilliseconds + " ms";
            SecVoice window = Program.GetSecVoice;
            if (window == null || !window.IsHandleCreated)
            {
                return;
            }

            try
            {
                window.BeginInvoke((Action) (() => window.UpdatePingLabel(ping)));
                if (answer.Length > 0)
                {
                    // A waiting call comes as the caller's number, then the caller's name.
                    string[] caller = answer.Split(new[] { ' ' }, 2);
                    window.IncomingCall(caller[1], int.Parse(caller[0]));
                }
            }
            catch (InvalidOperationException)
            {
                // The window closed meanwhile.
            }
        }

        /// <summary>
        /// Asks the server to call number; true when it placed the call, false also when the
        /// connection is lost.
        /// </summary>
        public bool Dial(string token, int number, int ownNumber)
        {
            try
            {
                return Request($"DIAL {token} {number} {ownNumber}") == "OK";
            }
            catch (IOException)
            {
                return false;
            }
        }

        /// <summary>
        /// The phone book: the XML declaration, then a PhoneBook root with one PhoneBookEntry per
        /// user, holding name, number and whether the user is connected now. An empty document when
        /// the connection is lost.
        /// </summary>
        public XmlDocument GetPhoneBook(string token)
        {
            var doc = new XmlDocument();
            try
            {
                doc.LoadXml(Expect("PHONEBOOK " + token));
            }
            catch (IOException)
            {
                // The document stays empty, so the caller finds no PhoneBook to load.
            }

            return doc;
        }

        /// <summary>
        /// Closes the connection; does nothing when it is not open.
        /// </summary>
        public void Disconnect()
        {
            lock (this._lock)
            {
                this._connected = false;
                this._client?.Close();
            }
        }

        /// <summary>
        /// Starts recording and playing through the window's audio helpers.
        /// </summary>
        public void LoL()
        {
            Program.GetSecVoice._inputHelper.StartRecording();
            Program.GetSecVoice._outputHelper.StartPlaying();
        }

        /// <summary>
        /// Sends one request and returns the answer line; throws an IOException when the
        /// connection is not open or is lost on the way.
        /// </summary>
        private string Request(string request)
        {
            lock (this._lock)
            {
                if (!this._connected)
                {
                    throw new IOException("Nicht mit dem Server verbunden.");
                }

                try
                {
                    this._writer.WriteLine(request);
                    string answer = this._reader.ReadLine();
                    if (answer == null)
                    {
                        throw new IOException("Der Server hat die Verbindung beendet.");
                    }

                    return answer;
                }
                catch (IOException)
                {
                    this._connected = false;
                    throw;
                }
            }
        }

        /// <summary>
        /// Sends one request and returns what follows OK in the answer; throws with the server's
        /// reason when it answers ERR.
        /// </summary>
        private string Expect(string request)
        {
            string answer = Request(request);
            if (answer == "OK" || answer.StartsWith("OK "))
            {
                return answer.Substring(Math.Min(3, answer.Length));
            }

            throw new InvalidOperationException(answer.StartsWith("ERR ") ? answer.Substring(4) : answer);
        }
    }
}
