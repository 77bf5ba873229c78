// Stand-in for DevExpress.XtraBars.LinkPlace: internal plumbing, the kind of strip a link collection fills, which decides how a link shows.
namespace DevExpress.XtraBars
{
    internal enum LinkPlace
    {
        Toolbar,
        RibbonGroup,
        PageHeader,
        StatusBar,
        Menu
    }
}
