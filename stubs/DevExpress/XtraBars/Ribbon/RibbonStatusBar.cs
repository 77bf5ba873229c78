// Stand-in for DevExpress.XtraBars.Ribbon.RibbonStatusBar: a status strip docked at the bottom of its form,
// showing its item links.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonStatusBar : Control
    {
        private readonly StatusStrip _strip;

        public RibbonStatusBar()
        {
            _strip = new StatusStrip { Dock = DockStyle.Fill, ShowItemToolTips = true, SizingGrip = false };
            Controls.Add(_strip);
            Dock = DockStyle.Bottom;
            Height = Math.Max(24, _strip.GetPreferredSize(Size.Empty).Height);
            ItemLinks = new BarItemLinkCollection(_strip, LinkPlace.StatusBar);
        }

        public BarItemLinkCollection ItemLinks { get; }

        public RibbonControl Ribbon { get; set; }
    }
}
