using System.Windows.Forms;
using Act.UI;
using OptinManager.Lic;
using RenlaNix.Shared;

namespace OptinManager.ActPlugin
{
    // The host loads the plug-in here: one menu command opens the settings dialog.
    public class Plugin : IPlugin
    {
        public void OnLoad(ActApplication application)
        {
            application.AddMenuCommand(MenuResources.MM4A_Main, new QLanguage().GetString("menu_configure"), (sender, e) =>
            {
                using (var form = new frmConfig(application.ActFramework, new ConfigurationManager(Application.StartupPath)))
                {
                    form.ShowDialog(application);
                }
            });
        }
    }
}
