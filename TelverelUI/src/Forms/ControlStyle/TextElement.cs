using System.Drawing;

namespace Telverel.UI.Forms.ControlStyle
{
    /// <summary>
    /// How a control's text is drawn.
    /// </summary>
    public class TextElement
    {
        /// <summary>Gets the text colour.</summary>
        public Color Color { get; internal set; }

        /// <summary>Gets whether the text is drawn with a glow in <see cref="ShadowColor"/>.</summary>
        public bool DrawShadow { get; internal set; }

        /// <summary>Gets the colour of the glow around the text.</summary>
        public Color ShadowColor { get; internal set; }
    }
}
