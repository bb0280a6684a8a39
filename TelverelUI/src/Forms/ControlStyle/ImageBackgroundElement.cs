namespace Telverel.UI.Forms.ControlStyle
{
    /// <summary>
    /// A background drawn from a sprite sheet of state frames.
    /// </summary>
    public class ImageBackgroundElement
    {
        private readonly BitmapElement _bitmap = new BitmapElement();

        /// <summary>Gets the holder of the sprite sheet.</summary>
        public BitmapElement Bitmap
        {
            get { return _bitmap; }
        }

        /// <summary>Gets the layout of the sprite sheet.</summary>
        public BitmapInfo BitmapInfo { get; internal set; }
    }
}
