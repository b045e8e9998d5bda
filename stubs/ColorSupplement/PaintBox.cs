// Stands in for ColorSupplement's PaintBox.
using System;
using System.Windows.Media;

namespace ColorSupplement
{
    public static class PaintBox
    {

        public static byte GetYCrCb_Y(byte R, byte G, byte B)
        {
            return (byte)Math.Round(0.299 * R + 0.587 * G + 0.114 * B);
        }

        public static Color Reverse(Color Source)
        {
            return Color.FromArgb(Source.A, (byte)(255 - Source.R), (byte)(255 - Source.G), (byte)(255 - Source.B));
        }

        public static Color Complementary(Color Source)
        {
            var Sum = Math.Max(Source.R, Math.Max(Source.G, Source.B)) + Math.Min(Source.R, Math.Min(Source.G, Source.B));
            return Color.FromArgb(Source.A, (byte)(Sum - Source.R), (byte)(Sum - Source.G), (byte)(Sum - Source.B));
        }

    }
}
