namespace Telverel.UI.Forms.ControlStyle
{
    /// <summary>
    /// How a control of the skin library draws itself.
    /// </summary>
    public enum ThemeStyle
    {
        /// <summary>From colours: layers, borders and text.</summary>
        Color,
        /// <summary>From a sprite sheet of state images, stretched as a nine-slice.</summary>
        BackImage,
        /// <summary>From images of the control's own; the colour layers are not used.</summary>
        Images
    }
}
