// Stand-in for DevExpress.XtraBars.Ribbon.RibbonPage: a ribbon tab; its visible groups stand side by side
// below the tabs while the page is selected.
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

        internal Control PageControl { get; }

        /// <summary>Takes in the controls of the page's groups, in order.</summary>
        internal void ShowGroups()
        {
            PageControl.SuspendLayout();
            PageControl.Controls.Clear();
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

        /// <summary>Lays the visible groups out left to right at full height.</summary>
        private sealed class PagePanel : Panel
        {
            private readonly RibbonPage _page;

            public PagePanel(RibbonPage page)
            {
                _page = page;
                BackColor = RibbonControl.PageBackColor;
            }

            protected override void OnLayout(LayoutEventArgs e)
            {
                base.OnLayout(e);
                int x = 2;
                foreach (RibbonPageGroup group in _page.Groups)
                {
                    group.Control.Visible = group.Visible;
                    if (!group.Visible)
                    {
                        continue;
                    }
                    int width = group.PreferredWidth;
                    group.Control.SetBounds(x, 2, width, ClientSize.Height - 4);
                    x += width + 2;
                }
            }
        }
    }
}
