using System.Drawing;
using System.Windows.Forms;

namespace PELDEBEX.Client.Icon
{
    internal static class IconImageList
    {
        public static ImageList Create(int size, params Image[] images)
        {
            var imageList = new ImageList { ImageSize = new Size(size, size), ColorDepth = ColorDepth.Depth32Bit };
            imageList.Images.AddRange(images);
            return imageList;
        }
    }
}
