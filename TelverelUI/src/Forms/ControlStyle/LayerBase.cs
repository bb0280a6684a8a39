namespace Telverel.UI.Forms.ControlStyle
{
    /// <summary>
    /// A layer painted over a background, in a band of its own.
    /// </summary>
    public abstract class LayerBase
    {
        /// <summary>
        /// Gets the kind of the layer.
        /// </summary>
        public abstract LayerType Type { get; }
    }
}
