// Stand-in for DevExpress.XtraBars.BarButtonItem: a button (a menu item in menus); with ButtonStyle Check a click
// toggles Down, which raises DownChanged and shows checked in every link.
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;

namespace DevExpress.XtraBars
{
    public class BarButtonItem : BarItem
    {
        private bool _down;
        private RibbonItemStyles _ribbonStyle = RibbonItemStyles.Default;

        public event ItemClickEventHandler DownChanged;

        public BarButtonStyle ButtonStyle { get; set; } = BarButtonStyle.Default;

        public bool Down
        {
            get => _down;
            set => SetDown(value, null);
        }

        public RibbonItemStyles RibbonStyle
        {
            get => _ribbonStyle;
            set
            {
                _ribbonStyle = value;
                UpdateLinks();
            }
        }

        internal override bool LargeInRibbon => _ribbonStyle != RibbonItemStyles.SmallWithText;

        internal override ToolStripItem CreateStripItem(BarItemLink link)
        {
            ToolStripItem stripItem = link.Place == LinkPlace.Menu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            stripItem.Click += (sender, e) => OnLinkClick(link);
            return stripItem;
        }

        internal override void UpdateStripItem(BarItemLink link, ToolStripItem stripItem)
        {
            base.UpdateStripItem(link, stripItem);
            if (stripItem is ToolStripButton button)
            {
                button.Checked = _down;
            }
            else if (stripItem is ToolStripMenuItem menuItem)
            {
                menuItem.Checked = _down;
            }
        }

        internal override void OnLinkClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check)
            {
                SetDown(!_down, link);
            }
            base.OnLinkClick(link);
        }

        private void SetDown(bool value, BarItemLink link)
        {
            if (_down == value)
            {
                return;
            }
            _down = value;
            UpdateLinks();
            DownChanged?.Invoke(this, new ItemClickEventArgs(this, link));
        }
    }
}
