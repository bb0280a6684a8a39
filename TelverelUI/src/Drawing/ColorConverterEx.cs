using System;
using System.Drawing;

namespace Telverel.UI.Drawing
{
    /// <summary>
    /// Converts colours between RGB and <see cref="HSL"/>.
    /// </summary>
    public static class ColorConverterEx
    {
        /// <summary>
        /// Converts a colour to HSL. The alpha channel is dropped, and the hue is rounded to
        /// whole degrees, so a round trip through <see cref="HSLToColor"/> may move a channel by
        /// a unit or two.
        /// </summary>
        /// <param name="color">The colour.</param>
        /// <returns>Its hue, saturation and luminance.</returns>
        public static HSL ColorToHSL(Color color)
        {
            // GetSaturation and GetBrightness are the HSL saturation and lightness.
            return new HSL((int)Math.Round(color.GetHue()), color.GetSaturation(), color.GetBrightness());
        }

        /// <summary>
        /// Converts an HSL value to an opaque colour.
        /// </summary>
        /// <param name="hsl">The HSL value.</param>
        /// <returns>The colour.</returns>
        public static Color HSLToColor(HSL hsl)
        {
            double l = hsl.Luminance;
            double s = hsl.Saturation;
            if (s == 0)
            {
                int grey = ToByte(l);
                return Color.FromArgb(grey, grey, grey);
            }

            double q = l < 0.5 ? l * (1 + s) : l + s - l * s;
            double p = 2 * l - q;
            double h = hsl.Hue / 360d;

            return Color.FromArgb(
                ToByte(HueToChannel(p, q, h + 1d / 3)),
                ToByte(HueToChannel(p, q, h)),
                ToByte(HueToChannel(p, q, h - 1d / 3)));
        }

        private static double HueToChannel(double p, double q, double t)
        {
            if (t < 0) t += 1;
            if (t > 1) t -= 1;
            if (t < 1d / 6) return p + (q - p) * 6 * t;
            if (t < 1d / 2) return q;
            if (t < 2d / 3) return p + (q - p) * (2d / 3 - t) * 6;
            return p;
        }

        private static int ToByte(double value)
        {
            return (int)Math.Round(Math.Max(0d, Math.Min(1d, value)) * 255);
        }
    }
}
