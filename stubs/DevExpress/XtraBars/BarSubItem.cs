// Stand-in for DevExpress.XtraBars.BarSubItem: a drop-down button (a sub-menu in menus) whose links show in its menu.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarSubItem : BarItem
    {
        private readonly ToolStripDropDownMenu _menu;

        public BarSubItem()
        {
            _menu = new ToolStripDropDownMenu();
            ItemLinks = new BarItemLinkCollection(_menu, LinkPlace.Menu);
            LinksPersistInfo = new LinksInfo(ItemLinks);
        }

        public LinksInfo LinksPersistInfo { get; }

        internal BarItemLinkCollection ItemLinks { get; }

        internal override bool LargeInRibbon => true;

        internal override ToolStripItem CreateStripItem(BarItemLink link)
        {
            ToolStripDropDownItem stripItem = link.Place == LinkPlace.Menu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
            stripItem.DropDown = _menu;
            stripItem.DropDownOpening += (sender, e) =>
            {
                // The menu is shared by all links of the item: it opens under the one clicked.
                if (_menu.OwnerItem != stripItem)
                {
                    _menu.OwnerItem = stripItem;
                }
            };
            return stripItem;
        }

        internal override void ReleaseStripItem(ToolStripItem stripItem)
        {
            // Disposing a drop-down item disposes its drop-down: hand it an empty one so the shared menu lives on.
            ((ToolStripDropDownItem)stripItem).DropDown = new ToolStripDropDownMenu();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
            {
                _menu.Dispose();
            }
        }
    }
}
