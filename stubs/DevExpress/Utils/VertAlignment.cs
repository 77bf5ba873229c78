// Stand-in for DevExpress.Utils.VertAlignment.
namespace DevExpress.Utils
{
    public enum VertAlignment
    {
        Default,
        Top,
        Center,
        Bottom
    }
}
