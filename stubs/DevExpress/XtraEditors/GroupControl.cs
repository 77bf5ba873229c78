// Stand-in for DevExpress.XtraEditors.GroupControl: a GroupBox captioned with its Text.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public GroupControl()
        {
            Appearance = new AppearanceObject();
            Appearance.Changed += (sender, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
