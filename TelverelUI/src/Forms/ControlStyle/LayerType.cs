namespace Telverel.UI.Forms.ControlStyle
{
    /// <summary>
    /// The kind of a <see cref="LayerBase"/>.
    /// </summary>
    public enum LayerType
    {
        /// <summary>A <see cref="SolidLayer"/>.</summary>
        Solid,
        /// <summary>A <see cref="LinearGradientLayer"/>.</summary>
        LinearGradient
    }
}
