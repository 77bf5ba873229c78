// Stand-in for DevExpress.XtraBars.BarItemPaintStyle: what a bar item's link shows in a toolbar (Standard: the image alone when it has one).
namespace DevExpress.XtraBars
{
    public enum BarItemPaintStyle
    {
        Standard,
        CaptionGlyph
    }
}
