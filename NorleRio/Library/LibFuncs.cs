using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace NorleRio.Library
{
    public static class LibFuncs
    {
        /// <summary>
        /// A new image of the given size; with keepAspect the picture is scaled to fit and
        /// centred, else stretched.
        /// </summary>
        public static Image ResizeImage(Image image, int width, int height, bool keepAspect)
        {
            var rect = new Rectangle(0, 0, width, height);
            if (keepAspect)
            {
                var scale = Math.Min((double)width / image.Width, (double)height / image.Height);
                rect.Width = (int)(image.Width * scale);
                rect.Height = (int)(image.Height * scale);
                rect.X = (width - rect.Width) / 2;
                rect.Y = (height - rect.Height) / 2;
            }
            var bmp = new Bitmap(width, height);
            using (var g = Graphics.FromImage(bmp))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, rect);
            }
            return bmp;
        }
    }
}
