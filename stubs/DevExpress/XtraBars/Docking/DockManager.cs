// Stand-in for DevExpress.XtraBars.Docking: a main-window file imports this namespace and uses none of its types, so
// it holds only this empty class, named like the real library's dock manager.
namespace DevExpress.XtraBars.Docking
{
    public static class DockManager
    {
    }
}
