// Stand-in for DevExpress.XtraBars.BarItemLinkCollection: the links of a bar, menu, ribbon group or status bar;
// it fills the strip it owns with each link's separator and strip item, in order.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarItemLinkCollection : IEnumerable
    {
        private readonly List<BarItemLink> _links = new List<BarItemLink>();

        internal BarItemLinkCollection(ToolStrip strip, LinkPlace place)
        {
            Strip = strip;
            Place = place;
        }

        internal ToolStrip Strip { get; }

        internal LinkPlace Place { get; }

        public BarItemLink Add(BarItem item)
        {
            return InsertAt(_links.Count, item, false);
        }

        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            return InsertAt(_links.Count, item, beginGroup);
        }

        public BarItemLink Insert(BarItemLink beforeLink, BarItem item)
        {
            int index = beforeLink == null ? -1 : _links.IndexOf(beforeLink);
            return InsertAt(index < 0 ? _links.Count : index, item, false);
        }

        public void Remove(BarItemLink link)
        {
            int index = link == null ? -1 : _links.IndexOf(link);
            if (index < 0)
            {
                return;
            }
            _links.RemoveAt(index);
            Strip.Items.Remove(link.Separator);
            Strip.Items.Remove(link.StripItem);
            link.Detach();
            UpdateSeparators();
        }

        public IEnumerator GetEnumerator()
        {
            return _links.ToArray().GetEnumerator();
        }

        /// <summary>Puts a link's new strip item where its old one was.</summary>
        internal void ReplaceStripItem(ToolStripItem oldItem, ToolStripItem newItem)
        {
            int index = Strip.Items.IndexOf(oldItem);
            Strip.Items.Remove(oldItem);
            Strip.Items.Insert(index < 0 ? Strip.Items.Count : index, newItem);
        }

        /// <summary>Shows a link's separator only when the link begins a group after another shown link.</summary>
        internal void UpdateSeparators()
        {
            bool shownBefore = false;
            foreach (BarItemLink link in _links)
            {
                bool shown = link.IsShown;
                link.Separator.Available = link.BeginGroup && shown && shownBefore;
                shownBefore |= shown;
            }
        }

        private BarItemLink InsertAt(int index, BarItem item, bool beginGroup)
        {
            var link = new BarItemLink(this, item, beginGroup);
            _links.Insert(index, link);
            Strip.Items.Insert(index * 2, link.Separator);
            Strip.Items.Insert(index * 2 + 1, link.StripItem);
            item.AddLink(link);
            link.Update();
            return link;
        }
    }
}
