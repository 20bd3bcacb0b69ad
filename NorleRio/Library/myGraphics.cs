/*
 * Computes a screen scale factor relative to 96 DPI and uses it to enlarge control sizes. The
 * static constructor sets the shared static factor from a 1x1 bitmap's graphics. ChkFactor
 * recomputes it from a given control's own graphics and overwrites the same field. AdjustXY and
 * ScaleControl read whichever value was stored last.
 */
using System;
using Graphics = System.Drawing.Graphics;
using Bitmap = System.Drawing.Bitmap;
using Control = System.Windows.Forms.Control;


namespace NorleRio.Library
{
    public class myGraphics
    {
        public enum scaleMode { Width, Height, Both }
        public static double factor;

        static myGraphics()
        {
            factor = 0;
            int DpiX=0;
            Bitmap bitmap = new System.Drawing.Bitmap(1, 1);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                DpiX = (int)graphics.DpiX;
            }
            bitmap.Dispose();
            // DpiX is truncated to int first. For example, 144 DPI gives 1.5, and the extra 0.09
            // below raises it to 1.59.
            factor = DpiX / 96.0;
            if (factor > 1.001)
                factor = factor + 0.09;
        }

        public static double ChkFactor(Control ctrl)
        {            
            int adjn = 0;
            return ChkFactor(ctrl, ref adjn);
        }

        public static double ChkFactor(Control ctrl, ref int adjN)
        {
            int DpiX = 0;
            using (Graphics graphics = ctrl.CreateGraphics())
            {
                DpiX = (int)graphics.DpiX;
            }
            factor = DpiX / 96.0;
            if (factor > 1.001)
            {
                factor = factor + 0.09;
                // Only a nonzero adjN is rescaled, and only above the threshold, so a 0 passed by
                // the one-argument overload stays 0.
                if (adjN != 0)
                    adjN = AdjustXY(adjN);
            }

            return factor;
        }

        public static int AdjustXY(int xy)
        {
            // Truncates rather than rounds, so 100 at factor 1.59 becomes 159.
            return (int)Math.Truncate(xy * factor);
        }

        public static void ScaleControl(Control ctrl)
        {
            ScaleControl(ctrl, scaleMode.Both);
        }

        public static void ScaleControl(Control ctrl, scaleMode sm)
        {
            // At 96 DPI the factor is exactly 1.0, so sizes are left untouched.
            if (factor > 1.001)
            {
                if (sm == scaleMode.Both || sm == scaleMode.Width)
                    ctrl.Width = myGraphics.AdjustXY(ctrl.Width);
                if (sm == scaleMode.Both || sm == scaleMode.Height)
                    ctrl.Height = myGraphics.AdjustXY(ctrl.Height);
            }
        }
    }

}
