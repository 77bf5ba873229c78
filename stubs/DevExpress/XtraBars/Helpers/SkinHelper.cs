// Stand-in for DevExpress.XtraBars.Helpers: a main-window file imports this namespace and uses none of its types, so
// it holds only this empty class, named like the real library's skin helper.
namespace DevExpress.XtraBars.Helpers
{
    public static class SkinHelper
    {
    }
}
