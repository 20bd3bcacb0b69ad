using System.Drawing;
using System.Windows.Forms;

namespace NorleRio.Library
{
    /// <summary>
    /// The library's image resources: the radio and check box strip of myControls (radio off/on,
    /// check box off/on), as blank placeholder images.
    /// </summary>
    internal static class libResource
    {
        internal static ImageListStreamer ChkRadImages_ImageStream
        {
            get
            {
                var list = new ImageList { ImageSize = new Size(16, 16), ColorDepth = ColorDepth.Depth32Bit };
                for (int i = 0; i < 4; i++) list.Images.Add(new Bitmap(16, 16));
                return list.ImageStream;
            }
        }
    }
}
