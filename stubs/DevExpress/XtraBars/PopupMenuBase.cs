// Stand-in for DevExpress.XtraBars.PopupMenuBase: a popup menu whose item links show in a drop-down menu (the
// draw mode is only remembered: items show their small images).
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public abstract class PopupMenuBase : System.ComponentModel.Component
    {
        internal PopupMenuBase()
        {
            Menu = new ToolStripDropDownMenu();
            ItemLinks = new BarItemLinkCollection(Menu, LinkPlace.Menu);
        }

        public BarItemLinkCollection ItemLinks { get; }

        public MenuDrawMode MenuDrawMode { get; set; } = MenuDrawMode.Default;

        public string Name { get; set; }

        public RibbonControl Ribbon { get; set; }

        internal ToolStripDropDownMenu Menu { get; }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Menu.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
