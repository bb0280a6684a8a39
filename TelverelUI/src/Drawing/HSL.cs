using System;

namespace Telverel.UI.Drawing
{
    /// <summary>
    /// A colour as hue, saturation and luminance. It is a value type, so a copy can be
    /// changed without changing the value it was taken from.
    /// </summary>
    public struct HSL
    {
        private int _hue;
        private double _saturation;
        private double _luminance;

        /// <summary>
        /// Initialises a new <see cref="HSL"/>.
        /// </summary>
        /// <param name="hue">Hue in degrees; any value is wrapped into 0-359.</param>
        /// <param name="saturation">Saturation from 0 to 1; values outside are clamped.</param>
        /// <param name="luminance">Luminance from 0 to 1; values outside are clamped.</param>
        public HSL(int hue, double saturation, double luminance)
        {
            _hue = ((hue % 360) + 360) % 360;
            _saturation = Clamp(saturation);
            _luminance = Clamp(luminance);
        }

        /// <summary>
        /// Gets the hue in degrees, 0-359.
        /// </summary>
        public int Hue
        {
            get { return _hue; }
        }

        /// <summary>
        /// Gets or sets the saturation, 0-1.
        /// </summary>
        public double Saturation
        {
            get { return _saturation; }
            set { _saturation = Clamp(value); }
        }

        /// <summary>
        /// Gets the luminance, 0-1.
        /// </summary>
        public double Luminance
        {
            get { return _luminance; }
        }

        private static double Clamp(double value)
        {
            return Math.Max(0d, Math.Min(1d, value));
        }
    }
}
