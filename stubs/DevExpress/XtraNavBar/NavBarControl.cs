// Stand-in for DevExpress.XtraNavBar.NavBarControl: a self-drawn side bar; a link click selects it and raises LinkClicked, a header click activates the group.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraNavBar
{
    public class NavBarControl : Panel, ISupportInitialize
    {
        private static readonly Color HeaderBackColor = Color.FromArgb(222, 229, 240);
        private static readonly Color ActiveHeaderBackColor = Color.FromArgb(255, 214, 140);
        private static readonly Color CaptionBackColor = Color.FromArgb(96, 126, 176);
        private static readonly Color HotBackColor = Color.FromArgb(232, 240, 252);
        private static readonly Color LineColor = Color.FromArgb(160, 176, 200);

        private readonly List<Box> _boxes = new List<Box>();
        private NavBarGroup _activeGroup;
        private NavBarViewKind _paintStyleKind;
        private BorderStyles _borderStyle;
        private object _smallImages;
        private Font _boldFont;
        private Box _hot;
        private Box _pressed;
        private int _initCount;

        public NavBarControl()
        {
            Groups = new NavGroupCollection(this);
            Items = new NavItemCollection();
            Appearance = new NavBarAppearances();
            Appearance.GroupHeader.Changed += (sender, e) => RefreshLayout();
            OptionsNavPane = new NavPaneOptions();
            DoubleBuffered = true;
            ResizeRedraw = true;
            SetStyle(ControlStyles.Selectable, true);
            AutoScroll = true;
            BackColor = SystemColors.Window;
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public event NavBarGroupEventHandler ActiveGroupChanged;

        public NavGroupCollection Groups { get; }

        public NavItemCollection Items { get; }

        public NavBarAppearances Appearance { get; }

        public NavPaneOptions OptionsNavPane { get; }

        public LinkSelectionModeType LinkSelectionMode { get; set; }

        public bool AllowSelectedLink { get; set; }

        public bool EachGroupHasSelectedLink { get; set; }

        public int NavigationPaneGroupClientHeight { get; set; }

        public bool StoreDefaultPaintStyleName { get; set; }

        public string ContentButtonHint { get; set; }

        public new BorderStyles BorderStyle
        {
            get => _borderStyle;
            set
            {
                _borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder
                    ? System.Windows.Forms.BorderStyle.None
                    : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        public NavBarViewKind PaintStyleKind
        {
            get => _paintStyleKind;
            set
            {
                _paintStyleKind = value;
                RefreshLayout();
            }
        }

        public object SmallImages
        {
            get => _smallImages;
            set
            {
                _smallImages = value;
                RefreshLayout();
            }
        }

        public NavBarGroup ActiveGroup
        {
            get
            {
                // a hidden group is not the active one: the first group shown is
                if (_activeGroup != null && Groups.Contains(_activeGroup) && _activeGroup.Visible)
                {
                    return _activeGroup;
                }
                return Groups.FirstOrDefault(group => group.Visible) ?? (Groups.Count > 0 ? Groups[0] : null);
            }
            set
            {
                NavBarGroup old = ActiveGroup;
                _activeGroup = value;
                if (_initCount > 0 || value == old)
                {
                    return;
                }
                if (IsNavigationPane)
                {
                    AutoScrollPosition = Point.Empty;
                }
                RefreshLayout();
                if (value != null)
                {
                    ActiveGroupChanged?.Invoke(this, new NavBarGroupEventArgs(value));
                }
            }
        }

        internal bool IsNavigationPane => _paintStyleKind == NavBarViewKind.NavigationPane;

        public void BeginInit()
        {
            _initCount++;
        }

        public void EndInit()
        {
            if (_initCount > 0)
            {
                _initCount--;
            }
            RefreshLayout();
        }

        internal void RefreshLayout()
        {
            if (_initCount > 0)
            {
                return;
            }
            Arrange();
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            if (_initCount == 0)
            {
                Arrange();
            }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            _boldFont?.Dispose();
            _boldFont = null;
            base.OnFontChanged(e);
            RefreshLayout();
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            Invalidate();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            Point before = AutoScrollPosition;
            base.OnMouseWheel(e);
            if (AutoScrollPosition == before && VerticalScroll.Visible)
            {
                // Mono's panel does not scroll on the wheel
                int step = Math.Max(Font.Height, ImageSize.Height) + 10;
                AutoScrollPosition = new Point(-before.X, Math.Max(0, -before.Y - e.Delta / 120 * step * 3));
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            foreach (Box box in _boxes)
            {
                if (box.Link != null)
                {
                    PaintLink(g, box);
                }
                else
                {
                    PaintHeader(g, box);
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            Box box = HitTest(e.Location);
            Cursor = box != null && !box.IsCaption ? Cursors.Hand : Cursors.Default;
            if (box != _hot)
            {
                _hot = box;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (_hot != null)
            {
                _hot = null;
                Invalidate();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            _pressed = e.Button == MouseButtons.Left ? HitTest(e.Location) : null;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Box box = e.Button == MouseButtons.Left ? HitTest(e.Location) : null;
            Box pressed = _pressed;
            _pressed = null;
            if (box == null || pressed == null || box.Link != pressed.Link || box.Group != pressed.Group || box.IsCaption)
            {
                return;
            }
            if (box.Link != null)
            {
                ClickLink(box.Link);
            }
            else
            {
                ClickGroup(box.Group);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _boldFont?.Dispose();
                _boldFont = null;
            }
            base.Dispose(disposing);
        }

        private void ClickLink(NavBarItemLink link)
        {
            NavBarGroup group = link.Group;
            if (group == null)
            {
                return;
            }
            group.SelectedLink = link;
            link.Item?.RaiseLinkClicked(link);
        }

        private void ClickGroup(NavBarGroup group)
        {
            if (!IsNavigationPane)
            {
                group.Expanded = !group.Expanded;
            }
            ActiveGroup = group;
        }

        private Box HitTest(Point location)
        {
            Point p = new Point(location.X - AutoScrollPosition.X, location.Y - AutoScrollPosition.Y);
            foreach (Box box in _boxes)
            {
                if (box.Bounds.Contains(p))
                {
                    return box;
                }
            }
            return null;
        }

        private void Arrange()
        {
            _boxes.Clear();
            _hot = null;
            int width = ClientSize.Width;
            int linkHeight = Math.Max(Font.Height, ImageSize.Height) + 10;
            List<NavBarGroup> groups = new List<NavBarGroup>();
            foreach (NavBarGroup group in Groups)
            {
                if (group.Visible)
                {
                    groups.Add(group);
                }
            }
            int y = 0;
            if (IsNavigationPane)
            {
                NavBarGroup active = ActiveGroup;
                if (active == null || !active.Visible)
                {
                    active = groups.Count > 0 ? groups[0] : null;
                }
                if (active != null)
                {
                    int captionHeight = HeaderFont(active).Height + 12;
                    _boxes.Add(new Box(new Rectangle(0, 0, width, captionHeight), active, null, true));
                    y = captionHeight + 2;
                    y = ArrangeLinks(active, y, width, linkHeight);
                }
                int buttonsHeight = 0;
                foreach (NavBarGroup group in groups)
                {
                    buttonsHeight += HeaderHeight(group);
                }
                y = Math.Max(y, ClientSize.Height - buttonsHeight);
                foreach (NavBarGroup group in groups)
                {
                    int height = HeaderHeight(group);
                    _boxes.Add(new Box(new Rectangle(0, y, width, height), group, null, false));
                    y += height;
                }
            }
            else
            {
                foreach (NavBarGroup group in groups)
                {
                    int height = HeaderHeight(group);
                    _boxes.Add(new Box(new Rectangle(0, y, width, height), group, null, false));
                    y += height;
                    if (group.Expanded)
                    {
                        y = ArrangeLinks(group, y + 2, width, linkHeight) + 2;
                    }
                }
            }
            Size minSize = new Size(0, y);
            if (AutoScrollMinSize != minSize)
            {
                AutoScrollMinSize = minSize;
            }
        }

        private int ArrangeLinks(NavBarGroup group, int y, int width, int linkHeight)
        {
            foreach (NavBarItemLink link in group.ItemLinks)
            {
                if (link.Visible && link.Item != null && link.Item.Visible)
                {
                    _boxes.Add(new Box(new Rectangle(0, y, width, linkHeight), group, link, false));
                    y += linkHeight;
                }
            }
            return y;
        }

        private int HeaderHeight(NavBarGroup group)
        {
            return Math.Max(HeaderFont(group).Height, ImageSize.Height) + 12;
        }

        private Font HeaderFont(NavBarGroup group)
        {
            if (group.Appearance.Options.UseFont && group.Appearance.Font != null)
            {
                return group.Appearance.Font;
            }
            if (Appearance.GroupHeader.Options.UseFont && Appearance.GroupHeader.Font != null)
            {
                return Appearance.GroupHeader.Font;
            }
            if (_boldFont == null)
            {
                _boldFont = new Font(Font, FontStyle.Bold);
            }
            return _boldFont;
        }

        private Size ImageSize => _smallImages is ImageList list ? list.ImageSize : Size.Empty;

        private void PaintHeader(Graphics g, Box box)
        {
            Rectangle r = box.Bounds;
            NavBarGroup group = box.Group;
            Color back = box.IsCaption ? CaptionBackColor
                : box == _hot ? HotBackColor
                : IsNavigationPane && group == ActiveGroup ? ActiveHeaderBackColor
                : HeaderBackColor;
            using (SolidBrush brush = new SolidBrush(back))
            {
                g.FillRectangle(brush, r);
            }
            using (Pen pen = new Pen(LineColor))
            {
                g.DrawLine(pen, r.Left, r.Bottom - 1, r.Right, r.Bottom - 1);
                if (!box.IsCaption)
                {
                    g.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
                }
            }
            int x = r.Left + 6;
            if (!box.IsCaption)
            {
                x = PaintImage(g, group.SmallImageIndex, x, r);
            }
            string text = group.Caption;
            if (!IsNavigationPane && !box.IsCaption)
            {
                text = (group.Expanded ? "\u25BE " : "\u25B8 ") + text;
            }
            PaintText(g, text, HeaderFont(group), box.IsCaption ? Color.White : SystemColors.ControlText, x, r);
        }

        private void PaintLink(Graphics g, Box box)
        {
            Rectangle r = box.Bounds;
            NavBarItemLink link = box.Link;
            bool selected = link == box.Group.SelectedLink;
            Rectangle fill = new Rectangle(r.Left + 4, r.Top + 1, r.Width - 8, r.Height - 2);
            if (selected || box == _hot)
            {
                using (SolidBrush brush = new SolidBrush(selected ? SystemColors.Highlight : HotBackColor))
                {
                    g.FillRectangle(brush, fill);
                }
            }
            int x = PaintImage(g, link.Item.SmallImageIndex, r.Left + 14, r);
            PaintText(g, link.Item.Caption, Font, selected ? SystemColors.HighlightText : SystemColors.ControlText, x, r);
        }

        private int PaintImage(Graphics g, int index, int x, Rectangle r)
        {
            if (!(_smallImages is ImageList list))
            {
                return x;
            }
            if (index >= 0 && index < list.Images.Count)
            {
                list.Draw(g, x, r.Top + (r.Height - list.ImageSize.Height) / 2, index);
            }
            return x + list.ImageSize.Width + 6;
        }

        private static void PaintText(Graphics g, string text, Font font, Color color, int x, Rectangle r)
        {
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            RectangleF area = new RectangleF(x, r.Top, Math.Max(0, r.Right - x - 4), r.Height);
            using (StringFormat format = new StringFormat(StringFormatFlags.NoWrap))
            using (SolidBrush brush = new SolidBrush(color))
            {
                format.LineAlignment = StringAlignment.Center;
                format.Trimming = StringTrimming.EllipsisCharacter;
                g.DrawString(text, font, brush, area, format);
            }
        }

        private sealed class Box
        {
            public Box(Rectangle bounds, NavBarGroup group, NavBarItemLink link, bool isCaption)
            {
                Bounds = bounds;
                Group = group;
                Link = link;
                IsCaption = isCaption;
            }

            public Rectangle Bounds { get; }

            public NavBarGroup Group { get; }

            public NavBarItemLink Link { get; }

            public bool IsCaption { get; }
        }
    }
}
