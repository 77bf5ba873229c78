// Stand-in for DevExpress.LookAndFeel.UserLookAndFeel: remembers the skin and paint style asked for; nothing is
// repainted.
namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        private static bool _compactUIMode;

        public string SkinName { get; private set; } = "DevExpress Style";

        public LookAndFeelStyle Style { get; private set; } = LookAndFeelStyle.Skin;

        public UserLookAndFeel ActiveLookAndFeel => this;

        public static void ForceCompactUIMode(bool compact, bool raiseStyleChanged)
        {
            _compactUIMode = compact;
        }

        public void SetSkinStyle(string skinName)
        {
            SkinName = skinName;
            Style = LookAndFeelStyle.Skin;
        }

        public void SetSkinStyle(SkinStyle skinStyle)
        {
            SetSkinStyle(skinStyle.ToString());
        }

        public void SetDefaultStyle()
        {
            Style = LookAndFeelStyle.Skin;
        }

        public void SetFlatStyle()
        {
            Style = LookAndFeelStyle.Flat;
        }

        public void SetUltraFlatStyle()
        {
            Style = LookAndFeelStyle.UltraFlat;
        }

        public void SetStyle3D()
        {
            Style = LookAndFeelStyle.Style3D;
        }

        public void SetWindowsXPStyle()
        {
            Style = LookAndFeelStyle.WindowsXP;
        }

        public void SetOffice2003Style()
        {
            Style = LookAndFeelStyle.Office2003;
        }
    }
}
