// Stand-in for DevExpress.XtraBars.BarItemLink: one place where a bar item shows; it owns the strip item made
// for the item's kind and the separator shown before it when it begins a group.
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarItemLink
    {
        private bool _beginGroup;
        private bool _visible = true;

        internal BarItemLink(BarItemLinkCollection links, BarItem item, bool beginGroup)
        {
            Links = links;
            Item = item;
            _beginGroup = beginGroup;
            Separator = new ToolStripSeparator();
            StripItem = item.CreateStripItem(this);
        }

        public BarItem Item { get; }

        public bool BeginGroup
        {
            get => _beginGroup;
            set
            {
                _beginGroup = value;
                Links?.UpdateSeparators();
            }
        }

        public bool Visible
        {
            get => _visible;
            set
            {
                _visible = value;
                Update();
            }
        }

        internal BarItemLinkCollection Links { get; private set; }

        internal LinkPlace Place => Links.Place;

        internal ToolStripItem StripItem { get; private set; }

        internal ToolStripSeparator Separator { get; }

        internal bool IsShown => Links != null && _visible && Item.Visibility != BarItemVisibility.Never;

        /// <summary>Shows the item's current state in this link's strip item.</summary>
        internal void Update()
        {
            if (Links == null)
            {
                return;
            }
            Item.UpdateStripItem(this, StripItem);
            StripItem.Available = IsShown;
            if (StripItem is ToolStripControlHost host)
            {
                host.Control.Visible = IsShown;
            }
            Links.UpdateSeparators();
        }

        /// <summary>Makes a new strip item (the item's kind of editor changed) and puts it in the old one's place.</summary>
        internal void Recreate()
        {
            if (Links == null)
            {
                return;
            }
            ToolStripItem oldItem = StripItem;
            StripItem = Item.CreateStripItem(this);
            Links.ReplaceStripItem(oldItem, StripItem);
            Item.ReleaseStripItem(oldItem);
            oldItem.Dispose();
            Update();
        }

        /// <summary>Called by the collection once the link's strip items are out of its strip.</summary>
        internal void Detach()
        {
            Links = null;
            Item.RemoveLink(this);
            Item.ReleaseStripItem(StripItem);
            StripItem.Dispose();
            Separator.Dispose();
        }
    }
}
