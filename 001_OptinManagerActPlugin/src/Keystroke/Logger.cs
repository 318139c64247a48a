using System;
using System.IO;
using System.Windows.Forms;

namespace Keystroke.Utilities
{
    public class Logger
    {
        private static readonly Logger instance = new Logger();

        public static Logger GetInstance()
        {
            return instance;
        }

        // Appends the message to the log file beside the program, then shows it.
        public void LogAndPromptError(string message)
        {
            File.AppendAllText(Path.Combine(Application.StartupPath, "Keystroke.log"), DateTime.Now.ToString("s") + " " + message + Environment.NewLine);
            MessageBox.Show(message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
