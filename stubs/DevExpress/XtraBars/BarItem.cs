// Stand-in for DevExpress.XtraBars.BarItem: the base of bar items; it keeps its links and shows every change of
// caption, hint, image, enabled state and visibility in all of them at once, and raises ItemClick on a click.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public abstract class BarItem : Component
    {
        private readonly List<BarItemLink> _links = new List<BarItemLink>();
        private string _caption;
        private string _hint;
        private bool _enabled = true;
        private BarItemVisibility _visibility = BarItemVisibility.Always;
        private BarItemPaintStyle _paintStyle = BarItemPaintStyle.Standard;
        private Image _glyphDisabled;

        internal BarItem()
        {
            ImageOptions = new BarItemImageOptions(UpdateLinks);
            ItemAppearance = new BarItemAppearances();
            ItemAppearance.Disabled.Changed += (sender, e) => UpdateLinks();
        }

        public event ItemClickEventHandler ItemClick;

        public string Caption
        {
            get => _caption;
            set
            {
                _caption = value;
                UpdateLinks();
            }
        }

        public string Hint
        {
            get => _hint;
            set
            {
                _hint = value;
                UpdateLinks();
            }
        }

        public int Id { get; set; }

        public string Name { get; set; }

        public object Tag { get; set; }

        public bool Enabled
        {
            get => _enabled;
            set
            {
                _enabled = value;
                UpdateLinks();
            }
        }

        public BarItemVisibility Visibility
        {
            get => _visibility;
            set
            {
                _visibility = value;
                UpdateLinks();
            }
        }

        public BarItemPaintStyle PaintStyle
        {
            get => _paintStyle;
            set
            {
                _paintStyle = value;
                UpdateLinks();
            }
        }

        public BarItemImageOptions ImageOptions { get; }

        public Image Glyph
        {
            get => ImageOptions.Image;
            set => ImageOptions.Image = value;
        }

        public Image LargeGlyph
        {
            get => ImageOptions.LargeImage;
            set => ImageOptions.LargeImage = value;
        }

        public Image GlyphDisabled
        {
            get => _glyphDisabled;
            set
            {
                _glyphDisabled = value;
                UpdateLinks();
            }
        }

        public BarItemAppearances ItemAppearance { get; }

        public BarManager Manager { get; internal set; }

        public void Refresh()
        {
            UpdateLinks();
        }

        /// <summary>Whether the item shows a large image above its caption in a ribbon group.</summary>
        internal virtual bool LargeInRibbon => false;

        /// <summary>Makes the strip item that shows this item in a link's place.</summary>
        internal abstract ToolStripItem CreateStripItem(BarItemLink link);

        /// <summary>Shows the item's state in a link's strip item.</summary>
        internal virtual void UpdateStripItem(BarItemLink link, ToolStripItem stripItem)
        {
            ApplyCommon(link, stripItem, true);
        }

        /// <summary>Lets go of what a link's strip item holds before it is disposed.</summary>
        internal virtual void ReleaseStripItem(ToolStripItem stripItem)
        {
        }

        internal virtual void OnLinkClick(BarItemLink link)
        {
            RaiseItemClick(link);
        }

        internal void RaiseItemClick(BarItemLink link)
        {
            ItemClick?.Invoke((object)Manager ?? this, new ItemClickEventArgs(this, link));
        }

        internal void AddLink(BarItemLink link)
        {
            _links.Add(link);
        }

        internal void RemoveLink(BarItemLink link)
        {
            _links.Remove(link);
        }

        internal void RemoveAllLinks()
        {
            foreach (BarItemLink link in _links.ToArray())
            {
                link.Links?.Remove(link);
            }
        }

        internal void UpdateLinks()
        {
            foreach (BarItemLink link in _links.ToArray())
            {
                link.Update();
            }
        }

        internal void RecreateLinks()
        {
            foreach (BarItemLink link in _links.ToArray())
            {
                link.Recreate();
            }
        }

        /// <summary>Caption, hint, image, enabled state and disabled font, as the link's place shows them.</summary>
        internal void ApplyCommon(BarItemLink link, ToolStripItem stripItem, bool showImage)
        {
            bool large = link.Place == LinkPlace.RibbonGroup && LargeInRibbon;
            Image image = large ? ImageOptions.LargeImage ?? ImageOptions.Image : ImageOptions.Image ?? ImageOptions.LargeImage;
            if (!_enabled && _glyphDisabled != null)
            {
                image = _glyphDisabled;
            }
            if (!showImage)
            {
                image = null;
            }
            stripItem.Image = image;
            stripItem.ImageScaling = large ? ToolStripItemImageScaling.None : ToolStripItemImageScaling.SizeToFit;
            stripItem.TextImageRelation = large ? TextImageRelation.ImageAboveText : TextImageRelation.ImageBeforeText;
            bool imageOnly = image != null && link.Place == LinkPlace.Toolbar && _paintStyle == BarItemPaintStyle.Standard;
            stripItem.DisplayStyle = imageOnly ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
            stripItem.Text = _caption ?? string.Empty;
            stripItem.ToolTipText = string.IsNullOrEmpty(_hint) ? (imageOnly ? _caption : null) : _hint;
            stripItem.Enabled = _enabled;
            Font disabledFont = ItemAppearance.Disabled.Options.UseFont ? ItemAppearance.Disabled.Font : null;
            Font font = !_enabled && disabledFont != null ? disabledFont : link.Links.Strip.Font;
            if (!Equals(stripItem.Font, font))
            {
                stripItem.Font = font;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                RemoveAllLinks();
                Manager?.Items.Remove(this);
            }
            base.Dispose(disposing);
        }
    }
}
