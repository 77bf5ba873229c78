using System.ComponentModel;

namespace PELDEBEX.Client.Config
{
    /// <summary>
    /// The paint style and skin the user chose for the client's windows.
    /// </summary>
    public class LookAndFeel
    {
        public enum MainStyles
        {
            DevExpress,
            Flat,
            UltraFlat,
            Style3D,
            XP,
            Office2003
        }

        public enum SkinNames
        {
            [Description("Office 2019 Colorful")]
            DefaultLook,
            [Description("Summer 2008")]
            Summer2008
        }

        public MainStyles Style { get; set; } = MainStyles.DevExpress;

        public SkinNames Skin { get; set; } = SkinNames.DefaultLook;

        public static MainStyles MainStyle => Manager.Get<LookAndFeel>().Style;

        public static SkinNames SkinName => Manager.Get<LookAndFeel>().Skin;
    }
}
