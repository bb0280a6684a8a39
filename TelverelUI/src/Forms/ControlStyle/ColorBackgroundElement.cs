using System.Drawing;

namespace Telverel.UI.Forms.ControlStyle
{
    /// <summary>
    /// A background drawn from colours: a base colour, layers over it and borders.
    /// </summary>
    public class ColorBackgroundElement
    {
        private readonly Layers _horizontalLayers = new Layers();
        private readonly Layers _verticalLayers = new Layers();

        /// <summary>Gets the colour the background is filled with first.</summary>
        public Color BaseColor { get; internal set; }

        /// <summary>Gets the layers stacked from top to bottom, each across the full width.</summary>
        public Layers HorizontalLayers
        {
            get { return _horizontalLayers; }
        }

        /// <summary>Gets the layers placed from left to right, each over the full height.</summary>
        public Layers VerticalLayers
        {
            get { return _verticalLayers; }
        }

        /// <summary>Gets the colour of the outer border.</summary>
        public Color BorderColor { get; internal set; }

        /// <summary>Gets the colour of the border one pixel inside the outer one.</summary>
        public Color InnerBorderColor { get; internal set; }

        /// <summary>Gets whether the inner border is drawn.</summary>
        public bool DrawInnerBorder { get; internal set; }
    }
}
