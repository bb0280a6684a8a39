using System.Drawing;

namespace Telverel.UI.Forms.ControlStyle
{
    /// <summary>
    /// A layer of one colour.
    /// </summary>
    public class SolidLayer : LayerBase
    {
        private readonly Color _color;

        /// <summary>
        /// Initialises a layer of the given colour.
        /// </summary>
        /// <param name="color">The colour.</param>
        public SolidLayer(Color color)
        {
            _color = color;
        }

        /// <inheritdoc />
        public override LayerType Type
        {
            get { return LayerType.Solid; }
        }

        /// <summary>
        /// Gets the colour.
        /// </summary>
        public Color Color
        {
            get { return _color; }
        }
    }
}
