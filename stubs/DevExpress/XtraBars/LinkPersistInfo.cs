// Stand-in for DevExpress.XtraBars.LinkPersistInfo: an item to link into a bar or sub-menu, optionally starting a group.
namespace DevExpress.XtraBars
{
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
            : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        internal BarItem Item { get; }

        internal bool BeginGroup { get; }
    }
}
