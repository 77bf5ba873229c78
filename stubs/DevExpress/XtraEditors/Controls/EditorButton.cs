// Stand-in for DevExpress.XtraEditors.Controls.EditorButton: a button of a button edit.
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButton
    {
        public EditorButton()
            : this(ButtonPredefines.Ellipsis, string.Empty, -1, true, true, false, ImageLocation.Default, null, null, null, string.Empty, null, null, true)
        {
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip,
            object tag, SuperToolTip superTip, bool enableImageTransparency)
        {
            Kind = kind;
            Caption = caption;
            Width = width;
            Enabled = enabled;
            Visible = visible;
            Image = image;
            Shortcut = shortcut;
            ToolTip = toolTip;
            Tag = tag;
        }

        public ButtonPredefines Kind { get; set; }

        public string Caption { get; set; }

        public int Width { get; set; }

        public bool Enabled { get; set; }

        public bool Visible { get; set; }

        public Image Image { get; set; }

        public KeyShortcut Shortcut { get; set; }

        public string ToolTip { get; set; }

        public object Tag { get; set; }
    }
}
