// Stand-in for DevExpress.XtraBars.Bar: a toolbar; its links show in a tool strip placed in the manager's dock
// control that matches DockStyle, rows ordered by DockRow and DockCol.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class Bar
    {
        private BarDockStyle _dockStyle = BarDockStyle.None;
        private int _dockRow;
        private int _dockCol;

        public Bar()
        {
            Strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = System.Windows.Forms.DockStyle.Top };
            ItemLinks = new BarItemLinkCollection(Strip, LinkPlace.Toolbar);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public string BarName { get; set; }

        public string Text
        {
            get => Strip.Text;
            set => Strip.Text = value;
        }

        public int DockCol
        {
            get => _dockCol;
            set
            {
                _dockCol = value;
                Manager?.ShowBars();
            }
        }

        public int DockRow
        {
            get => _dockRow;
            set
            {
                _dockRow = value;
                Manager?.ShowBars();
            }
        }

        public BarDockStyle DockStyle
        {
            get => _dockStyle;
            set
            {
                _dockStyle = value;
                Manager?.ShowBars();
            }
        }

        public LinksInfo LinksPersistInfo { get; }

        internal BarItemLinkCollection ItemLinks { get; }

        internal ToolStrip Strip { get; }

        internal BarManager Manager { get; set; }
    }
}
