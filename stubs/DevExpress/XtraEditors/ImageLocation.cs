// Stand-in for DevExpress.XtraEditors.ImageLocation.
namespace DevExpress.XtraEditors
{
    public enum ImageLocation
    {
        Default,
        TopCenter,
        MiddleLeft,
        MiddleCenter,
        MiddleRight,
        BottomCenter
    }
}
