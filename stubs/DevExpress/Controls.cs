// Stand-in for the DevExpress controls the settings form uses (not served here): plain WinForms subclasses that
// keep the appearance settings they are given.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }
}

namespace DevExpress.Utils.Animation
{
    public enum WaitingAnimatorType { Default, Ring, Line }
}

namespace DevExpress.XtraEditors
{
    public class FormIconOptions
    {
        public Icon Icon { get; set; }
    }

    public class XtraForm : Form
    {
        /// <summary>
        /// IconOptions.Icon only stores the icon here, unlike DevExpress, where it becomes the
        /// form's window icon.
        /// </summary>
        public FormIconOptions IconOptions { get; } = new FormIconOptions();
    }

    public class SimpleButton : Button
    {
    }
}

namespace DevExpress.XtraWaitForm
{
    public class ProgressPanel : Panel
    {
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public ContentAlignment ContentAlignment { get; set; }
        public string Description { get; set; }
        public DevExpress.Utils.Animation.WaitingAnimatorType WaitAnimationType { get; set; }
    }
}

namespace DevExpress.XtraBars
{
    public class FormAssistant : Component
    {
    }
}
