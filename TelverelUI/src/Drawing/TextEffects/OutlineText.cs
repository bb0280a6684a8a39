using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Telverel.UI.Drawing.TextEffects
{
    /// <summary>
    /// Draws text through a <see cref="GraphicsPath"/>, with a glow around the letters and
    /// an optional drop shadow.
    /// </summary>
    public class OutlineText : IDisposable
    {
        private const int ShadowOffset = 2;

        private Color _textColor = Color.Black;
        private Color _glowColor = Color.FromArgb(128, Color.Black);
        private int _glowThickness;
        private bool _shadow;

        /// <summary>
        /// Draws the text with a glow: the outline is stroked with pens of width 1 to
        /// <paramref name="thickness"/> in the glow colour, so the glow fades outward.
        /// </summary>
        /// <param name="textColor">The colour the letters are filled with.</param>
        /// <param name="glowColor">The glow colour; also the colour of the shadow.</param>
        /// <param name="thickness">How far the glow reaches, in pixels.</param>
        public void TextGlow(Color textColor, Color glowColor, int thickness)
        {
            _textColor = textColor;
            _glowColor = glowColor;
            _glowThickness = thickness;
        }

        /// <summary>
        /// Switches the drop shadow on or off. The shadow is the text shape in the glow
        /// colour, offset down and right by two pixels.
        /// </summary>
        /// <param name="enable">true to draw the shadow.</param>
        public void EnableShadow(bool enable)
        {
            _shadow = enable;
        }

        /// <summary>
        /// Draws the text.
        /// </summary>
        /// <param name="g">The graphics to draw on.</param>
        /// <param name="family">The font family.</param>
        /// <param name="style">The font style.</param>
        /// <param name="fontSize">The font size in points.</param>
        /// <param name="text">The text.</param>
        /// <param name="bounds">The layout rectangle.</param>
        /// <param name="format">The layout of the text in <paramref name="bounds"/>.</param>
        public void DrawString(Graphics g, FontFamily family, FontStyle style, float fontSize, string text, Rectangle bounds, StringFormat format)
        {
            // A path takes the em size in world units (pixels here), not points.
            float emSize = fontSize * g.DpiY / 72f;

            using (var path = new GraphicsPath())
            {
                path.AddString(text, family, (int)style, emSize, bounds, format);

                if (_shadow)
                {
                    using (var shadowPath = (GraphicsPath)path.Clone())
                    using (var offset = new Matrix())
                    using (var shadowBrush = new SolidBrush(_glowColor))
                    {
                        offset.Translate(ShadowOffset, ShadowOffset);
                        shadowPath.Transform(offset);
                        g.FillPath(shadowBrush, shadowPath);
                    }
                }

                if (_glowThickness > 0)
                {
                    // Each stroke carries a share of the glow's alpha, so the strokes pile up
                    // to the strongest colour next to the letters.
                    Color stroke = Color.FromArgb(Math.Max(1, _glowColor.A / _glowThickness), _glowColor);
                    for (int width = 1; width <= _glowThickness; width++)
                    {
                        using (var pen = new Pen(stroke, width))
                        {
                            pen.LineJoin = LineJoin.Round;
                            g.DrawPath(pen, path);
                        }
                    }
                }

                using (var textBrush = new SolidBrush(_textColor))
                {
                    g.FillPath(textBrush, path);
                }
            }
        }

        /// <summary>
        /// Releases the object. It holds no drawing resources between calls, so there is
        /// nothing to free.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
