// Stand-in for DevExpress.Utils.Design: a main-window file imports this namespace and uses none of its types, so it
// holds only this empty class.
namespace DevExpress.Utils.Design
{
    public static class DXImageHelper
    {
    }
}
