// Stand-in for the camera capture class (Camera.Capture) over DirectShow and a video device.
// It draws its own frames: a preview in the given control, and a snapshot handed out, as a
// capture graph hands one out, as a bottom-up 24-bit DIB in memory from CoTaskMemAlloc that
// the caller frees.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Camera
{
    public class Capture : IDisposable
    {
        private readonly int device;
        private readonly PictureBox preview;
        private readonly Timer timer = new Timer();
        private int frame;

        public int Width { get; private set; }
        public int Height { get; private set; }
        public int Stride { get; private set; }

        public Capture(int deviceNum, int width, int height, int bitsPerPixel, PictureBox control)
        {
            if (bitsPerPixel != 24)
                throw new NotSupportedException("Only 24 bits per pixel are captured.");
            device = deviceNum;
            Width = width;
            Height = height;
            Stride = (width * 3 + 3) & ~3;
            preview = control;
            timer.Interval = 200;
            timer.Tick += (s, e) => ShowPreview();
            timer.Start();
            ShowPreview();
        }

        /// <summary>Takes a snapshot; the caller frees the buffer with Marshal.FreeCoTaskMem.</summary>
        public IntPtr Click()
        {
            IntPtr buffer = Marshal.AllocCoTaskMem(Stride * Height);
            using (Bitmap b = DrawFrame())
            {
                BitmapData data = b.LockBits(new Rectangle(0, 0, Width, Height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                byte[] row = new byte[Stride];
                for (int y = 0; y < Height; y++)
                {
                    Marshal.Copy(data.Scan0 + y * data.Stride, row, 0, Math.Min(Stride, Math.Abs(data.Stride)));
                    Marshal.Copy(row, 0, buffer + (Height - 1 - y) * Stride, Stride);
                }
                b.UnlockBits(data);
            }
            return buffer;
        }

        /// <summary>
        /// This stub paints each frame: a gradient, a grey band, a moving yellow disc and a caption
        /// with the device number, frame count and time. The real capture class grabs frames from
        /// the video device instead.
        /// </summary>
        private Bitmap DrawFrame()
        {
            frame++;
            Bitmap b = new Bitmap(Width, Height, PixelFormat.Format24bppRgb);
            using (Graphics g = Graphics.FromImage(b))
            using (Brush sky = new System.Drawing.Drawing2D.LinearGradientBrush(new Rectangle(0, 0, Width, Height), Color.SkyBlue, Color.DarkGreen, 90F))
            using (Font font = new Font(FontFamily.GenericSansSerif, Height / 20F))
            {
                g.FillRectangle(sky, 0, 0, Width, Height);
                g.FillRectangle(Brushes.DimGray, 0, Height * 2 / 3, Width, Height / 3);
                g.FillEllipse(Brushes.Yellow, (frame * 8) % Width, Height / 8, Height / 8, Height / 8);
                g.DrawString(string.Format("Camera {0}  frame {1}  {2:HH:mm:ss}", device, frame, DateTime.Now), font, Brushes.White, 8, 8);
            }
            return b;
        }

        private void ShowPreview()
        {
            if (preview == null || preview.IsDisposed)
                return;
            Image old = preview.Image;
            using (Bitmap b = DrawFrame())
                preview.Image = new Bitmap(b, preview.Size);
            if (old != null)
                old.Dispose();
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }
    }
}
