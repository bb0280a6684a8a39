using System.Xml;

namespace Telverel.UI.Forms.ControlStyle
{
    /// <summary>
    /// The style of a kind of control, loaded from its element in a theme file.
    /// </summary>
    public abstract class StyleBase
    {
        /// <summary>
        /// Returns the style to its built-in look.
        /// </summary>
        public abstract void SetDefaultStyle();

        /// <summary>
        /// Loads the style from its element in a theme file.
        /// </summary>
        /// <param name="element">The element.</param>
        public abstract void SetStyle(XmlElement element);
    }
}
