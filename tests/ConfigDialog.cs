using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Act.Framework;
using Knowtifier.UI.Forms;
using OptinManager.ActPlugin;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OptinManager.Tests
{
    // The settings dialog built as the plug-in builds it, over a host database and settings in a folder of its own,
    // shown so that Load fills it. Clicks go through the Designer's event wiring; the message boxes and error
    // forms they open are answered in turn and their texts returned as "caption: text".
    internal sealed class ConfigDialog : IDisposable
    {
        private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        public ConfigDialog(ActFramework framework = null, ConfigurationItem saved = null)
        {
            Framework = framework ?? new ActFramework();
            Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            Settings = new ConfigurationManager(Folder);
            if (saved != null)
                Settings.SetConfigurationItem(saved);
            Form = new frmConfig(Framework, Settings);
            Form.Show();
        }

        public ActFramework Framework { get; }
        public string Folder { get; }
        public ConfigurationManager Settings { get; }
        public frmConfig Form { get; }

        public T Get<T>(string field)
        {
            return (T)typeof(frmConfig).GetField(field, Private).GetValue(Form);
        }

        // As a user does: the account tab, then the login type's radio.
        public void ChooseLoginType(string radio)
        {
            Get<TabControl>("settingsTabControl").SelectedTab = Get<TabPage>("accountTabPage");
            Get<RadioButton>(radio).Checked = true;
        }

        public List<string> Click(string control, params DialogResult[] answers)
        {
            object target = Get<object>(control);
            return Answer(() =>
            {
                if (target is LinkLabel)
                    typeof(LinkLabel).GetMethod("OnLinkClicked", Private).Invoke(target, new object[] { new LinkLabelLinkClickedEventArgs(null) });
                else
                    typeof(Control).GetMethod("OnClick", Private).Invoke(target, new object[] { EventArgs.Empty });
            }, null, answers);
        }

        // Runs the action, then lets the dialog's events run until the condition holds (ten seconds at most).
        public static List<string> Answer(Action action, Func<bool> until, params DialogResult[] answers)
        {
            var seen = new List<string>();
            var answered = new HashSet<Form>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => !answered.Contains(form)).ToArray())
                    {
                        string text = form is EmailErrorForm ? form.Controls[0].Text
                            : form.GetType().Name == "MessageBoxForm" ? (string)form.GetType().GetField("msgbox_text", Private).GetValue(form) : null;
                        if (text == null)
                            continue;
                        answered.Add(form);
                        seen.Add(form.Text + ": " + text);
                        form.DialogResult = seen.Count <= answers.Length ? answers[seen.Count - 1] : DialogResult.OK;
                    }
                };
                timer.Start();
                action();
                for (DateTime end = DateTime.Now.AddSeconds(10); until != null && !until() && DateTime.Now < end; Thread.Sleep(10))
                    Application.DoEvents();
            }
            return seen;
        }

        public void Dispose()
        {
            Form.Dispose();
            Directory.Delete(Folder, true);
        }
    }
}
