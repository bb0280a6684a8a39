using System.Collections.Generic;
using System.Drawing;
using Telverel.UI.Forms.ControlStyle;

namespace Telverel.UI.Forms.Utils
{
    /// <summary>
    /// Places the layers of a background: the area is split evenly among them.
    /// </summary>
    public static class LayerHelper
    {
        /// <summary>
        /// Appends one band per horizontal layer to <paramref name="result"/>: the bands are
        /// stacked from top to bottom, each across the full width.
        /// </summary>
        /// <param name="bounds">The area of the background.</param>
        /// <param name="layers">The layers.</param>
        /// <param name="result">Receives the bands, in the order of the layers.</param>
        public static void CalcHorizontalLayerBounds(Rectangle bounds, Layers layers, IList<Rectangle> result)
        {
            int count = layers.Count;
            for (int i = 0; i < count; i++)
            {
                int top = bounds.Y + bounds.Height * i / count;
                int bottom = bounds.Y + bounds.Height * (i + 1) / count;
                result.Add(new Rectangle(bounds.X, top, bounds.Width, bottom - top));
            }
        }

        /// <summary>
        /// Appends one band per vertical layer to <paramref name="result"/>: the bands are
        /// placed from left to right, each over the full height.
        /// </summary>
        /// <param name="bounds">The area of the background.</param>
        /// <param name="layers">The layers.</param>
        /// <param name="result">Receives the bands, in the order of the layers.</param>
        public static void CalcVerticalLayerBounds(Rectangle bounds, Layers layers, IList<Rectangle> result)
        {
            int count = layers.Count;
            for (int i = 0; i < count; i++)
            {
                int left = bounds.X + bounds.Width * i / count;
                int right = bounds.X + bounds.Width * (i + 1) / count;
                result.Add(new Rectangle(left, bounds.Y, right - left, bounds.Height));
            }
        }
    }
}
