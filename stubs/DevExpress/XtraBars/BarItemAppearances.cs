// Stand-in for DevExpress.XtraBars.BarItemAppearances: a bar item's appearance by state; the Disabled font is
// used while the item is disabled.
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class BarItemAppearances
    {
        internal BarItemAppearances()
        {
            Disabled = new AppearanceObject();
        }

        public AppearanceObject Disabled { get; }
    }
}
