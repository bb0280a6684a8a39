using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Telverel.UI.Drawing;
using Telverel.UI.Forms.Theme;
using Telverel.UI.Forms.Utils;

namespace Telverel.UI.Forms.ControlStyle
{
    /// <summary>
    /// The look shared by all <see cref="ButtonEx"/> buttons. A new style is complete: it
    /// holds the default look, coloured from <see cref="DefaultTheme.BaseHsl"/>.
    /// </summary>
    public class ButtonExStyle : StyleBase
    {
        #region Fields
        private const int DefaultBitmapCount = 5;
        private static readonly Padding DefaultBitmapPadding = new Padding(4);

        private ThemeStyle _themeStyle;
        private bool _useFade;
        private int _frameCount;
        private int _fadeInterval;
        private readonly ButtonExColorBackgroundElement _colorBack = new ButtonExColorBackgroundElement();
        private readonly ImageBackgroundElement _imageBack = new ImageBackgroundElement();
        private readonly TextElement _text = new TextElement();
        #endregion

        #region Constructors
        /// <summary>
        /// Initialises a style with the default look.
        /// </summary>
        public ButtonExStyle()
        {
            Reset();
        }
        #endregion

        #region Events
        /// <summary>
        /// Raised after the style was loaded or reset: the fade settings, the theme style
        /// and the layers may all have changed.
        /// </summary>
        public event EventHandler StyleChanged;

        /// <summary>
        /// Raised after <see cref="ChangeColor"/>: only colours changed.
        /// </summary>
        public event EventHandler ColorChanged;
        #endregion

        #region Properties
        /// <summary>Gets whether buttons fade between the normal and hover look.</summary>
        public bool UseFade
        {
            get { return _useFade; }
        }

        /// <summary>Gets the milliseconds between two frames of a fade.</summary>
        public int FadeInterval
        {
            get { return _fadeInterval; }
        }

        /// <summary>Gets the number of frames of a fade.</summary>
        public int FrameCount
        {
            get { return _frameCount; }
        }

        /// <summary>Gets whether buttons are drawn from colours or from a sprite sheet.</summary>
        public ThemeStyle ThemeStyle
        {
            get { return _themeStyle; }
        }

        /// <summary>Gets the colour background of each state.</summary>
        public ButtonExColorBackgroundElement ColorBack
        {
            get { return _colorBack; }
        }

        /// <summary>Gets the sprite sheet of the image style.</summary>
        public ImageBackgroundElement ImageBack
        {
            get { return _imageBack; }
        }

