// Stand-in for DevExpress.LookAndFeel.SkinStyle: a named skin.
namespace DevExpress.LookAndFeel
{
    public sealed class SkinStyle
    {
        public static readonly SkinStyle WXICompact = new SkinStyle("WXI Compact");

        private readonly string _name;

        private SkinStyle(string name)
        {
            _name = name;
        }

        public override string ToString()
        {
            return _name;
        }
    }
}
