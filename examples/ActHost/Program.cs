using System;
using System.Windows.Forms;
using Act.Framework;
using Act.UI;

namespace ActHost
{
    // The host's part: a database, the main window, the plug-in loaded through IPlugin.
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            var application = new ActApplication(new ActFramework());
            IPlugin plugin = new OptinManager.ActPlugin.Plugin();
            plugin.OnLoad(application);
            Application.Run(application);
        }
    }
}
