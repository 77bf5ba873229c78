// Stand-in for DevExpress.Utils.AppearanceObject: font and colours that the owning control applies when they change.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public class AppearanceObject
    {
        private Font _font;
        private Color _foreColor;
        private Color _backColor;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
            TextOptions.Changed += (sender, e) => OnChanged();
        }

        public event EventHandler Changed;

        public AppearanceOptions Options { get; }

        public TextOptions TextOptions { get; }

        public Font Font
        {
            get => _font;
            set
            {
                _font = value;
                Options.UseFont = true;
                OnChanged();
            }
        }

        public Color ForeColor
        {
            get => _foreColor;
            set
            {
                _foreColor = value;
                Options.UseForeColor = true;
                OnChanged();
            }
        }

        public Color BackColor
        {
            get => _backColor;
            set
            {
                _backColor = value;
                Options.UseBackColor = true;
                OnChanged();
            }
        }

        /// <summary>Applies the font and colours that are in use to a control.</summary>
        public void ApplyTo(System.Windows.Forms.Control control)
        {
            if (Options.UseFont && _font != null)
            {
                control.Font = _font;
            }
            if (Options.UseForeColor && !_foreColor.IsEmpty)
            {
                control.ForeColor = _foreColor;
            }
            if (Options.UseBackColor && !_backColor.IsEmpty)
            {
                control.BackColor = _backColor;
            }
        }

        private void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }
}
