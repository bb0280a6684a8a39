using System;
using System.Drawing;
using System.Xml;
using Telverel.UI.Drawing;
using Telverel.UI.Forms.Theme;
using Telverel.UI.Forms.Utils;

namespace Telverel.UI.Forms.ControlStyle
{
    /// <summary>
    /// The look shared by all <see cref="FormEx"/> forms: a back colour and an optional
    /// background image with its layout, as <see cref="DrawHelper.DrawFormBackgroundImage"/>
    /// draws them.
    /// </summary>
    public class FormExStyle : StyleBase
    {
        #region Fields
        private Color _backColor;
        private Bitmap _backImage;
        private BackImageLayout _backImageLayout;
        #endregion

        /// <summary>
        /// Initialises a style with the default look.
        /// </summary>
        public FormExStyle()
        {
            Reset();
        }

        #region Events
        /// <summary>
        /// Raised after the back colour, the background image or its layout changed.
        /// </summary>
        public event EventHandler StyleChanged;
        #endregion

        #region Properties
        /// <summary>Gets the back colour.</summary>
        public Color BackColor
        {
            get { return _backColor; }
        }

        /// <summary>Gets the background image, or null.</summary>
        public Image BackImage
        {
            get { return _backImage; }
        }

        /// <summary>Gets where the background image is placed.</summary>
        public BackImageLayout BackImageLayout
        {
            get { return _backImageLayout; }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Makes the back colour the given base colour; the background image stays.
        /// </summary>
        /// <param name="hue">Hue in degrees.</param>
        /// <param name="sat">Saturation, 0-1.</param>
        /// <param name="lum">Luminance, 0-1.</param>
        public void ChangeColor(int hue, double sat, double lum)
        {
            _backColor = ColorConverterEx.HSLToColor(new HSL(hue, sat, lum));
            OnStyleChanged();
        }

        /// <inheritdoc />
        public override void SetDefaultStyle()
        {
            Reset();
            OnStyleChanged();
        }

        /// <summary>
        /// Loads the style from the <c>FormEx</c> element of a theme file. Missing attributes
        /// keep the default look. The attributes are: <c>BackColor</c> (R,G,B),
        /// <c>BackImage</c> (file name in the theme folder) and <c>BackImageLayout</c> (a
        /// <see cref="ControlStyle.BackImageLayout"/> name).
        /// </summary>
        /// <param name="element">The element.</param>
        public override void SetStyle(XmlElement element)
        {
            Reset();

            _backColor = ThemeXmlHelper.GetColorAttribute(element, "BackColor", _backColor);
            string image = element.GetAttribute("BackImage");
            if (image.Length > 0)
                SetBackImage(BitmapHelper.LoadBitmap(ThemeManager.GetImagePath(image)));
            _backImageLayout = ThemeXmlHelper.GetEnumAttribute(element, "BackImageLayout", _backImageLayout);
            OnStyleChanged();
        }

        /// <summary>
        /// Makes a copy of <paramref name="bitmap"/> the background image; the caller keeps
        /// its bitmap.
        /// </summary>
        /// <param name="bitmap">The image.</param>
        public void LoadBackgroundImage(Bitmap bitmap)
        {
            SetBackImage(new Bitmap(bitmap));
            OnStyleChanged();
        }

        private void Reset()
        {
            _backColor = DefaultTheme.BaseColor;
            SetBackImage(null);
            _backImageLayout = BackImageLayout.Stretch;
        }

        private void SetBackImage(Bitmap image)
        {
            if (_backImage != null && _backImage != image)
                _backImage.Dispose();
            _backImage = image;
        }

        private void OnStyleChanged()
        {
            EventHandler handler = StyleChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
        #endregion
    }
}
