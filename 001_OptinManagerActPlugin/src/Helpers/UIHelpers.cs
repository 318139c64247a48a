/*
 * Turns a control on or off; disabling a container also disables its children.
 */
using System.Windows.Forms;

namespace OptinManager.ActPlugin.Helpers
{
    public static class UIHelpers
    {
        public static void SetEnabled(Control control, bool enabled)
        {
            control.Enabled = enabled;
        }
    }
}
