// Stand-in SMTP server (part of the stand-in servers): AUTH PLAIN and LOGIN are checked against the accounts given,
// XOAUTH2 takes any non-empty token; mail is taken only after a login.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Servers
{
    public class SmtpServer
    {
        private readonly TcpListener listener;
        private readonly IDictionary<string, string> accounts;
        private readonly ServerLog log;

        public SmtpServer(int port, IDictionary<string, string> accounts, ServerLog log)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            this.accounts = accounts;
            this.log = log;
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    // A client that drops its connection (as one speaking TLS on connect does) ends only its own session.
                    new Thread(() => { try { Serve(client); } catch (IOException) { } }) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        private void Serve(TcpClient client)
        {
            using (client)
            using (var reader = new StreamReader(client.GetStream(), Encoding.UTF8))
            using (var writer = new StreamWriter(client.GetStream()) { NewLine = "\r\n", AutoFlush = true })
            {
                string user = null, from = null;
                var to = new List<string>();
                writer.WriteLine("220 127.0.0.1 ESMTP");
                for (string line; (line = reader.ReadLine()) != null;)
                {
                    string[] words = line.Split(' ');
                    string address = line.Contains("<") ? line.Substring(line.IndexOf('<') + 1).TrimEnd('>', ' ') : "";
                    switch (words[0].ToUpperInvariant())
                    {
                        case "EHLO":
                            writer.WriteLine("250-127.0.0.1");
                            writer.WriteLine("250 AUTH PLAIN LOGIN XOAUTH2");
                            break;
                        case "HELO":
                        case "NOOP":
                            writer.WriteLine("250 OK");
                            break;
                        case "AUTH":
                            // Unlike an RFC 4954 server, this stub answers an unknown mechanism
                            // with 535 instead of 504, and it takes a second AUTH in a session
                            // instead of refusing it with 503, so a failed second attempt clears
                            // the earlier login.
                            user = Authenticate(words, reader, writer);
                            writer.WriteLine(user != null ? "235 2.7.0 Authentication successful" : "535 5.7.8 Authentication failed");
                            break;
                        case "MAIL":
                            from = user != null ? address : null;
                            to.Clear();
                            writer.WriteLine(user != null ? "250 OK" : "530 5.7.0 Authentication required");
                            break;
                        case "RCPT":
                            if (from != null && address.Length > 0)
                                to.Add(address);
                            writer.WriteLine(from != null && address.Length > 0 ? "250 OK" : "503 5.5.1 Bad recipient or sequence");
                            break;
                        case "DATA":
                            if (to.Count == 0)
                            {
                                writer.WriteLine("503 5.5.1 No recipients");
                                break;
                            }
                            writer.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                            var message = new StringBuilder();
                            for (string data; (data = reader.ReadLine()) != null && data != ".";)
                                message.Append(data.StartsWith(".") ? data.Substring(1) : data).Append("\r\n");
                            log.Record("SMTP message from " + from + " to " + String.Join(", ", to) + " kept as " + log.Keep(Encoding.UTF8.GetBytes(message.ToString())));
                            from = null;
                            to.Clear();
                            writer.WriteLine("250 OK");
                            break;
                        case "RSET":
                            from = null;
                            to.Clear();
                            writer.WriteLine("250 OK");
                            break;
                        case "QUIT":
                            writer.WriteLine("221 Bye");
                            return;
                        default:
                            writer.WriteLine("502 5.5.2 Command not implemented");
                            break;
                    }
                }
            }
        }

        // The user name of a good login, else null.
        private string Authenticate(string[] words, StreamReader reader, StreamWriter writer)
        {
            try
            {
                string mechanism = words.Length > 1 ? words[1].ToUpperInvariant() : "";
                string initial = words.Length > 2 ? Decode(words[2]) : null;
                Func<string, string> ask = prompt =>
                {
                    writer.WriteLine("334 " + Convert.ToBase64String(Encoding.UTF8.GetBytes(prompt)));
                    return Decode(reader.ReadLine());
                };

                string user, secret;
                if (mechanism == "XOAUTH2")
                {
                    // user=NAME ^A auth=Bearer TOKEN ^A ^A
                    string[] fields = (initial ?? ask("")).Split('\x01');
                    user = fields[0].Substring("user=".Length);
                    string token = fields[1].Substring("auth=Bearer ".Length);
                    if (token.Length == 0)
                        return null;
                    log.Record("SMTP login " + user + " by XOAUTH2 with token " + token);
                    return user;
                }
                if (mechanism == "PLAIN")
                {
                    // authorization id ^@ user ^@ password
                    string[] fields = (initial ?? ask("")).Split('\0');
                    user = fields[1];
                    secret = fields[2];
                }
                else if (mechanism == "LOGIN")
                {
                    user = initial ?? ask("Username:");
                    secret = ask("Password:");
                }
                else
                {
                    return null;
                }

                string password;
                if (!accounts.TryGetValue(user, out password) || password != secret)
                    return null;
                log.Record("SMTP login " + user + " by " + mechanism);
                return user;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private static string Decode(string base64)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(base64));
        }
    }
}
