// Stand-in for DevExpress.XtraBars.Ribbon.RibbonControl: a ribbon docked at the top of its form: a row with the
// application button (dropping down the application menu), the page tabs and, at the right, the page header
// items; below it the selected page's groups. Its items live in its own bar manager; styles are only remembered.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonControl : Control, ISupportInitialize
    {
        internal static readonly Color PageBackColor = Color.FromArgb(248, 248, 250);
        private const int HeaderHeight = 27;
        private readonly BarManager _manager = new BarManager(null);
        private readonly BarAndDockingController _controller = new BarAndDockingController();
        private readonly Panel _header;
        private readonly ToolStrip _tabStrip;
        private readonly ToolStrip _pageHeaderStrip;
        private readonly ToolStripDropDownButton _applicationButton;
        private readonly Panel _pageArea;
        private PopupMenuBase _applicationMenu;
        private string _applicationButtonText;
        private RibbonPage _selectedPage;

        public RibbonControl()
        {
            _applicationButton = new ToolStripDropDownButton("File")
            {
                ShowDropDownArrow = false,
                AutoToolTip = false,
                DisplayStyle = ToolStripItemDisplayStyle.Text,
                BackColor = Color.FromArgb(43, 87, 154),
                ForeColor = Color.White,
                Available = false,
                Margin = new Padding(2, 1, 6, 2)
            };
            _tabStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.None, AutoSize = false, CanOverflow = false };
            _tabStrip.Items.Add(_applicationButton);
            _pageHeaderStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.None, AutoSize = false, CanOverflow = false };
            _pageHeaderStrip.Layout += (sender, e) =>
            {
                if (_pageHeaderStrip.Width != _pageHeaderStrip.GetPreferredSize(Size.Empty).Width)
                {
                    _header.PerformLayout();
                }
            };
            _header = new Panel { Dock = DockStyle.Top, Height = HeaderHeight };
            _header.Controls.Add(_tabStrip);
            _header.Controls.Add(_pageHeaderStrip);
            _header.Layout += (sender, e) => LayoutHeader();
            _pageArea = new Panel { Dock = DockStyle.Fill, BackColor = PageBackColor };
            Controls.Add(_pageArea);
            Controls.Add(_header);
            Dock = DockStyle.Top;
            Height = 126;

            PageHeaderItemLinks = new BarItemLinkCollection(_pageHeaderStrip, LinkPlace.PageHeader);
            Pages = new RibbonPageCollection(this);
            RepositoryItems = new RepositoryItemCollection();
            ExpandCollapseItem = new BarButtonItem();
            SearchEditItem = new BarEditItem();
        }

        public PopupMenuBase ApplicationButtonDropDownControl
        {
            get => _applicationMenu;
            set
            {
                _applicationMenu = value;
                _applicationButton.DropDown = value?.Menu;
                _applicationButton.Available = value != null;
            }
        }

        public string ApplicationButtonText
        {
            get => _applicationButtonText;
            set
            {
                _applicationButtonText = value;
                _applicationButton.Text = string.IsNullOrEmpty(value) ? "File" : value;
            }
        }

        public BarItem ExpandCollapseItem { get; }

        public BarItem SearchEditItem { get; }

        public BarItems Items => _manager.Items;

        public RepositoryItemCollection RepositoryItems { get; }

        public RibbonPageCollection Pages { get; }

        public BarItemLinkCollection PageHeaderItemLinks { get; }

        public int MaxItemId
        {
            get => _manager.MaxItemId;
            set => _manager.MaxItemId = value;
        }

        public BarManager Manager => _manager;

        public RibbonControlStyle RibbonStyle { get; set; } = RibbonControlStyle.Default;

        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; } = RibbonQuickAccessToolbarLocation.Default;

        public RibbonStatusBar StatusBar { get; set; }

        public void ForceInitialize()
        {
            ShowPages();
        }

        public void ForceInitialize(bool force)
        {
            ShowPages();
        }

        public BarAndDockingController GetController()
        {
            return _controller;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            ShowPages();
        }

        /// <summary>Shows a tab for each page and keeps a page selected.</summary>
        internal void ShowPages()
        {
            _tabStrip.SuspendLayout();
            for (int index = _tabStrip.Items.Count - 1; index >= 0; index--)
            {
                if (_tabStrip.Items[index] != _applicationButton)
                {
                    _tabStrip.Items.RemoveAt(index);
                }
            }
            foreach (RibbonPage page in Pages)
            {
                _tabStrip.Items.Add(page.TabButton);
            }
            _tabStrip.ResumeLayout(true);
            SelectPage(_selectedPage != null && Pages.Contains(_selectedPage) ? _selectedPage : (Pages.Count > 0 ? Pages[0] : null));
        }

        internal void SelectPage(RibbonPage page)
        {
            _selectedPage = page;
            foreach (RibbonPage each in Pages)
            {
                each.TabButton.Checked = each == page;
            }
            if (page != null && _pageArea.Controls.Contains(page.PageControl))
            {
                return;
            }
            _pageArea.Controls.Clear();
            if (page != null)
            {
                _pageArea.Controls.Add(page.PageControl);
                page.LayoutGroups();
            }
        }

        private void LayoutHeader()
        {
            int width = _pageHeaderStrip.GetPreferredSize(Size.Empty).Width;
            if (PageHeaderItemLinks == null || _pageHeaderStrip.Items.Count == 0)
            {
                width = 0;
            }
            _pageHeaderStrip.SetBounds(_header.ClientSize.Width - width, 0, width, _header.ClientSize.Height);
            _tabStrip.SetBounds(0, 0, _header.ClientSize.Width - width, _header.ClientSize.Height);
        }
    }
}
