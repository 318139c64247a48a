// Stand-in for the CRM host's UI API (Act.UI): the host's main window with the menu bar that plug-ins add their
// commands to, and the interface the host loads plug-ins through.
using System;
using System.Linq;
using System.Windows.Forms;
using Act.Framework;

namespace Act.UI
{
    public interface IPlugin
    {
        void OnLoad(ActApplication application);
    }

    public class ActApplication : Form
    {
        public ActApplication(ActFramework actFramework)
        {
            ActFramework = actFramework;
            Text = "CRM";
            Size = new System.Drawing.Size(800, 500);
            MainMenuStrip = new MenuStrip();
            Controls.Add(MainMenuStrip);
        }

        public ActFramework ActFramework { get; }

        // The id "act-ui://…/menu/A/B/Command" places the command in menu A, submenu B.
        public ToolStripMenuItem AddMenuCommand(string id, string text, EventHandler onClick)
        {
            string[] path = id.Substring(id.IndexOf("/menu/", StringComparison.Ordinal) + 6).Split('/');
            ToolStripItemCollection items = MainMenuStrip.Items;
            foreach (string menuName in path.Take(path.Length - 1))
            {
                var menu = (ToolStripMenuItem)items[menuName];
                if (menu == null)
                    items.Add(menu = new ToolStripMenuItem(menuName) { Name = menuName });
                items = menu.DropDownItems;
            }

            var command = new ToolStripMenuItem(text, null, onClick) { Name = id };
            items.Add(command);
            return command;
        }
    }
}
