// Stand-in for DevExpress.XtraBars.BarStaticItemSize: how a static item is sized (Spring: fills the free space of a status bar).
namespace DevExpress.XtraBars
{
    public enum BarStaticItemSize
    {
        None,
        Content,
        Spring
    }
}
