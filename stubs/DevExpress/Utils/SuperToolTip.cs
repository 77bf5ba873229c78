// Stand-in for DevExpress.Utils.SuperToolTip: a rich tool tip, here only passed along.
namespace DevExpress.Utils
{
    public class SuperToolTip
    {
    }
}
