using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Telverel.UI.Forms.Utils
{
    /// <summary>
    /// Sets a high-quality pixel offset on a graphics surface until it is disposed, so
    /// filled rectangles cover whole pixels; then restores the previous mode.
    /// </summary>
    public class PixelOffsetModeGraphics : IDisposable
    {
        private readonly Graphics _graphics;
        private readonly PixelOffsetMode _oldMode;

        /// <summary>
        /// Sets <see cref="PixelOffsetMode.HighQuality"/> on <paramref name="g"/>.
        /// </summary>
        /// <param name="g">The graphics surface.</param>
        public PixelOffsetModeGraphics(Graphics g)
        {
            _graphics = g;
            _oldMode = g.PixelOffsetMode;
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;
        }

        /// <summary>
        /// Restores the previous pixel offset mode.
        /// </summary>
        public void Dispose()
        {
            _graphics.PixelOffsetMode = _oldMode;
        }
    }
}
