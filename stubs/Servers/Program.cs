// Stand-in for the servers the dialog talks to, which can't be reached here: one program serving on 127.0.0.1 an
// SMTP server on port 587 and, on port 8082, the mail service (POST /SendMail) and the licence server (link_crm).
// Each event is printed as a line; each message is kept as a .eml file in the mail folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace Servers
{
    public static class Program
    {
        // Usage: Servers.exe <mail folder> [user:password ...]
        public static void Main(string[] args)
        {
            Start(args[0], args.Skip(1));
            Thread.Sleep(Timeout.Infinite);
        }

        public static ServerLog Start(string mailFolder, IEnumerable<string> accounts)
        {
            var log = new ServerLog(mailFolder);
            new SmtpServer(587, accounts.Select(account => account.Split(new[] { ':' }, 2)).ToDictionary(parts => parts[0], parts => parts[1]), log).Start();
            new HttpServer(8082, log).Start();
            log.Record("SMTP on 127.0.0.1:587, mail service and licence server on http://127.0.0.1:8082, mail kept in " + Path.GetFullPath(mailFolder));
            return log;
        }
    }

    public class ServerLog
    {
        private readonly string folder;
        private readonly List<string> lines = new List<string>();

        public ServerLog(string folder)
        {
            this.folder = folder;
            Directory.CreateDirectory(folder);
        }

        public string[] Lines
        {
            get { lock (lines) return lines.ToArray(); }
        }

        public void Record(string line)
        {
            lock (lines)
                lines.Add(line);
            Console.WriteLine(line);
        }

        // Returns the message file's name; names sort in the order the messages came.
        public string Keep(byte[] message)
        {
            lock (lines)
            {
                string path = Path.Combine(folder, DateTime.Now.ToString("yyyyMMdd-HHmmss-") + lines.Count.ToString("D5") + ".eml");
                File.WriteAllBytes(path, message);
                return path;
            }
        }
    }
}
