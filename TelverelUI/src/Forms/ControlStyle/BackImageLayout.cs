namespace Telverel.UI.Forms.ControlStyle
{
    /// <summary>
    /// Where a form's background image is placed: the layouts of
    /// <see cref="System.Windows.Forms.ImageLayout"/> plus the four corners.
    /// </summary>
    public enum BackImageLayout
    {
        /// <summary>At its own size in the top-left corner.</summary>
        TopLeft,
        /// <summary>At its own size in the top-right corner.</summary>
        TopRight,
        /// <summary>At its own size in the bottom-left corner.</summary>
        BottomLeft,
        /// <summary>At its own size in the bottom-right corner.</summary>
        BottomRight,
        /// <summary>Repeated over the whole area.</summary>
        Tile,
        /// <summary>At its own size in the centre.</summary>
        Center,
        /// <summary>Stretched over the whole area.</summary>
        Stretch,
        /// <summary>As large as fits, keeping its proportions.</summary>
        Zoom
    }
}
