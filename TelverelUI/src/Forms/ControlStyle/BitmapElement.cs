using System.Drawing;

namespace Telverel.UI.Forms.ControlStyle
{
    /// <summary>
    /// Holds the bitmap of an image style; replacing it disposes the old one.
    /// </summary>
    public class BitmapElement
    {
        private Bitmap _bitmap;

        /// <summary>
        /// Gets the bitmap, or null when the style has none.
        /// </summary>
        public Bitmap Bitmap
        {
            get { return _bitmap; }
            internal set
            {
                if (_bitmap != null && _bitmap != value)
                    _bitmap.Dispose();
                _bitmap = value;
            }
        }
    }
}
