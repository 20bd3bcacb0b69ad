using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace NorleRio.Library
{
    /// <summary>
    /// The library's image resources: the radio and check box strip of myControls (radio off/on,
    /// check box off/on), as blank placeholder images.
    /// </summary>
    internal static class libResource
    {
        /// <summary>
        /// The strip in the serialized form an ImageListStreamer is read from (as a .resx holds
        /// it): "MSFt", then the image list header and the 64 x 16 strip as a bitmap file, run-length
        /// coded in (count, byte) pairs.
        /// </summary>
        internal static ImageListStreamer ChkRadImages_ImageStream
        {
            get
            {
                var raw = new MemoryStream();
                var w = new BinaryWriter(raw);
                // Magic "IL", version, image count, capacity, grow, cx, cy, CLR_NONE, ILC_COLOR32,
                // and four unused overlay slots.
                foreach (ushort v in new ushort[] { 0x4C49, 0x101, 4, 4, 4, 16, 16 }) w.Write(v);
                w.Write(0xFFFFFFFF);
                w.Write((ushort)0x20);
                for (int i = 0; i < 4; i++) w.Write((short)-1);
                using (var strip = new Bitmap(64, 16, PixelFormat.Format32bppArgb)) strip.Save(raw, ImageFormat.Bmp);
                var data = new List<byte> { (byte)'M', (byte)'S', (byte)'F', (byte)'t' };
                var bytes = raw.ToArray();
                for (int i = 0; i < bytes.Length; )
                {
                    int n = 1;
                    while (n < 255 && i + n < bytes.Length && bytes[i + n] == bytes[i]) n++;
                    data.Add((byte)n);
                    data.Add(bytes[i]);
                    i += n;
                }
                var info = new SerializationInfo(typeof(ImageListStreamer), new FormatterConverter());
                info.AddValue("Data", data.ToArray());
                var ctor = typeof(ImageListStreamer).GetConstructor(BindingFlags.Instance | BindingFlags.NonPublic, null,
                    new[] { typeof(SerializationInfo), typeof(StreamingContext) }, null);
                return (ImageListStreamer)ctor.Invoke(new object[] { info, new StreamingContext() });
            }
        }
    }
}
