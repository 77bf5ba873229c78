// Stand-in for DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation: where the quick access toolbar would be, only remembered (none is shown).
namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonQuickAccessToolbarLocation
    {
        Default,
        Hidden
    }
}
