// Stand-in for DevExpress.XtraBars.LinksInfo: the designer's link list of a bar or sub-menu; each info added
// links its item at once (also at run time).
using System.Collections.Generic;

namespace DevExpress.XtraBars
{
    public class LinksInfo
    {
        private readonly List<LinkPersistInfo> _infos = new List<LinkPersistInfo>();
        private readonly BarItemLinkCollection _links;

        internal LinksInfo(BarItemLinkCollection links)
        {
            _links = links;
        }

        public void Add(LinkPersistInfo info)
        {
            _infos.Add(info);
            if (info.Item != null)
            {
                _links.Add(info.Item, info.BeginGroup);
            }
        }

        public void AddRange(LinkPersistInfo[] infos)
        {
            foreach (LinkPersistInfo info in infos)
            {
                Add(info);
            }
        }
    }
}
