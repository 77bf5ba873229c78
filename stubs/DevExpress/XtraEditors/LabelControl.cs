// Stand-in for DevExpress.XtraEditors.LabelControl: a Label with a DevExpress appearance (font, alignment) and
// auto-size mode.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class LabelControl : Label
    {
        private LabelAutoSizeMode _autoSizeMode;

        public LabelControl()
        {
            AutoSize = true;
            Appearance = new AppearanceObject();
            Appearance.Changed += (sender, e) => ApplyAppearance();
        }

        public AppearanceObject Appearance { get; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get => _autoSizeMode;
            set
            {
                _autoSizeMode = value;
                AutoSize = value != LabelAutoSizeMode.None;
            }
        }

        private void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            if (!Appearance.Options.UseTextOptions)
            {
                return;
            }
            int row = Appearance.TextOptions.VAlignment == VertAlignment.Bottom ? 2 : Appearance.TextOptions.VAlignment == VertAlignment.Center ? 1 : 0;
            int column = Appearance.TextOptions.HAlignment == HorzAlignment.Far ? 2 : Appearance.TextOptions.HAlignment == HorzAlignment.Center ? 1 : 0;
            TextAlign = (ContentAlignment)(1 << (row * 4 + column));
        }
    }
}
