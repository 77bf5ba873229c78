// Stand-in for DevExpress.XtraBars.Ribbon.RibbonPage: a ribbon tab; its visible groups stand side by side
// below the tabs while the page is selected.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonPage
    {
        public RibbonPage()
        {
            TabButton = new ToolStripButton { DisplayStyle = ToolStripItemDisplayStyle.Text, AutoToolTip = false };
            TabButton.Click += (sender, e) => Ribbon?.SelectPage(this);
            PageControl = new PagePanel(this) { Dock = DockStyle.Fill };
            Groups = new RibbonPageGroupCollection(this);
        }

        public string Text
        {
            get => TabButton.Text;
            set => TabButton.Text = value;
        }

        public string Name { get; set; }

        public RibbonPageGroupCollection Groups { get; }

        internal RibbonControl Ribbon { get; set; }

        internal ToolStripButton TabButton { get; }

        internal PagePanel PageControl { get; }

        /// <summary>Takes in the controls of the page's groups, in order.</summary>
        internal void ShowGroups()
        {
            PageControl.SuspendLayout();
            PageControl.Controls.Clear();
            PageControl.Controls.Add(PageControl.ScrollBar);
            foreach (RibbonPageGroup group in Groups)
            {
                group.Page = this;
                PageControl.Controls.Add(group.Control);
            }
            PageControl.ResumeLayout(true);
        }

        internal void LayoutGroups()
        {
            PageControl.PerformLayout();
            PageControl.Invalidate(true);
        }

        /// <summary>
        /// Lays the visible groups out left to right at full height; when they are wider than the page, a scroll bar
        /// below them brings the rest into view.
        /// </summary>
        internal sealed class PagePanel : Panel
        {
            private readonly RibbonPage _page;

            public PagePanel(RibbonPage page)
            {
                _page = page;
                BackColor = RibbonControl.PageBackColor;
                ScrollBar = new HScrollBar { Dock = DockStyle.Bottom, Visible = false, SmallChange = 40 };
                ScrollBar.ValueChanged += (sender, e) => PerformLayout();
                Controls.Add(ScrollBar);
            }

            internal HScrollBar ScrollBar { get; }

            protected override void OnLayout(LayoutEventArgs e)
            {
                base.OnLayout(e);
                if (_page.Groups == null)
                {
                    return;
                }
                int groupsWidth = 2;
                foreach (RibbonPageGroup group in _page.Groups)
                {
                    group.Control.Visible = group.Visible;
                    if (group.Visible)
                    {
                        groupsWidth += group.PreferredWidth + 2;
                    }
                }
                bool scroll = groupsWidth > ClientSize.Width;
                ScrollBar.Visible = scroll;
                int offset = 0;
                if (scroll)
                {
                    ScrollBar.Maximum = groupsWidth;
                    ScrollBar.LargeChange = Math.Max(1, ClientSize.Width);
                    offset = Math.Min(ScrollBar.Value, groupsWidth - ClientSize.Width);
                }
                int height = ClientSize.Height - (scroll ? ScrollBar.Height : 0);
                int x = 2 - offset;
                foreach (RibbonPageGroup group in _page.Groups)
                {
                    if (!group.Visible)
                    {
                        continue;
                    }
                    int width = group.PreferredWidth;
                    group.Control.SetBounds(x, 2, width, height - 4);
                    x += width + 2;
                }
            }
        }
    }
}
