// Stand-in for DevExpress.XtraEditors.Controls.ButtonPredefines: what an editor button shows.
namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Ellipsis,
        Glyph
    }
}
