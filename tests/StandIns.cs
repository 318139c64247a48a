using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MimeKit;
using Servers;

namespace OptinManager.Tests
{
    // The stand-in servers, started once for all tests as App.config expects them, with one SMTP account.
    internal static class StandIns
    {
        public static readonly string MailFolder = Path.Combine(Path.GetTempPath(), "optin-mail-" + Guid.NewGuid().ToString("N"));
        public static readonly ServerLog Log = Program.Start(MailFolder, new[] { "mailer:s3cret" });

        // Where the dialog keeps the sign-in's tokens.
        public static string TokenFolder { get { return Application.StartupPath; } }

        public static MimeMessage LastMessage()
        {
            return MimeMessage.Load(Directory.GetFiles(MailFolder, "*.eml").Max());
        }

        public static string LastLine(string start)
        {
            return Log.Lines.Last(line => line.StartsWith(start));
        }
    }
}
