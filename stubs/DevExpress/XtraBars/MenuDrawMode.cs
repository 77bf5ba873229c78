// Stand-in for DevExpress.XtraBars.MenuDrawMode: how a popup menu draws its items, only remembered (menus show small images).
namespace DevExpress.XtraBars
{
    public enum MenuDrawMode
    {
        Default,
        LargeImagesText
    }
}
