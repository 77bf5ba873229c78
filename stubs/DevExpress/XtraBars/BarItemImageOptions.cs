// Stand-in for DevExpress.XtraBars.BarItemImageOptions: a bar item's small and large images; a change shows at
// once in every link of the item.
using System;
using System.Drawing;

namespace DevExpress.XtraBars
{
    public class BarItemImageOptions
    {
        private readonly Action _changed;
        private Image _image;
        private Image _largeImage;

        internal BarItemImageOptions(Action changed)
        {
            _changed = changed;
        }

        public Image Image
        {
            get => _image;
            set
            {
                _image = value;
                _changed();
            }
        }

        public Image LargeImage
        {
            get => _largeImage;
            set
            {
                _largeImage = value;
                _changed();
            }
        }
    }
}
