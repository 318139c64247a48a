using System.Drawing;
using System.Windows.Forms;

namespace OptinManager.ActPlugin
{
    // A TabControl whose tab headers don't show: the page is chosen in code.
    public class TablessControl : TabControl
    {
        public TablessControl()
        {
            Appearance = TabAppearance.FlatButtons;
            ItemSize = new Size(0, 1);
            SizeMode = TabSizeMode.Fixed;
        }
    }
}
