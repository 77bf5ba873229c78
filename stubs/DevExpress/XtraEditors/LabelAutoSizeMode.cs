// Stand-in for DevExpress.XtraEditors.LabelAutoSizeMode.
namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode
    {
        Default,
        None,
        Horizontal,
        Vertical
    }
}
