// Stands in for the SecVoice server: a small working replacement. It keeps each registered user
// (number, token, name) as a line of users.txt beside SecVoiceServer.exe and reads them back at
// start; who is connected and waiting calls stay in memory. It registers users, logs them in by
// token, knows who is connected, places calls and serves the phone book. One request line, one
// answer line, over TCP:
//   REGISTER <name>                     -> OK <token> <number>
//   LOGIN <token>                       -> OK <number>
//   PING <token>                        -> OK, or OK <caller number> <caller name> for a waiting call
//   DIAL <token> <number> <own number>  -> OK
//   PHONEBOOK <token>                   -> OK <phone book XML>
// A refused request is answered ERR <reason>.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace SecVoiceServer
{
    public class Program
    {
        private class User
        {
            public string Name;
            public int Number;
            public string Token;
            public int Sessions;
            public User WaitingCaller;
        }

        private static readonly List<User> Users = new List<User>();

        /// <summary>
        /// The registered users, one line each: number, token and name, separated by spaces.
        /// </summary>
        private static readonly string UsersFile =
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "users.txt");

        /// <summary>
        /// Listens on 127.0.0.1 at port 16550, or at the port given as the first argument.
        /// </summary>
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 16550;
            if (File.Exists(UsersFile))
            {
                foreach (string line in File.ReadAllLines(UsersFile))
                {
                    string[] fields = line.Split(new[] { ' ' }, 3);
                    Users.Add(new User { Number = int.Parse(fields[0]), Token = fields[1], Name = fields[2] });
                }
            }

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine($"SecVoice-Server (Platzhalter) hört auf 127.0.0.1:{port}");
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        /// <summary>
        /// Answers one client's requests; its user counts as connected from its registration or
        /// login until the connection closes.
        /// </summary>
        private static void Serve(TcpClient client)
        {
            User session = null;
            try
            {
                using (client)
                {
                    var reader = new StreamReader(client.GetStream(), Encoding.UTF8);
                    var writer = new StreamWriter(client.GetStream(), new UTF8Encoding(false))
                        { AutoFlush = true, NewLine = "\n" };
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        string[] words = line.Split(new[] { ' ' }, 2);
                        string argument = words.Length > 1 ? words[1] : "";
                        string answer;
                        lock (Users)
                        {
                            answer = Answer(words[0], argument, ref session);
                        }

                        writer.WriteLine(answer);
                    }
                }
            }
            catch (IOException)
            {
                // The client went away.
            }
            finally
            {
                lock (Users)
                {
                    if (session != null)
                    {
                        session.Sessions--;
                    }
                }
            }
        }

        private static string Answer(string command, string argument, ref User session)
        {
            switch (command)
            {
                case "REGISTER":
                    string name = argument.Trim();
                    if (name.Length == 0 || Users.Any(u => u.Name == name))
                    {
                        return "ERR Benutzername leer oder vergeben";
                    }

                    var user = new User { Name = name, Number = 1000 + Users.Count, Token = Guid.NewGuid().ToString("N") };
                    Users.Add(user);
                    File.AppendAllText(UsersFile, $"{user.Number} {user.Token} {user.Name}\n");
                    StartSession(ref session, user);
                    return $"OK {user.Token} {user.Number}";
                case "LOGIN":
                    User known = ByToken(argument);
                    if (known == null)
                    {
                        return "ERR Unbekanntes Token";
                    }

                    StartSession(ref session, known);
                    return "OK " + known.Number;
                case "PING":
                    User pinging = ByToken(argument);
                    if (pinging == null)
                    {
                        return "ERR Unbekanntes Token";
                    }

                    User caller = pinging.WaitingCaller;
                    pinging.WaitingCaller = null;
                    return caller == null ? "OK" : $"OK {caller.Number} {caller.Name}";
                case "DIAL":
                    return Dial(argument.Split(' '));
                case "PHONEBOOK":
                    return ByToken(argument) == null ? "ERR Unbekanntes Token" : "OK " + PhoneBook();
                default:
                    return "ERR Unbekannte Anfrage";
            }
        }

        private static void StartSession(ref User session, User user)
        {
            if (session != null)
            {
                session.Sessions--;
            }

            session = user;
            user.Sessions++;
        }

        private static User ByToken(string token)
        {
            return Users.FirstOrDefault(u => u.Token == token);
        }

        /// <summary>
        /// Places a call when the token belongs to the own number and the called number to another
        /// user who is connected; the call waits for the called user's next ping.
        /// </summary>
        private static string Dial(string[] words)
        {
            int number;
            int ownNumber;
            User own = words.Length == 3 ? ByToken(words[0]) : null;
            if (own == null || !int.TryParse(words[1], out number) || !int.TryParse(words[2], out ownNumber)
                || own.Number != ownNumber)
            {
                return "ERR Anrufer unbekannt";
            }

            User called = Users.FirstOrDefault(u => u.Number == number);
            if (called == null || called == own || called.Sessions == 0)
            {
                return "ERR Rufnummer nicht erreichbar";
            }

            called.WaitingCaller = own;
            return "OK";
        }

        private static string PhoneBook()
        {
            var doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlElement root = doc.CreateElement("PhoneBook");
            doc.AppendChild(root);
            foreach (User user in Users)
            {
                XmlElement entry = doc.CreateElement("PhoneBookEntry");
                entry.AppendChild(doc.CreateElement("Name")).InnerText = user.Name;
                entry.AppendChild(doc.CreateElement("Number")).InnerText = user.Number.ToString();
                entry.AppendChild(doc.CreateElement("Online")).InnerText = user.Sessions > 0 ? "true" : "false";
                root.AppendChild(entry);
            }

            return doc.OuterXml;
        }
    }
}
