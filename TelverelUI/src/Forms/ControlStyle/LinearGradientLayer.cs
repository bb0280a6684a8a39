using System.Drawing;
using System.Drawing.Drawing2D;

namespace Telverel.UI.Forms.ControlStyle
{
    /// <summary>
    /// A layer with a linear gradient across its band.
    /// </summary>
    public class LinearGradientLayer : LayerBase
    {
        private readonly Color _beginColor;
        private readonly Color _endColor;
        private readonly float _angle;
        private readonly Blend _blend;

        /// <summary>
        /// Initialises a gradient layer.
        /// </summary>
        /// <param name="beginColor">The colour at the start.</param>
        /// <param name="endColor">The colour at the end.</param>
        /// <param name="angle">The angle of the gradient in degrees, clockwise from the x axis.</param>
        /// <param name="blend">The blend, or null for an even gradient.</param>
        public LinearGradientLayer(Color beginColor, Color endColor, float angle, Blend blend)
        {
            _beginColor = beginColor;
            _endColor = endColor;
            _angle = angle;
            _blend = blend;
        }

        /// <inheritdoc />
        public override LayerType Type
        {
            get { return LayerType.LinearGradient; }
        }

        /// <summary>Gets the colour at the start.</summary>
        public Color BeginColor
        {
            get { return _beginColor; }
        }

        /// <summary>Gets the colour at the end.</summary>
        public Color EndColor
        {
            get { return _endColor; }
        }

        /// <summary>Gets the angle of the gradient in degrees.</summary>
        public float Angle
        {
            get { return _angle; }
        }

        /// <summary>Gets the blend, or null for an even gradient.</summary>
        public Blend Blend
        {
            get { return _blend; }
        }
    }
}
