// Stand-in for DevExpress.XtraNavBar.NavPaneOptions: navigation pane options (remembered only).
namespace DevExpress.XtraNavBar
{
    public class NavPaneOptions
    {
        public int ExpandedWidth { get; set; }

        public bool ShowExpandButton { get; set; } = true;

        public bool ShowOverflowButton { get; set; } = true;
    }
}
