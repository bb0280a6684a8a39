/*
 * Maps a ContentAlignment to a new StringFormat in two independent switches: the first reads the
 * column (left, centre, right) into Alignment, and the second reads the row (top, middle, bottom)
 * into LineAlignment.
 */
using System.Drawing;

namespace Telverel.UI.Forms.Utils
{
    /// <summary>
    /// Builds string formats.
    /// </summary>
    public static class TextFormatHelper
    {
        /// <summary>
        /// Creates a <see cref="StringFormat"/> that places text as <paramref name="align"/>
        /// says. The caller disposes it.
        /// </summary>
        /// <param name="align">The alignment.</param>
        /// <returns>The format.</returns>
        public static StringFormat StringFormatForAlignment(ContentAlignment align)
        {
            var format = new StringFormat();

            // The left column gives Near and the right column gives Far; the centre column, and
            // any value not listed, falls to Center.
            switch (align)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.BottomLeft:
                    format.Alignment = StringAlignment.Near;
                    break;
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    format.Alignment = StringAlignment.Far;
                    break;
                default:
                    format.Alignment = StringAlignment.Center;
                    break;
            }

            // Traced for two values: BottomRight gives Far and Far, while MiddleCenter reaches
            // both defaults and gives Center and Center.
            switch (align)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.TopCenter:
                case ContentAlignment.TopRight:
                    format.LineAlignment = StringAlignment.Near;
                    break;
                case ContentAlignment.BottomLeft:
                case ContentAlignment.BottomCenter:
                case ContentAlignment.BottomRight:
                    format.LineAlignment = StringAlignment.Far;
                    break;
                default:
                    format.LineAlignment = StringAlignment.Center;
                    break;
            }

            // All other settings of the format keep the StringFormat defaults.
            return format;
        }
    }
}
