using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using Telverel.UI.Forms.ControlStyle;

namespace Telverel.UI.Forms.Utils
{
    /// <summary>
    /// Builds the outlines of controls.
    /// </summary>
    public static class GraphicsPathHelper
    {
        /// <summary>
        /// Creates a rectangle whose corners named by <paramref name="style"/> are rounded.
        /// The caller disposes the path.
        /// </summary>
        /// <param name="rect">The rectangle.</param>
        /// <param name="radius">The corner radius; arcs larger than the rectangle are shrunk to fit.</param>
        /// <param name="style">The corners to round; <see cref="RoundStyle.None"/> gives a plain rectangle.</param>
        /// <param name="correction">Whether to pull the right and bottom edges in by one pixel, so a 1-pixel pen drawn on the path stays inside <paramref name="rect"/>.</param>
        /// <returns>The path.</returns>
        public static GraphicsPath CreatePath(Rectangle rect, int radius, RoundStyle style, bool correction)
        {
            if (correction)
            {
                rect.Width -= 1;
                rect.Height -= 1;
            }

            var path = new GraphicsPath();
            int diameter = Math.Min(radius * 2, Math.Min(rect.Width, rect.Height));
            if (style == RoundStyle.None || diameter <= 0)
            {
                path.AddRectangle(rect);
                return path;
            }

            // Clockwise from the top-left corner; a square corner is a single point, which the
            // figure joins to its neighbours with straight edges.
            if ((style & RoundStyle.TopLeft) != 0)
                path.AddArc(rect.X, rect.Y, diameter, diameter, 180, 90);
            else
                path.AddLine(rect.X, rect.Y, rect.X, rect.Y);

            if ((style & RoundStyle.TopRight) != 0)
                path.AddArc(rect.Right - diameter, rect.Y, diameter, diameter, 270, 90);
            else
                path.AddLine(rect.Right, rect.Y, rect.Right, rect.Y);

            if ((style & RoundStyle.BottomRight) != 0)
                path.AddArc(rect.Right - diameter, rect.Bottom - diameter, diameter, diameter, 0, 90);
            else
                path.AddLine(rect.Right, rect.Bottom, rect.Right, rect.Bottom);

            if ((style & RoundStyle.BottomLeft) != 0)
                path.AddArc(rect.X, rect.Bottom - diameter, diameter, diameter, 90, 90);
            else
                path.AddLine(rect.X, rect.Bottom, rect.X, rect.Bottom);

            path.CloseFigure();
            return path;
        }
    }
}
