// Stand-in for DevExpress.XtraBars.Ribbon.RibbonControlStyle: the ribbon's paint style, only remembered.
namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle
    {
        Default,
        Office2010
    }
}
