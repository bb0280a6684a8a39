using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Telverel.UI.Forms.Utils
{
    /// <summary>
    /// Turns on anti-aliasing for a graphics surface until it is disposed, then restores the
    /// previous smoothing mode.
    /// </summary>
    public class SmoothingModeGraphics : IDisposable
    {
        private readonly Graphics _graphics;
        private readonly SmoothingMode _oldMode;

        /// <summary>
        /// Sets <see cref="SmoothingMode.AntiAlias"/> on <paramref name="g"/>.
        /// </summary>
        /// <param name="g">The graphics surface.</param>
        public SmoothingModeGraphics(Graphics g)
        {
            _graphics = g;
            _oldMode = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.AntiAlias;
        }

        /// <summary>
        /// Restores the previous smoothing mode.
        /// </summary>
        public void Dispose()
        {
            _graphics.SmoothingMode = _oldMode;
        }
    }
}
