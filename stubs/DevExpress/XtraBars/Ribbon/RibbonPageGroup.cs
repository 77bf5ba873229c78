// Stand-in for DevExpress.XtraBars.Ribbon.RibbonPageGroup: a captioned group of item links on a ribbon page,
// shown as a tool strip above its caption; Visible = false hides it and closes the gap.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPageGroup
    {
        private bool _visible = true;

        public RibbonPageGroup()
        {
            Strip = new ToolStrip
            {
                GripStyle = ToolStripGripStyle.Hidden,
                Dock = DockStyle.None,
                AutoSize = false,
                CanOverflow = false,
                LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow,
                BackColor = RibbonControl.PageBackColor,
                Renderer = new FlatRenderer()
            };
            ItemLinks = new BarItemLinkCollection(Strip, LinkPlace.RibbonGroup);
            Control = new GroupPanel(this);
            Strip.Layout += (sender, e) =>
            {
                if (Control.Width != PreferredWidth)
                {
                    Page?.LayoutGroups();
                }
            };
        }

        public string Text
        {
            get => Control.Caption.Text;
            set
            {
                Control.Caption.Text = value;
                Page?.LayoutGroups();
            }
        }

        public string Name { get; set; }

        public bool Visible
        {
            get => _visible;
            set
            {
                _visible = value;
                Page?.LayoutGroups();
            }
        }

        public BarItemLinkCollection ItemLinks { get; }

        internal RibbonPage Page { get; set; }

        internal ToolStrip Strip { get; }

        internal GroupPanel Control { get; }

        /// <summary>Wide enough for the shown items and the caption.</summary>
        internal int PreferredWidth => Math.Max(Strip.GetPreferredSize(Size.Empty).Width,
            TextRenderer.MeasureText(Control.Caption.Text ?? string.Empty, Control.Caption.Font).Width + 12) + 1;

        /// <summary>Paints the group's strip flat in its back colour (pressed and checked items as usual).</summary>
        private sealed class FlatRenderer : ToolStripProfessionalRenderer
        {
            protected override void OnRenderToolStripBackground(ToolStripRenderEventArgs e)
            {
                using (var brush = new SolidBrush(e.ToolStrip.BackColor))
                {
                    e.Graphics.FillRectangle(brush, e.AffectedBounds);
                }
            }

            protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e)
            {
            }
        }

        /// <summary>The group's strip above its caption, with a dividing line at the right.</summary>
        internal sealed class GroupPanel : Control
        {
            private const int CaptionHeight = 17;
            private readonly RibbonPageGroup _group;

            public GroupPanel(RibbonPageGroup group)
            {
                _group = group;
                BackColor = RibbonControl.PageBackColor;
                Caption = new Label
                {
                    AutoSize = false,
                    TextAlign = ContentAlignment.MiddleCenter,
                    UseMnemonic = false,
                    ForeColor = SystemColors.GrayText
                };
                Controls.Add(group.Strip);
                Controls.Add(Caption);
                SetStyle(ControlStyles.ResizeRedraw, true);
            }

            public Label Caption { get; }

            protected override void OnLayout(LayoutEventArgs e)
            {
                base.OnLayout(e);
                int width = Math.Max(0, Width - 1);
                _group.Strip.SetBounds(0, 0, width, Math.Max(0, Height - CaptionHeight));
                Caption.SetBounds(0, Math.Max(0, Height - CaptionHeight), width, CaptionHeight);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                e.Graphics.DrawLine(SystemPens.ControlDark, Width - 1, 4, Width - 1, Height - 4);
            }
        }
    }
}