        /// <summary>Gets how the text is drawn.</summary>
        public TextElement Text
        {
            get { return _text; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Recolours every state from a base colour: hover is lighter, pressed darker, and
        /// disabled grey. The number of layers stays the same.
        /// </summary>
        /// <param name="hue">Hue of the base colour, in degrees.</param>
        /// <param name="sat">Saturation of the base colour, 0-1.</param>
        /// <param name="lum">Luminance of the base colour, 0-1.</param>
        public void ChangeColor(int hue, double sat, double lum)
        {
            Recolor(hue, sat, lum);
            OnColorChanged();
        }

        /// <inheritdoc />
        public override void SetDefaultStyle()
        {
            Reset();
            OnStyleChanged();
        }

        /// <summary>
        /// Loads the style from the <c>ButtonEx</c> element of a theme file. Missing
        /// attributes keep the default look. The attributes are:
        /// <c>BaseColor</c> (R,G,B: recolours every state as <see cref="ChangeColor"/> does),
        /// <c>ThemeStyle</c> (Color or BackImage),
        /// <c>UseFade</c> (true|false), <c>FrameCount</c> (frames), <c>FadeInterval</c> (milliseconds),
        /// <c>TextColor</c> (R,G,B), <c>TextShadow</c> (true|false: glow around the text), <c>TextShadowColor</c> (R,G,B),
        /// <c>BackImage</c> (file name in the theme folder: the sprite sheet, needed by ThemeStyle BackImage),
        /// <c>BackImageCount</c> (frames side by side, in the order Normal, Hover, Pressed, Focused, Disabled; default 5),
        /// <c>BackImagePadding</c> (Left,Top,Right,Bottom: nine-slice margins; default 4,4,4,4).
        /// </summary>
        /// <param name="element">The element.</param>
        public override void SetStyle(XmlElement element)
        {
            Reset();

            if (element.HasAttribute("BaseColor"))
            {
                HSL hsl = ColorConverterEx.ColorToHSL(ThemeXmlHelper.GetColorAttribute(element, "BaseColor", Color.Empty));
                Recolor(hsl.Hue, hsl.Saturation, hsl.Luminance);
            }

            _themeStyle = ThemeXmlHelper.GetEnumAttribute(element, "ThemeStyle", _themeStyle);
            _useFade = ThemeXmlHelper.GetBooleanAttribute(element, "UseFade", _useFade);
            _frameCount = ThemeXmlHelper.GetIntegerAttribute(element, "FrameCount", _frameCount);
            _fadeInterval = ThemeXmlHelper.GetIntegerAttribute(element, "FadeInterval", _fadeInterval);

            _text.Color = ThemeXmlHelper.GetColorAttribute(element, "TextColor", _text.Color);
            _text.DrawShadow = ThemeXmlHelper.GetBooleanAttribute(element, "TextShadow", _text.DrawShadow);
            _text.ShadowColor = ThemeXmlHelper.GetColorAttribute(element, "TextShadowColor", _text.ShadowColor);

            string image = element.GetAttribute("BackImage");
            if (image.Length > 0)
            {
                int count = ThemeXmlHelper.GetIntegerAttribute(element, "BackImageCount", DefaultBitmapCount);
                int[] margins = ThemeXmlHelper.GetIntegersAttribute(element, "BackImagePadding", 4);
                Padding padding = margins == null ? DefaultBitmapPadding : new Padding(margins[0], margins[1], margins[2], margins[3]);

                _imageBack.Bitmap.Bitmap = BitmapHelper.LoadBitmap(ThemeManager.GetImagePath(image));
                _imageBack.BitmapInfo = new BitmapInfo(count, padding);
            }
            else if (_themeStyle == ThemeStyle.BackImage)
            {
                throw new XmlException("The ButtonEx element of a BackImage theme needs a BackImage attribute.");
            }

            OnStyleChanged();
        }

        private void Reset()
        {
            _themeStyle = ThemeStyle.Color;
            _useFade = true;
            _frameCount = 10;
            _fadeInterval = 30;

            _imageBack.Bitmap.Bitmap = null;
            _imageBack.BitmapInfo = new BitmapInfo(DefaultBitmapCount, DefaultBitmapPadding);

            _text.Color = Color.Black;
            _text.DrawShadow = false;
            _text.ShadowColor = Color.White;

            HSL hsl = DefaultTheme.BaseHsl;
            Recolor(hsl.Hue, hsl.Saturation, hsl.Luminance);
        }

        private void Recolor(int hue, double sat, double lum)
        {
            SetColors(_colorBack.Normal, hue, sat, lum);
            SetColors(_colorBack.Hover, hue, sat, lum + 0.08);
            SetColors(_colorBack.Pressed, hue, sat, lum - 0.08);
            SetColors(_colorBack.Disabled, hue, 0, lum);
        }

        /// <summary>
        /// Colours one state: a glossy gradient over the top half, the state colour over the
        /// bottom half, a darker border and a light inner border.
        /// </summary>
        private static void SetColors(ColorBackgroundElement element, int hue, double sat, double lum)
        {
            element.BaseColor = FromHsl(hue, sat, lum);
            element.BorderColor = FromHsl(hue, sat, lum * 0.6);
            element.InnerBorderColor = Color.FromArgb(120, Color.White);
            element.DrawInnerBorder = true;

            Layers layers = element.HorizontalLayers;
            layers.Clear();
            layers.Add(new LinearGradientLayer(FromHsl(hue, sat, lum + 0.25), FromHsl(hue, sat, lum + 0.1), 90f, null));
            layers.Add(new SolidLayer(element.BaseColor));
        }

        private static Color FromHsl(int hue, double sat, double lum)
        {
            return ColorConverterEx.HSLToColor(new HSL(hue, sat, lum));
        }

        /// <summary>
        /// Moves the handlers of both events to <paramref name="style"/>, which takes this
        /// style's place as <see cref="ButtonEx.Style"/>.
        /// </summary>
        internal void MoveHandlersTo(ButtonExStyle style)
        {
            EventHandler styleChanged = StyleChanged;
            EventHandler colorChanged = ColorChanged;
            StyleChanged = null;
            ColorChanged = null;
            style.StyleChanged += styleChanged;
            style.ColorChanged += colorChanged;
        }

        private void OnStyleChanged()
        {
            EventHandler handler = StyleChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        private void OnColorChanged()
        {
            EventHandler handler = ColorChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
        #endregion
    }
}
