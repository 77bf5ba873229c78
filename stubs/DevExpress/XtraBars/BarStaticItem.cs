// Stand-in for DevExpress.XtraBars.BarStaticItem: a label; with AutoSize Spring it fills the free space of a status bar.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class BarStaticItem : BarItem
    {
        private BarStaticItemSize _autoSize = BarStaticItemSize.Content;
        private StringAlignment _textAlignment = StringAlignment.Center;
        private int _width;
        private bool _showImageInToolbar = true;

        public BarStaticItemSize AutoSize
        {
            get => _autoSize;
            set
            {
                _autoSize = value;
                UpdateLinks();
            }
        }

        public StringAlignment TextAlignment
        {
            get => _textAlignment;
            set
            {
                _textAlignment = value;
                UpdateLinks();
            }
        }

        public int Width
        {
            get => _width;
            set
            {
                _width = value;
                UpdateLinks();
            }
        }

        public bool ShowImageInToolbar
        {
            get => _showImageInToolbar;
            set
            {
                _showImageInToolbar = value;
                UpdateLinks();
            }
        }

        internal override ToolStripItem CreateStripItem(BarItemLink link)
        {
            var label = new ToolStripStatusLabel();
            label.Click += (sender, e) => OnLinkClick(link);
            return label;
        }

        internal override void UpdateStripItem(BarItemLink link, ToolStripItem stripItem)
        {
            ApplyCommon(link, stripItem, _showImageInToolbar || link.Place == LinkPlace.Menu);
            var label = (ToolStripStatusLabel)stripItem;
            label.Spring = _autoSize == BarStaticItemSize.Spring;
            label.TextAlign = _textAlignment == StringAlignment.Near ? ContentAlignment.MiddleLeft
                : _textAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleCenter;
            bool fixedWidth = _autoSize == BarStaticItemSize.None && _width > 0;
            label.AutoSize = !fixedWidth;
            if (fixedWidth)
            {
                label.Width = _width;
            }
        }
    }
}
