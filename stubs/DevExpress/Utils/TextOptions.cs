// Stand-in for DevExpress.Utils.TextOptions: text alignment of an appearance.
using System;

namespace DevExpress.Utils
{
    public class TextOptions
    {
        private HorzAlignment _hAlignment;
        private VertAlignment _vAlignment;

        public event EventHandler Changed;

        public HorzAlignment HAlignment
        {
            get => _hAlignment;
            set
            {
                _hAlignment = value;
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }

        public VertAlignment VAlignment
        {
            get => _vAlignment;
            set
            {
                _vAlignment = value;
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
