// Stand-in for DevExpress.XtraBars.Ribbon.RibbonItemStyles: how an item shows in a ribbon group (SmallWithText: small image beside the caption; otherwise large image above it).
namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonItemStyles
    {
        Default,
        SmallWithText
    }
}
