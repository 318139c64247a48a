/*
 * Loads the plug-in into a host application and checks that its OptinManager menu command opens
 * the settings dialog over the host's own framework. A contact field added to the host beforehand
 * must show up in the dialog's status field list.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Act.Framework;
using Act.Framework.Database;
using Act.UI;
using OptinManager.ActPlugin;
using RenlaNix.Shared;
using Xunit;

namespace OptinManager.Tests
{
    public class PluginTests
    {
        [Fact]
        public void MenuCommandOpensTheSettingsDialogOverTheHostsDatabase()
        {
            var framework = new ActFramework();
            // The field is saved while the database is locked for a schema change and unlocked
            // afterwards, the same order the dialog's own field creation is expected to leave
            // unlocked.
            framework.Database.LockDatabase(DatabaseLockReason.SchemaChange);
            framework.Fields.Save(new FieldDescriptor("HOST_FIELD", RecordType.Contact, FieldDataType.String));
            framework.Database.UnlockDatabase();

            using (var application = new ActApplication(framework))
            {
                IPlugin plugin = new Plugin();
                plugin.OnLoad(application);
                var command = ((ToolStripMenuItem)application.MainMenuStrip.Items["OptinManager"]).DropDownItems[MenuResources.MM4A_Main];
                Assert.Equal("menu_configure", command.Text);

                string[] listedFields = null;
                // listedFields is filled only if this Windows Forms timer ticks while PerformClick
                // is still running, which takes the dialog's own message loop. Otherwise it stays
                // null and the final assert fails.
                using (var timer = new Timer { Interval = 50 })
                {
                    timer.Tick += (sender, e) =>
                    {
                        frmConfig dialog = Application.OpenForms.OfType<frmConfig>().FirstOrDefault();
                        if (dialog == null)
                            return;
                        timer.Stop();
                        var fields = (ComboBox)typeof(frmConfig).GetField("emailStatusFieldComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                        listedFields = fields.Items.Cast<string>().ToArray();
                        dialog.Close();
                    };
                    timer.Start();
                    command.PerformClick();
                }

                Assert.Contains("HOST_FIELD", listedFields);
            }
        }
    }
}
