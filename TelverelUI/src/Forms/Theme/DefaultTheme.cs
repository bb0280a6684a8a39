using System.Drawing;
using Telverel.UI.Drawing;

namespace Telverel.UI.Forms.Theme
{
    /// <summary>
    /// The colours of the built-in theme. The derived colours are those
    /// <see cref="ThemeManager"/> computes from <see cref="BaseColor"/>.
    /// </summary>
    public static class DefaultTheme
    {
        private static readonly Color _baseColor = Color.FromArgb(100, 160, 220);
        private static readonly HSL _baseHsl = ColorConverterEx.ColorToHSL(_baseColor);

        /// <summary>Gets the base colour.</summary>
        public static Color BaseColor
        {
            get { return _baseColor; }
        }

        /// <summary>Gets the HSL of <see cref="BaseColor"/>.</summary>
        public static HSL BaseHsl
        {
            get { return _baseHsl; }
        }

        /// <summary>Gets the colour of caption text on light bases.</summary>
        public static Color CaptionForeColor
        {
            get { return Color.Black; }
        }

        /// <summary>Gets the glow colour of caption text on light bases.</summary>
        public static Color CaptionShadowColor
        {
            get { return Color.White; }
        }

        /// <summary>Gets the border colour.</summary>
        public static Color BorderColor
        {
            get { return Color.FromArgb(95, 157, 219); }
        }

        /// <summary>Gets the hover colour.</summary>
        public static Color HoverColor
        {
            get { return Color.FromArgb(94, 156, 219); }
        }

        /// <summary>Gets the pressed colour.</summary>
        public static Color PressedColor
        {
            get { return Color.FromArgb(70, 142, 213); }
        }
    }
}
