// Stand-in for DevExpress.Utils.KeyShortcut: the key that presses an editor button.
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class KeyShortcut
    {
        public KeyShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; }
    }
}
