// Stand-in for DevExpress.XtraBars.Ribbon.ApplicationMenu: the menu that the ribbon's application button drops down.
using System.ComponentModel;

namespace DevExpress.XtraBars.Ribbon
{
    public class ApplicationMenu : PopupMenuBase, ISupportInitialize
    {
        public ApplicationMenu(IContainer container)
        {
            container?.Add(this);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
